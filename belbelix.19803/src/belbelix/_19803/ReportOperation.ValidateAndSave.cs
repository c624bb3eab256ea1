/*
 * Checks, stores and exports the four sheets of a cell-grid financial report for one filing
 * record. ValidateData reads fixed cells on sheets 0 to 2 and appends one SBBYZXX entry to the
 * caller's list for each failed cross-check. SaveData reads base.ValidateList and runs one SQLite
 * transaction: it updates the filing row and replaces its stored check entries. Only when that
 * list is empty does it call GetXmlBySheet for sheets "001" to "004", each of which fills a typed
 * model from the grid, writes it to a temp XML file and returns the file as Base64 text. Any
 * exception rolls the transaction back and is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using belbelix.BLL;
using belbelix.Model;

namespace belbelix._19803
{
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        /// <summary>
        /// 19803
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        public override bool ValidateData(ref IList<belbelix.Model.SBBYZXX> _valInfoList)
        {
            // Starts true and is cleared by any failed check, so false means this call appended at
            // least one entry to the caller's list; entries already in the list are kept.
            bool isValid = true;
            belbelix.Model.SBBYZXX _valInfo;

            // Without a grid control no cell can be read, so the else branch appends a single
            // entry that carries only a message and no cell position.
            if (this.Cell != null)
            {
                AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)this.Cell;

                #region 001
                // 验证项目1： “资产总计”行，《资产'期末余额'》列金额=《负债和所有者权益（或股东权益）总计'期末余额'》列金额。
                double _001_HJ_B = GetCellDouble(4, 39, 0);
                // Sheet 0, row 39 holds the totals: columns 4 and 5 on the asset side and columns
                // 8 and 10 on the other side. Each pair is compared with exact double equality, so
                // 100.0 against 100.00000001 fails.
                double _001_HJ_F = GetCellDouble(5, 39, 0);
                double _001_HJ_D = GetCellDouble(8, 39, 0);
                double _001_HJ_H = GetCellDouble(10, 39, 0);

                if (_001_HJ_B != _001_HJ_D)
                {
                    // The entry records the asset-side cell (column 4, row 39, sheet 0), not the
                    // column-8 cell it was compared with.
                    _valInfo = new belbelix.Model.SBBYZXX();
                    _valInfo.Col = 4;
                    _valInfo.Row = 39;
                    _valInfo.SheetInx = 0;
                    _valInfo.ErrorContent = "资产总计_期末余额应等于负债和所有者权益（或股东权益）总计_期末余额。";
                    _valInfoList.Add(_valInfo);

                    isValid = false;
                }

                // 验证项目2： “资产总计”行，《资产'年初余额'》列金额=《负债和所有者权益（或股东权益）总计'年初余额'》列金额。
                if (_001_HJ_F != _001_HJ_H)
                {
                    _valInfo = new belbelix.Model.SBBYZXX();
                    // The year-start pair reports column 5, the asset-side cell of the column 5 /
                    // column 10 pair.
                    _valInfo.Col = 5;
                    _valInfo.Row = 39;
                    _valInfo.SheetInx = 0;
                    _valInfo.ErrorContent = "资产总计_年初余额应等于负债和所有者权益（或股东权益）总计_年初余额。";
                    _valInfoList.Add(_valInfo);

                    isValid = false;
                }
                // One log line per sheet once its checks are done; the label is read from the grid
                // for sheet index 0.
                milera.common.LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", this.SBZL, _cell.GetSheetLabel(0)));
                #endregion

                #region 002
                // 验证项目1： “非流动资产处置损失”《本期金额》≤“营业外支出”《本期金额》
                double _002_CXJY_BN = GetCellDouble(4, 21, 1);
                // Sheet 1 uses rows 21 and 20, with column 4 for the current period and column 6
                // for the prior period.
                double _002_CXJY_SN = GetCellDouble(6, 21, 1);
                double _002_FLDZCCZSS_BN = GetCellDouble(4, 20, 1);
                double _002_FLDZCCZSS_SN = GetCellDouble(6, 20, 1);

                // Flags only when the row-21 value is greater than the row-20 value. For example,
                // 50 against 50 passes, and 51 against 50 adds an entry at column 4, row 21.
                if (_002_CXJY_BN > _002_FLDZCCZSS_BN)
                {
                    _valInfo = new belbelix.Model.SBBYZXX();
                    _valInfo.Col = 4;
                    _valInfo.Row = 21;
                    _valInfo.SheetInx = 1;
                    _valInfo.ErrorContent = "非流动资产处置损失_本期金额应小于或等于营业外支出_本期金额。";
                    _valInfoList.Add(_valInfo);

                    isValid = false;
                }

                // 验证项目2： “非流动资产处置损失”《上期金额》≤“营业外支出”《上期金额》
                if (_002_CXJY_SN > _002_FLDZCCZSS_SN)
                {
                    _valInfo = new belbelix.Model.SBBYZXX();
                    _valInfo.Col = 6;
                    _valInfo.Row = 21;
                    _valInfo.SheetInx = 1;
                    _valInfo.ErrorContent = "非流动资产处置损失_上期金额应小于或等于营业外支出_上期金额。";
                    _valInfoList.Add(_valInfo);

                    isValid = false;
                }

                milera.common.LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", this.SBZL, _cell.GetSheetLabel(1)));
                #endregion

                #region 003
                // 验证项目1：主表上“一、经营活动产生的现金流量”之“经营活动产生的现金流量净额”《本年金额》列的金额等于补充资料“经营活动产生的现金流量净额”《本年金额》列的金额;
                double _003_ZB_BN = GetCellDouble(4, 64, 2);
                // Sheet 2: row 64 is compared with row 17 and row 74 with row 42, each in column 4
                // (current) and column 6 (prior).
                double _003_ZB_SN = GetCellDouble(6, 64, 2);
                double _003_BCZL_BN = GetCellDouble(4, 17, 2);
                double _003_BCZL_SN = GetCellDouble(6, 17, 2);

                if (_003_ZB_BN != _003_BCZL_BN)
                {
                    // The entry records the row-17 cell, not the row-64 cell it was compared with.
                    _valInfo = new belbelix.Model.SBBYZXX();
                    _valInfo.Col = 4;
                    _valInfo.Row = 17;
                    _valInfo.SheetInx = 2;
                    _valInfo.ErrorContent = "主表_经营活动产生的现金流量净额_本期金额应等于补充资料_经营活动产生的现金流量净额_本期金额。";
                    _valInfoList.Add(_valInfo);

                    isValid = false;
                }

                // 验证项目1：主表上“一、经营活动产生的现金流量”之“经营活动产生的现金流量净额”《上年金额》列的金额等于补充资料“经营活动产生的现金流量净额”《上年金额》列的金额;
                if (_003_ZB_SN != _003_BCZL_SN)
                {
                    _valInfo = new belbelix.Model.SBBYZXX();
                    _valInfo.Col = 6;
                    _valInfo.Row = 17;
                    _valInfo.SheetInx = 2;
                    _valInfo.ErrorContent = "主表_经营活动产生的现金流量净额_上期金额应等于补充资料_经营活动产生的现金流量净额_上期金额。";
                    _valInfoList.Add(_valInfo);

                    isValid = false;
                }

                // 验证项目2：主表上“五、现金及现金等价物净增加额”《本年金额》列的金额等于补充资料“现金及现金等价物净增加额”《本年金额》列的金额;
                double _003_ZB_XJ_BN = GetCellDouble(4, 74, 2);
                double _003_ZB_XJ_SN = GetCellDouble(6, 74, 2);
                // Rows 74 and 42 form the second pair, checked the same way as rows 64 and 17.
                double _003_BCZL_XJ_BN = GetCellDouble(4, 42, 2);
                double _003_BCZL_XJ_SN = GetCellDouble(6, 42, 2);

                if (_003_ZB_XJ_BN != _003_BCZL_XJ_BN)
                {
                    // As above, the entry records the row-42 cell, not row 74.
                    _valInfo = new belbelix.Model.SBBYZXX();
                    _valInfo.Col = 4;
                    _valInfo.Row = 42;
                    _valInfo.SheetInx = 2;
                    _valInfo.ErrorContent = "主表_现金及现金等价物净增加额_本期金额应等于补充资料_现金及现金等价物净增加额_本期金额。";
                    _valInfoList.Add(_valInfo);

                    isValid = false;
                }

                // 验证项目2：主表上“五、现金及现金等价物净增加额”《上年金额》列的金额等于补充资料“现金及现金等价物净增加额”《上年金额》列的金额; 
                if (_003_ZB_XJ_SN != _003_BCZL_XJ_SN)
                {
                    _valInfo = new belbelix.Model.SBBYZXX();
                    _valInfo.Col = 6;
                    _valInfo.Row = 42;
                    _valInfo.SheetInx = 2;
                    _valInfo.ErrorContent = "主表_现金及现金等价物净增加额_上期金额应等于补充资料_现金及现金等价物净增加额_上期金额。";
                    _valInfoList.Add(_valInfo);

                    isValid = false;
                }

                // Logged after all four sheet-2 checks, whether or not any of them failed.
                milera.common.LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", this.SBZL, _cell.GetSheetLabel(2)));
                #endregion
            }
            else
            {
                // Only ErrorContent is set, so Col, Row and SheetInx keep whatever values a new
                // SBBYZXX starts with.
                _valInfo = new belbelix.Model.SBBYZXX();
                _valInfo.ErrorContent = "未获取到表格对象，程序错误。";
                _valInfoList.Add(_valInfo);

                // int.Parse(this.SBZL) throws FormatException if the code is not numeric, and that
                // exception leaves the method before anything is returned.
                milera.common.LogHelper.WriteEntry(_valInfo.ErrorContent, milera.common.LogHelper.LogType.Error, int.Parse(this.SBZL));
                milera.common.LogHelper.WriteLog(String.Format("{0}：{1}。", this.SBZL, _valInfo.ErrorContent));

                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// 获取单元格值
        /// </summary>
        /// <param name="col">列</param>
        /// <param name="row">行</param>
        /// <param name="sheetInx">sheet索引</param>
        /// <returns>单元格值</returns>
        private string GetCellValue(int col, int row, int sheetInx)
        {
            // Casts the base class's Cell on every call; a null Cell gives a
            // NullReferenceException at GetCellString, and an object of another type gives
            // InvalidCastException.
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)this.Cell;

            return _cell.GetCellString(col, row, sheetInx);
        }

        /// <summary>
        /// 设置申报信息
        /// </summary>
        /// <param name="_sbxxid">申报id</param>
        public override void SetSBInfo(string _sbxxid)
        {
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)this.Cell;

            // Base setup runs first, then one SetSBCGInfo call per sheet.
            base.SetSBInfo(_sbxxid);

            #region 设置财务报表sheet
            // Sheet 0 gets its own argument set, with a row bound of its row count minus 1.
            base.SetSBCGInfo(1, 5, _cell.GetRows(0) - 1, 0, 10, 2, _sbxxid);
            #endregion

            #region 设置其他sheet
            // For each index from 1 up to and including the value GetTotalSheets returns, the same
            // fixed arguments are passed with that sheet's row count minus 2.
            for (int i = 1; i <= _cell.GetTotalSheets(); i++)
            {
                base.SetSBCGInfo(1, 100, _cell.GetRows(i) - 2, i, 100, 100, _sbxxid);
            }
            #endregion
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="_sbxxid">申报id</param>
        /// <returns>是否保存成功</returns>
        public override bool SaveData(string _sbxxid)
        {
            belbelix.BLL.SBXXBLL _sbxxBLL = new belbelix.BLL.SBXXBLL();
            belbelix.BLL.SBBYZXXBLL _sbbyzxxBLL = new belbelix.BLL.SBBYZXXBLL();

            belbelix.Model.SBXX _sbxxModel = new belbelix.Model.SBXX();
            // A non-numeric id throws FormatException here, before any database work.
            _sbxxModel.SBXXID = int.Parse(_sbxxid);
            // The model is replaced by the stored row, so every field not assigned below keeps its
            // stored value.
            _sbxxModel = _sbxxBLL.GetModel(_sbxxModel.SBXXID);
            _sbxxModel.DLZH = milera.common.GlobalValue.UserName;

            // The whole grid is saved as Base64 text. BBZT becomes "0" when base.ValidateList has
            // any entry and "12" when it is empty, so that list must already be filled when
            // SaveData runs. CELLVERSION is read from sheet 0, column 7, row 42.
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)this.Cell;

            // 获取完整报文
            _sbxxModel.SBBWJ = _cell.SaveToBase64Str();

            // 保存sheet页状态
            _sbxxModel.SheetZT = base.SheetZT;

            // 保存报表状态
            _sbxxModel.BBZT = (base.ValidateList.Count > 0 ? 0 : 12).ToString();

            // 保存填表时间
            _sbxxModel.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // 申报表版本号
            _sbxxModel.CELLVERSION = _cell.GetCellString(7, 42, 0);

            // SBSE is logged as GetModel loaded it; nothing in this method sets it.
            milera.common.LogHelper.WriteLog(String.Format("{0}：保存申报信息数据，可补退税额：{1}，报表状态：{2}，填表时间：{3}。", this.SBZL, _sbxxModel.SBSE, _sbxxModel.BBZT, _sbxxModel.TBSJ));

            // The connection is disposed when the using block ends, both after commit and after a
            // rethrown exception.
            using (System.Data.SQLite.SQLiteConnection _conn = new System.Data.SQLite.SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
            {
                // Declared outside the try so that the catch can roll back only when a transaction
                // was actually started.
                System.Data.SQLite.SQLiteTransaction _trans = null;

                try
                {
                    if (_conn.State == System.Data.ConnectionState.Closed) _conn.Open();

                    // Every BLL call below is passed this transaction, so commit and rollback
                    // cover the update, the deletes and the inserts together.
                    _trans = _conn.BeginTransaction();

                    // 保存申报信息
                    _sbxxBLL.Update1(_sbxxModel, _trans);

                    // 删除验证信息
                    _sbbyzxxBLL.Delete(_sbxxModel.SBXXID, _trans);

                    // Old check rows were deleted just above, so the stored entries match the
                    // current ValidateList. In the error branch no XML is built and existing XML
                    // rows are not touched.
                    if (base.ValidateList.Count > 0)
                    {
                        // 存在验证错误信息，则保存检验信息
                        for (int i = 0; i < base.ValidateList.Count; i++)
                        {
                            belbelix.Model.SBBYZXX _valInfo = base.ValidateList[i];
                            // Ties each entry to this filing before it is inserted.
                            _valInfo.SBXXID = _sbxxModel.SBXXID;

                            _sbbyzxxBLL.Add(_valInfo, _trans);
                        }

                        milera.common.LogHelper.WriteLog(String.Format("{0}：存在验证不通过信息，保存{1}条验证信息。", this.SBZL, base.ValidateList.Count));
                    }
                    else
                    {
                        // 验证通过则组装xml

                        belbelix.BLL.SBXMLBLL _sbxmlBLL = new belbelix.BLL.SBXMLBLL();

                        // Delete runs with the same id and FileName before Add, so repeated saves
                        // do not pile up rows for a sheet. A null model, which GetXmlBySheet
                        // returns only for an unknown sheet name, skips both calls.
                        belbelix.Model.SBXML _sbbxmlModel_001 = GetXmlBySheet(int.Parse(_sbxxid), "001", _cell);
                        if (_sbbxmlModel_001 != null)
                        {
                            _sbxmlBLL.Delete(int.Parse(_sbxxid), _sbbxmlModel_001.FileName, _trans);
                            _sbxmlBLL.Add(_sbbxmlModel_001, _trans);

                            milera.common.LogHelper.WriteLog(String.Format("{0}：保存{1}xml数据。", this.SBZL, _cell.GetSheetLabel(0)));
                        }
                        belbelix.Model.SBXML _sbbxmlModel_002 = GetXmlBySheet(int.Parse(_sbxxid), "002", _cell);
                        if (_sbbxmlModel_002 != null)
                        {
                            _sbxmlBLL.Delete(int.Parse(_sbxxid), _sbbxmlModel_002.FileName, _trans);
                            _sbxmlBLL.Add(_sbbxmlModel_002, _trans);

                            milera.common.LogHelper.WriteLog(String.Format("{0}：保存{1}xml数据。", this.SBZL, _cell.GetSheetLabel(1)));
                        }

                        belbelix.Model.SBXML _sbbxmlModel_003 = GetXmlBySheet(int.Parse(_sbxxid), "003", _cell);
                        if (_sbbxmlModel_003 != null)
                        {
                            _sbxmlBLL.Delete(int.Parse(_sbxxid), _sbbxmlModel_003.FileName, _trans);
                            _sbxmlBLL.Add(_sbbxmlModel_003, _trans);

                            milera.common.LogHelper.WriteLog(String.Format("{0}：保存{1}xml数据。", this.SBZL, _cell.GetSheetLabel(2)));
                        }

                        belbelix.Model.SBXML _sbbxmlModel_004 = GetXmlBySheet(int.Parse(_sbxxid), "004", _cell);
                        if (_sbbxmlModel_004 != null)
                        {
                            // For sheet 004 the delete runs even when SBXMLData is empty, and in
                            // that case nothing is added. Sheets 001 to 003 are added without this
                            // check.
                            _sbxmlBLL.Delete(int.Parse(_sbxxid), _sbbxmlModel_004.FileName, _trans);

                            if (!String.IsNullOrEmpty(_sbbxmlModel_004.SBXMLData))
                            {
                                _sbxmlBLL.Add(_sbbxmlModel_004, _trans);
                                milera.common.LogHelper.WriteLog(String.Format("{0}：保存{1}xml数据。", this.SBZL, _cell.GetSheetLabel(3)));
                            }
                        }
                    }

                    // Nothing is committed unless every step above succeeded.
                    _trans.Commit();
                }
                catch (Exception ex)
                {
                    // _trans is still null if Open or BeginTransaction threw, so rollback runs
                    // only after the transaction began.
                    if (_trans != null) _trans.Rollback();
                    milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_005");
                    // Rethrown after logging with code "3_005", so true is returned only after a
                    // successful commit.
                    throw;
                    
                }

            }

            return true;
        }

        /// <summary>
        /// 通过每个sheet创建xml
        /// </summary>
        /// <param name="_sbxxID">申报信息id</param>
        /// <param name="sheetName">sheet名称</param>
        /// <param name="_cell">控件</param>
        /// <returns></returns>
        private belbelix.Model.SBXML GetXmlBySheet(int _sbxxID, string sheetName, AxCELL50Lib.AxCell _cell)
        {
            bool isValid = true;
            belbelix.Model.SBXML _sbxmlModel = new belbelix.Model.SBXML();

            #region 变量
            // The folder is TempPath\xml\19803 and is created if it is missing, even when
            // sheetName turns out to be unknown.
            string _xmlPath = String.Format("{0}\\xml\\19803", milera.common.GlobalValue.TempPath);

            if (!System.IO.Directory.Exists(_xmlPath))
            {
                // 目录不存在则创建
                System.IO.Directory.CreateDirectory(_xmlPath);
            }

            // For example, sheet "002" becomes TempPath\xml\19803\002.xml.
            _xmlPath = String.Format("{0}\\{1}.xml", _xmlPath, sheetName);
            #endregion

            // Names other than "001" to "004" return null from default before any file is written.
            switch (sheetName)
            {
                #region 001
                case "001":
                    try
                    {
                        belbelix._19803._001.BalanceSheetTaxMl _taxMLModel = new belbelix._19803._001.BalanceSheetTaxMl();

                        #region 表头
                        _taxMLModel.sbbCwbb2007Zcfzb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        _taxMLModel.sbbCwbb2007Zcfzb.head.publicHead.bzdw = milera.common.GlobalValue.NSRMC;
                        // SSQ_Q and SSQ_Z must be parseable by DateTime.Parse under the current
                        // culture. A failure is caught below, logged as "3_001" and rethrown into
                        // SaveData's rollback.
                        _taxMLModel.sbbCwbb2007Zcfzb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                        _taxMLModel.sbbCwbb2007Zcfzb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                        // The filler name is read from sheet 0 (column 9, row 41), and the other
                        // three sheets read it from the same cell.
                        _taxMLModel.sbbCwbb2007Zcfzb.head.publicHead.tbr = GetCellValue(9, 41, 0);
                        // bzrq and tbrq both come from sheet 0, column 6, row 3, and the raw text
                        // of that cell is also passed to GetPrintPassword.
                        _taxMLModel.sbbCwbb2007Zcfzb.head.publicHead.bzrq = DateTime.Parse(GetCellValue(6, 3, 0)).ToString("yyyyMMdd");
                        _taxMLModel.sbbCwbb2007Zcfzb.head.publicHead.tbrq = DateTime.Parse(GetCellValue(6, 3, 0)).ToString("yyyyMMdd");
                        _taxMLModel.sbbCwbb2007Zcfzb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "19803_001", GetCellValue(6, 3, 0));
                        #endregion

                        #region 表体
                        // 66 slots = 33 rows (7 to 39) × 2 sides: the asset side fills indices 0
                        // to 32 and the other side fills 33 to 65.
                        belbelix._19803._001.T_taxMLSbbCwbb2007ZcfzbMxxx[] _bodyDtls = new belbelix._19803._001.T_taxMLSbbCwbb2007ZcfzbMxxx[66];

                        for (int k = 7; k < 40; k++)
                        {
                            belbelix._19803._001.T_taxMLSbbCwbb2007ZcfzbMxxx _bodyDtl = new belbelix._19803._001.T_taxMLSbbCwbb2007ZcfzbMxxx();
                            _bodyDtl.cwbb_fblc_dm = _cell.GetCellString(3, k, 0);
                            _bodyDtl.qmye = _cell.GetCellDouble(4, k, 0);
                            _bodyDtl.ncye = _cell.GetCellDouble(5, k, 0);
                            _bodyDtls[k - 7] = _bodyDtl;

                            _bodyDtl = new belbelix._19803._001.T_taxMLSbbCwbb2007ZcfzbMxxx();
                            _bodyDtl.cwbb_fblc_dm = _cell.GetCellString(7, k, 0);
                            _bodyDtl.qmye = _cell.GetCellDouble(8, k, 0);
                            _bodyDtl.ncye = _cell.GetCellDouble(10, k, 0);
                            // For example, row 7 goes to indices 0 and 33, and row 39 goes to 32
                            // and 65. Column 9 is skipped, so ncye on this side comes from column
                            // 10.
                            _bodyDtls[k - 7 + 33] = _bodyDtl;
                        }

                        _taxMLModel.sbbCwbb2007Zcfzb.body = _bodyDtls;
                        #endregion

                        milera.common.XmlHelper.CreateXMLFile(_taxMLModel, _xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_001");
                        throw;
                        
                    }
                    // Reached only if the try block finished, because the catch rethrows.
                    milera.common.LogHelper.WriteLog(String.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(0)));
                    break;
                #endregion

                #region 002
                case "002":
                    try
                    {
                        IncomeStatementXml.IncomeStatementTaxMl _taxMLModel = new IncomeStatementXml.IncomeStatementTaxMl();

                        #region 表头
                        _taxMLModel.sbbCwbb2007Lrb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        _taxMLModel.sbbCwbb2007Lrb.head.publicHead.bzdw = milera.common.GlobalValue.NSRMC;
                        _taxMLModel.sbbCwbb2007Lrb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                        _taxMLModel.sbbCwbb2007Lrb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                        _taxMLModel.sbbCwbb2007Lrb.head.publicHead.tbr = GetCellValue(9, 41, 0);
                        // The date cell for sheet 1 is column 4, row 3.
                        _taxMLModel.sbbCwbb2007Lrb.head.publicHead.bzrq = DateTime.Parse(GetCellValue(4, 3, 1)).ToString("yyyyMMdd");
                        _taxMLModel.sbbCwbb2007Lrb.head.publicHead.tbrq = DateTime.Parse(GetCellValue(4, 3, 1)).ToString("yyyyMMdd");
                        _taxMLModel.sbbCwbb2007Lrb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "19803_002", GetCellValue(4, 3, 1));
                        #endregion

                        #region 表体
                        // 20 items cover rows 8 to 27, stored at index k - 8, so row 27 goes to
                        // index 19.
                        IncomeStatementXml.IncomeItem[] _bodyDtls = new IncomeStatementXml.IncomeItem[20];

                        for (int k = 8; k < 28; k++)
                        {
                            IncomeStatementXml.IncomeItem _bodyDtl = new IncomeStatementXml.IncomeItem();
                            _bodyDtl.ItemCode = _cell.GetCellString(3, k, 1);
                            _bodyDtl.CurrentAmount = _cell.GetCellDouble(4, k, 1);
                            _bodyDtl.PriorAmount = _cell.GetCellDouble(6, k, 1);
                            _bodyDtls[k - 8] = _bodyDtl;
                        }

                        _taxMLModel.sbbCwbb2007Lrb.body = _bodyDtls;
                        #endregion

                        milera.common.XmlHelper.CreateXMLFile(_taxMLModel, _xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_002");
                        throw;
                        
                    }
                    milera.common.LogHelper.WriteLog(String.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(1)));
                    break;
                #endregion

                #region 003
                case "003":
                    try
                    {
                        CashFlowStatementXml.CashFlowTaxMl _taxMLModel = new CashFlowStatementXml.CashFlowTaxMl();

                        #region 表头
                        _taxMLModel.CashFlowSection.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        _taxMLModel.CashFlowSection.head.publicHead.bzdw = milera.common.GlobalValue.NSRMC;
                        _taxMLModel.CashFlowSection.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                        _taxMLModel.CashFlowSection.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                        _taxMLModel.CashFlowSection.head.publicHead.tbr = GetCellValue(9, 41, 0);
                        // The date cell for sheet 2 is column 4, row 3; the filler name still
                        // comes from sheet 0.
                        _taxMLModel.CashFlowSection.head.publicHead.bzrq = DateTime.Parse(GetCellValue(4, 3, 2)).ToString("yyyyMMdd");
                        _taxMLModel.CashFlowSection.head.publicHead.tbrq = DateTime.Parse(GetCellValue(4, 3, 2)).ToString("yyyyMMdd");
                        _taxMLModel.CashFlowSection.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "19803_003", GetCellValue(4, 3, 2));
                        #endregion

                        #region 表体
                        CashFlowStatementXml.CashFlowItem[] _bodyDtls = new CashFlowStatementXml.CashFlowItem[66];

                        // Rows 7 to 74 are 68 rows, but rows 45 and 46 fall into neither branch,
                        // which leaves the 66 that fit the array.
                        for (int k = 7; k < 75; k++)
                        {
                            if (k < 45)
                            {
                                CashFlowStatementXml.CashFlowItem _bodyDtl = new CashFlowStatementXml.CashFlowItem();
                                _bodyDtl.ItemCode = _cell.GetCellString(3, k, 2);
                                _bodyDtl.CurrentAmount = _cell.GetCellDouble(4, k, 2);
                                _bodyDtl.PriorAmount = _cell.GetCellDouble(6, k, 2);
                                // Rows 7 to 44 fill indices 0 to 37.
                                _bodyDtls[k - 7] = _bodyDtl;
                            }
                            else if (k > 46)
                            {
                                CashFlowStatementXml.CashFlowItem _bodyDtl = new CashFlowStatementXml.CashFlowItem();
                                _bodyDtl.ItemCode = _cell.GetCellString(3, k, 2);
                                _bodyDtl.CurrentAmount = _cell.GetCellDouble(4, k, 2);
                                _bodyDtl.PriorAmount = _cell.GetCellDouble(6, k, 2);
                                // The offset grows to 9 to close the two-row gap: row 47 goes to
                                // index 38 and row 74 to index 65.
                                _bodyDtls[k - 9] = _bodyDtl;
                            }
                        }

                        _taxMLModel.CashFlowSection.Items = _bodyDtls;
                        #endregion

                        milera.common.XmlHelper.CreateXMLFile(_taxMLModel, _xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_003");
                        throw;
                        
                    }
                    milera.common.LogHelper.WriteLog(String.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(2)));
                    break;
                #endregion

                #region 004
                case "004":
                    try
                    {
                        belbelix._19803._004.EquityChangesTaxMl _taxMLModel = new belbelix._19803._004.EquityChangesTaxMl();

                        #region 表头
                        _taxMLModel.sbbCwbb2007Syzqybdb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        _taxMLModel.sbbCwbb2007Syzqybdb.head.publicHead.bzdw = milera.common.GlobalValue.NSRMC;
                        _taxMLModel.sbbCwbb2007Syzqybdb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                        _taxMLModel.sbbCwbb2007Syzqybdb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                        _taxMLModel.sbbCwbb2007Syzqybdb.head.publicHead.tbr = GetCellValue(9, 41, 0);
                        // The date cell for sheet 3 is column 6, row 2.
                        _taxMLModel.sbbCwbb2007Syzqybdb.head.publicHead.bzrq = DateTime.Parse(GetCellValue(6, 2, 3)).ToString("yyyyMMdd");
                        _taxMLModel.sbbCwbb2007Syzqybdb.head.publicHead.tbrq = DateTime.Parse(GetCellValue(6, 2, 3)).ToString("yyyyMMdd");
                        _taxMLModel.sbbCwbb2007Syzqybdb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "19803_004", GetCellValue(6, 2, 3));
                        #endregion

                        #region 表体
                        // 26 rows, 7 to 32, stored at index k - 7.
                        belbelix._19803._004.T_taxMLSbbCwbb2007SyzqybdbMxxx[] _bodyDtls = new belbelix._19803._004.T_taxMLSbbCwbb2007SyzqybdbMxxx[26];

                        for (int k = 7; k < 33; k++)
                        {
                            belbelix._19803._004.T_taxMLSbbCwbb2007SyzqybdbMxxx _bodyDtl = new belbelix._19803._004.T_taxMLSbbCwbb2007SyzqybdbMxxx();
                            // On this sheet the row code is in column 2, not column 3 as on the
                            // other sheets.
                            _bodyDtl.cwbb_fblc_dm = _cell.GetCellString(2, k, 3);
                            // The bnje_ fields take columns 3 to 8 and the snje_ fields take
                            // columns 9 to 14 of the same row.
                            _bodyDtl.bnje_sszb = _cell.GetCellDouble(3, k, 3);
                            _bodyDtl.bnje_zbgj = _cell.GetCellDouble(4, k, 3);
                            _bodyDtl.bnje_kcg = _cell.GetCellDouble(5, k, 3);
                            _bodyDtl.bnje_yygj = _cell.GetCellDouble(6, k, 3);
                            _bodyDtl.bnje_wfplr = _cell.GetCellDouble(7, k, 3);
                            _bodyDtl.bnje_syzqyhj = _cell.GetCellDouble(8, k, 3);
                            _bodyDtl.snje_sszb = _cell.GetCellDouble(9, k, 3);
                            _bodyDtl.snje_zbgj = _cell.GetCellDouble(10, k, 3);
                            _bodyDtl.snje_kcg = _cell.GetCellDouble(11, k, 3);
                            _bodyDtl.snje_yygj = _cell.GetCellDouble(12, k, 3);
                            _bodyDtl.snje_wfplr = _cell.GetCellDouble(13, k, 3);
                            _bodyDtl.snje_syzqyhj = _cell.GetCellDouble(14, k, 3);
                            _bodyDtls[k - 7] = _bodyDtl;
                        }

                        _taxMLModel.sbbCwbb2007Syzqybdb.body = _bodyDtls;
                        #endregion

                        milera.common.XmlHelper.CreateXMLFile(_taxMLModel, _xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_004");
                        throw;
                        
                    }
                    milera.common.LogHelper.WriteLog(String.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(3)));
                    break;
                #endregion

                default:
                    return null;
            }

            #region 序列化xml
            _sbxmlModel.SBXXID = _sbxxID;
            // FileName is SBZL followed by "_" and the sheet name, for example "_004". SaveData
            // passes this same value to Delete.
            _sbxmlModel.FileName = String.Format("{0}_{1}", this.SBZL, sheetName);

            // SBXMLData is the file just written, read back by XmlHelper as Base64. SaveData's 004
            // branch checks this value for empty before adding the row.
            if (isValid) _sbxmlModel.SBXMLData = milera.common.XmlHelper.ReadXMLtoBase64(_xmlPath, true);
            #endregion

            return _sbxmlModel;
        }
    }
}
