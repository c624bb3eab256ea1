/*
 * Checks the filled sheets one by one and collects every problem instead of stopping at the first.
 * Each ValidateData method appends messages carrying sheet, row and column to the shared list
 * through AddMessage. A method returns false exactly when it added a message. Most methods return
 * true at once when their sheet is hidden. ValidateAreaKey reads a named area's bounds from the
 * control and flags rows that have values but no key cell. Near gives computed amounts a one-yuan
 * tolerance, while other derived amounts are compared exactly.
 */
using System;
using System.Collections.Generic;
using AxCELL50Lib;
using milera.common;
using ValidationMessage = belbelix.Model.SBBYZXX;

namespace belbelix._10104
{
    /// <summary>
    /// 各表页的校验（ValidateData2 至 ValidateData30、ValidateData35），由 ValidateData 逐页调用。隐藏的表页不校验。
    /// 清单类表页只报送关键列有内容的行（GetXmlBySheet），所以已填金额而未填关键列的行报错，免得数据在报送时丢失。
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        #region 校验通用

        /// <summary>
        /// Always returns false, so callers can write isValid = AddMessage(...). Because isValid is
        /// never set back to true, one failure keeps the result false while later checks still add
        /// their messages.
        /// </summary>
        private static bool AddMessage(IList<ValidationMessage> valInfoList, int col, int row, int sheet, string content)
        {
            ValidationMessage m = new ValidationMessage();
            m.Col = col;
            m.Row = row;
            m.SheetInx = sheet;
            m.ErrorContent = content;
            valInfoList.Add(m);
            return false;
        }

        /// <summary>
        /// 区域内已填数值列却没有填关键列的行报错：“第n行已填写数据，请填写{关键列}。”
        /// </summary>
        private bool ValidateAreaKey(IList<ValidationMessage> valInfoList, string area, int keyCol, int[] valueCols, string keyName)
        {
            bool isValid = true;
            int col1 = 0, row1 = 0, col2 = 0, row2 = 0, sheet = 0;
            // An area name the control does not return is treated as passing, and nothing in it is
            // checked.
            if (!_cell.GetAreaVar(area, ref col1, ref row1, ref col2, ref row2, ref sheet))
                return true;
            for (int row = row1; row <= row2; row++)
            {
                // A key cell holding only whitespace counts as empty.
                if (_cell.GetCellString(keyCol, row, sheet).Trim().Length > 0)
                    continue;
                foreach (int col in valueCols)
                {
                    // Only the first filled value column is reported, so a row gets at most one
                    // message, placed at the key cell. Row numbers are relative to the area: an
                    // area starting at row 10 reports sheet row 12 as 第3行.
                    if (_cell.GetCellString(col, row, sheet).Trim().Length > 0)
                    {
                        isValid = AddMessage(valInfoList, keyCol, row, sheet, string.Format("第{0}行已填写数据，请填写{1}。", row - row1 + 1, keyName));
                        break;
                    }
                }
            }
            return isValid;
        }

        /// <summary>两数相差超过 1 元时报错（与主表校验的容差相同）。</summary>
        private static bool Near(double a, double b)
        {
            // The tolerance is inclusive: 100 against 101 passes, while 100 against 101.01 fails.
            return Math.Abs(a - b) <= 1;
        }

        #endregion

        #region 附列资料（二）、（三）

        /// <summary>
        /// 附列资料（二）：份数不能为负；表间校验：第5栏“海关进口增值税专用缴款书”税额等于《海关完税凭证抵扣清单》税款金额合计，
        /// 第7栏“代扣代缴税收缴款凭证”税额等于《代扣代缴税收通用缴款书抵扣清单》税额合计（清单表页显示时）。
        /// </summary>
        private bool ValidateData2(ref IList<ValidationMessage> valInfoList)
        {
            bool isValid = true;
            // The message labels each row by the line number text in column 3 of that row.
            foreach (int row in new int[] { 8, 9, 11, 12, 13, 15, 16 })
            {
                if (GetCellDouble(4, row, 2, 2) < 0)
                    isValid = AddMessage(valInfoList, 4, row, 2, string.Format("《附列资料（二）》第{0}栏“份数”不能为负数。", _cell.GetCellString(3, row, 2)));
            }
            if (_cell.IsSheetVisible(7))
            {
                double hj = GetCellDouble(7, 16, 7, 2);
                // Totals are compared exactly, without Near's tolerance, and only while sheet 7 is
                // visible. Sheet 21 below is checked the same way against its column 6 total.
                if (GetCellDouble(8, 11, 2, 2) != hj)
                    isValid = AddMessage(valInfoList, 8, 11, 2, string.Format("《附列资料（二）》第5栏“税额”应等于《海关完税凭证抵扣清单》税款金额合计【{0}】", hj));
            }
            if (_cell.IsSheetVisible(21))
            {
                double hj = GetCellDouble(6, 16, 21, 2);
                if (GetCellDouble(8, 13, 2, 2) != hj)
                    isValid = AddMessage(valInfoList, 8, 13, 2, string.Format("《附列资料（二）》第7栏“税额”应等于《代扣代缴税收通用缴款书抵扣清单》税额合计【{0}】", hj));
            }
            return isValid;
        }

        /// <summary>
        /// 附列资料（三）：本期实际扣除金额不大于本期价税合计额、也不大于本期应扣除金额；
        /// 表表间校验：《附列资料（一）》第12列“扣除项目本期实际扣除金额”等于本表对应行第5列。
        /// </summary>
        private bool ValidateData3(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(3))
                return true;
            bool isValid = true;
            for (int row = 8; row <= 15; row++)
            {
                double sj = GetCellDouble(7, row, 3, 2);
                if (sj > GetCellDouble(3, row, 3, 2) || sj > GetCellDouble(6, row, 3, 2))
                    isValid = AddMessage(valInfoList, 7, row, 3, string.Format("《附列资料（三）》第{0}行第5列“本期实际扣除金额”应小于等于第1列且小于等于第4列。", row - 7));
            }
            // 附列资料（一）的行 ← 附列资料（三）的行
            int[][] pairs = new int[][] { new[] { 9, 8 }, new[] { 12, 9 }, new[] { 13, 10, 11 }, new[] { 18, 12 }, new[] { 21, 13 }, new[] { 28, 14 }, new[] { 30, 15 } };
            foreach (int[] p in pairs)
            {
                double sum = 0;
                for (int i = 1; i < p.Length; i++)
                    sum += GetCellDouble(7, p[i], 3, 2);
                // The sum is rounded to two places before the exact comparison, so float residue
                // from adding rows does not cause a mismatch.
                sum = GlobalValue.Round(sum, 2);
                if (GetCellDouble(17, p[0], 1, 2) != sum)
                    isValid = AddMessage(valInfoList, 17, p[0], 1, string.Format("《附列资料（一）》第{0}行第12列应等于《附列资料（三）》第5列第{1}行【{2}】", _cell.GetCellString(5, p[0], 1), p.Length == 2 ? (p[1] - 7).ToString() : "3、4", sum));
            }
            return isValid;
        }

        #endregion

        #region 清单类表页

        /// <summary>成品油购销存情况明细表：填了数量或金额的行须选择油品名称。</summary>
        private bool ValidateData5(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(5))
                return true;
            return ValidateAreaKey(valInfoList, "A10104_5_1", 1, new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19 }, "油品名称");
        }

        /// <summary>增值税运输发票抵扣清单：允许计算抵扣的运费金额不大于运费金额，计算抵扣的进项税额不大于其 7%。</summary>
        private bool ValidateData6(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(6))
                return true;
            bool isValid = true;
            // Every row from 7 to 10 is checked. The 7% cap is rounded first: an allowed freight
            // of 1000 gives a cap of 70.00, so 70.01 fails.
            for (int row = 7; row <= 10; row++)
            {
                if (GetCellDouble(12, row, 6, 2) > GetCellDouble(11, row, 6, 2))
                    isValid = AddMessage(valInfoList, 12, row, 6, string.Format("{0}：允许计算抵扣的运费金额应小于等于运费金额。", _cell.GetCellString(1, row, 6)));
                if (GetCellDouble(13, row, 6, 2) > GlobalValue.Round(GetCellDouble(12, row, 6, 2) * 0.07, 2))
                    isValid = AddMessage(valInfoList, 13, row, 6, string.Format("{0}：计算抵扣的进项税额应小于等于允许计算抵扣的运费金额×7%。", _cell.GetCellString(1, row, 6)));
            }
            return isValid;
        }

        /// <summary>海关完税凭证抵扣清单：填了金额的行须填专用缴款书号码；有号码的行填发日期须为日期。</summary>
        private bool ValidateData7(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(7))
                return true;
            bool isValid = ValidateAreaKey(valInfoList, "A10104_7_1", 2, new int[] { 4, 5, 6, 7 }, "专用缴款书号码");
            int col1 = 0, row1 = 0, col2 = 0, row2 = 0, sheet = 0;
            if (_cell.GetAreaVar("A10104_7_1", ref col1, ref row1, ref col2, ref row2, ref sheet))
            {
                DateTime d;
                for (int row = row1; row <= row2; row++)
                {
                    // Only rows with a number get the date check, and an empty date on such a row
                    // also fails. TryParse reads the text under the current culture.
                    if (_cell.GetCellString(2, row, sheet).Trim().Length > 0 && !DateTime.TryParse(_cell.GetCellString(6, row, sheet), out d))
                        isValid = AddMessage(valInfoList, 6, row, sheet, string.Format("第{0}行“填发日期”应为日期，如2024-01-05。", row - row1 + 1));
                }
            }
            return isValid;
        }

        /// <summary>本期抵减税额汇总表：填了金额的购货方须填购货方名称。</summary>
        private bool ValidateData8(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(8))
                return true;
            bool isValid = true;
            // The count cell is truncated to an int, and areas 10104_8_1 to 10104_8_{count+2} are
            // tried. An index with no area is skipped, so a count of 3 tries indices 1 to 5.
            int count = (int)_cell.GetCellDouble(7, 2, 8);
            for (int index = 1; index <= count + 2; index++)
            {
                int col1 = 0, row1 = 0, col2 = 0, row2 = 0, sheet = 0;
                if (!_cell.GetAreaVar(string.Format("10104_8_{0}", index), ref col1, ref row1, ref col2, ref row2, ref sheet))
                    continue;
                // The first row of each area holds the buyer name in column 2; a named buyer needs
                // no further check.
                if (_cell.GetCellString(2, row1, sheet).Trim().Length > 0)
                    continue;
                // Only rows strictly between the area's first and last rows are scanned for an
                // amount in column 5. Each buyer gets at most one message, at its name cell.
                for (int row = row1 + 1; row < row2; row++)
                {
                    if (_cell.GetCellString(5, row, sheet).Trim().Length > 0)
                    {
                        isValid = AddMessage(valInfoList, 2, row1, sheet, string.Format("第{0}个购货方已填写金额，请填写购货方名称。", index));
                        break;
                    }
                }
            }
            return isValid;
        }

        /// <summary>机动车销售统一发票清单：填了数据的行须填发票代码。</summary>
        private bool ValidateData9(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(9))
                return true;
            return ValidateAreaKey(valInfoList, "A10104_9_1", 2, new int[] { 4, 5, 7, 8, 10 }, "发票代码");
        }

        /// <summary>机动车辆生产企业销售情况统计表：填了数据的行须填车辆型号；平均销售价格等于销售收入÷销售数量。</summary>
        private bool ValidateData10(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(10))
                return true;
            bool isValid = ValidateAreaKey(valInfoList, "A10104_10_1", 2, new int[] { 4, 5, 6 }, "车辆型号");
            for (int row = 6; row <= 15; row++)
            {
                // Requiring a positive quantity keeps the division off zero. Income 10000 over
                // quantity 3 gives 3333.33, so an entered 3334 passes and 3335 fails.
                double sl = GetCellDouble(4, row, 10, 2);
                if (sl > 0 && !Near(GetCellDouble(5, row, 10, 2), GlobalValue.Round(GetCellDouble(6, row, 10, 2) / sl, 2)))
                    isValid = AddMessage(valInfoList, 5, row, 10, string.Format("第{0}行平均销售价格应等于销售收入÷销售数量【{1}】", row - 5, GlobalValue.Round(GetCellDouble(6, row, 10, 2) / sl, 2)));
            }
            return isValid;
        }

        /// <summary>机动车销售统一发票领用存月报表：填了份数的行须填发票种类；期末库存份数=期初+领购-开具-交回-作废。</summary>
        private bool ValidateData11(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(11))
                return true;
            bool isValid = ValidateAreaKey(valInfoList, "A10104_11_1", 1, new int[] { 2, 6, 10, 14, 18, 22 }, "发票种类");
            for (int row = 6; row <= 10; row++)
            {
                // Rows without an invoice type are skipped, so their counts are not balanced.
                if (_cell.GetCellString(1, row, 11).Trim().Length == 0)
                    continue;
                // Example: 100 + 50 − 30 − 5 − 2 = 113, compared exactly with column 22.
                double qm = GetCellDouble(2, row, 11, 0) + GetCellDouble(6, row, 11, 0) - GetCellDouble(10, row, 11, 0) - GetCellDouble(14, row, 11, 0) - GetCellDouble(18, row, 11, 0);
                if (GetCellDouble(22, row, 11, 0) != qm)
                    isValid = AddMessage(valInfoList, 22, row, 11, string.Format("第{0}行期末库存份数应等于期初库存+本期领购-本期开具-本期交回-本期作废【{1}】", row - 5, qm));
            }
            return isValid;
        }

        /// <summary>机动车辆经销企业销售明细表：填了数据的行须填销售对象名称。</summary>
        private bool ValidateData12(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(12))
                return true;
            return ValidateAreaKey(valInfoList, "A10104_12_1", 2, new int[] { 4, 5, 6, 7, 8 }, "销售对象名称");
        }

        /// <summary>原油天然气增值税纳税申报表：填了数据的行须填油田编码；生产销售费用扣除额不大于生产销售总额。</summary>
        private bool ValidateData13(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(13))
                return true;
            bool isValid = ValidateAreaKey(valInfoList, "A10104_13_1", 1, new int[] { 2, 3, 5, 6, 8, 10, 15, 16, 17 }, "油田编码");
            for (int row = 10; row <= 19; row++)
            {
                if (GetCellDouble(16, row, 13, 2) > GetCellDouble(15, row, 13, 2))
                    isValid = AddMessage(valInfoList, 16, row, 13, string.Format("第{0}行生产销售费用扣除额应小于等于生产销售总额。", row - 9));
            }
            return isValid;
        }

        /// <summary>电力企业传递单：填了数据的行须填销售电量或本期发生进项；本期实际抵扣进项=本期发生进项-免税货物用-非正常损失-转出。</summary>
        private bool ValidateData14(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(14))
                return true;
            bool isValid = ValidateAreaKey(valInfoList, "A10104_14_1", 2, new int[] { 3, 4, 5, 6, 7 }, "销售电量");
            // &= keeps an earlier failure. The two areas share key column 2 but report different
            // key names.
            isValid &= ValidateAreaKey(valInfoList, "A10104_14_2", 2, new int[] { 3, 4, 5, 6 }, "本期发生进项");
            for (int row = 17; row <= 19; row++)
            {
                // Example: 1000 − 100 − 50 − 20 = 830. Rows with a blank column 2 are not
                // compared.
                double sj = GlobalValue.Round(GetCellDouble(2, row, 14, 2) - GetCellDouble(3, row, 14, 2) - GetCellDouble(4, row, 14, 2) - GetCellDouble(5, row, 14, 2), 2);
                if (_cell.GetCellString(2, row, 14).Trim().Length > 0 && GetCellDouble(6, row, 14, 2) != sj)
                    isValid = AddMessage(valInfoList, 6, row, 14, string.Format("本期实际抵扣进项应等于本期发生进项-免税货物用-非正常损失-转出【{0}】", sj));
            }
            return isValid;
        }

        /// <summary>车辆识别代码清单：填了车架号码的行须填车辆型号。</summary>
        private bool ValidateData15(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(15))
                return true;
            // Only column 5 triggers the check, so other filled columns without a vehicle model
            // pass.
            return ValidateAreaKey(valInfoList, "A10104_15_1", 2, new int[] { 5 }, "车辆型号");
        }

        /// <summary>农产品核定扣除汇总表：各核定方法的当期允许抵扣进项税额不能为负数。</summary>
        private bool ValidateData16(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(16))
                return true;
            bool isValid = true;
            for (int row = 9; row <= 12; row++)
            {
                // Each of rows 9 to 12 is named in the message by its column 1 text.
                if (GetCellDouble(6, row, 16, 2) < 0)
                    isValid = AddMessage(valInfoList, 6, row, 16, string.Format("{0}的当期允许抵扣农产品增值税进项税额不能为负数。", _cell.GetCellString(1, row, 16)));
            }
            return isValid;
        }

        /// <summary>
        /// 农产品核定扣除计算表的一行：当期允许抵扣农产品进项税额＝基数×平均购买单价×扣除率÷(1+扣除率)，相差超过 1 元时报错。
        /// </summary>
        private bool ValidateAgriRow(IList<ValidationMessage> valInfoList, int sheet, int row, double basis, double price, double kcl, int resultCol, string rule)
        {
            // The value is rounded to two places before Near compares. Basis 1000, price 5 and
            // rate 0.09 give 5000 × 0.09 ÷ 1.09 = 412.84, so entries from 411.84 to 413.84 pass.
            // The message numbers rows as row − 7, and the method returns true on success so
            // callers can combine results with &=.
            double v = GlobalValue.Round(basis * price * kcl / (1 + kcl), 2);
            if (!Near(GetCellDouble(resultCol, row, sheet, 2), v))
                return AddMessage(valInfoList, resultCol, row, sheet, string.Format("第{0}行当期允许抵扣农产品增值税进项税额应等于{1}【{2}】", row - 7, rule, v));
            return true;
        }

        /// <summary>投入产出法：当期允许抵扣=当期销售货物数量×单耗数量×平均购买单价×扣除率÷(1+扣除率)。</summary>
        private bool ValidateData17(ref IList<ValidationMessage> valInfoList)
        {
            bool isValid = ValidateAreaKey(valInfoList, "A10104_17_1", 2, new int[] { 6, 8, 10, 12, 14, 16, 19, 21, 23 }, "产品名称");
            // Only rows 8 to 12 with a product name are recomputed. The basis is column 19 times
            // column 6, the price is column 16, the rate is column 21, and the result is read from
            // column 23.
            for (int row = 8; row <= 12; row++)
            {
                if (_cell.GetCellString(2, row, 17).Trim().Length > 0)
                    isValid &= ValidateAgriRow(valInfoList, 17, row, GetCellDouble(19, row, 17, 4) * GetCellDouble(6, row, 17, 4), GetCellDouble(16, row, 17, 2), GetCellDouble(21, row, 17, 6), 23, "当期销售货物数量×单耗数量×平均购买单价×扣除率÷(1+扣除率)");
            }
            return isValid;
        }

        /// <summary>成本法：当期允许抵扣=当期主营业务成本×农产品耗用率×扣除率÷(1+扣除率)。</summary>
        private bool ValidateData18(ref IList<ValidationMessage> valInfoList)
        {
            bool isValid = ValidateAreaKey(valInfoList, "A10104_18_1", 2, new int[] { 5, 7, 12, 17 }, "产品名称");
            for (int row = 8; row <= 12; row++)
            {
                // Column 12 fills the price slot. ValidateAgriRow only multiplies basis by price,
                // so this gives cost × consumption rate, with column 5 as the deduction rate and
                // column 17 as the result.
                if (_cell.GetCellString(2, row, 18).Trim().Length > 0)
                    isValid &= ValidateAgriRow(valInfoList, 18, row, GetCellDouble(7, row, 18, 2), GetCellDouble(12, row, 18, 6), GetCellDouble(5, row, 18, 6), 17, "当期主营业务成本×农产品耗用率×扣除率÷(1+扣除率)");
            }
            return isValid;
        }

        /// <summary>直接销售：当期允许抵扣=当期销售农产品数量÷(1-损耗率)×平均购买单价×扣除率÷(1+扣除率)。</summary>
        private bool ValidateData19(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(19))
                return true;
            bool isValid = ValidateAreaKey(valInfoList, "A10104_19_1", 2, new int[] { 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24 }, "产品名称");
            for (int row = 8; row <= 12; row++)
            {
                // Rows with a loss rate of 1 or more skip the formula check, since 1 − rate would
                // be zero or negative. Quantity 950 with a loss rate of 0.05 gives a basis of
                // 1000.
                double shl = GetCellDouble(10, row, 19, 6);
                if (_cell.GetCellString(2, row, 19).Trim().Length > 0 && shl < 1)
                    isValid &= ValidateAgriRow(valInfoList, 19, row, GetCellDouble(4, row, 19, 4) / (1 - shl), GetCellDouble(20, row, 19, 2), GetCellDouble(22, row, 19, 6), 24, "当期销售农产品数量÷(1-损耗率)×平均购买单价×扣除率÷(1+扣除率)");
            }
            return isValid;
        }

        /// <summary>不构成货物实体：当期允许抵扣=当期耗用农产品数量×平均购买单价×扣除率÷(1+扣除率)。</summary>
        private bool ValidateData20(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(20))
                return true;
            bool isValid = ValidateAreaKey(valInfoList, "A10104_20_1", 2, new int[] { 6, 8, 10, 12, 15, 18, 21, 23 }, "产品名称");
            // Rows with a product name use consumption from column 6, price from column 18, rate
            // from column 21, and the result from column 23.
            for (int row = 8; row <= 12; row++)
            {
                if (_cell.GetCellString(2, row, 20).Trim().Length > 0)
                    isValid &= ValidateAgriRow(valInfoList, 20, row, GetCellDouble(6, row, 20, 4), GetCellDouble(18, row, 20, 2), GetCellDouble(21, row, 20, 6), 23, "当期耗用农产品数量×平均购买单价×扣除率÷(1+扣除率)");
            }
            return isValid;
        }

        /// <summary>代扣代缴税收通用缴款书抵扣清单：填了税额的行须填扣缴义务人名称和税收缴款凭证号码。</summary>
        private bool ValidateData21(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(21))
                return true;
            // The same area is checked twice. A missing name is flagged when column 1 or any of
            // columns 3 to 6 holds text; a missing voucher number in column 5 is flagged only when
            // column 6 does. One row can get both messages.
            bool isValid = ValidateAreaKey(valInfoList, "A10104_21_1", 2, new int[] { 1, 3, 4, 5, 6 }, "扣缴义务人名称");
            isValid &= ValidateAreaKey(valInfoList, "A10104_21_1", 5, new int[] { 6 }, "税收缴款凭证号码");
            return isValid;
        }

        /// <summary>应税服务减除项目清单：填了金额的行须填开票方单位名称。</summary>
        private bool ValidateData22(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(22))
                return true;
            return ValidateAreaKey(valInfoList, "A10104_22_1", 2, new int[] { 1, 4, 5, 6, 7 }, "开票方单位名称");
        }

        #endregion

        #region 附列资料（四）、减免税申报明细表及其他

        /// <summary>附列资料（四）：本期实际抵减税额不大于本期应抵减税额；本期实际加计抵减额不大于本期可抵减额。</summary>
        private bool ValidateData23(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(23))
                return true;
            bool isValid = true;
            for (int row = 9; row <= 13; row++)
            {
                if (GetCellDouble(7, row, 23, 2) > GetCellDouble(6, row, 23, 2))
                    isValid = AddMessage(valInfoList, 7, row, 23, string.Format("《附列资料（四）》第{0}行“本期实际抵减税额”应小于等于“本期应抵减税额”。", row - 8));
            }
            for (int row = 17; row <= 18; row++)
            {
                if (GetCellDouble(8, row, 23, 2) > GetCellDouble(7, row, 23, 2))
                    isValid = AddMessage(valInfoList, 8, row, 23, string.Format("《附列资料（四）》加计抵减第{0}行“本期实际抵减额”应小于等于“本期可抵减额”。", row - 16));
            }
            return isValid;
        }

        /// <summary>
        /// 增值税减免税申报明细表：填了金额的行须选择减免性质代码及名称；减税项目本期实际抵减税额不大于本期应抵减税额；
        /// 免税项目免税销售额扣除项目本期实际扣除金额不大于免征增值税项目销售额。
        /// </summary>
        private bool ValidateData24(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(24))
                return true;
            bool isValid = ValidateAreaKey(valInfoList, "10104_24_1", 1, new int[] { 4, 6, 10 }, "减税性质代码及名称");
            isValid &= ValidateAreaKey(valInfoList, "10104_24_2", 1, new int[] { 4, 6, 10, 12 }, "免税性质代码及名称");
            // The same bound variables are reused for both GetAreaVar calls, and a missing area
            // skips only its own loop.
            int col1 = 0, row1 = 0, col2 = 0, row2 = 0, sheet = 0;
            if (_cell.GetAreaVar("10104_24_1", ref col1, ref row1, ref col2, ref row2, ref sheet))
            {
                for (int row = row1; row <= row2; row++)
                {
                    // Messages label each row by the line text in column 3 of that row.
                    if (GetCellDouble(10, row, sheet, 2) > GetCellDouble(8, row, sheet, 2))
                        isValid = AddMessage(valInfoList, 10, row, sheet, string.Format("减税项目第{0}栏“本期实际抵减税额”应小于等于“本期应抵减税额”。", _cell.GetCellString(3, row, sheet)));
                }
            }
            if (_cell.GetAreaVar("10104_24_2", ref col1, ref row1, ref col2, ref row2, ref sheet))
            {
                for (int row = row1; row <= row2; row++)
                {
                    if (GetCellDouble(6, row, sheet, 2) > GetCellDouble(4, row, sheet, 2))
                        isValid = AddMessage(valInfoList, 6, row, sheet, string.Format("免税项目第{0}栏“免税销售额扣除项目本期实际扣除金额”应小于等于“免征增值税项目销售额”。", _cell.GetCellString(3, row, sheet)));
                }
            }
            return isValid;
        }

        /// <summary>部分产品销售统计表：销售数量和销售额不能为负数。</summary>
        private bool ValidateData25(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(25))
                return true;
            bool isValid = true;
            for (int row = 11; row <= 18; row++)
            {
                if (row == 11 || row == 14)
                    continue;
                if (GetCellDouble(5, row, 25, 2) < 0 || GetCellDouble(8, row, 25, 2) < 0)
                    isValid = AddMessage(valInfoList, 5, row, 25, string.Format("《部分产品销售统计表》第{0}行销售数量和销售额不能为负数。", row - 10));
            }
            return isValid;
        }

        /// <summary>成品油购销存数量明细表：填了数量的行须选择油料型号。</summary>
        private bool ValidateData26(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(26))
                return true;
            return ValidateAreaKey(valInfoList, "A10104_26_1", 1, new int[] { 2, 3, 4, 5 }, "油料型号");
        }

        /// <summary>电信企业分支机构传递单：清单进项税额中填了金额的行须填凭证种类。</summary>
        private bool ValidateData27(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(27))
                return true;
            return ValidateAreaKey(valInfoList, "A10104_27_1", 2, new int[] { 4, 5, 6 }, "凭证种类");
        }

        /// <summary>铁路运输企业分支机构传递单：清单进项税额中填了金额的行须填发票代码及号码或缴款书号码。</summary>
        private bool ValidateData28(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(28))
                return true;
            return ValidateAreaKey(valInfoList, "A10104_28_1", 1, new int[] { 4, 5 }, "发票代码及号码或缴款书号码");
        }

        /// <summary>航空运输企业分支机构传递单：清单进项税额中填了金额的行须填发票代码及号码或缴款书号码。</summary>
        private bool ValidateData29(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(29))
                return true;
            // Same check as sheet 28, but with columns 3 and 4 as the value columns.
            return ValidateAreaKey(valInfoList, "A10104_29_1", 1, new int[] { 3, 4 }, "发票代码及号码或缴款书号码");
        }

        /// <summary>邮政企业分支机构传递单：清单进项税额中填了金额的行须填凭证种类。</summary>
        private bool ValidateData30(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(30))
                return true;
            return ValidateAreaKey(valInfoList, "A10104_30_1", 2, new int[] { 4, 5 }, "凭证种类");
        }

        /// <summary>汇总纳税企业通用传递单：填了金额的销售行须填应税项目；本期实际可抵扣=本期发生进项-进项税额转出小计。</summary>
        private bool ValidateData35(ref IList<ValidationMessage> valInfoList)
        {
            if (!_cell.IsSheetVisible(35))
                return true;
            // The key check and the formula use different areas: A10104_35_1 and 10104_35_2.
            bool isValid = ValidateAreaKey(valInfoList, "A10104_35_1", 1, new int[] { 3, 7, 9, 11 }, "应税项目");
            int col1 = 0, row1 = 0, col2 = 0, row2 = 0, sheet = 0;
            if (_cell.GetAreaVar("10104_35_2", ref col1, ref row1, ref col2, ref row2, ref sheet))
            {
                for (int row = row1; row <= row2; row++)
                {
                    // Example: 500 − 120 = 380, compared exactly with column 11. Rows with a blank
                    // column 1 are skipped.
                    double kd = GlobalValue.Round(GetCellDouble(1, row, sheet, 2) - GetCellDouble(9, row, sheet, 2), 2);
                    if (_cell.GetCellString(1, row, sheet).Trim().Length > 0 && GetCellDouble(11, row, sheet, 2) != kd)
                        isValid = AddMessage(valInfoList, 11, row, sheet, string.Format("本期实际可抵扣进项税额应等于本期发生进项-进项税额转出小计【{0}】", kd));
                }
            }
            return isValid;
        }

        #endregion
    }
}
