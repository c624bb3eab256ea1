/*
 * Parses code-table text into named DataTables held in memory and hands them out by name. The
 * constructor reads the text once, line by line. A line starting with # opens a new table, the
 * next non-empty line gives its column names, and each later line becomes a row until the next #
 * line. Get then looks a table up by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace milera.declare
{
    /// <summary>
    /// 代码表文本：每张表以 "#表名" 行开始，下一行为逗号分隔的列名，其后每行一条记录。
    /// </summary>
    public class CSV
    {
        private readonly Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>();

        /// <param name="text">代码表文本，isFile 为 true 时为文件路径</param>
        public CSV(string text, bool isFile)
        {
            // With isFile false, a null text counts as empty and gives no tables; with isFile
            // true, the whole file is read and read errors are not caught.
            string content = isFile ? File.ReadAllText(text) : (text ?? string.Empty);
            DataTable table = null;
            foreach (string raw in content.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                // Lines are trimmed and blank ones skipped; any line before the first # header is
                // ignored because table is still null.
                string line = raw.Trim();
                if (line.Length == 0)
                    continue;
                if (line.StartsWith("#"))
                {
                    table = new DataTable(line.Substring(1));
                    // A repeated #name replaces the earlier table of that name, so rows parsed
                    // under the first one are no longer reachable.
                    tables[table.TableName] = table;
                }
                else if (table != null && table.Columns.Count == 0)
                {
                    foreach (string col in line.Split(','))
                        table.Columns.Add(col.Trim());
                }
                else if (table != null)
                {
                    string[] values = line.Split(',');
                    DataRow row = table.NewRow();
                    for (int i = 0; i < table.Columns.Count && i < values.Length; i++)
                        row[i] = values[i].Trim();
                    table.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// 名为 name 的表，没有时为空表
        /// </summary>
        public DataTable Get(string name)
        {
            DataTable table;
            // A missing name gives a new empty table that is not stored, so callers never get
            // null, but anything added to it is not kept.
            return tables.TryGetValue(name, out table) ? table : new DataTable(name);
        }
    }
}
