/*
 * Checks that IndicatorProc picks targets correctly from hand-made 256-bin spectra, and that the
 * heatmap judge marks the cell of the largest map value on a drawn bitmap.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace STD_GUI_79G.Tests
{
    public class IndicatorTests
    {
        private static List<double> spectrum(double floor, params (int bin, double level)[] peaks)
        {
            // A flat floor with single-bin peaks, so each peak is a strict local maximum.
            var s = Enumerable.Repeat(floor, 256).ToList();
            foreach (var p in peaks)
            {
                s[p.bin] = p.level;
            }
            return s;
        }

        [Fact]
        public void NearestPeakInsideLimitsAndAboveThresholdComesFirst()
        {
            var setparam = new Setparam { dRangeBin = 0.05, rangeLimitL = 0.5, rangeLimitH = 10, levelThresh = 50000 };
            var indicator = new IndicatorProc { setSetparam = setparam };

            // 0.25 m is below the lower limit, 12.5 m beyond the upper, 2.5 m under the threshold
            indicator.MakeTargetList(spectrum(1000, (5, 90000), (20, 60000), (40, 120000), (50, 40000), (250, 90000)));

            // Only bins 20 and 40 pass, giving 1.0 m and 2.0 m, nearest first.
            Assert.Equal(new[] { 1.0, 2.0 }, indicator.ListTargetInfo.Select(t => t.dist));
            Assert.Equal(60000, indicator.ListTargetInfo[0].level);
        }

        [Fact]
        public void LogScaleUsesLogThreshold()
        {
            var setparam = new Setparam { dRangeBin = 0.05, isRangeLog = true, levelThresh = 50000, levelThreshLog = 100 };
            var indicator = new IndicatorProc { setSetparam = setparam };

            // With the log scale on, the threshold is 100 rather than 50000, so bin 30 (120) gives
            // 1.5 m and bin 60 (90) is rejected.
            indicator.MakeTargetList(spectrum(20, (30, 120), (60, 90)));

            Assert.Equal(new[] { 1.5 }, indicator.ListTargetInfo.Select(t => t.dist));
        }

        [Fact]
        public void JudgeMarksCellOfLargestValue()
        {
            // as UserControlHeatmap draws a 10 m map: 161 x 201 values at 2 x 3 pixels
            double[][] map = Enumerable.Range(0, 161).Select(i => new double[201]).ToArray();
            // This cell is x = -2 + 100 × 0.025 = 0.5 m and z = 60 × 0.05 = 3 m, drawn at 200 px
            // across and 180 px up.
            map[100][60] = 5;
            map[20][150] = 3;
            var bmp = new Bitmap(322, 603);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Black);
            var judge = new HeatMapJudge();
            // By the numbers asserted below, 320 × 600 px splits into 8 columns of 40 px and 20
            // rows of 30 px.
            judge.setMesh(320, 600, 8, 20);
            judge.makeMapJudgeLine(g, 320, 600);

            judge.heatMapJudge(map, Color.Gold);
            g.Flush();

            // x = 200 px lies in column 5 (200 .. 240), z = 180 px up in row 6 (390 .. 420)
            Assert.Equal(Color.Gold.ToArgb(), bmp.GetPixel(220, 390).ToArgb());
            Assert.Equal(Color.Gold.ToArgb(), bmp.GetPixel(200, 405).ToArgb());
            // The smaller value's cell stays unmarked, so only the largest value is judged.
            Assert.NotEqual(Color.Gold.ToArgb(), bmp.GetPixel(60, 135).ToArgb());
            // y = 120 is a row boundary, so this point must show a line drawn by makeMapJudgeLine.
            Assert.NotEqual(Color.Black.ToArgb(), bmp.GetPixel(60, 120).ToArgb());
        }
    }
}
