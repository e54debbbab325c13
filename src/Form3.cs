/*
 * Plane-choice dialog whose buttons each store a fixed code in Program.f3buttonNo and then close:
 * 1 XY, 2 YZ, 3 ZX, 4 three points, 5 face, 8 skip, 9 cancel.
 */
using System;
using System.Windows.Forms;

namespace MirrorPartsChecker
{
    /// <summary>
    /// ミラー平面の選択。押したボタンをProgram.f3buttonNoに記録して閉じる。
    /// </summary>
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing with the window's close box bypasses this method, so Program.f3buttonNo keeps
        /// whatever value it held before.
        /// </summary>
        private void Press(int no)
        {
            Program.f3buttonNo = no;
            this.Close();
        }

        private void buttonXY_Click(object sender, EventArgs e) { Press(1); }
        private void buttonYZ_Click(object sender, EventArgs e) { Press(2); }
        private void buttonZX_Click(object sender, EventArgs e) { Press(3); }
        private void button3Points_Click(object sender, EventArgs e) { Press(4); }
        private void buttonFace_Click(object sender, EventArgs e) { Press(5); }
        private void buttonSkip_Click(object sender, EventArgs e) { Press(8); }
        private void buttonCancel_Click(object sender, EventArgs e) { Press(9); }
    }
}
