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
