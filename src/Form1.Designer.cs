namespace MirrorPartsChecker
{
    partial class Form1
    {
        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.buttonFind = new System.Windows.Forms.Button();
            this.buttonUnMirror = new System.Windows.Forms.Button();
            this.buttonSetting = new System.Windows.Forms.Button();
            this.checkBoxTopmost = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(12, 12);
            this.buttonFind.Size = new System.Drawing.Size(200, 30);
            this.buttonFind.Text = "ミラーパーツ検索";
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // buttonUnMirror
            // 
            this.buttonUnMirror.Location = new System.Drawing.Point(12, 48);
            this.buttonUnMirror.Size = new System.Drawing.Size(200, 30);
            this.buttonUnMirror.Text = "選択パーツのミラー解除";
            this.buttonUnMirror.Click += new System.EventHandler(this.buttonUnMirror_Click);
            // 
            // buttonSetting
            // 
            this.buttonSetting.Location = new System.Drawing.Point(12, 84);
            this.buttonSetting.Size = new System.Drawing.Size(200, 30);
            this.buttonSetting.Text = "設定";
            this.buttonSetting.Click += new System.EventHandler(this.buttonSetting_Click);
            // 
            // checkBoxTopmost
            // 
            this.checkBoxTopmost.Location = new System.Drawing.Point(12, 120);
            this.checkBoxTopmost.Size = new System.Drawing.Size(200, 24);
            this.checkBoxTopmost.Text = "最前面に表示";
            this.checkBoxTopmost.CheckedChanged += new System.EventHandler(this.checkBoxTopmost_CheckedChanged);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(224, 156);
            this.Controls.Add(this.buttonFind);
            this.Controls.Add(this.buttonUnMirror);
            this.Controls.Add(this.buttonSetting);
            this.Controls.Add(this.checkBoxTopmost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Text = "ミラーパーツチェッカー";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Button buttonUnMirror;
        private System.Windows.Forms.Button buttonSetting;
        private System.Windows.Forms.CheckBox checkBoxTopmost;
    }
}
