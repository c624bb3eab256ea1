/*
 * Turns one tax report sheet, hosted in an AxCell spreadsheet control, into stored filing data and
 * export files. Setup (InitializeCell, InitCellEvent) fills header cells, locks inputs according
 * to the code held in hdfs, and attaches selection-change handlers that keep the relief cell
 * (6,18) in step with the other inputs. ValidateData collects input errors before SaveData writes
 * the record, the validation rows and a per-sheet XML in one SQLite transaction.
 * GetXmlFileInfoByData later rebuilds a return document from those stored XML rows and writes it
 * with a CRC file. Hidden cells in row 30, such as (7,30), (8,30) and (9,30), carry state between
 * these steps because the static handlers can only see the cell control.
 */
using AxCELL50Lib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace belbelix._10424
{
    /// <summary>
    /// Overrides the ReportOperationBase hooks for this one report; every cell address here is
    /// column, row, sheet index, and nearly all work is done on sheet 0.
    /// </summary>
    public class ReportOperation : ReportOperationBase
    {
        #region 私有变量

        /// <summary>
        /// Holds the code read from the hdxx record or from BBTXCS; InitCellEvent and
        /// InitializeCell both write it, and InitializeCell's switch decides which cells are locked
        /// from it.
        /// </summary>
        private string hdfs = string.Empty;

        private AxCell _cell = null;

        //单元格输入类型
        private const int CELL_INPUT_NORMAL = 1;
        private const int CELL_INPUT_NUMBER = 2;
        /// <summary>
        /// Cells locked with this value are usually also emptied with SetCellString(..., null), so
        /// a value the user can no longer edit is not left behind.
        /// </summary>
        private const int CELL_INPUT_DISABLE = 5;

        #endregion

        #region 构造函数

        public ReportOperation()
        {

        }
        #endregion

        #region 逻辑错误验证

        /// <summary>
        /// 数据有效性检查
        /// </summary>
        /// <returns></returns>
        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            double d = 0;
            // Goes false as soon as any check fails, and the method returns it; errors are added
            // to the caller's _valInfoList, not to WarningList.
            bool warn_flag = true; //表格通过验证标记位

            bool chk_flag = false; //检查发现某个项目有错误为true；
            int cur_row = 0;
            SBBYZXX _valInfo;

            //绑定表格对象
            if (base.Cell != null)
            {
                AxCell _cell = (AxCell)base.Cell;

                //申报验证信息列表
                if (base.WarningList == null) base.WarningList = new List<SBBYZXX>();
                else base.WarningList.Clear();

                // Both branches run the same three checks; they differ only in the key given to
                // TempSaveWarningInfo, which gets a "_BCSB" suffix when BCSB is set.
                if (base.BCSB == false)
                {
                    //保存修正申报逻辑校验信息
                    GlobalValue.TempSaveWarningInfo(SBZL, SSQ_Q, SSQ_Z, base.WarningList);
                    //验证逻辑
                    string cyrs = _cell.GetCellString(2, 23, 0);
                    string zcze = _cell.GetCellString(4, 23, 0);
                    string hy = _cell.GetCellString(6, 23, 0);
                    // The staff count at (2,23) is checked for emptiness first, and the sign is
                    // only checked on a non-empty value, so an empty cell gives one error, not
                    // two.
                    if (string.IsNullOrEmpty(cyrs))
                    {
                        warn_flag = false;
                        _valInfo = new SBBYZXX();
                        _valInfo.Col = 2;
                        _valInfo.Row = 23;
                        _valInfo.SheetInx = 0;
                        _valInfo.ErrorContent = "企业从业人数不能为空。";
                        _valInfoList.Add(_valInfo);
                    }
                    else
                    {
                        // The error entry carries Col/Row/SheetInx so the caller can point at the
                        // offending cell; for example, -3 in (2,23) adds one "cannot be negative"
                        // entry at column 2, row 23.
                        if (GetCellDouble(2, 23, 0, 2) < 0)
                        {
                            warn_flag = false;
                            _valInfo = new SBBYZXX();
                            _valInfo.Col = 2;
                            _valInfo.Row = 23;
                            _valInfo.SheetInx = 0;
                            _valInfo.ErrorContent = "企业从业人数不能为负数。";
                            _valInfoList.Add(_valInfo);
                        }
                    }
                    if (string.IsNullOrEmpty(zcze))
                    {
                        warn_flag = false;
                        _valInfo = new SBBYZXX();
                        _valInfo.Col = 4;
                        _valInfo.Row = 23;
                        _valInfo.SheetInx = 0;
                        _valInfo.ErrorContent = "资产总额不能为空。";
                        _valInfoList.Add(_valInfo);
                    }
                    else
                    {
                        if (GetCellDouble(4, 23, 0, 2) < 0)
                        {
                            warn_flag = false;
                            _valInfo = new SBBYZXX();
                            _valInfo.Col = 4;
                            _valInfo.Row = 23;
                            _valInfo.SheetInx = 0;
                            _valInfo.ErrorContent = "资产总额不能为负数。";
                            _valInfoList.Add(_valInfo);
                        }
                    }
                    // The industry cell (6,23) has a fixed set of values (dropdown or filled from
                    // HYDM), so only emptiness is checked here.
                    if (string.IsNullOrEmpty(hy))
                    {
                        warn_flag = false;
                        _valInfo = new SBBYZXX();
                        _valInfo.Col = 6;
                        _valInfo.Row = 23;
                        _valInfo.SheetInx = 0;
                        _valInfo.ErrorContent = "所属行业不能为空。";
                        _valInfoList.Add(_valInfo);
                    }
                }
                else
                {
                    //保存更正申报逻辑校验信息
                    GlobalValue.TempSaveWarningInfo(SBZL + "_BCSB", SSQ_Q, SSQ_Z, base.WarningList);
                    //验证逻辑
                    string cyrs = _cell.GetCellString(2, 23, 0);
                    string zcze = _cell.GetCellString(4, 23, 0);
                    string hy = _cell.GetCellString(6, 23, 0);
                    // Same three checks as the other branch, with identical cell addresses and
                    // messages.
                    if (string.IsNullOrEmpty(cyrs))
                    {
                        warn_flag = false;
                        _valInfo = new SBBYZXX();
                        _valInfo.Col = 2;
                        _valInfo.Row = 23;
                        _valInfo.SheetInx = 0;
                        _valInfo.ErrorContent = "企业从业人数不能为空。";
                        _valInfoList.Add(_valInfo);
                    }
                    else
                    {
                        if (GetCellDouble(2, 23, 0, 2) < 0)
                        {
                            warn_flag = false;
                            _valInfo = new SBBYZXX();
                            _valInfo.Col = 2;
                            _valInfo.Row = 23;
                            _valInfo.SheetInx = 0;
                            _valInfo.ErrorContent = "企业从业人数不能为负数。";
                            _valInfoList.Add(_valInfo);
                        }
                    }
                    if (string.IsNullOrEmpty(zcze))
                    {
                        warn_flag = false;
                        _valInfo = new SBBYZXX();
                        _valInfo.Col = 4;
                        _valInfo.Row = 23;
                        _valInfo.SheetInx = 0;
                        _valInfo.ErrorContent = "资产总额不能为空。";
                        _valInfoList.Add(_valInfo);
                    }
                    else
                    {
                        if (GetCellDouble(4, 23, 0, 2) < 0)
                        {
                            warn_flag = false;
                            _valInfo = new SBBYZXX();
                            _valInfo.Col = 4;
                            _valInfo.Row = 23;
                            _valInfo.SheetInx = 0;
                            _valInfo.ErrorContent = "资产总额不能为负数。";
                            _valInfoList.Add(_valInfo);
                        }
                    }
                    if (string.IsNullOrEmpty(hy))
                    {
                        warn_flag = false;
                        _valInfo = new SBBYZXX();
                        _valInfo.Col = 6;
                        _valInfo.Row = 23;
                        _valInfo.SheetInx = 0;
                        _valInfo.ErrorContent = "所属行业不能为空。";
                        _valInfoList.Add(_valInfo);
                    }
                }
                // True only if none of the three cells produced an error.
                return warn_flag;
            }
            else
            {
                // With no cell control there are no coordinates to report, so the entry holds only
                // the message and validation fails.
                _valInfo = new SBBYZXX();
                _valInfo.ErrorContent = "未获取到表格对象，程序错误。";
                _valInfoList.Add(_valInfo);
                return false;
            }
        }
        #endregion

        #region 保存纳税人申报数据
        /// <summary>
        /// 保存纳税人填报数据
        /// </summary>
        /// <param name="_sbxxid"></param>
        /// <returns></returns>
        public override bool SaveData(string _sbxxid)
        {
            //申报信息BLL
            SBXXBLL _sbxxbll = new SBXXBLL();
            //申报表验证信息BLL
            SBBYZXXBLL _sbbyzxxbll = new SBBYZXXBLL();
            SBXX _sbxx = new SBXX();
            // int.Parse throws on a non-numeric id before any database work starts; the object is
            // then replaced by the stored record loaded through GetModel.
            _sbxx.SBXXID = int.Parse(_sbxxid);
            _sbxx = _sbxxbll.GetModel(_sbxx.SBXXID);


            //read data from cell control

            _sbxx.DLZH = GlobalValue.UserName;
            AxCell _cell = (AxCell)base.Cell;
            _sbxx.SheetZT = base.SheetZT;
            // The stored tax amount is taken from (6,20), the same cell written to ybtsdse in the
            // XML; decimal.Parse throws if that cell is empty or non-numeric, and this happens
            // outside the try block.
            _sbxx.SBSE = decimal.Parse(_cell.GetCellString(6, 20, 0));
            // Snapshots the whole workbook as Base64 before SetWriteDate runs below, so the
            // snapshot keeps whatever date (2,29) held at that moment.
            _sbxx.SBBWJ = _cell.SaveToBase64Str();
            // Any entry in ValidateList stores the state as TX; an empty list stores DSH, and only
            // then is the XML regenerated below.
            _sbxx.BBZT = (this.ValidateList.Count > 0 ? (int)EnumReportState.TX : (int)EnumReportState.DSH).ToString();
            _sbxx.TBSJ = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Cell (7,30) is the version stamp that ValCellVersion reads back after loading.
            _sbxx.CELLVERSION = _cell.GetCellString(7, 30, 0);

            // Writes today's date into (2,29), which GetXmlBySheet then parses into tbrq and hands
            // to GetPrintPassword.
            this.SetWriteDate();

            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，可补退税额：{1}，报表状态：{2}，填表时间：{3}。", this.SBZL, _sbxx.SBSE, _sbxx.BBZT, _sbxx.TBSJ));

            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                SQLiteTransaction tran = null;
                try
                {
                    // All writes below share one transaction, so a failure in any step leaves the
                    // earlier updates unapplied after the rollback.
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    tran = conn.BeginTransaction();
                    _sbxxbll.Update1(_sbxx, tran);

                    // Old validation rows for this record are removed first, so each save keeps
                    // only the current ValidateList and never appends duplicates.
                    _sbbyzxxbll.Delete(_sbxx.SBXXID, tran);
                    // When validation errors exist, only they are stored and the previous XML rows
                    // stay untouched; XML is rebuilt only for an error-free sheet.
                    if (ValidateList.Count > 0)
                    {
                        for (int i = 0; i < ValidateList.Count; i++)
                        {
                            SBBYZXX _model = ValidateList[i];
                            _model.SBXXID = _sbxx.SBXXID;
                            _sbbyzxxbll.Add(_model, tran);
                        }
                    }
                    else
                    {
                        //保存报表数据
                        SBXMLBLL _sbxmlbll = new SBXMLBLL();
                        // Existing XML rows for the record are deleted before the new "001" XML is
                        // added, keeping one XML row per sheet.
                        _sbxmlbll.Delete(int.Parse(_sbxxid), tran);
                        SBXML sbxml = null;
                        sbxml = this.GetXmlBySheet(int.Parse(_sbxxid), "001", _cell);
                        if (sbxml != null) { _sbxmlbll.Add(sbxml, tran); LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, _cell.GetSheetLabel(0))); }
                    }
                    //保存申报验证信息
                    SaveWarningList(_sbxx.SBXXID, tran);
                    // SaveWarningList is called with the same transaction just above, so its rows
                    // commit or roll back together with the rest.
                    tran.Commit();
                }
                catch (System.Exception)
                {
                    // The exception is swallowed and reported only as false; tran stays null if
                    // opening the connection failed, which is why it is checked first.
                    if (tran != null) tran.Rollback();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 根据报表获取xml模型
        /// </summary>
        /// <param name="_sbxxID"></param>
        /// <param name="sheetName"></param>
        /// <param name="_cell"></param>
        /// <returns></returns>
        private SBXML GetXmlBySheet(int _sbxxID, string sheetName, AxCell _cell)
        {
            // Writes the sheet to a temporary XML file through XmlHelper and reads it back as
            // Base64, so the SBXML row holds the file content and not the object.
            SBXML _xmlModel = new SBXML();

            // The directory is created on demand under GlobalValue.TempPath; CreateDirectory also
            // creates missing parent folders.
            string _xmlPath = string.Format(@"{0}/xml/10424", GlobalValue.TempPath);
            if (!System.IO.Directory.Exists(_xmlPath))
            {
                System.IO.Directory.CreateDirectory(_xmlPath);
            }
            // Each sheet name gets its own file, for example "<TempPath>/xml/10424/001.xml", which
            // is overwritten on every save.
            _xmlPath = string.Format(@"{0}/{1}.xml", _xmlPath, sheetName);

            // Only sheet "001" is mapped; any other name returns null, and SaveData then skips the
            // Add.
            switch (sheetName)
            {
                case "001":
                    #region 基础信息
                    belbelix._10424._001.T_taxML _taxML = new belbelix._10424._001.T_taxML();
                    //表头
                    _taxML.sbbQysdsNdBZb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                    _taxML.sbbQysdsNdBZb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                    _taxML.sbbQysdsNdBZb.head.publicHead.sssq.rqQ = System.DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd").ToString();
                    _taxML.sbbQysdsNdBZb.head.publicHead.sssq.rqZ = System.DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd").ToString();
                    _taxML.sbbQysdsNdBZb.head.publicHead.tbr = "";
                    // The fill date comes from (2,29) as written by SetWriteDate, so it must be
                    // text that DateTime.Parse accepts under the current culture.
                    _taxML.sbbQysdsNdBZb.head.publicHead.tbrq = (System.DateTime.Parse(GetCellValue(2, 29, 0))).ToString("yyyyMMdd");
                    // The print password is derived from the taxpayer id, a fixed "10424_001" tag
                    // and the same fill-date text used for tbrq.
                    _taxML.sbbQysdsNdBZb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10424_001", GetCellValue(2, 29, 0));
                    var _privateHead = _taxML.sbbQysdsNdBZb.head.privateHead;

                    _privateHead.fddbr = GetCellValue(4, 25, 0).Length > 0 ? GetCellValue(4, 25, 0) : "";
                    _taxML.sbbQysdsNdBZb.head.privateHead.kjzg = GetCellValue(2, 28, 0).Length > 0 ? GetCellValue(2, 28, 0) : "";

                    // The body maps rows 7 to 22 of column 6 one to one onto XML fields; rows 11
                    // and 14 (rates) and row 15 are read with 4 as the last argument, the amounts
                    // with 2.
                    _taxML.sbbQysdsNdBZb.body.ynssdeAsrze.srze = base.GetCellDouble(6, 7, 0, 2);
                    _taxML.sbbQysdsNdBZb.body.ynssdeAsrze.bzssr = base.GetCellDouble(6, 8, 0, 2);
                    _taxML.sbbQysdsNdBZb.body.ynssdeAsrze.mssr = base.GetCellDouble(6, 9, 0, 2);
                    _taxML.sbbQysdsNdBZb.body.ynssdeAsrze.yssre = base.GetCellDouble(6, 10, 0, 2);
                    _taxML.sbbQysdsNdBZb.body.ynssdeAsrze.swjghdYssdl = base.GetCellDouble(6, 11, 0, 4);
                    _taxML.sbbQysdsNdBZb.body.ynssdeAsrze.ynssde = base.GetCellDouble(6, 12, 0, 2);

                    _taxML.sbbQysdsNdBZb.body.ynssdeAcbfy.cbfyze = base.GetCellDouble(6, 13, 0, 2);
                    _taxML.sbbQysdsNdBZb.body.ynssdeAcbfy.swjghdYssdl = base.GetCellDouble(6, 14, 0, 4);
                    _taxML.sbbQysdsNdBZb.body.ynssdeAcbfy.ynssde = base.GetCellDouble(6, 15, 0, 4);

                    _taxML.sbbQysdsNdBZb.body.ynsdseSysl = base.GetCellDouble(6, 16, 0, 2);
                    _taxML.sbbQysdsNdBZb.body.ynsdse = base.GetCellDouble(6, 17, 0, 2);
                    _taxML.sbbQysdsNdBZb.body.ybtsdseJfhtjdxxwlqyjmsdse = base.GetCellDouble(6, 18, 0, 2);
                    _taxML.sbbQysdsNdBZb.body.ybtsdseYyjsdse = base.GetCellDouble(6, 19, 0, 2);
                    _taxML.sbbQysdsNdBZb.body.ybtsdse = base.GetCellDouble(6, 20, 0, 2);
                    _taxML.sbbQysdsNdBZb.body.swjghdYnsdse = base.GetCellDouble(6, 22, 0, 2);

                    // Convert.ToInt64 rounds the staff count to the nearest integer, with halves
                    // going to the even value, so 10.5 becomes 10 and 11.5 becomes 12.
                    _taxML.sbbQysdsNdBZb.body.qycyrsQnpj = Convert.ToInt64(base.GetCellDouble(2, 23, 0, 2));
                    _taxML.sbbQysdsNdBZb.body.zczeQnpj = base.GetCellDouble(4, 23, 0, 2);
                    // Any value other than "工业企业", including an empty cell, is written as "02";
                    // these codes match the dropdown set up in InitializeCell.
                    _taxML.sbbQysdsNdBZb.body.sshyGyQt = GetCellValue(6, 23, 0) == "工业企业" ? "01" : "02";
                    // The file is written first and read back at the end of the method, so the
                    // Base64 payload is exactly what was serialized.
                    XmlHelper.CreateXMLFile(_taxML, _xmlPath);
                    #endregion
                    break;
                default:
                    // Returns before the SBXML model is filled, but after the directory has been
                    // created.
                    return null;
            }
            _xmlModel.SBXXID = _sbxxID;
            _xmlModel.FileName = string.Format("{0}_{1}", this.SBZL, sheetName);
            // FileName takes the form "<SBZL>_<sheet>", which GetXmlFileInfoByData matches as
            // "10424_001".
            _xmlModel.SBXMLData = XmlHelper.ReadXMLtoBase64(_xmlPath, true);
            return _xmlModel;
        }
        #endregion

        #region 报表界面初始化

        /// <summary>
        /// 初始化报表方法
        /// </summary>
        /// <param name="_sbxxID"></param>
        /// <returns></returns>
        public override bool InitReportData(string _sbxxID)
        {
            // Returns false only when there is no cell control; errors from InitializeCell
            // propagate to the caller.
            if (base.Cell != null)
            {
                AxCell _cell = (AxCell)base.Cell;
                this.InitializeCell(ref _cell, _sbxxID);
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region 报表界面初始化
        /// <summary>
        /// 报表界面初始化时初始化表格，并自定义控件事件
        /// </summary>
        public override void InitCellEvent()
        {
            try
            {
                // Outside BCSB mode the hdfs code is reloaded from GlobalValue and only the relief
                // handler is attached; the rate warning handler is not.
                if (!BCSB)
                {
                    milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL hdxxModel = new milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL();
                    hdxxModel = GlobalValue.GetHDXXSBZL(SBZL);//取得核定信息实例
                    hdfs = GlobalValue.GetSbzlWSXX(hdxxModel, "HDZSLX").VALUE;
                    // For code "11" the user is warned and IsCloseWindow is set, a static flag on
                    // ReportOperationBase; the handler is still attached below.
                    if (hdfs.Equals("11") )
                    {
                        MsgHelper.ShowWarning("经税务机关核定，您的企业所得税为定额征收方式，不需进行年度纳税申报！");
                        ReportOperationBase.IsCloseWindow = true;
                    }
                    AxCell _cell = (AxCell)base.Cell;
                    // Removing before adding keeps exactly one subscription when InitCellEvent
                    // runs more than once, because delegates to the same static method compare
                    // equal.
                    _cell.SelChanged -= new _DCell2000Events_SelChangedEventHandler(_cell_SelChanged1);
                    _cell.SelChanged += new _DCell2000Events_SelChangedEventHandler(_cell_SelChanged1);
                }
                else
                {
                    if (base.Cell != null)
                    {
                        AxCell _cell = (AxCell)base.Cell;

                        // In BCSB mode both handlers are attached: the rate warning and the relief
                        // calculation.
                        _cell.SelChanged -= new _DCell2000Events_SelChangedEventHandler(_cell_SelChanged);
                        _cell.SelChanged += new _DCell2000Events_SelChangedEventHandler(_cell_SelChanged);
                        _cell.SelChanged -= new _DCell2000Events_SelChangedEventHandler(_cell_SelChanged1);
                        _cell.SelChanged += new _DCell2000Events_SelChangedEventHandler(_cell_SelChanged1);
                    }

                }
            }
            catch (Exception er)
            {
                // Any failure, including a missing hdxx value, is logged with code 1_001 and
                // rethrown as a generic message; the original exception is not chained.
                LogHelper.WriteLog(er, this.SBZL, "1_001");
                throw new Exception("获取核定信息出错(错误编号1_001)，请在系统日志中查看错误的详细信息！");
            }
        }

        /// <summary>
        /// 单元格改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void _cell_SelChanged(object sender, _DCell2000Events_SelChangedEvent e)
        {
            // Runs on every selection move but acts only when the user leaves (6,11) or (6,14), so
            // each rate is checked once per edit rather than while the cell is active.
            double sl = 0;
            if (e.oldcol == 6 && e.oldrow == 11)
            {
                if (e.newcol != 6 || e.newrow != 11)
                {

                    sl = ((AxCell)sender).GetCellDouble(6, 11, 0);
                    // Rates are stored as fractions, so 0.3 passes the 0.25 limit and is shown as
                    // "30%"; exactly 0.25 gives no warning.
                    if (sl > 0.25)
                    {
                        MsgHelper.ShowWarning(string.Format("您设置的税率为{0}%，超过了25%，请确认是否正确！", sl * 100));
                    }
                }
            }
            else if (e.oldcol == 6 && e.oldrow == 14)
            {
                if (e.newcol != 6 || e.newrow != 14)
                {

                    sl = ((AxCell)sender).GetCellDouble(6, 14, 0);
                    if (sl > 0.25)
                    {
                        MsgHelper.ShowWarning(string.Format("您设置的税率为{0}%，超过了25%，请确认是否正确！", sl * 100));
                    }
                }
            }
        }

        /// <summary>
        /// 自动配减免税额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void _cell_SelChanged1(object sender, _DCell2000Events_SelChangedEvent e)
        {
            // Static handler, so its only state is in the sheet: (8,30) holds the flag loaded from
            // GJJZHYBZ and (9,30) holds the taxable income seen on the previous run.
            AxCell _cell = (AxCell)sender;
            // The text "Y" in (8,30) locks and clears (6,18) outright; any other value, including
            // empty, lets the calculation run.
            string isCY = _cell.GetCellString(8, 30, 0);
            // Taxable income is the sum of the income-method result (6,12) and the cost-method
            // result (6,15), rounded to cents; normally only one of them is used, depending on
            // hdfs.
            double myynsdse = Math.Round(_cell.GetCellDouble(6, 12, 0) + _cell.GetCellDouble(6, 15, 0), 2);  // 获取应纳税所得额

            //如果是通过正常申报进入报表的情况才赋值
            if (!(isCY.Equals("Y")))
            {
                bool isTrue = false;// 用于判断是否是小微企业，避免重复赋值
                bool chk_flag = false; // 用于判断是否有未符合初次享受条件的，有就要重新赋值
                // The three enterprise cells must be non-empty and isxqy must hold; isxqy applies
                // the same four conditions as the branches below, so when this test passes exactly
                // one branch matches and chk_flag becomes true.
                if (_cell.GetCellString(2, 23, 0) != "" && _cell.GetCellString(4, 23, 0) != "" && _cell.GetCellString(6, 23, 0) != "" && isxqy(sender))  // 判断输入的人数，资产，行业是否为空。判断是否已经为小型企业
                {
                    string hy = _cell.GetCellString(6, 23, 0);// 获取所属行业
                    double myry = _cell.GetCellDouble(2, 23, 0);// 获取从业人数
                    double myzc = _cell.GetCellDouble(4, 23, 0);  // 获取资产总额                    
                    double myjsdse = _cell.GetCellDouble(6, 18, 0); //获取减免税额。
                    // A difference from the value cached in (9,30) means the income changed since
                    // the last move; the new value is cached so that the next move counts as
                    // unchanged.
                    if (myynsdse != Math.Round(_cell.GetCellDouble(9, 30, 0), 2) && isxqy(sender))  // 判断应纳税所得额是否改变了。首先肯定判断是否小型企业
                    {
                        isTrue = true;
                        _cell.SetCellDouble(9, 30, 0, myynsdse);
                    }
                    else
                    {
                        isTrue = false;
                    }
                    
                    // Limits are in yuan: 30,000,000 assets for "工业企业" with at most 100 staff,
                    // 10,000,000 for "其他企业" with at most 80 staff.
                    double mbjzl = 3000 * 10000; // 目标基准判断值，用于判断是否超过3000万
                    double mbjzls = 1000 * 10000; // 其他企业的目标基准判断值，用于判断是否超过1000万
                    // Negative income is clamped to 0. Example: income 200,000 gives mssds1 =
                    // 10,000 and mssds2 = 30,000; income -5,000 gives 0 for both.
                    double mssds1 = Math.Round(myynsdse * 0.05, 2) < 0 ? 0 : Math.Round(myynsdse * 0.05, 2);  // 按5%计算的减免税额
                    double mssds2 = Math.Round(myynsdse * 0.15, 2) < 0 ? 0 : Math.Round(myynsdse * 0.15, 2); // 按15%计算的减免税额
                    // Upper tier, 100,000 < income ≤ 300,000, uses the 5% amount; for example,
                    // 250,000 of income for a qualifying industrial firm fills 12,500.
                    if (hy.Equals("工业企业") && myry <= 100 && myzc <= mbjzl && myynsdse <= 300000 && myynsdse>100000 )
                    {
                        chk_flag = true;
                        // The computed amount overwrites (6,18) only when income has just changed
                        // or the cell still holds 0; otherwise the user's own entry is written
                        // back unchanged.
                        if (isTrue) _cell.SetCellDouble(6, 18, 0, mssds1);
                        else if (myjsdse == 0) _cell.SetCellDouble(6, 18, 0, mssds1);
                        else _cell.SetCellDouble(6, 18, 0, myjsdse);
                    }
                    else if (hy.Equals("其他企业") && myry <= 80 && myzc <= mbjzls && myynsdse <= 300000 && myynsdse>100000)
                    {
                        chk_flag = true;
                        if (isTrue) _cell.SetCellDouble(6, 18, 0, mssds1);
                        else if (myjsdse == 0) _cell.SetCellDouble(6, 18, 0, mssds1);
                        else _cell.SetCellDouble(6, 18, 0, myjsdse);
                    }
                    else if (hy.Equals("工业企业") && myry <= 100 && myzc <= mbjzl && myynsdse <= 100000) 
                    {
                        // Lower tier, income ≤ 100,000, uses the 15% amount, so 80,000 of income
                        // fills 12,000; zero income fills 0.
                        chk_flag = true;
                        if (isTrue) _cell.SetCellDouble(6, 18, 0, mssds2);
                        else if (myjsdse == 0) _cell.SetCellDouble(6, 18, 0, mssds2);
                        else _cell.SetCellDouble(6, 18, 0, myjsdse);
                    }
                    else if (hy.Equals("其他企业") && myry <= 80 && myzc <= mbjzls && myynsdse <= 100000)
                    {
                        chk_flag = true;
                        if (isTrue) _cell.SetCellDouble(6, 18, 0, mssds2);
                        else if (myjsdse == 0) _cell.SetCellDouble(6, 18, 0, mssds2);
                        else _cell.SetCellDouble(6, 18, 0, myjsdse);
                    }
                }
                // A firm that does not qualify gets (6,18) locked and emptied, so an amount from
                // an earlier qualifying state does not stay on the sheet.
                if (!chk_flag)
                {
                    _cell.SetCellInput(6, 18, 0, CELL_INPUT_DISABLE);
                    _cell.SetCellString(6, 18, 0, null);                    
                }
                else
                {
                    _cell.SetCellInput(6, 18, 0, CELL_INPUT_NORMAL);
                }
            }
            else
            {
                // With the "Y" flag the cell is locked, emptied and also passed to ClearArea over
                // the single-cell range (6,18)-(6,18).
                _cell.SetCellInput(6, 18, 0, CELL_INPUT_DISABLE);
                _cell.SetCellString(6, 18, 0, null);
                _cell.ClearArea(6, 18, 6, 18, 0, 1);
            }
        }

        /// <summary>
        /// 判断是否属于小型企业
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        public static bool isxqy(object sender)
        {
            // Reads the same cells and applies the same thresholds as _cell_SelChanged1, but
            // returns only whether one of the four conditions holds; public and static, so it
            // needs only the cell control.
            AxCell _cell = (AxCell)sender;
            double mbjzl = 3000 * 10000; // 目标基准判断值，用于判断是否超过3000万
            double mbjzls = 1000 * 10000; // 其他企业的目标基准判断值，用于判断是否超过1000万
            bool chk_flag = false; // 用于判断是否有未符合初次享受条件的，有就要重新赋值
            string hy = _cell.GetCellString(6, 23, 0);// 获取所属行业
            double myry = _cell.GetCellDouble(2, 23, 0);// 获取从业人数
            double myzc = _cell.GetCellDouble(4, 23, 0);  // 获取资产总额          
            double myynsdse = Math.Round(_cell.GetCellDouble(6, 12, 0) + _cell.GetCellDouble(6, 15, 0), 2);  // 获取应纳税所得额                    

            // Industry must match the text exactly, so an empty or unknown value in (6,23) always
            // yields false. Example: "其他企业", 50 staff, 8,000,000 assets, 150,000 income gives
            // true; 81 staff gives false.
            if (hy.Equals("工业企业") && myry <= 100 && myzc <= mbjzl && myynsdse <= 300000 && myynsdse > 100000)
            {
                chk_flag = true;
            }
            else if (hy.Equals("其他企业") && myry <= 80 && myzc <= mbjzls && myynsdse <= 300000 && myynsdse > 100000)
            {
                chk_flag = true;
            }
            else if (hy.Equals("工业企业") && myry <= 100 && myzc <= mbjzl && myynsdse <= 100000) 
            {
                chk_flag = true;
            }
            else if (hy.Equals("其他企业") && myry <= 80 && myzc <= mbjzls  && myynsdse <= 100000)
            {
                chk_flag = true;
            }
            else
            {
                chk_flag = false;
            }

            return chk_flag;
        }

        /// <summary>
        /// 获得单元格数据的字符串
        /// </summary>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <param name="sheetInx"></param>
        /// <returns></returns>
        private string GetCellValue(int col, int row, int sheetInx)
        {
            // Text read from base.Cell on sheet 0 or any given sheet; GetXmlBySheet uses it for
            // header and industry values.
            AxCell _cell = (AxCell)base.Cell;
            return _cell.GetCellString(col, row, sheetInx);
        }

        /// <summary>
        /// 自动填写日期
        /// </summary>
        public override void SetWriteDate()
        {
            // Uses the same "yyyy年MM月dd日" format as InitializeCell, so the fill date always has a
            // single layout before GetXmlBySheet parses it.
            AxCell _cell = (AxCell)base.Cell;
            _cell.SetCellString(2, 29, 0, System.DateTime.Today.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 报表初始化方法
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="sbxxid"></param>
        public void InitializeCell(ref AxCell cell, string sbxxid)
        {
            #region 保存模式

            // This local BCSB is decided from the stored record's SBZLCODE and shadows base.BCSB
            // for the rest of the method; hdxxModel stays empty when BCSB is true.
            SBXX _model = new SBXXBLL().GetModel(int.Parse(sbxxid));
            bool BCSB = false;  //是否保存模式
            milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL hdxxModel = new milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL();
            // A record whose SBZLCODE contains "BCSB" takes hdfs from its own BBTXCS string
            // instead of the hdxx data.
            if (_model != null && !_model.SBZLCODE.Contains("BCSB"))
            {
                hdxxModel = GlobalValue.GetHDXXSBZL(this.SBZL); //取得核定信息实例
                hdfs = GlobalValue.GetSbzlWSXX(hdxxModel, "HDZSLX").VALUE;
                BCSB = false;
            }
            else
            {
                BCSB = true;
                // Text after the first ':' becomes hdfs; with no ':' the previous hdfs value is
                // kept. For "a:21" hdfs becomes "21".
                string[] BBTXCS = _model.BBTXCS.Split(':');
                hdfs = BBTXCS.Length > 1 ? BBTXCS[1] : hdfs;  //核定征收方式
            }
            #endregion

            #region 申报表单格式修改功能

            // Header cells: fill date, taxpayer name and id, and the period start and end in row
            // 2, all as display text.
            cell.SetCellString(2, 29, 0, System.DateTime.Today.ToString("yyyy年MM月dd日"));

            cell.SetCellString(2, 4, 0, GlobalValue.NSRMC);
            cell.SetCellString(2, 3, 0, GlobalValue.NSRSBH);

            cell.SetCellString(2, 2, 0, System.DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"));
            cell.SetCellString(4, 2, 0, System.DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));

            // Only codes "21" and "22" change the layout; any other hdfs leaves every input and
            // formula as loaded from the template.
            switch (hdfs)
            {
                case "21":  //核定应税所得率（能核算收入总额的）
                    cell.SetCellInput(6, 10, 0, CELL_INPUT_DISABLE); // 应税收入额，不能手工录入。
                    cell.SetCellInput(6, 13, 0, CELL_INPUT_DISABLE); // 成本费用总额，不能手工录入。
                    cell.SetCellInput(6, 14, 0, CELL_INPUT_DISABLE);// 税务机关核定的应税所得率(应税所得率核定征收)，不能手工录入。
                    cell.SetCellInput(6, 15, 0, CELL_INPUT_DISABLE);// 成本费用法核定方式，应纳税所得额，不能手工录入。
                    cell.SetCellInput(6, 16, 0, CELL_INPUT_DISABLE);//税率，不能手工录入。
                    if (!BCSB)
                    {
                        cell.SetCellInput(6, 11, 0, CELL_INPUT_DISABLE);//税务机关核定的应税所得率(收入总额核定征收)，不能手工录入。
                        cell.SetCellDouble(6, 11, 0, Convert.ToDouble(GlobalValue.GetSbzlWSXX(hdxxModel, "HDYSSDL").VALUE.ToString()));//应税所得率
                        cell.SetCellDouble(6, 19, 0, Convert.ToDouble(GlobalValue.GetSbzlWSXX(hdxxModel, "BQYJ").VALUE.ToString())); //本期预缴（非百万字段）
                        // This fills (8,30), the flag that _cell_SelChanged1 compares with "Y" to
                        // decide whether relief can be entered.
                        cell.SetCellString(8, 30, 0, GlobalValue.GetSbzlWSXX(hdxxModel, "GJJZHYBZ").VALUE.ToString());
                        string hy = GlobalValue.GetSbzlWSXX(hdxxModel, "HYDM").VALUE.ToString();
                        // The first two digits of HYDM pick the industry: 06 to 50 give "工业企业",
                        // anything else gives "其他企业", and an empty code leaves the cell empty.
                        // "13..." gives 工业企业, "05..." or "51..." gives 其他企业; a non-numeric prefix
                        // or a one-character code throws.
                        cell.SetCellString(6, 23, 0, hy.Length > 0 ? (!(int.Parse(hy.Substring(0, 2)) <= 5 || int.Parse(hy.Substring(0, 2)) >= 51) ? "工业企业" : "其他企业") : "");
                        cell.SetCellInput(6, 23, 0, CELL_INPUT_DISABLE);
                    }
                    else
                    {
                        // In BCSB mode the rate and prepayment are cleared to 0 for manual entry,
                        // and the industry becomes a dropdown instead of a locked value.
                        cell.SetCellInput(6, 11, 0, CELL_INPUT_NUMBER);//税务机关核定的应税所得率(收入总额核定征收)
                        cell.SetCellDouble(6, 11, 0, 0);//应税所得率
                        cell.SetCellDouble(6, 19, 0, 0); //本期预缴（非百万字段）
                        cell.SetCellInput(6, 23, 0, CELL_INPUT_NORMAL);
                        // Each dropdown line is text, tab, code; the codes 01 and 02 match those
                        // written to sshyGyQt in the XML.
                        cell.SetDroplistCell(6, 23, 0, "工业企业\t01\r\n其他企业\t02\r\n", 4);
                    }
                    // F12 and F16 are column 6, rows 12 and 16. Tax due in (6,17) is their product
                    // rounded to cents, floored at 0: 100,000 × 0.25 gives 25,000, and a negative
                    // product gives 0.
                    cell.SetFormula(6, 17, 0, "if(round(F12*F16,2)>0,round(F12*F16,2),0)");  //应纳所得额
                    break;
                case "22": //核定应税所得率（能核算成本费用总额的）
                    // Code "22" locks the whole income block, rows 7 to 12, leaving only the
                    // cost-method rows open.
                    cell.SetCellInput(6, 7, 0, CELL_INPUT_DISABLE); // 收入总额，不能手工录入。
                    cell.SetCellInput(6, 8, 0, CELL_INPUT_DISABLE); // 不征税收入，不能手工录入。
                    cell.SetCellInput(6, 9, 0, CELL_INPUT_DISABLE);// 免税收入，不能手工录入。
                    cell.SetCellInput(6, 10, 0, CELL_INPUT_DISABLE);// 应税收入额，不能手工录入。
                    cell.SetCellInput(6, 11, 0, CELL_INPUT_DISABLE);//税务机关核定的应税所得率(收入总额核定征收)，不能手工录入。
                    cell.SetCellInput(6, 12, 0, CELL_INPUT_DISABLE);//应纳税所得额，不能手工录入。
                    if (!BCSB)
                    {
                        // The granted rate goes into (6,14) here, not (6,11), since this code uses
                        // the cost-method row.
                        cell.SetCellDouble(6, 14, 0, Convert.ToDouble(GlobalValue.GetSbzlWSXX(hdxxModel, "HDYSSDL").VALUE.ToString()));//应税所得率
                        cell.SetCellDouble(6, 19, 0, Convert.ToDouble(GlobalValue.GetSbzlWSXX(hdxxModel, "BQYJ").VALUE.ToString())); //本期预缴（非百万字段）
                        cell.SetCellString(8, 30, 0, GlobalValue.GetSbzlWSXX(hdxxModel, "GJJZHYBZ").VALUE.ToString());
                        string hy = GlobalValue.GetSbzlWSXX(hdxxModel, "HYDM").VALUE.ToString();
                        cell.SetCellString(6, 23, 0, hy.Length > 0 ? (!(int.Parse(hy.Substring(0, 2)) <= 5 || int.Parse(hy.Substring(0, 2)) >= 51) ? "工业企业" : "其他企业") : "");
                        cell.SetCellInput(6, 23, 0, CELL_INPUT_DISABLE);
                    }
                    else
                    {
                        cell.SetCellDouble(6, 14, 0, 0);//应税所得率
                        cell.SetCellInput(6, 14, 0, CELL_INPUT_NUMBER);//税务机关核定的应税所得率(成本费用核定征收)
                        cell.SetCellDouble(6, 19, 0, 0); //本期预缴（非百万字段）
                        cell.SetCellInput(6, 23, 0, CELL_INPUT_NORMAL);
                        cell.SetDroplistCell(6, 23, 0, "工业企业\t01\r\n其他企业\t02\r\n", 4);
                    }
                    // Same formula as for "21" but based on F15, the cost-method taxable income.
                    cell.SetFormula(6, 17, 0, "if(round(F15*F16,2)>0,round(F15*F16,2),0)");  //应纳所得额
                    break;
            }


            #endregion
            #region more
            // This check reads base.BCSB, not the local BCSB set above, so it follows the mode
            // held by the base class; (10,1) receives the same GJJZHYBZ value as (8,30).
            if(!base.BCSB){
                milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLWSXX obj = GlobalValue.GetSbzlWSXX(hdxxModel, "GJJZHYBZ");
                cell.SetCellString(10, 1, 0, obj.VALUE);
            }
            #endregion
        }

        /// <summary>
        /// 更改报表格式，在保存并路页面时调用
        /// </summary>
        /// <param name="_sbxxid"></param>
        public override void SetSBInfo(string _sbxxid)
        {
            // Runs when the page is saved; outside BCSB mode it delegates to the base class,
            // passing the (1,3,30,0,6,1) cell coordinates it needs.
            AxCell cell = (AxCell)base.Cell;

            if (!base.BCSB)
            {
                base.SetSBInfo(_sbxxid);
                //保存取常量表中保存属性的单元格并将State写入
                base.SetSBCGInfo(1, 3, 30, 0, 6, 1, _sbxxid);
            }
            else
            {
                // In BCSB mode columns 1 and 3 of the last row of sheet 0 are emptied, and on the
                // other sheets the same columns of the second-to-last row.
                cell.SetCellString(1, cell.GetRows(0) - 1, 0, "");
                cell.SetCellString(3, cell.GetRows(0) - 1, 0, "");

                // Runs from sheet 1 up to and including GetTotalSheets(), using each sheet's own
                // row count.
                for (int i = 1; i <= cell.GetTotalSheets(); i++)
                {
                    cell.SetCellString(1, cell.GetRows(i) - 2, i, "");
                    cell.SetCellString(3, cell.GetRows(i) - 2, i, "");
                }
            }
        }
        #endregion

        #region 报表数据获取并加载后验证

        /// <summary>
        /// 报表数据获取并加载后，判断数据版本，通常报表数据装入表格并进行判断
        /// </summary>
        /// <param name="_cellversion">报表版本号</param>
        /// <param name="_sbxxcode">报表代码</param>
        /// <returns></returns>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            // Reads back the version stamp that SaveData stored in (7,30).
            AxCell _cell = (AxCell)base.Cell;

            bool _flag = false;

            //获取报表中的版本号
            if (!_cell.GetCellString(7, 30, 0).Equals(""))
            {
                _cellversion = _cell.GetCellString(7, 30, 0);
                _flag = true;
            }

            //获取报表代码
            _sbxxcode = base.SBZL;

            // True only when a version was found; _cellversion is left unchanged when (7,30) is
            // empty, while _sbxxcode is always set to SBZL.
            return _flag;
        }
        #endregion

        #region 获取报表的文件内容信息(生成文件时调用)

        /// <summary>
        /// 通过数据对象获取报表文件内容(申报补录调用-1)
        /// </summary>
        /// <param name="xmlList"></param>
        /// <returns></returns>
        public override ReportJZSB GetXmlFileInfoByData(IList<SBXML> xmlList)
        {
            try
            {
                // A null or empty list skips all work and returns null; with items but no
                // "10424_001" entry, an empty document is still written.
                if (xmlList != null && xmlList.Count > 0)
                {
                    //实例化B表XML对象
                    taxMLsbbQysds2014NdB.CorporateTaxReturnDocument _xml = new taxMLsbbQysds2014NdB.CorporateTaxReturnDocument();

                    for (int i = 0; i < xmlList.Count; i++)
                    {
                        // Rows from other reports in the same list are skipped; only the
                        // "10424_001" row is read.
                        if (!xmlList[i].FileName.Contains("10424"))
                        {
                            continue;
                        }
                        SBXML _sbxml = xmlList[i];
                        //获取A表数据
                        if (_sbxml.FileName.Equals("10424_001"))
                        {
                            // Stored data is Base64 of GBK-encoded XML, matching what
                            // ReadXMLtoBase64 produced in GetXmlBySheet; deserializing with the
                            // wrong encoding would garble the Chinese text.
                            byte[] _data = Convert.FromBase64String(xmlList[i].SBXMLData);
                            belbelix._10424._001.T_taxML _xmlA = new belbelix._10424._001.T_taxML();
                            _xmlA = (belbelix._10424._001.T_taxML)XmlHelper.ReadXMLString(_xmlA, System.Text.Encoding.GetEncoding("GBK").GetString(_data));

                            _xml.ReturnData.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            _xml.ReturnData.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            _xml.ReturnData.head.publicHead.sssq.rqQ = _xmlA.sbbQysdsNdBZb.head.publicHead.sssq.rqQ;
                            _xml.ReturnData.head.publicHead.sssq.rqZ = _xmlA.sbbQysdsNdBZb.head.publicHead.sssq.rqZ;
                            _xml.ReturnData.head.publicHead.tbrq = _xmlA.sbbQysdsNdBZb.head.publicHead.tbrq;

                            // Agent, acceptance and signer fields in the private head are sent
                            // empty; fddbr and kjzg are not copied from the stored XML.
                            _xml.ReturnData.head.privateHead.dlSbrq = "";
                            _xml.ReturnData.head.privateHead.dlsbZjjg = "";
                            _xml.ReturnData.head.privateHead.dlsbZjjgJbr = "";
                            _xml.ReturnData.head.privateHead.dlsbZjjgJbrZyzjhm = "";
                            _xml.ReturnData.head.privateHead.fddbr = "";
                            _xml.ReturnData.head.privateHead.fddbrQzrq = "";
                            _xml.ReturnData.head.privateHead.kjzg = "";
                            _xml.ReturnData.head.privateHead.slrq = "";
                            _xml.ReturnData.head.privateHead.slSwjgDm = "";
                            _xml.ReturnData.head.privateHead.slSwjgMc = "";
                            _xml.ReturnData.head.privateHead.slSwjgSlrDm = "";
                            _xml.ReturnData.head.privateHead.slSwjgSlrMc = "";

                            // Body fields are copied only when the stored XML has a body;
                            // otherwise the document keeps its default body values.
                            if (_xmlA.sbbQysdsNdBZb.body != null)
                            {
                                _xml.ReturnData.body.qycyrs = _xmlA.sbbQysdsNdBZb.body.qycyrsQnpj;
                                _xml.ReturnData.body.zcze = _xmlA.sbbQysdsNdBZb.body.zczeQnpj;
                                _xml.ReturnData.body.sshylx = _xmlA.sbbQysdsNdBZb.body.sshyGyQt;
                                _xml.ReturnData.body.zb.sl = _xmlA.sbbQysdsNdBZb.body.ynsdseSysl;
                                _xml.ReturnData.body.zb.ybtsdse = _xmlA.sbbQysdsNdBZb.body.ybtsdse;
                                _xml.ReturnData.body.zb.ynsdse = _xmlA.sbbQysdsNdBZb.body.ynsdse;
                                _xml.ReturnData.body.zb.yyjsdse = _xmlA.sbbQysdsNdBZb.body.ybtsdseYyjsdse;
                                _xml.ReturnData.body.zb.ynssdeAcbfy.cbfyze = _xmlA.sbbQysdsNdBZb.body.ynssdeAcbfy.cbfyze;
                                _xml.ReturnData.body.zb.ynssdeAcbfy.cbfyzeYssdl = _xmlA.sbbQysdsNdBZb.body.ynssdeAcbfy.swjghdYssdl;
                                _xml.ReturnData.body.zb.ynssdeAcbfy.ynssde = _xmlA.sbbQysdsNdBZb.body.ynssdeAcbfy.ynssde;
                                _xml.ReturnData.body.zb.ynssdeAsrze.bzssr = _xmlA.sbbQysdsNdBZb.body.ynssdeAsrze.bzssr;
                                _xml.ReturnData.body.zb.ynssdeAsrze.mssr = _xmlA.sbbQysdsNdBZb.body.ynssdeAsrze.mssr;
                                _xml.ReturnData.body.zb.ynssdeAsrze.srze = _xmlA.sbbQysdsNdBZb.body.ynssdeAsrze.srze;
                                _xml.ReturnData.body.zb.ynssdeAsrze.srzeYnssde = _xmlA.sbbQysdsNdBZb.body.ynssdeAsrze.ynssde;
                                _xml.ReturnData.body.zb.ynssdeAsrze.srzeYssdl = _xmlA.sbbQysdsNdBZb.body.ynssdeAsrze.swjghdYssdl;
                                _xml.ReturnData.body.zb.ynssdeAsrze.yssre = _xmlA.sbbQysdsNdBZb.body.ynssdeAsrze.yssre;
                                _xml.ReturnData.body.zb.xwqyJmsdse = _xmlA.sbbQysdsNdBZb.body.ybtsdseJfhtjdxxwlqyjmsdse;
                            }
                        }
                    }

                    //压缩文件名称
                    ReportJZSB _jzsbModel = new ReportJZSB();
                    // The zip, XML and CRC names all embed the period start and end as yyyyMMdd
                    // plus the taxpayer id, so each period gets its own files in TempPath.
                    _jzsbModel.ZipName = string.Format("sbbQysds2014NdB_{0}_{1}_{2}.zip", System.DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd"), System.DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string _xmlName = string.Format("taxML_SBBQYSDS2014NdB_{0}_{1}_{2}_V10.xml", System.DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd"), System.DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string _crcName = string.Format("taxML_SBBQYSDS2014NdB_{0}_{1}_{2}_CRC.xml", System.DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd"), System.DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string _xmlPath = string.Format(@"{0}/{1}", GlobalValue.TempPath, _xmlName);
                    // The XML file must be fully written before the CRC step below, since the
                    // checksum is computed from the file on disk.
                    XmlHelper.CreateXMLFile1(_xml, _xmlPath);
                    _jzsbModel.XMLPath = _xmlPath;
                    //创建crc文件
                    CRC _crcModel = new CRC();
                    _crcModel.FILE = new CRCFILE[1];
                    CRCFILE _fileModel = new CRCFILE();
                    _fileModel.NAME = _xmlName;
                    // One CRC entry names the XML file and holds the CRC32 of its bytes, then is
                    // serialized as its own XML file next to it.
                    _fileModel.CRCVALUE = ZipUtil.GetCRC32ByPath(_xmlPath);

                    string _crcPath = string.Format(@"{0}/{1}", GlobalValue.TempPath, _crcName);
                    _crcModel.FILE[0] = _fileModel;

                    XmlHelper.CreateXMLFile1(_crcModel, _crcPath);
                    _jzsbModel.CRCPath = _crcPath;
                    return _jzsbModel;
                }
            }
            catch (Exception er)
            {
                // Logs the full exception text and rethrows, so the caller still sees the original
                // error.
                LogHelper.WriteLog("导出介质文件是出错：" + er.ToString());
                throw;
            }
            return null;
        }
        #endregion
    }
}
