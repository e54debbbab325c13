namespace MirrorPartsChecker
{
    partial class Form4
    {
        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.buttonUnlock = new System.Windows.Forms.Button();
            this.buttonMirror = new System.Windows.Forms.Button();
            this.buttonRename = new System.Windows.Forms.Button();
            this.buttonSkip = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Size = new System.Drawing.Size(230, 20);
            this.label1.Text = "ミラーパーツの処理を選択してください。";
            // 
            // buttonUnlock
            // 
            this.buttonUnlock.Location = new System.Drawing.Point(12, 32);
            this.buttonUnlock.Size = new System.Drawing.Size(230, 28);
            this.buttonUnlock.Text = "Unlock";
            this.buttonUnlock.Click += new System.EventHandler(this.buttonUnlock_Click);
            // 
            // buttonMirror
            // 
            this.buttonMirror.Location = new System.Drawing.Point(12, 66);
            this.buttonMirror.Size = new System.Drawing.Size(230, 28);
            this.buttonMirror.Text = "ミラー";
            this.buttonMirror.Click += new System.EventHandler(this.buttonMirror_Click);
            // 
            // buttonRename
            // 
            this.buttonRename.Location = new System.Drawing.Point(12, 100);
            this.buttonRename.Size = new System.Drawing.Size(230, 28);
            this.buttonRename.Text = "パーツ名変更";
            this.buttonRename.Click += new System.EventHandler(this.buttonRename_Click);
            // 
            // buttonSkip
            // 
            this.buttonSkip.Location = new System.Drawing.Point(12, 142);
            this.buttonSkip.Size = new System.Drawing.Size(110, 28);
            this.buttonSkip.Text = "スキップ";
            this.buttonSkip.Click += new System.EventHandler(this.buttonSkip_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(132, 142);
            this.buttonCancel.Size = new System.Drawing.Size(110, 28);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Form4
            // 
            this.ClientSize = new System.Drawing.Size(254, 182);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonUnlock);
            this.Controls.Add(this.buttonMirror);
            this.Controls.Add(this.buttonRename);
            this.Controls.Add(this.buttonSkip);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ミラーパーツの処理";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonUnlock;
        private System.Windows.Forms.Button buttonMirror;
        private System.Windows.Forms.Button buttonRename;
        private System.Windows.Forms.Button buttonSkip;
        private System.Windows.Forms.Button buttonCancel;
    }
}
