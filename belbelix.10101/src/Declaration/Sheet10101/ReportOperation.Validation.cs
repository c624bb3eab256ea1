/*
 * Validates the VAT declaration workbook shown in the Cell control before it is submitted, and
 * reports each rule breach as a message that names a sheet, row and column. Every value is read
 * from the spreadsheet through GetCellString and GetCellDouble, with arguments in column, row,
 * sheet order. Main-sheet totals are cross-checked against the attachment sheets only for
 * taxpayers whose NSRXX record has hzqynsr equal to "N". After that, each visible attachment sheet
 * gets its own row-completeness and format checks, mostly through ValidateUtil. Breaches go into
 * the caller's _valInfoList and turn the return value false. Type-1 reminders go into WarningList,
 * which is rebuilt on every call and never affects the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using belbelix.Model;
using milera.common;
using AxCELL50Lib;
using System.Text.RegularExpressions;
using belbelix.BLL;
using ValidationMessage = belbelix.Model.SBBYZXX;

namespace belbelix._10101
{
    /// <summary>
    /// 申报操作
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 数据验证
        /// </summary>
        public override bool ValidateData(ref IList<ValidationMessage> _valInfoList)
        {
            // Once a check fails, result stays false. No check returns early, so a single call
            // collects every breach in the workbook rather than stopping at the first one.
            bool result = true;
            ValidationMessage valInfo = null;
            // When no spreadsheet control is attached, the else branch at the end adds one message
            // with no position and returns false.
            if (Cell != null)
            {
                //行开始
                int iBeginRow = 0;
                //行结束
                int iEndRow = 0;
                //列开始
                int iBeginCol = 0;
                //列结束
                int iEndCol = 0;
                //表索引
                int iSheetInx = 0;
                // The cell API takes column, row and sheet index in that order. The first check
                // below shows this: it reads column 36, row 5 of sheet 0 and reports the same
                // coordinates.
                AxCell cell = (AxCell)Cell;

                // The industry selection on the main sheet is required. An empty or null cell
                // string produces an error anchored on that cell.
                if (string.IsNullOrEmpty(cell.GetCellString(36, 5, 0)))
                {
                    valInfo = new ValidationMessage();
                    valInfo.ErrorContent = "请选择所属行业。";
                    valInfo.Col = 36;
                    valInfo.Row = 5;
                    valInfo.SheetInx = 0;
                    _valInfoList.Add(valInfo);
                    result = false;
                }
                // The taxpayer record is looked up by the global taxpayer identifier. If no record
                // is found, or its hzqynsr field is anything other than "N", the whole block of
                // main-sheet cross-checks below is skipped.
                NSRXX hzqindex = new NSRXXBLL().GetModel(GlobalValue.NSRSBH);
                // The record is fetched once here but is read only in the sheet 14 branch, where
                // its first ZSPMS entry decides which columns must be filled.
                milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL hdxxsbzlmodel = GlobalValue.GetHDXXSBZL(SBZL);
                // Each check in this block follows the same pattern. Column 19 and column 36 of
                // one main-sheet row are added together and compared with one or two cells on an
                // attachment sheet, and any mismatch is reported on column 19 of that main-sheet
                // row.
                if (hzqindex != null && hzqindex.hzqynsr == "N")
                {
                    // Every operand is rounded to two decimals with MidpointRounding.AwayFromZero
                    // before comparison, so a stored 0.125 counts as 0.13 rather than the 0.12
                    // that banker's rounding would give.
                    double zb12 = Math.Round(GetCellDouble(19, 10, 0), 2, MidpointRounding.AwayFromZero);
                    double zb26 = Math.Round(GetCellDouble(36, 10, 0), 2, MidpointRounding.AwayFromZero);
                    double fr1_y3 = Math.Round(GetCellDouble(31, 15, 1), 2, MidpointRounding.AwayFromZero);
                    // The sum is rounded again because adding two doubles can leave binary noise.
                    // For example, 100.10 + 0.20 gives 100.30000000000001, which rounds to 100.3
                    // and then equals an attachment value of 100.3 under exact != comparison.
                    if (Math.Round(zb12 + zb26, 2, MidpointRounding.AwayFromZero) != fr1_y3)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第1栏一般货物及劳务_本月数与即征即退货物及劳务_本月数之和【{0}】应等于增值税纳税申报表附列资料（表一）中的按适用税率征收增值税货物及劳务的销售额和销项税额明细_合计_小计_销售额【{1}】", zb12 + zb26, fr1_y3);
                        valInfo.Col = 19;
                        valInfo.Row = 10;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }

                    double zb13 = Math.Round(GetCellDouble(19, 11, 0), 2, MidpointRounding.AwayFromZero);
                    double zb27 = Math.Round(GetCellDouble(36, 11, 0), 2, MidpointRounding.AwayFromZero);
                    double fr2_y3 = Math.Round(GetCellDouble(6, 13, 1), 2, MidpointRounding.AwayFromZero);
                    double fr2_y5 = Math.Round(GetCellDouble(12, 13, 1), 2, MidpointRounding.AwayFromZero);
                    // Here the right side is itself a sum of two sheet 1 cells in row 13 (columns
                    // 6 and 12). It is rounded the same way before the exact comparison.
                    if (Math.Round(zb13 + zb27, 2, MidpointRounding.AwayFromZero) != Math.Round(fr2_y3 + fr2_y5, 2, MidpointRounding.AwayFromZero))
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第2栏一般货物及劳务_本月数与即征即退货物及劳务_本月数之和【{0}】应等于增值税纳税申报表附列资料（表一）中的按适用税率征收增值税货物及劳务的销售额和销项税额明细_小计_17%税率_销售额与按适用税率征收增值税货物及劳务的销售额和销项税额明细_小计_13%税率_销售额之和【{1}】", zb13 + zb27, fr2_y3 + fr2_y5);
                        valInfo.Col = 19;
                        valInfo.Row = 11;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }

                    double zb14 = Math.Round(GetCellDouble(19, 12, 0), 2, MidpointRounding.AwayFromZero);
                    double zb28 = Math.Round(GetCellDouble(36, 12, 0), 2, MidpointRounding.AwayFromZero);
                    // The comparison cell is sheet 1, column 22, row 13, the same row as the
                    // previous check's two cells but a different column.
                    double fr3_y3 = Math.Round(GetCellDouble(22, 13, 1), 2, MidpointRounding.AwayFromZero);
                    if (Math.Round(zb14 + zb28, 2, MidpointRounding.AwayFromZero) != fr3_y3)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第3栏一般货物及劳务_本月数与即征即退货物及劳务_本月数之和【{0}】应等于增值税纳税申报表附列资料（表一）中的按适用税率征收增值税货物及劳务的销售额和销项税额明细_小计_应税劳务_销售额【{1}】", zb14 + zb28, fr3_y3);
                        valInfo.Col = 19;
                        valInfo.Row = 12;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }

                    double zb17 = Math.Round(GetCellDouble(19, 13, 0), 2, MidpointRounding.AwayFromZero);
                    double zb31 = Math.Round(GetCellDouble(36, 13, 0), 2, MidpointRounding.AwayFromZero);
                    // Main-sheet row 13 is compared with sheet 1, column 31, row 14. The earlier
                    // row-10 check used the same column, one row lower.
                    double fr4_y3 = Math.Round(GetCellDouble(31, 14, 1), 2, MidpointRounding.AwayFromZero);
                    if (Math.Round(zb17 + zb31, 2, MidpointRounding.AwayFromZero) != fr4_y3)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第4栏一般货物及劳务_本月数与即征即退货物及劳务_本月数之和【{0}】应等于增值税纳税申报表附列资料（表一）中的按适用税率征收增值税货物及劳务的销售额和销项税额明细_纳税检查调整_小计_销售额【{1}】", zb17 + zb31, fr4_y3);
                        valInfo.Col = 19;
                        valInfo.Row = 13;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }

                    double zb18 = Math.Round(GetCellDouble(19, 14, 0), 2, MidpointRounding.AwayFromZero);
                    double zb32 = Math.Round(GetCellDouble(36, 14, 0), 2, MidpointRounding.AwayFromZero);
                    // Main-sheet rows 14 and 15 are compared with sheet 1, column 29, rows 25 and
                    // 24 respectively, so the attachment rows run in the opposite order to the
                    // main-sheet rows.
                    double fr5_y3 = Math.Round(GetCellDouble(29, 25, 1), 2, MidpointRounding.AwayFromZero);
                    if (Math.Round(zb18 + zb32, 2, MidpointRounding.AwayFromZero) != fr5_y3)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第5栏一般货物及劳务_本月数与即征即退货物及劳务_本月数之和【{0}】应等于增值税纳税申报表附列资料（表一）中的简易征收办法征收增值税货物的销售额和应纳税额明细_合计_小计_销售额【{1}】", zb18 + zb32, fr5_y3);
                        valInfo.Col = 19;
                        valInfo.Row = 14;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }

                    double zb21 = Math.Round(GetCellDouble(19, 15, 0), 2, MidpointRounding.AwayFromZero);
                    double zb35 = Math.Round(GetCellDouble(36, 15, 0), 2, MidpointRounding.AwayFromZero);
                    double fr6_y3 = Math.Round(GetCellDouble(29, 24, 1), 2, MidpointRounding.AwayFromZero);
                    if (Math.Round(zb21 + zb35, 2, MidpointRounding.AwayFromZero) != fr6_y3)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第6栏一般货物及劳务_本月数与即征即退货物及劳务_本月数之和【{0}】应等于增值税纳税申报表附列资料（表一）中的简易征收办法征收增值税货物的销售额和应纳税额明细_纳税检查调整_小计_销售额【{1}】", zb21 + zb35, fr6_y3);
                        valInfo.Col = 19;
                        valInfo.Row = 15;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }

                    // The variable names do not follow the row numbers. This check reads
                    // main-sheet row 20 and compares it with sheet 1, column 33, row 15.
                    double zb35_b = Math.Round(GetCellDouble(19, 20, 0), 2, MidpointRounding.AwayFromZero);
                    double zb35_o = Math.Round(GetCellDouble(36, 20, 0), 2, MidpointRounding.AwayFromZero);
                    double fr7_y3 = Math.Round(GetCellDouble(33, 15, 1), 2, MidpointRounding.AwayFromZero);
                    if (Math.Round(zb35_b + zb35_o, 2, MidpointRounding.AwayFromZero) != fr7_y3)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第11栏一般货物及劳务_本月数与即征即退货物及劳务_本月数之和【{0}】应等于增值税纳税申报表附列资料（表一）中的按适用税率征收增值税货物及劳务的销售额和销项税额明细_合计_小计_销项税额【{1}】", zb35_b + zb35_o, fr7_y3);
                        valInfo.Col = 19;
                        valInfo.Row = 20;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }

                    double zb10_b = Math.Round(GetCellDouble(19, 21, 0), 2, MidpointRounding.AwayFromZero);
                    double zb10_o = Math.Round(GetCellDouble(36, 21, 0), 2, MidpointRounding.AwayFromZero);
                    // Unlike the checks above, this comparison value comes from sheet 2 (column 8,
                    // row 18) rather than sheet 1.
                    double fr8_y3 = Math.Round(GetCellDouble(8, 18, 2), 2, MidpointRounding.AwayFromZero);
                    if (Math.Round(zb10_b + zb10_o, 2, MidpointRounding.AwayFromZero) != fr8_y3)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第12栏一般货物及劳务_本月数与即征即退货物及劳务_本月数之和【{0}】应等于增值税纳税申报表附列资料（表二）中的申报抵扣的进项税额_当期申报抵扣进项税额合计_税额【{1}】", zb10_b + zb10_o, fr8_y3);
                        valInfo.Col = 19;
                        valInfo.Row = 21;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }


                    double zb11_b = Math.Round(GetCellDouble(19, 23, 0), 2, MidpointRounding.AwayFromZero);
                    double zb11_o = Math.Round(GetCellDouble(36, 23, 0), 2, MidpointRounding.AwayFromZero);
                    // Main-sheet row 23 is compared with sheet 2, column 4, row 21.
                    double fr9_y3 = Math.Round(GetCellDouble(4, 21, 2), 2, MidpointRounding.AwayFromZero);
                    if (Math.Round(zb11_b + zb11_o, 2, MidpointRounding.AwayFromZero) != fr9_y3)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第14栏一般货物及劳务_本月数与即征即退货物及劳务_本月数之和【{0}】应等于增值税纳税申报表附列资料（表二）中的进项税额转出额_本期进项税转出额_税额【{1}】", zb11_b + zb11_o, fr9_y3);
                        valInfo.Col = 19;
                        valInfo.Row = 23;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }

                    double zb38_b = Math.Round(GetCellDouble(19, 30, 0), 2, MidpointRounding.AwayFromZero);
                    double zb38_o = Math.Round(GetCellDouble(36, 30, 0), 2, MidpointRounding.AwayFromZero);
                    // Main-sheet rows 30 and 31 are compared with sheet 1, column 32, rows 23 and
                    // 24 respectively.
                    double fr10_y3 = Math.Round(GetCellDouble(32, 23, 1), 2, MidpointRounding.AwayFromZero);
                    if (Math.Round(zb38_b + zb38_o, 2, MidpointRounding.AwayFromZero) != fr10_y3)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第21栏一般货物及劳务_本月数与即征即退货物及劳务_本月数之和【{0}】应等于增值税纳税申报表附列资料（表一）中的简易征收办法征收增值税货物的销售额和应纳税额明细_小计_小计_应纳税额【{1}】", zb38_b + zb38_o, fr10_y3);
                        valInfo.Col = 19;
                        valInfo.Row = 30;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }

                    // Only column 19 is read for this row. No column-36 value is added, so the
                    // comparison is a plain rounded-value equality.
                    double zb39_b = Math.Round(GetCellDouble(19, 31, 0), 2, MidpointRounding.AwayFromZero);
                    double fr11_y3 = Math.Round(GetCellDouble(32, 24, 1), 2, MidpointRounding.AwayFromZero);
                    if (zb39_b != fr11_y3)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第22栏税款计算_按简易征收办法计算的纳税检查应补缴税额_一般货物及劳务_本月数【{0}】应等于增值税纳税申报表附列资料（表一）中的简易征收办法征收增值税货物的销售额和应纳税额明细_纳税检查调整_小计_应纳税额【{1}】", zb39_b, fr11_y3);
                        valInfo.Col = 19;
                        valInfo.Row = 31;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }

                    // These two cells are read with the four-argument GetCellDouble overload
                    // instead of an explicit Math.Round. Only their sign is tested.
                    double zb40_b = GetCellDouble(19, 32, 0, 2);
                    // Each column gets its own message, so a negative value in column 19 and one
                    // in column 36 produce two separate markers. A value of exactly zero passes.
                    if (zb40_b < 0)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第23栏应纳税额减征额_一般货物及劳务_本月数【{0}】小于0_如需通过负数调整以前月份减征额，请前往办税大厅办理补充申报", zb40_b);
                        valInfo.Col = 19;
                        valInfo.Row = 32;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }
                    double zb40_o = GetCellDouble(36, 32, 0, 2);
                    if (zb40_o < 0)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第23栏应纳税额减征额_即征即退货物及劳务_本月数【{0}】小于0_如需通过负数调整以前月份减征额，请前往办税大厅办理补充申报", zb40_o);
                        valInfo.Col = 36;
                        valInfo.Row = 32;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }
                    // This compares two cells of the same main-sheet row (row 47, columns 19 and
                    // 26) rather than checking against an attachment. The error is anchored on
                    // column 26.
                    double zb43_2_2_b = Math.Round(GetCellDouble(19, 47, 0), 2, MidpointRounding.AwayFromZero);
                    double zb43_1_2_b = Math.Round(GetCellDouble(26, 47, 0), 2, MidpointRounding.AwayFromZero);
                    if (zb43_2_2_b != zb43_1_2_b)
                    {
                        valInfo = new ValidationMessage();
                        valInfo.ErrorContent = string.Format("主表（增值税纳税申报表）第38栏税款计算_期末未缴查补税额_一般货物及劳务_本年累计数【{1}】应等于本月数【{0}】", zb43_2_2_b, zb43_1_2_b);
                        valInfo.Col = 26;
                        valInfo.Row = 47;
                        valInfo.SheetInx = 0;
                        _valInfoList.Add(valInfo);
                        result = false;
                    }
                }

                // WarningList is reused across calls. Clearing or creating it here means it only
                // ever holds the reminders from the latest validation.
                if (WarningList == null)
                    WarningList = new List<ValidationMessage>();
                else
                    WarningList.Clear();
                // Each reminder has Type 1 and shows the raw, unrounded values of columns 19 and
                // 36 for one main-sheet row so the user can confirm them. Adding these never
                // changes result.
                WarningList.Add(new ValidationMessage()
                {
                    Type = 1,
                    Row = 22,
                    SheetInx = 0,
                    Col = 19,
                    ErrorContent = string.Format("增值税（一般纳税人）主表第13栏上期留抵税额：一般货物及劳务{0}元，即征即退货物及劳务：{1}元，请确认是否正确。", GetCellDouble(19, 22, 0), GetCellDouble(36, 22, 0))
                });
                WarningList.Add(new ValidationMessage()
                {
                    Type = 1,
                    Row = 29,
                    SheetInx = 0,
                    Col = 19,
                    ErrorContent = string.Format("增值税（一般纳税人）主表第20栏期末留抵税额：一般货物及劳务{0}元，即征即退货物及劳务：{1}元，请确认是否正确。", GetCellDouble(19, 29, 0), GetCellDouble(36, 29, 0))
                });
                WarningList.Add(new ValidationMessage()
                {
                    Type = 1,
                    Row = 34,
                    SheetInx = 0,
                    Col = 19,
                    ErrorContent = string.Format("增值税（一般纳税人）主表第25栏期初未缴税额：一般货物及劳务{0}元，即征即退货物及劳务：{1}元，请确认是否正确。", GetCellDouble(19, 34, 0), GetCellDouble(36, 34, 0))
                });
                WarningList.Add(new ValidationMessage()
                {
                    Type = 1,
                    Row = 39,
                    SheetInx = 0,
                    Col = 19,
                    ErrorContent = string.Format("增值税（一般纳税人）主表第30栏本期缴纳上期应纳税额：一般货物及劳务{0}元，即征即退货物及劳务：{1}元，请确认是否正确。", GetCellDouble(19, 39, 0), GetCellDouble(36, 39, 0))
                });
                WarningList.Add(new ValidationMessage()
                {
                    Type = 1,
                    Row = 41,
                    SheetInx = 0,
                    Col = 19,
                    ErrorContent = string.Format("增值税（一般纳税人）主表第32栏期末未缴税额：一般货物及劳务{0}元，即征即退货物及劳务：{1}元，请确认是否正确。", GetCellDouble(19, 41, 0), GetCellDouble(36, 41, 0))
                });
                // Only this reminder also shows a total. It adds the two unrounded cells and
                // rounds the sum to two decimals away from zero, so 10.004 + 0.001 displays as
                // 10.01.
                WarningList.Add(new ValidationMessage()
                {
                    Type = 1,
                    Row = 43,
                    SheetInx = 0,
                    Col = 19,
                    ErrorContent = string.Format("增值税（一般纳税人）主表第34栏本期应补（退）税额：一般货物及劳务{0}元，即征即退货物及劳务：{1}元，合计：{2}元，请确认是否正确。", GetCellDouble(19, 43, 0), GetCellDouble(36, 43, 0), Math.Round(GetCellDouble(19, 43, 0) + GetCellDouble(36, 43, 0), 2, MidpointRounding.AwayFromZero))
                });
                // The following three reminders point at sheet 2 cells and state the limits those
                // amounts should meet. They only display the values; nothing here compares them.
                WarningList.Add(new ValidationMessage()
                {
                    Type = 1,
                    Row = 8,
                    SheetInx = 2,
                    Col = 6,
                    ErrorContent = string.Format("增值税（一般纳税人）附表二（第2栏）金额：{0}元，税额：{1}元。应分别小于或等于防伪税控认证系统认证相符与机动车销售统一发票认证系统采集的专用发票抵扣联的金额之和、税额之和。", GetCellDouble(6, 8, 2), GetCellDouble(8, 8, 2))
                });
                WarningList.Add(new ValidationMessage()
                {
                    Type = 1,
                    Row = 11,
                    SheetInx = 2,
                    Col = 8,
                    ErrorContent = string.Format("增值税（一般纳税人）附表二（第5栏）税额：{0}元。应等于《海关完税凭证抵扣清单》采集的税额合计数。", GetCellDouble(8, 11, 2))
                });
                WarningList.Add(new ValidationMessage()
                {
                    Type = 1,
                    Row = 14,
                    SheetInx = 2,
                    Col = 6,
                    ErrorContent = string.Format("增值税（一般纳税人）附表二（第8栏）金额：{0}元，税额：{1}元。应分别小于或等于《增值税运输发票抵扣清单》中采集的运费金额、税额合计加上当期认证采集的货运发票运费金额、税额合计数。", GetCellDouble(6, 14, 2), GetCellDouble(8, 14, 2))
                });

                // This check runs whatever the taxpayer record and sheet visibility are. A sheet
                // 16 total that is larger than the sheet 2 tax cell is an error, and equal values
                // pass.
                double zb7_nsd = GetCellDouble(8, 12, 2);
                double zb8_nsd = GetCellDouble(6, 14, 16);
                if (zb8_nsd > zb7_nsd)
                {
                    valInfo = new ValidationMessage();
                    valInfo.ErrorContent = string.Format("农产品核定扣除增值税进项税额计算表（汇总表）_合计{0}，必须小于或等于增值税纳税申报表附列资料（表二）_农产品收购发票或者销售发票_税额{1}", zb8_nsd, zb7_nsd);
                    valInfo.Col = 6;
                    valInfo.Row = 14;
                    valInfo.SheetInx = 16;
                    _valInfoList.Add(valInfo);
                    result = false;
                }

                // Sheets 4 and 5 are checked only when visible. ValidateUtil.GetValidateRowIsFull
                // is always called, so its messages are appended. The conditional keeps result
                // false once false and never sets it back to true.
                if (cell.IsSheetVisible(4))
                {
                    result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_4_1", ref _valInfoList, "5,9,15,16,17,18,19") ? result : false;
                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(4)));
                }

                if (cell.IsSheetVisible(5))
                {
                    result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_5_1", ref _valInfoList, "6") ? result : false;
                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(5)));
                }

                // The named area "10101_6_1" gives the row span on sheet 6. Each row in that span
                // is checked, and an area that cannot be resolved skips the loop entirely.
                if (cell.GetAreaVar("10101_6_1", ref iBeginCol, ref iBeginRow, ref iEndCol, ref iEndRow, ref iSheetInx))
                {
                    for (int i = iBeginRow; i <= iEndRow; i++)
                    {
                        // In each sheet 6 row, the column 12 amount may not exceed the column 11
                        // amount. Equal amounts pass.
                        if (GetCellDouble(12, i, 6) > GetCellDouble(11, i, 6))
                        {
                            valInfo = new ValidationMessage();
                            valInfo.Col = 12;
                            valInfo.Row = i;
                            valInfo.SheetInx = 6;
                            // The message is built from the row's own label in column 2 and the
                            // header texts of columns 12 and 11 in row 6, so it names the
                            // offending line and both columns.
                            valInfo.ErrorContent = string.Format("{0}_{1}不能大于{0}_{2}", cell.GetCellString(2, i, 6), cell.GetCellString(12, 6, 6), cell.GetCellString(11, 6, 6));
                            result = false;
                            _valInfoList.Add(valInfo);
                        }
                    }
                }

                // The sheet 6 total reminders and the completion log entry below are produced
                // whether or not sheet 6 is visible.
                valInfo = new ValidationMessage();
                valInfo.Col = 12;
                valInfo.Row = 29;
                valInfo.SheetInx = 6;
                valInfo.ErrorContent = string.Format("允许计算抵扣的运费金额合计：{0}元，请确认是否正确。", GetCellDouble(12, 29, 6));
                valInfo.Type = 1;
                WarningList.Add(valInfo);
                valInfo = new ValidationMessage();
                valInfo.Col = 13;
                valInfo.Row = 29;
                valInfo.SheetInx = 6;
                valInfo.ErrorContent = string.Format("计算抵扣的进项税额合计：{0}元，请确认是否正确。", GetCellDouble(13, 29, 6));
                valInfo.Type = 1;
                WarningList.Add(valInfo);

                LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(6)));
                if (cell.IsSheetVisible(7))
                {
                    // On sheet 7, the row-completeness check runs first. The loop below then adds
                    // per-row format checks on the same named area.
                    result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_7_1", ref _valInfoList, "1,3,8") ? result : false;
                    if (cell.GetAreaVar("A10101_7_1", ref iBeginCol, ref iBeginRow, ref iEndCol, ref iEndRow, ref iSheetInx))
                    {
                        string zyjksh;
                        string kykz;
                        string fprq;
                        for (int i = iBeginRow; i <= iEndRow; i++)
                        {
                            zyjksh = cell.GetCellString(2, i, 7);
                            kykz = cell.GetCellString(4, i, 7);
                            fprq = cell.GetCellString(6, i, 7);
                            // Only rows whose payment-document number (column 2), port code
                            // (column 4) and issue date (column 6) are all non-empty get the
                            // duplicate, format and date checks.
                            if (!string.IsNullOrEmpty(zyjksh) && !string.IsNullOrEmpty(kykz) && !string.IsNullOrEmpty(fprq))
                            {
                                // The row's number is compared with column 2 of every other row in
                                // the area. If two rows share a number, each of them gets one
                                // error, because the inner loop stops at the first match it finds.
                                for (int j = iBeginRow; j <= iEndRow; j++)
                                {
                                    if (i == j) continue;
                                    if (cell.GetCellString(2, j, 7).Equals(zyjksh))
                                    {
                                        valInfo = new ValidationMessage();
                                        valInfo.Row = i;
                                        valInfo.Col = 2;
                                        valInfo.ErrorContent = "专用缴款书号不能重复，请检查纠正。";
                                        valInfo.SheetInx = 7;
                                        result = false;
                                        _valInfoList.Add(valInfo);
                                        break;
                                    }
                                }

                                // The number's length selects the format. A 22-character number
                                // must match the all-digit pattern and a 19-character number must
                                // match the bracketed pattern. Any other length is an error on its
                                // own.
                                if (zyjksh.Length == 22)
                                {
                                    if (kykz.Length == 4)
                                    {
                                        // This pattern accepts 8 digits, then "1", then 9 digits,
                                        // a separator, "L" and 2 digits, which adds up to 22
                                        // characters. For example, "123456781123456789-L01"
                                        // matches.
                                        string pattern = @"^\d{8}1\d{9}[-|/|\*]{1}L\d{2}$";
                                        Regex r = new Regex(pattern);
                                        if (!r.IsMatch(zyjksh))
                                        {
                                            valInfo = new ValidationMessage();
                                            valInfo.Col = 2;
                                            valInfo.Row = i;
                                            valInfo.SheetInx = 7;
                                            valInfo.ErrorContent = "专用缴款书号格式不对，1-4位须为数字；第9位必须为数字\"1\"；10-18位须填写数字；第19位只能填写\"-（横杠）、/（反斜杠）、*（星号）\"当中的一种；第20位须填写大写的英文字母L；21-22位只能填写数字。";
                                            _valInfoList.Add(valInfo);
                                            result = false;
                                        }
                                    }
                                    else if (kykz.Length > 0)
                                    {
                                        valInfo = new ValidationMessage();
                                        valInfo.Col = 4;
                                        valInfo.Row = i;
                                        valInfo.SheetInx = 7;
                                        valInfo.ErrorContent = "进口口岸代码只能为4位的数字。";
                                        _valInfoList.Add(valInfo);
                                        result = false;
                                    }
                                }
                                else if (zyjksh.Length == 19)
                                {
                                    if (kykz.Length == 4)
                                    {
                                        // This pattern accepts four digits in half-width
                                        // parentheses, 9 digits, a separator, "L" and 2 digits,
                                        // which adds up to 19 characters. For example,
                                        // "(1234)123456789-L01" matches.
                                        string pattern = @"^\(\d{4}\)\d{9}[-|/|\*]{1}L\d{2}$";
                                        Regex r = new Regex(pattern);
                                        if (!r.IsMatch(zyjksh))
                                        {
                                            valInfo = new ValidationMessage();
                                            valInfo.Col = 2;
                                            valInfo.Row = i;
                                            valInfo.SheetInx = 7;
                                            valInfo.ErrorContent = "专用缴款书号格式不对,格式为(XXXX)XXXXXXXXX-LXX，共19位，第1位和第6位的括号，必须在输入法的半角状态下输入；第16位只能填写\"-（横杠）、/（反斜杠）、*（星号）\"当中的一种；第17位须填写大写的英文字母L；18-19位只能填写数字。";
                                            _valInfoList.Add(valInfo);
                                            result = false;
                                        }
                                    }
                                    else if (kykz.Length > 0)
                                    {
                                        valInfo = new ValidationMessage();
                                        valInfo.Col = 4;
                                        valInfo.Row = i;
                                        valInfo.SheetInx = 7;
                                        valInfo.ErrorContent = "进口口岸代码只能为4位的数字。";
                                        _valInfoList.Add(valInfo);
                                        result = false;
                                    }
                                }
                                else
                                {
                                    valInfo = new ValidationMessage();
                                    valInfo.Col = 2;
                                    valInfo.Row = i;
                                    valInfo.SheetInx = 7;
                                    valInfo.ErrorContent = "专用缴款书号位数应该只能为19位或22位，请检查输入内容。";
                                    _valInfoList.Add(valInfo);
                                    result = false;
                                }

                                if (!string.IsNullOrEmpty(fprq))
                                {
                                    // The issue date must fall within 210 days before the end of
                                    // the tax period (SSQ_Z), up to that end date. Both ends are
                                    // inclusive. SSQ_Z must parse as a date; cell text that does
                                    // not parse as a date is reported like an out-of-range date.
                                    DateTime mindt = DateTime.Parse(this.SSQ_Z).AddDays(-210);
                                    DateTime maxdt = DateTime.Parse(this.SSQ_Z);
                                    DateTime fprqdt;
                                    if (!DateTime.TryParse(fprq, out fprqdt) || fprqdt < mindt || fprqdt > maxdt)
                                    {
                                        valInfo = new ValidationMessage();
                                        valInfo.Col = 6;
                                        valInfo.Row = i;
                                        valInfo.SheetInx = 7;
                                        // The message shows both inclusive limits formatted as
                                        // yyyy-MM-dd, so the user sees the exact window that was
                                        // applied.
                                        valInfo.ErrorContent = string.Format("填发日期只能在{0}和{1}之间。", mindt.ToString("yyyy-MM-dd"), maxdt.ToString("yyyy-MM-dd"));
                                        _valInfoList.Add(valInfo);
                                        result = false;
                                    }
                                }
                            }
                        }
                    }

                    valInfo = new ValidationMessage();
                    valInfo.Col = 7;
                    // The tax-amount total is read from column 7 of the row six less than
                    // GetRows(7). For example, if GetRows returns 40, the total is read from row
                    // 34.
                    valInfo.Row = cell.GetRows(7) - 6;
                    valInfo.SheetInx = 7;
                    valInfo.ErrorContent = string.Format("税款金额合计：{0}元，请确认是否正确。", GetCellDouble(7, cell.GetRows(7) - 6, 7));
                    valInfo.Type = 1;
                    WarningList.Add(valInfo);

                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(7)));
                }

                if (cell.IsSheetVisible(8))
                {
                    // The value in column 7, row 2 of sheet 8 sets how many named areas are
                    // scanned. It is rounded to two decimals with the default midpoint mode.
                    double rows = Math.Round(GetCellDouble(7, 2, 8), 2);
                    // The loop runs for i from 0 while i < rows + 2. For example, a value of 3
                    // runs i = 0 to 4 and visits areas "10101_8_1" through "10101_8_5". Areas that
                    // GetAreaVar cannot resolve are skipped.
                    for (int i = 0; i < (rows + 2); i++)
                    {
                        string pattern = string.Format("10101_8_{0}", i + 1);
                        if (cell.GetAreaVar(pattern, ref iBeginCol, ref iBeginRow, ref iEndCol, ref iEndRow, ref iSheetInx))
                        {
                            // The area's first column holds the buyer name and the next column the
                            // buyer's identifier, both in the area's first row. A filled
                            // identifier with an empty name is an error on the name cell.
                            if (string.IsNullOrEmpty(cell.GetCellString(iBeginCol, iBeginRow, iSheetInx)) && !string.IsNullOrEmpty(cell.GetCellString(iBeginCol + 1, iBeginRow, iSheetInx)))
                            {
                                valInfo = new ValidationMessage();
                                valInfo.Col = iBeginCol;
                                valInfo.ErrorContent = "购货方名称不能为空，请填报完整。";
                                valInfo.Row = iBeginRow;
                                valInfo.SheetInx = iSheetInx;
                                _valInfoList.Add(valInfo);
                                result = false;
                                // result is already false on this path, so only the messages
                                // appended by the row-completeness helper matter here.
                                ValidateUtil.GetValidateRowIsFull(cell, pattern, ref _valInfoList, "1,2");
                            }
                            else if (!string.IsNullOrEmpty(cell.GetCellString(iBeginCol, iBeginRow, iSheetInx)) && string.IsNullOrEmpty(cell.GetCellString(iBeginCol + 1, iBeginRow, iSheetInx)))
                            {
                                valInfo = new ValidationMessage();
                                valInfo.Col = iBeginCol + 1;
                                valInfo.ErrorContent = "购货方纳税人识别号不能为空，请填报完整。";
                                valInfo.Row = iBeginRow;
                                valInfo.SheetInx = iSheetInx;
                                _valInfoList.Add(valInfo);
                                result = false;
                                ValidateUtil.GetValidateRowIsFull(cell, pattern, ref _valInfoList, "1,2");
                            }
                            else if (!string.IsNullOrEmpty(cell.GetCellString(iBeginCol, iBeginRow, iSheetInx)) && !string.IsNullOrEmpty(cell.GetCellString(iBeginCol + 1, iBeginRow, iSheetInx)))
                            {
                                bool lineIsFull = false;
                                for (int j = iBeginRow; j < iEndRow; j++)
                                {
                                    int newValidateCol = 0;
                                    // A row with all three columns filled sets lineIsFull and
                                    // produces no message. Rows with all three empty are ignored.
                                    if (!string.IsNullOrEmpty(cell.GetCellString(iBeginCol + 2, j, iSheetInx)) && !string.IsNullOrEmpty(cell.GetCellString(iBeginCol + 3, j, iSheetInx)) && !string.IsNullOrEmpty(cell.GetCellString(iBeginCol + 4, j, iSheetInx)))
                                    {
                                        lineIsFull = true;
                                    }
                                    else
                                    {
                                        // For a partly filled row, newValidateCol keeps the first
                                        // empty column from left to right, and rowIsNull becomes
                                        // false as soon as any of the three columns has content.
                                        bool rowIsNull = true;
                                        if (string.IsNullOrEmpty(cell.GetCellString(iBeginCol + 2, j, iSheetInx)))
                                            newValidateCol = iBeginCol + 2;
                                        else
                                            rowIsNull = false;
                                        if (string.IsNullOrEmpty(cell.GetCellString(iBeginCol + 3, j, iSheetInx)))
                                        {
                                            if (newValidateCol == 0)
                                                newValidateCol = iBeginCol + 3;
                                        }
                                        else
                                            rowIsNull = false;
                                        if (string.IsNullOrEmpty(cell.GetCellString(iBeginCol + 4, j, iSheetInx)))
                                        {
                                            if (newValidateCol == 0)
                                                newValidateCol = iBeginCol + 4;
                                        }
                                        else
                                            rowIsNull = false;
                                        // Example: column +2 filled, +3 empty and +4 filled gives
                                        // newValidateCol = +3 and rowIsNull false, so the error
                                        // points at column +3. A partial row also counts toward
                                        // lineIsFull, which avoids the extra message below.
                                        if (newValidateCol > 0 && !rowIsNull)
                                        {
                                            lineIsFull = true;
                                            valInfo = new ValidationMessage();
                                            valInfo.SheetInx = iSheetInx;
                                            valInfo.Row = j;
                                            valInfo.Col = newValidateCol;
                                            valInfo.ErrorContent = "车辆销售情况填报行记录不完整，请检查后填报完整。";
                                            _valInfoList.Add(valInfo);
                                            result = false;
                                        }
                                    }
                                }

                                // If no row in the scanned range had any vehicle data, the error
                                // is anchored on the first row's column +2.
                                if (!lineIsFull)
                                {
                                    valInfo = new ValidationMessage();
                                    valInfo.SheetInx = iSheetInx;
                                    valInfo.Row = iBeginRow;
                                    valInfo.Col = iBeginCol + 2;
                                    valInfo.ErrorContent = "车辆销售情况填报行记录不完整，请检查后填报完整。";
                                    _valInfoList.Add(valInfo);
                                    result = false;
                                }
                            }
                            else
                            {
                                result = ValidateUtil.GetValidateRowIsFull(cell, pattern, ref _valInfoList, "1,2") ? result : false;
                            }
                        }
                    }
                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(8)));
                }

                if (cell.IsSheetVisible(9))
                {
                    // On sheet 9, the row-completeness check runs first. The loop then adds length
                    // checks on the same area, using the sheet index that GetAreaVar returned.
                    result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_9_1", ref _valInfoList, "1,3,6,9") ? result : false;
                    if (cell.GetAreaVar("A10101_9_1", ref iBeginCol, ref iBeginRow, ref iEndCol, ref iEndRow, ref iSheetInx))
                    {
                        string invoiceCode, invoiceNo;
                        for (int i = iBeginRow; i <= iEndRow; i++)
                        {
                            invoiceCode = cell.GetCellString(2, i, iSheetInx);
                            // Only the length is tested: a non-empty invoice code must be exactly
                            // 12 characters long. An empty cell passes this check.
                            if (invoiceCode.Length != 12 && invoiceCode.Length > 0)
                            {
                                valInfo = new ValidationMessage();
                                valInfo.ErrorContent = "发票代码应为12位数字，位数不对！";
                                result = false;
                                valInfo.Col = 2;
                                valInfo.Row = i;
                                valInfo.SheetInx = iSheetInx;
                                _valInfoList.Add(valInfo);
                            }
                            invoiceNo = cell.GetCellString(4, i, iSheetInx);
                            // A non-empty invoice number must be exactly 8 characters long. It is
                            // checked independently of the code, so one row can produce two
                            // messages.
                            if (invoiceNo.Length != 8 && invoiceNo.Length > 0)
                            {
                                valInfo = new ValidationMessage();
                                valInfo.ErrorContent = "发票号码应为8位数字，位数不对！";
                                result = false;
                                valInfo.Col = 4;
                                valInfo.Row = i;
                                valInfo.SheetInx = iSheetInx;
                                _valInfoList.Add(valInfo);
                            }
                        }
                    }
                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(9)));
                }

                if (cell.IsSheetVisible(10))
                {
                    result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_10_1", ref _valInfoList, "1,3,6") ? result : false;
                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(10)));
                }

                if (cell.IsSheetVisible(11))
                {
                    result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_11_1", ref _valInfoList, "4,8,12,16,20,24") ? result : false;
                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(11)));
                }

                if (cell.IsSheetVisible(12))
                {
                    result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_12_1", ref _valInfoList, "1,3") ? result : false;
                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(12)));
                }

                if (cell.IsSheetVisible(13))
                {
                    result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_13_1", ref _valInfoList, "4,14") ? result : false;
                    // The declarant name and identifier cells on sheet 13 are required only when
                    // GetValidateAreaNull returns false for column 1 of the area.
                    if (!ValidateUtil.GetValidateAreaNull(cell, "A10101_13_1", "1", out iBeginRow))
                    {
                        if (string.IsNullOrEmpty(cell.GetCellString(10, 4, 13)))
                        {
                            valInfo = new ValidationMessage();
                            valInfo.Col = 10;
                            valInfo.Row = 4;
                            valInfo.SheetInx = 13;
                            valInfo.ErrorContent = "申报人名称不能为空，请填写申报人名称。";
                            _valInfoList.Add(valInfo);
                            result = false;
                        }
                        if (string.IsNullOrEmpty(cell.GetCellString(10, 6, 13)))
                        {
                            valInfo = new ValidationMessage();
                            valInfo.Col = 10;
                            valInfo.Row = 5;
                            valInfo.SheetInx = 13;
                            valInfo.ErrorContent = "申报人识别号不能为空，请填写申报人识别号。";
                            _valInfoList.Add(valInfo);
                            result = false;
                        }
                    }
                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(13)));
                }

                if (cell.IsSheetVisible(14))
                {
                    // On sheet 14, the bank and account cell in column 2, row 5 is always required
                    // when the sheet is visible.
                    if (string.IsNullOrEmpty(cell.GetCellString(2, 5, 14)))
                    {
                        valInfo = new ValidationMessage();
                        valInfo.Col = 2;
                        valInfo.Row = 5;
                        valInfo.SheetInx = 14;
                        valInfo.ErrorContent = "电力企业开户银行及账号不能为空！";
                        _valInfoList.Add(valInfo);
                        result = false;
                    }

                    // When GetValidateAreaNull returns true for column 2 of the output area, an
                    // error is placed on the row it reports through iBeginRow.
                    if (ValidateUtil.GetValidateAreaNull(cell, "A10101_14_1", "2", out iBeginRow))
                    {
                        valInfo = new ValidationMessage();
                        valInfo.Col = 2;
                        valInfo.Row = iBeginRow;
                        valInfo.SheetInx = 14;
                        valInfo.ErrorContent = "请填报销项内容，销项内容不能为空！";
                        _valInfoList.Add(valInfo);
                        result = false;
                    }

                    // The first ZSPMS entry's PMBM value selects the required columns. "01" also
                    // requires column 3, and "02" leaves it out. Any other value skips this
                    // row-completeness check.
                    if (hdxxsbzlmodel.ZSPMS[0].PMBM == "01")
                    {
                        result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_14_1", ref _valInfoList, "1,3,4,7,8,9,10") ? result : false;
                    }

                    if (hdxxsbzlmodel.ZSPMS[0].PMBM == "02")
                    {
                        result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_14_1", ref _valInfoList, "1,4,7,8,9,10") ? result : false;
                    }


                    // The input area is handled like the output area: an empty-area error first,
                    // then its row-completeness check, which always runs.
                    if (ValidateUtil.GetValidateAreaNull(cell, "A10101_14_2", "2", out iBeginRow))
                    {
                        valInfo = new ValidationMessage();
                        valInfo.Col = 2;
                        valInfo.Row = iBeginRow;
                        valInfo.SheetInx = 14;
                        valInfo.ErrorContent = "请填报进项内容，进项内容不能为空！";
                        _valInfoList.Add(valInfo);
                        result = false;
                    }
                    result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_14_2", ref _valInfoList, "1,6,7,8,9,10") ? result : false;
                    // The summary row is the one eight less than GetRows(14). Its columns 1, 3, 5
                    // and 6 must each be filled, and each empty cell gets its own message.
                    int iLastRow = cell.GetRows(14) - 8;
                    if (string.IsNullOrEmpty(cell.GetCellString(1, iLastRow, 14)))
                    {
                        valInfo = new ValidationMessage();
                        valInfo.Col = 1;
                        valInfo.Row = iLastRow;
                        valInfo.SheetInx = 14;
                        valInfo.ErrorContent = "本期应缴增值税不能为空，请填写本期应缴增值税。";
                        _valInfoList.Add(valInfo);
                        result = false;
                    }
                    if (string.IsNullOrEmpty(cell.GetCellString(3, iLastRow, 14)))
                    {
                        valInfo = new ValidationMessage();
                        valInfo.Col = 3;
                        valInfo.Row = iLastRow;
                        valInfo.SheetInx = 14;
                        valInfo.ErrorContent = "本期已交增值税（含查补税款）不能为空，请填写本期已交增值税（含查补税款）。";
                        _valInfoList.Add(valInfo);
                        result = false;
                    }
                    if (string.IsNullOrEmpty(cell.GetCellString(5, iLastRow, 14)))
                    {
                        valInfo = new ValidationMessage();
                        valInfo.Col = 5;
                        valInfo.Row = iLastRow;
                        valInfo.SheetInx = 14;
                        valInfo.ErrorContent = "本期欠缴增值税不能为空，请填写本期欠缴增值税。";
                        _valInfoList.Add(valInfo);
                        result = false;
                    }
                    if (string.IsNullOrEmpty(cell.GetCellString(6, iLastRow, 14)))
                    {
                        valInfo = new ValidationMessage();
                        valInfo.Col = 6;
                        valInfo.Row = iLastRow;
                        valInfo.SheetInx = 14;
                        valInfo.ErrorContent = "本年累计缴纳增值税不能为空，请填写本年累计缴纳增值税。";
                        _valInfoList.Add(valInfo);
                        result = false;
                    }
                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(14)));
                }

                if (cell.IsSheetVisible(15))
                {
                    result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_15_1", ref _valInfoList, "1,3,4,6") ? result : false;
                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(15)));
                }

                // These flags record GetValidateAreaNull's results for the area on sheet 17 and
                // the area on sheet 18. A flag starts true and becomes false when the helper
                // returns true. The iValidateCol output is overwritten by each call.
                int iValidateCol = -1;
                bool zfbcnsrIsHide = true;
                bool xfbnsrIsHide = true;

                if (ValidateUtil.GetValidateAreaNull(cell, "A10101_17_1", "2,4,6,8,10,12,14,19", out iValidateCol))
                {
                    zfbcnsrIsHide = false;
                }

                if (ValidateUtil.GetValidateAreaNull(cell, "A10101_18_1", "2,7,12", out iValidateCol))
                {
                    xfbnsrIsHide = false;
                }

                // When the helper returns false for both areas, one error is raised against sheet
                // 17 with no row or column, and neither sheet gets its row-completeness check.
                if (zfbcnsrIsHide && xfbnsrIsHide)
                {
                    valInfo = new ValidationMessage();
                    valInfo.ErrorContent = "投入产出法核定农产品增值税进项税额计算表与成本法核定农产品增值税进项税额计算表，这两张报表不能同时填写，只能填写任意一张！";
                    valInfo.SheetInx = 17;
                    _valInfoList.Add(valInfo);
                    result = false;
                }
                else
                {
                    // Otherwise, each of sheets 17 and 18 gets its row-completeness check only
                    // while its own flag is still true and the sheet is visible.
                    if (zfbcnsrIsHide)
                    {
                        if (cell.IsSheetVisible(17))
                        {
                            result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_17_1", ref _valInfoList, "1,3,5,7,9,11,13,15,16,17,18,20,23,21,22,24,25") ? result : false;

                            LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(17)));
                        }
                    }

                    if (xfbnsrIsHide)
                    {
                        if (cell.IsSheetVisible(18))
                        {
                            result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_18_1", ref _valInfoList, "1,3,5,4,6,8,9,10,11,13,14,15,16,17,18,19,20,21,22") ? result : false;

                            LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(18)));
                        }
                    }
                }

                // Sheets 19 and 20 are checked independently of the sheet 17 and 18 decision,
                // using their own required-column lists.
                if (cell.IsSheetVisible(19))
                {
                    result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_19_1", ref _valInfoList, "1,3,5,7,9,10,11,13,15,17,19,20,21,22,23,24,25,26") ? result : false;

                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(19)));
                }

                if (cell.IsSheetVisible(20))
                {
                    result = ValidateUtil.GetValidateRowIsFull(cell, "A10101_20_1", ref _valInfoList, "1,3,5,7,9,11,13,14,16,17,18,19,20,21,22,23,24,25") ? result : false;

                    LogHelper.WriteLog(String.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(20)));
                }

                // The summary count is the whole length of _valInfoList. This method never clears
                // the list, so any entries the caller passed in are counted too.
                LogHelper.WriteEntry(String.Format("数据验证完成，验证结果为{0}。",
                    result ? "通过" : String.Format("不通过，共有{0}条不符合验证规则", _valInfoList.Count)),
                    LogHelper.LogType.Local, 10101);
                // The same outcome is also written to the general log, prefixed with SBZL.
                LogHelper.WriteLog(String.Format("{0}：数据验证完成，验证结果为{1}。",
                    SBZL,
                    result ? "通过" : String.Format("不通过，共有{0}条不符合验证规则", _valInfoList.Count)));
            }
            else
            {
                // The message carries no sheet, row or column. It is written to the WS log type as
                // well as the general log before it is returned.
                valInfo = new ValidationMessage();
                valInfo.ErrorContent = "未获取到表格对象，程序错误。";
                LogHelper.WriteEntry(valInfo.ErrorContent, LogHelper.LogType.WS, 10101);
                LogHelper.WriteLog(String.Format("{0}：{1}。", SBZL, valInfo.ErrorContent));
                _valInfoList.Add(valInfo);
                result = false;
            }
            return result;
        }

    }
}
