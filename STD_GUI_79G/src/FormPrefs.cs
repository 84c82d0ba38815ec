/*
 * Edits the chart, detection, heat map and real-time tuning values held in a shared Setparam
 * object, and tells the owning screen through events. Load copies setparam into the controls and
 * restores the window bounds; FormClosed stores the bounds back so the next opening reuses them.
 * Apply copies the chart and range values and raises reqSetChart, while the indicator checkbox,
 * the noise-cancel buttons and the three RTT buttons each act at once, writing only their own
 * values (if any) before raising their own event. setSetparam must be set before the form is
 * shown, since Load reads setparam directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace STD_GUI_79G
{
    /// <summary>
    /// グラフ 検出 ヒートマップ RTT の設定
    /// </summary>
    public partial class FormPrefs : Form
    {
        private Setparam setparam;

        public Setparam setSetparam { set { setparam = value; } }

        //イベント 画面側のデリゲート定義
        public delegate void reqSetChartHandler();
        public delegate void reqNoiseCancelHandler();
        public delegate void reqNoiseCancelClearHandler();
        public delegate void changeDetEnableHandler();
        public delegate void sendRealTimeTuningCommandHandler(int num);
        //イベント
        public event reqSetChartHandler reqSetChart;
        public event reqNoiseCancelHandler reqNoiseCancel;
        public event reqNoiseCancelClearHandler reqNoiseCancelClear;
        public event changeDetEnableHandler changeDetEnable;
        public event sendRealTimeTuningCommandHandler sendRealTimeTuningCommand;

        /// <summary>
        /// Stays false while Load fills the controls, so change handlers fired by that filling do
        /// not write back to setparam or raise events.
        /// </summary>
        private bool isLoadEnd = false;

        public FormPrefs()
        {
            InitializeComponent();
        }

        private void FormPrefs_Load(object sender, EventArgs e)
        {
            // Restores the position and size that FormClosed saved on the last close.
            this.Bounds = new Rectangle(setparam.formPrefsX, setparam.formPrefsY, setparam.formPrefsW, setparam.formPrefsH);

            checkBoxRangeLog.Checked = setparam.isRangeLog;
            textBoxLevelThresh.Text = setparam.sLevelThresh;
            textBoxLevelThreshLog.Text = setparam.sLevelThreshLog;
            textBoxAScopeYMax.Text = setparam.sAScopeYMax;
            textBoxAScopeYMaxLog.Text = setparam.sAScopeYMaxLog;
            textBoxHeatmapColorMapMax.Text = setparam.sHeatmapColorMapMax;
            // NumericUpDown.Value throws ArgumentOutOfRangeException if a stored value lies
            // outside the control's Minimum–Maximum, so stored values must fit the designer
            // ranges.
            numericUpDownRangeMax.Value = setparam.rangeMax;
            numericUpDownSaveHeatMapTm.Value = setparam.saveHeatMapTm;
            checkBoxEnableInd.Checked = setparam.isEnableInd;
            numericUpDownRangeLimitL.Value = (decimal)setparam.rangeLimitL;
            numericUpDownRangeLimitH.Value = (decimal)setparam.rangeLimitH;
            numericUpDownIndRange1.Value = (decimal)setparam.indRange1;
            numericUpDownIndRange2.Value = (decimal)setparam.indRange2;
            numericUpDownIndRange3.Value = (decimal)setparam.indRange3;
            numericUpDownRttCfarThresh.Value = setparam.RttCfarThresh;
            checkBoxRttRangeDir.Checked = setparam.RttRangeDir;
            numericUpDownRttDplThresh.Value = setparam.RttDplThresh;
            checkBoxRttDplDir.Checked = setparam.RttDplDir;
            checkBoxRttRemoveCl.Checked = setparam.RttRemoveCl;
            setRangeBin();
            // Set last, after every control holds its stored value.
            isLoadEnd = true;
        }

        private void FormPrefs_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formPrefsX = this.Location.X;
            setparam.formPrefsY = this.Location.Y;
            setparam.formPrefsW = this.Width;
            setparam.formPrefsH = this.Height;
        }

        // コマンドファイルから得たレンジビン幅を表示
        public void setRangeBin()
        {
            // Public so the owner can refresh the label when the range bin changes while the form
            // is open; for example 0.04 shows as "0.0400".
            labelRangeBin.Text = setparam.dRangeBin.ToString("0.0000");
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // 数値にならない文字列は setChart 側で既定値に戻す
            setparam.isRangeLog = checkBoxRangeLog.Checked;
            setparam.sLevelThresh = textBoxLevelThresh.Text;
            setparam.sLevelThreshLog = textBoxLevelThreshLog.Text;
            setparam.sAScopeYMax = textBoxAScopeYMax.Text;
            setparam.sAScopeYMaxLog = textBoxAScopeYMaxLog.Text;
            setparam.sHeatmapColorMapMax = textBoxHeatmapColorMapMax.Text;
            // The decimal-to-int casts drop any fraction; the indicator flag and the RTT values
            // are not copied here because their own handlers store them.
            setparam.rangeMax = (int)numericUpDownRangeMax.Value;
            setparam.saveHeatMapTm = (int)numericUpDownSaveHeatMapTm.Value;
            setparam.rangeLimitL = (double)numericUpDownRangeLimitL.Value;
            setparam.rangeLimitH = (double)numericUpDownRangeLimitH.Value;
            setparam.indRange1 = (double)numericUpDownIndRange1.Value;
            setparam.indRange2 = (double)numericUpDownIndRange2.Value;
            setparam.indRange3 = (double)numericUpDownIndRange3.Value;
            // Each event is raised only when a handler is attached, so the form also works with no
            // subscribers.
            if (reqSetChart != null)
            {
                this.reqSetChart();
            }
        }

        private void checkBoxEnableInd_CheckedChanged(object sender, EventArgs e)
        {
            // Skips the change raised by Load setting Checked, so opening the form does not fire
            // changeDetEnable.
            if (isLoadEnd == false)
            {
                return;
            }
            setparam.isEnableInd = checkBoxEnableInd.Checked;
            if (changeDetEnable != null)
            {
                this.changeDetEnable();
            }
        }

        private void buttonNoiseCancel_Click(object sender, EventArgs e)
        {
            if (reqNoiseCancel != null)
            {
                this.reqNoiseCancel();
            }
        }

        private void buttonNoiseCancelClear_Click(object sender, EventArgs e)
        {
            if (reqNoiseCancelClear != null)
            {
                this.reqNoiseCancelClear();
            }
        }

        private void buttonRttRange_Click(object sender, EventArgs e)
        {
            // Each RTT button stores only its own group of values before raising the event, so a
            // handler that reads setparam sees the new values for that group.
            setparam.RttCfarThresh = (int)numericUpDownRttCfarThresh.Value;
            setparam.RttRangeDir = checkBoxRttRangeDir.Checked;
            sendRtt(Constants.RTT_CMD_RANGE);
        }

        private void buttonRttDoppler_Click(object sender, EventArgs e)
        {
            setparam.RttDplThresh = (int)numericUpDownRttDplThresh.Value;
            setparam.RttDplDir = checkBoxRttDplDir.Checked;
            sendRtt(Constants.RTT_CMD_DOPPLER);
        }

        private void buttonRttClutter_Click(object sender, EventArgs e)
        {
            setparam.RttRemoveCl = checkBoxRttRemoveCl.Checked;
            sendRtt(Constants.RTT_CMD_CLUTTER);
        }

        /// <summary>
        /// Forwards the RTT constant that identifies which group was sent.
        /// </summary>
        private void sendRtt(int num)
        {
            if (sendRealTimeTuningCommand != null)
            {
                this.sendRealTimeTuningCommand(num);
            }
        }
    }
}
