/*
 * Each test sets DataList or a setup-form control, then reloads or reopens a tab to check that the
 * stored bytes read back as the expected text. OpenTab is used wherever a tab's content must be
 * ready before its controls are touched.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UV8D.Tests
{
    /// <summary>
    /// Slips in FormSetup that gave wrong results, each through the setup form's own controls.
    /// </summary>
    public class SetupSlipTests
    {
        /// <summary>
        /// Opens a tab and waits for what opening it starts (the scan tab's timer) to run.
        /// </summary>
        private static void OpenTab(FormSetup setup, int index)
        {
            Ui.Get<TabControl>(setup, "tabControl").SelectedIndex = index;
            Timer timer = Ui.Get<Timer>(setup, "timerInit");
            // DoEvents lets the timer tick on this thread, since nothing else pumps messages while
            // the test runs. The 10 ms sleep keeps the wait from spinning flat out.
            while (timer.Enabled)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [Fact]
        public void ScanGroupRangeIsSavedAndShownAgain()
        {
            Ui.Reset();
            FormMain main = Ui.Start();
            FormSetup setup = Ui.Setup(main);
            OpenTab(setup, 4);
            Ui.Get<ComboBox>(setup, "cmbCHFrom3").SelectedIndex = 49;
            Ui.Get<ComboBox>(setup, "cmbCHTo3").SelectedIndex = 299;
            // Indexes are stored one higher, as 16-bit big-endian values: 49 becomes 0x0032 (50)
            // and 299 becomes 0x012C (300), at DataList 8 to 11.
            Assert.Equal(new byte[] { 0x00, 0x32, 0x01, 0x2C }, ShareData.DataList.Skip(8).Take(4).ToArray());
            // Leaving and reopening the tab reloads the combo boxes from those bytes.
            OpenTab(setup, 0);
            OpenTab(setup, 4);
            Assert.Equal("CH-050", Ui.Get<ComboBox>(setup, "cmbCHFrom3").Text);
            Assert.Equal("CH-300", Ui.Get<ComboBox>(setup, "cmbCHTo3").Text);
            main.Close();
        }

        [Fact]
        public void CallNameReloadsWithoutItsPadding()
        {
            Ui.Reset();
            // Row 1's twelve call-name bytes, from 0x6680 + 12, are set to 0xFF.
            for (int i = 0; i < 12; i++)
                ShareData.DataList[0x6680 + 12 + i] = 0xFF;
            FormMain main = Ui.Start();
            FormSetup setup = Ui.Setup(main);
            OpenTab(setup, 5);
            DataGridView grid = Ui.Get<DataGridView>(setup, "dgvCall");
            Ui.Type(grid, 1, 0, "BOB");
            // LoadConfig rebuilds the grid from DataList. BOB's 0xFF padding must not appear in
            // its cell, and the all-0xFF row must show as empty.
            setup.LoadConfig();
            Assert.Equal("BOB", (string)grid[1, 0].Value);
            Assert.Equal("", (string)grid[1, 1].Value);
            main.Close();
        }

        [Fact]
        public void DisplayTextReloadsWithoutANul()
        {
            Ui.Reset();
            FormMain main = Ui.Start();
            FormSetup setup = Ui.Setup(main);
            TextBox text = Ui.Get<TextBox>(setup, "txtDisplayEdit");
            text.Text = "HELLO";
            // The text is stored at 897 as ASCII and ended with 0xFF, not with a zero.
            Assert.Equal(new byte[] { 0x48, 0x45, 0x4C, 0x4C, 0x4F, 0xFF }, ShareData.DataList.Skip(897).Take(6).ToArray());
            setup.LoadConfig();
            Assert.Equal("HELLO", text.Text);
            main.Close();
        }

        [Fact]
        public void LanguageRowShowsAChoiceOfItsList()
        {
            Ui.Reset();
            // The stored value 1 at 982 must show as ENGLISH in row 2, and choosing that cell must
            // select index 1 in the combo box.
            ShareData.DataList[982] = 1;
            FormMain main = Ui.Start();
            FormSetup setup = Ui.Setup(main);
            OpenTab(setup, 1);
            DataGridView grid = Ui.Get<DataGridView>(setup, "dgvConfigurationLeft");
            Assert.Equal("ENGLISH", (string)grid[0, 2].Value);
            grid.CurrentCell = grid[0, 2];
            Assert.Equal(1, Ui.Get<ComboBox>(setup, "cmb_ConfigurationLeft").SelectedIndex);
            main.Close();
        }

        [Fact]
        public void HoldTimeAboveItsMaximumShowsOff()
        {
            Ui.Reset();
            // 0xFF is past the largest hold time the row offers, and the row shows OFF for it.
            ShareData.DataList[997] = 0xFF;
            FormMain main = Ui.Start();
            Assert.Equal("OFF", (string)Ui.Get<DataGridView>(Ui.Setup(main), "dgvConfigurationRight")[0, 8].Value);
            main.Close();
        }

        [Fact]
        public void LoneDotInVfoBTakesColumnBsDefault()
        {
            Ui.Reset();
            FormMain main = Ui.Start();
            FormSetup setup = Ui.Setup(main);
            OpenTab(setup, 2);
            DataGridView grid = Ui.Get<DataGridView>(setup, "dgvVFOSetting");
            // A lone dot holds no number, so the cell falls back to 136.02500.
            Ui.Type(grid, 1, 0, ".");
            Assert.Equal("136.02500", (string)grid[1, 0].Value);
            main.Close();
        }
    }
}
