/*
 * Edits to the setup grids and text boxes are checked here and written as bytes into the shared
 * ShareData.DataList buffer, and the grid cell is given the normalised text. Each channel row has
 * a 16-byte record, an 8-byte and a 4-byte name slot, and a flag byte at 25217 + row. ClearRow,
 * PasteRow, UpRow and DownRow reset or move all four together with the ten grid cells, so the
 * buffer and the grid stay in step. CopyRow and PasteRow share copyRow and clearRow, and the
 * current cell (mainRow, mainColumn) drives ClearValue, CopyRow and the row moves. Values use
 * fixed encodings: scaled integers stored most significant byte first on a little-endian host,
 * two-byte tagged tone values, and digit bytes ended by 0x0F in a field pre-filled with 0xF0.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// Writes a password of up to six bytes: row 13 uses DataList 930–935 and row 14 uses
        /// 936–941. The field is filled with 255 first, so an empty entry or an over-long one
        /// leaves it all 255, and a shorter entry leaves 255 in the bytes after its text.
        /// </summary>
        private void SavePassword(int row, int col, string content)
        {
            int index = 0;
            switch (row)
            {
                case 13:
                    index = 930; break;
                case 14:
                    index = 936; break;
            }

            for (int i = 0; i < 6; i++)
                ShareData.DataList[index + i] = 255;
            if (string.IsNullOrEmpty(content))
                return;
            // The limit is checked in bytes of Encoding.Default, not in characters, so a character
            // that encodes to several bytes counts more than once toward the limit of six.
            byte[] bTemp = Encoding.Default.GetBytes(content);
            if (bTemp.Length > 6)
            {
                // Over-long input is rejected by blanking the cell, and the buffer keeps the 255
                // fill written above.
                dgvConfigurationRight[col, row].Value = "";
                return;
            }

            // Only the encoded bytes are copied: a two-byte entry fills the first two bytes of the
            // field and the other four stay 255.
            Array.Copy(bTemp, 0, ShareData.DataList, index, bTemp.Length);
        }

        /// <summary>
        /// Checks a value typed into row 0 or row 1 of column 0 or 1 of dgvVFOSetting and stores
        /// it, scaled by 100000, as a four-byte integer. Column 0 writes to the block at 1024 and
        /// column 1 to the block at 1088. Row 0 uses the first four bytes of the block and row 1
        /// the next four. FormatValue fills bytes 8–11 of the same blocks.
        /// </summary>
        private void JudgeValue(int row, int col, string content)
        {
            int startAdress = 0;
            if (col == 0) startAdress = 1024;
            if (col == 1) startAdress = 1088;
            // Empty input takes the default for its column and row: column 0 row 0 becomes
            // 400.02500, column 1 row 0 becomes 136.02500, and row 1 becomes 0.00000 in either
            // column.
            if (string.IsNullOrEmpty(content))
            {
                if (col == 0)
                {
                    if (row == 0)
                        content = "400.02500";
                    if (row == 1)
                        content = "0.00000";
                }
                if (col == 1)
                {
                    if (row == 0)
                        content = "136.02500";
                    if (row == 1)
                        content = "0.00000";
                }
            }

            // A lone decimal point cannot be parsed, so it is replaced by the row default of its
            // column.
            if (content == ".")
            {
                if (row == 0)
                    content = col == 1 ? "136.02500" : "400.02500";
                if (row == 1)
                    content = "0.00000";
            }

            double value = 0;
            uint temp = 0;
            byte[] btemp;
            // Text that still fails to parse becomes 0, which the range checks below then handle
            // like any other value.
            try
            {
                value = double.Parse(content);
            }
            catch
            {
                value = 0;
            }
            // Row 0 is clamped to the nearest limit, so a value above RadioFreqHigh becomes
            // RadioFreqHigh and one below RadioFreqLow becomes RadioFreqLow.
            if (row == 0)
            {
                if (value > ShareData.RadioFreqHigh || value < ShareData.RadioFreqLow)
                {
                    if (value > ShareData.RadioFreqHigh)
                        value = ShareData.RadioFreqHigh;
                    else
                        value = ShareData.RadioFreqLow;
                }
            }

            // Row 1 is not clamped: any negative value, or any value above RadioFreqHigh, is reset
            // to 0.
            if (row == 1)
            {
                if (value > ShareData.RadioFreqHigh || value < 0)
                    value = 0;
            }

            // Formatting to five decimals and parsing back rounds the value to what the cell
            // shows, so the stored integer matches the displayed text. The text goes to
            // dgvVFOSetting.CurrentCell, not to [col, row], so the edited cell must be the current
            // one when this runs.
            content = string.Format("{0:F5}", value);
            dgvVFOSetting.CurrentCell.Value = content;
            value = double.Parse(content);

            // Scaling by 100000 turns the five decimals into a whole number. The reversed
            // BitConverter bytes store it most significant byte first, the same layout ClearValue
            // uses: 145.93750 is 14593750, stored as 00 DE AE D6.
            if (row == 0)
            {
                double Result = value * 100000;
                temp = uint.Parse(Result.ToString());
                btemp = BitConverter.GetBytes(temp);
                ShareData.DataList[startAdress] = btemp[3];
                ShareData.DataList[startAdress + 1] = btemp[2];
                ShareData.DataList[startAdress + 2] = btemp[1];
                ShareData.DataList[startAdress + 3] = btemp[0];
            }
            // Row 1 uses the same encoding in bytes 4–7 of the block, so 0.00000 stores 00 00 00
            // 00.
            if (row == 1)
            {
                temp = uint.Parse((value * 100000).ToString());
                btemp = BitConverter.GetBytes(temp);
                ShareData.DataList[startAdress + 4] = btemp[3];
                ShareData.DataList[startAdress + 5] = btemp[2];
                ShareData.DataList[startAdress + 6] = btemp[1];
                ShareData.DataList[startAdress + 7] = btemp[0];
            }

        }

        /// <summary>
        /// Empties a channel row in the grid and in the buffer. Grid columns 1–9 are blanked, and
        /// column 0 is left to the caller. The 16-byte record is filled with 255, except bytes
        /// 8–11, which get the 0, 0 pairs that FormatValue writes for the combo's first item.
        /// </summary>
        private void ClearRow(int row)
        {
            int index = 0;
            int xAddress;
            // Record address is the base built from the high and low constant bytes plus 16 bytes
            // per row, so row 2 starts 32 bytes after the base.
            xAddress = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + row * 16;
            dgvMain[1, row].Value = "";
            dgvMain[2, row].Value = "";
            dgvMain[3, row].Value = "";
            dgvMain[4, row].Value = "";
            dgvMain[5, row].Value = "";
            dgvMain[6, row].Value = "";
            dgvMain[7, row].Value = "";
            dgvMain[8, row].Value = "";
            dgvMain[9, row].Value = "";
            for (index = 0; index < 16; index++)
            {
                if (index >= 8 && index <= 11)
                    ShareData.DataList[xAddress + index] = 0;
                else
                    ShareData.DataList[xAddress + index] = 255;
            }

            // The name is split over two areas, 8 bytes per row in the first and 4 in the second,
            // and both are zeroed.
            xAddress = ShareData.cnChannelNameStartH1 * 256 + ShareData.cnChannelNameStartL1 + row * 8;
            for (index = 0; index < 8; index++)
            {
                ShareData.DataList[xAddress + index] = 0;
            }
            xAddress = ShareData.cnChannelNameStartH2 * 256 + ShareData.cnChannelNameStartL2 + row * 4;
            for (index = 0; index < 4; index++)
            {
                ShareData.DataList[xAddress + index] = 0;
            }

            // The flag bytes start at 25217, one byte per row. CopyRow, PasteRow, UpRow and
            // DownRow accept a row only when its flag is 0x9E and cell 0 has text, so setting 0
            // here takes the row out of those operations.
            ShareData.DataList[25217 + row] = 0;
        }

        /// <summary>
        /// Resets the current cell (mainRow, mainColumn) of dgvMain to its default, writing the
        /// matching bytes into that row's 16-byte record and the display text into the cell.
        /// Columns 2–7 and 9 also hide cmb_Main, while columns 0, 1 and 8 move focus to tabChannel.
        /// Any other column does nothing.
        /// </summary>
        public void ClearValue()
        {
            int index = 0;
            int iTemp = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + mainRow * 16;
            byte temp = 0;
            byte[] btemp = null;
            uint Result = 0;
            switch (mainColumn)
            {
                // Columns 0 and 1 store 14593750, shown as 145.93750, most significant byte first:
                // 00 DE AE D6 goes into bytes 0–3 for column 0 or bytes 4–7 for column 1.
                case 0:
                    Result = 14593750;
                    btemp = BitConverter.GetBytes(Result);
                    ShareData.DataList[iTemp] = btemp[3];
                    ShareData.DataList[iTemp + 1] = btemp[2];
                    ShareData.DataList[iTemp + 2] = btemp[1];
                    ShareData.DataList[iTemp + 3] = btemp[0];

                    dgvMain.CurrentCell.Value = "145.93750";
                    tabChannel.Focus();

                    break;
                case 1:
                    Result = 14593750;
                    btemp = BitConverter.GetBytes(Result);
                    ShareData.DataList[iTemp + 4] = btemp[3];
                    ShareData.DataList[iTemp + 5] = btemp[2];
                    ShareData.DataList[iTemp + 6] = btemp[1];
                    ShareData.DataList[iTemp + 7] = btemp[0];

                    dgvMain.CurrentCell.Value = "145.93750";
                    tabChannel.Focus();
                    break;
                // A zero in both bytes is the same pair FormatValue writes for None, so the cell
                // text and the record agree.
                case 2:
                    if (ShareData.English)
                        dgvMain.CurrentCell.Value = "None";
                    else
                        dgvMain.CurrentCell.Value = "关";
                    ShareData.DataList[iTemp + 8] = 0;
                    ShareData.DataList[iTemp + 9] = 0;

                    cmb_Main.Visible = false;
                    break;
                case 3:
                    if (ShareData.English)
                        dgvMain.CurrentCell.Value = "None";
                    else
                        dgvMain.CurrentCell.Value = "关";
                    ShareData.DataList[iTemp + 10] = 0;
                    ShareData.DataList[iTemp + 11] = 0;

                    cmb_Main.Visible = false;
                    break;
                // Column 4 keeps the upper six bits of byte 12 and sets its low two bits to 10
                // (2). Column 9 below shares byte 12 but only touches bit 2.
                case 4:
                    if (ShareData.English)
                        dgvMain.CurrentCell.Value = "High";
                    else
                        dgvMain.CurrentCell.Value = "高";
                    temp = 2;
                    ShareData.DataList[iTemp + 12] = (byte)((ShareData.DataList[iTemp + 12] & 0xfc) | temp);

                    cmb_Main.Visible = false;
                    break;
                // Columns 5, 6 and 7 each own different bits of byte 13. Column 5 sets bit 0,
                // column 6 clears bits 1–2 (mask 0xF9) and column 7 sets bit 5, and every other
                // bit is kept.
                case 5:
                    if (ShareData.English)
                        dgvMain.CurrentCell.Value = "Wide";
                    else
                        dgvMain.CurrentCell.Value = "宽带";
                    temp = ShareData.DataList[iTemp + 13];
                    temp = (byte)(temp & 0xfe);
                    ShareData.DataList[iTemp + 13] = (byte)(temp | 0x01);
                    cmb_Main.Visible = false;
                    break;
                case 6:
                    if (ShareData.English)
                        dgvMain.CurrentCell.Value = "QT";
                    else
                        dgvMain.CurrentCell.Value = "QT";
                    ShareData.DataList[iTemp + 13] = (byte)(ShareData.DataList[iTemp + 13] & 0xF9);

                    cmb_Main.Visible = false;
                    break;
                case 7:
                    if (ShareData.English)
                        dgvMain.CurrentCell.Value = "ON";
                    else
                        dgvMain.CurrentCell.Value = "开";
                    temp = ShareData.DataList[iTemp + 13];
                    temp = (byte)(temp & 0xdf);
                    ShareData.DataList[iTemp + 13] = (byte)(temp | 32);
                    cmb_Main.Visible = false;
                    break;
                // Column 8 points iTemp at the two name areas and zeroes 8 + 4 bytes, as ClearRow
                // does, and leaves the record itself alone.
                case 8:
                    iTemp = ShareData.cnChannelNameStartH1 * 256 + ShareData.cnChannelNameStartL1 + mainRow * 8;
                    for (index = 0; index < 8; index++)
                    {
                        ShareData.DataList[iTemp + index] = 0;
                    }
                    iTemp = ShareData.cnChannelNameStartH2 * 256 + ShareData.cnChannelNameStartL2 + mainRow * 4;
                    for (index = 0; index < 4; index++)
                    {
                        ShareData.DataList[iTemp + index] = 0;
                    }
                    dgvMain.CurrentCell.Value = "";
                    tabChannel.Focus();
                    break;
                // Column 9 sets bit 2 of byte 12 and keeps the other bits, so a byte of 0x02
                // becomes 0x06.
                case 9:
                    if (ShareData.English)
                        dgvMain.CurrentCell.Value = "Special";
                    else
                        dgvMain.CurrentCell.Value = "特殊";
                    temp = 4;
                    ShareData.DataList[iTemp + 12] = (byte)((ShareData.DataList[iTemp + 12] & 0xfb) | temp);
                    cmb_Main.Visible = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Marks mainRow as the source for PasteRow, with clear choosing cut (true) or copy
        /// (false). Only a row whose flag byte is 0x9E and whose cell 0 has text is accepted;
        /// otherwise copyRow and clearRow keep whatever they held.
        /// </summary>
        public void CopyRow(bool clear)
        {
            if (ShareData.DataList[25217 + mainRow] == 0x9E 
                && dgvMain[0, mainRow].Value != null
                && !string.IsNullOrEmpty(dgvMain[0,mainRow].Value.ToString()))
            {
                copyRow = mainRow;
                clearRow = clear;
            }
           
        }

        /// <summary>
        /// Copies the row marked by CopyRow onto mainRow: the 16-byte record, both name slots, the
        /// flag byte and all ten grid cells. After a cut, the source's cell 0 is blanked and
        /// ClearRow empties the rest of it.
        /// </summary>
        public void PasteRow()
        {
            if (copyRow < 0)
                return;
            // Pasting onto the source itself returns before the reset at the end, so the mark
            // stays pending for another target.
            if (copyRow == mainRow)
                return;
            // The source must still have flag 0x9E and text in cell 0. If it does not, nothing is
            // copied, but the mark is still dropped below.
            if (ShareData.DataList[25217 + copyRow] == 0x9E
                 && dgvMain[0, copyRow].Value != null
                 && !string.IsNullOrEmpty(dgvMain[0, copyRow].Value.ToString()))
            {
                string temp = "";
                int i = 0, j = 0, h = 0;
                int startAddress1 = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + mainRow * 16;
                int startAddress2 = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + copyRow * 16;

                // Record bytes are copied one to one, including the tone pairs in bytes 8–11 and
                // the bit fields ClearValue edits in bytes 12–13.
                for (i = 0; i < 16; i++)
                {
                    ShareData.DataList[startAddress1 + i] = ShareData.DataList[startAddress2 + i];
                }

                startAddress1 = ShareData.cnChannelNameStartH1 * 256 + ShareData.cnChannelNameStartL1 + mainRow * 8;
                startAddress2 = ShareData.cnChannelNameStartH1 * 256 + ShareData.cnChannelNameStartL1 + copyRow * 8;
                h = ShareData.cnChannelNameStartH2 * 256 + ShareData.cnChannelNameStartL2 + mainRow * 4;
                j = ShareData.cnChannelNameStartH2 * 256 + ShareData.cnChannelNameStartL2 + copyRow * 4;
                for (i = 0; i < 8; i++)
                {
                    ShareData.DataList[startAddress1 + i] = ShareData.DataList[startAddress2 + i];
                }
                for (i = 0; i < 4; i++)
                {
                    ShareData.DataList[h + i] = ShareData.DataList[j + i];

                }

                ShareData.DataList[25217 + mainRow] = ShareData.DataList[25217 + copyRow];


                // Grid cells are copied as text after the bytes, so the target row shows the
                // source's values without being encoded again.
                for (i = 0; i < 10; i++)
                {
                    temp = dgvMain[i, copyRow].Value.ToString();
                    dgvMain[i, mainRow].Value = temp;
                }
                // ClearRow does not touch cell 0, so the cut source's cell 0 is blanked here
                // first.
                if (clearRow)
                {
                    dgvMain[0, copyRow].Value = "";
                    ClearRow(copyRow);
                }

                tabChannel.Focus();
            }

            // The mark is dropped after every paste attempt that gets this far, so one CopyRow
            // allows one paste.
            copyRow = -1;
            clearRow = false;
        }

        /// <summary>
        /// Swaps mainRow with the row above it, both in the buffer (record, both name slots, flag
        /// byte) and in the grid, then makes the moved row's cell current. Row 0 cannot move up.
        /// Only a filled row (flag 0x9E, text in cell 0) moves, and an empty row above simply
        /// trades places with it.
        /// </summary>
        public void UpRow()
        {
            if (mainRow == 0)
                return;
            if (ShareData.DataList[25217 + mainRow] == 0x9E
                && dgvMain[0, mainRow].Value != null
                && !string.IsNullOrEmpty(dgvMain[0, mainRow].Value.ToString()))
            {
                string temp = "";
                int i = 0, j = 0, h = 0;
                int startAddress1 = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + mainRow * 16;
                int startAddress2 = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + (mainRow - 1) * 16;
                byte bTemp = 0;

                // Each byte is swapped through bTemp; the same pattern follows for the 8- and
                // 4-byte name slots and the flag byte.
                for (i = 0; i < 16; i++)
                {
                    bTemp = ShareData.DataList[startAddress2 + i];
                    ShareData.DataList[startAddress2 + i] = ShareData.DataList[startAddress1 + i];
                    ShareData.DataList[startAddress1 + i] = bTemp;
                }

                startAddress1 = ShareData.cnChannelNameStartH1 * 256 + ShareData.cnChannelNameStartL1 + mainRow * 8;
                startAddress2 = ShareData.cnChannelNameStartH1 * 256 + ShareData.cnChannelNameStartL1 + (mainRow - 1) * 8;
                h = ShareData.cnChannelNameStartH2 * 256 + ShareData.cnChannelNameStartL2 + mainRow * 4;
                j = ShareData.cnChannelNameStartH2 * 256 + ShareData.cnChannelNameStartL2 + (mainRow - 1) * 4;
                for (i = 0; i < 8; i++)
                {
                    bTemp = ShareData.DataList[startAddress2 + i];
                    ShareData.DataList[startAddress2 + i] = ShareData.DataList[startAddress1 + i];
                    ShareData.DataList[startAddress1 + i] = bTemp;
                }
                for (i = 0; i < 4; i++)
                {
                    bTemp = ShareData.DataList[j + i];
                    ShareData.DataList[j + i] = ShareData.DataList[h + i];
                    ShareData.DataList[h + i] = bTemp;
                }

                // Flag bytes move with their rows, so the 0x9E marker stays with the moved
                // channel.
                bTemp = ShareData.DataList[25217 + mainRow - 1];
                ShareData.DataList[25217 + mainRow - 1] = ShareData.DataList[25217 + mainRow];
                ShareData.DataList[25217 + mainRow] = bTemp;

                // The upper row's values are read as strings, so after the swap the lower row
                // holds text while the upper row receives the original cell values.
                for (i = 0; i < 10; i++)
                {
                    temp = dgvMain[i, mainRow - 1].Value.ToString();
                    dgvMain[i, mainRow - 1].Value = dgvMain[i, mainRow].Value;
                    dgvMain[i, mainRow].Value = temp;
                }
                tabChannel.Focus();
                // Moving CurrentCell to the row above keeps the selection on the channel that was
                // moved, in the same column.
                dgvMain.CurrentCell = dgvMain.Rows[mainRow - 1].Cells[mainColumn];
            }
        }

        /// <summary>
        /// Mirror of UpRow toward the next row. It stops at mainRow 998, so the furthest swap it
        /// makes is between rows 997 and 998.
        /// </summary>
        public void DownRow()
        {
            if (mainRow == 998)
                return;
            if (ShareData.DataList[25217 + mainRow] == 0x9E
                && dgvMain[0, mainRow].Value != null
                && !string.IsNullOrEmpty(dgvMain[0, mainRow].Value.ToString()))
            {
                string temp = "";
                int i = 0, j = 0, h = 0;
                int startAddress1 = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + mainRow * 16;
                int startAddress2 = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + (mainRow + 1) * 16;
                byte bTemp = 0;

                for (i = 0; i < 16; i++)
                {
                    bTemp = ShareData.DataList[startAddress2 + i];
                    ShareData.DataList[startAddress2 + i] = ShareData.DataList[startAddress1 + i];
                    ShareData.DataList[startAddress1 + i] = bTemp;
                }

                startAddress1 = ShareData.cnChannelNameStartH1 * 256 + ShareData.cnChannelNameStartL1 + mainRow * 8;
                startAddress2 = ShareData.cnChannelNameStartH1 * 256 + ShareData.cnChannelNameStartL1 + (mainRow + 1) * 8;
                h = ShareData.cnChannelNameStartH2 * 256 + ShareData.cnChannelNameStartL2 + mainRow * 4;
                j = ShareData.cnChannelNameStartH2 * 256 + ShareData.cnChannelNameStartL2 + (mainRow + 1) * 4;
                for (i = 0; i < 8; i++)
                {
                    bTemp = ShareData.DataList[startAddress2 + i];
                    ShareData.DataList[startAddress2 + i] = ShareData.DataList[startAddress1 + i];
                    ShareData.DataList[startAddress1 + i] = bTemp;
                }
                for (i = 0; i < 4; i++)
                {
                    bTemp = ShareData.DataList[j + i];
                    ShareData.DataList[j + i] = ShareData.DataList[h + i];
                    ShareData.DataList[h + i] = bTemp;
                }

                bTemp = ShareData.DataList[25217 + mainRow + 1];
                ShareData.DataList[25217 + mainRow + 1] = ShareData.DataList[25217 + mainRow];
                ShareData.DataList[25217 + mainRow] = bTemp;

                for (i = 0; i < 10; i++)
                {
                    temp = dgvMain[i, mainRow + 1].Value.ToString();
                    dgvMain[i, mainRow + 1].Value = dgvMain[i, mainRow].Value;
                    dgvMain[i, mainRow].Value = temp;
                }
                tabChannel.Focus();
                dgvMain.CurrentCell = dgvMain.Rows[mainRow + 1].Cells[mainColumn];
            }
        }

        /// <summary>
        /// Turns the text of a tone cell into two bytes, a tagged high byte (value) and a low byte
        /// (ValueL), and writes the normalised text back to dgvTemp[col, row]. The pair is stored
        /// in a channel record for nType 0 or in a VFO block for nType 1. Text equal to
        /// cmbTemp.Items[0], ignoring case, stores 0 and 0.
        /// </summary>
        private void FormatValue(string strValue, ComboBox cmbTemp, DataGridView dgvTemp, int row, int col,int nType)
        {
            // Empty text is replaced by None. If Items[0] is not that text, NONE fails to parse in
            // the numeric branch and the cell becomes 60.0.
            if (string.IsNullOrEmpty(strValue))
            {
                if (ShareData.English)
                    strValue = "None";
                else
                    strValue = "关";
            }
            string str = "";
            string Result = "";
            int value = 0;
            int value1 = 0;
            byte ValueL = 0;
            double valueDou;

            StringBuilder sb = new StringBuilder();
            str = strValue.ToUpper();
            if (str != cmbTemp.Items[0].ToString().ToUpper())
            {
                // A D-code needs a leading D and a trailing N or I. Any other text starting with D
                // stores 0 and 0 and shows None.
                if (str.Substring(0, 1) == "D")
                {
                    if (str.Substring(str.Length - 1, 1) == "N" || str.Substring(str.Length - 1, 1) == "I")
                    {
                        Result = str;
                        try
                        {
                            // The characters between D and the suffix are parsed as an int.
                            // Unparseable text gives 0, and anything above 777 is capped at 777,
                            // so D1234N becomes D777N.
                            Result = Result.Substring(1, Result.Length - 2);
                            value = int.Parse(Result);
                        }
                        catch
                        {
                            value = 0;
                        }
                        if (value > 777)
                            value = 777;
                        if (str.Substring(str.Length - 1, 1) == "N")
                            dgvTemp[col, row].Value = string.Format("D{0:D3}N", value);
                        if (str.Substring(str.Length - 1, 1) == "I")
                            dgvTemp[col, row].Value = string.Format("D{0:D3}I", value);
                        // The three decimal digits are read as octal: D023N gives 0*64 + 2*8 + 3 =
                        // 19, so the low byte is 0x13 and the high byte is 0x40. The cap of 777
                        // gives 511 (0x1FF), which stores high 0x41 and low 0xFF.
                        value1 = (value / 100) * 64 + ((value % 100) / 10) * 8 + (value % 10);
                        value = (value1 & 0x1f00) / 256;
                        value1 = value1 & 0xFF;
                        value = value & 0x7F;
                        value = value | 0x40;
                        ValueL = (byte)value1;
                        if (str.Substring(str.Length - 1, 1) == "I")
                        {
                            value = value | 0x20;
                        }
                    }
                    else
                    {
                        ValueL = 0;
                        value = 0;

                        if (ShareData.English)
                            strValue = "None";
                        else
                            strValue = "关";
                        dgvTemp[col, row].Value = strValue;
                    }

                }
                else
                {
                    // Text not starting with D is read as a decimal number. Unparseable text, or a
                    // value of zero or less, shows and stores 60.0.
                    try
                    {
                        valueDou = double.Parse(str);
                    }
                    catch
                    {
                        valueDou = 0.0;
                    }
                    if (valueDou <= 0)
                    {
                        dgvTemp[col, row].Value = "60.0";
                        str = "60.0";
                    }
                    else
                    {
                        // Positive values are clamped to 60.0–254.1 and cut to one decimal, not
                        // rounded, by the int cast: 88.57 becomes 885 tenths and shows 88.5.
                        if (valueDou < 60.0)
                        {
                            valueDou = 60.0;
                        }
                        else if (valueDou > 254.1)
                        {
                            valueDou = 254.1;
                        }
                        value = (int)(valueDou * 10);
                        valueDou = value * 1.0 / 10;
                        Result = string.Format("{0:F1}", valueDou);
                        dgvTemp[col, row].Value = Result;
                        str = Result;
                    }
                    // The stored value is in tenths, with bit 0x80 set in the high byte. 88.5 is
                    // 885 = 0x375, stored as 0x83, 0x75; 60.0 gives 0x82, 0x58 and 254.1 gives
                    // 0x89, 0xED.
                    value1 = (int)(double.Parse(str) * 10);
                    value = value1 & 0x3f00;
                    value = value1 / 256;
                    value = value | 0x80;
                    value1 = value1 & 0xFF;
                    ValueL = (byte)value1;
                }
            }
            else
            {
                ValueL = 0;
                value = 0;
                dgvTemp[col, row].Value = strValue;
            }

            // Channel records keep column 2's pair in bytes 8–9 and any other column's pair in
            // bytes 10–11, high byte first.
            int iTemp = 0;
            if (nType == 0)
            {
                iTemp = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + row * 16;
                if (col == 2)
                {
                    ShareData.DataList[iTemp + 8] = (byte)value;
                    ShareData.DataList[iTemp + 9] = ValueL;
                }
                else
                {
                    ShareData.DataList[iTemp + 10] = (byte)value;
                    ShareData.DataList[iTemp + 11] = ValueL;
                }
            }
            // For the VFO grid the pairs follow the four-byte values JudgeValue writes. Column 0
            // uses 1032–1035 and column 1 uses 1096–1099; row 2 takes the first pair and row 3 the
            // second, and other rows store nothing.
            if (nType == 1)
            {
                if (col == 0)
                {
                    iTemp = 1032;
                    if (row == 2)
                    {
                        ShareData.DataList[iTemp] = (byte)value;
                        ShareData.DataList[iTemp + 1] = ValueL;
                    }
                    if (row == 3)
                    {
                        ShareData.DataList[iTemp + 2] = (byte)value;
                        ShareData.DataList[iTemp + 3] = ValueL;
                    }
                }
                else
                {
                    iTemp = 1096;
                    if (row == 2)
                    {
                        ShareData.DataList[iTemp] = (byte)value;
                        ShareData.DataList[iTemp + 1] = ValueL;
                    }
                    if (row == 3)
                    {
                        ShareData.DataList[iTemp + 2] = (byte)value;
                        ShareData.DataList[iTemp + 3] = ValueL;
                    }
                }

            }
        }


        /// <summary>
        /// Stores the device serial number as one byte per decimal digit in DataList 946–951. The
        /// field is first filled with 0xF0, and a shorter number is followed by a 0x0F end byte, so
        /// 123 gives 01 02 03 0F F0 F0; six digits fill the field with no end byte. Empty text
        /// leaves all 0xF0, and text over six encoded bytes clears txtDeviceSn and also leaves all
        /// 0xF0.
        /// </summary>
        private void SaveSn(string content)
        {
            int index = 946;
            for (int i = 0; i < 6; i++)
                ShareData.DataList[index + i] = 0xF0;
            if (string.IsNullOrEmpty(content))
                return;
            byte[] bTemp = Encoding.Default.GetBytes(content);
            if (bTemp.Length > 6)
            {
                txtDeviceSn.Text = "";
                return;
            }

            // String2Byte needs every character to be a decimal digit, because byte.Parse is
            // applied to each one.
            bTemp = String2Byte(content);
            Array.Copy(bTemp, 0, ShareData.DataList, index, bTemp.Length);
            if (bTemp.Length < 6)
                ShareData.DataList[index + bTemp.Length] = 0x0F;
        }

        /// <summary>
        /// Same digit layout as SaveSn, for the row's code in dgvCall, six bytes per row starting
        /// at 128: row 0 uses 128–133 and row 2 uses 140–145. An over-long entry blanks
        /// dgvCall[col, row].
        /// </summary>
        private void SaveCode(int row, int col, string content)
        {
            int index = 128 + row * 6;
            for (int i = 0; i < 6; i++)
                ShareData.DataList[index + i] = 0xF0;
            if (string.IsNullOrEmpty(content))
                return;
            byte[] bTemp = Encoding.Default.GetBytes(content);
            if (bTemp.Length > 6)
            {
                dgvCall[col, row].Value = "";
                return;
            }

            bTemp = String2Byte(content);
            Array.Copy(bTemp, 0, ShareData.DataList, index, bTemp.Length);
            if (bTemp.Length < 6)
                ShareData.DataList[index + bTemp.Length] = 0x0F;
        }

        /// <summary>
        /// Maps each character to the value of its digit, so 407 becomes the bytes 4, 0, 7. Null or
        /// empty input returns null, which SaveSn and SaveCode avoid by returning on empty text
        /// first.
        /// </summary>
        private byte[] String2Byte(string content)
        {
            if (string.IsNullOrEmpty(content))
                return null;
            byte[] bTemp = new byte[content.Length];
            for (int i = 0; i < content.Length; i++)
            {
                bTemp[i] = byte.Parse(content.Substring(i, 1));
            }
            return bTemp;
        }

        /// <summary>
        /// Rebuilds digit text by appending each byte's decimal value until the end byte or the end
        /// of the array. With end 0x0F, {1, 2, 3, 0x0F, 0xF0, 0xF0} gives 123. A byte above 9
        /// appends more than one character.
        /// </summary>
        private string Byte2String(byte[] content, byte end)
        {
            if (content == null)
                return "";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < content.Length; i++)
            {
                if (content[i] == end)
                    break;
                sb.Append(content[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Like the two-argument form, but meeting the empty byte before the end byte returns an
        /// empty string for the whole field. With end 0x0F and empty 0xF0, a field that SaveSn or
        /// SaveCode left unfilled (all 0xF0) reads back as empty.
        /// </summary>
        private string Byte2String(byte[] content, byte end, byte empty)
        {
            if (content == null)
                return "";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < content.Length; i++)
            {
                if (content[i] == empty)
                    return "";
                if (content[i] == end)
                    break;
                sb.Append(content[i]);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Stores one scan setting byte: nType 1 goes to 0x3E1 and nType 2 to 0x3E2, and any other
        /// type is ignored. The cast keeps only the low eight bits of nValue, so 300 stores 44.
        /// </summary>
        private void SaveScan(int nValue, int nType)
        {

            if (nType == 1)
            {
                ShareData.DataList[0x3e1] = (byte)nValue;
            }
            if (nType == 2)
            {
                ShareData.DataList[0x3e2] = (byte)nValue;
            }
        }

        /// <summary>
        /// Stores a scan group's channel as timerInit_Tick reads it: group row at row * 4, From
        /// (nType 1) in the first two bytes and To (nType 2) in the next two, high byte first.
        /// </summary>
        private void SaveScanChannel(ushort nValue, int row, int nType)
        {
            // Row 3 with nType 2 gives index 3 * 4 + 2 = 14, so 0x0123 is stored as 0x01 at 14 and
            // 0x23 at 15.
            int index = row * 4 + (nType - 1) * 2;
            ShareData.DataList[index] = System.BitConverter.GetBytes(nValue)[1];
            ShareData.DataList[index + 1] = System.BitConverter.GetBytes(nValue)[0];
        }

        /// <summary>
        /// Shows an information box whose caption follows ShareData.English.
        /// </summary>
        private void ShowInfo(string info)
        {
            if (ShareData.English)
            {
                MessageBox.Show(info, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(info, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Form setup and language loading both run from the Load event, so they happen when the
        /// form is first shown.
        /// </summary>
        private void FormSetup_Load(object sender, EventArgs e)
        {
            InitForm();
            LoadLanguage();
        }

        /// <summary>
        /// adjustTab makes this a one-time step: the first resize sets tabControl to the form
        /// height, and later resizes leave it unchanged.
        /// </summary>
        private void FormSetup_Resize(object sender, EventArgs e)
        {
            if (!adjustTab)
            {
                tabControl.Height = Height;
                adjustTab = true;
            }
        }

        /// <summary>
        /// Paints the 1-based row number into the row header, starting further left as the number
        /// gains digits: X offset 20 for one digit, 17 for two, 12 for three or more. A brush is
        /// created for each row and disposed after drawing.
        /// </summary>
        private void dgvMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView datagridview = sender as DataGridView;
            SolidBrush solidbrush = new SolidBrush(datagridview.RowHeadersDefaultCellStyle.ForeColor);

            if (e.RowIndex + 1 > 0 && e.RowIndex + 1 < 10)
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), datagridview.DefaultCellStyle.Font,
                    solidbrush, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
            }
            else if (e.RowIndex + 1 >= 10 && e.RowIndex + 1 < 100)
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), datagridview.DefaultCellStyle.Font,
                    solidbrush, e.RowBounds.Location.X + 17, e.RowBounds.Location.Y + 4);
            }
            else
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), datagridview.DefaultCellStyle.Font,
                    solidbrush, e.RowBounds.Location.X + 12, e.RowBounds.Location.Y + 4);
            }
            solidbrush.Dispose();
        }

        /// <summary>
        /// Same numbering for dgvCall, with X offset 40 for rows 1–9 and 37 from row 10 on.
        /// </summary>
        private void dgvCall_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView datagridview = sender as DataGridView;
            SolidBrush solidbrush = new SolidBrush(datagridview.RowHeadersDefaultCellStyle.ForeColor);

            if (e.RowIndex + 1 > 0 && e.RowIndex + 1 < 10)
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), datagridview.DefaultCellStyle.Font,
                    solidbrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
            }
            else
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), datagridview.DefaultCellStyle.Font,
                    solidbrush, e.RowBounds.Location.X + 37, e.RowBounds.Location.Y + 4);
            }
            solidbrush.Dispose();
        }

        /// <summary>
        /// Draws a fixed label into the header of each row of dgvVFOMode, in English or Chinese
        /// according to ShareData.English, at X offset 30 or 40.
        /// </summary>
        private void dgvVFOMode_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView datagridview = sender as DataGridView;
            string rowLabel = "";
            SolidBrush solidbrush = new SolidBrush(datagridview.RowHeadersDefaultCellStyle.ForeColor);
            if (ShareData.English)
            {
                rowLabel = "Working Mode";
                e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), datagridview.DefaultCellStyle.Font,
                    solidbrush, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y + 4);
            }
            else
            {
                rowLabel = "工作模式";
                e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), datagridview.DefaultCellStyle.Font,
                    solidbrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
            }
            solidbrush.Dispose();
        }

        /// <summary>
        /// Same for dgvVFOCh with its own label, at X offset 45 in English and 40 otherwise.
        /// </summary>
        private void dgvVFOCh_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView datagridview = sender as DataGridView;
            string rowLabel = "";
            SolidBrush solidbrush = new SolidBrush(datagridview.RowHeadersDefaultCellStyle.ForeColor);
            if (ShareData.English)
            {
                rowLabel = "Work CH";
                e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), datagridview.DefaultCellStyle.Font,
                    solidbrush, e.RowBounds.Location.X + 45, e.RowBounds.Location.Y + 4);
            }
            else
            {
                rowLabel = "工作信道";
                e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), datagridview.DefaultCellStyle.Font,
                    solidbrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
            }
            solidbrush.Dispose();

        }
    }
}
