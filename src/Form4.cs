/*
 * Action-choice dialog whose buttons store a code in Program.f4buttonNo and then close: 1 unlock,
 * 2 mirror, 3 rename, 8 skip, 9 cancel.
 */
using System;
using System.Windows.Forms;

namespace MirrorPartsChecker
{
    /// <summary>
    /// ミラーパーツへの処理の選択。押したボタンをProgram.f4buttonNoに記録して閉じる。
    /// </summary>
    public partial class Form4 : Form
    {
        public Form4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing resets Program.f4buttonNo when the dialog opens, so closing it from the title
        /// bar leaves the previous code in place.
        /// </summary>
        private void Press(int no)
        {
            Program.f4buttonNo = no;
            this.Close();
        }

        private void buttonUnlock_Click(object sender, EventArgs e) { Press(1); }
        private void buttonMirror_Click(object sender, EventArgs e) { Press(2); }
        private void buttonRename_Click(object sender, EventArgs e) { Press(3); }
        private void buttonSkip_Click(object sender, EventArgs e) { Press(8); }
        private void buttonCancel_Click(object sender, EventArgs e) { Press(9); }
    }
}
