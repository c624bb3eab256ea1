using AxCELL50Lib;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using belbelix.Model;
using milera.common;
using milera.common.ReportOption;
using milera.infoquery;
using belbelix._10435;
using System.Linq;
using TaxDeclaration.Forms;

namespace belbelix._10435
{
    /// <summary>
    /// Sheet indexes are fixed throughout: the main return is sheet 0, schedule 002 is sheet 1, 003
    /// is sheet 2, 004 is sheet 3, 005 is sheet 4, 007 is sheet 5, and schedule 006 spans sheets 6
    /// to 15. Cell coordinates are passed as (column, row, sheet), and column 12 is L, so (12, 18,
    /// 0) and "0:L18" name the same cell.
    /// </summary>
    public class ReportOperation : NewReportOperation
    {
        // 企业参股外国企业信息报告表,第6张到第15张
        private int jmcgStartSheet = 6;
        /// <summary>
        /// Inclusive upper bound of the foreign-holding sheets that the 006 methods walk; with
        /// jmcgStartSheet it gives ten sheets, 6 to 15. The add-sheet button handler walks the
        /// literal range 7 to 15, so the two ranges agree only while this value stays 15.
        /// </summary>
        private int jmcgEndSheet = 15;

        #region 自定义参数

        /// <summary>
        /// Cached prepayment-mode code from getXX("YJFS"). InitReportData001, InitReportData002,
        /// InitReportData004 and ValidateData004 reload it before they read it. The event handlers
        /// do not use this field and call getXX directly instead.
        /// </summary>
        private string YJFS = string.Empty;
        /// <summary>
        /// Cached enterprise-type code. InitReportData001, InitReportData005 and every call of
        /// AJDTBXX reload it. _cell_SelChanged reads the field directly in its non-quarter branch
        /// and relies on the AJDTBXX call made earlier in that handler.
        /// </summary>
        private string QYLX = string.Empty;
        private string SFXWQYBZ = string.Empty;
        private double xwMin = 0.05;  //小微下限
        /// <summary>
        /// Profit cap for the small-enterprise test. isXWNew resets it to 0 at the start of its
        /// quarterly branch and then sets the cap for the mode, so no value carries over from one
        /// call to the next.
        /// </summary>
        private double xwMax = 0; //小微上限

        /// <summary>
        /// Sheet name spliced into cross-sheet formulas in the form Name!Cell, as in the L18 and
        /// L19 references below. The text must match the main sheet's name in the template exactly,
        /// or every formula built from it points at a sheet that does not exist.
        /// </summary>
        private const string A200000Sheet = "A200000中华人民共和国企业所得税月季度预缴纳税申报表A类";

        // 编辑器交给的表格（基类以 object 保存）
        private new AxCell Cell { get { return (AxCell)base.Cell; } }

        #endregion

        #region 001表
        /// <summary>
        /// Prepares the main return on sheet 0. After the header, three independent blocks run in
        /// order. The prepayment mode ticks one of B6, D6 or I6 and opens or locks column L from
        /// row 10 to 24. The enterprise type ticks one of B7, D7 or I7 and sets rows 26 to 35, and
        /// the quarterly block opens or locks rows 37 to 39. Any exception is logged and gives
        /// false, and cells already changed keep their new state.
        /// </summary>
        public bool InitReportData001(string sbxxid)
        {
            try
            {
                // Every method in this class takes _cell from Cell first, because the field is
                // shared by all schedule methods and by the event handlers.
                _cell = Cell;
                // Writes today's date into B42 first. The SaveData method of every schedule reads
                // B42 back as the fill date.
                SetWriteDate001();
                _cell.SetCellString(3, 3, 0, string.Format("{0} 至 {1}", SSQ_Q, SSQ_Z));
                _cell.SetCellString(3, 4, 0, GetId());
                _cell.SetCellString(3, 5, 0, GlobalValue.NSRMC);
                // The three taxpayer codes are read once here. A missing or unknown code falls to
                // the final else branches below, which lock the rows concerned.
                YJFS = getXX<string>("YJFS", "");
                QYLX = getXX<string>("QYLX", "");
                SFXWQYBZ = getXX<string>("SFXWQYBZ", "");

                // 预缴方式
                if (YJFS == "1")
                {
                    // Mode 1 ticks B6. SaveData001 reads B6, D6 and I6 back to recover the mode,
                    // so these ticks and the save mapping use the same three cells.
                    _cell.SetCellDouble(2, 6, 0, 1);
                    // In mode 1 the income and cost rows L10 to L14 are typed in, and L15 to L18
                    // below are locked.
                    for (int row = 10; row <= 14; row++)
                        SetCellInput10435(_cell, 12, row, 0, true);
                    SetCellInput10435(_cell, 12, 15, 0, false);
                    SetCellInput10435(_cell, 12, 16, 0, false);
                    // The prior-year loss from the taxpayer info is written into M17, beside L17,
                    // just before L17 is locked.
                    _cell.SetCellDouble(13, 17, 0, getXX<double>("MBYQNDKS", 0));
                    SetCellInput10435(_cell, 12, 17, 0, false);
                    SetCellInput10435(_cell, 12, 18, 0, false);
                    string tsnsrlx = getXX<string>("TSNSRLX", "");
                    // Only special taxpayer types 10 and 06 get formulas on L20 and L21. For every
                    // other type, L20 is typed by hand and L21 is locked.
                    if (tsnsrlx == "10" || tsnsrlx == "06")
                    {
                        SetCellInput10435(_cell, 12, 20, 0, true);
                        // Tax payable is actual profit times the rate, rounded to 2 places and
                        // floored at 0. For example, 100000 × 0.25 = 25000.00, and a loss gives 0.
                        _cell.SetFormula(12, 20, 0, "if(round(" + A200000Sheet + "!L18*" + A200000Sheet + "!L19,2)<0,0,round(" + A200000Sheet + "!L18*" + A200000Sheet + "!L19,2))");
                        SetCellInput10435(_cell, 12, 21, 0, true);
                        // L21 mirrors the relief total in I37 of the relief schedule, the same
                        // cell that SaveData004 saves as hjLj.
                        _cell.SetFormula(12, 21, 0, "round(A201030减免所得税优惠明细表!I37,2)");
                    }
                    else
                    {
                        // Without a formula, L20 is left to the user and L21 is locked, so for
                        // these taxpayers the relief amount cannot be typed on the main sheet.
                        SetCellInput10435(_cell, 12, 20, 0, true);
                        SetCellInput10435(_cell, 12, 21, 0, false);
                    }
                    // Each of these cells is locked first and filled second. SetCellInput10435
                    // clears typed text before it locks, so reversing the two calls would wipe the
                    // prefilled BQYJ and TDYWYYJSK amounts.
                    SetCellInput10435(_cell, 12, 22, 0, false);
                    _cell.SetCellDouble(12, 22, 0, getXX<double>("BQYJ", 0));
                    SetCellInput10435(_cell, 12, 23, 0, false);
                    _cell.SetCellDouble(12, 23, 0, getXX<double>("TDYWYYJSK", 0));
                    SetCellInput10435(_cell, 12, 24, 0, false);
                }
                else if (YJFS == "2")
                {
                    // Mode 2 ticks D6 and reverses mode 1: rows 10 to 17 are locked and L18 is
                    // opened for direct entry.
                    _cell.SetCellDouble(4, 6, 0, 1);
                    for (int row = 10; row <= 17; row++)
                        SetCellInput10435(_cell, 12, row, 0, false);
                    SetCellInput10435(_cell, 12, 18, 0, true);
                    // Unlike mode 1, only special taxpayer type 10 gets the halved formulas here,
                    // and type 06 falls to the else branch.
                    if (getXX<string>("TSNSRLX", "") == "10")
                    {
                        SetCellInput10435(_cell, 12, 20, 0, true);
                        // In mode 2 the tax payable and the relief reference are both halved. For
                        // example, 100000 × 0.25 × 0.5 = 12500.00.
                        _cell.SetFormula(12, 20, 0, "if(round(" + A200000Sheet + "!L18*" + A200000Sheet + "!L19*0.5,2)<0,0,round(" + A200000Sheet + "!L18*" + A200000Sheet + "!L19*0.5,2))");
                        SetCellInput10435(_cell, 12, 21, 0, true);
                        _cell.SetFormula(12, 21, 0, "round(A201030减免所得税优惠明细表!I37*0.5,2)");
                    }
                    else
                    {
                        SetCellInput10435(_cell, 12, 20, 0, true);
                        SetCellInput10435(_cell, 12, 21, 0, false);
                    }
                    // In mode 2, L18 loses its formula and is entered directly.
                    _cell.SetFormula(12, 18, 0, "");
                    SetCellInput10435(_cell, 12, 22, 0, false);
                    _cell.SetCellDouble(12, 22, 0, getXX<double>("BQYJ", 0));
                    SetCellInput10435(_cell, 12, 23, 0, false);
                    _cell.SetCellDouble(12, 23, 0, getXX<double>("TDYWYYJSK", 0));
                    SetCellInput10435(_cell, 12, 24, 0, false);
                }
                else if (YJFS == "3")
                {
                    // Mode 3 ticks I6 and locks L10 to L18 and L20 to L23. Only L24 stays open,
                    // with its formula removed so the amount is typed in.
                    _cell.SetCellDouble(9, 6, 0, 1);
                    for (int row = 10; row <= 18; row++)
                        SetCellInput10435(_cell, 12, row, 0, false);
                    _cell.SetFormula(12, 18, 0, "");
                    SetCellInput10435(_cell, 12, 20, 0, false);
                    SetCellInput10435(_cell, 12, 21, 0, false);
                    SetCellInput10435(_cell, 12, 22, 0, false);
                    _cell.SetCellDouble(12, 22, 0, getXX<double>("BQYJ", 0));
                    SetCellInput10435(_cell, 12, 23, 0, false);
                    _cell.SetCellDouble(12, 23, 0, getXX<double>("TDYWYYJSK", 0));
                    SetCellInput10435(_cell, 12, 24, 0, true);
                    _cell.SetFormula(12, 24, 0, "");
                }
                else
                {
                    // No recognised mode: column L from row 10 to 24 is locked except row 19. No
                    // branch of this method changes the input state of L19.
                    for (int row = 10; row <= 18; row++)
                        SetCellInput10435(_cell, 12, row, 0, false);
                    for (int row = 20; row <= 24; row++)
                        SetCellInput10435(_cell, 12, row, 0, false);
                }

                // 企业类型
                if (QYLX == "0")
                {
                    // Type 0 ticks B7 and locks the allocation rows 26 to 29, 31 and 32.
                    _cell.SetCellDouble(2, 7, 0, 1);
                    for (int row = 26; row <= 29; row++)
                        SetCellInput10435(_cell, 12, row, 0, false);
                    SetCellInput10435(_cell, 12, 31, 0, false);
                    SetCellInput10435(_cell, 12, 32, 0, false);
                    // When HJQYBZ is "1", the L24 formula is replaced by one scaled by the HJBLJD
                    // ratio. The ratio is formatted into the formula text as a fixed number, so a
                    // later change to HJBLJD takes effect only when this method runs again.
                    if (getXX<string>("HJQYBZ", "") == "1")
                    {
                        // The cell is made editable before the formula is set on it. Input code 2
                        // means editable and 5 means locked, as in SetCellInput10435.
                        _cell.SetCellInput(12, 24, 0, 2);
                        // For this enterprise the amount due scales L20 and L21 by the HJBLJD
                        // ratio, then subtracts L22 and L23, with a floor of 0. For example, with
                        // a ratio of 0.6, L20 = 1000, L21 = 200, L22 = 100 and L23 = 0, the result
                        // is 600 - 120 - 100 = 380.
                        _cell.SetFormula(12, 24, 0, string.Format("if(round(" + A200000Sheet + "!L20*{0}-" + A200000Sheet + "!L21*{0}-" + A200000Sheet + "!L22-" + A200000Sheet + "!L23,2)<=0,0,round(" + A200000Sheet + "!L20*{0}-" + A200000Sheet + "!L21*{0}-" + A200000Sheet + "!L22-" + A200000Sheet + "!L23,2))", getXX<double>("HJBLJD", 0)));
                    }
                }
                else if (QYLX == "1")
                {
                    // Type 1 ticks D7. L26 is locked, L27 and L28 are opened, L29 is locked, and
                    // the three allocation ratios from the taxpayer info go into M27, M28 and M29
                    // beside them.
                    _cell.SetCellDouble(4, 7, 0, 1);
                    SetCellInput10435(_cell, 12, 26, 0, false);
                    SetCellInput10435(_cell, 12, 27, 0, true);
                    _cell.SetCellDouble(13, 27, 0, getXX<double>("ZJGYJBL", 0));
                    SetCellInput10435(_cell, 12, 28, 0, true);
                    _cell.SetCellDouble(13, 28, 0, getXX<double>("ZYCZYJBL", 0));
                    SetCellInput10435(_cell, 12, 29, 0, false);
                    _cell.SetCellDouble(13, 29, 0, getXX<double>("FZJGYJBL", 0));
                    // When the first allocation entry is this taxpayer itself, L29 and M30 are
                    // linked to N11 and M11 of the A202000 allocation sheet. Otherwise both
                    // formulas are removed.
                    if (SFDLSCJYBM())
                    {
                        _cell.SetFormula(12, 29, 0, "A202000企业所得税汇总纳税分支机构所得税分配表!N11");
                        _cell.SetFormula(13, 30, 0, "A202000企业所得税汇总纳税分支机构所得税分配表!M11");
                    }
                    else
                    {
                        _cell.SetFormula(12, 29, 0, "");
                        _cell.SetFormula(13, 30, 0, "");
                    }
                    SetCellInput10435(_cell, 12, 31, 0, false);
                    SetCellInput10435(_cell, 12, 32, 0, false);
                }
                else if (QYLX == "2")
                {
                    // Type 2 ticks I7 and locks the head-office rows 26 to 29. Only the branch
                    // rows 31 and 32 may stay open, depending on ZJGBSBZ.
                    _cell.SetCellDouble(9, 7, 0, 1);
                    for (int row = 26; row <= 29; row++)
                        SetCellInput10435(_cell, 12, row, 0, false);
                    // When ZJGBSBZ is "1", L31 and L32 are locked, and any other value opens them.
                    // The allocation data below is written into them either way.
                    if (getXX<string>("ZJGBSBZ", "") == "1")
                    {
                        SetCellInput10435(_cell, 12, 31, 0, false);
                        SetCellInput10435(_cell, 12, 32, 0, false);
                    }
                    else
                    {
                        SetCellInput10435(_cell, 12, 31, 0, true);
                        SetCellInput10435(_cell, 12, 32, 0, true);
                    }
                    // These loops lock L10 to L18 and L20 to L24 again, so type 2 ends with every
                    // profit row locked even if the prepayment block opened some of them.
                    for (int row = 10; row <= 18; row++)
                        SetCellInput10435(_cell, 12, row, 0, false);
                    for (int row = 20; row <= 24; row++)
                        SetCellInput10435(_cell, 12, row, 0, false);
                    // The yes/no boxes on rows 34 and 35 are locked for type 2. ValidateData001
                    // checks those pairs only when the type is not 2, which matches this lock.
                    SetCellInput10435(_cell, 3, 34, 0, false);
                    SetCellInput10435(_cell, 4, 34, 0, false);
                    SetCellInput10435(_cell, 9, 34, 0, false);
                    SetCellInput10435(_cell, 12, 34, 0, false);
                    SetCellInput10435(_cell, 3, 35, 0, false);
                    SetCellInput10435(_cell, 4, 35, 0, false);

                    string code = "";
                    string msg = "";
                    // When fzjgSZ is empty, the allocation fill below is skipped.
                    if (!string.IsNullOrEmpty(GlobalValue.fzjgSZ))
                    {
                        var returnJS = GlobalValue.Parse<JavaScriptObject>(GlobalValue.fzjgSZ);
                        if (returnJS["msg"] != null)
                            code = returnJS["code"].ToString();
                        if (returnJS["msg"] != null)
                            msg = returnJS["msg"].ToString();

                        if (code == "00")
                        {
                            // With the success code "00", M2 on the main sheet is cleared before
                            // the allocation ratio and tax are written into L31 and L32.
                            _cell.SetCellString(13, 2, 0, "");
                            var fzjg = (JavaScriptObject)returnJS["FZJGFPBXX"];
                            if (fzjg != null)
                            {
                                // Each value is written only when its key is present. double.Parse
                                // throws on non-numeric text, and the outer catch then makes the
                                // whole initialisation return false.
                                if (fzjg["fpbl"] != null)
                                    _cell.SetCellDouble(12, 31, 0, double.Parse(fzjg["fpbl"].ToString()));
                                if (fzjg["fpse"] != null)
                                    _cell.SetCellDouble(12, 32, 0, double.Parse(fzjg["fpse"].ToString()));
                            }
                        }
                    }
                }
                else
                {
                    // Unknown type: every allocation row is locked and no type box is ticked.
                    for (int row = 26; row <= 29; row++)
                        SetCellInput10435(_cell, 12, row, 0, false);
                    SetCellInput10435(_cell, 12, 31, 0, false);
                    SetCellInput10435(_cell, 12, 32, 0, false);
                }

                // 按季度填报信息
                if (AJDTBXX(SSQ_Z) && QYLX != "2")
                {
                    // The quarterly cells are opened and then prefilled from the taxpayer info.
                    // The open call clears them first, so these values replace anything left from
                    // before.
                    AJDTBXXContorl(_cell, true);
                    // Headcounts are read as int and assets as double, which matches SaveData001
                    // parsing C37 and I37 as whole numbers.
                    _cell.SetCellDouble(3, 37, 0, getXX<int>("JCCYSR", 0));
                    _cell.SetCellDouble(9, 37, 0, getXX<int>("JMCYSR", 0));
                    _cell.SetCellDouble(3, 38, 0, getXX<double>("JCZCZE", 0));
                    _cell.SetCellDouble(9, 38, 0, getXX<double>("JMZCZE", 0));
                    // SQGJXZHJZHY equal to 1 ticks C39, and any other value ticks D39, so in this
                    // branch one box of the restricted-industry pair is always ticked.
                    if (getXX<int>("SQGJXZHJZHY", 0) == 1)
                        _cell.SetCellDouble(3, 39, 0, 1);
                    else
                        _cell.SetCellDouble(4, 39, 0, 1);
                }
                else
                {
                    // Outside a quarter, or for type 2, the quarterly cells are cleared and
                    // locked.
                    AJDTBXXContorl(_cell, false);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("10435_001:初始化时出错：" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 是否按季度填报
        /// </summary>
        private bool AJDTBXX(string ssqz)
        {
            // Gates the quarterly part of the main sheet for InitReportData001, ValidateData001,
            // JMSE and _cell_SelChanged. Type 2 is excluded before the date is looked at.
            bool result = false;
            try
            {
                // The QYLX field is refreshed here, so calling this method also updates the
                // enterprise type used by _cell_SelChanged.
                QYLX = getXX<string>("QYLX", "");
                if (QYLX == "2")
                {
                    result = false;
                }
                else
                {
                    // Quarterly fields apply when the period ends in March, June, September or
                    // December. An unparsable end date counts as not quarterly.
                    DateTime date = DateTime.Parse(ssqz);
                    result = date.Month == 3 || date.Month == 6 || date.Month == 9 || date.Month == 12;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Opens or closes the quarterly block: start and end headcounts in C37 and I37, start and
        /// end assets in C38 and I38, and the restricted-industry pair C39 and D39. The
        /// small-enterprise pair I39 and L39 is not touched here, because _cell_SelChanged sets it.
        /// </summary>
        private void AJDTBXXContorl(AxCell cell, bool open)
        {
            // Values are cleared before the input state changes, so values left from an earlier
            // period are removed as well.
            int input = open ? 2 : 5;
            SetCellString("0:C37", null);
            cell.SetCellInput(3, 37, 0, input);
            SetCellString("0:I37", null);
            cell.SetCellInput(9, 37, 0, input);
            SetCellString("0:C38", null);
            cell.SetCellInput(3, 38, 0, input);
            SetCellString("0:I38", null);
            cell.SetCellInput(9, 38, 0, input);
            SetCellDouble("0:C39", 0);
            SetCellDouble("0:D39", 0);
            cell.SetCellInput(3, 39, 0, input);
            cell.SetCellInput(4, 39, 0, input);
        }

        /// <summary>
        /// 总机构是否为具有主体生产经营职能的部门
        /// </summary>
        private bool SFDLSCJYBM()
        {
            bool result = false;
            // No allocation data gives false without any parsing. In that case L29 is never linked
            // to the allocation sheet and is never validated.
            if (!string.IsNullOrEmpty(GlobalValue.fzjgSZ))
            {
                string code = "";
                try
                {
                    var returnJS = GlobalValue.Parse<JavaScriptObject>(GlobalValue.fzjgSZ);
                    if (returnJS != null)
                    {
                        // A missing "code" key makes ToString throw, and the catch turns that into
                        // false.
                        code = returnJS["code"].ToString();
                        if (code == "00")
                        {
                            // The first allocation entry decides: true only when its id is this
                            // taxpayer's own id or credit code. Any parse or cast failure gives
                            // false.
                            var allocations = (JavaScriptArray)returnJS["FZJGFPBXX"];
                            var first = (JavaScriptObject)allocations[0];
                            string fzjgnsrsbh = first["fzjgnsrsbh"].ToString();
                            if (fzjgnsrsbh == GlobalValue.NSRSBH || fzjgnsrsbh == GlobalValue.SHXYDM)
                            {
                                result = true;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Makes one cell editable (input code 2) or locked (input code 5). The sheet argument lets
        /// RowKZ003 use the same clearing rule on sheet 2.
        /// </summary>
        private void SetCellInput10435(AxCell cell, int col, int row, int sht, bool isEdit)
        {
            // A typed value is cleared before the input state changes, so a locked cell cannot
            // keep a stale figure that later gets saved. Formula cells are left alone so their
            // formulas survive.
            if (cell.IsFormulaCell(col, row, sht) <= 0 && cell.GetCellString(col, row, sht).Trim().Length > 0)
            {
                cell.SetCellString(col, row, sht, null);
            }
            // ValidateData004 treats input code 5 as locked and skips those cells, so the two
            // codes here have to stay in step with that check.
            cell.SetCellInput(col, row, sht, isEdit ? 2 : 5);
        }

        /// <summary>
        /// Records an error on the main sheet only, since SheetInx is fixed at 0. Column and row
        /// are sheet coordinates, for example 12 and 14 for L14.
        /// </summary>
        private void AddCellError(IList<SBBYZXX> sbbyzxx, string content, int col, int row)
        {
            SBBYZXX sbbyzxxEntity = new SBBYZXX();
            sbbyzxxEntity.ErrorContent = content;
            sbbyzxxEntity.Col = col;
            sbbyzxxEntity.Row = row;
            sbbyzxxEntity.SheetInx = 0;
            sbbyzxx.Add(sbbyzxxEntity);
        }

        /// <summary>
        /// Checks the main sheet. Each rule either appends through AddCellError or folds the
        /// boolean from the base helper AddValidateErrorRule into _result. The AddValidateWarnRule
        /// result is not folded in, so a warning never fails validation. No rule stops the later
        /// ones from running.
        /// </summary>
        public bool ValidateData001(IList<SBBYZXX> sbbyzxx)
        {
            bool _result = true;
            try
            {
                _cell = Cell;
                // Presale profit in L13 is questioned only in mode 1, only for taxpayers not
                // flagged as real-estate, and only as a warning.
                if (GetCellDouble(12, 13, 0, 2) > 0)
                {
                    if (getXX<string>("FDCNSRBZ", "").ToUpper() != "Y" && getXX<string>("YJFS", "") == "1")
                    {
                        AddValidateWarnRule(GetCellDouble("0:L13"), "==", 0, "0:L13", "当前企业国标行业不属于房地产行业，请核实后填写！");
                    }
                }
                if (GetCellDouble(12, 14, 0, 2) < 0)
                {
                    AddCellError(sbbyzxx, string.Format("第5行“减：不征税收入”【{0}】不能小于0。", GetCellDouble(12, 14, 0, 2)), 12, 14);
                    // Negative non-taxable income fails. The message names form line 5, which is
                    // sheet row 14.
                    _result = false;
                }
                // Mode 2 has L18 typed in directly, so there the figure must be above 0.
                if (getXX<string>("YJFS", "") == "2")
                {
                    _result &= AddValidateErrorRule(GetCellDouble("0:L18", 2), ">", 0, "0:L18", $"第9行【{GetCellDouble("0:L18", 2)}】必须大于0。");
                }
                if (GetCellDouble(12, 20, 0, 2) < 0)
                {
                    AddCellError(sbbyzxx, string.Format("第11行“应纳所得税额”【{0}】不能小于0。", GetCellDouble(12, 20, 0, 2)), 12, 20);
                    _result = false;
                }
                // The relief in L21 may not exceed the tax payable in L20.
                _result &= AddValidateErrorRule(GetCellDouble("0:L20", 2), ">=", GetCellDouble("0:L21", 2), "0:L21", $"第12行“减：减免所得税额”【{GetCellDouble("0:L21", 2)}】，应小于等于第11栏“应纳所得税额”【{GetCellDouble("0:L20", 2)}】。");

                // 小型微利企业不得放弃优惠
                if (GetCellDouble("0:L18", 2) > 0 && GetCellDouble("0:I39") == 1)
                {
                    string tsnsrlx = getXX<string>("TSNSRLX", "");
                    // This is the least relief accepted for a small enterprise: 10% of actual
                    // profit, less 1 as a margin. For example, L18 = 100000 gives 9999.
                    double minJmse = GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1 - 1, 2, MidpointRounding.AwayFromZero);
                    if (tsnsrlx == "10" || tsnsrlx == "06")
                    {
                        // For special taxpayer types 10 and 06, the relief on L21 is first divided
                        // by the HJBLJD ratio so it can be compared at the same scale as the
                        // full-profit minimum.
                        _result &= AddValidateErrorRule(GlobalValue.Round(GetCellDouble("0:L21", 2) / getXX<double>("HJBLJD", 0), 2, MidpointRounding.AwayFromZero), ">=", minJmse, "0:L21", "该企业符合小型微利企业优惠政策条件，在不享受其他优惠情况下，不得放弃享受请填写“减免所得税优惠明细表（A201030）”。");
                    }
                    else
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("0:L21", 2), ">=", minJmse, "0:L21", "该企业符合小型微利企业优惠政策条件，在不享受其他优惠情况下，不得放弃享受请填写“减免所得税优惠明细表（A201030）”。");
                    }
                }

                // L27 and L28 must not be negative. L29 is checked only when the allocation data
                // names this taxpayer first, the same test that linked L29 during initialisation.
                double col12_27 = GetCellDouble(12, 27, 0, 2);
                if (col12_27 < 0)
                {
                    AddCellError(sbbyzxx, string.Format("第17行“其中：总机构分摊应补（退）所得税额”【{0}】不能小于0。", col12_27), 12, 27);
                    _result = false;
                }
                double col12_28 = GetCellDouble(12, 28, 0, 2);
                if (col12_28 < 0)
                {
                    AddCellError(sbbyzxx, string.Format("第18行“财政集中分配应补（退）所得税额”【{0}】不能小于0。", col12_28), 12, 28);
                    _result = false;
                }
                if (SFDLSCJYBM())
                {
                    double col12_29 = GetCellDouble(12, 29, 0, 2);
                    if (col12_29 < 0)
                    {
                        AddCellError(sbbyzxx, string.Format("第19行“总机构具有主体生产经营职能的部门分摊所得税额”【{0}】不能小于0。", col12_29), 12, 29);
                        _result = false;
                    }
                }
                if (getXX<string>("QYLX", "") == "2" && getXX<string>("ZJGBSBZ", "") != "1")
                {
                    // When the head office is outside the province, a branch's allocation ratio
                    // must not exceed 1.
                    _result &= AddValidateErrorRule(GetCellDouble("0:L31", 10), "<=", 1, "0:L31", "总机构不在本省分支机构，分支机构分配比例不能大于1");
                }
                // Type 2 has these boxes locked, so the three yes/no questions on rows 34 and 35
                // are required only for other types.
                if (getXX<string>("QYLX", "") != "2")
                {
                    // Each yes/no pair must have one box ticked.
                    if (GetCellDouble("0:C34") == 0 && GetCellDouble("0:D34") == 0)
                    {
                        AddCellError(sbbyzxx, "必须勾选“高新技术企业”。", 1, 34);
                        _result = false;
                    }
                    if (GetCellDouble("0:I34") == 0 && GetCellDouble("0:L34") == 0)
                    {
                        AddCellError(sbbyzxx, "必须勾选“科技型中小企业”。", 5, 34);
                        _result = false;
                    }
                    if (GetCellDouble("0:C35") == 0 && GetCellDouble("0:D35") == 0)
                    {
                        AddCellError(sbbyzxx, "必须勾选“技术入股递延纳税事项”。", 1, 35);
                        _result = false;
                    }
                }
                // AJDTBXX also returns false for type 2, so type 2 skips all the quarterly checks.
                if (AJDTBXX(SSQ_Z))
                {
                    // A blank cell is reported as missing and skips the numeric test, so each of
                    // these cells gives at most one message.
                    if (GetCellString("0:C37").Trim().Length == 0)
                    {
                        AddCellError(sbbyzxx, "必须填写“季初从业人数”。", 3, 37);
                        _result = false;
                    }
                    else if (GetCellDouble("0:C37") == 0)
                    {
                        AddCellError(sbbyzxx, "“季初从业人数”必须大于0。", 3, 37);
                        _result = false;
                    }
                    if (GetCellString("0:I37").Trim().Length == 0)
                    {
                        AddCellError(sbbyzxx, "必须填写“季末从业人数”。", 9, 37);
                        _result = false;
                    }
                    else if (GetCellDouble("0:I37") <= 0)
                    {
                        AddCellError(sbbyzxx, "“季末从业人数”必须大于0。", 9, 37);
                        _result = false;
                    }
                    if (GetCellString("0:C38").Trim().Length == 0)
                    {
                        AddCellError(sbbyzxx, "必须填写“季初资产总额”。", 3, 38);
                        _result = false;
                    }
                    else if (GetCellDouble("0:C38") <= 0)
                    {
                        AddCellError(sbbyzxx, "“季初资产总额”必须大于0。", 3, 38);
                        _result = false;
                    }
                    if (GetCellString("0:I38").Trim().Length == 0)
                    {
                        AddCellError(sbbyzxx, "必须填写“季末资产总额”。", 9, 38);
                        _result = false;
                    }
                    else if (GetCellDouble("0:I38") <= 0)
                    {
                        AddCellError(sbbyzxx, "“季末资产总额”必须大于0。", 9, 38);
                        _result = false;
                    }
                    // Each pair on row 39 must have one box ticked. The restricted-industry pair
                    // is C39 and D39, and the small-enterprise pair is I39 and L39.
                    if (GetCellDouble("0:C39") == 0 && GetCellDouble("0:D39") == 0)
                    {
                        AddCellError(sbbyzxx, "必须勾选“国家限制或禁止行业”。", 1, 39);
                        _result = false;
                    }
                    if (GetCellDouble("0:I39") == 0 && GetCellDouble("0:L39") == 0)
                    {
                        AddCellError(sbbyzxx, "必须勾选“小型微利企业”。", 5, 39);
                        _result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and fails the whole check. Messages added before it stay
                // in the list.
                _result = false;
                LogHelper.WriteLog("10435_001:校验数据时出错：" + ex.ToString());
            }
            return _result;
        }

        /// <summary>
        /// Writes today's date into B42 of the main sheet as year, month and day text. SetWriteDate
        /// and InitReportData001 call it, and every SaveData method reads B42 back through
        /// ToJ3Date.
        /// </summary>
        public void SetWriteDate001()
        {
            _cell = Cell;
            _cell.SetCellString(2, 42, 0, DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 001保存
        /// </summary>
        /// <returns></returns>
        public object SaveData001(SBXML sbxx)
        {
            // Builds the main-return message from sheet 0. Every value is read from a fixed cell.
            // Any exception, for example an unparsable fill date, is logged, and the method then
            // returns null instead of a partly filled object.
            bool _result = true;
            _001.T_taxML taxML = new _001.T_taxML();
            try
            {
                // InitObject runs before any nested member such as head.privateHead is assigned
                // below.
                InitObject(taxML);
                _cell = Cell;
                // Addresses below without a sheet prefix, such as "B6" and "L10", are read after
                // this call makes sheet 0 current. The fill date is still read with an explicit
                // "0:" prefix.
                SetCurrentSheet(0);

                taxML.sbbQysds2018A200000.head.privateHead.fddbr = "";
                taxML.sbbQysds2018A200000.head.privateHead.kjzg = "";
                string yjfs = "";
                // The first ticked box wins. No tick leaves the mode empty.
                if (GetCellDouble("B6") == 1)
                    yjfs = "1";
                else if (GetCellDouble("D6") == 1)
                    yjfs = "2";
                else if (GetCellDouble("I6") == 1)
                    yjfs = "3";
                taxML.sbbQysds2018A200000.head.privateHead.yjfs = yjfs;
                string qylx = "";
                // The enterprise type comes from the ticks on row 7: B7 gives "1", D7 gives "2",
                // I7 gives "3", and no tick leaves it empty.
                if (GetCellDouble("B7") == 1)
                    qylx = "1";
                else if (GetCellDouble("D7") == 1)
                    qylx = "2";
                else if (GetCellDouble("I7") == 1)
                    qylx = "3";
                taxML.sbbQysds2018A200000.head.privateHead.qylx = qylx;

                // 赋值请求头
                taxML.sbbQysds2018A200000.head.publicHead.dymm = "";
                taxML.sbbQysds2018A200000.head.publicHead.nsrmc = GlobalValue.NSRMC;
                // The taxpayer id is the credit code when present, otherwise the taxpayer number,
                // as GetId decides.
                taxML.sbbQysds2018A200000.head.publicHead.nsrsbh = GetId();
                taxML.sbbQysds2018A200000.head.publicHead.tbr = "";
                // The fill date comes from B42 and the period bounds from SSQ_Q and SSQ_Z, all
                // turned into digit-only date text by ToJ3Date.
                taxML.sbbQysds2018A200000.head.publicHead.tbrq = ToJ3Date(GetCellString("0:B42"));
                taxML.sbbQysds2018A200000.head.publicHead.sssq.rqQ = ToJ3Date(SSQ_Q);
                taxML.sbbQysds2018A200000.head.publicHead.sssq.rqZ = ToJ3Date(SSQ_Z);

                _001.T_taxMLSbbQysds2018A200000Body taxMLBody = taxML.sbbQysds2018A200000.body;
                // Amounts from L10 to L32 are read with 2 decimals, in the order of the form's
                // lines.
                taxMLBody.yysrLj = GetCellDouble("L10", 2);
                taxMLBody.yycbLj = GetCellDouble("L11", 2);
                taxMLBody.lrzeLj = GetCellDouble("L12", 2);
                taxMLBody.tdywjsdynssdeLj = GetCellDouble("L13", 2);
                taxMLBody.bzssrLj = GetCellDouble("L14", 2);
                taxMLBody.mssrLj = GetCellDouble("L15", 2);
                taxMLBody.gdzcjszjkctjeLj = GetCellDouble("L16", 2);
                taxMLBody.mbyqndksLj = GetCellDouble("L17", 2);
                taxMLBody.sjlreLj = GetCellDouble("L18", 2);
                taxMLBody.slLj = GetCellDouble("L19", 2);
                taxMLBody.ynsdseLj = GetCellDouble("L20", 2);
                taxMLBody.jmsdseLj = GetCellDouble("L21", 2);
                taxMLBody.sjyyjsdseLj = GetCellDouble("L22", 2);
                taxMLBody.tdywyjzsdseLj = GetCellDouble("L23", 2);
                taxMLBody.ybtsdseLj = GetCellDouble("L24", 2);
                taxMLBody.zjgybtsdseBq = GetCellDouble("L26", 2);
                // The head-office ratios sit in column H of rows 27 and 28 and the branch ratio in
                // K29, each read with 2 decimals.
                taxMLBody.zjgftbl = GetCellDouble("H27", 2);
                taxMLBody.zjgyftsdseBq = GetCellDouble("L27", 2);
                taxMLBody.zjgczjzftbl = GetCellDouble("H28", 2);
                taxMLBody.czjzfpsdseBq = GetCellDouble("L28", 2);
                taxMLBody.fzjgftbl = GetCellDouble("K29", 2);
                taxMLBody.zjgdlscjybmyftsdseBq = GetCellDouble("L29", 2);
                // F30 and L31 are ratios and are read with 10 decimals, the same precision the
                // allocation sheet uses when it rounds its ratio formula.
                taxMLBody.dlscjybmftbl = GetCellDouble("F30", 10);
                taxMLBody.fpbl = GetCellDouble("L31", 10);
                taxMLBody.fzjgfpsdseBq = GetCellDouble("L32", 2);
                // A tick box maps to "Y" when it holds 1 and to "N" otherwise, so an unticked pair
                // is saved as "N".
                taxMLBody.sfgxjsqy = GetCellDouble("C34", 2) == 1 ? "Y" : "N";
                taxMLBody.sfkjxzxqy = GetCellDouble("I34", 2) == 1 ? "Y" : "N";
                taxMLBody.sffsjsrgdynssx = GetCellDouble("C35", 2) == 1 ? "Y" : "N";
                // The headcount must be a whole number. int.Parse throws on fractional text, and
                // this save then returns null.
                taxMLBody.qccyrs = GetCellString("C37").Length > 0 ? int.Parse(GetCellDouble("C37").ToString()) : 0;
                taxMLBody.qmcyrs = GetCellString("I37").Length > 0 ? int.Parse(GetCellDouble("I37").ToString()) : 0;
                // Blank asset cells are saved as 0 rather than failing.
                taxMLBody.jczcze = GetCellString("C38").Length > 0 ? GetCellDouble("C38") : 0;
                taxMLBody.jmzcze = GetCellString("I38").Length > 0 ? GetCellDouble("I38") : 0;
                taxMLBody.gjxzhjzhy = GetCellDouble("C39", 2) == 1 ? "Y" : "N";
                // The small-enterprise flag follows I39, the box that _cell_SelChanged ticks when
                // the small-enterprise test passes.
                if (GetCellDouble("I39", 2) == 1)
                {
                    taxMLBody.sfsyxxwlqy = "Y";
                }
                else
                {
                    taxMLBody.sfsyxxwlqy = "N";
                }
            }
            catch (Exception ex)
            {
                _result = false;
                LogHelper.WriteLog("10435_001:保存数据时出错：" + ex.ToString());
            }
            // A false result returns null, so callers never receive a partly filled object.
            if (_result)
            {
                return taxML;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 入库更新001表
        /// </summary>
        /// <param name="sbxxid"></param>
        /// <param name="sbxx"></param>
        public void SetSBInfo001(string sbxxid, SBXX sbxx)
        {
            // Places a QR code built from the form name, declared tax, period and serial number at
            // L1 of the main sheet.
            _cell = Cell;
            SetQRCodeInCell(sbxx.SBZLMC, (double)sbxx.SBSE, sbxx.SSQQ, sbxx.SSQZ, sbxx.SBLSH, 12, 1, 0);
            // The serial number and print password go two rows above the sheet's end.
            _cell.SetCellString(1, _cell.GetRows(0) - 2, 0, string.Format("申报流水号：{0}", sbxx.SBLSH));
            _cell.SetCellString(4, _cell.GetRows(0) - 2, 0, string.Format("打印密码：{0}", sbxx.DYMM));
        }

        /// <summary>
        /// 001变更日志
        /// </summary>
        /// <param name="root"></param>
        /// <param name="buff"></param>
        public void GetXmlFileInfo001(object root, byte[] buff)
        {
            // Fills the main-return part of root from a saved package. root must be an
            // ExemptionReturnDocument whose BasicInfo, nsrxxForm and sbbxxForm already exist,
            // since they are written into and not created here. There is no catch, so any failure
            // reaches the caller.
            ExemptionReturnDocument jmczyjdsbRoot = root as ExemptionReturnDocument;
            _001.T_taxML taxML = new _001.T_taxML();
            // Stored packages are GBK-encoded and are decoded before deserialising.
            taxML = (_001.T_taxML)XmlHelper.ReadXMLString(taxML, Encoding.GetEncoding("GBK").GetString(buff));

            // The existing sbbxxForm is filled in place and then assigned back at the end.
            ReturnDetailFormVO sbbxxForm = jmczyjdsbRoot.BasicInfo.sbbxxForm;
            _001.T_taxMLSbbQysds2018A200000 report = taxML.sbbQysds2018A200000;
            _001.T_taxMLSbbQysds2018A200000Head head = taxML.sbbQysds2018A200000.head;

            jmczyjdsbRoot.BasicInfo.nsrxxForm.nsrmc = head.publicHead.nsrmc;
            jmczyjdsbRoot.BasicInfo.nsrxxForm.nsrsbh = head.publicHead.nsrsbh;
            jmczyjdsbRoot.BasicInfo.nsrxxForm.sbqylx = head.privateHead.qylx;
            jmczyjdsbRoot.BasicInfo.nsrxxForm.skssqq = head.publicHead.sssq.rqQ;
            jmczyjdsbRoot.BasicInfo.nsrxxForm.skssqz = head.publicHead.sssq.rqZ;
            jmczyjdsbRoot.BasicInfo.nsrxxForm.yjfs = head.privateHead.yjfs;
            jmczyjdsbRoot.BasicInfo.nsrxxForm.sbrq1 = head.publicHead.tbrq;
            // These two registration codes are sent empty.
            jmczyjdsbRoot.BasicInfo.nsrxxForm.sbsxDm1 = "";
            jmczyjdsbRoot.BasicInfo.nsrxxForm.xzqhszDm = "";

            // Body amounts are copied field by field, in the order of the form's lines.
            sbbxxForm.OperatingRevenue = report.body.yysrLj;
            sbbxxForm.OperatingCost = report.body.yycbLj;
            sbbxxForm.ProfitBeforeTax = report.body.lrzeLj;
            sbbxxForm.TaxablePropertyBase = report.body.tdywjsdynssdeLj;
            sbbxxForm.StandardTaxableIncome = report.body.bzssrLj;
            sbbxxForm.ExemptIncome = report.body.mssrLj;
            sbbxxForm.FixedAssetDeductionAmount = report.body.gdzcjszjkctjeLj;
            sbbxxForm.PriorYearLossOffset = report.body.mbyqndksLj;
            sbbxxForm.ActualProfit = report.body.sjlreLj;
            sbbxxForm.TaxRate = report.body.slLj;
            sbbxxForm.PayableIncomeTax = report.body.ynsdseLj;
            sbbxxForm.ReducedIncomeTax = report.body.jmsdseLj;
            sbbxxForm.ActualIncomeTaxDue = report.body.sjyyjsdseLj;
            sbbxxForm.PriorTaxPaid = report.body.tdywyjzsdseLj;
            sbbxxForm.TaxRefundOrPayable = report.body.ybtsdseLj;
            sbbxxForm.HeadOfficeTaxDueThisPeriod = report.body.zjgybtsdseBq;
            sbbxxForm.HeadOfficeAllocationRatio = report.body.zjgftbl;
            sbbxxForm.HeadOfficeAllocatedTax = report.body.zjgyftsdseBq;
            sbbxxForm.HeadOfficeCapitalAllocationRatio = report.body.zjgczjzftbl;
            sbbxxForm.CapitalAllocationTax = report.body.czjzfpsdseBq;
            sbbxxForm.BranchAllocationRatio = report.body.fzjgftbl;
            sbbxxForm.DirectSalesAllocationRatio = report.body.dlscjybmftbl;
            sbbxxForm.HeadOfficeDirectSalesTax = report.body.zjgdlscjybmyftsdseBq;
            sbbxxForm.AllocationRatio = report.body.fpbl;
            sbbxxForm.BranchAllocatedTax = report.body.fzjgfpsdseBq;
            sbbxxForm.IsNetworkEnterprise = report.body.sfsyxxwlqy;
            sbbxxForm.IsHighTechZoneEnterprise = report.body.sfkjxzxqy;
            sbbxxForm.IsKeyTechEnterprise = report.body.sfgxjsqy;
            sbbxxForm.IsPaidDeferredIncomeTax = report.body.sffsjsrgdynssx;
            sbbxxForm.EndOfPeriodHeadcount = report.body.qmcyrs;
            jmczyjdsbRoot.BasicInfo.sbbxxForm = sbbxxForm;
        }
        #endregion

        #region 006表
        /// <summary>
        /// Prepares the ten foreign-holding sheets. Only sheet 6 stays visible, while sheets 7 to
        /// 15 are hidden and shown later by the add-sheet button. The header and the identity-type
        /// drop list are set on all ten sheets, hidden or not, so a sheet shown later is already
        /// prepared.
        /// </summary>
        public bool InitReportData006(string sbxxid)
        {
            try
            {
                _cell = Cell;
                //先隐藏掉默认的N多个版本的表页
                for (int sheet = 7; sheet <= 15; sheet++)
                    _cell.SetSheetVisible(sheet, false);

                int startRow = 0, startCol = 0, endRow = 0, endCol = 0, startSheet = 0;
                string AreaStr, DroopList;
                for (int sheet = jmcgStartSheet; sheet <= jmcgEndSheet; sheet++)
                {
                    // 设置纳税人名称和识别号
                    _cell.SetCellString(3, 5, sheet, GlobalValue.NSRMC);
                    _cell.SetCellString(11, 5, sheet, GetId());
                    // 设置身份证件类型的下拉选项：
                    AreaStr = string.Format("A10435_{0}_2", sheet);
                    // Each line of the drop list is a label, a tab and a code. The code is what
                    // SaveData006 saves through GetDroplistCellKey.
                    DroopList = "居民身份证\t201\r\n" + "军官证\t202\r\n" + "武警警官证\t203\r\n" + "士兵证\t204\r\n" + "军队离退休干部证\t205\r\n"
                                + "残疾人证\t206\r\n" + "残疾军人证(1-8级)\t207\r\n" + "外国护照\t208\r\n" + "港澳同胞回乡证\t209\r\n" + "港澳居民来往内地通行证\t210\r\n"
                                + "台胞证\t211\r\n" + "中华人民共和国往来港澳通行证\t212\r\n" + "台湾居民来往大陆通行证\t213\r\n" + "大陆居民往来台湾通行证\t214\r\n" + "外国人居留证\t215\r\n"
                                + "外交官证\t216\r\n" + "领事馆证\t217\r\n" + "海员证\t218\r\n" + "香港身份证\t219\r\n" + "台湾身份证\t220\r\n" + "澳门身份证\t221\r\n"
                                + "外国人身份证件\t222\r\n" + "高校毕业生自主创业证\t223\r\n" + "就业失业登记证\t224\r\n" + "退休证\t225\r\n" + "离休证\t226\r\n" + "中国护照\t227\r\n" +
                                "城镇退役士兵自谋职业证\t228\r\n" + "外国人永久居留证\t233\r\n" + "就业创业证\t234\r\n" + "其他个人证件\t299\r\n";
                    // The area name embeds the sheet index, so each sheet needs its own
                    // A10435_<index>_2 area. A sheet without one gets no drop list.
                    if (_cell.GetAreaVar(AreaStr, ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                    {
                        for (int row = startRow; row <= endRow; row++)
                        {
                            // Identity-type choices are stored as text with a tab and a code on
                            // each line. The saved value is read back with GetDroplistCellKey.
                            _cell.SetDroplistCell(5, row, sheet, DroopList, 4);
                        }

                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("10435_007:初始化时出错：" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Checks each foreign-holding sheet that is not entirely blank. Hidden sheets are not
        /// skipped; only CheckeSheet's emptiness test decides, so a hidden sheet that still holds
        /// data is checked too. Nothing is checked at all when sheet 6 is hidden.
        /// </summary>
        public bool ValidateData006(IList<SBBYZXX> sbbyzxx)
        {
            bool _result = true;
            SBBYZXX sbbyzxxEntity = null;
            try
            {
                _cell = Cell;
                if (_cell.IsSheetVisible(jmcgStartSheet))
                {
                    int startRow = 0, endRow = 0, startCol = 0, endCol = 0, startSheet = 0;
                    if (_cell.IsSheetVisible(jmcgStartSheet))
                    {
                        for (int sheet = jmcgStartSheet; sheet <= jmcgEndSheet; sheet++)
                        {
                            int i = sheet;
                            if (!CheckeSheet(i))
                            {
                                // The header fields on rows 7, 9 and 10 are each required: C7 and
                                // C9, K7 and K9, and the reporter's ratio in C10.
                                if (string.IsNullOrEmpty(this._cell.GetCellString(3, 7, i)))
                                {
                                    sbbyzxxEntity = new SBBYZXX();
                                    sbbyzxxEntity.Col = 3;
                                    sbbyzxxEntity.Row = 7;
                                    sbbyzxxEntity.ErrorContent = "外国企业名称不能为空。";
                                    sbbyzxxEntity.SheetInx = i;
                                    sbbyzxx.Add(sbbyzxxEntity);
                                    _result = false;
                                }
                                if (string.IsNullOrEmpty(this._cell.GetCellString(3, 9, i)))
                                {
                                    sbbyzxxEntity = new SBBYZXX();
                                    sbbyzxxEntity.Col = 3;
                                    sbbyzxxEntity.Row = 9;
                                    sbbyzxxEntity.ErrorContent = "所在国纳税识别号不能为空。";
                                    sbbyzxxEntity.SheetInx = i;
                                    sbbyzxx.Add(sbbyzxxEntity);
                                    _result = false;
                                }
                                if (string.IsNullOrEmpty(this._cell.GetCellString(11, 7, i)))
                                {
                                    sbbyzxxEntity = new SBBYZXX();
                                    sbbyzxxEntity.Col = 11;
                                    sbbyzxxEntity.Row = 7;
                                    sbbyzxxEntity.ErrorContent = "成立地不能为空。";
                                    sbbyzxxEntity.SheetInx = i;
                                    sbbyzxx.Add(sbbyzxxEntity);
                                    _result = false;
                                }
                                if (string.IsNullOrEmpty(this._cell.GetCellString(11, 9, i)))
                                {
                                    sbbyzxxEntity = new SBBYZXX();
                                    sbbyzxxEntity.Col = 11;
                                    sbbyzxxEntity.Row = 9;
                                    sbbyzxxEntity.ErrorContent = "主营业务类型不能为空。";
                                    sbbyzxxEntity.SheetInx = i;
                                    sbbyzxx.Add(sbbyzxxEntity);
                                    _result = false;
                                }
                                if (string.IsNullOrEmpty(this._cell.GetCellString(3, 10, i)))
                                {
                                    sbbyzxxEntity = new SBBYZXX();
                                    sbbyzxxEntity.Col = 3;
                                    sbbyzxxEntity.Row = 10;
                                    sbbyzxxEntity.ErrorContent = "报告人持股比例不能为空。";
                                    sbbyzxxEntity.SheetInx = i;
                                    sbbyzxx.Add(sbbyzxxEntity);
                                    _result = false;
                                }
                                // A filled reporter ratio must lie from 0 to 1, so 0.3 passes and
                                // 30 fails.
                                if (!string.IsNullOrEmpty(this._cell.GetCellString(3, 10, i)) && (this._cell.GetCellDouble(3, 10, i) < 0 || this._cell.GetCellDouble(3, 10, i) > 1))
                                {
                                    sbbyzxxEntity = new SBBYZXX();
                                    sbbyzxxEntity.Col = 3;
                                    sbbyzxxEntity.Row = 10;
                                    sbbyzxxEntity.ErrorContent = "报告人持股比例必须大于等于0且小于等于1。";
                                    sbbyzxxEntity.SheetInx = i;
                                    sbbyzxx.Add(sbbyzxxEntity);
                                    _result = false;
                                }
                                // The operator row is located 7 rows above the end of the sheet,
                                // so it moves when rows are inserted.
                                if (string.IsNullOrEmpty(this._cell.GetCellString(2, this._cell.GetRows(i) - 7, i)))
                                {
                                    sbbyzxxEntity = new SBBYZXX();
                                    sbbyzxxEntity.Col = 2;
                                    sbbyzxxEntity.Row = this._cell.GetRows(i) - 7;
                                    sbbyzxxEntity.ErrorContent = "经办人姓名不能为空。";
                                    sbbyzxxEntity.SheetInx = i;
                                    sbbyzxx.Add(sbbyzxxEntity);
                                    _result = false;
                                }
                                if (string.IsNullOrEmpty(this._cell.GetCellString(6, this._cell.GetRows(i) - 7, i)))
                                {
                                    sbbyzxxEntity = new SBBYZXX();
                                    sbbyzxxEntity.Col = 6;
                                    sbbyzxxEntity.Row = this._cell.GetRows(i) - 7;
                                    sbbyzxxEntity.ErrorContent = "经办人联系电话不能为空。";
                                    sbbyzxxEntity.SheetInx = i;
                                    sbbyzxx.Add(sbbyzxxEntity);
                                    _result = false;
                                }
                                // 持有外国企业10%以上股份的其他股东情况区域
                                if (!milera.common.ValidateUtil.GetValidateRowIsFull(_cell, string.Format("A10435_{0}_1", i), ref sbbyzxx, "3,5,7,9,11,13,14"))
                                {
                                    _result = false;
                                }
                                // The area bounds are written into the shared locals. startSheet
                                // comes from the area definition and is used as the sheet index
                                // for the reads below.
                                if (_cell.GetAreaVar(string.Format("A10435_{0}_1", i), ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                                {
                                    bool isNull = true;
                                    for (int row = startRow; row <= endRow; row++)
                                    {
                                        // A shareholding ratio, when entered, must lie from 0 to 1
                                        // inclusive.
                                        if (!(string.IsNullOrEmpty(this._cell.GetCellString(10, row, startSheet)) || (this._cell.GetCellDouble(10, row, startSheet) >= 0 && this._cell.GetCellDouble(10, row, startSheet) <= 1)))
                                        {
                                            sbbyzxxEntity = new SBBYZXX();
                                            sbbyzxxEntity.Col = 10;
                                            sbbyzxxEntity.Row = row;
                                            sbbyzxxEntity.ErrorContent = "持有外国企业10%以上股份或有表决权股份的其他股东持股比例必须大于等于0且小于等于1。";
                                            sbbyzxxEntity.SheetInx = startSheet;
                                            sbbyzxx.Add(sbbyzxxEntity);
                                            _result = false;
                                        }
                                        else if (!string.IsNullOrEmpty(this._cell.GetCellString(1, row, startSheet)))
                                        {
                                            // Validation also resizes each filled row to its best
                                            // height, a side effect that shows on screen.
                                            this._cell.SetRowHeight(1, this._cell.GetRowBestHeight(row), row, startSheet);
                                        }
                                        // A row with column A filled counts toward the presence
                                        // rule whether or not its ratio passed.
                                        if (!string.IsNullOrEmpty(this._cell.GetCellString(1, row, startSheet)))
                                        {
                                            isNull = false;
                                        }
                                    }

                                    // At least one shareholder row must have column A filled. The
                                    // message is placed on the area's first row.
                                    if (isNull)
                                    {
                                        sbbyzxxEntity = new SBBYZXX();
                                        sbbyzxxEntity.Col = 1;
                                        sbbyzxxEntity.Row = startRow;
                                        sbbyzxxEntity.ErrorContent = "持有外国企业10%以上股份或有表决权股份的其他股东情况必须要有一条记录。";
                                        sbbyzxxEntity.SheetInx = startSheet;
                                        sbbyzxx.Add(sbbyzxxEntity);
                                        _result = false;
                                    }
                                }

                                // 中国居民个人担任外国企业高管或董事情况
                                if (!milera.common.ValidateUtil.GetValidateRowIsFull(_cell, string.Format("A10435_{0}_2", i), ref sbbyzxx, "3,4,6,8,9,11,13"))
                                {
                                    _result = false;
                                }
                                // A manager row counts as filled only when both dates, in columns
                                // L and N, are present. Rows missing either date are neither
                                // date-checked nor counted.
                                if (_cell.GetAreaVar(string.Format("A10435_{0}_2", i), ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                                {
                                    bool isNull = true;
                                    for (int row = startRow; row <= endRow; row++)
                                    {
                                        if (!string.IsNullOrEmpty(this._cell.GetCellString(12, row, startSheet)) && !string.IsNullOrEmpty(this._cell.GetCellString(14, row, startSheet)))
                                        {
                                            this._cell.SetRowHeight(1, this._cell.GetRowBestHeight(row), row, startSheet);
                                            isNull = false;
                                            // Both dates must parse. DateTime.Parse throws on bad
                                            // text, and the catch then fails the whole check.
                                            if (DateTime.Parse(this._cell.GetCellString(12, row, startSheet)).CompareTo(DateTime.Parse(this._cell.GetCellString(14, row, startSheet))) > 0)
                                            {
                                                sbbyzxxEntity = new SBBYZXX();
                                                sbbyzxxEntity.Col = 12;
                                                sbbyzxxEntity.Row = row;
                                                sbbyzxxEntity.ErrorContent = "中国居民个人担任外国企业高管或董事情况起始时间不能大于截止时间。";
                                                sbbyzxxEntity.SheetInx = startSheet;
                                                sbbyzxx.Add(sbbyzxxEntity);
                                                _result = false;
                                            }
                                        }
                                    }
                                    // No row with both dates fails the sheet, even when names are
                                    // entered.
                                    if (isNull)
                                    {
                                        sbbyzxxEntity = new SBBYZXX();
                                        sbbyzxxEntity.Col = 1;
                                        sbbyzxxEntity.Row = startRow;
                                        sbbyzxxEntity.ErrorContent = "中国居民个人担任外国企业高管或董事情况必须要有一条记录。";
                                        sbbyzxxEntity.SheetInx = startSheet;
                                        sbbyzxx.Add(sbbyzxxEntity);
                                        _result = false;
                                    }
                                }

                                //中国居民个人投资者收购外国企业股份情况区域
                                if (!milera.common.ValidateUtil.GetValidateRowIsFull(_cell, string.Format("A10435_{0}_3", i), ref sbbyzxx, "3,4,6,7,8,10,11,12,14"))
                                {
                                    _result = false;
                                }
                                if (_cell.GetAreaVar(string.Format("A10435_{0}_3", i), ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                                {
                                    for (int row = startRow; row <= endRow; row++)
                                    {
                                        // The holding after acquisition must not be below the
                                        // holding before it. Both values are read as fractions
                                        // from 0 to 1.
                                        if (!string.IsNullOrEmpty(this._cell.GetCellString(9, row, startSheet)) && !string.IsNullOrEmpty(this._cell.GetCellString(13, row, startSheet))
                                            && this._cell.GetCellDouble(13, row, startSheet) < this._cell.GetCellDouble(9, row, startSheet))
                                        {
                                            sbbyzxxEntity = new SBBYZXX();
                                            sbbyzxxEntity.Col = 13;
                                            sbbyzxxEntity.Row = row;
                                            sbbyzxxEntity.ErrorContent = "收购后报告人在外国企业持股份额必须大于收购前持股份额。";
                                            sbbyzxxEntity.SheetInx = startSheet;
                                            sbbyzxx.Add(sbbyzxxEntity);
                                            _result = false;
                                        }
                                        else if (!string.IsNullOrEmpty(this._cell.GetCellString(1, row, startSheet)))
                                        {
                                            this._cell.SetRowHeight(1, this._cell.GetRowBestHeight(row), row, startSheet);
                                        }
                                        // The range checks run on every row whatever the
                                        // comparison above found, so one row can collect several
                                        // messages.
                                        if (!string.IsNullOrEmpty(this._cell.GetCellString(13, row, startSheet)) && !(this._cell.GetCellDouble(13, row, startSheet) >= 0 && this._cell.GetCellDouble(13, row, startSheet) <= 1))
                                        {
                                            sbbyzxxEntity = new SBBYZXX();
                                            sbbyzxxEntity.Col = 13;
                                            sbbyzxxEntity.Row = row;
                                            sbbyzxxEntity.ErrorContent = "收购前报告人在外国企业持股份额必须大于等于0且小于等于1。";
                                            sbbyzxxEntity.SheetInx = startSheet;
                                            sbbyzxx.Add(sbbyzxxEntity);
                                            _result = false;
                                        }
                                        if (!string.IsNullOrEmpty(this._cell.GetCellString(9, row, startSheet)) && !(this._cell.GetCellDouble(9, row, startSheet) >= 0 && this._cell.GetCellDouble(9, row, startSheet) <= 1))
                                        {
                                            sbbyzxxEntity = new SBBYZXX();
                                            sbbyzxxEntity.Col = 9;
                                            sbbyzxxEntity.Row = row;
                                            sbbyzxxEntity.ErrorContent = "收购后报告人在外国企业持股份额必须大于等于0且小于等于1。";
                                            sbbyzxxEntity.SheetInx = startSheet;
                                            sbbyzxx.Add(sbbyzxxEntity);
                                            _result = false;
                                        }
                                    }
                                }
                                //中国居民个人投资者处置外国企业股份情况区域
                                if (!milera.common.ValidateUtil.GetValidateRowIsFull(_cell, string.Format("A10435_{0}_4", i), ref sbbyzxx, "3,4,6,7,8,10,11,12,14"))
                                {
                                    _result = false;
                                }
                                if (_cell.GetAreaVar(string.Format("A10435_{0}_4", i), ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                                {
                                    for (int row = startRow; row <= endRow; row++)
                                    {
                                        if (!string.IsNullOrEmpty(this._cell.GetCellString(9, row, startSheet)) && !string.IsNullOrEmpty(this._cell.GetCellString(13, row, startSheet))
                                            && this._cell.GetCellDouble(9, row, startSheet) < this._cell.GetCellDouble(13, row, startSheet))
                                        {
                                            sbbyzxxEntity = new SBBYZXX();
                                            sbbyzxxEntity.Col = 13;
                                            sbbyzxxEntity.Row = row;
                                            sbbyzxxEntity.ErrorContent = "处置前报告人在外国企业持股份额必须大于处置后持股份额。";
                                            sbbyzxxEntity.SheetInx = startSheet;
                                            sbbyzxx.Add(sbbyzxxEntity);
                                            _result = false;
                                        }
                                        else if (!string.IsNullOrEmpty(this._cell.GetCellString(1, row, startSheet)))
                                        {
                                            this._cell.SetRowHeight(1, this._cell.GetRowBestHeight(row), row, startSheet);
                                        }
                                        if (!string.IsNullOrEmpty(this._cell.GetCellString(13, row, startSheet)) && !(this._cell.GetCellDouble(13, row, startSheet) >= 0 && this._cell.GetCellDouble(13, row, startSheet) <= 1))
                                        {
                                            sbbyzxxEntity = new SBBYZXX();
                                            sbbyzxxEntity.Col = 13;
                                            sbbyzxxEntity.Row = row;
                                            sbbyzxxEntity.ErrorContent = "处置前报告人在外国企业持股份额必须大于等于0且小于等于1。";
                                            sbbyzxxEntity.SheetInx = startSheet;
                                            sbbyzxx.Add(sbbyzxxEntity);
                                            _result = false;
                                        }
                                        if (!string.IsNullOrEmpty(this._cell.GetCellString(9, row, startSheet)) && !(this._cell.GetCellDouble(9, row, startSheet) >= 0 && this._cell.GetCellDouble(9, row, startSheet) <= 1))
                                        {
                                            sbbyzxxEntity = new SBBYZXX();
                                            sbbyzxxEntity.Col = 9;
                                            sbbyzxxEntity.Row = row;
                                            sbbyzxxEntity.ErrorContent = "处置后报告人在外国企业持股份额必须大于等于0且小于等于1。。";
                                            sbbyzxxEntity.SheetInx = startSheet;
                                            sbbyzxx.Add(sbbyzxxEntity);
                                            _result = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is logged and fails the whole check. Messages already added stay
                // in the list.
                _result = false;
                LogHelper.WriteLog("10435_007:校验数据时出错：" + ex.ToString());
            }
            return _result;
        }

        /// <summary>
        /// 006表页是否未填写
        /// </summary>
        /// <returns></returns>
        public bool CheckeSheet(int SheetIndex)
        {
            // Returns true only when the sheet is blank everywhere the other 006 methods read: all
            // four row areas empty on their key columns, the five header fields empty, and both
            // operator cells empty. The first filled item found returns false.
            int tagrow = 0;

            _cell = Cell;
            // “持有外国企业10%以上股份的其他股东情况”区为空
            if (!milera.common.ValidateUtil.GetValidateAreaNull(_cell, string.Format("A10435_{0}_1", SheetIndex), "1,2,4,6,8,10,12", out tagrow))
            {
                return false;
            }
            // “中国居民个人担任外国企业高管或董事情况”区为空
            if (!milera.common.ValidateUtil.GetValidateAreaNull(_cell, string.Format("A10435_{0}_2", SheetIndex), "1,2,5,7,10,12,14", out tagrow))
            {
                return false;
            }
            // “中国居民个人投资者收购外国企业股份情况”区为空
            if (!milera.common.ValidateUtil.GetValidateAreaNull(_cell, string.Format("A10435_{0}_3", SheetIndex), "1,2,5,9,13", out tagrow))
            {
                return false;
            }
            // “中国居民个人投资者处置外国企业股份情况”区为空
            if (!milera.common.ValidateUtil.GetValidateAreaNull(_cell, string.Format("A10435_{0}_4", SheetIndex), "1,2,5,9,13", out tagrow))
            {
                return false;
            }
            // 已填写“外国企业名称”
            if (!string.IsNullOrEmpty(_cell.GetCellString(3, 7, SheetIndex)))
            {
                return false;
            }
            // 已填写“成立地”
            if (!string.IsNullOrEmpty(_cell.GetCellString(11, 7, SheetIndex)))
            {
                return false;
            }
            // 已填写“所在国纳税识别号”
            if (!string.IsNullOrEmpty(_cell.GetCellString(3, 9, SheetIndex)))
            {
                return false;
            }
            // 已填写“主营业务类型”
            if (!string.IsNullOrEmpty(_cell.GetCellString(11, 9, SheetIndex)))
            {
                return false;
            }
            // 已填写“报告人持股比例”
            if (!string.IsNullOrEmpty(_cell.GetCellString(3, 10, SheetIndex)))
            {
                return false;
            }
            // 已填写“经办人姓名”
            if (!string.IsNullOrEmpty(_cell.GetCellString(2, _cell.GetRows(SheetIndex) - 7, SheetIndex)))
            {
                return false;
            }
            // 已填写“经办人电话”
            if (!string.IsNullOrEmpty(_cell.GetCellString(6, _cell.GetRows(SheetIndex) - 7, SheetIndex)))
            {
                return false;
            }
            // Reaching this line means every tested cell was empty.
            return true;
        }
        /// <summary>
        /// 006表保存
        /// </summary>
        /// <returns></returns>
        public void SetWriteDate006()
        { }
        /// <summary>
        /// Builds the foreign-holding message from every visible sheet from 6 to 15. Each sheet
        /// becomes one body entry holding up to four row lists, and a list with no kept row is left
        /// unset. Hidden sheets, including deleted ones, are skipped.
        /// </summary>
        public object SaveData006(SBXML sbxx)
        {
            bool _result = true;
            _006.T_taxML taxML = new _006.T_taxML();
            // These locals are shared by the four GetAreaVar calls on each sheet, so each call
            // overwrites the bounds of the area read before it.
            int startRow = 0, endRow = 0, startCol = 0, endCol = 0, startSheet = 0;
            try
            {
                // 初始化Body节点
                InitObject(taxML);
                _cell = Cell;
                List<_006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx> taxMLCgwgqyBgbs = new List<_006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx>();
                // All ten sheets are walked, but only the visible ones are read.
                for (int sheet = jmcgStartSheet; sheet <= jmcgEndSheet; sheet++)
                {
                    if (_cell.IsSheetVisible(sheet))
                    {
                        _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx taxMLCgwgqyBgbx = new _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx();
                        taxMLCgwgqyBgbx.cgwgqyBgb = new _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgb();
                        // Header fields come from C7, C8, C9, K7, K8 and K9, and the reporter
                        // ratio from C10 with 2 decimals.
                        taxMLCgwgqyBgbx.cgwgqyBgb.wgqymc = _cell.GetCellString(3, 7, sheet);
                        taxMLCgwgqyBgbx.cgwgqyBgb.wgqywwmc = _cell.GetCellString(3, 8, sheet);
                        taxMLCgwgqyBgbx.cgwgqyBgb.nsrsbhSzg = _cell.GetCellString(3, 9, sheet);
                        taxMLCgwgqyBgbx.cgwgqyBgb.cld = _cell.GetCellString(11, 7, sheet);
                        taxMLCgwgqyBgbx.cgwgqyBgb.wwcld = _cell.GetCellString(11, 8, sheet);
                        taxMLCgwgqyBgbx.cgwgqyBgb.zyywlx = _cell.GetCellString(11, 9, sheet);
                        taxMLCgwgqyBgbx.cgwgqyBgb.cgblBgr = GetCellDouble(3, 10, sheet, 2);
                        // 其他股东情况
                        string AreaStr =string.Format("A10435_{0}_1", sheet);
                        if (_cell.GetAreaVar(AreaStr, ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                        {
                            List<_006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx> qtgdxx = new List<_006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx>();
                            for (int row = startRow; row <= endRow; row++)
                            {
                                // A shareholder row is saved only when its type cell is filled.
                                // The code is the second character of the chosen text, so that
                                // text needs at least two characters.
                                string cglx = _cell.GetCellString(8, row, sheet);
                                if (string.IsNullOrEmpty(cglx))
                                {
                                    continue;
                                }
                                _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx gd = new _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx();
                                gd.qtgd = new _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxxQtgd();
                                gd.qtgd.gdmc = _cell.GetCellString(1, row, sheet);
                                gd.qtgd.gdwwmc = _cell.GetCellString(2, row, sheet);
                                gd.qtgd.jzdCld = _cell.GetCellString(4, row, sheet);
                                gd.qtgd.wwJzdCld = _cell.GetCellString(6, row, sheet);
                                gd.qtgd.cglx = cglx.Length > 0 ? cglx.Substring(1, 1) : "";
                                gd.qtgd.cgbl = GetCellDouble(10, row, sheet, 2);
                                // A kept shareholder row with a blank or unparsable date in column
                                // L makes ToJ3Date throw, and the whole save then returns null.
                                gd.qtgd.qsrq = ToJ3Date(_cell.GetCellString(12, row, sheet));
                                qtgdxx.Add(gd);
                            }
                            // An empty list leaves qtgdxx unset rather than assigning an empty
                            // array.
                            if (qtgdxx.Count > 0)
                            {
                                taxMLCgwgqyBgbx.cgwgqyBgb.qtgdxx = qtgdxx.ToArray();
                            }
                        }
                        // 担任高管或董事情况
                        string AreaStr2=string.Format("A10435_{0}_2", sheet);
                        // Manager rows are kept when column A holds a name. Column E is read
                        // through the drop list, so the saved value is the code, not the label.
                        if (_cell.GetAreaVar(AreaStr2, ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                        {
                            List<_006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx> drggdsxx = new List<_006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx>();
                            for (int row = startRow; row <= endRow; row++)
                            {
                                if (string.IsNullOrEmpty(_cell.GetCellString(1, row, sheet)))
                                {
                                    continue;
                                }
                                _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx gd = new _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx();
                                gd.drggds = new _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxxDrggds();
                                gd.drggds.zgjmXm = _cell.GetCellString(1, row, sheet);
                                gd.drggds.zgjnCzd = _cell.GetCellString(2, row, sheet);
                                gd.drggds.sfzjlx = _cell.GetDroplistCellKey(5, row, sheet);
                                gd.drggds.sfsbh = _cell.GetCellString(7, row, sheet);
                                gd.drggds.zw = _cell.GetCellString(10, row, sheet);
                                // Both service dates go through ToJ3Date, so each kept manager row
                                // needs two parseable dates or the save returns null.
                                gd.drggds.rzrqQ = ToJ3Date(_cell.GetCellString(12, row, sheet));
                                gd.drggds.rzrqZ = ToJ3Date(_cell.GetCellString(14, row, sheet));
                                drggdsxx.Add(gd);
                            }
                            if (drggdsxx.Count > 0)
                            {
                                taxMLCgwgqyBgbx.cgwgqyBgb.drggdsxx = drggdsxx.ToArray();
                            }
                        }
                        // 收购外国企业股份情况
                        string AreaStr3= string.Format("A10435_{0}_3", sheet);
                        if (_cell.GetAreaVar(AreaStr3, ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                        {
                            List<_006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx> sgwggfxx = new List<_006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx>();
                            for (int row = startRow; row <= endRow; row++)
                            {
                                string xm = _cell.GetCellString(1, row, sheet);
                                // A one-character entry in column A makes Substring(1, 1) throw,
                                // and the save then returns null.
                                if (string.IsNullOrEmpty(xm)) continue;
                                _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx wggfxx = new _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx();
                                wggfxx.sgwggf = new _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxxSgwggf();
                                // The share-type code is the second character of the first-column
                                // text.
                                wggfxx.sgwggf.gflxBsg = xm.Substring(1, 1);
                                wggfxx.sgwggf.jyrq = ToJ3Date(_cell.GetCellString(2, row, sheet));
                                wggfxx.sgwggf.sgfs = _cell.GetCellString(5, row, sheet);
                                wggfxx.sgwggf.cgfeSgq = GetCellDouble(9, row, sheet, 2);
                                wggfxx.sgwggf.cgfeSgh = GetCellDouble(13, row, sheet, 2);
                                sgwggfxx.Add(wggfxx);
                            }
                            if (sgwggfxx.Count > 0)
                            {
                                taxMLCgwgqyBgbx.cgwgqyBgb.sgwggfxx = sgwggfxx.ToArray();
                            }
                        }
                        // 处置外国企业股份情况
                        string AreaStr4=string.Format("A10435_{0}_4", sheet);
                        if (_cell.GetAreaVar(AreaStr4, ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                        {
                            List<_006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx> czwggfxx = new List<_006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx>();
                            for (int row = startRow; row <= endRow; row++)
                            {
                                string xm = _cell.GetCellString(1, row, sheet);
                                if (string.IsNullOrEmpty(xm)) continue;
                                _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx wggfxx = new _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx();
                                wggfxx.czwggf = new _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxxCzwggf();
                                wggfxx.czwggf.gflxBcz = xm.Substring(1, 1);
                                wggfxx.czwggf.czrq = ToJ3Date(_cell.GetCellString(2, row, sheet));
                                wggfxx.czwggf.czfs = _cell.GetCellString(5, row, sheet);
                                wggfxx.czwggf.cgfeCzq = GetCellDouble(9, row, sheet, 2);
                                wggfxx.czwggf.cgfeCzh = GetCellDouble(13, row, sheet, 2);
                                czwggfxx.Add(wggfxx);
                            }
                            if (czwggfxx.Count > 0)
                            {
                                taxMLCgwgqyBgbx.cgwgqyBgb.czwggfxx = czwggfxx.ToArray();
                            }
                        }
                        // The header is rewritten for every visible sheet, so the operator on the
                        // last visible sheet is the one saved.
                        taxML.sbbQysdsCgwgqybgb.head.privateHead.jbrmc = _cell.GetCellString(2, _cell.GetRows(sheet) - 7, sheet);
                        taxML.sbbQysdsCgwgqybgb.head.privateHead.jbrdh = _cell.GetCellString(6, _cell.GetRows(sheet) - 7, sheet);

                        taxML.sbbQysdsCgwgqybgb.head.publicHead.dymm = "";
                        taxML.sbbQysdsCgwgqybgb.head.publicHead.nsrsbh = GetId();
                        taxML.sbbQysdsCgwgqybgb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        taxML.sbbQysdsCgwgqybgb.head.publicHead.sssq.rqQ = ToJ3Date(SSQ_Q);
                        taxML.sbbQysdsCgwgqybgb.head.publicHead.sssq.rqZ = ToJ3Date(SSQ_Z);
                        taxML.sbbQysdsCgwgqybgb.head.publicHead.tbrq = ToJ3Date(GetCellString("0:B42"));
                        taxML.sbbQysdsCgwgqybgb.head.publicHead.tbr = "";
                        // A sheet is added only when it names a foreign enterprise. If no sheet
                        // does, the method returns null.
                        if (taxMLCgwgqyBgbx.cgwgqyBgb.wgqymc != "")
                            taxMLCgwgqyBgbs.Add(taxMLCgwgqyBgbx);
                    }
                }
                // When no sheet names a foreign enterprise, the method returns null even if the
                // header was filled.
                if (taxMLCgwgqyBgbs.Count > 0)
                {
                    taxML.sbbQysdsCgwgqybgb.body = taxMLCgwgqyBgbs.ToArray();

                }
                else
                {
                    _result = false;
                }
            }
            catch (Exception ex)
            {
                _result = false;
                LogHelper.WriteLog("10435_007:保存数据时出错：" + ex.ToString());
            }
            if (_result)
            {
                return taxML;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 入库更新006表
        /// </summary>
        /// <param name="sbxxid"></param>
        /// <param name="sbxx"></param>
        public void SetSBInfo006(string sbxxid, SBXX sbxx)
        {
            // Only visible sheets receive the serial number and password.
            _cell = Cell;
            for (int sheet = jmcgStartSheet; sheet <= jmcgEndSheet; sheet++)
            {
                if (_cell.IsSheetVisible(sheet))
                {
                    // On the foreign-holding sheets these lines go on the last row, not two rows
                    // above it.
                    _cell.SetCellString(1, _cell.GetRows(sheet) - 1, sheet, string.Format("申报流水号：{0}", sbxx.SBLSH));
                    _cell.SetCellString(4, _cell.GetRows(sheet) - 1, sheet, string.Format("打印密码：{0}", sbxx.DYMM));
                }
            }
        }
        /// <summary>
        /// 006表变更提供
        /// </summary>
        /// <param name="root"></param>
        /// <param name="buff"></param>
        public void GetXmlFileInfo006(object root, byte[] buff)
        {
            // Rebuilds the foreign-holding part of root from a saved package: one
            // ForeignEquityChangeVO per body entry, each with its four lists copied in the saved
            // order. There is no catch, so a failure reaches the caller.
            ExemptionReturnDocument jmczyjdsbRoot = root as ExemptionReturnDocument;
            _006.T_taxML taxML = new _006.T_taxML();
            taxML = (_006.T_taxML)XmlHelper.ReadXMLString(taxML, Encoding.GetEncoding("GBK").GetString(buff));
            List<ForeignEquityChangeVO> _A202000ML = new List<ForeignEquityChangeVO>();

            for (int i = 0; i < taxML.sbbQysdsCgwgqybgb.body.Length; i++)
            {
                _006.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx item = taxML.sbbQysdsCgwgqybgb.body[i];
                ForeignEquityChangeVO vo = new ForeignEquityChangeVO();

                // Header fields map one to one onto ForeignEnterpriseForm.
                vo.ForeignEnterpriseForm.wgqyzwmc = item.cgwgqyBgb.wgqymc;
                vo.ForeignEnterpriseForm.wgqywwmc = item.cgwgqyBgb.wgqywwmc;
                vo.ForeignEnterpriseForm.szgnssbh = item.cgwgqyBgb.nsrsbhSzg;
                vo.ForeignEnterpriseForm.wgqyzwcld = item.cgwgqyBgb.cld;
                vo.ForeignEnterpriseForm.wgqywwcld = item.cgwgqyBgb.wwcld;
                vo.ForeignEnterpriseForm.zyywlx = item.cgwgqyBgb.zyywlx;
                vo.ForeignEnterpriseForm.bgrcgbl = item.cgwgqyBgb.cgblBgr;

                #region
                // 企业其他股东情况
                List<ShareholderItem> _qyqtgdxx = new List<ShareholderItem>();
                // The shareholder, manager, acquisition and disposal arrays of each entry are each
                // walked by index and copied in order.
                for (int j = 0; j < item.cgwgqyBgb.qtgdxx.Length; j++)
                {
                    ShareholderItem gdxx = new ShareholderItem();
                    gdxx.ShareholderChineseName = item.cgwgqyBgb.qtgdxx[j].qtgd.gdmc;
                    gdxx.ShareholderForeignName = item.cgwgqyBgb.qtgdxx[j].qtgd.gdwwmc;
                    gdxx.ChineseResidenceAddress = item.cgwgqyBgb.qtgdxx[j].qtgd.jzdCld;
                    gdxx.ForeignResidenceAddress = item.cgwgqyBgb.qtgdxx[j].qtgd.wwJzdCld;
                    gdxx.ShareholdingType = item.cgwgqyBgb.qtgdxx[j].qtgd.cglx;
                    gdxx.ShareholdingRatio = item.cgwgqyBgb.qtgdxx[j].qtgd.cgbl;
                    gdxx.EquityAcquisitionDate = item.cgwgqyBgb.qtgdxx[j].qtgd.qsrq;
                    _qyqtgdxx.Add(gdxx);
                }
                vo.gdxxGrid.gdxxGridlb = _qyqtgdxx.ToArray();
                #endregion
                #region
                // 担任外国企业董事情况
                List<ExecutiveItem> _qydrggdsxx = new List<ExecutiveItem>();
                for (int j = 0; j < item.cgwgqyBgb.drggdsxx.Length; j++)
                {
                    ExecutiveItem dsxx = new ExecutiveItem();
                    dsxx.SeniorManagerName = item.cgwgqyBgb.drggdsxx[j].drggds.zgjmXm;
                    dsxx.ResidenceRegion = item.cgwgqyBgb.drggdsxx[j].drggds.zgjnCzd;
                    dsxx.IdentityDocumentType = item.cgwgqyBgb.drggdsxx[j].drggds.sfzjlx;
                    dsxx.IdentityDocumentNumber = item.cgwgqyBgb.drggdsxx[j].drggds.sfsbh;
                    dsxx.Position = item.cgwgqyBgb.drggdsxx[j].drggds.zw;
                    dsxx.EmploymentStartDate = item.cgwgqyBgb.drggdsxx[j].drggds.rzrqQ;
                    dsxx.EmploymentEndDate = item.cgwgqyBgb.drggdsxx[j].drggds.rzrqZ;
                    _qydrggdsxx.Add(dsxx);
                }
                vo.dsxxGrid.dsxxGridlb = _qydrggdsxx.ToArray();
                #endregion
                #region
                // 投资者收购外国企业股份情况
                List<EquityAcquisitionItem> _qysgwggfxx = new List<EquityAcquisitionItem>();
                for (int j = 0; j < item.cgwgqyBgb.sgwggfxx.Length; j++)
                {
                    EquityAcquisitionItem sggf = new EquityAcquisitionItem();
                    sggf.AcquisitionType = item.cgwgqyBgb.sgwggfxx[j].sgwggf.gflxBsg;
                    sggf.TradeDate = item.cgwgqyBgb.sgwggfxx[j].sgwggf.jyrq;
                    sggf.AcquisitionMethod = item.cgwgqyBgb.sgwggfxx[j].sgwggf.sgfs;
                    sggf.BeforeAcquisitionForeignEquityAmount = item.cgwgqyBgb.sgwggfxx[j].sgwggf.cgfeSgq;
                    sggf.AfterAcquisitionForeignEquityAmount = item.cgwgqyBgb.sgwggfxx[j].sgwggf.cgfeSgh;
                    _qysgwggfxx.Add(sggf);
                }
                vo.sggfxxGrid.sggfxxGridlb = _qysgwggfxx.ToArray();
                #endregion
                #region
                // 投资者处置外国企业股份情况
                List<EquityTransferItem> _qyczwggfxx = new List<EquityTransferItem>();
                for (int j = 0; j < item.cgwgqyBgb.czwggfxx.Length; j++)
                {
                    EquityTransferItem czgf = new EquityTransferItem();
                    czgf.TransferType = item.cgwgqyBgb.czwggfxx[j].czwggf.gflxBcz;
                    czgf.TransferDate = item.cgwgqyBgb.czwggfxx[j].czwggf.czrq;
                    czgf.TransferMethod = item.cgwgqyBgb.czwggfxx[j].czwggf.czfs;
                    czgf.BeforeTransferForeignEquityAmount = item.cgwgqyBgb.czwggfxx[j].czwggf.cgfeCzq;
                    czgf.AfterTransferForeignEquityAmount = item.cgwgqyBgb.czwggfxx[j].czwggf.cgfeCzh;
                    _qyczwggfxx.Add(czgf);
                }
                vo.CapitalContributionList.czgfxxGridlb = _qyczwggfxx.ToArray();
                #endregion
                _A202000ML.Add(vo);
            }
            // The new array replaces any earlier value of cgwgqyxxbgbVO.
            jmczyjdsbRoot.ForeignEquityChange.cgwgqyxxbgbVO = _A202000ML.ToArray();
        }
        #endregion

        #region 007表
        /// <summary>
        /// 007初始化
        /// </summary>
        /// <param name="sbxxid"></param>
        /// <returns></returns>
        public bool InitReportData007(string sbxxid)
        {
            // Writes the deferral sheet's header: the taxpayer name at E4, the id at N4, and at V4
            // the year of the period start with the year label. An unparsable SSQ_Q is logged and
            // gives false.
            try
            {
                _cell = Cell;
                // 表头部分
                _cell.SetCellString(5, 4, 5, GlobalValue.NSRMC);
                _cell.SetCellString(14, 4, 5, GetId());
                _cell.SetCellString(22, 4, 5, DateTime.Parse(SSQ_Q).Year + "年度");
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("10435_006:初始化时出错：" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Checks the deferral sheet only when sheet 5 is visible. The single shared row check
        /// covers the whole A10435_5_1 area and reports into the list by reference.
        /// </summary>
        public bool ValidateData007(IList<SBBYZXX> sbbyzxx)
        {
            bool _result = true;
            try
            {
                _cell = Cell;
                if (_cell.IsSheetVisible(5))
                {
                    if (!milera.common.ValidateUtil.GetValidateRowIsFull(_cell, "A10435_5_1", ref sbbyzxx, "1,2,4,6,8,10,12,14,15,16,18,20,22,24,26"))
                    {
                        _result = false;
                    }
                }

            }
            catch (Exception ex)
            {
                _result = false;
                LogHelper.WriteLog("10435_006:校验数据时出错：" + ex.ToString());
            }
            return _result;
        }

        public void SetWriteDate007()
        { }
        /// <summary>
        /// 007保存
        /// </summary>
        /// <returns></returns>
        public object SaveData007(SBXML sbxx)
        {
            // Builds the deferral message from the A10435_5_1 area of sheet 5. When the area is
            // missing, no rows are read and the object is returned with its body as InitObject
            // left it. When the area has no named row, the method returns null.
            bool _result = true;
            _007.T_taxML taxML = new _007.T_taxML();
            int startRow = 0, endRow = 0, startCol = 0, endCol = 0, startSheet = 0;
            List<_007.T_taxMLSbbQysds2018AdynsbaJscgdymxxx> taxMLJscgdymxxxs = new List<_007.T_taxMLSbbQysds2018AdynsbaJscgdymxxx>();
            try
            {
                // 初始化Body节点
                InitObject(taxML);
                // Sheet 5 is made current, so unprefixed addresses such as C{row} below read the
                // deferral sheet. The fill date still reads the main sheet through its "0:"
                // prefix.
                SetCurrentSheet(5);
                _cell = Cell;

                // 赋值请求头
                taxML.sbbQysds2018Adynsba.head.publicHead.dymm = "";
                taxML.sbbQysds2018Adynsba.head.publicHead.nsrmc = GlobalValue.NSRMC;
                taxML.sbbQysds2018Adynsba.head.publicHead.nsrsbh = GetId();
                taxML.sbbQysds2018Adynsba.head.publicHead.tbr = "";
                // The fill date is read from B42 of the main sheet, where SetWriteDate001 writes
                // it.
                taxML.sbbQysds2018Adynsba.head.publicHead.tbrq = ToJ3Date(GetCellString("0:B42"));
                taxML.sbbQysds2018Adynsba.head.publicHead.sssq.rqQ = ToJ3Date(SSQ_Q);
                taxML.sbbQysds2018Adynsba.head.publicHead.sssq.rqZ = ToJ3Date(SSQ_Z);

                if (_cell.GetAreaVar("A10435_5_1", ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                {
                    for (int row = startRow; row <= endRow; row++)
                    {
                        // A row is saved only when its name in column C is filled. If there is no
                        // such row, the save returns null.
                        if (_cell.GetCellString(3, row, startSheet).Trim().Length > 0)
                        {
                            _007.T_taxMLSbbQysds2018AdynsbaJscgdymxxx taxMLJscgdymxxx = new _007.T_taxMLSbbQysds2018AdynsbaJscgdymxxx();
                            // Row values are read by addresses built from the row number, for
                            // example C12 and E12 for row 12.
                            taxMLJscgdymxxx.jscgmc = GetCellString($"C{row}");
                            var jscglx = GetCellString($"E{row}");
                            var jscglxDm = "";
                            // Any type text not listed leaves the code empty.
                            switch (jscglx)
                            {
                                case "专利技术":
                                    jscglxDm = "1";
                                    break;
                                case "计算机软件著作权":
                                    jscglxDm = "2";
                                    break;
                                case "集成电路布图设计权":
                                    jscglxDm = "3";
                                    break;
                                case "植物新品种(权)":
                                    jscglxDm = "4";
                                    break;
                                case "生物医药新品种":
                                    jscglxDm = "5";
                                    break;
                                case "其他技术成果":
                                    jscglxDm = "Z";
                                    break;
                            }
                            taxMLJscgdymxxx.jscglx = jscglxDm;
                            taxMLJscgdymxxx.jscgbh = GetCellString($"G{row}");
                            // Fair value, tax base and deferred income in columns I, K and O are
                            // read with 2 decimals. The equity date in column M goes through
                            // ToJ3Date, so a blank date throws and the save returns null.
                            taxMLJscgdymxxx.gyjz = GetCellDouble($"I{row}", 2);
                            taxMLJscgdymxxx.jsjc = GetCellDouble($"K{row}", 2);
                            taxMLJscgdymxxx.gqqdsj = ToJ3Date(GetCellString($"M{row}"));
                            taxMLJscgdymxxx.dysd = GetCellDouble($"O{row}", 2);
                            taxMLJscgdymxxx.btzqymc = GetCellString($"Q{row}");
                            taxMLJscgdymxxx.btznsrsbh = GetCellString($"S{row}");
                            taxMLJscgdymxxx.swjgmc = GetCellString($"U{row}");
                            // Only the exact text "是" maps to "Y".
                            taxMLJscgdymxxx.sfwglqy = GetCellString($"W{row}") == "是" ? "Y" : "N";    //Y为是，N为否
                            taxMLJscgdymxxx.bz = GetCellString($"Y{row}");
                            taxMLJscgdymxxxs.Add(taxMLJscgdymxxx);
                        }
                    }
                    // No named row gives null, even though the header was filled.
                    if (taxMLJscgdymxxxs.Count > 0)
                    {
                        taxML.sbbQysds2018Adynsba.body = taxMLJscgdymxxxs.ToArray();

                    }
                    else
                    {
                        _result = false;
                    }

                }
            }
            catch (Exception ex)
            {
                _result = false;
                LogHelper.WriteLog("10435_006:保存数据时出错：" + ex.ToString());
            }
            if (_result)
            {
                return taxML;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 入库更新007表
        /// </summary>
        /// <param name="sbxxid"></param>
        /// <param name="sbxx"></param>
        public void SetSBInfo007(string sbxxid, SBXX sbxx)
        {
            // The serial number and password go two rows above the end of sheet 5, in columns A
            // and H.
            _cell = Cell;
            _cell.SetCellString(1, _cell.GetRows(5) - 2, 5, string.Format("申报流水号：{0}", sbxx.SBLSH));
            _cell.SetCellString(8, _cell.GetRows(5) - 2, 5, string.Format("打印密码：{0}", sbxx.DYMM));
        }
        /// <summary>
        /// 007变更日志
        /// </summary>
        /// <param name="root"></param>
        /// <param name="buff"></param>
        public void GetXmlFileInfo007(object root, byte[] buff)
        {
            // Copies every saved deferral row into a dynsbabGridlbVO field by field, then replaces
            // the grid's row array with the result. There is no catch, so a failure reaches the
            // caller.
            ExemptionReturnDocument jmczyjdsbRoot = root as ExemptionReturnDocument;
            _007.T_taxML taxML = new _007.T_taxML();
            taxML = (_007.T_taxML)XmlHelper.ReadXMLString(taxML, Encoding.GetEncoding("GBK").GetString(buff));

            List<dynsbabGridlbVO> dynsbabGridlbs = new List<dynsbabGridlbVO>();
            for (int i = 0; i < taxML.sbbQysds2018Adynsba.body.Length; i++)
            {
                var item = taxML.sbbQysds2018Adynsba.body[i];
                dynsbabGridlbVO dynsbabGridlbVO1 = new dynsbabGridlbVO();
                dynsbabGridlbVO1.jscgmc = item.jscgmc;
                dynsbabGridlbVO1.jscglx = item.jscglx;
                dynsbabGridlbVO1.jscgbh = item.jscgbh;
                dynsbabGridlbVO1.gyjz = item.gyjz;
                dynsbabGridlbVO1.jsjc = item.jsjc;
                dynsbabGridlbVO1.gqqdsj = item.gqqdsj;
                dynsbabGridlbVO1.dysd = item.dysd;
                dynsbabGridlbVO1.btzqymc = item.btzqymc;
                dynsbabGridlbVO1.btznsrsbh = item.btznsrsbh;
                dynsbabGridlbVO1.swjgmc = item.swjgmc;
                dynsbabGridlbVO1.sfwglqy = item.sfwglqy;
                dynsbabGridlbVO1.bz = item.bz;
                dynsbabGridlbs.Add(dynsbabGridlbVO1);
            }
            jmczyjdsbRoot.DeferredTaxRecord.dynsbabGrid.dynsbabGridlb = dynsbabGridlbs.ToArray();
        }
        #endregion

        #region 005表
        /// <summary>
        /// Prepares the branch allocation sheet, sheet 4, which only type 1 sees. When allocation
        /// data with code "00" is present, each entry fills one row of the 10435_4_1 area, and
        /// extra rows are inserted when there are more than two entries. Filled rows then get the
        /// ratio and tax formulas, and unfilled rows are locked and cleared.
        /// </summary>
        public bool InitReportData005(string sbxxid)
        {
            try
            {
                _cell = Cell;
                // QYLX is reloaded here, so this method does not depend on InitReportData001
                // having run first.
                QYLX = getXX<string>("QYLX", "");
                if (QYLX == "1")
                {
                    _cell.SetSheetVisible(4, true);
                    // Without allocation data, the template rows are left as they are.
                    if (!string.IsNullOrEmpty(GlobalValue.fzjgSZ))
                    {
                        //判断返回值是否有错误
                        string code = "";
                        string msg = "";
                        var returnJS = GlobalValue.Parse<JavaScriptObject>(GlobalValue.fzjgSZ);
                        if (returnJS["msg"] != null)
                            code = returnJS["code"].ToString();
                        if (returnJS["msg"] != null)
                            msg = returnJS["msg"].ToString();

                        // Only code "00" fills the sheet. Any other code leaves the template rows
                        // unchanged.
                        if (code == "00")
                        {
                            #region 总机构分摊表数据填入，并控制好行

                            //加载返回的数据到cell中
                            //处理行
                            var LIST = (JavaScriptArray)returnJS["FZJGFPBXX"];
                            // A missing FZJGFPBXX list also leaves the rows untouched.
                            if (LIST != null)
                            {
                                int startRow = 0, endRow = 0, startCol = 0, endCol = 0, startSheet = 0;
                                // This first lookup only sizes the area. The rows are filled after
                                // the second lookup below.
                                if (_cell.GetAreaVar("10435_4_1", ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                                {
                                    //需要添加的行数是多少
                                    int addRow = 0;
                                    // The template area holds two rows, so only the entries beyond
                                    // two need new rows. With 5 branches, 3 rows are inserted
                                    // after the first row and the named area is extended by 3.
                                    if (LIST.Count > 2)
                                    {
                                        addRow = LIST.Count - 2;
                                        for (int i = 1; i <= addRow; i++)
                                        {
                                            _cell.InsertRow2(startRow + i, 1, startSheet, 2);
                                        }
                                        // The area must be redefined after the inserts, or the
                                        // second GetAreaVar below would still return the old,
                                        // shorter range and the extra entries would be written
                                        // outside it.
                                        _cell.DefineAreaVar("10435_4_1", startCol, startRow, endCol, endRow + addRow, startSheet);
                                    }
                                }
                                // The area is read again so that its bounds include the rows
                                // inserted above.
                                if (_cell.GetAreaVar("10435_4_1", ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                                {
                                    //开始赋值
                                    string fzjgnsrsbh = "";
                                    string fzjgmc = "";
                                    string sre = "";
                                    string gze = "";
                                    string zce = "";

                                    // Entries are written in their listed order from the first row
                                    // of the area, one row each. Their text fields go through
                                    // double.Parse, so a non-numeric amount throws and the whole
                                    // initialisation returns false.
                                    int i = startRow;
                                    // Entries are written from the first row down. With 5 entries
                                    // and an area grown to 5 rows, rows startRow to startRow + 4
                                    // are filled.
                                    int j = LIST.Count;
                                    for (int k = 0; k < j; k++)
                                    {
                                        JavaScriptObject o = (JavaScriptObject)(LIST[k]);
                                        // A missing key makes ToString throw, and the whole
                                        // initialisation then returns false.
                                        fzjgnsrsbh = o["fzjgnsrsbh"].ToString();
                                        fzjgmc = o["fzjgmc"].ToString();
                                        sre = o["sre"].ToString();
                                        gze = o["gze"].ToString();
                                        zce = o["zce"].ToString();

                                        _cell.SetCellString(2, i, startSheet, fzjgnsrsbh);
                                        _cell.SetCellString(4, i, startSheet, fzjgmc);
                                        _cell.SetCellDouble(7, i, startSheet, double.Parse(sre));
                                        _cell.SetCellDouble(9, i, startSheet, double.Parse(gze));
                                        _cell.SetCellDouble(11, i, startSheet, double.Parse(zce));

                                        i++;

                                    }

                                    //计算增值比例和分配比例
                                    for (int k = startRow; k <= endRow; k++)
                                    {
                                        //本行已录入则设置公式，否则锁定并清空
                                        if (_cell.GetCellString(2, k, startSheet).Length > 0)
                                        {
                                            _cell.SetFormula(13, k, startSheet, "round(round(if(G" + (endRow + 1) + ">0,round(G" + k + "/G" + (endRow + 1) + "*0.35,15),0),15)+round(if(I" + (endRow + 1) + ">0,round(I" + k + "/I" + (endRow + 1) + "*0.35,15),0),15)+round(if(K" + (endRow + 1) + ">0,round(K" + k + "/K" + (endRow + 1) + "*0.3,15),0),15),10)");

                                            // The allocated tax is M8, the total branch share,
                                            // times this row's ratio, rounded to 2 places. With M8
                                            // = 10000 and a ratio of 0.205 the result is 2050.00.
                                            _cell.SetFormula(14, k, startSheet, "round(M8*M" + k + ",2)");
                                        }
                                        else
                                        {
                                            // A row with no branch id is locked in every input
                                            // column and then cleared. Text columns get empty text
                                            // and number columns get null.
                                            _cell.SetCellInput(2, k, startSheet, 5);
                                            _cell.SetCellInput(4, k, startSheet, 5);
                                            _cell.SetCellInput(7, k, startSheet, 5);
                                            _cell.SetCellInput(9, k, startSheet, 5);
                                            _cell.SetCellInput(11, k, startSheet, 5);
                                            _cell.SetCellInput(13, k, startSheet, 5);
                                            _cell.SetCellInput(14, k, startSheet, 5);

                                            _cell.SetCellString(2, k, startSheet, "");
                                            _cell.SetCellString(4, k, startSheet, "");
                                            _cell.SetCellString(7, k, startSheet, null);
                                            _cell.SetCellString(9, k, startSheet, null);
                                            _cell.SetCellString(11, k, startSheet, null);
                                            _cell.SetCellString(13, k, startSheet, null);
                                            _cell.SetCellString(14, k, startSheet, null);
                                        }


                                    }
                                }
                            }


                            #endregion
                        }
                    }
                }
                else
                {
                    // Any type other than 1 hides the sheet, and ValidateData005 then skips it.
                    _cell.SetSheetVisible(4, false);
                }


                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("10435_005:初始化时出错：" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Checks the allocation sheet only when it is visible. The two total checks run only when
        /// the shared row check passes.
        /// </summary>
        public bool ValidateData005(IList<SBBYZXX> sbbyzxx)
        {
            bool _result = true;
            SBBYZXX sbbyzxxEntity = null;
            try
            {
                _cell = Cell;
                if (_cell.IsSheetVisible(4))
                {
                    if (milera.common.ValidateUtil.GetValidateRowIsFull(_cell, "10435_4_1", ref sbbyzxx, "1,3,5,6,8,10,12,15"))
                    {
                        int startRow = 0, endRow = 0, startCol = 0, endCol = 0, startSheet = 0;
                        if (_cell.GetAreaVar("10435_4_1", ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                        {
                            //分配比例合计：
                            double col13 = GetCellDouble(string.Format("4:M{0}", endRow + 1), 2);
                            double col14 = GetCellDouble(string.Format("4:N{0}", endRow + 1), 2);
                            // M8 on sheet 4 is the branch share that the allocated taxes must add
                            // up to.
                            double col2 = GetCellDouble("4:M8", 2);
                            // The allocation ratios must total exactly 1, and the allocated tax
                            // must equal the branch share in M8. These totals are checked only
                            // when every row is complete.
                            _result &= AddValidateErrorRule(col13, "==", 1, string.Format("4:M{0}", endRow + 1), "分配比例合计必须等于1。");
                            _result &= AddValidateErrorRule(col14, "==", col2, string.Format("4:N{0}", endRow + 1), $"“分配所得税额”合计【{col14}】，必须等于“分支机构分摊所得税额”【{col2}】");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _result = false;
                LogHelper.WriteLog("10435_005:校验数据时出错：" + ex.ToString());
            }
            return _result;
        }

        public void SetWriteDate005()
        { }
        /// <summary>
        /// 005保存
        /// </summary>
        /// <returns></returns>
        public object SaveData005(SBXML sbxx)
        {
            // Builds the branch allocation message from sheet 4. The head office is always this
            // taxpayer, and each area row with a branch id in column B becomes one branch entry.
            bool _result = true;
            _005.T_taxML taxML = new _005.T_taxML();
            int startRow = 0, endRow = 0, startCol = 0, endCol = 0, startSheet = 0;
            List<_005.T_taxMLSbbQysds2018A202000BodyFzjgxx> taxMLFzjgs = new List<_005.T_taxMLSbbQysds2018A202000BodyFzjgxx>();
            try
            {
                _cell = Cell;
                // 初始化Body节点
                InitObject(taxML);
                // Sheet 4 is made current, so unprefixed addresses such as A8 and B{row} read the
                // allocation sheet.
                SetCurrentSheet(4);

                // 赋值请求头
                taxML.sbbQysds2018A202000.head.publicHead.dymm = "";
                taxML.sbbQysds2018A202000.head.publicHead.nsrmc = GlobalValue.NSRMC;
                taxML.sbbQysds2018A202000.head.publicHead.nsrsbh = GetId();
                taxML.sbbQysds2018A202000.head.publicHead.tbr = "";
                taxML.sbbQysds2018A202000.head.publicHead.tbrq = ToJ3Date(GetCellString("0:B42"));
                taxML.sbbQysds2018A202000.head.publicHead.sssq.rqQ = ToJ3Date(SSQ_Q);
                taxML.sbbQysds2018A202000.head.publicHead.sssq.rqZ = ToJ3Date(SSQ_Z);

                taxML.sbbQysds2018A202000.head.privateHead.kjzg = "n";

                taxML.sbbQysds2018A202000.body.zjgxx.zjgmc = GlobalValue.NSRMC;
                taxML.sbbQysds2018A202000.body.zjgxx.zjgnsrsbh = GetId();
                // Head-office amounts come from row 8: A8, D8, G8 and M8. M8 is the branch share
                // that ValidateData005 compares with the allocated-tax total.
                taxML.sbbQysds2018A202000.body.zjgxx.ynsdse = GetCellDouble("A8", 2);
                taxML.sbbQysds2018A202000.body.zjgxx.zjgftsdse = GetCellDouble("D8", 2);
                taxML.sbbQysds2018A202000.body.zjgxx.zjgczjzfpsdse = GetCellDouble("G8", 2);
                taxML.sbbQysds2018A202000.body.zjgxx.fzjgftdsdse = GetCellDouble("M8", 2);

                // When the area is missing, no branch rows are read and fzjgxx is not set by this
                // method.
                if (_cell.GetAreaVar("10435_4_1", ref startCol, ref startRow, ref endCol, ref endRow, ref startSheet))
                {
                    for (int row = startRow; row <= endRow; row++)
                    {
                        // A row is saved only when it has a branch id. If there is none, the save
                        // returns null.
                        if (GetCellString($"B{row}").Trim().Length > 0)
                        {
                            _005.T_taxMLSbbQysds2018A202000BodyFzjgxx taxMLFzjg = new _005.T_taxMLSbbQysds2018A202000BodyFzjgxx();
                            taxMLFzjg.fzjgnsrsbh = GetCellString($"B{row}").Trim();
                            taxMLFzjg.fzjgmc = GetCellString($"D{row}").Trim();
                            taxMLFzjg.fzjgsrze = GetCellDouble($"G{row}", 2);
                            taxMLFzjg.fzjggzze = GetCellDouble($"I{row}", 2);
                            taxMLFzjg.fzjgzcze = GetCellDouble($"K{row}", 2);
                            // Ratios keep 10 decimals, matching the rounding in the ratio formula,
                            // and taxes keep 2.
                            taxMLFzjg.fpbl = GetCellDouble($"M{row}", 10);
                            taxMLFzjg.fpse = GetCellDouble($"N{row}", 2);
                            taxMLFzjgs.Add(taxMLFzjg);
                        }
                    }
                    if (taxMLFzjgs.Count > 0)
                    {
                        taxML.sbbQysds2018A202000.body.fzjgxx = taxMLFzjgs.ToArray();
                        _result = true;
                    }
                    else
                    {
                        _result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _result = false;
                LogHelper.WriteLog("10435_005:保存数据时出错：" + ex.ToString());
            }
            if (_result)
            {
                return taxML;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 入库更新005表
        /// </summary>
        /// <param name="sbxxid"></param>
        /// <param name="sbxx"></param>
        public void SetSBInfo005(string sbxxid, SBXX sbxx)
        {
            // The serial number and password go two rows above the end of sheet 4, in columns A
            // and F.
            _cell = Cell;
            _cell.SetCellString(1, _cell.GetRows(4) - 2, 4, string.Format("申报流水号：{0}", sbxx.SBLSH));
            _cell.SetCellString(6, _cell.GetRows(4) - 2, 4, string.Format("打印密码：{0}", sbxx.DYMM));
        }
        /// <summary>
        /// 005变更日志
        /// </summary>
        /// <param name="root"></param>
        /// <param name="buff"></param>
        public void GetXmlFileInfo005(object root, byte[] buff)
        {
            // Fills root's head-office form and branch grid from a saved allocation package. Each
            // saved branch becomes one BranchOfficeItem, and its type is decided by comparing ids.
            // There is no catch, so a failure reaches the caller.
            ExemptionReturnDocument jmczyjdsbRoot = root as ExemptionReturnDocument;
            _005.T_taxML taxML = new _005.T_taxML();
            taxML = (_005.T_taxML)XmlHelper.ReadXMLString(taxML, Encoding.GetEncoding("GBK").GetString(buff));

            _005.T_taxMLSbbQysds2018A202000Body taxMLBody = taxML.sbbQysds2018A202000.body;

            // The head-office form and branch grid are taken from root, filled, and assigned back
            // at the end.
            ParentCompanyForm zjgxxFormVO = jmczyjdsbRoot.BranchInfo.zjgxxForm;
            BranchInfoGrid A202000YwbdFzjgxxGrid = jmczyjdsbRoot.BranchInfo.fzjgxxGrid;

            // 总机构信息
            zjgxxFormVO.ParentTaxpayerIdNumber = taxMLBody.zjgxx.zjgnsrsbh;
            zjgxxFormVO.ParentCompanyName = taxMLBody.zjgxx.zjgmc;
            zjgxxFormVO.PayableCorporateTax = taxMLBody.zjgxx.ynsdse;
            zjgxxFormVO.ParentAllocatedTax = taxMLBody.zjgxx.zjgftsdse;
            zjgxxFormVO.ParentCapitalAllocationTax = taxMLBody.zjgxx.zjgczjzfpsdse;
            zjgxxFormVO.BranchAllocatedTax = taxMLBody.zjgxx.fzjgftdsdse;
            List<BranchOfficeItem> _A202000ML = new List<BranchOfficeItem>();
            for (int i = 0; i < taxMLBody.fzjgxx.Length; i++)
            {
                _005.T_taxMLSbbQysds2018A202000BodyFzjgxx item = taxMLBody.fzjgxx[i];
                BranchOfficeItem vo = new BranchOfficeItem();
                vo.BranchTaxpayerIdNumber = item.fzjgnsrsbh;
                // The registration number and tax authority code are not in the package and are
                // set empty.
                vo.BranchRegistrationNumber = "";
                vo.BranchTaxAuthorityCode = "";
                // A branch whose id equals the head office's own id is typed "dlbm"; all others
                // are typed "fzjg".
                if (item.fzjgnsrsbh == taxMLBody.zjgxx.zjgnsrsbh)
                {
                    vo.BranchTypeCategory = "dlbm";
                }
                else
                {
                    vo.BranchTypeCategory = "fzjg";
                }
                vo.BranchTaxpayerIdNumber = item.fzjgnsrsbh;
                vo.BranchName = item.fzjgmc;
                vo.BranchTotalRevenue = item.fzjgsrze;
                vo.BranchTotalPayroll = item.fzjggzze;
                vo.BranchTotalAssets = item.fzjgzcze;
                vo.AllocationRatio = item.fpbl;
                vo.AllocatedTax = item.fpse;
                _A202000ML.Add(vo);
            }
            A202000YwbdFzjgxxGrid.BranchItems = _A202000ML.ToArray();

            jmczyjdsbRoot.BranchInfo.zjgxxForm = zjgxxFormVO;
            jmczyjdsbRoot.BranchInfo.fzjgxxGrid = A202000YwbdFzjgxxGrid;
        }
        #endregion

        #region 004表
        /// <summary>
        /// Writes header text and decides whether the relief schedule, sheet 3, is shown: only in
        /// modes 1 and 2, and only for types other than 2. The period, name and id are written into
        /// E3, E4 and E5 of sheet 4, while the visibility switch applies to sheet 3.
        /// </summary>
        public bool InitReportData004(string sbxxid)
        {
            try
            {
                _cell = Cell;
                _cell.SetCellString(5, 3, 4, string.Format("{0} 至 {1}", SSQ_Q, SSQ_Z));
                _cell.SetCellString(5, 4, 4, GlobalValue.NSRMC);
                _cell.SetCellString(5, 5, 4, GetId());
                YJFS = getXX<string>("YJFS", "");

                // 减免所得税优惠明细表显示控制
                if ((YJFS == "1" || YJFS == "2") && getXX<string>("QYLX", "") != "2")
                {
                    _cell.SetSheetVisible(3, true);
                }
                else
                {
                    _cell.SetSheetVisible(3, false);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("10435_004:初始化时出错：" + ex.ToString());
                return false;
            }
        }
        public bool ValidateData004(IList<SBBYZXX> sbbyzxx)
        {
            bool _result = true;
            SBBYZXX sbbyzxxEntity = null;
            try
            {
                _cell = Cell;
                if (_cell.IsSheetVisible(3))
                {
                    // Sheet 3 is made current, so unprefixed addresses such as "I6" and "I11"
                    // below read the relief sheet.
                    SetCurrentSheet(3);
                    bool isErrorFlag = false;

                    YJFS = getXX<string>("YJFS", "");

                    // The small-enterprise relief here is always based on L18, whatever the mode,
                    // while _cell_EditFinish and _cell_SelChanged switch to L24 plus BQYJ in mode
                    // 3.
                    double lrze = GetCellDouble(12, 18, 0);
                    // JMSE gives the expected small-enterprise relief used in the messages and in
                    // the 0.01 comparison below. Through AJDTBXX it also refreshes QYLX.
                    double jmsdse_xwqy = JMSE(lrze);

                    // Locked cells (input code 5) are skipped. A negative value in any open row
                    // stops the remaining checks for this sheet.
                    for (int row = 5; row <= 35; row++)
                    {
                        if (_cell.GetCellInput(9, row, 3) == 5)
                        {
                            continue;
                        }

                        // Each negative open row gets its own message, naming the form line taken
                        // from column A of that row.
                        if (GetCellDouble(9, row, 3, 2) < 0)
                        {
                            isErrorFlag = true;
                            sbbyzxxEntity = new SBBYZXX();
                            sbbyzxxEntity.ErrorContent = string.Format("第{0}行“本年累计金额”【{1}】不能小于0。", _cell.GetCellString(1, row, 3), GetCellDouble(9, row, 3, 2));
                            sbbyzxxEntity.Col = 9;
                            sbbyzxxEntity.Row = row;
                            sbbyzxxEntity.SheetInx = 3;
                            sbbyzxx.Add(sbbyzxxEntity);
                            _result = false;
                        }
                    }
                    //如果已经出现值为负数则不进行后续验证
                    if (!isErrorFlag)
                    {
                        //校验5-32行中只能填写一项值
                        List<int> rows = new List<int>();
                        // Reliefs cannot be combined. More than one positive value in rows 5 to 32
                        // is reported once, at row 37.
                        for (int row = 5; row <= 32; row++)
                        {
                            // A row counts as chosen only when its text is non-empty and its value
                            // is above 0, so rows holding 0 do not count.
                            if (_cell.GetCellString(9, row, 3).Length > 0 && GetCellDouble(9, row, 3, 2) > 0)
                            {
                                rows.Add(row);
                            }
                        }
                        if (rows.Count > 1)
                        {
                            sbbyzxxEntity = new SBBYZXX();
                            sbbyzxxEntity.ErrorContent = string.Format("您填写了多项减免所得税优惠，不能叠加享受。请选择一项最优惠政策予以享受，并将其他优惠项的数据改为0或删除。");
                            sbbyzxxEntity.Col = 9;
                            sbbyzxxEntity.Row = 37;
                            sbbyzxxEntity.SheetInx = 3;
                            sbbyzxx.Add(sbbyzxxEntity);
                            _result = false;
                        }
                        else
                        {
                            if (rows.Count == 0)
                            {
                                // When the "small enterprise" box is ticked, actual profit is
                                // above 0.05 and no relief is filled, this is an error.
                                if (GetCellDouble("0:I39") == 1 && GetCellDouble("0:L18") > 0.05)
                                {
                                    sbbyzxxEntity = new SBBYZXX();
                                    sbbyzxxEntity.ErrorContent = string.Format("“小型微利企业”选“是”时，第30行合计不能为0，必须享受小微减免【{0}】或其他任意一项优惠专项减免。", jmsdse_xwqy);
                                    sbbyzxxEntity.Col = 9;
                                    sbbyzxxEntity.Row = 37;
                                    sbbyzxxEntity.SheetInx = 3;
                                    sbbyzxx.Add(sbbyzxxEntity);
                                    _result = false;
                                }
                            }
                            else
                            {
                                // With exactly one chosen relief, each rule below checks its own
                                // row, and a row holding 0 passes every rule.
                                double col9_5 = GetCellDouble(9, 5, 3, 2);
                                // The amount in I5 is compared with JMSE only when I39 is ticked
                                // and I5 is above 0.
                                if (GetCellDouble("0:I39") == 1)
                                {
                                    if (col9_5 > 0)
                                    {
                                        // The small-enterprise relief may differ from the computed
                                        // amount by at most 0.01.
                                        if (Math.Abs(GlobalValue.Round(col9_5 - jmsdse_xwqy, 2, MidpointRounding.AwayFromZero)) > 0.01)
                                        {
                                            sbbyzxxEntity = new SBBYZXX();
                                            sbbyzxxEntity.ErrorContent = string.Format("当本表第1行“符合条件的小型微利企业减免企业所得税”【{0}】，只允许正负0.01范围内修改。", jmsdse_xwqy);
                                            sbbyzxxEntity.Col = 9;
                                            sbbyzxxEntity.Row = 5;
                                            sbbyzxxEntity.SheetInx = 3;
                                            sbbyzxx.Add(sbbyzxxEntity);
                                            _result = false;
                                        }
                                    }
                                }
                                if (GetCellDouble("3:I6") > 0)
                                {
                                    // These rows must be 0 or within 0.01 of 10% of actual profit.
                                    // For example, L18 = 80000 allows 8000 ± 0.01.
                                    _result &= AddValidateErrorRule(Math.Abs(GlobalValue.Round(GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1, 2, MidpointRounding.AwayFromZero) - GetCellDouble("I6", 2), 2, MidpointRounding.AwayFromZero)), "<=", 0.01, "I6", $"第2行必须等于0或主表第9行*10%的值【{GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1, 2, MidpointRounding.AwayFromZero)}】");
                                }
                                if (GetCellDouble("I11") > 0)
                                {
                                    _result &= AddValidateErrorRule(Math.Abs(GlobalValue.Round(GetCellDouble("I11", 2) - GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero)), "<=", 0.01, "I11", $"第7行必须等于0或主表第9行*10%的值【{GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1, 2, MidpointRounding.AwayFromZero)}】");
                                }
                                if (GetCellDouble("I12") > 0)
                                {
                                    _result &= AddValidateErrorRule(Math.Abs(GlobalValue.Round(GetCellDouble("I12", 2) - GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero)), "<=", 0.01, "I12", $"第8行必须等于0或主表第9行*10%的值【{GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1, 2, MidpointRounding.AwayFromZero)}】");
                                }
                                // Rows 18 and 20 use 15% of L18 instead, so L18 = 80000 allows
                                // 12000 ± 0.01.
                                if (GetCellDouble("I18") > 0)
                                {
                                    _result &= AddValidateErrorRule(Math.Abs(GlobalValue.Round(GetCellDouble("I18", 2) - GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.15, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero)), "<=", 0.01, "I18", $"第14行必须等于0或主表第9行*15%的值【{GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.15, 2, MidpointRounding.AwayFromZero)}】");
                                }
                                if (GetCellDouble("I20") > 0)
                                {
                                    _result &= AddValidateErrorRule(Math.Abs(GlobalValue.Round(GetCellDouble("I20", 2) - GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.15, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero)), "<=", 0.01, "I20", $"第16行必须等于0或主表第9行*15%的值【{GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.15, 2, MidpointRounding.AwayFromZero)}】");
                                }
                                // col9 is the 0 value, which means the relief is not used.
                                double col9 = 0;
                                // Both targets are rounded to 2 places before the 0.01 comparison
                                // below.
                                double col9_0 = GlobalValue.Round(GetCellDouble(12, 18, 0, 2) * 0.125, 2, MidpointRounding.AwayFromZero);
                                double col9_25 = GlobalValue.Round(GetCellDouble(12, 18, 0, 2) * 0.25, 2, MidpointRounding.AwayFromZero);

                                // 按主表第9行12.5%或25%减免的行
                                for (int row = 10; row <= 22; row++)
                                {
                                    double col9_ = GetCellDouble(string.Format("3:I{0}", row), 2);
                                    // These rows must be 0, or within 0.01 of 12.5% or 25% of
                                    // actual profit. For example, L18 = 80000 allows 10000 or
                                    // 20000.
                                    if (row == 10 || row == 13 || row == 14 || row == 15 || row == 16 || row == 17 || row == 19 || row == 21 || row == 22)
                                    {
                                        if (!(col9_ == col9 || Math.Abs(GlobalValue.Round(col9_ - col9_0, 2, MidpointRounding.AwayFromZero)) <= 0.01 || Math.Abs(GlobalValue.Round(col9_ - col9_25, 2, MidpointRounding.AwayFromZero)) <= 0.01))
                                        {
                                            sbbyzxxEntity = new SBBYZXX();
                                            sbbyzxxEntity.ErrorContent = string.Format("第{2}行必须等于这三个值之一：1、0（不享受）；2、主表第9行*12.5%的值【{0}】；3、主表第9行*25%的值【{1}】。", col9_0, col9_25, _cell.GetCellString(1, row, 3));
                                            sbbyzxxEntity.Col = 9;
                                            sbbyzxxEntity.Row = row;
                                            sbbyzxxEntity.SheetInx = 3;
                                            sbbyzxx.Add(sbbyzxxEntity);
                                            _result = false;
                                        }
                                    }
                                }

                                // Rows 25 to 27 use 10% of L18, with the same 0.01 margin as rows
                                // 6, 11 and 12.
                                if (GetCellDouble("I25") > 0)
                                {
                                    _result &= AddValidateErrorRule(Math.Abs(GlobalValue.Round(GetCellDouble("I25", 2) - GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero)), "<=", 0.01, "I25", $"第21行必须等于0或主表第9行*10%的值【{GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1, 2, MidpointRounding.AwayFromZero)}】");
                                }
                                if (GetCellDouble("I26") > 0)
                                {
                                    _result &= AddValidateErrorRule(Math.Abs(GlobalValue.Round(GetCellDouble("I26", 2) - GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero)), "<=", 0.01, "I26", $"第22行必须等于0或主表第9行*10%的值【{GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1, 2, MidpointRounding.AwayFromZero)}】");
                                }
                                if (GetCellDouble("I27") > 0)
                                {
                                    _result &= AddValidateErrorRule(Math.Abs(GlobalValue.Round(GetCellDouble("I27", 2) - GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero)), "<=", 0.01, "I27", $"第23行必须等于0或主表第9行*10%的值【{GlobalValue.Round(GetCellDouble("0:L18", 2) * 0.1, 2, MidpointRounding.AwayFromZero)}】");
                                }
                                // When E36 is ticked, the reduction percentage in G36 must lie
                                // from 0 to 100. SaveData004 stores it divided by 100.
                                if (GetCellDouble("E36") == 1)
                                {
                                    _result &= AddValidateErrorRule(GetCellDouble("G36", 4), ">=", 0, "G36", "减征幅度应该大于等于0%");
                                    _result &= AddValidateErrorRule(GetCellDouble("G36", 4), "<=", 100, "G36", "减征幅度应该小于等于100%");
                                }
                                double col9_33 = GetCellDouble("3:I33");
                                // Row 33 is allowed only when actual profit is positive, and then
                                // only as 0 or exactly 10% of it. With no positive profit it must
                                // be 0.
                                if (GetCellDouble("0:L18") > 0 && col9_33 > 0)
                                {
                                    // Row 33 is compared with == rather than the 0.01 margin used
                                    // for the other rows, so L18 = 80000 allows only 0 or 8000.
                                    double col9_33_ = GlobalValue.Round(GetCellDouble("0:L18") * 0.1, 2, MidpointRounding.AwayFromZero);

                                    if (!(col9_33 == 0 || col9_33 == col9_33_))
                                    {
                                        _result = false;
                                        AddError("3:I33", $@"当A200000第9行＞0时，本行=0或主表A200000第9行×10%={col9_33_}");
                                    }
                                }
                                else
                                {
                                    _result &= AddValidateErrorRule(GetCellDouble("3:I33"), "==", 0, "3:I33", "当A200000第9行＜0时，本行不允许录入");
                                }
                                // Row 34 is checked only when it is not 0. Its upper limit leaves
                                // out rows 32 and 35, which are not in the sum.
                                double col9_34 = GetCellDouble("3:I34");
                                if (col9_34 != 0)
                                {
                                    double _temp = 0;
                                    // Row 34 must be from 0 up to L20 minus the sum of rows 5 to
                                    // 31 and row 33. For example, L20 = 25000 with 8000 used
                                    // leaves at most 17000.
                                    for (int row = 5; row <= 31; row++)
                                    {
                                        _temp += GetCellDouble("3:I" + row);
                                    }
                                    _temp += GetCellDouble("3:I33");
                                    if (!(col9_34 >= 0 && col9_34 <= GlobalValue.Round(GetCellDouble("0:L20") - _temp, 2, MidpointRounding.AwayFromZero)))
                                    {
                                        _result = false;
                                        AddError("3:I34", "本行>=0,且<=A200000第11行-(本表第1+2+…+27+28.1行)");
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _result = false;
                LogHelper.WriteLog("10435_004:校验数据时出错：" + ex.ToString());
            }
            return _result;
        }

        public void SetWriteDate004()
        { }

        /// <summary>
        /// 004保存
        /// </summary>
        /// <returns></returns>
        public object SaveData004(SBXML sbxx)
        {
            bool _result = true;
            _004.T_taxML taxML = new _004.T_taxML();
            try
            {
                _cell = Cell;
                // 初始化Body节点
                InitObject(taxML);
                // Sheet 3 is made current for the unprefixed C36, E36 and G36 reads below.
                SetCurrentSheet(3);

                // 赋值请求头
                taxML.sbbQysds2018A201030.head.publicHead.dymm = "";
                taxML.sbbQysds2018A201030.head.publicHead.nsrmc = GlobalValue.NSRMC;
                taxML.sbbQysds2018A201030.head.publicHead.nsrsbh = GetId();
                taxML.sbbQysds2018A201030.head.publicHead.tbr = "";
                taxML.sbbQysds2018A201030.head.publicHead.tbrq = ToJ3Date(GetCellString("0:B42"));
                taxML.sbbQysds2018A201030.head.publicHead.sssq.rqQ = ToJ3Date(SSQ_Q);
                taxML.sbbQysds2018A201030.head.publicHead.sssq.rqZ = ToJ3Date(SSQ_Z);

                _004.T_taxMLSbbQysds2018A201030Body taxMLBody = taxML.sbbQysds2018A201030.body;

                // 赋值明细行
                taxMLBody.fhtjdxxwlqyjmqysdsLj = GetCellDouble(9, 5, 3);
                taxMLBody.zdfcgxjsqyjmLj = GetCellDouble(9, 6, 3);
                taxMLBody.jjtqpdxqxslgxjsqyjmLj = GetCellDouble(9, 7, 3);
                taxMLBody.szdqncxysLj = GetCellDouble(9, 8, 3);
                taxMLBody.dmqyzzkfLj = GetCellDouble(9, 9, 3);
                taxMLBody.bwmjcdlLj = GetCellDouble(9, 10, 3);
                taxMLBody.ewwmjcdljaswslLj = GetCellDouble(9, 11, 3);
                taxMLBody.bsyyjcdljaswslLj = GetCellDouble(9, 12, 3);
                taxMLBody.ewwmjcdlLj = GetCellDouble(9, 13, 3);
                taxMLBody.bsyyjcdlLj = GetCellDouble(9, 14, 3);
                taxMLBody.xkxyybsnmdjcdlscqyjmLj = GetCellDouble(9, 15, 3);
                taxMLBody.xkxylwnmhtzecgywlyLj = GetCellDouble(9, 16, 3);
                taxMLBody.xbjcdlsjqyLj = GetCellDouble(9, 17, 3);
                taxMLBody.gjghbjjcdljasslLj = GetCellDouble(9, 18, 3);
                taxMLBody.fhtjrjqyLj = GetCellDouble(9, 19, 3);
                taxMLBody.gjghbjnzdrjqyjasslLj = GetCellDouble(9, 20, 3);
                taxMLBody.fhtjjcdlfzcsqyLj = GetCellDouble(9, 21, 3);
                taxMLBody.fhtjjcdlzyclscqyLj = GetCellDouble(9, 22, 3);
                taxMLBody.jyxwhsydwLj = GetCellDouble(9, 23, 3);
                taxMLBody.fhtjsczpscryypLj = GetCellDouble(9, 24, 3);
                taxMLBody.jsxjxfwqyjaswslLj = GetCellDouble(9, 25, 3);
                taxMLBody.fwmycxfzsdjsxjxfwqyLj = GetCellDouble(9, 26, 3);
                taxMLBody.xbdqgllqyjaswLj = GetCellDouble(9, 27, 3);
                taxMLBody.xjkndqxbqyLj = GetCellDouble(9, 28, 3);
                taxMLBody.xjkstsjjkfqxbqyLj = GetCellDouble(9, 29, 3);
                taxMLBody.hqptqhgllqyLj = GetCellDouble(9, 30, 3);
                taxMLBody.bjdazwsszwhLj = GetCellDouble(9, 31, 3);
                taxMLBody.qt = GetCellDouble(9, 32, 3);
                // C36 maps to "2", E36 maps to "1", and null is written when neither box is
                // ticked.
                taxMLBody.jzmzlx = GetCellDouble("C36") == 1 ? "2" : GetCellDouble("E36") == 1 ? "1" : null;
                // G36 is entered as a percentage and saved as a fraction with 4 places. For
                // example, 50 becomes 0.5.
                taxMLBody.jzfd = GlobalValue.Round(GetCellDouble("G36") / 100, 4, MidpointRounding.AwayFromZero);
                // Row 35 holds the reduction that the C36/E36 handler drives by formula, and row
                // 37 holds the total that main-sheet L21 reads.
                taxMLBody.mzzzdfqydffxbfLj = GetCellDouble(9, 35, 3);
                taxMLBody.hjLj = GetCellDouble(9, 37, 3);

                // Rows 33 and 34 go into separately named fields, read after the total.
                taxMLBody.cswrfzddsfqy = GetCellDouble(9, 33, 3);
                taxMLBody.qt2 = GetCellDouble(9, 34, 3);
            }
            catch (Exception ex)
            {
                _result = false;
                LogHelper.WriteLog("10435_004:保存数据时出错：" + ex.ToString());
            }
            if (_result)
            {
                return taxML;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 入库更新004表
        /// </summary>
        /// <param name="sbxxid"></param>
        /// <param name="sbxx"></param>
        public void SetSBInfo004(string sbxxid, SBXX sbxx)
        {
            // The serial number and password go two rows above the end of sheet 3, in columns A
            // and F.
            _cell = Cell;
            _cell.SetCellString(1, _cell.GetRows(3) - 2, 3, string.Format("申报流水号：{0}", sbxx.SBLSH));
            _cell.SetCellString(6, _cell.GetRows(3) - 2, 3, string.Format("打印密码：{0}", sbxx.DYMM));
        }
        /// <summary>
        /// 004变更日志
        /// </summary>
        /// <param name="root"></param>
        /// <param name="buff"></param>
        public void GetXmlFileInfo004(object root, byte[] buff)
        {
            // Copies the saved relief fields into root's relief form field by field and assigns
            // the form back. There is no catch, so a failure reaches the caller.
            ExemptionReturnDocument jmczyjdsbRoot = root as ExemptionReturnDocument;
            _004.T_taxML taxML = new _004.T_taxML();
            taxML = (_004.T_taxML)XmlHelper.ReadXMLString(taxML, Encoding.GetEncoding("GBK").GetString(buff));

            _004.T_taxMLSbbQysds2018A201030Body taxMLBody = taxML.sbbQysds2018A201030.body;

            // 减免所得税优惠明细表
            TaxExemptionDetailForm jmsdsyhmxbForm = jmczyjdsbRoot.TaxIncentive.jmsdsyhMxbForm;
            jmsdsyhmxbForm.SmallProfitEnterpriseExemption = taxMLBody.fhtjdxxwlqyjmqysdsLj;
            jmsdsyhmxbForm.TechTransferEnterpriseExemption = taxMLBody.zdfcgxjsqyjmLj;
            jmsdsyhmxbForm.CollectiveQuotaSubsidyExemption = taxMLBody.jjtqpdxqxslgxjsqyjmLj;
            jmsdsyhmxbForm.RuralCreditCooperativeIncome = taxMLBody.szdqncxysLj;
            jmsdsyhmxbForm.DevelopmentZoneEnterpriseExemption = taxMLBody.dmqyzzkfLj;
            jmsdsyhmxbForm.BorderTradeExemption = taxMLBody.bwmjcdlLj;
            jmsdsyhmxbForm.ForeignAidProjectExemption = taxMLBody.ewwmjcdljaswslLj;
            jmsdsyhmxbForm.WelfareInstitutionExemption = taxMLBody.bsyyjcdljaswslLj;
            jmsdsyhmxbForm.ForeignAidExemption = taxMLBody.ewwmjcdlLj;
            jmsdsyhmxbForm.WelfareExemption = taxMLBody.bsyyjcdlLj;
            jmsdsyhmxbForm.EducationInstitutionExemption = taxMLBody.xkxyybsnmdjcdlscqyjmLj;
            jmsdsyhmxbForm.ScientificResearchExemption = taxMLBody.xkxylwnmhtzecgywlyLj;
            jmsdsyhmxbForm.NewEnergyEnterpriseExemption = taxMLBody.xbjcdlsjqyLj;
            jmsdsyhmxbForm.NationalPolicyExemption = taxMLBody.gjghbjjcdljasslLj;
            jmsdsyhmxbForm.HighTechEnterpriseExemption = taxMLBody.fhtjrjqyLj;
            jmsdsyhmxbForm.NationalKeyEnterpriseExemption = taxMLBody.gjghbjnzdrjqyjasslLj;
            jmsdsyhmxbForm.ForeignBranchExemption = taxMLBody.fhtjjcdlfzcsqyLj;
            jmsdsyhmxbForm.MainlandOperationExemption = taxMLBody.fhtjjcdlzyclscqyLj;
            jmsdsyhmxbForm.EducationalServiceExemption = taxMLBody.jyxwhsydwLj;
            jmsdsyhmxbForm.DisabledEmployeeExemption = taxMLBody.fhtjsczpscryypLj;
            jmsdsyhmxbForm.TechServiceExemption = taxMLBody.jsxjxfwqyjaswslLj;
            jmsdsyhmxbForm.ServiceOutsourcingExemption = taxMLBody.fwmycxfzsdjsxjxfwqyLj;
            jmsdsyhmxbForm.RegionalRelocationExemption = taxMLBody.xbdqgllqyjaswLj;
            jmsdsyhmxbForm.WesternDevelopmentExemption = taxMLBody.xjkndqxbqyLj;
            jmsdsyhmxbForm.WesternOpenAreaExemption = taxMLBody.xjkstsjjkfqxbqyLj;
            jmsdsyhmxbForm.GrainStorageExemption = taxMLBody.hqptqhgllqyLj;
            jmsdsyhmxbForm.DisasterReliefExemption = taxMLBody.bjdazwsszwhLj;
            jmsdsyhmxbForm.OtherExemption = taxMLBody.qt;
            jmsdsyhmxbForm.ExemptionType = taxMLBody.jzmzlx;
            jmsdsyhmxbForm.ExemptionRange = taxMLBody.jzfd;
            jmsdsyhmxbForm.LocalTaxAllocationExemption = taxMLBody.mzzzdfqydffxbfLj;
            jmsdsyhmxbForm.TotalExemption = taxMLBody.hjLj;
            jmczyjdsbRoot.TaxIncentive.jmsdsyhMxbForm = jmsdsyhmxbForm;
        }
        #endregion

        #region 003表
        /// <summary>
        /// Type 2 hides the fixed-asset sheet, sheet 2. Every other type shows it and sets rows 8
        /// and 9 from the SFZYHY flag.
        /// </summary>
        public bool InitReportData003(string sbxxid)
        {
            try
            {
                _cell = Cell;

                if (getXX<string>("QYLX", "") == "2")
                {
                    _cell.SetSheetVisible(2, false);
                }
                else
                {
                    _cell.SetSheetVisible(2, true);
                    RowKZ003(getXX<string>("SFZYHY", ""));
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("10435_003:初始化时出错：" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sets the input state of rows 8 and 9 of sheet 2 in columns E, G, I, K and M. It uses
        /// _cell as the caller set it.
        /// </summary>
        private void RowKZ003(string sfzyhy)
        {
            // A flag of "Y" or "y" opens row 8 and locks row 9. SetCellInput10435 clears typed
            // values before locking, so switching to this flag discards what was in row 9. Any
            // other value opens both rows.
            if (sfzyhy.ToUpper() == "Y")
            {
                //如为重要行业，则其他行业研发设备一行输入框不可填
                SetCellInput10435(_cell, 5, 8, 2, true);
                SetCellInput10435(_cell, 7, 8, 2, true);
                SetCellInput10435(_cell, 9, 8, 2, true);
                SetCellInput10435(_cell, 11, 8, 2, true);
                SetCellInput10435(_cell, 13, 8, 2, true);
                SetCellInput10435(_cell, 5, 9, 2, false);
                SetCellInput10435(_cell, 7, 9, 2, false);
                SetCellInput10435(_cell, 9, 9, 2, false);
                SetCellInput10435(_cell, 11, 9, 2, false);
                SetCellInput10435(_cell, 13, 9, 2, false);
            }
            else
            {
                SetCellInput10435(_cell, 5, 8, 2, true);
                SetCellInput10435(_cell, 7, 8, 2, true);
                SetCellInput10435(_cell, 9, 8, 2, true);
                SetCellInput10435(_cell, 11, 8, 2, true);
                SetCellInput10435(_cell, 13, 8, 2, true);
                SetCellInput10435(_cell, 5, 9, 2, true);
                SetCellInput10435(_cell, 7, 9, 2, true);
                SetCellInput10435(_cell, 9, 9, 2, true);
                SetCellInput10435(_cell, 11, 9, 2, true);
                SetCellInput10435(_cell, 13, 9, 2, true);
            }
        }

        /// <summary>
        /// Checks the fixed-asset sheet. This method does not test whether its sheet is visible,
        /// and the sheet switch and warning run before the try block, so an exception there reaches
        /// the caller.
        /// </summary>
        public bool ValidateData003(IList<SBBYZXX> sbbyzxx)
        {
            #region 003表
            SetCurrentSheet(2);

            // This warning only informs the user and does not change the result. It is shown
            // before any check, whenever the enterprise is not flagged as a key industry and row 8
            // holds a non-zero value.
            if (getXX<string>("SFZYHY", "") != "1")
            {
                bool hint = (GetCellDouble("E8") == 0 && GetCellDouble("G8") == 0 && GetCellDouble("I8") == 0 && GetCellDouble("K8") == 0 && GetCellDouble("M8") == 0);
                if (!hint)
                { milera.common.MsgHelper.ShowWarning("本行为享受制造业和信息传输、软件和信息技术服务业固定资产加速折旧政策的企业录入，当前企业登记信息显示不属于可以享受该项政策的行业，若行业信息有误，请及时变更登记信息，按确定可继续填报"); }
            }

            bool _result = true;
            SBBYZXX sbbyzxxEntity = null;
            try
            {
                _cell = Cell;

                // SFZYHY equal to "1" checks row 8, and any other value checks row 9. Row 10 is
                // checked in both cases below.
                if (getXX<string>("SFZYHY", "") == "1")
                {
                    bool result = true;
                    //第1列
                    result = true;
                    // Each column is first checked for a negative value. The original value in
                    // column E has only that check, while columns G, I, K and M are then also
                    // compared against E.
                    _result &= AddValidateErrorRule(GetCellDouble("E8", 2), ">=", 0, "E8", $"第2行“重要行业固定资产加速折旧”-“资产原值”【{GetCellDouble("E8", 2)}】，必须大于等于0。");
                    //第2列
                    result = AddValidateErrorRule(GetCellDouble("G8", 2), ">=", 0, "G8", $"第2行“重要行业固定资产加速折旧”-“账载折旧金额”【{GetCellDouble("G8", 2)}】，必须大于等于0。");
                    _result &= result;
                    // The upper bound against the original value is checked only when the lower
                    // bound passed, which avoids two messages for one cell.
                    if (result)
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("G8", 2), "<=", GetCellDouble("E8", 2), "G8", $"第2行“重要行业固定资产加速折旧”-“账载折旧金额”【{GetCellDouble("G8", 2)}】，必须小于等于第1列“资产原值”【{GetCellDouble("E8", 2)}】。");
                    }
                    //第6列
                    result = AddValidateErrorRule(GetCellDouble("I8", 2), ">=", 0, "I8", $"第2行“重要行业固定资产加速折旧”-“按照税收一般规定计算的折旧金额”【{GetCellDouble("I8", 2)}】，必须大于等于0。");
                    _result &= result;
                    if (result)
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("I8", 2), "<=", GetCellDouble("E8", 2), "I8", $"第2行“重要行业固定资产加速折旧”-“按照税收一般规定计算的折旧金额”【{GetCellDouble("I8", 2)}】，必须小于等于第1列“资产原值”【{GetCellDouble("E8", 2)}】。");
                    }
                    //第8列
                    result = AddValidateErrorRule(GetCellDouble("K8", 2), ">=", 0, "K8", $"第2行“重要行业固定资产加速折旧”-“享受加速折旧优惠计算的折旧金额”【{GetCellDouble("K8", 2)}】，必须大于等于0。");
                    _result &= result;
                    if (result)
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("K8", 2), "<=", GetCellDouble("E8", 2), "K8", $"第2行“重要行业固定资产加速折旧”-“享受加速折旧优惠计算的折旧金额”【{GetCellDouble("K8", 2)}】，必须小于等于第1列“资产原值”【{GetCellDouble("E8", 2)}】。");
                    }
                    //第10列
                    result = AddValidateErrorRule(GetCellDouble("M8", 2), ">=", 0, "M8", $"第2行“重要行业固定资产加速折旧”-“纳税调减金额”【{GetCellDouble("M8", 2)}】，必须大于等于0。");
                    _result &= result;
                    if (result)
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("M8", 2), "<=", GetCellDouble("E8", 2), "M8", $"第2行“重要行业固定资产加速折旧”-“纳税调减金额”【{GetCellDouble("M8", 2)}】，必须小于等于第1列“资产原值”【{GetCellDouble("E8", 2)}】。");
                    }
                }
                else
                {
                    bool result = true;
                    //第1列
                    result = true;
                    _result &= AddValidateErrorRule(GetCellDouble("E9", 2), ">=", 0, "E9", $"第3行“其他行业研发设备加速折旧”-“资产原值”【{GetCellDouble("E9", 2)}】，必须大于等于0。");
                    //第2列
                    result = AddValidateErrorRule(GetCellDouble("G9", 2), ">=", 0, "G9", $"第3行“其他行业研发设备加速折旧”-“账载折旧金额”【{GetCellDouble("G9", 2)}】，必须大于等于0。");
                    _result &= result;
                    if (result)
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("G9", 2), "<=", GetCellDouble("E9", 2), "G9", $"第3行“其他行业研发设备加速折旧”-“账载折旧金额”【{GetCellDouble("G9", 2)}】，必须小于等于第1列“资产原值”【{GetCellDouble("E9", 2)}】。");
                    }
                    //第6列
                    result = AddValidateErrorRule(GetCellDouble("I9", 2), ">=", 0, "I9", $"第3行“其他行业研发设备加速折旧”-“按照税收一般规定计算的折旧金额”【{GetCellDouble("I9", 2)}】，必须大于等于0。");
                    _result &= result;
                    if (result)
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("I9", 2), "<=", GetCellDouble("E9", 2), "I9", $"第3行“其他行业研发设备加速折旧”-“按照税收一般规定计算的折旧金额”【{GetCellDouble("I9", 2)}】，必须小于等于第1列“资产原值”【{GetCellDouble("E9", 2)}】。");
                    }
                    //第8列
                    result = AddValidateErrorRule(GetCellDouble("K9", 2), ">=", 0, "K9", $"第3行“其他行业研发设备加速折旧”-“享受加速折旧优惠计算的折旧金额”【{GetCellDouble("K9", 2)}】，必须大于等于0。");
                    _result &= result;
                    if (result)
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("K9", 2), "<=", GetCellDouble("E9", 2), "K9", $"第3行“其他行业研发设备加速折旧”-“享受加速折旧优惠计算的折旧金额”【{GetCellDouble("K9", 2)}】，必须小于等于第1列“资产原值”【{GetCellDouble("E9", 2)}】。");
                    }
                    //第10列
                    result = AddValidateErrorRule(GetCellDouble("M9", 2), ">=", 0, "M9", $"第3行“其他行业研发设备加速折旧”-“纳税调减金额”【{GetCellDouble("M9", 2)}】，必须大于等于0。");
                    _result &= result;
                    if (result)
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("M9", 2), "<=", GetCellDouble("E9", 2), "M9", $"第3行“其他行业研发设备加速折旧”-“纳税调减金额”【{GetCellDouble("M9", 2)}】，必须小于等于第1列“资产原值”【{GetCellDouble("E9", 2)}】。");
                    }
                }

                {
                    // Row 10 is checked the same way whatever the flag.
                    bool result = true;
                    //第1列
                    result = true;
                    _result &= AddValidateErrorRule(GetCellDouble("E10", 2), ">=", 0, "E10", $"第4行“固定资产一次性扣除”-“资产原值”【{GetCellDouble("E10", 2)}】，必须大于等于0。");
                    //第2列
                    result = AddValidateErrorRule(GetCellDouble("G10", 2), ">=", 0, "G10", $"第4行“固定资产一次性扣除”-“账载折旧金额”【{GetCellDouble("G10", 2)}】，必须大于等于0。");
                    _result &= result;
                    if (result)
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("G10", 2), "<=", GetCellDouble("E10", 2), "G10", $"第4行“固定资产一次性扣除”-“账载折旧金额”【{GetCellDouble("G10", 2)}】，必须小于等于第1列“资产原值”【{GetCellDouble("E10", 2)}】。");
                    }
                    //第6列
                    result = AddValidateErrorRule(GetCellDouble("I10", 2), ">=", 0, "I10", $"第4行“固定资产一次性扣除”-“按照税收一般规定计算的折旧金额”【{GetCellDouble("I10", 2)}】，必须大于等于0。");
                    _result &= result;
                    if (result)
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("I10", 2), "<=", GetCellDouble("E10", 2), "I10", $"第4行“固定资产一次性扣除”-“按照税收一般规定计算的折旧金额”【{GetCellDouble("I10", 2)}】，必须小于等于第1列“资产原值”【{GetCellDouble("E10", 2)}】。");
                    }
                    //第8列
                    result = AddValidateErrorRule(GetCellDouble("K10", 2), ">=", 0, "K10", $"第4行“固定资产一次性扣除”-“享受加速折旧优惠计算的折旧金额”【{GetCellDouble("K10", 2)}】，必须大于等于0。");
                    _result &= result;
                    if (result)
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("K10", 2), "<=", GetCellDouble("E10", 2), "K10", $"第4行“固定资产一次性扣除”-“享受加速折旧优惠计算的折旧金额”【{GetCellDouble("K10", 2)}】，必须小于等于第1列“资产原值”【{GetCellDouble("E10", 2)}】。");
                    }
                    //第10列
                    result = AddValidateErrorRule(GetCellDouble("M10", 2), ">=", 0, "M10", $"第4行“固定资产一次性扣除”-“纳税调减金额”【{GetCellDouble("M10", 2)}】，必须大于等于0。");
                    _result &= result;
                    if (result)
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("M10", 2), "<=", GetCellDouble("E10", 2), "M10", $"第4行“固定资产一次性扣除”-“纳税调减金额”【{GetCellDouble("M10", 2)}】，必须小于等于第1列“资产原值”【{GetCellDouble("E10", 2)}】。");
                    }
                }
            }
            catch (Exception ex)
            {
                _result = false;
                LogHelper.WriteLog("10435_003:校验数据时出错：" + ex.ToString());
            }
            return _result;
            #endregion
        }

        public void SetWriteDate003()
        { }

        /// <summary>
        /// 003保存
        /// </summary>
        /// <returns></returns>
        public object SaveData003(SBXML sbxx)
        {
            // Builds the fixed-asset message from rows 7 to 11 of sheet 2.
            bool _result = true;
            _003.T_taxML taxML = new _003.T_taxML();
            try
            {
                _cell = Cell;
                // 初始化Body节点
                InitObject(taxML);
                // Sheet 2 is made current, so the unprefixed A{row} to O{row} reads use the
                // fixed-asset sheet.
                SetCurrentSheet(2);

                // 赋值请求头
                taxML.sbbQysds2018A201020.head.publicHead.dymm = "";
                taxML.sbbQysds2018A201020.head.publicHead.nsrmc = GlobalValue.NSRMC;
                taxML.sbbQysds2018A201020.head.publicHead.nsrsbh = GetId();
                taxML.sbbQysds2018A201020.head.publicHead.tbr = "";
                taxML.sbbQysds2018A201020.head.publicHead.tbrq = ToJ3Date(GetCellString("0:B42"));
                taxML.sbbQysds2018A201020.head.publicHead.sssq.rqQ = ToJ3Date(SSQ_Q);
                taxML.sbbQysds2018A201020.head.publicHead.sssq.rqZ = ToJ3Date(SSQ_Z);
                taxML.sbbQysds2018A201020.head.hymxDm = "9999";

                List<_003.T_taxMLSbbQysds2018A201020GdzcjszjMx> taxXMLGDZTXMs = new List<_003.T_taxMLSbbQysds2018A201020GdzcjszjMx>();

                // All rows 7 to 11 are saved, even when empty; the industry code is fixed at 9999.
                for (int row = 7; row <= 11; row++)
                {
                    _003.T_taxMLSbbQysds2018A201020GdzcjszjMx taxXMLGDZTXM = new _003.T_taxMLSbbQysds2018A201020GdzcjszjMx();
                    // Column A holds the row number as text. GetXmlFileInfo003 reads it back with
                    // long.Parse, so it has to be digits.
                    taxXMLGDZTXM.ewbhxh = GetCellString($"A{row}");
                    taxXMLGDZTXM.hmc = GetCellString($"B{row}").Trim();
                    taxXMLGDZTXM.zcyz = GetCellDouble($"E{row}", 2);
                    taxXMLGDZTXM.zzzjjeLj = GetCellDouble($"G{row}", 2);
                    taxXMLGDZTXM.azssybgdjsdzjjeLj = GetCellDouble($"I{row}", 2);
                    taxXMLGDZTXM.xsjszjyhjsdzjjeLj = GetCellDouble($"K{row}", 2);
                    taxXMLGDZTXM.nstjjeLj = GetCellDouble($"M{row}", 2);
                    // Columns E, G, I, K, M and O are read with 2 decimals.
                    taxXMLGDZTXM.xsjszjyhjeLj = GetCellDouble($"O{row}", 2);
                    taxXMLGDZTXMs.Add(taxXMLGDZTXM);
                }
                taxML.sbbQysds2018A201020.body = taxXMLGDZTXMs.ToArray();
            }
            catch (Exception ex)
            {
                _result = false;
                LogHelper.WriteLog("10435_003:保存数据时出错：" + ex.ToString());
            }
            if (_result)
            {
                return taxML;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 入库更新003表
        /// </summary>
        /// <param name="sbxxid"></param>
        /// <param name="sbxx"></param>
        public void SetSBInfo003(string sbxxid, SBXX sbxx)
        {
            // The serial number and password go two rows above the end of sheet 2, in columns A
            // and G.
            _cell = Cell;
            _cell.SetCellString(1, _cell.GetRows(2) - 2, 2, string.Format("申报流水号：{0}", sbxx.SBLSH));
            _cell.SetCellString(7, _cell.GetRows(2) - 2, 2, string.Format("打印密码：{0}", sbxx.DYMM));
        }
        /// <summary>
        /// 003变更日志
        /// </summary>
        /// <param name="root"></param>
        /// <param name="buff"></param>
        public void GetXmlFileInfo003(object root, byte[] buff)
        {
            ExemptionReturnDocument jmczyjdsbRoot = root as ExemptionReturnDocument;
            _003.T_taxML taxML = new _003.T_taxML();
            taxML = (_003.T_taxML)XmlHelper.ReadXMLString(taxML, Encoding.GetEncoding("GBK").GetString(buff));

            // A missing or empty body leaves root's fixed-asset grid untouched.
            if (taxML.sbbQysds2018A201020.body != null && taxML.sbbQysds2018A201020.body.Length > 0)
            {
                FixedAssetDeductionGrid A201020YwbdGrid = jmczyjdsbRoot.FixedAssetDeduction.gdzcjszjkcMxbGrid;
                _003.T_taxMLSbbQysds2018A201020GdzcjszjMx[] taxMLBody = taxML.sbbQysds2018A201020.body;
                List<FixedAssetDeductionDetail> gdzcjszjkcmxbs = new List<FixedAssetDeductionDetail>();
                for (int i = 0; i < taxMLBody.Length; i++)
                {
                    FixedAssetDeductionDetail gdzcjszjkcmxb1 = new FixedAssetDeductionDetail();
                    // long.Parse throws on a row number that is not digits, and with no catch here
                    // the exception reaches the caller.
                    gdzcjszjkcmxb1.EntryNumber = long.Parse(taxMLBody[i].ewbhxh);
                    gdzcjszjkcmxb1.AssetName = taxMLBody[i].hmc;
                    gdzcjszjkcmxb1.AssetOriginalValue = taxMLBody[i].zcyz;
                    gdzcjszjkcmxb1.CumulativeDepreciationAmount = taxMLBody[i].zzzjjeLj;
                    gdzcjszjkcmxb1.CumulativeAcceleratedDepreciation = taxMLBody[i].azssybgdjsdzjjeLj;
                    gdzcjszjkcmxb1.CumulativePreferentialDepreciation = taxMLBody[i].xsjszjyhjsdzjjeLj;
                    gdzcjszjkcmxb1.nstjjeLj = taxMLBody[i].nstjjeLj;
                    gdzcjszjkcmxb1.CumulativePreferentialAmount = taxMLBody[i].xsjszjyhjeLj;
                    gdzcjszjkcmxbs.Add(gdzcjszjkcmxb1);
                }
                A201020YwbdGrid.FixedAssetItems = gdzcjszjkcmxbs.ToArray();
                jmczyjdsbRoot.FixedAssetDeduction.gdzcjszjkcMxbGrid = A201020YwbdGrid;
            }
        }
        #endregion

        #region 002表
        /// <summary>
        /// Shows sheet 1 only in mode 1 and for types other than 2. Any other combination hides it.
        /// </summary>
        public bool InitReportData002(string sbxxid)
        {
            try
            {
                _cell = Cell;
                YJFS = getXX<string>("YJFS", "");

                // The exempt-income schedule appears only in mode 1, and never for enterprise type
                // 2.
                if (YJFS == "1" && getXX<string>("QYLX", "") != "2")
                {
                    _cell.SetSheetVisible(1, true);
                }
                else
                {
                    _cell.SetSheetVisible(1, false);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("10435_002:初始化时出错：" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Checks sheet 1 only when it is visible. Every rule is folded into _result, so all
        /// messages are gathered in one pass.
        /// </summary>
        public bool ValidateData002(IList<SBBYZXX> sbbyzxx)
        {
            bool _result = true;
            SBBYZXX sbbyzxxEntity = null;
            try
            {
                _cell = Cell;
                string _cellpos = "";
                if (_cell.IsSheetVisible(1))
                {
                    double col6_temp = 0;
                    // Rows 8 to 11 together may not exceed row 7. They are checked only when row 7
                    // is not negative.
                    if (GetCellDouble("1:F7", 2) >= 0)
                    {
                        for (int row = 8; row <= 11; row++)
                        {
                            _cellpos = "1:F" + row;
                            _result &= AddValidateErrorRule(GetCellDouble(_cellpos, 2), ">=", 0, _cellpos, $"第{row - 4}行应该大于等于0");
                            col6_temp += GetCellDouble(_cellpos);
                        }
                        // The total is rounded to 2 places before it is compared with F7. F8 to
                        // F11 holding 100, 200, 0 and 0 pass against an F7 of 300.
                        _result &= AddValidateErrorRule(GlobalValue.Round(col6_temp, 2, MidpointRounding.AwayFromZero), "<=", GetCellDouble("1:F7", 2), "1:F7", $"第4行+第5行+第6行+第7行的值【{col6_temp}】，必须小于等于第3行【{GetCellDouble("1:F7", 2)}】。");
                    }
                    // F7 itself must not be negative. This is checked even when the block above
                    // was skipped.
                    _result &= AddValidateErrorRule(GetCellDouble("1:F7", 2), ">=", 0, "1:F7", "该行应该大于等于0");

                    col6_temp = 0;
                    // Rows 28 and 29 must each be at least 0.
                    for (int row = 28; row <= 29; row++)
                    {
                        _cellpos = "1:F" + row;
                        _result &= AddValidateErrorRule(GetCellDouble(_cellpos, 2), ">=", 0, _cellpos, "该行应该大于等于0");
                        col6_temp += GetCellDouble(_cellpos);
                    }
                    _result &= AddValidateErrorRule(GetCellDouble("1:F39", 2), ">=", 0, "1:F39", "该行应该大于等于0");
                    _result &= AddValidateErrorRule(GetCellDouble("1:F40", 2), ">=", 0, "1:F40", "该行应该大于等于0");
                    // This overload takes addresses rather than values: F39 must be at least F40.
                    _result &= AddValidateErrorRule("1:F39", ">=", "1:F40", "1:F39", "第33行应该大于等于33.1行");

                    // The limit below combines main-sheet L12, L13 and L14 with F5 and F20 of this
                    // sheet.
                    double col12_12 = GetCellDouble(12, 12, 0, 2);
                    double col12_13 = GetCellDouble(12, 13, 0, 2);
                    double col12_14 = GetCellDouble(12, 14, 0, 2);

                    double col6_5 = GetCellDouble(6, 5, 1, 2);
                    double col6_20 = GetCellDouble(6, 20, 1, 2);
                    double col6_21 = 0;
                    double col6_35 = GetCellDouble(6, 35, 1, 2);

                    // The limit on row 35 is (main L12 + L13 - L14) minus (this sheet's F5 + F20).
                    // col6_21 is fixed at 0, so nothing further is subtracted.
                    double notPer = GlobalValue.Round(col12_12 + col12_13 - col12_14, 2, MidpointRounding.AwayFromZero);
                    double per = GlobalValue.Round(col6_5 + col6_20 - col6_21, 2, MidpointRounding.AwayFromZero);
                    // For example, main L12 = 500000, L13 = 0 and L14 = 50000 give 450000, and F5
                    // = 100000 with F20 = 50000 gives 150000, so row 35 may hold 0 to 300000.
                    double np = GlobalValue.Round(notPer - per, 2, MidpointRounding.AwayFromZero);
                    // When that limit is 0 or less, row 35 must be 0. Otherwise row 35 must lie
                    // between 0 and the limit.
                    if (np > 0)
                    {
                        if (col6_35 >= 0)
                        {
                            if (!(col6_35 <= np))
                            {
                                sbbyzxxEntity = new SBBYZXX();
                                sbbyzxxEntity.ErrorContent = $"第29栏【{col6_35}】必须小等于A200000第3行+第4行-第5行-(本表第1行+第16行+第24行)的值【{np}】。";
                                sbbyzxxEntity.Col = 6;
                                sbbyzxxEntity.Row = 35;
                                sbbyzxxEntity.SheetInx = 1;
                                sbbyzxx.Add(sbbyzxxEntity);
                                _result = false;
                            }
                        }
                        else
                        {
                            sbbyzxxEntity = new SBBYZXX();
                            sbbyzxxEntity.ErrorContent = $"第29栏不能小于0。";
                            sbbyzxxEntity.Col = 6;
                            sbbyzxxEntity.Row = 35;
                            sbbyzxxEntity.SheetInx = 1;
                            sbbyzxx.Add(sbbyzxxEntity);
                            _result = false;
                        }
                    }
                    else
                    {
                        _result &= AddValidateErrorRule(GetCellDouble("1:F35"), "==", 0, "1:F35", "当A200000第3行+第4行-第5行-(本表第1行+第16行+第24行)小于等于0时，第29行必须等于0。");
                    }
                    // Rows 37, 38 and 48 must not be negative.
                    _result &= AddValidateErrorRule(GetCellDouble("1:F37"), ">=", 0, "1:F37", $"第31行不能小于0。");
                    _result &= AddValidateErrorRule(GetCellDouble("1:F38"), ">=", 0, "1:F38", $"第32行不能小于0。");
                    _result &= AddValidateErrorRule(GetCellDouble("1:F48"), ">=", 0, "1:F48", $"第41行不能小于0。");
                }
            }
            catch (Exception ex)
            {
                _result = false;
                LogHelper.WriteLog("10435_002:校验数据时出错：" + ex.ToString());
            }
            return _result;
        }
        public void SetWriteDate002()
        { }
        /// <summary>
        /// 002保存
        /// </summary>
        /// <returns></returns>
        public object SaveData002(SBXML sbxx)
        {
            // Builds the exempt-income message from column F of sheet 1, row by row.
            bool _result = true;
            _002.T_taxML taxML = new _002.T_taxML();
            try
            {
                _cell = Cell;
                // 初始化Body节点
                InitObject(taxML);
                // Sheet 1 is made current, although the reads below pass the sheet index
                // explicitly.
                SetCurrentSheet(1);

                // 赋值请求头
                taxML.sbbQysds2018A201010.head.publicHead.dymm = "";
                taxML.sbbQysds2018A201010.head.publicHead.nsrmc = GlobalValue.NSRMC;
                taxML.sbbQysds2018A201010.head.publicHead.nsrsbh = GetId();
                taxML.sbbQysds2018A201010.head.publicHead.tbr = "";
                taxML.sbbQysds2018A201010.head.publicHead.tbrq = ToJ3Date(GetCellString("0:B42"));
                taxML.sbbQysds2018A201010.head.publicHead.sssq.rqQ = ToJ3Date(SSQ_Q);
                taxML.sbbQysds2018A201010.head.publicHead.sssq.rqZ = ToJ3Date(SSQ_Z);

                _002.T_taxMLSbbQysds2018A201010Body taxMLBody = taxML.sbbQysds2018A201010.body;
                // 赋值明细行
                taxMLBody.mssrLj = GetCellDouble(6, 5, 1);
                taxMLBody.gzlxsrLj = GetCellDouble(6, 6, 1);
                taxMLBody.fhtjdjmqyzjdgxhldqyxsyLj = GetCellDouble(6, 7, 1);
                taxMLBody.hgttzgxhlLj = GetCellDouble(6, 8, 1);
                taxMLBody.sgttzgxhlLj = GetCellDouble(6, 9, 1);

                taxMLBody.fhtjdfylzzdsrLj = GetCellDouble(6, 12, 1);
                // These two fields are always sent as 0 and are not read from the sheet.
                taxMLBody.fhtjdfylzzkjqyfhqLj = 0;
                taxMLBody.fhtjdfylzzgjdxkjyqLj = 0;
                taxMLBody.zgqjfzjzjjqddsrLj = GetCellDouble(6, 13, 1);
                taxMLBody.zqtzjjtzzqddmssrLj = GetCellDouble(6, 14, 1);
                taxMLBody.dfzfzqlxsrLj = GetCellDouble(6, 15, 1);
                taxMLBody.zgbxbzjjyxzrgsqdbxbzjjsrLj = GetCellDouble(6, 16, 1);
                taxMLBody.zgawhqdbjdazwsfsrLj = GetCellDouble(6, 17, 1);
                taxMLBody.zgcawhqdbjdazwfqzfsrLj = GetCellDouble(6, 18, 1);
                taxMLBody.qtmssrLj = GetCellDouble(6, 19, 1);
                taxMLBody.jjsrLj = GetCellDouble(6, 20, 1);
                taxMLBody.zhlyzysccpqddsrLj = GetCellDouble(6, 21, 1);
                taxMLBody.jrbxdjgqddsllxbfsrLj = GetCellDouble(6, 22, 1);
                taxMLBody.jrjgqdsndklxsrLj = GetCellDouble(6, 23, 1);
                taxMLBody.bxjgqdsnbfsrLj = GetCellDouble(6, 24, 1);
                taxMLBody.xedkgsqdnhxedklxsrLj = GetCellDouble(6, 25, 1);
                taxMLBody.qddzgtljszqlxsrLj = GetCellDouble(6, 26, 1);
                taxMLBody.qtjjsrLj = GetCellDouble(6, 27, 1);
                taxMLBody.jjkcLj = GetCellDouble(6, 30, 1);
                taxMLBody.xcpxgyxjsyffyjjkcLj = GetCellDouble(6, 31, 1);
                taxMLBody.kjxzxqykfxjsyjkffyLj = GetCellDouble(6, 32, 1);
                taxMLBody.qywhdcxxcpjxcysjhdfsdxgfyLj = GetCellDouble(6, 33, 1);
                taxMLBody.azcjryzfgzLj = GetCellDouble(6, 34, 1);
                taxMLBody.sdjmLj = GetCellDouble(6, 35, 1);
                taxMLBody.nlmyxmLj = GetCellDouble(6, 36, 1);
                taxMLBody.msxmLj = GetCellDouble(6, 37, 1);
                taxMLBody.jbzsxmLj = GetCellDouble(6, 38, 1);
                taxMLBody.gjzdfcdggjcssxmLj = GetCellDouble(6, 39, 1);
                taxMLBody.fhtjdhjbhjnjsxmLj = GetCellDouble(6, 41, 1);
                taxMLBody.fhtjdjszrxmLj = GetCellDouble(6, 42, 1);
                taxMLBody.ssqjfzjzxmLj = GetCellDouble(6, 43, 1);
                taxMLBody.jnfwgssshtnyglxmLj = GetCellDouble(6, 44, 1);
                taxMLBody.xkxyybsnmjcdlscxmLj = GetCellDouble(6, 45, 1);
                taxMLBody.xkxylswnmhtzecgybwyyxmLj = GetCellDouble(6, 46, 1);
                taxMLBody.qtsdjmLj = GetCellDouble(6, 47, 1);
                // hjLj comes from row 48, the last row of the block.
                taxMLBody.hjLj = GetCellDouble(6, 48, 1);

                // Rows 10, 11, 28, 29 and 40 are read last into separately named fields, even
                // though they sit between the rows mapped above.
                taxMLBody.cxgygxhl = GetCellDouble(6, 10, 1);
                taxMLBody.fhtjdyxzlxsr = GetCellDouble(6, 11, 1);
                taxMLBody.sqjtfwjjsr = GetCellDouble(6, 28, 1);
                taxMLBody.qt2jjsr = GetCellDouble(6, 29, 1);
                taxMLBody.ncysaqgcxjxm = GetCellDouble(6, 40, 1);
            }
            catch (Exception ex)
            {
                _result = false;
                LogHelper.WriteLog("10435_002:保存数据时出错：" + ex.ToString());
            }
            if (_result)
            {
                return taxML;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 入库更新002表
        /// </summary>
        /// <param name="sbxxid"></param>
        /// <param name="sbxx"></param>
        public void SetSBInfo002(string sbxxid, SBXX sbxx)
        {
            // The serial number and password go two rows above the end of sheet 1, in columns A
            // and D.
            _cell = Cell;
            _cell.SetCellString(1, _cell.GetRows(1) - 2, 1, string.Format("申报流水号：{0}", sbxx.SBLSH));
            _cell.SetCellString(4, _cell.GetRows(1) - 2, 1, string.Format("打印密码：{0}", sbxx.DYMM));
        }
        /// <summary>
        /// 002变更日志
        /// </summary>
        /// <param name="root"></param>
        /// <param name="buff"></param>
        public void GetXmlFileInfo002(object root, byte[] buff)
        {
            // Copies the saved exempt-income fields into root's form field by field. There is no
            // catch, so a failure reaches the caller.
            ExemptionReturnDocument jmczyjdsbRoot = root as ExemptionReturnDocument;
            _002.T_taxML taxML = new _002.T_taxML();
            taxML = (_002.T_taxML)XmlHelper.ReadXMLString(taxML, Encoding.GetEncoding("GBK").GetString(buff));

            IncomeExemptionFormVO A201010YwbdForm = jmczyjdsbRoot.IncomeExemption.msjjsrjjkcjmyhmxbForm;

            _002.T_taxMLSbbQysds2018A201010Body taxXMLBody = taxML.sbbQysds2018A201010.body;

            A201010YwbdForm.ExemptIncomeTotal = taxXMLBody.mssrLj;
            A201010YwbdForm.BondInterestIncome = taxXMLBody.gzlxsrLj;
            A201010YwbdForm.ResidentDividendIncome = taxXMLBody.fhtjdjmqyzjdgxhldqyxsyLj;
            A201010YwbdForm.ShHkConnectDividend = taxXMLBody.hgttzgxhlLj;
            A201010YwbdForm.SzHkConnectDividend = taxXMLBody.sgttzgxhlLj;
            A201010YwbdForm.NonProfitOrgIncome = taxXMLBody.fhtjdfylzzdsrLj;
            A201010YwbdForm.NonProfitIncubatorIncome = taxXMLBody.fhtjdfylzzkjqyfhqLj;
            A201010YwbdForm.UniversityParkIncome = taxXMLBody.fhtjdfylzzgjdxkjyqLj;
            A201010YwbdForm.CleanDevMechanismIncome = taxXMLBody.zgqjfzjzjjqddsrLj;
            A201010YwbdForm.FundInvestmentIncome = taxXMLBody.zqtzjjtzzqddmssrLj;
            A201010YwbdForm.LocalGovBondInterestIncome = taxXMLBody.dfzfzqlxsrLj;
            A201010YwbdForm.InsuranceFundIncome = taxXMLBody.zgbxbzjjyxzrgsqdbxbzjjsrLj;
            A201010YwbdForm.WelfareEnterpriseIncome = taxXMLBody.zgawhqdbjdazwsfsrLj;
            A201010YwbdForm.CommunityServiceIncome = taxXMLBody.zgcawhqdbjdazwfqzfsrLj;
            A201010YwbdForm.OtherExemptIncome = taxXMLBody.qtmssrLj;
            A201010YwbdForm.ReducedIncome = taxXMLBody.jjsrLj;
            A201010YwbdForm.ResourceRecyclingIncome = taxXMLBody.zhlyzysccpqddsrLj;
            A201010YwbdForm.SmallLoanInterestIncome = taxXMLBody.jrbxdjgqddsllxbfsrLj;
            A201010YwbdForm.FinanceInstitutionLoanIncome = taxXMLBody.jrjgqdsndklxsrLj;
            A201010YwbdForm.InsuranceAgencyIncome = taxXMLBody.bxjgqdsnbfsrLj;
            A201010YwbdForm.MicroLoanInterestIncome = taxXMLBody.xedkgsqdnhxedklxsrLj;
            A201010YwbdForm.InvestmentInterestIncome = taxXMLBody.qddzgtljszqlxsrLj;
            A201010YwbdForm.OtherReducedIncome = taxXMLBody.qtjjsrLj;
            A201010YwbdForm.ReducedDeductionTotal = taxXMLBody.jjkcLj;
            A201010YwbdForm.RndSuperDeduction = taxXMLBody.xcpxgyxjsyffyjjkcLj;
            A201010YwbdForm.TechSmeRndDeduction = taxXMLBody.kjxzxqykfxjsyjkffyLj;
            A201010YwbdForm.EnterpriseTrainingDeduction = taxXMLBody.qywhdcxxcpjxcysjhdfsdxgfyLj;
            A201010YwbdForm.DisabledWageDeduction = taxXMLBody.azcjryzfgzLj;
            A201010YwbdForm.IncomeTaxExemption = taxXMLBody.sdjmLj;
            A201010YwbdForm.AgriculturalProjectExemption = taxXMLBody.nlmyxmLj;
            A201010YwbdForm.ExemptProjects = taxXMLBody.msxmLj;
            A201010YwbdForm.EnergySavingProjectExemption = taxXMLBody.jbzsxmLj;
            A201010YwbdForm.InfrastructureProjectExemption = taxXMLBody.gjzdfcdggjcssxmLj;
            A201010YwbdForm.EnvironmentProjectExemption = taxXMLBody.fhtjdhjbhjnjsxmLj;
            A201010YwbdForm.TechTransferExemption = taxXMLBody.fhtjdjszrxmLj;
            A201010YwbdForm.SpecialEquipmentExemption = taxXMLBody.ssqjfzjzxmLj;
            A201010YwbdForm.AgriServiceExemption = taxXMLBody.jnfwgssshtnyglxmLj;
            A201010YwbdForm.PublishingExemption = taxXMLBody.xkxyybsnmjcdlscxmLj;
            A201010YwbdForm.CulturalTransferExemption = taxXMLBody.xkxylswnmhtzecgybwyyxmLj;
            A201010YwbdForm.OtherIncomeExemption = taxXMLBody.qtsdjmLj;
            A201010YwbdForm.GrandTotal = taxXMLBody.hjLj;
            taxML.sbbQysds2018A201010.body = taxXMLBody;
        }

        #endregion

        #region 表格事件
        /// <summary>
        /// Each handler is removed before it is added, so calling this method more than once still
        /// leaves one subscription per event.
        /// </summary>
        public override void InitCellEvent()
        {
            _cell = Cell;
            _cell.CheckCellChanged -= _cell_CheckCellChanged;
            _cell.CheckCellChanged += _cell_CheckCellChanged;
            _cell.SelChanged -= _cell_SelChanged;
            _cell.SelChanged += _cell_SelChanged;
            _cell.EditFinish -= _cell_EditFinish;
            _cell.EditFinish += _cell_EditFinish;
            _cell.KeyDownEvent -= _cell_KeyDownEvent;
            _cell.KeyDownEvent += _cell_KeyDownEvent;
            _cell.ButtonCellClicked -= _cell_ButtonCellClicked;
            _cell.ButtonCellClicked += _cell_ButtonCellClicked;
            _cell.AllowMove -= _cell_AllowMove;
            _cell.AllowMove += _cell_AllowMove;
        }

        /// <summary>
        /// Runs when the cursor moves to a new cell, and newcol and newrow name the target. After a
        /// warning the target cell is put into edit mode, so the user types straight into it. The
        /// warning appears on every move into these cells.
        /// </summary>
        private void _cell_AllowMove(object sender, _DCell2000Events_AllowMoveEvent e)
        {
            // Both asset cells in row 38 warn that the unit is ten-thousand yuan before editing
            // starts.
            if (_cell.GetCurSheet() == 0 && (e.newcol == 3 || e.newcol == 9) && e.newrow == 38)
            {
                MsgHelper.ShowWarning("注意：“此处资产总额填报单位是万元，币种为人民币”！");
                _cell.StartEdit(e.newcol, e.newrow);
            }
            // The presale-profit warning is shown only for taxpayers not flagged as real-estate.
            if (getXX<string>("FDCNSRBZ", "").ToUpper() != "Y")
            {
                if (_cell.GetCurSheet() == 0 && e.newcol == 12 && e.newrow == 13)
                {
                    MsgHelper.ShowWarning("房地产开发企业销售未完工开发产品取得的预售收入，按照税收规定的预计计税毛利率计算的预计毛利额填入此行。请确认是否填写正确！");
                    _cell.StartEdit(e.newcol, e.newrow);
                }
            }
        }

        private void _cell_KeyDownEvent(object sender, _DCell2000Events_KeyDownEvent e)
        {
            // Delete 或 Backspace
            if (e.keycode == 46 || e.keycode == 8)
            {
                _cell_EditFinish(sender, new _DCell2000Events_EditFinishEvent("", 1));
            }
        }

        /// <summary>
        /// 是否符合小型微利企业条件
        /// </summary>
        private bool isXWNew(bool isJD, bool bSFJZHY)
        {
            // Decides whether the enterprise passes the small-enterprise test for this period.
            // Outside a quarter it always returns false once the two early checks pass.
            bool result = false;
            // Enterprise type 3 never qualifies. Registration types 2 and 3 qualify only when the
            // special taxpayer type is 06 or 10.
            if (getXX<string>("QYLX", "") == "3")
            {
                return false;
            }
            // Both codes are read as text. An empty DJXX_ZFJGLX passes the second early check.
            string zfjglx = getXX<string>("DJXX_ZFJGLX", "");
            string tsnsrlx = getXX<string>("TSNSRLX", "");
            if ((zfjglx == "2" || zfjglx == "3") && tsnsrlx != "06" && tsnsrlx != "10")
            {
                return false;
            }
            if (isJD)
            {
                // The running sums of earlier quarters' averages and the count of quarters already
                // filed come from the taxpayer info, and missing values count as 0.
                double cyrsLjs = getXX<double>("CYRSPJSLJS", 0);
                double zczeLjs = getXX<double>("ZCZEPJSLJS", 0);
                double ysbjds = getXX<double>("YSBJDS", 0);
                // Quarter averages are taken as (start + end) / 2. The result is then blended with
                // the earlier quarters' running sums over (quarters already filed + 1). For
                // example, headcounts of 10 and 20 give 15; with an earlier sum of 40 over 2
                // quarters, the average is (15 + 40) / 3 ≈ 18.33.
                double cyrsJd = (GetCellDouble(3, 37, 0, 0) + GetCellDouble(9, 37, 0, 0)) / 2;
                double cyrsPj = (cyrsJd + cyrsLjs) / (ysbjds + 1);
                double zczeJd = (GetCellDouble(3, 38, 0, 2) + GetCellDouble(9, 38, 0, 2)) / 2;
                double zczePj = (zczeJd + zczeLjs) / (ysbjds + 1);
                xwMax = 0;
                string yjfs = getXX<string>("YJFS", "");
                double lrze = 0;
                // The profit measure and its cap depend on the prepayment mode. Modes 1 and 2 use
                // the actual profit in L18, capped at 3,000,000. Mode 3 uses tax due L24 plus
                // BQYJ, capped at 250,000. Any other mode leaves the cap at 0.
                if (yjfs == "1" || yjfs == "2")
                {
                    lrze = GetCellDouble("0:L18");
                    xwMax = 3000000;
                }
                else if (yjfs == "3")
                {
                    lrze = GetCellDouble("0:L24") + getXX<double>("BQYJ", 0);
                    xwMax = 250000;
                }
                // Small-enterprise status needs all of the following: the restricted-industry box
                // is not ticked, the average headcount is above 0 and at most 300, the average
                // assets are from 0 to 5000 (entered in ten-thousand yuan, see the warning in
                // _cell_AllowMove), and the profit measure is within the cap.
                result = !bSFJZHY && cyrsPj > 0 && cyrsPj <= 300 && zczePj >= 0 && zczePj <= 5000 && lrze <= xwMax;
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 小型微利企业减免所得税额
        /// </summary>
        private double JMSE(double lrze)
        {
            // Computes the small-enterprise relief for a profit figure. AJDTBXX is called here
            // too, so type 2 always takes the non-quarter branch.
            double jmse = 0;
            if (AJDTBXX(SSQ_Z))
            {
                // For a quarterly period, profit up to 1,000,000 is relieved at 20%. Profit above
                // that, up to 3,000,000, is relieved at 15% plus 50,000. For example, 800,000
                // gives 160,000 and 2,000,000 gives 350,000. Zero, negative or larger profit gives
                // no relief.
                if (lrze > 0 && lrze <= 1000000)
                    jmse = GlobalValue.Round(lrze * 0.2, 2, MidpointRounding.AwayFromZero);
                else if (lrze > 1000000 && lrze <= 3000000)
                    jmse = GlobalValue.Round(lrze * 0.15 + 50000, 2, MidpointRounding.AwayFromZero);
                else
                    jmse = 0;
            }
            else
            {
                // For a period that does not end a quarter, only profit up to 500,000 qualifies,
                // at 20%. For example, 400,000 gives 80,000.
                if (lrze > 0 && lrze <= 500000)
                    jmse = GlobalValue.Round(lrze * 0.2, 2, MidpointRounding.AwayFromZero);
                else
                    jmse = 0;
            }
            return jmse;
        }

        private void _cell_EditFinish(object sender, _DCell2000Events_EditFinishEvent e)
        {
            int sheet = _cell.GetCurSheet();
            int col = _cell.GetCurrentCol();
            int row = _cell.GetCurrentRow();
            Modify001(e, new string[] { "0:L20" });
            Modify001(e, new string[] { "0:L21" });
            Modify001(e, new string[] { "0:L27" });
            Modify001(e, new string[] { "0:L28" });
            Modify001(e, new string[] { "0:L29" });
            Modify001(e, new string[] { "4:M8" });

            if (sheet == 3 && col == 9)
            {
                string yjfs = getXX<string>("YJFS", "");
                // The profit measure is L24 plus BQYJ in mode 3 and L18 in every other mode.
                double lrze = 0;
                if (yjfs != "3")
                    lrze = GetCellDouble("0:L18");
                else
                    lrze = GetCellDouble("0:L24") + getXX<double>("BQYJ", 0);
                // The relief is computed once per edit, before any row is cleared.
                double jmse = JMSE(lrze);
                // Row 5, the small-enterprise row, and row 35 are handled apart from the
                // one-relief rule below.
                if (row != 5 && row != 35)
                {
                    // 已填写的减免行，只能享受一项
                    int selRow = 0;
                    // Only one relief among rows 6 to 32 may hold a positive value. The first
                    // positive row found is taken as the previous choice and is cleared when the
                    // user edits another row.
                    for (int r = 6; r <= 32; r++)
                    {
                        if (GetCellDouble(9, r, 3, 2) > 0)
                        {
                            selRow = r;
                            break;
                        }
                    }
                    // When the first positive row is the edited row, nothing is cleared.
                    if (selRow != row)
                    {
                        _cell.SetCellString(9, selRow, sheet, null);
                        // Row 32 owns rows 33 and 34, so clearing it clears them too, unless the
                        // edit is itself in row 33 or 34.
                        if (selRow == 32 && row != 33 && row != 34)
                        {
                            _cell.SetCellString(9, selRow + 1, sheet, null);
                            _cell.SetCellString(9, selRow + 2, sheet, null);
                        }
                    }
                    if (GetCellDouble("0:I39") == 1)
                    {
                        // When the entered relief is below what the small-enterprise rule would
                        // give, the user may switch to the larger small-enterprise relief.
                        // Choosing it discards the typed text and writes the computed amount into
                        // row 5.
                        if (e.text.Length > 0 && double.Parse(e.text) < jmse)
                        {
                            // For example, with L18 = 80000 in a quarter JMSE gives 16000, so
                            // typing 5000 asks the user. Yes puts 16000 into I5 and opens it.
                            DialogResult dialogResult = MsgHelper.ShowConfirm(string.Format("您的单位符合小微企业条件，可享受优惠{0}元，请确定是否享受更大的小微企业优惠？", jmse));
                            if (dialogResult == DialogResult.Yes)
                            {
                                e.text = "";
                                _cell.SetCellDouble(9, 5, 3, jmse);
                                SetCellInput("3:I5", 2);
                                if (row == 33 || row == 34)
                                {
                                    e.text = "";
                                    _cell.SetCellString(9, selRow + 1, sheet, null);
                                    _cell.SetCellString(9, selRow + 2, sheet, null);
                                }
                            }
                            else
                            {
                                // Declining clears and locks I5, so the typed relief stands alone.
                                _cell.SetCellString(9, 5, 3, null);
                                SetCellInput("3:I5", 5);
                            }
                        }
                        else
                        {
                            // An entered relief at or above the computed amount, or an empty
                            // entry, clears and locks I5.
                            _cell.SetCellString(9, 5, 3, null);
                            SetCellInput("3:I5", 5);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes two things on every selection change and after each tick-box change: the lock
        /// on rows 37 to 47 of sheet 1, and, on sheets 0 to 3, the small-enterprise relief in I5 of
        /// sheet 3 and the small-enterprise ticks I39 and L39 on the main sheet.
        /// </summary>
        private void _cell_SelChanged(object sender, _DCell2000Events_SelChangedEvent e)
        {
            int sheet = _cell.GetCurSheet();
            // A ticked C39 marks a restricted industry, which makes the small-enterprise test
            // fail.
            bool sfjzhy = GetCellDouble("0:C39") == 1;
            string yjfs = getXX<string>("YJFS", "");
            double lrze = 0;
            if (yjfs != "3")
                lrze = GetCellDouble("0:L18");
            else
                lrze = GetCellDouble("0:L24") + getXX<double>("BQYJ", 0);

            // When L12 + L13 - L14 is below 0, rows 37 to 47 of sheet 1 are forced to 0 and
            // locked. Otherwise they are reopened.
            if (GlobalValue.Round(GetCellDouble("0:L12") + GetCellDouble("0:L13") - GetCellDouble("0:L14"), 2, MidpointRounding.AwayFromZero) < 0)
            {
                // For example, L12 = 10000, L13 = 0 and L14 = 20000 give -10000, so F37 to F47 are
                // set to 0 and locked.
                for (int row = 37; row <= 47; row++)
                {
                    _cell.SetCellDouble(6, row, 1, 0);
                    _cell.SetCellInput(6, row, 1, 5);
                }
            }
            else
            {
                // Reopening does not restore earlier values, so the rows keep 0.
                for (int row = 37; row <= 47; row++)
                {
                    _cell.SetCellInput(6, row, 1, 2);
                }
            }

            if (sheet == 0 || sheet == 1 || sheet == 2 || sheet == 3)
            {
                // isJD is evaluated before the early return, so QYLX is refreshed even when the
                // handler leaves early.
                bool isJD = AJDTBXX(SSQ_Z);
                if (e != null)
                {
                    // This leaves early after editing rows 27 to 29 on the main sheet, so the
                    // small-enterprise ticks are not recomputed on that move.
                    if (sheet == 0 && e.oldcol == 12 && (e.oldrow == 27 || e.oldrow == 28 || e.oldrow == 29))
                    {
                        return;
                    }
                }
                // A passing test fills I5 when sheet 3 is visible and ticks the yes box I39 in
                // either case.
                if (isXWNew(isJD, sfjzhy))
                {
                    if (_cell.IsSheetVisible(3))
                    {
                        double jmse = 0;
                        jmse = JMSE(lrze);
                        if (jmse > 0)
                        {
                            // An existing small-enterprise value is kept when it is within 0.01 of
                            // the computed relief, or is 0, and only while the total in row 37
                            // differs from row 35. Otherwise the computed relief is written back.
                            if (!((Math.Abs(GlobalValue.Round(GetCellDouble("3:I5") - jmse, 2, MidpointRounding.AwayFromZero)) == 0.01 || GetCellDouble("3:I5") == 0)
                                && GetCellDouble("3:I37") - GetCellDouble("3:I35") != 0))
                            {
                                // The computed relief is written and I5 is opened, which leaves
                                // room for the 0.01 adjustment that ValidateData004 allows.
                                _cell.SetCellDouble(9, 5, 3, jmse);
                                _cell.SetCellInput(9, 5, 3, 2);
                            }
                        }
                        else if (jmse == 0)
                        {
                            // A zero relief, from profit at or below 0 or above JMSE's limit,
                            // writes 0 into I5 without changing its input state.
                            _cell.SetCellDouble(9, 5, 3, 0);
                        }
                    }
                    // The change handler is detached while the ticks in row 39 are written.
                    // Otherwise each write would run _cell_CheckCellChanged, which calls this
                    // method again.
                    _cell.CheckCellChanged -= _cell_CheckCellChanged;
                    // I39, the yes box, is ticked and L39, the no box, is unticked.
                    _cell.SetCellDouble(9, 39, 0, 1);
                    _cell.SetCellDouble(12, 39, 0, 0);
                    _cell.CheckCellChanged += _cell_CheckCellChanged;
                }
                else
                {
                    // A failing test clears I5 when it holds a value and locks it.
                    if (_cell.GetCellDouble(9, 5, 3) != 0)
                    {
                        _cell.SetCellString(9, 5, 3, null);
                    }
                    _cell.SetCellInput(9, 5, 3, 5);
                    // In a quarter the no box L39 is ticked.
                    if (isJD)
                    {
                        _cell.CheckCellChanged -= _cell_CheckCellChanged;
                        _cell.SetCellDouble(9, 39, 0, 0);
                        _cell.SetCellDouble(12, 39, 0, 1);
                        _cell.CheckCellChanged += _cell_CheckCellChanged;
                    }
                    else
                    {
                        _cell.CheckCellChanged -= _cell_CheckCellChanged;
                        _cell.SetCellDouble(9, 39, 0, 0);
                        _cell.SetCellDouble(12, 39, 0, 0);
                        // Outside a quarter, both small-enterprise boxes are unticked. Enterprise
                        // type 2 is the exception: it gets the "no" box ticked.
                        if (QYLX == "2")
                        {
                            _cell.SetCellDouble(12, 39, 0, 1);
                        }
                        _cell.CheckCellChanged += _cell_CheckCellChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Handles tick-box changes. On the main sheet SingleCheck is applied to each yes/no pair
        /// and the small-enterprise state is recomputed. On the relief sheet the choice on row 36
        /// sets the formula on I35.
        /// </summary>
        private void _cell_CheckCellChanged(object sender, _DCell2000Events_CheckCellChangedEvent e)
        {
            if (_cell.GetCurSheet() == 0)
            {
                SingleCheck(new string[] { "0:C34", "0:D34" });
                SingleCheck(new string[] { "0:C35", "0:D35" });
                SingleCheck(new string[] { "0:I34", "0:L34" });
                SingleCheck(new string[] { "0:C39", "0:D39" });
                // The method is called with null arguments; _cell_SelChanged checks for a null
                // event before reading it.
                _cell_SelChanged(null, null);
            }
            if (_cell.GetCurSheet() == 3)
            {
                // The options in C36 and E36 behave as a radio pair; the false argument appears to
                // allow both to be unticked.
                SingleCheck(false, new string[] { "3:C36", "3:E36" });
                // Only clicks on C36 or E36 change the formula.
                if (e.row == 36 && (e.col == 3 || e.col == 5))
                {
                    if (GetCellDouble("3:C36") == 1)
                    {
                        SetCellString("3:G36", null);
                        SetCellInput("3:G36", 5);
                        // Relief 35 is 40% of (L20 minus the sum of relief rows 5 to 32), floored
                        // at 0. For example, 10000 - 2000 gives 3200.
                        _cell.SetFormula(9, 35, 3, "round(if((" + A200000Sheet + "!L20-SUM(I5:I32))*0.4>0,(" + A200000Sheet + "!L20-SUM(I5:I32))*0.4,0),2)");
                    }
                    else if (GetCellDouble("3:E36") == 1)
                    {
                        SetCellInput("3:G36", 2);
                        // A partial reduction applies the percentage in G36 to the same 40% base.
                        // For example, a base of 3200 with G36 = 50 gives 1600.
                        _cell.SetFormula(9, 35, 3, "round(if((" + A200000Sheet + "!L20-SUM(I5:I32))*0.4*(G36/100)>0,(" + A200000Sheet + "!L20-SUM(I5:I32))*0.4*(G36/100),0),2)");
                    }
                    else
                    {
                        // With neither box ticked, G36 and I35 are cleared and locked and the
                        // formula is removed.
                        SetCellString("3:G36", null);
                        SetCellInput("3:G36", 5);
                        SetCellString("3:I35", null);
                        SetCellInput("3:I35", 5);
                        _cell.SetFormula(9, 35, 3, "");
                    }
                }
            }
        }

        /// <summary>
        /// The button at A2 of a foreign-holding sheet adds a sheet when pressed on sheet 6 and
        /// deletes the current sheet when pressed on any other.
        /// </summary>
        private void _cell_ButtonCellClicked(object sender, _DCell2000Events_ButtonCellClickedEvent e)
        {
            if (e.row == 2 && e.col == 1)
            {
                if (e.sheetindex == 6)
                {
                    // 新增表页
                    int showIndex = -1;
                    // Extra foreign-holding sheets are 7 to 15. A hidden sheet marked "del" in A1
                    // was deleted by the user and is not reused until the report is reset.
                    for (int sheet = 7; sheet < 16; sheet++)
                    {
                        if (!_cell.IsSheetVisible(sheet) && _cell.GetCellString(1, 1, sheet) != "del")
                        {
                            showIndex = sheet;
                            _cell.SetSheetVisible(sheet, true);
                            break;
                        }
                    }
                    // A newly shown sheet is labelled and made current through ReLoadTree.
                    if (showIndex != -1)
                    {
                        ReLoadTree(showIndex);
                    }
                    else if (AllShow())
                    {
                        // Sheet 6 plus the nine extra sheets gives the limit of 10 reports named
                        // in the message.
                        MsgHelper.ShowInfo("最多只能增加10张居民企业参股外国企业信息报告表！");
                    }
                    else
                    {
                        MsgHelper.ShowInfo("请重置报表再新增表页！");
                    }
                }
                else
                {
                    // 删除表页
                    _cell.SetSheetVisible(e.sheetindex, false);
                    // A deleted sheet gets a random label so it cannot clash with the renumbered
                    // labels of the sheets still shown.
                    _cell.SetSheetLabel(e.sheetindex, Guid.NewGuid().ToString());
                    // The "del" mark in A1 stops the add loop from showing this sheet again.
                    _cell.SetCellString(1, 1, e.sheetindex, "del");
                    // Relabels the remaining sheets and raises the tree event with the deleted
                    // sheet's index.
                    ReLoadTree(e.sheetindex);
                }
            }
        }

        private bool AllShow()
        {
            bool result = true;
            // Returns true only when every sheet from 2 to 10 is visible.
            for (int sheet = 2; sheet < 11; sheet++)
            {
                if (!_cell.IsSheetVisible(sheet))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Relabels the visible extra sheets, makes showIndex current and passes it to
        /// ReportOperationBase.ExecEvent.
        /// </summary>
        private void ReLoadTree(int showIndex)
        {
            int index = 2;
            for (int sheet = 7; sheet < 16; sheet++)
            {
                if (_cell.IsSheetVisible(sheet))
                {
                    // Visible extra sheets are renumbered from 2 upward in sheet order, since
                    // sheet 6 is report 1.
                    _cell.SetSheetLabel(sheet, "居民企业参股外国企业信息报告表" + index++);
                }
            }
            CellEventArgs args = new CellEventArgs();
            args.SheetInx = showIndex;
            _cell.SetCurSheet(args.SheetInx);
            ReportOperationBase.ExecEvent(_cell, args);
        }
        #endregion

        #region 公共方法
        public string GetId()
        {
            // The unified credit code is preferred, and the taxpayer number is used when it is
            // empty.
            return !string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.SHXYDM : GlobalValue.NSRSBH;
        }

        public string ToJ3Date(string dateText)
        {
            // Dates go to the tax office as yyyyMMdd. Unparsable text throws, and the calling save
            // returns null.
            return DateTime.Parse(dateText).ToString("yyyyMMdd");
        }

        /// <summary>
        /// Runs the seven schedule checks, then calls the remote small-enterprise check only when
        /// all of them passed and the type is not 2. WarningList is emptied first, so warnings from
        /// an earlier run do not remain.
        /// </summary>
        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            if (WarningList == null)
                WarningList = new List<SBBYZXX>();
            else
                WarningList.Clear();

            bool result = true;
            // Each check runs with & rather than &&, so every schedule adds its messages even
            // after an earlier one fails.
            result &= ValidateData001(_valInfoList);
            result &= ValidateData002(_valInfoList);
            result &= ValidateData003(_valInfoList);
            result &= ValidateData004(_valInfoList);
            result &= ValidateData005(_valInfoList);
            result &= ValidateData006(_valInfoList);
            result &= ValidateData007(_valInfoList);

            // 校验小微状态
            if (result && getXX<string>("QYLX", "") != "2")
            {
                string msg = "";
                // The remote check receives the taxpayer number, the period, L18, L24, a fixed 0,
                // and "Y" or "N" from I39. It returns a code and fills msg.
                string code = FeedbackResult.XW01(GlobalValue.NSRSBH, SSQ_Q, SSQ_Z, "10435", GetCellDouble("0:L18"), GetCellDouble("0:L24"), 0, GetCellDouble("0:I39") == 1 ? "Y" : "N", ref msg);
                if (code != "000")
                {
                    List<string> errorCodes = new List<string>();
                    errorCodes.Add("011");
                    errorCodes.Add("013");
                    // Code 012 only warns. Code 010 lets the user choose between stopping and
                    // continuing. Codes 011, 013 and any other code other than 000 fail
                    // validation.
                    if (code == "012")
                    {
                        // Warnings and errors from the remote check are anchored at A100 of the
                        // main sheet.
                        AddWarn("0:A100", msg);
                        MsgHelper.ShowWarning(msg);
                    }
                    else if (code == "010")
                    {
                        // A DialogResult.OK answer records only a warning. Any other answer
                        // records an error and fails validation.
                        SDSMSG2019 dialog = new SDSMSG2019(msg, "终止申报", "继续申报");
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            AddWarn("0:A100", msg);
                        }
                        else
                        {
                            AddError("0:A100", string.Format("校验小微状态失败：{0}", msg));
                            result = false;
                        }
                    }
                    else if (errorCodes.Contains(code))
                    {
                        AddError("0:A100", string.Format("校验小微状态失败：{0}", msg));
                        result = false;
                        MsgHelper.ShowError(string.Format("校验小微状态失败：{0}", msg));
                    }
                    else
                    {
                        // Codes other than 000, 010, 011, 012 and 013 also fail, but without a
                        // message box.
                        AddError("0:A100", string.Format("校验小微状态失败：{0}", msg));
                        result = false;
                    }
                }
            }
            return result;
        }

        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            SetCurrentSheet(0);
            _sbxxcode = "10435";
            // The version string is stored in column M, two rows above the end of the main sheet.
            _cellversion = _cell.GetCellString(13, _cell.GetRows(0) - 2, 0);
            return true;
        }

        /// <summary>
        /// Fills the filing record before it is stored: user, refreshed fill date, sheet state,
        /// declared tax, the workbook as Base64 text, status, time stamp and template version.
        /// </summary>
        public override SBXX SaveDataSBXX(SBXX sbxx)
        {
            sbxx.DLZH = GlobalValue.UserName;
            // The fill date is refreshed before the workbook is encoded below, so the stored copy
            // carries today's date.
            SetWriteDate();
            sbxx.SheetZT = SheetZT;
            string qylx = getXX<string>("QYLX", "");
            if (qylx == "0")
            {
                // The declared tax is taken from L24, L26 or L32 according to the enterprise type.
                // Any other type leaves SBSE unchanged.
                sbxx.SBSE = decimal.Parse(GetCellDouble(12, 24, 0, 2).ToString());
            }
            else if (qylx == "1")
            {
                sbxx.SBSE = decimal.Parse(GetCellDouble(12, 26, 0, 2).ToString());
            }
            else if (qylx == "2")
            {
                sbxx.SBSE = decimal.Parse(GetCellDouble(12, 32, 0, 2).ToString());
            }
            sbxx.SBBWJ = _cell.SaveToBase64Str();
            // The status is 0 when validation messages remain and 12 otherwise.
            sbxx.BBZT = (ValidateList.Count > 0 ? 0 : 12).ToString();
            // The time stamp uses year, month, day and a 24-hour clock.
            sbxx.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // This is the same cell that ValCellVersion reads.
            sbxx.CELLVERSION = _cell.GetCellString(13, _cell.GetRows(0) - 2, 0);
            return sbxx;
        }

        /// <summary>
        /// Only SetWriteDate001 has a body, so this refreshes B42 on the main sheet, and the other
        /// six calls are empty.
        /// </summary>
        public override void SetWriteDate()
        {
            SetWriteDate001();
            SetWriteDate002();
            SetWriteDate003();
            SetWriteDate004();
            SetWriteDate005();
            SetWriteDate006();
            SetWriteDate007();
        }

        /// <summary>
        /// Creates the root that the GetXmlFileInfo methods fill. InitObject prepares it before it
        /// is returned.
        /// </summary>
        public override object GetJZSBRoot()
        {
            ExemptionReturnDocument root = new ExemptionReturnDocument();
            InitObject(root);
            return root;
        }

        public override ReportJZSB GetJZSB(object o)
        {
            ReportJZSB jzsb = new ReportJZSB();
            // Both file names are built from start date, end date and taxpayer number. For
            // example, 20210701_20210930_<id> gives the zip name prefix.
            jzsb.ZipName = string.Format("{0}_{1}_{2}_企业所得税月（季）度预缴纳税申报表（A类，2018年版）.zip", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
            // The XML name follows the same pattern, with a fixed prefix and version suffix.
            string xmlName = string.Format("taxML_JMQYSESCZZSYJDBB_{0}_{1}_{2}_V1.0.xml", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
            string xmlPath = string.Format("{0}\\{1}", GlobalValue.TempPath, xmlName);
            // The XML is written as UTF-8, while the stored packages that the GetXmlFileInfo
            // methods read are decoded as GBK.
            XmlHelper.CreateXMLFile(o, xmlPath, "UTF-8");
            jzsb.XMLPath = xmlPath;
            return jzsb;
        }
        #endregion
    }
}
