namespace STD_GUI_79G
{
    partial class FormPrefs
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
            this.checkBoxRangeLog = new System.Windows.Forms.CheckBox();
            this.labelLevelThresh = new System.Windows.Forms.Label();
            this.textBoxLevelThresh = new System.Windows.Forms.TextBox();
            this.labelLevelThreshLog = new System.Windows.Forms.Label();
            this.textBoxLevelThreshLog = new System.Windows.Forms.TextBox();
            this.labelAScopeYMax = new System.Windows.Forms.Label();
            this.textBoxAScopeYMax = new System.Windows.Forms.TextBox();
            this.labelAScopeYMaxLog = new System.Windows.Forms.Label();
            this.textBoxAScopeYMaxLog = new System.Windows.Forms.TextBox();
            this.labelHeatmapColorMapMax = new System.Windows.Forms.Label();
            this.textBoxHeatmapColorMapMax = new System.Windows.Forms.TextBox();
            this.labelRangeMax = new System.Windows.Forms.Label();
            this.numericUpDownRangeMax = new System.Windows.Forms.NumericUpDown();
            this.labelSaveHeatMapTm = new System.Windows.Forms.Label();
            this.numericUpDownSaveHeatMapTm = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEnableInd = new System.Windows.Forms.CheckBox();
            this.labelRangeLimitL = new System.Windows.Forms.Label();
            this.numericUpDownRangeLimitL = new System.Windows.Forms.NumericUpDown();
            this.labelRangeLimitH = new System.Windows.Forms.Label();
            this.numericUpDownRangeLimitH = new System.Windows.Forms.NumericUpDown();
            this.labelIndRange1 = new System.Windows.Forms.Label();
            this.numericUpDownIndRange1 = new System.Windows.Forms.NumericUpDown();
            this.labelIndRange2 = new System.Windows.Forms.Label();
            this.numericUpDownIndRange2 = new System.Windows.Forms.NumericUpDown();
            this.labelIndRange3 = new System.Windows.Forms.Label();
            this.numericUpDownIndRange3 = new System.Windows.Forms.NumericUpDown();
            this.labelRangeBinTitle = new System.Windows.Forms.Label();
            this.labelRangeBin = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonNoiseCancel = new System.Windows.Forms.Button();
            this.buttonNoiseCancelClear = new System.Windows.Forms.Button();
            this.labelRttCfarThresh = new System.Windows.Forms.Label();
            this.numericUpDownRttCfarThresh = new System.Windows.Forms.NumericUpDown();
            this.checkBoxRttRangeDir = new System.Windows.Forms.CheckBox();
            this.buttonRttRange = new System.Windows.Forms.Button();
            this.labelRttDplThresh = new System.Windows.Forms.Label();
            this.numericUpDownRttDplThresh = new System.Windows.Forms.NumericUpDown();
            this.checkBoxRttDplDir = new System.Windows.Forms.CheckBox();
            this.buttonRttDoppler = new System.Windows.Forms.Button();
            this.checkBoxRttRemoveCl = new System.Windows.Forms.CheckBox();
            this.buttonRttClutter = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRangeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaveHeatMapTm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRangeLimitL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRangeLimitH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndRange1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndRange2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndRange3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRttCfarThresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRttDplThresh)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxRangeLog
            // 
            this.checkBoxRangeLog.AutoSize = true;
            this.checkBoxRangeLog.Location = new System.Drawing.Point(10, 8);
            this.checkBoxRangeLog.Name = "checkBoxRangeLog";
            this.checkBoxRangeLog.Size = new System.Drawing.Size(150, 22);
            this.checkBoxRangeLog.TabIndex = 0;
            this.checkBoxRangeLog.Text = "Log Scale";
            this.checkBoxRangeLog.UseVisualStyleBackColor = true;
            // 
            // labelLevelThresh
            // 
            this.labelLevelThresh.Location = new System.Drawing.Point(10, 37);
            this.labelLevelThresh.Name = "labelLevelThresh";
            this.labelLevelThresh.Size = new System.Drawing.Size(128, 20);
            this.labelLevelThresh.TabIndex = 1;
            this.labelLevelThresh.Text = "Level Thresh";
            // 
            // textBoxLevelThresh
            // 
            this.textBoxLevelThresh.Location = new System.Drawing.Point(140, 34);
            this.textBoxLevelThresh.Name = "textBoxLevelThresh";
            this.textBoxLevelThresh.Size = new System.Drawing.Size(80, 20);
            this.textBoxLevelThresh.TabIndex = 2;
            // 
            // labelLevelThreshLog
            // 
            this.labelLevelThreshLog.Location = new System.Drawing.Point(10, 63);
            this.labelLevelThreshLog.Name = "labelLevelThreshLog";
            this.labelLevelThreshLog.Size = new System.Drawing.Size(128, 20);
            this.labelLevelThreshLog.TabIndex = 3;
            this.labelLevelThreshLog.Text = "Level Thresh (Log)";
            // 
            // textBoxLevelThreshLog
            // 
            this.textBoxLevelThreshLog.Location = new System.Drawing.Point(140, 60);
            this.textBoxLevelThreshLog.Name = "textBoxLevelThreshLog";
            this.textBoxLevelThreshLog.Size = new System.Drawing.Size(80, 20);
            this.textBoxLevelThreshLog.TabIndex = 4;
            // 
            // labelAScopeYMax
            // 
            this.labelAScopeYMax.Location = new System.Drawing.Point(10, 89);
            this.labelAScopeYMax.Name = "labelAScopeYMax";
            this.labelAScopeYMax.Size = new System.Drawing.Size(128, 20);
            this.labelAScopeYMax.TabIndex = 5;
            this.labelAScopeYMax.Text = "A-Scope Y Max";
            // 
            // textBoxAScopeYMax
            // 
            this.textBoxAScopeYMax.Location = new System.Drawing.Point(140, 86);
            this.textBoxAScopeYMax.Name = "textBoxAScopeYMax";
            this.textBoxAScopeYMax.Size = new System.Drawing.Size(80, 20);
            this.textBoxAScopeYMax.TabIndex = 6;
            // 
            // labelAScopeYMaxLog
            // 
            this.labelAScopeYMaxLog.Location = new System.Drawing.Point(10, 115);
            this.labelAScopeYMaxLog.Name = "labelAScopeYMaxLog";
            this.labelAScopeYMaxLog.Size = new System.Drawing.Size(128, 20);
            this.labelAScopeYMaxLog.TabIndex = 7;
            this.labelAScopeYMaxLog.Text = "A-Scope Y Max (Log)";
            // 
            // textBoxAScopeYMaxLog
            // 
            this.textBoxAScopeYMaxLog.Location = new System.Drawing.Point(140, 112);
            this.textBoxAScopeYMaxLog.Name = "textBoxAScopeYMaxLog";
            this.textBoxAScopeYMaxLog.Size = new System.Drawing.Size(80, 20);
            this.textBoxAScopeYMaxLog.TabIndex = 8;
            // 
            // labelHeatmapColorMapMax
            // 
            this.labelHeatmapColorMapMax.Location = new System.Drawing.Point(10, 141);
            this.labelHeatmapColorMapMax.Name = "labelHeatmapColorMapMax";
            this.labelHeatmapColorMapMax.Size = new System.Drawing.Size(128, 20);
            this.labelHeatmapColorMapMax.TabIndex = 9;
            this.labelHeatmapColorMapMax.Text = "Heatmap Color Max";
            // 
            // textBoxHeatmapColorMapMax
            // 
            this.textBoxHeatmapColorMapMax.Location = new System.Drawing.Point(140, 138);
            this.textBoxHeatmapColorMapMax.Name = "textBoxHeatmapColorMapMax";
            this.textBoxHeatmapColorMapMax.Size = new System.Drawing.Size(80, 20);
            this.textBoxHeatmapColorMapMax.TabIndex = 10;
            // 
            // labelRangeMax
            // 
            this.labelRangeMax.Location = new System.Drawing.Point(10, 167);
            this.labelRangeMax.Name = "labelRangeMax";
            this.labelRangeMax.Size = new System.Drawing.Size(128, 20);
            this.labelRangeMax.TabIndex = 11;
            this.labelRangeMax.Text = "Range Max [m]";
            // 
            // numericUpDownRangeMax
            // 
            this.numericUpDownRangeMax.Location = new System.Drawing.Point(140, 164);
            this.numericUpDownRangeMax.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownRangeMax.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRangeMax.Name = "numericUpDownRangeMax";
            this.numericUpDownRangeMax.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownRangeMax.TabIndex = 12;
            // 
            // labelSaveHeatMapTm
            // 
            this.labelSaveHeatMapTm.Location = new System.Drawing.Point(10, 193);
            this.labelSaveHeatMapTm.Name = "labelSaveHeatMapTm";
            this.labelSaveHeatMapTm.Size = new System.Drawing.Size(128, 20);
            this.labelSaveHeatMapTm.TabIndex = 13;
            this.labelSaveHeatMapTm.Text = "Heatmap Save [s]";
            // 
            // numericUpDownSaveHeatMapTm
            // 
            this.numericUpDownSaveHeatMapTm.Location = new System.Drawing.Point(140, 190);
            this.numericUpDownSaveHeatMapTm.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numericUpDownSaveHeatMapTm.Name = "numericUpDownSaveHeatMapTm";
            this.numericUpDownSaveHeatMapTm.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownSaveHeatMapTm.TabIndex = 14;
            // 
            // checkBoxEnableInd
            // 
            this.checkBoxEnableInd.AutoSize = true;
            this.checkBoxEnableInd.Location = new System.Drawing.Point(240, 8);
            this.checkBoxEnableInd.Name = "checkBoxEnableInd";
            this.checkBoxEnableInd.Size = new System.Drawing.Size(150, 22);
            this.checkBoxEnableInd.TabIndex = 15;
            this.checkBoxEnableInd.Text = "Indicator";
            this.checkBoxEnableInd.UseVisualStyleBackColor = true;
            this.checkBoxEnableInd.CheckedChanged += new System.EventHandler(this.checkBoxEnableInd_CheckedChanged);
            // 
            // labelRangeLimitL
            // 
            this.labelRangeLimitL.Location = new System.Drawing.Point(240, 37);
            this.labelRangeLimitL.Name = "labelRangeLimitL";
            this.labelRangeLimitL.Size = new System.Drawing.Size(122, 20);
            this.labelRangeLimitL.TabIndex = 16;
            this.labelRangeLimitL.Text = "Range Limit L [m]";
            // 
            // numericUpDownRangeLimitL
            // 
            this.numericUpDownRangeLimitL.DecimalPlaces = 2;
            this.numericUpDownRangeLimitL.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownRangeLimitL.Location = new System.Drawing.Point(365, 34);
            this.numericUpDownRangeLimitL.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownRangeLimitL.Name = "numericUpDownRangeLimitL";
            this.numericUpDownRangeLimitL.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownRangeLimitL.TabIndex = 17;
            // 
            // labelRangeLimitH
            // 
            this.labelRangeLimitH.Location = new System.Drawing.Point(240, 63);
            this.labelRangeLimitH.Name = "labelRangeLimitH";
            this.labelRangeLimitH.Size = new System.Drawing.Size(122, 20);
            this.labelRangeLimitH.TabIndex = 18;
            this.labelRangeLimitH.Text = "Range Limit H [m]";
            // 
            // numericUpDownRangeLimitH
            // 
            this.numericUpDownRangeLimitH.DecimalPlaces = 2;
            this.numericUpDownRangeLimitH.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownRangeLimitH.Location = new System.Drawing.Point(365, 60);
            this.numericUpDownRangeLimitH.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownRangeLimitH.Name = "numericUpDownRangeLimitH";
            this.numericUpDownRangeLimitH.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownRangeLimitH.TabIndex = 19;
            // 
            // labelIndRange1
            // 
            this.labelIndRange1.Location = new System.Drawing.Point(240, 89);
            this.labelIndRange1.Name = "labelIndRange1";
            this.labelIndRange1.Size = new System.Drawing.Size(122, 20);
            this.labelIndRange1.TabIndex = 20;
            this.labelIndRange1.Text = "Indicator 1 [m]";
            // 
            // numericUpDownIndRange1
            // 
            this.numericUpDownIndRange1.DecimalPlaces = 2;
            this.numericUpDownIndRange1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownIndRange1.Location = new System.Drawing.Point(365, 86);
            this.numericUpDownIndRange1.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownIndRange1.Name = "numericUpDownIndRange1";
            this.numericUpDownIndRange1.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownIndRange1.TabIndex = 21;
            // 
            // labelIndRange2
            // 
            this.labelIndRange2.Location = new System.Drawing.Point(240, 115);
            this.labelIndRange2.Name = "labelIndRange2";
            this.labelIndRange2.Size = new System.Drawing.Size(122, 20);
            this.labelIndRange2.TabIndex = 22;
            this.labelIndRange2.Text = "Indicator 2 [m]";
            // 
            // numericUpDownIndRange2
            // 
            this.numericUpDownIndRange2.DecimalPlaces = 2;
            this.numericUpDownIndRange2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownIndRange2.Location = new System.Drawing.Point(365, 112);
            this.numericUpDownIndRange2.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownIndRange2.Name = "numericUpDownIndRange2";
            this.numericUpDownIndRange2.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownIndRange2.TabIndex = 23;
            // 
            // labelIndRange3
            // 
            this.labelIndRange3.Location = new System.Drawing.Point(240, 141);
            this.labelIndRange3.Name = "labelIndRange3";
            this.labelIndRange3.Size = new System.Drawing.Size(122, 20);
            this.labelIndRange3.TabIndex = 24;
            this.labelIndRange3.Text = "Indicator 3 [m]";
            // 
            // numericUpDownIndRange3
            // 
            this.numericUpDownIndRange3.DecimalPlaces = 2;
            this.numericUpDownIndRange3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownIndRange3.Location = new System.Drawing.Point(365, 138);
            this.numericUpDownIndRange3.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownIndRange3.Name = "numericUpDownIndRange3";
            this.numericUpDownIndRange3.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownIndRange3.TabIndex = 25;
            // 
            // labelRangeBinTitle
            // 
            this.labelRangeBinTitle.Location = new System.Drawing.Point(240, 167);
            this.labelRangeBinTitle.Name = "labelRangeBinTitle";
            this.labelRangeBinTitle.Size = new System.Drawing.Size(122, 20);
            this.labelRangeBinTitle.TabIndex = 26;
            this.labelRangeBinTitle.Text = "Range Bin [m]";
            // 
            // labelRangeBin
            // 
            this.labelRangeBin.Location = new System.Drawing.Point(365, 167);
            this.labelRangeBin.Name = "labelRangeBin";
            this.labelRangeBin.Size = new System.Drawing.Size(80, 20);
            this.labelRangeBin.TabIndex = 27;
            this.labelRangeBin.Text = "";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(365, 190);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(80, 24);
            this.buttonApply.TabIndex = 28;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonNoiseCancel
            // 
            this.buttonNoiseCancel.Location = new System.Drawing.Point(10, 222);
            this.buttonNoiseCancel.Name = "buttonNoiseCancel";
            this.buttonNoiseCancel.Size = new System.Drawing.Size(110, 24);
            this.buttonNoiseCancel.TabIndex = 29;
            this.buttonNoiseCancel.Text = "Noise Cancel";
            this.buttonNoiseCancel.UseVisualStyleBackColor = true;
            this.buttonNoiseCancel.Click += new System.EventHandler(this.buttonNoiseCancel_Click);
            // 
            // buttonNoiseCancelClear
            // 
            this.buttonNoiseCancelClear.Location = new System.Drawing.Point(130, 222);
            this.buttonNoiseCancelClear.Name = "buttonNoiseCancelClear";
            this.buttonNoiseCancelClear.Size = new System.Drawing.Size(80, 24);
            this.buttonNoiseCancelClear.TabIndex = 30;
            this.buttonNoiseCancelClear.Text = "Clear";
            this.buttonNoiseCancelClear.UseVisualStyleBackColor = true;
            this.buttonNoiseCancelClear.Click += new System.EventHandler(this.buttonNoiseCancelClear_Click);
            // 
            // labelRttCfarThresh
            // 
            this.labelRttCfarThresh.Location = new System.Drawing.Point(10, 255);
            this.labelRttCfarThresh.Name = "labelRttCfarThresh";
            this.labelRttCfarThresh.Size = new System.Drawing.Size(128, 20);
            this.labelRttCfarThresh.TabIndex = 31;
            this.labelRttCfarThresh.Text = "Range CFAR Thresh";
            // 
            // numericUpDownRttCfarThresh
            // 
            this.numericUpDownRttCfarThresh.Location = new System.Drawing.Point(140, 252);
            this.numericUpDownRttCfarThresh.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownRttCfarThresh.Name = "numericUpDownRttCfarThresh";
            this.numericUpDownRttCfarThresh.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownRttCfarThresh.TabIndex = 32;
            // 
            // checkBoxRttRangeDir
            // 
            this.checkBoxRttRangeDir.AutoSize = true;
            this.checkBoxRttRangeDir.Location = new System.Drawing.Point(215, 252);
            this.checkBoxRttRangeDir.Name = "checkBoxRttRangeDir";
            this.checkBoxRttRangeDir.Size = new System.Drawing.Size(120, 22);
            this.checkBoxRttRangeDir.TabIndex = 33;
            this.checkBoxRttRangeDir.Text = "Range Dir";
            this.checkBoxRttRangeDir.UseVisualStyleBackColor = true;
            // 
            // buttonRttRange
            // 
            this.buttonRttRange.Location = new System.Drawing.Point(365, 252);
            this.buttonRttRange.Name = "buttonRttRange";
            this.buttonRttRange.Size = new System.Drawing.Size(80, 24);
            this.buttonRttRange.TabIndex = 34;
            this.buttonRttRange.Text = "Send";
            this.buttonRttRange.UseVisualStyleBackColor = true;
            this.buttonRttRange.Click += new System.EventHandler(this.buttonRttRange_Click);
            // 
            // labelRttDplThresh
            // 
            this.labelRttDplThresh.Location = new System.Drawing.Point(10, 281);
            this.labelRttDplThresh.Name = "labelRttDplThresh";
            this.labelRttDplThresh.Size = new System.Drawing.Size(128, 20);
            this.labelRttDplThresh.TabIndex = 35;
            this.labelRttDplThresh.Text = "Doppler CFAR Thresh";
            // 
            // numericUpDownRttDplThresh
            // 
            this.numericUpDownRttDplThresh.Location = new System.Drawing.Point(140, 278);
            this.numericUpDownRttDplThresh.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownRttDplThresh.Name = "numericUpDownRttDplThresh";
            this.numericUpDownRttDplThresh.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownRttDplThresh.TabIndex = 36;
            // 
            // checkBoxRttDplDir
            // 
            this.checkBoxRttDplDir.AutoSize = true;
            this.checkBoxRttDplDir.Location = new System.Drawing.Point(215, 278);
            this.checkBoxRttDplDir.Name = "checkBoxRttDplDir";
            this.checkBoxRttDplDir.Size = new System.Drawing.Size(120, 22);
            this.checkBoxRttDplDir.TabIndex = 37;
            this.checkBoxRttDplDir.Text = "Doppler Dir";
            this.checkBoxRttDplDir.UseVisualStyleBackColor = true;
            // 
            // buttonRttDoppler
            // 
            this.buttonRttDoppler.Location = new System.Drawing.Point(365, 278);
            this.buttonRttDoppler.Name = "buttonRttDoppler";
            this.buttonRttDoppler.Size = new System.Drawing.Size(80, 24);
            this.buttonRttDoppler.TabIndex = 38;
            this.buttonRttDoppler.Text = "Send";
            this.buttonRttDoppler.UseVisualStyleBackColor = true;
            this.buttonRttDoppler.Click += new System.EventHandler(this.buttonRttDoppler_Click);
            // 
            // checkBoxRttRemoveCl
            // 
            this.checkBoxRttRemoveCl.AutoSize = true;
            this.checkBoxRttRemoveCl.Location = new System.Drawing.Point(10, 304);
            this.checkBoxRttRemoveCl.Name = "checkBoxRttRemoveCl";
            this.checkBoxRttRemoveCl.Size = new System.Drawing.Size(150, 22);
            this.checkBoxRttRemoveCl.TabIndex = 39;
            this.checkBoxRttRemoveCl.Text = "Clutter Removal";
            this.checkBoxRttRemoveCl.UseVisualStyleBackColor = true;
            // 
            // buttonRttClutter
            // 
            this.buttonRttClutter.Location = new System.Drawing.Point(365, 304);
            this.buttonRttClutter.Name = "buttonRttClutter";
            this.buttonRttClutter.Size = new System.Drawing.Size(80, 24);
            this.buttonRttClutter.TabIndex = 40;
            this.buttonRttClutter.Text = "Send";
            this.buttonRttClutter.UseVisualStyleBackColor = true;
            this.buttonRttClutter.Click += new System.EventHandler(this.buttonRttClutter_Click);
            // 
            // FormPrefs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Honeydew;
            this.ClientSize = new System.Drawing.Size(464, 336);
            this.Controls.Add(this.checkBoxRangeLog);
            this.Controls.Add(this.labelLevelThresh);
            this.Controls.Add(this.textBoxLevelThresh);
            this.Controls.Add(this.labelLevelThreshLog);
            this.Controls.Add(this.textBoxLevelThreshLog);
            this.Controls.Add(this.labelAScopeYMax);
            this.Controls.Add(this.textBoxAScopeYMax);
            this.Controls.Add(this.labelAScopeYMaxLog);
            this.Controls.Add(this.textBoxAScopeYMaxLog);
            this.Controls.Add(this.labelHeatmapColorMapMax);
            this.Controls.Add(this.textBoxHeatmapColorMapMax);
            this.Controls.Add(this.labelRangeMax);
            this.Controls.Add(this.numericUpDownRangeMax);
            this.Controls.Add(this.labelSaveHeatMapTm);
            this.Controls.Add(this.numericUpDownSaveHeatMapTm);
            this.Controls.Add(this.checkBoxEnableInd);
            this.Controls.Add(this.labelRangeLimitL);
            this.Controls.Add(this.numericUpDownRangeLimitL);
            this.Controls.Add(this.labelRangeLimitH);
            this.Controls.Add(this.numericUpDownRangeLimitH);
            this.Controls.Add(this.labelIndRange1);
            this.Controls.Add(this.numericUpDownIndRange1);
            this.Controls.Add(this.labelIndRange2);
            this.Controls.Add(this.numericUpDownIndRange2);
            this.Controls.Add(this.labelIndRange3);
            this.Controls.Add(this.numericUpDownIndRange3);
            this.Controls.Add(this.labelRangeBinTitle);
            this.Controls.Add(this.labelRangeBin);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonNoiseCancel);
            this.Controls.Add(this.buttonNoiseCancelClear);
            this.Controls.Add(this.labelRttCfarThresh);
            this.Controls.Add(this.numericUpDownRttCfarThresh);
            this.Controls.Add(this.checkBoxRttRangeDir);
            this.Controls.Add(this.buttonRttRange);
            this.Controls.Add(this.labelRttDplThresh);
            this.Controls.Add(this.numericUpDownRttDplThresh);
            this.Controls.Add(this.checkBoxRttDplDir);
            this.Controls.Add(this.buttonRttDoppler);
            this.Controls.Add(this.checkBoxRttRemoveCl);
            this.Controls.Add(this.buttonRttClutter);
            this.Name = "FormPrefs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Graph Setting";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPrefs_FormClosed);
            this.Load += new System.EventHandler(this.FormPrefs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRangeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaveHeatMapTm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRangeLimitL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRangeLimitH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndRange1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndRange2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndRange3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRttCfarThresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRttDplThresh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxRangeLog;
        private System.Windows.Forms.Label labelLevelThresh;
        private System.Windows.Forms.TextBox textBoxLevelThresh;
        private System.Windows.Forms.Label labelLevelThreshLog;
        private System.Windows.Forms.TextBox textBoxLevelThreshLog;
        private System.Windows.Forms.Label labelAScopeYMax;
        private System.Windows.Forms.TextBox textBoxAScopeYMax;
        private System.Windows.Forms.Label labelAScopeYMaxLog;
        private System.Windows.Forms.TextBox textBoxAScopeYMaxLog;
        private System.Windows.Forms.Label labelHeatmapColorMapMax;
        private System.Windows.Forms.TextBox textBoxHeatmapColorMapMax;
        private System.Windows.Forms.Label labelRangeMax;
        private System.Windows.Forms.NumericUpDown numericUpDownRangeMax;
        private System.Windows.Forms.Label labelSaveHeatMapTm;
        private System.Windows.Forms.NumericUpDown numericUpDownSaveHeatMapTm;
        private System.Windows.Forms.CheckBox checkBoxEnableInd;
        private System.Windows.Forms.Label labelRangeLimitL;
        private System.Windows.Forms.NumericUpDown numericUpDownRangeLimitL;
        private System.Windows.Forms.Label labelRangeLimitH;
        private System.Windows.Forms.NumericUpDown numericUpDownRangeLimitH;
        private System.Windows.Forms.Label labelIndRange1;
        private System.Windows.Forms.NumericUpDown numericUpDownIndRange1;
        private System.Windows.Forms.Label labelIndRange2;
        private System.Windows.Forms.NumericUpDown numericUpDownIndRange2;
        private System.Windows.Forms.Label labelIndRange3;
        private System.Windows.Forms.NumericUpDown numericUpDownIndRange3;
        private System.Windows.Forms.Label labelRangeBinTitle;
        private System.Windows.Forms.Label labelRangeBin;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonNoiseCancel;
        private System.Windows.Forms.Button buttonNoiseCancelClear;
        private System.Windows.Forms.Label labelRttCfarThresh;
        private System.Windows.Forms.NumericUpDown numericUpDownRttCfarThresh;
        private System.Windows.Forms.CheckBox checkBoxRttRangeDir;
        private System.Windows.Forms.Button buttonRttRange;
        private System.Windows.Forms.Label labelRttDplThresh;
        private System.Windows.Forms.NumericUpDown numericUpDownRttDplThresh;
        private System.Windows.Forms.CheckBox checkBoxRttDplDir;
        private System.Windows.Forms.Button buttonRttDoppler;
        private System.Windows.Forms.CheckBox checkBoxRttRemoveCl;
        private System.Windows.Forms.Button buttonRttClutter;
    }
}
