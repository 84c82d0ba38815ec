/*
 * Drives DataProc end to end with frames from Frames. Each test hands over a header and a TLV body
 * as the playback path or the live serial path would, then checks the spectrum and heatmaps that
 * result. The constructor joins DataProc to a fresh Setparam and records each heatmap raised by
 * reqDrawHeatmap, along with the frame number of the header held at that moment. xUnit creates a
 * new instance for each test, so these lists start empty every time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace STD_GUI_79G.Tests
{
    public class DataProcTests
    {
        private readonly Setparam setparam = new Setparam();
        private readonly DataProc dataProc = new DataProc();
        private readonly List<double[][]> heatmaps = new List<double[][]>();
        private readonly List<uint> frameNumbers = new List<uint>();

        // Joined as Form1 joins them.
        public DataProcTests()
        {
            dataProc.setSetparam = setparam;
            dataProc.reqDrawHeatmap += a =>
            {
                heatmaps.Add(a);
                // The frame number is read while the event runs, so it belongs to the frame whose
                // heatmap was just produced.
                frameNumbers.Add(dataProc.getRadarDataRaw.h.frameNumber);
            };
            dataProc.getDataParam.SetDataProc = dataProc;
            dataProc.getDataParam.initParam();
        }

        // As PbProc and the timer feed one frame.
        private void feed(byte[] body)
        {
            // Resets the header search first, so each call starts a fresh frame whatever the
            // previous call left behind.
            dataProc.initCheckHeader();
            dataProc.setHeader(Frames.Header(body.Length, 1));
            dataProc.RawData = body;
            // Cleared so that rawDataProc treats the frame as pending. The dropped-TLV test checks
            // that it is set again once the frame has been dealt with.
            dataProc.IsDataProcEnd = false;
            dataProc.rawDataProc(true);
        }

        [Fact]
        public void CommandFileGivesBandwidthRangeBinAndAntennas()
        {
            var p = new Params();
            // The expected values below depend on this command file, which is read from the test
            // binary's folder.
            p.parseCfg(File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "profile_1443_azimuth_heatmap.cfg")).ToList());

            Assert.Equal(3.3634, p.Bw, 4);
            Assert.Equal(0.0446, p.Rangebin, 4);
            Assert.Equal(2, p.dataPath_numTxAzimAnt);
            Assert.Equal(4, p.dataPath_numRxAnt);
        }

        [Fact]
        public void FrameGivesSpectrumPeakAndHeatmapSpot()
        {
            double x = 0.5, z = 3.0;
            // The bin is one-way range divided by half the round-trip path per bin: 3.0 / (0.0892
            // / 2) ≈ 67.3, which rounds to 67.
            int bin = (int)Math.Round(z / (Frames.PathPerBin / 2));
            feed(Frames.Join(Frames.RangeProfile(bin), Frames.Heatmap(x, z)));

            // The spectrum keeps bin order, so the index of its maximum must equal the peak bin.
            Assert.Equal(bin, dataProc.SpectrumList.IndexOf(dataProc.SpectrumList.Max()));
            Assert.Single(heatmaps);
            assertPeakAt(heatmaps[0], x, z);
        }

        // The largest value of map[x][z] lies at the reflector's cell.
        private static void assertPeakAt(double[][] map, double x, double z)
        {
            // Scans every cell and keeps only a strictly greater value, so a tie keeps the
            // earliest cell.
            int bx = 0, bz = 0;
            for (int i = 0; i < map.Length; i++)
            {
                for (int j = 0; j < map[0].Length; j++)
                {
                    if (map[i][j] > map[bx][bz])
                    {
                        bx = i;
                        bz = j;
                    }
                }
            }
            // grid: x -2 .. 2 in 160 steps, z 0 .. rangeMax in rangeMax * 20 steps
            Assert.InRange(-2 + bx * 4.0 / 160, x - 0.05, x + 0.05);
            // Cell bx maps to x = -2 + bx × 0.025 and bz maps to z = bz × 0.05. For example, (0.5,
            // 3.0) is cell (100, 60), and either tolerance allows two cells.
            Assert.InRange(bz * 0.05, z - 0.1, z + 0.1);
        }

        [Fact]
        public void HeatmapSaveWritesFramesOnceTheSetTimeHasPassed()
        {
            setparam.saveHeatMapTm = 1;
            DateTime start = DateTime.Now;
            // The file name comes from the call's second, so both the start and end seconds are
            // tried in case the call crosses a boundary.
            dataProc.saveHeatMap(true);
            // the <date>_<time>.csv that saveHeatMap names, within the second of the call
            string[] names = new[] { start, DateTime.Now }.Select(t => t.ToString("yyyyMMdd_HHmmss") + ".csv").Distinct().ToArray();

            feed(Frames.Join(Frames.RangeProfile(40), Frames.Heatmap(0.5, 2.0)));
            // Before the set time has passed nothing is on disk, yet this first frame still ends
            // up in the file as the first of the two maps.
            Assert.DoesNotContain(names, File.Exists);

            Thread.Sleep(1100);
            feed(Frames.Join(Frames.RangeProfile(60), Frames.Heatmap(-0.6, 3.0)));
            // written on a task: header, then for each frame a time line, 161 map rows and a blank line
            string[] lines = new string[0];
            // Polls for up to about five seconds until all 327 lines are present. IOException is
            // ignored because the file may still be open for writing.
            for (int i = 0; i < 500 && lines.Length < 1 + 2 * 163; i++)
            {
                Thread.Sleep(10);
                try { lines = names.Where(File.Exists).Select(File.ReadAllLines).FirstOrDefault() ?? lines; }
                catch (IOException) { }
            }
            // The files are deleted before the assertions, so a failing assertion leaves none
            // behind.
            Array.ForEach(names, File.Delete);

            Assert.Equal(1 + 2 * 163, lines.Length);
            Assert.Equal("201 x 161,numData: 2", lines[0]);
            var maps = new[] { 1, 164 }.Select(k => lines.Skip(k + 1).Take(161)
                .Select(r => r.TrimEnd(',').Split(',').Select(double.Parse).ToArray()).ToArray()).ToArray();
            assertPeakAt(maps[0], 0.5, 2.0);
            assertPeakAt(maps[1], -0.6, 3.0);
        }

        [Fact]
        public void LiveFramesArrivingTogetherAreEachProcessed()
        {
            string path = Ports.Fifo();
            var port = new SerialPort(path);
            // The port is opened before the writer, because opening a named pipe for writing
            // blocks until a reader has it open.
            port.Open();
            dataProc.SerialPortDat = port;
            byte[] body1 = Frames.Join(Frames.RangeProfile(40), Frames.Heatmap(0.5, 2.0));
            byte[] body2 = Frames.Join(Frames.RangeProfile(60), Frames.Heatmap(-0.6, 3.0));
            // the board has sent two frames before the program reads any
            byte[] sent = Frames.Join(Frames.Header(body1.Length, 1), body1, Frames.Header(body2.Length, 2), body2);
            using (var board = new FileStream(path, FileMode.Open, FileAccess.Write))
            {
                board.Write(sent, 0, sent.Length);
            }

            // as Start and the timer of a busy window do
            dataProc.initCheckHeader();
            dataProc.startDataTask();
            // Up to five seconds of live-timer calls are made, stopping once two frames have been
            // recorded.
            for (int i = 0; i < 100 && frameNumbers.Count < 2; i++)
            {
                Thread.Sleep(50);
                dataProc.rawDataProc(false);
            }
            dataProc.endDataTask();
            // Gives the reading task time to stop before the port and the pipe go away.
            Thread.Sleep(50);
            port.Close();
            File.Delete(path);

            // Both frames sent in one burst must be processed, in their order.
            Assert.Equal(new uint[] { 1, 2 }, frameNumbers);
            assertPeakAt(heatmaps[1], -0.6, 3.0);
        }

        [Fact]
        public void TuningCommandTakesTheBoardsReply()
        {
            string name;
            // The returned descriptor is the board's end, and name is the terminal that the
            // program opens.
            int board = Ports.Pty(out name);
            var port = new SerialPort(name);
            port.Open();
            dataProc.SerialPortCfg = port;
            // the board answers a few milliseconds after the line
            Task<string> line = Task.Run(() =>
            {
                string l = Ports.ReadLine(board);
                Thread.Sleep(30);
                Ports.Write(board, l + "\nDone\nodsDemo:/>\n");
                return l;
            });
            // With RttRemoveCl set, the clutter command is expected to end with 1.
            setparam.RttRemoveCl = true;

            dataProc.sendRttCommand(Constants.RTT_CMD_CLUTTER);
            // Waits past the reply's 30 ms delay, so every byte of the reply has arrived before
            // the unread bytes are counted.
            Thread.Sleep(100);
            int left = port.BytesToRead;
            port.Close();
            Ports.Close(board);

            // Result blocks until the board task has read the line and replied.
            Assert.Equal("clutterRemoval -1 1", line.Result);
            // nothing of the reply is left to be taken as the next command's
            Assert.Equal(0, left);
        }

        [Fact]
        public void FrameWithTlvPastItsDataIsDropped()
        {
            byte[] heatmap = Frames.Heatmap(0, 2);
            // The heatmap TLV is cut to half its bytes, so its length field runs past the end of
            // the body that the header announces.
            byte[] body = Frames.Join(Frames.RangeProfile(40), heatmap.Take(heatmap.Length / 2).ToArray());

            feed(body);

            Assert.Empty(heatmaps);
            Assert.True(dataProc.IsDataProcEnd);
        }

        [Fact]
        public void NoiseCancelTakesBackgroundAndClearRestoresIt()
        {
            byte[] body = Frames.Join(Frames.RangeProfile(60), Frames.Heatmap(-0.5, 2.7));
            feed(body);
            // The raw peak is kept so that it can be compared after the background is cleared.
            double peak = dataProc.SpectrumList[60];

            dataProc.specCan();
            // The same frame after specCan must cancel to zero in both the spectrum and the
            // heatmap.
            feed(body);
            Assert.Equal(0, dataProc.SpectrumList.Max(), 6);
            Assert.Equal(0, heatmaps[1].Max(r => r.Max()), 6);

            dataProc.specCanClear();
            feed(body);
            Assert.Equal(peak, dataProc.SpectrumList[60], 6);
            Assert.Equal(heatmaps[0].Max(r => r.Max()), heatmaps[2].Max(r => r.Max()), 6);
        }

        [Fact]
        public void PlaybackFindsFirstMarkerAndProcessesBothFrames()
        {
            string file = Path.GetTempFileName();
            byte[] body = Frames.Join(Frames.RangeProfile(45), Frames.Heatmap(0.2, 2.0));
            // junk holding a broken marker before the first frame
            File.WriteAllBytes(file, Frames.Join(new byte[] { 0x11, 2, 1, 4, 0, 0x22 },
                Frames.Header(body.Length, 1), body, Frames.Header(body.Length, 2), body));
            setparam.fileNameRaw = file;
            var pbProc = new PbProc();
            pbProc.setSetparam = setparam;
            pbProc.SetDataProc = dataProc;
            dataProc.initCheckHeader();

            // PbProc reads the file on its own task while this loop plays the display timer, for
            // up to ten seconds.
            pbProc.startPbTask();
            // the timer's part
            for (int i = 0; i < 1000 && frameNumbers.Count < 2; i++)
            {
                Thread.Sleep(10);
                dataProc.rawDataProc(true);
            }
            // Asks the playback task to stop before its file is deleted.
            pbProc.ReqTaskEnd = true;
            File.Delete(file);

            Assert.Equal(new uint[] { 1, 2 }, frameNumbers);
        }
    }
}
