// Stand-in for the Cell 5.0 spreadsheet ActiveX, written from the project's calls: the workbook held by
// AxCell (sheets of cells, named areas and variables). Columns and rows count from 1 (0 is the label
// row/column), sheets and variables from 0.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace AxCELL50Lib
{
    /// <summary>One cell: its content, its formula and its format.</summary>
    internal sealed class CellData
    {
        public string Text;            // text content (null when the cell holds a number or nothing)
        public double? Number;         // numeric content
        public string Formula;         // formula without a leading '='
        public bool Stale;             // formula value must be computed again
        public int Input;              // input state: below 5 the user may edit, 5 and above read-only
        public int DataType;           // 0 general, 1 text, 2 number, 3 date
        public int Kind;               // 0 plain, 3 drop-list, 4 check box, 5 button, 6 hyperlink
        public int Decimals = -1;      // digits after the point for numbers, -1 unset
        public int NumType;            // 0 plain, 1 thousands, 2 amount, 3 capital amount, 4 percent
        public int Limit;              // most characters the editor takes, 0 no limit
        public int ValidChars;         // 0 any, 1 digits and point, 2 digits, point and minus
        public string Tip;
        public string Items;           // drop-list items, one a line, "text<TAB>key" or "text"
        public int DropStyle;
        public string Key;             // key of the chosen drop-list item
        public string Link;            // hyperlink target
        public int Align;              // 0 by content, 1 left, 2 center, 3 right
        public bool Bold;
        public bool Wrap;
        public int FontSize;           // points, 0 default
        public Color? Fore;
        public Color? Back;
        public int Border;             // 1 left, 2 top, 4 right, 8 bottom
        public int Image = -1;         // index into AxCell's image list
        public int NextCol, NextRow;   // where Enter/Tab goes from here (0 = default)

        public CellData Clone()
        {
            return (CellData)MemberwiseClone();
        }

        public bool HasValue
        {
            get { return Number.HasValue || !string.IsNullOrEmpty(Text); }
        }

        /// <summary>The drop-list items as (text, key) pairs.</summary>
        public static List<string[]> ItemsOf(string items)
        {
            List<string[]> list = new List<string[]>();
            if (string.IsNullOrEmpty(items)) return list;
            foreach (string line in items.Split('\n'))
            {
                string l = line.TrimEnd('\r');
                if (l.Length == 0) continue;
                int tab = l.IndexOf('\t');
                list.Add(tab < 0 ? new[] { l, l } : new[] { l.Substring(0, tab), l.Substring(tab + 1) });
            }
            return list;
        }

        /// <summary>byKey: the text of the item with this key; else the key of the item with this text.</summary>
        public static string FindItem(string items, string value, bool byKey)
        {
            foreach (string[] item in ItemsOf(items))
                if (item[byKey ? 1 : 0] == value) return item[byKey ? 0 : 1];
            return null;
        }

        public bool IsNumeric
        {
            get { return DataType == 2 || DataType == 0 && (NumType != 0 || Decimals >= 0); }
        }
    }

    /// <summary>A named area, cell or string variable.</summary>
    internal sealed class CellVar
    {
        public const int AreaType = 1, CellType = 2, StringType = 3;
        public string Name;
        public int Type;
        public int Sheet;
        public int Col1, Row1, Col2, Row2;
        public string Value;
    }

    internal sealed class Sheet
    {
        public string Label;
        public bool Visible = true;
        public int Rows, Cols;                 // last row / last column (GetRows/GetCols return one more)
        public int DefWidth = 72, DefHeight = 22;
        public Dictionary<int, int> Widths = new Dictionary<int, int>();
        public Dictionary<int, int> Heights = new Dictionary<int, int>();
        public HashSet<int> HiddenRows = new HashSet<int>();
        public HashSet<int> HiddenCols = new HashSet<int>();
        public Dictionary<long, CellData> Cells = new Dictionary<long, CellData>();
        public List<Rectangle> Merges = new List<Rectangle>();   // X=col1, Y=row1, Right-1=col2, Bottom-1=row2
        public bool TopLabel = true, SideLabel = true, GridLine = true, SheetLabel = true, HScroll = true, VScroll = true;
        public bool HideZero;
        public double Scale = 1d;
        public int SelectMode = 1;
        public int CurCol = 1, CurRow = 1;

        public static long Key(int col, int row)
        {
            return ((long)row << 20) | (uint)col;
        }

        public static int ColOf(long key) { return (int)(key & 0xFFFFF); }
        public static int RowOf(long key) { return (int)(key >> 20); }

        public CellData Get(int col, int row)
        {
            CellData c;
            Cells.TryGetValue(Key(col, row), out c);
            return c;
        }

        public CellData GetOrAdd(int col, int row)
        {
            long k = Key(col, row);
            CellData c;
            if (!Cells.TryGetValue(k, out c))
            {
                c = new CellData();
                Cells[k] = c;
                if (col > Cols) Cols = col;
                if (row > Rows) Rows = row;
            }
            return c;
        }

        public int Width(int col)
        {
            int w;
            if (HiddenCols.Contains(col)) return 0;
            return Widths.TryGetValue(col, out w) ? w : DefWidth;
        }

        public int Height(int row)
        {
            int h;
            if (HiddenRows.Contains(row)) return 0;
            return Heights.TryGetValue(row, out h) ? h : DefHeight;
        }

        /// <summary>The merge holding the cell, or an empty rectangle.</summary>
        public Rectangle MergeAt(int col, int row)
        {
            foreach (Rectangle m in Merges)
                if (col >= m.X && col < m.Right && row >= m.Y && row < m.Bottom)
                    return m;
            return Rectangle.Empty;
        }
    }

    internal sealed class Workbook
    {
        public List<Sheet> Sheets = new List<Sheet>();
        public List<CellVar> Vars = new List<CellVar>();
        public bool ReadOnly;
        public string PasswordHash;

        public static Workbook Blank()
        {
            Workbook wb = new Workbook();
            wb.Sheets.Add(new Sheet { Label = "Sheet1", Rows = 30, Cols = 10 });
            return wb;
        }

        public Sheet this[int index]
        {
            get { return index >= 0 && index < Sheets.Count ? Sheets[index] : null; }
        }

        public int IndexOfSheet(string label)
        {
            for (int i = 0; i < Sheets.Count; i++)
                if (string.Equals(Sheets[i].Label, label, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        public CellVar FindVar(string name)
        {
            foreach (CellVar v in Vars)
                if (string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase))
                    return v;
            return null;
        }

        public void SetVar(CellVar var)
        {
            CellVar old = FindVar(var.Name);
            if (old == null) Vars.Add(var);
            else Vars[Vars.IndexOf(old)] = var;
        }
    }
}
