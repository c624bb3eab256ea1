/*
 * Drives the related-party report workbook held in an AxCell control. It fills the cover, shows or
 * hides sheets according to the taxpayer's relation-type setting, checks required cells on visible
 * sheets, and saves the workbook, the check results and the per-sheet XML in one SQLite
 * transaction. Sheets up to table eight sit at fixed indices. Table nine and the last sheet are
 * counted from the end, which keeps those indices valid when table-eight copies are inserted
 * before them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;

namespace belbelix._10409
{
    /// <summary>
    /// 报表初始化、逻辑校验、保存
    /// 表页：0 封面，1-7 表一至表七，8 起为表八（每个被投资外国企业一页），倒数第二页为表九，最后一页为受控外国企业信息报告表
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// SetSheetLabel matches sheets by these prefixes, so the workbook's sheet labels must
        /// start with exactly this text.
        /// </summary>
        private const string FB8_LABEL = "表八 对外投资情况表";
        private const string SKWGQY_LABEL = "受控外国企业信息报告表";

        private AxCell _cell = null;

        /// <summary>
        /// 导入时在表八后新增的表页数
        /// </summary>
        private int addSheet = 0;

        #region 报表界面初始化

        /// <summary>
        /// 初始化报表：封面信息，打开关联业务类型配置，按配置显示表页
        /// </summary>
        public override bool InitReportData(string _sbxxID)
        {
            if (base.Cell == null)
            {
                return false;
            }
            _cell = (AxCell)base.Cell;
            // DateTime.Parse throws if SSQ_Q is not a date, before any other cell is written. Only
            // the year part goes on the cover.
            _cell.SetCellString(7, 14, 0, DateTime.Parse(SSQ_Q).Year.ToString());
            _cell.SetCellString(5, 16, 0, GlobalValue.NSRMC);
            _cell.SetCellString(5, 17, 0, GlobalValue.NSRSBH);
            NSRXXGS nsrxxgs = new NSRXXGSBLL().GetModel(GlobalValue.NSRSBH);
            if (nsrxxgs != null)
            {
                _cell.SetCellString(7, 22, 0, nsrxxgs.ZGSWJG_MC);
                // The office code goes to row 31, the hidden cover row that also holds the
                // workbook version read by ValCellVersion and SaveData.
                _cell.SetCellString(1, 31, 0, nsrxxgs.ZGSWJG);
            }
            this.SetWriteDate();

            //关联业务类型配置：窗体加载时读入纳税人配置文件的 Init10409，确定后写回
            if (SelType != null)
            {
                SelType.Dispose();
            }
            SelType = new FrmSelRefType();
            // ShowDialog blocks until the dialog closes, so the setting read next from the
            // taxpayer's config file is the one confirmed in the dialog.
            SelType.ShowDialog();
            config = new ConfigHelper(string.Format("{0}.xml", GlobalValue.NSRSBH));
            ShowSheetsByRefType(config.GetValue("Init10409"));
            LogHelper.WriteLog(string.Format("{0}：报表初始化完成，关联业务类型：{1}。", this.SBZL, config.GetValue("Init10409")));
            return true;
        }

        /// <summary>
        /// 按关联业务类型（是否存在关联关系或关联交易、对外投资、对外支付款项，如 Y,Y,N）显示表页：
        /// 不存在关联关系时只有封面；表八与受控外国企业信息报告表随对外投资，表九随对外支付款项。未配置时全部显示。
        /// </summary>
        private void ShowSheetsByRefType(string refType)
        {
            // The setting is split on commas without trimming. "Y, Y, N" gives " Y" as the second
            // entry, which does not equal "Y", so the table-eight sheets are hidden.
            string[] arr = refType.Split(',');
            // With fewer than three entries, including an empty setting, visibility is left
            // untouched.
            if (arr.Length < 3)
            {
                return;
            }
            // Table nine is counted from the end: with 11 sheets it is index 9, and index 10 is
            // the controlled foreign company sheet.
            int fb9 = _cell.GetTotalSheets() - 2;
            for (int i = 1; i < _cell.GetTotalSheets(); i++)
            {
                bool show = arr[0] == "Y";
                if (i == fb9)
                {
                    show = show && arr[2] == "Y";
                }
                else if (i >= 8)
                {
                    // Every sheet first needs arr[0] to be "Y". Sheets from 8 onward, other than
                    // table nine, also need arr[1]. For example, "Y,N,Y" with 11 sheets shows
                    // sheets 1 to 7 and 9, and hides 8 and 10. The cover is never touched.
                    show = show && arr[1] == "Y";
                }
                _cell.SetSheetVisible(i, show);
            }
        }

        /// <summary>
        /// 自动填写日期：申报日期、受理日期
        /// </summary>
        public override void SetWriteDate()
        {
            AxCell cell = (AxCell)base.Cell;
            // Written to two cover cells, column 5 of rows 20 and 25, using literal 年, 月 and 日
            // with a two-digit month and day.
            string today = DateTime.Today.ToString("yyyy年MM月dd日");
            cell.SetCellString(5, 20, 0, today);
            cell.SetCellString(5, 25, 0, today);
        }

        #endregion

        #region 逻辑错误验证

        /// <summary>
        /// 数据有效性检查：显示的表页中，保存时要组装的关联方、日期、持股种类须填写
        /// </summary>
        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            if (base.Cell == null)
            {
                _valInfoList.Add(new SBBYZXX { ErrorContent = "未获取到表格对象，程序错误。" });
                return false;
            }
            _cell = (AxCell)base.Cell;
            // The count taken here makes the result depend only on messages added by this call.
            // Entries already in the list do not make it fail.
            int count = _valInfoList.Count;
            int left = 0, top = 0, right = 0, bottom = 0, sheet = 0;

            //表一 关联关系表
            if (_cell.IsSheetVisible(1) && _cell.GetAreaVar("A10409_1_1", ref left, ref top, ref right, ref bottom, ref sheet))
            {
                for (int row = top; row <= bottom; row++)
                {
                    // A row is checked only when column 1 has text. That test is untrimmed, so a
                    // cell holding only spaces still triggers the checks.
                    if (GetCellValue(1, row, 1).Length == 0)
                        continue;
                    CheckFilled(_valInfoList, 3, row, 1, "表一第{0}行：国家（地区）不能为空。");
                    CheckFilled(_valInfoList, 6, row, 1, "表一第{0}行：关联关系类型不能为空。");
                }
            }

            //表七 融通资金表
            foreach (string area in new string[] { "A10409_7_1", "A10409_7_2" })
            {
                // Both table-seven areas are handled alike: a row is checked only when column 3 is
                // not empty, and columns 9 and 11 must then parse as dates.
                if (_cell.IsSheetVisible(7) && _cell.GetAreaVar(area, ref left, ref top, ref right, ref bottom, ref sheet))
                {
                    for (int row = top; row <= bottom; row++)
                    {
                        if (GetCellValue(3, row, 7).Length == 0)
                            continue;
                        CheckDate(_valInfoList, 9, row, 7, "表七第{0}行：融资起始时间应为日期。");
                        CheckDate(_valInfoList, 11, row, 7, "表七第{0}行：融资终止时间应为日期。");
                    }
                }
            }

            //表八 对外投资情况表
            for (int i = 8; i < _cell.GetTotalSheets() - 2; i++)
            {
                if (!_cell.IsSheetVisible(i))
                    continue;
                // Pages run from 8 up to, but not including, table nine, so inserted copies are
                // covered. The date at column 10, row 9 is checked even on a page with no rows
                // filled.
                CheckDate(_valInfoList, 10, 9, i, "表八：被投资外国企业的成立时间应为日期。");
                if (_cell.GetAreaVar(string.Format("A10409_{0}_1", i), ref left, ref top, ref right, ref bottom, ref sheet))
                {
                    for (int row = top; row <= bottom; row++)
                    {
                        if (GetCellValue(5, row, i).Length == 0)
                            continue;
                        CheckDate(_valInfoList, 2, row, i, "表八第{0}行：总股份量起始时间应为日期。");
                        CheckDate(_valInfoList, 4, row, i, "表八第{0}行：总股份量终止时间应为日期。");
                        CheckDate(_valInfoList, 7, row, i, "表八第{0}行：持股起始时间应为日期。");
                        CheckDate(_valInfoList, 9, row, i, "表八第{0}行：持股终止时间应为日期。");
                    }
                }
                if (_cell.GetAreaVar(string.Format("A10409_{0}_2", i), ref left, ref top, ref right, ref bottom, ref sheet))
                {
                    for (int row = top; row <= bottom; row++)
                    {
                        if (GetCellValue(1, row, i).Length == 0)
                            continue;
                        CheckFilled(_valInfoList, 7, row, i, "表八第{0}行：股东的持股种类不能为空。");
                        CheckDate(_valInfoList, 9, row, i, "表八第{0}行：股东持股起始时间应为日期。");
                        CheckDate(_valInfoList, 11, row, i, "表八第{0}行：股东持股终止时间应为日期。");
                    }
                }
            }
            return _valInfoList.Count == count;
        }

        private void CheckFilled(IList<SBBYZXX> valInfoList, int col, int row, int sheet, string message)
        {
            // This check trims, so a cell holding only spaces is reported as empty. The row number
            // fills {0} in the message.
            if (GetCellValue(col, row, sheet).Trim().Length == 0)
            {
                valInfoList.Add(new SBBYZXX { Col = col, Row = row, SheetInx = sheet, ErrorContent = string.Format(message, row) });
            }
        }

        private void CheckDate(IList<SBBYZXX> valInfoList, int col, int row, int sheet, string message)
        {
            DateTime date;
            // TryParse uses the current culture and fails on an empty cell, so every date check
            // also makes the cell required. A message without {0}, such as the establishment-date
            // one, is added unchanged.
            if (!DateTime.TryParse(GetCellValue(col, row, sheet), out date))
            {
                valInfoList.Add(new SBBYZXX { Col = col, Row = row, SheetInx = sheet, ErrorContent = string.Format(message, row) });
            }
        }

        #endregion

        #region 保存纳税人申报数据

        /// <summary>
        /// 保存：报表文件、校验信息；无校验错误时按显示的表页生成各表的 XML（10409_001 至 10409_011）
        /// </summary>
        public override bool SaveData(string _sbxxid)
        {
            SBXXBLL _sbxxbll = new SBXXBLL();
            SBBYZXXBLL _sbbyzxxbll = new SBBYZXXBLL();
            SBXX _sbxx = _sbxxbll.GetModel(int.Parse(_sbxxid));
            _cell = (AxCell)base.Cell;

            this.SetWriteDate();
            _sbxx.DLZH = GlobalValue.UserName;
            _sbxx.SheetZT = base.SheetZT;
            _sbxx.SBSE = 0;
            _sbxx.SBBWJ = _cell.SaveToBase64Str();
            // Any entry in ValidateList marks the record TX, otherwise DSH. The same test decides
            // below whether XML is generated.
            _sbxx.BBZT = (this.ValidateList.Count > 0 ? (int)EnumReportState.TX : (int)EnumReportState.DSH).ToString();
            _sbxx.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            _sbxx.CELLVERSION = _cell.GetCellString(2, 31, 0);
            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，报表状态：{1}，填表时间：{2}。", this.SBZL, _sbxx.BBZT, _sbxx.TBSJ));

            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                SQLiteTransaction tran = null;
                try
                {
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    tran = conn.BeginTransaction();
                    _sbxxbll.Update1(_sbxx, tran);
                    _sbbyzxxbll.Delete(_sbxx.SBXXID, tran);
                    // When there are check errors, the messages are stored and XML generation is
                    // skipped. XML rows from an earlier error-free save stay in place.
                    if (ValidateList.Count > 0)
                    {
                        foreach (SBBYZXX _model in ValidateList)
                        {
                            _model.SBXXID = _sbxx.SBXXID;
                            _sbbyzxxbll.Add(_model, tran);
                        }
                    }
                    else
                    {
                        SBXMLBLL _sbxmlbll = new SBXMLBLL();
                        // Old XML rows are deleted before regeneration, so a sheet hidden since
                        // the last save loses its XML.
                        _sbxmlbll.Delete(_sbxx.SBXXID, tran);
                        foreach (string sheetName in GetSavedSheets())
                        {
                            SBXML sbxml = this.GetXmlBySheet(_sbxx.SBXXID, sheetName, _cell);
                            if (sbxml != null && sbxml.SBXMLData != null)
                            {
                                _sbxmlbll.Add(sbxml, tran);
                            }
                        }
                    }
                    // Warnings join the same transaction in both branches, so they commit or roll
                    // back together with everything else.
                    SaveWarningList(_sbxx.SBXXID, tran);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // Any exception, from opening the connection through to the commit, is logged.
                    // The transaction is rolled back if it was begun, and false is returned.
                    LogHelper.WriteLog(ex, this.SBZL, "3_000");
                    if (tran != null) tran.Rollback();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 要生成 XML 的表：封面及显示的表一至表九、受控外国企业信息报告表
        /// </summary>
        private IList<string> GetSavedSheets()
        {
            List<string> sheets = new List<string> { "001" };
            for (int i = 1; i < 8; i++)
            {
                if (_cell.IsSheetVisible(i))
                    sheets.Add(string.Format("{0:000}", i + 1));
            }
            if (_cell.IsSheetVisible(8))
                sheets.Add("009");
            // The last two sheets are found from the end. With 12 sheets after one inserted copy,
            // table nine at index 10 gives 010 and sheet 11 gives 011. Only sheet 8's visibility
            // decides 009.
            if (_cell.IsSheetVisible(_cell.GetTotalSheets() - 2))
                sheets.Add("010");
            if (_cell.IsSheetVisible(_cell.GetTotalSheets() - 1))
                sheets.Add("011");
            return sheets;
        }

        #endregion

        #region 报表数据获取并加载后验证

        /// <summary>
        /// 报表版本号（封面隐藏行第31行第2列）与报表代码
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCell cell = (AxCell)base.Cell;
            bool _flag = false;
            // An empty version cell returns false and leaves _cellversion as passed in. _sbxxcode
            // is set to SBZL either way.
            if (!cell.GetCellString(2, 31, 0).Equals(""))
            {
                _cellversion = cell.GetCellString(2, 31, 0);
                _flag = true;
            }
            _sbxxcode = base.SBZL;
            return _flag;
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 获得单元格数据的字符串
        /// </summary>
        private string GetCellValue(int col, int row, int sheetInx)
        {
            AxCell cell = (AxCell)base.Cell;
            return cell.GetCellString(col, row, sheetInx);
        }

        /// <summary>
        /// 受控外国企业信息报告表表页是否未填写
        /// </summary>
        public bool CheckeSheet(int SheetIndex)
        {
            AxCell cell = (AxCell)base.Cell;
            int row = 0;
            // “中国居民股东持股信息”区为空
            if (!ValidateUtil.GetValidateAreaNull(cell, string.Format("A10409_{0}_1", SheetIndex), "1,2,4,5,6,8,10,11,12,13,16", out row))
            {
                return false;
            }
            // 未填写企业名称、纳税人识别号、注册地址、成立时间
            return cell.GetCellString(3, 8, SheetIndex).Length == 0 && cell.GetCellString(12, 8, SheetIndex).Length == 0
                && cell.GetCellString(3, 9, SheetIndex).Length == 0 && cell.GetCellString(3, 10, SheetIndex).Length == 0;
        }

        /// <summary>
        /// 重排多页表的标签：0 表八对外投资情况表，1 受控外国企业信息报告表。第一页为表名，其后依次编号
        /// </summary>
        private void SetSheetLabel(int type)
        {
            string label = type == 0 ? FB8_LABEL : SKWGQY_LABEL;
            int index = 0;
            for (int i = 0; i < _cell.GetTotalSheets(); i++)
            {
                // Matching is by prefix, so already numbered labels are found and renumbered
                // again. Three matching sheets end up as the plain label, then label2, then
                // label3, in sheet order.
                if (_cell.GetSheetLabel(i).StartsWith(label))
                {
                    index++;
                    _cell.SetSheetLabel(i, index == 1 ? label : label + index);
                }
            }
        }

        /// <summary>
        /// 复制表页 index，插在其后
        /// </summary>
        private void InsertSignSheet(int index)
        {
            // The copy goes through a file: the whole workbook is saved under a temporary name
            // built from SBZL, the sheet is read back into the workbook, and the file is deleted.
            Directory.CreateDirectory(GlobalValue.TempPath);
            string fileName = Path.Combine(GlobalValue.TempPath, string.Format("{0}_sheet.cll", this.SBZL));
            _cell.SaveFile(fileName, 0);
            _cell.InsertSheetFromFile(fileName, index, 1, index + 1);
            File.Delete(fileName);
            // The counter grows only after both the save and the insert succeed. An exception in
            // either leaves the count unchanged and may leave the temporary file on disk.
            addSheet++;
        }

        #endregion
    }
}
