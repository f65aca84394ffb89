// Radio stand-in: a replacement of System.IO.Ports.SerialPort, with only the members that
// ProgramThread calls, for machines where no serial port or radio can be reached. It is compiled
// into the program only by a build with -p:RadioStandIn=true, and then takes System.dll's place
// (warning CS0436). The radio and its cable are a device, so they are not rebuilt: PortName is
// the path of a file that holds the stand-in radio's 32768-byte memory, and the port answers
// handshake, read, write and end frames from that memory, keeping the file up to date.
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort
    {
        private const int cnMemorySize = 32768;
        private readonly object portLock = new object();
        private readonly object eventLock = new object();
        private readonly List<byte> replies = new List<byte>();
        private FileStream memoryFile;
        private byte[] memory;

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public Parity Parity { get; set; }
        public int DataBits { get; set; }
        public StopBits StopBits { get; set; }
        public bool DtrEnable { get; set; }
        public int ReadTimeout { get; set; }
        public int ReadBufferSize { get; set; }
        public int WriteTimeout { get; set; }
        public int WriteBufferSize { get; set; }

        public event SerialDataReceivedEventHandler DataReceived;

        /// <summary>
        /// Opens the radio's memory file. A path that does not exist yet makes a new radio: bands
        /// 136.0-174.0 and 400.0-480.0 MHz at 0x02F0, 0x0044-0x005F unset (0xFF), no password.
        /// </summary>
        public void Open()
        {
            bool isNew = !File.Exists(PortName);
            memoryFile = new FileStream(PortName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            memory = new byte[cnMemorySize];
            if (isNew)
            {
                for (int i = 0x0044; i < 0x0060; i++)
                    memory[i] = 0xFF;
                byte[] bands = { 0x03, 0x13, 0x60, 0x17, 0x40, 0x40, 0x00, 0x48, 0x00 };
                Array.Copy(bands, 0, memory, 0x02F0, bands.Length);
                memoryFile.Write(memory, 0, cnMemorySize);
                memoryFile.Flush();
            }
            else
            {
                memoryFile.Read(memory, 0, cnMemorySize);
            }
        }

        public void Close()
        {
            lock (eventLock)
            {
                if (memoryFile != null)
                    memoryFile.Dispose();
                memoryFile = null;
            }
        }

        public int BytesToRead
        {
            get { lock (portLock) return replies.Count; }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (portLock)
            {
                count = Math.Min(count, replies.Count);
                replies.CopyTo(0, buffer, offset, count);
                replies.RemoveRange(0, count);
                return count;
            }
        }

        /// <summary>
        /// Takes one frame from the program. A frame whose checksum is wrong gets no answer, like
        /// the end frame; any other answer is raised as DataReceived on a background thread.
        /// </summary>
        public void Write(byte[] buffer, int offset, int count)
        {
            if (memoryFile == null)
                throw new InvalidOperationException("The port is closed.");
            byte[] frame = new byte[count];
            Array.Copy(buffer, offset, frame, 0, count);
            if (count < 5 || frame[0] != 0x7D || frame[count - 1] != Sum(frame, count - 1))
                return;
            int address = count > 6 ? frame[4] * 256 + frame[5] : 0;
            byte[] reply;
            switch (frame[1])
            {
                case 0x00:
                    reply = new byte[43];
                    byte[] identity = System.Text.Encoding.ASCII.GetBytes("RADIO STAND-IN");
                    identity.CopyTo(reply, 0);
                    break;
                case 0x02:
                    reply = new byte[frame[6] + 2];
                    reply[0] = frame[4];
                    reply[1] = frame[5];
                    Array.Copy(memory, address, reply, 2, frame[6]);
                    break;
                case 0x03:
                    int length = frame[3] - 2;
                    Array.Copy(frame, 6, memory, address, length);
                    memoryFile.Seek(address, SeekOrigin.Begin);
                    memoryFile.Write(memory, address, length);
                    memoryFile.Flush();
                    reply = new byte[] { frame[4], frame[5] };
                    break;
                default:
                    return;
            }
            byte[] answer = new byte[reply.Length + 5];
            answer[0] = 0x7D;
            answer[1] = (byte)(frame[1] | 0x80);
            answer[3] = (byte)reply.Length;
            reply.CopyTo(answer, 4);
            answer[answer.Length - 1] = Sum(answer, answer.Length - 1);
            lock (portLock)
                replies.AddRange(answer);
            ThreadPool.QueueUserWorkItem(RaiseDataReceived);
        }

        /// <summary>
        /// One event at a time, and none once the port is closed.
        /// </summary>
        private void RaiseDataReceived(object state)
        {
            lock (eventLock)
            {
                SerialDataReceivedEventHandler handler = DataReceived;
                if (memoryFile != null && handler != null && BytesToRead > 0)
                    handler(this, null);
            }
        }

        private static byte Sum(byte[] data, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++)
                sum += data[i];
            return (byte)sum;
        }
    }
}
