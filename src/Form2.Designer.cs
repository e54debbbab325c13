namespace MirrorPartsChecker
{
    partial class Form2
    {
        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.groupBoxIn = new System.Windows.Forms.GroupBox();
            this.checkBoxInUnlock = new System.Windows.Forms.CheckBox();
            this.checkBoxInMirror = new System.Windows.Forms.CheckBox();
            this.checkBoxInRenameT = new System.Windows.Forms.CheckBox();
            this.checkBoxInRename = new System.Windows.Forms.CheckBox();
            this.labelInTname = new System.Windows.Forms.Label();
            this.textBoxInTname = new System.Windows.Forms.TextBox();
            this.radioButtonInPrefix = new System.Windows.Forms.RadioButton();
            this.radioButtonInSuffix = new System.Windows.Forms.RadioButton();
            this.groupBoxEx = new System.Windows.Forms.GroupBox();
            this.checkBoxExUnlock = new System.Windows.Forms.CheckBox();
            this.checkBoxExMirror = new System.Windows.Forms.CheckBox();
            this.checkBoxExRenameT = new System.Windows.Forms.CheckBox();
            this.checkBoxExRename = new System.Windows.Forms.CheckBox();
            this.labelExTname = new System.Windows.Forms.Label();
            this.textBoxExTname = new System.Windows.Forms.TextBox();
            this.radioButtonExPrefix = new System.Windows.Forms.RadioButton();
            this.radioButtonExSuffix = new System.Windows.Forms.RadioButton();
            this.labelZoom = new System.Windows.Forms.Label();
            this.numericUpDownZoom = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxIn.SuspendLayout();
            this.groupBoxEx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxIn
            // 
            this.groupBoxIn.Controls.Add(this.checkBoxInUnlock);
            this.groupBoxIn.Controls.Add(this.checkBoxInMirror);
            this.groupBoxIn.Controls.Add(this.checkBoxInRenameT);
            this.groupBoxIn.Controls.Add(this.checkBoxInRename);
            this.groupBoxIn.Controls.Add(this.labelInTname);
            this.groupBoxIn.Controls.Add(this.textBoxInTname);
            this.groupBoxIn.Controls.Add(this.radioButtonInPrefix);
            this.groupBoxIn.Controls.Add(this.radioButtonInSuffix);
            this.groupBoxIn.Location = new System.Drawing.Point(12, 12);
            this.groupBoxIn.Size = new System.Drawing.Size(194, 186);
            this.groupBoxIn.Text = "内部パーツ";
            // 
            // checkBoxInUnlock
            // 
            this.checkBoxInUnlock.Location = new System.Drawing.Point(10, 20);
            this.checkBoxInUnlock.Size = new System.Drawing.Size(170, 24);
            this.checkBoxInUnlock.Text = "Unlock";
            // 
            // checkBoxInMirror
            // 
            this.checkBoxInMirror.Location = new System.Drawing.Point(10, 44);
            this.checkBoxInMirror.Size = new System.Drawing.Size(170, 24);
            this.checkBoxInMirror.Text = "ミラー";
            // 
            // checkBoxInRenameT
            // 
            this.checkBoxInRenameT.Location = new System.Drawing.Point(10, 68);
            this.checkBoxInRenameT.Size = new System.Drawing.Size(170, 24);
            this.checkBoxInRenameT.Text = "タグ付け";
            // 
            // checkBoxInRename
            // 
            this.checkBoxInRename.Location = new System.Drawing.Point(10, 92);
            this.checkBoxInRename.Size = new System.Drawing.Size(170, 24);
            this.checkBoxInRename.Text = "パーツ名変更";
            // 
            // labelInTname
            // 
            this.labelInTname.Location = new System.Drawing.Point(10, 125);
            this.labelInTname.Size = new System.Drawing.Size(40, 20);
            this.labelInTname.Text = "タグ";
            // 
            // textBoxInTname
            // 
            this.textBoxInTname.Location = new System.Drawing.Point(50, 122);
            this.textBoxInTname.Size = new System.Drawing.Size(130, 23);
            // 
            // radioButtonInPrefix
            // 
            this.radioButtonInPrefix.Location = new System.Drawing.Point(10, 152);
            this.radioButtonInPrefix.Size = new System.Drawing.Size(85, 24);
            this.radioButtonInPrefix.Text = "名前の前";
            // 
            // radioButtonInSuffix
            // 
            this.radioButtonInSuffix.Location = new System.Drawing.Point(95, 152);
            this.radioButtonInSuffix.Size = new System.Drawing.Size(85, 24);
            this.radioButtonInSuffix.Text = "名前の後";
            // 
            // groupBoxEx
            // 
            this.groupBoxEx.Controls.Add(this.checkBoxExUnlock);
            this.groupBoxEx.Controls.Add(this.checkBoxExMirror);
            this.groupBoxEx.Controls.Add(this.checkBoxExRenameT);
            this.groupBoxEx.Controls.Add(this.checkBoxExRename);
            this.groupBoxEx.Controls.Add(this.labelExTname);
            this.groupBoxEx.Controls.Add(this.textBoxExTname);
            this.groupBoxEx.Controls.Add(this.radioButtonExPrefix);
            this.groupBoxEx.Controls.Add(this.radioButtonExSuffix);
            this.groupBoxEx.Location = new System.Drawing.Point(214, 12);
            this.groupBoxEx.Size = new System.Drawing.Size(194, 186);
            this.groupBoxEx.Text = "外部参照パーツ";
            // 
            // checkBoxExUnlock
            // 
            this.checkBoxExUnlock.Location = new System.Drawing.Point(10, 20);
            this.checkBoxExUnlock.Size = new System.Drawing.Size(170, 24);
            this.checkBoxExUnlock.Text = "Unlock";
            // 
            // checkBoxExMirror
            // 
            this.checkBoxExMirror.Location = new System.Drawing.Point(10, 44);
            this.checkBoxExMirror.Size = new System.Drawing.Size(170, 24);
            this.checkBoxExMirror.Text = "ミラー";
            // 
            // checkBoxExRenameT
            // 
            this.checkBoxExRenameT.Location = new System.Drawing.Point(10, 68);
            this.checkBoxExRenameT.Size = new System.Drawing.Size(170, 24);
            this.checkBoxExRenameT.Text = "タグ付け";
            // 
            // checkBoxExRename
            // 
            this.checkBoxExRename.Location = new System.Drawing.Point(10, 92);
            this.checkBoxExRename.Size = new System.Drawing.Size(170, 24);
            this.checkBoxExRename.Text = "パーツ名変更";
            // 
            // labelExTname
            // 
            this.labelExTname.Location = new System.Drawing.Point(10, 125);
            this.labelExTname.Size = new System.Drawing.Size(40, 20);
            this.labelExTname.Text = "タグ";
            // 
            // textBoxExTname
            // 
            this.textBoxExTname.Location = new System.Drawing.Point(50, 122);
            this.textBoxExTname.Size = new System.Drawing.Size(130, 23);
            // 
            // radioButtonExPrefix
            // 
            this.radioButtonExPrefix.Location = new System.Drawing.Point(10, 152);
            this.radioButtonExPrefix.Size = new System.Drawing.Size(85, 24);
            this.radioButtonExPrefix.Text = "名前の前";
            // 
            // radioButtonExSuffix
            // 
            this.radioButtonExSuffix.Location = new System.Drawing.Point(95, 152);
            this.radioButtonExSuffix.Size = new System.Drawing.Size(85, 24);
            this.radioButtonExSuffix.Text = "名前の後";
            // 
            // labelZoom
            // 
            this.labelZoom.Location = new System.Drawing.Point(12, 218);
            this.labelZoom.Size = new System.Drawing.Size(80, 20);
            this.labelZoom.Text = "ズーム倍率";
            // 
            // numericUpDownZoom
            // 
            this.numericUpDownZoom.Location = new System.Drawing.Point(92, 215);
            this.numericUpDownZoom.Size = new System.Drawing.Size(70, 23);
            this.numericUpDownZoom.DecimalPlaces = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(220, 212);
            this.buttonOK.Size = new System.Drawing.Size(90, 28);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(318, 212);
            this.buttonCancel.Size = new System.Drawing.Size(90, 28);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Form2
            // 
            this.ClientSize = new System.Drawing.Size(420, 252);
            this.Controls.Add(this.groupBoxIn);
            this.Controls.Add(this.groupBoxEx);
            this.Controls.Add(this.labelZoom);
            this.Controls.Add(this.numericUpDownZoom);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定";
            this.groupBoxIn.ResumeLayout(false);
            this.groupBoxEx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZoom)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxIn;
        private System.Windows.Forms.CheckBox checkBoxInUnlock;
        private System.Windows.Forms.CheckBox checkBoxInMirror;
        private System.Windows.Forms.CheckBox checkBoxInRenameT;
        private System.Windows.Forms.CheckBox checkBoxInRename;
        private System.Windows.Forms.Label labelInTname;
        private System.Windows.Forms.TextBox textBoxInTname;
        private System.Windows.Forms.RadioButton radioButtonInPrefix;
        private System.Windows.Forms.RadioButton radioButtonInSuffix;
        private System.Windows.Forms.GroupBox groupBoxEx;
        private System.Windows.Forms.CheckBox checkBoxExUnlock;
        private System.Windows.Forms.CheckBox checkBoxExMirror;
        private System.Windows.Forms.CheckBox checkBoxExRenameT;
        private System.Windows.Forms.CheckBox checkBoxExRename;
        private System.Windows.Forms.Label labelExTname;
        private System.Windows.Forms.TextBox textBoxExTname;
        private System.Windows.Forms.RadioButton radioButtonExPrefix;
        private System.Windows.Forms.RadioButton radioButtonExSuffix;
        private System.Windows.Forms.Label labelZoom;
        private System.Windows.Forms.NumericUpDown numericUpDownZoom;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
