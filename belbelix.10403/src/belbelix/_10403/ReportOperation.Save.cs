/*
 * Saves one declaration record from the spreadsheet control into SQLite inside a single
 * transaction. The stored record is reloaded by id and its fields are overwritten with values read
 * from the grid and the current user. It is then updated and its validation rows are replaced.
 * When validation errors exist, only those rows are written and no XML is touched. Otherwise each
 * XML item built by GetXmlBySheet replaces the stored item with the same file name, and items
 * whose sheet is hidden (for the sheets checked) are deleted. Any exception rolls back everything,
 * is logged and is rethrown.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;
using DeclarationXmlItem = belbelix.Model.SBXML;

namespace belbelix._10403
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Success is reported as true and every failure comes out as an exception, so the method
        /// never returns false. _sbxxid must parse as an Int32, otherwise FormatException or
        /// OverflowException is thrown here before any database work starts.
        /// </summary>
        public override bool SaveData(string _sbxxid)
        {
            SBXXBLL sbxxBll = new SBXXBLL();
            SBBYZXXBLL yzBll = new SBBYZXXBLL();
            SBXX sbxx = new SBXX();
            // The parsed id is only used as the lookup key; the object built here is replaced by
            // the loaded model on the next step, so only the fields assigned below change.
            sbxx.SBXXID = Int32.Parse(_sbxxid);

            //为避免SaveData时覆盖掉DLMM, 故先Load一遍
            sbxx = sbxxBll.GetModel(sbxx.SBXXID);
            sbxx.DLZH = GlobalValue.UserName;

            SetWriteDate();
            // The control behind Cell must be an AxCell; a wrong type throws InvalidCastException
            // outside the try block, when no connection has been opened yet.
            AxCELL50Lib.AxCell wsxx = (AxCELL50Lib.AxCell)Cell;
            cellValue = wsxx.GetCellString(10, 5, 0);
            sbxx.SheetZT = SheetZT;
            // The double is passed through its string form before parsing as decimal, so the
            // decimal gets the double's printed digits rather than its binary expansion. For
            // example, 1234.5 becomes "1234.5" and then 1234.5m.
            sbxx.SBSE = Decimal.Parse(GetCellDouble(7, 45, 0).ToString());
            // The whole workbook is stored as Base64 text in the record, so reopening the record
            // can restore every sheet, not just the extracted values.
            sbxx.SBBWJ = wsxx.SaveToBase64Str();
            // The status is the string "0" whenever ValidateList holds any entry and "12" when it
            // is empty. For example, three failed checks give "0".
            sbxx.BBZT = (base.ValidateList.Count > 0 ? 0 : 12).ToString();
            sbxx.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            sbxx.CELLVERSION = wsxx.GetCellString(10, 53, 0);
            // This log line is written before the database work, so it shows the intended values
            // even if the save later rolls back.
            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，可补退税额：{1}，报表状态：{2}，填表时间：{3}。", SBZL, sbxx.SBSE, sbxx.BBZT, sbxx.TBSJ));

            // The using block below disposes this connection on every path, including the rethrow
            // from the catch.
            SQLiteConnection connection = new SQLiteConnection(SQLiteHelper.connectionString);

            using (connection)
            {
                SQLiteTransaction transaction = null;
                try
                {
                    if (connection.State == System.Data.ConnectionState.Closed) connection.Open();
                    // Every write below passes this transaction, so the record update, validation
                    // rows and XML rows commit or roll back together.
                    transaction = connection.BeginTransaction();

                    //保存申报信息基本信息
                    sbxxBll.Update1(sbxx, transaction);
                    //删除相应验证信息
                    yzBll.Delete(sbxx.SBXXID, transaction);
                    // The preceding Delete cleared all validation rows for this id, so after
                    // commit the table holds exactly the current list. An empty list leaves none.
                    if (base.ValidateList.Count != 0)
                    {
                        //保存当前错误验证信息
                        for (int i = 0; i < base.ValidateList.Count; i++)
                        {
                            SBBYZXX _value = base.ValidateList[i];
                            // The record id is stamped onto each list item before insert, which
                            // changes the objects held in ValidateList itself.
                            _value.SBXXID = sbxx.SBXXID;
                            yzBll.Add(_value, transaction);
                        }
                        LogHelper.WriteLog(string.Format("{0}：存在验证不通过信息，保存{1}条验证信息。", SBZL, base.ValidateList.Count));
                    }
                    else
                    {
                        // XML is written only when validation passed. The error branch leaves any
                        // previously saved XML rows untouched.
                        SBXMLBLL xmlBll = new SBXMLBLL();
                        // A null result means there is nothing to save for this code. Delete
                        // followed by Add, keyed by id and FileName, keeps at most one row per
                        // file name.
                        DeclarationXmlItem _xml = GetXmlBySheet(Int32.Parse(_sbxxid), "001", wsxx);
                        if (_xml != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml.FileName, transaction);
                            xmlBll.Add(_xml, transaction);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(0)));
                        }
                        // The XML is built before the visibility check so its FileName is
                        // available to delete a stale row when the sheet is hidden. The codes
                        // "002" to "007" pair with sheet indices 1, 2, 3, 4, 5, 6 as ("002",1),
                        // ("003",2), ("004",3), ("005",4), ("006",5), ("007",6).
                        DeclarationXmlItem _xml1 = GetXmlBySheet(Int32.Parse(_sbxxid), "002", wsxx);
                        // A visible sheet with non-null XML is replaced, a hidden sheet only has
                        // its row deleted, and a null result does nothing in either case.
                        if (wsxx.IsSheetVisible(1))
                        { 
                            if (_xml1 != null)
                            {
                                xmlBll.Delete(Int32.Parse(_sbxxid), _xml1.FileName, transaction);
                                xmlBll.Add(_xml1, transaction);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(1)));
                            }
                        }
                        else if (_xml1 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml1.FileName, transaction);                           
                        }
                        // Same pattern as above, for code "005" and sheet index 4.
                        DeclarationXmlItem _xml5 = GetXmlBySheet(Int32.Parse(_sbxxid), "005", wsxx);
                        if (wsxx.IsSheetVisible(4))
                        {
                            
                            if (_xml5 != null)
                            {
                                xmlBll.Delete(Int32.Parse(_sbxxid), _xml5.FileName, transaction);
                                xmlBll.Add(_xml5, transaction);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(4)));
                            }
                        }
                        else if (_xml5 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml5.FileName, transaction);
                        }
                        // Same pattern, for code "003" and sheet index 2.
                        DeclarationXmlItem _xml2 = GetXmlBySheet(Int32.Parse(_sbxxid), "003", wsxx);
                        if (wsxx.IsSheetVisible(2))
                        {
                            if (_xml2 != null)
                            {
                                xmlBll.Delete(Int32.Parse(_sbxxid), _xml2.FileName, transaction);
                                xmlBll.Add(_xml2, transaction);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(2)));
                            }
                        }
                        else if (_xml2 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml2.FileName, transaction);
                        }
                        // Same pattern, for code "006" and sheet index 5.
                        DeclarationXmlItem _xml6 = GetXmlBySheet(Int32.Parse(_sbxxid), "006", wsxx);
                        if (wsxx.IsSheetVisible(5))
                        {
                            if (_xml6 != null)
                            {
                                xmlBll.Delete(Int32.Parse(_sbxxid), _xml6.FileName, transaction);
                                xmlBll.Add(_xml6, transaction);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(5)));
                            }
                        }
                        else if (_xml6 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml6.FileName, transaction);
                        }
                        // Same pattern, for code "004" and sheet index 3.
                        DeclarationXmlItem _xml3 = GetXmlBySheet(Int32.Parse(_sbxxid), "004", wsxx);
                        if (wsxx.IsSheetVisible(3))
                        {
                            if (_xml3 != null)
                            {
                                xmlBll.Delete(Int32.Parse(_sbxxid), _xml3.FileName, transaction);
                                xmlBll.Add(_xml3, transaction);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(3)));
                            }
                        }
                        else if (_xml3 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml3.FileName, transaction);
                        }
                        // Same pattern, for code "007" and sheet index 6.
                        DeclarationXmlItem _xml7 = GetXmlBySheet(Int32.Parse(_sbxxid), "007", wsxx);
                        if (wsxx.IsSheetVisible(6))
                        {
                            if (_xml7 != null)
                            {
                                xmlBll.Delete(Int32.Parse(_sbxxid), _xml7.FileName, transaction);
                                xmlBll.Add(_xml7, transaction);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(6)));
                            }
                        }
                        else if (_xml7 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml7.FileName, transaction);
                        }
                        // Codes "008" to "016" have no visibility check and are saved whenever
                        // GetXmlBySheet returns an item. The label index used in the log is the
                        // code minus one; for example, "012" logs GetSheetLabel(11).
                        DeclarationXmlItem _xml8 = GetXmlBySheet(Int32.Parse(_sbxxid), "008", wsxx);
                        if (_xml8 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml8.FileName, transaction);
                            xmlBll.Add(_xml8, transaction);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(7)));
                        }
                        DeclarationXmlItem _xml9 = GetXmlBySheet(Int32.Parse(_sbxxid), "009", wsxx);
                        if (_xml9 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml9.FileName, transaction);
                            xmlBll.Add(_xml9, transaction);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(8)));
                        }
                        DeclarationXmlItem _xml10 = GetXmlBySheet(Int32.Parse(_sbxxid), "010", wsxx);
                        if (_xml10 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml10.FileName, transaction);
                            xmlBll.Add(_xml10, transaction);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(9)));
                        }
                        DeclarationXmlItem _xml11 = GetXmlBySheet(Int32.Parse(_sbxxid), "011", wsxx);
                        if (_xml11 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml11.FileName, transaction);
                            xmlBll.Add(_xml11, transaction);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(10)));
                        }
                        DeclarationXmlItem _xml12 = GetXmlBySheet(Int32.Parse(_sbxxid), "012", wsxx);
                        if (_xml12 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml12.FileName, transaction);
                            xmlBll.Add(_xml12, transaction);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(11)));
                        }
                        DeclarationXmlItem _xml13 = GetXmlBySheet(Int32.Parse(_sbxxid), "013", wsxx);
                        if (_xml13 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml13.FileName, transaction);
                            xmlBll.Add(_xml13, transaction);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(12)));
                        }
                        DeclarationXmlItem _xml14 = GetXmlBySheet(Int32.Parse(_sbxxid), "014", wsxx);
                        if (_xml14 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml14.FileName, transaction);
                            xmlBll.Add(_xml14, transaction);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(13)));
                        }
                        DeclarationXmlItem _xml15 = GetXmlBySheet(Int32.Parse(_sbxxid), "015", wsxx);
                        if (_xml15 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml15.FileName, transaction);
                            xmlBll.Add(_xml15, transaction);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(14)));
                        }
                        DeclarationXmlItem _xml16 = GetXmlBySheet(Int32.Parse(_sbxxid), "016", wsxx);
                        if (_xml16 != null)
                        {
                            xmlBll.Delete(Int32.Parse(_sbxxid), _xml16.FileName, transaction);
                            xmlBll.Add(_xml16, transaction);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, wsxx.GetSheetLabel(15)));
                        }
                    }
                    // Commit is reached only after every update, delete and insert above has
                    // succeeded.
                    transaction.Commit();
                }
                catch (Exception e)
                {
                    // transaction is still null when Open or BeginTransaction threw, in which case
                    // there is nothing to roll back.
                    if (transaction != null) transaction.Rollback();
                    LogHelper.WriteLog(e, SBZL, "3_017");
                    // A bare throw keeps the original exception and stack trace for the caller,
                    // after the rollback and log entry.
                    throw;
                }
            }
            // Reached only after a successful commit and disposal of the connection.
            return true;
        }
    }
}
