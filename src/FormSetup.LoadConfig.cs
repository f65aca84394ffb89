/*
 * Loads the form's captions in English or Chinese, depending on ShareData.English, and fills every
 * settings grid and control from the shared byte image ShareData.DataList. LoadLanguage sets the
 * captions, builds and hides the overlay combo boxes, and then calls LoadConfig. LoadConfig also
 * picks English or Chinese value text on the same flag, so the flag must be set before either
 * runs. LoadConfig reads the image, which holds a channel table, a used-channel flag table, fixed
 * configuration offsets, two VFO records, scan ranges and call entries. It writes some fixes back
 * into ShareData.DataList: it resets a few out-of-range settings bytes and rewrites the 16-byte
 * record of a channel that has no receive frequency.
 */
using System;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormSetup : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent must run first, because LoadLanguage and LoadConfig index grid cells
        /// and controls that it creates.
        /// </summary>
        public FormSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read-only view of editMode; nothing in this file's code assigns that field.
        /// </summary>
        public bool EditMode
        {
            get { return this.editMode; }
        }

        /// <summary>
        /// Sets every tab, grid header, group box and label caption for the current language, then
        /// loads the data. LoadConfig runs last so that the value text it picks (ON/OFF and the
        /// like) matches the captions just set.
        /// </summary>
        public void LoadLanguage()
        {
            // Both branches set the same set of controls, so a caption added to one branch needs
            // its match in the other, or switching language leaves stale text.
            if (ShareData.English)
            {
                tabChannel.Text = "Main Memory Group";
                tabConfiguration.Text = "Configuration Settings";
                tabVFO.Text = "VFO Settings";
                tabKey.Text = "Key Settings";
                tabScan.Text = "Scan Group";
                tabCall.Text = "Call Settings";

                // The top-left header cell of each grid sits above the row headers, so its value
                // titles the row axis, here the channel number.
                dgvMain.TopLeftHeaderCell.Value = "CH No.";
                this.colRxFreq.HeaderText = "RX Freq";
                this.colTxFreq.HeaderText = "TX Freq";
                this.colDecode.HeaderText = "Dec QT/DQT";
                this.colEncode.HeaderText = "Enc QT/DQT";
                this.colPower.HeaderText = "TX Power";
                this.colWN.HeaderText = "W/N";
                this.colMuteMode.HeaderText = "Mute Mode";
                this.colScanAdd.HeaderText = "Scan Add";
                this.colChName.HeaderText = "CH-Name";
                this.colDCS.HeaderText = "DCS";

                this.dgvConfigurationLeft.TopLeftHeaderCell.Value = "Function";
                this.dgvConfigurationRight.TopLeftHeaderCell.Value = "Function";
                this.colConfigurationLeftSet.HeaderText = "Settings";
                this.colConfigurationRightSet.HeaderText = "Settings";

                this.dgvVFOMode.TopLeftHeaderCell.Value = "Current Set";
                this.colWorkingModeA.HeaderText = "A";
                this.colWorkingModeB.HeaderText = "B";
                this.dgvVFOCh.TopLeftHeaderCell.Value = "Current Mode Set";
                this.colWorkCHA.HeaderText = "A";
                this.colWorkCHB.HeaderText = "B";
                this.dgvVFOSetting.TopLeftHeaderCell.Value = "VFO Settings";
                this.colVFOSettingA.HeaderText = "A";
                this.colVFOSettingB.HeaderText = "B";

                this.gbxKeySet.Text = "Key Set";
                this.gbxPF1.Text = "PF1";
                this.gbxPTT.Text = "PTT";
                this.gbxPF2.Text = "PF2";
                this.gbxPF3.Text = "PF3";
                this.lblPF1DEFI.Text = "DEFI";
                this.lblPTTDEFI.Text = "DEFI";
                this.lblPF2Long.Text = "Long";
                this.lblPF2Slight.Text = "Slight";
                this.lblPF3DEFI.Text = "DEFI";
                this.lblDeviceSn.Text = "ANI-EDIT";
                this.lblDisplayEdit.Text = "Interface Display Edit";
                this.txtPTTDEFI.Text = "Send Key";

                this.gbxChFrom.Text = "CH-From";
                this.gbxChTo.Text = "CH-To";
                this.gbxScanA.Text = "Scan A";
                this.gbxScanB.Text = "Scan B";
                this.rdbScanAALL.Text = "ALL";
                this.rdbScanBALL.Text = "ALL";

                dgvCall.TopLeftHeaderCell.Value = "Call Group";
                // The call grid gets a slightly different height per language: 494 pixels in
                // English and 485 in Chinese.
                dgvCall.Size = new System.Drawing.Size(365, 494);
                this.colCallCode.HeaderText = "Call Code";
                this.colCallName.HeaderText = "Call Name";
                this.lblCurrentGroup.Text = "Current Group";
            }
            else
            {
                // Same controls as the English branch, in the same groups, with Chinese text.
                tabChannel.Text = "主信道组";
                tabConfiguration.Text = "配置设置";
                tabVFO.Text = "VFO设置";
                tabKey.Text = "侧键设置";
                tabScan.Text = "扫描分组";
                tabCall.Text = "选呼设置";
                dgvMain.TopLeftHeaderCell.Value = "信道号";
                this.colRxFreq.HeaderText = "接收频率";
                this.colTxFreq.HeaderText = "发射频率";
                this.colDecode.HeaderText = "QT/DQT解码";
                this.colEncode.HeaderText = "QT/DQT编码";
                this.colPower.HeaderText = "发射功率";
                this.colWN.HeaderText = "带宽";
                this.colMuteMode.HeaderText = "静音方式";
                this.colScanAdd.HeaderText = "扫描添加";
                this.colChName.HeaderText = "信道名称";
                this.colDCS.HeaderText = "数字亚音";
                this.dgvConfigurationLeft.TopLeftHeaderCell.Value = "功能";
                this.dgvConfigurationRight.TopLeftHeaderCell.Value = "功能";
                this.colConfigurationLeftSet.HeaderText = "设置";
                this.colConfigurationRightSet.HeaderText = "设置";
                this.dgvVFOMode.TopLeftHeaderCell.Value = "工作模式设置";
                this.colWorkingModeA.HeaderText = "A";
                this.colWorkingModeB.HeaderText = "B";
                this.dgvVFOCh.TopLeftHeaderCell.Value = "工作信道设置";
                this.colWorkCHA.HeaderText = "A";
                this.colWorkCHB.HeaderText = "B";
                this.dgvVFOSetting.TopLeftHeaderCell.Value = "频率模式设置";
                this.colVFOSettingA.HeaderText = "A";
                this.colVFOSettingB.HeaderText = "B";

                this.gbxKeySet.Text = "侧键设置";
                this.gbxPF1.Text = "侧键1";
                this.gbxPTT.Text = "PTT键";
                this.gbxPF2.Text = "侧键2";
                this.gbxPF3.Text = "铡键3";
                this.lblPF1DEFI.Text = "定义";
                this.lblPTTDEFI.Text = "定义";
                this.lblPF2Long.Text = "长键";
                this.lblPF2Slight.Text = "短键";
                this.lblPF3DEFI.Text = "定义";
                this.lblDeviceSn.Text = "本机身份码";
                this.lblDisplayEdit.Text = "显示界面编辑";
                this.txtPTTDEFI.Text = "发射键";

                this.gbxChFrom.Text = "起始信道";
                this.gbxChTo.Text = "结束信道";
                this.gbxScanA.Text = "信道扫描A组";
                this.gbxScanB.Text = "信道扫描B组";
                this.rdbScanAALL.Text = "所有";
                this.rdbScanBALL.Text = "所有";

                dgvCall.TopLeftHeaderCell.Value = "选呼成员";
                dgvCall.Size = new System.Drawing.Size(365, 485);
                this.colCallCode.HeaderText = "选呼码";
                this.colCallName.HeaderText = "选呼名称";
                this.lblCurrentGroup.Text = "当前选呼成员";
            }

            // InitCombobox runs before the six overlay combos are hidden. LoadConfig runs after
            // both, so no overlay is visible while the grids are being filled.
            InitCombobox();
            // The overlay combos exist from field initialization; hiding them here means each load
            // starts with none of them shown over a grid cell.
            this.cmb_Main.Visible = false;
            this.cmb_ConfigurationLeft.Visible = false;
            this.cmb_ConfigurationRight.Visible = false;
            this.cmb_VFOMode.Visible = false;
            this.cmb_VFOCh.Visible = false;
            this.cmb_VFOSetting.Visible = false;

            //读取配置数据显示到界面
            LoadConfig();

            // A single repaint after all captions and cell values are set.
            this.Refresh();
        }

        /// <summary>
        /// One overlay combo per editable grid, created with the form; LoadLanguage hides all six.
        /// </summary>
        private ComboBox cmb_Main = new ComboBox();
        private ComboBox cmb_ConfigurationLeft = new ComboBox();
        private ComboBox cmb_ConfigurationRight = new ComboBox();
        private ComboBox cmb_VFOMode = new ComboBox();
        private ComboBox cmb_VFOCh = new ComboBox();
        private ComboBox cmb_VFOSetting = new ComboBox();

        /// <summary>
        /// Column and row index pairs, one pair per grid, all starting at -1.
        /// </summary>
        private int mainColumn = -1;
        private int mainRow = -1;
        /// <summary>
        /// copyRow is a single row index with no column partner, also starting at -1.
        /// </summary>
        private int copyRow = -1;
        private int configurationLeftColumn = -1;
        private int configurationLeftRow = -1;
        private int configurationRightColumn = -1;
        private int configurationRightRow = -1;
        private int VFOModeColumn = -1;
        private int VFOModeRow = -1;
        private int VFOChColumn = -1;
        private int VFOChRow = -1;
        private int VFOSettingColumn = -1;
        private int VFOSettingRow = -1;

        private int callColumn = -1;
        private int callRow = -1;

        /// <summary>
        /// Rebuilds every tab from ShareData.DataList in a fixed order: the 999-row channel grid,
        /// the left and right configuration grids, the VFO grids, the key controls, the scan groups
        /// and the call grid. Values in the image that fall outside a control's range are shown as
        /// a default. For some of them (PF1, PF3, scan A/B group, current call group) the default
        /// is also written back into the image, so a later save stores the corrected byte.
        /// </summary>
        public void LoadConfig()
        {
            // nRow and nBegin are reused as loop counters and byte offsets across several regions,
            // and each region resets them before use.
            int nRow = 0, nBegin = 0;
            string strValue = "";
            double freq = 0d;

            #region 主信道组显示
            // Row nRow of dgvMain is channel nRow. The grid must already hold at least 999 rows,
            // or the indexer throws.
            for (nRow = 0; nRow < 999; nRow++)
            {
                // The flag table starts at offset 25217 with one byte per channel. Only a byte
                // equal to 0x9e lets the row load from its record; any other value blanks and
                // locks the row through InitRow.
                if (ShareData.DataList[25217 + nRow] != 0x9e)
                {
                    InitRow(nRow);
                }
                else
                {
                    // Each channel record is 16 bytes long, starting at the two-byte table start
                    // (high byte times 256 plus low byte). For example, with start bytes 0x04 and
                    // 0x80 the table starts at 1152, and row 2 begins at 1152 + 32 = 1184.
                    nBegin = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + nRow * 16;
                    //接收频率
                    strValue = GetFrequency(nBegin);
                    // An empty string (all four bytes 0xff) or a non-numeric one yields freq 0,
                    // which fails the range check below whenever RadioFreqLow is positive.
                    if (string.IsNullOrEmpty(strValue) || ShareData.IsNumeric(strValue) == false)
                    {
                        freq = 0;
                    }
                    else
                    {
                        try
                        {
                            // The catch turns a parse failure into the same 0 as an empty value,
                            // so a bad record resets the row instead of stopping the whole load.
                            freq = double.Parse(strValue);
                        }
                        catch
                        {
                            freq = 0;
                        }
                    }

                    // A receive frequency outside RadioFreqLow to RadioFreqHigh makes the whole
                    // row blank and read-only, and continue skips the rest of the record. The
                    // later columns are only filled for rows that pass this check.
                    if (freq > ShareData.RadioFreqHigh || freq < ShareData.RadioFreqLow)
                    {
                        InitRow(nRow);
                        continue;
                    }

                    // The display text is the exact string GetFrequency built, so it keeps its
                    // five decimals.
                    this.dgvMain[0, nRow].Value = strValue;

                    //发射频率
                    strValue = GetFrequency(nBegin + 4);
                    // The transmit frequency at record offset +4 gets the same empty, numeric and
                    // parse handling as the receive frequency.
                    if (string.IsNullOrEmpty(strValue) || ShareData.IsNumeric(strValue) == false)
                    {
                        freq = 0;
                    }
                    else
                    {
                        try
                        {
                            freq = double.Parse(strValue);
                        }
                        catch
                        {
                            freq = 0;
                        }
                    }

                    // An out-of-range transmit frequency does not reset the row. Only the TX cell
                    // is blanked, and it stays editable whenever the RX cell holds a value, so the
                    // user can enter a new one.
                    if (freq > ShareData.RadioFreqHigh || freq < ShareData.RadioFreqLow)
                    {
                        this.dgvMain[1, nRow].Value = "";
                        // Column 0 was filled just above from the receive frequency, so this test
                        // decides editability from the RX cell, not the TX one.
                        if (string.IsNullOrEmpty(dgvMain[0, nRow].Value.ToString()))
                        {
                            this.dgvMain[1, nRow].ReadOnly = true;
                        }
                        else
                        {
                            this.dgvMain[1, nRow].ReadOnly = false;
                        }
                    }
                    else
                    {
                        this.dgvMain[1, nRow].Value = strValue;
                        this.dgvMain[1, nRow].ReadOnly = false;
                    }


                    //接收QT/DQT
                    strValue = "";
                    // The decode code comes from record offset +8, and the encode code below from
                    // +10, each through GetQTDQT. Both are shown only when the RX cell has text.
                    if (!string.IsNullOrEmpty(this.dgvMain[0, nRow].Value.ToString()))
                    {
                        strValue = GetQTDQT(nBegin + 8);
                        this.dgvMain[2, nRow].Value = strValue;
                        this.dgvMain[2, nRow].ReadOnly = false;
                    }
                    else
                    {
                        this.dgvMain[2, nRow].Value = "";
                        this.dgvMain[2, nRow].ReadOnly = true;

                        // With no RX value, the whole 16-byte record is rewritten in
                        // ShareData.DataList: bytes 8 to 11 become 0x00 and every other byte 0xff.
                        for (int i = 0; i < 16; i++)
                        {
                            if (i >= 8 && i <= 11)
                            {
                                ShareData.DataList[nBegin + i] = 0x00;
                            }
                            else
                            {
                                ShareData.DataList[nBegin + i] = 0xff;
                            }
                        }
                    }

                    //发送QT/DQT
                    strValue = "";
                    // The encode cell follows the same RX-present rule as the decode cell but
                    // reads offset +10 and leaves the record unchanged.
                    if (!string.IsNullOrEmpty(this.dgvMain[0, nRow].Value.ToString()))
                    {
                        strValue = GetQTDQT(nBegin + 10);
                        this.dgvMain[3, nRow].Value = strValue;
                        this.dgvMain[3, nRow].ReadOnly = false;
                    }
                    else
                    {
                        this.dgvMain[3, nRow].Value = "";
                        this.dgvMain[3, nRow].ReadOnly = true;
                    }

                    //功率、带宽、静音方式、扫描添加等
                    strValue = "";
                    // Columns 4 to 9 are filled only for a row with an RX value; otherwise they
                    // are cleared and the name cell is locked.
                    if (!string.IsNullOrEmpty(this.dgvMain[0, nRow].Value.ToString()))
                    {
                        // Byte +12 feeds both the power column and, further down, the DCS column,
                        // so one byte carries both values.
                        this.dgvMain[4, nRow].Value = GetPower(ShareData.DataList[nBegin + 12]);
                        // Byte +13 is decoded three ways: bandwidth, mute mode, and its 0x20 bit
                        // for scan add.
                        this.dgvMain[5, nRow].Value = GetBandwidth(ShareData.DataList[nBegin + 13]);
                        this.dgvMain[6, nRow].Value = GetMuteMode(ShareData.DataList[nBegin + 13]);
                        //b5 1 将信道加入扫描列表  0 将信道移出扫描列表
                        if ((ShareData.DataList[nBegin + 13] & 0x20) > 0)
                        {
                            if (ShareData.English)
                                strValue = "ON";
                            else
                                strValue = "开";
                        }
                        else
                        {
                            if (ShareData.English)
                                strValue = "OFF";
                            else
                                strValue = "关";
                        }
                        // The scan-add cell shows ON/开 when bit 0x20 of byte +13 is set and OFF/关
                        // when it is clear; for example 0x25 gives ON and 0x05 gives OFF.
                        this.dgvMain[7, nRow].Value = strValue;
                        // The name cell is made editable before it gets its value, because InitRow
                        // locks it for rows that failed to load earlier.
                        this.dgvMain[8, nRow].ReadOnly = false;
                        // The channel name is looked up by row number, not by the record offset
                        // nBegin.
                        this.dgvMain[8, nRow].Value = GetChannelName(nRow, 0);
                        // DCS reads the same byte +12 as power; see the power column above.
                        this.dgvMain[9, nRow].Value = GetDCS(ShareData.DataList[nBegin + 12]);
                    }
                    else
                    {
                        // Without an RX value, every column from 4 to 9 is blanked, and only the
                        // name cell is locked here.
                        this.dgvMain[4, nRow].Value = "";
                        this.dgvMain[5, nRow].Value = "";
                        this.dgvMain[6, nRow].Value = "";
                        this.dgvMain[7, nRow].Value = "";
                        this.dgvMain[8, nRow].Value = "";
                        this.dgvMain[8, nRow].ReadOnly = true;
                        this.dgvMain[9, nRow].Value = "";
                    }
                }
            }
            #endregion

            #region 基本配置
            // Left configuration rows 0 to 22 each take one fixed offset. Most on/off rows go
            // through GetStatus, and the rest have their own mapping below.
            strValue = GetStatus(ShareData.DataList[920]);
            this.dgvConfigurationLeft[0, 0].Value = strValue;

            strValue = GetStatus(ShareData.DataList[917]);
            this.dgvConfigurationLeft[0, 1].Value = strValue;

            strValue = GetLanguage(ShareData.DataList[982]);
            this.dgvConfigurationLeft[0, 2].Value = strValue;

            // GetSecond is called with per-setting flags and two numbers; the same helper serves
            // rows 3, 4, 11 and 16 with different arguments.
            strValue = GetSecond(ShareData.DataList[918], false, false, 40, 15);
            this.dgvConfigurationLeft[0, 3].Value = strValue;

            strValue = GetSecond(ShareData.DataList[919], true, false, 10, 1);
            this.dgvConfigurationLeft[0, 4].Value = strValue;

            // For byte 929, values 0 to 3 each map to a text; any other value shows the same text
            // as 0.
            if (ShareData.English)
            {
                switch (ShareData.DataList[929])
                {
                    case 0:
                        strValue = "OFF";
                        break;
                    case 1:
                        strValue = "BOT";
                        break;
                    case 2:
                        strValue = "EOT";
                        break;
                    case 3:
                        strValue = "BOTH";
                        break;
                    default:
                        strValue = "OFF";
                        break;
                }

            }
            else
            {
                switch (ShareData.DataList[929])
                {
                    case 0:
                        strValue = "关";
                        break;
                    case 1:
                        strValue = "起始";
                        break;
                    case 2:
                        strValue = "结束";
                        break;
                    case 3:
                        strValue = "起始+结束";
                        break;
                    default:
                        strValue = "关";
                        break;
                }
            }
            // The text picked by the language branch lands in row 5 whatever the byte held,
            // because every switch has a default.
            this.dgvConfigurationLeft[0, 5].Value = strValue;

            strValue = GetStatus(ShareData.DataList[921]);
            this.dgvConfigurationLeft[0, 6].Value = strValue;

            strValue = GetStatus(ShareData.DataList[922]);
            this.dgvConfigurationLeft[0, 7].Value = strValue;

            strValue = GetStatus(ShareData.DataList[923]);
            this.dgvConfigurationLeft[0, 8].Value = strValue;

            strValue = GetStatus(ShareData.DataList[924]);
            this.dgvConfigurationLeft[0, 9].Value = strValue;

            strValue = GetStatus(ShareData.DataList[925]);
            this.dgvConfigurationLeft[0, 10].Value = strValue;

            // Row 11 passes true for both flags, unlike rows 3, 4 and 16.
            strValue = GetSecond(ShareData.DataList[928], true, true, 21, 1);
            this.dgvConfigurationLeft[0, 11].Value = strValue;

            if (ShareData.English)
            {
                switch (ShareData.DataList[952])
                {
                    case 0:
                        strValue = "OFF";
                        break;
                    case 1:
                        strValue = "DT-ST";
                        break;
                    case 2:
                        strValue = "ANI-ST";
                        break;
                    case 3:
                        strValue = "DT+ANI";
                        break;
                    default:
                        strValue = "OFF";
                        break;
                }
            }
            else
            {
                switch (ShareData.DataList[952])
                {
                    case 0:
                        strValue = "关";
                        break;
                    case 1:
                        strValue = "按键侧音";
                        break;
                    case 2:
                        strValue = "身份码侧音";
                        break;
                    case 3:
                        strValue = "按键侧音+身份码侧音";
                        break;
                    default:
                        strValue = "关";
                        break;
                }
            }
            this.dgvConfigurationLeft[0, 12].Value = strValue;

            strValue = GetStatus(ShareData.DataList[944]);
            this.dgvConfigurationLeft[0, 13].Value = strValue;

            // GetMS is the millisecond counterpart of GetSecond and is called with its own flag
            // pair and two numbers per setting.
            strValue = GetMS(ShareData.DataList[945], false, false, 30, 100);
            this.dgvConfigurationLeft[0, 14].Value = strValue;

            if (ShareData.English)
            {
                switch (ShareData.DataList[955])
                {
                    case 0:
                        strValue = "BOT";
                        break;
                    case 1:
                        strValue = "EOT";
                        break;
                    case 2:
                        strValue = "BOTH";
                        break;
                    default:
                        strValue = "BOT";
                        break;
                }
            }
            else
            {
                switch (ShareData.DataList[955])
                {
                    case 0:
                        strValue = "起始";
                        break;
                    case 1:
                        strValue = "结束";
                        break;
                    case 2:
                        strValue = "起始+结束";
                        break;
                    default:
                        strValue = "起始";
                        break;
                }
            }
            this.dgvConfigurationLeft[0, 15].Value = strValue;

            strValue = GetSecond(ShareData.DataList[992], true, false, 10, 1);
            this.dgvConfigurationLeft[0, 16].Value = strValue;

            if (ShareData.English)
            {
                switch (ShareData.DataList[927])
                {
                    case 0:
                        strValue = "TO";
                        break;
                    case 1:
                        strValue = "CO";
                        break;
                    case 2:
                        strValue = "SE";
                        break;
                    default:
                        strValue = "TO";
                        break;
                }
            }
            else
            {
                switch (ShareData.DataList[927])
                {
                    case 0:
                        strValue = "时间";
                        break;
                    case 1:
                        strValue = "载波";
                        break;
                    case 2:
                        strValue = "搜索";
                        break;
                    default:
                        strValue = "时间";
                        break;
                }
            }
            this.dgvConfigurationLeft[0, 17].Value = strValue;

            if (ShareData.English)
            {
                // Byte 926 is shown as a level: 0 shows OFF/关, and any other value n shows n with
                // a level suffix, for example 3 shows "3Level".
                if (ShareData.DataList[926] == 0)
                    strValue = "OFF";
                else
                    strValue = string.Format("{0}Level", ShareData.DataList[926]);
            }
            else
            {
                if (ShareData.DataList[926] == 0)
                    strValue = "关";
                else
                    strValue = string.Format("{0}级", ShareData.DataList[926]);
            }
            this.dgvConfigurationLeft[0, 18].Value = strValue;

            strValue = GetStatus(ShareData.DataList[953]);
            this.dgvConfigurationLeft[0, 19].Value = strValue;

            strValue = GetStatus(ShareData.DataList[954]);
            this.dgvConfigurationLeft[0, 20].Value = strValue;

            strValue = GetStatus(ShareData.DataList[956]);
            this.dgvConfigurationLeft[0, 21].Value = strValue;

            // The channel for row 22 is built from two bytes, 942 and 943, through GetChannel.
            strValue = GetChannel(ShareData.DataList[942],
                                  ShareData.DataList[943]);
            this.dgvConfigurationLeft[0, 22].Value = strValue;
            #endregion

            #region 软件配置
            // Right-grid row 0: only 1 selects the repeater text, and 0 or any other value shows
            // the radio text.
            if (ShareData.English)
            {
                if (ShareData.DataList[981] == 0)
                    strValue = "Radio";
                else if (ShareData.DataList[981] == 1)
                    strValue = "RPT Mode";
                else
                    strValue = "Radio";
            }
            else
            {
                if (ShareData.DataList[981] == 0)
                    strValue = "对讲机模式";
                else if (ShareData.DataList[981] == 1)
                    strValue = "中转模式";
                else
                    strValue = "对讲机模式";
            }
            this.dgvConfigurationRight[0, 0].Value = strValue;

            //跨段中转 0：关  1：单向   2：双向
            if (ShareData.English)
            {
                // Values other than 1 and 2 fall back to the first text.
                if (ShareData.DataList[957] == 1)
                    strValue = "X-DIRPT";
                else if (ShareData.DataList[957] == 2)
                    strValue = "X-TWRPT";
                else
                    strValue = "X-DIRPT";
            }
            else
            {
                if (ShareData.DataList[957] == 1)
                    strValue = "跨段单向中转";
                else if (ShareData.DataList[957] == 2)
                    strValue = "跨段双向中转";
                else
                    strValue = "跨段单向中转";
            }
            this.dgvConfigurationRight[0, 1].Value = strValue;

            strValue = GetStatus(ShareData.DataList[958]);
            this.dgvConfigurationRight[0, 2].Value = strValue;

            strValue = GetStatus(ShareData.DataList[959]);
            this.dgvConfigurationRight[0, 3].Value = strValue;

            // Rows 4 and 5 call GetMS with the same arguments but read different bytes, 966 and
            // 967.
            strValue = GetMS(ShareData.DataList[966], false, false, 50, 10);
            this.dgvConfigurationRight[0, 4].Value = strValue;

            strValue = GetMS(ShareData.DataList[967], false, false, 50, 10);
            this.dgvConfigurationRight[0, 5].Value = strValue;

            // The same four numeric strings are used in both languages; byte 960 above 3 shows as
            // for 0.
            if (ShareData.DataList[960] == 0)
                strValue = "1750";
            else if (ShareData.DataList[960] == 1)
                strValue = "2100";
            else if (ShareData.DataList[960] == 2)
                strValue = "1000";
            else if (ShareData.DataList[960] == 3)
                strValue = "1450";
            else
                strValue = "1750";
            this.dgvConfigurationRight[0, 6].Value = strValue;

            strValue = GetStatus(ShareData.DataList[996]);
            this.dgvConfigurationRight[0, 7].Value = strValue;

            strValue = GetMS(ShareData.DataList[997], true, false, 50, 100);
            this.dgvConfigurationRight[0, 8].Value = strValue;

            strValue = GetStatus(ShareData.DataList[998]);
            this.dgvConfigurationRight[0, 9].Value = strValue;

            // For byte 999, values 0 to 2 each have a text; anything higher shows as for 0.
            if (ShareData.English)
            {
                if (ShareData.DataList[999] == 0)
                    strValue = "RX QT/DT-MEM";
                else if (ShareData.DataList[999] == 1)
                    strValue = "TX QT/DT-MEM";
                else if (ShareData.DataList[999] == 2)
                    strValue = "RX&TX QT/DT-MEM";
                else
                    strValue = "RX QT/DT-MEM";
            }
            else
            {
                if (ShareData.DataList[999] == 0)
                    strValue = "接收保存";
                else if (ShareData.DataList[999] == 1)
                    strValue = "发送保存";
                else if (ShareData.DataList[999] == 2)
                    strValue = "接收&发送保存";
                else
                    strValue = "接收保存";
            }
            this.dgvConfigurationRight[0, 10].Value = strValue;

            if (ShareData.English)
            {
                if (ShareData.DataList[1001] == 0)
                    strValue = "OFF";
                else if (ShareData.DataList[1001] == 1)
                    strValue = "TX";
                else if (ShareData.DataList[1001] == 2)
                    strValue = "RX";
                else if (ShareData.DataList[1001] == 3)
                    strValue = "TX&RX";
                else
                    strValue = "OFF";
            }
            else
            {
                if (ShareData.DataList[1001] == 0)
                    strValue = "关";
                else if (ShareData.DataList[1001] == 1)
                    strValue = "发射";
                else if (ShareData.DataList[1001] == 2)
                    strValue = "接收";
                else if (ShareData.DataList[1001] == 3)
                    strValue = "发射&接收";
                else
                    strValue = "关";
            }
            this.dgvConfigurationRight[0, 11].Value = strValue;

            //开机画面的功能：MSG 开机画面; BATT-V 电池电压
            if (ShareData.English)
            {
                // Byte 896 picks between two texts; values above 1 show as for 0.
                if (ShareData.DataList[896] == 0)
                    strValue = "MSG";
                else if (ShareData.DataList[896] == 1)
                    strValue = "BATT-V";
                else
                    strValue = "MSG";
            }
            else
            {
                if (ShareData.DataList[896] == 0)
                    strValue = "开机画面";
                else if (ShareData.DataList[896] == 1)
                    strValue = "电池电压";
                else
                    strValue = "开机画面";
            }
            this.dgvConfigurationRight[0, 12].Value = strValue;

            //开机画面显示 左右两侧各6个字符
            strValue = GetName(930, 6, 0xff);
            // The two 6-byte texts sit side by side at 930 and 936, and GetName is given 0xff as
            // its third argument for both.
            this.dgvConfigurationRight[0, 13].Value = strValue;
            strValue = GetName(936, 6, 0xff);
            this.dgvConfigurationRight[0, 14].Value = strValue;

            strValue = GetStatus(ShareData.DataList[968]);
            this.dgvConfigurationRight[0, 15].Value = strValue;
            #endregion

            #region VFO设置
            // The VFO mode and channel grids have one row, column 0 for A and column 1 for B, read
            // from paired bytes.
            this.dgvVFOMode[0, 0].Value = GetMode(ShareData.DataList[964]);
            this.dgvVFOMode[1, 0].Value = GetMode(ShareData.DataList[965]);

            // Each side's channel comes from two adjacent bytes: 969/970 for A and 971/972 for B.
            this.dgvVFOCh[0, 0].Value = GetChannel(ShareData.DataList[969], ShareData.DataList[970]);
            this.dgvVFOCh[1, 0].Value = GetChannel(ShareData.DataList[971], ShareData.DataList[972]);

            //A、B 接收频率，无效时显示最低频率
            strValue = GetFrequency(1024);
            // VFO A's record starts at 1024 and B's at 1088, 64 bytes apart. An empty or
            // non-numeric receive frequency is shown as RadioFreqLow with five decimals, so the
            // cell never stays blank.
            if (string.IsNullOrEmpty(strValue) || ShareData.IsNumeric(strValue) == false)
            {
                strValue = string.Format("{0:F5}", ShareData.RadioFreqLow);
            }
            this.dgvVFOSetting[0, 0].Value = strValue;

            strValue = GetFrequency(1088);
            if (string.IsNullOrEmpty(strValue) || ShareData.IsNumeric(strValue) == false)
            {
                strValue = string.Format("{0:F5}", ShareData.RadioFreqLow);
            }
            this.dgvVFOSetting[1, 0].Value = strValue;

            // The transmit frequencies at +4 (1028 and 1092) get no fallback and can show empty.
            this.dgvVFOSetting[0, 1].Value = GetFrequency(1028);
            this.dgvVFOSetting[1, 1].Value = GetFrequency(1092);
            this.dgvVFOSetting[0, 2].Value = GetQTDQT(1032);
            this.dgvVFOSetting[1, 2].Value = GetQTDQT(1096);
            this.dgvVFOSetting[0, 3].Value = GetQTDQT(1034);
            this.dgvVFOSetting[1, 3].Value = GetQTDQT(1098);
            // The VFO records use the channel layout offsets: +8 and +10 for the codes, +12 for
            // power and DCS, +13 for bandwidth, mute mode and direction, and +14 for step.
            this.dgvVFOSetting[0, 4].Value = GetPower(ShareData.DataList[1036]);
            this.dgvVFOSetting[1, 4].Value = GetPower(ShareData.DataList[1100]);
            this.dgvVFOSetting[0, 5].Value = GetBandwidth(ShareData.DataList[1037]);
            this.dgvVFOSetting[1, 5].Value = GetBandwidth(ShareData.DataList[1101]);
            this.dgvVFOSetting[0, 6].Value = GetMuteMode(ShareData.DataList[1037]);
            this.dgvVFOSetting[1, 6].Value = GetMuteMode(ShareData.DataList[1101]);
            // Byte +13 feeds three rows, so bandwidth, mute mode and direction each take their own
            // part of it.
            this.dgvVFOSetting[0, 7].Value = GetDirections(ShareData.DataList[1037]);
            this.dgvVFOSetting[1, 7].Value = GetDirections(ShareData.DataList[1101]);
            this.dgvVFOSetting[0, 8].Value = GetSteppedFrequency(ShareData.DataList[1038]);
            this.dgvVFOSetting[1, 8].Value = GetSteppedFrequency(ShareData.DataList[1102]);
            // Byte +15 (1039 for A, 1103 for B) is shown as its plain decimal value with no
            // mapping.
            this.dgvVFOSetting[0, 9].Value = ShareData.DataList[1039].ToString();
            this.dgvVFOSetting[1, 9].Value = ShareData.DataList[1103].ToString();
            this.dgvVFOSetting[0, 10].Value = GetDCS(ShareData.DataList[1036]);
            this.dgvVFOSetting[1, 10].Value = GetDCS(ShareData.DataList[1100]);
            #endregion

            #region 侧键设置
            // PF1 allows only indexes 0 and 1. A larger byte selects 0 and is written back as 0.
            if (ShareData.DataList[961] > 1)
            {
                this.cmbPF1DEFI.SelectedIndex = 0;
                ShareData.DataList[961] = 0;
            }
            else
            {
                this.cmbPF1DEFI.SelectedIndex = ShareData.DataList[961];
            }

            // PF3 allows 0 to 5. A larger byte is clamped to 5 both in the combo and in the image.
            if (ShareData.DataList[962] > 5)
            {
                this.cmbPF3DEFI.SelectedIndex = 5;
                ShareData.DataList[962] = 5;
            }
            else
            {
                this.cmbPF3DEFI.SelectedIndex = ShareData.DataList[962];
            }

            // Byte 963 packs two settings: the high nibble is PF2 long and the low nibble PF2
            // slight. For example 0x3A gives long 3 and slight 10, which is shown as 7.
            if (((ShareData.DataList[963] >> 4) & 0x0f) > 7)
            {
                this.cmbPF2Long.SelectedIndex = 7;
            }
            else
            {
                this.cmbPF2Long.SelectedIndex = ((ShareData.DataList[963] >> 4) & 0x0f);
            }

            // Unlike PF1 and PF3, a PF2 nibble above 7 is clamped only in the combo and byte 963
            // stays unchanged.
            if ((ShareData.DataList[963] & 0x0f) > 7)
            {
                this.cmbPF2Slight.SelectedIndex = 7;
            }
            else
            {
                this.cmbPF2Slight.SelectedIndex = ShareData.DataList[963] & 0x0f;
            }

            // The ANI-EDIT text box is filled from GetSn, and the display text from the 16 bytes
            // at 897.
            this.txtDeviceSn.Text = GetSn();
            // GetName reads 16 bytes here against 6 for each of the startup texts, with the same
            // 0xff argument.
            this.txtDisplayEdit.Text = GetName(897, 16, 0xff);
            #endregion

            #region 扫描分组

            // Scan A group byte 993: 0 selects ALL, and 1 to 10 select the matching radio button.
            // Values above 10 select ALL and are written back as 0.
            if (ShareData.DataList[993] > 10)
            {
                this.rdbScanAALL.Checked = true;
                ShareData.DataList[993] = 0;
            }
            else
            {
                switch (ShareData.DataList[993])
                {
                    case 0:
                        this.rdbScanAALL.Checked = true;
                        break;
                    case 1:
                        this.rdbScanA1.Checked = true;
                        break;
                    case 2:
                        this.rdbScanA2.Checked = true;
                        break;
                    case 3:
                        this.rdbScanA3.Checked = true;
                        break;
                    case 4:
                        this.rdbScanA4.Checked = true;
                        break;
                    case 5:
                        this.rdbScanA5.Checked = true;
                        break;
                    case 6:
                        this.rdbScanA6.Checked = true;
                        break;
                    case 7:
                        this.rdbScanA7.Checked = true;
                        break;
                    case 8:
                        this.rdbScanA8.Checked = true;
                        break;
                    case 9:
                        this.rdbScanA9.Checked = true;
                        break;
                    case 10:
                        this.rdbScanA10.Checked = true;
                        break;
                    default:
                        break;
                }
            }

            // Scan B uses byte 994 with the same rule as scan A.
            if (ShareData.DataList[994] > 10)
            {
                this.rdbScanBALL.Checked = true;
                ShareData.DataList[994] = 0;
            }
            else
            {
                switch (ShareData.DataList[994])
                {
                    case 0:
                        this.rdbScanBALL.Checked = true;
                        break;
                    case 1:
                        this.rdbScanB1.Checked = true;
                        break;
                    case 2:
                        this.rdbScanB2.Checked = true;
                        break;
                    case 3:
                        this.rdbScanB3.Checked = true;
                        break;
                    case 4:
                        this.rdbScanB4.Checked = true;
                        break;
                    case 5:
                        this.rdbScanB5.Checked = true;
                        break;
                    case 6:
                        this.rdbScanB6.Checked = true;
                        break;
                    case 7:
                        this.rdbScanB7.Checked = true;
                        break;
                    case 8:
                        this.rdbScanB8.Checked = true;
                        break;
                    case 9:
                        this.rdbScanB9.Checked = true;
                        break;
                    case 10:
                        this.rdbScanB10.Checked = true;
                        break;
                    default:
                        break;
                }
            }

            // The ten scan ranges start at offset 0, each 4 bytes long: two bytes for the From
            // channel and two for the To channel.
            nBegin = 0;
            // nBegin grows by 4 per range, so range 4 (nRow 3) reads bytes 12 to 15.
            for (nRow = 0; nRow < 10; nRow++, nBegin += 4)
            {
                switch (nRow)
                {
                    case 0:
                        // The switch only picks which pair of combos gets the text; every case
                        // decodes its range the same way.
                        this.cmbCHFrom1.Text = GetChannel(ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1]);
                        this.cmbCHTo1.Text = GetChannel(ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
                        break;
                    case 1:
                        this.cmbCHFrom2.Text = GetChannel(ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1]);
                        this.cmbCHTo2.Text = GetChannel(ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
                        break;
                    case 2:
                        this.cmbCHFrom3.Text = GetChannel(ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1]);
                        this.cmbCHTo3.Text = GetChannel(ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
                        break;
                    case 3:
                        this.cmbCHFrom4.Text = GetChannel(ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1]);
                        this.cmbCHTo4.Text = GetChannel(ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
                        break;
                    case 4:
                        this.cmbCHFrom5.Text = GetChannel(ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1]);
                        this.cmbCHTo5.Text = GetChannel(ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
                        break;
                    case 5:
                        this.cmbCHFrom6.Text = GetChannel(ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1]);
                        this.cmbCHTo6.Text = GetChannel(ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
                        break;
                    case 6:
                        this.cmbCHFrom7.Text = GetChannel(ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1]);
                        this.cmbCHTo7.Text = GetChannel(ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
                        break;
                    case 7:
                        this.cmbCHFrom8.Text = GetChannel(ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1]);
                        this.cmbCHTo8.Text = GetChannel(ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
                        break;
                    case 8:
                        this.cmbCHFrom9.Text = GetChannel(ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1]);
                        this.cmbCHTo9.Text = GetChannel(ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
                        break;
                    case 9:
                        this.cmbCHFrom10.Text = GetChannel(ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1]);
                        this.cmbCHTo10.Text = GetChannel(ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
                        break;
                    default:
                        break;
                }
            }
            #endregion

            #region 选呼设置
            // The current call group must be 0 to 99. A larger byte selects index 0 and is written
            // back as 0, so the combo needs at least 100 items.
            if (ShareData.DataList[1002] > 99)
            {
                this.cmbCurrentGroup.SelectedIndex = 0;
                ShareData.DataList[1002] = 0;
            }
            else
            {
                this.cmbCurrentGroup.SelectedIndex = ShareData.DataList[1002];
            }

            // The call grid must hold at least 100 rows, one per entry.
            for (nRow = 0; nRow < 100; nRow++)
            {
                // Column 0 gets the code and column 1 the name; each helper is given the row and a
                // second argument matching its column.
                this.dgvCall[0, nRow].Value = GetCode(nRow, 0);
                this.dgvCall[1, nRow].Value = GetCallName(nRow, 1);
            }
            #endregion

            // A cell being edited takes the value just loaded, so that ending the edit does not
            // write the editor's old text over it.
            dgvMain.RefreshEdit();
            // The other grids get the same edit refresh as dgvMain.
            dgvConfigurationRight.RefreshEdit();
            dgvVFOSetting.RefreshEdit();
            dgvCall.RefreshEdit();
        }

        /// <summary>
        /// Resets one channel row to the empty state: column 0 blank and editable, and columns 1 to
        /// 9 cleared and locked.
        /// </summary>
        private void InitRow(int row)
        {
            // Column 0 is set here, outside ClearRow, and is the one column left unlocked, so the
            // user can start a new channel by typing a receive frequency.
            dgvMain[0, row].Value = "";

            // ClearRow handles the cell values of the rest of the row; locking follows below.
            ClearRow(row);

            // Indexes 1 to 9 lock every column after the RX cell; the loop bounds must track the
            // column count if columns change.
            for (int i = 1; i <= 9; i++)
            {
                dgvMain[i, row].ReadOnly = true;
            }
        }

        /// <summary>
        /// Turns the 4 bytes at nBegin into a frequency string with five decimals, or an empty
        /// string when all four bytes are 0xff.
        /// </summary>
        private string GetFrequency(int nBegin)
        {
            // Only the all-0xff pattern counts as empty; any other mix of bytes is decoded, even
            // one that gives an out-of-range value.
            if (ShareData.DataList[nBegin] == 0xff
                && ShareData.DataList[nBegin + 1] == 0xff
                && ShareData.DataList[nBegin + 2] == 0xff
                && ShareData.DataList[nBegin + 3] == 0xff)
            {
                return "";
            }

            string strCode = "";
            UInt64 freq = 0;
            // The bytes are joined most significant first into eight hex digits.
            strCode = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}",
                                ShareData.DataList[nBegin],
                                ShareData.DataList[nBegin + 1],
                                ShareData.DataList[nBegin + 2],
                                ShareData.DataList[nBegin + 3]);
            // Eight hex digits are at most 0xFFFFFFFF, so the parse fits in UInt64. For example,
            // bytes 0x00 0x0F 0x42 0x40 give 0x000F4240 = 1000000.
            freq = UInt64.Parse(strCode, System.Globalization.NumberStyles.HexNumber);
            // The raw count is in units of 1/100000, so 1000000 becomes "10.00000". Callers check
            // range on the double parsed back from this string.
            strCode = string.Format("{0:F5}", freq / 100000.0);

            return strCode;
        }
    }
}
