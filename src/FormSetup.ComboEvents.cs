/*
 * Paints localized row headers for the advanced grid and turns drop-down choices into data. When a
 * drop-down laid over a grid cell changes its selection, the code converts the selected index into
 * a byte, a bit field or a high-byte-first 16-bit value at a fixed address in ShareData.DataList,
 * then copies the item text into the current cell. The handlers read row and column fields that
 * they never set, so those fields must already point at the edited cell when a selection fires.
 * Clicks and current-cell changes call EditCell, while LostFocus and Scroll hide the drop-downs.
 * Password rows are saved through CellEndEdit to SavePassword.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        //功能菜单页的显示内容
        #region Private Method
        private void dgvConfigurationRight_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The grid comes from sender, so the header font and colour always match whichever
            // DataGridView raised the paint event.
            DataGridView dgv = sender as DataGridView;
            // rowLabel stays empty for any row index above 15, because no case matches it. Such a
            // row gets no header text.
            string rowLabel = "";           
            // The brush takes the header fore colour so the drawn labels look like ordinary header
            // text. One brush is created on every row paint and disposed at the end of the method.
            SolidBrush drawBrush = new SolidBrush(dgv.RowHeadersDefaultCellStyle.ForeColor);
            // The language flag is read on every row paint rather than cached. A change to
            // ShareData.English therefore shows up the next time the grid repaints its rows.
            if (ShareData.English)
            {
                // Each label is drawn at the row's left edge plus a hand-picked pixel offset, 4
                // pixels below the row top. Longer texts get smaller offsets so they still fit:
                // "Sub-Frequency Mute Setting" uses 18, while "ALERT" uses 70.
                switch (e.RowIndex)
                {
                    case 0:
                        rowLabel = "Work Mode";
                        // Calling ToString with a culture on a string returns the same text. No
                        // translation happens here; the language comes only from the English or
                        // Chinese branch.
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                        break;
                    case 1:
                        rowLabel = "RPT Setting";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                        break;
                    case 2:
                        rowLabel = "RPT-SPK";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                        break;
                    case 3:
                        rowLabel = "RPT-PTT";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                        break;
                    case 4:                        
                        // Rows 4 and 5 show the two DTMF timing settings that
                        // cmb_ConfigurationRight_SelectedIndexChanged stores with an offset of 5.
                        rowLabel = "DTMF Transmit time";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                        break;
                    case 5:                        
                        rowLabel = "DTMF Interval time";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                        break;
                    case 6:                        
                        rowLabel = "ALERT";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                        break;
                    case 7:                        
                        rowLabel = "RPT Tone";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                        break;
                    case 8:                       
                        rowLabel = "Hold time of repeat";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                        break;
                    case 9:                        
                        rowLabel = "SCAN-DET";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                        break;
                    case 10:                       
                        rowLabel = "SC-QT";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                        break;
                    case 11:                        
                        // This is the longest English label, which is why it has the smallest
                        // offset in the switch.
                        rowLabel = "Sub-Frequency Mute Setting";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 18, e.RowBounds.Location.Y + 4);
                        break;
                    case 12:                        
                        rowLabel = "PONMSG";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                        break;
                    case 13:                        
                        // Rows 13 and 14 are the password rows. dgvConfigurationRight_CellEndEdit
                        // and EditingControlShowing treat them as text cells instead of drop-down
                        // rows.
                        rowLabel = "Mode Switch Password";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                        break;
                    case 14:                        
                        rowLabel = "Reset Password";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 45, e.RowBounds.Location.Y + 4);
                        break;
                    case 15:                        
                        // Row 15 pairs with case 15 of
                        // cmb_ConfigurationRight_SelectedIndexChanged, which writes byte 968.
                        rowLabel = "Think Light";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 45, e.RowBounds.Location.Y + 4);
                        break;                    
                }
            }
            else
            {
                // The Chinese branch labels the same 16 rows in the same order with its own
                // offsets. The row order has to stay aligned with the English branch and with the
                // row cases in cmb_ConfigurationRight_SelectedIndexChanged.
                switch (e.RowIndex)
                {
                    case 0:
                        rowLabel = "工作类型";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                        break;
                    case 1:
                        rowLabel = "中转设置";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                        break;
                    case 2:
                        rowLabel = "中转杨声器开关";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                        break;
                    case 3:
                        rowLabel = "中转PTT开关";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4);
                        break;
                    case 4:
                        rowLabel = "DTMF码长";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                        break;
                    case 5:
                        rowLabel = "DTMF码距";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                        break;
                    case 6:
                        rowLabel = "单音频脉冲频率";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    case 7:
                        rowLabel = "中转回执音";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                        break;
                    case 8:
                        rowLabel = "中维保持时间";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4);
                        break;
                    case 9:
                        rowLabel = "扫描亚音检测";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4);
                        break;
                    case 10:
                        rowLabel = "扫描亚音保存类型";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    case 11:
                        rowLabel = "副频静音设置";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                        break;
                    case 12:
                        rowLabel = "开机显示";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                        break;
                    case 13:
                        rowLabel = "模式转换密码";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                        break;
                    case 14:
                        rowLabel = "整机初始化密码";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    case 15:
                        rowLabel = "键盘灯";
                        e.Graphics.DrawString(rowLabel.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                            dgv.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                        break;                    
                }
            }
            // Disposal happens after either branch, so the brush is released whether or not a
            // label was drawn.
            drawBrush.Dispose();
        } 
        //主菜单页comboBox内容的选项
        private void cmb_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handles a choice in the drop-down shown over a channel-list cell. It writes straight
            // into ShareData.DataList, so every case must change only the bits that belong to its
            // own column.
            byte current;
            // index is used only by the bandwidth and column-7 cases, which build the new byte in
            // a local before storing it.
            int  index = 0;
            // location is the address of the first byte of the current channel's 16-byte record.
            // Every bit operation below adds 12 or 13 to it.
            int  location;  
            // Only columns 2 to 7 and 9 are backed by this drop-down. Any other column leaves the
            // memory image untouched.
            if ((mainColumn >= 2 && mainColumn <= 7) || mainColumn == 9)
            {
                // Each channel record is 16 bytes, and the list starts at the address formed by
                // cnChannelListStartH as the high byte and cnChannelListStartL as the low byte.
                // For example, with H=1, L=0 and mainRow=3 the record starts at 256+0+48 = 304.
                location = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + mainRow * 16;
                // Cases 4 to 9 edit single bits inside bytes 12 and 13 of the record. Several
                // columns share one byte, so each case clears only its own mask before setting
                // bits.
                switch(mainColumn)
                {
                    //主菜单页comboBox内容
                    case 2:
                    // Columns 2 and 3 hold frequency text, so FormatValue parses them instead of
                    // taking the selected index.
                    case 3:                                                
                        // Unlike the other cases, this one writes neither the cell text nor a
                        // DataList byte directly. The update is left to FormatValue, which
                        // receives the combo text, the combo, the grid, the cursor row and column,
                        // and 0.
                        FormatValue( cmb_Main.Text,cmb_Main, dgvMain, mainRow, mainColumn,0);//更新频率
                        break;
                    case 4:
                        // The power choice lives in bits 0 and 1 of byte 12. Clearing with 0xfc
                        // before ORing keeps the other six bits. An index above 3 would spill into
                        // bit 2, which column 9 uses.
                        current = byte.Parse(cmb_Main.SelectedIndex.ToString());
                        ShareData.DataList[location + 12] &= 0xfc;
                        ShareData.DataList[location + 12] |= current;
                        // The cell shows the item text, not the stored bits. The grid text and the
                        // memory image stay consistent only because each case writes both.
                        dgvMain.CurrentCell.Value = cmb_Main.Text;//发射功率
                        break;
                    case 5:
                        // Bandwidth is bit 0 of byte 13. The index must be 0 or 1, otherwise it
                        // would overwrite the bits that columns 6 and 7 use.
                        current = ShareData.DataList[location + 13];
                        // Worked example: if byte 13 is 0x26 and the index is 1, masking gives
                        // 0x26 and ORing gives 0x27. Bits 1, 2 and 5, used by columns 6 and 7, are
                        // untouched.
                        current &= 0xfe;
                        index = cmb_Main.SelectedIndex;
                        // The result is assembled in a local and stored in one assignment, unlike
                        // case 4, which masks and ORs in place. Both forms leave the same byte.
                        ShareData.DataList[location + 13] = (byte)(current | index);
                        dgvMain.CurrentCell.Value = cmb_Main.Text;//13#位 bit0 窄带
                        break;
                    case 6:
                        // Bits 1 and 2 of byte 13 encode three states: 00 is off, 01 is LOW (0x02)
                        // and 10 is HIGH (0x04). Every branch first clears both bits with 0xf9, so
                        // an old value never combines with the new one.
                        if (cmb_Main.SelectedIndex == 0)//13#位 bit2,1 off                        
                            ShareData.DataList[location + 13] &= 0xf9;
                        else if (cmb_Main.SelectedIndex == 1)
                        {
                            // Worked example: an old value of 0x06 has both bits set. Masking
                            // gives 0x00, and ORing 0x02 leaves exactly LOW rather than 0x06.
                            ShareData.DataList[location + 13] &= 0xf9;
                            ShareData.DataList[location + 13] |= 0x02;//LOW                        
                        }
                        else
                        {
                            // Any index other than 0 or 1 falls to this branch and stores HIGH.
                            // That includes -1, when nothing is selected.
                            ShareData.DataList[location + 13] &= 0xf9;
                            ShareData.DataList[location + 13] |= 0x04;//HIGH                        
                        }
                        dgvMain.CurrentCell.Value = cmb_Main.Text;                       
                        break;
                    case 7:
                        // Bit 5 of byte 13 is set from the index times 0x20, so index 1 gives
                        // 0x20. Only indices 0 and 1 keep the other bits intact.
                        current = ShareData.DataList[location + 13];
                        // 0xDF clears only bit 5. For example, 0x3F becomes 0x1F, and index 1 then
                        // adds 0x20 to give 0x3F again.
                        current &= 0xDF;
                        index = cmb_Main.SelectedIndex * 0x20;
                        ShareData.DataList[location + 13] = (byte)(current | index);
                        dgvMain.CurrentCell.Value = cmb_Main.Text;                      
                        break;
                    case 9:
                        // Scan reverse is bit 2 of byte 12, so the index is multiplied by 4: index
                        // 1 gives 0x04. Byte.Parse throws if the index times 4 exceeds 255. A
                        // SelectedIndex of -1 yields "-4", which Byte.Parse also rejects.
                        current = byte.Parse((cmb_Main.SelectedIndex * 4).ToString());//12bit2 扫描反向
                        // 0xfb clears bit 2 and keeps the power bits (0 and 1) that column 4
                        // writes into the same byte 12.
                        ShareData.DataList[location + 12] &= 0xfb;
                        ShareData.DataList[location + 12] |= current;
                        dgvMain.CurrentCell.Value = cmb_Main.Text;
                        break;
                }                
            } 
        }
        //主菜单页更新comboBox内容
        private void cmb_Main_LostFocus(object sender, EventArgs e)
        {          
            // A frequency may be typed rather than picked, so columns 2 and 3 are passed through
            // FormatValue again when the drop-down loses focus. Other columns were already stored
            // on selection.
            if (mainColumn == 2 || mainColumn == 3)
            {
                FormatValue( cmb_Main.Text,cmb_Main, dgvMain, mainRow, mainColumn,0);
            }
            // The drop-down is hidden for every column once focus leaves, so the grid cell shows
            // through again.
            cmb_Main.Visible = false;
        }
        //主菜单页不允许输入的符号和字母
        private void cmb_Main_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8 || e.KeyChar == '.' ||
                          e.KeyChar == 'D' || e.KeyChar == 'd' || e.KeyChar == 'N' || e.KeyChar == 'n' ||
                           e.KeyChar == 'I' || e.KeyChar == 'i')
            {
                e.Handled = false;
                return;
            }
            // Setting Handled drops the character, so any other key, such as a space or a minus
            // sign, never reaches the text.
            e.Handled = true;
        }
        //键盘操作菜单页comboBox内容的选项
        private void cmb_ConfigurationLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handles the key-function page. Each row maps to one fixed byte of the memory image,
            // and the byte addresses are not in row order.
            ushort temp= 0;
            // Every row from 0 to 22 has its own case here. A row outside that range writes
            // nothing and leaves the cell text unchanged.
            switch (configurationLeftRow)
            {
                case 0:
                    // SelectedIndex goes through a string and Byte.Parse, so -1 (no selection) or
                    // values above 255 throw instead of being written.
                    ShareData.DataList[920] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    // The byte is written before the cell text. If Byte.Parse throws, neither the
                    // memory image nor the grid is changed.
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//灯窗按键
                    break;
                case 1:
                    ShareData.DataList[917] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//PF1按键
                    break;
                case 2:
                    // Row 2 writes byte 982, well away from the 917 to 929 block the neighbouring
                    // key rows use. The row order therefore says nothing about the address.
                    ShareData.DataList[982] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//PF2按键
                    break;
                case 3:
                    // This row stores the index plus one, so the first list item is written as 1,
                    // not 0.
                    ShareData.DataList[918] = byte.Parse((cmb_ConfigurationLeft.SelectedIndex + 1).ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//PF3按键
                    break;
                case 4:
                    ShareData.DataList[919] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//PF4按键
                    break;
                case 5:
                    ShareData.DataList[929] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//# 按键
                    break;
                case 6:
                    ShareData.DataList[921] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//LEFT短按
                    break;
                case 7:
                    ShareData.DataList[922] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//RIGHT短按
                    break;
                case 8:
                    ShareData.DataList[923] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//LEFT长按*
                    break;
                case 9:
                    ShareData.DataList[924] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//RIGHT长按*
                    break;
                case 10:
                    ShareData.DataList[925] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//LEFT长按#
                    break;
                case 11:
                    // Rows 11 to 21 jump between the 926 to 929 and 942 to 992 ranges. Each
                    // address belongs to one row only.
                    ShareData.DataList[928] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//ROGER声
                    break;
                case 12:
                    ShareData.DataList[952] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//对方忙碌提示音
                    break;
                case 13:
                    ShareData.DataList[944] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//WX ANI
                    break;
                case 14:
                    // Like the PF3 row, this value is stored one-based.
                    ShareData.DataList[945] = byte.Parse((cmb_ConfigurationLeft.SelectedIndex + 1).ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//本台ID ANI-ID
                    break;
                case 15:
                    ShareData.DataList[955] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//DTMF侧音
                    break;
                case 16:
                    // Byte 992 is the highest single-byte address the key-function page writes.
                    ShareData.DataList[992] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//频道步进
                    break;
                case 17:
                    ShareData.DataList[927] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//长按PTT选择中转台
                    break;
                case 18:
                    ShareData.DataList[926] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//长按PTT ANI
                    break;
                case 19:
                    ShareData.DataList[953] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//DTMF解码显示
                    break;
                case 20:
                    ShareData.DataList[954] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//ANI屏蔽
                    break;
                case 21:
                    ShareData.DataList[956] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//抑制自身ID时的蜂鸣声
                    break;
                case 22:
                    // The one-based value is split into two bytes with the high byte first, at 942
                    // then 943. BitConverter returns little-endian bytes on Windows, so element
                    // [1] is the high byte. For example, index 299 gives 300 = 0x012C, so 942
                    // holds 0x01 and 943 holds 0x2C.
                    temp = ushort.Parse((cmb_ConfigurationLeft.SelectedIndex + 1).ToString());
                    // GetBytes runs once per byte on the same value. Each call returns a fresh
                    // two-element array, and the results are identical.
                    ShareData.DataList[942] = System.BitConverter.GetBytes(temp)[1];
                    ShareData.DataList[943] = System.BitConverter.GetBytes(temp)[0];
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;//按键锁定时间
                    break;
            }
        }
        //键盘操作菜单页更新comboBox内容
        private void cmb_ConfigurationLeft_LostFocus(object sender, EventArgs e)
        {           
            // Unlike cmb_Main, this page has no typed values to re-check, so losing focus only
            // hides the drop-down.
            cmb_ConfigurationLeft.Visible = false;
        }
        //高级菜单页comboBox内容的选项
        private void cmb_ConfigurationRight_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // Handles the advanced page. Rows 13 and 14 are password text cells handled in
            // CellEndEdit, and rows 13 and 14 have no case here, so a selection on them writes
            // nothing.
            switch (configurationRightRow)
            {
                case 0:
                    ShareData.DataList[981] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//工作类型
                    break;
                case 1:
                    // The repeater setting is stored one-based.
                    ShareData.DataList[957] = byte.Parse((cmb_ConfigurationRight.SelectedIndex+1).ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//中转台
                    break;
                case 2:
                    ShareData.DataList[958] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//中转扬声器
                    break;
                case 3:
                    ShareData.DataList[959] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//中转PTT
                    break;
                case 4:
                    // The DTMF timing bytes store the index plus 5, so the first list item is
                    // written as 5. Rows 4 and 5 share this offset.
                    ShareData.DataList[966] = byte.Parse((cmb_ConfigurationRight.SelectedIndex + 5).ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//DTMF码长
                    break;
                case 5:
                    ShareData.DataList[967] = byte.Parse((cmb_ConfigurationRight.SelectedIndex + 5).ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//DTMF码距
                    break;
                case 6:
                    ShareData.DataList[960] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//单音频脉冲频率
                    break;
                case 7:
                    ShareData.DataList[996] = byte.Parse( cmb_ConfigurationRight.SelectedIndex.ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//中转掉线回执音
                    break;
                case 8:
                    ShareData.DataList[997] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//中转保持时间
                    break;
                case 9:
                    ShareData.DataList[998] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//扫描亚音检锁
                    break;
                case 10:
                    ShareData.DataList[999] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//扫描结果回存方式
                    break;
                case 11:
                    ShareData.DataList[1001] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//副频静音设置
                    break;
                case 12:
                    ShareData.DataList[896] = byte.Parse( cmb_ConfigurationRight.SelectedIndex.ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//开机显示
                    break;
                case 15:
                    ShareData.DataList[968] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
                    dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;//键盘灯
                    break;
            }
        }
        //高级菜单页更新comboBox内容
        private void cmb_ConfigurationRight_LostFocus(object sender, EventArgs e)
        {            
            cmb_ConfigurationRight.Visible = false;
        }
        //左右菜单页上下滚动时隐藏Combox
        private void dgvConfigurationLeft_Scroll(object sender, ScrollEventArgs e)
        {
            // The drop-down is positioned over a cell, so it is hidden on scroll to keep it from
            // floating over the wrong row.
            cmb_ConfigurationLeft.Visible = false;
        }       
        /// <summary>
        /// The left page attaches no key filter to its editing controls. The password key filter
        /// exists only on the right page.
        /// </summary>
        private void dgvConfigurationLeft_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {            
        }
        /// <summary>
        /// The 1 passed to EditCell identifies the key-function page, matching the 1 used by
        /// dgvConfigurationLeft_CellClick.
        /// </summary>
        private void dgvConfigurationLeft_CurrentCellChanged(object sender, EventArgs e)
        {
            // Both a click and a change of the current cell reopen the editor, which covers both
            // keyboard and mouse navigation. The 1 selects the left page.
            EditCell(dgvConfigurationLeft, 1);
        }           
        /// <summary>
        /// Every left-page row is stored by cmb_ConfigurationLeft_SelectedIndexChanged, so nothing
        /// needs saving when an edit ends.
        /// </summary>
        private void dgvConfigurationLeft_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// A click on the already current cell does not raise CurrentCellChanged. This handler
        /// still reopens the editor in that case.
        /// </summary>
        private void dgvConfigurationLeft_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            EditCell(dgvConfigurationLeft, 1);
        }
        /// <summary>
        /// The click path covers reopening the editor on the current cell, just as the left page's
        /// click handler does.
        /// </summary>
        private void dgvConfigurationRight_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The 2 selects the right, advanced page for EditCell.
            EditCell(dgvConfigurationRight, 2);
        }
        /// <summary>
        /// The row test uses the configurationRightRow field, while SavePassword receives the row
        /// from the event arguments. Both must refer to the same cell.
        /// </summary>
        private void dgvConfigurationRight_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the two password rows are saved when an edit ends. Other rows are written
            // through the drop-down.
            if (configurationRightRow == 13 || configurationRightRow == 14)
            {
                // newValue defaults to an empty string, so SavePassword is always called with a
                // non-null string.
                string newValue = "";
                // editMode is cleared before saving, whether or not the cell holds a value.
                editMode = false;

                if (((DataGridView)sender).CurrentCell != null &&
                    ((DataGridView)sender).CurrentCell.Value != null)
                {
                    // A null cell or value is saved as an empty string instead of being skipped.
                    newValue = ((DataGridView)sender).CurrentCell.Value.ToString();
                }                
                // SavePassword gets the event's row and column, so it can tell the mode-switch
                // password (row 13) from the reset password (row 14).
                SavePassword(e.RowIndex, e.ColumnIndex, newValue);
            }
        }
        private void dgvConfigurationRight_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text-box editors are handled. Any other editing control passes through without
            // a key filter.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // This is the grid's shared editing TextBox, which is why the handler adjustments
                // below persist across cells.
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                // The editing TextBox is reused between cells, so the handler is always removed
                // first. Without this, handlers would pile up and the key filter would stay on for
                // non-password rows.
                tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                // The test reads configurationRightRow rather than the event's cell, so it relies
                // on that field already holding the row being edited.
                if (configurationRightRow == 13 || configurationRightRow == 14)
                {
                    // Passwords are limited to 6 characters and get the same key filter. MaxLength
                    // also stays at 6 on the reused control until something resets it.
                    tb.MaxLength = 6;
                    tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                }                
            }
        }
        /// <summary>
        /// Scrolling moves the cells but not the floating drop-down, so the drop-down is hidden
        /// rather than left over another row.
        /// </summary>
        private void dgvConfigurationRight_Scroll(object sender, ScrollEventArgs e)
        {
            cmb_ConfigurationRight.Visible = false;
        }
        /// <summary>
        /// Keyboard navigation changes the current cell without a click, so this path also opens
        /// the editor for the new row, with 2 for the advanced page.
        /// </summary>
        private void dgvConfigurationRight_CurrentCellChanged(object sender, EventArgs e)
        {
            EditCell(dgvConfigurationRight, 2);
        }       
        //VFO模式切换页comboBox内容的选项       
        private void cmb_VFOMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Column 0 and column 1 write their own bytes, 964 and 965. Any other column only
            // updates the cell text.
            if (VFOModeColumn==0)   ShareData.DataList[964] = byte.Parse(cmb_VFOMode.SelectedIndex.ToString());
            // Both bytes take the zero-based index directly, with no offset, unlike the one-based
            // VFO channel bytes written by cmb_VFOCh.
            if (VFOModeColumn == 1) ShareData.DataList[965] = byte.Parse(cmb_VFOMode.SelectedIndex.ToString());
            // The cell text is updated even when the column matches neither test, so the grid can
            // show a choice that was never stored.
            dgvVFOMode.CurrentCell.Value = cmb_VFOMode.Text;
        }
        //VFO模式切换页更新comboBox内容
        private void cmb_VFOMode_LostFocus(object sender, EventArgs e)
        {
            cmb_VFOMode.Visible = false;
        }
        //VFO模式切换页comboBox内容的选项
        private void cmb_VFOCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // temp holds the one-based channel number as an unsigned 16-bit value. ushort.Parse
            // throws if the index plus one is below 0 or above 65535.
            ushort temp;
            // The VFO channel is stored one-based as a 16-bit value, high byte first. For example,
            // index 0 is written as 0x00 and then 0x01.
            temp = ushort.Parse((cmb_VFOCh.SelectedIndex + 1).ToString());
            if (VFOChColumn == 0)
            {
                // Column 0 uses bytes 969 and 970.
                ShareData.DataList[969] = System.BitConverter.GetBytes(temp)[1];
                ShareData.DataList[970] = System.BitConverter.GetBytes(temp)[0];
            }
            if (VFOChColumn == 1)
            {
                // Column 1 uses bytes 971 and 972.
                ShareData.DataList[971] = System.BitConverter.GetBytes(temp)[1];
                // Same layout as column 0: the high byte goes in 971 and the low byte in 972.
                ShareData.DataList[972] = System.BitConverter.GetBytes(temp)[0];
            }
            // As in the VFO mode handler, the cell text changes for every column, but only columns
            // 0 and 1 write to the memory image.
            dgvVFOCh.CurrentCell.Value = cmb_VFOCh.Text;
        }
        //VFO模式切换页更新comboBox内容
        private void cmb_VFOCh_LostFocus(object sender, EventArgs e)
        {
            // Hiding on focus loss mirrors the other pages. The stored bytes were already written
            // when the selection changed.
            cmb_VFOCh.Visible = false;
        }
        #endregion Private Method
    }
}
