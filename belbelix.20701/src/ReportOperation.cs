/*
 * Drives one tax declaration form held in a Cell spreadsheet control. Sheet 0 holds two growable
 * row areas, A20701_0_1 and A20701_0_2; each is followed by a subtotal row, and a grand total row
 * sits below the second. InitReportData and SetWriteDate fill the header, and InitCellEvent wires
 * a context menu whose handlers insert or delete rows and rewrite the affected formulas.
 * ValidateData checks the required cells below the second area and collects SBBYZXX errors.
 * SaveData stores the sheet in one SQLite transaction, together with either the errors in
 * base.ValidateList or, when there are none, the XML that GetXmlBySheet builds from both areas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using belbelix.Model;
using belbelix.BLL;
using System.Windows.Forms;
using AxCELL50Lib;
using milera.common;
using System.IO;


namespace belbelix._20701
{
    /// <summary>
    /// Most members reach the sheet by casting base.Cell to AxCell, while the menu handlers cast
    /// the event sender instead. Only ValidateData, InitReportData and InitCellEvent check
    /// base.Cell for null first, so the other members expect a sheet to be attached.
    /// </summary>
    public class ReportOperation : milera.common.ReportOperationBase
    {
        #region 方法

        /// <summary>
        /// 验证报表信息
        /// </summary>
        /// <returns>验证是否通过 true:通过  false:验证不通过</returns>
        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            // Returns true unless a required cell is empty or no sheet is attached. Each failure
            // appends one SBBYZXX to the caller's list, which is only added to and never cleared,
            // so entries already in it stay. If area A20701_0_2 cannot be found, no cell is
            // checked and the method returns true.
            bool isValidate = true;

            SBBYZXX model = new SBBYZXX();

           
            int col, sheetInx;
            int startrow, endrow, startcol, endcol, modrow;
            AxCell cell;
            if (base.Cell != null)
            {
                startrow = startcol = endrow = endcol = modrow = sheetInx = col = 0;
                cell = (AxCell)base.Cell;

                // The required cells sit at fixed offsets below the last row of area A20701_0_2,
                // so they move with the form as rows are inserted or deleted there. Example: with
                // the area ending at row 12, the checks read column 2 of row 20, columns 2 and 3
                // of row 17, and column 11 of rows 16, 17 and 18.
                if (cell.GetAreaVar("A20701_0_2", ref startcol, ref startrow, ref endcol, ref endrow, ref modrow))
                {
                   

                    // Each check records the column, row and sheet 0 of the empty cell so the
                    // caller can point the user at it. A fresh SBBYZXX is built for each error, so
                    // the list entries do not share one object.
                    if (string.IsNullOrEmpty(cell.GetCellString(2, endrow + 8, 0)))
                    {
                        isValidate = false;
                        model = new SBBYZXX();
                        model.Col = 2;
                        model.Row = endrow + 8;
                        model.SheetInx = 0;
                        model.ErrorContent = "申明人未填写！";
                        _valInfoList.Add(model);
                    }

                    if (string.IsNullOrEmpty(cell.GetCellString(2, endrow + 5, 0)))
                    {
                        isValidate = false;
                        model = new SBBYZXX();
                        model.Col = 2;
                        model.Row = endrow + 5;
                        model.SheetInx = 0;
                        model.ErrorContent = "财务负责人未填写！";
                        _valInfoList.Add(model);
                    }
                    if (string.IsNullOrEmpty(cell.GetCellString(3, endrow + 5, 0)))
                    {
                        isValidate = false;
                        model = new SBBYZXX();
                        model.Col = 3;
                        model.Row = endrow + 5;
                        model.SheetInx = 0;
                        model.ErrorContent = "经办人未填写！";
                        _valInfoList.Add(model);
                    }
                    if (string.IsNullOrEmpty(cell.GetCellString(11, endrow+4, 0)))
                    {
                        isValidate = false;
                        model = new SBBYZXX();
                        model.Col = 11;
                        model.Row = endrow + 4;
                        model.SheetInx = 0;
                        model.ErrorContent = "税务代理机构名称未填写！";
                        _valInfoList.Add(model);
                    }
                    if (string.IsNullOrEmpty(cell.GetCellString(11, endrow+5, 0)))
                    {
                        isValidate = false;
                        model = new SBBYZXX();
                        model.Col = 11;
                        model.Row = endrow + 5;
                        model.SheetInx = 0;
                        model.ErrorContent = "税务代理机构地址未填写！";
                        _valInfoList.Add(model);
                    }
                    if (string.IsNullOrEmpty(cell.GetCellString(11, endrow+6, 0)))
                    {
                        isValidate = false;
                        model = new SBBYZXX();
                        model.Col = 11;
                        model.Row = endrow + 6;
                        model.SheetInx = 0;
                        model.ErrorContent = "代理人未填写！";
                        _valInfoList.Add(model);
                    }
                   
                }

            }
            else
            {
                // With no sheet there is no cell to point at, so this entry carries only the
                // message and leaves its position fields at their defaults.
                model = new SBBYZXX();
                model.ErrorContent = "未获取到表格对象，程序错误。";
                _valInfoList.Add(model);
                isValidate = false;
            }

            return isValidate;
        }


        /// <summary>
        /// 保存申报数据(包括申报表数据及表样以及详细信息)
        /// </summary>
        /// <param name="_sbxxid"></param>
        /// <returns></returns>
        public override bool SaveData(string _sbxxid)
        {
            // Loads the existing SBXX record for the id and overwrites its user, tax item, period,
            // sheet content, state and fill time. It then writes the record, together with either
            // the validation rows or the XML, inside one SQLite transaction. Returns false after a
            // rollback if any step inside the transaction throws. The parsing and loading steps
            // run before the try, so their exceptions reach the caller instead.
            SBXXBLL sbxxbll = new belbelix.BLL.SBXXBLL();
            SBBYZXXBLL sbbyzxxbll = new SBBYZXXBLL();
            belbelix.Model.SBXX model = new belbelix.Model.SBXX();
            // The parsed id is used only to call GetModel, whose result replaces this object, so
            // any field set before that call would be lost.
            model.SBXXID = int.Parse(_sbxxid);
            model = sbxxbll.GetModel(model.SBXXID);
            model.DLZH = milera.common.GlobalValue.UserName;
            // GetHDXXSBZL is looked up twice with the same code, once for the tax item name and
            // once for the declaration type name.
            model.SZ = GlobalValue.GetHDXXSBZL(base.SBZL).ZSXMMC;
            model.SBZLCODE = base.SBZL;
            model.SBZLMC = GlobalValue.GetHDXXSBZL(base.SBZL).SBZLMC;
            model.SSQQ = base.SSQ_Q;
            model.SSQZ = base.SSQ_Z;
            AxCell cell = (AxCell)base.Cell;
            model.SBBWJ = cell.SaveToBase64Str();
            // The state depends only on base.ValidateList, which this method reads but does not
            // fill. Any entry there marks the record TX, and an empty list marks it DSH. That list
            // therefore has to be populated before SaveData runs for the state to match the
            // current sheet.
            model.BBZT = (base.ValidateList.Count > 0) ? ((int)EnumReportState.TX).ToString() : ((int)EnumReportState.DSH).ToString();
            model.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
            {
                System.Data.SQLite.SQLiteTransaction sqlite_trans = null;
                try
                {
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();
                    sqlite_trans = conn.BeginTransaction();

                    // Inside the transaction the SBXX record is updated first, then every
                    // validation row for this id is deleted. As a result, the rows added next
                    // replace earlier errors rather than accumulating with them.
                    sbxxbll.Update(model, sqlite_trans);
                    sbbyzxxbll.Delete(model.SBXXID, sqlite_trans);

                    // The two branches are exclusive: a form with errors saves its error rows and
                    // no XML, while a form without errors saves no error rows and refreshes the
                    // XML. Each SBBYZXX is stamped with the SBXXID before insert, which changes
                    // the objects held in base.ValidateList.
                    if (base.ValidateList.Count > 0)
                    {
                        for (int j = 0; j < base.ValidateList.Count; j++)
                        {
                            belbelix.Model.SBBYZXX model_sbbyz = base.ValidateList[j];
                            model_sbbyz.SBXXID = model.SBXXID;
                            sbbyzxxbll.Add(model_sbbyz,sqlite_trans);
                        }
                    }
                    else
                    {
                        SBXMLBLL sbxxmlbll = new SBXMLBLL();
                        // The XML for sheet "001" is built from the live sheet and written to a
                        // temp file. A null result, which only an unknown sheet name produces,
                        // leaves the stored XML untouched.
                        SBXML sbxxml = GetXmlBySheet(int.Parse(_sbxxid), "001", cell);
                        if (sbxxml != null)
                        {
                            // Deleting by id and file name before adding keeps one XML row per
                            // declaration and file name.
                            sbxxmlbll.Delete(int.Parse(_sbxxid), sbxxml.FileName,sqlite_trans);
                            sbxxmlbll.Add(sbxxml,sqlite_trans);
                        }
                    }
                    // Nothing becomes permanent unless the commit is reached; an exception from
                    // the BLL calls or from building the XML lands in the catch.
                    sqlite_trans.Commit();

                }
                catch (Exception e)
                {
                    // sqlite_trans stays null if opening the connection or beginning the
                    // transaction threw, so rollback is attempted only once a transaction exists.
                    // The exception is not passed on, and the caller only sees false.
                    if (sqlite_trans != null) sqlite_trans.Rollback();
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Builds the declaration XML for one sheet and writes it to
        /// TempPath\xml\20701\&lt;sheetName&gt;.xml. It then reads that file back as Base64 into an
        /// SBXML whose FileName joins the SBZL code and the sheet name with an underscore, e.g.
        /// SBZL "X" with "001" gives "X_001". Only "001" is handled; any other name returns null
        /// after the directory has been created.
        /// </summary>
        private SBXML GetXmlBySheet(int _sbxxID, string sheetName, AxCell _cell)
        {
            int startrow, endrow, startcol, endcol, modrow;
            startrow = startcol = endrow = endcol = modrow = 0;
            // DateTime.Parse throws FormatException if SSQ_Q or SSQ_Z is not a date the current
            // culture can read. The period is emitted as eight digits: year, month, day.
            string ssqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
            string ssqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
            SBXML model = new SBXML();
            double dblValue = 0.0;
            // The directory is created on demand. The path variable is then reused with the sheet
            // name appended, so each save of the same sheet writes to the same file.
            string tmpXMLTempPath = string.Format(@"{0}\xml\20701", GlobalValue.TempPath);
            if (!System.IO.Directory.Exists(tmpXMLTempPath))
            {
                System.IO.Directory.CreateDirectory(tmpXMLTempPath);
            }

            tmpXMLTempPath = string.Format(@"{0}\{1}.xml", tmpXMLTempPath, sheetName);
            switch (sheetName)
            {
                case "001":
                    {
                        belbelix._20701._001.T_taxML obj = new belbelix._20701._001.T_taxML();
                        // The fill date in cell (10,2), which SetWriteDate writes, feeds both dymm
                        // here and tbrq below. Editing that cell therefore changes both values,
                        // and tbrq goes through DateTime.Parse, which throws if the text cannot be
                        // parsed.
                        obj.sbbFcs.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "20701_01", GetCellValue(10, 2, 0));
                        obj.sbbFcs.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        obj.sbbFcs.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        obj.sbbFcs.head.publicHead.sssq.rqQ = ssqQ;
                        obj.sbbFcs.head.publicHead.sssq.rqZ = ssqZ;
                        obj.sbbFcs.head.publicHead.tbrq = DateTime.Parse(GetCellValue(10, 2, 0)).ToString("yyyyMMdd");
                        obj.sbbFcs.head.publicHead.tbr = GetCellValue(3, 20, 0);

                        // These header values come from fixed cell coordinates on sheet 0 rather
                        // than from positions derived from an area's bounds.
                        obj.sbbFcs.head.privateHead.swdljgmc = GetCellValue(7, 14, 0);
                        obj.sbbFcs.head.privateHead.swdljgdz = GetCellValue(7, 15, 0);
                        obj.sbbFcs.head.privateHead.dlrqz = GetCellValue(6, 16, 0);
                        obj.sbbFcs.head.privateHead.kjzgqz = GetCellValue(1, 15, 0);
                        obj.sbbFcs.head.privateHead.jbrqz = GetCellValue(2, 15, 0);
                        obj.sbbFcs.head.privateHead.smr = GetCellValue(3, 17, 0);
                        obj.sbbFcs.head.privateHead.fddbrqz = GetCellValue(3, 20, 0);

                        IList<belbelix._20701._001.T_taxMLSbbFcsBodyCjjssCjjs> cjjsCurHBList = new List<belbelix._20701._001.T_taxMLSbbFcsBodyCjjssCjjs>();
                        // Rows of area A20701_0_1 become cjjs entries. The bounds land in the
                        // shared startrow and endrow variables, which the later lookup of
                        // A20701_0_2 overwrites, so the endrow + 1 subtotal read in this block
                        // belongs to this area.
                        if (_cell.GetAreaVar("A20701_0_1", ref startcol, ref startrow, ref endcol, ref endrow, ref modrow))
                        {
                            int _index = startrow;
                            while (_index <= endrow)
                            {
                                belbelix._20701._001.T_taxMLSbbFcsBodyCjjssCjjs cjjsCurHB = new belbelix._20701._001.T_taxMLSbbFcsBodyCjjssCjjs();

                                cjjsCurHB.lc = _index - 6;
                                // Blank or non-numeric cells become 0.0 instead of aborting the
                                // export; parsing follows the current culture.
                                cjjsCurHB.fcyz = double.TryParse(GetCellValue(2, _index, 0), out dblValue) ? dblValue : 0.0;
                                cjjsCurHB.jcl = double.TryParse(GetCellValue(4, _index, 0), out dblValue) ? dblValue : 0.0;
                                cjjsCurHB.jsyz = double.TryParse(GetCellValue(5, _index, 0), out dblValue) ? dblValue : 0.0;
                                cjjsCurHB.sl = double.TryParse(GetCellValue(6, _index, 0), out dblValue) ? dblValue : 0.0;
                                cjjsCurHB.ynse = double.TryParse(GetCellValue(8, _index, 0), out dblValue) ? dblValue : 0.0;
                                cjjsCurHB.jmse = double.TryParse(GetCellValue(10, _index, 0), out dblValue) ? dblValue : 0.0;
                                cjjsCurHB.yjse = double.TryParse(GetCellValue(12, _index, 0), out dblValue) ? dblValue : 0.0;
                                cjjsCurHB.ybse = double.TryParse(GetCellValue(15, _index, 0), out dblValue) ? dblValue : 0.0;

                                cjjsCurHBList.Add(cjjsCurHB);
                                _index++;
                            }
                            // The row just below the area is the subtotal row whose sum formulas
                            // _cell_MenuCommand rewrites, and its values fill cjjsxjxx.
                            obj.sbbFcs.body.cjjss.cjjsxjxx.fcyz = double.TryParse(GetCellValue(2, endrow + 1, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.cjjss.cjjsxjxx.jcl = double.TryParse(GetCellValue(4, endrow + 1, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.cjjss.cjjsxjxx.jsyz = double.TryParse(GetCellValue(5, endrow + 1, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.cjjss.cjjsxjxx.ynse = double.TryParse(GetCellValue(8, endrow + 1, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.cjjss.cjjsxjxx.jmse = double.TryParse(GetCellValue(10, endrow + 1, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.cjjss.cjjsxjxx.yjse = double.TryParse(GetCellValue(12, endrow + 1, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.cjjss.cjjsxjxx.ybse = double.TryParse(GetCellValue(15, endrow + 1, 0), out dblValue) ? dblValue : 0.0;

                        }

                        // The array is assigned only when at least one row was read, so when the
                        // area is missing, cjjs keeps whatever value T_taxML gives it.
                        if (cjjsCurHBList.Count > 0)
                        {
                            belbelix._20701._001.T_taxMLSbbFcsBodyCjjssCjjs[] cjjsxmhks = new belbelix._20701._001.T_taxMLSbbFcsBodyCjjssCjjs[cjjsCurHBList.Count];
                            cjjsCurHBList.CopyTo(cjjsxmhks, 0);
                            obj.sbbFcs.body.cjjss.cjjs = cjjsxmhks;
                        }




                        // Area A20701_0_2 is exported the same way into czjs entries. Its subtotal
                        // is at endrow + 1 and the grand totals for both areas are at endrow + 2,
                        // matching where _cell_MenuCommand places those formulas.
                        IList<belbelix._20701._001.T_taxMLSbbFcsBodyCzjssCzjs> czjsList = new List<belbelix._20701._001.T_taxMLSbbFcsBodyCzjssCzjs>();
                        if (_cell.GetAreaVar("A20701_0_2", ref startcol, ref startrow, ref endcol, ref endrow, ref modrow))
                        {
                            int _index = startrow;
                            while (_index <= endrow)
                            {
                                belbelix._20701._001.T_taxMLSbbFcsBodyCzjssCzjs czjsCur = new belbelix._20701._001.T_taxMLSbbFcsBodyCzjssCzjs();

                                // The rental line number counts the rows of the area from 1.
                                czjsCur.lc = _index - startrow + 1;
                                czjsCur.zjsr = double.TryParse(GetCellValue(2, _index, 0), out dblValue) ? dblValue : 0.0;
                                czjsCur.sl = double.TryParse(GetCellValue(6, _index, 0), out dblValue) ? dblValue : 0.0;
                                czjsCur.ynse = double.TryParse(GetCellValue(8, _index, 0), out dblValue) ? dblValue : 0.0;
                                czjsCur.jmse = double.TryParse(GetCellValue(10, _index, 0), out dblValue) ? dblValue : 0.0;
                                czjsCur.yjse = double.TryParse(GetCellValue(12, _index, 0), out dblValue) ? dblValue : 0.0;
                                czjsCur.ybse = double.TryParse(GetCellValue(15, _index, 0), out dblValue) ? dblValue : 0.0;

                                czjsList.Add(czjsCur);
                                _index++;
                            }
                            obj.sbbFcs.body.czjss.czjsxjxx.zjsr = double.TryParse(GetCellValue(2, endrow + 1, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.czjss.czjsxjxx.ynse = double.TryParse(GetCellValue(8, endrow + 1, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.czjss.czjsxjxx.jmse = double.TryParse(GetCellValue(10, endrow + 1, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.czjss.czjsxjxx.yjse = double.TryParse(GetCellValue(12, endrow + 1, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.czjss.czjsxjxx.ybse = double.TryParse(GetCellValue(15, endrow + 1, 0), out dblValue) ? dblValue : 0.0;

                            // Example: with area A20701_0_2 ending at row 14, row 15 holds its
                            // subtotals and row 16 holds the grand totals read into hjxx.
                            obj.sbbFcs.body.hjxx.ynse = double.TryParse(GetCellValue(8, endrow + 2, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.hjxx.jmse = double.TryParse(GetCellValue(10, endrow + 2, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.hjxx.yjse = double.TryParse(GetCellValue(12, endrow + 2, 0), out dblValue) ? dblValue : 0.0;
                            obj.sbbFcs.body.hjxx.ybse = double.TryParse(GetCellValue(15, endrow + 2, 0), out dblValue) ? dblValue : 0.0;

                        }

                        if (czjsList.Count > 0)
                        {
                            belbelix._20701._001.T_taxMLSbbFcsBodyCzjssCzjs[] czjssListList = new belbelix._20701._001.T_taxMLSbbFcsBodyCzjssCzjs[czjsList.Count];
                            czjsList.CopyTo(czjssListList, 0);
                            obj.sbbFcs.body.czjss.czjs = czjssListList;
                        }




                        // The temp file is the hand-off point: CreateXMLFile writes it here, and
                        // ReadXMLtoBase64 reads it after the switch.
                        milera.common.XmlHelper.CreateXMLFile(obj, tmpXMLTempPath);
                        break;
                    }
                default:
                    // Returning from inside the switch skips the SBXML setup below, which is how
                    // SaveData receives null.
                    return null;
            }

            model.SBXXID = _sbxxID;
            model.FileName = string.Format("{0}_{1}", base.SBZL, sheetName);
            model.SBXMLData = milera.common.XmlHelper.ReadXMLtoBase64(tmpXMLTempPath,true);
            return model;
        }

        /// <summary>
        /// Reads a cell as text from base.Cell, not from the AxCell passed to GetXmlBySheet. In
        /// SaveData both refer to the same control, so the export matches the sheet being saved.
        /// </summary>
        private String GetCellValue(int col, int row, int sheetInx)
        {
            AxCell cell = (AxCell)base.Cell;
            return cell.GetCellString(col, row, sheetInx);
        }

        #endregion

        #region 表样事件

        /// <summary>
        /// 初始化上期数据
        /// </summary>
        /// <param name="_sbxxID">申报表ID</param>
        public override bool InitReportData(string _sbxxID)
        {
            // The id is not read. The method fills the header cells through InitializeCell and
            // reports whether a sheet was attached, touching nothing when none is.
            if (base.Cell != null)
            {
                AxCell cell = (AxCell)base.Cell;
                InitializeCell(ref cell);
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// 设置填表日期
        /// </summary>
        public override void SetWriteDate()
        {
            AxCell cell = (AxCell)base.Cell;
            // The fill date goes into column 10, row 2 of sheet 0, as year, month and day each
            // followed by its Chinese unit character. GetXmlBySheet later reads this same cell for
            // tbrq and the print password.
            cell.SetCellString(10, 2, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
        }
        /// <summary>
        /// Writes the fill date, the period start and end, and the taxpayer name and id into fixed
        /// header cells on sheet 0. The period dates are reformatted as yyyy-MM-dd after
        /// DateTime.Parse, which throws on unparseable SSQ_Q or SSQ_Z. The date goes through
        /// base.Cell via SetWriteDate, while the other values go through the cell argument.
        /// </summary>
        public void InitializeCell(ref AxCell cell)
        {
            SetWriteDate();
            cell.SetCellString(3, 2, 0, DateTime.Parse(base.SSQ_Q).ToString("yyyy-MM-dd"));
            cell.SetCellString(6, 2, 0, DateTime.Parse(base.SSQ_Z).ToString("yyyy-MM-dd"));
            cell.SetCellString(3, 3, 0, milera.common.GlobalValue.NSRMC);
            cell.SetCellString(2, 3, 0, milera.common.GlobalValue.NSRSBH);
        }
        /// <summary>
        /// Hooks the control's context menu events: MenuStart adds row commands when the click
        /// lands in one of the two areas, and MenuCommand carries them out. Each call adds another
        /// pair of subscriptions with +=.
        /// </summary>
        public override void InitCellEvent()
        {
            if (base.Cell != null)
            {
                AxCell cel = (AxCell)base.Cell;
                cel.MenuStart += new AxCELL50Lib._DCell2000Events_MenuStartEventHandler(_cell_MenuStart);
                cel.MenuCommand += new AxCELL50Lib._DCell2000Events_MenuCommandEventHandler(_cell_MenuCommand);
            }
        }

        /// <summary>
        /// Handles the ids added by _cell_MenuStart: 1004 and 1005 insert or delete a row in
        /// A20701_0_1, and 1006 and 1007 do the same in A20701_0_2. After each change, the new
        /// row's formulas, the area's subtotal row and the grand total row are rewritten from the
        /// area's current bounds. The variable roles swap between branches: in 1004 and 1005 endrow
        /// belongs to area 1 and endHBRow to area 2, and in 1006 and 1007 the reverse.
        /// </summary>
        private void _cell_MenuCommand(object sender, AxCELL50Lib._DCell2000Events_MenuCommandEvent e)
        {
            AxCell cell = (AxCell)sender;
            int startrow,endrow,startcol,endcol,moverow;
            startrow=0;endrow=0;startcol=0;endcol=0;moverow=0;
            
           
            int row, col, startHBRow, endHBRow, modHBRow;
            row = col = startHBRow = endHBRow = modHBRow =0;
            switch (e.itemid)
            {
                case 1004:
                    // Formula columns count letters from 1, so 5 is E, 8 is H and 15 is O. The new
                    // row at e.row gets E = B - B*D, H = E*F and O = H - J - L; at row 8, for
                    // example, O8 becomes H8 - J8 - L8.
                    cell.InsertRow2(e.row, 1, cell.GetCurSheet(), 2);
                    moverow = e.row;
                    cell.SetFormula(5, moverow, cell.GetCurSheet(), "(房产税纳税申报表!B"+moverow+"-房产税纳税申报表!B"+moverow+"*房产税纳税申报表!D"+moverow+")");
                    cell.SetFormula(8, moverow, cell.GetCurSheet(), "房产税纳税申报表!E" + moverow + "*房产税纳税申报表!F" + moverow);
                    cell.SetFormula(15, moverow, cell.GetCurSheet(), "房产税纳税申报表!H" + moverow + "-房产税纳税申报表!J" + moverow + "-房产税纳税申报表!L" + moverow);

                    // moverow is reused as the last ref argument and overwritten here, after the
                    // row formulas above have already consumed it.
                    if (cell.GetAreaVar("A20701_0_1", ref startcol, ref startrow, ref endcol, ref endrow, ref moverow))
                    {
                        // Area 1 subtotals always start at row 7 and end at the area's last row;
                        // e.g. with endrow 9 the formula in B10 sums B7:C9. The ranges span the
                        // column groups B:C, D, E, H:I, J:K, L:N and O.
                        cell.SetFormula(2, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!B7:C" +endrow+")");
                        cell.SetFormula(4, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!D7:D" + endrow + ")");
                        cell.SetFormula(5, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!E7:E" + endrow + ")");
                        cell.SetFormula(8, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!H7:I" + endrow + ")");
                        cell.SetFormula(10, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!J7:K" + endrow + ")");
                        cell.SetFormula(12, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!L7:N" + endrow + ")");
                        cell.SetFormula(15, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!O7:O" + endrow + ")");

                        if (cell.GetAreaVar("A20701_0_2", ref col, ref startHBRow, ref row, ref endHBRow, ref modHBRow))
                        {
                           
                            // The grand total row sits two rows below area 2 and adds the two
                            // subtotal rows. With area 1 ending at 9 and area 2 at 14, H16 becomes
                            // H10 + H15. It is rewritten only when both areas are found.
                            cell.SetFormula(8, endHBRow + 2, cell.GetCurSheet(), "房产税纳税申报表!H" + (endrow + 1) + "+房产税纳税申报表!H" + (endHBRow + 1));
                            cell.SetFormula(10, endHBRow + 2, cell.GetCurSheet(), "房产税纳税申报表!J" + (endrow + 1) + "+房产税纳税申报表!J" + (endHBRow + 1));
                            cell.SetFormula(12, endHBRow + 2, cell.GetCurSheet(), "房产税纳税申报表!L" + (endrow + 1) + "+房产税纳税申报表!L" + (endHBRow + 1)); 
                            cell.SetFormula(15, endHBRow + 2, cell.GetCurSheet(), "房产税纳税申报表!O" + (endrow + 1) + "+房产税纳税申报表!O" + (endHBRow + 1));
                        }

                    }


                    break;
                case 1005:
                    // Deletion asks for confirmation first; any answer but Yes leaves the sheet
                    // unchanged.
                    if (MsgHelper.ShowConfirm("确定要删除当前行记录吗？") == DialogResult.Yes)
                    {
                        // After the row is removed, the same subtotal and grand total formulas as
                        // in 1004 are rewritten, so the ranges shrink with the area.
                        cell.DeleteRow(e.row, 1, cell.GetCurSheet());
                        if (cell.GetAreaVar("A20701_0_1", ref startcol, ref startrow, ref endcol, ref endrow, ref moverow))
                        {
                            cell.SetFormula(2, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!B7:C" + endrow + ")");
                            cell.SetFormula(4, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!D7:D" + endrow + ")");
                            cell.SetFormula(5, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!E7:E" + endrow + ")");
                            cell.SetFormula(8, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!H7:I" + endrow + ")");
                            cell.SetFormula(10, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!J7:K" + endrow + ")");
                            cell.SetFormula(12, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!L7:N" + endrow + ")");
                            cell.SetFormula(15, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!O7:O" + endrow + ")");

                            if (cell.GetAreaVar("A20701_0_2", ref col, ref startHBRow, ref row, ref endHBRow, ref modHBRow))
                            {

                                cell.SetFormula(8, endHBRow + 2, cell.GetCurSheet(), "房产税纳税申报表!H" + (endrow + 1) + "+房产税纳税申报表!H" + (endHBRow + 1));
                                cell.SetFormula(10, endHBRow + 2, cell.GetCurSheet(), "房产税纳税申报表!J" + (endrow + 1) + "+房产税纳税申报表!J" + (endHBRow + 1));
                                cell.SetFormula(12, endHBRow + 2, cell.GetCurSheet(), "房产税纳税申报表!L" + (endrow + 1) + "+房产税纳税申报表!L" + (endHBRow + 1));
                                cell.SetFormula(15, endHBRow + 2, cell.GetCurSheet(), "房产税纳税申报表!O" + (endrow + 1) + "+房产税纳税申报表!O" + (endHBRow + 1));
                            }
                        }
                    }
                    break;
                case 1006:
                    cell.InsertRow2(e.row, 1, cell.GetCurSheet(), 2);
                    modHBRow = e.row;
                    // Area 2 rows get H = B*F and O = H - J - L; no E formula is set for them.
                    cell.SetFormula(8, modHBRow, cell.GetCurSheet(), "房产税纳税申报表!B"+modHBRow +"*房产税纳税申报表!F"+modHBRow);
                    cell.SetFormula(15, modHBRow, cell.GetCurSheet(), "房产税纳税申报表!H" + modHBRow + "-房产税纳税申报表!J" + modHBRow + "-房产税纳税申报表!L" + modHBRow);

                    if (cell.GetAreaVar("A20701_0_2", ref startcol, ref startrow, ref endcol, ref endrow, ref moverow))
                    {
                        // Unlike area 1, area 2 sums start at the area's own first row; e.g.
                        // startrow 13 and endrow 14 put the sum of B13:E14 in B15.
                        cell.SetFormula(2,endrow+1,cell.GetCurSheet(),"sum(房产税纳税申报表!B"+startrow+":E"+endrow+")");
                        cell.SetFormula(8, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!H" + startrow + ":I" + endrow + ")");
                        cell.SetFormula(10, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!J" + startrow + ":K" + endrow + ")");
                        cell.SetFormula(12, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!L" + startrow + ":N" + endrow + ")");
                        cell.SetFormula(15, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!O" + startrow + ":O" + endrow + ")");
                        if (cell.GetAreaVar("A20701_0_1", ref col, ref startHBRow, ref row, ref endHBRow, ref modHBRow))
                        {

                            // Here endrow is area 2's end, so the grand total still lands two rows
                            // below area 2 and adds its subtotal (endrow + 1) to area 1's subtotal
                            // (endHBRow + 1).
                            cell.SetFormula(8, endrow + 2, cell.GetCurSheet(), "房产税纳税申报表!H" + (endrow + 1) + "+房产税纳税申报表!H" + (endHBRow + 1));
                            cell.SetFormula(10, endrow + 2, cell.GetCurSheet(), "房产税纳税申报表!J" + (endrow + 1) + "+房产税纳税申报表!J" + (endHBRow + 1));
                            cell.SetFormula(12, endrow + 2, cell.GetCurSheet(), "房产税纳税申报表!L" + (endrow + 1) + "+房产税纳税申报表!L" + (endHBRow + 1));
                            cell.SetFormula(15, endrow + 2, cell.GetCurSheet(), "房产税纳税申报表!O" + (endrow + 1) + "+房产税纳税申报表!O" + (endHBRow + 1));
                        }
                    }
                    break;
                case 1007:
                    if (MsgHelper.ShowConfirm("确定要删除当前行记录吗？") == DialogResult.Yes)
                    {
                        // After the confirmed delete of the row at e.row, the same formulas as in
                        // 1006 are rewritten for the smaller area.
                        cell.DeleteRow(e.row, 1, cell.GetCurSheet());
                        if (cell.GetAreaVar("A20701_0_2", ref startcol, ref startrow, ref endcol, ref endrow, ref moverow))
                        {
                            cell.SetFormula(2,endrow+1,cell.GetCurSheet(),"sum(房产税纳税申报表!B"+startrow+":E"+endrow+")");
                            cell.SetFormula(8, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!H" + startrow + ":I" + endrow + ")");
                            cell.SetFormula(10, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!J" + startrow + ":K" + endrow + ")");
                            cell.SetFormula(12, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!L" + startrow + ":N" + endrow + ")");
                            cell.SetFormula(15, endrow + 1, cell.GetCurSheet(), "sum(房产税纳税申报表!O" + startrow + ":O" + endrow + ")");
                            if (cell.GetAreaVar("A20701_0_1", ref col, ref startHBRow, ref row, ref endHBRow, ref modHBRow))
                            {

                                cell.SetFormula(8, endrow + 2, cell.GetCurSheet(), "房产税纳税申报表!H" + (endrow + 1) + "+房产税纳税申报表!H" + (endHBRow + 1));
                                cell.SetFormula(10, endrow + 2, cell.GetCurSheet(), "房产税纳税申报表!J" + (endrow + 1) + "+房产税纳税申报表!J" + (endHBRow + 1));
                                cell.SetFormula(12, endrow + 2, cell.GetCurSheet(), "房产税纳税申报表!L" + (endrow + 1) + "+房产税纳税申报表!L" + (endHBRow + 1));
                                cell.SetFormula(15, endrow + 2, cell.GetCurSheet(), "房产税纳税申报表!O" + (endrow + 1) + "+房产税纳税申报表!O" + (endHBRow + 1));
                            }
                        }
                    }
                    break;
                // Any other menu id is ignored.
                default:
                    
                    break;
            }
        }

        /// <summary>
        /// Adds row commands only for clicks in section 1 on sheet 0, and the ids added here must
        /// match the cases in _cell_MenuCommand. A click inside A20701_0_1 offers 1004 and 1005,
        /// and a click inside A20701_0_2 offers 1006 and 1007.
        /// </summary>
        private void _cell_MenuStart(object sender, AxCELL50Lib._DCell2000Events_MenuStartEvent e)
        {
            AxCell cell = (AxCell)sender;
            if (e.section==1 && cell.GetCurSheet()==0)
            {
                if (GetClickInArea(e.row, e.col, "A20701_0_1"))
                {
                    cell.AddPopMenu(1004, "插入表行(&I)", (int)POPMENU_AREA.Normal);
                    cell.AddPopMenu(1005, "删除表行(&D)", (int)POPMENU_AREA.Normal);
                }
                if (GetClickInArea(e.row, e.col, "A20701_0_2"))
                {
                    cell.AddPopMenu(1006, "插入表行(&I)", (int)POPMENU_AREA.Normal);
                    cell.AddPopMenu(1007, "删除表行(&D)", (int)POPMENU_AREA.Normal);
                }
                                     
            }

        }
        /// <summary>
        /// Both cases apply the same test, written once directly and once as its negation: startrow
        /// &lt; row &lt;= endrow and startcol &lt;= col &lt;= endcol. The first row of an area
        /// therefore does not count: for an area spanning rows 7 to 9, rows 8 and 9 match but row 7
        /// does not. Unknown names, and areas the control cannot find, return false.
        /// </summary>
        private bool GetClickInArea(int row, int col, string areaname)
        {
            bool inArea = false;
            int startrow, startcol, endrow, endcol, modrow;
            startrow = startcol = endrow = endcol = modrow = 0;

            AxCell cell = (AxCell)base.Cell;
            switch (areaname)
            {
                case "A20701_0_1":
                    if (!cell.GetAreaVar(areaname, ref startcol, ref startrow, ref endcol, ref endrow, ref modrow))
                        break;
                    if (row > startrow && row <= endrow && col >= startcol && col <= endcol)
                        inArea = true;
                    break;
                case "A20701_0_2":
                    if (!cell.GetAreaVar(areaname, ref startcol, ref startrow, ref endcol, ref endrow, ref modrow))
                        break;
                    if (!(row <= startrow || row > endrow || col < startcol || col > endcol))
                        inArea = true;
                    break;
                default:
                    break;
            }
            return inArea;
        }
        #endregion

        #region  表样版本号验证
        /// <summary>
        /// 表样版本号验证
        /// </summary>
        /// <param name="_cellversion">返回当前表样版本号</param>
        /// <param name="_sbxxcode">返回当前申报信息中的申报种类代码</param>
        /// <returns>
        ///当返回为“false”时执行，不做表样版本号验证
        /// </returns>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            // Returns true and fills both ref values only when SBZL is non-empty and cell (0,1) on
            // sheet 0 holds text, which is taken as the sheet's version. Otherwise both arguments
            // keep their incoming values, and false tells the caller to skip the version check.
            AxCell cell = (AxCell)base.Cell;
            if (this.SBZL != "" && cell.GetCellString(0, 1, 0) != "")
            {
                _cellversion = cell.GetCellString(0, 1, 0);
                _sbxxcode = this.SBZL;
                return true;
            }
            return false;
              
        }
        #endregion
    }
}
