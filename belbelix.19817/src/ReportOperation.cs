/*
 * Runs a three-sheet statement workbook held in an AxCell grid: a balance sheet, an income and
 * expenditure sheet, and a fiscal subsidy sheet. InitReportData or InitReportByInx fill header
 * cells and set the _sbxxid field that InitSheet0 to InitSheet2 read. SetPrevData decodes stored
 * base64 GBK XML from earlier declarations back into cells. ValidateData appends messages to the
 * caller's list. SaveData writes the declaration row inside one SQLite transaction and, when
 * ValidateList is empty, rebuilds one XML record per sheet through GetXmlBySheet.
 * GetXmlFileInfoByData and CreateXml read those stored records back by file name and map them onto
 * other export shapes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using AxCELL50Lib;
using milera.common;
using belbelix.Model;
using belbelix.BLL;
using belbelix.DBUtility;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using DeclarationInfo = belbelix.Model.SBXX;
using DeclarationXml = belbelix.Model.SBXML;
using ValidationMessage = belbelix.Model.SBBYZXX;
using DeclarationInfoBll = belbelix.BLL.SBXXBLL;
using DeclarationXmlBll = belbelix.BLL.SBXMLBLL;

namespace belbelix._19817
{
    /// <summary>
    /// State shared by every method: Cell is cast to AxCell each time it is used, SBZL serves as
    /// code and log prefix, and SSQ_Q and SSQ_Z are period strings that go through DateTime.Parse.
    /// Cells are addressed as (column, row, sheet index).
    /// </summary>
    class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 跨表验证的操作
        /// </summary>
        /// <param name="_valInfoList"></param>
        /// <returns></returns>
        public override bool ValidateData(ref IList<ValidationMessage> _valInfoList)
        {
            // Starts true and is set to false whenever a message is appended, so the return value
            // says whether this call added anything.
            bool result = true;
            // Both regions set this flag to true when an area holds data, which happens when
            // GetValidateAreaNull returns false. Despite its name, true here means "something was
            // filled in".
            bool isNull = false;
            int ErrSht = 0;
            ValidationMessage item;
            // The list is created on the first call and cleared on later calls, so warnings from
            // an earlier run don't carry over into this one.
            if (WarningList == null)
            {
                WarningList = new List<ValidationMessage>();
            }
            else
            {
                WarningList.Clear();
            }
            // With no grid nothing can be checked, and the else branch adds a single message that
            // has no sheet, row or column.
            if (Cell != null)
            {
                AxCell cell = (AxCell)Cell;

                #region 验证第一页的资产负债表填写是否为空
                // Sheet 0 is split into eight named areas, B19817_0_1 to B19817_0_8. Areas 1 to 4
                // are checked in columns 3 and 4, and areas 5 to 8 in columns 7 and 8. These are
                // the same column pairs GetXmlBySheet reads for the left and right halves of the
                // sheet. The loop stops at the first area that holds data.
                for (int i = 1; i <= 8; i++)
                {
                    string validrange = string.Format("B19817_0_{0}", i);
                    string valividList = string.Empty;
                    if (i <= 4)
                    {
                        valividList = "3,4";
                    }
                    else
                    {
                        valividList = "7,8";
                    }
                    if (!ValidateUtil.GetValidateAreaNull(cell, validrange, valividList, out ErrSht))
                    {
                        isNull = true;
                        break;
                    }
                }
                // Totals are compared only when some data was found. A sheet with no data gets one
                // "must not be empty" message at column 3, row 8 instead.
                if (isNull)
                {
                    double beginSum, beginCheckSum, endSum, endCheckSum;
                    // Row 35 holds both totals. Columns 4 and 3 are the left side's opening and
                    // closing values, and columns 8 and 7 are the right side's. GetXmlBySheet
                    // exports them as codes 21 and 47. The comparison is an exact double
                    // inequality, so 100.00 against 100.01 produces a message.
                    beginSum = GetCellDouble(4, 35, 0, 2);
                    beginCheckSum = GetCellDouble(8, 35, 0, 2);
                    if (beginSum != beginCheckSum)
                    {
                        item = new ValidationMessage();
                        item.Col = 4;
                        item.Row = 35;
                        item.SheetInx = 0;
                        item.ErrorContent = "第21栏资产总计_年初余额应等于第47栏负债和净资产合计_年初余额";
                        _valInfoList.Add(item);
                        result = false;
                    }
                    // The same check for closing values, reported at column 3 instead of column 4.
                    endSum = GetCellDouble(3, 35, 0, 2);
                    endCheckSum = GetCellDouble(7, 35, 0, 2);
                    if (endSum != endCheckSum)
                    {
                        item = new ValidationMessage();
                        item.Col = 3;
                        item.Row = 35;
                        item.SheetInx = 0;
                        item.ErrorContent = "第21栏资产总计_期末余额应等于第47栏负债和净资产合计_期末余额";
                        _valInfoList.Add(item);
                        result = false;
                    }
                }
                else
                {
                    item = new ValidationMessage();
                    item.Col = 3;
                    item.Row = 8;
                    item.SheetInx = 0;
                    item.ErrorContent = "事业单位财务报表（一般事业单位），资产负债表必须填写不能空表保存。";
                    _valInfoList.Add(item);
                    result = false;
                }
                #endregion

                #region 验证收入支出表是否为空
                // Reset because the flag still holds sheet 0's result.
                isNull = false;
                // Sheet 1 has four areas, B19817_1_1 to B19817_1_4, each checked in columns 4 and
                // 5. Sheet 2 is not checked by this method.
                for (int i = 1; i <= 4; i++)
                {
                    string validrange = string.Format("B19817_1_{0}", i);
                    string valividList = string.Empty;
                    valividList = "4,5";
                    if (!ValidateUtil.GetValidateAreaNull(cell, validrange, valividList, out ErrSht))
                    {
                        isNull = true;
                        break;
                    }
                }
                // Sheet 1 only gets an emptiness check. No totals are compared for it.
                if (!isNull)
                {
                    item = new ValidationMessage();
                    item.Col = 4;
                    item.Row = 8;
                    item.SheetInx = 1;
                    item.ErrorContent = "事业单位财务报表（一般事业单位），收入支出表必须填写不能空表保存。";
                    _valInfoList.Add(item);
                    result = false;
                }
                #endregion
                LogHelper.WriteLog(string.Format("{0}:{1}数据验证完成", SBZL, cell.GetSheetLabel(1)));
            }
            else
            {
                // This message has only ErrorContent set. It is written to both logs, and the
                // entry log needs SBZL to parse as an int, otherwise int.Parse throws.
                item = new ValidationMessage();
                item.ErrorContent = "未获取到表格对象，程序错误。";
                _valInfoList.Add(item);
                LogHelper.WriteEntry(item.ErrorContent, LogHelper.LogType.Error, int.Parse(SBZL));
                LogHelper.WriteLog(string.Format("{0}：{1}。", SBZL, item.ErrorContent));
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Declaration id kept between calls. InitReportData and InitReportByInx set it, and
        /// InitSheet0 to InitSheet2 pass it through int.Parse, so it must be set before those run.
        /// </summary>
        private string _sbxxid = string.Empty;
        /// <summary>
        /// The parameter has the same name as the field and hides it, so this method never changes
        /// the field. The id must be numeric because int.Parse is applied to it several times.
        /// </summary>
        public override bool SaveData(string _sbxxid)
        {
            DeclarationInfoBll sbxxBLL = new DeclarationInfoBll();
            SBBYZXXBLL sbbyzxxBLL = new SBBYZXXBLL();

            DeclarationInfo sbxx = new DeclarationInfo();//申报主表
            sbxx.SBXXID = int.Parse(_sbxxid);
            // The object built above is replaced by the stored row. Only the parsed id carries
            // into the lookup, and the remaining fields come from GetModel.
            sbxx = sbxxBLL.GetModel(sbxx.SBXXID);
            sbxx.DLZH = GlobalValue.UserName;

            AxCell cell = (AxCell)Cell;
            // Stamping today's date first means the date cells are current both in the serialized
            // grid and when GetXmlBySheet reads them back as bzrq.
            SetWriteDate();

            sbxx.SBBWJ = cell.SaveToBase64Str();
            sbxx.SheetZT = this.SheetZT;
            // "0" is stored when ValidateList has entries, and "12" otherwise.
            sbxx.BBZT = ((ValidateList.Count > 0) ? 0 : 12).ToString();
            // DateTime.Today has no time part, so for a save on 2015-03-02 this stores "2015-03-02
            // 00:00:00".
            sbxx.TBSJ = DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss");
            // The same cell (9,36,0) that ValCellVersion reads.
            sbxx.CELLVERSION = cell.GetCellString(9, 36, 0);
            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，可补退税额：{1}，报表状态：{2}，填表时间：{3}。", SBZL, sbxx.SBSE, sbxx.BBZT, sbxx.TBSJ));

            // Every database write below shares sqlTran, so the declaration update, the validation
            // rows, the XML rows and the warnings are committed or rolled back together.
            using (SQLiteConnection sqlconn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                SQLiteTransaction sqlTran = null;
                try
                {
                    if (sqlconn.State == ConnectionState.Closed) sqlconn.Open();
                    sqlTran = sqlconn.BeginTransaction();
                    sbxxBLL.Update1(sbxx, sqlTran);

                    // Old validation rows are removed before the new ones are added, so the table
                    // holds exactly this save's messages.
                    sbbyzxxBLL.Delete(sbxx.SBXXID, sqlTran);
                    if (ValidateList.Count > 0)
                    {
                        for (int i = 0; i < ValidateList.Count; i++) //保存验证信息
                        {
                            ValidationMessage item = ValidateList[i];
                            item.SBXXID = sbxx.SBXXID;
                            sbbyzxxBLL.Add(item, sqlTran);
                        }
                        LogHelper.WriteLog(string.Format("{0}：存在验证不通过信息，保存{1}条验证信息。", SBZL, ValidateList.Count));
                    }
                    else
                    {
                        // XML is regenerated only when validation passed. Each sheet's row is
                        // deleted by (id, FileName) and then added again, which keeps one row per
                        // sheet file.
                        DeclarationXmlBll sbxmlBLL = new DeclarationXmlBll();
                        // FileName is SBZL plus "_" plus the sheet name. With SBZL "19817" this
                        // gives "19817_001", the name GetXmlFileInfoByData and CreateXml switch
                        // on.
                        DeclarationXml sbxmlData = GetXmlBySheet(int.Parse(_sbxxid), "001", cell);
                        sbxmlBLL.Delete(int.Parse(_sbxxid), sbxmlData.FileName, sqlTran);
                        if (sbxmlData != null)
                        {
                            sbxmlBLL.Add(sbxmlData, sqlTran);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(0)));
                        }

                        sbxmlData = GetXmlBySheet(int.Parse(_sbxxid), "002", cell);
                        sbxmlBLL.Delete(int.Parse(_sbxxid), sbxmlData.FileName, sqlTran);
                        if (sbxmlData != null)
                        {
                            sbxmlBLL.Add(sbxmlData, sqlTran);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。",SBZL,cell.GetSheetLabel(1)));
                        }

                        sbxmlData = GetXmlBySheet(int.Parse(_sbxxid), "003", cell);
                        sbxmlBLL.Delete(int.Parse(_sbxxid), sbxmlData.FileName, sqlTran);
                        if (sbxmlData != null)
                        {
                            sbxmlBLL.Add(sbxmlData, sqlTran);
                            LogHelper.WriteLog(string.Format("{0}: 保存{1}xml数据。",SBZL, cell.GetSheetLabel(2)));
                        }
                    }
                    // Runs in both branches and inside the same transaction.
                    SaveWarningList(sbxx.SBXXID, sqlTran);
                    sqlTran.Commit();
                }
                catch (Exception er)
                {
                    // sqlTran is still null if Open or BeginTransaction threw, so rollback is only
                    // attempted once a transaction exists. The error is logged with a step code
                    // and rethrown to the caller.
                    if (sqlTran != null) sqlTran.Rollback();
                    LogHelper.WriteLog(er, SBZL, "3_005");
                    throw;
                }
            }
            // Returns true only when the commit succeeded. Failures reach the caller as
            // exceptions, not as false.
            return true;
        }


        /// <summary>
        /// 判断哪个Sheet需要更新，更新对应的xml数据
        /// </summary>
        /// <param name="sheetName">sheet名称</param>
        /// <param name="_sbxxID">申报信息ID</param>
        /// <param name="_cell">表对象</param>
        private DeclarationXml GetXmlBySheet(int _sbxxID, string sheetName, AxCell _cell)
        {
            // Stays true unless a body list comes out empty. When it is false, the returned record
            // has no SBXMLData.
            bool hasData = true;
            DeclarationXml sbxml = new DeclarationXml();
            // Each sheet writes to a fixed file under TempPath, for example ...\xml\19817\002.xml.
            // The directory is created if missing, and the same file is reused on every save.
            string xmlPath = string.Format("{0}\\xml\\19817", GlobalValue.TempPath);//xml类型路径

            if (!Directory.Exists(xmlPath))
            {
                Directory.CreateDirectory(xmlPath);
            }
            xmlPath = string.Format("{0}\\{1}.xml", xmlPath, sheetName);
            switch (sheetName)
            {
                case "001":
                    try
                    {
                        _001.BalanceSheetXml tmlXml = new _001.BalanceSheetXml();
                        // Today's date as yyyyMMdd, used both as tbrq and as an input to
                        // GetPrintPassword together with the taxpayer id and the "19817_001" tag.
                        string sbrq = DateTime.Now.ToString("yyyyMMdd");

                        tmlXml.sbbCwbb2014SydwZcfzbNb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        tmlXml.sbbCwbb2014SydwZcfzbNb.head.publicHead.bzdw = GlobalValue.NSRMC;
                        // SSQ_Q and SSQ_Z must parse as dates. Otherwise the FormatException is
                        // logged by the catch below and rethrown into SaveData, which rolls back.
                        tmlXml.sbbCwbb2014SydwZcfzbNb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        tmlXml.sbbCwbb2014SydwZcfzbNb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        tmlXml.sbbCwbb2014SydwZcfzbNb.head.publicHead.tbr = "";
                        // bzrq is read back from (6,5,0), the cell InitSheet0 and SetWriteDate
                        // fill with today's date.
                        tmlXml.sbbCwbb2014SydwZcfzbNb.head.publicHead.bzrq = DateTime.Parse(_cell.GetCellString(6, 5, 0)).ToString("yyyyMMdd"); ;
                        tmlXml.sbbCwbb2014SydwZcfzbNb.head.publicHead.tbrq = sbrq;
                        tmlXml.sbbCwbb2014SydwZcfzbNb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19817_001", sbrq);

                        List<_001.T_taxMLSbbCwbb2014SydwZcfzbNbMxxx> tmlList = new List<_001.T_taxMLSbbCwbb2014SydwZcfzbNbMxxx>();


                        // Codes 1 to 47 map onto sheet 0 rows. Codes 1 to 10 use row code+7 (rows
                        // 8 to 17), codes 11 to 20 use code+8 (rows 19 to 28), and code 21 uses
                        // row 35. These codes read columns 3 (closing) and 4 (opening).
                        for (int i = 1; i <= 47; i++)
                        {
                            _001.T_taxMLSbbCwbb2014SydwZcfzbNbMxxx tmlxxx = new _001.T_taxMLSbbCwbb2014SydwZcfzbNbMxxx();
                            int row = 0;

                            if (i < 22)
                            {
                                if (i < 11)
                                {
                                    row = i + 7;
                                }
                                else if (i > 10 && i < 21)
                                {
                                    row = i + 8;
                                }
                                else if (i == 21)
                                {
                                    // 21 + 14 = 35, the left-hand total row that ValidateData
                                    // compares.
                                    row = i + 14;
                                }

                                tmlxxx.cwbb_fblc_dm = i.ToString();

                                // A value is marked Specified only when ExistValue finds something
                                // in the cell. Otherwise the Specified flag is false and the
                                // number is not set.
                                if (ExistValue(3, row, 0, _cell))
                                {
                                    tmlxxx.qmyeSpecified = true;
                                    tmlxxx.qmye = GetCellDouble(3, row, 0, 2);
                                }
                                else
                                {
                                    tmlxxx.qmyeSpecified = false;
                                }

                                if (ExistValue(4, row, 0, _cell))
                                {
                                    tmlxxx.ncyeSpecified = true;
                                    tmlxxx.ncye = GetCellDouble(4, row, 0, 2);
                                }
                                else
                                {
                                    tmlxxx.ncyeSpecified = false;
                                }
                                tmlList.Add(tmlxxx);

                            }
                            else
                            {
                                // Right half, columns 7 and 8. Codes 22 to 32 use row code−14,
                                // codes 33 to 36 use code−13, and codes 37 to 47 use code−12. For
                                // example, code 22 maps to row 8 and code 47 maps to row 35, the
                                // right-hand total row.
                                if (i < 33)
                                {
                                    row = i - 14;
                                }
                                else if (i > 32 && i < 37)
                                {
                                    row = i - 13;
                                }
                                else
                                {
                                    row = i - 12;
                                }

                                tmlxxx.cwbb_fblc_dm = i.ToString();

                                if (ExistValue(7, row, 0, _cell))
                                {
                                    tmlxxx.qmyeSpecified = true;
                                    tmlxxx.qmye = GetCellDouble(7, row, 0, 2);
                                }
                                else
                                {
                                    tmlxxx.qmyeSpecified = false;
                                }

                                if (ExistValue(8, row, 0, _cell))
                                {
                                    tmlxxx.ncyeSpecified = true;
                                    tmlxxx.ncye = GetCellDouble(8, row, 0, 2);
                                }
                                else
                                {
                                    tmlxxx.ncyeSpecified = false;
                                }
                                tmlList.Add(tmlxxx);
                            }
                        }
                        // The entries are copied into an array because body is an array type.
                        if (tmlList.Count > 0)
                        {
                            _001.T_taxMLSbbCwbb2014SydwZcfzbNbMxxx[] body = new _001.T_taxMLSbbCwbb2014SydwZcfzbNbMxxx[tmlList.Count];
                            tmlList.CopyTo(body, 0);
                            tmlXml.sbbCwbb2014SydwZcfzbNb.body = body;
                        }
                        else
                            hasData = false;
                        // The file written here is read back as base64 after the switch, so the
                        // XML must be on disk before that read.
                        XmlHelper.CreateXMLFile(tmlXml, xmlPath);
                    }
                    catch (Exception er)
                    {
                        // Logged with a per-sheet step code and rethrown, so SaveData's
                        // transaction rolls back.
                        LogHelper.WriteLog(er, SBZL, "3_001");
                        throw;
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(0)));
                    break;
                case "002":
                    try
                    {
                        _002.IncomeStatementXml tmlXml = new _002.IncomeStatementXml();
                        string sbrq = DateTime.Now.ToString("yyyyMMdd");

                        tmlXml.sbbCwbb2014SydwSrzcbNb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        tmlXml.sbbCwbb2014SydwSrzcbNb.head.publicHead.bzdw = GlobalValue.NSRMC;
                        tmlXml.sbbCwbb2014SydwSrzcbNb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        tmlXml.sbbCwbb2014SydwSrzcbNb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        tmlXml.sbbCwbb2014SydwSrzcbNb.head.publicHead.tbr = "";
                        // bzrq for sheet 1 comes from (5,5,1), the cell filled by InitSheet1 and
                        // SetWriteDate.
                        tmlXml.sbbCwbb2014SydwSrzcbNb.head.publicHead.bzrq = DateTime.Parse(_cell.GetCellString(5, 5, 1)).ToString("yyyyMMdd");
                        tmlXml.sbbCwbb2014SydwSrzcbNb.head.publicHead.tbrq = sbrq;
                        tmlXml.sbbCwbb2014SydwSrzcbNb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19817_002", sbrq);

                        List<_002.T_taxMLSbbCwbb2014SydwSrzcbNbMxxx> tmlList = new List<_002.T_taxMLSbbCwbb2014SydwSrzcbNbMxxx>();


                        // Codes 1 to 25 map to sheet 1 rows code+6, which are rows 7 to 31. Column
                        // 4 feeds sns and column 5 feeds bns. The condition i < 26 holds on every
                        // pass.
                        for (int i = 1; i <= 25; i++)
                        {
                            _002.T_taxMLSbbCwbb2014SydwSrzcbNbMxxx tmlxxx = new _002.T_taxMLSbbCwbb2014SydwSrzcbNbMxxx();
                            if (i < 26)
                            {

                                int row = i + 6;

                                tmlxxx.cwbb_fblc_dm = i.ToString();

                                if (ExistValue(4, row, 1, _cell))
                                {
                                    tmlxxx.snsSpecified = true;
                                    tmlxxx.sns = GetCellDouble(4, row, 1, 2);
                                }
                                else
                                {
                                    tmlxxx.snsSpecified = false;
                                }

                                if (ExistValue(5, row, 1, _cell))
                                {
                                    tmlxxx.bnsSpecified = true;
                                    tmlxxx.bns = GetCellDouble(5, row, 1, 2);
                                }
                                else
                                {
                                    tmlxxx.bnsSpecified = false;
                                }
                            }
                            tmlList.Add(tmlxxx);

                        }
                        if (tmlList.Count > 0)
                        {
                            _002.T_taxMLSbbCwbb2014SydwSrzcbNbMxxx[] body = new _002.T_taxMLSbbCwbb2014SydwSrzcbNbMxxx[tmlList.Count];
                            tmlList.CopyTo(body, 0);
                            tmlXml.sbbCwbb2014SydwSrzcbNb.body = body;
                        }
                        else
                            hasData = false;
                        XmlHelper.CreateXMLFile(tmlXml, xmlPath);
                    }
                    catch (Exception er)
                    {
                        LogHelper.WriteLog(er, SBZL, "3_002");
                        throw;
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(1)));
                    break;
                case "003":
                    try
                    {
                        // Sheet 2 has 47 codes, each at row code+6 (rows 7 to 53). Column 4 feeds
                        // bns and column 5 feeds sns, the reverse of sheet 1's column order.
                        _003.NetAssetChangeXml tmlXml = new _003.NetAssetChangeXml();
                        string sbrq = DateTime.Now.ToString("yyyyMMdd");

                        tmlXml.sbbCwbb2014SydwCzbzsrzcbNb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        tmlXml.sbbCwbb2014SydwCzbzsrzcbNb.head.publicHead.bzdw = GlobalValue.NSRMC;
                        tmlXml.sbbCwbb2014SydwCzbzsrzcbNb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        tmlXml.sbbCwbb2014SydwCzbzsrzcbNb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        tmlXml.sbbCwbb2014SydwCzbzsrzcbNb.head.publicHead.tbr = "";
                        // bzrq for sheet 2 comes from (5,5,2).
                        tmlXml.sbbCwbb2014SydwCzbzsrzcbNb.head.publicHead.bzrq = DateTime.Parse(_cell.GetCellString(5, 5, 2)).ToString("yyyyMMdd"); ;
                        tmlXml.sbbCwbb2014SydwCzbzsrzcbNb.head.publicHead.tbrq = sbrq;
                        tmlXml.sbbCwbb2014SydwCzbzsrzcbNb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19817_003", sbrq);

                        List<_003.T_taxMLSbbCwbb2014SydwCzbzsrzcbNbMxxx> tmlList = new List<_003.T_taxMLSbbCwbb2014SydwCzbzsrzcbNbMxxx>();


                        for (int i = 1; i <= 47; i++)
                        {
                            _003.T_taxMLSbbCwbb2014SydwCzbzsrzcbNbMxxx tmlxxx = new _003.T_taxMLSbbCwbb2014SydwCzbzsrzcbNbMxxx();

                            int row = i + 6;

                            tmlxxx.cwbb_fblc_dm = i.ToString();

                            if (ExistValue(4, row, 2, _cell))
                            {
                                tmlxxx.bnsSpecified = true;
                                tmlxxx.bns = GetCellDouble(4, row, 2, 2);
                            }
                            else
                            {
                                tmlxxx.bnsSpecified = false;
                            }

                            if (ExistValue(5, row, 2, _cell))
                            {
                                tmlxxx.snsSpecified = true;
                                tmlxxx.sns = GetCellDouble(5, row, 2, 2);
                            }
                            else
                            {
                                tmlxxx.snsSpecified = false;
                            }
                            tmlList.Add(tmlxxx);
                        }
                        if (tmlList.Count > 0)
                        {
                            _003.T_taxMLSbbCwbb2014SydwCzbzsrzcbNbMxxx[] body = new _003.T_taxMLSbbCwbb2014SydwCzbzsrzcbNbMxxx[tmlList.Count];
                            tmlList.CopyTo(body, 0);
                            tmlXml.sbbCwbb2014SydwCzbzsrzcbNb.body = body;
                        }
                        else
                        {
                            hasData = false;
                        }
                        XmlHelper.CreateXMLFile(tmlXml, xmlPath);
                    }
                    catch (Exception er)
                    {
                        LogHelper.WriteLog(er, SBZL, "3_003");
                        throw;
                    }
                    LogHelper.WriteLog(string.Format("{0}:{1}数据组装完成",SBZL, _cell.GetSheetLabel(2)));
                    break;
                // Any other sheet name returns null before the file name or data are set.
                default:
                    return null;
            }
            sbxml.SBXXID = _sbxxID;
            // For example, with SBZL "19817" and sheet "003" this gives "19817_003".
            sbxml.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            // ReadXMLtoBase64 reads back the file just written by CreateXMLFile.
            if (hasData)
                sbxml.SBXMLData = XmlHelper.ReadXMLtoBase64(xmlPath, true);
            return sbxml;
        }

        /// <summary>
        /// 从上期或上年同期读取数据
        /// </summary>
        /// <param name="_sbxxID"></param>
        /// <returns></returns>
        public override bool InitReportData(string _sbxxID)
        {
            // With no grid this returns false and leaves _sbxxid unchanged.
            if (Cell != null)
            {
                AxCell cell = (AxCell)Cell;
                _sbxxid = _sbxxID;
                DeclarationXmlBll sbxmlDal = new DeclarationXmlBll();
                string condition = string.Empty;
                DeclarationXml sbxmlModel = new DeclarationXml();
                DeclarationInfo sbxxModel = new DeclarationInfo();
                // The stored declaration supplies SSQQ, whose month is passed to SetPrevData. If
                // SSQQ does not parse, DateTime.Parse throws inside the try and the error is
                // logged and rethrown.
                sbxxModel = new DeclarationInfoBll().GetModel(int.Parse(_sbxxID));
                // Lookups use the code 19810, not SBZL. SetPrevData decodes the matches with the
                // _19810 XML types.
                string sbzl = "19810";
                // Header for sheet 0: taxpayer name at (2,4), "yyyy 年度" from SSQ_Z at (5,4),
                // taxpayer id at (2,5), and today's date at (6,5). InitSheet0 writes the same
                // cells.
                cell.SetCellString(2, 4, 0, GlobalValue.NSRMC);
                cell.SetCellString(5, 4, 0, DateTime.Parse(SSQ_Z).ToString("yyyy") + " 年度");
                cell.SetCellString(2, 5, 0, GlobalValue.NSRSBH);
                cell.SetCellString(6, 5, 0, DateTime.Today.ToString("yyyy年MM月dd日"));


                // Joins SBXML to SBXX and takes at most one row, matching the code, taxpayer,
                // SSQLX '1', the period end and the file name "19810_001".
                condition = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQLX='1' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                // EscapeSqlValue doubles single quotes in values that come from outside the
                // method. The code and file name are literals.
                condition = string.Format(condition, sbzl, EscapeSqlValue(GlobalValue.NSRSBH), EscapeSqlValue(SSQ_Z), sbzl + "_001");
                sbxmlModel = sbxmlDal.GetModelBySql(condition);
                if (sbxmlModel != null)
                {
                    try
                    {
                        SetPrevData("001", sbxmlModel, cell, DateTime.Parse(sbxxModel.SSQQ).Month.ToString());
                    }
                    catch (Exception er)
                    {
                        LogHelper.WriteLog(er, SBZL, "1_001");
                        throw;
                    }
                }
                LogHelper.WriteLog(string.Format("{0}:{1}初始化信息完成",SBZL, cell.GetSheetLabel(0)));

                /*收入支出表*/
                cell.SetCellString(2, 4, 1, GlobalValue.NSRMC);
                cell.SetCellString(4, 4, 1, DateTime.Parse(SSQ_Z).ToString("yyyy") + " 年度");
                cell.SetCellString(2, 5, 1, GlobalValue.NSRSBH);
                cell.SetCellString(5, 5, 1, DateTime.Today.ToString("yyyy年MM月dd日"));

                // Two lookups for sheet 1. Pass 0 matches the current SSQ_Z as given. Pass 1
                // matches the end date one year earlier, written as "yyyy年MM月dd日". Each match is
                // applied on its own.
                for (int i = 0; i < 2; i++)
                {
                    if (i == 0)
                    {
                        condition = "SELECT * FROM SBXML,SBXX WHERE SBXML.SBXXID=SBXX.SBXXID AND SBZLCODE='{0}' AND nsrsbh='{1}'  AND SSQLX='1' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        condition = string.Format(condition, sbzl, EscapeSqlValue(GlobalValue.NSRSBH), EscapeSqlValue(SSQ_Z), sbzl + "_002");
                    }
                    else
                    {
                        condition = "SELECT * FROM SBXML,SBXX WHERE SBXML.SBXXID=SBXX.SBXXID AND SBZLCODE='{0}' AND nsrsbh='{1}'  AND SSQLX='1' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // For example, SSQ_Z "2015-12-31" becomes "2014年12月31日" for the second
                        // pass.
                        condition = string.Format(condition, sbzl, EscapeSqlValue(GlobalValue.NSRSBH), DateTime.Parse(SSQ_Z).AddYears(-1).ToString("yyyy年MM月dd日"), sbzl + "_002");
                    }
                    // SetPrevData picks the column from the stored rqZ. A record whose period end
                    // equals SSQ_Z goes to column 4, and any other record goes to column 5, so the
                    // two passes normally fill different columns.
                    sbxmlModel = sbxmlDal.GetModelBySql(condition);
                    if (sbxmlModel != null)
                    {
                        try
                        {
                            SetPrevData("002", sbxmlModel, cell, DateTime.Parse(sbxxModel.SSQQ).Month.ToString());
                        }
                        catch (Exception er)
                        {
                            LogHelper.WriteLog(er, SBZL, "1_002");
                            throw;
                        }
                    }
                }
                LogHelper.WriteLog(string.Format("{0}:{1}初始化信息完成",SBZL, cell.GetSheetLabel(1)));
                /*财政补助收入支出表*/
                cell.SetCellString(2, 4, 2, GlobalValue.NSRMC);
                cell.SetCellString(4, 4, 2, DateTime.Parse(SSQ_Z).ToString("yyyy") + " 年度");
                cell.SetCellString(2, 5, 2, GlobalValue.NSRSBH);
                cell.SetCellString(5, 5, 2, DateTime.Today.ToString("yyyy年MM月dd日"));
                LogHelper.WriteLog(string.Format("{0}:{1}初始化信息完成",SBZL, cell.GetSheetLabel(2)));
                return true;
            }
            return false;
        }

        /// <summary>
        /// _sbxxid is set before dispatch because InitSheet0 to InitSheet2 parse it. Indices other
        /// than 0 to 2, or a null Cell, do nothing. Every branch passes isImport false, so the
        /// lookups run.
        /// </summary>
        public override void InitReportByInx(int inx, string sbxxId)
        {
            if (Cell != null)
            {
                _sbxxid = sbxxId;
                switch (inx)
                {
                    case 0:
                        InitSheet0(false);
                        break;
                    case 1:
                        InitSheet1(false);
                        break;
                    case 2:
                        InitSheet2(false);
                        break;
                }
            }
        }
        /// <summary>
        /// Repeats InitReportData's sheet 0 work for a single sheet. When isImport is true only the
        /// header cells are written and no earlier record is looked up.
        /// </summary>
        private void InitSheet0(bool isImport)
        {
            AxCell cell = (AxCell)Cell;
            DeclarationXmlBll sbxmlDal = new DeclarationXmlBll();
            DeclarationInfo sbxxModel = new DeclarationInfo();
            sbxxModel = new DeclarationInfoBll().GetModel(int.Parse(_sbxxid));

            string condition = string.Empty;
            DeclarationXml sbxmlModel = new DeclarationXml();
            string sbzl = "19810";
            cell.SetCellString(2, 4, 0, GlobalValue.NSRMC);
            cell.SetCellString(5, 4, 0, DateTime.Parse(SSQ_Z).ToString("yyyy") + " 年度");
            cell.SetCellString(2, 5, 0, GlobalValue.NSRSBH);
            cell.SetCellString(6, 5, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
            if (!isImport)
            {
                //表1
                condition = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQLX='1' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                condition = string.Format(condition, sbzl, EscapeSqlValue(GlobalValue.NSRSBH), EscapeSqlValue(SSQ_Z), sbzl + "_001");
                sbxmlModel = sbxmlDal.GetModelBySql(condition);
                if (sbxmlModel != null)
                {
                    try
                    {
                        SetPrevData("001", sbxmlModel, cell, DateTime.Parse(sbxxModel.SSQQ).Month.ToString());
                    }
                    catch (Exception er)
                    {
                        LogHelper.WriteLog(er, SBZL, "1_001");
                        throw;
                    }
                }
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；",SBZL, cell.GetSheetLabel(0)));
        }

        /// <summary>
        /// Sheet 1 header and carry-forward. Unlike InitReportData, it runs only the same-period
        /// lookup and not the prior-year pass.
        /// </summary>
        private void InitSheet1(bool isImport)
        {
            AxCell cell = (AxCell)Cell;
            DeclarationXmlBll sbxmlDal = new DeclarationXmlBll();
            DeclarationInfo sbxxModel = new DeclarationInfo();
            sbxxModel = new DeclarationInfoBll().GetModel(int.Parse(_sbxxid));
            string condition = string.Empty;
            DeclarationXml sbxmlModel = new DeclarationXml();
            string sbzl = "19810";
            cell.SetCellString(2, 4, 1, GlobalValue.NSRMC);
            cell.SetCellString(4, 4, 1, DateTime.Parse(SSQ_Z).ToString("yyyy") + " 年度");
            cell.SetCellString(2, 5, 1, GlobalValue.NSRSBH);
            cell.SetCellString(5, 5, 1, DateTime.Today.ToString("yyyy年MM月dd日"));

            if (!isImport)
            {
                //表2
                condition = "SELECT * FROM SBXML,SBXX WHERE SBXML.SBXXID=SBXX.SBXXID AND SBZLCODE='{0}' AND nsrsbh='{1}'  AND SSQLX='1' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                condition = string.Format(condition, sbzl, EscapeSqlValue(GlobalValue.NSRSBH), EscapeSqlValue(SSQ_Z), sbzl + "_002");
                sbxmlModel = sbxmlDal.GetModelBySql(condition);
                if (sbxmlModel != null)
                {
                    try
                    {
                        SetPrevData("002", sbxmlModel, cell, DateTime.Parse(sbxxModel.SSQQ).Month.ToString());
                    }
                    catch (Exception er)
                    {
                        LogHelper.WriteLog(er, SBZL, "1_002");
                        throw;
                    }
                }
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；",SBZL, cell.GetSheetLabel(1)));

        }
        /// <summary>
        /// Sheet 2 header, plus a lookup of this code's own "_003" record whose period ended on the
        /// last day of the month before SSQQ.
        /// </summary>
        private void InitSheet2(bool isImport)
        {
            AxCell cell = (AxCell)Cell;
            DeclarationXmlBll sbxmlDal = new DeclarationXmlBll();
            DeclarationInfo sbxxModel = new DeclarationInfo();
            string lastMonthEnd = string.Empty;
            sbxxModel = new DeclarationInfoBll().GetModel(int.Parse(_sbxxid));
            string condition = string.Empty;
            DeclarationXml sbxmlModel = new DeclarationXml();
            // SSQQ is moved back to the first of its month and then one more day back. For
            // example, 2015-01-15 becomes 2015-01-01 and then "2014年12月31日".
            lastMonthEnd = DateTime.Parse(sbxxModel.SSQQ).AddDays(1 - DateTime.Parse(sbxxModel.SSQQ).Day).AddDays(-1).ToString("yyyy年MM月dd日");
            cell.SetCellString(2, 4, 2, GlobalValue.NSRMC);
            cell.SetCellString(4, 4, 2, DateTime.Parse(SSQ_Z).ToString("yyyy") + " 年度");
            cell.SetCellString(2, 5, 2, GlobalValue.NSRSBH);
            cell.SetCellString(5, 5, 2, DateTime.Today.ToString("yyyy年MM月dd日"));

            if (!isImport)
            {
                // Unlike the sheet 0 and sheet 1 queries, this one uses SBZL itself and has no
                // SSQLX filter. lastMonthEnd is built from a date, so it is inserted without
                // escaping.
                condition = "SELECT * FROM SBXML,SBXX WHERE SBXML.SBXXID=SBXX.SBXXID AND SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                condition = string.Format(condition, EscapeSqlValue(SBZL), EscapeSqlValue(GlobalValue.NSRSBH), lastMonthEnd, EscapeSqlValue(SBZL + "_003"));
                sbxmlModel = sbxmlDal.GetModelBySql(condition);
                if (sbxmlModel != null)
                {
                    try
                    {
                        // SetPrevData has an empty branch for "003", so a match only leads to the
                        // log line below.
                        SetPrevData("003", sbxmlModel, cell, DateTime.Parse(sbxxModel.SSQQ).Month.ToString());
                    }
                    catch (Exception er)
                    {
                        LogHelper.WriteLog(er, SBZL, "1_003");
                        throw;
                    }
                }
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, cell.GetSheetLabel(2)));
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted SQL literal, for example
        /// a'b becomes a''b. Null is returned as null, and string.Format renders it as an empty
        /// string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据XML数据，填充表内容
        /// </summary>
        /// <param name="sheetName">sheet名称</param>
        /// <param name="xml">xml内容</param>
        /// <param name="_cell">cell表格</param>
        /// <param name="month">所属期的月</param>
        private void SetPrevData(string sheetName, DeclarationXml xml, AxCell _cell, string month)
        {
            byte[] sbxmlData = null;
            string lastSsqz = string.Empty;
            switch (sheetName)
            {
                case "001":
                    belbelix._19810._001.T_taxML sbData = new belbelix._19810._001.T_taxML();
                    sbxmlData = Convert.FromBase64String(xml.SBXMLData);
                    sbData = (belbelix._19810._001.T_taxML)XmlHelper.ReadXMLString(sbData, System.Text.Encoding.GetEncoding("GBK").GetString(sbxmlData));
                    // Values are copied only when the stored start date contains "1201", as a
                    // yyyyMMdd string starting on 1 December does.
                    if (sbData.sbbCwbb2014SydwZcfzb.head.publicHead.sssq.rqQ.IndexOf("1201") > -1)
                    {
                        if (sbData.sbbCwbb2014SydwZcfzb.body.Length > 0)
                        {
                            for (int i = 0; i < sbData.sbbCwbb2014SydwZcfzb.body.Length; i++)
                            {
                                belbelix._19810._001.T_taxMLSbbCwbb2014SydwZcfzbMxxx tmlxxx = sbData.sbbCwbb2014SydwZcfzb.body[i];
                                // The code selects the row. Codes 1 to 9 map to row code+7 with
                                // columns 3 and 4. Codes 11 to 19 map to row code+8. For example,
                                // code 22 lands on row 8 in columns 7 and 8, the same cells
                                // GetXmlBySheet reads for code 22.
                                int beginRow = Convert.ToInt32(tmlxxx.cwbb_fblc_dm);
                                int row = beginRow + 7;
                                if (beginRow < 10)
                                {
                                    if (tmlxxx.qmyeSpecified)
                                        _cell.SetCellDouble(3, row, 0, tmlxxx.qmye);
                                    if (tmlxxx.ncyeSpecified)
                                        _cell.SetCellDouble(4, row, 0, tmlxxx.ncye);
                                }
                                if (beginRow > 10 && beginRow < 20)
                                {
                                    row = beginRow + 8;
                                    // Codes 12 and 16 are left untouched.
                                    if ((beginRow == 12) || (beginRow == 16))
                                        continue;
                                    if (tmlxxx.qmyeSpecified)
                                        _cell.SetCellDouble(3, row, 0, tmlxxx.qmye);
                                    if (tmlxxx.ncyeSpecified)
                                        _cell.SetCellDouble(4, row, 0, tmlxxx.ncye);
                                }
                                // Codes 22 to 31 use row code−14 on the right half: opening value
                                // to column 8, closing value to column 7.
                                if (beginRow >= 22 && beginRow < 32)
                                {
                                    row = beginRow - 14;
                                    if (tmlxxx.ncyeSpecified)
                                        _cell.SetCellDouble(8, row, 0, tmlxxx.ncye);
                                    if (tmlxxx.qmyeSpecified)
                                        _cell.SetCellDouble(7, row, 0, tmlxxx.qmye);
                                }
                                // Codes 33 and 34 use row code−13.
                                if (beginRow >= 33 && beginRow < 35)
                                {
                                    row = beginRow - 13;
                                    if (tmlxxx.ncyeSpecified)
                                        _cell.SetCellDouble(8, row, 0, tmlxxx.ncye);
                                    if (tmlxxx.qmyeSpecified)
                                        _cell.SetCellDouble(7, row, 0, tmlxxx.qmye);
                                }
                                // Codes 37 to 45 use row code−12, and code 43 is left untouched.
                                if (beginRow >= 37 && beginRow < 46)
                                {
                                    row = beginRow - 12;
                                    if (beginRow == 43)
                                        continue;
                                    if (tmlxxx.ncyeSpecified)
                                        _cell.SetCellDouble(8, row, 0, tmlxxx.ncye);
                                    if (tmlxxx.qmyeSpecified)
                                        _cell.SetCellDouble(7, row, 0, tmlxxx.qmye);
                                }
                            }
                        }
                    }
                    break;
                case "002":
                    belbelix._19810._002.T_taxML yqzdb = new belbelix._19810._002.T_taxML();
                    sbxmlData = Convert.FromBase64String(xml.SBXMLData);
                    yqzdb = (belbelix._19810._002.T_taxML)XmlHelper.ReadXMLString(yqzdb, System.Text.Encoding.GetEncoding("GBK").GetString(sbxmlData));
                    // The stored period end as a yyyyMMdd string, compared below with SSQ_Z in the
                    // same format to choose the target column.
                    lastSsqz = yqzdb.sbbCwbb2014SydwSrzcb.head.publicHead.sssq.rqZ;
                    if (yqzdb.sbbCwbb2014SydwSrzcb.body.Length > 0)
                    {
                        for (int i = 0; i < yqzdb.sbbCwbb2014SydwSrzcb.body.Length; i++)
                        {
                            belbelix._19810._002.T_taxMLSbbCwbb2014SydwSrzcbMxxx tmlxxx = yqzdb.sbbCwbb2014SydwSrzcb.body[i];
                            int beginRow = Convert.ToInt32(tmlxxx.cwbb_fblc_dm);
                            // Codes 1, 4, 5, 11 and 16 are never written into the grid.
                            switch (beginRow)
                            {
                                case 1:
                                case 4:
                                case 5:
                                case 11:
                                case 16:
                                    continue;
                            }
                            // The remaining codes below 19 go to sheet 1 row code+6, so code 2
                            // lands on row 8.
                            if (beginRow < 19)
                            {
                                int row = beginRow + 6;
                                // A record for the same period end fills column 4. Any other
                                // record, such as the prior-year one from InitReportData's second
                                // pass, fills column 5.
                                if (DateTime.Parse(SSQ_Z).ToString("yyyyMMdd") == lastSsqz)
                                {
                                    // Only values that are Specified and greater than zero are
                                    // written. Zero or negative values leave the cell as it was.
                                    if (tmlxxx.bnljsSpecified && tmlxxx.bnljs > 0)
                                        _cell.SetCellDouble(4, row, 1, tmlxxx.bnljs);
                                }
                                else
                                {
                                    if (tmlxxx.bnljsSpecified && tmlxxx.bnljs > 0)
                                        _cell.SetCellDouble(5, row, 1, tmlxxx.bnljs);
                                }
                            }
                        }
                    }
                    break;
                case "003":
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Writes today's date into the date cell of each of the three sheets. These are the cells
        /// GetXmlBySheet later parses as bzrq, which is why SaveData calls this before building
        /// XML.
        /// </summary>
        public override void SetWriteDate()
        {
            AxCell cell = (AxCell)Cell;
            cell.SetCellString(6, 5, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(5, 5, 1, DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(5, 5, 2, DateTime.Today.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 初始化单元格事件
        /// </summary>
        public override void InitCellEvent()
        {
        }

        /// <summary>
        /// Runs the base setup first, then calls SetSBCGInfo three times with the argument sets
        /// shown and the same declaration id.
        /// </summary>
        public override void SetSBInfo(string _sbxxid)
        {
            base.SetSBInfo(_sbxxid);
            SetSBCGInfo(1, 4, 36, 0, 8, 1, _sbxxid);
            SetSBCGInfo(1, 3, 32, 1, 100, 100, _sbxxid);
            SetSBCGInfo(1, 3, 54, 2, 100, 100, _sbxxid);
        }

        /// <summary>
        /// 获取标识为（版本格式）
        /// </summary>
        /// <param name="_cellversion"></param>
        /// <param name="_sbxxcode"></param>
        /// <returns></returns>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            // Returns true and fills _cellversion only when (9,36,0) is non-empty, the same cell
            // SaveData stores as CELLVERSION. _sbxxcode is set to SBZL in every case.
            AxCell cell = (AxCell)this.Cell;
            bool result = false;
            if (!(cell.GetCellString(9, 36, 0)).Equals(""))
            {
                _cellversion = cell.GetCellString(9, 36, 0);
                result = true;
            }
            _sbxxcode = this.SBZL;
            return result;
        }

        #region 金三接口

        /// <summary>
        /// 日期转换
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public string ChangeTimeFormat(string date)
        {
            // A value DateTime.TryParse accepts is reformatted directly. Anything else is read as
            // yyyyMMdd, so "20151231" returns "2015-12-31". A value that fits neither makes
            // ParseExact throw a FormatException.
            DateTime dt;
            if (DateTime.TryParse(date, out dt))
            {
                return dt.ToString("yyyy-MM-dd");
            }

            else
            {
                dt = DateTime.ParseExact(date, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                return dt.ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// 转为金三接口数据
        /// </summary>
        /// <param name="xmlList"></param>
        /// <returns></returns>
        public override ReportJZSB GetXmlFileInfoByData(IList<DeclarationXml> xmlList)
        {
            // Converts the stored per-sheet XML records into one combined UTF-8 file and returns
            // its path together with a zip name. A null or empty list returns null, and the catch
            // below turns any exception into null as well.
            try
            {
                // The "SecondaryReportText" resource string is passed to ReadXMLFile to load the
                // row layout. Each sheet entry lists the output rows with their bh and mc values
                // and, for sheet 0, the source codes.
                System.Resources.ResourceManager resrc = new System.Resources.ResourceManager("belbelix._19817.Resource", this.GetType().Assembly);
                string path = resrc.GetObject("SecondaryReportText") as string;
                report reports = XmlHelper.ReadXMLFile<report>(path, "UTF-8");
                if (xmlList != null && xmlList.Count > 0)
                {
                    _JZSB.SummaryTaxXml taxml = new _JZSB.SummaryTaxXml();
                    foreach (DeclarationXml sbxml in xmlList)
                    {
                        // The bytes go straight to ReadXMLFile<T>, unlike SetPrevData, which first
                        // decodes them as GBK text.
                        byte[] xmlBytes = Convert.FromBase64String(sbxml.SBXMLData);
                        switch (sbxml.FileName)
                        {
                            case "19817_001":
                                taxml.sysydwzcfzb = new _JZSB.BalanceSheetSummary();
                                _001.BalanceSheetXml zcfz = new _001.BalanceSheetXml();
                                zcfz = XmlHelper.ReadXMLFile<_001.BalanceSheetXml>(xmlBytes);
                                taxml.sysydwzcfzb.nsrxxForm = new _JZSB.nsrxxForm();
                                taxml.sysydwzcfzb.nsrxxForm.bsrq = ChangeTimeFormat(zcfz.sbbCwbb2014SydwZcfzbNb.head.publicHead.tbrq);
                                taxml.sysydwzcfzb.nsrxxForm.nsrmc = GlobalValue.NSRMC;
                                taxml.sysydwzcfzb.nsrxxForm.nsrsbh = zcfz.sbbCwbb2014SydwZcfzbNb.head.publicHead.nsrsbh;
                                taxml.sysydwzcfzb.nsrxxForm.skssqq = ChangeTimeFormat(zcfz.sbbCwbb2014SydwZcfzbNb.head.publicHead.sssq.rqQ);
                                taxml.sysydwzcfzb.nsrxxForm.skssqz = ChangeTimeFormat(zcfz.sbbCwbb2014SydwZcfzbNb.head.publicHead.sssq.rqZ);

                                taxml.sysydwzcfzb.sysydwbdxxGrid = new _JZSB.sysydwzcfzbSysydwbdxxGrid();
                                List<_JZSB.sysydwzcfzbdxxGridlbVO> zcfzList = new List<_JZSB.sysydwzcfzbdxxGridlbVO>();
                                var sht0Rows = reports.sheet[0].shtrow;
                                // One output row per layout row. bh becomes ewbhxh whether or not
                                // a source code is given.
                                for (int i = 0; i < sht0Rows.Length; i++)
                                {
                                    var row = sht0Rows[i];
                                    var sysydwzcfzbdxxGridlbVO = new _JZSB.sysydwzcfzbdxxGridlbVO();
                                    sysydwzcfzbdxxGridlbVO.ewbhxh = sht0Rows[i].bh;
                                    // old_bh is a 1-based source code for the left half and
                                    // old_bh2 is one for the right half. A row without a code
                                    // leaves that half empty.
                                    if (!string.IsNullOrEmpty(row.old_bh))
                                    {
                                        sysydwzcfzbdxxGridlbVO.zcxmmc = row.mc;
                                        sysydwzcfzbdxxGridlbVO.qmsZcSpecified = true;
                                        // GetXmlBySheet adds codes 1 to 47 in order, so code n
                                        // sits at body[n−1]. For example, old_bh "22" reads
                                        // body[21].
                                        sysydwzcfzbdxxGridlbVO.qmsZc = zcfz.sbbCwbb2014SydwZcfzbNb.body[int.Parse(row.old_bh) - 1].qmye;
                                        sysydwzcfzbdxxGridlbVO.ncsZcSpecified = true;
                                        sysydwzcfzbdxxGridlbVO.ncsZc = zcfz.sbbCwbb2014SydwZcfzbNb.body[int.Parse(row.old_bh) - 1].ncye;
                                       
                                    }
                                    if (!string.IsNullOrEmpty(row.old_bh2))
                                    {
                                        sysydwzcfzbdxxGridlbVO.qyxmmc = row.mc2;
                                        sysydwzcfzbdxxGridlbVO.qmsQySpecified = true;
                                        sysydwzcfzbdxxGridlbVO.qmsQy = zcfz.sbbCwbb2014SydwZcfzbNb.body[int.Parse(row.old_bh2) - 1].qmye;
                                        sysydwzcfzbdxxGridlbVO.ncsQySpecified = true;
                                        sysydwzcfzbdxxGridlbVO.ncsQy = zcfz.sbbCwbb2014SydwZcfzbNb.body[int.Parse(row.old_bh2) - 1].ncye;
                                    }
                                    zcfzList.Add(sysydwzcfzbdxxGridlbVO);
                                }
                                taxml.sysydwzcfzb.sysydwbdxxGrid.sysydwzcfzbdxxGridlb = zcfzList.ToArray();
                                break;

                            case "19817_002":
                                taxml.sysydwsrzcbnb = new _JZSB.IncomeStatementSummary();
                                _002.IncomeStatementXml srzcNb = XmlHelper.ReadXMLFile<_002.IncomeStatementXml>(xmlBytes);
                                taxml.sysydwsrzcbnb.nsrxxForm = new _JZSB.nsrxxForm();
                                taxml.sysydwsrzcbnb.nsrxxForm.bsrq = ChangeTimeFormat(srzcNb.sbbCwbb2014SydwSrzcbNb.head.publicHead.tbrq);
                                taxml.sysydwsrzcbnb.nsrxxForm.nsrmc = GlobalValue.NSRMC;
                                taxml.sysydwsrzcbnb.nsrxxForm.nsrsbh = srzcNb.sbbCwbb2014SydwSrzcbNb.head.publicHead.nsrsbh;
                                taxml.sysydwsrzcbnb.nsrxxForm.skssqq = ChangeTimeFormat(srzcNb.sbbCwbb2014SydwSrzcbNb.head.publicHead.sssq.rqQ);
                                taxml.sysydwsrzcbnb.nsrxxForm.skssqz = ChangeTimeFormat(srzcNb.sbbCwbb2014SydwSrzcbNb.head.publicHead.sssq.rqZ);
                                taxml.sysydwsrzcbnb.sysydwsrzcbnbGrid = new _JZSB.sysydwsrzcbnbVOSysydwsrzcbnbGrid();
                                List<_JZSB.sysydwsrzcbnbGridlbVO> srzcList = new List<_JZSB.sysydwsrzcbnbGridlbVO>();
                                var sht1Rows = reports.sheet[1].shtrow;
                                for (int i = 0; i < sht1Rows.Length; i++)
                                {
                                    var _2014sydwsrzcbnbGridlbVO = new _JZSB.sysydwsrzcbnbGridlbVO();
                                    _2014sydwsrzcbnbGridlbVO.ewbhxh = sht1Rows[i].bh;
                                    _2014sydwsrzcbnbGridlbVO.xmmc = sht1Rows[i].mc;
                                    _2014sydwsrzcbnbGridlbVO.bnsSpecified = true;
                                    // Layout rows are matched to body entries by position, so row
                                    // i reads body[i]. Sheet 1's body has 25 entries, and a longer
                                    // layout would index past it.
                                    _2014sydwsrzcbnbGridlbVO.bns = srzcNb.sbbCwbb2014SydwSrzcbNb.body[i].bns;
                                    _2014sydwsrzcbnbGridlbVO.snsSpecified = true;
                                    _2014sydwsrzcbnbGridlbVO.sns = srzcNb.sbbCwbb2014SydwSrzcbNb.body[i].sns;
                                    srzcList.Add(_2014sydwsrzcbnbGridlbVO);
                                }
                                taxml.sysydwsrzcbnb.sysydwsrzcbnbGrid.sysydwsrzcbnbGridlb = srzcList.ToArray();
                                break;

                            case "19817_003":
                                taxml.sysydwczbzsrzc = new _JZSB.NetAssetChangeSummary();
                                _003.NetAssetChangeXml czbzsrzc = XmlHelper.ReadXMLFile<_003.NetAssetChangeXml>(xmlBytes);
                                taxml.sysydwczbzsrzc.nsrxxForm = new _JZSB.nsrxxForm();
                                taxml.sysydwczbzsrzc.nsrxxForm.bsrq = ChangeTimeFormat(czbzsrzc.sbbCwbb2014SydwCzbzsrzcbNb.head.publicHead.tbrq);
                                taxml.sysydwczbzsrzc.nsrxxForm.nsrmc = GlobalValue.NSRMC;
                                taxml.sysydwczbzsrzc.nsrxxForm.nsrsbh = czbzsrzc.sbbCwbb2014SydwCzbzsrzcbNb.head.publicHead.nsrsbh;
                                taxml.sysydwczbzsrzc.nsrxxForm.skssqq = ChangeTimeFormat(czbzsrzc.sbbCwbb2014SydwCzbzsrzcbNb.head.publicHead.sssq.rqQ);
                                taxml.sysydwczbzsrzc.nsrxxForm.skssqz = ChangeTimeFormat(czbzsrzc.sbbCwbb2014SydwCzbzsrzcbNb.head.publicHead.sssq.rqZ);


                                taxml.sysydwczbzsrzc.sysydwczbzsrzcGrid = new _JZSB.sysydwczbzsrzcVOSysydwczbzsrzcGrid();
                                List<_JZSB.sysydwczbzsrzcbGridlbVO> czbzsrzcList = new List<_JZSB.sysydwczbzsrzcbGridlbVO>();
                                var sht2Rows = reports.sheet[2].shtrow;
                                for (int i = 0; i < sht2Rows.Length; i++)
                                {
                                    var _2014sydwczbzsrzcbGridlbVO = new _JZSB.sysydwczbzsrzcbGridlbVO();
                                    _2014sydwczbzsrzcbGridlbVO.ewbhxh = sht2Rows[i].bh;
                                    _2014sydwczbzsrzcbGridlbVO.xmmc = sht2Rows[i].mc;
                                    // Also matched by position against the 47 entries in sheet 2's
                                    // body.
                                    _2014sydwczbzsrzcbGridlbVO.bns = czbzsrzc.sbbCwbb2014SydwCzbzsrzcbNb.body[i].bns;
                                    _2014sydwczbzsrzcbGridlbVO.sns = czbzsrzc.sbbCwbb2014SydwCzbzsrzcbNb.body[i].sns;
                                    czbzsrzcList.Add(_2014sydwczbzsrzcbGridlbVO);
                                }
                                taxml.sysydwczbzsrzc.sysydwczbzsrzcGrid.sysydwczbzsrzcbGridlb = czbzsrzcList.ToArray();
                                break;
                        }

                    }
                    ReportJZSB report = new ReportJZSB();
                    // Both names use SSQ_Q and SSQ_Z as yyyyMMdd plus the taxpayer id. For
                    // example, a period from 2015-01-01 to 2015-12-31 gives
                    // "20150101_20151231_<id>_事业单位会计制度财务报表年报.zip".
                    report.ZipName = string.Format("{0}_{1}_{2}_事业单位会计制度财务报表年报.zip", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string xmlFileName = string.Format("taxML_SYDWKJZDCWBBNB_{0}_{1}_{2}_V1.0.xml", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string xmlfilePath = string.Format("{0}\\{1}", GlobalValue.TempPath, xmlFileName);
                    // Written to TempPath as UTF-8 under the xml name above. The returned report
                    // carries that path.
                    XmlHelper.CreateXMLFile(taxml, xmlfilePath, "UTF-8");
                    report.XMLPath = xmlfilePath;
                    return report;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Builds a single BusinessMessage from the stored records. Each file name fills one body
        /// section, a later record with the same name replaces an earlier one, and other names are
        /// ignored.
        /// </summary>
        private TaxMLUnitReport.BusinessMessage CreateXml(IList<DeclarationXml> xmlList)
        {
            TaxMLUnitReport.BusinessMessage result = new TaxMLUnitReport.BusinessMessage();
            FillHead(result);
            foreach (var xml in xmlList)
            {
                switch (xml.FileName)
                {
                    case "19817_001":
                        {
                            var item = ToTagXml<_001.BalanceSheetXml>(xml.SBXMLData);
                            // Only the balance sheet record sets the report period (from rqZ) and
                            // the fill date in the combined head.
                            result.Report.head.publicHead.bbsq = item.sbbCwbb2014SydwZcfzbNb.head.publicHead.sssq.rqZ;
                            result.Report.head.publicHead.tbrq = item.sbbCwbb2014SydwZcfzbNb.head.publicHead.tbrq;
                            result.Report.body.SydwCwbbxx.zcfzb = Gen_zcfzb(xml);
                            break;
                        }
                    case "19817_002":
                        {
                            result.Report.body.SydwCwbbxx.srzcb = Gen_srzcb(xml);
                            break;
                        }
                    case "19817_003":
                        {
                            result.Report.body.SydwCwbbxx.czbzsrzcb = Gen_czbzsrzcb(xml);
                            break;
                        }
                }
            }
            return result;
        }

        /// <summary>
        /// Sets the constant bsqx code and the taxpayer name and id, and leaves every private head
        /// field as an empty string.
        /// </summary>
        private static void FillHead(TaxMLUnitReport.BusinessMessage cb)
        {
            cb.Report.head.publicHead.bsqx = "4";
            cb.Report.head.publicHead.nsrmc = GlobalValue.NSRMC;
            cb.Report.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
            cb.Report.head.privateHead.slr = "";
            cb.Report.head.privateHead.slrq = "";
            cb.Report.head.privateHead.slswjgDm = "";
            cb.Report.head.privateHead.slswjgMc = "";
        }

        /// <summary>
        /// Decodes the balance sheet record and copies each body entry's code, opening value and
        /// closing value into output items, in body order.
        /// </summary>
        private TaxMLUnitReport.BalanceSheetItem[] Gen_zcfzb(DeclarationXml xml)
        {
            var xmll = ToTagXml<_001.BalanceSheetXml>(xml.SBXMLData);

            var result = new List<TaxMLUnitReport.BalanceSheetItem>();
            foreach (var item in xmll.sbbCwbb2014SydwZcfzbNb.body)
            {
                var dtl = new TaxMLUnitReport.BalanceSheetItem();
                // The assignment copies the source Specified flag onto the output, and the value
                // is copied only when that flag is true.
                if ((dtl.zcfzb_ncyeSpecified = item.ncyeSpecified))
                {
                    dtl.OpeningBalance = item.ncye;
                }
                if ((dtl.zcfzb_qmyeSpecified = item.qmyeSpecified))
                {
                    dtl.EndingBalance = item.qmye;
                }
                // The row number is the numeric form of cwbb_fblc_dm, "1" to "47" as GetXmlBySheet
                // writes them. A non-numeric code makes long.Parse throw.
                dtl.RowNumber = long.Parse(item.cwbb_fblc_dm);
                result.Add(dtl);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Same pattern for sheet 1: the bns value becomes the current year and the sns value the
        /// prior year.
        /// </summary>
        private TaxMLUnitReport.IncomeStatementItem[] Gen_srzcb(DeclarationXml xml)
        {
            var xmll = ToTagXml<_002.IncomeStatementXml>(xml.SBXMLData);

            var result = new List<TaxMLUnitReport.IncomeStatementItem>();
            foreach (var item in xmll.sbbCwbb2014SydwSrzcbNb.body)
            {
                var dtl = new TaxMLUnitReport.IncomeStatementItem();
                if ((dtl.srzcb_bnsSpecified = item.bnsSpecified))
                {
                    dtl.CurrentYearAmount = item.bns;
                }
                if ((dtl.srzcb_snsSpecified = item.snsSpecified))
                {
                    dtl.PriorYearAmount = item.sns;
                }
                dtl.RowNumber = long.Parse(item.cwbb_fblc_dm);
                result.Add(dtl);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Same pattern for sheet 2, with bns and sns mapped the same way as sheet 1.
        /// </summary>
        private TaxMLUnitReport.FiscalSubsidyItem[] Gen_czbzsrzcb(DeclarationXml xml)
        {
            var xmll = ToTagXml<_003.NetAssetChangeXml>(xml.SBXMLData);

            var result = new List<TaxMLUnitReport.FiscalSubsidyItem>();
            foreach (var item in xmll.sbbCwbb2014SydwCzbzsrzcbNb.body)
            {
                var dtl = new TaxMLUnitReport.FiscalSubsidyItem();
                if ((dtl.CurrentYearAmountSpecified = item.bnsSpecified))
                {
                    dtl.CurrentYearAmount = item.bns;
                }
                if ((dtl.PriorYearAmountSpecified = item.snsSpecified))
                {
                    dtl.PriorYearAmount = item.sns;
                }
                dtl.RowNumber = long.Parse(item.cwbb_fblc_dm);
                result.Add(dtl);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Decodes base64, reads the bytes as GBK text and deserializes them into a new T.
        /// Activator.CreateInstance needs T to have a public parameterless constructor.
        /// </summary>
        private T ToTagXml<T>(string xmldata)
        {
            byte[] xmlbyte = Convert.FromBase64String(xmldata);
            var target = (T)Activator.CreateInstance(typeof(T));
            return (T)XmlHelper.ReadXMLString(target, System.Text.Encoding.GetEncoding("GBK").GetString(xmlbyte));
        }
        #endregion
    }
}
