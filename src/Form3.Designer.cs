namespace MirrorPartsChecker
{
    partial class Form3
    {
        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.buttonXY = new System.Windows.Forms.Button();
            this.buttonYZ = new System.Windows.Forms.Button();
            this.buttonZX = new System.Windows.Forms.Button();
            this.button3Points = new System.Windows.Forms.Button();
            this.buttonFace = new System.Windows.Forms.Button();
            this.buttonSkip = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Size = new System.Drawing.Size(230, 20);
            this.label1.Text = "ミラー平面を選択してください。";
            // 
            // buttonXY
            // 
            this.buttonXY.Location = new System.Drawing.Point(12, 32);
            this.buttonXY.Size = new System.Drawing.Size(110, 28);
            this.buttonXY.Text = "XY平面";
            this.buttonXY.Click += new System.EventHandler(this.buttonXY_Click);
            // 
            // buttonYZ
            // 
            this.buttonYZ.Location = new System.Drawing.Point(12, 66);
            this.buttonYZ.Size = new System.Drawing.Size(110, 28);
            this.buttonYZ.Text = "YZ平面";
            this.buttonYZ.Click += new System.EventHandler(this.buttonYZ_Click);
            // 
            // buttonZX
            // 
            this.buttonZX.Location = new System.Drawing.Point(12, 100);
            this.buttonZX.Size = new System.Drawing.Size(110, 28);
            this.buttonZX.Text = "ZX平面";
            this.buttonZX.Click += new System.EventHandler(this.buttonZX_Click);
            // 
            // button3Points
            // 
            this.button3Points.Location = new System.Drawing.Point(132, 32);
            this.button3Points.Size = new System.Drawing.Size(110, 28);
            this.button3Points.Text = "3点指定";
            this.button3Points.Click += new System.EventHandler(this.button3Points_Click);
            // 
            // buttonFace
            // 
            this.buttonFace.Location = new System.Drawing.Point(132, 66);
            this.buttonFace.Size = new System.Drawing.Size(110, 28);
            this.buttonFace.Text = "面指定";
            this.buttonFace.Click += new System.EventHandler(this.buttonFace_Click);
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
            // Form3
            // 
            this.ClientSize = new System.Drawing.Size(254, 182);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonXY);
            this.Controls.Add(this.buttonYZ);
            this.Controls.Add(this.buttonZX);
            this.Controls.Add(this.button3Points);
            this.Controls.Add(this.buttonFace);
            this.Controls.Add(this.buttonSkip);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ミラー平面";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonXY;
        private System.Windows.Forms.Button buttonYZ;
        private System.Windows.Forms.Button buttonZX;
        private System.Windows.Forms.Button button3Points;
        private System.Windows.Forms.Button buttonFace;
        private System.Windows.Forms.Button buttonSkip;
        private System.Windows.Forms.Button buttonCancel;
    }
}
