/*
 * Converts text to dates and numbers, checks IPv4 text and spells money amounts in Chinese capital
 * numerals; each method stands alone with no shared state. The date parsers try fixed invariant
 * formats first and only then fall back to culture-dependent parsing.
 */
using System;
using System.Globalization;
using System.Net;
using System.Text;

namespace milera.common
{
    /// <summary>
    /// 日期、金额、地址的转换。
    /// </summary>
    public static class Utils
    {
        /// <summary>"yyyyMMdd"（也接受带分隔符的日期）转为日期</summary>
        public static DateTime GetDateByStrWithNoSplit(this string str)
        {
            DateTime d;
            if (str != null && DateTime.TryParseExact(str.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            // Null, or text in no known format, reaches DateTime.Parse, which uses the current
            // culture and throws when it cannot parse.
            return DateTime.Parse(str);
        }

        /// <summary>"yyyyMM"（也接受带分隔符的日期）转为该月第一天</summary>
        public static DateTime GetDateByStrWithNoSplitMonth(string str)
        {
            DateTime d;
            // The format has no day, so the result is day 1 of the month; eight-digit text fails
            // here and is retried as yyyyMMdd.
            if (str != null && DateTime.TryParseExact(str.Trim(), "yyyyMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            return GetDateByStrWithNoSplit(str);
        }

        /// <summary>日期文本（yyyyMMdd、yyyy-MM-dd 等）转为日期，认不出时为当天</summary>
        public static DateTime VerifierDate(string str)
        {
            DateTime d;
            if (str != null && DateTime.TryParseExact(str.Trim(), new string[] { "yyyyMMdd", "yyyy-MM-dd", "yyyy/MM/dd", "yyyy-MM-dd HH:mm:ss", "yyyyMMddHHmmss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            // Null also reaches this point and fails, so it ends as today rather than throwing.
            if (DateTime.TryParse(str, out d))
                return d;
            return DateTime.Today;
        }

        /// <summary>日期所在的季度</summary>
        public static int GetQuarterByDateTime(string date)
        {
            // Convert.ToDateTime throws on unreadable text. Integer division maps months 1–3 to 1,
            // months 4–6 to 2 and so on; month 5 gives (5 + 2) / 3 = 2.
            return (Convert.ToDateTime(date).Month + 2) / 3;
        }

        /// <summary>文本转为数值，成功返回 true；失败时 d 为 0</summary>
        public static bool GetDouble(string str, out double d)
        {
            // NumberStyles.Any with the invariant culture accepts thousands separators and
            // exponents, so "1,234.5" gives 1234.5.
            if (str != null && double.TryParse(str.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return true;
            d = 0;
            return false;
        }

        /// <summary>是否为 IPv4 地址</summary>
        public static bool IsIP(string ip)
        {
            IPAddress address;
            // The four-part check rejects short forms such as "10.1" that IPAddress.TryParse would
            // otherwise accept.
            return ip != null && ip.Split('.').Length == 4 && IPAddress.TryParse(ip, out address);
        }

        /// <summary>金额的中文大写，如 1001.5 为 壹仟零壹元伍角</summary>
        public static string MoneyCn(double money)
        {
            const string digits = "零壹贰叁肆伍陆柒捌玖";
            string[] units = { "", "拾", "佰", "仟" };
            string[] sections = { "", "万", "亿", "万亿" };
            // The amount is handled in whole fen, rounded half away from zero through decimal. For
            // example, 1001.5 gives 100150 fen, which splits into 1001 yuan, 5 jiao and 0 fen.
            long fen = (long)Math.Round((decimal)Math.Abs(money) * 100, MidpointRounding.AwayFromZero);
            long yuan = fen / 100;
            int jiao = (int)(fen / 10 % 10);
            int f = (int)(fen % 10);
            StringBuilder sb = new StringBuilder();
            if (yuan > 0)
            {
                string s = yuan.ToString();
                bool zero = false;
                for (int i = 0; i < s.Length; i++)
                {
                    int pos = s.Length - 1 - i;
                    int n = s[i] - '0';
                    // A zero is not written at once; the flag emits a single 零 before the next
                    // non-zero digit, so 1001 gives 壹仟零壹.
                    if (n == 0)
                    {
                        zero = true;
                    }
                    else
                    {
                        if (zero)
                            sb.Append('零');
                        zero = false;
                        sb.Append(digits[n]).Append(units[pos % 4]);
                    }
                    // At each group boundary (every four digits from the right), the section word
                    // is added only if that group's digits are not all zero. For 100000 the group
                    // "10" is non-zero, so 万 follows 壹拾.
                    if (pos % 4 == 0 && pos > 0)
                    {
                        string section = sections[pos / 4];
                        string block = s.Substring(Math.Max(0, i - 3), Math.Min(4, i + 1));
                        if (block.Trim('0').Length > 0)
                            sb.Append(section);
                    }
                }
                sb.Append('元');
            }
            if (jiao == 0 && f == 0)
            {
                sb.Append(yuan > 0 ? "整" : "零元整");
            }
            else
            {
                // With no jiao but some fen, a 零 bridges yuan and fen, so 1.05 gives 壹元零伍分; below
                // one yuan only the non-zero parts appear.
                if (jiao > 0)
                    sb.Append(digits[jiao]).Append('角');
                else if (yuan > 0)
                    sb.Append('零');
                if (f > 0)
                    sb.Append(digits[f]).Append('分');
            }
            // The sign is added only here, because the digits were built from the absolute value.
            return (money < 0 ? "负" : "") + sb.ToString();
        }
    }
}
