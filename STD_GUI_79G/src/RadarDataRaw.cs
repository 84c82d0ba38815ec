/*
 * Holds one radar frame as plain mutable data. A RadarDataRaw owns one Header and six section
 * objects, all created when it is built and exposed through get-only properties, so callers fill
 * their fields in place rather than swapping objects. Each section class starts with a tag and
 * length pair before its values, and repeated values sit in lists that start empty. No member
 * validates or fills anything, so populating and reading are left to callers.
 */
using System;
using System.Collections.Generic;

namespace STD_GUI_79G
{
    public class RadarDataRaw
    {
        /// <summary>
        /// Nothing in this class reassigns these fields and the properties have no setters, so an
        /// instance keeps the same section objects for its lifetime; reusing it for another frame
        /// means clearing their lists and fields.
        /// </summary>
        private Header _h = new Header();
        private ListOfDetectedObject _ldo = new ListOfDetectedObject();
        private RangeProfile _rp = new RangeProfile();
        private NoizeFloorProfile _nfp = new NoizeFloorProfile();
        private AzimuthStaticHeatmap _ahm = new AzimuthStaticHeatmap();
        private RangeDopplerHeatmap _rdhm = new RangeDopplerHeatmap();
        private StatsInformation _sinfo = new StatsInformation();

        public Header h { get { return _h; } }
        public ListOfDetectedObject ldo { get { return _ldo; } }
        public RangeProfile rp { get {  return _rp; } }
        public NoizeFloorProfile nfp { get { return _nfp; } }
        public AzimuthStaticHeatmap ahm { get { return _ahm; } }
        public RangeDopplerHeatmap rdhm { get { return _rdhm; } }
        public StatsInformation sinfo { get { return _sinfo; } }
        public RadarDataRaw()
        {

        }

    }

    //Header
    public class Header
    {
        /// <summary>
        /// Four 16-bit magic words come before the 32-bit fields, and their values are never
        /// checked here.
        /// </summary>
        public UInt16 magicWord0;
        public UInt16 magicWord1;
        public UInt16 magicWord2;
        public UInt16 magicWord3;
        public UInt32 version;
        public UInt32 totalPacketLen;
        public UInt32 platform;
        public UInt32 frameNumber;
        public UInt32 timeCpuCycles;
        public UInt32 numDetectedObj;
        public UInt32 numTLVs;
        public UInt32 subFrameNumber;

    }

    public class ListOfDetectedObject
    {
        public UInt32 tag;
        public UInt32 length;
        /// <summary>
        /// This 16-bit count is kept apart from the 32-bit Header.numDetectedObj, and nothing ties
        /// either count to payload.Count.
        /// </summary>
        public UInt16 numDetectedObj;
        public UInt16 xyzQFormat;
        public List<ListOfDetectedObjectPayload> payload = new List<ListOfDetectedObjectPayload>();
    }

    //payload = x,y,z,rangeid,dopplerid,peakVal,


    public class ListOfDetectedObjectPayload
    {
        public UInt16 rangeid;
        public Int16 dopplerid;
        public UInt16 peakVal;
        public Int16 x;
        public Int16 y;
        public Int16 z;
    }
    //rangeid_dopplerid_peakVal;_x_y_z;로 나누어져서 List로 참조.

    public class RangeProfile
    {

        public UInt32 tag;
        public UInt32 length;
        /// <summary>
        /// The list size and the length field are independent, and neither is derived from the
        /// other here.
        /// </summary>
        public List<UInt16> rangebin = new List<UInt16>();

    }

    public class NoizeFloorProfile
    {
        public UInt32 tag;
        public UInt32 length;
        public List<UInt16> rangebin = new List<UInt16>();
    }

    public class AzimuthStaticHeatmap
    {
        public UInt32 tag;
        public UInt32 length;
        /// <summary>
        /// Outer list is per antenna pair, and each inner list holds its complex sample of every range
        /// bin. Inner lists may differ in length, because nothing here enforces equal sizes.
        /// </summary>
        public List<AzimuthStaticHeatmapRangeFft> ahf = new List<AzimuthStaticHeatmapRangeFft>();
    }

    public class AzimuthStaticHeatmapRangeFft
    {
        public List<AzimuthStaticHeatmapFftIr> ah = new List<AzimuthStaticHeatmapFftIr>();
    }

    public class AzimuthStaticHeatmapFftIr
    {
        /// <summary>
        /// Both parts are signed 16-bit, so real*real+imag*imag can reach 2*32768*32768 =
        /// 2147483648, one past Int32.MaxValue, and needs a wider type.
        /// </summary>
        public Int16 imag;
        public Int16 real;

    }

    public class RangeDopplerHeatmap // range_doppler_heat_map
    {
        public UInt32 tag;
        public UInt32 length;
        /// <summary>
        /// Each RangeDopplerDetMat is one row of unsigned values, and rows are not checked to have
        /// equal lengths.
        /// </summary>
        public List<RangeDopplerDetMat> ldetmat = new List<RangeDopplerDetMat>();
    }

    public class RangeDopplerDetMat
    {
        public List<UInt16> detmat = new List<UInt16>();
    }

    public class StatsInformation
    {
        public UInt32 tag;
        public UInt32 length;
        /// <summary>
        /// These timing and load values are raw unsigned 32-bit numbers with no units or scaling
        /// stored beside them.
        /// </summary>
        public UInt32 interFrameProcessingTime;
        public UInt32 transmitOutputTime;
        public UInt32 interFrameProcessingMargin;
        public UInt32 interChirpProcessingMargin;
        public UInt32 activeFrameCPULoad;
        public UInt32 interFrameCPULoad;
    }
}
