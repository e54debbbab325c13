using System;
using System.Windows.Forms;

namespace MirrorPartsChecker
{
    /// メッセージボックスの表示
    class MsgShow
    {
        //エラー表示
        public static void Err(string msg)
        {
            MessageBox.Show(msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //結果表示
        public static void Result(string msg)
        {
            MessageBox.Show(msg, "結果", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //Yes/No確認（Item2はYesでtrue）
        public static Tuple<DialogResult, bool> ConfirmYN(string title, string msg)
        {
            DialogResult result = MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return Tuple.Create(result, result == DialogResult.Yes);
        }
    }
}
