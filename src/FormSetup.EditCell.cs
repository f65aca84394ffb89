/*
 * Handles editing for the setup form's grids and writes the results into the shared byte buffer
 * ShareData.DataList. EditCell lays a combo box over the selected cell of one of six grids and
 * records that grid's row and column in fields, such as mainRow and mainColumn. When the main grid
 * has no current cell, it passes the last recorded main cell to CheckValue. CheckValue clamps and
 * formats the frequency text, fills in row defaults and stores the frequency bytes at the row's
 * 16-byte offset. LoadQTDQT fills a list combo, and SaveName and SaveChannelName encode text into
 * fixed-size byte slots.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// Fills the given combo box with a fixed list of 229 items, whose order gives each item
        /// its index. Index 0 is the off entry, 1 to 50 are the decimal values, 51 to 164 are the
        /// codes ending in N, and 165 to 278 are the same codes ending in I.
        /// </summary>
        private void LoadQTDQT(ComboBox cmb_Temp)
        {
            // Clearing first means calling this again on the same combo box rebuilds the list
            // instead of appending a second copy.
            cmb_Temp.Items.Clear();

            // Only this first entry follows the language setting, so index 0 means off in either
            // language and the other entries match in both.
            if (ShareData.English)
            {
                cmb_Temp.Items.Add("None");
            }
            else
            {
                cmb_Temp.Items.Add("关");
            }

            // Fifty decimal strings in ascending order; their positions in the list, not their
            // text, decide the index each one gets.
            cmb_Temp.Items.Add("67.0");
            cmb_Temp.Items.Add("69.3");
            cmb_Temp.Items.Add("71.9");
            cmb_Temp.Items.Add("74.4");
            cmb_Temp.Items.Add("77.0");
            cmb_Temp.Items.Add("79.7");
            cmb_Temp.Items.Add("82.5");
            cmb_Temp.Items.Add("85.4");
            cmb_Temp.Items.Add("88.5");
            cmb_Temp.Items.Add("91.5");
            cmb_Temp.Items.Add("94.8");
            cmb_Temp.Items.Add("97.4");
            cmb_Temp.Items.Add("100.0");
            cmb_Temp.Items.Add("103.5");
            cmb_Temp.Items.Add("107.2");
            cmb_Temp.Items.Add("110.9");
            cmb_Temp.Items.Add("114.8");
            cmb_Temp.Items.Add("118.8");
            cmb_Temp.Items.Add("123.0");
            cmb_Temp.Items.Add("127.3");
            cmb_Temp.Items.Add("131.8");
            cmb_Temp.Items.Add("136.5");
            cmb_Temp.Items.Add("141.3");
            cmb_Temp.Items.Add("146.2");
            cmb_Temp.Items.Add("151.4");
            cmb_Temp.Items.Add("156.7");
            cmb_Temp.Items.Add("159.8");
            cmb_Temp.Items.Add("162.2");
            cmb_Temp.Items.Add("165.5");
            cmb_Temp.Items.Add("167.9");
            cmb_Temp.Items.Add("171.3");
            cmb_Temp.Items.Add("173.8");
            cmb_Temp.Items.Add("177.3");
            cmb_Temp.Items.Add("179.9");
            cmb_Temp.Items.Add("183.5");
            cmb_Temp.Items.Add("186.2");
            cmb_Temp.Items.Add("189.9");
            cmb_Temp.Items.Add("192.8");
            cmb_Temp.Items.Add("196.6");
            cmb_Temp.Items.Add("199.5");
            cmb_Temp.Items.Add("203.5");
            cmb_Temp.Items.Add("206.5");
            cmb_Temp.Items.Add("210.7");
            cmb_Temp.Items.Add("218.1");
            cmb_Temp.Items.Add("225.7");
            cmb_Temp.Items.Add("229.1");
            cmb_Temp.Items.Add("233.6");
            cmb_Temp.Items.Add("241.8");
            cmb_Temp.Items.Add("250.3");
            cmb_Temp.Items.Add("254.1");

            // The N group runs from D023N to D754N in ascending numeric order, 114 entries.
            cmb_Temp.Items.Add("D023N");
            cmb_Temp.Items.Add("D025N");
            cmb_Temp.Items.Add("D026N");
            cmb_Temp.Items.Add("D031N");
            cmb_Temp.Items.Add("D032N");
            cmb_Temp.Items.Add("D036N");
            cmb_Temp.Items.Add("D043N");
            cmb_Temp.Items.Add("D047N");
            cmb_Temp.Items.Add("D050N");
            cmb_Temp.Items.Add("D051N");
            cmb_Temp.Items.Add("D053N");
            cmb_Temp.Items.Add("D054N");
            cmb_Temp.Items.Add("D055N");
            cmb_Temp.Items.Add("D065N");
            cmb_Temp.Items.Add("D071N");
            cmb_Temp.Items.Add("D072N");
            cmb_Temp.Items.Add("D073N");
            cmb_Temp.Items.Add("D074N");
            cmb_Temp.Items.Add("D114N");
            cmb_Temp.Items.Add("D115N");
            cmb_Temp.Items.Add("D116N");
            cmb_Temp.Items.Add("D122N");
            cmb_Temp.Items.Add("D125N");
            cmb_Temp.Items.Add("D131N");
            cmb_Temp.Items.Add("D132N");
            cmb_Temp.Items.Add("D134N");
            cmb_Temp.Items.Add("D135N");
            cmb_Temp.Items.Add("D143N");
            cmb_Temp.Items.Add("D145N");
            cmb_Temp.Items.Add("D152N");
            cmb_Temp.Items.Add("D155N");
            cmb_Temp.Items.Add("D156N");
            cmb_Temp.Items.Add("D162N");
            cmb_Temp.Items.Add("D165N");
            cmb_Temp.Items.Add("D172N");
            cmb_Temp.Items.Add("D174N");
            cmb_Temp.Items.Add("D205N");
            cmb_Temp.Items.Add("D212N");
            cmb_Temp.Items.Add("D217N");
            cmb_Temp.Items.Add("D223N");
            cmb_Temp.Items.Add("D225N");
            cmb_Temp.Items.Add("D226N");
            cmb_Temp.Items.Add("D243N");
            cmb_Temp.Items.Add("D244N");
            cmb_Temp.Items.Add("D245N");
            cmb_Temp.Items.Add("D246N");
            cmb_Temp.Items.Add("D251N");
            cmb_Temp.Items.Add("D252N");
            cmb_Temp.Items.Add("D254N");
            cmb_Temp.Items.Add("D255N");
            cmb_Temp.Items.Add("D261N");
            cmb_Temp.Items.Add("D263N");
            cmb_Temp.Items.Add("D265N");
            cmb_Temp.Items.Add("D266N");
            cmb_Temp.Items.Add("D271N");
            cmb_Temp.Items.Add("D274N");
            cmb_Temp.Items.Add("D305N");
            cmb_Temp.Items.Add("D306N");
            cmb_Temp.Items.Add("D311N");
            cmb_Temp.Items.Add("D315N");
            cmb_Temp.Items.Add("D325N");
            cmb_Temp.Items.Add("D331N");
            cmb_Temp.Items.Add("D332N");
            cmb_Temp.Items.Add("D343N");
            cmb_Temp.Items.Add("D345N");
            cmb_Temp.Items.Add("D346N");
            cmb_Temp.Items.Add("D351N");
            cmb_Temp.Items.Add("D356N");
            cmb_Temp.Items.Add("D364N");
            cmb_Temp.Items.Add("D365N");
            cmb_Temp.Items.Add("D371N");
            cmb_Temp.Items.Add("D411N");
            cmb_Temp.Items.Add("D412N");
            cmb_Temp.Items.Add("D413N");
            cmb_Temp.Items.Add("D423N");
            cmb_Temp.Items.Add("D425N");
            cmb_Temp.Items.Add("D431N");
            cmb_Temp.Items.Add("D432N");
            cmb_Temp.Items.Add("D445N");
            cmb_Temp.Items.Add("D446N");
            cmb_Temp.Items.Add("D452N");
            cmb_Temp.Items.Add("D454N");
            cmb_Temp.Items.Add("D455N");
            cmb_Temp.Items.Add("D462N");
            cmb_Temp.Items.Add("D464N");
            cmb_Temp.Items.Add("D465N");
            cmb_Temp.Items.Add("D466N");
            cmb_Temp.Items.Add("D503N");
            cmb_Temp.Items.Add("D506N");
            cmb_Temp.Items.Add("D516N");
            cmb_Temp.Items.Add("D523N");
            cmb_Temp.Items.Add("D526N");
            cmb_Temp.Items.Add("D532N");
            cmb_Temp.Items.Add("D534N");
            cmb_Temp.Items.Add("D546N");
            cmb_Temp.Items.Add("D565N");
            cmb_Temp.Items.Add("D606N");
            cmb_Temp.Items.Add("D612N");
            cmb_Temp.Items.Add("D624N");
            cmb_Temp.Items.Add("D627N");
            cmb_Temp.Items.Add("D631N");
            cmb_Temp.Items.Add("D632N");
            cmb_Temp.Items.Add("D645N");
            cmb_Temp.Items.Add("D654N");
            cmb_Temp.Items.Add("D662N");
            cmb_Temp.Items.Add("D664N");
            cmb_Temp.Items.Add("D703N");
            cmb_Temp.Items.Add("D712N");
            cmb_Temp.Items.Add("D723N");
            cmb_Temp.Items.Add("D731N");
            cmb_Temp.Items.Add("D732N");
            cmb_Temp.Items.Add("D734N");
            cmb_Temp.Items.Add("D743N");
            cmb_Temp.Items.Add("D754N");

            cmb_Temp.Items.Add("D023I");
            cmb_Temp.Items.Add("D025I");
            cmb_Temp.Items.Add("D026I");
            cmb_Temp.Items.Add("D031I");
            cmb_Temp.Items.Add("D032I");
            cmb_Temp.Items.Add("D036I");
            cmb_Temp.Items.Add("D043I");
            cmb_Temp.Items.Add("D047I");
            cmb_Temp.Items.Add("D050I");
            cmb_Temp.Items.Add("D051I");
            cmb_Temp.Items.Add("D053I");
            cmb_Temp.Items.Add("D054I");
            cmb_Temp.Items.Add("D055I");
            cmb_Temp.Items.Add("D065I");
            cmb_Temp.Items.Add("D071I");
            cmb_Temp.Items.Add("D072I");
            cmb_Temp.Items.Add("D073I");
            cmb_Temp.Items.Add("D074I");
            cmb_Temp.Items.Add("D114I");
            cmb_Temp.Items.Add("D115I");
            cmb_Temp.Items.Add("D116I");
            cmb_Temp.Items.Add("D122I");
            cmb_Temp.Items.Add("D125I");
            cmb_Temp.Items.Add("D131I");
            cmb_Temp.Items.Add("D132I");
            cmb_Temp.Items.Add("D134I");
            cmb_Temp.Items.Add("D135I");
            cmb_Temp.Items.Add("D143I");
            cmb_Temp.Items.Add("D145I");
            cmb_Temp.Items.Add("D152I");
            cmb_Temp.Items.Add("D155I");
            cmb_Temp.Items.Add("D156I");
            cmb_Temp.Items.Add("D162I");
            cmb_Temp.Items.Add("D165I");
            cmb_Temp.Items.Add("D172I");
            cmb_Temp.Items.Add("D174I");
            cmb_Temp.Items.Add("D205I");
            cmb_Temp.Items.Add("D212I");
            cmb_Temp.Items.Add("D217I");
            cmb_Temp.Items.Add("D223I");
            cmb_Temp.Items.Add("D225I");
            cmb_Temp.Items.Add("D226I");
            cmb_Temp.Items.Add("D243I");
            cmb_Temp.Items.Add("D244I");
            cmb_Temp.Items.Add("D245I");
            cmb_Temp.Items.Add("D246I");
            cmb_Temp.Items.Add("D251I");
            cmb_Temp.Items.Add("D252I");
            cmb_Temp.Items.Add("D254I");
            cmb_Temp.Items.Add("D255I");
            cmb_Temp.Items.Add("D261I");
            cmb_Temp.Items.Add("D263I");
            cmb_Temp.Items.Add("D265I");
            cmb_Temp.Items.Add("D266I");
            cmb_Temp.Items.Add("D271I");
            cmb_Temp.Items.Add("D274I");
            cmb_Temp.Items.Add("D305I");
            cmb_Temp.Items.Add("D306I");
            cmb_Temp.Items.Add("D311I");
            cmb_Temp.Items.Add("D315I");
            cmb_Temp.Items.Add("D325I");
            cmb_Temp.Items.Add("D331I");
            cmb_Temp.Items.Add("D332I");
            cmb_Temp.Items.Add("D343I");
            cmb_Temp.Items.Add("D345I");
            cmb_Temp.Items.Add("D346I");
            cmb_Temp.Items.Add("D351I");
            cmb_Temp.Items.Add("D356I");
            cmb_Temp.Items.Add("D364I");
            cmb_Temp.Items.Add("D365I");
            cmb_Temp.Items.Add("D371I");
            cmb_Temp.Items.Add("D411I");
            cmb_Temp.Items.Add("D412I");
            cmb_Temp.Items.Add("D413I");
            cmb_Temp.Items.Add("D423I");
            cmb_Temp.Items.Add("D425I");
            cmb_Temp.Items.Add("D431I");
            cmb_Temp.Items.Add("D432I");
            cmb_Temp.Items.Add("D445I");
            cmb_Temp.Items.Add("D446I");
            cmb_Temp.Items.Add("D452I");
            cmb_Temp.Items.Add("D454I");
            cmb_Temp.Items.Add("D455I");
            cmb_Temp.Items.Add("D462I");
            cmb_Temp.Items.Add("D464I");
            cmb_Temp.Items.Add("D465I");
            cmb_Temp.Items.Add("D466I");
            cmb_Temp.Items.Add("D503I");
            cmb_Temp.Items.Add("D506I");
            cmb_Temp.Items.Add("D516I");
            cmb_Temp.Items.Add("D523I");
            cmb_Temp.Items.Add("D526I");
            cmb_Temp.Items.Add("D532I");
            cmb_Temp.Items.Add("D534I");
            cmb_Temp.Items.Add("D546I");
            cmb_Temp.Items.Add("D565I");
            cmb_Temp.Items.Add("D606I");
            cmb_Temp.Items.Add("D612I");
            cmb_Temp.Items.Add("D624I");
            cmb_Temp.Items.Add("D627I");
            cmb_Temp.Items.Add("D631I");
            cmb_Temp.Items.Add("D632I");
            cmb_Temp.Items.Add("D645I");
            cmb_Temp.Items.Add("D654I");
            cmb_Temp.Items.Add("D662I");
            cmb_Temp.Items.Add("D664I");
            cmb_Temp.Items.Add("D703I");
            cmb_Temp.Items.Add("D712I");
            cmb_Temp.Items.Add("D723I");
            cmb_Temp.Items.Add("D731I");
            cmb_Temp.Items.Add("D732I");
            cmb_Temp.Items.Add("D734I");
            cmb_Temp.Items.Add("D743I");
            cmb_Temp.Items.Add("D754I");
        }
        
        /// <summary>
        /// Shows or hides the combo box editor for the grid selected by index: 0 is the main grid
        /// and 1 to 5 are the two configuration grids and the three VFO grids. Every case first
        /// records the current cell in that grid's own row and column fields, then overlays the
        /// combo box only on the columns and rows that the case allows. LoadComboBox receives the
        /// same index, so the item list depends on which grid is being edited.
        /// </summary>
        private void EditCell(DataGridView dgv_Temp, int index)
        {
            if (dgv_Temp == null)
            {
                return;
            }

            // Any index outside 0 to 5 does nothing, so a new grid needs both this range and a new
            // switch case.
            if (index < 0 || index > 5)
            {
                return;
            }

            // A null current cell means the selection has left the grid. Only the main grid does
            // anything here: it commits the cell it last recorded. The other grids just return and
            // leave their combo boxes as they are.
            if (dgv_Temp.CurrentCell == null)
            {
                if (index == 0)
                {
                    // An empty or null cell value is passed on as an empty string, which
                    // CheckValue treats as clearing the entry.
                    string strContent = "";
                    if (dgv_Temp[mainColumn, mainRow].Value != null)
                    {
                        strContent = dgv_Temp[mainColumn, mainRow].Value.ToString();
                    }

                    // CheckValue returns early when dgvMain has no current cell, so this commit
                    // has an effect only if dgvMain still has a current cell.
                    CheckValue(mainRow, mainColumn, strContent);

                    // Resetting to -1 marks that no main cell is pending. A later call then
                    // compares the row against -1 and hides the combo box.
                    mainRow = -1;
                    mainColumn = -1;
                }

                return;
            }

            // Any exception from positioning, loading or focusing is caught for the whole switch
            // and shown as a message through ShowInfo. The recorded row and column fields keep any
            // values already set.
            try
            {
                switch (index)
                {
                    case 0:
                        #region
                        // Moving to another row hides the previous combo box first, so it never
                        // lingers over a row that is no longer selected.
                        if (mainRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_Main.Visible = false;
                            dgv_Temp.Focus();
                        }

                        // These fields are assigned before the column test, so they track the last
                        // selected cell even when no combo box is shown. The null-cell branch
                        // above depends on that.
                        mainRow = dgv_Temp.CurrentCell.RowIndex;
                        mainColumn = dgv_Temp.CurrentCell.ColumnIndex;

                        // The combo box is offered only on columns 2 to 7 and column 9. All other
                        // main grid columns keep ordinary grid editing.
                        if ((mainColumn >= 2 && mainColumn <= 7) || mainColumn == 9)
                        {
                            // Column 0 of the same row must already hold a value, so a row without
                            // a first-column entry never shows the combo box. This reads dgvMain
                            // directly, not dgv_Temp.
                            if (dgvMain[0, mainRow].Value == null || dgvMain[0, mainRow].Value.ToString() == "")
                            {
                                return;
                            }

                            // The last argument false returns the whole cell rectangle, even if
                            // the cell is partly scrolled out of view. The rectangle is in the
                            // grid's client coordinates.
                            Rectangle r1 = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            // The list is loaded before Text is set, so the cell's current text is
                            // applied to the freshly loaded combo box.
                            LoadComboBox(cmb_Main, index);

                            string strContent = "";

                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                strContent = dgv_Temp.CurrentCell.Value.ToString();
                            }

                            // The cell's text is copied into the combo box, and its position and
                            // size are set to the cell rectangle so it covers that cell exactly.
                            cmb_Main.Text = strContent;
                            cmb_Main.Left = r1.Left;
                            cmb_Main.Top = r1.Top;
                            cmb_Main.Width = r1.Width;
                            cmb_Main.Height = r1.Height;

                            // Focus goes to the grid first and to the combo box last, so the shown
                            // combo box ends up holding the keyboard focus.
                            dgv_Temp.Focus();

                            cmb_Main.Visible = true;
                            cmb_Main.Focus();
                        }
                        else
                        {
                            // On any other column the combo box is hidden and focus returns to the
                            // grid, so typing goes to the cell itself.
                            cmb_Main.Visible = false;
                            dgv_Temp.Focus();
                        }
                        #endregion
                        break;
                    case 1:
                        #region
                        // Left configuration grid: same pattern as the main grid, but the combo
                        // box is offered on column 0 of every row.
                        if (configurationLeftRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_ConfigurationLeft.Visible = false;
                            dgv_Temp.Focus();
                        }

                        configurationLeftRow = dgv_Temp.CurrentCell.RowIndex;
                        configurationLeftColumn = dgv_Temp.CurrentCell.ColumnIndex;

                        if (configurationLeftColumn == 0)
                        {
                            Rectangle r1 = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            LoadComboBox(cmb_ConfigurationLeft, index);

                            string strContent = "";

                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                strContent = dgv_Temp.CurrentCell.Value.ToString();
                            }

                            cmb_ConfigurationLeft.Text = strContent;
                            cmb_ConfigurationLeft.Left = r1.Left;
                            cmb_ConfigurationLeft.Top = r1.Top;
                            cmb_ConfigurationLeft.Width = r1.Width;
                            cmb_ConfigurationLeft.Height = r1.Height;

                            dgv_Temp.Focus();

                            cmb_ConfigurationLeft.Visible = true;
                            cmb_ConfigurationLeft.Focus();
                        }
                        else
                        {
                            cmb_ConfigurationLeft.Visible = false;
                            dgv_Temp.Focus();
                        }
                        #endregion
                        break;
                    case 2:
                        #region
                        // Right configuration grid: column 0 only, and within it only rows 0 to 12
                        // and row 15. Rows 13, 14 and any row from 16 up are left to normal cell
                        // editing.
                        if (configurationRightRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_ConfigurationRight.Visible = false;
                            dgv_Temp.Focus();
                        }

                        configurationRightRow = dgv_Temp.CurrentCell.RowIndex;
                        configurationRightColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        if (configurationRightColumn == 0)
                        {
                            if ((configurationRightRow <= 12 || configurationRightRow == 15))
                            {
                                Rectangle r1 = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                                LoadComboBox(cmb_ConfigurationRight, index);

                                string strContent = "";

                                if (dgv_Temp.CurrentCell.Value != null)
                                {
                                    strContent = dgv_Temp.CurrentCell.Value.ToString();
                                }

                                cmb_ConfigurationRight.Text = strContent;
                                cmb_ConfigurationRight.Left = r1.Left;
                                cmb_ConfigurationRight.Top = r1.Top;
                                cmb_ConfigurationRight.Width = r1.Width;
                                cmb_ConfigurationRight.Height = r1.Height;

                                dgv_Temp.Focus();

                                cmb_ConfigurationRight.Visible = true;
                                cmb_ConfigurationRight.Focus();
                            }
                            else
                            {
                                cmb_ConfigurationRight.Visible = false;
                                dgv_Temp.Focus();
                            }
                        }
                        else
                        {
                            cmb_ConfigurationRight.Visible = false;
                            dgv_Temp.Focus();
                        }
                        #endregion
                        break;
                    case 3:
                        #region
                        // VFO mode grid: columns 0 and 1 of every row get the combo box. The
                        // row-change hide above runs first, as in the other cases.
                        if (VFOModeRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_VFOMode.Visible = false;
                            dgv_Temp.Focus();
                        }

                        VFOModeRow = dgv_Temp.CurrentCell.RowIndex;
                        VFOModeColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        if (VFOModeColumn == 0 || VFOModeColumn == 1)
                        {
                            Rectangle r1 = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            LoadComboBox(cmb_VFOMode, index);

                            string strContent = "";

                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                strContent = dgv_Temp.CurrentCell.Value.ToString();
                            }

                            cmb_VFOMode.Text = strContent;
                            cmb_VFOMode.Left = r1.Left;
                            cmb_VFOMode.Top = r1.Top;
                            cmb_VFOMode.Width = r1.Width;
                            cmb_VFOMode.Height = r1.Height;

                            dgv_Temp.Focus();

                            cmb_VFOMode.Visible = true;
                            cmb_VFOMode.Focus();
                        }
                        else
                        {
                            cmb_VFOMode.Visible = false;
                            dgv_Temp.Focus();
                        }
                        #endregion
                        break;
                    case 4:
                        #region
                        // VFO channel grid: same column rule as the VFO mode grid, columns 0 and 1
                        // on every row.
                        if (VFOChRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_VFOCh.Visible = false;
                            dgv_Temp.Focus();
                        }

                        VFOChRow = dgv_Temp.CurrentCell.RowIndex;
                        VFOChColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        if (VFOChColumn == 0 || VFOChColumn == 1)
                        {
                            Rectangle r1 = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            LoadComboBox(cmb_VFOCh, index);

                            string strContent = "";

                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                strContent = dgv_Temp.CurrentCell.Value.ToString();
                            }

                            cmb_VFOCh.Text = strContent;
                            cmb_VFOCh.Left = r1.Left;
                            cmb_VFOCh.Top = r1.Top;
                            cmb_VFOCh.Width = r1.Width;
                            cmb_VFOCh.Height = r1.Height;

                            dgv_Temp.Focus();

                            cmb_VFOCh.Visible = true;
                            cmb_VFOCh.Focus();
                        }
                        else
                        {
                            cmb_VFOCh.Visible = false;
                            dgv_Temp.Focus();
                        }
                        #endregion
                        break;
                    case 5:
                        #region
                        if (VFOSettingRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_VFOSetting.Visible = false;
                            dgv_Temp.Focus();
                        }

                        VFOSettingRow = dgv_Temp.CurrentCell.RowIndex;
                        VFOSettingColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // VFO settings grid: rows 0 and 1 never get the combo box. Rows 2 and up
                        // get it on columns 0 and 1.
                        if (VFOSettingRow > 1 && (VFOSettingColumn == 0 || VFOSettingColumn == 1))
                        {
                            Rectangle r1 = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            LoadComboBox(cmb_VFOSetting, index);

                            string strContent = "";

                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                strContent = dgv_Temp.CurrentCell.Value.ToString();
                            }

                            cmb_VFOSetting.Text = strContent;
                            cmb_VFOSetting.Left = r1.Left;
                            cmb_VFOSetting.Top = r1.Top;
                            cmb_VFOSetting.Width = r1.Width;
                            cmb_VFOSetting.Height = r1.Height;

                            dgv_Temp.Focus();

                            cmb_VFOSetting.Visible = true;
                            cmb_VFOSetting.Focus();

                            // On rows 2 and 3 the grid also enters edit mode after the combo box
                            // is shown, with the cell's text selected, because BeginEdit is called
                            // with true.
                            if (VFOSettingRow == 2 || VFOSettingRow == 3)
                            {
                                dgv_Temp.BeginEdit(true);
                            }
                        }
                        else
                        {
                            cmb_VFOSetting.Visible = false;
                            dgv_Temp.Focus();
                        }
                        #endregion
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the method then returns normally to the
                // grid event that called it.
                ShowInfo(ex.Message);
            }
        }

        /// <summary>
        /// Validates frequency text typed into dgvMain at the given row and column, and stores it
        /// in that row's 16-byte record in ShareData.DataList. Column 0 holds the first frequency
        /// in bytes 0 to 3, and column 1 holds the second in bytes 4 to 7. Empty text clears
        /// instead. The formatted value is written back into dgvMain's current cell, not explicitly
        /// into cell [col, row].
        /// </summary>
        private void CheckValue(int row, int col, string content)
        {
            // Without a current cell there is nowhere to write the formatted value, so nothing is
            // stored. This includes clearing.
            if (dgvMain.CurrentCell == null)
            {
                return;
            }

            // Each row's record starts 16 bytes after the previous one. For example, row 3 begins
            // at the channel list start plus 48.
            int nIndex = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + row * 16;

            int i;
            // Empty text clears, and no frequency parsing happens. Only columns 0 and 1 clear
            // anything; other columns return with no change.
            if (string.IsNullOrEmpty(content))
            {
                // Clearing the first frequency makes columns 1 and 8 read-only and hands the rest
                // of the row to ClearRow.
                if (col == 0)
                {
                    dgvMain[1, row].ReadOnly = true;
                    dgvMain[8, row].ReadOnly = true;
                    ClearRow(row);
                }
                else if (col == 1)
                {
                    // Clearing the second frequency blanks column 3, sets bytes 4 to 7 to 0xff and
                    // sets bytes 10 and 11 to zero. Bytes 0 to 3 are kept.
                    dgvMain[3, row].Value = "";
                    for (i = 4; i < 8; i++)
                    {
                        ShareData.DataList[nIndex + i] = 0xff;
                    }

                    ShareData.DataList[nIndex + 10] = 0x00;
                    ShareData.DataList[nIndex + 11] = 0x00;

                }
                return;
            }

            // A lone "." is replaced by the lower frequency limit, formatted to five decimals.
            if (content == ".")
            {
                content = string.Format("{0:F5}", ShareData.RadioFreqLow);
            }

            double dFreq = 0;
            UInt32 uFreq = 0;
            byte[] bFreq = null;
            try
            {
                // Text that does not parse becomes 0 and then goes through the same clamp as any
                // other value below.
                dFreq = double.Parse(content);
            }
            catch
            {
                dFreq = 0;
            }

            // Out-of-range values are clamped to the nearest limit rather than rejected. For
            // example, anything above RadioFreqHigh is stored as RadioFreqHigh.
            if (dFreq > ShareData.RadioFreqHigh || dFreq < ShareData.RadioFreqLow)
            {
                if (dFreq > ShareData.RadioFreqHigh)
                {
                    dFreq = ShareData.RadioFreqHigh;
                }
                else
                {
                    dFreq = ShareData.RadioFreqLow;
                }
            }

            // Formatting to five decimals and parsing again makes the stored bytes match the text
            // shown. For example, 145.123456 becomes "145.12346" and then 14512346 after scaling.
            content = string.Format("{0:F5}", dFreq);
            dgvMain.CurrentCell.Value = content;
            // The value parsed here is the rounded one, not the original input.
            dFreq = double.Parse(content);

            if (col == 0)
            {
                // A row whose column 2 is empty is treated as new. Every field in columns 2 to 7
                // and column 9 gets a default in the current language, and column 8 is blanked and
                // made editable.
                if (dgvMain[2, row].Value == null || dgvMain[2, row].Value.ToString() == "")
                {
                    if (ShareData.English)
                    {
                        dgvMain[2, row].Value = "None";
                        dgvMain[3, row].Value = "None";
                        dgvMain[4, row].Value = "High";
                        dgvMain[5, row].Value = "Wide";
                        dgvMain[6, row].Value = "QT";
                        dgvMain[7, row].Value = "ON";
                        dgvMain[9, row].Value = "Special";
                    }
                    else
                    {
                        dgvMain[2, row].Value = "关";
                        dgvMain[3, row].Value = "关";
                        dgvMain[4, row].Value = "高";
                        dgvMain[5, row].Value = "宽带";
                        dgvMain[6, row].Value = "QT";
                        dgvMain[7, row].Value = "开";
                        dgvMain[9, row].Value = "特殊";

                    }

                    dgvMain[8, row].Value = "";
                    dgvMain[8, row].ReadOnly = false;
                    // These record bytes and the byte at 0x6281 plus the row are set together with
                    // the new row's defaults. They are written only for a new row, not each time
                    // the frequency changes.
                    ShareData.DataList[nIndex + 8] = 0x00;
                    ShareData.DataList[nIndex + 9] = 0x00;
                    ShareData.DataList[nIndex + 10] = 0x00;
                    ShareData.DataList[nIndex + 11] = 0x00;
                    ShareData.DataList[nIndex + 12] = 0x06;
                    ShareData.DataList[nIndex + 13] = 0x21;
                    ShareData.DataList[0x6281 + row] = 0x9e;
                }

                // The frequency is scaled by 100000 into a whole number. For example, 145.50000
                // gives 14550000, which is 0x00DE03F0.
                uFreq = UInt32.Parse((dFreq * 100000).ToString());
                bFreq = BitConverter.GetBytes(uFreq);
                // BitConverter returns the least significant byte first on a little-endian
                // machine. Copying index 3 down to 0 therefore stores the most significant byte
                // first, so 14550000 is written as 00 DE 03 F0.
                ShareData.DataList[nIndex + 0] = bFreq[3];
                ShareData.DataList[nIndex + 1] = bFreq[2];
                ShareData.DataList[nIndex + 2] = bFreq[1];
                ShareData.DataList[nIndex + 3] = bFreq[0];

                // If the second frequency is still empty, it gets the same value as the first, in
                // both the grid and bytes 4 to 7, and its cell becomes editable.
                if (dgvMain[1, row].Value == null || dgvMain[1, row].Value.ToString() == "")
                {
                    dgvMain[1, row].ReadOnly = false;
                    dgvMain[1, row].Value = content;

                    uFreq = UInt32.Parse((dFreq * 100000).ToString());
                    bFreq = BitConverter.GetBytes(uFreq);
                    ShareData.DataList[nIndex + 4] = bFreq[3];
                    ShareData.DataList[nIndex + 5] = bFreq[2];
                    ShareData.DataList[nIndex + 6] = bFreq[1];
                    ShareData.DataList[nIndex + 7] = bFreq[0];
                }
            }
            else if (col == 1)
            {
                // This dereferences the column 3 value without a null check, so it relies on the
                // cell holding a value. An empty string becomes the off text in the current
                // language.
                if (dgvMain[3, row].Value.ToString() == "")
                {
                    if (ShareData.English)
                    {
                        dgvMain[3, row].Value = "None";
                    }
                    else
                    {
                        dgvMain[3, row].Value = "关";
                    }
                }

                // The second frequency is stored the same way as the first, most significant byte
                // first, in bytes 4 to 7.
                uFreq = UInt32.Parse((dFreq * 100000).ToString());
                bFreq = BitConverter.GetBytes(uFreq);
                ShareData.DataList[nIndex + 4] = bFreq[3];
                ShareData.DataList[nIndex + 5] = bFreq[2];
                ShareData.DataList[nIndex + 6] = bFreq[1];
                ShareData.DataList[nIndex + 7] = bFreq[0];
            }
        }

        /// <summary>
        /// Encodes a text into a fixed byte slot chosen by nType. Type 1 is a 12-byte slot per
        /// dgvCall row at 0x6680 plus row times 12. Type 2 is the single 16-byte slot at 0x0381
        /// behind txtDisplayEdit. Type 0 checks the text against 8 bytes and clears the dgvMain
        /// cell when it is too long. Types 1 and 2 fill their slot with 0xff first, so an empty
        /// text leaves an all-0xff slot.
        /// </summary>
        private void SaveName(int row, int col, string content, int nType)
        {
            int nIndex = 0;
            int i;
            if (nType == 1)
            {
                // For example, row 3 uses bytes 0x66A4 to 0x66AF.
                nIndex = 0x6680 + row * 12;
                for (i = 0; i < 12; i++)
                {
                    ShareData.DataList[nIndex + i] = 0xff;
                }
            }
            else if (nType == 2)
            {
                nIndex = 0x0381;
                for (i = 0; i < 16; i++)
                {
                    ShareData.DataList[nIndex + i] = 0xff;
                }
            }

            // Empty or null text stops here, after the clearing above. Type 0 has no clearing
            // step, so it leaves DataList unchanged.
            if (string.IsNullOrEmpty(content))
            {
                return;
            }

            byte[] bContent = null;
            if (nType == 0)
            {
                // Length limits count bytes in Encoding.Default, not characters. A character that
                // takes two bytes in the system code page uses two bytes of the limit.
                bContent = Encoding.Default.GetBytes(content);
                if (bContent.Length > 8)
                {
                    this.dgvMain[col, row].Value = "";
                    return;
                }
            }
            else if (nType == 1)
            {
                // For example, seven characters of two bytes each make 14 bytes, which is over the
                // limit. The dgvCall cell is emptied and the slot stays all 0xff.
                bContent = Encoding.Default.GetBytes(content);
                if (bContent.Length > 12)
                {
                    this.dgvCall[col, row].Value = "";
                    return;
                }
            }
            else if (nType == 2)
            {
                bContent = Encoding.Default.GetBytes(content);
                // An over-long message clears the edit box and leaves the 16 bytes at 0xff. The
                // 0xff fill ends a message shorter than 16 bytes, as LoadConfig reads it.
                if (bContent.Length > 16)
                {
                    this.txtDisplayEdit.Text = "";
                    return;
                }
            }

            // Only the encoded bytes are copied, and no terminator is added. For types 1 and 2,
            // the unused tail keeps the 0xff fill from above.
            Array.Copy(bContent, 0, ShareData.DataList, nIndex, bContent.Length);
        }

        /// <summary>
        /// Stores a channel name of up to 12 encoded bytes across two separate areas. The first 8
        /// bytes go in an 8-byte slot per row, and the remaining 4 in a 4-byte slot per row. Both
        /// slots are zeroed first, so a shorter name is padded with 0x00.
        /// </summary>
        private void SaveChannelName(int row, int col, string content)
        {
            int nIndex = 0;
            int nIndex2 = 0;
            int i = 0;
            // Each area has its own base address from ShareData. Rows step by 8 in the first area
            // and by 4 in the second.
            nIndex = ShareData.cnChannelNameStartH1 * 256 + ShareData.cnChannelNameStartL1 + row * 8;
            nIndex2 = ShareData.cnChannelNameStartH2 * 256 + ShareData.cnChannelNameStartL2 + row * 4;

            for (i = 0; i < 8; i++)
            {
                ShareData.DataList[nIndex + i] = 0x00;
            }

            for (i = 0; i < 4; i++)
            {
                ShareData.DataList[nIndex2 + i] = 0x00;
            }

            // Empty text leaves both slots all zero, which is how a blank name is stored.
            if (string.IsNullOrEmpty(content))
            {
                return;
            }

            byte[] bContent = null;

            // The 12-byte limit counts bytes in Encoding.Default. A longer name empties the
            // dgvMain cell and leaves both slots zeroed.
            bContent = Encoding.Default.GetBytes(content);
            if (bContent.Length > 12)
            {
                this.dgvMain[col, row].Value = "";
                return;
            }

            // Names of up to 8 bytes fit entirely in the first slot, and the second slot stays
            // zero.
            if (bContent.Length <= 8)
            {
                Array.Copy(bContent, 0, ShareData.DataList, nIndex, bContent.Length);
            }
            else
            {
                // A 10-byte name, for example, puts bytes 0 to 7 in the first slot and bytes 8 and
                // 9 at the start of the second slot. The last two bytes of the second slot stay
                // 0x00.
                Array.Copy(bContent, 0, ShareData.DataList, nIndex, 8);
                Array.Copy(bContent, 8, ShareData.DataList, nIndex2, bContent.Length - 8);
            }
        }
    }
}
