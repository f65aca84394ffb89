/*
 * Event handlers for a radio settings form that turn edits in grids, combo boxes, radio buttons
 * and text boxes into writes to the shared byte buffer ShareData.DataList, mostly by clearing and
 * setting bit fields at fixed offsets. Grid handlers pass each grid and a number to EditCell when
 * a cell is clicked or becomes current, set editMode in CellBeginEdit, and in CellEndEdit clear it
 * and hand the cell text to a save or check routine. The fields VFOSettingRow, mainColumn and
 * callColumn decide which byte is written, which key filter is attached and which routine gets the
 * text. When the tab at index 4 is selected, timerInit fills the twenty scan range lists and loads
 * their text from the first 40 bytes of the buffer.
 */
using System;
using System.Windows.Forms;

namespace UV8D
{
	/// <summary>
	/// Setup 的摘要说明。
	/// </summary>
	public partial class FormSetup : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes the chosen VFO option into the buffer. VFOSettingRow picks the setting and its
		/// bit field. VFOSettingColumn picks between two byte blocks 64 apart: column 0 uses 1036
		/// to 1039 and column 1 uses 1100 to 1103. Rows 2 and 3 are sent to FormatValue instead.
		/// For rows 4 to 10, any other column writes nothing, but the cell still shows the chosen
		/// text.
		/// </summary>
		private void cmb_VFOSetting_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			byte v=0;
			int n=0;
			switch(VFOSettingRow)
			{
				case 2:
				case 3:
					FormatValue(cmb_VFOSetting.Text,cmb_VFOSetting,dgvVFOSetting,VFOSettingRow,VFOSettingColumn,1);
					break;
				// Row 4 sets the low two bits of 1036 or 1100 and keeps the rest. For example,
				// byte 0xA7 with index 2 gives (0xA7 & 0xFC) | 2 = 0xA4 | 2 = 0xA6. Indexes 0 to 3
				// fit in the cleared bits.
				case 4:
					n=cmb_VFOSetting.SelectedIndex;
					// byte.Parse of the index text needs an index from 0 to 255, so a list with no
					// selection (index -1) cannot pass here.
					v=byte.Parse(n.ToString());
					if(VFOSettingColumn==0)
					{
						ShareData.DataList[1036]=(byte)((ShareData.DataList[1036]&0xfc)|v);
					}
					if(VFOSettingColumn==1)
					{
						ShareData.DataList[1100]=(byte)((ShareData.DataList[1100]&0xfc)|v);
					}
					dgvVFOSetting.CurrentCell.Value=cmb_VFOSetting.Text;
					break;
				// Row 5 stores the index in bit 0 of 1037 or 1101, so only indexes 0 and 1 fit the
				// cleared bit. The other seven bits are kept.
				case 5:
					if(VFOSettingColumn==0)
					{
						v=ShareData.DataList[1037];
						v&=0xFE;
						n=cmb_VFOSetting.SelectedIndex;
						ShareData.DataList[1037]=(byte)(v|n);
					}
					if(VFOSettingColumn==1)
					{
						v=ShareData.DataList[1101];
						v&=0xFE;
						n=cmb_VFOSetting.SelectedIndex;
						ShareData.DataList[1101]=(byte)(v|n);
					}
					dgvVFOSetting.CurrentCell.Value=cmb_VFOSetting.Text;
					break;
				// Row 6 uses bits 1 and 2 (mask 0xF9 clears 0x06). Index 0 leaves both clear,
				// index 1 sets 0x02, and any higher index sets 0x04. For example, 0xFF with index
				// 2 gives 0xF9 | 0x04 = 0xFD.
				case 6:
					if(VFOSettingColumn==0)
					{
						if(cmb_VFOSetting.SelectedIndex==0)
						{
							ShareData.DataList[1037]=(byte)(ShareData.DataList[1037]&0xF9);
						}
						else if(cmb_VFOSetting.SelectedIndex==1)
						{
							ShareData.DataList[1037]=(byte)(ShareData.DataList[1037]&0xF9);
							ShareData.DataList[1037]=(byte)(ShareData.DataList[1037]|0x02);
						}
						else
						{
							ShareData.DataList[1037]=(byte)(ShareData.DataList[1037]&0xF9);
							ShareData.DataList[1037]=(byte)(ShareData.DataList[1037]|0x04);
						}
					}
					if(VFOSettingColumn==1)
					{
						if(cmb_VFOSetting.SelectedIndex==0)
						{
							ShareData.DataList[1101]=(byte)(ShareData.DataList[1101]&0xF9);
						}
						else if(cmb_VFOSetting.SelectedIndex==1)
						{
							ShareData.DataList[1101]=(byte)(ShareData.DataList[1101]&0xF9);
							ShareData.DataList[1101]=(byte)(ShareData.DataList[1101]|0x02);
						}
						else
						{
							ShareData.DataList[1101]=(byte)(ShareData.DataList[1101]&0xF9);
							ShareData.DataList[1101]=(byte)(ShareData.DataList[1101]|0x04);
						}
					}
					dgvVFOSetting.CurrentCell.Value=cmb_VFOSetting.Text;
					break;
				// Row 7 uses bits 5 and 6 (mask 0x9F clears 0x60). Index 0 leaves both clear,
				// index 1 sets 0x20, and any higher index sets 0x40.
				case 7:
					if(VFOSettingColumn==0)
					{
						if(cmb_VFOSetting.SelectedIndex==0)
						{
							ShareData.DataList[1037]=(byte)(ShareData.DataList[1037]&0x9F);
						}
						else if(cmb_VFOSetting.SelectedIndex==1)
						{
							ShareData.DataList[1037]=(byte)(ShareData.DataList[1037]&0x9F);
							ShareData.DataList[1037]=(byte)(ShareData.DataList[1037]|0x20);
						}
						else
						{
							ShareData.DataList[1037]=(byte)(ShareData.DataList[1037]&0x9F);
							ShareData.DataList[1037]=(byte)(ShareData.DataList[1037]|0x40);
						}
					}
					if(VFOSettingColumn==1)
					{
						if(cmb_VFOSetting.SelectedIndex==0)
						{
							ShareData.DataList[1101]=(byte)(ShareData.DataList[1101]&0x9F);
						}
						else if(cmb_VFOSetting.SelectedIndex==1)
						{
							ShareData.DataList[1101]=(byte)(ShareData.DataList[1101]&0x9F);
							ShareData.DataList[1101]=(byte)(ShareData.DataList[1101]|0x20);
						}
						else
						{
							ShareData.DataList[1101]=(byte)(ShareData.DataList[1101]&0x9F);
							ShareData.DataList[1101]=(byte)(ShareData.DataList[1101]|0x40);
						}
					}
					dgvVFOSetting.CurrentCell.Value=cmb_VFOSetting.Text;
					break;
				// Rows 8 and 9 replace the whole byte at 1038/1102 or 1039/1103 with the selected
				// index.
				case 8:
					if(VFOSettingColumn==0)
					{
						ShareData.DataList[1038]=byte.Parse(cmb_VFOSetting.SelectedIndex.ToString());
					}
					if(VFOSettingColumn==1)
					{
						ShareData.DataList[1102]=byte.Parse(cmb_VFOSetting.SelectedIndex.ToString());
					}
					dgvVFOSetting.CurrentCell.Value=cmb_VFOSetting.Text;
					break;
				case 9:
					if(VFOSettingColumn==0)
					{
						ShareData.DataList[1039]=byte.Parse(cmb_VFOSetting.SelectedIndex.ToString());
					}
					if(VFOSettingColumn==1)
					{
						ShareData.DataList[1103]=byte.Parse(cmb_VFOSetting.SelectedIndex.ToString());
					}
					dgvVFOSetting.CurrentCell.Value=cmb_VFOSetting.Text;
					break;
				// Row 10 multiplies the index by 4 to place it in bit 2 of 1036 or 1100, beside
				// the two bits written by row 4. Index 1 gives 0x04, and mask 0xFB clears only
				// that bit first.
				case 10:
					v=byte.Parse((cmb_VFOSetting.SelectedIndex*4).ToString());
					if(VFOSettingColumn==0)
					{
						ShareData.DataList[1036]=(byte)((ShareData.DataList[1036]&0xFB)|v);
					}
					if(VFOSettingColumn==1)
					{
						ShareData.DataList[1100]=(byte)((ShareData.DataList[1100]&0xFB)|v);
					}
					dgvVFOSetting.CurrentCell.Value=cmb_VFOSetting.Text;
					break;
			}
		}

		/// <summary>
		/// Rows 2 and 3 are formatted again when focus leaves, so text typed into the list is still
		/// formatted even if SelectedIndexChanged never fired. The list is then hidden for every
		/// row.
		/// </summary>
		private void cmb_VFOSetting_LostFocus(object sender, System.EventArgs e)
		{
			if(VFOSettingRow==2||VFOSettingRow==3)
			{
				FormatValue(cmb_VFOSetting.Text,cmb_VFOSetting,dgvVFOSetting,VFOSettingRow,VFOSettingColumn,1);
			}
			cmb_VFOSetting.Visible=false;
		}

		private void cmb_VFOSetting_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{		
			if((e.KeyChar>=0x30&&e.KeyChar<=0x39)||e.KeyChar==8||e.KeyChar==0x2E||e.KeyChar==0x44||e.KeyChar==0x64||e.KeyChar==0x4E||e.KeyChar==0x6E||e.KeyChar==0x49||e.KeyChar==0x69)
			{
				e.Handled=false;
			}
			else
			{
				e.Handled=true;
			}
		}

		
		/// <summary>
		/// Clicking a cell and moving the current cell (see the CurrentCellChanged handlers) both
		/// call EditCell with the same grid and number, so mouse and keyboard go through one path.
		/// </summary>
		private void dgvVFOMode_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			EditCell(dgvVFOMode,3);
		}

		private void dgvVFOCh_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			EditCell(dgvVFOCh,4);
		}

		
		private void dgvVFOSetting_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			EditCell(dgvVFOSetting,5);
		}

	
		private void dgvVFOMode_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}

		private void dgvVFOCh_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}
		
		/// <summary>
		/// Only rows 0 and 1 of the VFO grid are typed into the cell. Their text, or an empty
		/// string when the cell or its value is null, goes to JudgeValue with the row and column
		/// from the event.
		/// </summary>
		private void dgvVFOSetting_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{	
			string Value="";
			if(VFOSettingRow==0||VFOSettingRow==1)
			{
				editMode=false;
				if(((DataGridView)sender).CurrentCell!=null&&((DataGridView)sender).CurrentCell.Value!=null)
				{
					Value=((DataGridView)sender).CurrentCell.Value.ToString();
				}
				JudgeValue(e.RowIndex,e.ColumnIndex,Value);
			}
		}

				
		private void dgvVFOMode_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
		}


		private void dgvVFOCh_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
		}

		
		/// <summary>
		/// The grid can reuse one editing control for many cells, so the key filter is removed
		/// first and then added again only for rows 0 and 1. Without the removal, a handler would
		/// pile up on each edit and other rows would stay filtered. Removing a handler that was
		/// never added does nothing.
		/// </summary>
		private void dgvVFOSetting_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
			if(e.Control is DataGridViewTextBoxEditingControl)
			{
				DataGridViewTextBoxEditingControl tb=(DataGridViewTextBoxEditingControl)e.Control;
				tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
				if(VFOSettingRow==0||VFOSettingRow==1)
				{
					tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
				}
			}
		}

		
		/// <summary>
		/// Scrolling hides the drop-down list for this grid so it is not left showing after the
		/// cells move.
		/// </summary>
		private void dgvVFOMode_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			cmb_VFOMode.Visible=false;
		}

		private void dgvVFOCh_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			cmb_VFOCh.Visible=false;
		}

		
		private void dgvVFOSetting_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			cmb_VFOSetting.Visible=false;
		}

		private void dgvVFOMode_CurrentCellChanged(object sender, System.EventArgs e)
		{
			EditCell(dgvVFOMode,3);
		}		
		private void dgvVFOCh_CurrentCellChanged(object sender, System.EventArgs e)
		{
			EditCell(dgvVFOCh,4);
		}

		private void dgvVFOSetting_CurrentCellChanged(object sender, System.EventArgs e)
		{		
			EditCell(dgvVFOSetting,5);
		}

		/// <summary>
		/// Clicking a main grid cell goes through the same EditCell call, with 0, that
		/// CurrentCellChanged uses.
		/// </summary>
		private void dgvMain_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			EditCell(dgvMain,0);
		}

		/// <summary>
		/// Columns 0 and 1 of the main grid are numeric and go to CheckValue. Column 8 holds the
		/// channel name and goes to SaveChannelName. Both clear editMode and pass an empty string
		/// when the cell or its value is null.
		/// </summary>
		private void dgvMain_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{	
			string Value="";
			if(mainColumn==0||mainColumn==1)
			{
				editMode=false;
				if(((DataGridView)sender).CurrentCell!=null&&((DataGridView)sender).CurrentCell.Value!=null)
				{
					Value=((DataGridView)sender).CurrentCell.Value.ToString();
				}
				CheckValue(e.RowIndex,e.ColumnIndex,Value);
			}
			if(mainColumn==8)
			{
				editMode=false;
				if(((DataGridView)sender).CurrentCell!=null&&((DataGridView)sender).CurrentCell.Value!=null)
				{
					Value=((DataGridView)sender).CurrentCell.Value.ToString();
				}
				SaveChannelName(e.RowIndex,e.ColumnIndex,Value);
			}
		}

		/// <summary>
		/// Columns 0 and 1 get the digit and period filter, and column 8 is limited to 12
		/// characters.
		/// </summary>
		private void dgvMain_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
			if(e.Control is DataGridViewTextBoxEditingControl)
			{
				DataGridViewTextBoxEditingControl tb=(DataGridViewTextBoxEditingControl)e.Control;
				tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
				if(mainColumn==0||mainColumn==1)
				{
					tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
				}
				if(mainColumn==8)
				{
					tb.MaxLength=12;
				}
			}
		}

		/// <summary>
		/// Shared filter for numeric grid cells that allows digits, backspace and the period only.
		/// </summary>
		private void dataGridViewTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((e.KeyChar>=0x30&&e.KeyChar<=0x39)||e.KeyChar==8||e.KeyChar==0x2E)
			{
				e.Handled=false;
			}
			else
			{
				e.Handled=true;
			}
		}

		private void dgvMain_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			cmb_Main.Visible=false;
		}

		/// <summary>
		/// The edit mode is chosen from mainRow as it stands after EditCell. Row 998 starts editing
		/// only on a keystroke. Every other row uses EditOnEnter, which starts editing as soon as
		/// the cell becomes current.
		/// </summary>
		private void dgvMain_CurrentCellChanged(object sender, System.EventArgs e)
		{
			EditCell(dgvMain,0);
			if(mainRow==998)
			{
				dgvMain.EditMode= DataGridViewEditMode.EditOnKeystroke;
			}
			else
			{
				dgvMain.EditMode= DataGridViewEditMode.EditOnEnter;
			}
		}

		/// <summary>
		/// Each PF key list stores its selected index as a whole byte, 961 for PF1 and 962 for PF3.
		/// </summary>
		private void cmbPF1DEFI_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ShareData.DataList[961]=byte.Parse(cmbPF1DEFI.SelectedIndex.ToString());
		}

		private void cmbPF3DEFI_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ShareData.DataList[962] = byte.Parse(cmbPF3DEFI.SelectedIndex.ToString());
		}

		/// <summary>
		/// The serial text is saved on every change (see TextChanged) and once more, trimmed, when
		/// the box loses focus.
		/// </summary>
		private void txtDeviceSn_Leave(object sender, System.EventArgs e)
		{
			SaveSn(txtDeviceSn.Text.Trim());
		}

        /// <summary>
        /// Restrict keys to only numbers and backspace
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		//限制按键 仅仅数字和backspace
		private void txtDeviceSn_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((e.KeyChar>=0x30&&e.KeyChar<=0x39)||e.KeyChar==8)
			{
				e.Handled=false;
			}
			else
			{
				e.Handled=true;
			}
		}
		
		/// <summary>
		/// Column 0 of the call grid holds a code saved by SaveCode. Column 1 holds a name saved by
		/// SaveName with mode 1. Mode 2 is used by the display text box with row and column 0.
		/// </summary>
		private void dgvCall_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{	
			string Value="";
			if(callColumn==0)
			{
				editMode=false;
				if(((DataGridView)sender).CurrentCell!=null&&((DataGridView)sender).CurrentCell.Value!=null)
				{
					Value=((DataGridView)sender).CurrentCell.Value.ToString();
				}
				SaveCode(e.RowIndex,e.ColumnIndex,Value);
			}
			if(callColumn==1)
			{
				editMode=false;
				if(((DataGridView)sender).CurrentCell!=null&&((DataGridView)sender).CurrentCell.Value!=null)
				{
					Value=((DataGridView)sender).CurrentCell.Value.ToString();
				}
				SaveName(e.RowIndex,e.ColumnIndex,Value,1);
			}
		}

		/// <summary>
		/// Column 0 allows 6 characters and gets the numeric key filter. Column 1 allows 12
		/// characters of any kind. The filter is removed before it is added again for the same
		/// reason as in the VFO grid.
		/// </summary>
		private void dgvCall_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
			if(e.Control is DataGridViewTextBoxEditingControl)
			{
				DataGridViewTextBoxEditingControl tb=(DataGridViewTextBoxEditingControl)e.Control;
				if(callColumn==0)
				{
					tb.MaxLength=6;
				}
				if(callColumn==1)
				{
					tb.MaxLength=12;
				}
                tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
				if(callColumn==0)
				{
                    tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
				}
               
				
			}
		}

		private void dgvCall_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// This handler also runs when CurrentCell becomes null, such as while the grid is
			// being cleared; the last row and column are then kept.
			if(dgvCall.CurrentCell==null)
				return;
			// callRow and callColumn chosen here decide which branch CellBeginEdit,
			// EditingControlShowing and CellEndEdit take for this grid.
			callRow=dgvCall.CurrentCell.RowIndex;
			callColumn=dgvCall.CurrentCell.ColumnIndex;
		}

		/// <summary>
		/// Closing is cancelled while ShareData.ExitApp is false, so closing the window leaves the
		/// form alive until that flag is set.
		/// </summary>
		private void FormSetup_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(!ShareData.ExitApp)
			{
				e.Cancel=true;
			}
		}

		/// <summary>
		/// CheckedChanged fires both for the button that loses its check and for the one that gains
		/// it. The Checked test makes only the newly checked button call SaveScan. The first
		/// argument is 0 for the ALL choice or 1 to 10 for a range, and the second is 1 for the A
		/// buttons and 2 for the B buttons.
		/// </summary>
		private void rdbScanAALL_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanAALL.Checked==true)
			{
				SaveScan(0,1);
			}
		}
		private void rdbScanBALL_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanBALL.Checked==true)
			{
				SaveScan(0,2);
			}
		}
		
		private void rdbScanA1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanA1.Checked==true)
			{
				SaveScan(1,1);
			}
		}

		private void rdbScanB1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanB1.Checked==true)
			{
				SaveScan(1,2);
			}
		}

		private void rdbScanA2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanA2.Checked==true)
			{
				SaveScan(2,1);
			}
		}

		private void rdbScanB2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanB2.Checked==true)
			{
				SaveScan(2,2);
			}
		}

		private void rdbScanA3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanA3.Checked==true)
			{
				SaveScan(3,1);
			}
		}
		private void rdbScanB3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanB3.Checked==true)
			{
				SaveScan(3,2);
			}
		}
		
		private void rdbScanA4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanA4.Checked==true)
			{
				SaveScan(4,1);
			}
		}

		private void rdbScanB4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanB4.Checked==true)
			{
				SaveScan(4,2);
			}
		}

		private void rdbScanA5_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanA5.Checked==true)
			{
				SaveScan(5,1);
			}
		}

		private void rdbScanB5_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanB5.Checked==true)
			{
				SaveScan(5,2);
			}
		}

		private void rdbScanA6_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanA6.Checked==true)
			{
				SaveScan(6,1);
			}
		}
		private void rdbScanB6_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanB6.Checked==true)
			{
				SaveScan(6,2);
			}
		}
		
		private void rdbScanA7_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanA7.Checked==true)
			{
				SaveScan(7,1);
			}
		}

		private void rdbScanB7_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanB7.Checked==true)
			{
				SaveScan(7,2);
			}
		}

		private void rdbScanA8_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanA8.Checked==true)
			{
				SaveScan(8,1);
			}
		}

		private void rdbScanB8_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanB8.Checked==true)
			{
				SaveScan(8,2);
			}
		}

		private void rdbScanA9_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanA9.Checked==true)
			{
				SaveScan(9,1);
			}
		}
		private void rdbScanB9_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanB9.Checked==true)
			{
				SaveScan(9,2);
			}
		}
		
		private void rdbScanA10_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanA10.Checked==true)
			{
				SaveScan(10,1);
			}
		}

		private void rdbScanB10_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbScanB10.Checked==true)
			{
				SaveScan(10,2);
			}
		}

		/// <summary>
		/// Each range list turns its 0-based index into a 1-based channel number (index 0 shows
		/// "CH-001" and gives channel 1). SaveScanChannel gets that number, the range 0 to 9, and 1
		/// for the start or 2 for the end. An index of -1 gives channel 0.
		/// </summary>
		private void cmbCHFrom1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHFrom1.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,0,1);
		}

		private void cmbCHTo1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHTo1.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,0,2);
		}

		private void cmbCHFrom2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHFrom2.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,1,1);
		}

		private void cmbCHTo2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHTo2.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,1,2);
		}

		private void cmbCHFrom3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHFrom3.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,2,1);
		}

		private void cmbCHTo3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHTo3.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,2,2);
		}

		private void cmbCHFrom4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHFrom4.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,3,1);
		}

		private void cmbCHTo4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHTo4.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,3,2);
		}

		private void cmbCHFrom5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHFrom5.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,4,1);
		}

		private void cmbCHTo5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHTo5.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,4,2);
		}

		private void cmbCHFrom6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHFrom6.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,5,1);
		}

		private void cmbCHTo6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHTo6.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,5,2);
		}

		private void cmbCHFrom7_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHFrom7.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,6,1);
		}

		private void cmbCHTo7_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHTo7.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,6,2);
		}

		private void cmbCHFrom8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHFrom8.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,7,1);
		}

		private void cmbCHTo8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHTo8.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,7,2);
		}

		private void cmbCHFrom9_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHFrom9.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,8,1);
		}

		private void cmbCHTo9_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHTo9.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,8,2);
		}

		private void cmbCHFrom10_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHFrom10.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,9,1);
		}

		private void cmbCHTo10_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			ushort channel=0;
			n=cmbCHTo10.SelectedIndex;
			channel=ushort.Parse((n+1).ToString());
			SaveScanChannel(channel,9,2);
		}
		
		/// <summary>
		/// The selected group index is stored as a whole byte at 1002.
		/// </summary>
		private void cmbCurrentGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int n=0;
			n=cmbCurrentGroup.SelectedIndex;
			ShareData.DataList[1002]=byte.Parse(n.ToString());
		}

		/// <summary>
		/// The display text is saved with SaveName mode 2, trimmed, on leave and again on every
		/// change (see TextChanged).
		/// </summary>
		private void txtDisplayEdit_Leave(object sender, System.EventArgs e)
		{
			SaveName(0,0,txtDisplayEdit.Text.Trim(),2);
		}

		private void timerInit_Tick(object sender, System.EventArgs e)
		{
			// The timer is turned off first so each tab selection loads the lists once.
			timerInit.Enabled=false;
			string Value="";
			int i=0;
			int j=0;
			// The 999 entries are added only while both first lists are empty, so going back to
			// the tab does not add them again. The format pads to three digits, so 7 becomes
			// "CH-007".
			if(cmbCHFrom1.Items.Count<=0&&cmbCHTo1.Items.Count<=0)
			{
				for(i=1;i<=999;i++)
				{
					Value=string.Format("CH-{0:D3}",i);
					cmbCHFrom1.Items.Add(Value);
					cmbCHTo1.Items.Add(Value);
					cmbCHFrom2.Items.Add(Value);
					cmbCHTo2.Items.Add(Value);
					cmbCHFrom3.Items.Add(Value);
					cmbCHTo3.Items.Add(Value);
					cmbCHFrom4.Items.Add(Value);
					cmbCHTo4.Items.Add(Value);
					cmbCHFrom5.Items.Add(Value);
					cmbCHTo5.Items.Add(Value);
					cmbCHFrom6.Items.Add(Value);
					cmbCHTo6.Items.Add(Value);
					cmbCHFrom7.Items.Add(Value);
					cmbCHTo7.Items.Add(Value);
					cmbCHFrom8.Items.Add(Value);
					cmbCHTo8.Items.Add(Value);
					cmbCHFrom9.Items.Add(Value);
					cmbCHTo9.Items.Add(Value);
					cmbCHFrom10.Items.Add(Value);
					cmbCHTo10.Items.Add(Value);
				}
			}
			j=0;
			// Each range uses four bytes: i steps 0, 4, …, 36 while j counts 0 to 9. Range j takes
			// its start channel from bytes i and i+1 and its end from i+2 and i+3. For example, j
			// = 3 (lists 4) reads bytes 12 and 13 for the start and 14 and 15 for the end.
			for(i=0;i<40;i+=4)
			{		
				switch(j)
				{
					case 0:
						cmbCHFrom1.Text=GetChannel(ShareData.DataList[i],ShareData.DataList[i+1]);
						cmbCHTo1.Text=GetChannel(ShareData.DataList[i+2],ShareData.DataList[i+3]);
						break;
					case 1:
						cmbCHFrom2.Text=GetChannel(ShareData.DataList[i],ShareData.DataList[i+1]);
						cmbCHTo2.Text=GetChannel(ShareData.DataList[i+2],ShareData.DataList[i+3]);
						break;
					case 2:
						cmbCHFrom3.Text=GetChannel(ShareData.DataList[i],ShareData.DataList[i+1]);
						cmbCHTo3.Text=GetChannel(ShareData.DataList[i+2],ShareData.DataList[i+3]);
						break;
					case 3:
						cmbCHFrom4.Text=GetChannel(ShareData.DataList[i],ShareData.DataList[i+1]);
						cmbCHTo4.Text=GetChannel(ShareData.DataList[i+2],ShareData.DataList[i+3]);
						break;
					case 4:
						cmbCHFrom5.Text=GetChannel(ShareData.DataList[i],ShareData.DataList[i+1]);
						cmbCHTo5.Text=GetChannel(ShareData.DataList[i+2],ShareData.DataList[i+3]);
						break;
					case 5:
						cmbCHFrom6.Text=GetChannel(ShareData.DataList[i],ShareData.DataList[i+1]);
						cmbCHTo6.Text=GetChannel(ShareData.DataList[i+2],ShareData.DataList[i+3]);
						break;
					case 6:
						cmbCHFrom7.Text=GetChannel(ShareData.DataList[i],ShareData.DataList[i+1]);
						cmbCHTo7.Text=GetChannel(ShareData.DataList[i+2],ShareData.DataList[i+3]);
						break;
					case 7:
						cmbCHFrom8.Text=GetChannel(ShareData.DataList[i],ShareData.DataList[i+1]);
						cmbCHTo8.Text=GetChannel(ShareData.DataList[i+2],ShareData.DataList[i+3]);
						break;
					case 8:
						cmbCHFrom9.Text=GetChannel(ShareData.DataList[i],ShareData.DataList[i+1]);
						cmbCHTo9.Text=GetChannel(ShareData.DataList[i+2],ShareData.DataList[i+3]);
						break;
					case 9:
						cmbCHFrom10.Text=GetChannel(ShareData.DataList[i],ShareData.DataList[i+1]);
						cmbCHTo10.Text=GetChannel(ShareData.DataList[i+2],ShareData.DataList[i+3]);
						break;
				}
				j++;
			}
		}

		/// <summary>
		/// Selecting the tab at index 4 starts timerInit, whose tick fills and loads the scan range
		/// lists.
		/// </summary>
		private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(tabControl.SelectedIndex==4)
			{
				timerInit.Enabled=true;
			}
		}

		/// <summary>
		/// The long-press choice goes in the high nibble of byte 963 and the low nibble is kept.
		/// Index 3 gives 3*16 = 0x30, so a byte of 0x25 becomes 0x05 | 0x30 = 0x35. Indexes 0 to 15
		/// fit.
		/// </summary>
		private void cmbPF2Long_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			byte n=0;
			int v=0;
			n=ShareData.DataList[963];
			n&=0x0F;
			v=cmbPF2Long.SelectedIndex*16;
			ShareData.DataList[963]=(byte)(n|v);
		}

		/// <summary>
		/// The short-press choice goes in the low nibble of byte 963 and the high nibble is kept.
		/// For example, 0x35 with index 9 gives 0x30 | 9 = 0x39.
		/// </summary>
		private void cmbPF2Slight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			byte n=0;
			int v=0;
			n=ShareData.DataList[963];
			n&=0xF0;
			v=cmbPF2Slight.SelectedIndex;
			ShareData.DataList[963]=(byte)(n|v);
		}

		/// <summary>
		/// editMode is set only for cells typed into directly (main columns 0, 1 and 8 here). The
		/// matching CellEndEdit handlers clear it before saving.
		/// </summary>
		private void dgvMain_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
		{
			if(mainColumn==0||mainColumn==1||mainColumn==8)
			{
				editMode=true;
			}
		}

		private void dgvConfigurationLeft_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
		{
		}

		/// <summary>
		/// Only rows 13 and 14 of the right configuration grid set editMode when editing starts.
		/// </summary>
		private void dgvConfigurationRight_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
		{
			if(configurationRightRow==13||configurationRightRow==14)
			{
				editMode=true;
			}
		}

		private void dgvCall_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
		{
			if(callColumn==0||callColumn==1)
			{
				editMode=true;
			}
		}

		private void dgvVFOSetting_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
		{
			if(VFOSettingRow==0||VFOSettingRow==1)
			{
				editMode=true;
			}
		}

		/// <summary>
		/// Because this runs on every keystroke, SaveSn receives each partial serial number as it
		/// is typed.
		/// </summary>
		private void txtDeviceSn_TextChanged(object sender, System.EventArgs e)
		{
			SaveSn(txtDeviceSn.Text.Trim());
		}

		private void txtDisplayEdit_TextChanged(object sender, System.EventArgs e)
		{
			SaveName(0,0,txtDisplayEdit.Text.Trim(),2);
		}

    }
}
