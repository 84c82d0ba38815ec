/*
 * Draws a gray mesh over a heat map image and outlines the mesh cell holding the largest heat map
 * value. Calls must go setMesh, then makeMapJudgeLine, which keeps the Graphics and the image
 * size, then heatMapJudge, which draws on that same Graphics. Rows are counted from the bottom
 * edge upward.
 */
using System;
using System.Drawing;

namespace STD_GUI_79G
{
    /// <summary>
    /// ヒートマップ上にメッシュを描き、最大値のあるメッシュを判定色で囲む
    /// </summary>
    internal class HeatMapJudge
    {
        private int meshWidth;
        private int meshHeight;
        private int xDiv;
        private int yDiv;
        private Graphics g;
        private int width;
        private int height;

        /// <summary>
        /// メッシュの大きさ(ピクセル)と横・縦の分割数
        /// </summary>
        public void setMesh(int width, int height, int xDiv, int yDiv)
        {
            meshWidth = width;
            meshHeight = height;
            this.xDiv = xDiv;
            this.yDiv = yDiv;
        }

        /// <summary>
        /// メッシュ線を描く 描いた Graphics は判定に使う
        /// </summary>
        public void makeMapJudgeLine(Graphics g, int width, int height)
        {
            this.g = g;
            this.width = width;
            this.height = height;
            for (int i = 0; i <= xDiv; i++)
            {
                // Integer division spaces the lines; for meshWidth 400 and xDiv 4 the lines fall
                // at x = 0, 100, 200, 300, 400.
                int x = i * meshWidth / xDiv;
                g.DrawLine(Pens.Gray, x, 0, x, height);
            }
            // レンジは下から上へ
            for (int i = 0; i <= yDiv; i++)
            {
                int y = height - i * meshHeight / yDiv;
                g.DrawLine(Pens.Gray, 0, y, width, y);
            }
        }

        /// <summary>
        /// heatmap[x][z] の最大値があるメッシュを judgeColor で囲む
        /// </summary>
        public void heatMapJudge(double[][] heatmap, Color judgeColor)
        {
            int maxX = 0;
            int maxZ = 0;
            for (int j = 0; j < heatmap.Length; j++)
            {
                for (int i = 0; i < heatmap[0].Length; i++)
                {
                    // The strict comparison keeps the first maximum found, so ties go to the
                    // lowest index.
                    if (heatmap[j][i] > heatmap[maxX][maxZ])
                    {
                        maxX = j;
                        maxZ = i;
                    }
                }
            }
            int cellW = meshWidth / xDiv;
            int cellH = meshHeight / yDiv;
            // The index is scaled to pixels, then to a cell, and clamped so the last index stays
            // in the last cell; with 65 columns, width 400 and cellW 100, index 20 gives 8000/64 =
            // 125, so column 1, while index 64 gives 400/100 = 4, clamped to 3.
            int col = Math.Min(maxX * width / (heatmap.Length - 1) / cellW, xDiv - 1);
            int row = Math.Min(maxZ * height / (heatmap[0].Length - 1) / cellH, yDiv - 1);
            using (Pen pen = new Pen(judgeColor, 3))
            {
                // The pen is three pixels wide and is disposed after the rectangle is drawn.
                g.DrawRectangle(pen, col * cellW, height - (row + 1) * cellH, cellW, cellH);
            }
        }
    }
}
