/*
 * Handles the toolbar and grid events of the declaration form: inserting and deleting rows inside
 * named areas of the axCell1 spreadsheet, finding which area a click falls in, reacting to sheet
 * switches, resetting sheets and previewing prints. The form field AreaName links these handlers.
 * A left click sets it through IsAreaVar, and the add-row, delete-row and SortRows code read it,
 * so a row button acts on the area last clicked. A sheet switch disables both row buttons until a
 * click lands inside an area again. Many branches depend on the declaration code in
 * DeclarationInfo.SBZLCODE or DeclarationType. During bulk edits the SelChanged and SheetChanged
 * handlers are detached and then reattached, so the control's own events do not re-enter these
 * methods partway through an edit.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using belbelix.Model;
using milera.common;

namespace milera.declare
{
    /// <summary>
    /// 申报操作界面
    /// </summary>
    public partial class FrmReportEdit_New : MetroForm
    {
        #region 报表操作

        /// <summary>
        /// 增加一行
        /// </summary>
        private void btnaddRow_Click(object sender, EventArgs e)
        {
            // The form is marked as changed before the dialog opens, so it stays marked even when
            // the user cancels.
            IsUpdate = true;
            int ssp = 0;
            FrmReportAddRow_New add = new FrmReportAddRow_New();

            if (GlobalValue.SBXX.SBZLCODE.Equals("10303"))
            {
                ////添加水利建设专项收入申报表的减免性质代码值
                add.UseIntegerInput = true;
            }
            // The dialog reports the requested row count as the string addrow. A non-numeric value
            // makes int.Parse throw, and the catch block below logs the error.
            if (add.ShowDialog(this) == DialogResult.Yes)
            {
                // A count of "0" skips all work, including the per-type formula updates after the
                // loop.
                if (add.addrow != "0")
                {
                    try
                    {
                        int int_addRow = int.Parse(add.addrow);
                        int tt = 0;

                        // The area is redirected once, before the loop, so every iteration inserts
                        // into the same area.
                        if (DeclarationInfo != null)
                        {
                            // For every type except zensanex, the _3 sub-areas of sheets 65 and 67
                            // are redirected to their _2 area. Rows are always inserted into the
                            // _2 area.
                            if (!DeclarationInfo.SBZLCODE.Equals("zensanex"))
                            {
                                if (AreaName == "A10423_65_3")
                                {
                                    AreaName = "A10423_65_2";
                                }
                                if (AreaName == "A10423_67_3")
                                {
                                    AreaName = "A10423_67_2";
                                }
                            }
                        }

                        // Each pass inserts one row and re-reads the area bounds, because the
                        // previous pass moved the area's end row down by one.
                        while (tt < int_addRow)
                        {
                            tt = tt + 1;
                            LogHelper.WriteOperationLog(btnaddRow.Text, this.Text);
                            RestoreInitState();
                            int V_START_COL, V_START_ROW, V_END_COL, V_END_ROW, i_currrow;
                            V_START_COL = V_START_ROW = V_END_COL = V_END_ROW = i_currrow = 0;
                            int c_start_col, c_start_row, c_end_col, c_end_row, c_cur_sheet;
                            c_start_col = c_start_row = c_end_col = c_end_row = c_cur_sheet = 0;
                            bool isxh = false;
                            // SelChanged is detached while rows are selected and filled, so the
                            // selection changes made by SelectRange and AutoFill do not reach
                            // axCell1_SelChanged. It is reattached at the end of the pass.
                            axCell1.SelChanged -= new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(axCell1_SelChanged);
                            // GetAreaVar fills the bounds and the sheet index of the area and
                            // returns false when no area has that name. In that case the pass
                            // inserts nothing.
                            if (axCell1.GetAreaVar(AreaName, ref V_START_COL, ref V_START_ROW, ref V_END_COL, ref V_END_ROW, ref i_currrow))//本区域
                            {
                                // The optional "_XH" companion area is looked up now, so its
                                // bounds can be grown by one row after the insert.
                                isxh = axCell1.GetAreaVar(AreaName + "_XH", ref c_start_col, ref c_start_row, ref c_end_col, ref c_end_row, ref c_cur_sheet);

                                // The area's sheet index is kept after the loop. The zensanex
                                // renumbering compares it with the sheet count.
                                ssp = i_currrow;
                                // The new row normally goes below the cursor. For example, in an
                                // area on rows 5–9 with the cursor on row 6, the new row is row 7.
                                int int_newcurrrow = axCell1.GetCurrentRow() + 1;

                                if (DeclarationInfo != null)
                                {
                                    if (!DeclarationInfo.SBZLCODE.Equals("zensanex"))
                                    {
                                        // With the cursor on the last row, the insert happens at
                                        // the end row itself, so the new row stays inside the
                                        // area. For rows 5–9 with the cursor on 9, the insert goes
                                        // at row 9 and pushes the old row 9 down to 10.
                                        if (axCell1.GetCurrentRow() == V_END_ROW)
                                        {
                                            int_newcurrrow = V_END_ROW;
                                        }
                                    }
                                }
                                //完善报表操作功能
                                if (DeclarationInfo != null)
                                {
                                    if (DeclarationInfo.SBZLCODE.Equals("caltavo"))
                                    {
                                        if (AreaName == "A10423_65_2" || AreaName == "A10423_67_2")
                                        {
                                            // For the 65_2 and 67_2 areas of caltavo, rows are
                                            // always inserted at the area's end row, wherever the
                                            // cursor is.
                                            int_newcurrrow = V_END_ROW;
                                        }
                                    }
                                }

                                // Inserts one blank row at int_newcurrrow on the area's sheet.
                                axCell1.InsertCleanRow(int_newcurrrow, 1, i_currrow);
                                // For caltavo, except the _1 areas of sheets 65 and 67, the new row
                                // copies format from the row below it. Everywhere else it copies
                                // from the row above.
                                if (DeclarationInfo != null && DeclarationInfo.SBZLCODE.Equals("caltavo")
                                    && AreaName != "A10423_65_1" && AreaName != "A10423_67_1")
                                {
                                    axCell1.SelectRange(V_START_COL, int_newcurrrow + 1, V_END_COL, int_newcurrrow + 1);
                                    axCell1.AutoFill(V_START_COL, int_newcurrrow, V_END_COL, int_newcurrrow + 1, 0);
                                }
                                else
                                {
                                    // The row above the new one is selected and auto-filled down
                                    // one row, so the new row takes its formatting. The following
                                    // ClearArea then empties the copied contents.
                                    axCell1.SelectRange(V_START_COL, int_newcurrrow - 1, V_END_COL, int_newcurrrow - 1);
                                    axCell1.AutoFill(V_START_COL, int_newcurrrow - 1, V_END_COL, int_newcurrrow, 0);
                                }

                                // Clears the new row across the area's columns, so only the
                                // formatting copied by AutoFill remains.
                                axCell1.ClearArea(V_START_COL, int_newcurrrow, V_END_COL, int_newcurrrow, i_currrow, 1);
                                // Redefines the area with its end row grown by one, so later
                                // lookups include the inserted row. For example, rows 5–9 become
                                // rows 5–10.
                                axCell1.DefineAreaVar(AreaName, V_START_COL, V_START_ROW, V_END_COL, V_END_ROW + 1, i_currrow);

                                // A10105_4_1 and A10105_4_2 are set to the same bounds as
                                // A10105_3_1 and A10105_3_2, so each pair stays aligned after an
                                // insert.
                                if (AreaName == "A10105_3_1")
                                {
                                    axCell1.DefineAreaVar("A10105_4_1", V_START_COL, V_START_ROW, V_END_COL, V_END_ROW + 1, i_currrow);
                                }
                                else if (AreaName == "A10105_3_2")
                                {
                                    axCell1.DefineAreaVar("A10105_4_2", V_START_COL, V_START_ROW, V_END_COL, V_END_ROW + 1, i_currrow);
                                }
                                
                                //修复增加行之后 数据行的区域无法定位
                                if (DeclarationInfo != null)
                                {
                                    if (DeclarationInfo.SBZLCODE.Equals("10104"))
                                    {
                                        if (AreaName == "A10104_35_1")
                                        {
                                            axCell1.DefineAreaVar("A10104_35_1", V_START_COL, V_START_ROW, V_END_COL, V_END_ROW + 1, i_currrow);
                                        }
                                    }
                                }
                                if (DeclarationInfo != null)
                                {
                                    if (DeclarationInfo.SBZLCODE.Equals("10425"))
                                    {
                                        if (AreaName.StartsWith("A10425_10"))
                                        {
                                            // For A10425_10 areas, column 2 is merged from the
                                            // area's first row down to two rows below the old end
                                            // row, which is one row past the new end.
                                            axCell1.MergeCells(2, V_START_ROW, 2, V_END_ROW + 1 + 1);
                                        }
                                    }
                                }
                                if (DeclarationInfo != null)
                                {
                                    if (DeclarationInfo.SBZLCODE.Equals("caltavo"))
                                    {
                                        // Areas on sheets 59, 61 and 63 of caltavo keep columns 7–8
                                        // merged over the whole area.
                                        List<int> janmian = new List<int> { 59, 61, 63 };
                                        foreach (var janminaer in janmian)
                                        {
                                            if (AreaName.StartsWith("A10423_" + janminaer))
                                            {
                                                // The _13 area is merged from three rows above its
                                                // start to three rows below its old end. Every other
                                                // area on these sheets is merged from its start to
                                                // one row past its new end.
                                                if (AreaName != "A10423_" + janminaer + "_13")
                                                {
                                                    axCell1.MergeCells(7, V_START_ROW, 8, V_END_ROW + 1 + 1);
                                                }
                                                else
                                                {
                                                    axCell1.MergeCells(7, V_START_ROW - 3, 8, V_END_ROW + 1 + 2);
                                                }
                                            }
                                        }
                                        if (AreaName.StartsWith("A10423_81"))
                                        {
                                            if (AreaName != "A10423_81_1")
                                            {
                                                // For A10423_81 areas other than _1, column 3 is
                                                // merged from the start row to the new end row (old
                                                // end plus one).
                                                axCell1.MergeCells(3, V_START_ROW, 3, V_END_ROW + 1);
                                            }
                                        }
                                    }
                                }
                                int N_START_COL, N_START_ROW, N_END_COL, N_END_ROW, NN;
                                N_START_COL = N_START_ROW = N_END_COL = N_END_ROW = NN = 0;
                                // The cleanup below runs only when the workbook has no area named
                                // NullFlag.
                                if (!axCell1.GetAreaVar("NullFlag", ref N_START_COL, ref N_START_ROW, ref N_END_COL, ref N_END_ROW, ref NN))
                                {
                                    // Each cell of the new row without a formula is emptied,
                                    // except cells holding one of the placeholder strings (a long
                                    // dash, a full-width or ASCII hyphen, or an asterisk). Cells
                                    // with formulas are left alone.
                                    for (int i = V_START_COL; i <= V_END_COL; i++)
                                    {
                                        string cellText = axCell1.GetCellString(i, int_newcurrrow, i_currrow);
                                        if (string.IsNullOrEmpty(axCell1.GetFormula(i, int_newcurrrow, i_currrow)))
                                        {
                                            if (cellText.Equals("————") || cellText.Equals("－") || cellText.Equals("-") || cellText.Equals("*"))
                                            {
                                                continue;
                                            }
                                            else
                                            {
                                                axCell1.SetCellString(i, int_newcurrrow, i_currrow, null);
                                            }
                                        }

                                    }
                                }
                                axCell1.SelChanged += new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(axCell1_SelChanged);

                                // The "_XH" area grows by one row, matching the main area, and
                                // then SortAreaXH1 runs on it.
                                if (isxh)
                                {
                                    axCell1.DefineAreaVar(AreaName + "_XH", c_start_col, c_start_row, c_end_col, c_end_row + 1, c_cur_sheet);
                                    SortAreaXH1();
                                }
                            }
                        }
                        //招待费
                        if (DeclarationInfo != null)
                        {
                            // For zensanex, ssp selects a layout. The second-to-last sheet is
                            // renumbered from 35 with labels counting from 4 in column 3, and the
                            // last sheet from 31 with labels counting from 3 in column 2.
                            if (DeclarationInfo.SBZLCODE.Equals("zensanex"))
                            {
                                if ((axCell1.GetTotalSheets() - 2) == ssp)
                                {
                                    SortRows(AreaName, 35, 3, "其他", 4);
                                }
                                else if ((axCell1.GetTotalSheets() - 1) == ssp)
                                {
                                    SortRows(AreaName, 31, 2, "其他", 3);
                                }
                            }
                        }



                        //个人所得税 第二页 第一条
                        if (this.DeclarationType.ToString() == "10409" && axCell1.GetCurSheet() == 7)
                        {
                            int ASC, ASR, AEC, AER, ACUR;
                            ASC = ASR = AEC = AER = ACUR = 0;
                            if (axCell1.GetAreaVar(AreaName, ref ASC, ref ASR, ref AEC, ref AER, ref ACUR))
                            {
                                int tem = AER + 2;//倒数第二行
                                axCell1.SetFormula(6, AER + 3, ACUR, "sum(F" + ASR + ":F" + tem + ")");
                                axCell1.SetFormula(7, AER + 3, ACUR, "sum(G" + ASR + ":G" + tem + ")");
                                axCell1.SetFormula(12, AER + 3, ACUR, "sum(L" + ASR + ":L" + tem + ")");
                                axCell1.SetFormula(13, AER + 3, ACUR, "sum(M" + ASR + ":M" + tem + ")");
                                axCell1.SetFormula(15, AER + 3, ACUR, "sum(O" + ASR + ":O" + tem + ")");
                            }
                        }
                        //成本费用 第一条
                        if (this.DeclarationType.ToString() == "10104" && axCell1.GetCurSheet() == 35)
                        {
                            int ASC, ASR, AEC, AER, ACUR;
                            ASC = ASR = AEC = AER = ACUR = 0;
                            if (axCell1.GetAreaVar(AreaName, ref ASC, ref ASR, ref AEC, ref AER, ref ACUR))
                            {
                                for (int i = ASR; i <= AER; i++)
                                {
                                    axCell1.SetFormula(5, i, ACUR, "M3");
                                    
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteOperationLog(btnaddRow.Text, this.Text + "：" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers every row of the area except its first. It writes a running number in column 1
        /// and the label ConName followed by a counter and a colon in startCol. The area is found
        /// through the form's AreaName field. For example, with an area on rows 10–12, startRowName
        /// 35 and ContId 4, row 11 gets 35 and ConName + "4:", and row 12 gets 36 and ConName +
        /// "5:". An area of one row is left unchanged.
        /// </summary>
        public void SortRows(string _AreaName, int startRowName, int startCol, string ConName, int ContId)
        {
            int ASC, ASR, AEC, AER, ACUR;
            ASC = ASR = AEC = AER = ACUR = 0;
            if (axCell1.GetAreaVar(AreaName, ref ASC, ref ASR, ref AEC, ref AER, ref ACUR))
            {
                for (int i = ASR + 1; i <= AER; i++)
                {
                    axCell1.SetCellString(1, i, ACUR, startRowName.ToString());
                    axCell1.SetCellString(startCol, i, ACUR, ConName + ContId.ToString() + ":");
                    startRowName++;
                    ContId++;
                }
            }
        }
        /// <summary>
        /// 减少一行
        /// </summary>
        private void btndelRow_Click(object sender, EventArgs e)
        {
            // The form is marked as changed and the action logged before the confirmation, so a
            // cancelled delete still counts as a change.
            IsUpdate = true;
            int ssp = 0;
            LogHelper.WriteOperationLog(btndelRow.Text, this.Text);
            RestoreInitState();

            if (MsgHelper.ShowConfirm("你确认是否要删除选择的数据行吗？") == DialogResult.Yes)
            {
                int ASC, ASR, AEC, AER, ACUR;
                ASC = ASR = AEC = AER = ACUR = 0;
                // Despite its name, AREACOL holds the cursor's row, which is the row to delete.
                int AREACOL = axCell1.GetCurrentRow();
                if (DeclarationInfo != null)
                {
                    if (!DeclarationInfo.SBZLCODE.Equals("zensanex"))
                    {
                        if (AreaName == "A10423_65_3")
                        {
                            AreaName = "A10423_65_2";
                        }
                        if (AreaName == "A10423_67_3")
                        {
                            AreaName = "A10423_67_2";
                        }
                    }
                }
                // ssp stays 0 when the area is not found or the user cancels, so the zensanex
                // renumbering below matches only a workbook with one or two sheets.
                if (axCell1.GetAreaVar(AreaName, ref ASC, ref ASR, ref AEC, ref AER, ref ACUR))//本区域
                {
                    ssp = ACUR;
                    if (DeclarationInfo != null)
                    {
                        if (!DeclarationInfo.SBZLCODE.Equals("10401"))
                        {
                            // Except for 10401, an area must keep at least three rows. For
                            // example, ASR 5 and AER 6 give a difference of 1, and the delete is
                            // refused with a message.
                            if (AER - ASR < 2)
                            {
                                MsgHelper.ShowInfo("为了保证打印效果,至少保留二行(含空白行)!");
                                return;
                            }
                        }
                    }
                    // The area's first row can never be deleted, because it is the row that
                    // add-row copies formatting from.
                    if (ASR == AREACOL)
                    {
                        MsgHelper.ShowInfo("为了保证打印效果,第一行不能删除!");
                        return;
                    }

                    //完善报表操作功能
                    if (DeclarationInfo != null)
                    {
                        if (DeclarationInfo.SBZLCODE.Equals("caltavo"))
                        {
                            if (AreaName == "A10423_65_2" || AreaName == "A10423_67_2")
                            {
                                // The 65_2 and 67_2 areas of caltavo always lose their last row,
                                // matching where add-row inserts.
                                AREACOL = AER;
                            }
                        }
                    }

                    axCell1.DeleteRow(AREACOL, 1, ACUR);
                    // After deleting the end row, the row index moves up one so the edit below
                    // lands on a row that still exists in the area.
                    if (AREACOL == AER && ASR != AER)
                    {
                        AREACOL = AREACOL - 1;
                    }

                }
                // SortAreaXH1, StartEdit and SaveEdit run whenever the user confirmed, even if no
                // area was found, and they put the edit cursor back on AREACOL in the current
                // column.
                SortAreaXH1();
                axCell1.StartEdit(axCell1.GetCurrentCol(), AREACOL);
                axCell1.SaveEdit();
            }
            if (DeclarationInfo != null)
            {
                if (DeclarationInfo.SBZLCODE.Equals("zensanex"))
                {
                    if ((axCell1.GetTotalSheets() - 2) == ssp)
                    {
                        SortRows(AreaName, 35, 3, "其他", 4);
                    }
                    else if ((axCell1.GetTotalSheets() - 1) == ssp)
                    {
                        SortRows(AreaName, 31, 2, "其他", 3);
                    }
                }
            }

            if (DeclarationInfo != null)
            {
                // Sheet 3 is recalculated for codes starting with 19840, because deleting a row
                // changes the rows its formulas refer to.
                if (DeclarationInfo.SBZLCODE.StartsWith("19840"))
                {
                    //计算长期待摊费用摊销计算表公式
                    axCell1.CalculateSheet(3);
                }
            }
        }

        private void axCell1_MouseLClick(object sender, AxCELL50Lib._DCell2000Events_MouseLClickEvent e)
        {
            // 19804 declarations ignore clicks, so the row buttons keep whatever state they had.
            if (DeclarationType.Equals("19804"))
                return;
            if (!axCell1.WorkbookReadonly)
            {
                // AreaName defaults to the _1 area of the current sheet. IsAreaVar replaces it
                // when the click falls inside a numbered area.
                AreaName = "A" + DeclarationType + "_" + axCell1.GetCurSheet() + "_1";
                //获取信息提示
                //添加表格填报信息说明
                string message = this.axCell1.GetCellTip(this.axCell1.GetCurrentCol(), this.axCell1.GetCurrentRow(), this.axCell1.GetCurSheet());
                // Row buttons are enabled only while the last click lies inside a defined area. A
                // click outside disables them again.
                if (IsAreaVar(AreaName, e.col, e.row))
                {
                    btnaddRow.Enabled = true;
                    btndelRow.Enabled = true;
                }
                else
                {
                    btnaddRow.Enabled = false;
                    btndelRow.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 判断某区域
        /// </summary>
        /// <param name="name"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool IsAreaVar(string name, int col, int row)
        {
            // Probes area names A{DeclarationType}_{sheet}_0 through _19 on the current sheet and
            // returns true for the first whose inclusive bounds contain the column and row. It
            // stores that name in AreaName as a side effect. Areas with suffix 20 or above are
            // never found. If nothing matches, AreaName keeps its previous value.
            int ASC, ASR, AEC, AER;
            ASC = ASR = AEC = AER = 0;
            int curSheet = axCell1.GetCurSheet();
            int number = 20;
            for (int i = 0; i < number; i++)
            {
                string areaname = string.Format("A{0}_{1}_{2}", this.DeclarationType, curSheet, i);
                if (axCell1.GetAreaVar(areaname, ref ASC, ref ASR, ref AEC, ref AER, ref curSheet))
                {
                    if (col >= ASC && col <= AEC && row >= ASR && row <= AER)
                    {
                        this.AreaName = areaname;
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// sheet页改变事件
        /// </summary>
        public void axCell1_SheetChanged(object sender, AxCELL50Lib._DCell2000Events_SheetChangedEvent e)
        {
            // Nothing happens on a sheet switch unless GlobalValue.SetHeight is set.
            if (GlobalValue.SetHeight)
            {
                // CellInfo caches one entry per sheet, made on the first visit. The handler is
                // detached around SetCurSheet so the call does not trigger this method again while
                // it is running.
                if (CellInfo[e.newsheet] == null)
                {
                    this.axCell1.SheetChanged -= new AxCELL50Lib._DCell2000Events_SheetChangedEventHandler(this.axCell1_SheetChanged);
                    axCell1.SetCurSheet(e.newsheet);
                    this.axCell1.SheetChanged += new AxCELL50Lib._DCell2000Events_SheetChangedEventHandler(this.axCell1_SheetChanged);

                    // The entry records the row height, column width, font size and position of
                    // the current cell on the newly shown sheet.
                    ColInfo_New colinfo = new ColInfo_New();
                    colinfo.height = axCell1.GetRowHeight(0, axCell1.GetCurrentRow(), axCell1.GetCurSheet());
                    colinfo.width = axCell1.GetColWidth(0, axCell1.GetCurrentCol(), axCell1.GetCurSheet());
                    colinfo.fontSize = axCell1.GetCellFontSize(axCell1.GetCurrentCol(), axCell1.GetCurrentRow(), axCell1.GetCurSheet());
                    colinfo.col = axCell1.GetCurrentCol();
                    colinfo.row = axCell1.GetCurrentRow();
                    CellInfo[e.newsheet] = colinfo;
                }

                // The _BCSB suffix is stripped, so both forms of the code take this branch.
                if (DeclarationInfo.SBZLCODE.Replace("_BCSB", "").Equals("10421")
                    || DeclarationInfo.SBZLCODE.Replace("_BCSB", "").Equals("10403"))
                {
                    if (e.newsheet == 7) axCell1.SetCellString(8, 1, 7, "N");//修正申报零户的状态

                    //所得税或印花税
                    string value = axCell1.GetCellString(5, 3, 9);
                    // The dialog opens only when cell (5,3) on sheet 9 is still empty and the user
                    // is entering sheet 9 from another sheet. Its Yes or other result is stored
                    // there as "Y" or "N", so it is asked once.
                    if (string.IsNullOrEmpty(value))
                    {
                        if (e.oldsheet != 9 && e.newsheet == 9)
                        {
                            DialogResult dr = new FB5TSXX_New()
                            {
                                cutValue = "N"
                            }.ShowDialog(this);
                            if (dr == DialogResult.Yes)
                            {
                                axCell1.SetCellString(5, 3, 9, "Y");
                            }
                            else
                            {
                                axCell1.SetCellString(5, 3, 9, "N");
                            }
                        }
                    }
                }
                if (DeclarationType.Equals("10104"))
                {
                    if (e.newsheet == 24)
                    {
                        // The tip dialog is skipped when SBJSZT is 4, 5, 10 or 14. Any other
                        // status shows it every time sheet 24 is entered.
                        if (DeclarationInfo.SBJSZT.Equals("4") || DeclarationInfo.SBJSZT.Equals("5") || DeclarationInfo.SBJSZT.Equals("10") || DeclarationInfo.SBJSZT.Equals("14"))
                        {
                        }
                        else
                        {
                            FrmZZSFB5TSXX frmTip = new FrmZZSFB5TSXX();
                            frmTip.ShowDialog();
                        }
                    }

                }
                if (DeclarationType.Equals("10105"))
                {
                    if (e.newsheet == 3)
                    {
                        // The same SBJSZT values suppress the tip for 10105 on sheet 3.
                        if (DeclarationInfo.SBJSZT.Equals("4") || DeclarationInfo.SBJSZT.Equals("5") || DeclarationInfo.SBJSZT.Equals("10") || DeclarationInfo.SBJSZT.Equals("14"))
                        {
                        }
                        else
                        {
                            FrmZZSFB5TSXX frmTip = new FrmZZSFB5TSXX();
                            frmTip.ShowDialog();
                        }
                    }
                }
              
                //一般纳税人附表3提示
                if (DeclarationType.Equals("10104"))
                {
                    if (e.newsheet == 3)
                    {
                        // The explanatory message for sheet 3 of 10104 follows the same SBJSZT
                        // exemptions.
                        if (DeclarationInfo.SBJSZT.Equals("4") || DeclarationInfo.SBJSZT.Equals("5") || DeclarationInfo.SBJSZT.Equals("10") || DeclarationInfo.SBJSZT.Equals("14"))
                        {
                        }
                        else
                        {
                            MsgHelper.ShowInfo(@"一般纳税人销售服务、不动产和无形资产，在确定服务、不动产和无形资产销售额时，按照有关规定可以从取得的全部价款和价外费用中扣除价款的，需填报《增值税纳税申报表附列资料（三）》。其他情况不填写该附列资料。如您属于其他情况，不必填写任何数字，请继续填写其他申报表。");
                        }
                    }
                }
                if (DeclarationType.Equals("10105"))
                {
                    if (e.newsheet == 1)
                    {
                        // The explanatory message for sheet 1 of 10105 follows the same SBJSZT
                        // exemptions.
                        if (DeclarationInfo.SBJSZT.Equals("4") || DeclarationInfo.SBJSZT.Equals("5") || DeclarationInfo.SBJSZT.Equals("10") || DeclarationInfo.SBJSZT.Equals("14"))
                        {
                        }
                        else
                        {
                            MsgHelper.ShowInfo(@"小规模纳税人销售服务，在确定服务销售额时，按照有关规定可以从取得的全部价款和价外费用中扣除价款的，需填报《增值税纳税申报表（小规模纳税人适用）附列资料》。其他情况不填写该附列资料。如您属于其他情况，不必填写任何数字，请继续填写其他申报表。");
                        }
                    }
                }

                int newsheet = axCell1.GetCurSheet();
                if (newsheet != -1)
                {
                    // Both row buttons are disabled on every sheet switch. A later click inside an
                    // area turns them back on.
                    btnaddRow.Enabled = false;
                    btndelRow.Enabled = false;
                    for (int i = 0; i < advTreeSheet.Nodes.Count; i++)
                    {
                        if (advTreeSheet.Nodes[i].TagString == newsheet.ToString())
                        {
                            newsheet = i;
                            break;
                        }
                    }
                    SetNote();
                    // The zoom slider reflects the sheet's screen scale as a percentage. For
                    // example, a scale of 0.85 sets the slider to 85 and its text to "85%".
                    sliderZoom.Value = Convert.ToInt32(axCell1.GetScreenScale(axCell1.GetCurSheet()) * 100);
                    sliderZoom.Text = string.Format("{0}%", Math.Round(axCell1.GetScreenScale(axCell1.GetCurSheet()) * 100, 0, MidpointRounding.AwayFromZero));
                }
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void btnexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 重置报表
        /// </summary>
        private void btnreload_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnreload.Text, this.Text);
            // Reset is refused outside the current declaration period.
            if (!Is_Current_Report(DeclarationInfo))
            {
                MsgHelper.ShowWarning("已过申报期，不能重置！");
                return;
            }
           
            FrmResetReport_New resetReport = new FrmResetReport_New();
            // The dialog raises SelectedSheetsList before it closes, which fills sheets and
            // IsSelAll. The code after ShowDialog reads these fields.
            resetReport.SelectedSheetsList += new System.EventHandler(resetReport_SelectedSheetsList);
            String sbzl = DeclarationInfo.SBZLCODE.Contains("_BCSB") ? DeclarationInfo.SBZLCODE.Replace("_BCSB", "") : DeclarationInfo.SBZLCODE;
            // The _BCSB suffix is removed before the check, so corrected declarations get the same
            // forced select-all state.
            if (GlobalValue.QYSDSNB.Contains(sbzl) || sbzl.Equals("10409"))
            {
                resetReport.ISSelAllState = true;
            }
            if (DeclarationInfo.SBZLCODE.StartsWith("10435") || DeclarationInfo.SBZLCODE.StartsWith("10436"))
            {
                resetReport.ISSelAllState = true;
            }
            StringBuilder sheetNames = new StringBuilder();
            for (int i = 0; i < advTreeSheet.Nodes.Count; i++)
            {
                if (advTreeSheet.Nodes[i].Visible)
                {
                    // Builds "tag-text" pairs for visible tree nodes only, separated by commas,
                    // and trims the trailing comma. For example, two nodes give "0-A,3-B".
                    sheetNames.AppendFormat("{0}-{1},",advTreeSheet.Nodes[i].Tag.ToString(),advTreeSheet.Nodes[i].Text);
                }
            }
            if (sheetNames != null && sheetNames.Length > 0)
                resetReport.SheetNames = sheetNames.ToString().Substring(0, sheetNames.Length - 1);

            if (resetReport.ShowDialog(this) == DialogResult.OK)
            {
                // BBCZ stays true for the whole reset, and the grid events are detached, so the
                // re-initialisation does not run the sheet-change and selection handlers.
                GlobalValue.BBCZ = true; //满足防止直接修改时导致的报表控制问题
                axCell1.SheetChanged -= axCell1_SheetChanged;
                axCell1.SelChanged -= axCell1_SelChanged;

                if (IsSelAll)
                {
                    if (MsgHelper.ShowConfirm("当前选择的是重置所有报表，会使您之前所填写的数据进行清空!\r\n确认是否需要重置所有报表？") == DialogResult.Yes)
                    {
                        // A full reset still needs a second confirmation. Declining it leaves the
                        // data untouched, but the events are still reattached below.
                        QBCZ(true);
                    }
                }
                else
                {
                    context.InitCell = CellInit;
                    // Only the sheets chosen in the dialog are re-initialised. The sheets string
                    // ends with a comma, which is trimmed before splitting.
                    context.InitReportByInx(sheets, DeclarationId.ToString());
                    if (sheets.Length > 0)
                    {
                        string[] csheets = sheets.Substring(0, sheets.Length - 1).Split(',');
           
                        for (int i = 0; i < csheets.Length; i++)
                        {
                            if (SheetZT.Contains(csheets[i] + ","))
                            {
                                // Each reset sheet is removed from SheetZT, where the entries are
                                // stored as "index,".
                                SheetZT = SheetZT.Replace(csheets[i] + ",", "");
                            }
                        }
                    }
                    // Every visible sheet whose index is not found in SheetZT is passed to
                    // SetSheetZT2.
                    for (int i = 0; i < axCell1.GetTotalSheets(); i++)
                    {
                        if (axCell1.IsSheetVisible(i))
                        {
                            if (!SheetZT.Contains(i.ToString()))
                                SetSheetZT2(i.ToString());
                        }
                    }
                    MsgHelper.ShowInfo("重置报表成功！");
                    if (DeclarationInfo.SBZLCODE == "zensanex")
                    {
                        // For zensanex, cell (1,46) of sheet 0 is read into GlobalValue.YFZC. If
                        // it is empty, two dialogs in a row set it to "1" or "0". Cancelling the
                        // first dialog, or any other answer to the second, leaves it empty.
                        GlobalValue.YFZC = axCell1.GetCellString(1, 46, 0);

                        if (GlobalValue.YFZC.Length == 0)
                        {
                            belbelix._zensanex.MessageBox.FrmHongBao f1 = new belbelix._zensanex.MessageBox.FrmHongBao();
                            if (f1.ShowDialog() == DialogResult.OK)
                            {
                                belbelix._zensanex.MessageBox.FrmHongBao2 f2 = new belbelix._zensanex.MessageBox.FrmHongBao2();
                                DialogResult dr = f2.ShowDialog();
                                if (dr == DialogResult.Yes)
                                {
                                    GlobalValue.YFZC = "1";
                                }
                                else if (dr == DialogResult.No)
                                {
                                    GlobalValue.YFZC = "0";
                                }
                            }
                        }
                    }
                }
                // Each handler is removed before it is added, so repeated resets never subscribe
                // it twice.
                axCell1.SelChanged -= axCell1_SelChanged;
                axCell1.SelChanged += new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(axCell1_SelChanged);
                axCell1.SheetChanged -= axCell1_SheetChanged;
                axCell1.SheetChanged += new AxCELL50Lib._DCell2000Events_SheetChangedEventHandler(axCell1_SheetChanged);
                IsUpdate = true;
                axCell1.ShowPageBreak(0);
                GlobalValue.BBCZ = false;
            }
            // The tree colours are refreshed whether or not the reset went ahead.
            FixTree(true);//修正树结点颜色
        }

        /// <summary>
        /// 重置报表时的处理
        /// </summary>
        void resetReport_SelectedSheetsList(object sender, EventArgs e)
        {
            // The dialog passed as sender supplies the chosen sheet list and the select-all flag,
            // which btnreload_Click reads after ShowDialog returns.
            axCell1.PrintPara(1, 1, 0, 0);
            FrmResetReport_New fr = (FrmResetReport_New)sender;
            sheets = fr.SelSheets;
            IsSelAll = fr.IsSelAll;
        }


        #endregion

        #region 打印

        /// <summary>
        /// 打印预览功能
        /// </summary>
        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnPrintPreview.Text, this.Text);
            RestoreInitState();
            PrintDocument print = new PrintDocument();
            // Preview needs at least one installed printer and a default printer. An empty
            // PrinterName on a new PrintDocument means no default is set.
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MsgHelper.ShowWarning("系统没有添加任何打印机，请先添加打印机后再进行预览！");
                return;
            }

            if (string.IsNullOrEmpty(print.PrinterSettings.PrinterName))
            {
                MsgHelper.ShowWarning("系统没有设置默认打印机，请先设置默认打印机后再进行预览！");
                return;
            }

            // The toolbar is disabled while the preview is open and enabled again afterwards.
            report_bar.Enabled = false; 
                    axCell1.PrintPara(1, 1, 0, 0);

                    #region 非正常类型上的打印处理

                    // For 10401 beyond sheet 1 and 10402 beyond sheet 0, row 1 is given zero
                    // height for the preview and set back to 30 afterwards, whatever its height
                    // was before.
                    if (DeclarationInfo.SBZLCODE.Contains("10401"))
                    {
                        if (axCell1.GetCurSheet() > 1)
                        {
                            axCell1.SetRowHeight(1, 0, 3, axCell1.GetCurSheet());
                        }
                    }
                    if (DeclarationInfo.SBZLCODE.Contains("10402"))
                    {
                        if (axCell1.GetCurSheet() > 0)
                        {
                            axCell1.SetRowHeight(1, 0, 3, axCell1.GetCurSheet());
                        }
                    }

                    bool f438 = false;
                    double d438 = 0;
                    string ym = "";
                    if (DeclarationInfo.SBZLCODE.Contains("caltavo"))
                    {
                        if (axCell1.IsSheetVisible(33))
                        {
                            // If cell (6,2) on sheet 33 has the type that the later SetCheckCell
                            // call recreates, its value is saved, and the cell becomes a blank
                            // normal cell for printing. f438 records that it must be rebuilt.
                            if (axCell1.GetCellType(6, 2, 33) == 4)
                            {
                                f438 = true;
                                d438 = axCell1.GetCellDouble(6, 2, 33);
                                axCell1.SetNormalCell(6, 2, 33);
                                axCell1.SetCellInput(6, 2, 33, 5);
                                axCell1.SetCellString(6, 2, 33, "");
                            }
                        }
                        // ym records which of cells (18,5) and (20,5) on sheet 2 held 1, so
                        // RestoreYFFZC can set it again after ClearYFFZC blanks the choice.
                        if (axCell1.GetCellDouble(18, 5, 2) == 1)
                        {
                            ym = "1";
                        }
                        else if (axCell1.GetCellDouble(20, 5, 2) == 1)
                        {
                            ym = "0";
                        }
                        ClearYFFZC();
                    }
                    if (DeclarationInfo.SBZLCODE.Contains("10421"))
                    {
                        // For 10421, every sheet except 47 goes through PrintSet before preview.
                        if (axCell1.GetCurSheet() != 47)
                        {
                            PrintSet(axCell1, axCell1.GetCurSheet());
                        }
                    }
                    double value = 1.0;
                    /////自动缩小100%时为2页的问题
                    if ((DeclarationInfo.SBZLCODE.Contains("10104") && axCell1.GetCurSheet() == 1)
                        || (DeclarationInfo.SBZLCODE.Contains("10304") && axCell1.GetCurSheet() == 2))
                    {
                        if (DeclarationInfo.SBZLCODE.Contains("10104") && axCell1.GetCurSheet() == 1)
                        {
                            axCell1.PrintSetMargin(200, 100, 0, 0);
                        }
                        // The scale drops by 0.01 per step until the sheet prints on one page or
                        // the scale reaches 0.01. For example, a sheet still spanning two pages at
                        // 1.0 is tried at 0.99, then 0.98, and so on.
                        while (axCell1.PrintGetPages(axCell1.GetCurSheet()) > 1 && Math.Round(value, 2) > 0.01)
                        {
                            value -= 0.01;
                            axCell1.PrintSetScale(value);
                        }
                    }

                    #endregion
                    // After the preview returns, the changes made for printing are undone in the
                    // same per-type order.
                    axCell1.PrintPreviewEx(1, axCell1.GetCurSheet(), false);
                    report_bar.Enabled = true;

                    #region 非正常类型上的打印处理
                    if (DeclarationInfo.SBZLCODE.Contains("10401"))
                    {
                        if (axCell1.GetCurSheet() > 1)
                        {
                            axCell1.SetRowHeight(1, 30, 3, axCell1.GetCurSheet());
                        }
                    }
                    if (DeclarationInfo.SBZLCODE.Contains("10402"))
                    {
                        if (axCell1.GetCurSheet() > 0)
                        {
                            axCell1.SetRowHeight(1, 30, 3, axCell1.GetCurSheet());
                        }
                    }
                    if (DeclarationInfo.SBZLCODE.Contains("caltavo"))
                    {
                        if (axCell1.IsSheetVisible(33))
                        {
                            // The checkbox cell is rebuilt with its caption, gets its saved value
                            // back, and has its input mode reset.
                            if (f438)
                            {
                                axCell1.SetCheckCell(6, 2, 33, "享受小微减免", 2);
                                axCell1.SetCellDouble(6, 2, 33, d438);
                                axCell1.SetCellInput(6, 2, 33, 0);
                            }
                        }
                        RestoreYFFZC(ym);
                    }
                    #endregion
        }
        /// <summary>
        /// 清空是否发生研发支出的选项
        /// </summary>
        private void ClearYFFZC()
        {
            // Blanks the choice row on sheet 2 for printing. Cell (14,5) is emptied and merged
            // across columns 14–20 of row 5, and its border is changed. RestoreYFFZC reverses each
            // of these steps.
            axCell1.SetCellInput(14, 5, 2, 1);//填报
            axCell1.SetCellString(14, 5, 2, "");
            axCell1.MergeCells(14, 5, 20, 5);
        
            axCell1.SetCellBorder(14, 5, 2, 0, 1);
        }
        /// <summary>
        /// 恢复是否发生研发支出的选项
        /// </summary>
        private void RestoreYFFZC(string value)
        {
            // Rebuilds the choice row: it undoes the wide merge, restores the caption in columns
            // 14–16, and writes the two option labels in columns 17 and 19.
            axCell1.SetCellBorder(14, 5, 2, 0, 2);
            axCell1.UnmergeCells(14, 5, 20, 5);
            axCell1.SetCellString(14, 5, 2, "是否发生研发支出");
            axCell1.MergeCells(14, 5, 16, 5);
            axCell1.SetCellInput(14, 5, 2, 5);
            axCell1.SetCellString(17, 5, 2, "是");
            axCell1.SetCellInput(17, 5, 2, 5);
            axCell1.SetCellString(19, 5, 2, "否");
            axCell1.SetCellInput(19, 5, 2, 5);
            // "1" ticks column 18 and "0" ticks column 20. Any other value, including the empty
            // string when neither was ticked, leaves both unticked.
            if (value == "1")
            {
                axCell1.SetCellDouble(18, 5, 2, 1);
            }
            else if (value == "0")
            {
                axCell1.SetCellDouble(20, 5, 2, 1);
            }
        }

        /// <summary>
        /// 存在SHEET
        /// </summary>
        public bool HasSheets(string _sheetid)
        {
            // Returns true only when the id exactly equals one of the eleven listed sheet ids. The
            // comparison is on strings, so "08" or " 8" does not match.
            bool isListed = false;
            string sheetIds = "8,10,11,13,14,15,35,39,43,46,47";
            for (int i = 0; i < sheetIds.Split(',').Length; i++)
            {
                if (_sheetid == sheetIds.Split(',')[i])
                {
                    isListed = true;
                }
            }
            return isListed;
        }

        public void PrintSet(AxCELL50Lib.AxCell cell, int inx)
        {
            // Scaling always starts again from 1.0, whatever scale the sheet had before.
            double valueScale = 1.0;
            //上下边距不在60到100之间时设为80
            int up = cell.PrintGetMargin(1);
            int right = cell.PrintGetMargin(2);
            int down = cell.PrintGetMargin(3);
            int left = cell.PrintGetMargin(0);
            // Top and bottom margins outside 60–100 are set to 80. For example, a top of 120
            // becomes 80 and a top of 70 stays. Left and right are written back unchanged.
            if (up < 60 || up > 100) up = 80;
            if (down < 60 || down > 100) down = 80;
            // PrintSetMargin takes its arguments in the order left, top, right, bottom, the order
            // in which PrintGetMargin numbers them 0 to 3.
            cell.PrintSetMargin(left, up, right, down);

            // As in the preview, the scale of sheet inx shrinks in steps of 0.01 until it fits on
            // one page or the scale reaches 0.01.
            while (cell.PrintGetPages(inx) > 1 && Math.Round(valueScale, 2) > 0.01)
            {
                valueScale -= 0.01;
                cell.PrintSetScale(valueScale);
            }
        }
        #endregion
    }
}
