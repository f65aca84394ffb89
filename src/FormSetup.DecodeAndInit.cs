/*
 * Turns bytes of the shared memory image ShareData.DataList into display strings and prepares the
 * form's grids and combo boxes. The decoders read fixed offsets or bit fields and choose English
 * or Chinese text from ShareData.English, so a language switch only shows up after they are called
 * again. InitForm runs InitGrid, which runs InitReadOnly last, because the read-only flags can
 * only be set on rows that already exist. InitCombobox fills the pick lists separately, clearing
 * each list first, so it can be called again after the language changes.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace UV8D
{
	public partial class FormSetup : Form
	{
		#region Local Function

		//////////////////////////////////////////////////
		// QT DQT
		//////////////////////////////////////////////////

		private string GetQTDQT(int nBegin)
		{
			// Reads two bytes at nBegin and nBegin+1. If both are zero the tone is off. If bit
			// 0x40 of the first byte is set, the pair is a DCS code. Otherwise the pair is a CTCSS
			// tone held in tenths.
			StringBuilder stb = new StringBuilder();
			string s = "";
			string sResult = "";

			// A zero pair is tested first, so the DCS and tone branches never see it.
			if (ShareData.DataList[nBegin] == 0 && ShareData.DataList[nBegin + 1] == 0)
			{
				if (ShareData.English)
					sResult = "None";
				else
					sResult = "关";
			}
			else if ((ShareData.DataList[nBegin] & 0x40) > 0)  // DCS
			{
				// The DCS text is "D", three octal digits and a letter. For example, bytes 0x41
				// and 0x53 give 1+4=5, then (0x53&0x38)/8=2, then 0x53&7=3, so the result is
				// "D523N".
				stb.Append("D");

				// The first digit comes from bits 7-6 of the second byte, giving 0-3. Bit 0 of the
				// first byte adds 4, which extends the range to 0-7.
				if ((ShareData.DataList[nBegin] & 0x01) > 0)
					s = string.Format("{0}", (ShareData.DataList[nBegin + 1] & 0xc0) / 64 + 4);
				else
					s = string.Format("{0}", (ShareData.DataList[nBegin + 1] & 0xc0) / 64);
				stb.Append(s);

				s = string.Format("{0}", (ShareData.DataList[nBegin + 1] & 0x38) / 8);
				stb.Append(s);

				s = string.Format("{0}", ShareData.DataList[nBegin + 1] & 0x07);
				stb.Append(s);

				// Bit 0x20 of the first byte picks the suffix "I" and a clear bit picks "N".
				if ((ShareData.DataList[nBegin] & 0x20) > 0)
					stb.Append("I");
				else
					stb.Append("N");

				sResult = stb.ToString();
			}
			else
			{
				// Joins the low nibble of the first byte with the second byte into a 12-bit count
				// of tenths. For example, 0x03 and 0x7B give 3*256+123=891, shown as "89.1".
				UInt16 value = (UInt16)((ShareData.DataList[nBegin] & 0x0f) * 256 + ShareData.DataList[nBegin + 1]);

				// The value is unsigned, so "<= 0" only catches zero. Counts above 2541 are shown
				// as off instead of as a number.
				if (value > 2541 || value <= 0)
				{
					if (ShareData.English)
						sResult = "None";
					else
						sResult = "关";
				}
				else
					sResult = string.Format("{0:F1}", value / 10.0);
			}

			return sResult;
		}

		/// <summary>
		/// Only the value 1 shows as on. Zero and every other value show as off.
		/// </summary>
		private string GetStatus(int nValue)
		{
			string s = "";

			if (ShareData.English)
			{
				if (nValue == 0)
					s = "OFF";
				else if (nValue == 1)
					s = "ON";
				else
					s = "OFF";
			}
			else
			{
				if (nValue == 0)
					s = "关";
				else if (nValue == 1)
					s = "开";
				else
					s = "关";
			}

			return s;
		}

		/// <summary>
		/// Formats a count of steps as seconds. Any count above nMax shows as off. With on and off
		/// both set, 0 means on and nMax means off. With only off set, 0 means off. Setting on
		/// without off has no effect, and the plain product is shown. For example, nValue 3 with
		/// nStep 5 gives "15S".
		/// </summary>
		private string GetSecond(int nValue, bool off, bool on, int nMax, int nStep)
		{
			string s = "";

			if (ShareData.English)
			{
				if (nValue > nMax)
					s = "OFF";
				else if (on && (off == true))
				{
					if (nValue == 0)
						s = "ON";
					else if (nValue == nMax)
						s = "OFF";
					else
						s = string.Format("{0}S", nValue * nStep);
				}
				else if (off == true)
				{
					if (nValue == 0)
						s = "OFF";
					else
						s = string.Format("{0}S", nValue * nStep);
				}
				else
					s = string.Format("{0}S", nValue * nStep);
			}
			else
			{
				if (nValue > nMax)
					s = "关";
				else if (on && (off == true))
				{
					if (nValue == 0)
						s = "开";
					else if (nValue == nMax)
						s = "关";
					else
						s = string.Format("{0}秒", nValue * nStep);
				}
				else if (off == true)
				{
					if (nValue == 0)
						s = "关";
					else
						s = string.Format("{0}秒", nValue * nStep);
				}
				else
					s = string.Format("{0}秒", nValue * nStep);
			}

			return s;
		}

		/// <summary>
		/// This works like GetSecond but in milliseconds. For an out-of-range count the result
		/// depends on the flags: with off set it shows off; otherwise it shows a single step,
		/// nStep, not nValue*nStep.
		/// </summary>
		private string GetMS(int nValue, bool off, bool on, int nMax, int nStep)
		{
			string s = "";

			if (ShareData.English)
			{
				if (nValue > nMax)
				{
					if (off)
						s = "OFF";
					else
						s = string.Format("{0}ms", nStep);
				}
				else if (on && (off == true))
				{
					if (nValue == 0)
						s = "ON";
					else if (nValue == nMax)
						s = "OFF";
					else
						s = string.Format("{0}ms", nValue * nStep);
				}
				else if (off == true)
				{
					if (nValue == 0)
						s = "OFF";
					else
						s = string.Format("{0}ms", nValue * nStep);
				}
				else
					s = string.Format("{0}ms", nValue * nStep);
			}
			else
			{
				if (nValue > nMax)
				{
					if (off)
						s = "关";
					else
						s = string.Format("{0}毫秒", nStep);
				}
				else if (on && (off == true))
				{
					if (nValue == 0)
						s = "开";
					else if (nValue == nMax)
						s = "关";
					else
						s = string.Format("{0}毫秒", nValue * nStep);
				}
				else if (off == true)
				{
					if (nValue == 0)
						s = "关";
					else
						s = string.Format("{0}毫秒", nValue * nStep);
				}
				else
					s = string.Format("{0}毫秒", nValue * nStep);
			}

			return s;
		}

		/// <summary>
		/// Zero names Chinese. Every other value, including out-of-range ones, names English.
		/// </summary>
		private string GetLanguage(int nValue)
		{
			string s = "";

			if (ShareData.English)
			{
				if (nValue == 0)
					s = "CHINESE";
				else if (nValue == 1)
					s = "ENGLISH";
				else
					s = "ENGLISH";
			}
			else
			{
				if (nValue == 0)
					s = "中文";
				else if (nValue == 1)
					s = "英文";
				else
					s = "英文";
			}

			return s;
		}

		/// <summary>
		/// Builds a big-endian 16-bit value, so the high byte fills bits 15-8. For example, 0x01
		/// and 0x2C give 300.
		/// </summary>
		private ushort Byte2short(byte high, byte low)
		{
			ushort v = 0;

			v = high;
			v <<= 8;
			v += low;

			return v;
		}

		/// <summary>
		/// A stored zero is shown as channel 1. The number is padded to at least three digits, so 5
		/// becomes "CH-005".
		/// </summary>
		private string GetChannel(byte high, byte low)
		{
			ushort value = Byte2short(high, low);

			if (value == 0)
				value += 1;

			return string.Format("CH-{0:D3}", value);
		}

		/// <summary>
		/// Copies nLen bytes from DataList at nBegin and cuts them at the first byte equal to end.
		/// The bytes are decoded with Encoding.Default, which is the system's ANSI code page, so
		/// non-ASCII names depend on the machine's locale. Array.Copy throws if the range runs past
		/// the end of DataList.
		/// </summary>
		private string GetName(int nBegin, int nLen, Byte end)
		{
			if (nLen <= 0)
				return "";

			Byte[] name = new byte[nLen];
			int realLen = 0;
			int i = 0;

			Array.Copy(ShareData.DataList, nBegin, name, 0, nLen);

			for (i = 0; i < nLen; i++)
			{
				if (name[i] == end)
				{
					realLen = i;
					break;
				}
			}

			// If no terminator is found, the loop ends with i equal to nLen and the whole field is
			// the name. A terminator at index 0 gives realLen 0, and the method returns an empty
			// string.
			if (i >= nLen)
				realLen = nLen;

			if (realLen > 0)
			{
				Byte[] rName = new Byte[realLen];

				Array.Copy(name, rName, realLen);

				return Encoding.Default.GetString(rName);
			}

			return "";
		}

		/// <summary>
		/// A 12-byte channel name is split across two areas. The first 8 bytes come from one base
		/// address with an 8-byte stride, and the last 4 bytes come from a second base with a
		/// 4-byte stride. For example, row 2 reads base1+16 and base2+8. The two parts are then cut
		/// at the first terminator, as in GetName.
		/// </summary>
		private string GetChannelName(int row, byte end)
		{
			byte[] name = new byte[12];
			int realLen = 0;
			int i = 0;
			int nBegin1 = 0;
			int nBegin2 = 0;
			int nLen1 = 8;
			int nLen2 = 4;

			// Each base address is rebuilt from its high and low bytes as H*256+L, and then offset
			// by the row.
			nBegin1 = ShareData.cnChannelNameStartH1 * 256 + ShareData.cnChannelNameStartL1 + row * 8;
			nBegin2 = ShareData.cnChannelNameStartH2 * 256 + ShareData.cnChannelNameStartL2 + row * 4;

			Array.Copy(ShareData.DataList, nBegin1, name, 0, nLen1);
			Array.Copy(ShareData.DataList, nBegin2, name, 8, nLen2);

			for (i = 0; i < 12; i++)
			{
				if (name[i] == end)
				{
					realLen = i;
					break;
				}
			}

			if (i >= 12)
				realLen = 12;

			if (realLen > 0)
			{
				Byte[] rName = new Byte[realLen];

				Array.Copy(name, rName, realLen);

				return Encoding.Default.GetString(rName);
			}

			return "";
		}

		/// <summary>
		/// Reads a fixed 6-byte field at offset 946 and passes it to Byte2String with the arguments
		/// 0x0F and 0xF0.
		/// </summary>
		private string GetSn()
		{
			int nBegin = 946;
			Byte[] psBuffer = new Byte[6];

			Array.Copy(ShareData.DataList, nBegin, psBuffer, 0, 6);

			return Byte2String(psBuffer, 0x0F, 0xF0);
		}

		/// <summary>
		/// Values 0-3 name the four display modes. Any other value falls back to the first mode.
		/// </summary>
		private string GetMode(int nValue)
		{
			string s = "";

			if (ShareData.English)
			{
				switch (nValue)
				{
					case 0:
						s = "VFO";
						break;
					case 1:
						s = "CH";
						break;
					case 2:
						s = "CH+Freq";
						break;
					case 3:
						s = "CH+Name";
						break;
					default:
						s = "VFO";
						break;
				}
			}
			else
			{
				switch (nValue)
				{
					case 0:
						s = "频率模式";
						break;
					case 1:
						s = "信道号";
						break;
					case 2:
						s = "信道号+频率";
						break;
					case 3:
						s = "信道号+信道名称";
						break;
					default:
						s = "频率模式";
						break;
				}
			}

			return s;
		}

		/// <summary>
		/// Codes are 6-byte records starting at 0x80, one record per row. For example, row 3 starts
		/// at 0x92. The bytes are passed to Byte2String with the same arguments as GetSn.
		/// </summary>
		private string GetCode(int row, int col)
		{
			int nBegin = 0x80 + row * 6;
			Byte[] code = new Byte[6];

			Array.Copy(ShareData.DataList, nBegin, code, 0, 6);

			return Byte2String(code, 0x0F, 0xF0);
		}

		/// <summary>
		/// Each call name is a 12-byte record starting at 0x6680, padded with 0xFF, where the text
		/// ends.
		/// </summary>
		private string GetCallName(int row, int col)
		{
			return GetName(0x6680 + row * 12, 12, 0xff);
		}

		/// <summary>
		/// Only the low two bits are used: 2 or 3 mean high, 1 means mid and 0 means low. For
		/// example, 0x06 gives 0x06&amp;3=2, which is high.
		/// </summary>
		private string GetPower(int nValue)
		{
			string s = "";

			if ((nValue & 3) > 1)
			{
				if (ShareData.English)
					s = "High";
				else
					s = "高";
			}
			else if ((nValue & 3) == 1)
			{
				if (ShareData.English)
					s = "Mid";
				else
					s = "中";
			}
			else
			{
				if (ShareData.English)
					s = "Low";
				else
					s = "低";
			}

			return s;
		}

		/// <summary>
		/// Only bit 0 is read. A set bit means wide and a clear bit means narrow.
		/// </summary>
		private string GetBandwidth(int nValue)
		{
			string s = "";

			if ((nValue & 1) > 0)
			{
				if (ShareData.English)
					s = "Wide";
				else
					s = "宽带";
			}
			else
			{
				if (ShareData.English)
					s = "Narrow";
				else
					s = "窄带";
			}

			return s;
		}

		/// <summary>
		/// Bits 2-1 hold the mode. For example, 0x04 gives (0x04&amp;0x06)&gt;&gt;1=2, which is
		/// "QT*DTMF". The value 3 shows as "QT", the same as 0. The labels are the same in both
		/// languages.
		/// </summary>
		private string GetMuteMode(int nValue)
		{
			string s = "";
			int muteMode = 0;

			muteMode = nValue & 0x06;
			muteMode >>= 1;

			if (muteMode == 0)
				s = "QT";
			else if (muteMode == 1)
				s = "QT+DTMF";
			else if (muteMode == 2)
				s = "QT*DTMF";
			else
				s = "QT";

			return s;
		}

		/// <summary>
		/// Bits 6-5 hold the shift direction. For example, 0x40 gives 2, which is minus. The value
		/// 3 shows as off, the same as 0.
		/// </summary>
		private string GetDirections(int nValue)
		{
			string s = "";
			int directions = 0;

			directions = nValue & 0x60;
			directions >>= 5;

			if (ShareData.English)
			{
				switch (directions)
				{
					case 0:
						s = "OFF";
						break;
					case 1:
						s = "Plus Shift";
						break;
					case 2:
						s = "Minus Shift";
						break;
					default:
						s = "OFF";
						break;
				}
			}
			else
			{
				switch (directions)
				{
					case 0:
						s = "关";
						break;
					case 1:
						s = "加频";
						break;
					case 2:
						s = "减频";
						break;
					default:
						s = "关";
						break;
				}
			}

			return s;
		}

		/// <summary>
		/// The value is an index from 0 to 7 into the step list. An unknown index shows the first
		/// entry. The labels do not depend on the language.
		/// </summary>
		private string GetSteppedFrequency(int nValue)
		{
			string s = "";

			switch (nValue)
			{
				case 0:
					s = "2.5K";
					break;
				case 1:
					s = "5K";
					break;
				case 2:
					s = "6.25K";
					break;
				case 3:
					s = "10K";
					break;
				case 4:
					s = "12.5K";
					break;
				case 5:
					s = "25K";
					break;
				case 6:
					s = "50K";
					break;
				case 7:
					s = "100K";
					break;
				default:
					s = "2.5K";
					break;
			}

			return s;
		}

		/// <summary>
		/// Only bit 2 is tested. nValue&amp;4 is either 0 or 4, so "&gt; 1" is true exactly when
		/// that bit is set.
		/// </summary>
		private string GetDCS(int nValue)
		{
			string s = "";

			if ((nValue & 4) > 1)
			{
				if (ShareData.English)
					s = "Special";
				else
					s = "特殊";
			}
			else
			{
				if (ShareData.English)
					s = "Normal";
				else
					s = "正常";
			}

			return s;
		}

		/// <summary>
		/// InitGrid must run first so the grids have their rows and read-only flags. Each overlay
		/// combo box uses DropDownList style, which blocks free text. Each is hidden and added as a
		/// child of its grid, so its location is measured in that grid's coordinates. The handlers
		/// are attached with +=, so calling this method twice would attach them twice.
		/// </summary>
		private void InitForm()
		{
			InitGrid();

			// main
			this.cmb_Main.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_Main.Visible = false;
			this.cmb_Main.SelectedIndexChanged += new System.EventHandler(this.cmb_Main_SelectedIndexChanged);
			this.cmb_Main.LostFocus += new System.EventHandler(this.cmb_Main_LostFocus);
			// Only the main grid's combo box and the VFO setting combo box also get a KeyPress
			// handler.
			this.cmb_Main.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmb_Main_KeyPress);
			this.dgvMain.Controls.Add(this.cmb_Main);

			// left
			this.cmb_ConfigurationLeft.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_ConfigurationLeft.Visible = false;
			this.cmb_ConfigurationLeft.SelectedIndexChanged += new System.EventHandler(this.cmb_ConfigurationLeft_SelectedIndexChanged);
			this.cmb_ConfigurationLeft.LostFocus += new System.EventHandler(this.cmb_ConfigurationLeft_LostFocus);
			this.dgvConfigurationLeft.Controls.Add(this.cmb_ConfigurationLeft);

			// right
			this.cmb_ConfigurationRight.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_ConfigurationRight.Visible = false;
			this.cmb_ConfigurationRight.SelectedIndexChanged += new System.EventHandler(this.cmb_ConfigurationRight_SelectedIndexChanged);
			this.cmb_ConfigurationRight.LostFocus += new System.EventHandler(this.cmb_ConfigurationRight_LostFocus);
			this.dgvConfigurationRight.Controls.Add(this.cmb_ConfigurationRight);

			// A
			this.cmb_VFOMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_VFOMode.Visible = false;
			this.cmb_VFOMode.SelectedIndexChanged += new System.EventHandler(this.cmb_VFOMode_SelectedIndexChanged);
			this.cmb_VFOMode.LostFocus += new System.EventHandler(this.cmb_VFOMode_LostFocus);
			this.dgvVFOMode.Controls.Add(this.cmb_VFOMode);

			this.cmb_VFOCh.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_VFOCh.Visible = false;
			this.cmb_VFOCh.SelectedIndexChanged += new System.EventHandler(this.cmb_VFOCh_SelectedIndexChanged);
			this.cmb_VFOCh.LostFocus += new System.EventHandler(this.cmb_VFOCh_LostFocus);
			this.dgvVFOCh.Controls.Add(this.cmb_VFOCh);

			// cmb_VFOSetting
			this.cmb_VFOSetting.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_VFOSetting.Visible = false;
			this.cmb_VFOSetting.SelectedIndexChanged += new System.EventHandler(this.cmb_VFOSetting_SelectedIndexChanged);
			this.cmb_VFOSetting.LostFocus += new System.EventHandler(this.cmb_VFOSetting_LostFocus);
			this.cmb_VFOSetting.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_VFOSetting_KeyPress);
			this.dgvVFOSetting.Controls.Add(this.cmb_VFOSetting);
		}

		/// <summary>
		/// Sets fixed row counts and locks row heights. The counts here must match the loop bounds
		/// in InitReadOnly, which indexes these rows directly.
		/// </summary>
		private void InitGrid()
		{
			int i = 0;

			// dgvMain
			this.dgvMain.RowHeadersWidth = 55;
			// The channel grid gets 999 rows, and InitReadOnly's loop over the locked channel
			// cells uses the same bound.
			this.dgvMain.RowCount = 999;
			for (i = 0; i < 999; i++)
				dgvMain.Rows[i].Resizable = DataGridViewTriState.False;


			// dgvConfigurationLeft, dgvConfigurationRight

			this.dgvConfigurationLeft.RowHeadersWidth = 200;
			this.dgvConfigurationLeft.RowCount = 23;

			this.dgvConfigurationRight.RowHeadersWidth = 200;
			this.dgvConfigurationRight.RowCount = 23;

			for (i = 0; i < 23; i++)
			{
				dgvConfigurationLeft.Rows[i].Resizable = DataGridViewTriState.False;
				dgvConfigurationRight.Rows[i].Resizable = DataGridViewTriState.False;
			}


			// dgvVFOMode, dgvVFOCh

			this.dgvVFOMode.RowHeadersWidth = 150;
			this.dgvVFOMode.RowCount = 1;
			this.dgvVFOMode.Rows[0].Resizable = DataGridViewTriState.False;

			this.dgvVFOCh.RowHeadersWidth = 150;
			this.dgvVFOCh.RowCount = 1;
			this.dgvVFOCh.Rows[0].Resizable = DataGridViewTriState.False;

			// dgvVFOSetting

			this.dgvVFOSetting.RowHeadersWidth = 150;
			this.dgvVFOSetting.RowCount = 11;
			for (i = 0; i < 11; i++)
			{
				dgvVFOSetting.Rows[i].Resizable = DataGridViewTriState.False;
			}

			//dgvCall
			this.dgvCall.RowHeadersWidth = 100;
			this.dgvCall.RowCount = 100;
			for (i = 0; i < 100; i++)
			{
				dgvCall.Rows[i].Resizable = DataGridViewTriState.False;
			}

			// Runs last, because the cell-level ReadOnly settings need the rows created above.
			InitReadOnly();
		}

		private void InitReadOnly()
		{
			int i = 0;

			// In the channel grid only column 0 can be edited. Columns 1 and 8 are locked cell by
			// cell, so that unlocking one channel's cell takes effect on Mono too. The loop
			// assumes dgvMain has at least 10 columns.
			for (i = 0; i < 10; i++)
			{
				if (i == 1 || i == 8)
					for (int j = 0; j < 999; j++)
						dgvMain[i, j].ReadOnly = true;
				else if (i != 0)
					dgvMain.Columns[i].ReadOnly = true;

				// NotSortable stops a header click from reordering the rows.
				dgvMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}

			// In the right configuration grid, only rows 13 and 14 of column 0 can be edited. The
			// left grid is not locked here.
			for (i = 0; i < 23; i++)
			{
				if (i != 13 && i != 14)
					dgvConfigurationRight[0, i].ReadOnly = true;
			}

			// In the VFO setting grid, rows 0-3 can be edited in columns 0 and 1, and rows 4-10
			// are locked in both columns.
			for (i = 0; i < 11; i++)
			{
				if (i > 3)
				{
					dgvVFOSetting[0, i].ReadOnly = true;
					dgvVFOSetting[1, i].ReadOnly = true;
				}
				else
				{
					dgvVFOSetting[0, i].ReadOnly = false;
					dgvVFOSetting[1, i].ReadOnly = false;
				}
			}
		}

		/// <summary>
		/// Fills each pick list in the current language. Each list is cleared first, so a repeat
		/// call replaces the entries instead of adding to them. The English and Chinese lists have
		/// the same counts and order (2, 6 and 8 entries), so a stored index points to the same
		/// item in either language.
		/// </summary>
		private void InitCombobox()
		{
			int i = 0;

			if (ShareData.English)
			{
				// PF1DEFI
				cmbPF1DEFI.Items.Clear();
				cmbPF1DEFI.Items.Add("Select Call");
				cmbPF1DEFI.Items.Add("Vice-Fre TX");

				// PF3DEFI
				cmbPF3DEFI.Items.Clear();
				cmbPF3DEFI.Items.Add("UNDEF");
				cmbPF3DEFI.Items.Add("Scan");
				cmbPF3DEFI.Items.Add("Lamp");
				cmbPF3DEFI.Items.Add("Alarm");
				cmbPF3DEFI.Items.Add("SOS");
				cmbPF3DEFI.Items.Add("Radio");

				// PF2DEFI
				cmbPF2Slight.Items.Clear();
				cmbPF2Slight.Items.Add("UNDEF");
				cmbPF2Slight.Items.Add("Scan");
				cmbPF2Slight.Items.Add("Lamp");
				cmbPF2Slight.Items.Add("Alarm");
				cmbPF2Slight.Items.Add("SOS");
				cmbPF2Slight.Items.Add("Radio");
				cmbPF2Slight.Items.Add("Antihum");
				cmbPF2Slight.Items.Add("Flashlight");

				cmbPF2Long.Items.Clear();
				cmbPF2Long.Items.Add("UNDEF");
				cmbPF2Long.Items.Add("Scan");
				cmbPF2Long.Items.Add("Lamp");
				cmbPF2Long.Items.Add("Alarm");
				cmbPF2Long.Items.Add("SOS");
				cmbPF2Long.Items.Add("Radio");
				cmbPF2Long.Items.Add("Antihum");
				cmbPF2Long.Items.Add("Flashlight");

				cmbCurrentGroup.Items.Clear();
				// cmbCurrentGroup holds the labels 1 to 100, so item index i shows i+1.
				for (i = 0; i < 100; i++)
				{
					cmbCurrentGroup.Items.Add((i + 1).ToString());
				}
			}
			else
			{
				// PF1DEFI
				cmbPF1DEFI.Items.Clear();
				cmbPF1DEFI.Items.Add("选呼");
				cmbPF1DEFI.Items.Add("副频发射");

				// PF3DEFI
				cmbPF3DEFI.Items.Clear();
				cmbPF3DEFI.Items.Add("无定义");
				cmbPF3DEFI.Items.Add("扫描");
				cmbPF3DEFI.Items.Add("长灯");
				cmbPF3DEFI.Items.Add("远程报警");
				cmbPF3DEFI.Items.Add("SOS报警");
				cmbPF3DEFI.Items.Add("收音机");

				// PF2DEFI
				cmbPF2Long.Items.Clear();
				cmbPF2Long.Items.Add("无定义");
				cmbPF2Long.Items.Add("扫描");
				cmbPF2Long.Items.Add("长灯");
				cmbPF2Long.Items.Add("远程报警");
				cmbPF2Long.Items.Add("SOS报警");
				cmbPF2Long.Items.Add("收音机");
				cmbPF2Long.Items.Add("静噪");
				cmbPF2Long.Items.Add("手电筒");

				cmbPF2Slight.Items.Clear();
				cmbPF2Slight.Items.Add("无定义");
				cmbPF2Slight.Items.Add("扫描");
				cmbPF2Slight.Items.Add("长灯");
				cmbPF2Slight.Items.Add("远程报警");
				cmbPF2Slight.Items.Add("SOS报警");
				cmbPF2Slight.Items.Add("收音机");
				cmbPF2Slight.Items.Add("静噪");
				cmbPF2Slight.Items.Add("手电筒");

				// cmbCurrentGroup
				cmbCurrentGroup.Items.Clear();
				for (i = 0; i < 100; i++)
				{
					cmbCurrentGroup.Items.Add((i + 1).ToString());
				}
			}
		}


		#endregion
	}
}
