/*
 * Drives one single-sheet tax report held in an AxCell spreadsheet control (sheet 0), addressing
 * cells as (column, row, sheet). InitReportData prefills the period, taxpayer, a country droplist,
 * the prepaid amount and up to three income items. ValidateData checks three required entries and
 * collects errors. SaveData stamps fill dates, stores the sheet as Base64 and, in one SQLite
 * transaction, saves either the current validation errors or an XML copy built by GetXmlBySheet.
 * Shared state is base.Cell, base.SBZL, base.ValidateList and the period strings SSQ_Q/SSQ_Z;
 * SetWriteDate must run before GetXmlBySheet, which parses the fill date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using milera.common;
using belbelix;
using belbelix.BLL;
using belbelix.Model;
using belbelix._10408._001;
using AxCELL50Lib;

namespace belbelix._10408 {

    public class ReportOperation : ReportOperationBase { 

        /// <summary>
        /// Adds one SBBYZXX per failed check to the caller's list, so the list must not be null. It
        /// returns false if any check failed. When Cell is null nothing is checked and true is
        /// returned.
        /// </summary>
        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            bool result = true;


            belbelix.Model.SBBYZXX valInfo = null;
            AxCELL50Lib.AxCell cell = ((AxCELL50Lib.AxCell)(this.Cell));
            if ((this.Cell != null))
            {
                // (7,6) is the country droplist filled by InitReportData; an empty string means no
                // country was chosen.
                if ((string.IsNullOrEmpty(cell.GetCellString(7, 6, 0))))
                {
                    valInfo = new belbelix.Model.SBBYZXX();
                    valInfo.ErrorContent = "请选择居民国名称。";
                    valInfo.Col = 7;
                    valInfo.Row = 6;
                    valInfo.SheetInx = 0;
                    _valInfoList.Add(valInfo);
                    result = false;
                }
                if ((string.IsNullOrEmpty(cell.GetCellString(5, 51, 0))))
                {
                    valInfo = new belbelix.Model.SBBYZXX();
                    valInfo.ErrorContent = "请输入声明人名称。";
                    valInfo.Col = 5;
                    valInfo.Row = 51;
                    valInfo.SheetInx = 0;
                    _valInfoList.Add(valInfo);
                    result = false;
                }
                // The operator check passes if either (3,53) or (5,53) has text; the error is
                // anchored at (3,53).
                if (((string.IsNullOrEmpty(cell.GetCellString(3, 53, 0)) 
                            && string.IsNullOrEmpty(cell.GetCellString(5, 53, 0)))))
                {
                    valInfo = new belbelix.Model.SBBYZXX();
                    valInfo.ErrorContent = "请输入经办人姓名。";
                    valInfo.Col = 3;
                    valInfo.Row = 53;
                    valInfo.SheetInx = 0;
                    _valInfoList.Add(valInfo);
                    result = false;
                }

                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", base.SBZL, cell.GetSheetLabel(0)));
            }
            return result;
        }

        /// <summary>
        /// Returns true or throws, never false. _sbxxid must parse as an int, otherwise a
        /// FormatException is thrown before anything is written.
        /// </summary>
        public override bool SaveData(string _sbxxid)
        {
                SBXXBLL bllSbxx = new SBXXBLL();
                SBBYZXXBLL bllSbbyzxx = new SBBYZXXBLL();

            belbelix.Model.SBXX SBXX = new belbelix.Model.SBXX();
            // The new object only carries the id into GetModel; its result replaces it, and the
            // fields below are set on the loaded record.
            SBXX.SBXXID = int.Parse(_sbxxid);
            SBXX = bllSbxx.GetModel(SBXX.SBXXID);
            SBXX.DLZH = GlobalValue.UserName;

            AxCell cell = (AxCell)(this.Cell);
            SBXX.SheetZT = base.SheetZT;
            // (6,49) is the same cell exported as ybtSdse; the double is converted to decimal for
            // the record.
            SBXX.SBSE = (decimal)(double)(base.GetCellDouble(6, 49, 0));
            // 填表日期 (7,51) 须在组装 XML 之前写入，GetXmlBySheet 解析该单元格。
            SetWriteDate();
            // Saved after SetWriteDate so the stored sheet already holds the fill dates.
            SBXX.SBBWJ = cell.SaveToBase64Str();

            // TX is chosen when base.ValidateList holds any entry at this moment, DSH when it is
            // empty. The stored status therefore follows whatever validation ran before the save.
            SBXX.BBZT = ((int)(base.ValidateList.Count > 0 ? EnumReportState.TX : EnumReportState.DSH)).ToString();
            // Local wall-clock time, unlike the date-only values written by SetWriteDate.
            SBXX.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，可补退税额：{1}，报表状态：{2}，填表时间：{3}。",
                            base.SBZL, SBXX.SBSE, SBXX.BBZT, SBXX.TBSJ));

            using (SQLiteConnection conn = new SQLiteConnection(DBUtility.SQLiteHelper.connectionString))
            {
                // Stays null if Open or BeginTransaction throws, which the catch block checks
                // before rolling back.
                SQLiteTransaction tran = null;
                try
                {
                    if ((conn.State == ConnectionState.Closed))
                        conn.Open();

                    tran = conn.BeginTransaction();

                    bllSbxx.Update(SBXX,tran);
                    // The old validation rows for this record are removed on every save, so a save
                    // with no errors also clears earlier errors.
                    bllSbbyzxx.Delete(SBXX.SBXXID, tran);
                    // Errors and XML are exclusive: a report with errors gets its error rows and
                    // no XML; a report without errors gets only the XML.
                    if ((base.ValidateList.Count > 0))
                    {
                        for (int i = 0; (i < base.ValidateList.Count); i++)
                        {
                            belbelix.Model.SBBYZXX valInfo = base.ValidateList[i];
                            // Each entry is tied to this record before insert; this changes the
                            // objects inside base.ValidateList.
                            valInfo.SBXXID = SBXX.SBXXID;
                            bllSbbyzxx.Add(valInfo, tran);
                        }
                        LogHelper.WriteLog(string.Format("{0}：存在验证不通过信息，保存{1}条验证信息。",
                                        base.SBZL, base.ValidateList.Count));
                    }
                    else
                    {
                        //保存xml文件
                        belbelix.BLL.SBXMLBLL bllsbxml = new belbelix.BLL.SBXMLBLL();
                        // Only "001" is handled by GetXmlBySheet; any other name returns null and
                        // the XML write is skipped.
                        belbelix.Model.SBXML sbxml = GetXmlBySheet(int.Parse(_sbxxid), "001", cell);
                        if ((sbxml != null))
                        {
                            // Delete by id and file name, then add, so each save leaves one XML
                            // row per file name.
                            bllsbxml.Delete(int.Parse(_sbxxid), sbxml.FileName, tran);
                            bllsbxml.Add(sbxml, tran);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。",
                                         base.SBZL, cell.GetSheetLabel(0)));
                        }
                    }
                    // Nothing from the update, deletes or inserts is kept unless this commit is
                    // reached.
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    if ((tran != null))
                        tran.Rollback();
                    LogHelper.WriteLog(ex, base.SBZL, "3_002");
                    // Rethrown after rollback and logging, so callers see the original exception.
                    throw;
                }
                finally
                {
                    if ((conn != null))
                        conn.Dispose();
                }
            }
            return true;
        }

        /// <summary>
        /// Fills a T_taxML tree from sheet 0, writes it to a temp XML file and reads that file back
        /// as Base64 into an SBXML row. Failures during assembly are logged with code "3_001" and
        /// rethrown.
        /// </summary>
        private belbelix.Model.SBXML GetXmlBySheet(int _sbxxID, string sheetName, AxCell _cell)
        {
            bool writebase64 = true;

            belbelix.Model.SBXML sbxml = new belbelix.Model.SBXML();

            // The folder under GlobalValue.TempPath is created on first use.
            string xmlPath = String.Format("{0}\\xml\\10408", GlobalValue.TempPath);
            if ((!System.IO.Directory.Exists(xmlPath)))
            {
                System.IO.Directory.CreateDirectory(xmlPath);
            }
            // The result is <TempPath>\xml\10408\001.xml for the only handled sheet.
            xmlPath = String.Format("{0}\\{1}.xml", xmlPath, sheetName);
            switch (sheetName)
            {
                case "001":
                    try
                    {
                        T_taxML taxml = new _001.T_taxML();
                    
            taxml.sbbQysds2008FjmNdB.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
            taxml.sbbQysds2008FjmNdB.head.publicHead.nsrmc = GlobalValue.NSRMC;
            // SSQ_Q and SSQ_Z must parse as dates, otherwise the catch logs the exception and
            // rethrows it.
            taxml.sbbQysds2008FjmNdB.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
            taxml.sbbQysds2008FjmNdB.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
            taxml.sbbQysds2008FjmNdB.head.publicHead.tbr = "";
            // Reads the fill date that SaveData has just written through SetWriteDate. An empty or
            // unparseable cell throws here.
            taxml.sbbQysds2008FjmNdB.head.publicHead.tbrq = DateTime.Parse(_cell.GetCellString(7, 51, 0)).ToString("yyyyMMdd");
            // The print password is derived from the taxpayer id, the report code and the raw
            // fill-date string.
            taxml.sbbQysds2008FjmNdB.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10408_001", _cell.GetCellString(7, 51, 0));

            // The key is the code column of the droplist built in InitReportData; gjMc takes the
            // visible text.
            taxml.sbbQysds2008FjmNdB.head.privateHead.gjDm = _cell.GetDroplistCellKey(7, 6, 0);
            taxml.sbbQysds2008FjmNdB.head.privateHead.gjMc = _cell.GetCellString(7, 6, 0);

            // Three income blocks of three rows each, starting at row 8: i=0 uses rows 8–10, i=1
            // rows 11–13, i=2 rows 14–16. Column 8 holds the item code, column 3 the name, and
            // columns 5/6/7 the book amount, declared amount and note.
            T_taxMLSbbQysds2008FjmNdBBodyYnssdeAsrzeSrxm[] srxm = new T_taxMLSbbQysds2008FjmNdBBodyYnssdeAsrzeSrxm[3];
            for (int i=0;i<srxm.Length;i++)
            {
                T_taxMLSbbQysds2008FjmNdBBodyYnssdeAsrzeSrxm item = new _001.T_taxMLSbbQysds2008FjmNdBBodyYnssdeAsrzeSrxm();
                // Sequence numbers are "1", "2" and "3".
                item.xh = (i+1).ToString();
                int row= 8+i*3;
                item.xmdm = _cell.GetCellString(8, row, 0);
                item.xmmc = _cell.GetCellString(3, row, 0);
                item.sre.zzje = base.GetCellDouble(5, row, 0);
                item.sre.yfsbje = base.GetCellDouble(6, row, 0);
                item.sre.beizhu= _cell.GetCellString(7, row, 0);
                item.swjgHdlrl.zzje= base.GetCellDouble(5, row+1, 0);
                item.swjgHdlrl.yfsbje= base.GetCellDouble(6, row+1, 0);
                item.swjgHdlrl.beizhu= _cell.GetCellString(7, row+1, 0);
                item.ynssde.zzje= base.GetCellDouble(5, row+2, 0);
                item.ynssde.yfsbje= base.GetCellDouble(6, row+2, 0);
                item.ynssde.beizhu= _cell.GetCellString(7, row+2, 0);
                srxm[i]=item;
            }
            
            // Row 17 is total income; row 18, total taxable income, exports no book amount.
            taxml.sbbQysds2008FjmNdB.body.ynssdeAsrze.srxm = srxm;
            taxml.sbbQysds2008FjmNdB.body.ynssdeAsrze.srze.zzje = base.GetCellDouble(5, 17, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAsrze.srze.yfsbje = base.GetCellDouble(6, 17, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAsrze.srze.beizhu = _cell.GetCellString(7, 17, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAsrze.ynssdeHj.yfsbje = base.GetCellDouble(6, 18, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAsrze.ynssdeHj.beizhu = _cell.GetCellString(7, 18, 0);
            // Rows 19 to 32 are the expense lines, each exporting columns 5, 6 and 7.
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcze.zzje = base.GetCellDouble(5, 19, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcze.yfsbje = base.GetCellDouble(6, 19, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcze.beizhu = _cell.GetCellString(7, 19, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcGzxj.zzje = base.GetCellDouble(5, 20, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcGzxj.yfsbje = base.GetCellDouble(6, 20, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcGzxj.beizhu = _cell.GetCellString(7, 20, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcJj.zzje = base.GetCellDouble(5, 21, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcJj.yfsbje = base.GetCellDouble(6, 21, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcJj.beizhu = _cell.GetCellString(7, 21, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcJt.zzje = base.GetCellDouble(5, 22, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcJt.yfsbje = base.GetCellDouble(6, 22, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcJt.beizhu = _cell.GetCellString(7, 22, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcFlf.zzje = base.GetCellDouble(5, 23, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcFlf.yfsbje = base.GetCellDouble(6, 23, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcFlf.beizhu = _cell.GetCellString(7, 23, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcWpcgf.zzje = base.GetCellDouble(5, 24, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcWpcgf.yfsbje = base.GetCellDouble(6, 24, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcWpcgf.beizhu = _cell.GetCellString(7, 24, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcGdzczj.zzje = base.GetCellDouble(5, 25, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcGdzczj.yfsbje = base.GetCellDouble(6, 25, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcGdzczj.beizhu = _cell.GetCellString(7, 25, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcZxf.zzje = base.GetCellDouble(5, 26, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcZxf.yfsbje = base.GetCellDouble(6, 26, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcZxf.beizhu = _cell.GetCellString(7, 26, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcTxf.zzje = base.GetCellDouble(5, 27, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcTxf.yfsbje = base.GetCellDouble(6, 27, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcTxf.beizhu = _cell.GetCellString(7, 27, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcClf.zzje = base.GetCellDouble(5, 28, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcClf.yfsbje = base.GetCellDouble(6, 28, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcClf.beizhu = _cell.GetCellString(7, 28, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcFz.zzje = base.GetCellDouble(5, 29, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcFz.yfsbje = base.GetCellDouble(6, 29, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcFz.beizhu = _cell.GetCellString(7, 29, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcSbzlf.zzje = base.GetCellDouble(5, 30, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcSbzlf.yfsbje = base.GetCellDouble(6, 30, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcSbzlf.beizhu = _cell.GetCellString(7, 30, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcJtf.zzje = base.GetCellDouble(5, 31, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcJtf.yfsbje = base.GetCellDouble(6, 31, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcJtf.beizhu = _cell.GetCellString(7, 31, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcYwzdf.zzje = base.GetCellDouble(5, 32, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcYwzdf.yfsbje = base.GetCellDouble(6, 32, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.jfzcYwzdf.beizhu = _cell.GetCellString(7, 32, 0);
            // Rows 36 to 38 export only the declared amount and note; rows 33 to 35 are not read.
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.hssre.yfsbje = base.GetCellDouble(6, 36, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.hssre.beizhu = _cell.GetCellString(7, 36, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.swjgHdlrl.yfsbje = base.GetCellDouble(6, 37, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.swjgHdlrl.beizhu = _cell.GetCellString(7, 37, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.ynssde.yfsbje = base.GetCellDouble(6, 38, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAjfzc.ynssde.beizhu = _cell.GetCellString(7, 38, 0);
            // Rows 39 to 42: only the cost total row exports a book amount.
            taxml.sbbQysds2008FjmNdB.body.ynssdeAcbfy.cbfyze.zzje = base.GetCellDouble(5, 39, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAcbfy.cbfyze.yfsbje = base.GetCellDouble(6, 39, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAcbfy.cbfyze.beizhu = _cell.GetCellString(7, 39, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAcbfy.hssre.yfsbje = base.GetCellDouble(6, 40, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAcbfy.hssre.beizhu = _cell.GetCellString(7, 40, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAcbfy.swjgHdlrl.yfsbje = base.GetCellDouble(6, 41, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAcbfy.swjgHdlrl.beizhu = _cell.GetCellString(7, 41, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAcbfy.ynssde.yfsbje = base.GetCellDouble(6, 42, 0);
            taxml.sbbQysds2008FjmNdB.body.ynssdeAcbfy.ynssde.beizhu = _cell.GetCellString(7, 42, 0);
            // Rows 43 to 47 export only column 6 and the note.
            taxml.sbbQysds2008FjmNdB.body.ynsdseJs.fdsl.yfsbje = base.GetCellDouble(6, 43, 0);
            taxml.sbbQysds2008FjmNdB.body.ynsdseJs.fdsl.beizhu = _cell.GetCellString(7, 43, 0);
            taxml.sbbQysds2008FjmNdB.body.ynsdseJs.ynsdse.yfsbje = base.GetCellDouble(6, 44, 0);
            taxml.sbbQysds2008FjmNdB.body.ynsdseJs.ynsdse.beizhu = _cell.GetCellString(7, 44, 0);
            taxml.sbbQysds2008FjmNdB.body.ynsdseJs.sjzsl.yfsbje = base.GetCellDouble(6, 45, 0);
            taxml.sbbQysds2008FjmNdB.body.ynsdseJs.sjzsl.beizhu = _cell.GetCellString(7, 45, 0);
            taxml.sbbQysds2008FjmNdB.body.ynsdseJs.sjYnsdse.yfsbje = base.GetCellDouble(6, 46, 0);
            taxml.sbbQysds2008FjmNdB.body.ynsdseJs.sjYnsdse.beizhu = _cell.GetCellString(7, 46, 0);
            taxml.sbbQysds2008FjmNdB.body.ynsdseJs.jmsdse.yfsbje = base.GetCellDouble(6, 47, 0);
            taxml.sbbQysds2008FjmNdB.body.ynsdseJs.jmsdse.beizhu = _cell.GetCellString(7, 47, 0);
            // Row 48 is the prepaid amount that InitReportData prefills from the BQYJ entry. Row
            // 49 is the amount SaveData also stores as SBSE.
            taxml.sbbQysds2008FjmNdB.body.ybtsdseJs.qnYyjSdse.yfsbje = base.GetCellDouble(6, 48, 0);
            taxml.sbbQysds2008FjmNdB.body.ybtsdseJs.qnYyjSdse.beizhu = _cell.GetCellString(7, 48, 0);
            taxml.sbbQysds2008FjmNdB.body.ybtsdseJs.ybtSdse.yfsbje = base.GetCellDouble(6, 49, 0);
            taxml.sbbQysds2008FjmNdB.body.ybtsdseJs.ybtSdse.beizhu = _cell.GetCellString(7, 49, 0);
                        // The file is written before the case ends, so ReadXMLtoBase64 below reads
                        // this run's content.
                        XmlHelper.CreateXMLFile(taxml, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, base.SBZL, "3_001");
                        throw;
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。",
                                 base.SBZL, _cell.GetSheetLabel(0)));
                    break;
                // Unknown sheet names return before the file name and data are set.
                default:
                    return null;
            }

            sbxml.SBXXID = _sbxxID;
            // For example, the file name is "<SBZL>_001", which SaveData uses as the delete key.
            sbxml.FileName = String.Format("{0}_{1}", base.SBZL, sheetName);
            // writebase64 is always true here, so the data is always read from the file just
            // written.
            if ((writebase64))
                sbxml.SBXMLData = XmlHelper.ReadXMLtoBase64(xmlPath, true);
            return sbxml;
        }

        /// <summary>
        /// 获取报表版本号：隐藏单元格 (8,55)，编辑器保存前与 GlobalValue.CellVersion 比对。
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCell cell = (AxCell)(this.Cell);
            bool found = false;
            // When (8,55) is empty, _cellversion keeps the caller's value and false is returned.
            // _sbxxcode is set in both cases.
            if (!cell.GetCellString(8, 55, 0).Equals(""))
            {
                _cellversion = cell.GetCellString(8, 55, 0);
                found = true;
            }
            _sbxxcode = base.SBZL;
            return found;
        }

        /// <summary>
        /// Writes today's date as "yyyy年MM月dd日" into the fill-date cell (7,51) and into three cells
        /// of row 54. Later cells that must parse as dates depend on this format.
        /// </summary>
        public override void SetWriteDate()
        {
            AxCell cell = (AxCell)(this.Cell);
            cell.SetCellString(7, 51, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(3, 54, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(5, 54, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(7, 54, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// Returns false without touching the sheet when Cell is null. Otherwise it prefills the
        /// sheet and returns true.
        /// </summary>
        public override bool InitReportData(string _sbxxID)
        {
            if ((base.Cell != null))
            {
                double d = 0;
                AxCell cell = ((AxCell)(this.Cell));
                // WSXXS and ZSPMS of the returned object are read without null checks, so both
                // arrays must exist.
                milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL hdxx= GlobalValue.GetHDXXSBZL(base.SBZL);
                // The period is shown in yyyy-MM-dd format, a different format from the one used
                // in the exported XML head.
                cell.SetCellString(4, 4, 0, DateTime.Parse(base.SSQ_Q).ToString("yyyy-MM-dd"));
                cell.SetCellString(6, 4, 0, DateTime.Parse(base.SSQ_Z).ToString("yyyy-MM-dd"));
                cell.SetCellString(3, 5, 0, GlobalValue.NSRSBH);
                cell.SetCellString(3, 6, 0, GlobalValue.NSRMC);
                StringBuilder sb = new StringBuilder();
                DM_GJBLL dmgjBll = new DM_GJBLL();
                // Only countries flagged xybz='Y' are listed. Each line is "name\tcode\r\n", and
                // GetDroplistCellKey later returns the code part from (7,6).
                IList<DM_GJ> dmGJList = dmgjBll.GetModelList(" xybz='Y'");
                for (int i = 0; (i < dmGJList.Count); i++)
                {
                    DM_GJ dmgj = dmGJList[i];
                    sb.AppendFormat("{0}\t{1}\r\n", dmgj.gj_jc, dmgj.gj_dm);
                }
                cell.SetDroplistCell(7, 6, 0, sb.ToString(), 4);

                for (int i = 0; i < hdxx.WSXXS.Length; i++)
                {
                    milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLWSXX wsxx = hdxx.WSXXS[i];
                    // The value goes to (6,48); an unparseable value becomes 0. If several BQYJ
                    // entries exist, the last one wins.
                    if (wsxx.CODE == "BQYJ")
                    {
                        cell.SetCellDouble(6, 48, 0, (double.TryParse(wsxx.VALUE,out d)?d:0d));
                    }
                }
                if (hdxx.ZSPMS.Length > 0)
                {
                    for (int i = 0; i < hdxx.ZSPMS.Length; i++)
                    {
                        // Only the first three items fit the three income blocks. For example,
                        // item i=1 fills name (3,11) and code (8,11), and its rate goes to (6,12),
                        // the middle row that GetXmlBySheet exports as swjgHdlrl.
                        if (i < 3)
                        {
                            milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLZSPM zspm = hdxx.ZSPMS[i];
                            cell.SetCellString(3, 8+i * 3, 0, zspm.PMMC);
                            cell.SetCellString(8, 8 + i * 3, 0, zspm.PMBM);
                            cell.SetCellDouble(6, 9 + i * 3, 0, zspm.SL);
                        }
                        else { break; }
                    }
                }
                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", base.SBZL, cell.GetSheetLabel(0)));
                return true;
            }
            return false;
        }
        public override void SetSBInfo(string _sbxxid)
        {
            // The base setup runs first, then SetSBCGInfo with this sheet's fixed arguments and
            // the same record id.
            base.SetSBInfo(_sbxxid);
            base.SetSBCGInfo(1, 4, 55, 0, 7, 1, _sbxxid);
        }
    }
}
