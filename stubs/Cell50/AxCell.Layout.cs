// Stand-in for the Cell 5.0 spreadsheet ActiveX (AxCell), written from the project's calls: sheets, rows,
// columns, merged cells, copy and paste. Columns and rows count from 1, sheets from 0.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace AxCELL50Lib
{
    public partial class AxCell
    {
        #region Sheets
        public int GetTotalSheets()
        {
            return wb.Sheets.Count;
        }

        public int GetCurSheet()
        {
            return curSheet;
        }

        /// <summary>Makes a sheet the current one and raises SheetChanged when it changes.</summary>
        public void SetCurSheet(int sheet)
        {
            if (SheetAt(sheet) == null || sheet == curSheet) return;
            CommitEdit();
            int old = curSheet;
            curSheet = sheet;
            RefreshView(true);
            if (SheetChanged != null) SheetChanged(this, new _DCell2000Events_SheetChangedEvent(old, sheet));
        }

        public bool IsSheetVisible(int sheet)
        {
            Sheet s = SheetAt(sheet);
            return s != null && s.Visible;
        }

        public void SetSheetVisible(int sheet, bool visible)
        {
            Sheet s = SheetAt(sheet);
            if (s == null) return;
            s.Visible = visible;
            RefreshView(true);
        }

        public string GetSheetLabel(int sheet)
        {
            Sheet s = SheetAt(sheet);
            return s == null ? string.Empty : s.Label ?? string.Empty;
        }

        public void SetSheetLabel(int sheet, string label)
        {
            Sheet s = SheetAt(sheet);
            if (s == null) return;
            s.Label = label;
            formulas = null;
            RefreshView(true);
        }

        /// <summary>The index of the sheet with this label, or -1.</summary>
        public int GetSheetIndex(string label)
        {
            return wb.IndexOfSheet(label);
        }

        public int GetSheetHideZero(int sheet)
        {
            Sheet s = SheetAt(sheet);
            return s != null && s.HideZero ? 1 : 0;
        }
        #endregion

        #region Rows and columns
        /// <summary>Rows of a sheet counting the label row 0: the last row is GetRows(sheet) - 1.</summary>
        public int GetRows(int sheet)
        {
            Sheet s = SheetAt(sheet);
            return s == null ? 0 : s.Rows + 1;
        }

        /// <summary>Columns of a sheet counting the label column 0: the last column is GetCols(sheet) - 1.</summary>
        public int GetCols(int sheet)
        {
            Sheet s = SheetAt(sheet);
            return s == null ? 0 : s.Cols + 1;
        }

        /// <summary>Inserts empty rows before row.</summary>
        public void InsertRow(int row, int count, int sheet)
        {
            InsertLines(sheet, row, count, false, false);
        }

        public void InsertCleanRow(int row, int count, int sheet)
        {
            InsertLines(sheet, row, count, false, false);
        }

        /// <summary>
        /// Inserts rows before row that take the format, drop-lists and (moved) formulas of a row next to
        /// them: the row above when it lies in a named area, else the row pushed down.
        /// </summary>
        public void InsertRow2(int row, int count, int sheet, int mode)
        {
            InsertLines(sheet, row, count, false, true);
        }

        public void DeleteRow(int row, int count, int sheet)
        {
            DeleteLines(sheet, row, count, false);
        }

        public void InsertCol(int col, int count, int sheet)
        {
            InsertLines(sheet, col, count, true, false);
        }

        public void DeleteCol(int col, int count, int sheet)
        {
            DeleteLines(sheet, col, count, true);
        }

        private static int LineOf(long key, bool cols)
        {
            return cols ? Sheet.ColOf(key) : Sheet.RowOf(key);
        }

        private static long MoveKey(long key, bool cols, int line)
        {
            return cols ? Sheet.Key(line, Sheet.RowOf(key)) : Sheet.Key(Sheet.ColOf(key), line);
        }

        private static Dictionary<int, int> ShiftSizes(Dictionary<int, int> sizes, int at, int count)
        {
            Dictionary<int, int> d = new Dictionary<int, int>();
            foreach (KeyValuePair<int, int> kv in sizes)
            {
                if (count < 0 && kv.Key >= at && kv.Key < at - count) continue;
                d[kv.Key >= at ? kv.Key + count : kv.Key] = kv.Value;
            }
            return d;
        }

        private static HashSet<int> ShiftSet(HashSet<int> set, int at, int count)
        {
            HashSet<int> d = new HashSet<int>();
            foreach (int i in set)
            {
                if (count < 0 && i >= at && i < at - count) continue;
                d.Add(i >= at ? i + count : i);
            }
            return d;
        }

        /// <summary>New first/last line of a span after lines are inserted (count &gt; 0) or deleted at at.</summary>
        private static bool ShiftSpan(ref int a, ref int b, int at, int count)
        {
            if (count > 0)
            {
                if (a >= at) { a += count; b += count; }
                else if (b >= at) b += count;
                return true;
            }
            int last = at - count - 1;
            int na = a > last ? a + count : (a >= at ? at : a);
            int nb = b > last ? b + count : (b >= at ? at - 1 : b);
            a = na;
            b = nb;
            return nb >= na;
        }

        private void InsertLines(int sheet, int at, int count, bool cols, bool copyFormat)
        {
            Sheet s = SheetAt(sheet);
            if (s == null || count <= 0) return;
            CommitEdit();
            int size = cols ? s.Cols : s.Rows;
            if (at < 1) at = 1;
            if (at > size + 1) at = size + 1;

            // the line whose format the new lines take (numbered as before the insert)
            int source = at;
            if (copyFormat && at > 1 && wb.Vars.Exists(v => v.Type == CellVar.AreaType && v.Sheet == sheet
                    && (cols ? v.Col1 <= at - 1 && at - 1 <= v.Col2 : v.Row1 <= at - 1 && at - 1 <= v.Row2)))
                source = at - 1;
            if (source > size) source = size;

            Dictionary<long, CellData> cells = new Dictionary<long, CellData>();
            foreach (KeyValuePair<long, CellData> kv in s.Cells)
            {
                int line = LineOf(kv.Key, cols);
                cells[line >= at ? MoveKey(kv.Key, cols, line + count) : kv.Key] = kv.Value;
            }
            s.Cells = cells;
            if (cols)
            {
                s.Widths = ShiftSizes(s.Widths, at, count);
                s.HiddenCols = ShiftSet(s.HiddenCols, at, count);
                s.Cols += count;
            }
            else
            {
                s.Heights = ShiftSizes(s.Heights, at, count);
                s.HiddenRows = ShiftSet(s.HiddenRows, at, count);
                s.Rows += count;
            }
            ShiftStructure(sheet, s, at, count, cols);

            if (copyFormat && source >= 1)
            {
                int from = source >= at ? source + count : source;
                List<KeyValuePair<long, CellData>> line = new List<KeyValuePair<long, CellData>>();
                foreach (KeyValuePair<long, CellData> kv in s.Cells)
                    if (LineOf(kv.Key, cols) == from) line.Add(kv);
                List<Rectangle> merges = s.Merges.FindAll(m => cols ? m.X == from && m.Right - 1 == from : m.Y == from && m.Bottom - 1 == from);
                for (int n = at; n < at + count; n++)
                {
                    foreach (KeyValuePair<long, CellData> kv in line)
                    {
                        CellData c = kv.Value.Clone();
                        c.Text = null; c.Number = null; c.Key = null; c.Image = -1; c.NextCol = c.NextRow = 0;
                        c.Formula = cols ? Formula.Offset(c.Formula, n - from, 0) : Formula.Offset(c.Formula, 0, n - from);
                        c.Stale = c.Formula != null;
                        s.Cells[MoveKey(kv.Key, cols, n)] = c;
                    }
                    foreach (Rectangle m in merges)
                        s.Merges.Add(cols ? new Rectangle(n, m.Y, 1, m.Height) : new Rectangle(m.X, n, m.Width, 1));
                    if (cols) { if (s.Widths.ContainsKey(from)) s.Widths[n] = s.Widths[from]; }
                    else if (s.Heights.ContainsKey(from)) s.Heights[n] = s.Heights[from];
                }
            }
            AfterStructureChange(s);
        }

        private void DeleteLines(int sheet, int at, int count, bool cols)
        {
            Sheet s = SheetAt(sheet);
            if (s == null || count <= 0 || at < 1) return;
            CommitEdit();
            int size = cols ? s.Cols : s.Rows;
            if (at > size) return;
            if (at + count - 1 > size) count = size - at + 1;

            Dictionary<long, CellData> cells = new Dictionary<long, CellData>();
            foreach (KeyValuePair<long, CellData> kv in s.Cells)
            {
                int line = LineOf(kv.Key, cols);
                if (line >= at && line < at + count) continue;
                cells[line >= at ? MoveKey(kv.Key, cols, line - count) : kv.Key] = kv.Value;
            }
            s.Cells = cells;
            if (cols)
            {
                s.Widths = ShiftSizes(s.Widths, at, -count);
                s.HiddenCols = ShiftSet(s.HiddenCols, at, -count);
                s.Cols -= count;
            }
            else
            {
                s.Heights = ShiftSizes(s.Heights, at, -count);
                s.HiddenRows = ShiftSet(s.HiddenRows, at, -count);
                s.Rows -= count;
            }
            ShiftStructure(sheet, s, at, -count, cols);
            AfterStructureChange(s);
        }

        /// <summary>Moves merges, named areas and cells, formula references and the cursor after a row/column change.</summary>
        private void ShiftStructure(int sheet, Sheet s, int at, int count, bool cols)
        {
            List<Rectangle> merges = new List<Rectangle>();
            foreach (Rectangle m in s.Merges)
            {
                int a = cols ? m.X : m.Y, b = cols ? m.Right - 1 : m.Bottom - 1;
                if (!ShiftSpan(ref a, ref b, at, count)) continue;
                Rectangle n = cols ? Rectangle.FromLTRB(a, m.Y, b + 1, m.Bottom) : Rectangle.FromLTRB(m.X, a, m.Right, b + 1);
                if (n.Width > 1 || n.Height > 1) merges.Add(n);
            }
            s.Merges = merges;

            foreach (CellVar v in wb.Vars.ToArray())
            {
                if (v.Type == CellVar.StringType || v.Sheet != sheet) continue;
                int a = cols ? v.Col1 : v.Row1, b = cols ? v.Col2 : v.Row2;
                if (!ShiftSpan(ref a, ref b, at, count)) { wb.Vars.Remove(v); continue; }
                if (cols) { v.Col1 = a; v.Col2 = b; } else { v.Row1 = a; v.Row2 = b; }
            }

            for (int si = 0; si < wb.Sheets.Count; si++)
            {
                int own = si;
                foreach (KeyValuePair<long, CellData> kv in wb.Sheets[si].Cells)
                {
                    CellData c = kv.Value;
                    if (c.Formula == null) continue;
                    string f = Formula.Shift(c.Formula, r => (r.Sheet == null ? own : wb.IndexOfSheet(r.Sheet)) == sheet, at, count, cols);
                    if (f != c.Formula && count < 0) c.Stale = true;
                    c.Formula = f;
                }
            }

            int cur = cols ? s.CurCol : s.CurRow;
            if (cur >= at) cur = Math.Max(at, cur + count);
            if (cols) s.CurCol = Math.Max(1, cur); else s.CurRow = Math.Max(1, cur);
        }

        private void AfterStructureChange(Sheet s)
        {
            formulas = null;
            for (int si = 0; si < wb.Sheets.Count; si++)
                foreach (KeyValuePair<long, CellData> kv in wb.Sheets[si].Cells)
                    if (kv.Value.Formula != null && kv.Value.Stale)
                        MarkDependents(si, Sheet.ColOf(kv.Key), Sheet.RowOf(kv.Key));
            if (s.CurCol > s.Cols) s.CurCol = Math.Max(1, s.Cols);
            if (s.CurRow > s.Rows) s.CurRow = Math.Max(1, s.Rows);
            ResetSelection();
            RefreshView(true);
        }

        private static int ToPixels(int unit, int value)
        {
            return unit == 0 ? (int)Math.Round(value * 96.0 / 254.0) : value;
        }

        private static int FromPixels(int unit, int value)
        {
            return unit == 0 ? (int)Math.Round(value * 254.0 / 96.0) : value;
        }

        /// <summary>unit 0: tenths of a millimetre, else pixels.</summary>
        public void SetRowHeight(int unit, int height, int row, int sheet)
        {
            Sheet s = SheetAt(sheet);
            if (s == null) return;
            s.Heights[row] = Math.Max(0, ToPixels(unit, height));
            RefreshView(true);
        }

        public int GetRowHeight(int unit, int row, int sheet)
        {
            Sheet s = SheetAt(sheet);
            return s == null ? 0 : FromPixels(unit, s.Height(row));
        }

        public void SetColWidth(int unit, int width, int col, int sheet)
        {
            Sheet s = SheetAt(sheet);
            if (s == null) return;
            s.Widths[col] = Math.Max(0, ToPixels(unit, width));
            RefreshView(true);
        }

        public int GetColWidth(int unit, int col, int sheet)
        {
            Sheet s = SheetAt(sheet);
            return s == null ? 0 : FromPixels(unit, s.Width(col));
        }

        /// <summary>Height in pixels that shows every cell of a row of the current sheet in full.</summary>
        public int GetRowBestHeight(int row)
        {
            Sheet s = SheetAt(curSheet);
            if (s == null) return 0;
            int best = s.DefHeight;
            using (Graphics g = CreateGraphics())
                for (int col = 1; col <= s.Cols; col++)
                {
                    CellData c = Read(col, row, curSheet);
                    if (c == null || !c.HasValue) continue;
                    Rectangle m = s.MergeAt(col, row);
                    if (!m.IsEmpty && (m.X != col || m.Height > 1)) continue;
                    int width = 0;
                    for (int x = col; x < (m.IsEmpty ? col + 1 : m.Right); x++) width += s.Width(x);
                    using (Font f = CellFont(c, 1d))
                    {
                        SizeF size = g.MeasureString(DisplayText(s, c), f, Math.Max(1, width - 4));
                        best = Math.Max(best, (int)Math.Ceiling(size.Height) + 6);
                    }
                }
            return best;
        }

        /// <summary>Width in pixels that shows every cell of a column of the current sheet in full.</summary>
        public int GetColBestWidth(int col)
        {
            Sheet s = SheetAt(curSheet);
            if (s == null) return 0;
            int best = 0;
            using (Graphics g = CreateGraphics())
                for (int row = 1; row <= s.Rows; row++)
                {
                    CellData c = Read(col, row, curSheet);
                    if (c == null || !c.HasValue || !s.MergeAt(col, row).IsEmpty) continue;
                    using (Font f = CellFont(c, 1d))
                        best = Math.Max(best, (int)Math.Ceiling(g.MeasureString(DisplayText(s, c), f).Width) + 8);
                }
            return best == 0 ? s.DefWidth : best;
        }

        public void SetRowHidden(int row1, int row2)
        {
            SetHidden(SheetAt(curSheet)?.HiddenRows, row1, row2, true);
        }

        public void SetRowUnhidden(int row1, int row2)
        {
            SetHidden(SheetAt(curSheet)?.HiddenRows, row1, row2, false);
        }

        public void SetColHidden(int col1, int col2)
        {
            SetHidden(SheetAt(curSheet)?.HiddenCols, col1, col2, true);
        }

        public void SetColUnhidden(int col1, int col2)
        {
            SetHidden(SheetAt(curSheet)?.HiddenCols, col1, col2, false);
        }

        private void SetHidden(HashSet<int> set, int a, int b, bool hide)
        {
            if (set == null) return;
            for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++)
                if (hide) set.Add(i); else set.Remove(i);
            RefreshView(true);
        }

        /// <summary>True when the row is hidden or has no height.</summary>
        public bool IsRowHidden(int row, int sheet)
        {
            Sheet s = SheetAt(sheet);
            return s != null && s.Height(row) == 0;
        }

        public bool IsColHidden(int col, int sheet)
        {
            Sheet s = SheetAt(sheet);
            return s != null && s.Width(col) == 0;
        }
        #endregion

        #region Merged cells (current sheet)
        public void MergeCells(int col1, int row1, int col2, int row2)
        {
            Sheet s = SheetAt(curSheet);
            if (s == null) return;
            Rectangle n = Rectangle.FromLTRB(Math.Min(col1, col2), Math.Min(row1, row2), Math.Max(col1, col2) + 1, Math.Max(row1, row2) + 1);
            s.Merges.RemoveAll(m => m.IntersectsWith(n));
            if (n.Width > 1 || n.Height > 1) s.Merges.Add(n);
            RefreshView();
        }

        public void UnmergeCells(int col1, int row1, int col2, int row2)
        {
            Sheet s = SheetAt(curSheet);
            if (s == null) return;
            Rectangle n = Rectangle.FromLTRB(Math.Min(col1, col2), Math.Min(row1, row2), Math.Max(col1, col2) + 1, Math.Max(row1, row2) + 1);
            s.Merges.RemoveAll(m => m.IntersectsWith(n));
            RefreshView();
        }

        /// <summary>1 and the merge's corners when (col, row) of the current sheet is merged, else 0.</summary>
        public int GetMergeRange(int col, int row, ref int col1, ref int row1, ref int col2, ref int row2)
        {
            Sheet s = SheetAt(curSheet);
            Rectangle m = s == null ? Rectangle.Empty : s.MergeAt(col, row);
            if (m.IsEmpty) return 0;
            col1 = m.X; row1 = m.Y; col2 = m.Right - 1; row2 = m.Bottom - 1;
            return 1;
        }
        #endregion

        #region Copy, paste and fill
        // what CopyRange took, shared by every AxCell of the program
        private sealed class Clip
        {
            public int Col1, Row1, Cols, Rows;
            public Dictionary<long, CellData> Cells = new Dictionary<long, CellData>();
            public List<Rectangle> Merges = new List<Rectangle>();
            public Dictionary<int, int> Widths = new Dictionary<int, int>(), Heights = new Dictionary<int, int>();
            public HashSet<int> HiddenCols = new HashSet<int>(), HiddenRows = new HashSet<int>();
        }
        private static Clip clip;

        /// <summary>Takes the cells, merges and sizes of an area of the current sheet for Paste.</summary>
        public void CopyRange(int col1, int row1, int col2, int row2)
        {
            Sheet s = SheetAt(curSheet);
            if (s == null) return;
            CommitEdit();
            int c1 = Math.Min(col1, col2), r1 = Math.Min(row1, row2), c2 = Math.Max(col1, col2), r2 = Math.Max(row1, row2);
            Clip k = new Clip { Col1 = c1, Row1 = r1, Cols = c2 - c1 + 1, Rows = r2 - r1 + 1 };
            for (int r = r1; r <= r2; r++)
            {
                if (s.Heights.ContainsKey(r)) k.Heights[r - r1] = s.Heights[r];
                if (s.HiddenRows.Contains(r)) k.HiddenRows.Add(r - r1);
                for (int c = c1; c <= c2; c++)
                {
                    CellData cd = Read(c, r, curSheet);
                    if (cd != null) k.Cells[Sheet.Key(c - c1, r - r1)] = cd.Clone();
                }
            }
            for (int c = c1; c <= c2; c++)
            {
                if (s.Widths.ContainsKey(c)) k.Widths[c - c1] = s.Widths[c];
                if (s.HiddenCols.Contains(c)) k.HiddenCols.Add(c - c1);
            }
            foreach (Rectangle m in s.Merges)
                if (m.X >= c1 && m.Right - 1 <= c2 && m.Y >= r1 && m.Bottom - 1 <= r2)
                    k.Merges.Add(new Rectangle(m.X - c1, m.Y - r1, m.Width, m.Height));
            clip = k;
        }

        /// <summary>Puts what CopyRange took at (col, row) of the current sheet.</summary>
        public void Paste(int col, int row, int a, int b, int c)
        {
            Sheet s = SheetAt(curSheet);
            Clip k = clip;
            if (s == null || k == null) return;
            CommitEdit();
            foreach (KeyValuePair<long, CellData> kv in k.Cells)
            {
                int tc = col + Sheet.ColOf(kv.Key), tr = row + Sheet.RowOf(kv.Key);
                if (!InRange(s, tc, tr)) continue;
                CellData cd = kv.Value.Clone();
                cd.Formula = Formula.Offset(cd.Formula, col - k.Col1, row - k.Row1);
                s.Cells[Sheet.Key(tc, tr)] = cd;
            }
            foreach (KeyValuePair<int, int> kv in k.Widths) s.Widths[col + kv.Key] = kv.Value;
            foreach (KeyValuePair<int, int> kv in k.Heights) s.Heights[row + kv.Key] = kv.Value;
            foreach (int i in k.HiddenCols) s.HiddenCols.Add(col + i);
            foreach (int i in k.HiddenRows) s.HiddenRows.Add(row + i);
            foreach (Rectangle m in k.Merges)
            {
                Rectangle n = new Rectangle(col + m.X, row + m.Y, m.Width, m.Height);
                s.Merges.RemoveAll(x => x.IntersectsWith(n));
                s.Merges.Add(n);
            }
            formulas = null;
            for (int r = row; r < row + k.Rows; r++)
                for (int cc = col; cc < col + k.Cols; cc++)
                    MarkDependents(curSheet, cc, r);
            RefreshView(true);
        }

        /// <summary>Repeats the selected cells (or the first cell of the area) over the area of the current sheet.</summary>
        public void AutoFill(int col1, int row1, int col2, int row2, int mode)
        {
            Sheet s = SheetAt(curSheet);
            if (s == null) return;
            int w = 1, h = 1;
            if (selCol1 == col1 && selRow1 == row1) { w = selCol2 - selCol1 + 1; h = selRow2 - selRow1 + 1; }
            for (int r = row1; r <= row2; r++)
                for (int c = col1; c <= col2; c++)
                {
                    int sc = col1 + (c - col1) % w, sr = row1 + (r - row1) % h;
                    if (sc == c && sr == r || !InRange(s, c, r)) continue;
                    CellData src = s.Get(sc, sr);
                    if (src == null) { s.Cells.Remove(Sheet.Key(c, r)); continue; }
                    CellData cd = src.Clone();
                    cd.Formula = Formula.Offset(cd.Formula, c - sc, r - sr);
                    cd.Stale = cd.Formula != null;
                    s.Cells[Sheet.Key(c, r)] = cd;
                    MarkDependents(curSheet, c, r);
                }
            formulas = null;
            RefreshView();
        }
        #endregion
    }
}
