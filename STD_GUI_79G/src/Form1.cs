/*
 * Drives a measurement window that either streams data over two serial ports or replays a saved
 * .bin file, and plots the result on one chart. Start opens the ports or prepares the playback
 * object, then enables a 10 ms timer. Each tick asks the shared DataProc to process raw data and
 * hands its spectrum to IndicatorProc to pick a target. It then redraws the spectrum and target
 * marker, and classifies the first target into one of three distance zones used by the detect
 * window and the heatmap. One Setparam object is read from setting/init.xml at startup, shared by
 * every helper and child window, and written back when the form closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace STD_GUI_79G {
    public partial class Form1 : Form {
        /// <summary>
        /// Shared settings object; initStart may replace it with the one read from init.xml, so
        /// helpers must be given their reference only after that read.
        /// </summary>
        private Setparam setparam = new Setparam();
        private string sCurrentDir;
        private string sInitFilePath;
        private bool isLoadEnd = false;
        private DataProc dataProc = new DataProc();
        private IndicatorProc indicatorProc = new IndicatorProc();
        private PbProc pbProc = null;
        private bool isViewer = false;
        private FormDetect formDetect = null;
        private UserControlHeatmap userControlHeatmap = new UserControlHeatmap();
        private FormHeatmap formHeatmap = null;
        private FormPrefs formPrefs = null;
        /// <summary>
        /// Current distance zone of the first target, 1 to 3, or -1 when there is no target, the
        /// target lies beyond the third bound, or the detect window is closed; it is passed with
        /// judgeColor to every heatmap draw.
        /// </summary>
        private int judgeDataNum = -1;

        private System.Drawing.Color judgeColor = System.Drawing.Color.WhiteSmoke;

        public Form1() {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: initStart runs first because reading init.xml can replace setparam, and
        /// the assignments below must hand that object to DataProc, IndicatorProc and the heatmap
        /// control. setChart likewise reads the loaded ranges and thresholds, and window geometry
        /// comes from the loaded values.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            sCurrentDir = Directory.GetCurrentDirectory();

            initStart();

            this.Location = new System.Drawing.Point(setparam.formX, setparam.formY);
            this.Height = setparam.formH;
            this.Width = setparam.formW;

            dataProc.IsProcessing = false;
            dataProc.SerialPortCfg = serialPortCfg;
            dataProc.SerialPortDat = serialPortDat;
            dataProc.setSetparam = setparam;
            dataProc.reqDrawHeatmap += DataProc_reqDrawHeatmap;

            indicatorProc.setSetparam = setparam;

            setChart();

            userControlHeatmap.setSetparam = setparam;
            dataProc.getDataParam.SetDataProc = dataProc;
        }

        /// <summary>
        /// Creates the detect window only when none exists; its FormClosed handler clears the field
        /// so a later call can create a new one.
        /// </summary>
        private void openFormDetect() {
            if (formDetect == null) {
                formDetect = new FormDetect();
                formDetect.FormClosed += FormDetect_FormClosed;
                formDetect.setSetparam = setparam;
                formDetect.Show();
            }
        }

        private void FormDetect_FormClosed(object sender, FormClosedEventArgs e) {
            formDetect = null;
            // The zone is judged only while the window is open, so its last zone is dropped.
            judgeDataNum = -1;
        }

        /// <summary>
        /// Forwards each heatmap frame raised by DataProc together with the current zone number and
        /// colour.
        /// </summary>
        private void DataProc_reqDrawHeatmap(double[][] a) {
            userControlHeatmap.drawHeatMap(a, judgeDataNum, judgeColor);
        }

        /// <summary>
        /// A missing init.xml keeps the default Setparam, and a read error is swallowed. Windows
        /// that were recorded as open at the last close are then reopened with the loaded settings.
        /// </summary>
        private void initStart() {
            string confDir = Path.Combine(sCurrentDir, "setting");
            if (!Directory.Exists(confDir)) {
                Directory.CreateDirectory(confDir);
            }

            XmlInitSet xmlInitSet = new XmlInitSet();
            sInitFilePath = Path.Combine(sCurrentDir, "setting", "init.xml");
            if (File.Exists(sInitFilePath)) {
                try {
                    xmlInitSet.readXmlInitfile(out setparam, sInitFilePath);
                }
                catch (Exception) {
                }
            }
            restoreSettingData();
            if (setparam.isOpenFormHeatMap) {
                openHeatMap();
            }
            if (setparam.isOpenFormPrefs) {
                openPrefs();
            }
            if (setparam.isOpenFormDetect) {
                openFormDetect();
            }
        }

        private void restoreSettingData() {
            serialSearch();
        }

        /// <summary>
        /// Assigns a port name only when "COM" plus the configured number is among the ports
        /// present. With no match, or no ports at all, the port keeps its earlier name. For
        /// example, iUserComNum 3 and iDataComNum 4 select COM3 for configuration and COM4 for
        /// data.
        /// </summary>
        private void serialSearch() {
            string[] portList = SerialPort.GetPortNames();
            if (portList.Length != 0) {
                string cmpString = "COM" + setparam.iUserComNum.ToString();
                string cmpString2 = "COM" + setparam.iDataComNum.ToString();
                foreach (string s in portList) {
                    if (s == cmpString) {
                        serialPortCfg.PortName = s;
                    }
                    if (s == cmpString2) {
                        serialPortDat.PortName = s;
                    }
                }
            }
        }

        /// <summary>
        /// Shown modally, so edits to the shared setparam finish before the main window responds
        /// again; nothing here redraws the chart afterwards.
        /// </summary>
        private void buttonSetting_Click(object sender, EventArgs e) {
            FormSetting formSetting = new FormSetting();
            formSetting.setSetparam = setparam;
            formSetting.SCurdir = sCurrentDir;
            formSetting.ShowDialog();
        }

        private void Form1_Shown(object sender, EventArgs e) {
            isLoadEnd = true;
        }

        /// <summary>
        /// A running timer means a session is active, so a second click does nothing. In viewer
        /// mode the playback object is built once, and DataProc's parameters are reset only on that
        /// first build. In live mode the configuration file is sent over the configuration port
        /// before the data task starts. A nonzero result from opening or sending returns before the
        /// timer is enabled.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e) {
            if (timer1.Enabled) {
                return;
            }
            if (isViewer) {
                if (!File.Exists(setparam.fileNameRaw)) {
                    MessageBox.Show("bin file not found");
                    return;
                }
                if (pbProc == null) {
                    dataProc.getDataParam.initParam();
                    pbProc = new PbProc();
                    pbProc.setSetparam = setparam;
                    pbProc.SetDataProc = dataProc;
                }
                dataProc.initCheckHeader();
                pbProc.startPbTask();
            }
            else {
                if (openSerialPort() != 0) {
                    return;
                }
                if (serialPortCfg.IsOpen && serialPortDat.IsOpen) {
                    dataProc.initCheckHeader();
                    if (dataProc.xwrInitCmd(setparam.fileNameCfg) != 0) {
                        return;
                    }
                    // After the configuration is sent, the preferences window, if open, is
                    // refreshed through setRangeBin.
                    if (formPrefs != null) {
                        formPrefs.setRangeBin();
                    }
                }
                dataProc.startDataTask();
            }

            timer1.Enabled = true;
        }

        /// <summary>
        /// The Y axis top comes from a text setting parsed with double.Parse, so "3e5" gives
        /// 300000; an unparsable string is reset to its default text and number. Linear and log
        /// modes keep separate strings and numbers. The X axis is set before the threshold line,
        /// and the Y axis before the vertical lines, because those lines take their end points from
        /// the axis limits.
        /// </summary>
        private void setChart() {
            chart1.BeginInit();
            if (setparam.isRangeLog == false) {
                double yMax = 300000;
                try {
                    yMax = double.Parse(setparam.sAScopeYMax);
                    setparam.chartYMax = (int)yMax;
                }
                catch (Exception) {
                    setparam.sAScopeYMax = "3e5";
                    setparam.chartYMax = 300000;
                }
                chart1.ChartAreas[0].AxisY.Maximum = yMax;
                chart1.ChartAreas[0].AxisY.Minimum = 0;
            }
            else {
                double yMax = 200;
                try {
                    yMax = double.Parse(setparam.sAScopeYMaxLog);
                    setparam.chartYMaxLog = (int)yMax;
                }
                catch (Exception) {
                    setparam.sAScopeYMaxLog = "2e2";
                    setparam.chartYMaxLog = 200;
                }
                // In log mode the axis top is taken from the integer chartYMaxLog, so a setting of
                // 150.5 becomes 150.
                chart1.ChartAreas[0].AxisY.Maximum = setparam.chartYMaxLog;
                chart1.ChartAreas[0].AxisY.Minimum = 0;
            }
            chart1.ChartAreas[0].AxisX.Maximum = setparam.rangeMax;
            chart1.ChartAreas[0].AxisX.Minimum = 0;

            // Series 1 is a horizontal threshold line from X min to X max at the parsed level. For
            // example, "5e4" in linear mode draws from (0, 50000) to (rangeMax, 50000); the
            // integer copy drops fractions while the line uses the full double.
            chart1.Series[1].Points.Clear();
            if (setparam.isRangeLog == false) {
                double lVal = 50000;
                try {
                    lVal = double.Parse(setparam.sLevelThresh);
                    setparam.levelThresh = (int)lVal;
                }
                catch (Exception) {
                    setparam.sLevelThresh = "5e4";
                    setparam.levelThresh = 50000;
                }

                DataPoint dp = new DataPoint(chart1.ChartAreas[0].AxisX.Minimum, lVal);
                chart1.Series[1].Points.Add(dp);
                DataPoint dp2 = new DataPoint(chart1.ChartAreas[0].AxisX.Maximum, lVal);
                chart1.Series[1].Points.Add(dp2);
            }
            else {
                double lVal = 500;
                try {
                    lVal = double.Parse(setparam.sLevelThreshLog);
                    setparam.levelThreshLog = (int)lVal;
                }
                catch (Exception) {
                    setparam.sLevelThreshLog = "5e2";
                    setparam.levelThreshLog = 500;
                }

                DataPoint dp = new DataPoint(chart1.ChartAreas[0].AxisX.Minimum, lVal);
                chart1.Series[1].Points.Add(dp);
                DataPoint dp2 = new DataPoint(chart1.ChartAreas[0].AxisX.Maximum, lVal);
                chart1.Series[1].Points.Add(dp2);
            }
            setChartLimLine(2, setparam.rangeLimitL);
            setChartLimLine(3, setparam.rangeLimitH);
            // With indicators disabled, the three zone series are emptied rather than hidden.
            if (setparam.isEnableInd) {
                setChartLimLine(4, setparam.indRange1);
                setChartLimLine(5, setparam.indRange2);
                setChartLimLine(6, setparam.indRange3);
            }
            else {
                chart1.Series[4].Points.Clear();
                chart1.Series[5].Points.Clear();
                chart1.Series[6].Points.Clear();
            }
            chart1.EndInit();

            // The heatmap window receives the same rangeMax that bounds the chart's X axis.
            if (formHeatmap != null) {
                formHeatmap.setYMax(setparam.rangeMax);
            }
        }
        /// <summary>
        /// Draws a vertical line into series v at x = val, from the Y axis minimum to its maximum;
        /// a val of exactly 0 is drawn at x = 0.00001 instead.
        /// </summary>
        private void setChartLimLine(int v, double val) {
            chart1.Series[v].Points.Clear();
            double locVal = 0.00001;
            if (val != 0) {
                locVal = val;
            }
            DataPoint dp = new DataPoint(locVal, chart1.ChartAreas[0].AxisY.Minimum);
            chart1.Series[v].Points.Add(dp);
            DataPoint dp2 = new DataPoint(locVal, chart1.ChartAreas[0].AxisY.Maximum);
            chart1.Series[v].Points.Add(dp2);
        }

        /// <summary>
        /// Each port is closed first because SerialPort rejects a PortName change while open, and
        /// the names come straight from the settings rather than from serialSearch. Both opens are
        /// attempted even if the first fails, and one message covers either failure before -1 is
        /// returned. A port that did open stays open.
        /// </summary>
        private int openSerialPort() {
            int iRet = 0;

            bool isOpenErr = false;
            if (serialPortCfg.IsOpen) {
                serialPortCfg.Close();
            }
            string cmpString = "COM" + setparam.iUserComNum.ToString();
            string cmpString2 = "COM" + setparam.iDataComNum.ToString();

            serialPortCfg.PortName = cmpString;
            try {
                serialPortCfg.Open();
            }
            catch (Exception) {
                isOpenErr = true;
            }
            if (serialPortDat.IsOpen) {
                serialPortDat.Close();
            }
            serialPortDat.PortName = cmpString2;
            try {
                serialPortDat.Open();
            }
            catch (Exception) {
                isOpenErr = true;
            }
            if (isOpenErr) {
                MessageBox.Show("Serial Port Open Error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                iRet = -1;
            }
            return iRet;
        }

        private void buttonStop_Click(object sender, EventArgs e) {
            measEnd();
        }
        /// <summary>
        /// The timer is stopped first so no tick processes data while the task ends, and the 100 ms
        /// sleep blocks the UI thread meanwhile. Playback is only asked to end through its flag,
        /// and the viewer box returns to the panel's 64,64,64 background.
        /// </summary>
        private void measEnd() {
            timer1.Enabled = false;
            dataProc.endDataTask();
            System.Threading.Thread.Sleep(100);
            if (pbProc != null) {
                pbProc.ReqTaskEnd = true;
            }
            checkBoxViewer.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
        }

        /// <summary>
        /// Runs every 10 ms on the UI thread during a session. DataProc processes pending raw data,
        /// read from file in viewer mode, and IndicatorProc builds the target list from the
        /// spectrum; only the first target drives the marker and zone.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {

            dataProc.rawDataProc(isViewer);
            indicatorProc.MakeTargetList(dataProc.SpectrumList);

            chart1.BeginInit();
            // Series 7 is a vertical stem at the target's distance, running from its level down to
            // zero.
            chart1.Series[7].Points.Clear();
            if (indicatorProc.ListTargetInfo.Count > 0) {
                DataPoint dp = new DataPoint(indicatorProc.ListTargetInfo[0].dist, indicatorProc.ListTargetInfo[0].level);
                chart1.Series[7].Points.Add(dp);
                DataPoint dp2 = new DataPoint(indicatorProc.ListTargetInfo[0].dist, 0);
                chart1.Series[7].Points.Add(dp2);
            }
            chart1.EndInit();

            // Zone and colour are updated only while the detect window is open.
            if (formDetect != null) {
                if (indicatorProc.ListTargetInfo.Count == 0) {
                    formDetect.setLabelColor(Color.WhiteSmoke);
                    formDetect.setRange("--");
                    formDetect.setLevel("--");
                    judgeDataNum = -1;
                }
                else {
                    // Bounds are tested in order, so they form three bands only when ascending.
                    // With indRange1 0.5, indRange2 1.0 and indRange3 2.0, a target at 0.8 fails
                    // the first test and lands in zone 2. Label colours come from series 4 to 6
                    // (Red, Yellow, LightGreen), while the heatmap gets Gold, LimeGreen and series
                    // 6's LightGreen. The test runs whether or not isEnableInd is set.
                    if (indicatorProc.ListTargetInfo[0].dist <= setparam.indRange1) {
                        formDetect.setLabelColor(chart1.Series[4].Color);
                        judgeDataNum = 1;
                        judgeColor = Color.Gold;
                    }
                    else if (indicatorProc.ListTargetInfo[0].dist <= setparam.indRange2) {
                        formDetect.setLabelColor(chart1.Series[5].Color);
                        judgeDataNum = 2;
                        judgeColor = Color.LimeGreen;
                    }
                    else if (indicatorProc.ListTargetInfo[0].dist <= setparam.indRange3) {
                        formDetect.setLabelColor(chart1.Series[6].Color);
                        judgeDataNum = 3;
                        judgeColor = chart1.Series[6].Color;
                    }
                    else {
                        formDetect.setLabelColor(Color.WhiteSmoke);
                        judgeDataNum = -1;
                    }
                    formDetect.setRange(indicatorProc.ListTargetInfo[0].dist.ToString("0.000"));
                    formDetect.setLevel(indicatorProc.ListTargetInfo[0].level.ToString("0"));
                }
            }

            setSpectrumchart();

            // Blue marks playback running and the dark background marks it stopped.
            if (isViewer) {
                if (pbProc.IsPbRun) {
                    checkBoxViewer.BackColor = System.Drawing.Color.Blue;
                }
                else {
                    checkBoxViewer.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
                }
            }
        }

        /// <summary>
        /// Plots Range_fft_size points with x equal to the bin index times dRangeBin, so bin 10 at
        /// dRangeBin 0.04 sits at 0.4. Values above decimal.MaxValue or below decimal.MinValue,
        /// infinities included, are overwritten with 0 in DataProc's own list before plotting.
        /// </summary>
        private void setSpectrumchart() {
            chart1.BeginInit();
            chart1.Series[0].Points.Clear();
            for (int i = 0; i < dataProc.Range_fft_size; i++) {
                double x = i * setparam.dRangeBin;
                if (dataProc.SpectrumList[i] > (double)decimal.MaxValue) {
                    dataProc.SpectrumList[i] = 0;
                }
                if (dataProc.SpectrumList[i] < (double)decimal.MinValue) {
                    dataProc.SpectrumList[i] = 0;
                }
                DataPoint dp = new DataPoint(x, dataProc.SpectrumList[i]);
                chart1.Series[0].Points.Add(dp);
            }
            chart1.EndInit();
        }

        /// <summary>
        /// Open child windows are recorded before they are closed, because their close handlers
        /// null the fields; the flags are then saved so initStart can reopen those windows next
        /// run. The data task is ended after the settings are written.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e) {
            if (formHeatmap == null) {
                setparam.isOpenFormHeatMap = false;
            }
            else {
                setparam.isOpenFormHeatMap = true;
                formHeatmap.Close();
            }
            if (formPrefs == null) {
                setparam.isOpenFormPrefs = false;
            }
            else {
                setparam.isOpenFormPrefs = true;
                formPrefs.Close();
            }
            if (formDetect == null) {
                setparam.isOpenFormDetect = false;
            }
            else {
                setparam.isOpenFormDetect = true;
                formDetect.Close();
            }

            storeSettingData();
            dataProc.endDataTask();
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// Geometry is taken from the live window, and a failed write is swallowed.
        /// </summary>
        private void storeSettingData() {
            setparam.formX = this.Location.X;
            setparam.formY = this.Location.Y;
            setparam.formH = this.Height;
            setparam.formW = this.Width;
            string pathString = Path.GetDirectoryName(sInitFilePath);
            if (!Directory.Exists(pathString)) {
                Directory.CreateDirectory(pathString);
            }
            XmlInitSet xmlInitSet = new XmlInitSet();
            try {
                xmlInitSet.writeXmlInitfile(setparam, sInitFilePath);
            }
            catch (Exception) {
            }
        }

        private void buttonHeatmap_Click(object sender, EventArgs e) {
            openHeatMap();
        }

        /// <summary>
        /// Besides showing the window, this connects the heatmap control to it and subscribes to
        /// its one-scene CSV request.
        /// </summary>
        private void openHeatMap() {
            if (formHeatmap == null) {
                formHeatmap = new FormHeatmap();
                formHeatmap.FormClosed += FormHeatmap_FormClosed;
                formHeatmap.req1SceneCSV += FormHeatmap_req1SceneCSV;

                userControlHeatmap.setFormHeatmap = formHeatmap;
                formHeatmap.setYMax(setparam.rangeMax);
                formHeatmap.setSetparam = setparam;
                formHeatmap.Show();
            }
        }

        private void FormHeatmap_req1SceneCSV() {
            make1SceneCsv();
        }

        /// <summary>
        /// Writes the current per-antenna complex data to data/&lt;stamp&gt;/&lt;stamp&gt;_1.csv
        /// under the current directory, where stamp is yyyyMMdd_HHmmss from the local clock. The
        /// file is opened for append, so two saves within one second go into the same file, each
        /// with its own header.
        /// </summary>
        private void make1SceneCsv() {

            #region filename
            string nowFile = "data";

            DateTime dt = DateTime.Now;
            string nowTime = dt.Year.ToString("0000") + dt.Month.ToString("00") + dt.Day.ToString("00") + "_" + dt.Hour.ToString("00") + dt.Minute.ToString("00") + dt.Second.ToString("00");
            nowFile = Path.Combine(nowFile, nowTime);
            if (!Directory.Exists(nowFile)) {
                Directory.CreateDirectory(nowFile);
            }
            nowFile = Path.Combine(nowFile, nowTime);

            nowFile = nowFile + "_1.csv";
            #endregion
            #region make strting
            // Each row holds the antenna index, an empty cell, Range_fft_size real parts, then as
            // many imaginary parts, with a trailing comma. With Range_fft_size 4, a row reads
            // "0,,r0,r1,r2,r3,i0,i1,i2,i3,".
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dataProc.NumAntennas; i++) {

                sb.Append(i.ToString() + ",,");
                for (int j = 0; j < dataProc.Range_fft_size; j++) {
                    sb.Append(dataProc.HeatmapRawList[i].ah[j].real.ToString() + ",");
                }
                for (int j = 0; j < dataProc.Range_fft_size; j++) {
                    sb.Append(dataProc.HeatmapRawList[i].ah[j].imag.ToString() + ",");
                }
                sb.AppendLine("");
            }
            #endregion
            // UTF-8
            Encoding utf8 = Encoding.GetEncoding("UTF-8");
            // CSVファイル出力先のパス名を設定
            using (StreamWriter sw = new StreamWriter(nowFile, true, utf8)) {
                // The labels share cells with the first index, giving "anntena,,real 0,1,...,imag
                // 0,1,...", so the header columns line up with the rows.
                StringBuilder sb2 = new StringBuilder();
                sb2.Append("anntena,,real ");
                for (int j = 0; j < dataProc.Range_fft_size; j++) {
                    sb2.Append(j.ToString() + ",");
                }
                sb2.Append("imag ");
                for (int j = 0; j < dataProc.Range_fft_size; j++) {
                    sb2.Append(j.ToString() + ",");
                }
                sw.WriteLine(sb2.ToString());
                sw.Write(sb.ToString());
            }
        }


        /// <summary>
        /// Along with clearing the field, this detaches the heatmap control from the closed window.
        /// </summary>
        private void FormHeatmap_FormClosed(object sender, FormClosedEventArgs e) {
            formHeatmap = null;
            userControlHeatmap.setFormHeatmap = null;
        }

        /// <summary>
        /// Wires the preferences window's requests back to this form: chart redraws, noise-cancel
        /// start and clear on DataProc, real-time tuning commands and detection enable changes. Its
        /// field is cleared on FormClosing rather than FormClosed.
        /// </summary>
        private void openPrefs() {
            if (formPrefs == null) {
                formPrefs = new FormPrefs();
                formPrefs.setSetparam = setparam;
                formPrefs.reqSetChart += FormPrefs_reqSetChart;
                formPrefs.FormClosing += FormPrefs_FormClosing;
                formPrefs.reqNoiseCancel += FormPrefs_reqNoiseCancel;
                formPrefs.reqNoiseCancelClear += FormPrefs_reqNoiseCancelClear;
                formPrefs.sendRealTimeTuningCommand += FormPrefs_sendRealTimeTuningCommand;
                formPrefs.changeDetEnable += FormPrefs_changeDetEnable;
                formPrefs.Show();
            }
        }

        private void FormPrefs_changeDetEnable() {
            setChart();
        }

        private void FormPrefs_sendRealTimeTuningCommand(int num) {
            dataProc.sendRttCommand(num);
        }

        private void FormPrefs_reqNoiseCancelClear() {
            dataProc.specCanClear();
        }

        private void FormPrefs_reqNoiseCancel() {
            dataProc.specCan();
        }

        private void FormPrefs_reqSetChart() {
            setChart();
        }

        private void FormPrefs_FormClosing(object sender, FormClosingEventArgs e) {
            formPrefs = null;
        }

        private void buttonGraphSet_Click(object sender, EventArgs e) {
            openPrefs();
        }

        private void buttonCsvSave_Click(object sender, EventArgs e) {
            dataProc.saveHeatMap(true);
        }

        private void buttonRawSave_Click(object sender, EventArgs e) {
            setDataSave();
        }
        /// <summary>
        /// Toggles raw recording. Starting builds data/&lt;stamp&gt;/&lt;stamp&gt;.bin and assigns
        /// it before raising IsDataSave, so the name is in place when saving switches on, and the
        /// button turns OrangeRed. Stopping only lowers the flag and restores the colours.
        /// </summary>
        private void setDataSave() {
            if (!dataProc.IsDataSave) {
                string nowFile = "data";

                DateTime dt = DateTime.Now;
                string nowTime = dt.Year.ToString("0000") + dt.Month.ToString("00") + dt.Day.ToString("00") + "_" + dt.Hour.ToString("00") + dt.Minute.ToString("00") + dt.Second.ToString("00");
                nowFile = Path.Combine(nowFile, nowTime);
                if (!Directory.Exists(nowFile)) {
                    Directory.CreateDirectory(nowFile);
                }
                nowFile = Path.Combine(nowFile, nowTime);

                nowFile = nowFile + ".bin";

                dataProc.SDataFileName = nowFile;
                dataProc.IsDataSave = true;

                buttonRawSave.BackColor = System.Drawing.Color.OrangeRed;
                buttonRawSave.ForeColor = System.Drawing.Color.White;
            }
            else {
                dataProc.IsDataSave = false;
                buttonRawSave.BackColor = System.Drawing.Color.LightSteelBlue;
                buttonRawSave.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Flips viewer mode on each change of the box; switching on is refused while the timer
        /// runs, but switching off is not.
        /// </summary>
        private void checkBoxViewer_CheckedChanged(object sender, EventArgs e) {
            if (isViewer) {
                isViewer = false;
            }
            else {
                if (timer1.Enabled == true) {
                    return;
                }
                isViewer = true;
            }
        }

        private void buttonDetect_Click(object sender, EventArgs e) {
            openFormDetect();
        }
    }
}
