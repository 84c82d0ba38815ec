/*
 * Builds byte frames in the layout that DataProc parses: a 36-byte header, then TLVs made of a
 * tag, a payload length and the payload, all written little-endian by BinaryWriter. RangeProfile
 * and Heatmap produce synthetic payloads for a chosen peak bin or reflector position. Join
 * concatenates headers and TLVs, so tests know exactly where each peak should appear.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace STD_GUI_79G.Tests
{
    /// <summary>
    /// Builds board frames (36-byte header + TLVs) as DataProc reads them.
    /// </summary>
    static class Frames
    {
        public const int NumBins = 256;
        // AzimuthStaticHeatmapProc's round-trip path per bin is 3e8 / 3.3634e9.
        public const double PathPerBin = 3e8 / 3.3634e9;
        static readonly double[] txX = { 0.0115, 0.0195 };
        static readonly double[] rxX = { 0, 0.002, 0.004, 0.006 };

        public static byte[] Header(int bodyLength, uint frameNumber)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(new byte[] { 2, 1, 4, 3, 6, 5, 8, 7 });
            w.Write(0x01000000u);
            // The packet length counts the 36 header bytes plus the body.
            w.Write((uint)(36 + bodyLength));
            w.Write(0xA1443u);
            w.Write(frameNumber);
            w.Write(0u);
            w.Write(0u);
            w.Write(2u);
            return ms.ToArray();
        }

        public static byte[] Tlv(uint tag, byte[] payload)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(tag);
            w.Write((uint)payload.Length);
            w.Write(payload);
            return ms.ToArray();
        }

        // Range profile in log2 Q9: a noise floor and a peak at peakBin.
        public static byte[] RangeProfile(int peakBin)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            for (int i = 0; i < NumBins; i++)
            {
                // The peak is 10300, with 9000 at both neighbours over a 6600 floor, so the peak
                // bin is the single maximum.
                w.Write((ushort)(i == peakBin ? 10300 : Math.Abs(i - peakBin) == 1 ? 9000 : 6600));
            }
            return Tlv(Constants.TAG_RangeProfile, ms.ToArray());
        }

        // Azimuth heatmap of one reflector at (x, z): for each bin, for each antenna (reversed,
        // transmitter-major) imag then real.
        public static byte[] Heatmap(double x, double z)
        {
            int numAnt = txX.Length * rxX.Length;
            var imag = new short[NumBins, numAnt];
            var real = new short[NumBins, numAnt];
            double lambda = 3e8 / 79e9;
            for (int tx = 0; tx < txX.Length; tx++)
            {
                for (int rx = 0; rx < rxX.Length; rx++)
                {
                    // The path runs from the transmitter to the reflector and back to the
                    // receiver, with every antenna on the x axis at z = 0.
                    double path = Math.Sqrt(Math.Pow(x - txX[tx], 2) + z * z) + Math.Sqrt(Math.Pow(x - rxX[rx], 2) + z * z);
                    // The bin index must stay below 256, which holds only while the path is under
                    // about 22.8 m, i.e. z up to about 11 m.
                    int bin = (int)Math.Round(path / PathPerBin);
                    double phase = -2 * Math.PI * path / lambda;
                    // Reversed transmitter-major order: tx 0, rx 0 goes to antenna 7 and tx 1, rx
                    // 3 goes to antenna 0.
                    int ant = numAnt - 1 - (tx * rxX.Length + rx);
                    // An amplitude of 2000 fits in a short. Each antenna gets one nonzero bin, and
                    // every other bin stays zero.
                    real[bin, ant] = (short)(2000 * Math.Cos(phase));
                    imag[bin, ant] = (short)(2000 * Math.Sin(phase));
                }
            }
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            for (int bin = 0; bin < NumBins; bin++)
            {
                for (int ant = 0; ant < numAnt; ant++)
                {
                    // Imag is written before real for each antenna, bin by bin.
                    w.Write(imag[bin, ant]);
                    w.Write(real[bin, ant]);
                }
            }
            return Tlv(Constants.TAG_AzimuthStaticHeatmap, ms.ToArray());
        }

        public static byte[] Join(params byte[][] parts)
        {
            var list = new List<byte>();
            foreach (byte[] p in parts)
            {
                list.AddRange(p);
            }
            return list.ToArray();
        }
    }
}
