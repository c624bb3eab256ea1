/*
 * Fills the header cells of sheets 9 to 20 in the _cell workbook and loads declaration XML files
 * into it. Each InitSheetN writes the period built from base.SSQ_Q and base.SSQ_Z, plus the
 * taxpayer name and number from GlobalValue, into fixed cells, then calls SetCellLimited and logs
 * that the sheet is done. Sheets 13 and 14 also read bank, address and phone data through the BLL
 * classes. Sheets 14, 17 and 18 read the record returned by GlobalValue.GetHDXXSBZL, and sheets 17
 * to 20 each link one cell on sheet 16 to a total on their own sheet. SetImportCWBB picks a parser
 * and a filler method by matching the exact file name.
 */
namespace belbelix._10101
{
    using AxCELL50Lib;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using belbelix.BLL;
    using belbelix.Model;
    using belbelix._10101._004;
    using milera.common;
    using milera.common.taxMLslHdxxcxResponse;
using TaxpayerInfo = belbelix.Model.NSRXX;
using TaxpayerInfoService = belbelix.BLL.NSRXXBLL;

    public partial class ReportOperation: ReportOperationBase
    {
        #region 初始化模板数据
        /// <summary>
        /// Only the month of the period start goes into the header, formatted as four-digit year
        /// plus "年" and two-digit month plus "月"; base.SSQ_Q must parse as a date or DateTime.Parse
        /// throws before any cell is written.
        /// </summary>
        private void InitSheet9(bool isImport)
        {
            _cell.SetCellString(9, 2, 9, DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月"));
            _cell.SetCellString(3, 2, 9, GlobalValue.NSRMC);    //纳税人信息
            _cell.SetCellString(6, 2, 9, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 9);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, _cell.GetSheetLabel(9)));
        }

        /// <summary>
        /// Shows only the year: the first four characters of base.SSQ_Q followed by "年", so SSQ_Q
        /// must be at least four characters long.
        /// </summary>
        private void InitSheet10(bool isImport)
        {
            _cell.SetCellString(4, 2, 10, base.SSQ_Q.Substring(0, 4)+ "年");
            _cell.SetCellString(3, 3, 10, GlobalValue.NSRMC);
            _cell.SetCellString(3, 4, 10, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 10);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, _cell.GetSheetLabel(10)));
        }

        private void InitSheet11(bool isImport)
        {
            _cell.SetCellString(2, 2, 11, GlobalValue.NSRMC);
            _cell.SetCellString(19, 2, 11, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 11);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, _cell.GetSheetLabel(11)));
        }

        /// <summary>
        /// The period text joins the start and end dates, each formatted as year, month and day,
        /// with " 至 " between them; sheets 14 to 20 build the same string.
        /// </summary>
        private void InitSheet12(bool isImport)
        {            
            string period = string.Format("{0} 至 {1}", DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(5, 2, 12, period);
            _cell.SetCellString(3, 3, 12, GlobalValue.NSRMC);
            _cell.SetCellString(3, 4, 12, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 12);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, _cell.GetSheetLabel(12)));
        }

        /// <summary>
        /// Any exception from the bank lookup is logged with code "1_002" and rethrown, so the date
        /// and taxpayer cells below are not written when the lookup fails.
        /// </summary>
        private void InitSheet13(bool isImport)
        {
            StringBuilder bankInfo = new StringBuilder(); 
            try
            {
                GSKHYHBLL gskhyhBLL = new GSKHYHBLL();

                // Single quotes in the taxpayer number are doubled before the number goes into the
                // filter text, and a null number becomes an empty string.
                IList<GSKHYH> lstGskhyh = gskhyhBLL.GetModelList(" NSRSBH ='" + (GlobalValue.NSRSBH ?? "").Replace("'", "''") + "'");
                for (int i = 0; i < lstGskhyh.Count; i++)
                {
                    // Each bank entry adds "name   account," to the builder, so two rows give "X
                    // 1,Y   2," and the trailing comma is cut off before the text is written.
                    bankInfo.AppendFormat("{0}   {1},", lstGskhyh[i].KHYH, lstGskhyh[i].KHZH);
                }
                // This copy of the bank list goes to sheet 0, not sheet 13; it is skipped when no
                // bank rows were found.
                if (bankInfo.Length > 0)
                    _cell.SetCellString(5, 7, 0, bankInfo.ToString().Substring(0, bankInfo.Length - 1));
            }
            catch (Exception ex)
            {

                LogHelper.WriteLog(ex, base.SBZL, "1_002");
                throw;
            }
            TaxpayerInfoService nsrxxBLL = new TaxpayerInfoService();
            // nsrxx may be null when no taxpayer record exists, so the address and phone cell is
            // filled only when a record comes back.
            TaxpayerInfo nsrxx = nsrxxBLL.GetModel(GlobalValue.NSRSBH);
            

            _cell.SetCellString(4, 3, 13, DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(7, 3, 13, DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            // The filling date is the machine's current date, not a date from the declaration
            // period.
            _cell.SetCellString(16, 3, 13, DateTime.Today.ToString("yyyy年MM月dd日"));
            _cell.SetCellString(3, 4, 13, GlobalValue.NSRMC);
            _cell.SetCellString(3, 5, 13, GlobalValue.NSRSBH);
            if (nsrxx != null) _cell.SetCellString(16, 4, 13, string.Format("{0}  {1}", nsrxx.YYDZ, nsrxx.DHHM));
            // Reuses the builder filled inside the try block; it is still empty when no bank rows
            // were found, and then the cell is left as it is.
            if (bankInfo.Length > 0)
                _cell.SetCellString(16, 5, 13, bankInfo.ToString().Substring(0, bankInfo.Length - 1));

            SetCellLimited(_cell, 13);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, _cell.GetSheetLabel(13)));
        }

        /// <summary>
        /// Unlike the other InitSheet methods, this one does not call SetCellLimited, and it may
        /// hide sheet 14 entirely.
        /// </summary>
        private void InitSheet14(bool isImport)
        {
            string period = string.Format("{0} 至 {1}", DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            TaxpayerInfoService nsrxxBLL = new TaxpayerInfoService();
            TaxpayerInfo nsrxx = nsrxxBLL.GetModel(GlobalValue.NSRSBH);
            // Stores the result in the shared declarationData field, which InitSheet17 and
            // InitSheet18 overwrite again with the same lookup.
            declarationData = GlobalValue.GetHDXXSBZL(base.SBZL);
            if (declarationData != null)
            {
               
                string bankAccount = "", bankName = "";
                // When KHYHZH or KHYHMC occurs more than once, the last value wins; a missing code
                // leaves an empty string, so the cell may hold only a line break.
                for (int i = 0; i < declarationData.WSXXS.Length; i++)
                {
                    T_HDXXSBZLWSXX t = declarationData.WSXXS[i];
                    if (t.CODE == "KHYHZH")
                    {
                        bankAccount = t.VALUE;
                    }
                    if (t.CODE == "KHYHMC")
                    {
                        bankName = t.VALUE;
                    }
                }
                // Name and account are joined with CRLF so they show on two lines in one cell.
                _cell.SetCellString(2, 5, 14, bankName + "\r\n" + bankAccount);
            }
            T_HDXXSBZL declarationInfo = GlobalValue.GetHDXXSBZL(base.SBZL);
                     
            
            _cell.SetCellString(2, 2, 14, period);
            _cell.SetCellString(6, 2, 14, DateTime.Today.ToString("yyyy年MM月dd日"));
            _cell.SetCellString(2, 4, 14, GlobalValue.NSRMC);
            _cell.SetCellString(2, 3, 14, GlobalValue.NSRSBH);
            if (nsrxx != null)
            {
                _cell.SetCellString(5, 4, 14, nsrxx.FDDBRMC);
                _cell.SetCellString(7, 4, 14, nsrxx.YYDZ);
                _cell.SetCellString(7, 5, 14, nsrxx.DHHM);
            }

            #region 增值税
            // The sheet is hidden when there is no record or the first ZSPMS entry has an empty
            // PMBM; only ZSPMS[0] is ever read.
            if (declarationInfo == null || string.IsNullOrEmpty(declarationInfo.ZSPMS[0].PMBM))
            {
                _cell.SetSheetVisible(14, false);
            }
            else
            {
                _cell.SetCellString(6, 3, 14, declarationInfo.ZSPMS[0].PMMC);//品目
                // Only code "01" gives "发电企业"; any other non-empty code gives "供电企业".
                _cell.SetCellString(5, 5, 14, declarationInfo.ZSPMS[0].PMBM == "01" ? "发电企业" : "供电企业");//纳税人性质
                for (int i = 0; i < 7; i++)
                {
                    // Writes the same SL value from ZSPMS[0] into column 8 of rows 3 through 9.
                    _cell.SetCellDouble(8, 3 + i, 14,declarationInfo.ZSPMS[0].SL);
                }

                // The condition does not depend on i, so for code "01" columns 3 to 6 of rows 10
                // to 14 get input mode 5, and for any other code nothing changes.
                for (int i = 0; i < 5; i++)
                {
                    if (declarationInfo.ZSPMS[0].PMBM == "01")
                    {                        
                        _cell.SetCellInput(3, 10 + i, 14,5);
                        _cell.SetCellInput(4, 10 + i, 14,5);
                        _cell.SetCellInput(5, 10 + i, 14,5);
                        _cell.SetCellInput(6, 10 + i, 14,5);
                    }
                }
            }
            #endregion

            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, _cell.GetSheetLabel(14)));
        }

        private void InitSheet15(bool isImport)
        {
            string period = string.Format("{0} 至 {1}", DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(3, 3, 15, period);
            _cell.SetCellString(3, 2, 15, GlobalValue.NSRMC);   
            _cell.SetCellString(6, 2, 15, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 15);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, _cell.GetSheetLabel(15)));
        }

        private void InitSheet16(bool isImport)
        {
            string period = string.Format("{0} 至 {1}", DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(2, 4, 16, period);
            _cell.SetCellString(6, 6, 16, GlobalValue.NSRMC);    
            _cell.SetCellString(2, 6, 16, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 16);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, _cell.GetSheetLabel(16)));
        }

        private void InitSheet17(bool isImport)
        {
            string period = string.Format("{0} 至 {1}", DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(4, 4, 17, period);
            _cell.SetCellString(4, 6, 17, GlobalValue.NSRMC);    
            _cell.SetCellString(12, 6, 17, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 17);
            // Links column 6, row 9 of sheet 16 to cell Z9 of the sheet named in the formula;
            // sheets 18, 19 and 20 fill rows 10, 11 and 12 of the same column.
            _cell.SetFormula(6, 9, 16, "投入产出法核定农产品增值税进项税额计算表!Z9");

            declarationData = GlobalValue.GetHDXXSBZL(base.SBZL);
            // The null check is part of the loop condition, so a missing record skips the loop
            // instead of throwing.
            for (int i = 0; declarationData != null && i < declarationData.WSXXS.Length; i++)
            {
                T_HDXXSBZLWSXX t = declarationData.WSXXS[i];
                double v = 0;
                if (t.CODE == "NCPKCL")
                {
                    int lCol = 0, lTopRow = 0, rCol = 0, rBottomRow = 0, sheet = 0;
                    // GetAreaVar fills the bounds and sheet index of the named area A10101_17_1;
                    // when it returns false, nothing is written for this entry.
                    if (_cell.GetAreaVar("A10101_17_1", ref lCol, ref lTopRow, ref rCol, ref rBottomRow, ref sheet))
                    {
                        // A VALUE that does not parse as a double becomes 0, so the formula is
                        // "1*0"; a value of 12.5 gives "1*12.5".
                        v = double.TryParse(t.VALUE, out v) ? v : 0;

                        for (int j = lTopRow; j <= rBottomRow; j++)
                        {
                            // Writes the formula into column 21 of every row from lTopRow to
                            // rBottomRow on the area's own sheet; if NCPKCL occurs more than once,
                            // the last entry's formulas remain.
                            _cell.SetFormula(21, j, sheet, string.Format("1*{0}", v));
                        }                       
                    }
                } 
            }

            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, _cell.GetSheetLabel(17)));
        }

        private void InitSheet18(bool isImport)
        {
            string period = string.Format("{0} 至 {1}", DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(3, 4, 18, period);
            _cell.SetCellString(3, 6, 18, GlobalValue.NSRMC);    
            _cell.SetCellString(12, 6, 18, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 18);
            _cell.SetFormula(6, 10, 16, "成本法核定农产品增值税进项税额计算表!W9");

            // Same steps as in InitSheet17, except the area is A10101_18_1 and the formula goes to
            // column 5.
            declarationData = GlobalValue.GetHDXXSBZL(base.SBZL);
            for (int i = 0; declarationData != null && i < declarationData.WSXXS.Length; i++)
            {
                T_HDXXSBZLWSXX t = declarationData.WSXXS[i];
                double v = 0;
                if (t.CODE == "NCPKCL")
                {
                    int lCol = 0, lTopRow = 0, rCol = 0, rBottomRow = 0, sheet = 0;
                    if (_cell.GetAreaVar("A10101_18_1", ref lCol, ref lTopRow, ref rCol, ref rBottomRow, ref sheet))
                    {
                        v = double.TryParse(t.VALUE, out v) ? v : 0;

                        for (int j = lTopRow; j <= rBottomRow; j++)
                        {
                            _cell.SetFormula(5, j, sheet, string.Format("1*{0}", v));
                        }                       
                    }
                } 
            }

            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, _cell.GetSheetLabel(18)));
        }

        private void InitSheet19(bool isImport)
        {
            string period = string.Format("{0} 至 {1}", DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(3, 4, 19, period);
            _cell.SetCellString(3, 6, 19, GlobalValue.NSRMC);    
            _cell.SetCellString(10, 6, 19, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 19); 
            // Only links the sheet 16 cell; this sheet, like sheet 20, has no NCPKCL lookup.
            _cell.SetFormula(6, 11, 16, "购进农产品进直接销售核定农产品增值税进项税额计算表!AA9");

            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, _cell.GetSheetLabel(19)));
        }

        private void InitSheet20(bool isImport)
        {
            string period = string.Format("{0} 至 {1}", DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"), DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(3, 4, 20, period);
            _cell.SetCellString(3, 6, 20, GlobalValue.NSRMC);    
            _cell.SetCellString(10, 6, 20, GlobalValue.NSRSBH);
            SetCellLimited(_cell, 20); 
            _cell.SetFormula(6, 12, 16, "购进农产品不构成货物实体核定农产品增值税进项税额计算表!Z9");

            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, _cell.GetSheetLabel(20)));
        }
        #endregion

        #region 导入报文信息

        /// <summary>
        /// 导入报文信息
        /// </summary>
        /// <param name="fileInfo"></param>
        public override void SetImportCWBB(System.IO.FileInfo fileInfo)
        {
            string fileName = fileInfo.Name;
            // The main return is recognised only by the exact name "SB_" + taxpayer number + "_" +
            // the period start as yyyyMM + ".xml"; any other name falls through to the checks
            // below.
            string tempFileName = string.Format("SB_{0}_{1}.xml", GlobalValue.NSRSBH, DateTime.Parse(base.SSQ_Q).ToString("yyyyMM"));
            if (fileName.Equals(tempFileName))
            {
                // The new instance is passed to XmlHelper.ReadXMLFile and replaced by its result,
                // which is checked for null before use.
                TaxReturn sb = new TaxReturn();
                //read报文
                sb = (TaxReturn)XmlHelper.ReadXMLFile(sb, fileInfo.FullName);

                if (sb != null)
                {
                    for (int i = 0; i < sb.Items.Length; i++)
                    {
                        string itemname = sb.Items[i].GetType().ToString();
                        // Keeps the text after the last dot of the full type name: for "A.B.Item",
                        // LastIndexOf gives 3, the length is 8, and Substring(4, 4) returns
                        // "Item", which SetReportContent uses to tell the items apart.
                        itemname = itemname.Substring(itemname.LastIndexOf('.') + 1, itemname.Length - 1 - itemname.LastIndexOf('.'));
                        SetReportContent(sb.Items[i], itemname);
                    }
                }
            }

            // From here on, each name pattern is tested against the same fileName; the patterns
            // all differ, so a file matches at most one block.
            tempFileName = string.Format("SB_{0}_{1}_FLZL_GDZCJXSEDKQKB.xml", GlobalValue.NSRSBH, DateTime.Parse(base.SSQ_Q).ToString("yyyyMM"));
            if (fileName.Equals(tempFileName))
            {
                FixedAssetDeductionForm sb = new FixedAssetDeductionForm();
                //报文解析
                sb = (FixedAssetDeductionForm)XmlHelper.ReadXMLFile(sb, fileInfo.FullName);

                if (sb != null)
                {
                    try
                    {
                        // Errors while filling are logged under "10101" with code "4_006" and
                        // rethrown to the caller.
                        SetGDZCSBBReportContent(sb);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, "10101", "4_006");
                        throw;
                    }                   
                }
            }

            tempFileName = string.Format("SB_{0}_{1}_FLZL_DLQYZZSXXSETJXSECDD.xml", GlobalValue.NSRSBH, DateTime.Parse(base.SSQ_Q).ToString("yyyyMM"));
            if (fileName.Equals(tempFileName))
            {
                belbelix._10101._015.PowerSupplyReturnDocument sb = new belbelix._10101._015.PowerSupplyReturnDocument();
                //报文解析
                sb = (belbelix._10101._015.PowerSupplyReturnDocument)XmlHelper.ReadXMLFile(sb, fileInfo.FullName);

                if (sb != null)
                {
                    try
                    {
                        // Logged with code "4_007" before rethrowing.
                        SetDLQYCDDReportContent(sb);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, "10101", "4_007");
                        throw;
                    }
                }
            }

            // This name puts the period before the taxpayer number, unlike the "SB_" names, and
            // ends in "_JK.xml".
            tempFileName = string.Format("YSFPDKL{0}_{1}_JK.xml",
                                                      DateTime.Parse(base.SSQ_Q).ToString("yyyyMM"), GlobalValue.NSRSBH);
            if (fileName.Equals(tempFileName))
            {
                belbelix._10101._007.SCHEMA sb = new belbelix._10101._007.SCHEMA();
                //报文解析
                sb = (belbelix._10101._007.SCHEMA)XmlHelper.ReadXMLFile(sb, fileInfo.FullName);

                if (sb != null)
                {
                    try
                    {
                        // Logged with code "4_008" before rethrowing.
                        SetYSFPDKQDReportContent(sb);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, "10101", "4_008");
                        throw;
                    }
                }
            }

            // Same layout as the name above with prefix "HGWSPZ"; on a match the file is parsed
            // with the _008 SCHEMA type.
            tempFileName = string.Format("HGWSPZ{0}_{1}_JK.xml",DateTime.Parse(base.SSQ_Q).ToString("yyyyMM"), GlobalValue.NSRSBH);
            if (fileName.Equals(tempFileName))
            {
                belbelix._10101._008.SCHEMA sb = new belbelix._10101._008.SCHEMA();
                //报文解析
                sb = (belbelix._10101._008.SCHEMA)XmlHelper.ReadXMLFile(sb, fileInfo.FullName);

                if (sb != null)
                {
                    try
                    {
                        // Logged with code "4_009" before rethrowing.
                        SetHGWSPZDKQDReportContent(sb);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, "10101", "4_009");
                        throw;
                    }
                }
            }
        }
        #endregion
    }
}
