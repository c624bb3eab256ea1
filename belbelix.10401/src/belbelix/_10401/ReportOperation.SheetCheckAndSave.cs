/*
 * Checks and saves one tax return held in an AxCell spreadsheet control. CheckeSheet runs area
 * validations on a sheet and then requires a fixed set of cells to be blank. SaveData loads the
 * stored return record and fills it from the workbook, including the payable amount picked by
 * enterprise category, region and prepayment method. It then writes everything in one SQLite
 * transaction: either the validation failures or regenerated per-sheet XML, followed by warnings.
 * SelectName is a standalone substring test on a name.
 */
using AxCELL50Lib;
using System;
using System.Data.SQLite;
using System.Linq;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;

namespace belbelix._10401
{
    public partial class ReportOperation: ReportOperationBase
    {
        /// <summary>
        /// Returns true on the first entry that occurs anywhere inside nsrmc, so a partial match is
        /// enough. An empty nsrmc returns false, because none of the listed entries is empty.
        /// </summary>
        bool SelectName(string nsrmc) {
            string xzqh = "长沙银行股份有限公司,华融湘江银行股份有限公司,农村合作银行,农村商业银行股份有限公司,农村信用社";
            string[] xzarr = xzqh.Split(',');
            for (int i = 0; i < xzarr.Length; i++)
            {
                if (nsrmc.Contains(xzarr[i]))
                    return true;
            }
            return false;

        }

        /// <summary>
        /// Runs four area validations on the given sheet, then requires seven specific cells to be
        /// blank. Returns false at the first failure without saying which check failed.
        /// </summary>
        public bool CheckeSheet(int SheetIndex)
        {
            #region 表间表内验证
            int errorRow;
            // Area names are built from the sheet index; for SheetIndex 2 the first is
            // "A10401_2_1". The second argument lists the columns that GetValidateAreaNull checks
            // in that area.
            if(!ValidateUtil.GetValidateAreaNull(cell,$"A10401_{SheetIndex}_1","1,2,5,9,11",out errorRow))
                return false;
            if (!ValidateUtil.GetValidateAreaNull(cell, $"A10401_{SheetIndex}_2", "1,2,5,9,11,13", out errorRow))
                return false;
            if (!ValidateUtil.GetValidateAreaNull(cell, $"A10401_{SheetIndex}_3", "1,2,4,8,12", out errorRow))
                return false;
            if (!ValidateUtil.GetValidateAreaNull(cell, $"A10401_{SheetIndex}_4", "1,2,4,8,12", out errorRow))
                return false;
            #endregion
            // These fixed cells on the sheet must be empty; any text in them rejects the sheet.
            if (!string.IsNullOrEmpty(cell.GetCellString(3, 7, SheetIndex)))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(cell.GetCellString(10, 7, SheetIndex)))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(cell.GetCellString(3, 8, SheetIndex)))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(cell.GetCellString(10, 8, SheetIndex)))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(cell.GetCellString(3, 9, SheetIndex)))
            {
                return false;
            }
            // These two cells are located relative to the sheet's row count, so they follow the
            // sheet as it grows. With 40 rows, row 33 is checked.
            if (!string.IsNullOrEmpty(cell.GetCellString(2, cell.GetRows(SheetIndex)-7, SheetIndex)))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(cell.GetCellString(5, cell.GetRows(SheetIndex) - 7, SheetIndex)))
            {
                return false;
            }

            return true;
        }
    
        /// <summary>
        /// Returns false if any database step throws, and the transaction is rolled back. SBBWJ,
        /// BBZT and TBSJ are set on every call. SBSE is set only when a branch below matches;
        /// otherwise it keeps the value loaded from the database.
        /// </summary>
        public override bool SaveData(string _sbxxid)
        {
            SBXXBLL sbxxbll = new SBXXBLL();
            SBBYZXXBLL sbbyzxxbll = new SBBYZXXBLL();
            SBXX model = new SBXX();
            model.SBXXID = int.Parse(_sbxxid);
            // Replaces the temporary model with the stored record, so only the fields assigned
            // afterwards change.
            model = sbxxbll.GetModel(model.SBXXID);
            model.DLZH = GlobalValue.UserName;
            SetWriteDate();
            AxCell cell = (AxCell)this.Cell;
            string ssh = cell.GetCellValidChars(2, 3, 1);
            model.SheetZT = SheetZT;
            // The whole workbook is stored as a Base64 string, so a reload restores every sheet.
            model.SBBWJ = cell.SaveToBase64Str();
            model.CELLVERSION = cell.GetCellString(7, 47, 0);
            // Categories other than "1" and "2" use only the prepayment method: "1" reads cell
            // (6,20), "2" reads (5,29) and "3" reads (5,31), all on sheet 0.
            if (EnterpriseCategory!= "1" && EnterpriseCategory!= "2")
            {
                if (PrepaymentMethod == "1")
                {
                    model.SBSE = decimal.Parse(GetCellDouble(6, 20, 0).ToString());
                }
                else if (PrepaymentMethod == "2")
                {
                    model.SBSE = decimal.Parse(GetCellDouble(5, 29, 0).ToString());
                }
                else if (PrepaymentMethod == "3")
                {
                    model.SBSE = decimal.Parse(GetCellDouble(5, 31, 0).ToString());
                }
            }          
            else
            {
                if (EnterpriseCategory == "1")
                {
                    // Category "1" with a non-"0" region sums three cells. For example, values
                    // 100, 20 and 5 in (5,33), (5,34) and (5,36) give SBSE 125. Region "0" falls
                    // back to the prepayment-method cells.
                    if (RegionCode != "0")
                        model.SBSE = decimal.Parse(GetCellDouble(5, 33, 0).ToString()) + decimal.Parse(GetCellDouble(5, 34, 0).ToString()) + decimal.Parse(GetCellDouble(5, 36, 0).ToString());
                    else if (PrepaymentMethod == "1")
                    {
                        model.SBSE = decimal.Parse(GetCellDouble (6, 20, 0).ToString());
                    }
                    else if (PrepaymentMethod == "2")
                    {
                        model.SBSE = decimal.Parse(GetCellDouble (5, 29, 0).ToString());
                    }
                    else if (PrepaymentMethod == "3")
                    {
                        model.SBSE = decimal.Parse(GetCellDouble (5, 31, 0).ToString());
                    }
                }
                else if (EnterpriseCategory == "2")
                {
                    // In category "2", region "6" is tested before the general non-"0" rule, so it
                    // reads (6,20) instead of (5,38).
                    if (RegionCode == "6")
                    {
                        model.SBSE = decimal.Parse(GetCellDouble (6, 20, 0).ToString());
                    }

                    else
                    {
                        if (RegionCode != "0")
                            model.SBSE = decimal.Parse(GetCellDouble (5, 38, 0).ToString());
                        else if (PrepaymentMethod == "1")
                        {
                            model.SBSE = decimal.Parse(GetCellDouble (6, 20, 0).ToString());
                        }
                        else if (PrepaymentMethod == "2")
                        {
                            model.SBSE = decimal.Parse(GetCellDouble (5, 29, 0).ToString());
                        }
                        else if (PrepaymentMethod == "3")
                        {
                            model.SBSE = decimal.Parse(GetCellDouble (5, 31, 0).ToString()); 
                        }
                    }
                }

            }
            // Any pending validation failure marks the report TX; otherwise it is DSH.
            model.BBZT = (ValidateList.Count > 0 ? (int)EnumReportState.TX : (int)EnumReportState.DSH).ToString();
            model.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，可补退税额：{1}，报表状态：{2}，填表时间：{3}。", SBZL, model.SBSE, model.BBZT, model.TBSJ));
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                SQLiteTransaction tran = null;
                try
                {
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    tran = conn.BeginTransaction();

                    // The record update and the deletion of earlier validation rows share the
                    // transaction, so a failure later leaves both unchanged.
                    sbxxbll.Update1(model, tran);
                    sbbyzxxbll.Delete(model.SBXXID, tran);

                    if (ValidateList.Count > 0)
                    {                        
                        // Each failure row is tagged with this record's id before it is inserted.
                        for (int i = 0; i < ValidateList.Count; i++)
                        {
                            SBBYZXX sbyzmodel = ValidateList[i];
                            sbyzmodel.SBXXID = model.SBXXID;
                            sbbyzxxbll.Add(sbyzmodel, tran);
                        }                        
                        LogHelper.WriteLog(string.Format("{0}：存在验证不通过信息，保存{1}条验证信息。", SBZL, ValidateList.Count));
                    }
                    else
                    {
                        #region 保存xml文件
                        // XML is regenerated only when validation passed. Each file's old row is
                        // deleted by file name before the new one is added, so a rerun does not
                        // duplicate rows.
                        SBXMLBLL sbxmlbll = new SBXMLBLL();
                        var xml = GetXmlBySheet(int.Parse(_sbxxid), "001",cell);
                        if (xml != null) sbxmlbll.Delete(int.Parse(_sbxxid), xml.FileName, tran);
                        // Sheet 0's XML is added whenever it was generated. The later sheets are
                        // added only if they are visible.
                        if (xml != null)
                        { sbxmlbll.Add(xml, tran); LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, ReportOperation.cell.GetSheetLabel(0))); }
                        var xml1 = GetXmlBySheet(int.Parse(_sbxxid), "002", cell);
                        // The old row is deleted even if the sheet is hidden, so a hidden sheet
                        // ends up with no stored XML.
                        if (xml1 != null) sbxmlbll.Delete(int.Parse(_sbxxid), xml1.FileName, tran);
                        if (xml1 != null)
                        {
                            if (cell.IsSheetVisible(1))
                            {
                                // Sheet labels for the log come from the class-level
                                // ReportOperation.cell, while the data comes from the local cell.
                                sbxmlbll.Add(xml1, tran); LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, ReportOperation.cell.GetSheetLabel(1)));
                            }

                        }
                        var xml2 = GetXmlBySheet(int.Parse(_sbxxid), "003", cell);
                        if (xml2 != null) sbxmlbll.Delete(int.Parse(_sbxxid), xml2.FileName, tran);
                        // The "003" and "005" entries also need non-null SBXMLData before they are
                        // added.
                        if (xml2 != null && xml2.SBXMLData != null)
                        {
                            if (cell.IsSheetVisible(2))
                            {
                                sbxmlbll.Add(xml2, tran); LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, ReportOperation.cell.GetSheetLabel(2)));
                            }

                        }
                   
                        // The "005" XML comes from gdzcjszj005SaveData instead of GetXmlBySheet
                        // and is tied to sheet index 4.
                        var xml4 = gdzcjszj005SaveData(int.Parse(_sbxxid), "005", cell);
                        if (xml4 != null) sbxmlbll.Delete(int.Parse(_sbxxid), xml4.FileName, tran);
                        if (xml4 != null && xml4.SBXMLData != null)
                        {
                            if (cell.IsSheetVisible(4))
                            {
                                sbxmlbll.Add(xml4, tran); LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, ReportOperation.cell.GetSheetLabel(4)));
                            }

                        }
                        #endregion 
                    }

                    // Warnings are saved inside the same transaction, whichever branch ran above.
                    SaveWarningList(model.SBXXID, tran);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // tran is null if Open or BeginTransaction threw, so the null-conditional call
                    // skips the rollback in that case.
                    tran?.Rollback();
                    milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_001");
                    return false;
                }
            }
            return true;
        }

    }

}
