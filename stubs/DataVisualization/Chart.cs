// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization), which
// Mono leaves unimplemented. Only the members that Form1 uses: it draws each series' points as
// a line inside the axis ranges.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisEnabled
    {
        Auto,
        True,
        False
    }

    public enum SeriesChartType
    {
        Line,
        FastLine
    }

    public class Axis
    {
        public AxisEnabled Enabled { get; set; }
        public double Minimum { get; set; }
        /// <summary>
        /// Both axis limits default to 0 and 100 in this stub and are never taken from the data.
        /// The library's axes scale automatically when no limits are set.
        /// </summary>
        public double Maximum { get; set; } = 100;
    }

    public class ChartArea
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Color BackColor { get; set; } = Color.White;
        public string Name { get; set; }
    }

    public class Legend
    {
        public bool Enabled { get; set; } = true;
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }

        public double XValue { get; }
        public double YValue { get; }
    }

    public class DataPointCollection : List<DataPoint>
    {
    }

    public class Series
    {
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public string Legend { get; set; }
        public string Name { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        private const int marginLeft = 60;
        private const int marginRight = 15;
        private const int marginTop = 10;
        private const int marginBottom = 22;

        public Chart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public List<Series> Series { get; } = new List<Series>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>
        /// This stub draws only the first chart area and draws every series into it as a polyline,
        /// whatever its ChartType, ChartArea or Legend. It draws no legend, unlike the library.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle r = new Rectangle(marginLeft, marginTop, Width - marginLeft - marginRight, Height - marginTop - marginBottom);
            if (ChartAreas.Count == 0 || r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            ChartArea area = ChartAreas[0];
            Axis ax = area.AxisX;
            Axis ay = area.AxisY;
            using (SolidBrush b = new SolidBrush(area.BackColor))
            {
                g.FillRectangle(b, r);
            }
            g.DrawRectangle(Pens.Black, r);
            g.DrawString(ay.Maximum.ToString("G6"), Font, Brushes.Black, new RectangleF(0, r.Top - 6, marginLeft - 4, 16), new StringFormat { Alignment = StringAlignment.Far });
            g.DrawString(ay.Minimum.ToString("G6"), Font, Brushes.Black, new RectangleF(0, r.Bottom - 10, marginLeft - 4, 16), new StringFormat { Alignment = StringAlignment.Far });
            g.DrawString(ax.Minimum.ToString("G6"), Font, Brushes.Black, r.Left - 4, r.Bottom + 3);
            g.DrawString(ax.Maximum.ToString("G6"), Font, Brushes.Black, r.Right - 20, r.Bottom + 3);

            double sx = r.Width / (ax.Maximum - ax.Minimum);
            double sy = r.Height / (ay.Maximum - ay.Minimum);
            g.SetClip(r);
            foreach (Series s in Series)
            {
                if (s.Points.Count < 2)
                {
                    continue;
                }
                PointF[] pts = new PointF[s.Points.Count];
                for (int i = 0; i < pts.Length; i++)
                {
                    pts[i] = new PointF((float)(r.Left + (s.Points[i].XValue - ax.Minimum) * sx),
                                        (float)(r.Bottom - (s.Points[i].YValue - ay.Minimum) * sy));
                }
                // 色の指定がない系列は青で描く
                using (Pen p = new Pen(s.Color.IsEmpty ? Color.Blue : s.Color, s.BorderWidth))
                {
                    g.DrawLines(p, pts);
                }
            }
            g.ResetClip();
        }
    }
}
