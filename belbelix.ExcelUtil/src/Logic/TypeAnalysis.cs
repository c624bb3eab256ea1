/*
 * Turns cell text into a typed value, trying decimal first, then DateTime, and otherwise keeping
 * the text.
 */
using System;
using System.Globalization;

namespace belbelix.ExcelUtil.Logic
{
    /// <summary>
    /// 单元格文本的类型分析
    /// </summary>
    public class TypeAnalysis
    {
        /// <summary>
        /// 把文本转成它表示的值：数字为 decimal，日期时间为 DateTime，其余仍为字符串。
        /// 导出时数字按数值写入，日期按 yyyy-MM-dd 写入，字符串按文本写入。
        /// </summary>
        public static object GetStringToObject(string value)
        {
            decimal number;
            // Decimal is tried first, so digit-only text such as "42" becomes 42m and never
            // reaches the date parse.
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
            {
                return number;
            }
            DateTime date;
            if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            // Null or empty text fails both parses and is returned as it came.
            return value;
        }
    }
}
