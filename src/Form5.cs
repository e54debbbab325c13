/*
 * Rename dialog that shows Program.partname for editing and writes Program.newpartname only on OK.
 * It reports the pressed button through SetButtonNo as 1 for OK, 8 for skip or 9 for cancel.
 */
using System;
using System.Windows.Forms;

namespace MirrorPartsChecker
{
    /// <summary>
    /// パーツ名の変更。Program.partnameを表示し、OKで入力した名前をProgram.newpartnameに書く。
    /// 押したボタンはProgram.f5buttonNoに記録する（Form6は外部参照パーツ用）。
    /// </summary>
    public partial class Form5 : Form
    {
        public Form5()
        {
            InitializeComponent();
            //ボタンを押さずに閉じた場合は何もしない
            SetButtonNo(0);
            textBoxName.Text = Program.partname;
        }

        /// <summary>
        /// Because this method is virtual and the constructor calls it, an override runs before any
        /// derived constructor body, so the override must not rely on fields that body sets.
        /// </summary>
        protected virtual void SetButtonNo(int no)
        {
            Program.f5buttonNo = no;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Program.newpartname = textBoxName.Text;
            SetButtonNo(1);
            this.Close();
        }

        private void buttonSkip_Click(object sender, EventArgs e)
        {
            SetButtonNo(8);
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            SetButtonNo(9);
            this.Close();
        }
    }
}
