/*
 * Handles events and helper logic for a multi-sheet form shown in an AxCell spreadsheet control.
 * InitCellEvent stores the control in _cell and attaches the handlers, and the static handlers and
 * helpers read that same _cell, so it has to run first. Sheet 8 holds a variable number of buyer
 * blocks, each a named area "10104_8_n", with a counter in cell (7,2) and a total area
 * "10104_8_hj" whose formula adds the last row of every block. A button adds a block, and the
 * context menu inserts or deletes rows or removes a block and renumbers the block names. Sheet 7
 * keeps a count of filled rows, sheet 24 feeds three amounts into fixed cells, and other helpers
 * hide sheets by code, limit text lengths and stamp today's date.
 */
using System;
using System.Text;
using System.Windows.Forms;
using belbelix.Model;
using milera.common;
using milera.declare;
using AxCELL50Lib;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;

namespace belbelix._10104
{
    /// <summary>
    /// 报表操作类
    /// </summary>
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        #region 常用声明
        /// <summary>
        /// Reads sheet 0, row 56, in the column two to the left of sheet 0's column count, so a
        /// 30-column sheet gives column 28. It returns true only when that cell is non-empty, and
        /// leaves _cellversion as passed when it is empty. _sbxxcode is set to SBZL either way.
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCell cell = (AxCell)Cell;
            bool _result = false;
            if (!cell.GetCellString(cell.GetCols(0) - 2, 56, 0).Equals(""))
            {
                _cellversion = cell.GetCellString(cell.GetCols(0) - 2, 56, 0);
                _result = true;
            }
            _sbxxcode = SBZL;
            return _result;
        }
        /// <summary>
        /// 根据行业代码控制报表页签显示隐藏
        /// </summary>
        /// <param name="_hydm"></param>
        /// <param name="_cell"></param>
        private static void SetVisibleSheetByHydm(string _hydm, AxCell _cell)
        {
            // Sheets 7 and 15 are hidden for every code before the switch. The method only hides
            // sheets and never shows them, so a sheet hidden by an earlier call stays hidden.
            _cell.SetSheetVisible(7, false);
            _cell.SetSheetVisible(15, false);
            switch (_hydm)
            {
                // "25", "44" and the default case hide the same set: sheets 5, 26 and 8 through
                // 13.
                case "25":
                    _cell.SetSheetVisible(5, false);
                    _cell.SetSheetVisible(26, false);
                    _cell.SetSheetVisible(8, false);
                    _cell.SetSheetVisible(9, false);
                    _cell.SetSheetVisible(10, false);
                    _cell.SetSheetVisible(11, false);
                    _cell.SetSheetVisible(12, false);
                    _cell.SetSheetVisible(13, false);
                    break;
                // "37" keeps sheets 8 to 12 visible but also hides sheet 14, which no other case
                // touches.
                case "37":
                    _cell.SetSheetVisible(5, false);
                    _cell.SetSheetVisible(26, false);
                    _cell.SetSheetVisible(13, false);
                    _cell.SetSheetVisible(14, false);
                    break;
                // "52" and "51" do the same thing: they keep 5 and 26 visible and hide 8 through
                // 13.
                case "52":
                    _cell.SetSheetVisible(8, false);
                    _cell.SetSheetVisible(9, false);
                    _cell.SetSheetVisible(10, false);
                    _cell.SetSheetVisible(11, false);
                    _cell.SetSheetVisible(12, false);
                    _cell.SetSheetVisible(13, false);
                    break;
                case "51":
                    _cell.SetSheetVisible(8, false);
                    _cell.SetSheetVisible(9, false);
                    _cell.SetSheetVisible(10, false);
                    _cell.SetSheetVisible(11, false);
                    _cell.SetSheetVisible(12, false);
                    _cell.SetSheetVisible(13, false);
                    break;
                // "07" hides the same sheets as the default case except sheet 13, which stays
                // visible.
                case "07":
                    _cell.SetSheetVisible(5, false);
                    _cell.SetSheetVisible(26, false);
                    _cell.SetSheetVisible(8, false);
                    _cell.SetSheetVisible(9, false);
                    _cell.SetSheetVisible(10, false);
                    _cell.SetSheetVisible(11, false);
                    _cell.SetSheetVisible(12, false);
                    break;
                case "44":
                    _cell.SetSheetVisible(5, false);
                    _cell.SetSheetVisible(26, false);
                    _cell.SetSheetVisible(8, false);
                    _cell.SetSheetVisible(9, false);
                    _cell.SetSheetVisible(10, false);
                    _cell.SetSheetVisible(11, false);
                    _cell.SetSheetVisible(12, false);
                    _cell.SetSheetVisible(13, false);
                    break;
                default:
                    _cell.SetSheetVisible(5, false);
                    _cell.SetSheetVisible(26, false);
                    _cell.SetSheetVisible(8, false);
                    _cell.SetSheetVisible(9, false);
                    _cell.SetSheetVisible(10, false);
                    _cell.SetSheetVisible(11, false);
                    _cell.SetSheetVisible(12, false);
                    _cell.SetSheetVisible(13, false);
                    break;
            }
        }
        private static void _cell_KeyDown(object sender, AxCELL50Lib._DCell2000Events_KeyDown2Event e)
        {
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)sender;
            // Only a cell whose GetCellInput value is 2 is affected. There, keycode 69 is
            // rewritten to 13, and all other keys pass through unchanged.
            if (_cell.GetCellInput(e.col, e.row, e.sheet) == 2)
            {
                if (e.keycode == 69)
                {
                    e.keycode = 13;
                }
            }
        }

        #endregion

        #region 通用方法

        public override void InitCellEvent()
        {
            if (Cell != null) 
            {
                // The static handlers and helpers below read this _cell. Each remove-then-add pair
                // that follows keeps a repeated call from attaching the same handler twice.
                _cell = (AxCell)Cell;
                //按钮事件
                _cell.ButtonCellClicked -= buttonCellClicked;
                _cell.ButtonCellClicked += buttonCellClicked;
                _cell.MenuStart -= menuStart;
                _cell.ButtonCellClicked -= _cell_ButtonCellClicked;
                _cell.ButtonCellClicked += _cell_ButtonCellClicked;
                _cell.MenuStart += menuStart;

                //菜单事件
                _cell.MenuCommand -= menuCommand;
                _cell.MenuCommand += menuCommand;

                //下拉列表修改事件
                _cell.DropCellSelected -= dropCellSelected;
                _cell.DropCellSelected += dropCellSelected;

                //单元格修改完成
                _cell.EditFinish -= _cell_EditFinish;
                _cell.EditFinish += _cell_EditFinish;

                _cell.AllowDelCell -= allowDelCell;
                _cell.AllowDelCell += allowDelCell;

                // After this, every selection change recounts sheet 7 when it is active and
                // refreshes the deduction cells (see _cell_SelChanged).
                _cell.SelChanged += _cell_SelChanged;

                // Makes sheet 0 current. The four width calls pass 0 for their other arguments and
                // 27 to 30 as the third.
                _cell.SetCurSheet(0);

                _cell.SetColWidth(0, 0, 27, 0);
                _cell.SetColWidth(0, 0, 28, 0);
                _cell.SetColWidth(0, 0, 29, 0);
                _cell.SetColWidth(0, 0, 30, 0);
            }
        }

        public void _cell_delete(int row)
        {
            // Reads column 1 of the given row on sheet 24 and clears the single target cell tied
            // to the first code found there. The codes are tested in the same order as in
            // SetDeductionAmounts. This method writes null, while SetDeductionAmounts writes 0
            // when a code is missing.
            string fphzdm = _cell.GetCellString(1, row, 24);
            if (fphzdm.Contains("0001081521"))//7.17%的金额（仅填一条记录） 106
            {
                SetCellString("34:9Y", null);
            }
            else if (fphzdm.Contains("0001081522"))//6.12%的金额（仅填一条记录）
            {
                SetCellString("34:11Y", null);
            }
            else if (fphzdm.Contains("0001081515"))//4.93%的金额（仅填一条记录） 107
            {
                SetCellString("34:13Y", null);
            }
        }

        //计算合计数
        private void _cell_SelChanged(object sender, AxCELL50Lib._DCell2000Events_SelChangedEvent e)
        {
            // The recount runs only while sheet 7 is active, but the deduction cells are
            // recomputed on every selection change on any sheet. An edit on sheet 24 therefore
            // shows in them once the selection moves.
            if (_cell.GetCurSheet() == 7)
            {
                SetCount();
            }
            SetDeductionAmounts();
        }

        /// <summary>
        /// 追加区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void _cell_DropCellSelected(object sender, AxCELL50Lib._DCell2000Events_DropCellSelectedEvent e)
        {
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)sender;
            // Acts only on sheet 0 and reads the key from sheet 0 at the event's column and row.
            // Key "6561" shows sheets 9 and 11, and any other key hides whichever of them is
            // visible.
            if (_cell.GetCurSheet() == 0)
            {
                string selectedItem = _cell.GetDroplistCellKey(e.col, e.row, 0);
                if (selectedItem == "6561")
                {
                    _cell.SetSheetVisible(9, true);
                    _cell.SetSheetVisible(11, true);
                }
                else
                {
                    if (_cell.IsSheetVisible(9)) _cell.SetSheetVisible(9, false);
                    if (_cell.IsSheetVisible(11)) _cell.SetSheetVisible(11, false);
                }
                // Makes sheet 0 current again after the visibility changes.
                _cell.SetCurSheet(0);
            }
        }

        private static void _cell_MenuCommand(object sender, AxCELL50Lib._DCell2000Events_MenuCommandEvent e)
        {
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)sender;
            int count = _cell.GetVarCount();

            // The item ids match the entries that _cell_MenuStart adds to the pop-up menu.
            switch (e.itemid)
            {
                #region 插入/追加/删除
                case 1004://插入行
                    // 1004 inserts one row at the clicked row and 1006 at the row below it. Both
                    // pass the same last argument, 2.
                    _cell.InsertRow2(e.row, 1, _cell.GetCurSheet(), 2);
                    break;
                case 1005://删除行
                    if (MsgHelper.ShowConfirm("是否要删除当前行记录？") == DialogResult.Yes)
                    {
                        _cell.DeleteRow(e.row, 1, _cell.GetCurSheet());
                    }
                    break;
                case 1006://追加
                    _cell.InsertRow2(e.row + 1, 1, _cell.GetCurSheet(), 2);
                    break;
                #endregion
                case 1100://删除购货方
                    if (MsgHelper.ShowConfirm("是否要删除当前购货方记录？") == DialogResult.Yes)
                    {
                        int delrows = 0;
                        // ResetAreaByDelBuyer renumbers the block names and returns the block's
                        // height in delrows. It returns false when only one block remains, and
                        // then no rows are deleted.
                        if (ResetAreaByDelBuyer(e.row, ref delrows, _cell))
                        {
                            // Deletion starts at the clicked row, which ResetAreaByDelBuyer only
                            // accepts when it is the first row of a block.
                            _cell.DeleteRow(e.row, delrows, _cell.GetCurSheet());
                            int row1, row2, row3, row4, col1;
                            row1 = row2 = row3 = row4 = col1 = 0;
                            // GetAreaVar returns first column, first row, last column, last row
                            // and sheet in that order, as the names in SetDeductionAmounts show.
                            // So row2 here is the total area's last row, where SetSumFormula
                            // writes the formula.
                            if (_cell.GetAreaVar("10104_8_hj", ref row3, ref col1, ref row1, ref row2, ref row4))
                                SetSumFormula(row2, _cell);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 修改单元格值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _cell_EditFinish(object sender, AxCELL50Lib._DCell2000Events_EditFinishEvent e)
        {
            int cursheet = _cell.GetCurSheet();
            // Only sheet 7 keeps a filled-row count.
            if (cursheet==7)
            {
                bool rowisnotnull = false;
                // SetCount skips the cell being edited, so its new text from e.text is added here
                // instead. rowisnotnull reports whether other cells in columns 2 to 7 of the same
                // row already hold text.
                int count = SetCount(_cell.GetCurrentCol(), _cell.GetCurrentRow(),ref rowisnotnull);
               
                // Example: the area is rows 10 to 12, row 10 is filled, and "x" is typed into an
                // otherwise empty row 11, column 3. SetCount returns 1, rowisnotnull is false and
                // e.text is not empty, so count becomes 2. If row 11 already had text elsewhere,
                // it was counted already and nothing is added.
                if (!rowisnotnull)
                {
                    if(!string.IsNullOrEmpty( e.text))
                    count++;
                }
                // The count goes to column 3 of the fourth row from the bottom of sheet 7, with
                // the bottom taken from GetRows.
                _cell.SetCellDouble(3, _cell.GetRows(cursheet) - 4, 7,count );
            }
        }
        /// <summary>
        /// 金融资产风险准备金的说明计算
        /// </summary>
        private void SetDeductionAmounts()
        {
            int startCol, startRow, endCol, endRow, areaSheet;
            startCol = startRow = endCol = endRow = areaSheet = 0;
            // Nothing changes unless area "10104_24_2" exists. Its first to last rows are scanned,
            // but the cells are always read from sheet 24, whatever areaSheet holds.
            if (_cell.GetAreaVar("10104_24_2", ref startCol, ref startRow, ref endCol, ref endRow, ref areaSheet))
            {
                int rowidx = 0;
                int rowidx1 = 0;
                int rowidx2 = 0;
                // For each code, the last matching row in the area wins because later matches
                // overwrite earlier ones. Because of the else-if, a row that matches an earlier
                // code is not tested against the later ones. A row index of 0 means the code was
                // not found.
                for (int entryIdx = startRow; entryIdx <= endRow; entryIdx++)
                {
                    if (_cell.GetCellString(1, entryIdx, 24).Contains("0001081521"))
                    {
                        rowidx = entryIdx;
                    }
                    else if (_cell.GetCellString(1, entryIdx, 24).Contains("0001081522"))
                    {
                        rowidx1 = entryIdx;
                    }
                    else if (_cell.GetCellString(1, entryIdx, 24).Contains("0001081515"))
                    {
                        rowidx2 = entryIdx;
                    }
                }
                //7.17%的金额（仅填一条记录） 106
                if (rowidx != 0)
                {
                    // Copies column 4 of the found row on sheet 24. Example: if row 15 column 1
                    // contains "0001081522" and column 4 holds 300, "34:11Y" gets 300, and "34:9Y"
                    // and "34:13Y" get 0 when no rows hold their codes.
                    SetCellDouble("34:9Y", GetCellDouble(4, rowidx, 24));
                }
                else
                {
                    SetCellDouble("34:9Y", 0);
                }

                //6.12%的金额（仅填一条记录）
                if (rowidx1 != 0)
                {
                    SetCellDouble("34:11Y", GetCellDouble(4, rowidx1, 24));
                }
                else
                {
                    SetCellDouble("34:11Y", 0);
                }

                //4.93%的金额（仅填一条记录） 107
                if (rowidx2 != 0)
                {
                    SetCellDouble("34:13Y", GetCellDouble(4, rowidx2, 24));
                }
                else
                {
                    SetCellDouble("34:13Y", 0);
                }
            }
        }
        /// <summary>
        /// 是否按删除单元格时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void _cell_AllowDelCell(object sender, AxCELL50Lib._DCell2000Events_AllowDelCellEvent e)
        {
            // On sheet 7, recounts the filled rows as if every cell in the current selection were
            // already empty, and writes the result below the area.
            if (_cell.GetCurSheet() == 7)
            {
                int col1, row1, col2, row2;
                col1 = row1 = col2 = row2 = 0;
                _cell.GetSelectRange(ref col1, ref row1, ref col2, ref row2);

                SetCount(col1, row1, col2, row2);
            }

        }

        /// <summary>
        /// 删除购货方后重置区域变量
        /// </summary>
        /// <param name="row"></param>
        /// <param name="rowCount"></param>
        /// <param name="axCell"></param>
        private static bool ResetAreaByDelBuyer(int row, ref int rowCount, AxCell axCell)
        {
            // Uses the same GetAreaVar output order, so row3 is the first column, row1 the first
            // row, row4 the last column and row2 the last row.
            int row1, row2, row3, row4;
            int varsum, entryIdx = 0;
            row1 = row2 = row3 = row4 = entryIdx = 0;

            int sheet = axCell.GetCurSheet();
            // The counter cell (7,2) holds the number of blocks minus two: 0 means 10104_8_1 and
            // 10104_8_2 exist, and -1 means only one block exists. A counter of -1 is refused, so
            // at least one block always remains.
            varsum = (int)axCell.GetCellDouble(7, 2, sheet);
            if (varsum == -1)
            {
                MsgHelper.ShowWarning("至少保留一个购货方记录，不能删除该区域记录。");
                return false;
            }
            // Looks for the block whose first row equals the clicked row. For a block on rows 20
            // to 25, rowCount is 6.
            for (int index = 0; index < varsum + 2; index++)
            {
                if (axCell.GetAreaVar(string.Format("10104_8_{0}", index + 1), ref row3, ref row1, ref row4, ref row2,
                    ref sheet))
                {
                    if (row == row1)
                    {
                        entryIdx = index + 1;
                        rowCount = (row2 - row1) + 1;
                        break;
                    }
                }
            }

            // Shifts the names down: each later block's definition is copied under the name one
            // lower. Example: with counter 1 (three blocks) and block 2 deleted, index 2 copies
            // 10104_8_3 into 10104_8_2 and the loop ends, then 10104_8_3 is deleted and the
            // counter becomes 0.
            for (int index = entryIdx; index <= varsum + 1; index++)
            {
                if (axCell.GetAreaVar(string.Format("10104_8_{0}", index + 1), ref row3, ref row1, ref row4, ref row2,
                   ref sheet))
                {
                    axCell.DefineAreaVar(string.Format("10104_8_{0}", index), row3, row1, row4, row2, sheet);
                }
            }
            // DeleteVar takes an index, so GetVarIndex turns the name of the now-surplus last
            // block into its position.
            axCell.DeleteVar(GetVarIndex(string.Format("10104_8_{0}", varsum + 2), axCell));
            axCell.SetCellDouble(7, 2, sheet, varsum - 1);
            return true;
        }

        /// <summary>
        /// 验证删除行能否允许
        /// </summary>
        private static bool ValidateRowCount(int row, AxCell axCell)
        {
            // Returns true only when the row lies inside a block that spans at least four rows,
            // meaning last row minus first row is more than 2. A block on rows 10 to 13 passes and
            // one on rows 10 to 12 does not. If no block contains the row, the result is false.
            bool rs = false;
            int row1, row2, row3, row4;
            int varsum,sheet;
            row1 = row2 = row3 = row4 = 0;
            sheet = axCell.GetCurSheet();
            varsum = (int)axCell.GetCellDouble(7, 2, sheet);

            for (int index = 0; index < varsum + 2; index++)
            {
                if (axCell.GetAreaVar(string.Format("10104_8_{0}", index + 1), ref row3, ref row1, ref row4, ref row2,
                    ref sheet))
                {
                    if (row >= row1 && row <= row2)
                    {
                        rs = (row2 - row1) > 2;
                        break;
                    }
                }
            }
            return rs;
        }

        private static int GetVarIndex(string varName, AxCell axCell)
        {
            // Walks EnumVar from index 0 and returns the first exact, case-sensitive name match,
            // or -1 when no name matches.
            int varCount = axCell.GetVarCount();
            int currentEntryIdx = -1;
            string sName = "";
            int ordinal = 0;
            for (int entryIdx = 0; entryIdx < varCount; entryIdx++)
            {
                if (axCell.EnumVar(entryIdx, ref sName, ref ordinal))
                {
                    if (sName == varName)
                    {
                        currentEntryIdx = entryIdx;
                        break;
                    }
                }
            }
            return currentEntryIdx;
        }
        #region 购货方表页键盘按下
        /// <summary>
        /// 创建右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void _cell_MenuStart(object sender, AxCELL50Lib._DCell2000Events_MenuStartEvent e)
        {
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)sender;
            // Only right-clicks in section 1 on sheet 8 build a menu. The areas are tested in
            // order, and the first one that matches decides the items.
            if (e.section == 1 && _cell.GetCurSheet() == 8)
            {
                if (GetClickInArea(e.row, e.col, EnumSaleType.SalesStatus))
                {
                    _cell.AddPopMenu(1004, "插入表行(&I)", 0);
                    _cell.AddPopMenu(1005, "删除表行(&D)", 0);
                    _cell.AddPopMenu(1006, "追加表行(&A)", 0);
                }
                else if (GetClickInArea(e.row, e.col, EnumSaleType.SalesStatusStart))
                {
                    _cell.AddPopMenu(1006, "追加表行(&A)", 0);
                }
                else if (GetClickInArea(e.row, e.col, EnumSaleType.SalesStatusEnd))
                {
                    _cell.AddPopMenu(1004, "插入表行(&I)", 0);
                    // On a block's end row, delete is offered only when ValidateRowCount finds the
                    // block is at least four rows tall.
                    if (ValidateRowCount(e.row, _cell))
                    {
                        _cell.AddPopMenu(1005, "删除表行(&D)", 0);
                    }
                }
                else if (GetClickInArea(e.row, e.col, EnumSaleType.Buyer))
                {
                    _cell.AddPopMenu(1100, "删除购货方", 0);
                }
            }
        }

        /// <summary>
        /// 按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void _cell_ButtonCellClicked(object sender, AxCELL50Lib._DCell2000Events_ButtonCellClickedEvent e)
        {
            // A button on sheet 8 adds a buyer block of six rows after confirmation.
            if (e.sheetindex == 8)
            {
                AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)sender;
                if (MsgHelper.ShowConfirm("是否要新增一个购货方填报记录？") == DialogResult.Yes)
                {
                    int row1, row2, row3, row4, col1;
                    row1 = row2 = row3 = row4 = col1 = 0;
                    // From the output order, row1 is the total area's first column, row2 its first
                    // row, row3 its last column, row4 its last row and col1 its sheet.
                    if (_cell.GetAreaVar("10104_8_hj", ref row1, ref row2, ref row3, ref row4, ref col1))
                    {
                        // Inserts six blank rows at the total area's first row, which moves the
                        // total down by six. It then copies columns row1 to row3, rows row2+7 to
                        // row4+12 as counted after the insertion, and pastes them at the first
                        // blank row.
                        _cell.InsertCleanRow(row2, 6, e.sheetindex);
                        _cell.CopyRange(row1, row2 + 7, row3, row4 + 12);
                        _cell.Paste(row1, row2, 0, 0, 0);
                        // The counter is raised before the name is built, so a counter of 0
                        // becomes 1 and the new area is "10104_8_3", covering the six inserted
                        // rows row2 to row2+5.
                        _cell.SetCellDouble(7, 2, col1, _cell.GetCellDouble(7, 2, col1) + 1);
                        _cell.DefineAreaVar(string.Format("10104_8_{0}", _cell.GetCellDouble(7, 2, col1) + 2), row1, row2, row3, (row2 + 5), col1);
                        // After the six-row insertion, the total area's last row sits at row4 + 6.
                        SetSumFormula(row4 + 6, _cell);
                    }
                }
            }
            if (e.sheetindex == 24)
            {
                // Any button on sheet 24 opens this dialog modally, so the handler waits until it
                // closes.
                FrmZZSFB5TSXX fmsb5 = new FrmZZSFB5TSXX();
                fmsb5.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// 获取单元格的值
        /// </summary>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <param name="sheetInx"></param>
        /// <returns></returns>
        private string GetCellValue(int col, int row, int sheetInx)
        {
            AxCell cell = (AxCell)base.Cell;
            return cell.GetCellString(col, row, sheetInx);
        }

        /// <summary>
        /// 根据项目编码找项目值
        /// </summary>
        /// <param name="hdxxsbzl"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        private string GetLjvalueByCode(taxMLslHdxxcxResponse.T_HDXXSBZL hdxxsbzl, string code)
        {
            string value = string.Empty;
            // Returns the VALUE of the first LSXXS entry whose CODE equals code, or an empty
            // string if none does. Equals is called on code, so code must not be null.
            for (int i = 0; i < hdxxsbzl.LSXXS.Length; i++)
            {
                taxMLslHdxxcxResponse.T_HDXXSBZLLSXX  hdxxsbzlLsxxs = hdxxsbzl.LSXXS[i];
                if (code.Equals(hdxxsbzlLsxxs.CODE))
                {
                    value = hdxxsbzlLsxxs.VALUE;
                    break;
                }
            }
            return value;
        }
        /// <summary>
        /// 判断是否在风险控制三区域点击了右键
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="saleType"></param>
        /// <returns></returns>
        private static bool GetClickInArea(int row, int col, EnumSaleType saleType)
        {
            bool result = false;
            int  varsum, row1, col1, row2, col2, ordinal,
                startRow, endRow, startCol, endCol;
            // GetAreaVar fills these in the order first column, first row, last column, last row,
            // sheet. In the calls below, row1 therefore receives the first column, col1 the first
            // row, row2 the last column and col2 the last row.
            varsum = row1 = col1 = row2 = col2 = ordinal = startRow = endRow = startCol = endCol = 0;
            IList<int> intlist = new List<int>();
            switch (saleType)
            {
                // The buyer zone runs from block 1's first row to the row above the total area's
                // last row. Its columns run from block 1's first column to three columns left of
                // the total area's last column. Rows that are the last row of any block are
                // excluded.
                case EnumSaleType.Buyer:
                    if (_cell != null)
                    {
                        if (_cell.GetAreaVar("10104_8_1", ref row1, ref col1, ref row2, ref col2, ref ordinal))
                        {
                            startRow = col1;
                            startCol = row1;
                        }
                        if (_cell.GetAreaVar("10104_8_hj", ref row1, ref col1, ref row2, ref col2, ref ordinal))
                        {
                            endRow = col2 - 1;
                            endCol = row2;
                        }
                        // The counter is read from the sheet reported by the last GetAreaVar call.
                        // If a lookup inside the loop fails, the previous block's last row is
                        // added to the list again.
                        varsum = (int)_cell.GetCellDouble(7, 2, ordinal);
                        for (int index = 1; index <= varsum + 2; index++)
                        {
                            _cell.GetAreaVar(string.Format("10104_8_{0}", index), ref row1, ref col1, ref row2, ref col2,
                                ref ordinal);
                            intlist.Add(col2);
                        }
                        if (row >= startRow && row <= endRow && col >= startCol && col <= endCol - 3)
                        {
                            if (intlist.Count > 0)
                            {
                                if (!intlist.Contains(row))
                                    result = true;
                            }
                            else
                                result = true;
                            
                        }
                    }
                    break;
                // Example: for a block on rows 10 to 16, SalesStatusStart matches row 10,
                // SalesStatus rows 11 to 14, and SalesStatusEnd row 15, while row 16 matches none.
                // All three need a column from the block's first column plus 2 up to its last
                // column.
                case EnumSaleType.SalesStatus:
                    //不包含分割线的行
                    varsum = (int)_cell.GetCellDouble(7, 2, _cell.GetCurSheet());
                    for (int index = 1; index <= varsum + 2; index++)
                    {
                        if (_cell.GetAreaVar(string.Format("10104_8_{0}", index), ref row1, ref col1, ref row2, ref col2,
                               ref ordinal))
                        {
                            if (row > col1 && row < (col2 - 1) && col >= (row1 + 2) && col <= row2)
                            {
                                result = true;
                                break;
                            }
                        }
                    }
                    break;
                case EnumSaleType.SalesStatusStart://开始
                    varsum = (int)_cell.GetCellDouble(7, 2, _cell.GetCurSheet());
                    for (int index = 1; index <= varsum + 2; index++)
                    {
                        if (_cell.GetAreaVar(string.Format("10104_8_{0}", index), ref row1, ref col1, ref row2, ref col2,
                               ref ordinal))
                        {
                            if (row == col1 && col >= (row1 + 2) && col <= row2)
                            {
                                result = true;
                                break;
                            }
                        }
                    }
                    break;
                case EnumSaleType.SalesStatusEnd://结束
                    varsum = (int)_cell.GetCellDouble(7, 2, _cell.GetCurSheet());
                    for (int index = 1; index <= varsum + 2; index++)
                    {
                        if (_cell.GetAreaVar(string.Format("10104_8_{0}", index), ref row1, ref col1, ref row2, ref col2,
                               ref ordinal))
                        {
                            if (row == (col2 - 1) && col >= (row1 + 2) && col <= row2)
                            {
                                result = true;
                                break;
                            }
                        }
                    }
                    break;
            }
            return result;
        }
        /// <summary>
        /// 添加区域合计3:<sum>合计=E<start>+E<start+1>...
        /// </summary>
        /// <param name="_sumRow"></param>
        /// <param name="_cell"></param>
        private static void SetSumFormula(int _sumRow, AxCell _cell)
        {
            // Builds one "E{last row}" term per block that is found, e.g. "E16+E23" for blocks
            // ending on rows 16 and 23. The formula goes into column 5 of _sumRow on the sheet
            // from the last successful lookup. If no block is found, no formula is set and the
            // existing one stays.
            StringBuilder sbFormula = new StringBuilder();
            int row1, row2, col1, row3, col2;
            row1 = row2 = col1 = row3 = col2 = 0;
            int varsum = (int)_cell.GetCellDouble(7, 2, _cell.GetCurSheet());
            for (int index = 0; index < varsum + 2; index++)
            {
                if (_cell.GetAreaVar(string.Format("10104_8_{0}", index + 1), ref row1, ref row2, ref col1, ref row3, ref col2))
                {
                    sbFormula.AppendFormat("E{0}+", row3);
                }
            }
            if (sbFormula.Length > 0)
            {
                // Substring drops the trailing '+' left by the last term.
                _cell.SetFormula(5, _sumRow, col2, sbFormula.ToString().Substring(0, sbFormula.Length - 1));
            }
        }
        public override void SetWriteDate()
        {
            // Writes today's local date, in a fixed year-month-day pattern with Chinese unit
            // characters, into eight fixed cells given as column, row, sheet. The cells are on
            // sheets 0, 4, 5, 6, 7, 13, 14 and 25, and any existing text is overwritten.
            AxCell cell = (AxCell)base.Cell;
            cell.SetCellString(22, 4, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(3, 4, 4, DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(5, 4, 5, DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(3, 4, 6, DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(3, 4, 7, DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(16, 3, 13, DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(6, 2, 14, DateTime.Today.ToString("yyyy年MM月dd日"));

            cell.SetCellString(3, 8, 25, DateTime.Today.ToString("yyyy年MM月dd日"));

        }
        private void SetCellLimited(AxCell _cell, int sheetInx)
        {
            // For the given sheet, sets a maximum text length on chosen columns in every row of
            // that sheet's area, with arguments column, row, sheet, length. A sheet with no case,
            // or whose area lookup fails, is left unchanged.
            int row1, col1, row2, col2, row3;
            row1 = col1 = row2 = col2 = row3 = 0;
            switch (sheetInx)
            {
                case 7:
                    //本期销售情况
                    //OM_HDXXSBB_10104_07_BQXSQK
                    if (_cell.GetAreaVar("A10104_7_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(2, index, col2, 22);
                            _cell.SetCellLimitText(4, index, col2, 4);
                            _cell.SetCellLimitText(5, index, col2, 30);
                            _cell.SetCellLimitText(8, index, col2, 1000);
                        }
                    }
                    break;
                case 9:
                    //货物购销
                    //OM_HDXXSBB_10104_09_HWGXQK
                    if (_cell.GetAreaVar("A10104_9_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(2, index, col2, 17);
                            _cell.SetCellLimitText(4, index, col2, 10);
                            _cell.SetCellLimitText(5, index, col2, 80);
                            _cell.SetCellLimitText(7, index, col2, 20);
                            _cell.SetCellLimitText(8, index, col2, 20);
                        }
                    }
                    break;
                case 10:
                    //日消耗水电燃料化学品
                    //OM_HDXXSBB_10104_10_RXHSDRLHXP
                    if (_cell.GetAreaVar("A10104_10_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(2, index, col2, 20);
                            _cell.SetCellLimitText(4, index, col2, 16);
                        }
                    }
                    break;
                case 11:
                    //水电用量
                    //OM_HDXXSBB_10104_11_SDYL
                    if (_cell.GetAreaVar("A10104_11_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(1, index, col2, 17);
                        }
                    }
                    break;
                case 12:
                    //应向购买方开具发票情况
                    //OM_HDXXSBB_10104_12_YXGMFKJFPQK
                    if (_cell.GetAreaVar("A10104_12_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(6, index, col2, 20);
                            _cell.SetCellLimitText(7, index, col2, 20);
                            _cell.SetCellLimitText(2, index, col2,80);
                            _cell.SetCellLimitText(4, index, col2, 20);
                            _cell.SetCellLimitText(5, index, col2,80);
                        }
                    }
                    break;
                case 13:
                    //境外支付账户收款情况
                    //OM_HDXXSBB_10104_13_JWZFZHSKQK
                    if (_cell.GetAreaVar("A10104_13_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(1, index, col2, 20);
                            _cell.SetCellLimitText(2, index, col2, 80);
                            _cell.SetCellLimitText(3, index, col2, 80);
                            _cell.SetCellLimitText(6, index, col2, 80);
                            _cell.SetCellLimitText(7, index, col2, 80);
                        }
                    }
                    break;
                case 15:
                    //建筑安装
                    //OM_HDXXSBB_10104_15_JZAZ
                    if (_cell.GetAreaVar("A10104_15_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(2, index, col2, 20);
                            _cell.SetCellLimitText(5, index, col2, 20);
                        }
                    }
                    break;
                case 16:
                    //OM_HDXXSBB_10104_16_BGDBL
                    if (_cell.GetAreaVar("10104_16_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        // This area name has no leading "A", unlike the other cases.
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(10, index, col2, 200);
                        }
                    }
                    break;
                case 17:
                    if (_cell.GetAreaVar("A10104_17_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(2, index, col2, 200);
                            _cell.SetCellLimitText(4, index, col2,200);
                            // When BCSB is true and SSQQ parses to a date before the fixed cutoff,
                            // column 21 becomes a drop-down list built from the literal options.
                            // SSQQ is parsed only when BCSB is true, once per row, and
                            // DateTime.Parse throws if it cannot be read.
                            if (BCSB && DateTime.Parse(GlobalValue.SBXX.SSQQ) < DateTime.Parse("2017-07-01"))
                            {
                                _cell.SetDroplistCell(21, index, col2,"0.13\n0.17\n", 4);
                            }
                        }
                    }
                    break;
                case 18:
                    //OM_HDXXSBB_10104_18_CLGXJTZCLSHW
                    if (_cell.GetAreaVar("A10104_18_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(2, index, col2, 200);
                            if (BCSB && DateTime.Parse(GlobalValue.SBXX.SSQQ) < DateTime.Parse("2017-07-01"))
                            {
                                _cell.SetDroplistCell( 5,index, col2,"0.13\n0.17\n", 4);
                            }
                        }
                    }
                    break;
                case 19:
                    //OM_HDXXSBB_10104_19_BLSDJSWB
                    if (_cell.GetAreaVar("A10104_19_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(2, index, col2, 200);
                            if (BCSB && DateTime.Parse(GlobalValue.SBXX.SSQQ) < DateTime.Parse("2017-07-01"))
                            {
                                _cell.SetDroplistCell(22, index, col2, "0.13\n" ,4);
                            }
                        }
                    }
                    break;
                case 20:
                    //OM_HDXXSBB_10104_20_GQGHGQZB
                    if (_cell.GetAreaVar("A10104_20_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(2, index, col2, 200);
                            _cell.SetCellLimitText(4, index, col2, 200);
                            if (BCSB && DateTime.Parse(GlobalValue.SBXX.SSQQ) < DateTime.Parse("2017-07-01"))
                            {
                                _cell.SetDroplistCell(21,index, col2,"0.13\n", 4);
                            }
                        }
                    }
                    break;
                case 21:
                    //OM_HDXXSBB_10104_21_QYZCSM
                    if (_cell.GetAreaVar("A10104_21_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(5, index, col2,30);
                        }
                    }
                    break;
                //OM_HDXXSBB_10104_27_FHZZBSB1
                case 27:
                    // Sheets 27 to 30 each have two areas, and each area limits different columns.
                    if (_cell.GetAreaVar("A10104_27_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(2, index, col2,9);
                            _cell.SetCellLimitText(8, index, col2,50);
                        }
                    }
                    if (_cell.GetAreaVar("A10104_27_2", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(9, index, col2, 50);
                        }
                    }
                    break;
                //OM_HDXXSBB_10104_28_FHZZBSB2SGBG
                case 28:
                    if (_cell.GetAreaVar("A10104_28_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(7, index, col2,50);
                            _cell.SetCellLimitText(1, index, col2, 20);
                        }
                    }
                    if (_cell.GetAreaVar("A10104_28_2", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(1, index, col2, 20);
                        }
                    }
                    break;
                //OM_HDXXSBB_10104_29_FHZZBSB3TXGJJ
                case 29:
                    if (_cell.GetAreaVar("A10104_29_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(6, index, col2,50);
                            _cell.SetCellLimitText(1, index, col2, 20);
                        }
                    }
                    if (_cell.GetAreaVar("A10104_29_2", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(6, index, col2, 50);
                        }
                    }
                    break;
                //OM_HDXXSBB_10104_30_FHZZBSB4TXKCWH
                case 30:
                    if (_cell.GetAreaVar("A10104_30_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            // The column number comes from a column letter through the base
                            // class's ToInt.
                            _cell.SetCellLimitText(ReportOperationBase.ToInt("H"), index, col2, 50);
                        }
                    }
                    if (_cell.GetAreaVar("A10104_30_2", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(ReportOperationBase.ToInt("i"), index, col2, 50);
                        }
                    }
                    break;
                case 35:
                    if (_cell.GetAreaVar("A10104_35_1", ref row1, ref row2, ref col1, ref row3, ref col2))
                    {
                        for (int index = row2; index <= row3; index++)
                        {
                            _cell.SetCellLimitText(ReportOperationBase.ToInt("A"), index, col2, 80);
                        }
                    }
                    break;
            }
        }
        private static int SetCount(int col, int row, ref bool rowisnotnull)
        {
            int row1, col1, row2, col2, row3;
            row1 = col1 = row2 = col2 = row3 = 0;
            // Counts the rows of area A10104_7_1 in which any of columns 2 to 7 on sheet 7 holds
            // text, ignoring the single cell (col,row). It returns 0 when the area is missing.
            int sum = 0;

            if (_cell.GetAreaVar("A10104_7_1", ref row1, ref row2, ref col1, ref row3, ref col2))
            {

                for (int index = row2; index <= row3; index++)
                {
                    bool isnotnull = false;
                    for (int i = 2; i < 8; i++)
                    {
                        if (index == row && i == col)
                        {
                            continue;
                        }
                        else if (!string.IsNullOrEmpty(_cell.GetCellString(i, index, 7)))
                        {
                            isnotnull = true;
                            break;
                        }
                    }
                    // rowisnotnull is set only when the row lies in the area. Otherwise it keeps
                    // the caller's value.
                    if (index == row)
                        rowisnotnull = isnotnull;
                    if (isnotnull)
                        sum = sum + 1;

                }
            }
            return sum;
        }

        private static void SetCount(int delcol1, int delrow1, int delcol2, int delrow2)
        {
            int row1, col1, row2, col2, row3;
            row1 = col1 = row2 = col2 = row3 = 0;
            // Counts the same way, but skips every cell inside the rectangle between the two
            // corners. The sum goes to column 3 of the row just below the area.
            int sum = 0;
            if (_cell.GetAreaVar("A10104_7_1", ref row1, ref row2, ref col1, ref row3, ref col2))
            {
                for (int index = row2; index <= row3; index++)
                {
                    bool isnotnull = false;
                    for (int i = 2; i < 8; i++)
                    {
                        if (index >= delrow1 && index <= delrow2 && i >= delcol1 && i <= delcol2)
                        {
                            continue;
                        }
                        else if (!string.IsNullOrEmpty(_cell.GetCellString(i, index, 7)))
                        {
                            isnotnull = true;
                            break;
                        }
                    }
                    if (isnotnull)
                        sum = sum + 1;

                }
            }
            _cell.SetCellDouble(3, row3 + 1, 7, sum);
        }

        private static void SetCount()
        {
            int row1, col1, row2, col2, row3;
            row1 = col1 = row2 = col2 = row3 = 0;
            // Full recount with no cell skipped, written to the same cell as the rectangle
            // variant.
            int sum = 0;
            if (_cell.GetAreaVar("A10104_7_1", ref row1, ref row2, ref col1, ref row3, ref col2))
            {
                for (int index = row2; index <= row3; index++)
                {
                    bool isnotnull = false;
                    for (int i = 2; i < 8; i++)
                    {
                            if (!string.IsNullOrEmpty(_cell.GetCellString(i, index, 7)))
                            {
                                isnotnull = true;
                                break;
                            }
                    }
                    if(isnotnull)
                    sum=sum+1;

                }
            }
            _cell.SetCellDouble(3, row3 + 1, 7, sum);
        }
#endregion
    }
}
