/*
 * Drives the main window's menus and the setup form's grids and combo boxes, then checks the bytes
 * each action leaves in ShareData.DataList and the text the cells show. Most tests begin with
 * StartWithChannel, which fills channel 1 before the window opens. Each test ends by closing the
 * main window, which also disposes the setup form.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace UV8D.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Channel 1 in use: 145.50000 named ALPHA, power High, narrow.
        /// </summary>
        private static FormMain StartWithChannel()
        {
            Ui.Reset();
            // Each row has one byte here, row r at 0x6281 + r. The tests treat 0x9E there as a
            // channel in use and 0 as an empty one.
            ShareData.DataList[0x6281] = 0x9E;
            // These are fourteen of row 0's sixteen record bytes. Byte 13 is 0x20 here, and
            // ClearSetsTheCellToItsDefault expects 0x21 once column 5 reads Wide.
            new byte[] { 0x00, 0xDE, 0x03, 0xF0, 0x00, 0xDE, 0x03, 0xF0, 0, 0, 0, 0, 0x06, 0x20 }.CopyTo(ShareData.DataList, 0x0480);
            Encoding.ASCII.GetBytes("ALPHA").CopyTo(ShareData.DataList, 0x42F0);
            return Ui.Start();
        }

        private static byte[] Record(int row)
        {
            // Records are 16 bytes apart, so row 3 starts at 0x0480 + 48 = 0x04B0. All 16 bytes
            // are compared, including the two that StartWithChannel leaves unset.
            return ShareData.DataList.Skip(0x0480 + row * 16).Take(16).ToArray();
        }

        [Fact]
        public void StartShowsSixTabsAndExitOrCloseBoxEndIt()
        {
            Ui.Reset();
            FormMain main = Ui.Start();
            bool closed = false;
            main.FormClosed += delegate { closed = true; };
            Assert.Equal(6, Ui.Get<TabControl>(Ui.Setup(main), "tabControl").TabCount);
            Ui.Click(main, "mnuExit");
            Assert.True(closed);

            // A second window checks the other way out: closing the main window must dispose the
            // setup form too.
            main = Ui.Start();
            FormSetup setup = Ui.Setup(main);
            main.Close();
            Assert.True(main.IsDisposed);
            Assert.True(setup.IsDisposed);
        }

        [Fact]
        public void CopyAndPasteDuplicatesAChannel()
        {
            FormMain main = StartWithChannel();
            DataGridView grid = Ui.Get<DataGridView>(Ui.Setup(main), "dgvMain");
            // Only column 4 of row 0 is selected, yet the copy takes the whole channel, as the
            // record, in-use and name checks below show.
            grid.CurrentCell = grid[4, 0];
            Ui.Click(main, "mnuCopy");
            grid.CurrentCell = grid[4, 3];
            Ui.Click(main, "mnuPaste");
            Assert.Equal(Record(0), Record(3));
            Assert.Equal(0x9E, ShareData.DataList[0x6281 + 3]);
            Assert.Equal("ALPHA", (string)grid[8, 3].Value);
            // Copying leaves the source row as it was.
            Assert.Equal("145.50000", (string)grid[0, 0].Value);
            main.Close();
        }

        [Fact]
        public void CutAndPasteMovesAChannel()
        {
            FormMain main = StartWithChannel();
            DataGridView grid = Ui.Get<DataGridView>(Ui.Setup(main), "dgvMain");
            byte[] record = Record(0);
            grid.CurrentCell = grid[4, 0];
            Ui.Click(main, "mnuCut");
            grid.CurrentCell = grid[4, 5];
            Ui.Click(main, "mnuPaste");
            // Cutting empties row 0's frequency cell and its in-use byte, while the record
            // reappears byte for byte at row 5.
            Assert.Equal(record, Record(5));
            Assert.Equal("145.50000", (string)grid[0, 5].Value);
            Assert.Equal(0, ShareData.DataList[0x6281]);
            Assert.Equal("", (string)grid[0, 0].Value);
            main.Close();
        }

        [Fact]
        public void MoveDownThenUpSwapsChannels()
        {
            FormMain main = StartWithChannel();
            DataGridView grid = Ui.Get<DataGridView>(Ui.Setup(main), "dgvMain");
            byte[] record = Record(0);
            grid.CurrentCell = grid[4, 0];
            // Row 1 is empty, so moving down puts the record, the name and the in-use byte 0x9E in
            // row 1, at 0x6282, and the current cell follows. Moving up restores row 0 and sets
            // 0x6282 back to 0.
            Ui.Click(main, "mnuDown");
            Assert.Equal(record, Record(1));
            Assert.Equal(0x9E, ShareData.DataList[0x6282]);
            Assert.Equal("ALPHA", (string)grid[8, 1].Value);
            Assert.Equal(1, grid.CurrentCell.RowIndex);
            Ui.Click(main, "mnuUp");
            Assert.Equal(record, Record(0));
            Assert.Equal("ALPHA", (string)grid[8, 0].Value);
            Assert.Equal(0, ShareData.DataList[0x6282]);
            main.Close();
        }

        [Fact]
        public void ClearSetsTheCellToItsDefault()
        {
            FormMain main = StartWithChannel();
            DataGridView grid = Ui.Get<DataGridView>(Ui.Setup(main), "dgvMain");
            grid.CurrentCell = grid[5, 0];
            // Clearing acts on the selected cell only: column 5 of row 0 goes to Wide, and byte 13
            // of its record goes from 0x20 to 0x21.
            Ui.Click(main, "mnuClear");
            Assert.Equal("Wide", (string)grid[5, 0].Value);
            Assert.Equal(0x21, ShareData.DataList[0x0480 + 13]);
            main.Close();
        }

        [Fact]
        public void EditCommandsWaitWhileACellIsEdited()
        {
            FormMain main = StartWithChannel();
            DataGridView grid = Ui.Get<DataGridView>(Ui.Setup(main), "dgvMain");
            grid.CurrentCell = grid[4, 0];
            Ui.Click(main, "mnuCopy");
            grid.CurrentCell = grid[0, 3];
            // BeginEdit leaves the cell in edit mode, so the paste must leave row 3's in-use byte
            // at 0.
            grid.BeginEdit(true);
            Ui.Click(main, "mnuPaste");
            Assert.Equal(0, ShareData.DataList[0x6281 + 3]);
            main.Close();
        }

        [Fact]
        public void LanguageRelabelsTabsAndCells()
        {
            FormMain main = StartWithChannel();
            FormSetup setup = Ui.Setup(main);
            DataGridView grid = Ui.Get<DataGridView>(setup, "dgvMain");
            // The switch relabels menu items, tab pages and the power text already in the grid.
            // Switching back restores the English text.
            Ui.Click(main, "mnuChinese");
            Assert.Equal("主信道组", Ui.Get<TabPage>(setup, "tabChannel").Text);
            Assert.Equal("高", (string)grid[4, 0].Value);
            Assert.Equal("编辑", Ui.Get<ToolStripMenuItem>(main, "mnuEdit").Text);
            Ui.Click(main, "mnuEnglish");
            Assert.Equal("Main Memory Group", Ui.Get<TabPage>(setup, "tabChannel").Text);
            Assert.Equal("High", (string)grid[4, 0].Value);
            main.Close();
        }

        [Fact]
        public void ConfigurationChoiceIsWritten()
        {
            Ui.Reset();
            FormMain main = Ui.Start();
            FormSetup setup = Ui.Setup(main);
            // Index 1 opens the configuration tab. Row 5 of the left grid is then set through
            // cmb_ConfigurationLeft, whose index 2 is stored as-is at DataList[929] and shown as
            // EOT.
            Ui.Get<TabControl>(setup, "tabControl").SelectedIndex = 1;
            DataGridView grid = Ui.Get<DataGridView>(setup, "dgvConfigurationLeft");
            grid.CurrentCell = grid[0, 5];
            Ui.Get<ComboBox>(setup, "cmb_ConfigurationLeft").SelectedIndex = 2;
            Assert.Equal(2, ShareData.DataList[929]);
            Assert.Equal("EOT", (string)grid[0, 5].Value);
            main.Close();
        }

        [Fact]
        public void VfoFrequencyIsWritten()
        {
            Ui.Reset();
            FormMain main = Ui.Start();
            FormSetup setup = Ui.Setup(main);
            Ui.Get<TabControl>(setup, "tabControl").SelectedIndex = 2;
            DataGridView grid = Ui.Get<DataGridView>(setup, "dgvVFOSetting");
            // The typed value is stored at DataList 1088 (0x0440) as the same four bytes channel
            // records hold for 145.50000, and it is shown back with five decimals.
            Ui.Type(grid, 1, 0, "145.5");
            Assert.Equal("145.50000", (string)grid[1, 0].Value);
            Assert.Equal(new byte[] { 0x00, 0xDE, 0x03, 0xF0 }, ShareData.DataList.Skip(1088).Take(4).ToArray());
            main.Close();
        }

        [Fact]
        public void KeyChoiceIsWritten()
        {
            Ui.Reset();
            FormMain main = Ui.Start();
            FormSetup setup = Ui.Setup(main);
            // Both PF2 choices share one byte: Long's index 3 goes in the high nibble and Slight's
            // index 5 in the low nibble, giving 0x35 at 963.
            Ui.Get<ComboBox>(setup, "cmbPF2Long").SelectedIndex = 3;
            Ui.Get<ComboBox>(setup, "cmbPF2Slight").SelectedIndex = 5;
            Assert.Equal(0x35, ShareData.DataList[963]);
            main.Close();
        }

        [Fact]
        public void CallCodeAndNameAreWritten()
        {
            Ui.Reset();
            FormMain main = Ui.Start();
            FormSetup setup = Ui.Setup(main);
            Ui.Get<TabControl>(setup, "tabControl").SelectedIndex = 5;
            DataGridView grid = Ui.Get<DataGridView>(setup, "dgvCall");
            // Row 2's code sits 12 bytes into the area at 0x80 (six bytes per row), with one byte
            // per digit. Its name sits 24 bytes into 0x6680 (twelve bytes per row), as ASCII
            // followed by 0xFF.
            Ui.Type(grid, 0, 2, "123");
            Ui.Type(grid, 1, 2, "BOB");
            // Clearing the current cell ends the open edit before the bytes are read.
            grid.CurrentCell = null;
            Assert.Equal(new byte[] { 1, 2, 3, 0x0F, 0xF0, 0xF0 }, ShareData.DataList.Skip(0x80 + 12).Take(6).ToArray());
            Assert.Equal(new byte[] { 0x42, 0x4F, 0x42, 0xFF }, ShareData.DataList.Skip(0x6680 + 24).Take(4).ToArray());
            main.Close();
        }

        [Fact]
        public void OutOfBandFrequencyIsClampedAndLongCallNameRefused()
        {
            Ui.Reset();
            FormMain main = Ui.Start();
            FormSetup setup = Ui.Setup(main);
            DataGridView grid = Ui.Get<DataGridView>(setup, "dgvMain");
            // 600 is above the grid's top value, so it is clamped to 520.00000. Row 1's first four
            // record bytes hold that clamped value.
            Ui.Type(grid, 0, 1, "600");
            Assert.Equal("520.00000", (string)grid[0, 1].Value);
            Assert.Equal(new byte[] { 0x03, 0x19, 0x75, 0x00 }, Record(1).Take(4).ToArray());

            Ui.Get<TabControl>(setup, "tabControl").SelectedIndex = 5;
            grid = Ui.Get<DataGridView>(setup, "dgvCall");
            // The five-character name is refused outright: the cell stays empty and all twelve
            // name bytes of row 0 stay 0xFF.
            Ui.Type(grid, 1, 0, "中文中文中");
            Assert.Equal("", (string)grid[1, 0].Value);
            Assert.All(ShareData.DataList.Skip(0x6680).Take(12), b => Assert.Equal(0xFF, b));
            main.Close();
        }
    }
}
