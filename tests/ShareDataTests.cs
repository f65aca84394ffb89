/*
 * Checks ShareData without the main window: the setup grid reading and storing channel bytes,
 * CheckSum on a handshake frame, and the byte layout of read and write frames.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UV8D.Tests
{
    public class ShareDataTests
    {
        [Fact]
        public void SetupShowsAChannelAndStoresATypedOne()
        {
            Ui.Reset();
            ShareData.DataList[0x6281] = 0x9E;
            new byte[] { 0x00, 0xDE, 0x03, 0xF0 }.CopyTo(ShareData.DataList, 0x0480);
            System.Text.Encoding.ASCII.GetBytes("ALPHA").CopyTo(ShareData.DataList, 0x42F0);
            using (FormSetup setup = new FormSetup())
            {
                setup.Show();
                Application.DoEvents();
                DataGridView grid = Ui.Get<DataGridView>(setup, "dgvMain");
                Assert.Equal("145.50000", (string)grid[0, 0].Value);
                Assert.Equal("ALPHA", (string)grid[8, 0].Value);

                // Typing only a frequency into empty row 2 writes the whole record, with that
                // value twice, and sets row 2's in-use byte at 0x6283.
                Ui.Type(grid, 0, 2, "438.5");
                Assert.Equal(new byte[] { 0x02, 0x9D, 0x19, 0x10, 0x02, 0x9D, 0x19, 0x10, 0, 0, 0, 0, 0x06, 0x21 },
                    ShareData.DataList.Skip(0x0480 + 32).Take(14).ToArray());
                Assert.Equal(0x9E, ShareData.DataList[0x6283]);

                Ui.Type(grid, 1, 0, "146.1");
                // Editing column 1 rewrites record bytes 4 to 7. The new name overwrites ALPHA in
                // place and is followed by a 0, where call names use 0xFF.
                Ui.Type(grid, 8, 0, "NEWCH");
                Assert.Equal(new byte[] { 0x00, 0xDE, 0xEE, 0x50 }, ShareData.DataList.Skip(0x0480 + 4).Take(4).ToArray());
                Assert.Equal(new byte[] { 0x4E, 0x45, 0x57, 0x43, 0x48, 0 }, ShareData.DataList.Skip(0x42F0).Take(6).ToArray());
                ShareData.ExitApp = true;
            }
        }

        [Fact]
        public void CheckSumFailsOnceAByteChanges()
        {
            byte[] frame = ShareData.MakeHandshake();
            Assert.True(ShareData.CheckSum(frame));
            // Byte 1 takes part in the check, so changing it must make CheckSum fail.
            frame[1] = 0x01;
            Assert.False(ShareData.CheckSum(frame));
        }

        [Fact]
        public void ReadAndWriteFramesAreLaidOut()
        {
            // In both frames the address follows as big-endian bytes 4 and 5. Byte 3 counts the
            // bytes between it and the last byte: three for the read, four for the write.
            Assert.Equal(new byte[] { 0x7D, 0x02, 0x00, 0x03, 0x08, 0x70, 0x08, 0x02 }, ShareData.MakeRead(0x0870, 8));
            Assert.Equal(new byte[] { 0x7D, 0x03, 0x00, 0x04, 0x04, 0x80, 0xAA, 0x55, 0x07 }, ShareData.MakeWrite(0x0480, new byte[] { 0xAA, 0x55 }));
        }
    }
}
