using System;

namespace milera.CWBBImport
{
    /// <summary>
    /// 字符串相似度比较：MatchExcelData 用它挑出最像某张报表的工作表和最像表头的行。
    /// </summary>
    public class StringCompare
    {
        /// <summary>
        /// 两个字符串的相似度百分比：100 × (1 − 编辑距离 / 较长字符串长度)，完全相同为100，毫无相同为0。
        /// 任一字符串为空时为0。
        /// </summary>
        public decimal LevenshteinDistancePercent(string str1, string str2)
        {
            str1 = str1 ?? "";
            str2 = str2 ?? "";
            int maxLength = Math.Max(str1.Length, str2.Length);
            if (str1.Length == 0 || str2.Length == 0)
            {
                return 0;
            }
            return 100m * (maxLength - LevenshteinDistance(str1, str2)) / maxLength;
        }

        /// <summary>
        /// 编辑距离：把 str1 变成 str2 最少要插入、删除、替换的字符数。
        /// </summary>
        private static int LevenshteinDistance(string str1, string str2)
        {
            int[] previous = new int[str2.Length + 1];
            int[] current = new int[str2.Length + 1];
            for (int j = 0; j <= str2.Length; j++)
            {
                previous[j] = j;
            }
            for (int i = 1; i <= str1.Length; i++)
            {
                current[0] = i;
                for (int j = 1; j <= str2.Length; j++)
                {
                    int cost = str1[i - 1] == str2[j - 1] ? 0 : 1;
                    current[j] = Math.Min(Math.Min(current[j - 1] + 1, previous[j] + 1), previous[j - 1] + cost);
                }
                int[] swap = previous;
                previous = current;
                current = swap;
            }
            return previous[str2.Length];
        }
    }
}
