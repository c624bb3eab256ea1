/*
 * Checks the main return sheet (sheet 0) against its own cells and against figures on sheets 1, 2
 * and 23, and reports whether all error checks passed. Cells are read either by number as (column,
 * row, sheet, 2) or by text such as "0:S10", meaning sheet 0, column S (19), row 10, so "0:AJ32"
 * is the same cell as (36, 32, 0). Each check builds a rounded sum and compares it with a target
 * cell using a ±1 tolerance, an exact match or a one-sided bound. Failed checks either append an
 * entry to the caller's valInfoList or go through AddValidateErrorRule, whose result is ANDed into
 * the return value. Warnings go to the shared WarningList and never change the result.
 */
using System;
using System.Collections.Generic;
using AxCELL50Lib;
using milera.common;

namespace belbelix._10104
{
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        /// <summary>
        /// 增值税及附加税费申报表主表校验
        /// </summary>
        private bool ValidateData0(ref IList<belbelix.Model.SBBYZXX> valInfoList)
        {
            // Starts true and is only ever set to false or ANDed, so a single failed check makes
            // the result false while every later check still runs and reports.
            bool rtnVal = true;       
            milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL model = milera.common.GlobalValue.GetHDXXSBZL(this.SBZL);
            // The "" default means that when NSRLX is not set, the warning block at the end takes
            // its final branch and checks both columns.
            string NSRLX = getXX<string>("NSRLX", "");
            string JYZSBZ = getXX<string>("JYZSBZ", "");
            // Each failure branch assigns a new instance before filling it, so every reported
            // entry carries its own message and cell position.
            belbelix.Model.SBBYZXX info = new belbelix.Model.SBBYZXX();

            //所属行业必填逻辑
            double djjdz = 0;
            // Column 36, row 5 of sheet 0 must hold non-empty text. The error points at that same
            // cell.
            if (string.IsNullOrEmpty(_cell.GetCellString(36, 5, 0)))
            {
                info = new belbelix.Model.SBBYZXX();
                info.ErrorContent = "请选择所属行业。";
                info.Col = 36;
                info.Row = 5;
                info.SheetInx = 0;
                valInfoList.Add(info);
                rtnVal = false;
            }

            //增值税申报填报必要性（简版）
            if (GlobalValue.Round(this.GetCellDouble("1:N9") + this.GetCellDouble("1:N12") + this.GetCellDouble("1:N13") - this.GetCellDouble("1:N15"), 2, MidpointRounding.AwayFromZero) > 0 && this.GetCellDouble("0:S10") > 0)
            {
                rtnVal &= this.AddValidateErrorRule(this.GetCellDouble("0:S10"), ">=", GlobalValue.Round(this.GetCellDouble("0:S11") + this.GetCellDouble("0:S12") + this.GetCellDouble("0:S13"), 2, MidpointRounding.AwayFromZero), "0:S10", "一般项目本月数第1栏【" + this.GetCellDouble("0:S10") + "】，应大于等于第2栏+第3栏+第4栏的和【" + GlobalValue.Round(this.GetCellDouble("0:S11") + this.GetCellDouble("0:S12") + this.GetCellDouble("0:S13"), 2, MidpointRounding.AwayFromZero) + "】");

            }
            // Same rule for the column AJ (36) figures, here gated by 1:N15 alone being positive.
            if (this.GetCellDouble("1:N15") > 0 && this.GetCellDouble("0:AJ10") > 0)
            {
                rtnVal &= this.AddValidateErrorRule(this.GetCellDouble("0:AJ10"), ">=", GlobalValue.Round(this.GetCellDouble("0:AJ11") + this.GetCellDouble("0:AJ12") + this.GetCellDouble("0:AJ13"), 2, MidpointRounding.AwayFromZero), "0:AJ10", "即征即退项目本月数第1栏【" + this.GetCellDouble("0:AJ10") + "】，应大于等于第2栏+第3栏+第4栏的和【" + GlobalValue.Round(this.GetCellDouble("0:AJ11") + this.GetCellDouble("0:AJ12") + this.GetCellDouble("0:AJ13"), 2, MidpointRounding.AwayFromZero) + "】");
            }

            #region 附列资料1第9列合计数（1-2-...-7）校验主表第1栏“一般项目”本月数	
            // Target is main sheet column 19, row 10. Addends are sheet 1 column 14, rows 8, 9,
            // 11, 12 and 13, minus rows 14 and 15.
            double Row1_10_1 = GetCellDouble(19, 10, 0, 2);
            double g9_1 = this.GetCellDouble(14, 8, 1, 2);
            double g9_2 = this.GetCellDouble(14, 9, 1, 2);
            double g9_11 = this.GetCellDouble(14, 11, 1, 2);
            double g9_12 = this.GetCellDouble(14, 12, 1, 2);
            double g9_13 = this.GetCellDouble(14, 13, 1, 2);
            double g9_14 = this.GetCellDouble(14, 14, 1, 2);
            double g9_15 = this.GetCellDouble(14, 15, 1, 2);
            djjdz = 0;
            djjdz = GlobalValue.Round(g9_1 + g9_2 + g9_11 + g9_12 + g9_13 - (g9_14 + g9_15), 2, MidpointRounding.AwayFromZero);
            // Passes when the target is within ±1 of the rounded sum, inclusive. For example, with
            // djjdz = 1000.00, a target of 999.50 passes and 1001.20 fails.
            if (!(djjdz - 1 <= Row1_10_1 && djjdz + 1 >= Row1_10_1))
            {
                info = new belbelix.Model.SBBYZXX();
                info.ErrorContent = "主表第1栏“一般项目”列“本月数”应等于《附列资料（一）》（第9列第1、2、3、4、5行之和-第9列第6、7行之和）【" + djjdz + "】";
                info.Col = 19;
                info.Row = 10;
                info.SheetInx = 0;
                valInfoList.Add(info);
                rtnVal = false;
            }
            #endregion

            #region 附列资料1第7列1、2、3、4、5行之和校验主表第1栏“一般项目”本月数
            // Same ±1 tolerance rule, but the target is main sheet row 13 and the addends are
            // sheet 1 column 12, rows 8, 9 and 11–13, with nothing subtracted.
            double Row1_13_1 = GetCellDouble(19, 13, 0, 2);
            double G7_1 = this.GetCellDouble(12, 8, 1, 2);
            double G7_2 = this.GetCellDouble(12, 9, 1, 2);
            double G7_11 = this.GetCellDouble(12, 11, 1, 2);
            double G7_12 = this.GetCellDouble(12, 12, 1, 2);
            double G7_13 = this.GetCellDouble(12, 13, 1, 2);
            djjdz = 0;
            djjdz = GlobalValue.Round(G7_1 + G7_2 + G7_11 + G7_12 + G7_13, 2, MidpointRounding.AwayFromZero);
            if (!(djjdz - 1 <= Row1_13_1 && djjdz + 1 >= Row1_13_1))
            {
                info = new belbelix.Model.SBBYZXX();
                info.ErrorContent = "主表第1栏“一般项目”列“本月数”应等于《附列资料（一）》 第7列第1、2、3、4、5行之和 【" + djjdz + "】";
                info.Col = 19;
                info.Row = 13;
                info.SheetInx = 0;
                valInfoList.Add(info);
                rtnVal = false;
            }
            #endregion

            // djjdz must be zeroed here because the loop below adds onto it.
            djjdz = 0;
            #region 主表第5栏“一般项目”列“本月数”>=附列资料一第9列（8至13b行之和）-第9列（14、15行之和）
            double Row5_10_1 = GetCellDouble(19, 14, 0, 2);
            
            // Rounds after every step. Rows 16–23 are added and rows 25–26 subtracted, while row
            // 24 matches neither branch and contributes nothing. For example, rows 16–23 totalling
            // 500 with rows 25 and 26 at 100 and 50 give 350.
            for (int row = 16; row <= 26; row++)
            {
                if (row >= 16 && row <= 23)
                {
                    djjdz = GlobalValue.Round(djjdz + this.GetCellDouble(14, row, 1, 2), 2, MidpointRounding.AwayFromZero);
                }
                else if (row == 25 || row == 26)
                {
                    djjdz = GlobalValue.Round(djjdz - this.GetCellDouble(14, row, 1, 2), 2, MidpointRounding.AwayFromZero);
                }
            }
      
            // One-sided bound with no tolerance: main sheet (19,14) must be at least the loop
            // total.
            if (!(Row5_10_1 >= djjdz))
            {
                info = new belbelix.Model.SBBYZXX();
                info.ErrorContent = "主表第5栏“一般项目”列“本月数”≥《附列资料（一）》第9列第8至13b行之和-第9列第14、15行之和【" + djjdz + "】";
                info.Col = 19;
                info.Row = 14;
                info.SheetInx = 0;
                valInfoList.Add(info);
                rtnVal = false;
            }
            #endregion
            #region 主表第5栏“即征即退项目”列“本月数”>=附列资料一第9列第14、15行之和
            double Row5_10_2 = GetCellDouble(36, 14, 0, 2);
            djjdz = 0;
            // The column 36 figure on the same row must cover sheet 1 column 14, rows 25 and 26.
            djjdz = GlobalValue.Round(this.GetCellDouble(14, 25, 1, 2) + this.GetCellDouble(14, 26, 1, 2), 2, MidpointRounding.AwayFromZero);
            if (!(Row5_10_2 >= djjdz))
            {
                info = new belbelix.Model.SBBYZXX();
                info.ErrorContent = "主表第5栏本栏“即征即退项目”列“本月数”≥《附列资料（一）》第9列第14、15行之和【" + djjdz + "】";
                info.Col = 36;
                info.Row = 14;
                info.SheetInx = 0;
                valInfoList.Add(info);
                rtnVal = false;
            }
            #endregion

            //一般人简表增值税申报填报必要性
            rtnVal &= this.AddValidateErrorRule(this.GetCellDouble("0:S17"), ">=", GlobalValue.Round(this.GetCellDouble("0:S18") + this.GetCellDouble("0:S19"), 2, MidpointRounding.AwayFromZero), "0:S17", "一般项目本月数第8栏【" + this.GetCellDouble("0:S17") + "】，应大于等于第9栏+第10栏的和【" + GlobalValue.Round(this.GetCellDouble("0:S18") + this.GetCellDouble("0:S19"), 2, MidpointRounding.AwayFromZero) + "】");

            if (base.getXX<string>("HZQYBZ", "N") == "Y")
            {
                #region 附列资料一10列1行*税率+10列3行*税率+10列4行*税率(15、11栏)-10列6行*税率（15、14栏）+（14列2行*税率+4、5行之和*税率（19、9栏）-7行*税率（19、15栏）+6行*税率（19、14栏）
                djjdz = 0;
                double Row11_10_1 = GetCellDouble(19, 20, 0, 2);
                double bblr_08_1 = GetCellDouble(15, 8, 1, 2);
                double bblr_11_1 = GetCellDouble(15, 11, 1, 2);
                double bblr_14_1 = GetCellDouble(15, 14, 1, 2);
                double bblr_09_2 = GetCellDouble(19, 9, 1, 2);
                double bblr_12_2 = GetCellDouble(19, 12, 1, 2);
                double bblr_13_2 = GetCellDouble(19, 13, 1, 2);
                // Sheet 1 column 15, rows 8 + 11 − 14, plus column 19, rows 9 + 12 + 13 − 15,
                // rounded and compared with main sheet (19,20) within ±1.
                double bblr_15_2 = GetCellDouble(19, 15, 1, 2); djjdz = GlobalValue.Round(bblr_08_1 + bblr_11_1 - bblr_14_1 + (bblr_09_2+bblr_12_2+bblr_13_2-bblr_15_2), 2, MidpointRounding.AwayFromZero);
                if (!(djjdz - 1 <= Row11_10_1 && djjdz + 1 >= Row11_10_1))
                {
                    info = new belbelix.Model.SBBYZXX();
                    info.ErrorContent = "主表第11栏“一般项目”列“本月数”应等于《附列资料（一）》（第10列第1、3行之和-第10列第6行）+（第14列第2、4、5行之和-第14列第7行）的和【" + djjdz + "】";
                    info.Col = 19;
                    info.Row = 20;
                    info.SheetInx = 0;
                    valInfoList.Add(info);
                    rtnVal = false;
                }
                #endregion
                #region 附列资料1第10列第6行+附列资料1第14列第7行=主表第11栏“即征即退项目”列“本月数”
                djjdz = 0;
                double Row11_10_2 = GetCellDouble(36, 20, 0, 2);
                // Reuses the row 14 and row 15 values read above. They must exactly equal the
                // column 36, row 20 figure, with no tolerance.
                djjdz = GlobalValue.Round(bblr_14_1 + bblr_15_2, 2, MidpointRounding.AwayFromZero);
                if (!(Row11_10_2 == djjdz))
                {
                    info = new belbelix.Model.SBBYZXX();
                    info.ErrorContent = "主表第11栏“即征即退项目”列“本月数”应等于《附列资料（一）》第10列第6行+第14列第7行的和【" + djjdz + "】";
                    info.Col = 36;
                    info.Row = 20;
                    info.SheetInx = 0;
                    valInfoList.Add(info);
                    rtnVal = false;
                }
                #endregion
            }


            #region 主表第12栏“一般项目”+“即征即退项目”本月数之和等于附列资料二第12栏税额
             djjdz = 0;
            // Row 21 figures from both main columns are added and must exactly equal sheet 2 cell
            // (8,19).
            double Row12_5_1 = GetCellDouble(19, 21, 0, 2);
            double Fl2_7_19_1 = GetCellDouble(36, 21, 0, 2);
            // The error message quotes this sheet 2 value, not the computed sum.
            double Fl1_9_19_1 = GetCellDouble(8, 19, 2, 2);
            djjdz = GlobalValue.Round(Row12_5_1 + Fl2_7_19_1, 2, MidpointRounding.AwayFromZero);
            if (!(djjdz == Fl1_9_19_1))
            {
                info = new belbelix.Model.SBBYZXX();
                info.ErrorContent = "主表第12栏“一般项目”列“本月数”+“即征即退项目”列“本月数”的和应等于《附列资料（二）》第12栏“税额”【" + Fl1_9_19_1 + "】";
                info.Col = 19;
                info.Row = 21;
                info.SheetInx = 0;
                valInfoList.Add(info);
                rtnVal = false;
            }
            #endregion
            djjdz = 0;
            #region 主表第14栏“一般项目”+“即征即退项目”本月数之和等于附列资料二第13栏税额
            // Same exact-match pattern for row 23, here against sheet 2 cell (4,22).
            double Row14_5_1 = GetCellDouble(19, 23, 0, 2);
            double Row14_5_1_jzjt = GetCellDouble(36, 23, 0, 2);
            double Fl1_7_15_1 = GetCellDouble(4, 22, 2, 2);
            djjdz = GlobalValue.Round((Row14_5_1 + Row14_5_1_jzjt) , 2, MidpointRounding.AwayFromZero);
            if (!(djjdz == Fl1_7_15_1))
            {
                info = new belbelix.Model.SBBYZXX();
                info.ErrorContent = "主表第14栏“一般项目”列“本月数”+“即征即退项目”列“本月数”的和【" + djjdz + "】应等于《附列资料（二）》第13栏“税额”【" + Fl1_7_15_1 + "】";
                info.Col = 19;
                info.Row = 23;
                info.SheetInx = 0;
                valInfoList.Add(info);
                rtnVal = false;
            }
            #endregion
            // Acts as the accumulator for the loop below, so it must start at zero.
            djjdz = 0;
            #region 主表第16栏“一般项目”本月数<=附列资料一第8列第1至5行之和+附列资料二第19栏
            double Row16_5 = GetCellDouble(19, 25, 0, 2);
            // Adds sheet 1 column 13, rows 8, 9, 11, 12 and 13, skipping row 10, then adds sheet 2
            // cell (4,28). The total is rounded only inside the comparison, so the message shows
            // the unrounded sum.
            for (int row = 8; row <= 13; row++)
            {
                if (row == 10) continue;
                djjdz += this.GetCellDouble(13, row, 1, 2);
            }
            djjdz += this.GetCellDouble(4, 28, 2, 2);
            if (!(Row16_5 <= GlobalValue.Round(djjdz,2,MidpointRounding.AwayFromZero)))
            {
                info = new belbelix.Model.SBBYZXX();
                info.ErrorContent = "主表第16栏一般项目”列“本月数”应小于等于《附列资料（一）》第8列第1至5行之和+《附列资料（二）》第19栏的和【" + djjdz + "】";
                info.Col = 19;
                info.Row = 25;
                info.SheetInx = 0;
                valInfoList.Add(info);
                rtnVal = false;
            }
            #endregion

            #region  一般项目   23(本月数）<= 19(本月数）+21（本月数）， 当 19 + 21 >= 0
            // Math.Round with no mode argument uses banker's rounding (midpoints go to the even
            // digit), unlike GlobalValue.Round with AwayFromZero used elsewhere. If S28+S30 rounds
            // to ≥ 0, S32 must not exceed it. Otherwise S32 must be exactly 0.
            if (Math.Round(this.GetCellDouble("0:S28") + this.GetCellDouble("0:S30"),2) >= 0)
            {
                rtnVal &= this.AddValidateErrorRule(this.GetCellDouble("0:S32"), "<=", Math.Round(this.GetCellDouble("0:S28") + this.GetCellDouble("0:S30"),2) , "0:S32", "一般项目本月数23栏的值应小于等于19栏+21栏");
            }
            #endregion
            #region  一般项目   23(本月数）= 0,当 19 + 21 < 0
            else
            {
                rtnVal &= this.AddValidateErrorRule(this.GetCellDouble("0:S32"), "==", 0 , "0:S32", "当一般项目19栏+21栏小于0时，则23栏必须等于0");
            }

            #endregion

            #region  即征即退   23(本月数）<= 19(本月数）+21（本月数）， 当 19 + 21 >= 0
            // Same pair of rules for column AJ: AJ32 is capped by AJ28+AJ30, or must be 0 when
            // that sum is negative.
            if (Math.Round(this.GetCellDouble("0:AJ28") + this.GetCellDouble("0:AJ30"), 2) >= 0)
            {
                rtnVal &= this.AddValidateErrorRule(this.GetCellDouble("0:AJ32"), "<=", Math.Round(this.GetCellDouble("0:AJ28") + this.GetCellDouble("0:AJ30"),2) , "0:AJ32", "即征即退项目本月数23栏的值应小于等于19栏+21栏");
            }
            #endregion
            #region  即征即退   23(本月数）= 0,当 19 + 21 < 0
            else
            {
                rtnVal &= this.AddValidateErrorRule(this.GetCellDouble("0:AJ32"), "==", 0 , "0:AJ32", "当即征即退项目19栏+21栏小于0时，则23栏必须等于0");
            }

            #endregion
            #region 附列资料四第4列第2至5行之和<=主表第24栏“一般项目”+“即征即退项目”本月数之和
            // Picks the first row from 9 to 12 whose sheet 23 column 7 cell holds non-blank text.
            // That row is where the error below is pointed. It stays 0 when all four are blank.
            int lastcolor = 0;
            for (int row = 9;row <=12;row++)
            {
                if (_cell.GetCellString(7,row,23).Trim().Length > 0)
                {
                    lastcolor = row;
                    break;
                }
            }
            // When S33 + AJ33 is positive, the sheet 23 G10–G13 total must not exceed it.
            // Otherwise the total must be exactly 0.
            if (Math.Round(this.GetCellDouble("0:S33") + this.GetCellDouble("0:AJ33"), 2) > 0)
            {
                rtnVal &= this.AddValidateErrorRule(Math.Round(GetCellDouble("23:G10") + GetCellDouble("23:G11") + GetCellDouble("23:G12")+ GetCellDouble("23:G13"),2), "<=", Math.Round(this.GetCellDouble("0:S33") + this.GetCellDouble("0:AJ33"), 2), string.Format("23:G{0}",lastcolor), string.Format("“本期实际抵减税额”列的第2、3、4、5行合计【" + Math.Round(GetCellDouble("23:G10") + GetCellDouble("23:G11") + GetCellDouble("23:G12") + GetCellDouble("23:G13"), 2) + "】小于等于主表第24栏“一般项目”+“即征即退”本月数的和【" + Math.Round(this.GetCellDouble("0:S33") + this.GetCellDouble("0:AJ33"), 2) + "】"));
            }
            else
            {
                rtnVal &= this.AddValidateErrorRule(Math.Round(GetCellDouble("23:G10") + GetCellDouble("23:G11") + GetCellDouble("23:G12") + GetCellDouble("23:G13"), 2), "==", 0, string.Format("23:G{0}", lastcolor), string.Format("“主表第24栏“一般项目”+“即征即退”本月数的和小于等于0时，本期实际抵减税额”列的第2、3、4、5行合计【" + Math.Round(GetCellDouble("23:G10") + GetCellDouble("23:G11") + GetCellDouble("23:G12") + GetCellDouble("23:G13"), 2) + "】应等于0" ));  
            }
            #endregion
            djjdz = 0;
            #region 主表第28栏“分次预缴”“一般项目”列“本月数”+主表的“分次预缴”“即征即退项目”列“本月数”之和 >= 附列资料4第4列第2、3、4、5行之和
            // Row 37 figures from both main columns are added and rounded, then compared with the
            // same G10–G13 total from sheet 23.
            double Row24_5 = GlobalValue.Round(this.GetCellDouble("0:S37") + this.GetCellDouble("0:AJ37"), 2, MidpointRounding.AwayFromZero);
            double fl4_1 = GlobalValue.Round(GetCellDouble("23:G10") + GetCellDouble("23:G11") + GetCellDouble("23:G12") + GetCellDouble("23:G13"), 2, MidpointRounding.AwayFromZero);
            // Strictly less fails. On failure, two entries with the same message are added, one at
            // column 19 and one at column 36 of row 37, so both cells are marked.
            if (Row24_5 < fl4_1)
            {
                info = new belbelix.Model.SBBYZXX();
                info.ErrorContent ="主表第28栏“分次预缴”“一般项目”列“本月数”+主表的“分次预缴”“即征即退项目”列“本月数”之和【" + Row24_5 + "】应大于等于《附列资料（四）》第4列第2至5行之和【" + fl4_1 +"】";
                info.Col = 19;
                info.Row = 37;
                info.SheetInx = 0;
                valInfoList.Add(info);
                rtnVal = false;

                belbelix.Model.SBBYZXX infoj = new belbelix.Model.SBBYZXX();
                infoj.ErrorContent = "主表第28栏“分次预缴”“一般项目”列“本月数”+主表的“分次预缴”“即征即退项目”列“本月数”之和【" + Row24_5 + "】应大于等于《附列资料（四）》第4列第2至5行之和【" + fl4_1 + "】";
                infoj.Col = 36;
                infoj.Row = 37;
                infoj.SheetInx = 0;
                valInfoList.Add(infoj);
                rtnVal = false;
            }
            #endregion

            #region 000020159--特定非税企业
            // Runs only when the trimmed text of cell (45,2,0) is exactly "02". Any positive value
            // in row 14, in either main column, adds a Type 1 warning at that cell without
            // affecting the return value.
            if (_cell.GetCellString(45, 2, 0).Trim().Equals("02"))
            {
                double A1 = GetCellDouble(19, 14, 0, 2);//19列14行  
                double A2 = GetCellDouble(36, 14, 0, 2);//36列14行  
                string C4 = "企业在系统中有税务认定信息（包括福利企业、管道运输服务、工疗机构、有形动产融资租凭服务、营业税改增值税的安置残疾人就业、飞机维修劳务、动漫产品、其他集中安置残疾人单位、国有深工、软件集成电路、资源综合利用），应无一般货物，请确认是否正确。";
                if (A1 > 0)
                {
                    info = new belbelix.Model.SBBYZXX();
                    info.Type = 1;
                    info.Row = 14; info.Col = 19; info.SheetInx = 0;
                    info.ErrorContent = C4;
                    this.WarningList.Add(info);
                }
                if (A2 > 0)
                {
                    info = new belbelix.Model.SBBYZXX();
                    info.Type = 1;
                    info.Row = 14; info.Col = 36; info.SheetInx = 0;
                    info.ErrorContent = C4;
                    this.WarningList.Add(info);
                }
            }
            #endregion




            #region 报表警示
            // Which row 32 cells are checked depends on NSRLX. "01" checks column 19 only, "02"
            // checks column 36 only, and any other value checks both. An empty cell or a zero
            // value counts as blank and produces a warning.
            if (NSRLX.Equals("01"))
            {
                if (_cell.GetCellString(19, 32, 0).Length == 0 || base.GetCellDouble(19, 32, 0) == 0)
                {
                    info = new belbelix.Model.SBBYZXX();
                    info.Type = 1;
                    info.Row = 32; info.Col = 19; info.SheetInx = 0;
                    info.ErrorContent = "第23栏一般项目_本月数为空，请检查是否正确。";
                    this.WarningList.Add(info);
                }
            }
            else if (NSRLX.Equals("02"))
            {
                if (_cell.GetCellString(36, 32, 0).Length == 0 || base.GetCellDouble(36, 32, 0) == 0)
                {
                    info = new belbelix.Model.SBBYZXX();
                    info.Type = 1;
                    info.Row = 32; info.Col = 36; info.SheetInx = 0;
                    info.ErrorContent = "第23栏即征即退项目_本月数为空，请检查是否正确。";
                    this.WarningList.Add(info);
                }
            }
            else
            {

                if (_cell.GetCellString(19, 32, 0).Length == 0 || base.GetCellDouble(19, 32, 0) == 0)
                {
                    info = new belbelix.Model.SBBYZXX();
                    info.Type = 1;
                    info.Row = 32; info.Col = 19; info.SheetInx = 0;
                    info.ErrorContent = "第23栏一般项目_本月数为空，请检查是否正确。";
                    this.WarningList.Add(info);
                }
                if (_cell.GetCellString(36, 32, 0).Length == 0 || base.GetCellDouble(36, 32, 0) == 0)
                {
                    info = new belbelix.Model.SBBYZXX();
                    info.Type = 1;
                    info.Row = 32; info.Col = 36; info.SheetInx = 0;
                    info.ErrorContent = "第23栏即征即退项目_本月数为空，请检查是否正确。";
                    this.WarningList.Add(info);
                }
            }
            #endregion
            // True only if no branch set the flag false and every AddValidateErrorRule call
            // returned true. Entries added to WarningList have no effect here.
            return rtnVal;
        }
    }
}
