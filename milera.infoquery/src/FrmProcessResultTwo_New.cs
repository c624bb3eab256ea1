/*
 * Loads a workbook template into the grid control and fills six sheets from the three static
 * DataTables: sheets 0 and 1 from DeclarationResults, 2 and 3 from VoidResults, and 4 and 5 from
 * DeductionRecords. Each pair of sheets is hidden when its table is null or empty. Sheets 4 and 5
 * get a dropdown of deduction FIDs. Picking an entry raises DropCellSelected, which calls SetKK or
 * SetKKHZ to redraw that sheet from the chosen row. Load reads the tables and Currentid only once,
 * so callers must assign them before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using belbelix.BLL;
using System.Collections;
using milera.common;
using belbelix.Model;

namespace milera.infoquery
{
    public partial class FrmProcessResultTwo_New : BaseForm
    {
        /// <summary>
        /// 处理结果
        /// </summary>
        public static DataTable DeclarationResults;
        /// <summary>
        /// 作废结果
        /// </summary>
        public static DataTable VoidResults;
        /// <summary>
        /// 扣款信息
        /// </summary>
        public static DataTable DeductionRecords;

        /// <summary>
        /// 打开时定位的页签
        /// </summary>
        public int Currentid = 0;

        /// <summary>
        /// 申报信息表
        /// </summary>
        private readonly SBXXBLL sbxxBLL = new SBXXBLL();

        /// <summary>
        ///扣款处理信息表
        /// </summary>
        private readonly KKCLBLL kkclBLL = new KKCLBLL();

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileNames = "1";
        /// <summary>
        /// 打开文件的文件名
        /// </summary>
        public string filename = string.Empty;

        /// <summary>
        /// sbxxid
        /// </summary>
        public string sbxxid = string.Empty;

        public string IsTop = string.Empty;

        /// <summary>
        /// Builds the designer controls and then wires the custom title bar's close event, since
        /// the form itself is borderless.
        /// </summary>
        public FrmProcessResultTwo_New()
        {
            InitializeComponent();
            // With FormBorderStyle.None there is no system close button, so this handler is the
            // title bar's way of closing the form.
            this.userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
        }

        /// <summary>
        /// Runs once when the form loads. It sets up the template, writes each table into its
        /// sheets, and then activates the sheet chosen by Currentid.
        /// </summary>
        private void FrmProcessResultTwo_Load(object sender, EventArgs e)
        {
            // The title label takes markup, so the form's Text is wrapped in a white font tag.
            userMinTitle1.lb_Tile.Text = "<font color=\"#FFFFFF\">" + this.Text + "</font>";
            userMinTitle1.btn_Min.Visible = false;
            // Registration is done on the control before any workbook content is read into it.
            CellRegister.Regist(axCell1);
            // ReadFromBase64Str expects a Base64 string, so the embedded template bytes are
            // encoded first.
            axCell1.ReadFromBase64Str(Convert.ToBase64String(Properties.Resources.ProcessResult));
            // Attaches the static handler that refuses every attempt to rename a sheet tab.
            axCell1.AllowEditSheetLabel += allowEditSheet;//事件关联
            // Sheets are addressed by index 0 to 5, and every sheet gets the same select mode.
            axCell1.SetSelectMode(0, 0);
            axCell1.SetSelectMode(1, 0);
            axCell1.SetSelectMode(2, 0);
            axCell1.SetSelectMode(3, 0);
            axCell1.SetSelectMode(4, 0);
            axCell1.SetSelectMode(5, 0);
            // For each of the six sheets, these calls apply the same top label, side label and
            // grid line setting, with the sheet index as the second argument.
            axCell1.ShowTopLabel(0, 0);
            axCell1.ShowSideLabel(0, 0);
            axCell1.ShowGridLine(0, 0);
            axCell1.ShowTopLabel(0, 1);
            axCell1.ShowSideLabel(0, 1);
            axCell1.ShowGridLine(0, 1);
            axCell1.ShowTopLabel(0, 2);
            axCell1.ShowSideLabel(0, 2);
            axCell1.ShowGridLine(0, 2);
            axCell1.ShowTopLabel(0, 3);
            axCell1.ShowSideLabel(0, 3);
            axCell1.ShowGridLine(0, 3);
            axCell1.ShowTopLabel(0, 4);
            axCell1.ShowSideLabel(0, 4);
            axCell1.ShowGridLine(0, 4);
            axCell1.ShowTopLabel(0, 5);
            axCell1.ShowSideLabel(0, 5);
            axCell1.ShowGridLine(0, 5);
            // Sheets 0 and 1 stay visible only when DeclarationResults has at least one row;
            // otherwise the else branch hides both.
            if (DeclarationResults != null && DeclarationResults.Rows.Count > 0)//申报处理结果
            {

                axCell1.SetSheetVisible(0, true);
                // Every row writes into the same cells of sheet 0, so after the loop the last
                // row's values are shown, and that row also decides whether sheet 1 is visible.
                for (int i = 0; i < DeclarationResults.Rows.Count; i++)
                {
                    axCell1.SetCellString(3, 3, 0, DeclarationResults.Rows[i]["NSRSBH"].ToString());
                    axCell1.SetCellString(3, 4, 0, DeclarationResults.Rows[i]["NSRMC"].ToString());
                    axCell1.SetCellString(3, 5, 0, DeclarationResults.Rows[i]["SZ"].ToString());
                    axCell1.SetCellString(3, 6, 0, DeclarationResults.Rows[i]["SBBZLMC"].ToString());
                    // SSQQ and SSQZ are parsed with the current culture and reformatted as a date
                    // range. A value that does not parse throws out of Load.
                    axCell1.SetCellString(3, 7, 0, DateTime.Parse(DeclarationResults.Rows[i]["SSQQ"].ToString()).ToString("yyyy-MM-dd") + " 至 " + DateTime.Parse(DeclarationResults.Rows[i]["SSQZ"].ToString()).ToString("yyyy-MM-dd"));
                    axCell1.SetCellString(3, 8, 0, DeclarationResults.Rows[i]["SBCS"].ToString());
                    axCell1.SetCellString(3, 9, 0, DeclarationResults.Rows[i]["SBFSSJ"].ToString());
                    axCell1.SetCellString(3, 10, 0, DeclarationResults.Rows[i]["SBCLSJ"].ToString());
                    // The comparison is exact and case-sensitive, so only HZLX equal to "SBHZ"
                    // counts as success; any other value, including empty, is shown as failure.
                    if (DeclarationResults.Rows[i]["HZLX"].ToString().Equals("SBHZ"))
                        axCell1.SetCellString(3, 11, 0, "成功");
                    else
                        axCell1.SetCellString(3, 11, 0, "失败");
                    axCell1.SetCellString(3, 12, 0, DeclarationResults.Rows[i]["FKXX"].ToString().Replace("\n", "\r\n"));
                    // The feedback row gets at least 80 units of height: a best fit of 45 becomes
                    // 80, while a best fit of 120 stays 120.
                    axCell1.SetRowHeight(1, axCell1.GetRowBestHeight(12) < 80 ? 80 : axCell1.GetRowBestHeight(12), 12, 0);
                    // On failure the result cell takes the first colour index and the receipt
                    // sheet 1 is hidden; on success the other colour is used and sheet 1 is
                    // filled.
                    if (DeclarationResults.Rows[i]["HZLX"].ToString() != "SBHZ")
                    {
                        axCell1.SetCellTextColor(3, 11, 0, axCell1.FindColorIndex(255, 1));
                        axCell1.SetSheetVisible(1, false);
                    }
                    else
                    {
                        axCell1.SetCellTextColor(3, 11, 0, axCell1.FindColorIndex(0, 100));
                        axCell1.SetSheetVisible(1, true);
                        if (axCell1 != null)
                        {
                            if (!string.IsNullOrEmpty(DeclarationResults.Rows[i]["SBLSH"].ToString()))
                            {
                                axCell1.SetCellString(7, 3, 1, string.Format("申报流水号：{0}", DeclarationResults.Rows[i]["SBLSH"].ToString()));//申报流水号
                            }
                            // The print password from the declaration row is written to sheet 1
                            // and also to the receipt sheets 3 and 5.
                            if (!string.IsNullOrEmpty(DeclarationResults.Rows[i]["DYMM"].ToString()))
                            {
                                axCell1.SetCellString(7, 4, 1, string.Format("打印密码：{0}", DeclarationResults.Rows[i]["DYMM"].ToString()));//打印密码
                                axCell1.SetCellString(6, 4, 3, string.Format("打印密码：{0}", DeclarationResults.Rows[i]["DYMM"].ToString()));//打印密码
                                axCell1.SetCellString(6, 4, 5, string.Format("打印密码：{0}", DeclarationResults.Rows[i]["DYMM"].ToString()));//打印密码
                            }
                        }
                        axCell1.SetCellString(7, 5, 1, DeclarationResults.Rows[i]["NSRSBH"].ToString());
                        axCell1.SetCellString(7, 6, 1, DeclarationResults.Rows[i]["NSRMC"].ToString());
                        // These timestamps are parsed from SBFSSJ and SBCLSJ and rewritten in a
                        // long date-time pattern, unlike sheet 0, which shows the raw strings.
                        axCell1.SetCellString(7, 7, 1, DateTime.Parse(DeclarationResults.Rows[i]["SBFSSJ"].ToString()).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(7, 8, 1, DateTime.Parse(DeclarationResults.Rows[i]["SBCLSJ"].ToString()).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(7, 10, 1, DeclarationResults.Rows[i]["SZ"].ToString());
                        axCell1.SetCellString(7, 12, 1, "成功");
                        axCell1.SetCellString(7, 11, 1, DateTime.Parse(DeclarationResults.Rows[i]["SSQQ"].ToString()).ToString("yyyy-MM-dd") + " 至 " + DateTime.Parse(DeclarationResults.Rows[i]["SSQZ"].ToString()).ToString("yyyy-MM-dd"));
                    }

                }
            }
            else
            {
                // With no declaration rows, both the result sheet and its receipt sheet are
                // hidden.
                axCell1.SetSheetVisible(0, false);
                axCell1.SetSheetVisible(1, false);
            }

            // Sheet 2 is made visible first; the else branch below hides it again when VoidResults
            // has no rows.
            axCell1.SetSheetVisible(2, true);
            if (VoidResults != null && VoidResults.Rows.Count > 0)//作废
            {
                axCell1.SetSheetVisible(2, true);
                axCell1.ShowTopLabel(0, 2);
                axCell1.ShowSideLabel(0, 2);
                axCell1.ShowGridLine(0, 2);
                axCell1.ShowTopLabel(0, 3);
                axCell1.ShowSideLabel(0, 3);
                axCell1.ShowGridLine(0, 3);
                // As with declarations, each void row overwrites the same cells, so the last row
                // is the one displayed.
                for (int i = 0; i < VoidResults.Rows.Count; i++)
                {
                    axCell1.SetCellString(3, 3, 2, VoidResults.Rows[i]["NSRSBH"].ToString());
                    axCell1.SetCellString(3, 4, 2, VoidResults.Rows[i]["NSRMC"].ToString());
                    axCell1.SetCellString(3, 5, 2, VoidResults.Rows[i]["SZ"].ToString());
                    axCell1.SetCellString(3, 6, 2, VoidResults.Rows[i]["SBZLMC"].ToString());
                    axCell1.SetCellString(3, 7, 2, DateTime.Parse(VoidResults.Rows[i]["SSQQ"].ToString()).ToString("yyyy-MM-dd") + " 至 " + DateTime.Parse(VoidResults.Rows[i]["SSQZ"].ToString()).ToString("yyyy-MM-dd"));
                    axCell1.SetCellString(3, 8, 2, VoidResults.Rows[i]["SBSJ"].ToString());
                    axCell1.SetCellString(3, 9, 2, VoidResults.Rows[i]["SBCS"].ToString());
                    axCell1.SetCellString(3, 10, 2, VoidResults.Rows[i]["SBZFFSSJ"].ToString());
                    axCell1.SetCellString(3, 11, 2, VoidResults.Rows[i]["SBZFCLSJ"].ToString());
                    if (VoidResults.Rows[i]["HZLX"].ToString().Equals("ZFHZ"))
                        axCell1.SetCellString(3, 12, 2, "成功");
                    else
                        axCell1.SetCellString(3, 12, 2, "失败");
                    axCell1.SetCellString(3, 13, 2, VoidResults.Rows[i]["FKXX"].ToString().Replace("\n", "\r\n"));
                    // Same minimum 80 height rule, applied to row 13 of sheet 2.
                    axCell1.SetRowHeight(1, axCell1.GetRowBestHeight(13) < 80 ? 80 : axCell1.GetRowBestHeight(13), 13, 2);

                    // Void success is keyed on HZLX equal to "ZFHZ", and that value toggles
                    // receipt sheet 3 in the same way as sheet 1 above.
                    if (VoidResults.Rows[i]["HZLX"].ToString() != "ZFHZ")
                    {
                        axCell1.SetCellTextColor(3, 12, 2, axCell1.FindColorIndex(255, 1));
                        axCell1.SetSheetVisible(3, false);
                    }
                    else
                    {
                        axCell1.SetCellTextColor(3, 12, 2, axCell1.FindColorIndex(0, 100));
                        axCell1.SetSheetVisible(3, true);
                        // Unlike sheet 1, the flow number here is written even when SBLSH is
                        // empty, which leaves only the label text.
                        axCell1.SetCellString(6, 3, 3, string.Format("申报流水号：{0}", VoidResults.Rows[i]["SBLSH"].ToString()));
                        axCell1.SetCellString(6, 5, 3, VoidResults.Rows[i]["NSRSBH"].ToString());
                        axCell1.SetCellString(6, 6, 3, VoidResults.Rows[i]["NSRMC"].ToString());
                        axCell1.SetCellString(6, 7, 3, DateTime.Parse(VoidResults.Rows[i]["SBZFFSSJ"].ToString()).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(6, 8, 3, DateTime.Parse(VoidResults.Rows[i]["SBZFCLSJ"].ToString()).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(6, 10, 3, VoidResults.Rows[i]["SZ"].ToString());
                        axCell1.SetCellString(6, 12, 3, "成功");
                        axCell1.SetCellString(6, 11, 3, DateTime.Parse(VoidResults.Rows[i]["SSQQ"].ToString()).ToString("yyyy-MM-dd") + " 至 " + DateTime.Parse(VoidResults.Rows[i]["SSQZ"].ToString()).ToString("yyyy-MM-dd"));
                    }
                }
            }
            else
            {
                axCell1.SetSheetVisible(2, false);
                axCell1.SetSheetVisible(3, false);
            }

            // Sheet 4 lists every deduction row, whatever its HZLX. With no rows, sheets 4 and 5
            // are both hidden.
            if (DeductionRecords != null && DeductionRecords.Rows.Count > 0)
            {
                // The filter "1=1" keeps every row, so this only sorts the rows by KKCLSJ with the
                // newest first.
                DataRow[] Rows = DeductionRecords.Select(" 1=1", " KKCLSJ desc");
                if (Rows.Length > 0)
                {
                    axCell1.SetSheetVisible(4, true);

                    // The newest row's FID is both the dropdown's initial key and the row first
                    // drawn by SetKK.
                    string SingleFID = Rows[0]["FID"].ToString();
                    string AllFID = string.Empty;
                    string AllFIDStr = string.Empty;
                    for (int i = 0; i < Rows.Length; i++)
                    {
                        if (i == 0)
                        {
                            AllFID = Rows[i]["FID"].ToString();
                        }
                        // Builds one line per row. For example, FIDs 11 and 7 give
                        // "第1笔\t11\r\n第2笔\t7\r\n".
                        AllFIDStr += "第" + (i + 1) + "笔" + "\t" + Rows[i]["FID"].ToString() + "\r\n";
                    }

                    // The dropdown lives in column 6, row 20 of sheet 4. DropCellSelected reads
                    // its key back from this same cell.
                    axCell1.SetDroplistCell(6, 20, 4, AllFIDStr, 1);
                    axCell1.SetDroplistCellKey(6, 20, 4, AllFID);

                    // With exactly one deduction row, the dropdown cell's input mode is changed
                    // after the list is set.
                    if (Rows.Length == 1)
                        axCell1.SetCellInput(6, 20, 4, 5);
                    // Draws sheet 4 from the newest row, so the sheet shows data before the user
                    // picks anything.
                    SetKK(SingleFID);
                }
            }
            else
            {
                axCell1.SetSheetVisible(4, false);
                axCell1.SetSheetVisible(5, false);
            }
            if (DeductionRecords != null && DeductionRecords.Rows.Count > 0)
            {

                // Sheet 5 uses only rows whose HZLX is "KKHZ", ordered by KKFSSJ with the newest
                // first, so it is hidden when no deduction has that status.
                DataRow[] Rows = DeductionRecords.Select("  HZLX='KKHZ'", "KKFSSJ DESC");
                if (Rows != null && Rows.Length > 0)
                {
                    axCell1.SetSheetVisible(5, true);

                    string SingleFID = Rows[0]["FID"].ToString();
                    string AllFID = string.Empty;
                    string AllFIDStr = string.Empty;
                    for (int i = 0; i < Rows.Length; i++)
                    {
                        if (i == 0)
                        {
                            AllFID = Rows[i]["FID"].ToString();
                        }
                        AllFIDStr += "第" + (i + 1) + "笔" + "\t" + Rows[i]["FID"].ToString() + "\r\n";
                    }

                    // For sheet 5 the single-row input mode is set before the list is attached, at
                    // column 13, row 20.
                    if (Rows.Length == 1)
                        axCell1.SetCellInput(13, 20, 5, 5);

                    axCell1.SetDroplistCell(13, 20, 5, AllFIDStr, 4);
                    axCell1.SetDroplistCellKey(13, 20, 5, AllFID);

                    // Fills the receipt sheet from the newest KKHZ row.
                    SetKKHZ(SingleFID);
                }
                else
                {
                    axCell1.SetSheetVisible(5, false);
                }
            }
            else
            {
                axCell1.SetSheetVisible(5, false);
            }

            //根据条件定位
            if (Currentid == 0)
                axCell1.SetCurSheet(axCell1.GetSheetIndex("申报处理结果"));
            // Sheets are found by their label text, so labels must match the template. A Currentid
            // outside 0 to 2 leaves whichever sheet was current after loading.
            if (Currentid == 1)
                axCell1.SetCurSheet(axCell1.GetSheetIndex("申报作废结果"));
            if (Currentid == 2)
                axCell1.SetCurSheet(axCell1.GetSheetIndex("税款征收结果"));
        }

        /// <summary>
        /// Closing through the title bar goes through the normal Close path, so FormClosing still
        /// runs.
        /// </summary>
        private void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Kept in a static field so that one delegate instance serves every form and stays
        /// referenced while the control holds it.
        /// </summary>
        private static AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEventHandler allowEditSheet = new AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEventHandler(axcell_AllowEditSheetLabel);
        private static void axcell_AllowEditSheetLabel(object sender, AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEvent e)
        {
            // Setting approve to 0 rejects the sheet label edit, which keeps the labels that the
            // Currentid lookup depends on.
            e.approve = 0;
        }

        /// <summary>
        /// Converts the value to a string and doubles every single quote, so "a'b" becomes "a''b"
        /// inside the quoted filter; null converts to an empty string first.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 扣款处理
        /// </summary>
        /// <param name="fid"></param>
        public void SetKK(string fid)
        {
            // An empty FID skips all work and leaves sheet 4 as it was.
            if (fid != "")
            {
                axCell1.ShowTopLabel(0, 4);
                axCell1.ShowSideLabel(0, 4);
                axCell1.ShowGridLine(0, 4);
                axCell1.ShowTopLabel(0, 5);
                axCell1.ShowSideLabel(0, 5);
                axCell1.ShowGridLine(0, 5);
                // The FID is appended to the filter expression without quotes, so the first
                // matching row supplies all the values below.
                DataRow[] Rows = DeductionRecords.Select(" FID=" + fid);
                if (Rows.Length > 0)
                {
                    axCell1.SetCellString(3, 3, 4, Rows[0]["NSRSBH"].ToString());
                    // Falls back to GlobalValue.NSRMC when the row's name field is empty.
                    axCell1.SetCellString(3, 4, 4, (Rows[0]["NSRMC"].ToString().Length > 0 ? Rows[0]["NSRMC"].ToString() : GlobalValue.NSRMC));
                    axCell1.SetCellString(3, 5, 4, Rows[0]["SZ"].ToString());
                    axCell1.SetCellString(3, 6, 4, Rows[0]["SBZLMC"].ToString());
                    axCell1.SetCellString(3, 7, 4, DateTime.Parse(Rows[0]["SSQQ"].ToString()).ToString("yyyy-MM-dd") + " 至" + DateTime.Parse(Rows[0]["SSQZ"].ToString()).ToString("yyyy-MM-dd"));
                    axCell1.SetCellString(3, 8, 4, Rows[0]["KKFSSJ"].ToString());
                    //根据条件查询
                    GSKHYHBLL gSKHYHBLL = new GSKHYHBLL();
                    // Looks up the bank name by the global taxpayer number plus the row's account
                    // and bank code. Cell 9 is written only when a match is found.
                    IList<GSKHYH> gSKHYHS = gSKHYHBLL.GetModelList(string.Format(" nsrsbh='{0}' and khzh='{1}' and khyh='{2}'", SqlText(GlobalValue.NSRSBH), SqlText(Rows[0]["yhzh"].ToString()), SqlText(Rows[0]["yhdm"].ToString())));
                    if (gSKHYHS.Count > 0)
                        axCell1.SetCellString(3, 9, 4, gSKHYHS[0].KHYHMC);
                    axCell1.SetCellString(3, 10, 4, Rows[0]["YHZH"].ToString());
                    // For a non-KKHZ row the amounts come from the declaration and from the
                    // successful deductions, not from this row's own WJJE and KKJE.
                    if (Rows[0]["HZLX"].ToString() != "KKHZ")
                    {
                        axCell1.SetCellString(3, 8, 4, Rows[0]["KKCLSJ"].ToString());

                        // The tax amount comes from the first declaration row, or from the
                        // deduction's own total (ZJE) when DeclarationResults holds no row.
                        double shuie = (DeclarationResults != null && DeclarationResults.Rows.Count > 0) ? Convert.ToDouble(DeclarationResults.Rows[0]["SBSE"].ToString()) : Convert.ToDouble(Rows[0]["ZJE"].ToString());
                        // Sums KKJE over every KKHZ row in DeductionRecords, not just the row that
                        // was selected.
                        double koukuan = 0D;
                        for (int j = 0; j < DeductionRecords.Rows.Count; j++)
                        {
                            if (DeductionRecords.Rows[j]["HZLX"].ToString().Equals("KKHZ"))
                            {
                                if (DeductionRecords.Rows[j]["KKJE"] != null)
                                {
                                    koukuan = koukuan + Convert.ToDouble(DeductionRecords.Rows[j]["KKJE"].ToString());

                                }
                            }
                        }
                        // With shuie 1000 and KKHZ deductions of 300 and 200, koukuan is 500 and
                        // we is 500. A shuie of 0 or less is shown unchanged.
                        double we = 0;
                        if (shuie > 0)
                            we = shuie - koukuan;
                        else
                            we = shuie;
                        axCell1.SetCellString(3, 11, 4, shuie.ToString("F"));//税款金额
                        // In this branch the paid amount and this deduction's amount are shown as
                        // zero.
                        axCell1.SetCellString(3, 12, 4, "0.00");//已缴或扣缴金额
                        axCell1.SetCellString(3, 13, 4, "0.00");//本次实扣金额
                        axCell1.SetCellString(3, 14, 4, we.ToString("F"));
                    }
                    else
                    {
                        // ZJE is the total, WJJE the unpaid remainder, and their difference the
                        // amount already paid. For example, ZJE 1000 and WJJE 400 show 600.00 as
                        // paid and 400.00 as remaining.
                        axCell1.SetCellString(3, 11, 4, double.Parse(Rows[0]["ZJE"].ToString()).ToString("F"));//税款金额
                        double money = double.Parse(Rows[0]["ZJE"].ToString()) - double.Parse(Rows[0]["WJJE"].ToString());
                        axCell1.SetCellString(3, 12, 4, money.ToString("F"));//已缴或扣缴金额
                        axCell1.SetCellString(3, 13, 4, Convert.ToDouble(Rows[0]["KKJE"].ToString()).ToString("F"));//本次实扣金额
                        axCell1.SetCellString(3, 14, 4, Convert.ToDouble(Rows[0]["WJJE"].ToString()).ToString("F"));
                    }
                    axCell1.SetCellString(3, 15, 4, Rows[0]["KKCLSJ"].ToString());
                    axCell1.SetCellString(3, 16, 4, Rows[0]["KKSJ"].ToString());
                    // Uses the same KKHZ test as the branch above to decide both the status text
                    // and, below, its colour.
                    axCell1.SetCellString(3, 17, 4, Rows[0]["HZLX"].ToString() == "KKHZ" ? "成功" : "失败");
                    axCell1.SetCellString(3, 18, 4, Rows[0]["FKXX"].ToString().Replace("\n", "\r\n"));
                    // Same minimum 80 height rule, applied to the feedback row 18 of sheet 4.
                    axCell1.SetRowHeight(1, axCell1.GetRowBestHeight(18) < 80 ? 80 : axCell1.GetRowBestHeight(18), 18, 4);
                    if (Rows[0]["HZLX"].ToString() != "KKHZ")
                    {
                        axCell1.SetCellTextColor(3, 17, 4, axCell1.FindColorIndex(255, 1));
                    }
                    else
                    {
                        axCell1.SetCellTextColor(3, 17, 4, axCell1.FindColorIndex(0, 100));
                    }
                }
            }
        }

        /// <summary>
        /// 扣款回执
        /// </summary>
        /// <param name="fid"></param>
        public void SetKKHZ(string fid)
        {
            // Any exception, such as a timestamp or amount that does not parse, is swallowed, so
            // the sheet can be left partly filled with no message.
            try
            {
                DataRow[] Rows = DeductionRecords.Select(" FID=" + fid);
                if (Rows.Length > 0)
                {
                    // SBLSH is passed to Format as the raw field value, so an empty field leaves
                    // only the label text.
                    axCell1.SetCellString(6, 3, 5, string.Format("申报流水号：{0}", Rows[0]["SBLSH"]));
                    axCell1.SetCellString(6, 5, 5, Rows[0]["NSRSBH"].ToString());
                    axCell1.SetCellString(6, 6, 5, Rows[0]["NSRMC"].ToString());
                    axCell1.SetCellString(6, 7, 5, DateTime.Parse(Rows[0]["KKFSSJ"].ToString()).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                    axCell1.SetCellString(6, 8, 5, DateTime.Parse(Rows[0]["KKCLSJ"].ToString()).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                    axCell1.SetCellString(6, 10, 5, Rows[0]["SZ"].ToString());
                    // This range is joined with a different separator than the one used on the
                    // result sheets.
                    axCell1.SetCellString(6, 11, 5, DateTime.Parse(Rows[0]["SSQQ"].ToString()).ToString("yyyy-MM-dd") + "～" + DateTime.Parse(Rows[0]["SSQZ"].ToString()).ToString("yyyy-MM-dd"));
                    axCell1.SetCellString(6, 12, 5, double.Parse(Rows[0]["KKJE"].ToString()).ToString("F"));
                    // The same KKJE value is given in figures in row 12 and passed through
                    // Utils.MoneyCn for row 13.
                    axCell1.SetCellString(6, 13, 5, Utils.MoneyCn(double.Parse(Rows[0]["KKJE"].ToString())));
                    axCell1.SetCellString(6, 14, 5, "成功");
                    // Column 7, which holds the long timestamps, is widened to its best fit on
                    // sheet 5.
                    axCell1.SetColWidth(1, axCell1.GetColBestWidth(7), 7, 5);
                }
            }
            catch
            {
            }
        }
        //打印预览
        private void btnprint_Click(object sender, EventArgs e)
        {
            //应用程序日志
            LogHelper.WriteOperationLog(btnprint.Text, this.Text);
            // The toolbar is disabled while the preview call runs, so the buttons cannot be used
            // until it returns.
            bar1.Enabled = false;
            int activeSheet = axCell1.GetCurSheet();
            axCell1.PrintPreviewEx(0, axCell1.GetCurSheet(), false);
            bar1.Enabled = true;
        }

        //导出结果
        private void buttonItem3_Click(object sender, EventArgs e)
        {
            //应用程序日志
            LogHelper.WriteOperationLog(buttonItem3.Text, this.Text);
            // The suggested file name is the current sheet's label followed by a 14-digit
            // timestamp and the .xls extension.
            saveFileDialog1.FileName = axCell1.GetSheetLabel(axCell1.GetCurSheet()) + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
            int activeSheet = axCell1.GetCurSheet();
            // Only the sheet that was current before the dialog opened is exported, and only if
            // the user confirms.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                axCell1.ExportExcelFileEx(saveFileDialog1.FileName, activeSheet);
            }
        }
        //下拉
        private void axCell1_DropCellSelected(object sender, AxCELL50Lib._DCell2000Events_DropCellSelectedEvent e)
        {
            // The sheet index decides which dropdown is read: column 6 of sheet 4 redraws through
            // SetKK, column 13 of sheet 5 through SetKKHZ.
            if (axCell1.GetCurSheet() == 4)
            {
                string FID = axCell1.GetDroplistCellKey(6, 20, 4);
                SetKK(FID);
            }
            if (axCell1.GetCurSheet() == 5)
            {
                string FID = axCell1.GetDroplistCellKey(13, 20, 5);
                SetKKHZ(FID);
            }
        }

        private void axCell1_SheetChanged(object sender, AxCELL50Lib._DCell2000Events_SheetChangedEvent e)
        {
        }

        /// <summary>
        /// The DialogResult reports whether closing had already been cancelled when this handler
        /// ran: OK if it was, No if it was not.
        /// </summary>
        private void FrmProcessResultTwo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.Cancel)
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.No;
        }

    }
}
