/*
 * A mutable bag of settings held as public fields with default values. XmlInitSet reads and writes
 * it as XML through XmlSerializer, which needs the public fields and the implicit parameterless
 * constructor.
 */
namespace STD_GUI_79G
{
    public class Setparam
    {

        public int formX;
        public int formY;

        /// <summary>
        /// Default window geometry for the forms, in pixels.
        /// </summary>
        public int formW = 900;
        public int formH = 310;

        public int formHeatMapX;
        public bool isOpenFormHeatMap = true;
        public int formHeatMapY = 303;
        public int formHeatMapW = 480;
        public int formHeatMapH = 450;

        public bool isOpenFormDetect;
        public int formDetectX = 886;
        public int formDetectY;
        public int formDetectW = 310;
        public int formDetectH = 310;

        public bool isOpenFormPrefs = true;
        public int formPrefsX = 468;
        public int formPrefsY = 303;
        public int formPrefsW = 480;
        public int formPrefsH = 370;

        public int iUserComNum = 1;
        public int iDataComNum = 2;

        public string fileNameCfg = "profile_1443_azimuth_heatmap.cfg";

        public double rangeLimitL = 0.5;
        public double rangeLimitH = 10.0;
        public double indRange1 = 1.0;
        public double indRange2 = 2.5;
        public double indRange3 = 5.0;

        public int levelThresh = 50000;
        public int levelThreshLog = 500;
        public double rangeCoef = 0.4;
        public int chartYMax = 300000;
        public int chartYMaxLog = 200;
        public int heatMapJudgeThresh = 100;
        public int heatmapColorMapMax = 80000;
        public int rangeSel = 3;
        /// <summary>
        /// drawHeatMap multiplies this by 20 to get the number of displayed range bins, so the
        /// default 10 gives 200.
        /// </summary>
        public int rangeMax = 10;
        /// <summary>
        /// The capture file that PbProc opens for playback.
        /// </summary>
        public string fileNameRaw = "a.bin";


        public bool RttRangeDir = true;
        public bool RttDplDir = true;
        public int RttCfarThresh = 10;
        public int RttDplThresh = 10;
        public bool RttRemoveCl = false;
        public bool isRangeLog;
        public bool isEnableInd;
        /// <summary>
        /// Each string here holds the same default as its numeric partner in exponential form, for
        /// example "5e4" for levelThresh 50000. drawHeatMap parses sHeatmapColorMapMax and rewrites
        /// it when parsing fails.
        /// </summary>
        public string sLevelThresh = "5e4";
        public string sAScopeYMax = "3e5";
        public string sHeatmapColorMapMax = "8e4";
        public string sLevelThreshLog = "5e2";
        public string sAScopeYMaxLog = "2e2";
        public double dRangeBin = 0.0436;
        public double dBw = 4;
        public int iRange = 10;
        public int saveHeatMapTm;
    }
}
