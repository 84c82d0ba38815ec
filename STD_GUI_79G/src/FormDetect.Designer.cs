namespace STD_GUI_79G
{
    partial class FormDetect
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
            this.labelRangeTitle = new System.Windows.Forms.Label();
            this.labelRange = new System.Windows.Forms.Label();
            this.labelLevelTitle = new System.Windows.Forms.Label();
            this.labelLevel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelRangeTitle
            // 
            this.labelRangeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelRangeTitle.ForeColor = System.Drawing.Color.White;
            this.labelRangeTitle.Location = new System.Drawing.Point(0, 0);
            this.labelRangeTitle.Name = "labelRangeTitle";
            this.labelRangeTitle.Size = new System.Drawing.Size(294, 24);
            this.labelRangeTitle.TabIndex = 0;
            this.labelRangeTitle.Text = "Range [m]";
            // 
            // labelRange
            // 
            this.labelRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelRange.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold);
            this.labelRange.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelRange.Location = new System.Drawing.Point(0, 24);
            this.labelRange.Name = "labelRange";
            this.labelRange.Size = new System.Drawing.Size(294, 80);
            this.labelRange.TabIndex = 1;
            this.labelRange.Text = "--";
            this.labelRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLevelTitle
            // 
            this.labelLevelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLevelTitle.ForeColor = System.Drawing.Color.White;
            this.labelLevelTitle.Location = new System.Drawing.Point(0, 104);
            this.labelLevelTitle.Name = "labelLevelTitle";
            this.labelLevelTitle.Size = new System.Drawing.Size(294, 24);
            this.labelLevelTitle.TabIndex = 2;
            this.labelLevelTitle.Text = "Level";
            // 
            // labelLevel
            // 
            this.labelLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLevel.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold);
            this.labelLevel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelLevel.Location = new System.Drawing.Point(0, 128);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new System.Drawing.Size(294, 80);
            this.labelLevel.TabIndex = 3;
            this.labelLevel.Text = "--";
            this.labelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormDetect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(294, 271);
            this.Controls.Add(this.labelLevel);
            this.Controls.Add(this.labelLevelTitle);
            this.Controls.Add(this.labelRange);
            this.Controls.Add(this.labelRangeTitle);
            this.Name = "FormDetect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Detect";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDetect_FormClosed);
            this.Load += new System.EventHandler(this.FormDetect_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelRangeTitle;
        private System.Windows.Forms.Label labelRange;
        private System.Windows.Forms.Label labelLevelTitle;
        private System.Windows.Forms.Label labelLevel;
    }
}
