/*
 * Settings dialog that copies every stored option into its controls when built. Only OK writes
 * them all back and calls Save, while Cancel closes without writing, so Settings.Default keeps its
 * values until OK.
 */
using System;
using System.Windows.Forms;
using MirrorPartsChecker.Properties;

namespace MirrorPartsChecker
{
    /// <summary>
    /// 設定画面。内部パーツと外部参照パーツそれぞれの処理、タグ、ズーム倍率を設定する。
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();

            //現在の設定値を表示
            Settings s = Settings.Default;
            checkBoxInUnlock.Checked = s.InPartsUnlock;
            checkBoxInMirror.Checked = s.InPartsMirror;
            checkBoxInRenameT.Checked = s.InPartsRenameT;
            checkBoxInRename.Checked = s.InPartsRename;
            textBoxInTname.Text = s.InPartsTname;
            // Each group box holds its own pair of radio buttons, so checking one clears the other
            // within that group; if both stored flags are false, neither button starts checked.
            radioButtonInPrefix.Checked = s.InPrefixTname;
            radioButtonInSuffix.Checked = s.InSuffixTname;
            checkBoxExUnlock.Checked = s.ExPartsUnlock;
            checkBoxExMirror.Checked = s.ExPartsMirror;
            checkBoxExRenameT.Checked = s.ExPartsRenameT;
            checkBoxExRename.Checked = s.ExPartsRename;
            textBoxExTname.Text = s.ExPartsTname;
            radioButtonExPrefix.Checked = s.ExPrefixTname;
            radioButtonExSuffix.Checked = s.ExSuffixTname;
            // The designer leaves Minimum and Maximum at the NumericUpDown defaults of 0 and 100,
            // so a stored zoom outside that range makes this assignment throw
            // ArgumentOutOfRangeException.
            numericUpDownZoom.Value = (decimal)s.zoom;
        }

        //OK：設定を保存して閉じる
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Settings s = Settings.Default;
            s.InPartsUnlock = checkBoxInUnlock.Checked;
            s.InPartsMirror = checkBoxInMirror.Checked;
            s.InPartsRenameT = checkBoxInRenameT.Checked;
            s.InPartsRename = checkBoxInRename.Checked;
            s.InPartsTname = textBoxInTname.Text;
            // Both radio states are saved as separate flags, so the pair read back next time
            // matches what the dialog showed.
            s.InPrefixTname = radioButtonInPrefix.Checked;
            s.InSuffixTname = radioButtonInSuffix.Checked;
            s.ExPartsUnlock = checkBoxExUnlock.Checked;
            s.ExPartsMirror = checkBoxExMirror.Checked;
            s.ExPartsRenameT = checkBoxExRenameT.Checked;
            s.ExPartsRename = checkBoxExRename.Checked;
            s.ExPartsTname = textBoxExTname.Text;
            s.ExPrefixTname = radioButtonExPrefix.Checked;
            s.ExSuffixTname = radioButtonExSuffix.Checked;
            s.zoom = (double)numericUpDownZoom.Value;
            s.Save();
            this.Close();
        }

        //キャンセル：保存せずに閉じる
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
