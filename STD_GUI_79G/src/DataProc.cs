/*
 * Reads framed binary radar output from a data serial port, parses each frame into radarDataRaw,
 * and derives a range spectrum, an azimuth heatmap and a target list from it. It also sends
 * configuration commands over a second serial port and collects the replies. dataCheck runs on a
 * background task and reads a 36-byte header, then an optional 4-byte sub-frame word, then the
 * body into rawData. It hands the body over by clearing isDataProcEnd. rawDataProc, called
 * periodically, then walks the body's TLV records through dataProc, raises reqDrawHeatmap, and
 * sets isDataProcEnd again. Both sides hold dataLock. setSetparam and both serial ports must be
 * assigned before any receive, parse or command method runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Threading.Tasks;

using AzimuthStaticHeatmap;

namespace STD_GUI_79G
{
    /// <summary>
    /// Holds all parsing and signal-processing state in instance fields, so the receive task and
    /// the periodic processing call share one instance under dataLock.
    /// </summary>
    class DataProc
    {
        // ビューワーから呼び出す場合のデータ格納先
        // 設定値
        private Params param = new Params();
        // データ受信時 信号処理実行結果の各種データ
        private DataParam dataParam = new DataParam();
        // ターゲット表示用のリスト 1843用
        public List<float[]> listTarget = new List<float[]>();

        // ターゲットレーダーからのRaw データ管理クラス
        private RadarDataRaw radarDataRaw = new RadarDataRaw();

        // Azimuth 信号処理クラス
        private AzimuthStaticHeatmapProc azimuthStaticHeatmapProc = new AzimuthStaticHeatmapProc();

        // ビューワーから呼び出し
        private bool checkHeader = true;

        // 受信データ格納先
        private byte[] rawData = new byte[0];

        // スペクトラム表示用のパワー
        private List<double> spectrumList = new List<double>();

        // スペクトラム背景キャンセル データ 一次元
        double[] speccandata = new double[0];
        // スペクトラム背景キャンセル データ 二次元
        double[][] speccandata2d = new double[0][];

        // ヒートマップ保存用ファイル名
        string azimuthHeatMapFileName = "a.csv";
        /// <summary>
        /// Restarted by saveHeatMap(true); saveAzimuthStaticHeatmap compares its elapsed whole
        /// seconds with setparam.saveHeatMapTm to decide when a capture window ends.
        /// </summary>
        System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// Port for text commands and their replies; serialSendwAck writes here and polls it for
        /// the reply.
        /// </summary>
        System.IO.Ports.SerialPort serialPortCfg;
        /// <summary>
        /// Port for binary frame data; dataCheck and serialDataRcvBuffClear read from it.
        /// </summary>
        System.IO.Ports.SerialPort serialPortDat;

        /// <summary>
        /// Supplies display and save settings (isRangeLog, rangeMax, thresholds, saveHeatMapTm,
        /// fileNameCfg, RTT values). It stays null until setSetparam is assigned, and most parsing
        /// paths dereference it.
        /// </summary>
        Setparam setparam;

        /// <summary>
        /// Number of range bins, taken as half the byte length of the last range-profile or
        /// noise-floor TLV. It is zero until one of those has been parsed. initCheckHeader does not
        /// reset it, so a later frame's azimuth TLV uses the size from an earlier TLV.
        /// </summary>
        uint range_fft_size = 0;

        /// <summary>
        /// After a header, dataCheck spends one call on the sub-frame step while this is true;
        /// initCheckHeader sets it back for the next frame.
        /// </summary>
        bool checkSubFrame = true;
        public bool IsProcessing { get; set; }

        bool issave = false;
        /// <summary>
        /// Body length still to be read after the 36-byte header, shrunk by 4 when a sub-frame word
        /// is consumed; dataProc walks TLVs up to this limit.
        /// </summary>
        uint totalPacketLen = 0;
        bool isDataSave = false;
        string sDataFileName = "";
        /// <summary>
        /// Counts rawDataProc calls since the last complete body was read; dataCheck zeroes it on
        /// each body read, and rawDataProc resends the configuration once it passes 18.
        /// </summary>
        int dataRcvCheckCnt = 0;

        /// <summary>
        /// Hand-off flag for rawData: true means the last body has been processed and dataCheck may
        /// read a new one; dataCheck sets it false after filling rawData and rawDataProc sets it
        /// true after dataProc.
        /// </summary>
        bool isDataProcEnd = true;
        public bool DataLength { get; set; }
        public int DataProcError { get; set; }

        /// <summary>
        /// Incremented by dataCheck each poll that finds a full body buffered while the previous
        /// body is still unprocessed.
        /// </summary>
        int dataerrcnt = 0;
        // 受信スレッドとデータ処理(タイマー)で共有するデータの排他用
        private object dataLock = new object();

        /// <summary>
        /// Antenna count derived from the azimuth TLV length and range_fft_size; stays at its last
        /// value when an azimuth TLV is skipped.
        /// </summary>
        uint num_antennas;
        public List<AzimuthStaticHeatmapRangeFft> heatmapRawList;

        // 信号処理 一時保存
        System.Text.StringBuilder sb = new System.Text.StringBuilder();

        // パブリックプロパティ
        // デバイスコンフィグ
        public DataParam getDataParam { get { return dataParam; } }
        public Params getParams { get { return param; } }
        public AzimuthStaticHeatmapProc getAzimuthStaticHeatmapProc { get { return azimuthStaticHeatmapProc; } }
        //シリアルデバイス
        public System.IO.Ports.SerialPort SerialPortCfg { set { serialPortCfg = value; } }
        // データ用シリアルデバイス
        public System.IO.Ports.SerialPort SerialPortDat { set { serialPortDat = value; } }
        // ビューワーから呼び出し
        public RadarDataRaw getRadarDataRaw { get { return radarDataRaw; } }
        // 設定環境記録用 
        public Setparam setSetparam { set { setparam = value; } }
        // データ受信時の各種パラメーター
        public uint Range_fft_size { get { return range_fft_size; } }
        //コンフィグ＆データ受信時の初回判断

        public bool CheckHeader { get { return checkHeader; } set { checkHeader = value; } }
        public bool CheckSubFrame { get { return checkSubFrame; } set { checkSubFrame = value; } }
        public byte[] RawData { get { return rawData; } set { rawData = value; } }
        /// <summary>
        /// Returns the receiver to header mode and replaces radarDataRaw with a new instance, so
        /// the list fields filled while parsing (range bins, payload, per-antenna samples) start
        /// empty for the next frame.
        /// </summary>
        public void initCheckHeader()
        {
            checkHeader = true;
            checkSubFrame = true;
            radarDataRaw = new RadarDataRaw();

        }
        // スペクトラムデータ
        public List<double> SpectrumList
        {
            get { return spectrumList; }
        }

        // データ計測時 次の処理とのバウンダリを取り出すため
        public uint TotalPacketLen { get { return totalPacketLen; } set { totalPacketLen = value; } }

        // データ保存 true の時 生データを保存するため
        public bool IsDataSave { get { return isDataSave; } set { isDataSave = value; } }
        public string SDataFileName { set { sDataFileName = value; } }

        // データ計測カウント
        public int DataRcvCheckCnt { get { return dataRcvCheckCnt; } set { dataRcvCheckCnt = value; } }
        //　データ受信時 データプロセス終了
        // false の場合 例外
        public bool IsDataProcEnd { get { return isDataProcEnd; } set { isDataProcEnd = value; } }
        //　データ受信時 データプロセス終了 false のカウント
        public int Dataerrcnt { get { return dataerrcnt; } set { dataerrcnt = value; } }

        // 受信するアンテナ数
        public uint NumAntennas { get { return num_antennas; } }

        // Azimuth 生データ リスト　アンテナ数分の格納先
        public List<AzimuthStaticHeatmapRangeFft> HeatmapRawList { get { return heatmapRawList; } }

        //スレッド内からUIクラスを操作するときに使用するデリゲート定義
        public delegate void reqDrawHeatmapHandler(double[][] a);
        //イベント
        public event reqDrawHeatmapHandler reqDrawHeatmap;
        /// <summary>
        /// When true, the next frame parsed in the float detected-object format writes its targets
        /// to Test.txt once and clears this flag again.
        /// </summary>
        bool reqWritePcData = false;
        /// <summary>
        /// 信号処理結果 レーダーデータをファイルに保存
        /// </summary>
        /// <param name="_issave">true の場合保存を行う</param>
        public void saveHeatMap(bool _issave)
        {
            // Passing false only clears the flag; heatmaps already buffered stay in heatmapList
            // and are not written.
            issave = _issave;
            if (issave)
            {
                DateTime now = DateTime.Now;
                // Builds a name from the local time as an eight-digit date, an underscore, a
                // six-digit time and ".csv", relative to the current working directory.
                string sn = now.Year.ToString("0000") + now.Month.ToString("00") + now.Day.ToString("00");
                sn += "_" + now.Hour.ToString("00") + now.Minute.ToString("00") + now.Second.ToString("00") + ".csv";
                // saveFileHeatMap opens in append mode, so an existing file with the same name is
                // removed first to start the capture from an empty file.
                if (System.IO.File.Exists(sn))
                {
                    System.IO.File.Delete(sn);
                }
                azimuthHeatMapFileName = sn;
                // New buffers plus a stopwatch restart start a fresh capture window; these lists
                // are null until the first call with true.
                heatmapList = new List<double[][]>();
                heatmapSaveTm = new List<DateTime>();
                sw.Restart();
            }
        }

        /// <summary>
        /// Parallel buffers: entry i of heatmapList and entry i of heatmapSaveTm belong to the same
        /// frame, and saveFileHeatMap pairs them by index.
        /// </summary>
        List<double[][]> heatmapList;
        List<DateTime> heatmapSaveTm;

        // 終了フラグ
        private bool reqTaskEnd = false;
        int numSerialData = 0;
        int countSerialDataNum = 0;

        // Viewerから呼び出しやすいようにしている
        public void setHeader(byte[] bdata)
        {
            // Parses the 36-byte frame header field by field in machine byte order: four 16-bit
            // words (8 bytes) followed by seven 32-bit words (28 bytes).
            int pos = 0;
            UInt16 dat16;
            UInt32 dat32;
            dat16 = BitConverter.ToUInt16(bdata, pos);
            radarDataRaw.h.magicWord0 = dat16;
            pos += 2;

            dat16 = BitConverter.ToUInt16(bdata, pos);
            radarDataRaw.h.magicWord1 = dat16;
            pos += 2;

            dat16 = BitConverter.ToUInt16(bdata, pos);
            radarDataRaw.h.magicWord2 = dat16;
            pos += 2;

            dat16 = BitConverter.ToUInt16(bdata, pos);
            radarDataRaw.h.magicWord3 = dat16;
            pos += 2;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.h.version = dat32;
            pos += 4;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.h.totalPacketLen = dat32;
            pos += 4;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.h.platform = dat32;
            pos += 4;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.h.frameNumber = dat32;
            pos += 4;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.h.timeCpuCycles = dat32;
            pos += 4;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.h.numDetectedObj = dat32;
            pos += 4;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.h.numTLVs = dat32;
            pos += 4;

            // Frame Header 2108 1402
            if (bdata[0] == 2 && bdata[1] == 1 && bdata[2] == 4 && bdata[3] == 3 && radarDataRaw.h.totalPacketLen >= 36)
            {
                // Header mode ends only when the first four bytes match this pattern and the
                // packet length is at least 36. Otherwise checkHeader stays true and the next 36
                // buffered bytes are tried as a header. The length check keeps the unsigned
                // subtraction from wrapping. For example, a totalPacketLen of 1000 leaves a body
                // of 964.
                checkHeader = false;
                totalPacketLen = radarDataRaw.h.totalPacketLen - 36;
            }
        }
        /// <summary>
        /// Walks the TLV records of one frame body from offset 0 up to totalPacketLen, with each
        /// handler returning the offset after its record. It returns 0, or -2 on a malformed or
        /// unknown record, which is also stored in DataProcError. It always finishes with
        /// initCheckHeader.
        /// </summary>
        private int dataProc(byte[] bdata)
        {
            int retVal = 0;
            IsProcessing = true;
            DataProcError = 0;
            int pos = 0;

            // Header 以外のデータ 構成
            while (pos < totalPacketLen)
            {
                UInt32 stype;

                // tag と length が受信データ内に収まるか確認
                if (pos < 0 || bdata.Length - pos < 8)
                {
                    // A negative position or fewer than 8 bytes left for the tag and length words
                    // ends the walk as an error.
                    pos = -2;
                    break;
                }

                // tag 読み出し
                stype = BitConverter.ToUInt32(bdata, pos);
                // Only the tag is consumed here; each handler reads the length word itself
                // starting at pos.
                pos += 4;

                // length が受信データの残りを超えていないか確認
                UInt32 tlvLength = BitConverter.ToUInt32(bdata, pos);
                // The declared length must fit in the bytes after the length word. For example,
                // with 100 bytes and pos 4, at most 92 are allowed. The earlier 8-byte check keeps
                // the right side from going negative.
                if (tlvLength > (UInt32)(bdata.Length - pos - 4))
                {
                    pos = -2;
                    break;
                }

                // A result of zero or less from the detected-object handler stops the walk; -2 is
                // reported as an error, while 0 ends without one.
                if (stype == Constants.TAG_ListOfDetectedObject)//list of detected objects
                {
                    // 1 ends with continue
                    pos = setDataListOfDetectedObject(bdata, pos);
                    if (pos <= 0)
                    {
                        break;
                    }
                    continue;
                }
                else if (stype == Constants.TAG_RangeProfile)//Range Profile 2
                {
                    // Handlers for tags 2 to 7 return the offset just past their record and the
                    // loop continues from there.
                    pos = setDataRangeProfile(bdata, pos);
                }
                else if (stype == Constants.TAG_NoizeFloorProfile)//Noize Floor 3
                {
                    pos = setDataNoizeFloorProfile(bdata, pos);
                }
                else if (stype == Constants.TAG_AzimuthStaticHeatmap)//azimuthStaticHeatMap  4
                {
                    pos = setDataAzimuthStaticHeatmap(bdata, pos);
                }
                else if (stype == Constants.TAG_RangeDopplerHeatmap)//rangeDopplerHeatMap  5
                {
                    pos = setDataRangeDopplerHeatmap(bdata, pos);
                }
                else if (stype == Constants.TAG_StatsInformation)//statsInformation  6
                {
                    pos = setDataStatsInformation(bdata, pos);
                }
                else if (stype == Constants.TAG_xxx0007)// 7 unknown0007
                {
                    pos = setxxx0007(bdata, pos);
                }
                else
                {
                    // Any unrecognised tag aborts the rest of the frame with error -2.
                    pos = -2;
                    break;
                }
            }

            // 不正なパケットは呼び出し元に知らせる
            if (pos < 0)
            {
                DataProcError = pos;
                retVal = pos;
            }
                // IsProcessing is cleared and header mode restored whether or not parsing failed,
                // so the next dataCheck call waits for a new header.
                IsProcessing = false;
            initCheckHeader();
            return retVal;
        }
        // stype 6 が来た場合処理
        private int setDataStatsInformation(byte[] bdata, int pos)
        {
            // Reads the statistics TLV, which holds six 32-bit fields after its length word.
            UInt32 dat32;
            radarDataRaw.sinfo.tag = Constants.TAG_StatsInformation;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.sinfo.length = dat32;
            pos += 4;
            // A length under 24 bytes cannot hold the six fields, so the body is skipped and the
            // fields keep their current values.
            if (dat32 < 24)
            {
                return pos + (int)dat32;
            }

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.sinfo.interFrameProcessingTime = dat32;
            pos += 4;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.sinfo.transmitOutputTime = dat32;
            pos += 4;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.sinfo.interFrameProcessingMargin = dat32;
            pos += 4;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.sinfo.interChirpProcessingMargin = dat32;
            pos += 4;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.sinfo.activeFrameCPULoad = dat32;
            pos += 4;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.sinfo.interFrameCPULoad = dat32;
            pos += 4;

            return pos;
        }
        // stype 7 が来た場合処理 pos のみ
        private int setxxx0007(byte[] bdata, int pos)
        {
            UInt32 dat32;
            radarDataRaw.sinfo.tag = Constants.TAG_xxx0007;

            // Reads the length word only and skips the whole body.
            dat32 = BitConverter.ToUInt32(bdata, pos);
            pos += 4;

            pos += (int)dat32;

            return pos;
        }
        private int setxxx0009(byte[] bdata, int pos)
        {
            return pos;
        }
        // stype 5 が来た場合処理 保留 pos のみ
        private int setDataRangeDopplerHeatmap(byte[] bdata, int pos)
        {
            UInt32 dat32;

            radarDataRaw.rdhm.tag = Constants.TAG_RangeDopplerHeatmap;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.rdhm.length = dat32;
            pos += 4;

            // Only the tag and length are stored; the body is skipped by its length.
            pos += (int)(radarDataRaw.rdhm.length);

            return pos;
        }
        // stype 4 が来た場合処理
        private int setDataAzimuthStaticHeatmap(byte[] bdata, int pos)
        {
            UInt32 dat32;

            // Decodes per-antenna complex range samples, configures the azimuth processor,
            // optionally buffers the heatmap for saving, and raises reqDrawHeatmap.
            radarDataRaw.ahm.tag = Constants.TAG_AzimuthStaticHeatmap;
            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.ahm.length = dat32;
            pos += 4;

            // Without a bin count from a range-profile or noise-floor TLV, the antenna count
            // cannot be derived, so the record is skipped.
            if (range_fft_size == 0)
            {
                return pos + (int)radarDataRaw.ahm.length;
            }
            // Each sample takes 4 bytes (two Int16), so antennas = length / (4 × bins). For
            // example, length 8192 with 256 bins gives 8192 / 1024 = 8 antennas. Any remainder is
            // dropped by integer division.
            num_antennas = radarDataRaw.ahm.length / (4u * range_fft_size);
            for (int cnt = 0; cnt < num_antennas; cnt++)
            {
                var ahf = new AzimuthStaticHeatmapRangeFft();
                radarDataRaw.ahm.ahf.Add(ahf);
            }
            // Samples arrive range-major, with one sample per antenna for each range bin. They are
            // regrouped per antenna, so ahf[ant].ah[rng] holds bin rng of antenna ant, stored
            // imaginary part first, then real.
            for (int rngCnt = 0; rngCnt < range_fft_size; rngCnt++)
            {
                for (int antCnt = 0; antCnt < num_antennas; antCnt++)
                {
                    var ahfi = new AzimuthStaticHeatmapFftIr();
                    Int16 i16;
                    i16 = BitConverter.ToInt16(bdata, pos);
                    ahfi.imag = i16;
                    pos += 2;
                    i16 = BitConverter.ToInt16(bdata, pos);
                    ahfi.real = i16;
                    pos += 2;
                    radarDataRaw.ahm.ahf[antCnt].ah.Add(ahfi);
                }
            }
            // Rebuilt on each azimuth TLV and exposed through HeatmapRawList, with one entry per
            // antenna in antenna order.
            heatmapRawList = new List<AzimuthStaticHeatmapRangeFft>();
            // 計算値に取り入れた
            for (int ant = 0; ant < num_antennas; ant++)
            {
                heatmapRawList.Add(radarDataRaw.ahm.ahf[ant]);
            }

            // Azimuth アルゴ処理
            azimuthStaticHeatmapProc.setRadarDataRaw = radarDataRaw;


            // Target　Estimation No.1
            List<double[]> txant = new List<double[]>();
            // Fixed three-component positions for the two transmit entries; the four receive
            // entries below are spaced 0.0020 apart along the first component. All six are handed
            // to setTRant.
            double[] tx0ant = new double[] { 0.0115, 0.0, 0.0 };
            txant.Add(tx0ant);
            double[] tx1ant = new double[] { 0.0195, 0.0, 0.0 };
            txant.Add(tx1ant);

            List<double[]> rxant = new List<double[]>();
            double[] rx0ant = new double[] { 0, 0, 0 };
            rxant.Add(rx0ant);
            double[] rx1ant = new double[] { 0.0020, 0, 0 };
            rxant.Add(rx1ant);
            double[] rx2ant = new double[] { 0.0040, 0, 0 };
            rxant.Add(rx2ant);
            double[] rx3ant = new double[] { 0.0060, 0, 0 };
            rxant.Add(rx3ant);

            azimuthStaticHeatmapProc.setTRant(txant, rxant);

            //　　計測レンジ logスケールか　リニアスケールか　legnth
            if (setparam.isRangeLog == false)
            {
                // The two branches differ only in the last argument, a threshold chosen by
                // setparam.isRangeLog. The ninth argument scales rangeMax by 20, so rangeMax 5
                // gives 100.
                azimuthStaticHeatmapProc.makeHeatmapSize(-2, 2, 0, 0, -0, setparam.rangeMax, 160, 0, setparam.rangeMax * 20, setparam.levelThresh);
            }
            else
            {
                azimuthStaticHeatmapProc.makeHeatmapSize(-2, 2, 0, 0, -0, setparam.rangeMax, 160, 0, setparam.rangeMax * 20, setparam.levelThreshLog);
            }

            // Heatmap仮のデータ保存
            if (issave)
            {
                // Buffering happens before specCan2D is called with the accumulated 2D background.
                saveAzimuthStaticHeatmap();
            }
            // The background array is passed by ref, so the callee may replace it. The event
            // raised next runs its handlers synchronously on the thread that called rawDataProc.
            azimuthStaticHeatmapProc.specCan2D(ref speccandata2d);
            //先に記述したイベントにおり、画面のイベントハンドラを呼び出す。
            this.reqDrawHeatmap(azimuthStaticHeatmapProc.Heatmap_a);

            return pos;
        }
        /// <summary>
        /// Heatmap データを一時保存し、保存時間を超えたらファイルへ書き出す
        /// </summary>
        private void saveAzimuthStaticHeatmap()
        {
            // Appends the current Heatmap_a and the current time as one indexed entry of the
            // capture.
            heatmapList.Add(azimuthStaticHeatmapProc.Heatmap_a);
            heatmapSaveTm.Add(DateTime.Now);

            // The capture ends when the elapsed whole seconds reach saveHeatMapTm, or after the
            // first frame when it is 0. With saveHeatMapTm = 10, frames are collected until 10
            // seconds have passed since saveHeatMap(true).
            if (sw.ElapsedMilliseconds / 1000 >= setparam.saveHeatMapTm|| setparam.saveHeatMapTm == 0)
            {
                // The flag is cleared before the write starts so no further frames are added; the
                // file is written on a thread-pool task.
                issave = false;
                Task.Run(() =>
                {
                    saveFileHeatMap();
                }
                 );
            }
        }
        void saveFileHeatMap()
        {
            // Appends a line with the current Heatmap_a column and row counts and the frame count.
            // Each frame follows with its timestamp plus zero-padded milliseconds, then one text
            // line per heatmap row.
            Encoding enc = Encoding.GetEncoding("UTF-8");
            using (var sw = new System.IO.StreamWriter(azimuthHeatMapFileName, true, enc))
            {
                string sdataInfo = azimuthStaticHeatmapProc.Heatmap_a[0].Length.ToString() + " x "
                    + azimuthStaticHeatmapProc.Heatmap_a.Length.ToString()+ ",numData: "+heatmapSaveTm.Count.ToString();
                sw.WriteLine(sdataInfo);
                for (int cnt = 0; cnt < heatmapSaveTm.Count; cnt++)
                {
                    DateTime dt = heatmapSaveTm[cnt];
                    sw.WriteLine(dt.ToString() + "." + dt.Millisecond.ToString("000"));
                    StringBuilder str = new StringBuilder();
                    double[][] dt_heatmap_a = heatmapList[cnt];
                    for (int a = 0; a < dt_heatmap_a.Length; a++)
                    {
                        for (int b = 0; b < dt_heatmap_a[0].Length; b++)
                        {
                            // Every value, including the last in a row, is followed by a comma.
                            str.Append(dt_heatmap_a[a][b] + ",");// 表示するデータ            
                        }
                        str.AppendLine("");// 表示するデータ            
                    }
                    sw.WriteLine(str.ToString());// 表示するデータ            

                }
            }
        }
        // stype 3 が来た場合処理
        private int setDataNoizeFloorProfile(byte[] bdata, int pos)
        {
            // Reads the noise-floor TLV as 16-bit bins.
            UInt32 dat32;
            radarDataRaw.nfp.tag = Constants.TAG_NoizeFloorProfile;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.nfp.length = dat32;
            pos += 4;

            // Overrides range_fft_size with half the byte length. For example, length 512 gives
            // 256 bins.
            range_fft_size = radarDataRaw.nfp.length / 2;
            for (int cnt = 0; cnt < range_fft_size; cnt++)
            {
                UInt16 ui16;
                ui16 = BitConverter.ToUInt16(bdata, pos);
                //  Save Bin
                radarDataRaw.nfp.rangebin.Add(ui16);
                pos += 2;
            }
            return pos;
        }
        /// <summary>
        /// RTT 設定コマンドを送信する
        /// </summary>
        /// <param name="num">0: range cfar, 1: doppler cfar, それ以外: clutterRemoval</param>
        public void sendRttCommand(int num)
        {
            string ssend = "";
            string r = "";
            // Builds one RTT command from setparam. With RttCfarThresh 15 and RttRangeDir true,
            // the range case sends "cfarCfg -1 0 2 8 4 3 0 15 1".
            if (num == Constants.RTT_CMD_RANGE)
            {
                ssend = "cfarCfg -1 0 2 8 4 3 0 ";
                ssend += setparam.RttCfarThresh.ToString() + " ";
                if (setparam.RttRangeDir)
                {
                    ssend += "1";
                }
                else
                {
                    ssend += "0";
                }
            }
            else if (num == Constants.RTT_CMD_DOPPLER)
            {
                ssend = "cfarCfg -1 1 0 4 2 3 1 ";
                ssend += setparam.RttDplThresh.ToString() + " ";
                if (setparam.RttDplDir)
                {
                    ssend += "1";
                }
                else
                {
                    ssend += "0";
                }
            }
            else
            {
                // Any num other than the range and doppler constants sends the clutterRemoval
                // command.
                ssend = "clutterRemoval -1 ";
                if (setparam.RttRemoveCl)
                {
                    ssend += "1";
                }
                else
                {
                    ssend += "0";
                }
            }
            // The reply text and the return code of serialSendwAck are not checked; the 5 ms pause
            // follows every send.
            serialSendwAck(ssend, ref r);
            System.Threading.Thread.Sleep(5);
        }
        /**
      * clutterRemoval -1
      * DC range removal
      * Enable or disable
      *  0 Disable (default)
      *  1 Enable
      *
      * cfarCfg -1 0 2 8 4 3 0
      * range doppler clutter detection config
      * subframe-number
      * processing direction/type(0: range-doppler,1: doppler-range)
      * 0 2
      * Averaging mode (0: CFAR_CASO,1: CFAR_CASO_GEOM,2: CFAR_CAGO,3: CFAR_CAGO_GEOM,  4: CFAR_CASH,5: CFAR_CASH_GEOM
      * DFS modulation type
      * 8
      * number of range guard cells (excluding doppler)
      * 4
      * Number of range cells for sliding window (excluding doppler)
      * 3
      * Number of doppler cells for sliding window (excluding range)
      * DFS chirp segment number (used for modulated chirp types e.g. DFS). Set -1 for non modulated chirp type e.g. LFM
      * 0
      * clutter detection cfar thresh value (linear scale).
      * Src Angle (0: search forward, 1: search backward)
      *
      * cfarCfg -1 1 0 4 2 3 1
      * range doppler clutter detection config
      * subframe-number
      * processing direction/type(0: range-doppler, 1: doppler-range)
      * 0 2
      * Averaging mode (0: CFAR_CASO,1: CFAR_CASO_GEOM,2: CFAR_CAGO,3: CFAR_CAGO_GEOM,  4: CFAR_CASH,5: CFAR_CASH_GEOM
      * DFS modulation type
      * 4
      * number of range guard cells (excluding doppler)
      * 2
      * Number of range cells for sliding window (excluding doppler)
      * 3
      * Number of doppler cells for sliding window (excluding range)
      * DFS chirp segment number (used for modulated chirp types e.g. DFS). Set -1 for non modulated chirp type e.g. LFM
      * 1
      * clutter detection cfar thresh value (linear scale).
      * Src Angle (0: search forward, 1: search backward)
      */
        // stype2 が来た場合処理
        private int setDataRangeProfile(byte[] bdata, int pos)
        {
            // Reads the range-profile TLV as 16-bit bins and recomputes the displayed spectrum
            // from them.
            UInt32 dat32;
            radarDataRaw.rp.tag = Constants.TAG_RangeProfile;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.rp.length = dat32;
            pos += 4;

            range_fft_size = radarDataRaw.rp.length / 2;
            // The background array only grows to the current bin count; it never shrinks, and the
            // loops that use it stop at range_fft_size.
            if (speccandata.Length < range_fft_size)
            {
                Array.Resize(ref speccandata, (int)range_fft_size);
            }
            for (int cnt = 0; cnt < range_fft_size; cnt++)
            {
                UInt16 ui16;
                ui16 = BitConverter.ToUInt16(bdata, pos);
                //  Save Bin
                radarDataRaw.rp.rangebin.Add(ui16);
                pos += 2;
            }

            // Runs after all bins are stored because it reads rp.rangebin by index up to
            // range_fft_size.
            calcSpectrum();
            return pos;
        }
        // スペクトラム計算処理
        private void calcSpectrum()
        {
            // The list is rebuilt each frame, and each value has the accumulated background at the
            // same index subtracted.
            spectrumList.Clear();
            if (setparam.isRangeLog)//Powerスケールを表示する場合
            {
                for (int m = 0; m < range_fft_size; m++)
                {
                    // Log mode scales the bin by Log2linScale and ToDB and adds the log-domain FFT
                    // compensation.
                    double a = radarDataRaw.rp.rangebin[m] * dataParam.Log2linScale * dataParam.ToDB + dataParam.DspFftScaleCompAll_log;
                    a -= speccandata[m];
                    spectrumList.Add(a);
                }
            }
            else
            {
                for (int m = 0; m < range_fft_size; m++)
                {
                    //2のlog2lin乗計算し　rangebinの値をかけて dspFftScaleCompAll_linを乗算 電力へ変換（power = 20*log10(value) = log2lin * log2(value)
                    double a = dataParam.DspFftScaleCompAll_lin * Math.Pow(2, radarDataRaw.rp.rangebin[m] * dataParam.Log2linScale);
                    a -= speccandata[m];
                    spectrumList.Add(a);
                }
            }
        }
        //SC用最新データ格納
        public void specCan()
        {
            // Adds the current spectrum and heatmap into the background arrays, so repeated calls
            // sum several frames. spectrumList must hold at least range_fft_size values. An empty
            // 2D background skips the second loop.
            for (int cnt = 0; cnt < range_fft_size; cnt++)
            {
                speccandata[cnt] = spectrumList[cnt] + speccandata[cnt];

            }
            for (int i = 0; i < speccandata2d.Length; i++)
            {
                for (int j = 0; j < speccandata2d[0].Length; j++)
                {
                    speccandata2d[i][j] = azimuthStaticHeatmapProc.Heatmap_a[i][j] + speccandata2d[i][j];

                }
            }
        }
        //SCデータクリア
        public void specCanClear()
        {
            // Zeroes both background arrays in place without changing their sizes.
            for (int cnt = 0; cnt < range_fft_size; cnt++)
            {
                speccandata[cnt] = 0;

            }
            for (int i = 0; i < speccandata2d.Length; i++)
            {
                for (int j = 0; j < speccandata2d[0].Length; j++)
                {
                    speccandata2d[i][j] = 0;

                }
            }
        }
        // stype 1 が来た場合処理
        private int setDataListOfDetectedObject(byte[] bdata, int pos)
        {
            // The low 16 bits of the header's platform field select the float record layout for
            // the two listed values and the fixed-point layout for every other value.
            if ((radarDataRaw.h.platform & 0xFFFF) == 0x1843 || (radarDataRaw.h.platform & 0xFFFF) == 0x6843)
            {
                pos = setDataListOfDetectedObject1843(bdata, pos);
            }
            else
            {
                UInt32 dat32;
                radarDataRaw.ldo.tag = Constants.TAG_ListOfDetectedObject;

                dat32 = BitConverter.ToUInt32(bdata, pos);
                radarDataRaw.ldo.length = dat32;
                pos += 4;
                if (radarDataRaw.ldo.length < 4)
                {
                    // A length under 4 cannot hold the two 16-bit descriptor words; -2 makes
                    // dataProc abort the frame.
                    return -2;
                }
                // After the 4-byte descriptor, each object takes 12 bytes (six 16-bit fields). For
                // example, length 40 gives (40 − 4) / 12 = 3 objects. The count comes from the
                // length, not from numDetectedObj.
                UInt32 num = (radarDataRaw.ldo.length - 4) / 12;

                UInt16 dat16;
                dat16 = BitConverter.ToUInt16(bdata, pos);
                radarDataRaw.ldo.numDetectedObj = dat16;
                pos += 2;

                dat16 = BitConverter.ToUInt16(bdata, pos);
                radarDataRaw.ldo.xyzQFormat = dat16;
                pos += 2;

                for (int cnt = 0; cnt < num; cnt++)
                {
                    var xyz = new ListOfDetectedObjectPayload();
                    dat16 = BitConverter.ToUInt16(bdata, pos);
                    xyz.rangeid = dat16;
                    pos += 2;

                    Int16 sdat16;
                    sdat16 = BitConverter.ToInt16(bdata, pos);
                    xyz.dopplerid = sdat16;
                    pos += 2;

                    dat16 = BitConverter.ToUInt16(bdata, pos);
                    xyz.peakVal = dat16;
                    pos += 2;

                    sdat16 = BitConverter.ToInt16(bdata, pos);
                    xyz.x = sdat16;
                    pos += 2;

                    sdat16 = BitConverter.ToInt16(bdata, pos);
                    xyz.y = sdat16;
                    pos += 2;

                    sdat16 = BitConverter.ToInt16(bdata, pos);
                    xyz.z = sdat16;
                    pos += 2;
                    radarDataRaw.ldo.payload.Add(xyz);
                }
            }
            return pos;
        }
        private int setDataListOfDetectedObject1843(byte[] bdata, int pos)
        {
            UInt32 dat32;
            radarDataRaw.ldo.tag = Constants.TAG_ListOfDetectedObject;

            dat32 = BitConverter.ToUInt32(bdata, pos);
            radarDataRaw.ldo.length = dat32;
            pos += 4;

            listTarget.Clear();
            // Each record is 16 bytes: three floats for x, y and z, then 4 bytes that are skipped.
            // For example, length 48 gives 3 targets. listTarget is cleared first, so it holds
            // only this frame's targets.
            UInt32 num = (radarDataRaw.ldo.length) / 16;
            for (int cnt = 0; cnt < num; cnt++)
            {
                byte[] tmp = new byte[4];
                float[] dxyz = new float[3];
                // x
                tmp[0] = bdata[pos];
                tmp[1] = bdata[pos + 1];
                tmp[2] = bdata[pos + 2];
                tmp[3] = bdata[pos + 3];
                dxyz[0] = BitConverter.ToSingle(tmp, 0);
                pos += 4;

                // y
                tmp[0] = bdata[pos];
                tmp[1] = bdata[pos + 1];
                tmp[2] = bdata[pos + 2];
                tmp[3] = bdata[pos + 3];
                dxyz[1] = BitConverter.ToSingle(tmp, 0);
                pos += 4;

                // z
                tmp[0] = bdata[pos];
                tmp[1] = bdata[pos + 1];
                tmp[2] = bdata[pos + 2];
                tmp[3] = bdata[pos + 3];
                dxyz[2] = BitConverter.ToSingle(tmp, 0);
                // Advancing by 8 moves past z and past the 4 unused bytes.
                pos += 8;// 2つのデータは除外

                listTarget.Add(dxyz);
            }


            if (reqWritePcData)
            {
                reqWritePcData = false;
                // Rewrites Test.txt in the working directory with one "x y z" line per target.
                File.Delete("Test.txt");

                Encoding enc = Encoding.GetEncoding("UTF-8");
                var sw = new System.IO.StreamWriter("Test.txt", true, enc);
                var listS = listTarget.Count;
                for (var i = 0; i < listS; i++)
                {
                    string str = listTarget[i][0].ToString() + " ";
                    str += listTarget[i][1].ToString() + " ";
                    str += listTarget[i][2].ToString();// 表示するデータ
                    sw.WriteLine(str);
                }
                sw.Close();
            }
            return pos;
        }


        /// <summary>
        /// デバイスの初期設定コマンド 送信コマンド名群が格納されたファイルを読み取り送信する
        /// スレッドからは動作できない。UI の動作中はできないため
        /// </summary>
        /// <param name="fileNameCfg">コマンド群ファイル名</param>
        /// <returns></returns>
        public int xwrInitCmd(string fileNameCfg)
        {
            // Stops the sensor, drains the data port, reads the configuration file line by line,
            // and parses it into param. It copies bandwidth and range-bin values into setparam,
            // then sends every line and shows each reply in the message form. It returns 1 and
            // shows a message box when the file is missing.
            int retVal = 0;
            string s = "";
            FormConsoleMessage messageForm = new FormConsoleMessage();
            if (System.IO.File.Exists(fileNameCfg))
            {
                messageForm.Show();
                // Sending sensorStop and draining the data port first discards frame bytes queued
                // under the previous configuration.
                serialSendwAck("sensorStop", ref s);
                serialDataRcvBuffClear();
                //ファイルの中身を全部読み取るStreamReaderクラスを作成
                System.IO.StreamReader sr = new System.IO.StreamReader(fileNameCfg, Encoding.GetEncoding("UTF-8"));
                List<string> list = new List<string>();
                //一行ずつ読み取り、最後まで読み取るとループを抜ける
                while (sr.Peek() != -1)
                {
                    string r = sr.ReadLine();
                    list.Add(r);
                }
                sr.Close();
                //  setparam を修正

                //  Command File のパラメーターを　HmiParam に設定
                param.parseCfg(list);
                // 各種データ 上記で得たデータから変換　dBw,rangebin
                // dopplerbin　とか　それ以外は生成されたデータを直接引く　Hmi
                setparam.dBw = param.Bw;
                // param must have parsed the file before these two values are copied.
                setparam.dRangeBin = param.Rangebin;
                // sb ends up holding each command line followed by its reply text, because
                // serialSendwAck appends the replies to sb.
                sb.Clear();
                // コマンドファイル　送信
                for (int i = 0; i < list.Count; i++)
                {
                    sb.AppendLine(list[i]);
                    s = "";
                    serialSendwAck(list[i], ref s);
                    messageForm.setMessage(s);
                    System.Threading.Thread.Sleep(5);
                }


            }
            else
            {
                MessageBox.Show("File not found.");
                retVal = 1;
            }
            messageForm.Close();
            return retVal;
        }
        /// <summary>
        /// データ用シリアルバッファ　クリアー
        /// </summary>
        private void serialDataRcvBuffClear()
        {
            // Drains in up to 10 rounds of 50 ms and stops at the first round that finds nothing
            // buffered, so it waits about 0.5 s at most plus read time.
            for (int cnt = 0; cnt < 10; cnt++)
            {
                System.Threading.Thread.Sleep(50);
                int ByteNum = this.serialPortDat.BytesToRead;
                if (ByteNum <= 0)
                {
                    break;
                }
                else
                {
                    byte[] inBufferS = new byte[ByteNum];
                    this.serialPortDat.Read(inBufferS, 0, ByteNum);
                }
            }
        }

        /// <summary>
        /// コマンド送信用シリアルバッファ
        /// コマンド別にシリアルバッファが違う場合がある　今の所同じだが
        /// </summary>
        /// <param name="ssend"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        private int serialSendwAck(string ssend, ref string s)
        {
            // Writes one command line, then polls up to 100 times at 5 ms intervals for reply
            // chunks. It returns 0 once a chunk contains "/>", and -1 on timeout or when the port
            // is closed. The marker is searched only within the latest chunk.
            int retVal = -1;
            if (serialPortCfg.IsOpen)
            {
                serialPortCfg.WriteLine(ssend);
                System.Threading.Thread.Sleep(5);
                for (int i = 0; i < 100; i++)
                {
                    int ByteNum = this.serialPortCfg.BytesToRead;
                    if (ByteNum > 0)
                    {
                        byte[] inBufferS = new byte[ByteNum];
                        this.serialPortCfg.Read(inBufferS, 0, ByteNum);
                        string buff = Encoding.UTF8.GetString(inBufferS);
                        sb.Append(buff);
                        // Replies are converted to CRLF line breaks, and a line break is inserted
                        // before each "odsDemo" once the reply is complete.
                        buff = buff.Replace("\n", "\r\n");
                        s += buff;
                        if (buff.LastIndexOf("/>") >= 0)
                        {
                            s = s.Replace("odsDemo", "\r\nodsDemo");
                            retVal = 0;
                            break;
                        }
                    }
                    // デバイスの応答を待つ
                    System.Threading.Thread.Sleep(5);
                }
            }
            return retVal;
        }
        /// <summary>
        /// データ受信　チェック開始前 変数 クリアー
        /// </summary>
        public void startDataTask()
        {
            // The flag is cleared before the task starts so a loop stopped earlier by endDataTask
            // runs again.
            reqTaskEnd = false;
            Task.Run(() =>
               {
                   dataCheckTask();
               }
           );
        }
        /// <summary>
        /// データ受信　ループ部分
        /// </summary>
        private void dataCheckTask()
        {
            // Polls every 10 ms and runs dataCheck under dataLock, so a receive step never
            // interleaves with rawDataProc.
            while (true)
            {
                if (reqTaskEnd == true)
                {
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(10);
                    lock (dataLock)
                    {
                        dataCheck();
                    }
                }
            }
        }
        /// <summary>
        /// データ受信スレッド終了
        /// </summary>
        public void endDataTask()
        {
            // Only requests the stop; the loop exits at its next check and nothing waits for it.
            reqTaskEnd = true;
        }

        // スレッドからセット
        /// <summary>
        ///　データ受信処理 シリアルデータの収集と次の処理に渡すか　ファイルに保存するかの判断
        /// IWR6843
        /// </summary>
        internal void dataCheck()
        {

            // Each call advances one step of a state machine: read the header, then the sub-frame
            // step, then the body once it is fully buffered. A frame therefore needs at least
            // three calls.
            int ByteNum = this.serialPortDat.BytesToRead;
            if (checkHeader)
            {
                //headerパケットのデータあるか？
                if (ByteNum >= 36)
                {
                    byte[] inBufferSerial = new byte[36];
                    this.serialPortDat.Read(inBufferSerial, 0, 36);
                    writeRawData(inBufferSerial);
                    setHeader(inBufferSerial);
                    // dataParam is reinitialised each time 36 header bytes are read, whether or
                    // not they passed the header check.
                    dataParam.initParam();
                }
            }
            else
            {
                if (checkSubFrame)
                {
                    // Only the platforms listed here carry a sub-frame word. For others, this step
                    // does nothing except end the sub-frame state.
                    if ((radarDataRaw.h.platform & 0xFFFF) == 0x1843 || (radarDataRaw.h.platform & 0xFFFF) == 0x6843)
                    {
                        if (ByteNum >= 4)
                        {
                            byte[] inBufferSerial = new byte[4];
                            this.serialPortDat.Read(inBufferSerial, 0, 4);
                            writeRawData(inBufferSerial);
                            UInt32 dat32 = BitConverter.ToUInt32(inBufferSerial, 0);
                            radarDataRaw.h.subFrameNumber = dat32;
                            // The sub-frame word counts toward the packet length, so the body
                            // still to read shrinks by 4.
                            totalPacketLen = totalPacketLen - 4;
                        }
                    }
                    checkSubFrame = false;
                    return;
                }
                else if (ByteNum >= totalPacketLen)
                {
                    // 前のパケットの処理が終わるまで読まない 次のパケットはヘッダーから読む
                    if (isDataProcEnd)
                    {
                        // データ受信したので再送信カウントをクリア
                        dataRcvCheckCnt = 0;
                        // Reads exactly the body length and leaves any later bytes in the port
                        // buffer for the next header. A copy goes to rawData, and checkHeader
                        // stays false until dataProc runs initCheckHeader. Until then, each poll
                        // with a full body buffered counts in dataerrcnt.
                        byte[] inBufferSerial = new byte[totalPacketLen];
                        //シリアルポートに受信データを溜めいれた分からこのパケット分だけ読む
                        this.serialPortDat.Read(inBufferSerial, 0, (int)totalPacketLen);
                        writeRawData(inBufferSerial);
                        rawData = new byte[inBufferSerial.Length];
                        Array.Copy(inBufferSerial, rawData, rawData.Length);
                        isDataProcEnd = false;
                    }
                    else
                    {
                        dataerrcnt++;
                    }
                }
                else
                {
                    // Not enough bytes buffered yet; the next poll checks again.
                    numSerialData = 0;
                    countSerialDataNum = 0;
                }
            }
        }

        /// <summary>
        /// 生データ保存　初回ファイル名を格納
        /// </summary>
        /// <param name="rawdat"></param>
        private void writeRawData(byte[] rawdat)
        {
            // In save mode, header, sub-frame and body bytes are appended in arrival order, so the
            // file holds the stream as it was received.
            if (isDataSave)
            {
                System.IO.FileStream fs = new System.IO.FileStream(sDataFileName, System.IO.FileMode.Append, System.IO.FileAccess.Write);
                fs.Write(rawdat, 0, rawdat.Length);
                fs.Close();
            }

        }
        /// <summary>
        /// 受信したシリアルデータから各処理へのコントローラー
        /// </summary>
        /// <param name="isViewer">Viewerプログラムの実行時　シリアルデータの送信なし trueの場合</param>
        public void rawDataProc(bool isViewer)
        {
            // Runs under dataLock, so a configuration resend here, with its serial waits and
            // sleeps, pauses the receive loop. After 19 calls without a new body, the
            // configuration is resent unless isViewer is true. A pending body is then parsed.
            lock (dataLock)
            {
                dataRcvCheckCnt++;
                if (dataRcvCheckCnt > 18)
                {
                    dataRcvCheckCnt = 0;
                    if (isViewer == false)
                    {
                        cmdRadarStart();
                    }
                }
                if (isDataProcEnd == false)
                {
                    dataProc(rawData);
                    // The body is marked consumed even when dataProc reports an error; the error
                    // code stays in DataProcError.
                    isDataProcEnd = true;
                }
            }
        }
        /// <summary>
        ///　データが受信できなくなった時　設定ファイルを再送信する
        /// シリアルデータ受信スレッドから実行される
        /// </summary>
        private void cmdRadarStart()
        {
            // Repeats the file-driven sequence of xwrInitCmd without any UI and without updating
            // setparam, then reinitialises dataParam. If the file does not exist, nothing is sent.
            string s = "";
            if (System.IO.File.Exists(setparam.fileNameCfg))
            {
                serialSendwAck("sensorStop", ref s);
                serialDataRcvBuffClear();
                //ファイルの中身を全部読み取るStreamReaderクラスを作成
                System.IO.StreamReader sr = new System.IO.StreamReader(setparam.fileNameCfg, Encoding.GetEncoding("UTF-8"));
                List<string> list = new List<string>();
                //一行ずつ読み取り、最後まで読み取るとループを抜ける
                while (sr.Peek() != -1)
                {
                    string r = sr.ReadLine();
                    list.Add(r);
                }
                sr.Close();

                param.parseCfg(list);


                sb.Clear();

                // コマンドファイル　送信
                for (int i = 0; i < list.Count; i++)
                {
                    s = "";
                    serialSendwAck(list[i], ref s);
                    System.Threading.Thread.Sleep(5);
                }
                dataParam.initParam();
            }
        }
    }
}
