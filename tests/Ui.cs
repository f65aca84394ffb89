using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UV8D.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: shows them, reaches their private controls
    /// by name, types into grid cells and clicks menu commands.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// A blank memory image, English, and no exit requested, as the program starts.
        /// </summary>
        public static void Reset()
        {
            Array.Clear(ShareData.DataList, 0, ShareData.DataList.Length);
            ShareData.English = true;
            ShareData.ExitApp = false;
        }

        /// <summary>
        /// The main window as Main creates it, shown, with FormSetup loaded in it from DataList.
        /// </summary>
        public static FormMain Start()
        {
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static FormSetup Setup(FormMain main)
        {
            return (FormSetup)main.MdiChildren[0];
        }

        /// <summary>
        /// Clicks one of the main window's menu commands.
        /// </summary>
        public static void Click(FormMain main, string item)
        {
            Get<ToolStripMenuItem>(main, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Types the port and password, clicks Read or Write and waits for the run to end;
        /// returns the status text.
        /// </summary>
        public static string Run(FormMain main, string item, string port, string password)
        {
            Get<TextBox>(main, "txtPort").Text = port;
            Get<TextBox>(main, "txtPassword").Text = password;
            Click(main, item);
            DateTime end = DateTime.Now.AddMinutes(3);
            while (Get<bool>(main, "mbRunning") && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return Get<ToolStripStatusLabel>(main, "lblStatus").Text;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Makes the cell current, types text into its editor and ends the edit.
        /// </summary>
        public static void Type(DataGridView grid, int col, int row, string text)
        {
            grid.CurrentCell = grid[col, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
        }
    }
}
