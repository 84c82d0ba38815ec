/*
 * Shows a range value and a level value in two large labels whose text and color the caller sets,
 * and keeps the window's bounds in a shared Setparam. setSetparam must be assigned before the form
 * loads, because Load reads the stored bounds from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace STD_GUI_79G
{
    /// <summary>
    /// 最も近いターゲットの距離とレベルを表示する
    /// </summary>
    public partial class FormDetect : Form
    {
        private Setparam setparam;

        public Setparam setSetparam { set { setparam = value; } }

        public FormDetect()
        {
            InitializeComponent();
        }

        private void FormDetect_Load(object sender, EventArgs e)
        {
            this.Bounds = new Rectangle(setparam.formDetectX, setparam.formDetectY, setparam.formDetectW, setparam.formDetectH);
        }

        /// <summary>
        /// Writing the bounds back on close lets the next Load reopen the window where it was left.
        /// </summary>
        private void FormDetect_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formDetectX = this.Location.X;
            setparam.formDetectY = this.Location.Y;
            setparam.formDetectW = this.Width;
            setparam.formDetectH = this.Height;
        }

        // ゾーンの色
        public void setLabelColor(Color c)
        {
            labelRange.ForeColor = c;
            labelLevel.ForeColor = c;
        }

        public void setRange(string s)
        {
            labelRange.Text = s;
        }

        public void setLevel(string s)
        {
            labelLevel.Text = s;
        }
    }
}
