/*
 * Holds the per-report state of the 10101 return, plus small helpers over the Cell control. The
 * helpers address every cell as (column, row, sheet) and cast Cell to AxCell on each call, so Cell
 * must already hold an AxCell. They stamp dates, read the report version, look up accumulated
 * amounts in the 核定信息, hide the sheets the taxpayer's industry does not use and cap text length in
 * the customs and vehicle invoice lists.
 */
using System;
using AxCELL50Lib;
using belbelix.Model;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;

namespace belbelix._10101
{
    /// <summary>
    /// 报表操作类：字段与公用方法
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        #region 常用声明
        /// <summary>
        /// 当前报表（InitReportData 取自 Cell）
        /// </summary>
        private AxCell _cell;

        /// <summary>
        /// 本申报种类的核定信息
        /// </summary>
        private T_HDXXSBZL declarationData;

        /// <summary>
        /// 本期是否有农产品核定扣除政策（核定信息 NCPHDKCBZ 为 Y）
        /// </summary>
        private bool agriculturalDeductionFlag;

        /// <summary>
        /// 上期申报的报文
        /// </summary>
        private SBXML xml;

        /// <summary>
        /// 开户银行账号、开户银行名称（核定信息 KHYHZH、KHYHMC）
        /// </summary>
        private string bankAccount = string.Empty;
        private string bankName = string.Empty;

        /// <summary>
        /// 是否电力企业（核定信息 DLCYQYBZ）
        /// </summary>
        private string DLQY = string.Empty;
        #endregion

        /// <summary>
        /// 报表版本号：主表第 56 行第 22 列（SaveData 把同一单元格存为 CELLVERSION）
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCell cell = (AxCell)Cell;
            bool _result = false;
            // This reads column 22, row 56 on sheet 0. If the cell is empty, _cellversion keeps
            // the value the caller passed in and the result is false.
            if (!cell.GetCellString(22, 56, 0).Equals(""))
            {
                _cellversion = cell.GetCellString(22, 56, 0);
                _result = true;
            }
            // _sbxxcode is set to SBZL whether or not a version was found.
            _sbxxcode = SBZL;
            return _result;
        }

        /// <summary>
        /// 填表日期：各表的申报日期写为当天（GetXmlBySheet 读这些单元格作为 tbrq 与打印密码的日期）
        /// </summary>
        public override void SetWriteDate()
        {
            AxCell cell = (AxCell)Cell;
            // DateTime.Today is the local date, written with a four-digit year and a two-digit
            // month and day.
            string today = DateTime.Today.ToString("yyyy年MM月dd日");
            // Each sheet has its date cell in a different place. Sheets 0, 1, 3, 5, 6, 7, 13 and
            // 14 are stamped, and the other sheets are left alone.
            cell.SetCellString(22, 4, 0, today);
            cell.SetCellString(10, 4, 1, today);
            cell.SetCellString(3, 4, 3, today);
            cell.SetCellString(5, 4, 5, today);
            cell.SetCellString(3, 4, 6, today);
            cell.SetCellString(3, 4, 7, today);
            cell.SetCellString(16, 3, 13, today);
            cell.SetCellString(6, 2, 14, today);
        }

        /// <summary>
        /// 获取单元格的值
        /// </summary>
        private string GetCellValue(int col, int row, int sheetInx)
        {
            AxCell cell = (AxCell)Cell;
            return cell.GetCellString(col, row, sheetInx);
        }

        /// <summary>
        /// 根据项目编码找累计值（核定信息 LSXXS），找不到为空串
        /// </summary>
        private string GetLjvalueByCode(T_HDXXSBZL hdxxsbzl, string code)
        {
            string value = string.Empty;
            // A null 核定信息 or a null list gives the empty string instead of failing. The code
            // itself must not be null, because code.Equals is called on it.
            if (hdxxsbzl == null || hdxxsbzl.LSXXS == null)
                return value;
            for (int i = 0; i < hdxxsbzl.LSXXS.Length; i++)
            {
                // The match is exact, and the first entry with the code wins, so a duplicate of
                // that code later in the list is never read.
                if (code.Equals(hdxxsbzl.LSXXS[i].CODE))
                {
                    value = hdxxsbzl.LSXXS[i].VALUE;
                    break;
                }
            }
            return value;
        }

        /// <summary>
        /// 根据行业大类代码控制报表页签显示隐藏：成品油（表 4、5）只给石油加工（25）和批发零售（51、52），
        /// 机动车（表 8 至 12 与车辆识别代码清单表 15）只给交通运输设备制造（37），原油天然气（表 13）只给
        /// 石油和天然气开采（07）。只隐藏，不再显示。
        /// </summary>
        private static void SetVisibleSheetByHydm(string _hydm, AxCell _cell)
        {
            // Codes must match exactly. For example, "51" hides sheets 8 to 12, 15 and 13, and
            // "37" hides 4, 5 and 13. A null or longer code matches none of them and hides all
            // nine.
            bool oil = _hydm == "25" || _hydm == "51" || _hydm == "52";
            bool vehicle = _hydm == "37";
            if (!oil)
            {
                _cell.SetSheetVisible(4, false);
                _cell.SetSheetVisible(5, false);
            }
            if (!vehicle)
            {
                for (int i = 8; i <= 12; i++)
                    _cell.SetSheetVisible(i, false);
                _cell.SetSheetVisible(15, false);
            }
            if (_hydm != "07")
                _cell.SetSheetVisible(13, false);
        }

        /// <summary>
        /// 申报表中限制录入值：海关完税凭证抵扣清单（表 7）的专用缴款书号至多 22 位、进口口岸代码 4 位，
        /// 机动车销售统一发票清单（表 9）的发票代码 12 位、发票号码 8 位（ValidateData 的位数规则）。
        /// </summary>
        private void SetCellLimited(AxCell _cell, int sheetInx)
        {
            int col1 = 0, row1 = 0, col2 = 0, row2 = 0, sheet = 0;
            // Any sheet other than 7 or 9 falls through the switch, and no limits are set.
            switch (sheetInx)
            {
                case 7:
                    // GetAreaVar fills in the named area's bounds and sheet. If the name is not
                    // found it returns false and nothing is limited. The limits go on the sheet
                    // the area reports.
                    if (_cell.GetAreaVar("A10101_7_1", ref col1, ref row1, ref col2, ref row2, ref sheet))
                    {
                        // Both bounds are inclusive: an area spanning rows 5 to 24 limits 20 rows.
                        for (int index = row1; index <= row2; index++)
                        {
                            _cell.SetCellLimitText(2, index, sheet, 22);
                            _cell.SetCellLimitText(4, index, sheet, 4);
                        }
                    }
                    break;
                case 9:
                    if (_cell.GetAreaVar("A10101_9_1", ref col1, ref row1, ref col2, ref row2, ref sheet))
                    {
                        for (int index = row1; index <= row2; index++)
                        {
                            _cell.SetCellLimitText(2, index, sheet, 12);
                            _cell.SetCellLimitText(4, index, sheet, 8);
                        }
                    }
                    break;
            }
        }
    }
}
