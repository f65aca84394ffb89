/*
 * Runs a read or write session with a radio over a serial port, moving a memory image between the
 * radio and ShareData.DataList in 494 blocks of 64 bytes. Each session opens the port, handshakes,
 * checks the power-on password and walks the blocks, retrying the whole pass; a write session
 * first reads three limit areas and checks the channel frequencies. The worker thread and the
 * DataReceived handler share state: mnProgramStep picks how a reply is parsed, and
 * mbProgramConfirm, set when a reply passes its checks, lets the next request go out. Progress and
 * results leave through two events.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;

namespace UV8D
{
    /// <summary>
    /// Holds the state of one session; the thread methods return at once while mbProgramStop is
    /// false, that is, while a session is marked running.
    /// </summary>
    public class ProgramThread
    {
        /// <summary>
        /// 事件处理程序 信息
        /// </summary>
        public delegate void InfoEventHandler(object sender, InfoEventArgs e);
        /// <summary>
        /// 事件处理程序 进度条
        /// </summary>
        public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

        /// <summary>
        /// 读写线程 强制停止
        /// </summary>
        private volatile bool mbProgramStop = true;
        /// <summary>
        /// 是否线程结束
        /// </summary>
        public bool ProgramStop
        {
            // True while idle and after a stop request; the thread methods set it false for the
            // session and back to true in their finally blocks.
            get { return mbProgramStop; }
        }
        /// <summary>
        /// 遇到mbprogramstop 就直接设置mbprogramstop置为真 只是这个线程停止了 然后读写线程算彻底结束
        /// </summary>
        public void StopThread()
        {
            // Every wait loop and every per-block request checks this flag, so setting it makes
            // the remaining requests of the pass return without sending and ends the retry loop.
            mbProgramStop = true;
            // The wait loops poll every 100 ms, so 250 ms lets the worker see the flag at least
            // twice before the caller goes on; the worker thread itself is not joined.
            Thread.Sleep(250);
        }

        private Form runForm;
        /// <summary>
        /// Null whenever the port is closed: OpenComm creates it, CloseComm closes it and sets it
        /// back to null, and Write returns false while it is null.
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// 0 初次握手
        /// 1 失败重新握手
        /// 2 读写
        /// 3 读，地址0x0044
        /// 4 读，地址0x0054
        /// 5 读，地址0x02f0
        /// 6 写
        /// 7 读，地址0x0870
        /// </summary>
        private int mnProgramStep;
        /// <summary>
        /// 读写开始地址
        /// </summary>
        private ushort mnProgramAddress;
        /// <summary>
        /// 读写长度
        /// </summary>
        private int mnProgramLength;
        /// <summary>
        /// 读取的数据的长度
        /// </summary>
        private int mnReadLength;
        /// <summary>
        /// 读取的数据
        /// </summary>
        private byte[] readBuffer;
        /// <summary>
        /// 读频率
        /// </summary>
        private byte[] rxLimitBuffer;
        /// <summary>
        /// 读频率
        /// </summary>
        private byte[] txLimitBuffer;
        /// <summary>
        /// 读频率
        /// </summary>
        private byte[] bandLimitBuffer;
        /// <summary>
        /// 电台开机密码
        /// </summary>
        private byte[] passwordBuffer;
        /// <summary>
        /// 进度条
        /// </summary>
        private int mnProgressPos;
        /// <summary>
        /// 是否发送结束命令
        /// </summary>
        private bool mbSendEnd;
        /// <summary>
        /// 每个命令的等待时间
        /// </summary>
        private int mnWaitTime;
        /// <summary>
        /// 读写是否成功
        /// </summary>
        private bool mbProgramSuccess;
        /// <summary>
        /// 是否收到确认
        /// </summary>
        private bool mbProgramConfirm;
        /// <summary>
        /// 参数输入的radio开机密码
        /// </summary>
        private string radioPassword = string.Empty;
        /// <summary>
        /// 写入信息事件处理程序
        /// </summary>
        public event InfoEventHandler OnInfoEvent;

        /// <summary>
        /// 写入进度条事件处理程序
        /// </summary>
        public event ProgressEventHandler OnProgressEvent;

        /// <summary>
        /// Only stores the form and password and sizes the buffers; no port is opened until a
        /// thread method runs.
        /// </summary>
        public ProgramThread(Form form, string password)
        {
            mbProgramStop = true;
            runForm = form;
            radioPassword = password;
            serialPort = null;
            mnProgramStep = 0;
            mnProgramAddress = 0;
            mnProgramLength = 0;
            mnReadLength = 0;
            // One reply at a time is gathered here by the DataReceived handler; the largest reply
            // expected, a 64-byte block read, is 64 + 7 = 71 bytes.
            readBuffer = new byte[100];//读的数据
            // The three limit buffers receive the replies of steps 3, 4 and 5; CheckFrequency
            // reads the first 8 bytes of the RX and TX buffers and the first 13 bytes of the band
            // buffer.
            rxLimitBuffer = new byte[16];
            txLimitBuffer = new byte[16];
            bandLimitBuffer = new byte[16];
            // Eight bytes, matching the eight-byte password read at address 2160 that step 7
            // copies in.
            passwordBuffer = new byte[8];
            mnProgressPos = 0;
            mbSendEnd = false;
            mnWaitTime = 0;
            mbProgramSuccess = false;
            mbProgramConfirm = false;
        }
        /// <summary>
        /// password的setter
        /// </summary>
        public string RadioPassword
        {
            // CheckPassword compares the radio's stored password against whatever value is set
            // here at the time it runs.
            set { radioPassword = value; }
        }
        /// <summary>
        /// 读线程
        /// </summary>
        public void ProgramReadThread()
        {
            // A session is already marked running, so a second call does nothing.
            if (!mbProgramStop)
                return;
            string infoString = "";
            // The loop breaks once retryCount has reached 0, which allows up to four passes: 3 to
            // 2, 2 to 1, 1 to 0, and the fourth pass breaks.
            int retryCount = 3;//默认重试三遍
            int i;

            try
            {
                // With mbProgramConfirm cleared, ReadPassword and the block requests can start
                // only after the handshake reply sets it again.
                mbProgramSuccess = false;//首先认为软件失败 除了成功之外失败肯能有很多种
                mbProgramStop = false; //非强制停止
                mbProgramConfirm = false;//读的确认包
                while (true)
                {
                    // On open failure the method returns, but finally still runs, so the user gets
                    // this type 1 message followed by a type 3 report carrying the exception text
                    // OpenComm stored in ShareData.ErrorInfo.
                    if (!OpenComm())
                    {
                        if (ShareData.English)
                            infoString = "Failed connection! Please check if powered ON or well connected the com port!";
                        else
                            infoString = "连接失败，检查是否已开机和连接端口！";
                        RaiseInfoEvent(infoString, 1, true);
                        return;
                    }

                    byte[] bufHandshake = null;

                    // Preloading ErrorInfo means a pass in which the radio never answers ends with
                    // this connection message in the final type 3 report.
                    if (ShareData.English)
                        ShareData.ErrorInfo = "Failed connection! Please check if powered ON or well connected the com port!";
                    else
                        ShareData.ErrorInfo = "连接失败，检查是否已开机和连接端口！";
                    // A failed handshake write clears this, and so does the handler whenever a
                    // handshake chunk leaves fewer than 48 bytes gathered.
                    mbSendEnd = true;
                    bufHandshake = ShareData.MakeHandshake();
                    // Step 0 makes the handler wait for a 48-byte handshake reply.
                    mnProgramStep = 0;
                    mnWaitTime = 0;
                    // Progress starts at 2 and each confirmed block adds one, so a full pass
                    // reports up to 2 + 494 = 496.
                    mnProgressPos = 2;
                    RaiseProgressEvent(mnProgressPos);

                    if (Write(bufHandshake, bufHandshake.Length))
                    {
                        // Polls in 100 ms steps for up to about 3000 ms, leaving early on
                        // confirmation, success or a stop; the handler resets mnWaitTime when a
                        // full reply arrives, which restarts the budget.
                        while ((mnWaitTime <= 3000) && !mbProgramSuccess && !mbProgramStop && !mbProgramConfirm)
                        {
                            Thread.Sleep(100);
                            mnWaitTime += 100;
                        }
                    }
                    else
                        mbSendEnd = false;
                    // 2160 is 0x0870. If the handshake was not confirmed this call sends nothing
                    // and leaves mbProgramConfirm false, so every later request of the pass is
                    // skipped as well.
                    ReadPassword(2160,8);
                    if (mbProgramConfirm)
                    {
                        // Returning here skips any retry; the finally block then reports type 3
                        // with the password message CheckPassword placed in ShareData.ErrorInfo.
                        if (!CheckPassword())
                        {
                            RaiseInfoEvent(ShareData.ErrorInfo, 1, true);
                            return;
                        }
                    }
                    // Set again here, so whether SendEnd goes out at the end of the pass does not
                    // depend on how the handshake chunks arrived.
                    mbSendEnd = true;
                    // Blocks start at 1152 (0x0480) and step by 64, so the last begins at 1152 +
                    // 64 × 493 = 32704 and the pass covers addresses 1152 through 32767. Each
                    // block is requested only after the previous one was confirmed.
                    for (i = 0; i < 494; i++)
                    {
                        // The handler copies each block into DataList at address − 0x0480, so
                        // address 1216 lands at offset 64.
                        ReadData((ushort)(1152+64* i), 64);
                    }
                 
                    // The close command goes out without waiting for any reply.
                    if (mbSendEnd)
                        SendEnd();
                    CloseComm();//关端口
                    // Because each request depends on the previous confirmation, a confirmation
                    // still set here means every block of the pass was answered.
                    if (mbProgramConfirm)
                        mbProgramSuccess = true;
                    // Ends on success, on a stop, or when the retries are used up; otherwise the
                    // next pass reopens the port that CloseComm just released.
                    if (mbProgramSuccess || retryCount <= 0 || mbProgramStop)
                        break;
                    else
                        retryCount--;
                }
            }
            catch (Exception ex)
            {
                // An exception raises a type 1 message here and then, through finally, a type 3
                // report with the same text.
                ShareData.ErrorInfo = ex.Message;
                RaiseInfoEvent(ex.Message, 1, true);
            }
            finally
            {
                // Runs on every exit, including the early returns; CloseComm does nothing once the
                // port is null, and setting the flag to true lets another session start.
                CloseComm();
                mbProgramStop = true;
                // Type 4 with an empty message reports success; type 3 carries whatever
                // ShareData.ErrorInfo holds at that moment.
                if (mbProgramSuccess)
                    RaiseInfoEvent("", 4, true);
                else
                    RaiseInfoEvent(ShareData.ErrorInfo, 3, true);
            }
        }
        /// <summary>
        /// 写线程
        /// </summary>
        public void ProgramWriteThread()
        {
            // Same guard and retry structure as ProgramReadThread, with up to four passes.
            if (!mbProgramStop)
                return;
            string errorInfo = "";
            int retryCount = 3;//写的重试次数
            int i;

            try
            {
                mbProgramSuccess = false;
                mbProgramStop = false;
                mbProgramConfirm = false;
                while (true)
                {
                    // As in the read session, a failed open gives a type 1 message followed by the
                    // type 3 report from finally.
                    if (!OpenComm())
                    {
                        if (ShareData.English)
                            errorInfo = "Failed connection! Please check if powered ON or well connected the com port!";
                        else
                            errorInfo = "连接失败，检查是否已开机和连接端口！";
                        RaiseInfoEvent(errorInfo, 1, true);
                        return;
                    }

                    byte[] bufHandshake = null;

                    // Unlike the read session, ErrorInfo is not preset here, so a radio that never
                    // answers leaves the final type 3 report with whatever text ErrorInfo already
                    // held.
                    mbSendEnd = true;
                    bufHandshake = ShareData.MakeHandshake();
                    mnProgramStep = 0;
                    mnWaitTime = 0;
                    mnProgressPos = 2;
                    RaiseProgressEvent(mnProgressPos);

                    if (Write(bufHandshake, bufHandshake.Length))
                    {
                        while ((mnWaitTime <= 3000) && !mbProgramSuccess && !mbProgramStop && !mbProgramConfirm)
                        {
                            Thread.Sleep(100);
                            mnWaitTime += 100;
                        }
                    }
                    else
                        mbSendEnd = false;

                    // Password check as in the read session; a mismatch returns before any block
                    // is written.
                    ReadPassword(2160, 8);//读开机密码
                    if (mbProgramConfirm)
                    {
                        if (!CheckPassword())
                        {
                            RaiseInfoEvent(ShareData.ErrorInfo, 1, true);
                            return;
                        }
                    }

                    mbSendEnd = true;
                    // 68, 84 and 752 are 0x0044, 0x0054 and 0x02F0; steps 3, 4 and 5 make the
                    // handler copy the replies into rxLimitBuffer, txLimitBuffer and
                    // bandLimitBuffer. Each read needs the previous one confirmed.
                    ReadFrequency(68, 16, 3);
                    ReadFrequency(84, 16, 4);
                    ReadFrequency(752, 13, 5);

                    // CheckFrequency runs only if all three limit reads were confirmed; without
                    // that confirmation the write loop below sends nothing either.
                    if (mbProgramConfirm)
                    {
                        if (!CheckFrequency(out errorInfo))
                        {
                            // Type 2 carries the list of out-of-range frequencies; returning skips
                            // every block write, and finally then adds a type 3 report.
                            RaiseInfoEvent(errorInfo, 2, true);
                            return;
                        }
                    }
                    mbSendEnd = true;
                    // Writes the same 494 blocks the read session fetches, addresses 1152 through
                    // 32767, each sent only after the previous write was acknowledged.
                    for (i = 0; i < 494; i++)
                        WriteData((ushort)(1152+64*i), 64);
                    if (mbSendEnd)
                        SendEnd();

                    CloseComm();
                    if (mbProgramConfirm)
                        mbProgramSuccess = true;
                    if (mbProgramSuccess || retryCount <= 0 || mbProgramStop)
                        break;
                    else
                        retryCount--;
                }
            }
            catch (Exception ex)
            {
                ShareData.ErrorInfo = ex.Message;
                RaiseInfoEvent(ex.Message, 1, true);
            }
            finally
            {
                CloseComm();
                mbProgramStop = true;
                if (mbProgramSuccess)
                    RaiseInfoEvent("", 4, true);
                else
                    RaiseInfoEvent(ShareData.ErrorInfo, 3, true);
            }
        }
        /// <summary>
        /// Called only from the thread methods, so subscribers run on the worker thread. Types
        /// passed: 1 for connection, password or exception messages, 2 for the frequency list, 3
        /// for a failed end and 4 for success.
        /// </summary>
        private void RaiseInfoEvent(string info, int infoType, bool completed)
        {
            if (OnInfoEvent != null)
            {
                InfoEventArgs e = new InfoEventArgs(info, infoType, completed);
                OnInfoEvent(this, e);
            }
        }
        /// <summary>
        /// Called from the worker for the starting value and from serialPort_DataReceived for each
        /// confirmed block, so subscribers may run on either thread.
        /// </summary>
        private void RaiseProgressEvent(int progress)
        {
            if (OnProgressEvent != null)
            {
                ProgressEventArgs e = new ProgressEventArgs(progress);
                OnProgressEvent(this, e);
            }
        }
        /// <summary>
        /// 读数据
        /// </summary>
        private void ReadData(ushort address, byte len)
        {
            // Does nothing after a stop or success, or when the previous step was not confirmed.
            if (mbProgramStop || mbProgramSuccess)
                return;
            byte[] cmd = null;
            if (mbProgramConfirm)
            {
                // Clearing the confirmation before sending makes the wait loop end only on this
                // request's own reply; the address and length stored next tell the handler which
                // header and size to expect.
                mbProgramConfirm = false;
                mnProgramAddress = address;
                mnProgramLength = len;
                cmd = ShareData.MakeRead(mnProgramAddress, (byte)mnProgramLength);
                // Step 2 makes the handler copy the payload into DataList.
                mnProgramStep = 2;
                mnWaitTime = 0;
                if (Write(cmd, cmd.Length))
                {
                    while ((mnWaitTime <= 3000) && !mbProgramSuccess && !mbProgramStop && !mbProgramConfirm)
                    {
                        Thread.Sleep(100);
                        mnWaitTime += 100;
                    }
                }
            }
        }
        /// <summary>
        /// 读频率 先读取出来
        /// </summary>
        private void ReadFrequency(ushort address, byte len, int step)
        {
            // Same pattern as ReadData, but the caller picks the step, and the step decides which
            // limit buffer the handler fills.
            if (mbProgramStop || mbProgramSuccess)
                return;

            byte[] cmd = null;

            if (mbProgramConfirm)
            {
                mbProgramConfirm = false;
                mnProgramAddress = address;
                mnProgramLength = len;
                cmd = ShareData.MakeRead(mnProgramAddress, (byte)mnProgramLength);
                mnProgramStep = step;
                mnWaitTime = 0;

                if (Write(cmd, cmd.Length))
                {
                    while ((mnWaitTime <= 3000) && !mbProgramSuccess && !mbProgramStop && !mbProgramConfirm)
                    {
                        Thread.Sleep(100);
                        mnWaitTime += 100;
                    }
                }
            }
        }
        /// <summary>
        /// 读密码 2160 开机密码地址
        /// </summary>
        private void ReadPassword(ushort address, byte len)
        {
            // Same pattern with step 7, whose reply goes into passwordBuffer.
            if (mbProgramStop || mbProgramSuccess)
                return;

            byte[] cmd = null;
            if (mbProgramConfirm)
            {
                mbProgramConfirm = false;
                mnProgramAddress = address;
                mnProgramLength = len;
                cmd = ShareData.MakeRead(mnProgramAddress, (byte)mnProgramLength);
                mnProgramStep = 7;
                mnWaitTime = 0;

                if (Write(cmd, cmd.Length))
                {
                    while ((mnWaitTime <= 3000) && !mbProgramSuccess && !mbProgramStop && !mbProgramConfirm)
                    {
                        Thread.Sleep(100);
                        mnWaitTime += 100;
                    }
                }
            }
        }
        /// <summary>
        /// 写数据
        /// </summary>
        private void WriteData(ushort address, byte len)
        {
            // Same confirm-then-send pattern as ReadData.
            if (mbProgramStop || mbProgramSuccess)
                return;
            byte[] cmd = null;
            byte[] data = null;
            if (mbProgramConfirm)
            {
                data = new byte[len];
                mbProgramConfirm = false;
                mnProgramAddress = address;
                mnProgramLength = len;
                // The DataList offset is the radio address minus 0x0480, the same mapping used on
                // read; address 1344 (0x0480 + 3 × 64) takes bytes 192 to 255.
                Array.Copy(ShareData.DataList, mnProgramAddress - 0x0480, data, 0, mnProgramLength);
                cmd = ShareData.MakeWrite(mnProgramAddress, data);
                // Step 6 makes the handler expect a short acknowledgement instead of data.
                mnProgramStep = 6;
                mnWaitTime = 0;

                if (Write(cmd, cmd.Length))
                {
                    while ((mnWaitTime <= 3000) && !mbProgramSuccess && !mbProgramStop && !mbProgramConfirm)
                    {
                        Thread.Sleep(100);
                        mnWaitTime += 100;
                    }
                }
            }
        }
        /// <summary>
        /// 对读取到的字节数组进行检测 检测头和校验和 是否符合格式
        /// 前六个是头 
        /// </summary>
        private bool CheckReadHeader(byte[] readData, ushort address, int len)
        {
            // BitConverter gives the address low byte first on a little-endian host, so _addr[1]
            // is the high byte. For address 0x0870 and len 8, bytes 0 to 5 must be 7D 82 00 0A 08
            // 70.
            byte[] _addr = BitConverter.GetBytes(address);
            if ((readData[0] == 0x7D) && (readData[1] == 0x82) && (readData[2] == 0) && (readData[3] == (byte)(len + 2)) && (readData[4] == _addr[1]) && (readData[5] == _addr[0]))
                return true;
            return false;
        }

        private bool CheckWriteHeader(byte[] readData, ushort address)
        {
            // A write acknowledgement must carry 7D 83 00, the fixed length byte 2, and the echoed
            // address high byte first.
            byte[] _addr = BitConverter.GetBytes(address);
            if ((readData[0] == 0x7D) && (readData[1] == 0x83) && (readData[2] == 0) && (readData[3] == 2) && (readData[4] == _addr[1]) && (readData[5] == _addr[0]))
                return true;
            return false;
        }
        /// <summary>
        /// 发送结束命令给机子
        /// </summary>
        private void SendEnd()
        {
            // Sent without waiting for a reply; a failed write here is only recorded in
            // ShareData.ErrorInfo by Write.
            byte[] cmd = ShareData.MakeClose(); //发送的一个命令

            Write(cmd, cmd.Length);
        }
        /// <summary>
        /// 验证频率
        /// </summary>
        private bool CheckFrequency(out string errorInfo)
        {
            // Builds one message listing the allowed ranges followed by every channel or VFO
            // frequency outside them, and returns false if any was found.
            int i;
            uint temp;
            double frequency = 0;
            double rxLow = 0;
            double rxHigh = 0;
            double txLow = 0;
            double txHigh = 0;
            double rxLow1 = 0;
            double rxHigh1 = 0;
            double rxLow2 = 0;
            double rxHigh2 = 0;
            byte[] calcData = new byte[4];
            bool inRange = false;
            bool Success = true;
            StringBuilder FreErrorMess = new StringBuilder();
            StringBuilder txMessage = new StringBuilder();
            errorInfo = "";
            if (ShareData.English)
            {
                FreErrorMess.Append("RX Freq=");
                txMessage.Append(",TX Freq=");
            }
            else
            {
                FreErrorMess.Append("接收频率=");
                txMessage.Append(",发射频率=");
            }
            // All four bytes 0xFF at the start of the RX limits select the band-table check in the
            // first branch; any other value uses the RX and TX limits in the second branch.
            int recordStart = 0;
            if ((rxLimitBuffer[0] == 0xFF) && (rxLimitBuffer[1] == 0xFF) && (rxLimitBuffer[2] == 0xFF) && (rxLimitBuffer[3] == 0xFF))
            {
                // Bits 0x01, 0x02 and 0x04 of bandLimitBuffer[0] each enable one range, whose low
                // and high limits are two bytes each at offsets 1 and 3, 5 and 7, and 9 and 11.
                if ((bandLimitBuffer[0] & 0x01) > 0)
                {
                    Array.Copy(bandLimitBuffer, 1, calcData, 0, 2);
                    // Type 1 reads the two bytes as decimal digits and divides by 10: bytes 14 40
                    // give 1440, so 144.0.
                    rxLow = CalcFrequency(1, calcData) / 10.0;

                    Array.Copy(bandLimitBuffer, 3, calcData, 0, 2);
                    rxHigh = CalcFrequency(1, calcData) / 10.0;

                    FreErrorMess.Append(rxLow);
                    FreErrorMess.Append("~");
                    FreErrorMess.Append(rxHigh);
                    FreErrorMess.Append(" ");

                    txMessage.Append(rxLow);
                    txMessage.Append("~");
                    txMessage.Append(rxHigh);
                    txMessage.Append(" ");
                }
                if ((bandLimitBuffer[0] & 0x02) > 0)
                {
                    Array.Copy(bandLimitBuffer, 5, calcData, 0, 2);
                    rxLow1 = CalcFrequency(1, calcData) / 10.0;

                    Array.Copy(bandLimitBuffer, 7, calcData, 0, 2);
                    rxHigh1 = CalcFrequency(1, calcData) / 10.0;

                    FreErrorMess.Append(rxLow1);
                    FreErrorMess.Append("~");
                    FreErrorMess.Append(rxHigh1);
                    FreErrorMess.Append(" ");

                    txMessage.Append(rxLow1);
                    txMessage.Append("~");
                    txMessage.Append(rxHigh1);
                    txMessage.Append(" ");
                }
                if ((bandLimitBuffer[0] & 0x04) > 0)
                {
                    Array.Copy(bandLimitBuffer, 9, calcData, 0, 2);
                    rxLow2 = CalcFrequency(1, calcData) / 10.0;

                    Array.Copy(bandLimitBuffer, 11, calcData, 0, 2);
                    rxHigh2 = CalcFrequency(1, calcData) / 10.0;

                    FreErrorMess.Append(rxLow2);
                    FreErrorMess.Append("~");
                    FreErrorMess.Append(rxHigh2);
                    FreErrorMess.Append(" ");

                    txMessage.Append(rxLow2);
                    txMessage.Append("~");
                    txMessage.Append(rxHigh2);
                    txMessage.Append(" ");
                }
                // Drops the space left after the last range before adding the unit.
                FreErrorMess.Remove(FreErrorMess.Length - 1, 1);
                FreErrorMess.Append("MHZ");
                txMessage.Remove(txMessage.Length - 1, 1);
                txMessage.Append("MHZ");
                FreErrorMess.Append(txMessage);
                FreErrorMess.Append("\r\n");

                if (ShareData.English)
                    FreErrorMess.AppendLine("Frequency out of range.:");
                else
                    FreErrorMess.AppendLine("频率超出范围:");

                //频率预置
                for (i = 0; i < 999; i++)
                {
                    // A marker byte 0x9E at DataList[0x6281 + i] marks channel i as used; records
                    // are 16 bytes apart from the channel list start, with the RX frequency in the
                    // first four bytes and TX in the next four.
                    if (ShareData.DataList[0x6281 + i] == 0x9E)//判断是否有数据
                    {
                        recordStart = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + i * 16;
                        frequency = GetFrequency(recordStart);
                        inRange = false;
                        // Frequencies outside RadioFreqLow to RadioFreqHigh skip the range test
                        // and are never reported.
                        if (!(frequency > ShareData.RadioFreqHigh) && !(frequency < ShareData.RadioFreqLow))
                        {
                            // A value passes if it lies inside any enabled range, edges included.
                            // inRange stops further tests once one range matches.
                            if (!inRange)
                                if (((bandLimitBuffer[0] & 0x01) > 0) && (frequency >= rxLow) && (frequency <= rxHigh))
                                { inRange = true; }
                            if (!inRange)
                                if (((bandLimitBuffer[0] & 0x02) > 0) && (frequency >= rxLow1) && (frequency <= rxHigh1))
                                { inRange = true; }
                            if (!inRange)
                                if (((bandLimitBuffer[0] & 0x04) > 0) && (frequency >= rxLow2) && (frequency <= rxHigh2))
                                { inRange = true; }

                            if (!inRange)
                            {
                                if (ShareData.English)
                                {
                                    FreErrorMess.Append(",CH No.");
                                    // Channel numbers are reported one-based.
                                    FreErrorMess.Append(i + 1);
                                    FreErrorMess.AppendLine("-RX Freq");
                                }
                                else
                                {
                                    FreErrorMess.Append(",信道号");
                                    FreErrorMess.Append(i + 1);
                                    FreErrorMess.AppendLine("-接收频率");
                                }
                                Success = false;
                            }
                        }

                        inRange = false;
                        // The TX frequency of the same record is tested against the same three
                        // ranges.
                        frequency = GetFrequency(recordStart + 4);
                        if (!(frequency > ShareData.RadioFreqHigh) && !(frequency < ShareData.RadioFreqLow))
                        {
                            if (!inRange)
                                if (((bandLimitBuffer[0] & 0x01) > 0) && (frequency >= rxLow) && (frequency <= rxHigh))
                                { inRange = true; }
                            if (!inRange)
                                if (((bandLimitBuffer[0] & 0x02) > 0) && (frequency >= rxLow1) && (frequency <= rxHigh1))
                                { inRange = true; }
                            if (!inRange)
                                if (((bandLimitBuffer[0] & 0x04) > 0) && (frequency >= rxLow2) && (frequency <= rxHigh2))
                                { inRange = true; }
                            if (!inRange)
                            {
                                if (ShareData.English)
                                {
                                    FreErrorMess.Append(",CH No.");
                                    FreErrorMess.Append(i + 1);
                                    FreErrorMess.AppendLine("-TX Freq");
                                }
                                else
                                {
                                    FreErrorMess.Append(",信道号");
                                    FreErrorMess.Append(i + 1);
                                    FreErrorMess.AppendLine("-发射频率");
                                }
                                Success = false;
                            }
                        }
                    }
                }


                //频率设置
                inRange = false;
                // VFO A at 0x0400 and VFO B at 0x0440 are checked only when set, since
                // GetFrequency returns 0 for an all-0xFF field; they are not filtered by
                // RadioFreqLow and RadioFreqHigh.
                frequency = GetFrequency(0x0400);
                if (frequency > 0)
                {
                    if (!inRange)
                        if (((bandLimitBuffer[0] & 0x01) > 0) && (frequency >= rxLow) && (frequency <= rxHigh))
                        { inRange = true; }
                    if (!inRange)
                        if (((bandLimitBuffer[0] & 0x02) > 0) && (frequency >= rxLow1) && (frequency <= rxHigh1))
                        { inRange = true; }
                    if (!inRange)
                        if (((bandLimitBuffer[0] & 0x04) > 0) && (frequency >= rxLow2) && (frequency <= rxHigh2))
                        { inRange = true; }
                    if (!inRange)
                    {
                        if (ShareData.English)
                            FreErrorMess.AppendLine(",VFO SettingsA-Current Freq");
                        else
                            FreErrorMess.AppendLine(",频率模式设置A-当前频率");
                        Success = false;
                    }
                }


                inRange = false;
                frequency = GetFrequency(0x0440);
                if (frequency > 0)
                {
                    if (!inRange)
                        if (((bandLimitBuffer[0] & 0x01) > 0) && (frequency >= rxLow) && (frequency <= rxHigh))
                        { inRange = true; }
                    if (!inRange)
                        if (((bandLimitBuffer[0] & 0x02) > 0) && (frequency >= rxLow1) && (frequency <= rxHigh1))
                        { inRange = true; }
                    if (!inRange)
                        if (((bandLimitBuffer[0] & 0x04) > 0) && (frequency >= rxLow2) && (frequency <= rxHigh2))
                        { inRange = true; }
                    if (!inRange)
                    {
                        if (ShareData.English)
                            FreErrorMess.AppendLine(",VFO SettingsB-Current Freq");
                        else
                            FreErrorMess.AppendLine(",频率模式设置B-当前频率");
                        Success = false;
                    }
                }
            }
            else
            {
                // Type 0 reads four bytes high byte first; dividing by 100000 gives MHz, so 00 DB
                // BA 00 = 14400000 gives 144.0.
                Array.Copy(rxLimitBuffer, 0, calcData, 0, 4);
                temp = CalcFrequency(0, calcData);
                rxLow = temp / 100000.00;

                Array.Copy(rxLimitBuffer, 4, calcData, 0, 4);
                temp = CalcFrequency(0, calcData);
                rxHigh = temp / 100000.00;

                Array.Copy(txLimitBuffer, 0, calcData, 0, 4);
                temp = CalcFrequency(0, calcData);
                txLow = temp / 100000.00;

                Array.Copy(txLimitBuffer, 4, calcData, 0, 4);
                temp = CalcFrequency(0, calcData);
                txHigh = temp / 100000.00;

                FreErrorMess.Append(rxLow);
                FreErrorMess.Append("~");
                FreErrorMess.Append(rxHigh);
                FreErrorMess.Append(" ");
                FreErrorMess.Append(txLow);
                FreErrorMess.Append("~");
                FreErrorMess.Append(txHigh);
                FreErrorMess.Append("MHZ");

                // The TX label repeats the same four limits, since every frequency is checked
                // against the union of both ranges.
                FreErrorMess.Append(txMessage);

                FreErrorMess.Append(rxLow);
                FreErrorMess.Append("~");
                FreErrorMess.Append(rxHigh);
                FreErrorMess.Append(" ");
                FreErrorMess.Append(txLow);
                FreErrorMess.Append("~");
                FreErrorMess.Append(txHigh);
                FreErrorMess.AppendLine("MHZ");


                //频率预置
                for (i = 0; i < 999; i++)
                {
                    if (ShareData.DataList[0x6281 + i] == 0x9E)
                    {
                        recordStart = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + i * 16;
                        //RX
                        frequency = GetFrequency(recordStart);
                        inRange = false;
                        if (!(frequency > ShareData.RadioFreqHigh) && !(frequency < ShareData.RadioFreqLow))
                        {
                            // A frequency passes if it lies in either the RX range or the TX
                            // range, edges included.
                            if (((frequency >= rxLow) && (frequency <= rxHigh)) || ((frequency >= txLow) && (frequency <= txHigh)))
                                inRange = true;
                            if (!inRange)
                            {
                                if (ShareData.English)
                                {
                                    FreErrorMess.Append(",CH No.");
                                    FreErrorMess.Append(i + 1);
                                    FreErrorMess.AppendLine("-RX Freq");
                                }
                                else
                                {
                                    FreErrorMess.Append(",信道号");
                                    FreErrorMess.Append(i + 1);
                                    FreErrorMess.AppendLine("-接收频率");
                                }
                                Success = false;
                            }
                        }

                        //TX
                        inRange = false;
                        frequency = GetFrequency(recordStart + 4);
                        if (!(frequency > ShareData.RadioFreqHigh) && !(frequency < ShareData.RadioFreqLow))
                        {
                            if (((frequency >= rxLow) && (frequency <= rxHigh)) || ((frequency >= txLow) && (frequency <= txHigh)))
                                inRange = true;
                            if (!inRange)
                            {
                                if (ShareData.English)
                                {
                                    FreErrorMess.Append(",CH No.");
                                    FreErrorMess.Append(i + 1);
                                    FreErrorMess.AppendLine("-TX Freq");
                                }
                                else
                                {
                                    FreErrorMess.Append(",信道号");
                                    FreErrorMess.Append(i + 1);
                                    FreErrorMess.AppendLine("-发射频率");
                                }
                                Success = false;
                            }
                        }
                    }
                }


                //频率设置
                inRange = false;
                // Same VFO checks as in the band branch, using the union of the RX and TX ranges.
                frequency = GetFrequency(0x0400);
                if (frequency > 0)
                {
                    if (((frequency >= rxLow) && (frequency <= rxHigh)) || ((frequency >= txLow) && (frequency <= txHigh)))
                        inRange = true;
                    if (!inRange)
                    {
                        if (ShareData.English)
                            FreErrorMess.AppendLine(",VFO SettingsA-Current Freq");
                        else
                            FreErrorMess.AppendLine(",频率模式设置A-当前频率");
                        Success = false;
                    }
                }

                inRange = false;
                frequency = GetFrequency(0x0440);
                if (frequency > 0)
                {
                    if (((frequency >= rxLow) && (frequency <= rxHigh)) || ((frequency >= txLow) && (frequency <= txHigh)))
                        inRange = true;
                    if (!inRange)
                    {
                        if (ShareData.English)
                            FreErrorMess.AppendLine(",VFO SettingsB-Current Freq");
                        else
                            FreErrorMess.AppendLine(",频率模式设置B-当前频率");
                        Success = false;
                    }
                }
            }
            // errorInfo holds the full message even when the check succeeds; the write session
            // reads it only on false.
            errorInfo = FreErrorMess.ToString();
            return Success;
        }
        /// <summary>
        /// 计算频率部分
        /// </summary>
        private uint CalcFrequency(int nType, byte[] data)
        {
            // nType 0 reverses the four bytes and reads them with BitConverter, which on a
            // little-endian host means big-endian input. nType 1 prints two bytes as hex digits
            // and parses them as decimal, so a nibble above 9 makes uint.Parse throw, and the
            // thread method's catch reports it. Any other nType returns 0.
            uint nRet = 0;
            byte[] nBuffer = new byte[4];
            string strCalc = "";

            switch (nType)
            {
                case 0:
                    nBuffer[0] = data[3];
                    nBuffer[1] = data[2];
                    nBuffer[2] = data[1];
                    nBuffer[3] = data[0];
                    nRet = BitConverter.ToUInt32(nBuffer, 0);
                    break;
                case 1:
                    strCalc = String.Format("{0:X2}{1:X2}", data[0], data[1]);
                    nRet = uint.Parse(strCalc);
                    break;
            }
            return nRet;
        }
        private double GetFrequency(int nBegin)//计算的实际频率 得到实际频率000000-999999
        {
            // An all-0xFF field counts as empty and returns 0, which the VFO checks use to skip
            // the slot.
            if ((ShareData.DataList[nBegin] == 0xFF) && (ShareData.DataList[nBegin + 1] == 0xFF) && (ShareData.DataList[nBegin + 2] == 0xFF) && (ShareData.DataList[nBegin + 3] == 0xFF))
                return 0;
            else
            {
                string strTemp = "";
                Int64 nFrequency = 0;

                // Four bytes, high byte first, are read as one binary number through a hex string
                // and scaled by 100000: 00 DB BA 00 is 14400000, that is 144.0.
                strTemp = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}", ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1], ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
                nFrequency = Int64.Parse(strTemp, System.Globalization.NumberStyles.HexNumber);
                return nFrequency / 100000.00;
            }
        }

        /// <summary>
        /// 用于radio比较开机密码和电台自己的开机密码
        /// </summary>
        private bool CheckPassword()
        {
            int i;
            bool Success = false;
            string pass = "";
            StringBuilder passStr = new StringBuilder();

            // The stored password ends at the first 0x00 or 0xFF byte or after eight bytes; each
            // byte becomes one character.
            for (i = 0; i < 8; i++)
            {
                if ((passwordBuffer[i] == 0) || (passwordBuffer[i] == 0xFF))
                    break;
                passStr.Append((char)passwordBuffer[i]);
            }
            pass = passStr.ToString();
            // An empty stored password means none is set, so any input passes.
            if (string.IsNullOrEmpty(pass))
                Success = true;
            else
            {
                // The manager password from ShareData passes as well.
                if ((radioPassword == pass) || (radioPassword == ShareData.cnManagerPassword))
                    Success = true;
            }
            // Failure sets ShareData.ErrorInfo, which the thread methods raise as type 1 and again
            // in their type 3 report.
            if (!Success)
            {
                if (ShareData.English)
                    ShareData.ErrorInfo = "Password Failure!";
                else
                    ShareData.ErrorInfo = "密码失败！";
            }
            return Success;
        }


        /// <summary>
        /// 打开串口
        /// </summary>
        private bool OpenComm()
        {
            // CloseComm sets the port to null, so a new port is normally made here for each pass.
            if (serialPort == null)//new serial port
                serialPort = new SerialPort();
            serialPort.PortName = ShareData.CommPort;
            // 19200 baud, 8 data bits, no parity, one stop bit, with DTR raised; the 100 ms write
            // timeout makes a blocked write throw, which Write turns into false.
            serialPort.BaudRate = 19200;
            serialPort.Parity = Parity.None;
            serialPort.DataBits = 8;
            serialPort.StopBits = StopBits.One;
            serialPort.DtrEnable = true;
            serialPort.ReadTimeout = 100;
            serialPort.ReadBufferSize = 4096;
            serialPort.WriteTimeout = 100;
            serialPort.WriteBufferSize = 4096;
            // The handler is added on every open and removed in CloseComm. CloseComm also discards
            // the port, so each OpenComm starts with a fresh port, only one handler and no bytes
            // left over from an earlier pass.
            mnReadLength = 0;
            serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            try
            {
                // On failure the port object stays assigned with its handler attached; the
                // caller's finally block removes both through CloseComm.
                serialPort.Open();
                return true;
            }
            catch (Exception ex)
            {
                ShareData.ErrorInfo = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// 关闭串口
        /// </summary>
        private void CloseComm()
        {
            // A second call finds the port null and does nothing, so the thread methods can call
            // it both inside the loop and in finally.
            if (serialPort != null)
            {
                // Removing the handler before closing stops later replies from reaching this
                // session's shared fields.
                serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                serialPort.Close();
                serialPort = null;
            }
        }
        /// <summary>
        /// 发送数据 并返回结果
        /// </summary>
        private bool Write(byte[] WriteBytes, int intSize)
        {
            // Returns false when there is no port or the write throws, keeping the exception text
            // in ShareData.ErrorInfo; callers then skip the wait for a reply.
            if (serialPort == null)
                return false;

            try
            {
                serialPort.Write(WriteBytes, 0, intSize);
                return true;
            }
            catch (Exception ex)
            {
                ShareData.ErrorInfo = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// 处理收到的数据
        /// </summary>
        void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte[] readData = null;
            // Runs on the serial port's event thread, not the worker. Bytes are appended at
            // mnReadLength so a reply split over several events is rebuilt; OpenComm resets the
            // count to 0 for each port.
            int bufferLeft = serialPort.BytesToRead;
            if (bufferLeft <= 0)
                return;
            // Reads at most 99 bytes per event.
            bufferLeft = serialPort.Read(readBuffer, mnReadLength, bufferLeft > 99 ? 99 : bufferLeft);
            mnReadLength += bufferLeft; //读取的数据长度
            // mnProgramStep, set by the request just sent, decides how the gathered bytes are
            // checked and where the payload goes.
            switch (mnProgramStep)
            {
                case 0:
                    {
                        // Handshake replies are complete at 48 bytes; a shorter total clears
                        // mbSendEnd and waits for more.
                        if (mnReadLength >= 48)//读完了
                        {
                            mnWaitTime = 0;
                            readData = new byte[mnReadLength];
                            Array.Copy(readBuffer, 0, readData, 0, mnReadLength);
                            mnReadLength = 0;
                            // A checksum failure resends the handshake once under step 1, which
                            // accepts or ignores the next reply without another resend.
                            if (ShareData.CheckSum(readData))
                            {
                                mbProgramConfirm = true;
                                return;
                            }
                            else
                            {
                                readData = ShareData.MakeHandshake();
                                mnProgramStep = 1;
                                Write(readData, readData.Length);
                            }
                        }
                        else
                            mbSendEnd = false;
                        break;
                    }
                case 1:
                    {
                        if (mnReadLength >= 48)
                        {
                            mnWaitTime = 0;
                            readData = new byte[mnReadLength];
                            Array.Copy(readBuffer, 0, readData, 0, mnReadLength);
                            mnReadLength = 0;
                            if (ShareData.CheckSum(readData))
                                mbProgramConfirm = true;
                            return;
                        }
                        else
                            mbSendEnd = false;
                        break;
                    }
                case 2:
                    {
                        // Data replies are complete at len + 7 bytes, six header bytes, the
                        // payload and one more, so a 64-byte block needs 71. After a failed check
                        // the bytes are dropped and no confirmation is set, so the worker's wait
                        // runs out.
                        if (mnReadLength >= mnProgramLength + 7)
                        {
                            readData = new byte[mnReadLength];
                            Array.Copy(readBuffer, 0, readData, 0, mnReadLength);
                            mnReadLength = 0;
                            if ((ShareData.CheckSum(readData)) && (CheckReadHeader(readBuffer, mnProgramAddress, mnProgramLength)))
                            {
                                mnWaitTime = 0;
                                // A stop requested while a reply is being handled confirms
                                // nothing.
                                if (mbProgramStop)
                                    return;
                                // The payload starts at offset 6 and lands in DataList at address
                                // − 0x0480, the same mapping WriteData uses.
                                Array.Copy(readBuffer, 6, ShareData.DataList, mnProgramAddress - 0x0480, mnProgramLength);
                                // Progress advances only for confirmed blocks.
                                mnProgressPos++;
                                RaiseProgressEvent(mnProgressPos);
                                mbProgramConfirm = true;
                                return;
                            }
                        }
                        break;
                    }
                case 3:
                    {
                        if (mnReadLength >= mnProgramLength + 7)
                        {
                            readData = new byte[mnReadLength];
                            Array.Copy(readBuffer, 0, readData, 0, mnReadLength);
                            mnReadLength = 0;
                            if ((ShareData.CheckSum(readData)) && (CheckReadHeader(readBuffer, mnProgramAddress, mnProgramLength)))
                            {
                                mnWaitTime = 0;
                                if (mbProgramStop)
                                    return;
                                // The reply to 0x0044 fills rxLimitBuffer for CheckFrequency.
                                Array.Copy(readBuffer, 6, rxLimitBuffer, 0, mnProgramLength);
                                mbProgramConfirm = true;
                                System.Console.WriteLine("read 0x0044 success");
                                return;
                            }
                        }
                        break;
                    }
                case 4:
                    {
                        if (mnReadLength >= mnProgramLength + 7)
                        {
                            readData = new byte[mnReadLength];
                            Array.Copy(readBuffer, 0, readData, 0, mnReadLength);
                            mnReadLength = 0;
                            if ((ShareData.CheckSum(readData)) && (CheckReadHeader(readBuffer, mnProgramAddress, mnProgramLength)))
                            {
                                mnWaitTime = 0;
                                if (mbProgramStop)
                                    return;
                                // The reply to 0x0054 fills txLimitBuffer for CheckFrequency.
                                Array.Copy(readBuffer, 6, txLimitBuffer, 0, mnProgramLength);
                                mbProgramConfirm = true;
                                System.Console.WriteLine("read 0x0054 success");
                                return;
                            }
                        }
                        break;
                    }
                case 5:
                    {
                        if (mnReadLength >= mnProgramLength + 7)
                        {
                            readData = new byte[mnReadLength];
                            Array.Copy(readBuffer, 0, readData, 0, mnReadLength);
                            mnReadLength = 0;
                            if ((ShareData.CheckSum(readData)) && (CheckReadHeader(readBuffer, mnProgramAddress, mnProgramLength)))
                            {
                                mnWaitTime = 0;
                                if (mbProgramStop)
                                    return;
                                // The reply to 0x02F0 fills bandLimitBuffer, whose first byte
                                // holds the range-enable bits.
                                Array.Copy(readBuffer, 6, bandLimitBuffer, 0, mnProgramLength);
                                mbProgramConfirm = true;
                                System.Console.WriteLine("read 0x02F0 success");
                                return;
                            }
                        }
                        break;
                    }
                case 6:
                    {
                        // Write acknowledgements carry no payload, so 7 bytes complete them.
                        if (mnReadLength >= 7)
                        {
                            readData = new byte[mnReadLength];
                            Array.Copy(readBuffer, 0, readData, 0, mnReadLength);
                            mnReadLength = 0;
                            if ((ShareData.CheckSum(readData)) && (CheckWriteHeader(readBuffer, mnProgramAddress)))
                            {
                                mnWaitTime = 0;
                                if (mbProgramStop)
                                    return;
                                mnProgressPos++;
                                RaiseProgressEvent(mnProgressPos);
                                mbProgramConfirm = true;
                                return;
                            }
                        }
                        break;
                    }
                case 7:
                    {
                        if (mnReadLength >= mnProgramLength + 7)
                        {
                            readData = new byte[mnReadLength];
                            Array.Copy(readBuffer, 0, readData, 0, mnReadLength);
                            mnReadLength = 0;
                            if ((ShareData.CheckSum(readData)) && (CheckReadHeader(readBuffer, mnProgramAddress, mnProgramLength)))
                            {
                                mnWaitTime = 0;
                                if (mbProgramStop)
                                    return;
                                // The password bytes are kept for CheckPassword.
                                Array.Copy(readBuffer, 6, passwordBuffer, 0, mnProgramLength);
                                mbProgramConfirm = true;
                                System.Console.WriteLine("read 0x0870(password) success");//2160
                                return;
                            }
                        }
                        break;
                    }
            }
        }
    }
}
