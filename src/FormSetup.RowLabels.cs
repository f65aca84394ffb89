/*
 * Draws text labels for two settings grids on the setup form by handling each grid's row
 * post-paint event. Both handlers follow the same path: cast the sender to a DataGridView, make a
 * brush from its row-header text colour, pick the English or Chinese label set from
 * ShareData.English, then switch on the row index to draw one fixed string at a fixed pixel offset
 * from the row's top-left corner. The only shared state is that language flag and the grids' cell
 * and header styles, which are read on every paint. Nothing is stored between calls, so each
 * repaint redraws the labels from scratch.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// Paints a text label for each row of the frequency-settings grid after the row itself is
        /// drawn, so the label lands on top of the row's left end. The label depends only on the
        /// row index, so rows 0 to 10 must stay in this order wherever the grid is filled, and any
        /// row past 10 gets no label.
        /// </summary>
        private void dgvVFOSetting_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // This handler must only be attached to a DataGridView. Any other sender makes dg null
            // and the next line throws.
            DataGridView dg = sender as DataGridView;
            // Every case assigns this before it draws, so the starting value is never painted. A
            // row index with no matching case skips both the assignment and the DrawString call,
            // so such rows show no label at all.
            string rowLabel = "";
            // The label colour comes from the row-header style, but the font on each DrawString
            // comes from the cell style. Changing the cell font therefore also resizes these
            // labels.
            SolidBrush drawBrush = new SolidBrush(dg.RowHeadersDefaultCellStyle.ForeColor);
            // The language flag is read on every paint, so switching it takes effect when each row
            // is next repainted. Both branches must cover the same row indices, or one language
            // loses labels.
            if (ShareData.English)
            {
                // The X offsets are fixed pixel counts chosen per label, not measured from the
                // text. Shorter labels get larger offsets so they sit roughly centred, which holds
                // only for the current font and header width. Editing a label's wording means
                // retuning its offset by hand.
                switch (e.RowIndex)
                {
                    // All eleven cases here repeat one DrawString call in which only the text and
                    // the X offset change. The font, brush and 4-pixel Y margin are written out
                    // again in each case, so changing any of them means editing every case in both
                    // language branches to keep rows aligned.
                    case 0:
                        {
                            // The label text is a literal that never changes at run time. The only
                            // runtime inputs to the draw call are the row bounds, the cell font
                            // and the brush.
                            rowLabel = "Current Freq";
                            // Calling ToString with a culture on a string returns the same text,
                            // so culture has no effect on the label. Position example: a row whose
                            // bounds start at (0, 44) gets this label drawn at (30, 48). The +4 on
                            // Y puts the text 4 pixels below the row's top edge, so the row must
                            // be tall enough for the font plus that margin.
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // This offset is 10 pixels larger than row 0's. Example: with row bounds
                    // starting at (0, 22), the text is drawn at (40, 26), while the row 0 label in
                    // its own row starts at X 30.
                    case 1:
                        {
                            rowLabel = "OFF-SET";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 2 and 3 use the same offset as row 0 because their labels are of
                    // similar length, so all three start at the same X and line up down the grid.
                    case 2:
                        {
                            rowLabel = "Dec QT/DQT";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Row 3 pairs with row 2, with the same offset and the same text length, so
                    // the two labels read as one aligned block.
                    case 3:
                        {
                            rowLabel = "Enc QT/DQT";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Row 4 shares the offset of 40 with rows 1 and 6, whose labels are of similar
                    // length, so these three start at one X position.
                    case 4:
                        {
                            rowLabel = "TX Power";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 5:
                        {
                            rowLabel = "W/N";
                            // At three characters, this is one of the shortest labels, so it uses
                            // the largest offset of this grid (60) to sit in line with the longer
                            // ones.
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Row 6 is the last of the three rows at offset 40. The rows after it step
                    // further right as their labels shorten.
                    case 6:
                        {
                            rowLabel = "Mute Mode";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Offsets rise in small steps as labels shorten: 50 here for a five-character
                    // label, 55 for the four-character row 8, and 60 for the three-character rows
                    // 5, 9 and 10.
                    case 7:
                        {
                            rowLabel = "SFT-D";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 8:
                        {
                            rowLabel = "STEP";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 9 and 10 share 60 with row 5, since all three labels are three
                    // characters long.
                    case 9:
                        {
                            rowLabel = "SQL";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Row 10 is the last row with an English label in this grid. Any row added
                    // after it stays blank until a case with its own offset exists both here and
                    // in the Chinese branch.
                    case 10:
                        {
                            rowLabel = "DCS";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                }
            }
            else
            {
                // The Chinese labels use their own offsets because their glyph widths differ from
                // the English text. Most of them share 40, because their label lengths are
                // similar.
                switch (e.RowIndex)
                {
                    // Row 0 starts 10 pixels further right in Chinese (40) than in English (30).
                    // For a row whose bounds begin at (0, 0), switching the language flag moves
                    // this label's start from (30, 4) to (40, 4) on the next repaint.
                    case 0:
                        {
                            rowLabel = "当前频率";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 1:
                        {
                            rowLabel = "频差频率";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 2:
                        {
                            // Mixed Latin and Chinese text is wider than a four-character Chinese
                            // label, so this row and the next are pulled left to 35.
                            rowLabel = "QT/DQT解码";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 3:
                        {
                            rowLabel = "QT/DQT编码";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 4 and 6 return to 40 after the two mixed-script rows, matching rows 0
                    // and 1.
                    case 4:
                        {
                            rowLabel = "发射功率";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // The two-character label gets 60, the same as the three-character English
                    // label on this row, while the four-character labels around it use 40.
                    case 5:
                        {
                            rowLabel = "带宽";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 6:
                        {
                            rowLabel = "静音方式";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 7 to 10 all use 40 here, unlike English where these rows range from 50
                    // to 60, so the two columns of offsets cannot be shared between languages.
                    case 7:
                        {
                            rowLabel = "频差方向";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // This row's label changes from four Latin letters drawn at 55 to four Chinese
                    // characters drawn at 40, so its starting point moves left by 15 pixels when
                    // the language is switched.
                    case 8:
                        {
                            rowLabel = "步进频率";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 9:
                        {
                            rowLabel = "静噪等级";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Like the English branch, this switch stops at row 10, so both languages
                    // label exactly the same rows in this grid.
                    case 10:
                        {
                            rowLabel = "数字亚音";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                }
            }
            // The brush is made fresh on each paint and released here, so no brush is held between
            // repaints. Both language branches and the no-label case fall through to this call.
            drawBrush.Dispose();
        }

        /// <summary>
        /// Paints row labels for the left configuration grid in the same way as the frequency grid.
        /// Rows 0 to 22 each have a fixed label, and any other index draws nothing. The row order
        /// of the grid's data must match these indices in both languages.
        /// </summary>
        private void dgvConfigurationLeft_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // As in the frequency-grid handler, the cast yields null for a sender that is not a
            // DataGridView, and the brush line below then throws.
            DataGridView dg = sender as DataGridView;
            string rowLabel = "";
            // The brush colour follows this grid's own row-header style, so the two grids can show
            // labels in different colours even though they share the drawing steps.
            SolidBrush drawBrush = new SolidBrush(dg.RowHeadersDefaultCellStyle.ForeColor);
            // The same language flag decides both grids, so the two handlers switch language
            // together on their next repaint.
            if (ShareData.English)
            {
                // The English offsets in this grid run from 20 for the longest label to 80 for the
                // shortest. They were picked per label, not computed, so a longer wording can
                // overrun the cell text to its right.
                switch (e.RowIndex)
                {
                    // This switch covers 23 rows, numbered 0 to 22, and each case makes one
                    // DrawString call whose only varying parts are the label and its X offset.
                    case 0:
                        {
                            rowLabel = "Menu Avaiable In CH Mode";
                            // This is the longest label in the grid, so it uses the smallest
                            // offset (20) to keep its right end from running further into the row.
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Example: with row bounds at (0, 22), this label is drawn at (60, 26), 40
                    // pixels to the right of the row 0 label's start.
                    case 1:
                        {
                            rowLabel = "Voice Guide";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 2 and 3 share 50, and row 4 sits between at 45, the only 45 in the
                    // English set of this grid.
                    case 2:
                        {
                            rowLabel = "Language Switch";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // This label is one character shorter than row 2's and gets the same offset.
                    case 3:
                        {
                            rowLabel = "Time-out Timer";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 4:
                        {
                            rowLabel = "TOT Pre-alert";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 45, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Row 5 shares the offset 70 with rows 8, 9, 15 and 22, which also have short
                    // labels.
                    case 5:
                        {
                            rowLabel = "Roger";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 6 and 7 share 60 with rows 1, 13, 14, 16, 17, 19 and 20, the most
                    // common English offset in this grid.
                    case 6:
                        {
                            rowLabel = "Batter Save";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 7:
                        {
                            rowLabel = "Auto Lock";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Example: with row bounds at (0, 176), this label is drawn at (70, 180), 10
                    // pixels right of where the row 7 label starts when both rows begin at the
                    // same X.
                    case 8:
                        {
                            rowLabel = "Key Lock";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 9:
                        {
                            rowLabel = "Beep";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 10, 11 and 12 share 65, between the 60 used by most mid-length labels
                    // and the 70 of the shortest ones.
                    case 10:
                        {
                            rowLabel = "Stop-watch";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 65, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 11:
                        {
                            rowLabel = "Backlight";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 65, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 12:
                        {
                            rowLabel = "Sidetone";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 65, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 13 and 14 fall back to 60 after the block of 65 at rows 10 to 12.
                    case 13:
                        {
                            rowLabel = "ANHD Switch";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 14:
                        {
                            rowLabel = "PTT-ID Delay";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Row 15's label is the first six characters of row 14's label, and it is
                    // drawn 10 pixels further right (70 against 60).
                    case 15:
                        {
                            rowLabel = "PTT-ID";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 16:
                        {
                            rowLabel = "Ring Time";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 17:
                        {
                            rowLabel = "Scan Mode";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // At 80 this is the largest offset among either grid's English labels, given
                    // to a three-character label.
                    case 18:
                        {
                            rowLabel = "VOX";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 80, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 19 and 20 differ only in their last letter and use the same offset of
                    // 60, so their text starts at the same X in adjacent rows.
                    case 19:
                        {
                            rowLabel = "Busy Lock-A";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 20:
                        {
                            rowLabel = "Busy Lock-B";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 21 and 22 start 5 pixels apart in English (65 and 70), but at the same
                    // X in Chinese, where both use 55.
                    case 21:
                        {
                            rowLabel = "PRICH-SW";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 65, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Row 22 is the last labelled row. Indices from 23 up match no case and draw
                    // nothing.
                    case 22:
                        {
                            rowLabel = "PRI-CH";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                            break;
                        }
                }
            }
            else
            {
                // The Chinese offsets here are tuned separately from the English ones. A label
                // that moves to a different index must carry its own offset with it in both
                // branches.
                switch (e.RowIndex)
                {
                    // Row 0 starts at 40 here but at 20 in English, so switching language moves
                    // this label 20 pixels right. Example: bounds at (0, 0) give (20, 4) in
                    // English and (40, 4) in Chinese.
                    case 0:
                        {
                            rowLabel = "信道模式下菜单可用";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // The Chinese offsets in this grid range from 40 to 80, broadly tracking label
                    // length from nine characters down to two.
                    case 1:
                        {
                            rowLabel = "操作提示语音";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 2:
                        {
                            rowLabel = "语言选择";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // The seven-character label at row 3 uses 45, while the seven-character labels
                    // at rows 13 to 15 use 50, so equal length does not mean equal offset here.
                    case 3:
                        {
                            rowLabel = "发射超时定时器";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 45, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 4:
                        {
                            // Nine characters is the widest Chinese label here, so it starts
                            // furthest left (40) to fit the same area as the shorter ones.
                            rowLabel = "发射超时预警定时器";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 2, 5 to 7, 11, 12 and 16 to 20 all use 60, the most common Chinese
                    // offset in this grid, across labels of four and five characters.
                    case 5:
                        {
                            rowLabel = "发射提示音";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 6:
                        {
                            rowLabel = "省电模式";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 7:
                        {
                            rowLabel = "键盘自动锁";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // The three-character label at row 8 uses 70, and the two-character labels at
                    // rows 9 and 10 step out further to 80.
                    case 8:
                        {
                            rowLabel = "自动锁";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 9:
                        {
                            rowLabel = "哔音";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 80, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 10:
                        {
                            rowLabel = "秒表";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 80, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 11:
                        {
                            rowLabel = "背光选择";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 12:
                        {
                            rowLabel = "侧音设置";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 13 to 15 share both the offset 50 and the first five characters of
                    // their labels, so they read as a block.
                    case 13:
                        {
                            rowLabel = "身份码发送开头";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 14:
                        {
                            rowLabel = "身份码发送延时";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 15:
                        {
                            rowLabel = "身份码发送方式";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 16 to 20 keep 60, so this run of five rows starts its labels at one X
                    // position.
                    case 16:
                        {
                            rowLabel = "振铃时间";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 17:
                        {
                            rowLabel = "扫描方式";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Row 18 uses 60 here against 80 in English, a 20-pixel shift on language
                    // change, the same as row 0.
                    case 18:
                        {
                            rowLabel = "声控发射";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 19 and 20 end in a Latin letter after four Chinese characters, and they
                    // keep the same offset as the four-character rows around them.
                    case 19:
                        {
                            rowLabel = "繁忙禁发A";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 20:
                        {
                            rowLabel = "繁忙禁发B";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    // Rows 21 and 22, with six-character labels, both use 55, the only rows at
                    // that offset in the Chinese set. Row 1 also has six characters but uses 50.
                    case 21:
                        {
                            rowLabel = "优先信道开关";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 22:
                        {
                            rowLabel = "优先信道选择";
                            e.Graphics.DrawString(rowLabel.ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4);
                            break;
                        }
                }
            }
            // Each handler owns only the brush it creates and disposes it here. The Graphics
            // object, the font and the styles come from the event and the grid, and are left as
            // they are.
            drawBrush.Dispose();
        }
    }
}
