/*
 * Finds targets in a range spectrum: MakeTargetList turns each local maximum that is above a level
 * threshold and inside a distance window into a TargetInfo holding its distance and level. The
 * Setparam passed in through setSetparam supplies the bin width, the limits and both thresholds,
 * so it must be set before the first call. The same list object is cleared and refilled on each
 * call, so anyone holding ListTargetInfo sees the new contents.
 */
using System.Collections.Generic;

namespace STD_GUI_79G
{
    /// <summary>
    /// スペクトラムから検出したターゲット
    /// </summary>
    internal class TargetInfo
    {
        public double dist;
        public double level;
    }

    /// <summary>
    /// スペクトラムからターゲットを探す
    /// </summary>
    internal class IndicatorProc
    {
        private Setparam setparam;
        private List<TargetInfo> listTargetInfo = new List<TargetInfo>();

        public Setparam setSetparam { set { setparam = value; } }
        // 近い順のターゲットリスト [0] が最も近いターゲット
        public List<TargetInfo> ListTargetInfo { get { return listTargetInfo; } }

        /// <summary>
        /// レンジ制限内で閾値を超える極大点をターゲットとしてリストを作り直す
        /// </summary>
        /// <param name="spectrum">スペクトラム 1 要素が 1 レンジビン</param>
        public void MakeTargetList(List<double> spectrum)
        {
            listTargetInfo.Clear();
            double thresh = setparam.levelThresh;
            // On a log-scale spectrum, levelThreshLog replaces levelThresh.
            if (setparam.isRangeLog)
            {
                thresh = setparam.levelThreshLog;
            }
            // The first and last bins are never tested because each peak needs a neighbour on both
            // sides, so a spectrum of fewer than three values gives an empty list.
            for (int i = 1; i < spectrum.Count - 1; i++)
            {
                // A bin's distance is its index times the bin width, e.g. bin 20 at 0.05 m per bin
                // is 1.0 m.
                double dist = i * setparam.dRangeBin;
                if (dist < setparam.rangeLimitL || dist > setparam.rangeLimitH)
                {
                    continue;
                }
                // Because the left test is >= and the right test is >, a flat top of equal values
                // gives one target, at its last bin.
                if (spectrum[i] > thresh && spectrum[i] >= spectrum[i - 1] && spectrum[i] > spectrum[i + 1])
                {
                    listTargetInfo.Add(new TargetInfo { dist = dist, level = spectrum[i] });
                }
            }
        }
    }
}
