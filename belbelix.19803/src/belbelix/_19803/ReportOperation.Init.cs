/*
 * Prepares the four worksheets of a Cell workbook for a financial statement filing and carries
 * figures forward from earlier filings. InitReportData writes the filing period, taxpayer name and
 * ID and today's date into each sheet's header. It then looks up stored SBXML records for the same
 * filing type, taxpayer and period type and passes them to SetPrevData, which decodes the saved
 * XML and writes item amounts into cells. SetWriteDate refreshes only the date cells, and
 * ValCellVersion reads a version string from the first sheet. Every method casts the inherited
 * Cell to AxCell, so Cell must hold that control.
 */
using System;
using System.Text;
using milera.common;
using AxCELL50Lib;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using System.Data;
using System.Data.SQLite;
using System.Xml.Serialization;
using CashFlowStatementXml;
using IncomeStatementXml;
using DeclarationXml = belbelix.Model.SBXML;

namespace belbelix._19803
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Returns false without touching anything when no Cell control is attached. Otherwise it
        /// fills the headers, seeds sheets 0 and 3 from prior records when they exist, and returns
        /// true. A failure while seeding is logged and rethrown, so the caller sees the exception
        /// rather than false.
        /// </summary>
        public override bool InitReportData(string _sbxxID)
        {
            if (this.Cell != null)
            {

                AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)this.Cell;

                // DateTime.Parse throws FormatException if SSQ_Q or SSQ_Z does not parse, and that
                // happens before any query runs.
                _cell.SetCellString(8, 3, 0, DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(10, 3, 0, DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(2, 4, 0, GlobalValue.NSRMC);
                _cell.SetCellString(2, 3, 0, GlobalValue.NSRSBH);

                _cell.SetCellString(6, 3, 0, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                SBXMLBLL mySBXMLBLL = new SBXMLBLL();
                SBXX mSBXXModel = new SBXX();
                string currentMonData = string.Empty;
                // int.Parse throws on a non-numeric ID. The SBXX record supplies the period type
                // SSQLX that both queries filter on and that later picks how far back lastQ goes.
                mSBXXModel = new belbelix.BLL.SBXXBLL().GetModel(int.Parse(_sbxxID));

                string sql_Mon = string.Empty;
                DeclarationXml myMonModel = new DeclarationXml();
                // Picks the latest record of this filing type, taxpayer and period type whose
                // period end sorts before the current end, stored under file name SBZL_001. SSQZ
                // is compared and ordered as text, so stored values must share one format for
                // "latest" to hold.
                sql_Mon = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='" + EscapeSql(this.SBZL) + "'"
                                            + " AND nsrsbh='" + EscapeSql(GlobalValue.NSRSBH) + "'"
                                            + " AND SSQLX='" + EscapeSql(mSBXXModel.SSQLX.ToString()) + "'"
                                             + " AND SSQZ<'" + EscapeSql(this.SSQ_Z) + "'"
                                             + " AND SBXML.FileName='" + EscapeSql(this.SBZL) + "_001'"
                                            + " ORDER BY ssqz desc LIMIT 1 ";

                myMonModel = mySBXMLBLL.GetModelBySql(sql_Mon);
                // When no earlier record matches, sheet 0 keeps only the header values written
                // above.
                if (myMonModel != null)
                {
                    try
                    {
                        //向工作表001数据
                        SetPrevData("001", myMonModel, _cell);
                    }
                    catch (Exception ex)
                    {
                        // The tag identifies which seeding step failed in the log, and the bare
                        // throw keeps the original stack trace.
                        LogHelper.WriteLog(ex, this.SBZL,"1_001");
                        throw;
                    }
                }
                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", this.SBZL, _cell.GetSheetLabel(0)));

                _cell.SetCellString(6, 3, 1, DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(9, 3, 1, DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(2, 4, 1, GlobalValue.NSRMC);
                _cell.SetCellString(2, 3, 1, GlobalValue.NSRSBH);
                _cell.SetCellString(4, 3, 1, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", this.SBZL, _cell.GetSheetLabel(1)));

                _cell.SetCellString(6, 3, 2, DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(9, 3, 2, DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(2, 4, 2, GlobalValue.NSRMC);
                _cell.SetCellString(2, 3, 2, GlobalValue.NSRSBH);
                _cell.SetCellString(4, 3, 2, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", this.SBZL, _cell.GetSheetLabel(2)));

                _cell.SetCellString(8, 2, 3, DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(10, 2, 3, DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));
                _cell.SetCellString(2, 3, 3, GlobalValue.NSRMC);
                _cell.SetCellString(2, 2, 3, GlobalValue.NSRSBH);
                _cell.SetCellString(6, 2, 3, System.DateTime.Today.ToString("yyyy年MM月dd日"));

                // lastQ becomes the start of the previous period in the same yyyy年MM月dd日 text
                // form, so the second query only matches SSQQ values stored in that form. For
                // example, a quarterly filing (SSQLX 2) moves the start back three months and a
                // monthly one (SSQLX 1) moves it back one.
                string lastQ = string.Empty;
                //根据类型确定期初

                if ((mSBXXModel.SSQLX.ToString()) == "1")
                {
                    lastQ = DateTime.Parse(this.SSQ_Q).AddMonths(-1).ToString("yyyy年MM月dd日");
                }
                if ((mSBXXModel.SSQLX.ToString()) == "2")
                {
                    lastQ = DateTime.Parse(this.SSQ_Q).AddMonths(-3).ToString("yyyy年MM月dd日");
                }
                if ((mSBXXModel.SSQLX.ToString()) == "3")
                {
                    lastQ = DateTime.Parse(this.SSQ_Q).AddMonths(-12).ToString("yyyy年MM月dd日");
                }

                // Unlike the first query, this one needs an exact period-start match on the
                // preceding period and file name SBZL_004, and its result seeds sheet 3.
                sql_Mon = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='" + EscapeSql(this.SBZL) + "'"
                                        + " AND nsrsbh='" + EscapeSql(GlobalValue.NSRSBH) + "'"
                                        + " AND SSQLX='" + EscapeSql(mSBXXModel.SSQLX.ToString()) + "'"
                                         + " AND SSQQ='" + EscapeSql(lastQ) + "'"
                                         + " AND SBXML.FileName='" + EscapeSql(this.SBZL) + "_004'"
                                         + " ORDER BY ssqz desc LIMIT 1 ";
                myMonModel = mySBXMLBLL.GetModelBySql(sql_Mon);
                if (myMonModel != null)
                {
                    try
                    {
                        //向工作表004数据
                        SetPrevData("004", myMonModel, _cell);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, this.SBZL, "1_002");
                        throw;
                    }
                }

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", this.SBZL, _cell.GetSheetLabel(3)));

                return true;
            }
            return false;
        }

        /// <summary>
        /// Doubles each single quote, so a'b becomes a''b and stays inside its SQL string literal.
        /// A null value is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Each case decodes the Base64 SBXMLData and turns the bytes into text with the GBK code
        /// page. It then deserializes that text into the sheet's XML type and writes amounts by
        /// item code. An unknown sheetName writes nothing. Convert.FromBase64String and
        /// Convert.ToInt32 throw on malformed data, which InitReportData logs and rethrows.
        /// </summary>
        private void SetPrevData(string sheetName, DeclarationXml xml, AxCELL50Lib.AxCell _cell)
        {
            byte[] content = null;

            switch (sheetName)
            {
                case "001":
                    _001.BalanceSheetTaxMl _01 = new _19803._001.BalanceSheetTaxMl();
                    content = Convert.FromBase64String(xml.SBXMLData);
                    _01 = (_19803._001.BalanceSheetTaxMl)XmlHelper.ReadXMLString(_01, System.Text.Encoding.GetEncoding("GBK").GetString(content));
                    bool isMonth = true;

                    //将期初数据设置到对应的方格中

                    if (_01.sbbCwbb2007Zcfzb.body.Length > 0)
                    {
                        for (int i = 0; i < _01.sbbCwbb2007Zcfzb.body.Length; i++)
                        {
                            _19803._001.T_taxMLSbbCwbb2007ZcfzbMxxx body = _01.sbbCwbb2007Zcfzb.body[i];

                            //填本月数据
                            int fblcdm = Convert.ToInt32(body.cwbb_fblc_dm);
                            // Codes below 34 go to position code+6 with first coordinate 5, and
                            // the rest go to code-27 with first coordinate 10. For example, code
                            // 20 lands at 26 and code 40 lands at 13.
                            int col = fblcdm < 34 ? fblcdm + 6 : fblcdm - 27;
                            int sheet = fblcdm < 34 ? 5 : 10;

                            // These five codes are skipped and get no value written.
                            if (fblcdm == 1 ||
                                fblcdm == 14 ||
                                fblcdm == 34 ||
                                fblcdm == 48 ||
                                fblcdm == 58)
                            {
                                continue;
                            }
                            // isMonth is set to true above, so ncye is the value written here.
                            _cell.SetCellDouble(sheet, col, 0, isMonth ? body.ncye : body.qmye);
                        }
                    }
                    break;
                case "002":

                    IncomeStatementTaxMl _02 = new IncomeStatementTaxMl();
                    content = Convert.FromBase64String(xml.SBXMLData);
                    _02 = (IncomeStatementTaxMl)XmlHelper.ReadXMLString(_02,  System.Text.Encoding.GetEncoding("GBK").GetString(content));

                    if (_02.sbbCwbb2007Lrb.body.Length > 0)
                    {
                        for (int i = 0; i < _02.sbbCwbb2007Lrb.body.Length; i++)
                        {
                            IncomeItem body = _02.sbbCwbb2007Lrb.body[i];

                            //填本月数据
                            int fblcdm = Convert.ToInt32(body.ItemCode);
                            // Item code 5 maps to position 12. Every item is written with no codes
                            // skipped, and only CurrentAmount is used.
                            int col = fblcdm + 7;

                            _cell.SetCellDouble(6, col, 1, body.CurrentAmount);
                        }
                    }
                    break;
                case "003":

                    CashFlowTaxMl _03 = new CashFlowTaxMl();
                    content = Convert.FromBase64String(xml.SBXMLData);
                    _03 = (CashFlowTaxMl)XmlHelper.ReadXMLString(_03, System.Text.Encoding.GetEncoding("GBK").GetString(content));
                    if (_03.CashFlowSection.Items.Length > 0)
                    {
                        for (int i = 0; i < _03.CashFlowSection.Items.Length; i++)
                        {
                            CashFlowItem body = _03.CashFlowSection.Items[i];

                            //填本月数据
                            int fblcdm = Convert.ToInt32(body.ItemCode);
                            // Codes below 39 shift by 6 and the rest shift by 8, leaving a gap of
                            // two positions: code 38 lands at 44 and code 40 at 48.
                            int col = fblcdm < 39 ? fblcdm + 6 : fblcdm + 8;

                            // These six codes are skipped and nothing is written for them.
                            if (fblcdm == 1 ||
                                fblcdm == 12 ||
                                fblcdm == 25 ||
                                fblcdm == 39 ||
                                fblcdm == 57 ||
                                fblcdm == 61)
                            {
                                continue;
                            }
                            _cell.SetCellDouble(6, col, 2, body.CurrentAmount);
                        }
                    }
                    break;
                case "004":

                    _004.EquityChangesTaxMl _04 = new _19803._004.EquityChangesTaxMl();
                    content = Convert.FromBase64String(xml.SBXMLData);
                    _04 = (_19803._004.EquityChangesTaxMl)XmlHelper.ReadXMLString(_04, System.Text.Encoding.GetEncoding("GBK").GetString(content));
                    if (_04.sbbCwbb2007Syzqybdb.body.Length > 0)
                    {
                        for (int i = 0; i < _04.sbbCwbb2007Syzqybdb.body.Length; i++)
                        {
                            _19803._004.T_taxMLSbbCwbb2007SyzqybdbMxxx body = _04.sbbCwbb2007Syzqybdb.body[i];

                            //填本月数据
                            int fblcdm = Convert.ToInt32(body.cwbb_fblc_dm);
                            // Each item code gets one position, so code 3 lands at 9. The twelve
                            // writes below place the six bnje amounts at first coordinates 3 to 8
                            // and the six snje amounts at 9 to 14, all on sheet 3.
                            int col = fblcdm + 6;

                            _cell.SetCellDouble(3, col, 3, body.bnje_sszb);
                            _cell.SetCellDouble(4, col, 3, body.bnje_zbgj);
                            _cell.SetCellDouble(5, col, 3, body.bnje_kcg);
                            _cell.SetCellDouble(6, col, 3, body.bnje_yygj);
                            _cell.SetCellDouble(7, col, 3, body.bnje_wfplr);
                            _cell.SetCellDouble(8, col, 3, body.bnje_syzqyhj);

                            _cell.SetCellDouble(9, col, 3, body.snje_sszb);
                            _cell.SetCellDouble(10, col, 3, body.snje_zbgj);
                            _cell.SetCellDouble(11, col, 3, body.snje_kcg);
                            _cell.SetCellDouble(12, col, 3, body.snje_yygj);
                            _cell.SetCellDouble(13, col, 3, body.snje_wfplr);
                            _cell.SetCellDouble(14, col, 3, body.snje_syzqyhj);

                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private AxCELL50Lib.AxCell _cell = null;

        /// <summary>
        /// Rewrites only the today's-date cells that InitReportData filled on each of the four
        /// sheets, leaving the period, name and ID untouched.
        /// </summary>
        public override void SetWriteDate()
        {
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)this.Cell;
            _cell.SetCellString(6, 3, 0, System.DateTime.Today.ToString("yyyy年MM月dd日"));

            _cell.SetCellString(4, 3, 1, System.DateTime.Today.ToString("yyyy年MM月dd日"));

            _cell.SetCellString(4, 3, 2, System.DateTime.Today.ToString("yyyy年MM月dd日"));

            _cell.SetCellString(6, 2, 3, System.DateTime.Today.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// Returns true and the text of cell (7, 42, 0) through _cellversion only when that cell is
        /// non-empty; otherwise _cellversion keeps its incoming value. _sbxxcode is set to SBZL
        /// either way.
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)Cell;
            bool isSuc = false;
            if (!_cell.GetCellString(7, 42, 0).Equals(""))
            {
                _cellversion = _cell.GetCellString(7, 42, 0);
                isSuc = true;
            }
            _sbxxcode = this.SBZL;
            return isSuc;
        }


    }
}
