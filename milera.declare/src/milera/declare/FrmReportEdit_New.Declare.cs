/*
 * Sets up which sheets of a tax-report workbook in the axCell1 spreadsheet control are shown, and
 * reacts when the user moves the selection inside that workbook. FixTree builds a table of
 * required sheets, with AddMustByLeiXing filling it from enterprise-type and consolidated-filing
 * values. It stores one flag per sheet on sheet 1, or reads those flags back, and then keeps sheet
 * visibility and the advTreeSheet nodes in step. axCell1_SelChanged first opens code-picking
 * dialogs for particular cells, depending on DeclarationType and the current sheet. It then
 * restores the row height, column width and font size saved in CellInfo for the cell being left,
 * and hands the new cell to setBigCel. SetCellHeight refits the rows of a named area, and
 * GetNSRCWBBSBZL looks up a taxpayer's financial-statement filing code from stored verification
 * XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management;
using AxCELL50Lib;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using DevComponents.Editors.IpAddress;
using DevComponents.DotNetBar.SuperGrid;
using milera.common;
using belbelix.Model;
using belbelix.BLL;
using milera.infoquery;
using milera.CWBBImport;
using System.Resources;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;


namespace milera.declare
{
    /// <summary>
    /// 报表编辑初始化窗口
    /// </summary>
    public partial class FrmReportEdit_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        #region A10423

        /// <summary>
        /// Decides which sub-forms of the caltavo annual return are shown. When first is true, the
        /// list comes from the enterprise type and is written into the flag column on sheet 1. When
        /// first is false, the flags already stored in that column are read back.
        /// </summary>
        void FixTree(bool first)
        {
            // Only codes starting with caltavo, such as a caltavo code with a _BCSB suffix, have
            // this sheet layout; for any other code the method does nothing and leaves sheet and
            // node visibility as they are.
            if (DeclarationInfo.SBZLCODE.StartsWith("caltavo"))
            {
                // Keys must match axCell1.GetSheetLabel exactly. True marks a sheet that is always
                // required; false marks one that stays hidden unless AddMustByLeiXing turns it on.
                // A label not in the table is not forced either way and takes its stored flag in
                // the loop below.
                Dictionary<string, bool> dic = new System.Collections.Generic.Dictionary<string, bool>() 
                { 
                    {"A100000中华人民共和国企业所得税年度纳税申报表（A类）" ,true} ,
                    {"A104000期间费用明细表",true},
                    {"A105000纳税调整项目明细表",true},
                    {"A105050职工薪酬纳税调整明细表",true},
                    {"A105080资产折旧、摊销情况及纳税调整明细表",true},
                    {"A106000企业所得税弥补亏损明细表",true},
                    {"A101010一般企业收入明细表",false},
                    {"A102010一般企业成本支出明细表",false},
                    {"A101020金融企业收入明细表",false},
                    {"A102020金融企业支出明细表",false},
                    {"A103000事业单位、民间非营利组织收入、支出明细表",false}
                };
                // On a first run the table is completed from the enterprise type. Otherwise it is
                // emptied, so every sheet from index 4 on is driven only by what is already stored
                // on sheet 1 or by its current visibility.
                if (first)
                {
                    // AddMustByLeiXing can add, change or remove keys, and it also writes a
                    // consolidated-filing flag into sheet 2 before the loop runs.
                    AddMustByLeiXing(dic);
                }
                else
                    dic.Clear();
                // Sheets 0 to 3 are never touched. Sheet i's flag lives on sheet 1 in row i + 5:
                // column 4 holds 1 or 0 and column 5 a check mark, so sheet 10 uses row 15.
                // A10423TreeDic turns a sheet index into the index of its node in advTreeSheet, so
                // it needs an entry for each index in this range.
                for (int i = 4; i < axCell1.GetTotalSheets(); i++)
                {
                    String sheetLabel = axCell1.GetSheetLabel(i);
                    // A label missing from the table, even on a first run, goes to the branches
                    // below and is handled exactly as on a later run.
                    if (first && dic.ContainsKey(sheetLabel))
                    {
                        bool isRequired = dic[sheetLabel];
                        // bool.GetHashCode yields 1 for true and 0 for false, so the flag is
                        // stored as a number that the stored-flag branch can read back with
                        // Convert.ToBoolean.
                        axCell1.SetCellDouble(4, i + 5, 1, (double)isRequired.GetHashCode());
                        if (isRequired.GetHashCode() == 1)//若为真则打√
                        {
                            axCell1.SetCellString(5, i + 5, 1, "√");
                        }
                        else
                        {
                            axCell1.SetCellString(5, i + 5, 1, "");
                        }
                        // Only the node is set here; the sheet itself follows the node at the end
                        // of the loop body.
                        advTreeSheet.Nodes[A10423TreeDic[i]].Visible = isRequired;

                        // A sheet that is not required gets input mode 5 in its flag cell and a
                        // grey background in column 3. Mode 5 is the value the selection handler
                        // checks before opening pickers or calling setBigCel.
                        if (!isRequired)
                        {
                            axCell1.SetCellInput(4, i + 5, 1, 5);
                            axCell1.SetCellBackColor(3, i + 5, 1,
                                axCell1.FindColorIndex(GlobalValue.GetCellColorForRGB(224, 224, 224), 1));

                        }

                        // Required sheets named in this comma-joined text get the same input mode
                        // and grey background as non-required ones. The test is a substring search
                        // on the joined text, so a label matches if it appears anywhere in it.
                        if ("A105000纳税调整项目明细表,A105050职工薪酬纳税调整明细表,A101010一般企业收入明细表,A102010一般企业成本支出明细表,A101020金融企业收入明细表,A102020金融企业支出明细表,A103000事业单位、民间非营利组织收入、支出明细表,A109000跨地区经营汇总纳税企业年度分摊企业所得税明细表,A109010企业所得税汇总纳税分支机构所得税分配表"
                             .Contains(sheetLabel) && isRequired)
                        {
                            axCell1.SetCellInput(4, i + 5, 1, 5);
                            axCell1.SetCellBackColor(3, i + 5, 1,
                                axCell1.FindColorIndex(GlobalValue.GetCellColorForRGB(224, 224, 224), 1));
                        }
                    }
                    else if (i >= 44 && i <= 52)//隐藏的表
                    {
                        // Sheets 44 to 52 that the table did not handle are not driven by a stored
                        // flag. Their tree node simply follows whether the workbook currently
                        // shows the sheet.
                        advTreeSheet.Nodes[A10423TreeDic[i]].Visible = axCell1.IsSheetVisible(i);
                    }
                    else
                    {
                        // A non-zero number in column 4 counts as true, and zero hides both the
                        // node and the sheet.
                        bool value = Convert.ToBoolean(axCell1.GetCellDouble(4, i + 5, 1));
                        advTreeSheet.Nodes[A10423TreeDic[i]].Visible = value;
                        axCell1.SetSheetVisible(i, value);

                    }
                    // Whichever branch ran, the sheet's visibility is finally taken from its tree
                    // node, so the grid and the tree agree.
                    axCell1.SetSheetVisible(i, advTreeSheet.Nodes[A10423TreeDic[i]].Visible);
                }
                // The method always ends with sheet 2 current and its node selected and expanded,
                // whatever flags changed.
                axCell1.SetCurSheet(2);
                advTreeSheet.SelectNode(advTreeSheet.Nodes[A10423TreeDic[2]], eTreeAction.Expand);
            }
        }



        /// <summary>
        /// Completes the FixTree table from the enterprise type code qylx and from the
        /// consolidated-filing values. A key set to true makes FixTree require that sheet and a key
        /// left false keeps it hidden. Removing a key hands the sheet back to the flag stored on
        /// sheet 1.
        /// </summary>
        void AddMustByLeiXing(Dictionary<string, bool> dic)
        {
            // "0" is kept when no type is found, which selects the general-enterprise income and
            // cost sheets.
            string qylx = "0";
            // For a _BCSB code the type comes only from SYSBBLX, and the A109000 and A109010 keys
            // are never added, so those two sheets follow their stored flags.
            if (DeclarationInfo.SBZLCODE.Contains("_BCSB"))//个性化表单单用UIPS的QYLX
            {
                qylx = GlobalValue.GetSBXX<string>("SYSBBLX", "0");
            }
            else
            {

                // Otherwise the type comes from the QYLX item of the caltavo verification record,
                // and an empty value keeps "0".
                taxMLslHdxxcxResponse.T_HDXXSBZL hdxxsbzl = GlobalValue.GetHDXXSBZL("caltavo");
                taxMLslHdxxcxResponse.T_HDXXSBZLWSXX wsx = GlobalValue.GetSbzlWSXX(hdxxsbzl, "QYLX");
                if (!string.IsNullOrEmpty(wsx.VALUE))
                {
                    qylx = wsx.VALUE;
                }

                taxMLslHdxxcxResponse.T_HDXXSBZLWSXX HZNSQYLBDM = GlobalValue.GetSbzlWSXX(hdxxsbzl, "HZNSQYLBDM");//汇总纳税区域标志
                taxMLslHdxxcxResponse.T_HDXXSBZLWSXX KDQSSZYQYBZ = GlobalValue.GetSbzlWSXX(hdxxsbzl, "KDQSSZYQYBZ");
                // Consolidated filing needs HZNSQYLBDM equal to "1" and KDQSSZYQYBZ equal to "2",
                // "3" or "4". Only then are both A109 sheets required and 1 written to column 21,
                // row 1 of sheet 2; otherwise both are listed as not required and 0 is written.
                // Add cannot collide here because the starting table has no A109 keys.
                if (HZNSQYLBDM != null && HZNSQYLBDM.VALUE == "1"
                  && KDQSSZYQYBZ != null && KDQSSZYQYBZ.VALUE != null
                  && (KDQSSZYQYBZ.VALUE.Equals("2")
                  || KDQSSZYQYBZ.VALUE.Equals("3")
                  || KDQSSZYQYBZ.VALUE.Equals("4")))
                {
                    dic.Add("A109000跨地区经营汇总纳税企业年度分摊企业所得税明细表", true);
                    dic.Add("A109010企业所得税汇总纳税分支机构所得税分配表", true);
                    axCell1.SetCellDouble(21, 1, 2, 1);
                }
                else
                {
                    dic.Add("A109000跨地区经营汇总纳税企业年度分摊企业所得税明细表", false);
                    dic.Add("A109010企业所得税汇总纳税分支机构所得税分配表", false);
                    axCell1.SetCellDouble(21, 1, 2, 0);
                }

                // When HZNSQYLBDM is "5" both A109 entries are set to false. That value already
                // fails the test above, so the table and the sheet-2 cell end up as the else
                // branch left them.
                HZNSQYLBDM = GlobalValue.GetSbzlWSXX(hdxxsbzl, "HZNSQYLBDM");//汇总纳税区域标志
                if(HZNSQYLBDM != null)
                {
                    if(HZNSQYLBDM.VALUE == "5")
                    {
                        dic["A109000跨地区经营汇总纳税企业年度分摊企业所得税明细表"] = false;
                        dic["A109010企业所得税汇总纳税分支机构所得税分配表"] = false;
                    }
                }

            }
            // Type 0 requires the general-enterprise sheets, 1 the financial ones and 2 the
            // public-institution sheet. Types 3 and 4 remove the income and cost keys so FixTree
            // reads their stored flags; 4 also removes A103000, while under 3 it stays listed as
            // not required. Any other value leaves all five false. Example: with qylx "1", A101010
            // and A102010 stay false and are hidden.
            switch (qylx)
            {
                case "0":
                    dic["A101010一般企业收入明细表"] = true;
                    dic["A102010一般企业成本支出明细表"] = true;
                    break;
                case "1":
                    dic["A101020金融企业收入明细表"] = true;
                    dic["A102020金融企业支出明细表"] = true;
                    break;
                case "2":
                    dic["A103000事业单位、民间非营利组织收入、支出明细表"] = true;
                    break;
                case "3":
                    dic.Remove("A101020金融企业收入明细表");
                    dic.Remove("A102020金融企业支出明细表");
                    dic.Remove("A101010一般企业收入明细表");
                    dic.Remove("A102010一般企业成本支出明细表");
                    break;
                case "4":
                    dic.Remove("A101020金融企业收入明细表");
                    dic.Remove("A102020金融企业支出明细表");
                    dic.Remove("A101010一般企业收入明细表");
                    dic.Remove("A102010一般企业成本支出明细表");
                    dic.Remove("A103000事业单位、民间非营利组织收入、支出明细表");
                    break;
            }
        }


        #endregion

        /// <summary>
        /// 获取纳税人财务会计制度（以系统表的优先）
        /// </summary>
        /// <param name="NSRSBH"></param>
        /// <returns></returns>
        public string GetNSRCWBBSBZL(string NSRSBH)
        {
            // The empty string is returned when no record exists for the taxpayer, the parsed XML
            // is null, the record has no filing types, or none of them is in the list below.
            string code = string.Empty;
            belbelix.BLL.HDXXBLL bll = new belbelix.BLL.HDXXBLL();
            belbelix.Model.HDXX HDXXModel = bll.GetModel(NSRSBH, 0);
            if (HDXXModel != null)
            {
                taxMLslHdxxcxResponse.T_HDXX hdxx = new taxMLslHdxxcxResponse.T_HDXX();
                // HDXXXML holds the stored verification response as XML text. The object returned
                // by ReadXMLString replaces the empty instance created above.
                hdxx = (taxMLslHdxxcxResponse.T_HDXX)XmlHelper.ReadXMLString(hdxx, HDXXModel.HDXXXML);
                if (hdxx != null)
                {
                    if (hdxx.SBZL != null && hdxx.SBZL.Length > 0)
                    {
                        // The check is a substring test against this comma-joined text. Filing
                        // types are checked in record order and the first one that passes is
                        // returned, so record order decides when several match.
                        string list = "19804,teltebex,19806,dalvinix,elrotix,19809,19810,19811,19812,19813,19814,19815,19816,19817";
                        foreach (var item in hdxx.SBZL)
                        {
                            if (list.Contains(item.SBZLCODE))
                            {
                                code = item.SBZLCODE;
                                break;
                            }
                        }
                    }
                }
            }
            return code;
        }

        #region 单元格选择改变事件
        /// <summary>
        /// Runs on every selection move in the grid. The picker part is skipped while the workbook
        /// is read-only. The later parts always run: they restore the saved size of the cell being
        /// left and then pass the new cell to setBigCel.
        /// </summary>
        private void axCell1_SelChanged(object sender, _DCell2000Events_SelChangedEvent e)
        {
            if (!axCell1.WorkbookReadonly)
            {
                #region 各种表选中备注行可弹出选择窗口


                #region 10425

                // All 10425 pickers share one resource manager and CSV code table. Both are built
                // on the first selection change and kept in the fields afterwards.
                if (DeclarationType.StartsWith("10425"))
                {
                    if (resourceManager10425 == null)
                    {
                        // The resources are in an assembly named after the declaration code. A
                        // code containing _BCSB has that suffix stripped, so it loads the assembly
                        // and resource set of its base code.
                        if (!DeclarationInfo.SBZLCODE.Contains("BCSB"))
                        {
                            resourceManager10425 = new ResourceManager("belbelix._" + DeclarationInfo.SBZLCODE + ".Resource", System.Reflection.Assembly.Load("belbelix." + DeclarationInfo.SBZLCODE));
                        }
                        else
                        {
                            resourceManager10425 = new ResourceManager("belbelix._" + DeclarationInfo.SBZLCODE.Replace("_BCSB", "") + ".Resource", System.Reflection.Assembly.Load("belbelix." + DeclarationInfo.SBZLCODE.Replace("_BCSB", "")));
                        }
                        // The "types" resource is parsed into Csv10425, and each picker below
                        // takes its code table from it by name.
                        Csv10425 = new CSV(resourceManager10425.GetString("types"), false);

                    }
                    int sheet = axCell1.GetCurSheet();
                    // On sheet 15, column 2 of every ninth row (9, 18, 27 and so on) opens the
                    // Frm_HY picker, and its selection is written back unless the dialog is
                    // cancelled.
                    if (sheet == 15)
                    {
                        if (e.newcol == 2 && (e.newrow % 9 == 0))
                        {
                            Frm_HY frm = new Frm_HY("", 1, "");
                            if (frm.ShowDialog() != DialogResult.Cancel)
                            {
                                axCell1.SetCellString(2, e.newrow, 15, frm.GetSelectItem());
                            }
                        }
                    }
                    else if (sheet == 4)
                    {
                        // On sheet 4, column 7 within the rows of area A10425_4_1, bounds
                        // included, opens a picker over the DM_SOLMEREN_GLGX table. The cell's
                        // current text goes to the helper, and the selected codes replace it on
                        // OK.
                        if (e.newcol == 7)
                        {
                            int tempCol = 0, mintempRow = 0, tempRow = 0, maxtempRow = 0, Sheet_Index = 0;
                            // GetAreaVar fills the area's bounds and its sheet index through the
                            // ref arguments; only the row bounds and the sheet index are used
                            // here.
                            axCell1.GetAreaVar("A10425_4_1", ref tempCol, ref mintempRow, ref tempRow, ref maxtempRow, ref Sheet_Index);
                            if (e.newrow >= mintempRow && e.newrow <= maxtempRow)
                            {
                                GlgxRowPicker cfo = new GlgxRowPicker();
                                cfo.currvalue = axCell1.GetCellString(7, e.newrow, Sheet_Index);
                                Frm_Select frm = new Frm_Select(Csv10425.Get("DM_SOLMEREN_GLGX").Select(), new Action<DataGridViewRow>(cfo.GLGXAction), false);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    axCell1.SetCellString(7, e.newrow, Sheet_Index, frm.GetSelectCodes());
                                }
                            }
                        }
                    }
                    else if (sheet == 13)//关联方关系明细表参考纳税人关联业务情况
                    {
                        // Sheet 13 column 5 works the same way with area A10425_13_2. The strict
                        // lower bound means the area's first row never opens the picker, and the
                        // picker is built with its last argument true instead of false.
                        if (e.newcol == 5)
                        {
                            int tempCol = 0, mintempRow = 0, tempRow = 0, maxtempRow = 0, Sheet_Index = 0;
                            axCell1.GetAreaVar("A10425_13_2", ref tempCol, ref mintempRow, ref tempRow, ref maxtempRow, ref Sheet_Index);
                            if (e.newrow > mintempRow && e.newrow <= maxtempRow)
                            {
                                GlgxWithNamesPicker cfo = new GlgxWithNamesPicker();
                                cfo.currvalue = axCell1.GetCellString(5, e.newrow, Sheet_Index);
                                Frm_Select frm = new Frm_Select(Csv10425.Get("DM_SOLMEREN_GLGX").Select(), new Action<DataGridViewRow>(cfo.GLGXActionValue), true);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    axCell1.SetCellString(5, e.newrow, Sheet_Index, frm.GetSelectCodes());
                                }
                            }
                        }
                    }
                    else if (sheet >= 5 && sheet <= 11 && sheet != 10)
                    {
                        // Sheets 5 to 9 and 11 share one layout: only column 4 in the four
                        // five-row bands 6–10, 13–17, 21–25 and 28–32 opens the transaction-item
                        // picker.
                        if (e.newcol == 4 &&
                            ((e.newrow >= 6 && e.newrow <= 10) ||
                            (e.newrow >= 13 && e.newrow <= 17) ||
                            (e.newrow >= 21 && e.newrow <= 25) ||
                            (e.newrow >= 28 && e.newrow <= 32)))
                        {
                            GljynrRowPicker cfo = new GljynrRowPicker();
                            string fstr = "";
                            // Each sheet limits the DM_SB_GLJYNR table to codes with its own
                            // two-digit prefix, and sheets 6 and 8 both use "03". Example: row 15
                            // on sheet 7 filters with GLJYNR_DM like '02%'.
                            switch (sheet)
                            {
                                case 5: fstr = "01"; break;
                                case 6: fstr = "03"; break;
                                case 7: fstr = "02"; break;
                                case 8: fstr = "03"; break;
                                case 9: fstr = "04"; break;
                                case 11: fstr = "06"; break;
                            }
                            // Codes are kept in column 7 and the names shown in column 4, so both
                            // are written together on OK and stay matched.
                            cfo.currvalue = axCell1.GetCellString(7, e.newrow, sheet);
                            Frm_Select frm = new Frm_Select(Csv10425.Get("DM_SB_GLJYNR").Select(string.Format("GLJYNR_DM like '{0}%'", fstr)), new Action<DataGridViewRow>(cfo.GLJYNRActionText), false);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                axCell1.SetCellString(4, e.newrow, sheet, frm.GetSelectNames());
                                axCell1.SetCellString(7, e.newrow, sheet, frm.GetSelectCodes());
                            }
                        }
                    }
                    else if (sheet == 10 && e.newcol == 4)
                    {
                        // Sheet 10 allows the picker on any row of column 4 unless that cell has
                        // input mode 5. It filters with prefix "05" and keeps its codes in column
                        // 11 instead of column 7.
                        if (axCell1.GetCellInput(4, e.newrow, sheet) != 5)
                        {
                            GljynrNamesPicker cfo = new GljynrNamesPicker();
                            cfo.currvalue = axCell1.GetCellString(11, e.newrow, sheet);
                            Frm_Select frm = new Frm_Select(Csv10425.Get("DM_SB_GLJYNR").Select(string.Format("GLJYNR_DM like '{0}%'", "05")), new Action<DataGridViewRow>(cfo.GLJYNRActionText), false);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                axCell1.SetCellString(4, e.newrow, sheet, frm.GetSelectNames());
                                axCell1.SetCellString(11, e.newrow, sheet, frm.GetSelectCodes());
                            }
                        }
                    }

                }

                #endregion

                #region  自然人扣缴财产相关征管信息表
                // The codes already present are gathered as the text before the first comma in
                // column 1 of the area rows. The dictionary indexer is used rather than Add, so
                // the same code on several rows does not throw.
                if (DeclarationType == "10104")
                {
                    if (axCell1.GetCurSheet() == 24 && e.newcol == 1)
                    {
                        Dictionary<string, bool> dic = new Dictionary<string, bool>();
                        int minCol = 0, minRow = 0, maxCol = 0, maxRow = 0, Sheet_Index = 0;
                        axCell1.GetAreaVar("10104_24_1", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                        for (int r = minRow; r <= maxRow; r++)
                        {
                            dic[axCell1.GetCellString(1, r, 24).Split(',')[0]] = true;
                        }

                        // Only the last five rows of an area open the dialog: with an area ending
                        // at row 20, rows 16 to 20 qualify. The first area passes type "1" and the
                        // second passes "2", each together with the codes gathered from both
                        // areas.
                        if (e.newrow <= maxRow && e.newrow > maxRow - 5)
                        {
                            axCell1.GetAreaVar("10104_24_2", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                            for (int r = minRow; r <= maxRow; r++)
                            {
                                dic[axCell1.GetCellString(1, r, 24).Split(',')[0]] = true;
                            }
                            // ShowJMXMDilag receives the row, column, sheet index from the second
                            // area, the gathered codes and the type.
                            ShowJMXMDilag(e.newrow, e.newcol, Sheet_Index, dic, "1");
                        }
                        // GetAreaVar overwrites the bounds with those of the second area whether
                        // or not the block above ran, so the next test is always against area 2.
                        axCell1.GetAreaVar("10104_24_2", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                        for (int r = minRow; r <= maxRow; r++)
                        {
                            dic[axCell1.GetCellString(1, r, 24).Split(',')[0]] = true;
                        }
                        if (e.newrow <= maxRow && e.newrow > maxRow - 5)
                        {
                            ShowJMXMDilag(e.newrow, e.newcol, Sheet_Index, dic, "2");
                        }

                    }
                    else if (axCell1.GetCurSheet() == 33 && e.newcol == 1)
                    {
                        // On sheet 33 of 10104, the codes of area A10104_33_1 are gathered the
                        // same way, and any row inside that area opens ShowXMMCDilag.
                        Dictionary<string, bool> dic = new Dictionary<string, bool>();
                        int minCol = 0, minRow = 0, maxCol = 0, maxRow = 0, Sheet_Index = 0;
                        axCell1.GetAreaVar("A10104_33_1", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                        for (int r = minRow; r <= maxRow; r++)
                        {
                            dic[axCell1.GetCellString(1, r, Sheet_Index).Split(',')[0]] = true;
                        }
                        if (e.newrow >= minRow && e.newrow <= maxRow)
                        {
                            ShowXMMCDilag(e.newrow, e.newcol, Sheet_Index, dic);
                        }
                    }

                }
                #endregion

                #region  个人年终奖关键项目
                else if (DeclarationType == "10105")
                {
                    // For 10105 on sheet 3, a row qualifies when it is above minRow + 2 and not
                    // past maxRow, so an area's first three rows never open the dialog. With an
                    // area from row 5 to 12, rows 8 to 12 qualify. Codes from both areas are
                    // gathered first, as for 10104.
                    if (axCell1.GetCurSheet() == 3 && e.newcol == 1)
                    {
                        int minCol = 0, minRow = 0, maxCol = 0, maxRow = 0, Sheet_Index = 0;
                        axCell1.GetAreaVar("A10105_4_1", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                        Dictionary<string, bool> dic = new Dictionary<string, bool>();
                        for (int r = minRow; r <= maxRow; r++)
                        {
                            dic[axCell1.GetCellString(1, r, 3).Split(',')[0]] = true;
                        }
                        if (e.newrow <= maxRow && e.newrow > minRow + 2)
                        {
                            axCell1.GetAreaVar("A10105_4_2", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                            for (int r = minRow; r <= maxRow; r++)
                            {
                                dic[axCell1.GetCellString(1, r, 3).Split(',')[0]] = true;
                            }
                            ShowJMXMDilag(e.newrow, e.newcol, Sheet_Index, dic, "1");
                        }


                        // As for 10104, this re-read always leaves the second area's bounds in
                        // place for the test that follows.
                        axCell1.GetAreaVar("A10105_4_2", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                        for (int r = minRow; r <= maxRow; r++)
                        {
                            dic[axCell1.GetCellString(1, r, 3).Split(',')[0]] = true;
                        }
                        if (e.newrow <= maxRow && e.newrow > minRow + 2)
                        {
                            ShowJMXMDilag(e.newrow, e.newcol, Sheet_Index, dic, "2");
                        }

                    }
                }
                #endregion

                #region 现金流量表
                else if (DeclarationType.Substring(0, 3).Equals("103"))
                {
                    // Each cash-flow type has its own sheet and named area, and all use column 5.
                    // A row inside the area opens ShowJMXMDilag with an empty code set and an
                    // empty type.
                    if (DeclarationType.Equals("10302"))//10302	现金流量表(A01表)(新会计准则下民营企业)
                    {
                        if (axCell1.GetCurSheet() == 4 && e.newcol == 5)
                        {
                            int minCol = 0, minRow = 0, maxCol = 0, maxRow = 0, Sheet_Index = 0;
                            axCell1.GetAreaVar("10302_4_1", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                            Dictionary<string, bool> dic = new Dictionary<string, bool>();
                            if (e.newrow >= minRow && e.newrow <= maxRow)
                                ShowJMXMDilag(e.newrow, e.newcol, Sheet_Index, dic, "");
                        }
                    }


                    if (DeclarationType.Equals("10303"))//10303	现金流量表(A01表)(新会计制度科目余额表(工业企业))
                    {
                        if (axCell1.GetCurSheet() == 5 && e.newcol == 5)
                        {
                            int minCol = 0, minRow = 0, maxCol = 0, maxRow = 0, Sheet_Index = 0;
                            axCell1.GetAreaVar("10303_6_1", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                            Dictionary<string, bool> dic = new Dictionary<string, bool>();
                            if (e.newrow >= minRow && e.newrow <= maxRow)
                                ShowJMXMDilag(e.newrow, e.newcol, Sheet_Index, dic, "");
                        }
                    }


                    if (DeclarationType.Equals("10304"))//10304	现金流量表(A01表)(新会计制度科目余额表(商业企业))
                    {
                        if (axCell1.GetCurSheet() == 3 && e.newcol == 5)
                        {
                            int minCol = 0, minRow = 0, maxCol = 0, maxRow = 0, Sheet_Index = 0;
                            axCell1.GetAreaVar("10304_6_1", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                            Dictionary<string, bool> dic = new Dictionary<string, bool>();
                            if (e.newrow >= minRow && e.newrow <= maxRow)
                                ShowJMXMDilag(e.newrow, e.newcol, Sheet_Index, dic, "");
                        }
                    }


                    if (DeclarationType.Equals("10305"))//10305	现金流量表(A01表)(房地产开发企业会计制度科目余额表)
                    {
                        if (axCell1.GetCurSheet() == 3 && e.newcol == 5)
                        {
                            int minCol = 0, minRow = 0, maxCol = 0, maxRow = 0, Sheet_Index = 0;
                            axCell1.GetAreaVar("10305_3_1", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                            Dictionary<string, bool> dic = new Dictionary<string, bool>();
                            if (e.newrow >= minRow && e.newrow <= maxRow)
                                ShowJMXMDilag(e.newrow, e.newcol, Sheet_Index, dic, "");
                        }
                    }
                    #region 10311民营企业财务会计制度科目余额表
                    if (DeclarationType.Equals("10311"))
                    {
                        if (axCell1.GetCurSheet() == 3 && e.newcol == 5)
                        {
                            // For 10311 the dialog also requires column 17 of the selected row on
                            // sheet 3 to hold 101021601.
                            if (axCell1.GetCellString(17, e.newrow, 3) == "101021601")
                            {
                                int minCol = 0, minRow = 0, maxCol = 0, maxRow = 0, Sheet_Index = 0;
                                axCell1.GetAreaVar("10311_3_1", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                                Dictionary<string, bool> dic = new Dictionary<string, bool>();
                                if (e.newrow >= minRow && e.newrow <= maxRow)
                                    ShowJMXMDilag(e.newrow, e.newcol, Sheet_Index, dic, "");
                            }
                        }
                    }
                    #endregion

                    if (DeclarationType.Equals("10306"))//10306	现金流量表(A01表)(小企业会计准则科目余额表)
                    {
                        if (axCell1.GetCurSheet() == 5 && e.newcol == 5)
                        {
                            int minCol = 0, minRow = 0, maxCol = 0, maxRow = 0, Sheet_Index = 0;
                            axCell1.GetAreaVar("10306_5_1", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                            Dictionary<string, bool> dic = new Dictionary<string, bool>();
                            if (e.newrow >= minRow && e.newrow <= maxRow)
                                ShowJMXMDilag(e.newrow, e.newcol, Sheet_Index, dic, "");
                        }
                    }


                    if (DeclarationType.Equals("10312"))//10312	现金流量表(A01表)(小企业会计制度科目余额表)
                    {
                        if (axCell1.GetCurSheet() == 3 && e.newcol == 5)
                        {
                            int minCol = 0, minRow = 0, maxCol = 0, maxRow = 0, Sheet_Index = 0;
                            axCell1.GetAreaVar("10312_3_1", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                            Dictionary<string, bool> dic = new Dictionary<string, bool>();
                            if (e.newrow >= minRow && e.newrow <= maxRow)
                                ShowJMXMDilag(e.newrow, e.newcol, Sheet_Index, dic, "");
                        }
                    }
                }

                #endregion

                #region zensanex_A107012_A107012年度企业所得税优惠事项统计表
                else if (DeclarationType.Equals("zensanex"))
                {
                    // The zensanex workbook's pickers sit on its last two sheets, counted from the
                    // end. On the second-to-last sheet, column 5 of rows 15–16 opens type JMLX1,
                    // rows 21, 31 and 32 open JMLX2, rows 35–37 open JMLX3, and any other row
                    // opens nothing.
                    if (axCell1.GetCurSheet() == axCell1.GetTotalSheets() - 2 && e.newcol == 5)
                    {
                        Dictionary<string, bool> dic = new Dictionary<string, bool>();
                        string[] tmpArray = { "15", "16", "21", "31", "32", "35", "36", "37" };
                        for (int i = 0; i < tmpArray.Length; i++)
                        {
                            // Each listed text is turned into a row number; a match then picks the
                            // dialog type through the switch on the same text.
                            if (e.newrow == Convert.ToInt16(tmpArray[i]))
                            {
                                switch (tmpArray[i])
                                {
                                    case "15":
                                    case "16":
                                        ShowJMXMDilag(e.newrow, e.newcol, axCell1.GetCurSheet(), dic, "JMLX1");
                                        break;
                                    case "21":
                                    case "31":
                                    case "32":
                                        ShowJMXMDilag(e.newrow, e.newcol, axCell1.GetCurSheet(), dic, "JMLX2");
                                        break;
                                    case "35":
                                    case "36":
                                    case "37":
                                        ShowJMXMDilag(e.newrow, e.newcol, axCell1.GetCurSheet(), dic, "JMLX3");
                                        break;
                                }
                            }
                        }
                    }
                    else if (axCell1.GetCurSheet() == axCell1.GetTotalSheets() - 1 && e.newcol == 4)
                    {
                        // On the last sheet, column 4 of rows 32 and 33 opens the JMLX4 dialog.
                        // The non-empty values in column 12 of those two rows are collected first
                        // and passed along with it.
                        Dictionary<string, bool> dic = new Dictionary<string, bool>();
                        string[] tmpArray = { "32", "33" };
                        for (int i = 0; i < tmpArray.Length; i++)
                        {
                            string tmpvalue = axCell1.GetCellString(12, Convert.ToInt16(tmpArray[i]), axCell1.GetTotalSheets() - 1);
                            if (tmpvalue != "")
                            {
                                dic[tmpvalue] = true;
                            }
                        }
                        for (int i = 0; i < tmpArray.Length; i++)
                        {
                            if (e.newrow == Convert.ToInt16(tmpArray[i]))
                            {
                                ShowJMXMDilag(e.newrow, e.newcol, axCell1.GetCurSheet(), dic, "JMLX4");

                            }
                        }
                    }

                }
                #endregion A107012 优惠事项统计

                #region caltavo A105000纳税调整项目明细表
                else if (DeclarationType.Equals("caltavo"))
                {
                    // For caltavo only sheet 33 has dialogs: column 3 of rows 13, 17 and 21, and
                    // column 4 of rows 48 to 50.
                    if (axCell1.GetCurSheet() == 33 &&
                        (e.newcol == 3 && (e.newrow == 13 || e.newrow == 17 || e.newrow == 21) ||
                         e.newcol == 4 && (e.newrow >= 48 && e.newrow <= 50)))
                    {

                        // A cell with input mode 5 is skipped, the same mode FixTree and other
                        // code use to lock cells.
                        if (axCell1.GetCellInput(e.newcol, e.newrow, 33) != 5)
                        {
                            Dictionary<string, bool> dic = new Dictionary<string, bool>();
                            ShowJMXMDilag(e.newrow, e.newcol, 33, dic, "");
                        }

                    }
                }
                #endregion
                #region 20101、20102
                else if (DeclarationType.Equals("20101") || DeclarationType.Equals("20102"))
                {
                    // 20101 and 20102 use column 19 of sheet 0, with the area name built from the
                    // declaration type, for example "20101_0_1".
                    if (axCell1.GetCurSheet() == 0 && e.newcol == 19)
                    {
                        int minCol = 0, minRow = 0, maxCol = 0, maxRow = 0, Sheet_Index = 0;
                        axCell1.GetAreaVar(string.Format("{0}_0_1", DeclarationType), ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                        Dictionary<string, bool> dic = new Dictionary<string, bool>();
                        if (e.newrow >= minRow && e.newrow <= maxRow)
                            ShowJMXMDilag(e.newrow, e.newcol, Sheet_Index, dic, "");
                    }
                }
                #endregion

                #endregion

            }

            #region 10104 说明展开收缩
            // This runs even when the workbook is read-only. On 10104 sheet 23, a selection inside
            // area A10104_23_2A, checked on both rows and columns, calls isshowzzsts1.
            if (DeclarationType == "10104")
            {

                if (axCell1.GetCurSheet() == 23)
                {
                    int minCol = 0, minRow = 0, maxCol = 0, maxRow = 0, Sheet_Index = 0;
                    axCell1.GetAreaVar("A10104_23_2A", ref minCol, ref minRow, ref maxCol, ref maxRow, ref Sheet_Index);
                    if (e.newrow >= minRow && e.newrow <= maxRow && e.newcol >= minCol && e.newcol <= maxCol)
                    {
                        isshowzzsts1();
                    }
                }
            }
            #endregion


            //单元格合并问题
            int Mincol = 0, Minrow = 0, col11 = e.oldcol, row1 = e.oldrow;

            // When the cell being left is part of a merged range, col11 and row1 take the minimum
            // column and row that IsMergeRange reports. A merged cell then matches the stored edit
            // position whichever part of it was selected.
            if (IsMergeRange(axCell1, e.oldcol, e.oldrow, ref Mincol, ref Minrow))
            {
                col11 = Mincol;
                row1 = Minrow;

            }
            // CellInfo holds, for each sheet, the column, row, height, width and font size to
            // restore for the cell handled last. They are applied before the new cell is
            // processed.
            ColInfo_New oldcfo = CellInfo[axCell1.GetCurSheet()];

            // On 10425 sheet 15 the row height is not restored when the saved row equals that
            // sheet's row count minus 11. Column width and font size are restored in every case.
            if (!(DeclarationType.Contains("10425") && axCell1.GetCurSheet() == 15 && oldcfo.row == axCell1.GetRows(15) - 11))
            {
                axCell1.SetRowHeight(0, oldcfo.height, oldcfo.row, axCell1.GetCurSheet());
            }
            axCell1.SetColWidth(0, oldcfo.width, oldcfo.col, axCell1.GetCurSheet());
            axCell1.SetCellFontSize(oldcfo.col, oldcfo.row, axCell1.GetCurSheet(), oldcfo.fontSize);
            // If the cell being left is the one recorded in ReportOperationContext as edited, and
            // it lies in a "BZ" area, its row is refitted to its best height plus 5.
            if (col11 == ReportOperationContext.editCol && row1 == ReportOperationContext.editRow)
            {
                if (this.IsCellInAreaByName(axCell1, e.oldcol, e.oldrow, axCell1.GetCurSheet(), null, "BZ", 10))
                {
                    //特殊单元格移出时调整行高

                    int height = Convert.ToInt32(axCell1.GetRowBestHeight(ReportOperationContext.editRow) + 5);
                    axCell1.SetRowHeight(1, height, ReportOperationContext.editRow, axCell1.GetCurSheet());
                    
                }
            }
            else if (DeclarationType.Equals("10104") && axCell1.GetCurSheet() == 24 && e.newcol == 1 ||
                DeclarationType.Equals("10105") && axCell1.GetCurSheet() == 3 && e.newcol == 1)
            {
                //给描述框加高度

                if (this.IsCellInAreaByName(axCell1, e.oldcol, e.oldrow, axCell1.GetCurSheet(), null, "BZ", 10))
                {
                    //特殊单元格移出时调整行高
                    int height = Convert.ToInt32(axCell1.GetRowBestHeight(e.oldrow) + 5);
                    // For 10104 sheet 24 and 10105 sheet 3, when the new cell is in column 1, the
                    // row being left is refitted the same way if the old cell is in a "BZ" area.
                    axCell1.SetRowHeight(1, height, e.oldrow, axCell1.GetCurSheet());
                    
                }
            }
            else if (DeclarationType.Substring(0, 3).Equals("103"))//现金流量表
            {
                // Cash-flow types refit every row of their own "_BZ" area through SetCellHeight,
                // not only the row being left.
                if (DeclarationType.Equals("10304"))  //10304	现金流量表(A01表)(新会计制度科目余额表(商业企业))
                    SetCellHeight("10304_6_1_BZ");
                else if (DeclarationType.Equals("10302"))				//10302	现金流量表(A01表)(新会计准则下民营企业)
                    SetCellHeight("10302_4_1_BZ");
                else if (DeclarationType.Equals("10303"))				//10303	现金流量表(A01表)(新会计制度科目余额表(工业企业))
                    SetCellHeight("10303_5_1_BZ");
                else if (DeclarationType.Equals("10305"))				//10305	现金流量表(A01表)(房地产开发企业会计制度科目余额表)
                    SetCellHeight("10305_3_1_BZ");
                else if (DeclarationType.Equals("10306"))				//10306	现金流量表(A01表)(小企业会计准则科目余额表)
                    SetCellHeight("10306_5_1_BZ");
                else if (DeclarationType.Equals("10311"))				//10311	民营企业财务会计制度科目余额表
                    SetCellHeight("10311_3_1_BZ");
                else if (DeclarationType.Equals("10312"))				//10312	现金流量表(A01表)(小企业会计制度科目余额表)
                    SetCellHeight("10312_3_1_BZ");
            }



            // The new cell's position is stored in colInfo, which setBigCel receives together with
            // the event.
            ColInfo_New colInfo = new ColInfo_New();
            colInfo.col = e.newcol;
            colInfo.row = e.newrow;
            // Cells with input mode 5 are normally passed over. The exceptions are column 1 on the
            // 10104 and 10105 sheets named here and the cash-flow columns flagged below.
            if (axCell1.GetCellInput(e.newcol, e.newrow, axCell1.GetCurSheet()) != 5)
            {
                setBigCel(e, colInfo);
            }
            else if (DeclarationType.Equals("10104") && axCell1.GetCurSheet() == 24 && e.newcol == 1 ||
                 DeclarationType.Equals("10105") && axCell1.GetCurSheet() == 3 && e.newcol == 1)
            {
                //自动调整备注的行高
                setBigCel(e, colInfo);
            }
            else if (DeclarationType.Substring(0, 3).Equals("103"))//现金流量表
            {
                #region 存在明细表的单元格并设置隐藏的高度
                // isYincangZhishu marks fixed sheet and column pairs for each cash-flow type. A
                // cell in one of them still goes to setBigCel even though its input mode is 5.
                bool isYincangZhishu = false;
                if (DeclarationType.Equals("10302") && axCell1.GetCurSheet() == 4 && e.newcol == 5)
                    isYincangZhishu = true;
                else if (DeclarationType.Equals("10303") && axCell1.GetCurSheet() == 5 && e.newcol == 5)
                    isYincangZhishu = true;
                else if (DeclarationType.Equals("10304") && axCell1.GetCurSheet() == 6 && e.newcol == 5)
                    isYincangZhishu = true;
                else if (DeclarationType.Equals("10305") && axCell1.GetCurSheet() == 3 && e.newcol == 5)
                    isYincangZhishu = true;
                else if (DeclarationType.Equals("10306") && axCell1.GetCurSheet() == 5 && e.newcol == 5)
                    isYincangZhishu = true;
                else if (DeclarationType.Equals("10311") && axCell1.GetCurSheet() == 3 && e.newcol == 5)
                    isYincangZhishu = true;
                else if (DeclarationType.Equals("10312") && axCell1.GetCurSheet() == 3 && e.newcol == 5)
                    isYincangZhishu = true;
                else if (DeclarationType.Equals("zensanex") && axCell1.GetCurSheet() == axCell1.GetTotalSheets() - 2 && e.newcol == 5 ||
                         DeclarationType.Equals("zensanex") && axCell1.GetCurSheet() == axCell1.GetTotalSheets() - 1 && e.newcol == 4)
                    isYincangZhishu = true;
                if (isYincangZhishu)   //针对单元格式内容及显示
                    setBigCel(e, colInfo);
                #endregion
            }
        }
        #endregion

        /// <summary>
        /// Refits every row of the named area, bounds included, to its best height plus 5 on the
        /// area's sheet. If GetAreaVar returns false for the name, no row is changed.
        /// </summary>
        private void SetCellHeight(string AreaName)
        {
            int tempCol = 0, mintempRow = 0, tempRow = 0, maxtempRow = 0, Sheet_Index = 0;
            if (axCell1.GetAreaVar(AreaName, ref tempCol, ref mintempRow, ref tempRow, ref maxtempRow, ref Sheet_Index))
            {
                for (int row = mintempRow; row <= maxtempRow; row++)
                {
                    int height = Convert.ToInt32(axCell1.GetRowBestHeight(row) + 5);
                    axCell1.SetRowHeight(1, height, row, Sheet_Index);
                }
            }

        }

    }

}
