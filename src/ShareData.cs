using System.Globalization;

namespace UV8D
{
    /// <summary>
    /// State shared by the setup form and the read/write thread: the radio's memory image, the
    /// language, the port, the last error, the layout constants and the serial frame builders.
    /// </summary>
    public static class ShareData
    {
        /// <summary>
        /// The memory image, 494 blocks of 64 bytes; DataList[i] is radio address 0x0480 + i.
        /// </summary>
        public static byte[] DataList = new byte[31616];
        public static bool English = true;
        /// <summary>
        /// Set by the main window when the program ends, so that FormSetup lets itself close.
        /// </summary>
        public static bool ExitApp = false;
        public static string CommPort = "";
        public static string ErrorInfo = "";
        /// <summary>
        /// The maker's manager password is not part of this source. Null equals no entered
        /// password, so only the radio's own password opens a radio that has one.
        /// </summary>
        public static readonly string cnManagerPassword = null;

        /// <summary>
        /// Channel list, 999 records of 16 bytes, at DataList offset 0x0480.
        /// </summary>
        public const byte cnChannelListStartH = 0x04;
        public const byte cnChannelListStartL = 0x80;
        /// <summary>
        /// Channel names: the first 8 bytes of each name at 0x42F0, the last 4 at 0x6B30.
        /// </summary>
        public const byte cnChannelNameStartH1 = 0x42;
        public const byte cnChannelNameStartL1 = 0xF0;
        public const byte cnChannelNameStartH2 = 0x6B;
        public const byte cnChannelNameStartL2 = 0x30;

        /// <summary>
        /// The band every frequency in the image is kept to, in MHz.
        /// </summary>
        public const double RadioFreqLow = 136.0;
        public const double RadioFreqHigh = 520.0;

        /// <summary>
        /// True for a plain decimal number such as "145.50000"; false for "", a sign or letters.
        /// </summary>
        public static bool IsNumeric(string value)
        {
            double d;
            return double.TryParse(value, NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out d);
        }

        /// <summary>
        /// True when the frame's last byte is the low 8 bits of the sum of all bytes before it.
        /// </summary>
        public static bool CheckSum(byte[] frame)
        {
            if (frame == null || frame.Length < 2)
                return false;
            return frame[frame.Length - 1] == Sum(frame, frame.Length - 1);
        }

        public static byte[] MakeHandshake()
        {
            return MakeFrame(0x00, new byte[0]);
        }

        /// <summary>
        /// Asks for len bytes from address: 0x7D 0x02 0x00 0x03 addrH addrL len checksum.
        /// </summary>
        public static byte[] MakeRead(ushort address, byte len)
        {
            return MakeFrame(0x02, new byte[] { (byte)(address >> 8), (byte)address, len });
        }

        /// <summary>
        /// Writes data at address: 0x7D 0x03 0x00 len+2 addrH addrL data checksum.
        /// </summary>
        public static byte[] MakeWrite(ushort address, byte[] data)
        {
            byte[] payload = new byte[data.Length + 2];
            payload[0] = (byte)(address >> 8);
            payload[1] = (byte)address;
            data.CopyTo(payload, 2);
            return MakeFrame(0x03, payload);
        }

        public static byte[] MakeClose()
        {
            return MakeFrame(0x04, new byte[0]);
        }

        /// <summary>
        /// Every frame is 0x7D, command, 0x00, payload length, the payload and the checksum.
        /// </summary>
        private static byte[] MakeFrame(byte command, byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 5];
            frame[0] = 0x7D;
            frame[1] = command;
            frame[2] = 0x00;
            frame[3] = (byte)payload.Length;
            payload.CopyTo(frame, 4);
            frame[frame.Length - 1] = Sum(frame, frame.Length - 1);
            return frame;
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
