/*
 * Replays a recorded radar capture file into a DataProc as if packets were arriving live.
 * startPbTask first scans the file for the byte marker 02 01 04 03. If the marker is found,
 * readpos is left on it, remain holds the bytes from there to the end, and a background loop
 * starts. That loop calls pbDataProc every 10 ms, which reopens the file, seeks to readpos and
 * reads a header, a subframe word or a whole packet, depending on flags that DataProc exposes.
 * Setparam and DataProc must be assigned through their setters before starting.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace STD_GUI_79G
{
    class PbProc
    {
        private Setparam setparam;
        private DataProc dataProc;
        /// <summary>
        /// Polled by pbTask on each cycle. Callers set it to stop playback, and pbDataProc sets it
        /// once the file is used up.
        /// </summary>
        private bool reqTaskEnd;
        /// <summary>
        /// Byte offset of the next read. It moves together with remain after every read.
        /// </summary>
        private int readpos;
        private int remain;
        /// <summary>
        /// True only while pbTask's loop is running.
        /// </summary>
        private bool isPbRun;

        public Setparam setSetparam
        {
            set { this.setparam = value; }
        }

        public DataProc SetDataProc
        {
            set { this.dataProc = value; }
        }

        public bool ReqTaskEnd
        {
            get { return this.reqTaskEnd; }
            set { this.reqTaskEnd = value; }
        }

        public bool IsPbRun
        {
            get { return this.isPbRun; }
        }

        public void startPbTask()
        {
            // A return of -1 means no marker was found, so no task starts and ReqTaskEnd keeps its
            // old value.
            if (searchStartPos() != 0)
            {
                return;
            }

            // Cleared before the task starts, so an earlier stop request does not end the new loop
            // at once.
            reqTaskEnd = false;
            Task.Run(() =>
            {
                pbTask();
            });
        }

        /// <summary>
        /// Returns 0 with readpos and remain placed on the first marker, or -1 after scanning the
        /// whole file without finding one.
        /// </summary>
        private int searchStartPos()
        {
            int iRet = -1;

            // Counts how many marker bytes have matched so far, from 0 to 3.
            int iMatchstep = 0;
            readpos = 0;

            FileStream fs = new FileStream(setparam.fileNameRaw, FileMode.Open, FileAccess.Read);
            remain = (int)fs.Length;

            byte[] bHeaderCheck = new byte[1];

            while (remain > 0)
            {
                fs.Read(bHeaderCheck, 0, Math.Min(1, remain));

                if (iMatchstep == 0)
                {
                    if (bHeaderCheck[0] == 2)
                    {
                        iMatchstep += 1;
                    }
                }
                else if (iMatchstep == 1)
                {
                    if (bHeaderCheck[0] == 1)
                    {
                        iMatchstep += 1;
                    }
                    else
                    {
                        // A 02 that breaks the marker may itself start it.
                        iMatchstep = bHeaderCheck[0] == 2 ? 1 : 0;
                    }
                }
                else if (iMatchstep == 2)
                {
                    if (bHeaderCheck[0] == 4)
                    {
                        iMatchstep += 1;
                    }
                    else
                    {
                        iMatchstep = bHeaderCheck[0] == 2 ? 1 : 0;
                    }
                }
                else if (iMatchstep == 3)
                {
                    if (bHeaderCheck[0] == 3)
                    {
                        // The loop breaks before its own advance for this byte, so stepping back 3
                        // lands on the 02. Example: for a marker at offsets 10–13, reading offset
                        // 13 sees readpos 13 and remain L-13, which become 10 and L-10.
                        remain += 3;
                        readpos += -3;
                        iRet = 0;
                        break;
                    }
                    else
                    {
                        iMatchstep = bHeaderCheck[0] == 2 ? 1 : 0;
                    }
                }

                remain += -1;
                readpos += 1;
            }

            fs.Dispose();


            return iRet;
        }

        private void pbTask()
        {
            this.isPbRun = true;

            while (true)
            {
                if (reqTaskEnd)
                {
                    break;
                }
                // Allows at most one pbDataProc step per 10 ms, plus any sleep inside that step.
                Thread.Sleep(10);
                pbDataProc();
            }
            this.isPbRun = false;

            return;
        }

        private void pbDataProc()
        {
            // The file is reopened on every step, and only readpos and remain carry the position
            // between calls.
            FileStream fs = new FileStream(setparam.fileNameRaw, FileMode.Open, FileAccess.Read);

            if (remain > 0)
            {

                fs.Seek(readpos, SeekOrigin.Begin);
                int iLen;

                // The header phase needs a full 36 bytes. A shorter tail sets remain to 0, so the
                // next step ends playback.
                if (dataProc.CheckHeader)
                {
                    if (remain >= 36)
                    {
                        byte[] bRead = new byte[36];
                        iLen = fs.Read(bRead, 0, Math.Min(36, remain));

                        dataProc.setHeader(bRead);

                        readpos += iLen;
                        remain += -iLen;
                    }
                    else
                    {
                        remain = 0;
                    }
                }
                else if (dataProc.CheckSubFrame)
                {
                    // A 4-byte subframe number follows only when the low 16 bits of platform equal
                    // 0x1843. It is decoded in machine byte order, and its size is taken out of
                    // TotalPacketLen so the packet read that follows leaves it out.
                    if ((dataProc.getRadarDataRaw.h.platform & 0xFFFF) == 0x1843)
                    {
                        if (remain >= 4)
                        {
                            byte[] bRead = new byte[4];
                            iLen = fs.Read(bRead, 0, Math.Min(4, remain));

                            uint subFrameNumber = BitConverter.ToUInt32(bRead, 0);

                            dataProc.getRadarDataRaw.h.subFrameNumber = subFrameNumber;

                            dataProc.TotalPacketLen -= 4;

                            readpos += iLen;
                            remain += -iLen;
                        }
                        else
                        {
                            remain = 0;
                        }
                    }
                    // Cleared for every platform, so on other platforms the next step goes
                    // straight to the packet phase.
                    dataProc.CheckSubFrame = false;
                }
                else if (remain >= dataProc.TotalPacketLen)
                {
                    // A packet is handed over only while IsDataProcEnd is true. If it is false,
                    // nothing is consumed, Dataerrcnt counts the miss and the same packet is tried
                    // again on the next step.
                    if (dataProc.IsDataProcEnd)
                    {
                        dataProc.DataRcvCheckCnt = 0;

                        byte[] bRead = new byte[dataProc.TotalPacketLen];
                        iLen = fs.Read(bRead, 0, Math.Min(bRead.Length, remain));

                        readpos += iLen;
                        remain += -iLen;

                        // RawData gets a fresh array filled from bRead before IsDataProcEnd is
                        // lowered.
                        dataProc.RawData = new byte[bRead.Length];
                        Array.Copy(bRead, dataProc.RawData, dataProc.RawData.Length);

                        dataProc.IsDataProcEnd = false;
                        // Adds about 90 ms after each delivered packet, on top of the 10 ms loop
                        // delay.
                        Thread.Sleep(90);
                    }
                    else
                    {
                        dataProc.Dataerrcnt++;
                    }
                }
                else
                {
                    remain = 0;
                }
            }
            else
            {
                // Nothing is left, so this asks pbTask's loop to exit after this call.
                reqTaskEnd = true;
            }

            fs.Dispose();


        }
    }
}
