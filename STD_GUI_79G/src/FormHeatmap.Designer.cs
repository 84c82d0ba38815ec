namespace STD_GUI_79G
{
    partial class FormHeatmap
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelAxis = new System.Windows.Forms.Panel();
            this.labelYMax = new System.Windows.Forms.Label();
            this.labelYMin = new System.Windows.Forms.Label();
            this.panelButton = new System.Windows.Forms.Panel();
            this.button1SceneCsv = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelAxis.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(40, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(424, 381);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panelAxis
            // 
            this.panelAxis.Controls.Add(this.labelYMax);
            this.panelAxis.Controls.Add(this.labelYMin);
            this.panelAxis.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAxis.Location = new System.Drawing.Point(0, 0);
            this.panelAxis.Name = "panelAxis";
            this.panelAxis.Size = new System.Drawing.Size(40, 381);
            this.panelAxis.TabIndex = 1;
            // 
            // labelYMax
            // 
            this.labelYMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelYMax.ForeColor = System.Drawing.Color.White;
            this.labelYMax.Location = new System.Drawing.Point(0, 0);
            this.labelYMax.Name = "labelYMax";
            this.labelYMax.Size = new System.Drawing.Size(40, 20);
            this.labelYMax.TabIndex = 0;
            this.labelYMax.Text = "10";
            this.labelYMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelYMin
            // 
            this.labelYMin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelYMin.ForeColor = System.Drawing.Color.White;
            this.labelYMin.Location = new System.Drawing.Point(0, 361);
            this.labelYMin.Name = "labelYMin";
            this.labelYMin.Size = new System.Drawing.Size(40, 20);
            this.labelYMin.TabIndex = 1;
            this.labelYMin.Text = "0";
            this.labelYMin.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.button1SceneCsv);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 381);
            this.panelButton.Name = "panelButton";
            this.panelButton.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.panelButton.Size = new System.Drawing.Size(464, 30);
            this.panelButton.TabIndex = 2;
            // 
            // button1SceneCsv
            // 
            this.button1SceneCsv.BackColor = System.Drawing.Color.Silver;
            this.button1SceneCsv.Dock = System.Windows.Forms.DockStyle.Right;
            this.button1SceneCsv.Location = new System.Drawing.Point(338, 2);
            this.button1SceneCsv.Name = "button1SceneCsv";
            this.button1SceneCsv.Size = new System.Drawing.Size(116, 26);
            this.button1SceneCsv.TabIndex = 0;
            this.button1SceneCsv.Text = "1 Scene CSV";
            this.button1SceneCsv.UseVisualStyleBackColor = false;
            this.button1SceneCsv.Click += new System.EventHandler(this.button1SceneCsv_Click);
            // 
            // FormHeatmap
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(464, 411);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panelAxis);
            this.Controls.Add(this.panelButton);
            this.Name = "FormHeatmap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Heatmap";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormHeatmap_FormClosed);
            this.Load += new System.EventHandler(this.FormHeatmap_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelAxis.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelAxis;
        private System.Windows.Forms.Label labelYMax;
        private System.Windows.Forms.Label labelYMin;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.Button button1SceneCsv;
    }
}
