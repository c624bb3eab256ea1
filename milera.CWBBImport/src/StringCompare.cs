/*
 * Scores how alike two strings are as a percentage of their Levenshtein edit distance. The
 * distance is computed with two rolling rows instead of a full matrix. The public method replaces
 * nulls with empty strings and scales the distance by the longer length.
 */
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
        public decimal LevenshteinDistancePercent(string source, string target)
        {
            source = source ?? "";
            target = target ?? "";
            int maxLength = Math.Max(source.Length, target.Length);
            // The empty check comes after maxLength, so two empty strings also give 0 and the
            // division below never has a zero divisor.
            if (source.Length == 0 || target.Length == 0)
            {
                return 0;
            }
            // Example: "abcd" against "abed" has distance 1 and maxLength 4, giving 100 × (4 − 1)
            // / 4 = 75.
            return 100m * (maxLength - LevenshteinDistance(source, target)) / maxLength;
        }

        /// <summary>
        /// 编辑距离：把 source 变成 target 最少要插入、删除、替换的字符数。
        /// </summary>
        private static int LevenshteinDistance(string source, string target)
        {
            int[] previous = new int[target.Length + 1];
            int[] current = new int[target.Length + 1];
            for (int j = 0; j <= target.Length; j++)
            {
                previous[j] = j;
            }
            for (int i = 1; i <= source.Length; i++)
            {
                current[0] = i;
                for (int j = 1; j <= target.Length; j++)
                {
                    int cost = source[i - 1] == target[j - 1] ? 0 : 1;
                    current[j] = Math.Min(Math.Min(current[j - 1] + 1, previous[j] + 1), previous[j - 1] + cost);
                }
                // Swapping reuses both arrays. After the last row, previous holds the finished
                // row, which is why the result is read from previous and not from current.
                int[] swap = previous;
                previous = current;
                current = swap;
            }
            return previous[target.Length];
        }
    }
}
