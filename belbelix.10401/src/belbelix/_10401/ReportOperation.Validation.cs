/*
 * Checks a multi-sheet report grid held in Cell before it is submitted and gathers every problem
 * found, each tagged with a sheet index and usually a row and column. Blocking findings go into
 * the caller's list, passed by reference, while advisory notes go into WarningList; any finding
 * that clears AllNull also makes the method return false. The checks run top to bottom: header
 * cells against registered data fetched through GlobalValue, then sheet 0 according to
 * PrepaymentMethod, EnterpriseCategory and RegionCode, then sheet 1, the repeated sheets from
 * index 2, and finally three sheets located by counting back from GetTotalSheets(). The result is
 * settled only in the closing block, from AllNull and ValidataAllNotNull, both fields reset at the
 * start of each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using milera.common;
using System.Windows.Forms;
using milera.common.queryQysdsdmbasxxResponse;

namespace belbelix._10401
{
    public partial class ReportOperation:milera.common.ReportOperationBase
    {
        /// <summary>
        /// Fills _valInfoList with blocking problems and WarningList with notes, then returns true
        /// only when no step cleared AllNull and every ValidataAllNotNull entry is true. When Cell
        /// is null no check runs and the caller's list is not cleared, so any old entries stay. In
        /// that case AllNull stays true and the freshly emptied ValidataAllNotNull has no entries,
        /// so the method returns true. An exception from GetHDXXSBZL, or from DateTime.Parse on
        /// date text it cannot read, leaves the method without a result.
        /// </summary>
        public override bool ValidateData(ref IList<belbelix.Model.SBBYZXX> _valInfoList)
        {
            // The closing block assigns blValidate in both of its branches, so the value returned
            // is decided there and not by the assignments made along the way.
            bool blValidate = true;
            bool rowFlag = false;
            // AllNull starts true and is cleared by every step that records a blocking problem,
            // and by some steps that only record a warning; it is the main input to the result
            // computed at the end.
            AllNull = true;
            // Reset to an empty list on every call; the closing block requires each entry to be
            // true, and an empty list counts as all true.
            ValidataAllNotNull = new List<bool>();//存储所有表是否需要验证为空
            // Receives the out count from ValidateUtil.GetValidateAreaNull; each call in the area
            // loop overwrites it.
            int widgetCount = 0;//ValidateUtil.GetValidateAreaNull调用时的输出空间数量
            // WarningList is a field that may be null on the first call; it is emptied so notes
            // from an earlier run are not shown again, and it is created if missing.
            if (WarningList != null)
            {
                WarningList.Clear();
            }
            else
            {
                WarningList = new List<belbelix.Model.SBBYZXX>();
            }
            // Every check reads Cell; with no grid loaded, control jumps straight to the closing
            // block and _valInfoList keeps whatever the caller passed in.
            if (Cell != null)
            {
                // The caller's list object is reused, not replaced, so after a run it holds only
                // this run's findings.
                _valInfoList.Clear();
                milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL sbzlmodel = new milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL();
                try
                {
                    // The model returned for SBZL feeds the three GetSbzlWSXX lookups below; the
                    // empty instance created just above is discarded when this call succeeds.
                    sbzlmodel = milera.common.GlobalValue.GetHDXXSBZL(SBZL);
                }
                catch (Exception ex)
                {
                    // A failed lookup is logged with SBZL and the tag "3_003", then rethrown with
                    // a bare throw, which keeps the original stack trace; no checks run and
                    // nothing is returned.
                    milera.common.LogHelper.WriteLog(ex,SBZL,"3_003");
                    throw;
                }
                //表头信息
                if (Cell.GetCellString(2, 2, 0).Trim().Length > 0)
                {
                    // Both the stored SSQ_Q and the text at column 2, row 2 of sheet 0 are parsed
                    // and reduced to yyyyMMdd, so differing date spellings or a time of day do not
                    // cause a mismatch; only the calendar day must agree. A blank cell skips the
                    // test, and text that DateTime.Parse cannot read throws FormatException, which
                    // nothing here catches.
                    if (!(DateTime.Parse(SSQ_Q).ToString("yyyyMMdd").Equals(DateTime.Parse(Cell.GetCellString(2, 2, 0)).ToString("yyyyMMdd"))))
                    {
                        // Every finding is a new SBBYZXX carrying SheetInx and ErrorContent; the
                        // header findings leave Col and Row unset because they refer to the report
                        // as a whole.
                        belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                        valInfo.SheetInx = 0;
                        valInfo.ErrorContent = "当前报表的所属期起始时间与核定信息不一致，请重置报表！";
                        _valInfoList.Add(valInfo);
                        valInfo = null;
                        AllNull = false;
                    }
                }
                if (Cell.GetCellString(4, 2, 0).Trim().Length > 0)
                {
                    // The end date at column 4, row 2 gets the same day-level comparison, against
                    // SSQ_Z.
                    if (!(DateTime.Parse(SSQ_Z).ToString("yyyyMMdd").Equals(DateTime.Parse(Cell.GetCellString(4, 2, 0)).ToString("yyyyMMdd"))))
                    {
                        belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                        valInfo.SheetInx = 0;
                        valInfo.ErrorContent = "当前报表的所属期截止时间与核定信息不一致，请重置报表！";
                        _valInfoList.Add(valInfo);
                        valInfo = null;
                        AllNull = false;
                    }
                }
                // The taxpayer ID at column 2, row 3 is trimmed and must equal GlobalValue.NSRSBH
                // exactly, including letter case, because string.Equals compares ordinally; a
                // blank cell is accepted.
                if (Cell.GetCellString(2, 3, 0).Trim().Length > 0 && !GlobalValue.NSRSBH.Equals(Cell.GetCellString(2, 3, 0).Trim()))
                {
                    belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                    valInfo.SheetInx = 0;
                    valInfo.ErrorContent = "当前报表的纳税人识别号与核定信息不一致，请重置报表！";
                    _valInfoList.Add(valInfo);
                    valInfo = null;
                    AllNull = false;
                }
                // The name at column 2, row 4 gets the same trimmed, exact comparison, against
                // GlobalValue.NSRMC.
                if (Cell.GetCellString(2, 4, 0).Trim().Length > 0 && !GlobalValue.NSRMC.Equals(Cell.GetCellString(2, 4, 0).Trim()))
                {
                    belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                    valInfo.SheetInx = 0;
                    valInfo.ErrorContent = "当前报表的纳税人名称与核定信息不一致，请重置报表！";
                    _valInfoList.Add(valInfo);
                    valInfo = null;
                    AllNull = false;
                }
                // hznsqylxdm drives two later checks. It must match the cell at column 7, row 42,
                // and "5" is the only value that enables the check on the cross-region flag.
                string hznsqylxdm = milera.common.GlobalValue.GetSbzlWSXX(sbzlmodel, "HZNSQYLBDM").VALUE.Trim();    //核定的纳税企业类型
                string kdqsr = "";
                // kdqsr stays empty unless the registered type is "5"; it is read only under that
                // same condition further down.
                if (hznsqylxdm == "5")
                {
                    kdqsr = milera.common.GlobalValue.GetSbzlWSXX(sbzlmodel, "KDQSSZYQYBZ").VALUE.Trim();             //跨地区企业标志
                }
                // The prepayment method is compared only when EnterpriseCategory is not "2"; for
                // category "2" the cell at column 7, row 41 is never tested against YJFS.
                if (EnterpriseCategory != "2")
                {
                    string yjfs = milera.common.GlobalValue.GetSbzlWSXX(sbzlmodel, "YJFS").VALUE.Trim();        //预缴方式
                    if (Cell.GetCellString(7, 41, 0).Trim().Length > 0 && !Cell.GetCellString(7, 41, 0).Equals(yjfs))
                    {
                        belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                        valInfo.SheetInx = 0;
                        valInfo.ErrorContent = "当前报表的预缴方式与核定信息不一致，请重置报表！";
                        _valInfoList.Add(valInfo);
                        valInfo = null;
                        AllNull = false;
                    }
                }
                // A nonblank type code at column 7, row 42 must equal the registered hznsqylxdm.
                if (Cell.GetCellString(7, 42, 0).Trim().Length > 0 && !Cell.GetCellString(7, 42, 0).Equals(hznsqylxdm))
                {
                    belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                    valInfo.SheetInx = 0;
                    valInfo.ErrorContent = "当前报表的企业类型与核定信息不一致，请重置报表！";
                    _valInfoList.Add(valInfo);
                    valInfo = null;
                    AllNull = false;
                }
                // This runs under the same "5" condition that filled kdqsr, so the comparison is
                // always against the looked-up flag and never against the empty default.
                if (hznsqylxdm.Equals("5"))
                {
                    if (Cell.GetCellString(7, 43, 0).Trim().Length > 0 && !Cell.GetCellString(7, 43, 0).Equals(kdqsr))
                    {
                        belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                        valInfo.SheetInx = 0;
                        valInfo.ErrorContent = "当前报表的跨地区税收转移企业标志与核定信息不一致，请重置报表！";
                        _valInfoList.Add(valInfo);
                        valInfo = null;
                        AllNull = false;
                    }
                }
                // Marks in the log that header checks for sheet 0 are done; the label comes from
                // Cell.GetSheetLabel(0).
                LogHelper.WriteLog(string.Format("{0}：{1}核定信息验证完成。", SBZL, Cell.GetSheetLabel(0)));
                //非空验证
                if (WarningList == null)
                {
                    WarningList = new List<belbelix.Model.SBBYZXX>();
                }
                else
                {
                    WarningList.Clear();
                }
                // Chooses which sheet 0 checks apply. The first branch covers RegionCode "0" or
                // "6" and every EnterpriseCategory other than "2". The else branch covers only
                // category "2" with RegionCode "1", "2" or "3". A category "2" record with any
                // other code, such as "4", runs neither branch.
                if (RegionCode == "0" || EnterpriseCategory != "2" || RegionCode == "6")
                {
                    if (RegionCode == "6")
                    {
                        // The member itself is assigned, so for RegionCode "6" every later test of
                        // PrepaymentMethod in this method, including the small-profit check on the
                        // last sheet, sees "1".
                        PrepaymentMethod = "1";
                    }
                    // Only "1" and "2" run checks: "3" has an empty case, and any other value
                    // matches no case, so sheet 0 amounts go untested.
                    switch (PrepaymentMethod)
                    {
                        case "1":
                            // Column 5, row 21 of sheet 0 has three outcomes. A negative value is
                            // a blocking error, a positive value only adds a Type 1 note to
                            // WarningList without touching AllNull, and zero passes silently.
                            if (base.GetCellDouble(5, 21, 0, 2) < 0)
                            {
                                belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                valinfo.Col = 5;
                                valinfo.Row = 21;
                                valinfo.SheetInx = 0;
                                valinfo.ErrorContent = string.Format("第16栏_本期数额减：以前年度多缴在本期抵缴所得税额：{0}，不能小于零。", base.GetCellDouble(5, 21, 0, 2));
                                _valInfoList.Add(valinfo);
                                valinfo = null;
                                AllNull = false;
                            }
                            if (base.GetCellDouble(5, 21, 0, 2) > 0)
                            {
                                belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                valinfo.Type = 1;
                                valinfo.Row = 21;
                                valinfo.SheetInx = 0;
                                valinfo.Col = 5;
                                valinfo.ErrorContent = string.Format("第16栏_本期数额{0}大于0，如需抵缴，请到税务大厅进行手工缴税！", base.GetCellDouble(5, 21, 0, 2));
                                WarningList.Add(valinfo);
                            }
                            // Reads the cell through Cell.GetCellDouble directly rather than the
                            // four-argument base helper. A negative value at column 5, row 16 is
                            // blocking, and the message quotes the row label held in column 1 of
                            // that row.
                            if (Cell.GetCellDouble(5, 16, 0) < 0)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 5;
                                valInfo.Row = 16;
                                valInfo.SheetInx = 0;
                                valInfo.ErrorContent = "第" + Cell.GetCellString(1, 16, 0) + "行，应纳所得税额不能小于0。";
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                            //‘实际利润额’为负数时，金融、保险等机构取得的涉农利息、保费收入只能为0
                            if (Cell.GetCellDouble(6, 7, 0) < 0 && Cell.GetCellDouble(10, 19, Cell.GetTotalSheets() - 2) != 0)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 10;
                                valInfo.Row = 19;
                                valInfo.SheetInx = Cell.GetTotalSheets() - 2;
                                valInfo.ErrorContent = "营业收入为负数时，金融、保险等机构取得的涉农利息、保费收入只能为0";
                                WarningList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                            // Both tests compare column 6, row 7 of sheet 0 with column 10, row 19
                            // of the sheet reached through GetTotalSheets() - 2. A negative sheet
                            // 0 amount with any nonzero value there, or a positive amount smaller
                            // than that value, goes into WarningList yet still clears AllNull, so
                            // either one makes the method return false. Example: 5000 against 6000
                            // is reported, while 5000 against 5000 passes.
                            if (Cell.GetCellDouble(6, 7, 0) > 0)
                            {
                                if (Cell.GetCellDouble(6, 7, 0) < Cell.GetCellDouble(10, 19, Cell.GetTotalSheets() - 2))
                                {
                                    belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                    valInfo.Col = 10;
                                    valInfo.Row = 19;
                                    valInfo.SheetInx = Cell.GetTotalSheets() - 2;
                                    valInfo.ErrorContent = string.Format("金融、保险等机构取得的涉农利息保费收入减计收入：{0}必须小于营业收入：{1}", Cell.GetCellDouble(10, 19, Cell.GetTotalSheets() - 2), Cell.GetCellDouble(6, 7, 0));
                                    WarningList.Add(valInfo);
                                    valInfo = null;
                                    AllNull = false;
                                }
                            }
                            // Only a note: when SelectName returns true for the registered name
                            // and that reduced-income cell is exactly 0, the user is asked to
                            // confirm it. AllNull is untouched, so this note alone does not fail
                            // validation.
                            if (SelectName(GlobalValue.NSRMC) && Cell.GetCellDouble(10, 19, Cell.GetTotalSheets() - 2) == 0)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 10;
                                valInfo.Row = 19;
                                valInfo.SheetInx = Cell.GetTotalSheets() - 2;
                                valInfo.Type = 1;
                                valInfo.ErrorContent = "请确认“金融、保险等机构取得的涉农利息保费收入减计收入”是否为0";
                                WarningList.Add(valInfo);
                                valInfo = null;
                            }
                            // Reads rows 9 to 13 of column 5 on sheet 0. The row 13 value must lie
                            // between 0 and the rounded result of row 9 plus row 10 minus row 11
                            // minus row 12.
                            double hjmnse = base.GetCellDouble(5, 13, 0, 2);
                            double ylbcsyshzl = base.GetCellDouble(5, 9, 0, 2);
                            double zlmczr = base.GetCellDouble(5, 10, 0, 2);
                            double zlmcyzbc = base.GetCellDouble(5, 11, 0, 2);
                            double zlmc = base.GetCellDouble(5, 12, 0, 2);
                            if (hjmnse > 0)
                            {
                                // Example: rows 9 to 12 holding 1000, 200, 500 and 100 give a
                                // limit of 600.00, so 300 at row 13 passes and 700 is reported.
                                // The limit is rounded to two places before the comparison, while
                                // the message shows the unrounded sum. Zero at row 13 skips both
                                // tests.
                                if (hjmnse > Math.Round(ylbcsyshzl + zlmczr - zlmcyzbc - zlmc, 2))
                                {
                                    belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                    valInfo.Col = 5;
                                    valInfo.Row = 13;
                                    valInfo.SheetInx = 0;
                                    valInfo.ErrorContent = string.Format("第8行_本期数额【{0}】应小于等于第4行+第5行-第6行-第7行的值【{1}】，且第8行大于等于0.", hjmnse, ylbcsyshzl + zlmczr - zlmcyzbc - zlmc);
                                    _valInfoList.Add(valInfo);
                                    valInfo = null;
                                    AllNull = false;
                                }
                            }
                            else if (hjmnse < 0)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 5;
                                valInfo.Row = 13;
                                valInfo.SheetInx = 0;
                                valInfo.ErrorContent = "第8行大于等于0.";
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }

                            // Row 17 is checked against row 16, in column 5 for current amounts
                            // and column 6 for cumulative ones. Each row 17 figure must be
                            // nonnegative and not above the row 16 figure in the same column, and
                            // each breach is reported on its own. Example: row 16 at 800 and row
                            // 17 at 900 in column 5 gives one error.
                            double sfjmbs = base.GetCellDouble(5, 17, 0, 2);
                            double ssfjsyljsr = base.GetCellDouble(6, 17, 0, 2);
                            double sysds = base.GetCellDouble(5, 16, 0, 2);
                            double ssysds = base.GetCellDouble(6, 16, 0, 2);
                            if (sfjmbs < 0)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 5;
                                valInfo.Row = 17;
                                valInfo.SheetInx = 0;
                                valInfo.ErrorContent = string.Format("第12栏_本期金额【{0}】必须大于或等于零。", sfjmbs);
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                            if (ssfjsyljsr < 0)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 6;
                                valInfo.Row = 17;
                                valInfo.SheetInx = 0;
                                valInfo.ErrorContent = string.Format("第12栏_累计金额【{0}】必须大于或等于零。", ssfjsyljsr);
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                            if (sfjmbs > sysds)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 5;
                                valInfo.Row = 17;
                                valInfo.SheetInx = 0;
                                valInfo.ErrorContent = string.Format("第12栏_本期金额【{0}】必须小于或等于11栏_本期金额【{1}】。", sfjmbs, sysds);
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                            if (ssfjsyljsr > ssysds)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 6;
                                valInfo.Row = 17;
                                valInfo.SheetInx = 0;
                                valInfo.ErrorContent = string.Format("第12栏_累计金额【{0}】必须小于或等于11栏_累计金额【{1}】。", ssfjsyljsr, ssysds);
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                            break;
                        // Checks rows 27 and 28 of sheet 0. Row 27 is tested only when
                        // GetCellInput reports a value, so an empty cell is not read as zero and
                        // reported.
                        case "2":
                            if (Cell.GetCellInput(5, 27, 0) != ValidateDataType.noValue && Cell.GetCellDouble(5, 27, 0) < 0)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 5;
                                valInfo.Row = 27;
                                valInfo.SheetInx = 0;
                                valInfo.ErrorContent = "第" + Cell.GetCellString(1, 27, 0) + "行，本月（季）应纳税所得额_本期金额不能小于0。";
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                            // Row 28 holds the current amount in column 5 and two cumulative
                            // amounts in columns 6 and 7; the current amount may not exceed column
                            // 6 minus column 7.
                            double yjsdelj = base.GetCellDouble(5, 28, 0, 2);
                            double zhhyjsdelj = base.GetCellDouble(6, 28, 0, 2);
                            double shysydejleljje = base.GetCellDouble(7, 28, 0, 2);
                            // A negative current amount is reported only while the cumulative
                            // difference is positive; with a difference of 0 or less this test
                            // lets a negative current amount through.
                            if (zhhyjsdelj - shysydejleljje > 0)
                            {
                                if (yjsdelj < 0)
                                {
                                    belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                    valInfo.Col = 5;
                                    valInfo.Row = 28;
                                    valInfo.SheetInx = 0;
                                    valInfo.ErrorContent = "第23行_本期数额不能小于0。";
                                    _valInfoList.Add(valInfo);
                                    valInfo = null;
                                    AllNull = false;
                                }
                            }
                            // Example: column 6 at 5000 and column 7 at 3000 leave 2000.00, so
                            // 2500 in column 5 is reported and 2000 passes. The test is skipped
                            // while column 6 is empty.
                            if (Cell.GetCellString(6, 28, 0).Length > 0 && yjsdelj > Math.Round(zhhyjsdelj - shysydejleljje, 2))
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 5;
                                valInfo.Row = 28;
                                valInfo.SheetInx = 0;
                                valInfo.ErrorContent = "第23行_本期数额不能大于累计金额减去上期累计金额的差额。";
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                            break;
                        case "3":
                            break;
                    }
                }
                else if (EnterpriseCategory == "2" && (RegionCode == "1" || RegionCode == "2" || RegionCode == "3"))
                {
                    // For category "2" under RegionCode "1" to "3", an "N" at column 10, row 3 of
                    // sheet 1 blocks filing; any other text or a blank cell passes.
                    if (Cell.GetCellString(10, 3, 1).Trim().Length > 0 && Cell.GetCellString(10, 3, 1).Trim().Equals("N"))
                    {
                        belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                        valInfo.ErrorContent = "您对应的总机构的季报还未申报，当前报表不能进行申报！";
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        blValidate = false;
                        AllNull = false;
                    }
                }
                // The same category and region pair requires three cells in column 5 of sheet 0 to
                // be nonblank: rows 35, 37 and 38. Only presence is tested; the contents are not
                // parsed as numbers.
                if (EnterpriseCategory == "2" && (RegionCode == "1" || RegionCode == "2" || RegionCode == "3"))
                {
                    string se=base.GetCellString(5,35, 0);
                    if(se.Trim().Length>0)
                    {
                        
                    }
                    else
                    {
                        belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                        valInfo.ErrorContent = "第28栏分支机构分摊的所得税额，不能为空！";
                        valInfo.Col = 5;
                        valInfo.Row = 35;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        AllNull = false;
                    }
                    string pbl=base.GetCellString(5,37,0);
                    if(pbl.Trim().Length>0)
                    {

                    }
                    else
                    {
                        belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                        valInfo.ErrorContent = "第31栏分配比例，不能为空！";
                        valInfo.Col = 5;
                        valInfo.Row = 37;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        AllNull = false;
                    }
                   string fpsds=base.GetCellString(5, 38, 0);
                   if (fpsds.Trim().Length > 0)
                   {

                   }
                   else
                   {
                       belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                       valInfo.ErrorContent = "第32栏分配的所得税额，不能为空！";
                       valInfo.Col = 5;
                       valInfo.Row = 38;
                       valInfo.SheetInx = 0;
                       _valInfoList.Add(valInfo);
                       AllNull = false;
                   }
                }
                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", SBZL, Cell.GetSheetLabel(0)));
                // The sheet 1 checks run only while that sheet is visible. The branch taken
                // depends on EnterpriseCategory being "1" or "2", and the full-width ID test at
                // the end of the block runs in either case.
                if (cell.IsSheetVisible(1))
                {
                    if (EnterpriseCategory.Length > 0 && EnterpriseCategory == "1" && cell.IsSheetVisible(1))
                    {
                        // For category "1", the amount at column 5, row 35 of sheet 0 must equal
                        // column 8, row 6 of sheet 1. The comparison is plain double equality with
                        // no rounding, so 1000.00 against 1000.001 is reported.
                        double zhjzjgfpsds = base.GetCellDouble(8, 6, 1);
                        double zzjns = base.GetCellDouble(5, 35, 0);
                        if (zzjns != zhjzjgfpsds)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 5;
                            valInfo.Row = 35;
                            valInfo.SheetInx = 0;
                            valInfo.ErrorContent = "企业所得税月季度预缴纳税申报表A类，第"+Cell.GetCurrentRow()+ "行，总支机构_分支机构分摊的所得税额不等于企业所得税汇总纳税分支机构分配表_分支机构分摊的所得税额。";
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        // Sheet 1's period dates are compared only when SheetZT contains "1" and
                        // both date cells are nonblank; the start may equal the end but may not
                        // follow it.
                        if (SheetZT.Contains("1"))
                        {
                            if (Cell.GetCellString(2, 2, 1).Trim().Length > 0 && Cell.GetCellString(4, 2, 1).Trim().Length > 0)
                            {
                                if (DateTime.Parse(Cell.GetCellString(2, 2, 1)) > DateTime.Parse(Cell.GetCellString(4, 2, 1)))
                                {
                                    belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                    valInfo.Col = 2;
                                    valInfo.Row = 2;
                                    valInfo.SheetInx = 1;
                                    valInfo.ErrorContent = "企业所得税汇总纳税分支机构分配表，第" + Cell.GetCurrentRow() + "行，税款所属期_起始时间不能大于截止时间。";
                                    _valInfoList.Add(valInfo);
                                    valInfo = null;
                                    AllNull = false;
                                }
                            }
                        }
                        //sheet2
                        int valueStartRow = 0;
                        int valueStartCol = 0;
                        int valueEndRow = 0;
                        int valueEndCol = 0;
                        int sheetInx = 0;//英文库文件的VLD中的SheetInx
                        // GetAreaVar looks up the named area "fzjgfp" and fills its column and row
                        // bounds and sheet index through the ref arguments. When it returns false,
                        // neither the ratio total nor the per-row ID test runs.
                        if (Cell.GetAreaVar("fzjgfp", ref valueStartCol, ref valueStartRow, ref valueEndCol, ref valueEndRow, ref sheetInx))
                        {
                            // The ratio total sits in column 8, seven rows above the bottom of
                            // sheet 1, found with GetRows(1) - 7. Read with the extra argument 9,
                            // it must be exactly 1. Example: branch ratios 0.6 and 0.3 give 0.9,
                            // which is reported.
                            if (base.GetCellDouble(8, cell.GetRows(1) - 7, 1, 9) != 1)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 8;
                                valInfo.Row = cell.GetRows(1) - 7;
                                valInfo.SheetInx = 1;
                                valInfo.ErrorContent = "企业所得税汇总纳税分支机构分配表，分支机构分配比例总和不等于1。";
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                            // Each row within the area bounds is tested at column 2 of sheet 1 for
                            // full-width input. Encoding.Default stores each ASCII character in
                            // one byte, so an ASCII ID has equal character and byte counts. Any
                            // character the default code page stores in more than one byte makes
                            // the counts differ and adds an error for that row.
                            for (int i = valueStartRow; i <= valueEndRow; i++)
                            {
                                if (cell.GetCellString(2, i, 1).Length != Encoding.Default.GetByteCount(cell.GetCellString(2, i, 1)))
                                {
                                    belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                    valinfo.Col = 2;
                                    valinfo.Row = i;
                                    valinfo.SheetInx = 1;
                                    valinfo.ErrorContent = string.Format("该行纳税人识别号为全角输入，不能保存。请切换为半角模式输入后再保存。");
                                    _valInfoList.Add(valinfo);
                                    valinfo = null;
                                    blValidate = false;
                                    AllNull = false;
                                }
                            }
                        }
                        
                    }
                    else if (EnterpriseCategory.Length > 0 && EnterpriseCategory == "2" && cell.IsSheetVisible(1) && (RegionCode == "1" || RegionCode == "2" || RegionCode=="3"))
                    {
                        // For category "2", sheet 1 must have nonblank text in the head
                        // organisation cells of row 6 and the branch cells of row 9. Most checks
                        // here test only that text is present after trimming.
                        string nsrmc = cell.GetCellString(2, 3, 1);
                        if (nsrmc.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "总机构名称不能为空！";
                            valInfo.Col = 2;
                            valInfo.Row = 3;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            AllNull = false;
                        }
                        string nsrsbh = cell.GetCellString(1, 6, 1);
                        if (nsrsbh.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "总机构纳税人识别号不能为空！";
                            valInfo.Col = 1;
                            valInfo.Row = 6;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            AllNull = false;
                        }
                        else
                        {
                            // A nonblank ID must be 15 to 20 characters long after trimming: 18
                            // passes, while 14 or 21 is reported. Only the length is checked, not
                            // the characters.
                            if (!(nsrsbh.Trim().Length >= 15 && nsrsbh.Trim().Length <= 20))
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.ErrorContent = "总机构纳税人识别号的格式有误！";
                                valInfo.Col = 1;
                                valInfo.Row = 6;
                                valInfo.SheetInx = 1;
                                _valInfoList.Add(valInfo);
                                AllNull = false;
                            }
                        }
                        string yjsds = cell.GetCellString(3, 6, 1);
                        if (yjsds.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "总机构应纳所得税额不能为空！";
                            valInfo.Col = 3;
                            valInfo.Row = 6;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            AllNull = false;
                        }
                        string fphzjgfpsds = cell.GetCellString(4, 6, 1);
                        if (fphzjgfpsds.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "总机构分摊所得税额，不能为空！";
                            valInfo.Col = 4;
                            valInfo.Row = 6;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            AllNull = false;
                        }
                        string fpsds = cell.GetCellString(6, 6, 1);
                        if (fpsds.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "总机构财政集中分配所得税额，不能为空！";
                            valInfo.Col = 6;
                            valInfo.Row = 6;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            AllNull = false;
                        }
                        string plieds=cell.GetCellString(8, 6, 1);
                        if (plieds.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "分支机构分摊的所得税额，不能为空！";
                            valInfo.Col = 8;
                            valInfo.Row = 6;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            AllNull = false;
                        }
                        string plime=cell.GetCellString(2, 9, 1);
                        if (plime.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "分支机构纳税人识别号，不能为空！";
                            valInfo.Col = 2;
                            valInfo.Row = 9;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            AllNull = false;
                        }
                        string plswmc=cell.GetCellString(3, 9, 1);
                        if (plswmc.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "分支机构名称，不能为空！";
                            valInfo.Col = 3;
                            valInfo.Row = 9;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            AllNull = false;
                        }
                        string plsr=cell.GetCellString(4, 9, 1);
                        if (plsr.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "收入总额，不能为空！";
                            valInfo.Col = 4;
                            valInfo.Row = 9;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            AllNull = false;
                        }
                        string plgz=cell.GetCellString(5, 9, 1);
                        if (plgz.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "工资总额，不能为空！";
                            valInfo.Col = 5;
                            valInfo.Row = 9;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            AllNull = false;
                        }
                        string plzc=cell.GetCellString(6, 9, 1);
                        if (plzc.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "资产总额，不能为空！";
                            valInfo.Col = 6;
                            valInfo.Row = 9;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            AllNull = false;
                        }
                        string plpbbl=cell.GetCellString(8, 9, 1);
                        if (plpbbl.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "分配比例，不能为空！";
                            valInfo.Col = 8;
                            valInfo.Row = 9;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            AllNull = false;
                        }
                        else
                        {
                            // A nonblank ratio at column 8, row 9 is reported when it is above 1:
                            // 1.2 is reported, while 1 and 0.5 pass.
                            if (base.GetCellDouble(8, 9, 1) < 0)
                            {
                            }
                            else
                            {
                                if (base.GetCellDouble(8, 9, 1) > 1)
                                {
                                    belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                    valInfo.ErrorContent = "分配比例，不能大于1！";
                                    valInfo.Col = 8;
                                    valInfo.Row = 9;
                                    valInfo.SheetInx = 1;
                                    _valInfoList.Add(valInfo);
                                    AllNull = false;
                                }
                            }
                        }
                        string plpbsds=cell.GetCellString(9,9,1);
                        if (plpbsds.Trim().Length == 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.ErrorContent = "分配税额，不能为空！";
                            valInfo.Col = 9;
                            valInfo.Row = 9;
                            valInfo.SheetInx = 1;
                            _valInfoList.Add(valInfo);
                            blValidate = false;
                            AllNull = false;
                        }
                    }
                    // Runs whichever sheet 1 branch applied: a nonblank ID at column 1, row 6 of
                    // sheet 1 goes through the same character-versus-byte count test used for the
                    // branch rows above.
                    if (cell.GetCellString(1, 6, 1).Length > 0)
                    {
                        if (cell.GetCellString(1, 6, 1).Length != Encoding.Default.GetByteCount(cell.GetCellString(1, 6, 1)))
                        {
                            belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                            valinfo.Col = 1;
                            valinfo.Row = 6;
                            valinfo.SheetInx = 1;
                            valinfo.ErrorContent = string.Format("该行纳税人识别号为全角输入，不能保存。请切换为半角模式输入后再保存。");
                            _valInfoList.Add(valinfo);
                            blValidate = false;
                            AllNull = false;
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", SBZL, Cell.GetSheetLabel(1)));
                }
                if (cell.IsSheetVisible(2))
                {
                    // These bounds variables are shared by all four area lookups on each sheet.
                    // Each successful GetAreaVar call overwrites them, including sheetInx, which
                    // then addresses that area's cells.
                    int valueStartRow = 0;
                    int valueStartCol = 0;
                    int valueEndRow = 0;
                    int valueEndCol = 0;
                    int sheetInx = 0;//英文库文件的VLD中的SheetInx
                    if (cell.IsSheetVisible(2))
                    {

                        // The number of repeated sheets is what remains after the two leading
                        // sheets and the three trailing ones. Example: with 8 sheets, i runs from
                        // 0 to 2 and checks sheets 2, 3 and 4, while sheets 5, 6 and 7 are handled
                        // further down.
                        for (int i = 0; i < cell.GetTotalSheets() - 3 - 2; i++)
                        {
                            // A sheet for which CheckeSheet(i + 2) returns true is skipped
                            // entirely, and no error is added for it.
                            if (CheckeSheet(i + 2))
                            {
                                continue;
                            }
                            // Header fields on each repeated sheet are tested with
                            // string.IsNullOrEmpty, so a cell holding only spaces counts as
                            // filled, unlike the trimmed tests on sheets 0 and 1.
                            if (string.IsNullOrEmpty(cell.GetCellString(3, 7, 2 + i)))
                                {
                                    belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                    valinfo.Col = 3;
                                    valinfo.Row = 7;
                                    valinfo.ErrorContent = "外国企业名称不能为空。";
                                    valinfo.SheetInx = 2 + i;
                                    _valInfoList.Add(valinfo);
                                    this.AllNull = false;
                                }
                                if (string.IsNullOrEmpty(cell.GetCellString(10, 7, 2 + i)))
                                {
                                    belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                    valinfo.Col = 10;
                                    valinfo.Row = 7;
                                    valinfo.ErrorContent = "所在国纳税识别号不能为空。";
                                    valinfo.SheetInx = 2 + i;
                                    _valInfoList.Add(valinfo);
                                    this.AllNull = false;
                                }
                                if (string.IsNullOrEmpty(cell.GetCellString(3, 8, 2 + i)))
                                {
                                    belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                    valinfo.Col = 3;
                                    valinfo.Row = 8;
                                    valinfo.ErrorContent = "成立地不能为空。";
                                    valinfo.SheetInx = 2 + i;
                                    _valInfoList.Add(valinfo);
                                    this.AllNull = false;
                                }
                                if (string.IsNullOrEmpty(cell.GetCellString(10, 8, 2 + i)))
                                {
                                    belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                    valinfo.Col = 10;
                                    valinfo.Row = 8;
                                    valinfo.ErrorContent = "主营业务类型不能为空。";
                                    valinfo.SheetInx = 2 + i;
                                    _valInfoList.Add(valinfo);
                                    this.AllNull = false;
                                }
                                if (string.IsNullOrEmpty(cell.GetCellString(3, 9, 2 + i)))
                                {
                                    belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                    valinfo.Col = 3;
                                    valinfo.Row = 9;
                                    valinfo.ErrorContent = "报告人持股比例不能为空。";
                                    valinfo.SheetInx = 2 + i;
                                    _valInfoList.Add(valinfo);
                                    this.AllNull = false;
                                }
                                // A nonblank holding ratio at column 3, row 9 must lie between 0
                                // and 1 inclusive: 0.35 passes and 35 is reported.
                                if (!string.IsNullOrEmpty(cell.GetCellString(3, 9, 2 + i)) && (cell.GetCellDouble(3, 9, 2 + i) < 0 || cell.GetCellDouble(3, 9, 2 + i) > 1))
                                {
                                    belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                    valinfo.Col = 3;
                                    valinfo.Row = 9;
                                    valinfo.ErrorContent = "报告人持股比例必须大于等于0且小于等于1。";
                                    valinfo.SheetInx = 2 + i;
                                    _valInfoList.Add(valinfo);
                                    this.AllNull = false;
                                }
                                // The contact row sits seven rows above the bottom of each sheet
                                // and is found per sheet with GetRows(2 + i) - 7, so it follows
                                // the sheet when rows are added.
                                if (string.IsNullOrEmpty(cell.GetCellString(2, cell.GetRows(2 + i) - 7, 2 + i)))
                                {
                                    belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                    valinfo.Col = 2;
                                    valinfo.Row = cell.GetRows(2 + i) - 7;
                                    valinfo.ErrorContent = "经办人姓名不能为空。";
                                    valinfo.SheetInx = 2 + i;
                                    _valInfoList.Add(valinfo);
                                    this.AllNull = false;
                                }
                                if (string.IsNullOrEmpty(cell.GetCellString(5, cell.GetRows(2 + i) - 7, 2 + i)))
                                {
                                    belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                    valinfo.Col = 5;
                                    valinfo.Row = cell.GetRows(2 + i) - 7;
                                    valinfo.ErrorContent = "经办人联系电话不能为空。";
                                    valinfo.SheetInx = 2 + i;
                                    _valInfoList.Add(valinfo);
                                    this.AllNull = false;
                                }
                                // ValidateUtil.GetValidateRowIsFull receives an area name built
                                // from the sheet index, such as "A10401_3_1" for sheet 3, the
                                // error list by reference and a comma-separated column list. A
                                // false result clears AllNull.
                                if (!ValidateUtil.GetValidateRowIsFull(cell, "A10401_" + (2 + i) + "_1", ref _valInfoList, "3,4,6,7,8,10,12,13"))
                                {
                                    this.AllNull = false;
                                }
                                if (cell.GetAreaVar("A10401_" + (2 + i) + "_1", ref valueStartCol, ref valueStartRow, ref valueEndCol, ref valueEndRow, ref sheetInx))
                                {
                                        // isempty records whether any row of the first area has
                                        // text in column 1; if none does, one error is attached to
                                        // the area's first row.
                                        bool isempty = true;
                                        for (int j = valueStartRow; j <= valueEndRow; j++)
                                        {

                                            // A nonblank column 9 value outside 0 to 1 is
                                            // reported. Otherwise, a row with column 1 text is
                                            // resized to its best height through SetRowHeight and
                                            // GetRowBestHeight, so a row with a bad ratio keeps
                                            // its current height.
                                            if (!string.IsNullOrEmpty(cell.GetCellString(9, j, sheetInx)) && (cell.GetCellDouble(9, j, sheetInx) < 0 || cell.GetCellDouble(9, j, sheetInx) > 1))
                                            {
                                                belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                                valinfo.Col = 9;
                                                valinfo.Row = j;
                                                valinfo.ErrorContent = "持有外国企业10%以上股份或有表决权股份的其他股东持股比例必须大于等于0且小于等于1。";
                                                valinfo.SheetInx = sheetInx;
                                                _valInfoList.Add(valinfo);
                                                this.AllNull = false;
                                            }
                                            else if (!string.IsNullOrEmpty(cell.GetCellString(1, j, sheetInx)))
                                            {
                                                cell.SetRowHeight(1, cell.GetRowBestHeight(j), j, sheetInx);
                                            }
                                            if (!string.IsNullOrEmpty(cell.GetCellString(1, j, sheetInx)))
                                            {
                                                isempty = false;
                                            }
                                        }
                                        if (isempty)
                                        {
                                            belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                            valinfo.Col = 1;
                                            valinfo.Row = valueStartRow;
                                            valinfo.ErrorContent = "持有外国企业10%以上股份或有表决权股份的其他股东情况必须要有一条记录。";
                                            valinfo.SheetInx = sheetInx;
                                            _valInfoList.Add(valinfo);
                                            this.AllNull = false;
                                        }
                                }
                                if (!ValidateUtil.GetValidateRowIsFull(cell, "A10401_" + (2 + i) + "_2", ref _valInfoList, "3,4,6,7,8,10,12,13"))
                                {
                                    this.AllNull = false;
                                }
                                if (cell.GetAreaVar("A10401_" + (2 + i) + "_2", ref valueStartCol, ref valueStartRow, ref valueEndCol, ref valueEndRow, ref sheetInx))
                                {
                                        bool isempty = true;
                                        for (int j = valueStartRow; j <= valueEndRow; j++)
                                        {

                                            // In the second area a row counts as present only when
                                            // both column 11 and column 13 hold text. Such rows
                                            // are resized, and their two cells are parsed as dates
                                            // that must be in order. A row with only one date
                                            // filled neither counts nor is compared, and text that
                                            // is not a date makes DateTime.Parse throw.
                                            if (!string.IsNullOrEmpty(cell.GetCellString(11, j, sheetInx)) && !string.IsNullOrEmpty(cell.GetCellString(13, j, sheetInx)))
                                            {
                                                cell.SetRowHeight(1, cell.GetRowBestHeight(j), j, sheetInx);

                                                isempty = false;
                                                if (DateTime.Parse(cell.GetCellString(11, j, sheetInx)).CompareTo(DateTime.Parse(cell.GetCellString(13, j, sheetInx))) > 0)
                                                {
                                                    belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                                    valinfo.Col = 8;
                                                    valinfo.Row = j;
                                                    valinfo.ErrorContent = "中国居民个人担任外国企业高管或董事情况起始时间不能大于截止时间。";
                                                    valinfo.SheetInx = sheetInx;
                                                    _valInfoList.Add(valinfo);
                                                    this.AllNull = false;
                                                }
                                            }
                                        }
                                        if (isempty)
                                        {
                                            belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                            valinfo.Col = 1;
                                            valinfo.Row = valueStartRow;
                                            valinfo.ErrorContent = "中国居民个人担任外国企业高管或董事情况必须要有一条记录。";
                                            valinfo.SheetInx = sheetInx;
                                            _valInfoList.Add(valinfo);
                                            this.AllNull = false;
                                        }
                                }
                                // The third and fourth areas use a different column list for the
                                // fullness test and have no rule requiring at least one row.
                                if (!ValidateUtil.GetValidateRowIsFull(cell, "A10401_" + (2 + i) + "_3", ref _valInfoList, "3,5,6,7,9,10,11,13"))
                                {
                                    this.AllNull = false;
                                }
                                if (cell.GetAreaVar("A10401_" + (2 + i) + "_3", ref valueStartCol, ref valueStartRow, ref valueEndCol, ref valueEndRow, ref sheetInx))
                                {
                                    for (int j = valueStartRow; j <= valueEndRow; j++)
                                    {

                                        // In the third area, column 12 must not be below column 8
                                        // when both are filled, and each of them, when filled,
                                        // must lie between 0 and 1. Example: 0.2 in column 8 with
                                        // 0.1 in column 12 is reported, while 0.2 with 0.5 passes.
                                        // A row is resized only when the first test passes and
                                        // column 1 holds text.
                                        if (!string.IsNullOrEmpty(cell.GetCellString(8, j, sheetInx)) && !string.IsNullOrEmpty(cell.GetCellString(12, j, sheetInx)) && cell.GetCellDouble(12, j, sheetInx) < cell.GetCellDouble(8, j, sheetInx))
                                        {
                                            belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                            valinfo.Col = 12;
                                            valinfo.Row = j;
                                            valinfo.ErrorContent = "收购后报告人在外国企业持股份额必须大于收购前持股份额。";
                                            valinfo.SheetInx = sheetInx;
                                            _valInfoList.Add(valinfo);
                                            this.AllNull = false;
                                        }
                                        else if (!string.IsNullOrEmpty(cell.GetCellString(1, j, sheetInx)))
                                        {
                                            cell.SetRowHeight(1, cell.GetRowBestHeight(j), j, sheetInx);

                                        }
                                        if (!string.IsNullOrEmpty(cell.GetCellString(12, j, sheetInx)) && (cell.GetCellDouble(12, j, sheetInx) < 0 || cell.GetCellDouble(12, j, sheetInx) > 1))
                                        {
                                            belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                            valinfo.Col = 12;
                                            valinfo.Row = j;
                                            valinfo.ErrorContent = "收购前报告人在外国企业持股份额必须大于等于0且小于等于1。";
                                            valinfo.SheetInx = sheetInx;
                                            _valInfoList.Add(valinfo);
                                            this.AllNull = false;
                                        }
                                        if (!string.IsNullOrEmpty(cell.GetCellString(8, j, sheetInx)) && (cell.GetCellDouble(8, j, sheetInx) < 0 || cell.GetCellDouble(8, j, sheetInx) > 1))
                                        {
                                            belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                            valinfo.Col = 8;
                                            valinfo.Row = j;
                                            valinfo.ErrorContent = "收购后报告人在外国企业持股份额必须大于等于0且小于等于1。";
                                            valinfo.SheetInx = sheetInx;
                                            _valInfoList.Add(valinfo);
                                            this.AllNull = false;
                                        }
                                    }
                                }
                                if (!ValidateUtil.GetValidateRowIsFull(cell, "A10401_" + (2 + i) + "_4", ref _valInfoList, "3,5,6,7,9,10,11,13"))
                                {
                                    this.AllNull = false;
                                }
                                if (cell.GetAreaVar("A10401_" + (2 + i) + "_4", ref valueStartCol, ref valueStartRow, ref valueEndCol, ref valueEndRow, ref sheetInx))
                                {
                                    for (int j = valueStartRow; j <= valueEndRow; j++)
                                    {

                                        // The fourth area reverses the first rule, so column 8
                                        // must not be below column 12: 0.5 with 0.2 passes, while
                                        // 0.2 with 0.5 is reported. The 0 to 1 range tests are the
                                        // same.
                                        if (!string.IsNullOrEmpty(cell.GetCellString(8, j, sheetInx)) && !string.IsNullOrEmpty(cell.GetCellString(12, j, sheetInx)) && cell.GetCellDouble(8, j, sheetInx) < cell.GetCellDouble(12, j, sheetInx))
                                        {
                                            belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                            valinfo.Col = 12;
                                            valinfo.Row = j;
                                            valinfo.ErrorContent = "处置前报告人在外国企业持股份额必须大于处置后持股份额。";
                                            valinfo.SheetInx = sheetInx;
                                            _valInfoList.Add(valinfo);
                                            this.AllNull = false;
                                        }
                                        else if (!string.IsNullOrEmpty(cell.GetCellString(1, j, sheetInx)))
                                        {
                                            cell.SetRowHeight(1, cell.GetRowBestHeight(j), j, sheetInx);

                                        }
                                        if (!string.IsNullOrEmpty(cell.GetCellString(12, j, sheetInx)) && (cell.GetCellDouble(12, j, sheetInx) < 0 || cell.GetCellDouble(12, j, sheetInx) > 1))
                                        {
                                            belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                            valinfo.Col = 12;
                                            valinfo.Row = j;
                                            valinfo.ErrorContent = "处置前报告人在外国企业持股份额必须大于等于0且小于等于1。";
                                            valinfo.SheetInx = sheetInx;
                                            _valInfoList.Add(valinfo);
                                            this.AllNull = false;
                                        }
                                        if (!string.IsNullOrEmpty(cell.GetCellString(8, j, sheetInx)) && (cell.GetCellDouble(8, j, sheetInx) < 0 || cell.GetCellDouble(8, j, sheetInx) > 1))
                                        {
                                            belbelix.Model.SBBYZXX valinfo = new belbelix.Model.SBBYZXX();
                                            valinfo.Col = 8;
                                            valinfo.Row = j;
                                            valinfo.ErrorContent = "处置后报告人在外国企业持股份额必须大于等于0且小于等于1。。";
                                            valinfo.SheetInx = sheetInx;
                                            _valInfoList.Add(valinfo);
                                            this.AllNull = false;
                                        }
                                    }
                                }
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", SBZL, Cell.GetSheetLabel(2)));
                }
                // The sheet three before the end is found through GetTotalSheets() - 3, so it is
                // located correctly however many repeated sheets sit in the middle.
                if (cell.IsSheetVisible(cell.GetTotalSheets() - 3))
                {
                    // Columns 3 to 18 compare row 17 with row 18, and row 17 must not be smaller.
                    // The message numbers columns as i - 2, so grid column 5 is shown as column 3.
                    for (int i = 3; i < 19; i++)
                    {
                        double value1 = base.GetCellDouble(i, 17, cell.GetTotalSheets() - 3);
                        double value2 = base.GetCellDouble(i, 18, cell.GetTotalSheets() - 3);
                        if (value1 < value2)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = i;
                            valInfo.Row = 17;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第10行第{0}列:{1}必须大于等于第11行{0}列:{2}", i - 2, value1, value2);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                    }
                    // Passes the areas "A_10401_15_1" and "A_10401_15_2" to
                    // ValidateUtil.GetValidateAreaNull with "3". rowFlag becomes true if either
                    // call returns false, and widgetCount keeps the count from the last call.
                    for (int i = 1; i < 3; i++)
                    {
                        if (!ValidateUtil.GetValidateAreaNull(cell, "A_10401_15_" + i, "3", out widgetCount))
                        {
                            rowFlag = true;
                        }
                    }
                    
                    // Rows 9 to 19 each go through the same checks. For row j the inner loop scans
                    // columns 3 to 19 and stops at the first negative value, so at most one error
                    // about negative values is added per row.
                    for (int j = 9; j <= 19; j++)
                    {
                        //第3列至第19列不能为负数
                        for (int i = 3; i <= 19; i++)
                        {
                            double value = base.GetCellDouble(i, j, Cell.GetTotalSheets() - 3, 2);
                            if (value < 0)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = i;
                                valInfo.Row = j;
                                valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                                valInfo.ErrorContent = string.Format("本表不能为负数", value);
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                                break;
                            }
                        }

                        // firstPositiveCol is the first column from 3 to 10 holding a positive amount, or 0
                        // when none does. The checks below run only when firstPositiveCol falls in columns 3
                        // to 9, so a row whose only positive figure is in column 10 is not
                        // required to fill the total columns. Example: column 4 = 500 gives firstPositiveCol
                        // 4, which requires columns 15 and 16 to be positive. Because column 4
                        // itself is positive, columns 10 and 11 must be positive as well.
                        int firstPositiveCol = 0;
                        for (int k = 3; k <= 10; k++)
                        {

                            double value = base.GetCellDouble(k, j, Cell.GetTotalSheets() - 3, 2);
                            if (value > 0)
                            {
                                firstPositiveCol = k;
                                break;
                            }
                        }
                        if (firstPositiveCol > 0 && firstPositiveCol < 10)
                        {

                            // The rule on columns 10 and 11 applies only when column 4 or column 7
                            // is positive. Example: 800 in column 3 alone, with columns 4 and 7 at
                            // 0, requires only columns 15 and 16 to be positive.
                            if (base.GetCellDouble(4, j, Cell.GetTotalSheets() - 3, 2) > 0 || base.GetCellDouble(7, j, Cell.GetTotalSheets() - 3, 2) > 0)
                            {
                                #region//当本表_第2列金额和第5列金额有数据时，第8列和第9列必须大于0。
                                if (base.GetCellDouble(10, j, Cell.GetTotalSheets() - 3, 2) <= 0)
                                {
                                    belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                    valInfo.Col = 10;
                                    valInfo.Row = j;
                                    valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                                    valInfo.ErrorContent = string.Format("第2列与第5列有值时，第8列{0}必须大于0", base.GetCellDouble(10, j, Cell.GetTotalSheets() - 3, 2));
                                    _valInfoList.Add(valInfo);
                                    valInfo = null;
                                    AllNull = false;
                                }
                                if (base.GetCellDouble(11, j, Cell.GetTotalSheets() - 3, 2) <= 0)
                                {
                                    belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                    valInfo.Col = 11;
                                    valInfo.Row = j;
                                    valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                                    valInfo.ErrorContent = string.Format("第2列与第5列有值时，第9列{0}必须大于0", base.GetCellDouble(11, j, Cell.GetTotalSheets() - 3, 2));
                                    _valInfoList.Add(valInfo);
                                    valInfo = null;
                                    AllNull = false;
                                }
                                #endregion
                            }
                            #region//当本表_第1列到第6列有数据时，合计栏的第13列和第14列必须大于0
                            // Zero counts as missing here: columns 15 and 16 must be strictly
                            // positive whenever firstPositiveCol is 3 to 9.
                            if (base.GetCellDouble(15, j, Cell.GetTotalSheets() - 3, 2) <= 0)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 15;
                                valInfo.Row = j;
                                valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                                valInfo.ErrorContent = string.Format("第1列至第6列有值时，第13列{0}必须大于0", base.GetCellDouble(15, j, Cell.GetTotalSheets() - 3, 2));
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                            if (base.GetCellDouble(16, j, Cell.GetTotalSheets() - 3, 2) <= 0)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 16;
                                valInfo.Row = j;
                                valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                                valInfo.ErrorContent = string.Format("第1列至第6列有值时，第14列{0}必须大于0", base.GetCellDouble(16, j, Cell.GetTotalSheets() - 3, 2));
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                            #endregion

                        }
                        // Columns 3, 4 and 5 form one group and columns 6, 7 and 8 another. Within
                        // each group the middle value may not exceed the last, and the last may
                        // not exceed the first. Example: 1000, 100, 300 passes, while 1000, 400,
                        // 300 and 1000, 100, 1200 are each reported.
                        double value1 = base.GetCellDouble(3, j, Cell.GetTotalSheets() - 3, 2);
                        double value2 = base.GetCellDouble(4, j, Cell.GetTotalSheets() - 3, 2);
                        double value3 = base.GetCellDouble(5, j, Cell.GetTotalSheets() - 3, 2);
                        if (value2 > value3)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 4;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行本期折旧（扣除）额:{1}必须小于等于累计折旧（扣除）额:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), value2, value3);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        if (value3 > value1)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 5;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行累计折旧（扣除）额:{1}必须小于等于原值:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), value3, value1);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        double jqValue1 = base.GetCellDouble(6, j, Cell.GetTotalSheets() - 3, 2);
                        double jqValue2 = base.GetCellDouble(7, j, Cell.GetTotalSheets() - 3, 2);
                        double jqValue3 = base.GetCellDouble(8, j, Cell.GetTotalSheets() - 3, 2);
                        if (jqValue2 > jqValue3)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 7;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行本期折旧（扣除）额:{1}必须小于等于累计折旧（扣除）额:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), jqValue2, jqValue3);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        if (jqValue3 > jqValue1)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 8;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行累计折旧（扣除）额:{1}必须小于等于原值:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), jqValue3, jqValue1);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        //合计栏
                        double hjValue1 = base.GetCellDouble(9, j, Cell.GetTotalSheets() - 3, 2);//合计的原值
                        // Columns 9, 11, 12, 16 and 17 feed the rules on the total columns. Column
                        // 11 may not exceed column 12 when either is positive, and column 12 may
                        // not exceed column 9.
                        double hjValue2 = base.GetCellDouble(11, j, Cell.GetTotalSheets() - 3, 2);//合计的本期折旧（扣除）额中的正常折旧额
                        double hjValue3 = base.GetCellDouble(12, j, Cell.GetTotalSheets() - 3, 2);//合计的本期折旧（扣除）额中的加速折旧额
                        double value4 = base.GetCellDouble(16, j, Cell.GetTotalSheets() - 3, 2);//合计累计
                        double value5 = base.GetCellDouble(17, j, Cell.GetTotalSheets() - 3, 2);//合计累计
                        if (hjValue2 > 0 || hjValue3 > 0)
                        {
                            if (hjValue2 > hjValue3)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 11;
                                valInfo.Row = j;
                                valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                                valInfo.ErrorContent = string.Format("第{0}行合计本期折旧（扣除）额的正常折旧额:{1}必须小于等于合计本期折旧（扣除）额的加速折旧额:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), hjValue2, hjValue3);
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                        }
                        if (hjValue1 < hjValue3)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 12;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行合计本期折旧（扣除）额的加速折旧额:{1}必须小于等于合计的原值:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), hjValue3, hjValue1);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        // Column 16 may not exceed column 17 when either is positive, and column
                        // 17 may not exceed column 9. Each current value in columns 11 and 12 may
                        // not exceed its cumulative counterpart in columns 16 and 17.
                        if (value5 > 0 || value4 > 0)
                        {
                            if (value4 > value5)
                            {
                                belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                valInfo.Col = 16;
                                valInfo.Row = j;
                                valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                                valInfo.ErrorContent = string.Format("第{0}行合计累计折旧（扣除）额的正常折旧额:{1}必须小于等于合计累计折旧（扣除）额的加速折旧额:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), value4, value5);
                                _valInfoList.Add(valInfo);
                                valInfo = null;
                                AllNull = false;
                            }
                        }
                        if (value5 > hjValue1)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 17;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行合计累计折旧（扣除）额的加速折旧额:{1}必须小于等于合计的原值:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), value5, hjValue1);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        if (hjValue2 > value4)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 11;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行合计本期折旧（扣除）额的正常折旧额:{1}必须小于等于合计累计折旧（扣除）额的正常折旧额:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), hjValue2, value4);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        if (hjValue3 > value5)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 12;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行合计本期折旧（扣除）额的加速折旧额:{1}必须小于等于合计累计折旧（扣除）额的加速折旧额:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), hjValue3, value5);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        // Columns 13 and 18 are checked only for sign, and only against positive
                        // values in columns 10 and 15. A negative column 13 with a positive column
                        // 10 is reported, as is a negative column 18 with a positive column 15.
                        double value6 = base.GetCellDouble(13, j, Cell.GetTotalSheets() - 3, 2);
                        double value9 = base.GetCellDouble(18, j, Cell.GetTotalSheets() - 3, 2);
                        double value7 = base.GetCellDouble(10, j, Cell.GetTotalSheets() - 3, 2);
                        double value8 = base.GetCellDouble(15, j, Cell.GetTotalSheets() - 3, 2);
                        if (value7 > 0 && value6 < 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 10;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行合计本期折旧（扣除）额的会计折旧额{1}必须小于等于合计本期折旧（扣除）额的税收加速折旧额{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), value7, hjValue3);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        if (value8 > 0 && value9 < 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 15;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行合计累计折旧（扣除）额的会计折旧额{1}必须小于等于合计累计折旧（扣除）额的税收加速折旧额{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), value8, value5);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        // Column 10 may not exceed column 15.
                        if (value7 > value8)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 10;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行合计本期折旧（扣除）额的会计折旧额:{1}必须小于等于合计累计折旧（扣除）额的会计折旧额:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3), value7, value8);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        // The columns must cross-foot: column 3 plus column 6, rounded to two
                        // places with midpoints away from zero, must equal column 9 exactly.
                        // Example: 100.004 plus 200.003 gives 300.007, which rounds to 300.01 and
                        // must match column 9. The message shows the unrounded sum.
                        double fwjzw =  value1 +  jqValue1;
                        double fwjzw1=Math.Round(fwjzw,2,MidpointRounding.AwayFromZero);
                        if (fwjzw1 != hjValue1)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 9;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行房屋、建筑物中的原值+机器设备和其他固定资产中的原值:{1}=合计的原值:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3),fwjzw, hjValue1);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        // The same cross-foot applies to column 4 plus column 7, which must round
                        // to the value in column 12.
                        double fwjzw2 = value2 + jqValue2;
                        double fwjzw3 = Math.Round(fwjzw2, 2, MidpointRounding.AwayFromZero);
                        if (fwjzw3 != hjValue3)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 11;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行房屋、建筑物中的本期折旧（扣除）额+机器设备和其他固定资产中的本期折旧（扣除）额:{1}=合计栏中的本期折旧（扣除）额中的加速折旧额:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3),fwjzw2, hjValue3);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        // A third cross-foot compares column 5 plus column 8, rounded, with the
                        // value in column 17.
                        double fwjzw4 = value3 + jqValue3;
                        double fwjzw5 = Math.Round(fwjzw4, 2, MidpointRounding.AwayFromZero);
                        if (fwjzw5 != value5)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 13;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 3;
                            valInfo.ErrorContent = string.Format("第{0}行房屋、建筑物中的累计折旧（扣除）额+机器设备和其他固定资产中的累计折旧（扣除）额:{1}=合计栏中的累计折旧（扣除）额中的加速折旧额:{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 3),fwjzw4 ,value5);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        
                    }
                 }
                // On the sheet before the last, rows 4 through GetRows - 2 are scanned, with
                // column 8 as the current amount and column 10 as the cumulative amount. Each row
                // needs nonnegative values and a cumulative value at least equal to the current
                // one, and all three tests run on every row. Example: current 300 with cumulative
                // 200 yields one error at column 10.
                if (cell.IsSheetVisible(Cell.GetTotalSheets() - 2))
                {
                    for (int j = 4; j <= cell.GetRows(Cell.GetTotalSheets() - 2) - 2; j++)
                    {
                        double value1 = base.GetCellDouble(8, j, Cell.GetTotalSheets() - 2);
                        double value2 = base.GetCellDouble(10, j, Cell.GetTotalSheets() - 2);
                        if (value1 > value2)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 10;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 2;
                            valInfo.ErrorContent = string.Format("第{0}行_累计金额{1}应大于等于本期金额{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 2), value2, value1);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        if (value1 < 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 8;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 2;
                            valInfo.ErrorContent = string.Format("第{0}行_本期金额{1}必须大于等于0", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 2), value1);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        if (value2 < 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 10;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 2;
                            valInfo.ErrorContent = string.Format("第{0}行_累计金额{1}必须大于等于0", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 2), value2);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                    }
                }
                // The last sheet runs the same row tests over the same row range, and its
                // negative-value messages carry the row label from column 1.
                if (cell.IsSheetVisible(Cell.GetTotalSheets() - 1))
                {
                    for (int j = 4; j <= cell.GetRows(Cell.GetTotalSheets() - 1) - 2; j++)
                    {
                        double value1 = base.GetCellDouble(8, j, Cell.GetTotalSheets() - 1);
                        double value2 = base.GetCellDouble(10, j, Cell.GetTotalSheets() - 1);
                        if (value1 > value2)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 10;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 1;
                            valInfo.ErrorContent = string.Format("第{0}行_累计金额{1}应大于等于本期金额{2}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 1), value2, value1);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        if (value1 < 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 8;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 1;
                            valInfo.ErrorContent = string.Format("第{0}行本表不能为负{1}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 1), value1);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                            // This break, and the one below, ends the whole row scan at the first
                            // negative value, so rows after it on this sheet are not tested.
                            break;
                        }
                        if (value2 < 0)
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 10;
                            valInfo.Row = j;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 1;
                            valInfo.ErrorContent = string.Format("第{0}行本表不能为负{1}", Cell.GetCellString(1, j, Cell.GetTotalSheets() - 1), value2);
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                            break;
                        }
                    }
                    // When either row 6 cell holds input, rows 5 and 6 must match column by
                    // column: column 8 with column 8 and column 10 with column 10. Equality is
                    // exact on the values from the four-argument helper.
                    if (Cell.GetCellInput(8, 6, Cell.GetTotalSheets() - 1) != ValidateDataType.noValue || Cell.GetCellInput(10, 6, Cell.GetTotalSheets() - 1) != ValidateDataType.noValue)
                    {
                        if (base.GetCellDouble(8, 5, Cell.GetTotalSheets() - 1, 2) != base.GetCellDouble(8, 6, Cell.GetTotalSheets() - 1, 2))
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 8;
                            valInfo.Row = 6;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 1;
                            valInfo.ErrorContent = "第3行_本期金额必须等于第2行_本期金额";
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                        if (base.GetCellDouble(10, 5, Cell.GetTotalSheets() - 1, 2) != base.GetCellDouble(10, 6, Cell.GetTotalSheets() - 1, 2))
                        {
                            belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                            valInfo.Col = 10;
                            valInfo.Row = 6;
                            valInfo.SheetInx = Cell.GetTotalSheets() - 1;
                            valInfo.ErrorContent = "第3行_累计金额必须等于第2行_累计金额";
                            _valInfoList.Add(valInfo);
                            valInfo = null;
                            AllNull = false;
                        }
                    }
                    // IsSmallLowProfitEnterprise is refreshed from DeclarationModel only when the
                    // SFXXWLQY entry exists; otherwise it keeps the value it already had.
                    if (milera.common.GlobalValue.GetSbzlWSXX(DeclarationModel, "SFXXWLQY") != null)
                    {
                        IsSmallLowProfitEnterprise = milera.common.GlobalValue.GetSbzlWSXX(DeclarationModel, "SFXXWLQY").VALUE.Trim();
                    }
                    
                    // Runs only for a positive cumulative amount at column 10, row 5, with
                    // IsSmallLowProfitEnterprise equal to "N" and PrepaymentMethod equal to "1". A
                    // zero or negative value at column 12, row 8 skips the comparison.
                    if (base.GetCellDouble(10, 5, Cell.GetTotalSheets() - 1, 2) > 0 && IsSmallLowProfitEnterprise == "N" && PrepaymentMethod == "1")
                    {
                        double fx1 = base.GetCellDouble(12, 8, Cell.GetTotalSheets() - 1, 2);
                        if (fx1 > 0)
                        {
                            // The two amounts are subtracted and the difference rounded to two
                            // places. A difference of 0, or of exactly 0.01 in either direction,
                            // is accepted. Example: 15000.00 against 14999.99 passes, while
                            // against 14999.50 the gap of 0.50 is reported.
                            double value = Math.Round(base.GetCellDouble(10, 5, Cell.GetTotalSheets() - 1, 2) - fx1,2);
                            if (value != 0)
                            {
                                if(value==0.01 || value==-0.01 && value!=0)
                                {
                                }
                                else
                                {
                                    belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                                    valInfo.Col = 10;
                                    valInfo.Row = 5;
                                    valInfo.SheetInx = Cell.GetTotalSheets() - 1;
                                    // Only the message depends on column 6, row 14 of sheet 0: up
                                    // to 200000 it cites the 0.15 factor, and above that the 0.05
                                    // factor. The comparison itself uses neither factor.
                                    if ( base.GetCellDouble(6,14,0, 2) <= 200000 )
                                    {
                                        valInfo.ErrorContent = string.Format("第{0}行本表符合条件的小型微利企业的累计金额{1}必须等于实际利润额的累计金额*0.15={2}", Cell.GetCellString(1, 5, Cell.GetTotalSheets() - 1), base.GetCellDouble(10, 5, Cell.GetTotalSheets() - 1, 2), fx1);
                                    }
                                    else
                                    {
                                        valInfo.ErrorContent = string.Format("第{0}行本表符合条件的小型微利企业的累计金额{1}必须等于实际利润额的累计金额*0.05={2}", Cell.GetCellString(1, 5, Cell.GetTotalSheets() - 1), base.GetCellDouble(10, 5, Cell.GetTotalSheets() - 1, 2), fx1);
                                    }
                                    _valInfoList.Add(valInfo);
                                    valInfo = null;
                                    AllNull = false;
                                }
                            }
                        }
                    }
                    // fa and fb are the current amounts in column 8 at rows 5 and 6, and fc and fd
                    // the cumulative amounts in column 10. Row 6 may not exceed row 5 in either
                    // column. Example: fa 1000 with fb 1200 is reported, while fa 0 with fb 0
                    // skips the test.
                    double fa = cell.GetCellDouble(8, 5, Cell.GetTotalSheets() - 1);
                    double fb = cell.GetCellDouble(8, 6, Cell.GetTotalSheets() - 1);
                    double fc = cell.GetCellDouble(10, 5, Cell.GetTotalSheets() - 1);
                    double fd = cell.GetCellDouble(10, 6, Cell.GetTotalSheets() - 1);
                    if ((fa > 0 || fb > 0) && fb > fa)
                    {
                        belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                        valInfo.Col = 8;
                        valInfo.Row = 6;
                        valInfo.SheetInx = Cell.GetTotalSheets() - 1;
                        valInfo.ErrorContent = string.Format("第{0}行本期金额的其中：减半征税{1}必须小于等于本期金额的符合条件的小型微利企业{2}", Cell.GetCellString(1, 6, Cell.GetTotalSheets() - 1), fb, fa);
                        _valInfoList.Add(valInfo);
                        valInfo = null;
                        AllNull = false;
                    }
                    if ((fd > 0 || fc > 0) && fd > fc)
                    {
                        belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                        valInfo.Col = 10;
                        valInfo.Row = 6;
                        valInfo.SheetInx = Cell.GetTotalSheets() - 1;
                        valInfo.ErrorContent = string.Format("第{0}行累计金额的其中：减半征税{1}必须小于等于累计金额的符合条件的小型微利企业{2}", Cell.GetCellString(1, 6, Cell.GetTotalSheets() - 1), fd, fc);
                        _valInfoList.Add(valInfo);
                        valInfo = null;
                        AllNull = false;
                    }
                    // In each column, a positive sum of rows 5 and 6 together with a positive row
                    // 7 value is reported, so the two reliefs named in the message cannot both
                    // hold amounts.
                    if ((fa + fb )> 0 && (cell.GetCellDouble(8, 7, Cell.GetTotalSheets() - 1) > 0))
                    {
                        belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                        valInfo.Col = 8;
                        valInfo.Row = 7;
                        valInfo.SheetInx = Cell.GetTotalSheets() - 1;
                        valInfo.ErrorContent = string.Format("符合条件的小型微利企业与国家需要重点扶持的高新技术企业不能同时有值。");
                        _valInfoList.Add(valInfo);
                        valInfo = null;
                        AllNull = false;
                    }
                    if ((fc + fd )> 0 && (cell.GetCellDouble(10, 7, Cell.GetTotalSheets() - 1) > 0))
                    {
                        belbelix.Model.SBBYZXX valInfo = new belbelix.Model.SBBYZXX();
                        valInfo.Col = 10;
                        valInfo.Row = 7;
                        valInfo.SheetInx = Cell.GetTotalSheets() - 1;
                        valInfo.ErrorContent = string.Format("符合条件的小型微利企业与国家需要重点扶持的高新技术企业不能同时有值。");
                        _valInfoList.Add(valInfo);
                        valInfo = null;
                        AllNull = false;
                    }
                }
            }
            #region 判断是否所有的报会表都不用验证空值
            // blAllIsOk stays true unless some entry of ValidataAllNotNull is false, and the loop
            // stops at the first false entry.
            bool blAllIsOk = true;
            foreach (var item in ValidataAllNotNull)
            {
                if (!item)
                {
                    blAllIsOk = false;
                    break;
                }
            }
            // The method passes only when nothing cleared AllNull and blAllIsOk held. Example: a
            // lone Type 1 note for a positive value at column 5, row 21 leaves AllNull true and
            // passes, while the note on the reduced-income cell clears AllNull and fails.
            if (blAllIsOk && AllNull)
            {
                blValidate = true;//所有进入行集不为空表都不效验不为空，并且行集其中一个效验通过，既所有的会计报表都为空，则通过效验
            }
            else
            {
                blValidate = false;
            }
            #endregion

            return blValidate;
        }
    }
}
