/*
 * Main window that runs the find and unmirror actions only after ICADcommon.CheckDim(3) returns
 * zero, opens the settings dialog modally, and keeps the topmost choice in the saved settings.
 */
using System;
using System.Windows.Forms;
using MirrorPartsChecker.Properties;

namespace MirrorPartsChecker
{
    /// <summary>
    /// メイン画面。CAD接続前にも生成されるため、コンストラクタではsxnetを呼ばない。
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            // The restore below raises CheckedChanged only when the saved value is true, which
            // then sets TopMost and saves again; when it is false no event fires and TopMost stays
            // at its default of false.
            InitializeComponent();
            //最前面表示の設定を復元
            checkBoxTopmost.Checked = Settings.Default.topmost;
        }

        //ミラーパーツの検索
        private void buttonFind_Click(object sender, EventArgs e)
        {
            // Any nonzero result ends the handler before Program is called, with no message from
            // here.
            if (ICADcommon.CheckDim(3) != 0)
            {
                return;
            }
            try
            {
                int cnt = Program.FindMirrorParts();
                MsgShow.Result("ミラーパーツが" + cnt + "個見つかりました。");
            }
            catch (Exception ex)
            {
                MsgShow.Err(ex.Message);
            }
        }

        //選択パーツのミラー解除
        private void buttonUnMirror_Click(object sender, EventArgs e)
        {
            if (ICADcommon.CheckDim(3) != 0)
            {
                return;
            }
            Program.UnMirror();
        }

        //設定画面の表示
        private void buttonSetting_Click(object sender, EventArgs e)
        {
            Form2 form2 = new Form2();
            form2.ShowDialog(this);
        }

        //最前面表示の切替と保存
        private void checkBoxTopmost_CheckedChanged(object sender, EventArgs e)
        {
            this.TopMost = checkBoxTopmost.Checked;
            Settings.Default.topmost = checkBoxTopmost.Checked;
            Settings.Default.Save();
        }
    }
}
