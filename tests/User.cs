using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MirrorPartsChecker.Tests
{
    /// <summary>
    /// 利用者の代わりに、開いたダイアログを順に操作する。各ダイアログを「タイトル:本文」でSeenに記録し、
    /// 次の手順のボタンを押す。「OK:名前」は名前を入力してからOK、「×」は閉じるだけ。
    /// 手順が尽きた後に開いたダイアログは記録して閉じる（テストが止まらないように）。
    /// </summary>
    sealed class User : IDisposable
    {
        readonly Queue<string> steps;
        readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Seen = new List<string>();
        Form last;

        public User(params string[] steps)
        {
            this.steps = new Queue<string>(steps);
            timer.Tick += Tick;
            timer.Start();
        }

        public int Left { get { return steps.Count; } }

        void Tick(object sender, EventArgs e)
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (form == null || form == last)
            {
                return;
            }
            last = form;
            // Monoのメッセージボックスは本文を描画するだけなので、本文はそのフィールドから読む
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Seen.Add(form.Text + (text == null ? "" : ":" + text.GetValue(form)));
            string[] step = (steps.Count == 0 ? "×" : steps.Dequeue()).Split(new[] { ':' }, 2);
            Button button = Find<Button>(form, step[0]);
            if (step.Length > 1)
            {
                Find<TextBox>(form, null).Text = step[1];
            }
            if (button == null)
            {
                form.Close();
            }
            else
            {
                button.PerformClick();
            }
        }

        /// rootの中から表示文字列がtextのコントロールを探す（textがnullなら型だけで探す）
        public static T Find<T>(Control root, string text) where T : Control
        {
            return root.Controls.Cast<Control>()
                .Select(c => c is T && (text == null || c.Text == text) ? (T)c : Find<T>(c, text))
                .FirstOrDefault(c => c != null);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
