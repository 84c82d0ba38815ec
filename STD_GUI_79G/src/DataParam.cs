/*
 * Derives fixed scaling constants for turning raw radar magnitudes into linear and decibel values.
 * SetDataProc must be assigned before initParam, which reads the antenna counts and the raw
 * header's platform and version through it. The getters return zero until initParam has run.
 */
using System;

namespace STD_GUI_79G
{
    internal class DataParam
    {
        private double log2linScale;
        private double toDB;
        private int numRangeBins;
        private double dspFftScaleComp1D_lin;
        private double dspFftScaleComp1D_log;
        private double dspFftScaleComp2D_lin;
        private double dspFftScaleComp2D_log;
        private double dspFftScaleCompAll_log;
        private double dspFftScaleCompAll_lin;
        private DataProc dataProc;

        public DataProc SetDataProc
        {
            set { dataProc = value; }
        }

        public double Log2linScale
        {
            get { return (log2linScale); }
        }

        public double ToDB
        {
            get { return (toDB); }
        }

        public double DspFftScaleCompAll_log
        {
            get { return dspFftScaleCompAll_log; }
        }

        public double DspFftScaleCompAll_lin
        {
            get { return (dspFftScaleCompAll_lin); }
        }

        public void initParam()
        {
            // Example: 3 transmit × 4 receive antennas gives 12, whose next power of two is 16, so
            // on the newer header versions log2linScale = 16 / 12 / 256 ≈ 0.0052.
            int numRX_TX = dataProc.getParams.dataPath_numTxAzimAnt * dataProc.getParams.dataPath_numRxAnt;
            if (((dataProc.getRadarDataRaw).h.platform & 0xffff) == 0x1843 ||
                ((dataProc.getRadarDataRaw).h.platform & 0xffff) == 0x6843)
            {
                if ((dataProc.getRadarDataRaw).h.version >= 0x00000302)
                    log2linScale = (1.0 / (1 << 8)) * (Math.Pow(2, Math.Ceiling(Math.Log(numRX_TX, 2))) / numRX_TX);
                else
                    log2linScale = (1.0 / (1 << 9)) * (Math.Pow(2, Math.Ceiling(Math.Log(numRX_TX, 2))) / numRX_TX);
            }
            else
                log2linScale = 1.0 / (1 << 9);

            // Decibels per factor of two, about 6.02, for converting log2 values to dB.
            toDB = 20 * Math.Log10(2);

            numRangeBins = 256;
            // With the fixed 256 range bins the 1D compensation is 0.125, about −18.06 dB; the 2D
            // stage adds nothing, so the combined values equal the 1D ones.
            dspFftScaleComp1D_lin = (32.0 / numRangeBins);
            dspFftScaleComp1D_log = 20 * Math.Log10(dspFftScaleComp1D_lin);
            dspFftScaleComp2D_lin = 1;
            dspFftScaleComp2D_log = 0.0;
            dspFftScaleCompAll_log = dspFftScaleComp2D_log + dspFftScaleComp1D_log;
            dspFftScaleCompAll_lin = dspFftScaleComp2D_lin * dspFftScaleComp1D_lin;
        }
    }
}
