namespace MirrorPartsChecker
{
    partial class Form6
    {
        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Text = "新しい外部参照パーツ名を入力してください。";
            // 
            // Form6
            // 
            this.Text = "外部参照パーツ名変更";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
