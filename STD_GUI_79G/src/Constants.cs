/*
 * Integer codes: the tag numbers for the data segments and three RTT command selectors. Tag values
 * run 1 to 7, then 9 and 16.
 */
namespace STD_GUI_79G
{
    static class Constants
    {
        // CLI TVL PARAMETERS

        public const int TAG_ListOfDetectedObject = 1;
        public const int TAG_RangeProfile = 2;
        public const int TAG_NoizeFloorProfile = 3;
        public const int TAG_AzimuthStaticHeatmap = 4;
        public const int TAG_RangeDopplerHeatmap = 5;
        public const int TAG_StatsInformation = 6;
        public const int TAG_xxx0007 = 7;
        public const int TAG_xxx0009 = 9;
        public const int TAG_xxx0010 = 16;

        /// <summary>
        /// RTT command selectors, numbered from 0.
        /// </summary>
        public const int RTT_CMD_RANGE = 0;
        public const int RTT_CMD_DOPPLER = 1;
        public const int RTT_CMD_CLUTTER = 2;
    }
}
