/*
 * Saves a multi-sheet declaration workbook from a Cell control into SQLite and marks submission
 * info on its sheets. SaveData reloads the declaration record by id, sets its user, sheet state,
 * tax amount, base64 workbook, status, fill time and version, then opens a single transaction. In
 * that transaction it updates the record and replaces its validation rows, and it rewrites the
 * per-sheet XML rows only when validation found nothing. It then stores warnings and commits, and
 * it rolls back and rethrows on any exception. isData reports whether a named cell area has any
 * value in one column, and SetSBInfo writes submission info onto the first sheet and every visible
 * later sheet.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;

namespace belbelix._10101
{
	public partial class ReportOperation : ReportOperationBase
	{
		#region 重写方法
		
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="_sbxxid"></param>
        /// <returns></returns>
        public override bool SaveData(string _sbxxid)
        {
            var bllSBXX = new SBXXBLL();
            var bllSBBYZXX = new SBBYZXXBLL();
            var modSBXX = new SBXX();
            // int.Parse throws FormatException or OverflowException for a non-numeric or too-large
            // id, before any database work starts, so nothing is written in that case.
            modSBXX.SBXXID = int.Parse(_sbxxid);  
            // The object built above is replaced by whatever GetModel returns; only its id is
            // used, and the fields not assigned below keep the values GetModel supplied.
            modSBXX = bllSBXX.GetModel(modSBXX.SBXXID);
            modSBXX.DLZH = GlobalValue.UserName;
            var objCell = (AxCELL50Lib.AxCell)Cell;
            SetWriteDate();
            modSBXX.SheetZT = SheetZT;
            // The two cell values are added as doubles and then converted to decimal, for example
            // 120.5 + 30 gives 150.5.
            modSBXX.SBSE = Convert.ToDecimal(GetCellDouble(19, 43, 0) + GetCellDouble(36, 43, 0));// "国家金库印花税收入科目" + "地方金库印花税收入科目"
            // The whole workbook, all sheets included, is serialized to a base64 string and stored
            // on the record, so reopening the declaration can restore the exact grid.
            modSBXX.SBBWJ = objCell.SaveToBase64Str();
            // The status depends only on whether any validation entry exists: with 3 entries it is
            // "0", with none it is "12".
            modSBXX.BBZT = (ValidateList.Count > 0 ? 0 : 12).ToString();
            // The local clock is used, formatted with a 24-hour hour field.
            modSBXX.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            modSBXX.CELLVERSION = objCell.GetCellString(22, 56, 0); //获取报表版本
            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，可补（退）税额：{1}，报表状态：{2}，填表时间：{3}。", SBZL, modSBXX.SBSE, modSBXX.BBZT, modSBXX.TBSJ));

            #region sqlite数据库操作
            // The using block disposes the connection on every path, including when the catch
            // rethrows.
            using (var conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                // The transaction is declared outside the try so the catch can reach it; it stays
                // null if Open or BeginTransaction throws, and then there is nothing to roll back.
                SQLiteTransaction tran = null;
                try
                {
                    if (conn.State == System.Data.ConnectionState.Closed) conn.Open();
                    tran = conn.BeginTransaction();

                    // The record update, the removal of old validation rows for this id and
                    // everything after it share one transaction, so a failure in any later step
                    // also undoes this update.
                    bllSBXX.Update1(modSBXX, tran);
                    bllSBBYZXX.Delete(modSBXX.SBXXID, tran);
                    // The two branches exclude each other: with validation failures only the
                    // validation rows are stored and the XML rows of this declaration are left
                    // exactly as they were, and without failures no validation rows remain and the
                    // XML rows are rebuilt.
                    if (ValidateList.Count > 0)
                    {
                        for (int i = 0; i < ValidateList.Count; i++)
                        {
                            // Each entry in ValidateList is changed in place so that it points at
                            // this declaration before it is inserted.
                            SBBYZXX modSBBYZXX = ValidateList[i];
                            modSBBYZXX.SBXXID = modSBXX.SBXXID;
                            bllSBBYZXX.Add(modSBBYZXX, tran);
                        }
                        LogHelper.WriteLog(string.Format("{0}：存在验证不通过信息，保存{1}条验证信息。", SBZL, ValidateList.Count));
                    }
                    else
                    {
                        SBXMLBLL m_SBXMLBLL = new SBXMLBLL();

                        #region 201901-申报表sheet

                        // Each sheet follows the same order: build its XML from the workbook by
                        // sheet code, delete the stored row with the same id and file name, then
                        // insert the new one. The first three codes insert even when SBXMLData is
                        // empty.
                        var objXml = GetXmlBySheet(int.Parse(_sbxxid), "001", objCell);
                        if (objXml != null)
                        {
                            m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                            m_SBXMLBLL.Add(objXml, tran);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(0)));
                        }
                        #endregion

                        #region 201901-税目税额明细表-工业企业细目表

                        objXml = GetXmlBySheet(int.Parse(_sbxxid), "002", objCell);
                        if (objXml != null)
                        {
                            m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                            m_SBXMLBLL.Add(objXml, tran);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(1)));
                        }
                        #endregion
                        #region 201901-税目税额明细表-商业企业细目表

                        objXml = GetXmlBySheet(int.Parse(_sbxxid), "003", objCell);
                        if (objXml != null)
                        {
                            m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                            m_SBXMLBLL.Add(objXml, tran);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(2)));
                        }
                        #endregion
                        #region 201901-税目税额明细表-证券交易印花税目税额明细表

                        // From this code on, the old row is deleted whenever an object comes back,
                        // but a new row is added only when SBXMLData is non-empty, so a sheet
                        // emptied by the user also loses its earlier XML.
                        objXml = GetXmlBySheet(int.Parse(_sbxxid), "004", objCell);
                        if (objXml != null)
                        {
                            m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                            if (!string.IsNullOrEmpty(objXml.SBXMLData))
                            {
                                m_SBXMLBLL.Add(objXml, tran);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(3)));
                            }
                        }
                        #endregion
                        #region 201901-税目税额明细表-银行账户税目税额明细表

                        // For sheets behind a visibility check, a hidden sheet is skipped
                        // entirely, so any XML row stored for it earlier is neither deleted nor
                        // replaced. Visible sheet index 4 pairs with code "005", and each later
                        // guarded sheet pairs index i with code i+1 in the same way.
                        if (objCell.IsSheetVisible(4))
                        {
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "005", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                {
                                    m_SBXMLBLL.Add(objXml, tran);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(4)));
                                }
                            }
                        }
                        #endregion
                        #region 201901-税目税额明细表-营业账簿印花税目税额明细

                        if (objCell.IsSheetVisible(5))
                        {
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "006", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                {
                                    m_SBXMLBLL.Add(objXml, tran);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(5)));
                                }
                            }
                        }
                        #endregion

                        #region 201901-税目税额明细表-保险业企业农业保险保费入账账进销情况明细表
                        objXml = GetXmlBySheet(int.Parse(_sbxxid), "007", objCell);
                        // A null SBXMLData goes to the else branch and only deletes. An empty
                        // string enters this branch, deletes and skips the Add. Both cases end
                        // with no row for this sheet.
                        if (objXml != null && objXml.SBXMLData != null)
                        {
                            m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                            if (!string.IsNullOrEmpty(objXml.SBXMLData))
                            {
                                m_SBXMLBLL.Add(objXml, tran);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(6)));
                            }
                        } else if (objXml != null)
                        {
                            m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran); // Sheet7当全为空时,也需要删除上次保存的XML,防止有残余
                        }
                        #endregion

                        #region 201901-税目税额明细表-保险业企业财产险保费收入统计表(一)

                        // This code has no visibility check, so it is processed whether or not its
                        // sheet is shown.
                        objXml = GetXmlBySheet(int.Parse(_sbxxid), "008", objCell);
                        if (objXml != null)
                        {
                            m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                            if (!string.IsNullOrEmpty(objXml.SBXMLData))
                            {
                                m_SBXMLBLL.Add(objXml, tran);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(7)));
                            }
                        }

                        #endregion

                        #region 201901-税目税额明细表-保险业企业农业保险保费收入统计表-(三)

                        if (objCell.IsSheetVisible(8))
                        {
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "009", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                {
                                    m_SBXMLBLL.Add(objXml, tran);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(8)));
                                }
                            }
                        }
                        #endregion

                        #region 201901-税目税额明细表-保险业企业人身保险保费收入统计表

                        if (objCell.IsSheetVisible(9))
                        {
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "010", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                {
                                    m_SBXMLBLL.Add(objXml, tran);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(9)));
                                }
                            }
                        }

                        #endregion

                        #region 再保险企业取得财产每单保费人身保险取得统计表

                        if (objCell.IsSheetVisible(10))
                        {
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "011", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                {
                                    m_SBXMLBLL.Add(objXml, tran);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(10)));
                                }
                            }
                        }
                        #endregion

                        #region 再保险企业缴纳保险业保费所含印花税明细表

                        if (objCell.IsSheetVisible(11))
                        {
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "012", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                {
                                    m_SBXMLBLL.Add(objXml, tran);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(11)));
                                }
                            }
                        }
                        #endregion

                        #region 201901-税目税额明细表-保险业企业缴纳保险业保费所含印花税明细表

                        if (objCell.IsSheetVisible(12))
                        {
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "013", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                {
                                    m_SBXMLBLL.Add(objXml, tran);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(12)));
                                }
                            }
                        }

                        #endregion

                        #region 税目税额明细表-印花税票销售(核销)情况表
                        if (objCell.IsSheetVisible(13))
                        {
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "014", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                {
                                    m_SBXMLBLL.Add(objXml, tran);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(13)));
                                }
                            }
                        }
                        #endregion

                        #region 税目税额明细表-印花税票代售情况表
                        if (objCell.IsSheetVisible(14))
                        {
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "015", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                {
                                    m_SBXMLBLL.Add(objXml, tran);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(14)));
                                }
                            }
                        }
                        #endregion

                        #region 税目税额明细表-印花税代征税额明细表
                        if (objCell.IsSheetVisible(15))
                        {
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "016", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                {
                                    m_SBXMLBLL.Add(objXml, tran);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(15)));
                                }
                            }
                        }
                        #endregion

                        #region 201901-发票抬头表
                        if (objCell.IsSheetVisible(16))
                        {
                            // All four areas are checked in column 2 before the XML is built, and
                            // the sheet is saved only if at least one of them has a value there;
                            // if none has, the old row is still deleted.
                            var isData171 = isData("A10101_17_1", 2);
                            var isData181 = isData("A10101_18_1", 2);
                            var isData191 = isData("A10101_19_1", 2);
                            var isData201 = isData("A10101_20_1", 2);
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "017", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (isData171 || isData181 || isData191 || isData201)
                                {
                                    if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                    {
                                        m_SBXMLBLL.Add(objXml, tran);
                                        LogHelper.WriteLog(
                                            string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(17)));
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 201901-发票领用表
                        if (objCell.IsSheetVisible(17))
                        {
                            int iTagRows = 0;
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "018", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                // The new row is added only when GetValidateAreaNull returns false
                                // for the listed columns of the area. In every other case the
                                // earlier delete leaves this sheet without stored XML.
                                if (!ValidateUtil.GetValidateAreaNull(objCell, "A10101_17_1", "2,4,6,8,10,12,14,19",
                                        out iTagRows))
                                {
                                    if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                    {
                                        m_SBXMLBLL.Add(objXml, tran);
                                        LogHelper.WriteLog(
                                            string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(18)));
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 201901-发票减免表
                        if (objCell.IsSheetVisible(18))
                        {
                            int iTagRows = 0;
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "019", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                // The same rule applies as for the previous sheet, here checked
                                // over columns 2, 7 and 12 of its own area.
                                if (!ValidateUtil.GetValidateAreaNull(objCell, "A10101_18_1", "2,7,12",
                                    out iTagRows))
                                {
                                    if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                    {
                                        m_SBXMLBLL.Add(objXml, tran);
                                        LogHelper.WriteLog(
                                            string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(19)));
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 201901-普通发票代售情况表
                        if (objCell.IsSheetVisible(19))
                        {
                            // This sheet depends only on column 2 of its own area having a value,
                            // independent of the other invoice areas checked above.
                            var isData191 = isData("A10101_19_1", 2);
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "020", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (isData191)
                                {
                                    if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                    {
                                        m_SBXMLBLL.Add(objXml, tran);
                                        LogHelper.WriteLog(
                                            string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(20)));
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 201901-增值税发票代售情况表
                        if (objCell.IsSheetVisible(20))
                        {
                            var isData201 = isData("A10101_20_1", 2);
                            objXml = GetXmlBySheet(int.Parse(_sbxxid), "021", objCell);
                            if (objXml != null)
                            {
                                m_SBXMLBLL.Delete(int.Parse(_sbxxid), objXml.FileName, tran);
                                if (isData201)
                                {
                                    if (!string.IsNullOrEmpty(objXml.SBXMLData))
                                    {
                                        m_SBXMLBLL.Add(objXml, tran);
                                        LogHelper.WriteLog(
                                            string.Format("{0}：保存{1}xml数据。", SBZL, objCell.GetSheetLabel(21)));
                                    }
                                }
                            }
                        }
                        #endregion
                    }

                    // Warnings are saved in both branches and inside the same transaction, so they
                    // are committed or rolled back together with the record and its rows.
                    SaveWarningList(modSBXX.SBXXID, tran);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // After the rollback the exception is logged and rethrown unchanged, so a
                    // failed save never reaches the return below and the caller sees the original
                    // exception.
                    if (tran != null) tran.Rollback();
                    LogHelper.WriteLog(ex, SBZL, "3_017");
                    throw;
                }
            }
            #endregion

            // Reached only after a successful commit; every failure leaves the method through the
            // rethrow instead of returning false.
            return true;
        }
		#endregion

        #region isData
        /// <summary>
        /// 判断区域指定列是否有填写数据
        /// </summary>
        /// <param name="varName">报表变量名称</param>
        /// <param name="col">列</param>
        /// <returns>true:有填写数据 false:无数据</returns>
        private bool isData(string varName, int col)
        {
            // The result starts false, so an area name that GetAreaVar cannot resolve, or an area
            // with no filled cell in the column, gives false.
            var isData = false;
            // These initial values are only placeholders; GetAreaVar fills them through ref with
            // the area's corner coordinates and its sheet index.
            int beginCol = 0, beginRow = 0, endCol = 0, endRow = 0, tabIndex = 0;        //行和列,变量
            if (_cell.GetAreaVar(varName, ref beginCol, ref beginRow, ref endCol, ref endRow, ref tabIndex))
            {
                // Rows run from beginRow through endRow inclusive in the given column of the
                // area's own sheet. For an area on rows 5 to 9 where only row 7 has text in column
                // 2, the loop checks rows 5, 6 and 7 and then stops with true.
                for (var i = beginRow; i <= endRow; i++)
                {
                    if (GetCellValue(col, i, tabIndex).Length > 0)
                    {
                        isData = true;
                        break;
                    }
                }
            }
            return isData;
        }
        #endregion

        /// <summary>
        /// The base implementation runs first. Sheet 0 is then handled without any visibility
        /// check, using its row count minus 1, for example 49 for 50 rows. Each visible sheet from
        /// index 1 up to GetTotalSheets is handled with its row count minus 2 and the fixed
        /// arguments 100, 100, 100.
        /// </summary>
        public override void SetSBInfo(string _sbxxid)
        {
            var objCell = (AxCELL50Lib.AxCell)Cell;
            base.SetSBInfo(_sbxxid);

            SetSBCGInfo(1, 12, objCell.GetRows(0) - 1, 0, 43, 1, _sbxxid);
            for (var i = 1; i <= objCell.GetTotalSheets(); i++)
            {
                if (objCell.IsSheetVisible(i))
                    SetSBCGInfo(1, 100, objCell.GetRows(i) - 2, i, 100, 100, _sbxxid);
            }
        }//of SetSBInfo
    }
}
