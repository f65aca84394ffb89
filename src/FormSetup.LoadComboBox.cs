/*
 * Fills a ComboBox with the choices for whichever setting cell is being edited on the setup form,
 * so one editor control can be reused across the channel grid, the two configuration lists and the
 * VFO settings. The caller picks a table with an index from 0 to 5. The row or column within that
 * table comes from shared form fields (mainColumn, configurationLeftRow, configurationRightRow,
 * VFOSettingRow), which must be set before the call. Each table is then filled with either English
 * or Chinese labels depending on ShareData.English.
 */
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        #region Dynamically Add Controls
        /// <summary>
        /// Rebuilds cmb_Temp.Items for table index: 0 is the channel grid column, 1 and 2 are the
        /// left and right configuration lists, 3 is the VFO display mode, 4 is the memory channel
        /// list and 5 is the VFO settings row. Items are added in a fixed order, so an entry's
        /// position in the list equals its SelectedIndex. For a row or column that matches no
        /// branch, the box is left empty after the clear.
        /// </summary>
        private void LoadComboBox(ComboBox cmb_Temp,int index)
        {
            // A null box is ignored silently, with no exception raised.
            if (cmb_Temp == null) return;
            // An index outside 0–5 returns before the clear, so a call with index 6 or -1 leaves
            // the box's existing items untouched.
            if (index < 0 || index > 5) return;
            // The clear runs before any branch, so every valid call starts from an empty list
            // rather than appending to the previous choices.
            cmb_Temp.Items.Clear();
            // Only cases 0 and 5 set DropDownStyle. Cases 1 through 4 leave whatever style the box
            // already had, including an editable DropDown left by an earlier case 0 or 5 call on
            // the same control.
            switch(index)
            {
                // Channel grid: the choices depend on mainColumn, and each column test is a
                // separate if, so at most one of them matches. Columns 2 and 3 become editable so
                // a typed value can be entered, while every other column is restricted to the
                // list.
                case 0:
                    if (mainColumn == 2 || mainColumn == 3)
                    {
                        cmb_Temp.DropDownStyle = ComboBoxStyle.DropDown;
                        // LoadQTDQT runs right after Items.Clear, so whatever it adds forms the
                        // entire list for columns 2 and 3.
                        LoadQTDQT(cmb_Temp);
                    }
                    else 
                      cmb_Temp.DropDownStyle = ComboBoxStyle.DropDownList;
                    
                    // Column 6 uses the same three labels in both languages, which is why it sits
                    // outside the ShareData.English branch.
                    if (mainColumn == 6)//Sing
                    {
                        cmb_Temp.Items.Add("QT");
                        cmb_Temp.Items.Add("QT+DTMF");
                        cmb_Temp.Items.Add("QT*DTMF");
                    }

                    // The English and Chinese branches below test the same columns in the same
                    // order and add the same number of items. For example, column 4 gives three
                    // items either way, so a stored position 2 selects the third entry in both
                    // languages.
                    if(ShareData.English)
                    {
                        if (mainColumn == 4) //Pwr 
                        {
                            cmb_Temp.Items.Add("Low");
                            cmb_Temp.Items.Add("Mid");
                            cmb_Temp.Items.Add("High");
                        }
                        if(mainColumn==5)//Wide
                        {
                            cmb_Temp.Items.Add("Narrow");
                            cmb_Temp.Items.Add("Wide");
                        }

                        if(mainColumn==7)//Busylock
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("ON");
                        }

                        if(mainColumn== 9)//Tot
                        {
                            cmb_Temp.Items.Add("Normal");
                            cmb_Temp.Items.Add("Special");
                        }
                    }
                    else
                    {
                        if (mainColumn == 4) //Pwr 
                        {
                            cmb_Temp.Items.Add("低");
                            cmb_Temp.Items.Add("中");
                            cmb_Temp.Items.Add("高");
                        }
                        if (mainColumn == 5)//Wide
                        {
                            cmb_Temp.Items.Add("窄带");
                            cmb_Temp.Items.Add("宽带");
                        }

                        if (mainColumn == 7)//Busylock
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("开");
                        }

                        if (mainColumn == 9)//Tot
                        {
                            cmb_Temp.Items.Add("正常");
                            cmb_Temp.Items.Add("特殊");
                        }
                    }
                    break;
                // Left configuration list, keyed by configurationLeftRow.
                case 1://Configuration Line 
                    // Row 22 gets 999 channel names that do not depend on language. Neither
                    // language branch below adds anything for row 22, so this list is the row's
                    // only content.
                    if(configurationLeftRow==22)//5 RXP_CH
                    {
                        // The D3 format pads to three digits: i=1 gives CH-001, i=45 gives CH-045
                        // and i=999 gives CH-999, so position k holds channel k+1.
                        for(int i = 1;i<=999;i++)
                        {
                            cmb_Temp.Items.Add(string.Format("CH-{0:D3}",i));
                        }
                    }

                    // Inside each language block, row tests are independent ifs. Rows not named in
                    // either block, such as 22 and anything above it, get only what was added
                    // before this point.
                    if(ShareData.English)
                    {
                        // All these rows share the two-entry switch list with OFF at position 0
                        // and ON at position 1, so any row added to this test must also be added
                        // to the matching test in the Chinese branch.
                        if(configurationLeftRow==0|| configurationLeftRow == 1 || configurationLeftRow == 6 || configurationLeftRow == 7
                           || configurationLeftRow == 8 || configurationLeftRow == 9 || configurationLeftRow == 10 || configurationLeftRow == 13
                           || configurationLeftRow == 19 || configurationLeftRow == 20 || configurationLeftRow == 21)//key lock ste startup stbrt time tx over dtmf side tone key code groupcall CTS TOT lock RXP_CH
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("ON");
                        }

                        if(configurationLeftRow==2)//Language
                        {
                            cmb_Temp.Items.Add("CHINESE");
                            cmb_Temp.Items.Add("ENGLISH");
                        }

                        // Forty entries in 15-second steps: position 0 is 15S, position 1 is 30S
                        // and position 39 is 600S. In general, position k shows (k+1)*15 seconds.
                        if(configurationLeftRow==3)//Ani Delay
                        {
                            for(int i=1;i<=40;i++)
                            cmb_Temp.Items.Add(string.Format("{0}S",i*15));
                        }

                        // Rows 4 and 16 share one list of eleven entries. OFF sits at position 0,
                        // so position k for k≥1 shows k seconds, for example position 10 is 10S.
                        if(configurationLeftRow==4||configurationLeftRow==16)//Key timer API Timer
                        {
                            cmb_Temp.Items.Add("OFF");
                            for(int i=1;i<=10;i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}S", i));
                            }
                        }

                        if(configurationLeftRow==5)//Tone
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("BOT");
                            cmb_Temp.Items.Add("EOT");
                            cmb_Temp.Items.Add("BOTH");
                        }

                        // This list runs ON, then 1S through 20S, then OFF, for 22 entries. ON is
                        // at position 0, n seconds is at position n, and OFF is at position 21.
                        if(configurationLeftRow==11)//Busy Lock
                        {
                            cmb_Temp.Items.Add("ON");
                            for(int i=1;i<=20;i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}S", i));
                            }
                            cmb_Temp.Items.Add("OFF");
                        }

                        if(configurationLeftRow==12)//DTMF
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("DT-ST");
                            cmb_Temp.Items.Add("ANI-ST");
                            cmb_Temp.Items.Add("DT+ANI");
                        }
                        // Thirty entries in 100 ms steps: position 0 is 100ms and position 29 is
                        // 3000ms.
                        if(configurationLeftRow==14)//DTMF DLY
                        {
                            for(int i =1;i<=30;i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}ms",i*100));
                            }
                        }

                        if(configurationLeftRow==15)//DTMF TX
                        {
                            cmb_Temp.Items.Add("BOT");
                            cmb_Temp.Items.Add("EOT");
                            cmb_Temp.Items.Add("BOTH");
                        }

                        if(configurationLeftRow==17)
                        {
                            cmb_Temp.Items.Add("TO");
                            cmb_Temp.Items.Add("CO");
                            cmb_Temp.Items.Add("SE");
                        }
                        // Row 18 has OFF at position 0, followed by 1Level through 10Level at
                        // positions 1 to 10, for eleven entries.
                        if(configurationLeftRow==18)
                        {
                            cmb_Temp.Items.Add("OFF");
                            for(int i = 1;i<=10;i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}Level",i));
                            }
                        }
                    }
                    else
                    {
                        // The Chinese branch mirrors the English one row for row, with the same
                        // positions and counts, so only the label text differs between languages.
                        if (configurationLeftRow == 0 || configurationLeftRow == 1 || configurationLeftRow == 6 || configurationLeftRow == 7
                           || configurationLeftRow == 8 || configurationLeftRow == 9 || configurationLeftRow == 10 || configurationLeftRow == 13
                           || configurationLeftRow == 19 || configurationLeftRow == 20 || configurationLeftRow == 21)//key lock ste startup stbrt time tx over dtmf side tone key code groupcall CTS TOT lock RXP_CH
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("开");
                        }

                        if (configurationLeftRow == 2)
                        {
                            cmb_Temp.Items.Add("中文");
                            cmb_Temp.Items.Add("英文");
                        }

                        if (configurationLeftRow == 3)//Ani Delay
                        {
                            for (int i = 1; i <= 40; i++)
                                cmb_Temp.Items.Add(string.Format("{0}秒", i * 15));
                        }

                        if (configurationLeftRow == 4 || configurationLeftRow == 16)//Key timer API Timer
                        {
                            cmb_Temp.Items.Add("关");
                            for (int i = 1; i <= 10; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}秒", i));
                            }
                        }

                        if (configurationLeftRow == 5)//Tone
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("起始");
                            cmb_Temp.Items.Add("结束");
                            cmb_Temp.Items.Add("起始+结束");
                        }

                        if (configurationLeftRow == 11)//Busy Lock
                        {
                            // The Chinese order matches the English busy-lock list exactly, so
                            // position 21 is again the closing off entry.
                            cmb_Temp.Items.Add("开");
                            for (int i = 1; i <= 20; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}秒", i));
                            }
                            cmb_Temp.Items.Add("关");
                        }

                        if (configurationLeftRow == 12)//DTMF
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("按键侧音");
                            cmb_Temp.Items.Add("身份码侧音");
                            cmb_Temp.Items.Add("按键侧音+身份码侧音");
                        }
                        if (configurationLeftRow == 14)//DTMF DLY
                        {
                            for (int i = 1; i <= 30; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}毫秒", i * 100));
                            }
                        }

                        if (configurationLeftRow == 15)//DTMF TX
                        {
                            cmb_Temp.Items.Add("起始");
                            cmb_Temp.Items.Add("结束");
                            cmb_Temp.Items.Add("起始+结束");
                        }

                        if (configurationLeftRow == 17)
                        {
                            cmb_Temp.Items.Add("时间");
                            cmb_Temp.Items.Add("载波");
                            cmb_Temp.Items.Add("搜索");
                        }
                        if (configurationLeftRow == 18)
                        {
                            cmb_Temp.Items.Add("关");
                            for (int i = 1; i <= 10; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}级", i));
                            }
                        }
                    }

                    break;

                // Right configuration list, keyed by configurationRightRow.
                case 2://Configuration 
                    // Row 6 gets four tone values that are the same in both languages and are
                    // added before the language branch, so no language block adds anything more to
                    // this row.
                    if(configurationRightRow ==6)//BPHS
                    {
                        cmb_Temp.Items.Add("1750");
                        cmb_Temp.Items.Add("2100");
                        cmb_Temp.Items.Add("1000");
                        cmb_Temp.Items.Add("1450");
                    }

                    if (ShareData.English)
                    {
                        // Rows 2, 3, 7, 9 and 15 share the OFF/ON pair, with OFF at position 0.
                        if (configurationRightRow==2||configurationRightRow==3||configurationRightRow==7
                            ||configurationRightRow==9||configurationRightRow==15)//DMXr,CRDM,ASQR,AMCD,BPTC
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("ON");
                        }

                        if(configurationRightRow==0)//DMSP
                        {
                            cmb_Temp.Items.Add("Radio");
                            cmb_Temp.Items.Add("RPT Mode");
                        }

                        if(configurationRightRow==1)//CRTY
                        {
                            cmb_Temp.Items.Add("X-DIRPT");
                            cmb_Temp.Items.Add("X-TWRPT");
                        }

                        // Rows 4 and 5 list i*10 ms for i from 5 to 50, giving 46 entries.
                        // Position 0 is 50ms and position 45 is 500ms, so position k shows
                        // (k+5)*10 ms.
                        if(configurationRightRow==4||configurationRightRow==5)//DLYP,DLYr
                        {
                            for(int i =5;i<=50;i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}ms", i*10));
                            }
                        }

                        // OFF at position 0 is followed by 100ms through 5000ms in 100 ms steps,
                        // for 51 entries. Position k for k≥1 shows k*100 ms.
                        if(configurationRightRow==8)//DHOLD
                        {
                            cmb_Temp.Items.Add("OFF");
                            for(int i=1;i<=50;i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}ms", i * 100));
                            }
                        }

                        if(configurationRightRow==10)//CSMV
                        {
                            cmb_Temp.Items.Add("RX QT/DT-MEM");
                            cmb_Temp.Items.Add("TX QT/DT-MEM");
                            cmb_Temp.Items.Add("RX&TX QT/DT-MEM");
                        }

                        // Four entries, with OFF at position 0 followed by TX, RX and TX&RX.
                        if (configurationRightRow == 11)//CSwM
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("TX");
                            cmb_Temp.Items.Add("RX");
                            cmb_Temp.Items.Add("TX&RX");
                        }

                        if(configurationRightRow==12)//PPhoto   TX image,Batt voltage
                        {
                            cmb_Temp.Items.Add("MSG");
                            cmb_Temp.Items.Add("BATT-V");
                        }
                    }
                    else
                    {
                        // The Chinese branch repeats the English row tests and item counts for the
                        // right configuration list.
                        if (configurationRightRow == 2 || configurationRightRow == 3 || configurationRightRow == 7
                            || configurationRightRow == 9 || configurationRightRow == 15)//DMXr,CRDM,ASQR,AMCD,BPTC
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("开");
                        }

                        if (configurationRightRow == 0)//DMSP
                        {
                            cmb_Temp.Items.Add("对讲机模式");
                            cmb_Temp.Items.Add("中转模式");
                        }

                        if (configurationRightRow == 1)//CRTY
                        {
                            cmb_Temp.Items.Add("跨段单向中转");
                            cmb_Temp.Items.Add("跨段双向中转");
                        }

                        if (configurationRightRow == 4 || configurationRightRow == 5)//DLYP,DLYr
                        {
                            // Same 50-to-500 ms series as the English branch, using the Chinese
                            // millisecond suffix.
                            for (int i = 5; i <= 50; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}毫秒", i * 10));
                            }
                        }

                        if (configurationRightRow == 8)//DHOLD
                        {
                            cmb_Temp.Items.Add("关");
                            // As in English, the off entry at position 0 is followed by 50 entries
                            // in 100 ms steps.
                            for (int i = 1; i <= 50; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}毫秒", i * 100));
                            }
                        }

                        if (configurationRightRow == 10)//CSMV
                        {
                            cmb_Temp.Items.Add("接收保存");
                            cmb_Temp.Items.Add("发送保存");
                            cmb_Temp.Items.Add("接收&发送保存");
                        }

                        if (configurationRightRow == 11)//CSwM
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("发射");
                            cmb_Temp.Items.Add("接收");
                            cmb_Temp.Items.Add("发射&接收");
                        }

                        if (configurationRightRow == 12)//PPhoto   TX image,Batt voltage
                        {
                            cmb_Temp.Items.Add("开机画面");
                            cmb_Temp.Items.Add("电池电压");
                        }
                    }

                    break;
                // Display mode list: four entries, with the same order in both languages.
                case 3://VFO 
                    // No row field is read here, so the content depends only on the language flag.
                    if(ShareData.English)
                    {
                        cmb_Temp.Items.Add("VFO");
                        cmb_Temp.Items.Add("CH");
                        cmb_Temp.Items.Add("CH+Freq");
                        cmb_Temp.Items.Add("CH+Name");
                    }
                    else
                    {
                        cmb_Temp.Items.Add("频率模式");
                        cmb_Temp.Items.Add("信道号");
                        cmb_Temp.Items.Add("信道号+频率");
                        cmb_Temp.Items.Add("信道号+信道名称");
                    }
                        break;
                // Memory channel list: the same 999 CH-nnn names as left row 22, independent of
                // language and of any row field.
                case 4://VFO memory CH 
                    for(int i=1;i<=999;i++)
                    {
                        cmb_Temp.Items.Add(string.Format("CH-{0:D3}",i));
                    }
                    break;
                // VFO settings, keyed by VFOSettingRow. This case follows the same pattern as case
                // 0 but uses different row numbers for some entries, such as Tot at row 10 instead
                // of column 9.
                case 5://VFO
                    // Rows 2 and 3 become editable and are filled by LoadQTDQT. Every other VFO
                    // row is reset to a pick-only list.
                    if(VFOSettingRow==2||VFOSettingRow==3)
                    {
                        cmb_Temp.DropDownStyle = ComboBoxStyle.DropDown;
                        LoadQTDQT(cmb_Temp);
                    }
                    else
                      cmb_Temp.DropDownStyle = ComboBoxStyle.DropDownList;

                    // Rows 6, 8 and 9 use the same labels in both languages, so they are filled
                    // before the language branch.
                    if (VFOSettingRow == 6)//Sing
                    {
                        cmb_Temp.Items.Add("QT");
                        cmb_Temp.Items.Add("QT+DTMF");
                        cmb_Temp.Items.Add("QT*DTMF");
                    }

                    // Eight step sizes in ascending order: position 0 is 2.5K and position 7 is
                    // 100K.
                    if(VFOSettingRow==8)//Step
                    {
                        cmb_Temp.Items.Add("2.5K");
                        cmb_Temp.Items.Add("5K");
                        cmb_Temp.Items.Add("6.25K");
                        cmb_Temp.Items.Add("10K");
                        cmb_Temp.Items.Add("12.5K");
                        cmb_Temp.Items.Add("25K");
                        cmb_Temp.Items.Add("50K");
                        cmb_Temp.Items.Add("100K");
                    }

                    // Ten digit entries, 0 to 9, where each position equals the digit it shows.
                    if(VFOSettingRow==9)//Scan Add
                    {
                        for(int i=0;i<=9;i++)
                        {
                            cmb_Temp.Items.Add(i.ToString());
                        }
                    }

                    // English labels for the language-specific VFO rows. Each row test mirrors one
                    // in the Chinese branch that follows.
                    if (ShareData.English)
                    {
                        if(VFOSettingRow==4)//PWR
                        {
                            cmb_Temp.Items.Add("Low");
                            cmb_Temp.Items.Add("Mid");
                            cmb_Temp.Items.Add("High");
                        }

                        if(VFOSettingRow==5)//Wide
                        {
                            cmb_Temp.Items.Add("Narrow");
                            cmb_Temp.Items.Add("Wide");
                        }

                        // Three entries: OFF at position 0, then plus shift, then minus shift.
                        if(VFOSettingRow==7)//Shift
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("Plus Shift");
                            cmb_Temp.Items.Add("Minus Shift");
                        }

                        if(VFOSettingRow==10)//Tot
                        {
                            cmb_Temp.Items.Add("Normal");
                            cmb_Temp.Items.Add("Special");
                        }
                    }
                    else
                    {
                        // The Chinese branch for VFO rows 4, 5, 7 and 10 uses the same positions
                        // as the English branch above.
                        if (VFOSettingRow == 4)//PWR
                        {
                            cmb_Temp.Items.Add("低");
                            cmb_Temp.Items.Add("中");
                            cmb_Temp.Items.Add("高");
                        }

                        if (VFOSettingRow == 5)//Wide
                        {
                            cmb_Temp.Items.Add("窄带");
                            cmb_Temp.Items.Add("宽带");
                        }

                        if (VFOSettingRow == 7)//Shift
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("加频");
                            cmb_Temp.Items.Add("减频");
                        }

                        if (VFOSettingRow == 10)//Tot
                        {
                            cmb_Temp.Items.Add("正常");
                            cmb_Temp.Items.Add("特殊");
                        }
                    }
                    break;
                // This branch is not reached, because the guard at the top already returns for any
                // index outside 0–5.
                default:
                    break;
            }
        }
        #endregion
    }
}
