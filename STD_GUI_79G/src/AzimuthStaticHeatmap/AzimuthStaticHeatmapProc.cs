/*
 * Builds a 2D intensity map over a grid of points in the y = 0 plane by back-projecting one frame
 * of complex radar samples. For every grid point and every transmit/receive antenna pair, it reads
 * the sample at the bin matching the two-way path length and rotates it by that path's phase. It
 * then sums all pairs and stores the thresholded magnitude. Callers must supply the frame through
 * setRadarDataRaw and the antenna positions through setTRant before makeHeatmapSize, which fills
 * the map read through Heatmap_a; specCan2D then works on that map in place.
 */
using STD_GUI_79G;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AzimuthStaticHeatmap
{
    public class AzimuthStaticHeatmapProc
    {
        private double xmin;
        private double xmax;
        private double ymin;
        private double ymax;
        private double zmin;
        private double zmax;

        private int xnum;
        private int ynum;
        private int znum;
        private double[][] heatmap = new double[0][];
        private double[][] a;

        double[][] TXant = new double[0][];
        double[][] RXant = new double[0][];

        RadarDataRaw radarDataRaw;

        /// <summary>
        /// The frame that makeHeatmapSize reads. It must be set before that call, or the sample
        /// lookups dereference null.
        /// </summary>
        public RadarDataRaw setRadarDataRaw { set { radarDataRaw = value; } }
        /// <summary>
        /// Returns null until makeHeatmapSize has run. Rows follow the x edges and columns follow
        /// the z edges.
        /// </summary>
        public double[][] Heatmap_a { get { return a; } }


        /// <summary>
        /// Copies the first three coordinates of each antenna into new arrays, so later edits to
        /// the caller's arrays do not change the map. An entry shorter than three values makes
        /// Array.Copy throw. The product of the two counts sets how many channels makeHeatmapSize
        /// reads.
        /// </summary>
        public void setTRant(List<double[]> _txant, List<double[]> _rxant)
        {
            int _txnum = _txant.Count;
            TXant = new double[_txnum][];
            for (int i = 0; i < _txnum; i++)
            {
                TXant[i] = new double[3];
                Array.Copy(_txant[i], TXant[i], TXant[i].Length);
            }

            int _rxnum = _rxant.Count;
            RXant = new double[_rxnum][];
            for (int i = 0; i < _rxnum; i++)
            {
                RXant[i] = new double[3];
                Array.Copy(_rxant[i], RXant[i], RXant[i].Length);
            }
        }


        /// <summary>
        /// Subtracts a stored background map from the current map in place. Call makeHeatmapSize
        /// first, because the map is null until then.
        /// </summary>
        public void specCan2D(ref double[][] speccandata2d)
        {
            var rowNum = a.Length;
            var colNum = a[0].Length;

            // On a shape mismatch the caller's array is replaced through ref with a zero-filled
            // one. The map is then left unchanged this call, and the caller gets an array of the
            // right shape.
            if (speccandata2d.Length != rowNum || speccandata2d[0].Length != colNum)
            {
                speccandata2d = new double[a.Length][];
                for (int i = 0; i < rowNum; i++)
                {
                    speccandata2d[i] = new double[colNum];
                }

            }

            for (int k = 0; k < rowNum; k++)
            {
                for (int l = 0; l < colNum; l++)
                {
                    a[k][l] = a[k][l] - speccandata2d[k][l];
                }
            }
        }


        /// <summary>
        /// Recomputes the whole map from the current frame and antennas. Nothing from an earlier
        /// call is kept except the stored bounds, which only this method writes.
        /// </summary>
        public void makeHeatmapSize(double _xmin, double _xmax, double _ymin, double _ymax, double _zmin, double _zmax, int _xnum, int _ynum, int _znum, int levelThresh)
        {
            xmin = _xmin;
            xmax = _xmax;
            ymin = _ymin;
            ymax = _ymax;
            zmin = _zmin;
            zmax = _zmax;

            xnum = _xnum;
            ynum = _ynum;
            znum = _znum;

            // Example: xmin -1, xmax 1, xnum 4 gives step 0.5 and edges -1, -0.5, 0, 0.5, 1, so
            // xnum + 1 points are evaluated.
            double _xstep = (_xmax - _xmin) / _xnum;
            double[] xbins = new double[_xnum + 1];
            for (int w = 0; w < _xnum; w++)
            {
                xbins[w] = _xstep * w + _xmin;
            }
            // The last edge is assigned directly so it equals xmax exactly instead of carrying
            // rounding from the step sum.
            xbins[_xnum] = _xmax;


            double _zstep = (_zmax - _zmin) / _znum;
            double[] zbins = new double[_znum + 1];
            for (int w = 0; w < _znum; w++)
            {
                zbins[w] = _zstep * w + _zmin;
            }
            zbins[_znum] = _zmax;


            var c = 7.9E10;

            var ce = 3 * Math.Pow(10, 8);
            // With these constants lambda is 3e8 / 7.9e10, about 0.0038. It sets how fast the
            // phase turns with path length.
            double lambda = ce / c;



            var PRI = 3.3634 * Math.Pow(10, 9);


            var ADCkSampleNum = 256;//number of adc data on one channel
            var oneFMcycleSampleNum = 256;


            var Tx_num = TXant.Length;
            var Rx_num = RXant.Length;
            int SKY_num = Tx_num * Rx_num;// number of SKY Antennas

            //==================FFT==========================
            double[][] fft_real = new double[SKY_num][];
            double[][] fft_imag = new double[SKY_num][];

            for (int i = 0; i < SKY_num; i++)
            {
                fft_real[i] = new double[ADCkSampleNum];
                for (int k = 0; k < ADCkSampleNum; k++)
                {
                    // Channel i reads the frame's channels in reverse order, and its imaginary
                    // part is negated, giving the complex conjugate.
                    fft_real[i][k] = radarDataRaw.ahm.ahf[SKY_num - 1 - i].ah[k].real;
                }

                fft_imag[i] = new double[ADCkSampleNum];
                for (int k = 0; k < ADCkSampleNum; k++)
                {
                    fft_imag[i][k] = radarDataRaw.ahm.ahf[SKY_num - 1 - i].ah[k].imag * -1.0;
                }
            }


            // The path length covered by one sample bin: 3e8 × (256 / 256) / 3.3634e9, about
            // 0.0892.
            var range = ce * ((double)ADCkSampleNum / oneFMcycleSampleNum) / (PRI);

            // Their lengths bound the array: more than 2 transmitters or more than 8 pairs makes
            // the lookups below throw.
            double[] fai_tx_fix = new double[2] { 0, 0 };
            double[] fai_fix = new double[8];


            // Sized by edges, not by bin counts: (xnum + 1) × (znum + 1) cells.
            a = new double[xbins.Length][];
            for (int i = 0; i < a.Count(); i++)
            {
                a[i] = new double[zbins.Length];
            }
            double[] x = new double[3];

            for (var b = 0; b < zbins.Length; b++)
            {
                for (var l = 0; l < xbins.Length; l++)
                {
                    x[0] = xbins[l];
                    // y is fixed at 0, so ymin, ymax and ynum are stored but never affect the
                    // result.
                    x[1] = 0;
                    x[2] = zbins[b];


                    double[] distance_tmp_all = new double[SKY_num];
                    double[] fftrs_all = new double[SKY_num];
                    double[] fftis_all = new double[SKY_num];

                    for (var tx = 0; tx < Tx_num; tx++)
                    {
                        for (var rx = 0; rx < Rx_num; rx++)
                        {
                            double sum = 0;
                            for (var i = 0; i < x.Length; i++)
                            {
                                sum += Math.Pow((x[i] - TXant[tx][i]), 2);
                            }
                            var Txdist = Math.Sqrt(sum);

                            sum = 0;
                            for (var i = 0; i < x.Length; i++)
                            {
                                sum += Math.Pow((x[i] - RXant[rx][i]), 2);
                            }
                            var Rxdist = Math.Sqrt(sum);


                            // Matches the channel order built above: with 4 receivers, transmitter
                            // 1 and receiver 2 give channel 6.
                            int sky = (tx * Rx_num) + (rx);
                            distance_tmp_all[sky] = Txdist + Rxdist;

                            // Example: a two-way path of 1.0 gives 1.0 / 0.0892 ≈ 11.21, which
                            // rounds to bin 11. Distances are non-negative, so only the upper end
                            // needs clamping to the last of the 256 bins.
                            int index_tmp = (int)(Math.Round((distance_tmp_all[sky] + 2 * fai_tx_fix[tx]) / range));
                            if (index_tmp > 255)
                                index_tmp = 255;

                            fftrs_all[sky] = fft_real[sky][index_tmp];
                            fftis_all[sky] = fft_imag[sky][index_tmp];
                        }
                    }

                    for (int j = 0; j < fftis_all.Length; j++)
                    {
                        // Multiplies each sample by exp(-j·2π·d/λ), a unit-magnitude rotation that
                        // cancels the phase expected from its path, so echoes from this grid point
                        // add in phase.
                        var fai = 2 * Math.PI * distance_tmp_all[j] / lambda * -1;
                        var a1 = Math.Exp(0) * Math.Cos(fai);
                        var b1 = Math.Exp(0) * Math.Sin(fai);
                        var fftr_tmp = fftrs_all[j] * a1 - fftis_all[j] * b1;
                        var ffti_tmp = fftrs_all[j] * b1 + fftis_all[j] * a1;
                        fftrs_all[j] = fftr_tmp;
                        fftis_all[j] = ffti_tmp;
                    }

                    for (int k = 0; k < fftis_all.Length; k++)
                    {
                        // A second unit rotation by a fixed per-channel offset. With the zeros
                        // held here, the samples are unchanged.
                        var fai = fai_fix[k];
                        var a2 = Math.Exp(0) * Math.Cos(fai);
                        var b2 = Math.Exp(0) * Math.Sin(fai);
                        var fftr_tmp = fftrs_all[k] * a2 - fftis_all[k] * b2;
                        var ffti_tmp = fftrs_all[k] * b2 + fftis_all[k] * a2;
                        fftrs_all[k] = fftr_tmp;
                        fftis_all[k] = ffti_tmp;
                    }


                    var sumrs = 0.0;
                    var sumis = 0.0;
                    for (int k = 0; k < fftis_all.Length; k++)
                    {
                        sumrs += fftrs_all[k];
                        sumis += fftis_all[k];
                    }

                    // The coherent sum's magnitude is scaled by 10 and reduced by levelThresh,
                    // then clipped at zero. For example, a magnitude of 5 with a threshold of 20
                    // gives 30.
                    var fftampall = Math.Sqrt(Math.Pow(sumrs, 2) + Math.Pow(sumis, 2)) * 10 - levelThresh;
                    if (fftampall < 0) fftampall = 0;
                    a[l][b] = fftampall;
                }
            }
        }
    }
}
