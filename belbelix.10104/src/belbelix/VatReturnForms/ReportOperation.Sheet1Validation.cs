/*
 * Validates the first sheet of a VAT return form as part of the ReportOperation partial class.
 * ValidateData1 reads cells through GetCellDouble and GetCellString, sometimes by column, row,
 * sheet index and decimals and sometimes by letter address, and checks rate cells, tax-to-sales
 * limits, tolerance bands and row-total caps. Hard errors are appended straight to valInfoList or
 * recorded through AddValidateErrorRule and AddError, and every failed check clears the returned
 * flag. Warnings carry Type 1, go to WarningList and never touch the result.
 */
using System;
using milera.common;
using System.Windows.Forms;
using belbelix.Model;
using System.Collections.Generic;
using ValidationMessage = belbelix.Model.SBBYZXX;

namespace belbelix._10104
{  
    public partial class ReportOperation : ReportOperationBase
    {
        #region 重写ValidateData验证sheet中的数据

        /// <summary>
        /// Returns true only when no hard rule on sheet 1 fails. The caller's list is only added
        /// to, never cleared, so messages from earlier checks stay in it.
        /// </summary>
        private bool ValidateData1(ref IList<ValidationMessage> valInfoList)
        {
            bool isValid = true;
            ValidationMessage m = new ValidationMessage();
            double dSum = 0;
            for (int row = 22; row <= 24; row++)//审核预征率
            {
                // Blank cells in column 4 of rows 22 to 24 are skipped, so only values actually
                // entered are checked for sign.
                if (_cell.GetCellString(4, row, 1).Trim().Length > 0)
                {
                    double dForecast = GetCellDouble(4, row, 1, 2);
                    // Row 22 may hold zero, while rows 23 and 24 must be strictly positive. For
                    // example, 0 passes on row 22 but fails on row 23.
                    if (row == 22)
                    {
                        if (dForecast < 0)
                        {
                            m = new ValidationMessage();
                            m.ErrorContent = "预征率必须大于或等于0。";
                            m.Col = 4;
                            m.Row = row;
                            m.SheetInx = 1;
                            valInfoList.Add(m);
                            isValid = false;
                        }
                    }
                    else
                    {
                        if (dForecast <= 0)
                        {
                            m = new ValidationMessage();
                            m.ErrorContent = "预征率必须大于0。";
                            m.Col = 4;
                            m.Row = row;
                            m.SheetInx = 1;
                            valInfoList.Add(m);
                            isValid = false;
                        }
                    }

                }
            }
            // Switches to sheet 1 before the checks below that name cells by letter address alone,
            // such as "G22" and "K8", with no sheet index.
            this.SetCurrentSheet(1);
            for (int i = 22; i <= 24; i++)
            {
                // isValid is combined with &= so every rule still runs and reports its own error, and
                // the result stays false after the first failure. Both sides are compared as
                // absolute values. For example, F22 = -1000 gives a limit of 160.00 for |G22|.
                isValid &= this.AddValidateErrorRule(Math.Abs(this.GetCellDouble((("G" + i)))), "<=", GlobalValue.Round(Math.Abs(this.GetCellDouble((("F" + i)))) * 0.16, 2), ("G" + i), "13A,13B,13C第2列绝对值应小于等于1列绝对值*0.16");
                isValid &= this.AddValidateErrorRule(Math.Abs(this.GetCellDouble((("I" + i)))), "<=", GlobalValue.Round(Math.Abs(this.GetCellDouble((("H" + i)))) * 0.16, 2), ("I" + i), "13A,13B,13C第4列绝对值应小于等于3列绝对值*0.16");
                isValid &= this.AddValidateErrorRule(Math.Abs(this.GetCellDouble((("K" + i)))), "<=", GlobalValue.Round(Math.Abs(this.GetCellDouble((("J" + i)))) * 0.16, 2), ("K" + i), "13A,13B,13C第6列绝对值应小于等于5列绝对值*0.16");
            }
            // Rows 8 and 9 cap the absolute value of K at 17% of J, and rows 11 and 12 cap it at
            // 11%. Here J keeps its sign through the rounding, and the absolute value is taken
            // afterwards. For example, J8 = 2000 gives a limit of 340.00.
            isValid &= this.AddValidateErrorRule(Math.Abs(this.GetCellDouble("K8")), "<=", Math.Abs(GlobalValue.Round(this.GetCellDouble("J8") * 0.17, 2)), "K8", "第1行第6列的绝对值应该<=第5列*17%的绝对值");
            isValid &= this.AddValidateErrorRule(Math.Abs(this.GetCellDouble("K9")), "<=", Math.Abs(GlobalValue.Round(this.GetCellDouble("J9") * 0.17, 2)), "K9", "第2行第6列的绝对值应该<=第5列*17%的绝对值");
            isValid &= this.AddValidateErrorRule(Math.Abs(this.GetCellDouble("K11")), "<=", Math.Abs(GlobalValue.Round(this.GetCellDouble("J11") * 0.11, 2)), "K11", "第3行第6列的绝对值应该<=第5列*11%的绝对值");
            isValid &= this.AddValidateErrorRule(Math.Abs(this.GetCellDouble("K12")), "<=", Math.Abs(GlobalValue.Round(this.GetCellDouble("J12") * 0.11, 2)), "K12", "第4行第6列的绝对值应该<=第5列*11%的绝对值");

            #region 校验分录13a、13c、13d和分录7a、7c、7d
          
            // Maps a sheet row to the rates for the upper and lower bound of a tolerance band.
            // Both rates are equal on every row listed, and rows 8 to 12, 14 and 15 have no entry,
            // so the loop below passes over them.
            Dictionary<int, double[]> rowList = new Dictionary<int, double[]>() {
                                { 13, new double[]{ 0.06, 0.06  }},
                                { 16, new double[]{ 0.06, 0.06  }},
                                { 17, new double[]{ 0.05, 0.05  }},
                                { 18, new double[]{ 0.05, 0.05  }},
                                { 19, new double[]{ 0.04, 0.04  }},
                                { 20, new double[]{ 0.03, 0.03  }},
                                { 21, new double[]{ 0.03, 0.03  }},};

            double lowwer, upper, val;
            lowwer = 0;
            upper = 0;
            val = 0;
            for (int r = 8; r <= 21; r++)
            {
                if (rowList.ContainsKey(r))
                {
                    // The band is |round(J × rate, 2)| ± 6. For example, J13 = 10000 at 0.06 gives
                    // 594 to 606, so |K13| = 607 fails. When |J × rate| is under 6, the lower
                    // bound turns negative and only the upper bound can fail.
                    upper = Math.Abs(GlobalValue.Round(this.GetCellDouble(("J" + r)) * rowList[r][0], 2)) + 6;
                    lowwer = Math.Abs(GlobalValue.Round(this.GetCellDouble(("J" + r)) * rowList[r][1], 2)) - 6;
                    val = Math.Abs(this.GetCellDouble(("K" + r)));
                    if (val < lowwer || val > upper)
                    {
                        // Column E supplies the row label shown in the message. isValid is cleared
                        // here because no result from AddError is combined into it.
                        this.AddError("K" + r, string.Format("第{0}行第六列应该>=第五列*{1}的绝对值-6={2}，且第6列<=第五列*{3}的绝对值+6={4}", this.GetCellString("E" + r), rowList[r][1], lowwer, rowList[r][0], upper));
                        isValid = false;

                    }
                }
            }
            #endregion

            #region 校验附表一的13行和14行
            //14行开始-------------------------------------
            double dSumSale, dSumTax, dSubLSale1, dSubLSale2, dSubLSale3, dSubLSale4, dSubTax1, dSubTax2, dSubTax3, dSubTax4;
            // On sheet 1, column 14 holds sales and column 15 holds tax. Row 14 must not exceed
            // the sum of rows 8 and 11, but the check runs only when that sum is not negative and
            // row 14 is positive. For example, N8 = 100, N11 = 50 and N14 = 200 fail, while a sum
            // of -50 skips the check.
            dSubLSale1 = GetCellDouble(14, 14, 1, 2);
            dSubLSale2 = GetCellDouble(14, 8, 1, 2);
            dSubLSale3 = GetCellDouble(14, 11, 1, 2);
            if (GlobalValue.Round(dSubLSale2 + dSubLSale3, 2) >= 0 && dSubLSale1 > 0 && dSubLSale1 > GlobalValue.Round(dSubLSale2 + dSubLSale3, 2))
            {
                m = new ValidationMessage();
                m.Row = 14;
                m.Col = 14;
                m.SheetInx = 1;
                m.ErrorContent = string.Format("第6行第9列应小于等于第1、3行第9列之和【{0}】", GlobalValue.Round(dSubLSale2 + dSubLSale3, 2));
                valInfoList.Add(m);
                isValid = false;
            }
            // Applies the same cap to the tax column on row 14, against the sum of rows 8 and 11
            // in column 15.
            dSubTax1 = GetCellDouble(15, 14, 1, 2);
            dSubTax2 = GetCellDouble(15, 8, 1, 2);
            dSubTax3 = GetCellDouble(15, 11, 1, 2);
            if (GlobalValue.Round(dSubTax2 + dSubTax3, 2) >= 0 && dSubTax1 > 0 && dSubTax1 > GlobalValue.Round(dSubTax2 + dSubTax3, 2))
            {
                m = new ValidationMessage();
                m.Row = 14;
                m.Col = 15;
                m.SheetInx = 1;
                m.ErrorContent = string.Format("第6行第10列应小于等于第1、3行第10列之和【{0}】", Math.Round(dSubTax2 + dSubTax3, 2, MidpointRounding.AwayFromZero));
                valInfoList.Add(m);
                isValid = false;
            }

            //15行开始--------------------------
            dSubLSale1 = GetCellDouble(14, 15, 1, 2);
            dSubLSale2 = GetCellDouble(14, 9, 1, 2);
            dSubLSale3 = GetCellDouble(14, 12, 1, 2);
            dSubTax4 = GetCellDouble(14, 13, 1, 2);

            // Row 15 is capped by the sum of rows 9, 12 and 13. dSubTax4 here holds the row 13
            // sales value and is re-read from column 15 for the tax check that follows.
            if (GlobalValue.Round(dSubLSale2 + dSubLSale3 + dSubTax4, 2) >= 0 && dSubLSale1 > 0 && dSubLSale1 > GlobalValue.Round(dSubLSale2 + dSubLSale3 + dSubTax4, 2))
            {
                m = new ValidationMessage();
                m.Row = 15;
                m.Col = 14;
                m.SheetInx = 1;
                m.ErrorContent = string.Format("第7行第9列应小于等于第2、4、5行第9列之和【{0}】", GlobalValue.Round(dSubLSale2 + dSubLSale3 + dSubTax4, 2));
                valInfoList.Add(m);
                isValid = false;
            }
            dSubTax1 = GetCellDouble(15, 15, 1, 2);
            dSubTax2 = GetCellDouble(15, 9, 1, 2);
            dSubTax3 = GetCellDouble(15, 12, 1, 2);
            dSubTax4 = GetCellDouble(15, 13, 1, 2);

            if (GlobalValue.Round(dSubTax2 + dSubTax3 + dSubTax4, 2) >= 0 && dSubTax1 > 0 && dSubTax1 > GlobalValue.Round(dSubTax2 + dSubTax3 + dSubTax4, 2))
            {
                m = new ValidationMessage();
                m.Row = 15;
                m.Col = 15;
                m.SheetInx = 1;
                m.ErrorContent = string.Format("第7行第10列应小于等于第2、4、5行第10列之和【{0}】", GlobalValue.Round(dSubTax2 + dSubTax3 + dSubTax4, 2));
                valInfoList.Add(m);
                isValid = false;
            }

            // Row 25 is capped by the sum of rows 16, 17, 19 and 20, leaving out row 18. The sales
            // check is followed by the same check on tax in column 15.
            dSumSale = GetCellDouble(14, 25, 1, 2);
            dSubLSale1 = GetCellDouble(14, 16, 1, 2);
            dSubLSale2 = GetCellDouble(14, 17, 1, 2);
            dSubLSale3 = GetCellDouble(14, 19, 1, 2);
            dSubLSale4 = GetCellDouble(14, 20, 1, 2);
            if (GlobalValue.Round(dSubLSale1 + dSubLSale2 + dSubLSale3 + dSubLSale4, 2) >= 0 && dSumSale > 0 && dSumSale > GlobalValue.Round(dSubLSale1 + dSubLSale2 + dSubLSale3 + dSubLSale4, 2))
            {
                m = new ValidationMessage();
                m.Row = 25;
                m.Col = 14;
                m.SheetInx = 1;
                m.ErrorContent = string.Format("第14行第9列应小于等于第8、9a、10、11行第9列之和【{0}】", GlobalValue.Round(dSubLSale1 + dSubLSale2 + dSubLSale3 + dSubLSale4, 2));
                valInfoList.Add(m);
                isValid = false;
            }
            dSumTax = GetCellDouble(15, 25, 1, 2);
            dSubTax1 = GetCellDouble(15, 16, 1, 2);
            dSubTax2 = GetCellDouble(15, 17, 1, 2);
            dSubTax3 = GetCellDouble(15, 19, 1, 2);
            dSubTax4 = GetCellDouble(15, 20, 1, 2);
            if (Math.Round(dSubTax1 + dSubTax2 + dSubTax3 + dSubTax4, 2, MidpointRounding.AwayFromZero) >= 0 && dSumTax > 0 && dSumTax > Math.Round(dSubTax1 + dSubTax2 + dSubTax3 + dSubTax4, 2, MidpointRounding.AwayFromZero))
            {
                m = new ValidationMessage();
                m.Row = 25;
                m.Col = 15;
                m.SheetInx = 1;
                m.ErrorContent = string.Format("第14行第10列应小于等于第8、9a、10、11行第10列之和【{0}】", Math.Round(dSubTax1 + dSubTax2 + dSubTax3 + dSubTax4, 2, MidpointRounding.AwayFromZero));
                valInfoList.Add(m);
                isValid = false;
            }
            #endregion
            #region 校验附表三
            // These checks address cells with a sheet prefix, as in "1:N18". They cap row 26 in
            // columns N, O and S by the sum of rows 18, 21, 22 and 23, and each check is skipped
            // when that sum is negative.
            dSum = Math.Round((this.GetCellDouble("1:N18") + this.GetCellDouble("1:N21")) + this.GetCellDouble("1:N22") + this.GetCellDouble("1:N23"), 2);
            if (dSum >= 0)
            {
                isValid &= AddValidateErrorRule(this.GetCellDouble("1:N26"), "<=", dSum, "1:N26", "附表一第15行第9列值:【{0}】必须小于等于第9b、12、13a、13b行第9列之和:【{1}】");
            }
            dSum = Math.Round(GetCellDouble("1:O18") + GetCellDouble("1:O21") + GetCellDouble("1:O22") + GetCellDouble("1:O23"), 2);
            if (dSum >= 0)
            {
                isValid &= AddValidateErrorRule(this.GetCellDouble("1:O26"), "<=", dSum, "1:O26", "附表一第15行第10列值:【{0}】必须小于等于第9b、12、13a、13b行第10列之和:【{1}】");
            }
            dSum = Math.Round(this.GetCellDouble("1:S18") + this.GetCellDouble("1:S21") + this.GetCellDouble("1:S22") + this.GetCellDouble("1:S23"), 2);
            if (dSum >= 0)
            {
                isValid &= AddValidateErrorRule(this.GetCellDouble("1:S26"), "<=", dSum, "1:S26", "附表一第15行第14列值:【{0}】必须小于等于第9b、12、13a、13b行第14列之和:【{1}】");
            }
            // Runs only while sheet 3 is shown. The comparison uses !=, so any difference between
            // P13 on sheet 1 and the rounded sum of column 3 rows 10 and 11 on sheet 3 fails, even
            // one cent.
            if (_cell.IsSheetVisible(3))
            {
                double dval9b, dval3, dval4;
                dval9b = this.GetCellDouble(16, 13, 1, 2);
                dval3 = this.GetCellDouble(3, 10, 3, 2);
                dval4 = this.GetCellDouble(3, 11, 3, 2);
                if (dval9b != Math.Round(dval3 + dval4, 2, MidpointRounding.AwayFromZero))
                {
                    m = new ValidationMessage();
                    m.Row = 13;
                    m.Col = 16;
                    m.SheetInx = 1;
                    m.ErrorContent = string.Format("第5行第11列应等于附表三第3行第1列、第4行第1列的和【{0}】元", Math.Round(dval3 + dval4, 2, MidpointRounding.AwayFromZero));
                    valInfoList.Add(m);
                    isValid = false;
                }
            }

            #endregion
            string unbilledSalesText;
            double taxRatio;
            #region 校验：纳税人将4行的“9%税率的服务、不动产和无形资产”数据错填入3行的“9%税率的货物及加工修理修配劳务”
            // Counts the characters typed in row 11 of columns 6, 8, 10 and 12, with columns 7, 9
            // and 11 skipped by the switch. Any text at all, even a zero, raises the warning.
            double iCount9Rate=0;
            for (int i = 6; i < 13; i++)
            {
                switch (i)
                {
                    case 7:
                    case 9:
                    case 11:
                        continue;
                }
                iCount9Rate += _cell.GetCellString(i,11,1).Length;
            }
            if (iCount9Rate > 0)
            {
                m = new ValidationMessage();
                // Type 1 marks a warning. It is added to WarningList and isValid is left unchanged.
                m.Type = 1;
                m.Row = 11;
                m.Col = 6;
                m.SheetInx = 1;
                m.ErrorContent = string.Format("您是否将4行的“9%税率的服务、不动产和无形资产”数据错填入3行的“9%税率的货物及加工修理修配劳务”，请复核。");
                WarningList.Add(m);
            }
            #endregion

            #region 警告校验
            double dSaleKX = 0, dTaxKX = 0;
            // Scans rows 8 to 30. A non-blank negative value in column 10 gives a warning that
            // names the row by its column 5 label.
            for (int i = 8; i <= 30; i++)
            {
                //5列出现负值
                unbilledSalesText = _cell.GetCellString(10, i, 1);
                if (unbilledSalesText.Length > 0)
                {
                    if (this.GetCellDouble(10, i, 1, 2) < 0)
                    {
                        m = new ValidationMessage();
                        m.Type = 1;
                        m.Row = i;
                        m.Col = 10;
                        m.SheetInx = 1;
                        m.ErrorContent = string.Format("第{0}行第5列“未开具发票销售额”【{1}】小于0，请您核实填报的数据是否准确。", _cell.GetCellString(5, i, 1), this.GetCellDouble(10, i, 1, 2));
                        WarningList.Add(m);
                    }
                }

                dSaleKX = 0;
                dTaxKX = 0;

                if (i == 8 || i == 9)
                {
                    //第10列 / 第9列的税负率不大于16% 
                    dSaleKX = GetCellDouble(14, i, 1, 2);
                    dTaxKX = GetCellDouble(15, i, 1, 2);
                    // The non-zero test keeps the ratio from dividing by zero. A tax-to-sales
                    // ratio above 0.16 warns; for example, N8 = 1000 and O8 = 170 give 0.17.
                    // Negative sales with positive tax give a negative ratio and no warning.
                    if (dSaleKX > 0 || dSaleKX < 0)
                    {
                        taxRatio = dTaxKX / dSaleKX ;
                        if (taxRatio > 0.16)
                        {
                            m = new ValidationMessage();
                            m.Type = 1;
                            m.Row = i;
                            m.Col = 10;
                            m.SheetInx = 1;
                            m.ErrorContent = string.Format("第{0}行第10列 / 第{0}行第9列的税负率【{1}】> 16%，请您检查第{0}的销售额、销项税额是否填写有误！。", _cell.GetCellString(5, i, 1), taxRatio);
                            WarningList.Add(m);
                        }
                    }
                }
                // Rows 11 and 12 use a 10% ceiling instead. For example, N11 = 1000 and O11 = 110
                // give 0.11 and a warning.
                if (i == 11 || i == 12)
                {
                    //第10列 / 第9列的税负率不大于10% 
                    dSaleKX = GetCellDouble(14, i, 1, 2);
                    dTaxKX = GetCellDouble(15, i, 1, 2);
                    if (dSaleKX > 0 || dSaleKX < 0)
                    {
                        taxRatio = dTaxKX / dSaleKX;
                        if (taxRatio > 0.10)
                        {
                            m = new ValidationMessage();
                            m.Type = 1;
                            m.Row = i;
                            m.Col = 10;
                            m.SheetInx = 1;
                            m.ErrorContent = string.Format("第{0}行第10列 / 第{0}行第9列的税负率【{1}】> 10%，请您检查第{0}的销售额、销项税额是否填写有误！。", _cell.GetCellString(5, i, 1), taxRatio);
                            WarningList.Add(m);
                        }
                    }
                }

            }
            #endregion
             // The flag only says pass or fail. The messages themselves are in valInfoList, in
             // WarningList and in whatever AddValidateErrorRule and AddError record.
             return isValid;
        }

       

        #endregion
    }
}
