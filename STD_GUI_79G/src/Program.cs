/*
 * Starts the Windows Forms app with visual styles and GDI+ text rendering off, then runs Form1
 * until it closes.
 */
using System;
using System.Windows.Forms;

using AzimuthStaticHeatmap;

namespace STD_GUI_79G
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());

        }
    }
}
