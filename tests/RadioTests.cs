/*
 * Runs Read and Write from the main window and checks the grid text, DataList and the bytes of a
 * file whose path is given where a port name goes. In that file, each byte sits at its radio
 * address. Each test instance gets its own temporary folder, made in the constructor and deleted
 * in Dispose. ReplyFailingItsHeaderCheckIsDropped drives ProgramThread's receive path directly
 * through reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace UV8D.Tests
{
    /// <summary>
    /// Read and Write through the main window, with the radio stand-in behind the port box.
    /// </summary>
    public class RadioTests : IDisposable
    {
        /// <summary>
        /// A new GUID names the folder, so no two test instances share files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public RadioTests()
        {
            Directory.CreateDirectory(folder);
            Ui.Reset();
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A radio file with channel 1 at 145.50000 named ALPHA, channel 2 at 438.50000 and the
        /// given power-on password; DataList offset i is radio address 0x0480 + i.
        /// </summary>
        private string RadioWithChannels(string password)
        {
            byte[] memory = new byte[32768];
            // The file is addressed as DataList offset + 0x0480. So 0x0900 and 0x0910 are the
            // records of rows 0 and 1, 0x6701 and 0x6702 are the in-use bytes 0x6281 and 0x6282,
            // and 0x4770 is the name at 0x42F0.
            new byte[] { 0x00, 0xDE, 0x03, 0xF0, 0x00, 0xDE, 0x03, 0xF0, 0, 0, 0, 0, 0x06, 0x21 }.CopyTo(memory, 0x0900);
            new byte[] { 0x02, 0x9D, 0x19, 0x10, 0x02, 0x9D, 0x19, 0x10, 0, 0, 0, 0, 0x06, 0x21 }.CopyTo(memory, 0x0910);
            memory[0x6701] = 0x9E;
            memory[0x6702] = 0x9E;
            Encoding.ASCII.GetBytes("ALPHA").CopyTo(memory, 0x4770);
            // The password bytes go to radio address 0x0870, which is DataList offset 0x03F0.
            Encoding.ASCII.GetBytes(password).CopyTo(memory, 0x0870);
            string path = Path.Combine(folder, "radio.bin");
            File.WriteAllBytes(path, memory);
            return path;
        }

        [Fact]
        public void ReadShowsTheRadiosChannels()
        {
            FormMain main = Ui.Start();
            Assert.Equal("Read completed.", Ui.Run(main, "mnuRead", RadioWithChannels(""), ""));
            DataGridView grid = Ui.Get<DataGridView>(Ui.Setup(main), "dgvMain");
            Assert.Equal("145.50000", (string)grid[0, 0].Value);
            Assert.Equal("ALPHA", (string)grid[8, 0].Value);
            Assert.Equal("438.50000", (string)grid[0, 1].Value);
            main.Close();
        }

        [Fact]
        public void WriteStoresAnEditedChannel()
        {
            FormMain main = Ui.Start();
            Ui.Type(Ui.Get<DataGridView>(Ui.Setup(main), "dgvMain"), 0, 2, "146.25");
            string path = Path.Combine(folder, "new.bin");
            Assert.Equal("Write completed.", Ui.Run(main, "mnuWrite", path, ""));
            byte[] memory = File.ReadAllBytes(path);
            // Row 2's record is at DataList 0x0480 + 32, so in the file it is at 0x0900 + 32. Its
            // in-use byte, DataList 0x6283, is file offset 0x0480 + 0x6283.
            Assert.Equal(new byte[] { 0x00, 0xDF, 0x28, 0xE8, 0x00, 0xDF, 0x28, 0xE8, 0, 0, 0, 0, 0x06, 0x21 },
                memory.Skip(0x0480 + 0x0480 + 32).Take(14).ToArray());
            Assert.Equal(0x9E, memory[0x0480 + 0x6283]);
            main.Close();
        }

        [Fact]
        public void WrongPasswordReadsNothing()
        {
            FormMain main = Ui.Start();
            string path = RadioWithChannels("1234");
            // A wrong password leaves DataList untouched, as row 0's zero in-use byte shows. The
            // same file then reads with the right password.
            Assert.Equal("Password Failure!", Ui.Run(main, "mnuRead", path, "999"));
            Assert.Equal(0, ShareData.DataList[0x6281]);
            Assert.Equal("Read completed.", Ui.Run(main, "mnuRead", path, "1234"));
            Assert.Equal("145.50000", (string)Ui.Get<DataGridView>(Ui.Setup(main), "dgvMain")[0, 0].Value);
            main.Close();
        }

        [Fact]
        public void WriteOutsideTheRadiosBandsIsRefused()
        {
            FormMain main = Ui.Start();
            // The grid accepts 500, since it is below the 520 clamp, but Write refuses it and the
            // status names the channel and the field.
            Ui.Type(Ui.Get<DataGridView>(Ui.Setup(main), "dgvMain"), 0, 0, "500");
            string path = Path.Combine(folder, "new.bin");
            string status = Ui.Run(main, "mnuWrite", path, "");
            Assert.Contains("Frequency out of range", status);
            Assert.Contains("CH No.1-RX Freq", status);
            // Nothing past 0x0480 of the file is written when the range check fails.
            Assert.All(File.ReadAllBytes(path).Skip(0x0480), b => Assert.Equal(0, b));
            main.Close();
        }

        /// <summary>
        /// A reply for another block fails the header check; the right reply after it is still
        /// taken, from the start of the receive buffer.
        /// </summary>
        [Fact]
        public void ReplyFailingItsHeaderCheckIsDropped()
        {
            ProgramThread thread = new ProgramThread(null, "");
            // The test creates an instance of the serialPort field's own declared type and points
            // it at the radio file.
            FieldInfo field = typeof(ProgramThread).GetField("serialPort", BindingFlags.NonPublic | BindingFlags.Instance);
            object port = Activator.CreateInstance(field.FieldType);
            field.FieldType.GetProperty("PortName").SetValue(port, RadioWithChannels(""));
            field.FieldType.GetMethod("Open").Invoke(port, null);
            field.SetValue(thread, port);
            Set(thread, "mbProgramStop", false);
            Set(thread, "mnProgramStep", 2);
            Set(thread, "mnProgramAddress", (ushort)0x0900);
            Set(thread, "mnProgramLength", 64);
            // Order matters: the 0x0940 reply arrives first and must be dropped before the 0x0900
            // reply is taken. Each request goes out through Write, and its reply is handled by
            // calling the DataReceived handler by hand.
            foreach (ushort address in new ushort[] { 0x0940, 0x0900 })
            {
                byte[] frame = ShareData.MakeRead(address, 64);
                Call(thread, "Write", frame, frame.Length);
                Call(thread, "serialPort_DataReceived", port, null);
            }
            Call(thread, "CloseComm");
            Assert.True(Ui.Get<bool>(thread, "mbProgramConfirm"));
            // The accepted bytes land at DataList 0x0900 - 0x0480 = 0x0480, which is row 0's
            // record.
            Assert.Equal(new byte[] { 0x00, 0xDE, 0x03, 0xF0 }, ShareData.DataList.Skip(0x0900 - 0x0480).Take(4).ToArray());
        }

        private static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);
        }

        private static void Call(object owner, string name, params object[] arguments)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, arguments);
        }

        [Fact]
        public void MissingPortReportsConnectionFailure()
        {
            FormMain main = Ui.Start();
            // The path points into a folder that was never created, so the connection fails.
            string status = Ui.Run(main, "mnuRead", Path.Combine(folder, "none", "radio.bin"), "");
            Assert.StartsWith("Failed connection!", status);
            main.Close();
        }
    }
}
