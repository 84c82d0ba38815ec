namespace STD_GUI_79G
{
    partial class FormSetting
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelUserCom = new System.Windows.Forms.Label();
            this.numericUpDownUserCom = new System.Windows.Forms.NumericUpDown();
            this.labelDataCom = new System.Windows.Forms.Label();
            this.numericUpDownDataCom = new System.Windows.Forms.NumericUpDown();
            this.labelCfg = new System.Windows.Forms.Label();
            this.comboBoxCfg = new System.Windows.Forms.ComboBox();
            this.labelRaw = new System.Windows.Forms.Label();
            this.textBoxRaw = new System.Windows.Forms.TextBox();
            this.buttonRaw = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUserCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDataCom)).BeginInit();
            this.SuspendLayout();
            // 
            // labelUserCom
            // 
            this.labelUserCom.Location = new System.Drawing.Point(15, 17);
            this.labelUserCom.Name = "labelUserCom";
            this.labelUserCom.Size = new System.Drawing.Size(110, 20);
            this.labelUserCom.TabIndex = 0;
            this.labelUserCom.Text = "CLI Port COM";
            // 
            // numericUpDownUserCom
            // 
            this.numericUpDownUserCom.Location = new System.Drawing.Point(130, 15);
            this.numericUpDownUserCom.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.numericUpDownUserCom.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownUserCom.Name = "numericUpDownUserCom";
            this.numericUpDownUserCom.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownUserCom.TabIndex = 1;
            this.numericUpDownUserCom.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelDataCom
            // 
            this.labelDataCom.Location = new System.Drawing.Point(15, 47);
            this.labelDataCom.Name = "labelDataCom";
            this.labelDataCom.Size = new System.Drawing.Size(110, 20);
            this.labelDataCom.TabIndex = 2;
            this.labelDataCom.Text = "Data Port COM";
            // 
            // numericUpDownDataCom
            // 
            this.numericUpDownDataCom.Location = new System.Drawing.Point(130, 45);
            this.numericUpDownDataCom.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.numericUpDownDataCom.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownDataCom.Name = "numericUpDownDataCom";
            this.numericUpDownDataCom.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownDataCom.TabIndex = 3;
            this.numericUpDownDataCom.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // labelCfg
            // 
            this.labelCfg.Location = new System.Drawing.Point(15, 77);
            this.labelCfg.Name = "labelCfg";
            this.labelCfg.Size = new System.Drawing.Size(110, 20);
            this.labelCfg.TabIndex = 4;
            this.labelCfg.Text = "Command File";
            // 
            // comboBoxCfg
            // 
            this.comboBoxCfg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCfg.Location = new System.Drawing.Point(130, 75);
            this.comboBoxCfg.Name = "comboBoxCfg";
            this.comboBoxCfg.Size = new System.Drawing.Size(265, 20);
            this.comboBoxCfg.TabIndex = 5;
            // 
            // labelRaw
            // 
            this.labelRaw.Location = new System.Drawing.Point(15, 107);
            this.labelRaw.Name = "labelRaw";
            this.labelRaw.Size = new System.Drawing.Size(110, 20);
            this.labelRaw.TabIndex = 6;
            this.labelRaw.Text = "Viewer bin File";
            // 
            // textBoxRaw
            // 
            this.textBoxRaw.Location = new System.Drawing.Point(130, 105);
            this.textBoxRaw.Name = "textBoxRaw";
            this.textBoxRaw.Size = new System.Drawing.Size(225, 20);
            this.textBoxRaw.TabIndex = 7;
            // 
            // buttonRaw
            // 
            this.buttonRaw.Location = new System.Drawing.Point(360, 104);
            this.buttonRaw.Name = "buttonRaw";
            this.buttonRaw.Size = new System.Drawing.Size(35, 23);
            this.buttonRaw.TabIndex = 8;
            this.buttonRaw.Text = "...";
            this.buttonRaw.UseVisualStyleBackColor = true;
            this.buttonRaw.Click += new System.EventHandler(this.buttonRaw_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(225, 145);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 26);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(315, 145);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 26);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.ClientSize = new System.Drawing.Size(410, 185);
            this.Controls.Add(this.labelUserCom);
            this.Controls.Add(this.numericUpDownUserCom);
            this.Controls.Add(this.labelDataCom);
            this.Controls.Add(this.numericUpDownDataCom);
            this.Controls.Add(this.labelCfg);
            this.Controls.Add(this.comboBoxCfg);
            this.Controls.Add(this.labelRaw);
            this.Controls.Add(this.textBoxRaw);
            this.Controls.Add(this.buttonRaw);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.FormSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUserCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDataCom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelUserCom;
        private System.Windows.Forms.NumericUpDown numericUpDownUserCom;
        private System.Windows.Forms.Label labelDataCom;
        private System.Windows.Forms.NumericUpDown numericUpDownDataCom;
        private System.Windows.Forms.Label labelCfg;
        private System.Windows.Forms.ComboBox comboBoxCfg;
        private System.Windows.Forms.Label labelRaw;
        private System.Windows.Forms.TextBox textBoxRaw;
        private System.Windows.Forms.Button buttonRaw;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
