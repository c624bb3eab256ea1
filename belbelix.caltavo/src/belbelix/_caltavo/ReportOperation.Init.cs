/*
 * Sets up, validates and saves the annual income tax workbook held in an AxCell control.
 * InitCellEvent attaches one handler per event kind, and each handler sends the event to the
 * per-sheet methods by sheet index. InitReportData fills the cover, each sheet and the branch
 * allocation rows, then loads last year's carried-forward advertising amount. ValidateData runs
 * the rules of the shown sheets and counts each triggered check in bbjytj. SaveData then writes
 * the workbook, the messages, those counts and, only when ValidateList is empty, the per-sheet XML
 * files, all in one SQLite transaction. Most entry points reassign _cell from Cell first, because
 * the per-sheet methods work through _cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;

namespace belbelix._caltavo
{
    /// <summary>
    /// 报表初始化、校验、保存：the overrides the editor calls, and the dispatch to the per-sheet
    /// methods of the other pieces. Sheet 0 is the cover, sheet 1 the list of forms (填报表单, a form
    /// on sheet i is ticked in column 4 of row i + 5), sheet 2 A000000, sheet 3 A100000, sheets 4 to
    /// 42 the schedules A101010 to A109010, 43 to 52 the controlled foreign company reports, 53 to 81
    /// the reorganisation reports and 82 the R&amp;D expense collection sheet.
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        #region 成员变量

        /// <summary>Named areas of the sheets: A10423_&lt;sheet&gt;_&lt;n&gt;.</summary>
        private const string areaTpl = "A10423_{0}_{1}";

        /// <summary>申报信息ID，InitReportData 时取得。</summary>
        private string DeclarationInfoId = string.Empty;

        /// <summary>
        /// One entry per required cell found empty; a validation fails if any entry is false.
        /// AllNull turns false when one of the other rules fails.
        /// </summary>
        private List<bool> ValidataAllNotNull = new List<bool>();
        private bool AllNull = true;

        /// <summary>上年度本表（A105060）第13行“累计结转以后年度扣除额”，A105060 第8行与它比较。</summary>
        private double priorYearAdvertisingAmount;

        /// <summary>报表校验统计：每条校验（JYLXCODE）本次校验触发的次数，保存时写入 BBJYTJ。</summary>
        private readonly Dictionary<string, int> bbjytj = new Dictionary<string, int>();

        /// <summary>校验信息的级别（SBBYZXX.Type）。</summary>
        private enum LevelType
        {
            Error = 0,
            Warning = 1
        }

        /// <summary>
        /// The codes of the answers on sheet 2 (A000000) for the basic-information file; SetXmlValue
        /// sets them as the user ticks, A000000SaveData reads them again from the sheet on saving.
        /// </summary>
        private static class QyxxTable
        {
            /// <summary>
            /// These fields are static, so every ReportOperation instance in the process shares
            /// them, and a value set for one report is still there when another is opened.
            /// </summary>
            public static string sblxDm = string.Empty;
            public static string hzNsqylxDm = string.Empty;
            public static string zczb = string.Empty;
            public static string hymxDm = string.Empty;
            public static string cyrs = string.Empty;
            public static string zcze = string.Empty;
            public static string jwzzkgJmqyBz = string.Empty;
            public static string csgjfxzJzhyBz = string.Empty;
            public static string zcjwgljyBz = string.Empty;
            public static string ssgslx = string.Empty;
            public static string sykjzdzeDm = string.Empty;
            public static string kjdacfd = string.Empty;
            public static string kjhsrjMc = string.Empty;
            public static string jzbwblx = string.Empty;
            public static string kjzcgjbhBz = string.Empty;
            public static string gdzczjffDm = string.Empty;
            public static string chcbjjffDm = string.Empty;
            public static string hzsshsffDm = string.Empty;
            public static string sdsjsffDm = string.Empty;
            public static string sshy = string.Empty;
        }

        /// <summary>
        /// The option cells of sheet 2 ("col,row", '|' separated), one list per question: 申报类型,
        /// 汇总纳税企业, the three yes/no questions, 上市公司, 会计准则或会计制度 (rows 11 to 19),
        /// 记账本位币 and 会计政策和估计, 固定资产折旧方法, 存货成本计价方法 (rows 23 and 24), 坏账损失核算方法,
        /// 所得税计算方法.
        /// </summary>
        private static class checkRowCol
        {
            /// <summary>
            /// Each entry is "col,row" on sheet 2 and matches the key that cell_CheckCellChanged
            /// builds (e.col + "," + e.row). Here the three options sit in row 3 at columns 3, 10
            /// and 17, so a tick in column 10 gives "10,3".
            /// </summary>
            public const string R01 = "3,3|10,3|17,3";
            public const string R02 = "8,5|11,5|13,5";
            public const string R03 = "17,6|19,6";
            public const string R04 = "17,7|19,7";
            public const string R05 = "17,8|19,8";
            public const string R06 = "16,9|18,9|20,9";
            /// <summary>
            /// This list has 17 options spread over rows 11 to 19. The keys that
            /// cell_CheckCellChanged passes to SetA103000 ("8,17" and the six from "10,14" to
            /// "7,16") are all entries of this list.
            /// </summary>
            public const string R07 = "8,11|10,11|12,11|14,11|16,11|8,12|8,13|10,14|15,14|7,15|11,15|15,15|7,16|8,17|14,17|10,18|8,19";
            public const string R08 = "5,21|8,21|17,21|19,21";
            public const string R09 = "5,22|8,22|12,22|15,22|18,22";
            public const string R10 = "5,23|9,23|14,23|17,23";
            public const string R11 = "5,24|9,24|14,24|17,24";
            public const string R12 = "5,25|9,25";
            public const string R13 = "5,26|10,26|13,26";
        }

        /// <summary>企业合并（69、71、73）、企业分立（75、77、79）、资产收购（65、67）的表。</summary>
        private static readonly int[] QyhbSheets = { 69, 71, 73 };
        /// <summary>
        /// InitReportData walks all three division sheets, and SetWriteDate walks only those that
        /// are shown.
        /// </summary>
        private static readonly int[] QyflSheets = { 75, 77, 79 };
        /// <summary>
        /// GetReorganisationXml uses Array.Find to take the first shown sheet of ZcsgSheets and of
        /// QyhbSheets, so the array order decides which sheet is reported. Array.Find returns 0
        /// when no sheet is shown, which works only because sheet 0 (the cover) is in neither
        /// array.
        /// </summary>
        private static readonly int[] ZcsgSheets = { 65, 67 };

        /// <summary>
        /// The six delegates are created once and then reused, so each later -= removes the same
        /// instance that an earlier += added.
        /// </summary>
        private _DCell2000Events_EditFinishEventHandler editFinish;
        private _DCell2000Events_SelChangedEventHandler selChanged;
        private _DCell2000Events_ButtonCellClickedEventHandler buttonCellClicked;
        private _DCell2000Events_ButtonCellClickedEventHandler flButtonCellClicked;
        private _DCell2000Events_CheckCellChangedEventHandler checkCellChanged;
        private _DCell2000Events_CheckCellChangedEventHandler qyhbCheckCellChanged;

        #endregion

        #region 事件

        /// <summary>
        /// 绑定表格事件：each event goes to the handler of the sheet it happens on. Removing before
        /// adding keeps each handler attached once when the editor initialises again.
        /// </summary>
        public override void InitCellEvent()
        {
            // Without a control there is nothing to bind, and _cell keeps its previous value.
            if (Cell == null)
                return;
            _cell = (AxCell)Cell;
            // The six delegates are always created together, so checking editFinish alone is
            // enough to know whether they exist.
            if (editFinish == null)
            {
                editFinish = new _DCell2000Events_EditFinishEventHandler(cell_EditFinish);
                selChanged = new _DCell2000Events_SelChangedEventHandler(cell_SelChanged);
                buttonCellClicked = new _DCell2000Events_ButtonCellClickedEventHandler(cell_ButtonCellClicked);
                flButtonCellClicked = new _DCell2000Events_ButtonCellClickedEventHandler(HandleFlButtonCellClicked);
                checkCellChanged = new _DCell2000Events_CheckCellChangedEventHandler(cell_CheckCellChanged);
                qyhbCheckCellChanged = new _DCell2000Events_CheckCellChangedEventHandler(_cell_CheckCellChangedQyhb);
            }
            // Removing a handler that was never added has no effect, so the first call binds
            // normally.
            _cell.EditFinish -= editFinish;
            _cell.EditFinish += editFinish;
            _cell.SelChanged -= selChanged;
            _cell.SelChanged += selChanged;
            _cell.ButtonCellClicked -= buttonCellClicked;
            _cell.ButtonCellClicked += buttonCellClicked;
            // ButtonCellClicked carries two handlers, the per-sheet dispatch and
            // HandleFlButtonCellClicked, and both run on every click whatever the sheet.
            _cell.ButtonCellClicked -= flButtonCellClicked;
            _cell.ButtonCellClicked += flButtonCellClicked;
            _cell.CheckCellChanged -= checkCellChanged;
            _cell.CheckCellChanged += checkCellChanged;
            // CheckCellChanged likewise carries two handlers, and both run on every change.
            _cell.CheckCellChanged -= qyhbCheckCellChanged;
            _cell.CheckCellChanged += qyhbCheckCellChanged;
            InitCellEventQyhb();
        }

        private void cell_EditFinish(object sender, _DCell2000Events_EditFinishEvent e)
        {
            AxCell cell = (AxCell)sender;
            // Sheets with no case ignore the edit. This case list must stay in step with the ones
            // in cell_SelChanged and cell_ButtonCellClicked. Sheets 20 to 22 and 26 to 27 are
            // written as literal numbers, while A105050 and A105060 use named constants.
            switch (cell.GetCurSheet())
            {
                case 1: A00cell_EditFinish(cell, e); break;
                case A105050INDEX: A105050cell_EditFinish(cell, e); break;
                case A105060INDEX: A105060cell_EditFinish(cell, e); break;
                case 20: A105090cell_EditFinish(cell, e); break;
                case 21: A105091cell_EditFinish(cell, e); break;
                case 22: A105100cell_EditFinish(cell, e); break;
                case 26: A107010cell_EditFinish(cell, e); break;
                case 27: A107011cell_EditFinish(cell, e); break;
            }
        }

        private void cell_SelChanged(object sender, _DCell2000Events_SelChangedEvent e)
        {
            AxCell cell = (AxCell)sender;
            switch (cell.GetCurSheet())
            {
                case 1: A00cell_SelChanged(cell, e); break;
                case A105050INDEX: A105050cell_SelChanged(cell, e); break;
                case A105060INDEX: A105060cell_SelChanged(cell, e); break;
                case 20: A105090cell_SelChanged(cell, e); break;
                case 21: A105091cell_SelChanged(cell, e); break;
                case 22: A105100cell_SelChanged(cell, e); break;
                case 26: A107010cell_SelChanged(cell, e); break;
                case 27: A107011cell_SelChanged(cell, e); break;
            }
        }

        private static void cell_ButtonCellClicked(object sender, _DCell2000Events_ButtonCellClickedEvent e)
        {
            AxCell cell = (AxCell)sender;
            // This dispatcher takes the sheet from e.sheetindex on the event, whereas the other
            // two ask the control for its current sheet.
            switch (e.sheetindex)
            {
                case 1: A00cell_ButtonCellClicked(cell, e); break;
                case A105050INDEX: A105050cell_ButtonCellClicked(cell, e); break;
                case A105060INDEX: A105060cell_ButtonCellClicked(cell, e); break;
                case 20: A105090cell_ButtonCellClicked(cell, e); break;
                case 21: A105091cell_ButtonCellClicked(cell, e); break;
                case 22: A105100cell_ButtonCellClicked(cell, e); break;
                case 26: A107010cell_ButtonCellClicked(cell, e); break;
                case 27: A107011cell_ButtonCellClicked(cell, e); break;
            }
        }

        /// <summary>
        /// Sheet 1: ticking or unticking a form in column 4 shows or hides its sheet (row i + 5 lists
        /// sheet i) and has the editor list the sheets again. Sheet 2: an answer clears the answers it
        /// excludes and locks or opens the cells that depend on it (SetXmlValue); the accounting
        /// system of a public institution or of a non-profit organisation opens its half of A103000.
        /// </summary>
        private void cell_CheckCellChanged(object sender, _DCell2000Events_CheckCellChangedEvent e)
        {
            AxCell cell = (AxCell)sender;
            int sheet = cell.GetCurSheet();
            if (sheet == 1 && e.col == 4)
            {
                // Row i + 5 lists sheet i, so a tick in row 30 gives target 25. Targets below 4
                // (cover, list, A000000, A100000), targets past the last sheet and targets 44 to
                // 52 are never toggled.
                int target = e.row - 5;
                if (target < 4 || target >= cell.GetTotalSheets() || (target >= 44 && target <= 52))
                    return;
                // A ticked check cell reads 1, and the √ written to column 5 of the same row
                // mirrors that state.
                bool show = cell.GetCellDouble(4, e.row, 1) == 1;
                cell.SetCellString(5, e.row, 1, show ? "√" : "");
                cell.SetSheetVisible(target, show);
                CellEventArgs args = new CellEventArgs();
                args.SheetInx = 1;
                ExecEvent(cell, args);
            }
            else if (sheet == 2)
            {
                // The key has the same "col,row" form as the checkRowCol entries, for example
                // "8,17".
                string key = e.col + "," + e.row;
                SetXmlValue(key, cell.GetCellDouble(e.col, e.row, 2), cell);
                // Only a tick (value > 0) switches A103000; unticking leaves it as it was.
                if (key == "8,17" && cell.GetCellDouble(8, 17, 2) > 0)
                    SetA103000("1");
                else if ("10,14|15,14|7,15|11,15|15,15|7,16".Split('|').Contains(key) && cell.GetCellDouble(e.col, e.row, 2) > 0)
                    SetA103000("2");
            }
        }

        #endregion

        #region 报表初始化

        /// <summary>
        /// 初始化报表：封面的纳税人与所属期、填表日期，各表自身的初始化，分支机构分配表，上年度广告费结转额。
        /// </summary>
        public override bool InitReportData(string _sbxxID)
        {
            if (Cell == null)
                return false;
            // _cell is set here because the per-sheet init methods below read _cell, not Cell.
            _cell = (AxCell)Cell;
            DeclarationInfoId = _sbxxID;

            // SSQ_Q and SSQ_Z must parse as dates, otherwise DateTime.Parse throws before any
            // sheet is filled.
            _cell.SetCellString(3, 4, 0, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日") + " 至 " + DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(3, 5, 0, GlobalValue.NSRSBH);
            _cell.SetCellString(3, 6, 0, GlobalValue.NSRMC);
            // SetWriteDate reassigns _cell from Cell on its own, and at this point it dates only
            // the merger and division sheets that are already visible.
            SetWriteDate();

            A00InitReportData(_sbxxID);
            A105050InitReportData(_sbxxID);
            A105060InitReportData(_sbxxID);
            A105090InitReportData(_sbxxID);
            A105091InitReportData(_sbxxID);
            A105100InitReportData(_sbxxID);
            A107010InitReportData(_sbxxID);
            A107011InitReportData(_sbxxID);
            A109010InitReportData(_sbxxID);
            foreach (int i in QyhbSheets)
                InitReportDataQyhb(_sbxxID, i);
            foreach (int i in QyflSheets)
                InitReportDataQyfl(_sbxxID, i);
            // This is read after all the sheet inits, so it is ready when A105060 is validated. It
            // stays 0 when no file from last year is found.
            priorYearAdvertisingAmount = GetPriorYearAdvertising();
            return true;
        }

        /// <summary>
        /// A109010：总机构的分支机构（NSRFZJG，本年度）依次写入分配表的分支机构行（纳税人识别号、名称、
        /// 营业收入、职工薪酬、资产总额、分配比例）。The editor calls it again after 获取分支机构设置.
        /// </summary>
        public bool A109010InitReportData(string _sbxxID)
        {
            int col1 = 0, row1 = 0, col2 = 0, row2 = 0, sheet = 0;
            // The branch rows are the named area A10423_42_1. If the workbook lacks that area,
            // nothing is written and the method returns false. GetAreaVar also returns the sheet
            // the area is on, and every write below uses that sheet.
            if (!_cell.GetAreaVar(string.Format(areaTpl, 42, 1), ref col1, ref row1, ref col2, ref row2, ref sheet))
                return false;
            List<NSRFZJG> branches = new List<NSRFZJG>();
            // The query selects the branches of this head office for the year in which the period
            // starts. They are ordered by identification number, so the rows come out in the same
            // order on every load.
            using (SQLiteDataReader reader = SQLiteHelper.ExecuteReader("select fzjgNsrsbh,fzjgMc,sxysSrze,sxysGzze,sxysZcze,fpbl from NSRFZJG where zjgNsrsbh=@zjg and ND=@nd order by fzjgNsrsbh",
                new SQLiteParameter("@zjg", GlobalValue.NSRSBH), new SQLiteParameter("@nd", DateTime.Parse(SSQ_Q).Year.ToString())))
            {
                while (reader.Read())
                {
                    // Null amount columns become 0, so Convert.ToDecimal is not given a DBNull.
                    // fpbl stays text and is parsed only when it is written.
                    branches.Add(new NSRFZJG
                    {
                        fzjgNsrsbh = reader["fzjgNsrsbh"].ToString(),
                        fzjgMc = reader["fzjgMc"].ToString(),
                        sxysSrze = reader["sxysSrze"] is DBNull ? 0 : Convert.ToDecimal(reader["sxysSrze"]),
                        sxysGzze = reader["sxysGzze"] is DBNull ? 0 : Convert.ToDecimal(reader["sxysGzze"]),
                        sxysZcze = reader["sxysZcze"] is DBNull ? 0 : Convert.ToDecimal(reader["sxysZcze"]),
                        fpbl = reader["fpbl"].ToString()
                    });
                }
            }
            // Writing stops at the last row of the area. With rows 8 to 17 (10 rows) and 12
            // branches, only the first 10 by identification number are written. Rows past the
            // branch count keep whatever they already held.
            for (int i = 0; i < branches.Count && row1 + i <= row2; i++)
            {
                int row = row1 + i;
                _cell.SetCellString(2, row, sheet, branches[i].fzjgNsrsbh);
                _cell.SetCellString(3, row, sheet, branches[i].fzjgMc);
                _cell.SetCellDouble(4, row, sheet, (double)branches[i].sxysSrze);
                _cell.SetCellDouble(5, row, sheet, (double)branches[i].sxysGzze);
                _cell.SetCellDouble(6, row, sheet, (double)branches[i].sxysZcze);
                // An empty or unparseable ratio leaves column 8 unchanged instead of writing 0.
                double fpbl;
                if (double.TryParse(branches[i].fpbl, out fpbl))
                    _cell.SetCellDouble(8, row, sheet, fpbl);
            }
            return true;
        }

        /// <summary>
        /// 上年度已保存的本表（caltavo）中 A105060 第13行“累计结转以后年度扣除额”，没有时为0。
        /// </summary>
        private double GetPriorYearAdvertising()
        {
            int year = DateTime.Parse(SSQ_Q).Year - 1;
            // Rows are matched by taxpayer, report kind and the file name SBZL + "_015", which is
            // the name GetXmlBySheets gives A105060's file. The year is checked in the loop by
            // parsing SSQQ.
            using (SQLiteDataReader reader = SQLiteHelper.ExecuteReader("select s.SSQQ,x.SBXMLData from SBXX s join SBXML x on x.SBXXID=s.SBXXID where s.NSRSBH=@nsrsbh and s.SBZLCODE=@sbzl and x.FileName=@file",
                new SQLiteParameter("@nsrsbh", GlobalValue.NSRSBH), new SQLiteParameter("@sbzl", SBZL), new SQLiteParameter("@file", SBZL + "_015")))
            {
                while (reader.Read())
                {
                    DateTime start;
                    string data = reader["SBXMLData"].ToString();
                    // Rows are skipped when their start date does not parse, when they belong to
                    // another year, or when they have no data.
                    if (!DateTime.TryParse(reader["SSQQ"].ToString(), out start) || start.Year != year || data.Length == 0)
                        continue;
                    // The stored data is Base64 of GBK-encoded XML. It is decoded from Base64,
                    // turned from GBK bytes into text, and then deserialised into a
                    // TaxDocument015.
                    _015.TaxDocument015 doc = (_015.TaxDocument015)XmlHelper.ReadXMLString(new _015.TaxDocument015(), Encoding.GetEncoding("GBK").GetString(Convert.FromBase64String(data)));
                    // The first matching row with a readable document wins, so if several returns
                    // exist for that year, the query's row order decides which one is used.
                    if (doc != null)
                        return doc.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.ljjzyhndkce;
                }
            }
            return 0;
        }

        /// <summary>社会信用代码：登录时取得的统一社会信用代码，没有时为纳税人识别号。</summary>
        private static string GetSHXYDM()
        {
            return string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM;
        }

        /// <summary>
        /// 填表日期：封面（B34、M6，打印密码取自此日期）以及企业合并、企业分立表的签章行。
        /// </summary>
        public override void SetWriteDate()
        {
            // _cell is taken from Cell here because both InitReportData and SaveData call this
            // method.
            _cell = (AxCell)Cell;
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            _cell.SetCellString(2, 34, 0, today);
            _cell.SetCellString(A105030INDEX, 6, 0, today);
            // Hidden merger and division sheets keep their old date rows.
            foreach (int i in QyhbSheets)
                if (_cell.IsSheetVisible(i))
                    SetWriteDateQyhb(i);
            foreach (int i in QyflSheets)
                if (_cell.IsSheetVisible(i))
                    SetWriteDateQyfl(i);
        }

        /// <summary>获取报表版本号（封面隐藏单元 N1）与报表代码。</summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCell cell = (AxCell)Cell;
            bool hasVersion = false;
            // When N1 is empty, _cellversion is left untouched and the method returns false.
            // _sbxxcode is set in either case.
            if (!cell.GetCellString(14, 1, 0).Equals(""))
            {
                _cellversion = cell.GetCellString(14, 1, 0);
                hasVersion = true;
            }
            _sbxxcode = SBZL;
            return hasVersion;
        }

        /// <summary>已申报的报表：封面写申报流水号、打印密码及二维码；补充申报时清空。</summary>
        public override void SetSBInfo(string _sbxxid)
        {
            AxCell cell = (AxCell)Cell;
            // When BCSB is false, the base class and SetSBCGInfo fill row 36 of the cover.
            // Otherwise cells B36 and H36 are cleared.
            if (!BCSB)
            {
                base.SetSBInfo(_sbxxid);
                SetSBCGInfo(2, 8, 36, 0, 12, 1, _sbxxid);
            }
            else
            {
                cell.SetCellString(2, 36, 0, "");
                cell.SetCellString(8, 36, 0, "");
            }
        }

        #endregion

        #region 数据校验

        /// <summary>
        /// 数据验证：the list of forms, and each shown sheet that has rules of its own.
        /// </summary>
        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            _cell = (AxCell)Cell;
            // The check counts and WarningList are reset here, so SaveData writes only what the
            // latest run produced.
            bbjytj.Clear();
            WarningList = new List<SBBYZXX>();
            // The forms-list check always runs, as does A105091ValidateData. The other validators
            // run only when their sheet is shown.
            bool result = A00ValidateData(ref _valInfoList);
            if (_cell.IsSheetVisible(2))
                result &= A000000ValidateData(ref _valInfoList);
            if (_cell.IsSheetVisible(A105060INDEX))
                result &= A105060ValidateData(ref _valInfoList);
            if (_cell.IsSheetVisible(A105070INDEX))
                result &= A105070ValidateData(ref _valInfoList);
            if (_cell.IsSheetVisible(20))
                result &= A105090ValidateData(ref _valInfoList);
            result &= A105091ValidateData(ref _valInfoList);
            if (_cell.IsSheetVisible(22))
                result &= A105100ValidateData(ref _valInfoList);
            if (_cell.IsSheetVisible(25))
                result &= A106000ValidateData(ref _valInfoList);
            if (_cell.IsSheetVisible(26))
                result &= A107010ValidateData(ref _valInfoList);
            if (_cell.IsSheetVisible(27))
                result &= A107011ValidateData(ref _valInfoList);
            foreach (int i in QyhbSheets)
                if (_cell.IsSheetVisible(i))
                    result &= ValidateDataQyhb(_valInfoList, i);
            LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", SBZL, _cell.GetSheetLabel(3)));
            return result;
        }

        /// <summary>报表校验统计：记一次校验 code 的触发。</summary>
        private void AddBBJYTJ(string code)
        {
            // TryGetValue leaves count at 0 for a new code, so the first trigger stores 1 and the
            // third stores 3.
            int count;
            bbjytj.TryGetValue(code, out count);
            bbjytj[code] = count + 1;
        }

        #endregion

        #region 数据保存

        /// <summary>
        /// 保存：the workbook, the state and the tax due (A100000 line 33) in SBXX, the validation
        /// messages, the check statistics, and, when no rule failed, the sheet files of the shown
        /// sheets, all in one transaction.
        /// </summary>
        public override bool SaveData(string _sbxxid)
        {
            _cell = (AxCell)Cell;
            SBXXBLL sbxxBll = new SBXXBLL();
            SBBYZXXBLL sbbyzxxBll = new SBBYZXXBLL();
            // int.Parse throws on a non-numeric id before anything is written.
            SBXX sbxx = sbxxBll.GetModel(int.Parse(_sbxxid));
            SetWriteDate();
            sbxx.DLZH = GlobalValue.UserName;
            sbxx.SheetZT = SheetZT;
            sbxx.SBSE = (decimal)GetCellDouble(4, 38, 3, 2);
            // The workbook is serialised after SetWriteDate, so the saved copy holds today's
            // dates.
            sbxx.SBBWJ = _cell.SaveToBase64Str();
            // The same test on ValidateList chooses between TX and DSH here, and below it chooses
            // between storing messages and storing sheet files.
            sbxx.BBZT = (ValidateList.Count > 0 ? (int)EnumReportState.TX : (int)EnumReportState.DSH).ToString();
            sbxx.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string version = string.Empty, code = string.Empty;
            ValCellVersion(ref version, ref code);
            sbxx.CELLVERSION = version;

            List<SBXML> files = new List<SBXML>();
            // The files are built before the try block. An exception while building them, for
            // example the one GetReorganisationXml rethrows, leaves SaveData without reaching the
            // transaction and without returning false.
            if (ValidateList.Count == 0)
                files = GetXmlBySheets(sbxx.SBXXID);
            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，应补（退）所得税额：{1}，报表状态：{2}，填表时间：{3}。", SBZL, sbxx.SBSE, sbxx.BBZT, sbxx.TBSJ));

            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                SQLiteTransaction tran = null;
                try
                {
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    tran = conn.BeginTransaction();
                    sbxxBll.Update1(sbxx, tran);
                    // Old messages are always deleted. When messages exist they are re-added, and
                    // the previously saved sheet files are left as they were.
                    sbbyzxxBll.Delete(sbxx.SBXXID, tran);
                    if (ValidateList.Count > 0)
                    {
                        foreach (SBBYZXX item in ValidateList)
                        {
                            item.SBXXID = sbxx.SBXXID;
                            sbbyzxxBll.Add(item, tran);
                        }
                    }
                    else
                    {
                        SBXMLBLL sbxmlBll = new SBXMLBLL();
                        // The previous files of this declaration are deleted first, so a sheet
                        // hidden since the last save loses its file.
                        sbxmlBll.Delete(sbxx.SBXXID, tran);
                        foreach (SBXML file in files)
                            sbxmlBll.Add(file, tran);
                    }
                    // The counts and warnings are written in both branches, inside the same
                    // transaction.
                    SaveBBJYTJ(sbxx.SBXXID, tran);
                    SaveWarningList(sbxx.SBXXID, tran);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, SBZL, "3_002");
                    // A failure anywhere undoes every write of this save. The workbook in the
                    // control stays as it is, and the method returns false.
                    if (tran != null) tran.Rollback();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 各表数据文件：填报表单（042）、基础信息表（001），以及显示的表中有数据文件的 A105060（015）、
        /// A105070（016）、A105091（020）、A105100（021）、A106000（024）、A107011（026）、A107012（027），
        /// 资产收购、企业合并的企业重组报告（044）。A file a sheet leaves without data is not kept.
        /// </summary>
        private List<SBXML> GetXmlBySheets(int sbxxid)
        {
            List<SBXML> files = new List<SBXML>();
            // The forms-list file and the A000000 file are always built; the others are built only
            // when their sheet is shown.
            files.Add(A00SaveData(sbxxid, "042", _cell));
            files.Add(A000000SaveData(sbxxid, "001", _cell));
            if (_cell.IsSheetVisible(A105060INDEX)) files.Add(A105060SaveData(sbxxid, "015", _cell));
            if (_cell.IsSheetVisible(A105070INDEX)) files.Add(A105070SaveData(sbxxid, "016", _cell));
            if (_cell.IsSheetVisible(21)) files.Add(A105091SaveData(sbxxid, "020", _cell));
            if (_cell.IsSheetVisible(22)) files.Add(A105100SaveData(sbxxid, "021", _cell));
            if (_cell.IsSheetVisible(25)) files.Add(A106000SaveData(sbxxid, "024", _cell));
            if (_cell.IsSheetVisible(27)) files.Add(A107011SaveData(sbxxid, "026", _cell));
            if (_cell.IsSheetVisible(28)) files.Add(A107012SaveData(sbxxid, "027", _cell));
            files.Add(GetReorganisationXml(sbxxid, "044"));
            files.RemoveAll(f => f == null || string.IsNullOrEmpty(f.SBXMLData));
            return files;
        }

        /// <summary>
        /// 企业重组所得税特殊性税务处理报告表（044）：the first shown asset acquisition sheet (资产收购)
        /// and the first shown merger sheet (企业合并); none shown, no file.
        /// </summary>
        private SBXML GetReorganisationXml(int sbxxid, string sheetName)
        {
            // A result of 0 means none of the sheets in the array is shown.
            int zcsg = Array.Find(ZcsgSheets, i => _cell.IsSheetVisible(i));
            int qyhb = Array.Find(QyhbSheets, i => _cell.IsSheetVisible(i));
            if (zcsg == 0 && qyhb == 0)
                return null;
            SBXML sbxml = new SBXML();
            // The document is written to <TempPath>\xml\caltavo\044.xml, and SBXMLData is then
            // read back from that path as Base64.
            string path = string.Format(@"{0}\xml\caltavo", GlobalValue.TempPath);
            if (!System.IO.Directory.Exists(path))
                System.IO.Directory.CreateDirectory(path);
            path = string.Format(@"{0}\{1}.xml", path, sheetName);
            try
            {
                global::Tax.Declarations.Cit.Forms.T_taxML doc = new global::Tax.Declarations.Cit.Forms.T_taxML();
                string date = DateTime.Now.ToString("yyyyMMdd");
                doc.sbbSdsNdQYCZ.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                doc.sbbSdsNdQYCZ.head.publicHead.nsrmc = GlobalValue.NSRMC;
                doc.sbbSdsNdQYCZ.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                doc.sbbSdsNdQYCZ.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                doc.sbbSdsNdQYCZ.head.publicHead.tbr = "";
                doc.sbbSdsNdQYCZ.head.publicHead.tbrq = date;
                // tbrq and the print password are derived from the same date string, so they
                // agree.
                doc.sbbSdsNdQYCZ.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "caltavo_044", date);
                if (zcsg > 0)
                    doc.sbbSdsNdQYCZ.body.AssetRestructuringForm = (global::Tax.Declarations.Cit.Forms.AssetTransferForm)SaveDataZcsg(sbxml, zcsg);
                if (qyhb > 0)
                    doc.sbbSdsNdQYCZ.body.EnterpriseMergerForm = (global::Tax.Declarations.Cit.Forms.EnterpriseMergerForm)SaveDataQyhb(sbxml, qyhb);
                XmlHelper.CreateXMLFile(doc, path);
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown, so the caller sees it and no SBXML is
                // returned.
                LogHelper.WriteLog(ex, SBZL, "caltavo_044");
                throw;
            }
            sbxml.SBXXID = sbxxid;
            sbxml.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            sbxml.SBXMLData = XmlHelper.ReadXMLtoBase64(path, true);
            return sbxml;
        }

        /// <summary>报表校验统计写入 BBJYTJ（先删除本申报原有的统计）。</summary>
        private void SaveBBJYTJ(int sbxxid, SQLiteTransaction tran)
        {
            // The delete and the inserts share the caller's transaction, so a rollback restores
            // the earlier counts.
            using (SQLiteCommand cmd = new SQLiteCommand("delete from BBJYTJ where SBXXID=@SBXXID", tran.Connection, tran))
            {
                cmd.Parameters.AddWithValue("@SBXXID", sbxxid);
                cmd.ExecuteNonQuery();
            }
            // Each check code gets one row with its count. When no check was triggered, only the
            // delete runs.
            foreach (KeyValuePair<string, int> item in bbjytj)
            {
                using (SQLiteCommand cmd = new SQLiteCommand("insert into BBJYTJ(SBXXID,JYLXCODE,JYLXCOUNT) values(@SBXXID,@JYLXCODE,@JYLXCOUNT)", tran.Connection, tran))
                {
                    cmd.Parameters.AddWithValue("@SBXXID", sbxxid);
                    cmd.Parameters.AddWithValue("@JYLXCODE", item.Key);
                    cmd.Parameters.AddWithValue("@JYLXCOUNT", item.Value);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        #endregion
    }
}
