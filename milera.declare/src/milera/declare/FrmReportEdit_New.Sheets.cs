/*
 * Partial form logic for the report editor: sheet navigation, pick-list dialogs that fill grid
 * cells, temporary enlargement of the selected cell, and the warning and feedback panels. SetSheet
 * rebuilds the sheet tree and combo box from the cell control's sheets and an optional order
 * string in a resource assembly, then applies per-type visibility through FixTree10425. The dialog
 * handlers write straight into axCell1 by column number, and the column set differs for each
 * DeclarationType. setBigCel and RestoreInitState share the CellInfo array, one saved entry per
 * sheet index, so a cell can be enlarged and later put back. SetYZXX and SetSBYZ read stored check
 * results and feedback for DeclarationId and list them in their panels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using belbelix.BLL;
using belbelix.Model;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.AdvTree;
using belbelix.ExcelUtil;
using milera.common;    
using milera.userinfo; 
using System.Reflection;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;

namespace milera.declare
{
    public partial class FrmReportEdit_New : MetroForm
    {
        #region 全局变量

        /// <summary>
        /// Saves the selected cell's row height, column width and font size into colInfo and stores
        /// it in CellInfo under the current sheet, then enlarges the cell by 50 height units, 150
        /// width units and 3 font points. RestoreInitState undoes this from the same entry. That
        /// method restores at colInfo.row and colInfo.col, which are not set here, so the caller
        /// must fill them in.
        /// </summary>
        private void setBigCel(AxCELL50Lib._DCell2000Events_SelChangedEvent e, ColInfo_New colInfo)
        {
            colInfo.height = axCell1.GetRowHeight(0, e.newrow, axCell1.GetCurSheet());
            colInfo.width = axCell1.GetColWidth(0, e.newcol, axCell1.GetCurSheet());
            colInfo.fontSize = axCell1.GetCellFontSize(e.newcol, e.newrow, axCell1.GetCurSheet());
            CellInfo[axCell1.GetCurSheet()] = colInfo;

            // The enlargement is applied only after the original sizes are stored. Reversing the
            // order would save the enlarged values and make the change permanent.
            axCell1.SetRowHeight(0, colInfo.height + 50, e.newrow, axCell1.GetCurSheet());
            axCell1.SetColWidth(0, colInfo.width + 150, e.newcol, axCell1.GetCurSheet());
            axCell1.SetCellFontSize(e.newcol, e.newrow, axCell1.GetCurSheet(), colInfo.fontSize + 3);
        }
        //双击弹出弹出明细表选项
        private void ShowJMXMDilag(int row, int col, int sheet, Dictionary<string, bool> exists,string type)
        {
            FrmJMXM frm = new FrmJMXM(DeclarationType, type);
            // The filter is true only when no key in exists contains the candidate string, so
            // entries already in use fail it.
            frm.Fiter = (f) =>
            {
                return exists.Where(e => e.Key.Contains(f)).Count() == 0;                
            };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                string select = frm.GetSelectItem();
                string sl = frm.SL;
                // The item "清除" is the clear choice. Each declaration type blanks its own set of
                // columns in the clicked row.
                if (select == "清除")
                {
                    if (DeclarationType.Equals("10105"))
                    {
                        axCell1.SetCellString(1, row, sheet, "");
                        axCell1.SetCellString(3, row, sheet, null);
                        axCell1.SetCellString(4, row, sheet, null);
                        axCell1.SetCellString(6, row, sheet, null);
                    }
                    else if (DeclarationType.Equals("10104"))
                    {
                        //删除明细
                        Object operationBase = context.GetType().GetField("operationBase", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField).GetValue(context);
                        // operationBase is a non-public instance field of context, read through
                        // reflection. _cell_delete is called with the row only when a public
                        // method of that name exists on its runtime type.
                        if (operationBase.GetType().GetMethod("_cell_delete") != null)
                        {
                            operationBase.GetType().GetMethod("_cell_delete").Invoke(operationBase, new object[] { row });
                        }
                        axCell1.SetCellString(1, row, sheet, "");
                        axCell1.SetCellString(4, row, sheet, null);
                        axCell1.SetCellString(6, row, sheet, null);
                        axCell1.SetCellString(10, row, sheet, null);
                    }
                    else if (DeclarationType.Equals("zensanex"))
                    {
                        // For zensanex, only the last two sheets take this dialog, and they keep
                        // the item in different columns (5 on the second-to-last sheet, 4 on the
                        // last).
                        if (sheet == axCell1.GetTotalSheets() - 2)
                        {
                            axCell1.SetCellString(5, row, sheet, "");
                            axCell1.SetCellString(8, row, sheet, null);
                            axCell1.SetCellString(10, row, sheet, null);
                        }
                        else if (sheet == axCell1.GetTotalSheets() - 1)
                        {
                            axCell1.SetCellString(4, row, sheet, "");
                            axCell1.SetCellString(8, row, sheet, null);
                            axCell1.SetCellString(10, row, sheet, null);
                        }
                    }
                    else if (DeclarationType.Substring(0, 3).Equals("103"))
                    {
                        ClearRowValues(axCell1, row, sheet);
                    }
                    else if (DeclarationType.Equals("caltavo"))
                    {
                        axCell1.SetCellString(col, row, sheet, "");
                    }
                    else if (DeclarationType.Equals("20101") ||
                        DeclarationType.Equals("20102"))
                    {
                        axCell1.SetCellString(col, row, sheet, "");
                    }
                }
                else
                {
                    // A normal selection is a comma-separated pair. For "A,B", types starting with
                    // 103 put A in column 3 and B in column 5. zensanex puts B in its name column
                    // and A in column 12.
                    if (DeclarationType.Substring(0, 3).Equals("103"))
                    {
                        axCell1.SetCellString(3, row, sheet, select.Split(',')[0]);
                        axCell1.SetCellString(5, row, sheet, select.Split(',')[1]);
                    }
                    else if (DeclarationType.Equals("zensanex"))
                    {
                        if (sheet == axCell1.GetTotalSheets() - 2)
                        {
                            axCell1.SetCellString(5, row, sheet, select.Split(',')[1]);
                            axCell1.SetCellString(12, row, sheet, select.Split(',')[0]);
                        }
                        else if (sheet == axCell1.GetTotalSheets() - 1)
                        {
                            axCell1.SetCellString(4, row, sheet, select.Split(',')[1]);
                            axCell1.SetCellString(12, row, sheet, select.Split(',')[0]);
                        }
                    }
                    else if (DeclarationType.Equals("20101") ||
                        DeclarationType.Equals("20102"))
                    {
                        axCell1.SetCellString(col, row, sheet, select);
                    }
                    else
                    { 
                        axCell1.SetCellString(col, row, sheet, select);
                        if (DeclarationType.Equals("10104"))
                        {
                            // For 10104, the dialog's SL text is parsed as a number into column
                            // 14. A value that is not numeric makes Double.Parse throw.
                            axCell1.SetCellDouble(14, row, sheet, Double.Parse(sl));
                        }
                    }
                }
            }
        }

        //双击弹出明细表项目选项
        private void ShowXMMCDilag(int row, int col, int sheet, Dictionary<string, bool> exists)
        {
            FrmXMMC frm = new FrmXMMC(DeclarationType);
            // The same filter as the other dialog: a candidate passes only if no existing key
            // contains it.
            frm.Fiter = (f) =>
           {
               return exists.Where(e => e.Key.Contains(f)).Count() == 0;  
           };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog fills selectXmRow through the ref argument. Cells 3 to 6 of that grid
                // row drive the setup of columns 3, 5, 13, 21 and 23 below.
                DataGridViewRow selectXmRow = new DataGridViewRow();
                string select = frm.GetSelectItem(ref selectXmRow);
                if (select == "清除")
                {
                    // Clearing applies only to 10104. It empties the row's item, rate and
                    // dependent columns and resets their input modes. Column 27 is emptied and
                    // then set to 0.
                    if (DeclarationType.Equals("10104"))
                    {
                        axCell1.SetCellString(1, row, sheet, "");
                        axCell1.SetCellString(3, row, sheet, null);
                        axCell1.SetCellInput(3, row, sheet, 2);
                        axCell1.SetNormalCell(3, row, sheet);
                        axCell1.SetCellString(5, row, sheet, null);
                        axCell1.SetCellInput(5, row, sheet, 2);
                        axCell1.SetNormalCell(5, row, sheet);
                        axCell1.SetCellString(7, row, sheet, null);
                        axCell1.SetCellString(13, row, sheet, null);
                        axCell1.SetCellInput(13, row, sheet, 2);
                        axCell1.SetCellString(19, row, sheet, null);
                        axCell1.SetCellString(21, row, sheet, null);
                        axCell1.SetCellInput(21, row, sheet, 2);
                        axCell1.SetCellString(23, row, sheet, null);
                        axCell1.SetCellInput(23, row, sheet, 2);
                        axCell1.SetCellString(27, row, sheet, null);
                        axCell1.SetCellDouble(27, row, sheet, 0);
                    }
                }
                else
                {
                    axCell1.SetCellString(col, row, sheet, select);

                    string value1 = selectXmRow.Cells[3].Value.ToString();
                    // A comma list becomes a drop-down whose entries use each value as both code
                    // and text, for example "0.03\t0.03\r\n0.05\t0.05\r\n". The cell defaults to
                    // the first value. A single value makes the cell a normal cell holding that
                    // number.
                    if (value1.Contains(","))
                    {
                        string[] arr = value1.Split(',');
                        StringBuilder sb = new StringBuilder();
                        foreach (var item in arr)
                        {
                            sb.AppendFormat("{0}\t{1}\r\n", item, item);
                        }
                        axCell1.SetCellInput(3, row, sheet, 2);
                        axCell1.SetDroplistCell(3, row, sheet, sb.ToString(), 4);
                        axCell1.SetCellDouble(3, row, sheet, Convert.ToDouble(arr[0]));
                    }
                    else
                    {
                        axCell1.SetNormalCell(3, row, sheet);
                        axCell1.SetCellInput(3, row, sheet, 5);
                        axCell1.SetCellDouble(3, row, sheet, Convert.ToDouble(value1));
                    }
                    // Items whose text contains "070302" leave column 5 as it is.
                    if (!select.Contains("070302"))
                    {
                        string value2 = selectXmRow.Cells[4].Value.ToString();
                        if (value2.Contains(","))
                        {
                            string[] arr = value2.Split(',');
                            StringBuilder sb = new StringBuilder();
                            foreach (var item in arr)
                            {
                                sb.AppendFormat("{0}\t{1}\r\n", item, item);
                            }
                            axCell1.SetCellInput(5, row, sheet, 2);
                            axCell1.SetDroplistCell(5, row, sheet, sb.ToString(), 4);
                            axCell1.SetCellDouble(5, row, sheet, Convert.ToDouble(arr[0]));
                        }
                        else
                        {
                            axCell1.SetNormalCell(5, row, sheet);
                            axCell1.SetCellInput(5, row, sheet, 5);
                            axCell1.SetCellDouble(5, row, sheet, Convert.ToDouble(value2));
                        }
                    }

                    string value3 = selectXmRow.Cells[5].Value.ToString();
                    // A "Y" in grid cell 5 puts column 13 in input mode 2. Any other value clears
                    // column 13 and sets mode 5.
                    if (value3 == "Y")
                    {
                        axCell1.SetCellInput(13, row, sheet, 2);
                    }
                    else
                    {
                        axCell1.SetCellString(13, row, sheet, null);
                        axCell1.SetCellInput(13, row, sheet, 5);
                    }

                    string value4 = selectXmRow.Cells[6].Value.ToString();
                    if (value4 == "Y")
                    {
                        axCell1.SetCellInput(21, row, sheet, 2);
                        axCell1.SetCellInput(23, row, sheet, 2);
                    }
                    else
                    {
                        axCell1.SetCellString(21, row, sheet, null);
                        axCell1.SetCellInput(21, row, sheet, 5);
                        axCell1.SetCellString(23, row, sheet, null);
                        axCell1.SetCellInput(23, row, sheet, 5);
                    }
                    // Column 19 gets a formula that depends on the numeric rate now in column 3.
                    // For exactly 0.03 or 0.05 it is just the Q cell of this row (row 10 gives
                    // "Q10"). Otherwise it shares the main sheet's S28+AJ28 in proportion
                    // Q/(S20+AJ20), rounded to 2 places, and gives 0 when that denominator is 0.
                    double value5 = axCell1.GetCellDouble(3, row, sheet);
                    string cellfm = string.Format("Q{0}", row);
                    if (value5 != 0.03 && value5 != 0.05)
                    {
                        cellfm = string.Format("if((增值税申报表主表!S20+增值税申报表主表!AJ20)=0,0,round((增值税申报表主表!S28+增值税申报表主表!AJ28)*(Q{0}/(增值税申报表主表!S20+增值税申报表主表!AJ20)),2))", row);
                    }
                    axCell1.SetFormula(19, row, sheet, cellfm);
                    axCell1.SetCellInput(19, row, sheet, 5);
                }
            }
        }

        private void ClearRowValues(AxCELL50Lib.AxCell cell, int row, int sheet)
        {
            // Empties columns 3 and 5 with empty strings and columns 7 and 11 with null.
            cell.SetCellString(3, row, sheet, "");
            axCell1.SetCellString(5, row, sheet, "");
            axCell1.SetCellString(7, row, sheet, null);
            axCell1.SetCellString(11, row, sheet, null);
        }
        //判断是否是合并单元格
        private bool IsMergeRange(AxCELL50Lib.AxCell cell, int col, int row, ref int startCol, ref int startRow)
        {
            // Returns whether GetMergeRange reports a merge, where a result of 0 means none.
            // startCol and startRow come back through ref. The end coordinates are read into
            // locals and dropped.
            bool isMerger = false;
            int endCol = 0;
            int endRow = 0;
            if (cell.GetMergeRange(col, row, ref startCol, ref startRow, ref endCol, ref endRow) == 0)
            {
                isMerger = false;
            }
            else
            {
                isMerger = true;
            }
            return isMerger;
        }

        private bool IsCellInAreaByName(AxCELL50Lib.AxCell cell, int col, int row, int sheet, string prefix, string postfix, int count)
        {
            int startCol = 0;
            int startRow = 0;
            int endCol = 0;
            int endRow = 0;
            int extent = 0;
            bool isCell = false;
            // Checks count named areas, numbered from 1. With prefix "A", code "10104", sheet 2
            // and no postfix, the first name is "A10104_2_1". The bounds are inclusive, and the
            // loop stops at the first area that contains the cell. A count of 0, or names that do
            // not exist, give false.
            for (int i = 0; i < count; i++)
            {
                string cellName = string.Format("{0}{1}_{2}_{3}{4}", prefix, DeclarationInfo.SBZLCODE, sheet, i + 1, string.IsNullOrEmpty(postfix) ? "" : "_" + postfix);
                if (cell.GetAreaVar(cellName, ref startCol, ref startRow, ref endCol, ref endRow, ref extent))
                {
                    if (col >= startCol && col <= endCol && row >= startRow && row <= endRow)
                    {
                        isCell = true;
                        break;
                    }
                }
            }
            return isCell;
        }

        private void RestoreInitState()
        {
            // Walks CellInfo by sheet index and skips sheets with no saved entry. Each entry's
            // saved height, width and font size are written back at its row and col on that sheet.
            if (CellInfo != null)
            {
                for (int i = 0; i < CellInfo.Length; i++)
                {
                    if (CellInfo[i] != null)
                    {
                        ColInfo_New colInfo = CellInfo[i];
                        axCell1.SetRowHeight(0, colInfo.height, colInfo.row, i);
                        axCell1.SetColWidth(0, colInfo.width, colInfo.col, i);
                        axCell1.SetCellFontSize(colInfo.col, colInfo.row, i, colInfo.fontSize);
                    }
                }
            }
        }

        private static void axCell1_KeyDown2(object sender, AxCELL50Lib._DCell2000Events_KeyDown2Event e)
        {
            if (e.keycode == 187)
            {
                e.approve = 0;  // = （等号）在报表中用于确认输入，用快捷键结束输入 
            }
            else
            {
                e.approve = 1;  // 激活快捷键
            }
        }
        #endregion

        /// <summary>
        /// A non-null sender replaces axCell1, so later calls act on that control. The text of e is
        /// parsed as the node index to select. A null e passes -1, which SetSheet treats as index
        /// 0.
        /// </summary>
        private void ReportOperationContext_baseEvent(object sender, EventArgs e)
        {
            if (sender!=null) axCell1 =(AxCELL50Lib.AxCell)sender;
            if (e != null)
            {
                SetSheet(Convert.ToInt32(e.ToString()));
            }
            else
            {
                SetSheet(-1);
            }
        }

        /// <summary>
        /// 判断是否为当前属期
        /// </summary>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns></returns>
        public bool IsCurSQ(string SSQQ, string SSQZ,int SSQLX,string SBZLCode)
        {
            // Compares the given period bounds with the period derived from the taxpayer's stored
            // record. Both sides use the "yyyy年MM月dd日" text form, so only an exact string match
            // counts. Any exception is shown and logged, and false is returned.
            bool isCurrent = false;
            try
            {
                string sbzl = GlobalValue.DSsbzl;
                int isRepeat = 0;
                HDXX hdxx = hdxxBLL.GetModel(GlobalValue.NSRSBH, isRepeat);
                if (hdxx != null)
                {
                    if (hdxx.HDXXXML.Length > 0)
                    {

                        taxMLslHdxxcxResponse.T_HDXX hdxxObj = new taxMLslHdxxcxResponse.T_HDXX();
                        hdxxObj = (taxMLslHdxxcxResponse.T_HDXX)XmlHelper.ReadXMLString(hdxxObj, hdxx.HDXXXML);
                        if (hdxxObj != null)
                        {
                            // SSSQ with "01" appended must parse as yyyyMMdd, so SSSQ is expected
                            // in yyyyMM form. This also sets the periodStart field as a side
                            // effect. The default (monthly) period runs from the first to the last
                            // day of that month.
                            periodStart = DateTime.ParseExact(hdxxObj.SSSQ + "01", "yyyyMMdd", null);
                            string sqq = periodStart.ToString("yyyy年MM月dd日");
                            string sqz = periodStart.AddMonths(1).AddDays(-1).ToString("yyyy年MM月dd日");
                       
                            // When SSQLX is 2, the period is the most recently completed quarter
                            // for that month. Month 05 gives 01月01日 to 03月31日 of the same year.
                            // Months 01 and 02 give 10月01日 to 12月31日 of the previous year. Month
                            // 12 gives its own year's last quarter.
                            if (SSQLX == 2)
                            {
                                switch (periodStart.ToString("MM月"))
                                {
                                    case "01月":
                                    case "02月":
                                        sqq = (periodStart.Year - 1) + "年10月01日";
                                        sqz = (periodStart.Year - 1) + "年12月31日";
                                        break;
                                    case "03月":
                                    case "04月":
                                    case "05月":
                                        sqq = periodStart.Year + "年01月01日";
                                        sqz = periodStart.Year + "年03月31日";
                                        break;
                                    case "06月":
                                    case "07月":
                                    case "08月":
                                        sqq = periodStart.Year + "年04月01日";
                                        sqz = periodStart.Year + "年06月30日";
                                        break;
                                    case "09月":
                                    case "10月":
                                    case "11月":
                                        sqq = periodStart.Year + "年07月01日";
                                        sqz = periodStart.Year + "年09月30日";
                                        break;
                                    case "12月":
                                        sqq = periodStart.Year + "年10月01日";
                                        sqz = periodStart.Year + "年12月31日";
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else if (SSQLX == 3)
                            {
                                // When SSQLX is 3, December maps to its own calendar year and
                                // every other month to the previous calendar year.
                                if (periodStart.ToString("MM月") == "12月")
                                {
                                    sqq = periodStart.Year + "年01月01日";
                                    sqz = periodStart.Year + "年12月31日";
                                }
                                else
                                {
                                    sqq = (periodStart.Year - 1) + "年01月01日";
                                    sqz = (periodStart.Year - 1) + "年12月31日";
                                }
                            }
                            if (SSQQ == sqq && SSQZ == sqz)
                                isCurrent = true;
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }
            return isCurrent;
        }

        /// <summary>
        ///根据申报种类的不同分别处理报表的显示与  隐藏
        /// </summary>
        /// <param name="CurIndex"></param>
        public void SetSheet(int CurIndex)
        {

            // The tree combo gets a width of 200 when report_bar is narrower than 1025, and 220
            // otherwise.
            if (report_bar.Width < 1025)
            {
                comboBoxtree.DropDownWidth = 200;
                comboBoxtree.ComboWidth = 200;
            }
            else
            {
                comboBoxtree.DropDownWidth = 220;
                comboBoxtree.ComboWidth = 220;
            }
            try
            {
                advTreeSheet.Nodes.Clear();
                comboBoxtree.Items.Clear();
                // count numbers the nodes as they are added (the first becomes "0"), and that
                // number is stored in Name. Tag always holds the real sheet index, which is later
                // used to switch sheets.
                int count = -1;
                int index = 0;
                if (CurIndex != -1)
                {
                    index = CurIndex;
                }
                int totalSheet = axCell1.GetTotalSheets();
                System.Resources.ResourceManager rm = null;
                // The order resource comes from an assembly named after the declaration code. A
                // "_BCSB" suffix is removed so those codes share their base code's resource.
                if (!DeclarationInfo.SBZLCODE.Contains("BCSB"))
                {
                    rm = new System.Resources.ResourceManager("belbelix._" + DeclarationInfo.SBZLCODE + ".Resource", System.Reflection.Assembly.Load("belbelix." + DeclarationInfo.SBZLCODE));
                }
                else
                {
                        rm = new System.Resources.ResourceManager("belbelix._" + DeclarationInfo.SBZLCODE.Replace("_BCSB","") + ".Resource", System.Reflection.Assembly.Load("belbelix." + DeclarationInfo.SBZLCODE.Replace("_BCSB","")));   
                }
                // OrderStr lists sheet indexes separated by "|". When its entry count differs from
                // the sheet count, OrderStr is emptied so the default branch uses natural order.
                // arr keeps its split values.
                string OrderStr = rm.GetString("OrderStr");
                string[] arr = null;
                if (OrderStr != null && OrderStr != "")
                {
                    arr = OrderStr.Split('|');
                }
                if(arr!=null && totalSheet!=arr.Length)
                {
                    OrderStr="";
                }
                // For these codes, nodes follow the OrderStr sequence, and only sheets that are
                // visible get nodes.
                if (DeclarationInfo.SBZLCODE == "10104" || DeclarationInfo.SBZLCODE == "10403" || DeclarationInfo.SBZLCODE == "10421" ||
                    DeclarationInfo.SBZLCODE == "10104_BCSB" || DeclarationInfo.SBZLCODE == "10403_BCSB" || DeclarationInfo.SBZLCODE == "10421_BCSB")
                {
                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (axCell1.IsSheetVisible(int.Parse(arr[i])))
                        {
                            count = count + 1;
                            Node treeNode = new Node();
                            treeNode.Text = axCell1.GetSheetLabel(int.Parse(arr[i]));
                            treeNode.Tooltip = axCell1.GetSheetLabel(int.Parse(arr[i]));
                            treeNode.Tag = arr[i].ToString();
                            treeNode.Name = count.ToString();
                            advTreeSheet.Nodes.Add(treeNode);
                            comboBoxtree.Items.Add(axCell1.GetSheetLabel(int.Parse(arr[i])));
                            axCell1.ShowSheetLabel(0, int.Parse(arr[i]));
                        }
                    }
                }
                else if (DeclarationInfo.SBZLCODE.StartsWith("caltavo"))
                {
                    // A10423TreeDic is rebuilt to map each sheet index to its position in the
                    // order. Sheets 44 to 52 take their node text from cell (17,1) of that sheet
                    // rather than from the sheet label.
                    this.A10423TreeDic.Clear();
                    for (int i = 0; i < arr.Length; i++)
                    {
                        count = count + 1;
                        Node treeNode = new Node();
                        if (int.Parse(arr[i]) >= 44 && int.Parse(arr[i]) <= 52)
                        {
                            treeNode.Text = axCell1.GetCellString(17,1, int.Parse(arr[i]));
                            
                        }
                        else
                        {
                            treeNode.Text = axCell1.GetSheetLabel(int.Parse(arr[i]));
                            
                        }
                        treeNode.Tooltip = axCell1.GetSheetLabel(int.Parse(arr[i]));
                        treeNode.Tag = arr[i].ToString();
                        treeNode.Name = count.ToString();
                        // Every sheet gets a node; the forms not chosen on the list of forms are hidden with their sheet.
                        treeNode.Visible = axCell1.IsSheetVisible(int.Parse(arr[i]));
                        advTreeSheet.Nodes.Add(treeNode);
                        comboBoxtree.Items.Add(axCell1.GetSheetLabel(int.Parse(arr[i])));
                        axCell1.ShowSheetLabel(0, int.Parse(arr[i]));
                        A10423TreeDic.Add(int.Parse(arr[i]), i);
                    }
                }
                else if (DeclarationInfo.SBZLCODE.StartsWith("10425"))
                {
                    // 10425 lists every sheet in natural order. Node visibility uses the index
                    // returned by Add, which matches i here because the nodes were cleared first.
                    for (int i = 0; i < axCell1.GetTotalSheets(); i++)
                    {
                        count = count + 1;
                        Node treeNode = new Node();
                        treeNode.Text = axCell1.GetSheetLabel(i);
                        treeNode.Tooltip = axCell1.GetSheetLabel(i);
                        treeNode.Tag = i.ToString();
                        treeNode.Name = count.ToString();
                        int treeIdx = advTreeSheet.Nodes.Add(treeNode);
                        treeNode.Visible = axCell1.IsSheetVisible(treeIdx);
                        comboBoxtree.Items.Add(axCell1.GetSheetLabel(i));
                        axCell1.ShowSheetLabel(0, i);
                    }
                }
                else
                {
                    for (int i = 0; i < totalSheet; i++)
                    {
                        // Without a usable order, visible sheets are listed in natural order. With
                        // an order, each loop pass looks up i in arr and lists sheet j, the
                        // position where i was found.
                        if (string.IsNullOrEmpty(OrderStr) || totalSheet == 1)
                        {
                            if (axCell1.IsSheetVisible(i))
                            {
                                count = count + 1;
                                Node treeNode = new Node();
                                treeNode.Text = axCell1.GetSheetLabel(i);
                                treeNode.Name = count.ToString();
                                treeNode.Tag = i.ToString();
                                treeNode.Tooltip = axCell1.GetSheetLabel(i);
                                advTreeSheet.Nodes.Add(treeNode);
                                comboBoxtree.Items.Add(axCell1.GetSheetLabel(i));
                                axCell1.ShowSheetLabel(0, i);
                            }    
                        }
                        else
                        { 

                            for (int j = 0; j < arr.Length; j++)
                            {
                                if (i.ToString() == arr[j])
                                {
                                    if (axCell1.IsSheetVisible(j))
                                    {
                                        if (DeclarationInfo.SBZLCODE != "10409")
                                        {
                                            count = count + 1;
                                            Node treeNode = new Node();
                                            treeNode.Text = axCell1.GetSheetLabel(j);
                                            treeNode.Tag = j.ToString();
                                            treeNode.Name = count.ToString();
                                            advTreeSheet.Nodes.Add(treeNode);
                                            comboBoxtree.Items.Add(axCell1.GetSheetLabel(j));
                                            axCell1.ShowSheetLabel(0, j);
                                            break;
                                        }
                                        else
                                        {
                                            // For 10409, only order positions 1 to 8 are listed
                                            // from the order. Position 0 is placed last, as shown
                                            // below.
                                            if (j < 9 && j != 0)
                                            {
                                                count = count + 1;
                                                Node treeNode = new Node();
                                                treeNode.Text = axCell1.GetSheetLabel(j);
                                                treeNode.Tag = j.ToString();
                                                treeNode.Name = count.ToString();
                                                advTreeSheet.Nodes.Add(treeNode);
                                                comboBoxtree.Items.Add(axCell1.GetSheetLabel(j));
                                                axCell1.ShowSheetLabel(0, j);
                                                break;
                                            }
                                        }
                                    }
                                }
                                else if (DeclarationInfo.SBZLCODE == "10409")
                                {
                                    // In the 10409 path, sheets from index 9 onward are added in
                                    // natural order when visible, except the one labelled as the
                                    // template. In the last pass, a node for sheet 0 is appended
                                    // at the end of the tree.
                                    if (i > 8 && i < totalSheet + 1)
                                    {
                                        if (axCell1.GetSheetLabel(i) != "受控外国企业信息报告表（模版）")
                                        {
                                            if (axCell1.IsSheetVisible(i))
                                            {
                                                count = count + 1;
                                                Node treeNode = new Node();
                                                treeNode.Text = axCell1.GetSheetLabel(i);
                                                treeNode.Tag = i.ToString();
                                                treeNode.Name = count.ToString();
                                                advTreeSheet.Nodes.Add(treeNode);
                                                comboBoxtree.Items.Add(axCell1.GetSheetLabel(i));
                                                axCell1.ShowSheetLabel(0, 0);
                                                axCell1.ShowSheetLabel(0, i);
                                                break;
                                            }
                                        }
                                    }
                                    if (i == totalSheet - 1)
                                    {
                                        count = count + 1;
                                        Node treeNode = new Node();
                                        treeNode.Text = axCell1.GetSheetLabel(0);
                                        treeNode.Tag = "0";
                                        treeNode.Name = count.ToString();
                                        advTreeSheet.Nodes.Add(treeNode);
                                        comboBoxtree.Items.Add(axCell1.GetSheetLabel(0));
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                //企业所得税年度的附表树需要去掉附表名称后面的"_"及数字
                string tempsbzl = DeclarationInfo.SBZLCODE.Contains("_BCSB") ? DeclarationInfo.SBZLCODE.Replace("_BCSB", "") : DeclarationInfo.SBZLCODE;
                // For the annual enterprise income tax types in GlobalValue.QYSDSNB, node text is
                // cut at its first "_". For example, "A100000_1" becomes "A100000".
                if (GlobalValue.QYSDSNB.Contains(tempsbzl))
                {
                    for (int i = 0; i < advTreeSheet.Nodes.Count; i++)
                        if (advTreeSheet.Nodes[i].Text.Contains("_"))
                        {
                            advTreeSheet.Nodes[i].Text = advTreeSheet.Nodes[i].Text.Substring(0, advTreeSheet.Nodes[i].Text.IndexOf("_"));
                        }
                }
                // The tree and the combo share one index, so both lists must hold matching
                // entries. The sheet to show is read from the selected node's Tag, not from the
                // index. Any failure in this block is only logged.
                advTreeSheet.SelectedIndex = index;
                comboBoxtree.SelectedIndex = index;
                axCell1.SetCurSheet(Int32.Parse(advTreeSheet.SelectedNode.Tag.ToString()));
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            foreach (Node n in advTreeSheet.Nodes)
            {
                // SheetZT is a comma-separated list of sheet tags. A comma is added in front, and
                // each tag is searched as ",tag,", so "2,5," matches tags 2 and 5. The image is
                // chosen by node position: "trea" plus the index for tags not in the list, "treb"
                // plus the index for tags in it.
                if (SheetZT.Length == 0 || ("," + SheetZT).IndexOf("," + n.Tag.ToString() + ",") == -1)
                {
                    n.Image = Properties.Resources.ResourceManager.GetObject("trea" + n.Index.ToString()) as Bitmap;
                }
                else
                {
                    n.Image = Properties.Resources.ResourceManager.GetObject("treb" + n.Index.ToString()) as Bitmap;
                }
            }
            FixTree10425();

          
        }

        public void FixTree10425()
        {
            // For 10425 types, a value of 1 in column 4 of rows 7 to 25 on sheet 1 turns on the
            // node and sheet two below that row. Row 7 controls sheet and node 5, and row 25
            // controls sheet and node 23. This needs the node index to equal the sheet index, as
            // in SetSheet's 10425 branch.
            if (DeclarationType.Contains("10425"))
            {
                for (int i = 7; i <= 25; i++)
                {
                    var check = axCell1.GetCellDouble(4, i, 1) == 1;
                    advTreeSheet.Nodes[i - 2].Visible = check;
                    axCell1.SetSheetVisible(i - 2, check);
                }
            }
        }

        /// <summary>
        /// 设置预警信息
        /// </summary>
        public void SetYZXX()
        {
            advTreeYZXX.Nodes.Clear();
            // The first call loads all stored check results for the declaration. Later calls
            // append the Type 1 rows to the existing list, so entries already listed stay and
            // appear again.
            if (valst == null || valst.Count == 0)
            {
                valst = sbbyzxxBLL.GetModelList(" SBXXID = " + DeclarationId + "");
            }
            else
            {
                IList<SBBYZXX> result = sbbyzxxBLL.GetModelList(string.Format(" SBXXID = '{0}' and Type = 1", DeclarationId));
                if (result != null && result.Count > 0)
                {
                    for (int j = 0; j < result.Count; j++)
                    {
                        valst.Add(result[j]);
                    }
                }
            }
            if (valst != null && valst.Count > 0)
            {
                // savemark is set to "4" whenever at least one result exists. The nodes are
                // numbered from 1 in list order.
                savemark = "4";
                int i = 1;
                foreach (SBBYZXX m in valst)
                {
                    Node root = new Node();
                    string sheetName = string.Empty;
                    if (axCell1.GetSheetLabel(m.SheetInx).Contains("_"))
                    {
                        sheetName = axCell1.GetSheetLabel(m.SheetInx).Substring(0, axCell1.GetSheetLabel(m.SheetInx).IndexOf("_"));
                    }
                    else
                    {
                        if (DeclarationType.StartsWith("caltavo") && (m.SheetInx >= 44 && m.SheetInx <= 52))
                        {
                            sheetName = axCell1.GetCellString(17,1,m.SheetInx);
                        }
                        else
                        {
                            sheetName = axCell1.GetSheetLabel(m.SheetInx);
                        }
                    }
                    root.Text = i + "、" + sheetName + " -- " + m.ErrorContent;
                    // TagString keeps "sheet|col|row" so that a node can point back to its cell.
                    root.TagString = m.SheetInx + "|" + m.Col + "|" + m.Row;
                    if (m.Type == 1)
                        root.Image =(Bitmap)Properties.Resources.warning;
                    else
                    {
                        // Entries that are not Type 1 count as errors. Each one increments
                        // errorInfoCount, has its cell background set through FindColorIndex(255,
                        // 1), and adds "col,row,sheet|" to temvallist.
                        errorInfoCount++;
                        root.Image = (Bitmap)Properties.Resources.error;
                        axCell1.SetCellBackColor(m.Col, m.Row, m.SheetInx, axCell1.FindColorIndex(255, 1));
                        temvallist += string.Format("{0},{1},{2}|", m.Col, m.Row, m.SheetInx);
                    }
                    advTreeYZXX.Nodes.Add(root);
                    i++;
                }
            }
        }
        /// <summary>
        /// 设置申报预警
        /// </summary>
        public void SetSBYZ()
        {
            // Only records with HZLX "SBFK" are shown. For FKDM "12", the text is split on '\n'
            // and each line is numbered from 1. Other codes add the text as it is. Each shown
            // record also switches the dock bar to dockContainerItem1.
            txtSBYZ.Text = string.Empty;
            belbelix.BLL.SBCLBLL bll = new belbelix.BLL.SBCLBLL();
            List<belbelix.Model.SBCL> sbcls = new List<belbelix.Model.SBCL>();
            sbcls = bll.GetModelList(" SBXXID=" + DeclarationId);
            foreach (belbelix.Model.SBCL model in sbcls)
            {
                if (model != null && model.HZLX == "SBFK")
                {
                    if (model.FKDM == "12")
                    {
                        string[] temrows=model.FKXX.Split('\n');
                        int i = 1;
                        foreach (string tem in temrows)
                        {
                            txtSBYZ.Text += i + "、" + tem + Environment.NewLine;
                            i++;                          
                        }
                    }
                    else
                    {
                        txtSBYZ.Text += model.FKXX + "\r\n";
                    }
                    dockBar.SelectedDockContainerItem = dockContainerItem1;
                }
            }
        }
    }
}
