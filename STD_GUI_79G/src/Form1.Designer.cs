namespace STD_GUI_79G
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonRawSave = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonCsvSave = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonDetect = new System.Windows.Forms.Button();
            this.checkBoxViewer = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonHeatmap = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.buttonGraphSet = new System.Windows.Forms.Button();
            this.panel16 = new System.Windows.Forms.Panel();
            this.buttonSetting = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.panel36 = new System.Windows.Forms.Panel();
            this.buttonStop = new System.Windows.Forms.Button();
            this.serialPortCfg = new System.IO.Ports.SerialPort(this.components);
            this.serialPortDat = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel23.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.panel6);
            this.panel23.Controls.Add(this.buttonRawSave);
            this.panel23.Controls.Add(this.panel3);
            this.panel23.Controls.Add(this.buttonCsvSave);
            this.panel23.Controls.Add(this.panel4);
            this.panel23.Controls.Add(this.buttonDetect);
            this.panel23.Controls.Add(this.checkBoxViewer);
            this.panel23.Controls.Add(this.panel5);
            this.panel23.Controls.Add(this.panel2);
            this.panel23.Controls.Add(this.buttonHeatmap);
            this.panel23.Controls.Add(this.panel18);
            this.panel23.Controls.Add(this.buttonGraphSet);
            this.panel23.Controls.Add(this.panel16);
            this.panel23.Controls.Add(this.buttonSetting);
            this.panel23.Controls.Add(this.buttonStart);
            this.panel23.Controls.Add(this.panel36);
            this.panel23.Controls.Add(this.buttonStop);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel23.Location = new System.Drawing.Point(0, 258);
            this.panel23.Name = "panel23";
            this.panel23.Padding = new System.Windows.Forms.Padding(10, 2, 10, 0);
            this.panel23.Size = new System.Drawing.Size(900, 30);
            this.panel23.TabIndex = 13;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(637, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(17, 26);
            this.panel6.TabIndex = 46;
            // 
            // buttonRawSave
            // 
            this.buttonRawSave.BackColor = System.Drawing.Color.LightSteelBlue;
            this.buttonRawSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonRawSave.ForeColor = System.Drawing.Color.Black;
            this.buttonRawSave.Location = new System.Drawing.Point(546, 2);
            this.buttonRawSave.Name = "buttonRawSave";
            this.buttonRawSave.Size = new System.Drawing.Size(75, 26);
            this.buttonRawSave.TabIndex = 40;
            this.buttonRawSave.Text = "Raw Save";
            this.buttonRawSave.UseVisualStyleBackColor = false;
            this.buttonRawSave.Click += new System.EventHandler(this.buttonRawSave_Click);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(531, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(15, 26);
            this.panel3.TabIndex = 45;
            // 
            // buttonCsvSave
            // 
            this.buttonCsvSave.BackColor = System.Drawing.Color.Silver;
            this.buttonCsvSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonCsvSave.ForeColor = System.Drawing.Color.Black;
            this.buttonCsvSave.Location = new System.Drawing.Point(425, 2);
            this.buttonCsvSave.Name = "buttonCsvSave";
            this.buttonCsvSave.Size = new System.Drawing.Size(106, 26);
            this.buttonCsvSave.TabIndex = 38;
            this.buttonCsvSave.Text = "Heatmap Save";
            this.buttonCsvSave.UseVisualStyleBackColor = false;
            this.buttonCsvSave.Click += new System.EventHandler(this.buttonCsvSave_Click);
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(408, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(17, 26);
            this.panel4.TabIndex = 41;
            // 
            // buttonDetect
            // 
            this.buttonDetect.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.buttonDetect.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonDetect.ForeColor = System.Drawing.Color.White;
            this.buttonDetect.Location = new System.Drawing.Point(333, 2);
            this.buttonDetect.Name = "buttonDetect";
            this.buttonDetect.Size = new System.Drawing.Size(75, 26);
            this.buttonDetect.TabIndex = 44;
            this.buttonDetect.Text = "Detect";
            this.buttonDetect.UseVisualStyleBackColor = false;
            this.buttonDetect.Click += new System.EventHandler(this.buttonDetect_Click);
            // 
            // checkBoxViewer
            // 
            this.checkBoxViewer.AutoSize = true;
            this.checkBoxViewer.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBoxViewer.ForeColor = System.Drawing.Color.White;
            this.checkBoxViewer.Location = new System.Drawing.Point(654, 2);
            this.checkBoxViewer.Name = "checkBoxViewer";
            this.checkBoxViewer.Size = new System.Drawing.Size(77, 26);
            this.checkBoxViewer.TabIndex = 43;
            this.checkBoxViewer.Text = "Viewwer";
            this.checkBoxViewer.UseVisualStyleBackColor = true;
            this.checkBoxViewer.CheckedChanged += new System.EventHandler(this.checkBoxViewer_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(731, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(17, 26);
            this.panel5.TabIndex = 42;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(311, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(22, 26);
            this.panel2.TabIndex = 39;
            // 
            // buttonHeatmap
            // 
            this.buttonHeatmap.BackColor = System.Drawing.Color.CadetBlue;
            this.buttonHeatmap.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonHeatmap.ForeColor = System.Drawing.Color.White;
            this.buttonHeatmap.Location = new System.Drawing.Point(236, 2);
            this.buttonHeatmap.Name = "buttonHeatmap";
            this.buttonHeatmap.Size = new System.Drawing.Size(75, 26);
            this.buttonHeatmap.TabIndex = 35;
            this.buttonHeatmap.Text = "Heatmap";
            this.buttonHeatmap.UseVisualStyleBackColor = false;
            this.buttonHeatmap.Click += new System.EventHandler(this.buttonHeatmap_Click);
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel18.Location = new System.Drawing.Point(204, 2);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(32, 26);
            this.panel18.TabIndex = 36;
            // 
            // buttonGraphSet
            // 
            this.buttonGraphSet.BackColor = System.Drawing.Color.Honeydew;
            this.buttonGraphSet.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonGraphSet.Location = new System.Drawing.Point(107, 2);
            this.buttonGraphSet.Name = "buttonGraphSet";
            this.buttonGraphSet.Size = new System.Drawing.Size(97, 26);
            this.buttonGraphSet.TabIndex = 37;
            this.buttonGraphSet.Text = "Graph Setting";
            this.buttonGraphSet.UseVisualStyleBackColor = false;
            this.buttonGraphSet.Click += new System.EventHandler(this.buttonGraphSet_Click);
            // 
            // panel16
            // 
            this.panel16.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel16.Location = new System.Drawing.Point(75, 2);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(32, 26);
            this.panel16.TabIndex = 34;
            // 
            // buttonSetting
            // 
            this.buttonSetting.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.buttonSetting.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonSetting.Location = new System.Drawing.Point(10, 2);
            this.buttonSetting.Name = "buttonSetting";
            this.buttonSetting.Size = new System.Drawing.Size(65, 26);
            this.buttonSetting.TabIndex = 33;
            this.buttonSetting.Text = "Setting";
            this.buttonSetting.UseVisualStyleBackColor = false;
            this.buttonSetting.Click += new System.EventHandler(this.buttonSetting_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonStart.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonStart.ForeColor = System.Drawing.Color.White;
            this.buttonStart.Location = new System.Drawing.Point(748, 2);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(65, 26);
            this.buttonStart.TabIndex = 32;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = false;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // panel36
            // 
            this.panel36.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel36.Location = new System.Drawing.Point(813, 2);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(10, 26);
            this.panel36.TabIndex = 31;
            // 
            // buttonStop
            // 
            this.buttonStop.BackColor = System.Drawing.Color.DeepPink;
            this.buttonStop.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonStop.ForeColor = System.Drawing.Color.White;
            this.buttonStop.Location = new System.Drawing.Point(823, 2);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(65, 26);
            this.buttonStop.TabIndex = 29;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // serialPortCfg
            // 
            this.serialPortCfg.BaudRate = 115200;
            // 
            // serialPortDat
            // 
            this.serialPortDat.BaudRate = 921600;
            this.serialPortDat.ReadBufferSize = 16384;
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chart1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 258);
            this.panel1.TabIndex = 15;
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisX.Maximum = 255D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY.Maximum = 150D;
            chartArea1.BackColor = System.Drawing.Color.LightGray;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.BorderColor = System.Drawing.Color.Black;
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Red;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series3.Color = System.Drawing.Color.RoyalBlue;
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series4.Color = System.Drawing.Color.RoyalBlue;
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            series5.BorderWidth = 2;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series5.Color = System.Drawing.Color.Red;
            series5.Legend = "Legend1";
            series5.Name = "Series5";
            series6.BorderWidth = 2;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series6.Color = System.Drawing.Color.Yellow;
            series6.Legend = "Legend1";
            series6.Name = "Series6";
            series7.BorderWidth = 2;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series7.Color = System.Drawing.Color.LightGreen;
            series7.Legend = "Legend1";
            series7.Name = "Series7";
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Color = System.Drawing.Color.Orchid;
            series8.Legend = "Legend1";
            series8.Name = "Series8";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Series.Add(series5);
            this.chart1.Series.Add(series6);
            this.chart1.Series.Add(series7);
            this.chart1.Series.Add(series8);
            this.chart1.Size = new System.Drawing.Size(900, 258);
            this.chart1.TabIndex = 17;
            this.chart1.Text = "chart1";
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 288);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel23);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "Form1";
            this.Text = "MMW STD GUI";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Button buttonSetting;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Button buttonStop;
        private System.IO.Ports.SerialPort serialPortCfg;
        private System.IO.Ports.SerialPort serialPortDat;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Button buttonHeatmap;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Button buttonGraphSet;
        private System.Windows.Forms.Button buttonCsvSave;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonRawSave;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBoxViewer;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button buttonDetect;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
    }
}
