/*
 * Fills, checks and converts into XML objects six supplementary statements for report 19823, each
 * on its own sheet of a cell control: methods ending 001 work on sheet 0, 002 on sheet 1, and so
 * on up to 006 on sheet 5. For each sheet, InitReportData### writes the header cells (id from
 * GetId, taxpayer name, and today's date through SetWriteDate###). ValidateData### adds errors to
 * a caller's list, SaveData### turns coded rows into a taxML body, and SetSBInfo### writes the
 * filing serial number and print password under the table. Only sheet 0 has real checks. Sheet 5
 * is hidden on init, and SaveData006 returns null while it stays hidden. Several methods read the
 * shared _cell field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using belbelix.Model;
using AxCELL50Lib;
using milera.common;
using ReportOption = milera.common.ReportOption;

namespace belbelix._19823
{
    /// <summary>
    /// Cell addresses written as "n:Xr" name sheet n, column X and row r. Addresses with no prefix,
    /// such as "B5" in the SaveData methods, are passed to the base helpers exactly as written.
    /// </summary>
    public class ReportOperation : ReportOption.NewReportOperation
    {
        #region 补充资产负债表
        /// <summary>
        /// 初始化 补充资产负债表 报表数据
        /// </summary>
        /// <param name="sbxxid">申报信息id</param>
        public bool InitReportData001(string sbxxid)
        {

            #region 表一补充资产负债表

            // Sheet 0 puts the taxpayer name in B4 and the id in B3. The other sheets write the
            // same pair in the opposite order, which has no effect because the cells are
            // independent.
            SetCellString("0:B4", GlobalValue.NSRMC);
            // This writes the Chinese-format date text into B5. SaveData001 later reads that same
            // text back as input to the print password.
            this.SetWriteDate001();
            // GetId prefers the SHXYDM value and falls back to NSRSBH.
            SetCellString("0:B3", GetId());
            // The period text shows SSQ_Q and SSQ_Z exactly as stored. SaveData001 reparses the
            // same values with DateTime.Parse.
            SetCellString("0:E3", string.Format("所属期：{0} 至 {1}", SSQ_Q, SSQ_Z));
            #endregion
            // This always returns true; sbxxid is not read.
            return true;
        }

        public void InitCellEvent001()
        {

        }

        /// <summary>
        /// 设置填表日期
        /// </summary>
        public void SetWriteDate001()
        {
            SetCellString("0:B5", DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 检验补充资产负债表数据
        /// </summary>
        /// <param name="sbbyzxx">错误信息列表</param>
        public bool ValidateData001(IList<SBBYZXX> sbbyzxx)
        {
            // The state starts true and only turns false, either through the empty-sheet branch or
            // through either balance rule below.
            bool state = true;
            bool assetsFilled = false;
            bool liabilitiesFilled = false;
            // This scans rows 8 to 33 of sheet 0, column 3 (C) and column 4 (D). Only cells whose
            // input kind equals 2 count. The break ends the row scan at the first non-blank cell,
            // so assetsFilled only records that something was entered on this side.
            for (int i = 8; i <= 33; i++)
            {
                if (_cell.GetCellInput(3, i, 0) == 2)
                {
                    if (_cell.GetCellString(3, i, 0).Trim().Length > 0)
                    {
                        assetsFilled = true;
                        break;
                    }
                }
                if (_cell.GetCellInput(4, i, 0) == 2)
                {
                    if (_cell.GetCellString(4, i, 0).Trim().Length > 0)
                    {
                        assetsFilled = true;
                        break;
                    }
                }
            }
            for (int i = 8; i <= 33; i++)
            {
                if (_cell.GetCellInput(7, i, 0) == 2)
                {
                    if (_cell.GetCellString(7, i, 0).Trim().Length > 0)
                    {
                        liabilitiesFilled = true;
                        break;
                    }
                }
                if (_cell.GetCellInput(8, i, 0) == 2)
                {
                    if (_cell.GetCellString(8, i, 0).Trim().Length > 0)
                    {
                        liabilitiesFilled = true;
                        break;
                    }
                }
            }
            // The sheet counts as empty only when neither the asset scan nor the liability scan
            // found text. In that case a single error is anchored at C8 (column 3, row 8, sheet 0)
            // and the balance rules are skipped.
            if (!assetsFilled && !liabilitiesFilled)
            {
                SBBYZXX yz = new SBBYZXX();
                yz.Col = 3;
                yz.Row = 8;
                yz.SheetInx = 0;
                yz.ErrorContent = "资产负债表必须填写，不能空表保存！";
                sbbyzxx.Add(yz);
                state = false;
            }
            else
            {
                // Using &= runs both rules even when the first one fails, so the user sees every
                // mismatch at once. For example, if C35 = 100 and G35 = 90, the first rule fails
                // and state becomes false, but the D35/H35 rule is still evaluated. The messages
                // quote the form's own line numbers 25 and 51, while the totals are read from
                // spreadsheet row 35.
                state &= AddValidateErrorRule(this.GetCellDouble("0:C35", 2), "==", this.GetCellDouble("0:G35", 2), "0:C35",
                            string.Format("第25行“资产总计”-“期末余额”【{0}】应等于第51行“负债和净资产总计”-“期末余额”【{1}】。", this.GetCellDouble("0:C35", 2),
                            GetCellDouble("0:G35", 2)));
                state &= AddValidateErrorRule(GetCellDouble("0:D35", 2), "==", GetCellDouble("0:H35", 2), "0:D35",
                   string.Format("第25行“资产总计”-“年初余额”【{0}】应等于第51行“负债和净资产总计”-“年初余额”【{1}】。", this.GetCellDouble("0:D35", 2),
                    GetCellDouble("0:H35", 2)));
            }
            return state;
        }

        /// <summary>
        /// 保存补充资产负债表XML对象
        /// </summary>
        /// <param name="sbxx">申报信息</param>
        public object SaveData001(SBXML sbxx)
        {
            // A new TaxDocument has a null BalanceSheet, so the header assignments below only work
            // once InitObject has filled in BalanceSheet, Header, publicHead and TaxPeriod.
            Report19823.Form001.TaxDocument root = new Report19823.Form001.TaxDocument();
            InitObject(root);

            root.BalanceSheet.Header.publicHead.TaxpayerId = GlobalValue.NSRSBH;
            // DateTime.Parse uses the current culture and throws FormatException if SSQ_Q cannot
            // be read. The value is reformatted as eight digits, year first.
            root.BalanceSheet.Header.publicHead.TaxPeriod.rqQ = System.DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
            root.BalanceSheet.Header.publicHead.TaxPeriod.rqZ = System.DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
            root.BalanceSheet.Header.publicHead.Filler = "";
            // FillDate and CompileDate use the save-time clock. The B5 text that feeds the
            // password was written at init time, so on different days the two dates can differ.
            root.BalanceSheet.Header.publicHead.FillDate = System.DateTime.Now.ToString("yyyyMMdd");
            // The password is computed from the taxpayer number, the form key "19823_01", and
            // whatever text the unprefixed cell B5 holds at save time.
            root.BalanceSheet.Header.publicHead.PrintPassword = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19823_01", GetCellString("B5"));
            root.BalanceSheet.Header.publicHead.CompilerUnit = "";
            root.BalanceSheet.Header.publicHead.CompileDate = System.DateTime.Now.ToString("yyyyMMdd");


            // Rows are added in two passes. All left-half rows (columns B/C/D) come first, then
            // all right-half rows (columns F/G/H), so the body order follows the columns rather
            // than the visual row order.
            List<Report19823.Form001.T_taxMLSbbCwbb19823YyZcfzbMxxx> mxxxs = new List<Report19823.Form001.T_taxMLSbbCwbb19823YyZcfzbMxxx>();
            //行与表的idlist
            int rs = 8;//开始行数
            // Row 35 is included, so the total rows are saved along with the detail rows, provided
            // their code cell is non-zero.
            int re = 35;//结束行数
            for (int i = rs; i <= re; i++)
            {
                Report19823.Form001.T_taxMLSbbCwbb19823YyZcfzbMxxx mxxx = new Report19823.Form001.T_taxMLSbbCwbb19823YyZcfzbMxxx();
                // Column B holds the row code. A blank or zero code reads as 0, and that row is
                // skipped, so unnumbered heading rows never reach the XML.
                double dmdouble = GetCellDouble("B" + i);
                if (dmdouble != 0)
                {
                    // The code is sent as text through double.ToString; a code of 12 becomes "12".
                    // On this side, qmye comes from C and ncye from D.
                    mxxx.cwbb_fblc_dm = dmdouble.ToString();
                    mxxx.ncye = GetCellDouble("D" + i);
                    mxxx.qmye = GetCellDouble("C" + i);
                    mxxxs.Add(mxxx);
                }
            }
            for (int i = rs; i <= re; i++)
            {
                Report19823.Form001.T_taxMLSbbCwbb19823YyZcfzbMxxx mxxx = new Report19823.Form001.T_taxMLSbbCwbb19823YyZcfzbMxxx();
                // The right half uses F for the code, G for qmye and H for ncye, matching the
                // G35/H35 totals that ValidateData001 compares.
                double dmdouble = GetCellDouble("F" + i);
                if (dmdouble != 0)
                {
                    mxxx.cwbb_fblc_dm = dmdouble.ToString();
                    mxxx.ncye = GetCellDouble("H" + i);
                    mxxx.qmye = GetCellDouble("G" + i);
                    mxxxs.Add(mxxx);
                }
            }


            // If no code cell is non-zero, Rows becomes an empty array rather than null.
            root.BalanceSheet.Rows = mxxxs.ToArray();
            return root;
        }

        /// <summary>
        /// This does nothing, so no XML content is read back into the sheet.
        /// </summary>
        public void GetXmlFileInfo001(object root, byte[] buff)
        {
        }

        public void SetSBInfo001(string sbxxid, SBXX sbxx)
        {
            // When sbxx is null, nothing is drawn or written, and A37 keeps its previous text.
            if (sbxx != null)
            {
                // This draws a QR code from the form name, the declared tax amount converted to
                // double, the period bounds and the serial number. The trailing three integers are
                // passed through as given.
                this.SetQRCodeInCell(sbxx.SBZLMC, (double)sbxx.SBSE, sbxx.SSQQ, sbxx.SSQZ, sbxx.SBLSH, 8, 1, 0);
                // If SBLSH is empty, msg stays empty and A37 is cleared. Otherwise the serial
                // number, padded with spaces, is followed by the print-password text.
                string msg = "";
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    msg += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    msg += string.Format("打印密码：{0}", sbxx.DYMM);

                }
                // A37 lies below row 35, the last row SaveData001 reads, so this footer never
                // enters the saved body.
                SetCellString("0:A37", msg);
            }

        }
        #endregion
        #region 补充利润表
        /// <summary>
        /// 初始化 补充利润表 报表数据
        /// </summary>
        /// <param name="sbxxid">申报信息id</param>
        public bool InitReportData002(string sbxxid)
        {

            #region 表一补充利润表

            SetCellString("1:B3", GetId());
            SetCellString("1:B4", GlobalValue.NSRMC);
            this.SetWriteDate002();

            #endregion
            return true;
        }

        public void InitCellEvent002()
        {

        }

        /// <summary>
        /// 设置填表日期
        /// </summary>
        public void SetWriteDate002()
        {
            SetCellString("1:B5", DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 检验补充利润表数据
        /// </summary>
        /// <param name="sbbyzxx">错误信息列表</param>
        public bool ValidateData002(IList<SBBYZXX> sbbyzxx)
        {
            return true;
        }

        /// <summary>
        /// 保存补充利润表XML对象
        /// </summary>
        /// <param name="sbxx">申报信息</param>
        public object SaveData002(SBXML sbxx)
        {
            // As in SaveData001, the nested sbbCwbb19823YySrfyzb, head, publicHead and sssq
            // objects must exist after InitObject, or the chain below throws.
            _002.T_taxML root = new _002.T_taxML();
            InitObject(root);

            root.sbbCwbb19823YySrfyzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
            root.sbbCwbb19823YySrfyzb.head.publicHead.sssq.rqQ = System.DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
            root.sbbCwbb19823YySrfyzb.head.publicHead.sssq.rqZ = System.DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
            root.sbbCwbb19823YySrfyzb.head.publicHead.tbr = "";
            root.sbbCwbb19823YySrfyzb.head.publicHead.tbrq = System.DateTime.Now.ToString("yyyyMMdd");
            // The password key for sheet 1 is "19823_02", so each sheet gets its own password from
            // the same taxpayer number.
            root.sbbCwbb19823YySrfyzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19823_02", GetCellString("B5"));
            root.sbbCwbb19823YySrfyzb.head.publicHead.bzdw = "";
            root.sbbCwbb19823YySrfyzb.head.publicHead.bzrq = System.DateTime.Now.ToString("yyyyMMdd");

            List<_002.T_taxMLSbbCwbb19823YySrfyzbMxxx> mxxxs = new List<_002.T_taxMLSbbCwbb19823YySrfyzbMxxx>();
            //行与表的idlist
            int rs = 7;//开始行数
            // Sheet 1 has one column block: B holds the code, C maps to bys and D to BNLJS, over
            // rows 7 to 27.
            int re = 27;//结束行数
            for (int i = rs; i <= re; i++)
            {
                _002.T_taxMLSbbCwbb19823YySrfyzbMxxx mxxx = new _002.T_taxMLSbbCwbb19823YySrfyzbMxxx();
                double dmdouble = GetCellDouble("B" + i);
                if (dmdouble != 0)
                {
                    mxxx.cwbb_fblc_dm = dmdouble.ToString();
                    mxxx.bys = GetCellDouble("C" + i);
                    mxxx.BNLJS = GetCellDouble("D" + i);
                    mxxxs.Add(mxxx);
                }
            }

            // Rows with a zero code are left out, so body can be an empty array.
            root.sbbCwbb19823YySrfyzb.body = mxxxs.ToArray();
            return root;

        }

        public void GetXmlFileInfo002(object root, byte[] buff)
        {
        }


        public void SetSBInfo002(string sbxxid, SBXX sbxx)
        {
            if (sbxx != null)
            {
                string msg = "";

                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    msg += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    msg += string.Format("打印密码：{0}", sbxx.DYMM);

                }
                // The footer in A29 sits below row 27, the last row the save loop reads.
                SetCellString("1:A29", msg);
            }

        }
        #endregion
        #region 补充利润分配表
        /// <summary>
        /// 初始化 补充利润分配表 报表数据
        /// </summary>
        /// <param name="sbxxid">申报信息id</param>
        public bool InitReportData003(string sbxxid)
        {
            #region 表一补充利润分配表

            SetCellString("2:B3", GetId());
            SetCellString("2:B4", GlobalValue.NSRMC);
            this.SetWriteDate003();

            #endregion

            return true;
        }

        public void InitCellEvent003()
        {

        }

        /// <summary>
        /// 设置填表日期
        /// </summary>
        public void SetWriteDate003()
        {
            SetCellString("2:B5", DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 检验补充利润分配表数据
        /// </summary>
        /// <param name="sbbyzxx">错误信息列表</param>
        public bool ValidateData003(IList<SBBYZXX> sbbyzxx)
        {
            return true;
        }

        /// <summary>
        /// 保存补充利润分配表XML对象
        /// </summary>
        /// <param name="sbxx">申报信息</param>
        public object SaveData003(SBXML sbxx)
        {
            _003.T_taxML root = new _003.T_taxML();
            InitObject(root);

            root.sbbCwbb19823YyYlsrfymxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
            root.sbbCwbb19823YyYlsrfymxb.head.publicHead.sssq.rqQ = System.DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
            root.sbbCwbb19823YyYlsrfymxb.head.publicHead.sssq.rqZ = System.DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
            root.sbbCwbb19823YyYlsrfymxb.head.publicHead.tbr = "";
            root.sbbCwbb19823YyYlsrfymxb.head.publicHead.tbrq = System.DateTime.Now.ToString("yyyyMMdd");
            // The password key for sheet 2 is "19823_03".
            root.sbbCwbb19823YyYlsrfymxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19823_03", GetCellString("B5"));
            root.sbbCwbb19823YyYlsrfymxb.head.publicHead.bzdw = "";
            root.sbbCwbb19823YyYlsrfymxb.head.publicHead.bzrq = System.DateTime.Now.ToString("yyyyMMdd");

            List<_003.T_taxMLSbbCwbb19823YyYlsrfymxbMxxx> mxxxs = new List<_003.T_taxMLSbbCwbb19823YyYlsrfymxbMxxx>();
            //行与表的idlist
            int rs = 7;//开始行数
            // Sheet 2 is read in two passes over rows 7 to 35, first with B/C/D and then with
            // F/G/H.
            int re = 35;//结束行数
            for (int i = rs; i <= re; i++)
            {
                _003.T_taxMLSbbCwbb19823YyYlsrfymxbMxxx mxxx = new _003.T_taxMLSbbCwbb19823YyYlsrfymxbMxxx();
                double dmdouble = GetCellDouble("B" + i);
                if (dmdouble != 0)
                {
                    mxxx.cwbb_fblc_dm = dmdouble.ToString();
                    // In the left block, D fills bys and C fills BNLJS. In the right block below,
                    // G fills bys and H fills BNLJS.
                    mxxx.bys = GetCellDouble("D" + i);
                    mxxx.BNLJS = GetCellDouble("C" + i);
                    mxxxs.Add(mxxx);
                }
            }
            for (int i = rs; i <= re; i++)
            {
                _003.T_taxMLSbbCwbb19823YyYlsrfymxbMxxx mxxx = new _003.T_taxMLSbbCwbb19823YyYlsrfymxbMxxx();
                double dmdouble = GetCellDouble("F" + i);
                if (dmdouble != 0)
                {
                    mxxx.cwbb_fblc_dm = dmdouble.ToString();
                    mxxx.bys = GetCellDouble("G" + i);
                    mxxx.BNLJS = GetCellDouble("H" + i);
                    mxxxs.Add(mxxx);
                }
            }

            // The body holds all left-block rows first, then all right-block rows.
            root.sbbCwbb19823YyYlsrfymxb.body = mxxxs.ToArray();
            return root;

        }

        public void GetXmlFileInfo003(object root, byte[] buff)
        {
        }

        public void SetSBInfo003(string sbxxid, SBXX sbxx)
        {
            if (sbxx != null)
            {
                string msg = "";

                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    msg += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    msg += string.Format("打印密码：{0}", sbxx.DYMM);

                }
                // A37 on sheet 2 is below row 35, the last saved row.
                SetCellString("2:A37", msg);
            }

        }
        #endregion

        #region 补充现金流量表

        /// <summary>
        /// 初始化 补充现金流量表 报表数据
        /// </summary>
        /// <param name="sbxxid">申报信息id</param>
        public bool InitReportData004(string sbxxid)
        {
            #region 表一补充现金流量表

            // Unlike the other sheets, the cash-flow sheet puts labelled text in column A: the id
            // and the unit name follow a fixed Chinese prefix.
            SetCellString("3:A3", "  纳税人识别号：" + GetId());
            SetCellString("3:A4", "  编制单位：" + GlobalValue.NSRMC);
            this.SetWriteDate004();

            #endregion

            return true;
        }

        public void InitCellEvent004()
        {

        }

        /// <summary>
        /// 设置填表日期
        /// </summary>
        public void SetWriteDate004()
        {
            // The date also carries its label here, and SaveData004 reads A5 instead of B5. The
            // password input therefore includes the label text.
            SetCellString("3:A5", "  填表日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 检验补充现金流量表数据
        /// </summary>
        /// <param name="sbbyzxx">错误信息列表</param>
        public bool ValidateData004(IList<SBBYZXX> sbbyzxx)
        {
            return true;
        }

        /// <summary>
        /// 保存补充现金流量表XML对象
        /// </summary>
        /// <param name="sbxx">申报信息</param>
        public object SaveData004(SBXML sbxx)
        {
            _004.T_taxML root = new _004.T_taxML();
            InitObject(root);

            root.sbbCwbb19823YyXjllb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
            root.sbbCwbb19823YyXjllb.head.publicHead.sssq.rqQ = System.DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
            root.sbbCwbb19823YyXjllb.head.publicHead.sssq.rqZ = System.DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
            root.sbbCwbb19823YyXjllb.head.publicHead.tbr = "";
            root.sbbCwbb19823YyXjllb.head.publicHead.tbrq = System.DateTime.Now.ToString("yyyyMMdd");
            // The password key for sheet 3 is "19823_04", and the date text comes from A5.
            root.sbbCwbb19823YyXjllb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19823_04", GetCellString("A5"));
            root.sbbCwbb19823YyXjllb.head.publicHead.bzdw = "";
            root.sbbCwbb19823YyXjllb.head.publicHead.bzrq = System.DateTime.Now.ToString("yyyyMMdd");

            List<_004.T_taxMLSbbCwbb19823YyXjllbMxxx> mxxxs = new List<_004.T_taxMLSbbCwbb19823YyXjllbMxxx>();
            //行与表的idlist
            int rs = 7;//开始行数
            // Rows 7 to 44 are read with one amount per row: B holds the code and C fills je.
            int re = 44;//结束行数
            for (int i = rs; i <= re; i++)
            {
                _004.T_taxMLSbbCwbb19823YyXjllbMxxx mxxx = new _004.T_taxMLSbbCwbb19823YyXjllbMxxx();
                double dmdouble = GetCellDouble("B" + i);
                if (dmdouble != 0)
                {
                    mxxx.cwbb_fblc_dm = dmdouble.ToString();
                    mxxx.je = GetCellDouble("C" + i);
                    mxxxs.Add(mxxx);
                }
            }

            root.sbbCwbb19823YyXjllb.body = mxxxs.ToArray();
            return root;

        }

        public void GetXmlFileInfo004(object root, byte[] buff)
        {
        }

        public void SetSBInfo004(string sbxxid, SBXX sbxx)
        {
            if (sbxx != null)
            {
                string msg = "";

                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    msg += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    msg += string.Format("打印密码：{0}", sbxx.DYMM);

                }
                // The footer in A46 sits below row 44, the last row read.
                SetCellString("3:A46", msg);
            }

        }
        #endregion
        #region 增值税纳税申报表附列资料

        /// <summary>
        /// 初始化 增值税纳税申报表附列资料 报表数据
        /// </summary>
        /// <param name="sbxxid">申报信息id</param>
        public bool InitReportData005(string sbxxid)
        {
            #region 表一增值税纳税申报表附列资料

            SetCellString("4:B3", GetId());
            SetCellString("4:B4", GlobalValue.NSRMC);
            this.SetWriteDate005();

            #endregion

            return true;
        }

        public void InitCellEvent005()
        {
        }

        /// <summary>
        /// 设置填表日期
        /// </summary>
        public void SetWriteDate005()
        {
            // This writes the date into B5 on sheet 4, which SaveData005 reads when building the
            // password.
            SetCellString("4:B5", DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 检验增值税纳税申报表附列资料数据
        /// </summary>
        /// <param name="sbbyzxx">错误信息列表</param>
        public bool ValidateData005(IList<SBBYZXX> sbbyzxx)
        {
            return true;
        }

        /// <summary>
        /// 保存增值税纳税申报表附列资料XML对象
        /// </summary>
        /// <param name="sbxx">申报信息</param>
        public object SaveData005(SBXML sbxx)
        {
            _005.T_taxML root = new _005.T_taxML();
            InitObject(root);

            root.sbbCwbb19823YyCzbzszqkb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
            root.sbbCwbb19823YyCzbzszqkb.head.publicHead.sssq.rqQ = System.DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
            root.sbbCwbb19823YyCzbzszqkb.head.publicHead.sssq.rqZ = System.DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
            root.sbbCwbb19823YyCzbzszqkb.head.publicHead.tbr = "";
            root.sbbCwbb19823YyCzbzszqkb.head.publicHead.tbrq = System.DateTime.Now.ToString("yyyyMMdd");
            root.sbbCwbb19823YyCzbzszqkb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19823_05", GetCellString("B5"));
            root.sbbCwbb19823YyCzbzszqkb.head.publicHead.bzdw = "";
            root.sbbCwbb19823YyCzbzszqkb.head.publicHead.bzrq = System.DateTime.Now.ToString("yyyyMMdd");

            List<_005.T_taxMLSbbCwbb19823YyCzbzszqkbMxxx> mxxxs = new List<_005.T_taxMLSbbCwbb19823YyCzbzszqkbMxxx>();
            //行与表的idlist
            int rs = 7;//开始行数
            // Rows 7 to 39 are read. B holds the code, C fills bns and D fills sns.
            int re = 39;//结束行数
            for (int i = rs; i <= re; i++)
            {
                _005.T_taxMLSbbCwbb19823YyCzbzszqkbMxxx mxxx = new _005.T_taxMLSbbCwbb19823YyCzbzszqkbMxxx();
                double dmdouble = GetCellDouble("B" + i);
                if (dmdouble != 0)
                {
                    mxxx.cwbb_fblc_dm = dmdouble.ToString();
                    mxxx.bns = GetCellDouble("C" + i);
                    mxxx.sns = GetCellDouble("D" + i);
                    mxxxs.Add(mxxx);
                }
            }


            root.sbbCwbb19823YyCzbzszqkb.body = mxxxs.ToArray();
            return root;

        }

        public void GetXmlFileInfo005(object root, byte[] buff)
        {
        }

        public void SetSBInfo005(string sbxxid, SBXX sbxx)
        {
            if (sbxx != null)
            {
                string msg = "";

                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    msg += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    msg += string.Format("打印密码：{0}", sbxx.DYMM);

                }
                // The footer in A41 sits below row 39.
                SetCellString("4:A41", msg);
            }

        }
        #endregion

        #region 补充税收优惠情况表
        /// <summary>
        /// 初始化 补充税收优惠情况表 报表数据
        /// </summary>
        /// <param name="sbxxid">申报信息id</param>
        public bool InitReportData006(string sbxxid)
        {
            // This stores the control in the shared _cell field. ValidateData001 and IsFill call
            // _cell directly and need it assigned before they run.
            this._cell = (AxCell)Cell;
            // Hiding sheet 5 at init means SaveData006 returns null unless something makes the
            // sheet visible again. Unlike the other InitReportData methods, this one writes no
            // header cells.
            this._cell.SetSheetVisible(5, false);

            return true;
        }

        public void InitCellEvent006()
        {

        }

        /// <summary>
        /// 设置填表日期
        /// </summary>
        public void SetWriteDate006()
        {
            // This uses an unprefixed address, unlike the other SetWriteDate methods, which name
            // their sheet.
            SetCellString("B5", DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 检验补充税收优惠情况表数据
        /// </summary>
        /// <param name="sbbyzxx">错误信息列表</param>
        public bool ValidateData006(IList<SBBYZXX> sbbyzxx)
        {
            return true;
        }

        /// <summary>
        /// 保存补充税收优惠情况表XML对象
        /// </summary>
        /// <param name="sbxx">申报信息</param>
        public object SaveData006(SBXML sbxx)
        {
            // _cell is reassigned here as well, so the visibility check below reads the current
            // control.
            _cell = (AxCell)Cell;
            // Visibility controls whether this form is submitted: a hidden sheet gives null
            // instead of a taxML object.
            if (_cell.IsSheetVisible(5))
            {
                _006.T_taxML root = new _006.T_taxML();
                InitObject(root);

                root.sbbCwbb19823YyYlkjzdfz.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                root.sbbCwbb19823YyYlkjzdfz.head.publicHead.sssq.rqQ = System.DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                root.sbbCwbb19823YyYlkjzdfz.head.publicHead.sssq.rqZ = System.DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                root.sbbCwbb19823YyYlkjzdfz.head.publicHead.tbr = "";
                root.sbbCwbb19823YyYlkjzdfz.head.publicHead.tbrq = System.DateTime.Now.ToString("yyyyMMdd");
                root.sbbCwbb19823YyYlkjzdfz.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19823_06", GetCellString("B5"));
                root.sbbCwbb19823YyYlkjzdfz.head.publicHead.bzdw = "";
                root.sbbCwbb19823YyYlkjzdfz.head.publicHead.bzrq = System.DateTime.Now.ToString("yyyyMMdd");

                List<_006.T_taxMLSbbCwbb19823YyYlkjzdfzMxxx> mxxxs = new List<_006.T_taxMLSbbCwbb19823YyYlkjzdfzMxxx>();
                #region 固定数据
                // Sheet 5 has no code column. Eight rows with fixed codes "1" through "8" each
                // take their bz text from a set cell in column A: A5, A8, A11, A14, A18, A20, A22
                // and A25, which are spaced unevenly.
                _006.T_taxMLSbbCwbb19823YyYlkjzdfzMxxx mxxx = new _006.T_taxMLSbbCwbb19823YyYlkjzdfzMxxx();
                mxxx.cwbb_fblc_dm = "1";
                mxxx.bz = GetCellString("A5");
                mxxxs.Add(mxxx);

                mxxx = new _006.T_taxMLSbbCwbb19823YyYlkjzdfzMxxx();
                mxxx.cwbb_fblc_dm = "2";
                mxxx.bz = GetCellString("A8");
                mxxxs.Add(mxxx);

                mxxx = new _006.T_taxMLSbbCwbb19823YyYlkjzdfzMxxx();
                mxxx.cwbb_fblc_dm = "3";
                mxxx.bz = GetCellString("A11");
                mxxxs.Add(mxxx);

                mxxx = new _006.T_taxMLSbbCwbb19823YyYlkjzdfzMxxx();
                mxxx.cwbb_fblc_dm = "4";
                mxxx.bz = GetCellString("A14");
                mxxxs.Add(mxxx);

                mxxx = new _006.T_taxMLSbbCwbb19823YyYlkjzdfzMxxx();
                mxxx.cwbb_fblc_dm = "5";
                mxxx.bz = GetCellString("A18");
                mxxxs.Add(mxxx);

                mxxx = new _006.T_taxMLSbbCwbb19823YyYlkjzdfzMxxx();
                mxxx.cwbb_fblc_dm = "6";
                mxxx.bz = GetCellString("A20");
                mxxxs.Add(mxxx);

                mxxx = new _006.T_taxMLSbbCwbb19823YyYlkjzdfzMxxx();
                mxxx.cwbb_fblc_dm = "7";
                mxxx.bz = GetCellString("A22");
                mxxxs.Add(mxxx);

                mxxx = new _006.T_taxMLSbbCwbb19823YyYlkjzdfzMxxx();
                mxxx.cwbb_fblc_dm = "8";
                mxxx.bz = GetCellString("A25");
                mxxxs.Add(mxxx);
                #endregion


                // The body always has exactly eight entries, including those whose text is empty.
                root.sbbCwbb19823YyYlkjzdfz.body = mxxxs.ToArray();

                return root;
            }
            else
            {
                return null;
            }
        }

        public void GetXmlFileInfo006(object root, byte[] buff)
        {
        }

        public void SetSBInfo006(string sbxxid, SBXX sbxx)
        {
            if (sbxx != null)
            {
                string msg = "";

                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    msg += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    msg += string.Format("打印密码：{0}", sbxx.DYMM);

                }
                // A28 is below A25, the last cell read by SaveData006.
                SetCellString("5:A28", msg);
            }

        }
        #endregion

        /// <summary>
        /// Returns SHXYDM when it is non-null and non-empty; otherwise it returns NSRSBH, which may
        /// itself be null or empty.
        /// </summary>
        public string GetId()
        {
            if (!string.IsNullOrEmpty(GlobalValue.SHXYDM))
            {
                return GlobalValue.SHXYDM;
            }
            else
            {
                return GlobalValue.NSRSBH;
            }
        }

        /// <summary>
        /// This parses with the current culture and returns eight digits, year first. Unparsable
        /// text throws FormatException.
        /// </summary>
        public string ToJ3Date(string dateText)
        {
            DateTime time = DateTime.Parse(dateText);
            return time.ToString("yyyyMMdd");
        }

        /// <summary>
        /// This only sets the two ref outputs to form code "19823" and version "v1.0", and returns
        /// false.
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCell _cell = (AxCell)Cell;
            bool state = false;
            _sbxxcode = "19823";
            _cellversion = "v1.0";
            return state;
        }

        /// <summary>
        /// This returns the same SBXX instance unchanged, so no sheet values are added to the
        /// filing record.
        /// </summary>
        public override SBXX SaveDataSBXX(SBXX sbxx)
        {
            return sbxx;

        }

        // The statements make no media-filing file: GetXmlFileInfo### read nothing into a root, so this path is not supported.
        public override object GetJZSBRoot()
        {
            throw new NotSupportedException();
        }

        public override ReportJZSB GetJZSB(object o)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reports whether sheet i contains any entered text. It checks every row and column,
        /// counting only cells whose input kind is not 5 and whose type is 0 or 3. It stops at the
        /// first cell with non-blank trimmed text.
        /// </summary>
        public bool IsFill(int i, string errorMsg = "不能发送空表，如果不需要填报，请取消该表")
        {
            int sheets = _cell.GetTotalSheets();
            bool state = false;
            int rs = _cell.GetRows(i);

            // Rows and columns are scanned from 1 up to the counts the control reports, inclusive.
            for (int r = 1; r <= rs; r++)
            {
                int ces = _cell.GetCols(i);
                for (int ce = 1; ce <= ces; ce++)
                {
                    // Cells with input kind 5, or with a type other than 0 or 3, are ignored even
                    // if they show text.
                    if (_cell.GetCellInput(ce, r, i) != 5 &&
                        (_cell.GetCellType(ce, r, i) == 0 ||
                        _cell.GetCellType(ce, r, i) == 3)
                        )
                    {
                        if (_cell.GetCellString(ce, r, i).Trim().Length > 0)
                        {
                            state = true;
                            break;
                        }
                    }
                }
                // The inner break only ends the column loop, so this check is what also stops the
                // row loop.
                if (state)
                {
                    break;
                }
            }
            // When the sheet is empty, one error is recorded at A1 with the given message (or the
            // default one), and false is returned.
            if (!state)
            {
                AddError("A1", errorMsg);
            }
            return state;

        }
    }
}
