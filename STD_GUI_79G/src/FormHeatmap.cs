/*
 * Shows a heatmap bitmap stretched over the picture box beside a range axis, and raises
 * req1SceneCSV when the CSV button is pressed so the owner can save one scene. Window bounds come
 * from a shared Setparam on Load and go back to it on close, so setSetparam must be set first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace STD_GUI_79G
{
    /// <summary>
    /// x-z ヒートマップの画像を表示する
    /// </summary>
    public partial class FormHeatmap : Form
    {
        private Setparam setparam;

        public Setparam setSetparam { set { setparam = value; } }

        //1シーンの CSV 保存要求
        public delegate void req1SceneCSVHandler();
        //イベント
        public event req1SceneCSVHandler req1SceneCSV;

        public FormHeatmap()
        {
            InitializeComponent();
        }

        private void FormHeatmap_Load(object sender, EventArgs e)
        {
            this.Bounds = new Rectangle(setparam.formHeatMapX, setparam.formHeatMapY, setparam.formHeatMapW, setparam.formHeatMapH);
        }

        private void FormHeatmap_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formHeatMapX = this.Location.X;
            setparam.formHeatMapY = this.Location.Y;
            setparam.formHeatMapW = this.Width;
            setparam.formHeatMapH = this.Height;
        }

        // レンジ軸の最大値 m
        public void setYMax(int yMax)
        {
            labelYMax.Text = yMax.ToString();
        }

        public void dispHeatMap(double[][] heatmap, Bitmap b)
        {
            // The old image is disposed only after the new one is shown, and the form then owns b,
            // disposing it on the next call.
            Image old = pictureBox1.Image;
            pictureBox1.Image = b;
            if (old != null)
            {
                old.Dispose();
            }
        }

        private void button1SceneCsv_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing.
            if (req1SceneCSV != null)
            {
                this.req1SceneCSV();
            }
        }
    }
}
