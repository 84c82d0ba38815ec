/*
 * Renders a rectangular 2-D array of doubles as a colour bitmap and passes it to FormHeatmap. Each
 * cell becomes a 2×3 pixel block, with the outer index along x and the inner index running upward
 * along y. Colours are scaled between 0 and the parsed sHeatmapColorMapMax. HeatMapJudge then
 * draws mesh lines and can run a judgment. The double buffer around pictureBox1 is rebuilt on Load
 * and on Resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



using System.Runtime.InteropServices.WindowsRuntime;
using STD_GUI_79G.Properties;
using TalbeNix.Drawing;

namespace STD_GUI_79G
{
    public class UserControlHeatmap : UserControl
    {
        private Bitmap bmp;
        private DoubleBuffer myDoubleBuffer;

        private bool isLoading = true;
        private ColorMap colorMap = new ColorMap();
        private HeatMapJudge heatMapJudge = new HeatMapJudge();
        private FormHeatmap formHeatmap;
        private Setparam setparam;

        private IContainer components;
        private PictureBox pictureBox1;

        /// <summary>
        /// setSetparam must be assigned before drawHeatMap, which reads setparam on every call.
        /// </summary>
        public FormHeatmap setFormHeatmap { set => formHeatmap = value; }
        public Setparam setSetparam { set => this.setparam = value; }

        public UserControlHeatmap()
        {
            InitializeComponent();
        }

        private void UserControlHeatmap_Load(object sender, EventArgs e)
        {
            // Load and Resize both dispose any old buffer before building a new one for the
            // current size.
            myDoubleBuffer?.Dispose();
            myDoubleBuffer = new DoubleBuffer(pictureBox1);
        }

        private void UserControlHeatmap_Resize(object sender, EventArgs e)
        {
            if (myDoubleBuffer != null)
            {
                myDoubleBuffer.Dispose();
            }
            myDoubleBuffer = new DoubleBuffer(pictureBox1);
        }

        /// <summary>
        /// Expects at least one row, and every row as long as heatmap[0]. A negative judgeDataNum
        /// skips the judgment step.
        /// </summary>
        public void drawHeatMap(double[][] heatmap, int judgeDataNum, Color judgeColor)
        {
            int iWidth = heatmap.Length;
            int iHeight = heatmap[0].Length;

            Bitmap b = new Bitmap(iWidth * 2, iHeight * 3);

            Graphics g = Graphics.FromImage(b);

            g.Clear(this.pictureBox1.BackColor);

            int iScaleX = 2;
            int iScaleY = 3;

            // Flips y so that row 0 sits at the bottom. With 64 rows, iYmax is 63*3 = 189, so row
            // 0 is drawn at y=189 and row 63 at y=0.
            int iYmax = (heatmap[0].Length - 1) * iScaleY;

            double dHmColorMapMax = 80000;
            // On a parse failure the fallback of 80000 is used and written back in exponential
            // format.
            try { dHmColorMapMax = double.Parse(setparam.sHeatmapColorMapMax); }
            catch (Exception) { setparam.sHeatmapColorMapMax = dHmColorMapMax.ToString("e"); }

            int iHmColorMapMax = (int)dHmColorMapMax;

            int i;
            int j;

            for (j = 0; j < heatmap.Length; j++)
            {
                for (i = 0; i < heatmap[0].Length; i++)
                {
                    Colorj col = colorMap.getColour(heatmap[j][i], 0, iHmColorMapMax);

                    // The colour components are treated as fractions from 0 to 1 and scaled to
                    // 0–255.
                    SolidBrush br = new SolidBrush(Color.FromArgb((int)(col.R * 255), (int)(col.G * 255), (int)(col.B * 255)));

                    g.FillRectangle(br, j * iScaleX, iYmax - i * iScaleY, iScaleX, iScaleY);
                    br.Dispose();
                }
            }

            int dispRange = setparam.rangeMax * 20;

            // With rangeMax 10, dispRange is 200, giving setMesh(320, 600, 8, 20).
            heatMapJudge.setMesh(160 * iScaleX, dispRange * iScaleY, 8, dispRange / 10);

            heatMapJudge.makeMapJudgeLine(g, (heatmap.Length - 1) * iScaleX, (heatmap[0].Length - 1) * iScaleY);

            if (judgeDataNum >= 0)
            {
                heatMapJudge.heatMapJudge(heatmap, judgeColor);

            }
            g.Dispose();

            if (formHeatmap != null)
            {
                // The bitmap is handed over only when a FormHeatmap has been set.
                formHeatmap.dispHeatMap(heatmap, b);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Location = new Point(40, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(482, 360);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // UserControlHeatmap
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlDarkDark;
            this.Controls.Add(this.pictureBox1);
            this.Name = "UserControlHeatmap";
            this.Padding = new Padding(40, 20, 0, 0);
            this.Size = new Size(522, 380);
            this.Load += new EventHandler(this.UserControlHeatmap_Load);
            this.Resize += new EventHandler(this.UserControlHeatmap_Resize);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
