/*
 * Reads the lines of a device command file and derives the bandwidth, the range-bin width and the
 * antenna counts from the channelCfg and profileCfg commands. parseCfg splits each line on spaces,
 * skips blank lines and % comments, and ignores every other command. A property whose command is
 * absent keeps its previous value, which is zero at first, and a repeated command overwrites the
 * earlier one. A number that does not parse, or a line with too few words, makes the parse or the
 * indexing throw.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace STD_GUI_79G
{
    /// <summary>
    /// コマンドファイル(.cfg)から読み取ったデバイスの設定値
    /// </summary>
    internal class Params
    {
        // 帯域幅 GHz
        public double Bw { get; private set; }
        // レンジビン幅 m
        public double Rangebin { get; private set; }
        // 送信アンテナ数
        public int dataPath_numTxAzimAnt { get; private set; }
        // 受信アンテナ数
        public int dataPath_numRxAnt { get; private set; }

        /// <summary>
        /// コマンドファイルの各行を解析する。空行と % で始まるコメント行は読み飛ばす
        /// </summary>
        /// <param name="lines">コマンドファイルの行</param>
        public void parseCfg(List<string> lines)
        {
            foreach (string line in lines)
            {
                string[] w = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0 || w[0].StartsWith("%"))
                {
                    continue;
                }
                if (w[0] == "channelCfg")
                {
                    // channelCfg <rxMask> <txMask> <cascading>
                    dataPath_numRxAnt = countBits(int.Parse(w[1]));
                    // Each antenna count is the number of set bits in its mask, e.g. mask 15 gives
                    // 4 receivers and mask 3 gives 2 transmitters.
                    dataPath_numTxAzimAnt = countBits(int.Parse(w[2]));
                }
                else if (w[0] == "profileCfg")
                {
                    // profileCfg id startFreq idle adcStart rampEnd txPower txPhase freqSlopeConst txStart numAdcSamples digOutSampleRate ...
                    double freqSlopeConst = double.Parse(w[8], CultureInfo.InvariantCulture);
                    // Parsing uses the current culture here, unlike the double fields, which use
                    // the invariant culture.
                    int numAdcSamples = int.Parse(w[10]);
                    double digOutSampleRate = double.Parse(w[11], CultureInfo.InvariantCulture);
                    // レンジビン数は ADC サンプル数以上の 2 のべき乗
                    int numRangeBins = 1;
                    // Doubles until numRangeBins reaches the sample count, e.g. 240 samples give
                    // 256 bins, and 256 samples stay at 256.
                    while (numRangeBins < numAdcSamples)
                    {
                        numRangeBins *= 2;
                    }
                    // With the slope in MHz/µs and the sample rate in ksps, slope × samples / rate
                    // is in GHz, e.g. 70 × 256 / 5000 = 3.584.
                    Bw = freqSlopeConst * numAdcSamples / digOutSampleRate;
                    // The range bin is c × fs / (2 × slope × numRangeBins), with fs converted to
                    // Hz and the slope to Hz/s. For example, 3e8 × 5e6 / (2 × 70e12 × 256) ≈
                    // 0.0419 m.
                    Rangebin = 3e8 * digOutSampleRate * 1e3 / (2 * freqSlopeConst * 1e12 * numRangeBins);
                }
            }
        }

        private int countBits(int mask)
        {
            int num = 0;
            // Shifts the mask right one bit at a time and adds the low bit until the mask is zero,
            // e.g. 5 gives 2.
            for (; mask != 0; mask >>= 1)
            {
                num += mask & 1;
            }
            return num;
        }
    }
}
