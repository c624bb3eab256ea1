// Stand-in for the Cell 5.0 spreadsheet ActiveX (AxCell), written from the project's calls: the grid the
// user sees (the current sheet drawn by the control itself, sheet labels below it), editing, drop-lists,
// check and button cells, pop-up menus, and the events these raise.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace AxCELL50Lib
{
    public partial class AxCell
    {
        private const int DefaultFontSize = 9;
        private const int BarSize = 17;

        private HScrollBar hbar;
        private VScrollBar vbar;
        private TextBox editor;
        private ComboBox dropper;
        private ToolTip toolTip;
        private int scrollX, scrollY;
        private bool editing, renaming;
        private int editCol, editRow, editSheet;
        private int dropCol, dropRow, dropSheet;
        private int selCol1 = 1, selRow1 = 1, selCol2 = 1, selRow2 = 1;
        private bool dragging;
        private int tabOffset;
        private long tipCell = -1;
        private readonly List<KeyValuePair<int, string>> popItems = new List<KeyValuePair<int, string>>();
        private readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();

        private void InitView()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                   | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            TabStop = true;
            BackColor = SystemColors.Window;
            hbar = new HScrollBar { SmallChange = 20 };
            vbar = new VScrollBar { SmallChange = 22 };
            hbar.Scroll += (s, e) => { scrollX = e.NewValue; PlaceEditor(); Invalidate(); };
            vbar.Scroll += (s, e) => { scrollY = e.NewValue; PlaceEditor(); Invalidate(); };
            editor = new TextBox { Visible = false, BorderStyle = BorderStyle.FixedSingle };
            editor.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter) e.IsInputKey = true; };
            editor.KeyDown += EditorKeyDown;
            editor.KeyPress += EditorKeyPress;
            editor.Leave += (s, e) => { if (renaming) EndRename(true); else if (editing) CommitEdit(); };
            dropper = new ComboBox { Visible = false, DropDownStyle = ComboBoxStyle.DropDownList };
            dropper.SelectionChangeCommitted += DropperCommitted;
            dropper.DropDownClosed += (s, e) => BeginInvokeSafe(HideDropper);
            dropper.Leave += (s, e) => HideDropper();
            toolTip = new ToolTip();
            Controls.Add(hbar);
            Controls.Add(vbar);
            Controls.Add(editor);
            Controls.Add(dropper);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Font f in fonts.Values) f.Dispose();
                fonts.Clear();
                foreach (Image i in images) if (i != null) i.Dispose();
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        private void BeginInvokeSafe(Action a)
        {
            if (IsHandleCreated) BeginInvoke(a); else a();
        }

        #region Display options (per sheet: show = 0 hides, 1 shows)
        private void SheetOption(int sheet, Action<Sheet> set)
        {
            Sheet s = SheetAt(sheet);
            if (s == null) return;
            set(s);
            RefreshView(true);
        }

        public void ShowTopLabel(int show, int sheet) { SheetOption(sheet, s => s.TopLabel = show != 0); }
        public void ShowSideLabel(int show, int sheet) { SheetOption(sheet, s => s.SideLabel = show != 0); }
        public void ShowGridLine(int show, int sheet) { SheetOption(sheet, s => s.GridLine = show != 0); }
        public void ShowSheetLabel(int show, int sheet) { SheetOption(sheet, s => s.SheetLabel = show != 0); }
        public void ShowHScroll(int show, int sheet) { SheetOption(sheet, s => s.HScroll = show != 0); }
        public void ShowVScroll(int show, int sheet) { SheetOption(sheet, s => s.VScroll = show != 0); }

        /// <summary>The row-number column (the grid's Y axis) of a sheet.</summary>
        public void ShowYAxis(bool show, int sheet, int unused)
        {
            SheetOption(sheet, s => s.SideLabel = show);
        }

        /// <summary>Zoom of a sheet on screen, 1 = 100%.</summary>
        public void SetScreenScale(int sheet, double scale)
        {
            SheetOption(sheet, s => s.Scale = Math.Max(0.1, Math.Min(4, scale)));
        }

        public double GetScreenScale(int sheet)
        {
            Sheet s = SheetAt(sheet);
            return s == null ? 1d : s.Scale;
        }

        /// <summary>Mode 0: the user cannot select cells of the sheet; else as usual.</summary>
        public void SetSelectMode(int sheet, int mode)
        {
            SheetOption(sheet, s => s.SelectMode = mode);
        }
        #endregion

        #region Cursor and selection
        public int GetCurrentCol()
        {
            Sheet s = SheetAt(curSheet);
            return s == null ? 0 : s.CurCol;
        }

        public int GetCurrentRow()
        {
            Sheet s = SheetAt(curSheet);
            return s == null ? 0 : s.CurRow;
        }

        /// <summary>Makes (col, row) of the current sheet the current cell; raises SelChanged.</summary>
        public void MoveToCell(int col, int row)
        {
            SetCurrent(col, row);
        }

        public void SelectRange(int col1, int row1, int col2, int row2)
        {
            Sheet s = SheetAt(curSheet);
            if (s == null) return;
            selCol1 = Math.Min(col1, col2); selCol2 = Math.Max(col1, col2);
            selRow1 = Math.Min(row1, row2); selRow2 = Math.Max(row1, row2);
            s.CurCol = selCol1;
            s.CurRow = selRow1;
            Invalidate();
        }

        public void GetSelectRange(ref int col1, ref int row1, ref int col2, ref int row2)
        {
            col1 = selCol1; row1 = selRow1; col2 = selCol2; row2 = selRow2;
        }

        /// <summary>Moves to (col, row) and opens its editor, as if the user started typing there.</summary>
        public void StartEdit(int col, int row)
        {
            SetCurrent(col, row);
            Sheet s = SheetAt(curSheet);
            if (s != null && s.CurCol == col && s.CurRow == row) BeginEdit(col, row, null);
        }

        /// <summary>Ends the edit in progress as the user would (EditFinish is raised).</summary>
        public void SaveEdit()
        {
            CommitEdit();
        }

        /// <summary>Adds an item to the pop-up menu being built in a MenuStart handler.</summary>
        public void AddPopMenu(int id, string text, int area)
        {
            popItems.Add(new KeyValuePair<int, string>(id, text));
        }

        private void ResetSelection()
        {
            Sheet s = SheetAt(curSheet);
            if (s == null) return;
            selCol1 = selCol2 = s.CurCol;
            selRow1 = selRow2 = s.CurRow;
        }

        private void SetCurrent(int col, int row)
        {
            Sheet s = SheetAt(curSheet);
            if (s == null || s.Rows < 1 || s.Cols < 1) return;
            col = Math.Max(1, Math.Min(col, s.Cols));
            row = Math.Max(1, Math.Min(row, s.Rows));
            Rectangle m = s.MergeAt(col, row);
            if (!m.IsEmpty) { col = m.X; row = m.Y; }
            if (editing && (editCol != col || editRow != row)) CommitEdit();
            HideDropper();
            int oldCol = s.CurCol, oldRow = s.CurRow;
            s.CurCol = col;
            s.CurRow = row;
            ResetSelection();
            EnsureVisible(col, row);
            Invalidate();
            if ((oldCol != col || oldRow != row) && SelChanged != null)
                SelChanged(this, new _DCell2000Events_SelChangedEvent(oldCol, oldRow, col, row));
        }

        /// <summary>A move asked for by the user: AllowMove may refuse it.</summary>
        private void UserMove(int col, int row)
        {
            Sheet s = SheetAt(curSheet);
            if (s == null || s.SelectMode == 0) return;
            Rectangle m = s.MergeAt(col, row);
            if (!m.IsEmpty) { col = m.X; row = m.Y; }
            if (col == s.CurCol && row == s.CurRow) return;
            if (editing) CommitEdit();
            if (AllowMove != null)
            {
                _DCell2000Events_AllowMoveEvent e = new _DCell2000Events_AllowMoveEvent(s.CurCol, s.CurRow, col, row, 1);
                AllowMove(this, e);
                if (e.approve == 0) return;
            }
            SetCurrent(col, row);
        }

        /// <summary>The next shown cell from (col, row) in a direction, skipping hidden lines and merged parts.</summary>
        private Point Step(Sheet s, int col, int row, int dc, int dr)
        {
            Rectangle m = s.MergeAt(col, row);
            if (!m.IsEmpty)
            {
                if (dc > 0) col = m.Right - 1;
                if (dr > 0) row = m.Bottom - 1;
            }
            int c = col + dc, r = row + dr;
            while (c >= 1 && c <= s.Cols && r >= 1 && r <= s.Rows)
            {
                if (s.Width(c) > 0 && s.Height(r) > 0) return new Point(c, r);
                c += dc;
                r += dr;
            }
            return new Point(col, row);
        }
        #endregion

        #region Geometry
        private double Zoom
        {
            get { Sheet s = SheetAt(curSheet); return s == null ? 1d : s.Scale; }
        }

        private int HeaderWidth(Sheet s) { return s.SideLabel ? (int)(40 * s.Scale) : 0; }
        private int HeaderHeight(Sheet s) { return s.TopLabel ? (int)(20 * s.Scale) : 0; }

        /// <summary>Left edge (unscrolled, after the header) of each column 1..Cols+1; [0] unused.</summary>
        private int[] ColEdges(Sheet s)
        {
            int[] x = new int[s.Cols + 2];
            for (int c = 1; c <= s.Cols; c++) x[c + 1] = x[c] + (int)Math.Round(s.Width(c) * s.Scale);
            return x;
        }

        private int[] RowEdges(Sheet s)
        {
            int[] y = new int[s.Rows + 2];
            for (int r = 1; r <= s.Rows; r++) y[r + 1] = y[r] + (int)Math.Round(s.Height(r) * s.Scale);
            return y;
        }

        private bool TabsShown(Sheet s) { return s != null && s.SheetLabel; }

        private int BottomBar(Sheet s) { return s != null && (s.SheetLabel || s.HScroll) ? BarSize + 2 : 0; }

        private Rectangle GridArea()
        {
            Sheet s = SheetAt(curSheet);
            int right = s != null && s.VScroll ? BarSize : 0;
            return new Rectangle(0, 0, Math.Max(0, ClientSize.Width - right), Math.Max(0, ClientSize.Height - BottomBar(s)));
        }

        private Rectangle TabArea()
        {
            Sheet s = SheetAt(curSheet);
            if (!TabsShown(s)) return Rectangle.Empty;
            int w = s.HScroll ? ClientSize.Width * 3 / 5 : ClientSize.Width;
            return new Rectangle(0, ClientSize.Height - BottomBar(s), w, BottomBar(s));
        }

        /// <summary>Where a cell (or its whole merge) lies on the control.</summary>
        private Rectangle CellBounds(Sheet s, int col, int row)
        {
            int[] x = ColEdges(s), y = RowEdges(s);
            Rectangle m = s.MergeAt(col, row);
            int c1 = col, r1 = row, c2 = col, r2 = row;
            if (!m.IsEmpty) { c1 = m.X; r1 = m.Y; c2 = Math.Min(m.Right - 1, s.Cols); r2 = Math.Min(m.Bottom - 1, s.Rows); }
            if (c1 < 1 || r1 < 1 || c2 > s.Cols || r2 > s.Rows) return Rectangle.Empty;
            int ox = HeaderWidth(s) - scrollX, oy = HeaderHeight(s) - scrollY;
            return Rectangle.FromLTRB(ox + x[c1], oy + y[r1], ox + x[c2 + 1], oy + y[r2 + 1]);
        }

        private bool HitCell(Point p, out int col, out int row)
        {
            col = row = 0;
            Sheet s = SheetAt(curSheet);
            if (s == null || !GridArea().Contains(p)) return false;
            int px = p.X - HeaderWidth(s) + scrollX, py = p.Y - HeaderHeight(s) + scrollY;
            if (p.X < HeaderWidth(s) || p.Y < HeaderHeight(s)) return false;
            int[] x = ColEdges(s), y = RowEdges(s);
            for (int c = 1; c <= s.Cols; c++) if (px >= x[c] && px < x[c + 1]) { col = c; break; }
            for (int r = 1; r <= s.Rows; r++) if (py >= y[r] && py < y[r + 1]) { row = r; break; }
            if (col == 0 || row == 0) return false;
            Rectangle m = s.MergeAt(col, row);
            if (!m.IsEmpty) { col = m.X; row = m.Y; }
            return true;
        }

        private void EnsureVisible(int col, int row)
        {
            Sheet s = SheetAt(curSheet);
            if (s == null) return;
            Rectangle r = CellBounds(s, col, row);
            Rectangle g = GridArea();
            int left = HeaderWidth(s), top = HeaderHeight(s);
            if (r.IsEmpty) return;
            if (r.Right > g.Right) scrollX += r.Right - g.Right;
            if (r.Left - (r.Right > g.Right ? r.Right - g.Right : 0) < left) scrollX -= left - r.Left;
            if (r.Bottom > g.Bottom) scrollY += r.Bottom - g.Bottom;
            if (r.Top - (r.Bottom > g.Bottom ? r.Bottom - g.Bottom : 0) < top) scrollY -= top - r.Top;
            UpdateScrollBars();
        }

        private void UpdateScrollBars()
        {
            Sheet s = SheetAt(curSheet);
            if (s == null) return;
            Rectangle g = GridArea();
            int[] x = ColEdges(s), y = RowEdges(s);
            int contentW = x[s.Cols + 1] + HeaderWidth(s), contentH = y[s.Rows + 1] + HeaderHeight(s);
            scrollX = Math.Max(0, Math.Min(scrollX, Math.Max(0, contentW - g.Width)));
            scrollY = Math.Max(0, Math.Min(scrollY, Math.Max(0, contentH - g.Height)));
            SetBar(hbar, s.HScroll, contentW, g.Width, scrollX);
            SetBar(vbar, s.VScroll, contentH, g.Height, scrollY);
            Rectangle tabs = TabArea();
            int bottom = BottomBar(s);
            hbar.Bounds = new Rectangle(tabs.Width, ClientSize.Height - bottom, Math.Max(0, ClientSize.Width - tabs.Width - (s.VScroll ? BarSize : 0)), bottom);
            vbar.Bounds = new Rectangle(ClientSize.Width - BarSize, 0, BarSize, g.Height);
            PlaceEditor();
        }

        private static void SetBar(ScrollBar bar, bool shown, int content, int view, int value)
        {
            bar.Visible = shown;
            bar.Minimum = 0;
            bar.LargeChange = Math.Max(1, view);
            bar.Maximum = Math.Max(0, content - 1);
            bar.Enabled = content > view;
            bar.Value = Math.Max(0, Math.Min(Math.Min(value, content - view), bar.Maximum));
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            UpdateScrollBars();
        }

        /// <summary>Redraws after a change; layout too when sizes, sheets or options changed. A change made from
        /// another thread (the editor's save runs in a worker) is redrawn on the control's own, as the ActiveX's calls are.</summary>
        private void RefreshView(bool layout = false)
        {
            if (IsHandleCreated && InvokeRequired) { BeginInvoke((Action)(() => RefreshView(layout))); return; }
            if (layout) UpdateScrollBars();
            Invalidate();
        }
        #endregion

        #region Painting
        private Font CellFont(CellData c, double scale)
        {
            return (Font)SharedFont(c, scale).Clone();
        }

        /// <summary>The cached font of a cell (not to be disposed by the caller).</summary>
        private Font SharedFont(CellData c, double scale)
        {
            float size = (float)(((c != null && c.FontSize > 0) ? c.FontSize : DefaultFontSize) * scale);
            bool bold = c != null && c.Bold;
            string key = size.ToString(CultureInfo.InvariantCulture) + (bold ? "b" : "");
            Font f;
            if (!fonts.TryGetValue(key, out f))
            {
                f = new Font(Font.FontFamily, Math.Max(1f, size), bold ? FontStyle.Bold : FontStyle.Regular);
                fonts[key] = f;
            }
            return f;
        }

        /// <summary>The text a cell shows.</summary>
        private string DisplayText(Sheet s, CellData c)
        {
            if (c.Kind == 4) return c.Items ?? string.Empty;
            if (!c.Number.HasValue) return c.Text ?? string.Empty;
            double v = c.Number.Value;
            if (s.HideZero && v == 0) return string.Empty;
            int d = c.Decimals;
            switch (c.NumType)
            {
                case 1: return v.ToString(d >= 0 ? "N" + d : "#,##0.##########", CultureInfo.InvariantCulture);
                case 2: return v.ToString("N" + (d >= 0 ? d : 2), CultureInfo.InvariantCulture);
                case 3: return Capital(v);
                case 4: return (v * 100).ToString("F" + (d >= 0 ? d : 0), CultureInfo.InvariantCulture) + "%";
            }
            return FormatNumber(v, d);
        }

        /// <summary>An amount in Chinese capital numerals, e.g. 壹佰零伍元伍角整.</summary>
        private static string Capital(double value)
        {
            const string digits = "零壹贰叁肆伍陆柒捌玖";
            string[] units = { "", "拾", "佰", "仟" };
            string[] groups = { "", "万", "亿", "万" };
            decimal m = Math.Round((decimal)Math.Abs(value), 2, MidpointRounding.AwayFromZero);
            if (m == 0) return "零元整";
            StringBuilder sb = new StringBuilder(value < 0 ? "负" : "");
            long yuan = (long)decimal.Floor(m);
            int jiao = (int)(m * 10 % 10), fen = (int)(m * 100 % 10);
            if (yuan > 0)
            {
                string s = yuan.ToString(CultureInfo.InvariantCulture);
                bool zero = false;
                for (int i = 0; i < s.Length; i++)
                {
                    int d = s[i] - '0', pos = s.Length - 1 - i;
                    if (d == 0) zero = true;
                    else
                    {
                        if (zero) sb.Append('零');
                        zero = false;
                        sb.Append(digits[d]).Append(units[pos % 4]);
                    }
                    if (pos % 4 == 0 && pos > 0 && s.Substring(Math.Max(0, i - 3), i - Math.Max(0, i - 3) + 1).Trim('0').Length > 0)
                        sb.Append(groups[pos / 4 % 4]);
                }
                sb.Append('元');
            }
            if (jiao > 0) sb.Append(digits[jiao]).Append('角');
            else if (yuan > 0 && fen > 0) sb.Append('零');
            if (fen > 0) sb.Append(digits[fen]).Append('分');
            else sb.Append('整');
            return sb.ToString();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Sheet s = SheetAt(curSheet);
            Rectangle area = GridArea();
            g.FillRectangle(SystemBrushes.Window, area);
            if (s != null)
            {
                PaintCells(g, s, area);
                PaintHeaders(g, s, area);
                PaintTabs(g, s);
            }
            base.OnPaint(e);
        }

        private void PaintCells(Graphics g, Sheet s, Rectangle area)
        {
            int hw = HeaderWidth(s), hh = HeaderHeight(s);
            Rectangle body = Rectangle.FromLTRB(hw, hh, area.Right, area.Bottom);
            if (body.Width <= 0 || body.Height <= 0) return;
            int[] x = ColEdges(s), y = RowEdges(s);
            int ox = hw - scrollX, oy = hh - scrollY;
            int c0 = 1, c1 = s.Cols, r0 = 1, r1 = s.Rows;
            while (c0 < s.Cols && ox + x[c0 + 1] <= body.Left) c0++;
            while (c1 > c0 && ox + x[c1] >= body.Right) c1--;
            while (r0 < s.Rows && oy + y[r0 + 1] <= body.Top) r0++;
            while (r1 > r0 && oy + y[r1] >= body.Bottom) r1--;
            g.SetClip(body);
            using (Pen grid = new Pen(Color.FromArgb(208, 215, 229)))
            {
                if (s.GridLine)
                {
                    int right = Math.Min(body.Right, ox + x[s.Cols + 1]), bottom = Math.Min(body.Bottom, oy + y[s.Rows + 1]);
                    for (int c = c0; c <= c1 + 1 && c <= s.Cols + 1; c++) g.DrawLine(grid, ox + x[c] - 1, body.Top, ox + x[c] - 1, bottom);
                    for (int r = r0; r <= r1 + 1 && r <= s.Rows + 1; r++) g.DrawLine(grid, body.Left, oy + y[r] - 1, right, oy + y[r] - 1);
                }
                for (int r = r0; r <= r1; r++)
                    for (int c = c0; c <= c1; c++)
                    {
                        if (!s.MergeAt(c, r).IsEmpty) continue;
                        Rectangle rc = Rectangle.FromLTRB(ox + x[c], oy + y[r], ox + x[c + 1], oy + y[r + 1]);
                        if (rc.Width <= 0 || rc.Height <= 0) continue;
                        // left-aligned text runs on over the empty cells to its right
                        int end = c;
                        CellData cd = s.Get(c, r);
                        if (cd != null && cd.Kind == 0 && !cd.Wrap && cd.Text != null && cd.Align <= 1)
                            while (end < s.Cols && ox + x[end + 1] < body.Right && s.MergeAt(end + 1, r).IsEmpty
                                   && (s.Get(end + 1, r) == null || !s.Get(end + 1, r).HasValue && s.Get(end + 1, r).Kind == 0 && s.Get(end + 1, r).Formula == null))
                                end++;
                        PaintCell(g, s, c, r, rc, false, grid, Rectangle.FromLTRB(rc.Left, rc.Top, ox + x[end + 1], rc.Bottom));
                    }
                foreach (Rectangle m in s.Merges)
                {
                    Rectangle rc = CellBounds(s, m.X, m.Y);
                    if (!rc.IsEmpty && rc.IntersectsWith(body) && rc.Width > 0 && rc.Height > 0) PaintCell(g, s, m.X, m.Y, rc, true, grid, rc);
                }
            }
            if (s.SelectMode != 0)
            {
                Rectangle sel = Rectangle.Union(CellBounds(s, selCol1, selRow1), CellBounds(s, selCol2, selRow2));
                if (selCol1 != selCol2 || selRow1 != selRow2)
                    using (Brush b = new SolidBrush(Color.FromArgb(50, 51, 153, 255))) g.FillRectangle(b, sel);
                Rectangle cur = CellBounds(s, s.CurCol, s.CurRow);
                if (!cur.IsEmpty)
                    using (Pen p = new Pen(Color.FromArgb(33, 115, 70), 2)) g.DrawRectangle(p, cur.X, cur.Y, cur.Width - 1, cur.Height - 1);
            }
            g.ResetClip();
        }

        private void PaintCell(Graphics g, Sheet s, int col, int row, Rectangle rc, bool merged, Pen grid, Rectangle textRect)
        {
            CellData c = Read(col, row, curSheet);
            if (merged || c != null && c.Back.HasValue)
            {
                using (Brush b = new SolidBrush(c != null && c.Back.HasValue ? c.Back.Value : SystemColors.Window))
                    g.FillRectangle(b, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
                if (merged && s.GridLine) g.DrawRectangle(grid, rc.X - 1, rc.Y - 1, rc.Width, rc.Height);
            }
            if (c == null) return;
            Rectangle inner = Rectangle.FromLTRB(rc.Left + 2, rc.Top + 1, rc.Right - 3, rc.Bottom - 1);
            Rectangle textArea = Rectangle.FromLTRB(inner.Left, inner.Top, textRect.Right - 3, inner.Bottom);
            using (Font f = CellFont(c, s.Scale))
            using (Brush fore = new SolidBrush(c.Fore ?? (c.Kind == 6 ? Color.Blue : SystemColors.WindowText)))
            using (StringFormat sf = new StringFormat())
            {
                sf.LineAlignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.None;
                if (!c.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                int align = c.Align != 0 ? c.Align : (c.Number.HasValue && c.Kind != 4 ? 3 : 1);
                sf.Alignment = align == 2 ? StringAlignment.Center : align == 3 ? StringAlignment.Far : StringAlignment.Near;
                if (c.Image >= 0 && c.Image < images.Count && images[c.Image] != null)
                {
                    Image img = images[c.Image];
                    double k = Math.Min(1d, Math.Min((double)inner.Width / img.Width, (double)inner.Height / img.Height));
                    int w = (int)(img.Width * k), h = (int)(img.Height * k);
                    g.DrawImage(img, inner.X + (inner.Width - w) / 2, inner.Y + (inner.Height - h) / 2, w, h);
                }
                switch (c.Kind)
                {
                    case 4:
                        {
                            int box = Math.Min(13, inner.Height - 2);
                            Rectangle b = new Rectangle(inner.X + 1, inner.Y + (inner.Height - box) / 2, box, box);
                            g.FillRectangle(Brushes.White, b);
                            g.DrawRectangle(Pens.DimGray, b);
                            if (c.Number.GetValueOrDefault() != 0)
                                using (Pen p = new Pen(Color.Black, 2))
                                    g.DrawLines(p, new[] { new Point(b.X + 2, b.Y + box / 2), new Point(b.X + box / 2 - 1, b.Bottom - 3), new Point(b.Right - 2, b.Y + 2) });
                            g.DrawString(DisplayText(s, c), f, fore, Rectangle.FromLTRB(b.Right + 3, inner.Top, inner.Right, inner.Bottom), sf);
                            break;
                        }
                    case 5:
                        ControlPaint.DrawButton(g, Rectangle.Inflate(rc, -2, -2), ButtonState.Normal);
                        sf.Alignment = StringAlignment.Center;
                        g.DrawString(c.Text ?? string.Empty, f, fore, inner, sf);
                        break;
                    default:
                        {
                            string text = DisplayText(s, c);
                            if (c.Kind == 3 && col == s.CurCol && row == s.CurRow)
                            {
                                Rectangle arrow = Rectangle.FromLTRB(rc.Right - 15, rc.Top + 1, rc.Right - 2, rc.Bottom - 2);
                                ControlPaint.DrawComboButton(g, arrow, ButtonState.Flat);
                                inner.Width -= 15;
                            }
                            if (c.Kind == 6)
                                using (Font u = new Font(f, f.Style | FontStyle.Underline)) g.DrawString(text, u, fore, inner, sf);
                            else
                                g.DrawString(text, f, fore, c.Kind == 0 ? textArea : inner, sf);
                            break;
                        }
                }
            }
            if (c.Border != 0)
            {
                Pen p = Pens.Black;
                if ((c.Border & 1) != 0) g.DrawLine(p, rc.Left - 1, rc.Top - 1, rc.Left - 1, rc.Bottom - 1);
                if ((c.Border & 2) != 0) g.DrawLine(p, rc.Left - 1, rc.Top - 1, rc.Right - 1, rc.Top - 1);
                if ((c.Border & 4) != 0) g.DrawLine(p, rc.Right - 1, rc.Top - 1, rc.Right - 1, rc.Bottom - 1);
                if ((c.Border & 8) != 0) g.DrawLine(p, rc.Left - 1, rc.Bottom - 1, rc.Right - 1, rc.Bottom - 1);
            }
        }

        private void PaintHeaders(Graphics g, Sheet s, Rectangle area)
        {
            int hw = HeaderWidth(s), hh = HeaderHeight(s);
            if (hw == 0 && hh == 0) return;
            int[] x = ColEdges(s), y = RowEdges(s);
            int ox = hw - scrollX, oy = hh - scrollY;
            using (Font f = CellFont(null, s.Scale))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                if (hh > 0)
                {
                    g.SetClip(Rectangle.FromLTRB(hw, 0, area.Right, hh));
                    g.FillRectangle(SystemBrushes.Control, hw, 0, area.Width, hh);
                    for (int c = 1; c <= s.Cols; c++)
                    {
                        Rectangle rc = Rectangle.FromLTRB(ox + x[c], 0, ox + x[c + 1], hh);
                        if (rc.Width <= 0 || rc.Right < hw || rc.Left > area.Right) continue;
                        g.DrawString(Formula.ColumnName(c), f, SystemBrushes.ControlText, rc, sf);
                        g.DrawLine(SystemPens.ControlDark, rc.Right - 1, 0, rc.Right - 1, hh);
                    }
                    g.ResetClip();
                }
                if (hw > 0)
                {
                    g.SetClip(Rectangle.FromLTRB(0, hh, hw, area.Bottom));
                    g.FillRectangle(SystemBrushes.Control, 0, hh, hw, area.Height);
                    for (int r = 1; r <= s.Rows; r++)
                    {
                        Rectangle rc = Rectangle.FromLTRB(0, oy + y[r], hw, oy + y[r + 1]);
                        if (rc.Height <= 0 || rc.Bottom < hh || rc.Top > area.Bottom) continue;
                        g.DrawString(r.ToString(CultureInfo.InvariantCulture), f, SystemBrushes.ControlText, rc, sf);
                        g.DrawLine(SystemPens.ControlDark, 0, rc.Bottom - 1, hw, rc.Bottom - 1);
                    }
                    g.ResetClip();
                }
                if (hw > 0 && hh > 0) g.FillRectangle(SystemBrushes.Control, 0, 0, hw, hh);
            }
        }

        /// <summary>The visible sheets' labels with their places in the label strip.</summary>
        private List<KeyValuePair<int, Rectangle>> TabPlaces(Graphics g)
        {
            List<KeyValuePair<int, Rectangle>> list = new List<KeyValuePair<int, Rectangle>>();
            Rectangle area = TabArea();
            if (area.IsEmpty) return list;
            int x = area.Left + 2 * BarSize;
            int shown = 0;
            for (int i = 0; i < wb.Sheets.Count; i++)
            {
                if (!wb.Sheets[i].Visible) continue;
                if (shown++ < tabOffset) continue;
                int w = (int)g.MeasureString(wb.Sheets[i].Label ?? "", Font).Width + 14;
                list.Add(new KeyValuePair<int, Rectangle>(i, new Rectangle(x, area.Top, w, area.Height - 1)));
                x += w;
                if (x > area.Right) break;
            }
            return list;
        }

        private void PaintTabs(Graphics g, Sheet s)
        {
            Rectangle area = TabArea();
            if (area.IsEmpty) return;
            g.FillRectangle(SystemBrushes.Control, area);
            ControlPaint.DrawScrollButton(g, area.Left, area.Top, BarSize, area.Height, ScrollButton.Left, ButtonState.Normal);
            ControlPaint.DrawScrollButton(g, area.Left + BarSize, area.Top, BarSize, area.Height, ScrollButton.Right, ButtonState.Normal);
            g.SetClip(Rectangle.FromLTRB(area.Left + 2 * BarSize, area.Top, area.Right, area.Bottom));
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
                foreach (KeyValuePair<int, Rectangle> t in TabPlaces(g))
                {
                    g.FillRectangle(t.Key == curSheet ? SystemBrushes.Window : SystemBrushes.Control, t.Value);
                    g.DrawRectangle(SystemPens.ControlDark, t.Value);
                    g.DrawString(wb.Sheets[t.Key].Label ?? "", Font, SystemBrushes.ControlText, t.Value, sf);
                }
            g.ResetClip();
        }
        #endregion

        #region Editing
        private bool CanEdit(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            if (wb.ReadOnly) return false;
            if (c == null) return true;
            return c.Input < 5 && c.Kind != 4 && c.Kind != 5 && !(ProtectFormula && c.Formula != null);
        }

        private bool ApproveEdit(int col, int row)
        {
            if (AllowEditCell == null) return true;
            _DCell2000Events_AllowEditCellEvent e = new _DCell2000Events_AllowEditCellEvent(col, row, 1);
            AllowEditCell(this, e);
            return e.approve != 0;
        }

        /// <summary>Opens the editor on a cell of the current sheet, with text (null: the cell's own).</summary>
        private bool BeginEdit(int col, int row, string text)
        {
            Sheet s = SheetAt(curSheet);
            if (s == null || editing || !CanEdit(col, row, curSheet)) return false;
            CellData c = Find(col, row, curSheet);
            if (c != null && c.Kind == 3) return OpenDropper(col, row);
            if (!ApproveEdit(col, row)) return false;
            editing = true;
            editCol = col;
            editRow = row;
            editSheet = curSheet;
            editor.MaxLength = c != null && c.Limit > 0 ? c.Limit : 32767;
            editor.Font = SharedFont(c, s.Scale);
            editor.Text = text ?? GetCellString(col, row, curSheet);
            PlaceEditor();
            editor.Visible = true;
            editor.Focus();
            editor.SelectionStart = editor.Text.Length;
            return true;
        }

        private void PlaceEditor()
        {
            Sheet s = SheetAt(curSheet);
            if (s == null) return;
            if (editing && editSheet == curSheet)
            {
                Rectangle r = CellBounds(s, editCol, editRow);
                editor.Bounds = new Rectangle(r.X, r.Y, Math.Max(r.Width, 40), Math.Max(r.Height, editor.PreferredHeight));
            }
            if (dropper.Visible)
            {
                Rectangle r = CellBounds(s, dropCol, dropRow);
                dropper.Bounds = new Rectangle(r.X, r.Y, Math.Max(r.Width, 60), r.Height);
            }
        }

        /// <summary>Ends the edit: EditFinish may change or refuse the text, then the cell takes it.</summary>
        private bool CommitEdit()
        {
            if (!editing || renaming) return true;
            editing = false;
            string text = editor.Text;
            bool focused = editor.Focused;
            editor.Visible = false;
            if (focused) Focus();
            return Store(editCol, editRow, editSheet, text);
        }

        private void CancelEdit()
        {
            if (renaming) EndRename(false);
            if (!editing) return;
            editing = false;
            editor.Visible = false;
            Invalidate();
        }

        /// <summary>Takes text the user gave a cell: EditFinish, formulas, number check, ChangeCell.</summary>
        private bool Store(int col, int row, int sheet, string text)
        {
            if (EditFinish != null)
            {
                _DCell2000Events_EditFinishEvent e = new _DCell2000Events_EditFinishEvent(text, 1);
                EditFinish(this, e);
                if (e.approve == 0) { Invalidate(); return false; }
                text = e.text;
            }
            CellData c = Edit(col, row, sheet);
            if (c == null) return false;
            if (text != null && text.Length > 1 && text[0] == '=')
            {
                _DCell2000Events_AllowInputFormulaEvent e = new _DCell2000Events_AllowInputFormulaEvent(col, row, 1);
                if (AllowInputFormula != null) AllowInputFormula(this, e);
                if (e.approve == 0) { Invalidate(); return false; }
                SetFormula(col, row, sheet, text);
            }
            else
            {
                double d;
                string valid = ValidCharsOf(c.ValidChars);
                if (!string.IsNullOrEmpty(text) && (c.IsNumeric || valid.Length > 0)
                    && !double.TryParse(text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d))
                {
                    Invalidate();
                    return false;                          // a number cell keeps its value
                }
                StoreText(c, text);
                Changed(c, col, row, sheet);
            }
            if (ChangeCell != null) ChangeCell(this, new _DCell2000Events_ChangeCellEvent(col, row, sheet));
            return true;
        }

        private bool FireKeyDown2(int keyCode)
        {
            if (KeyDown2 == null) return true;
            Sheet s = SheetAt(curSheet);
            _DCell2000Events_KeyDown2Event e = new _DCell2000Events_KeyDown2Event(keyCode, s.CurCol, s.CurRow, curSheet, 1);
            KeyDown2(this, e);
            return e.approve != 0;
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (renaming)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) { EndRename(e.KeyCode == Keys.Enter); e.SuppressKeyPress = e.Handled = true; }
                return;
            }
            if (!FireKeyDown2(e.KeyValue)) { e.SuppressKeyPress = e.Handled = true; return; }
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    CancelEdit();
                    Focus();
                    e.SuppressKeyPress = e.Handled = true;
                    break;
                case Keys.Enter:
                case Keys.Tab:
                case Keys.Up:
                case Keys.Down:
                    e.SuppressKeyPress = e.Handled = true;
                    if (!CommitEdit()) { BeginInvokeSafe(() => Focus()); return; }
                    Focus();
                    NavigateKey(e.KeyCode, e.Shift);
                    break;
            }
        }

        private void EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            if (renaming || !editing || char.IsControl(e.KeyChar)) return;
            CellData c = Find(editCol, editRow, editSheet);
            string valid = ValidCharsOf(c == null ? 0 : c.ValidChars);
            if (valid.Length > 0 && valid.IndexOf(e.KeyChar) < 0) e.Handled = true;
        }
        #endregion

        #region Drop-lists
        private bool OpenDropper(int col, int row)
        {
            CellData c = Find(col, row, curSheet);
            if (c == null || c.Kind != 3 || !CanEdit(col, row, curSheet) || !ApproveEdit(col, row)) return false;
            dropper.Items.Clear();
            dropper.Font = SharedFont(c, SheetAt(curSheet).Scale);
            List<string[]> items = CellData.ItemsOf(c.Items);
            // Mono makes the list's lines as tall as Latin text and leaves blank the text that is taller (Chinese,
            // drawn in a fallback font): the lines take the items' own height.
            int height = dropper.Font.Height;
            foreach (string[] item in items)
            {
                dropper.Items.Add(item[0]);
                height = Math.Max(height, TextRenderer.MeasureText(item[0], dropper.Font).Height);
            }
            dropper.ItemHeight = height;
            dropCol = col;
            dropRow = row;
            dropSheet = curSheet;
            dropper.Visible = true;
            PlaceEditor();
            dropper.SelectedIndex = items.FindIndex(i => i[1] == (c.Key ?? CellData.FindItem(c.Items, c.Text ?? "", false)));
            dropper.Focus();
            dropper.DroppedDown = true;
            return true;
        }

        private void DropperCommitted(object sender, EventArgs e)
        {
            int index = dropper.SelectedIndex;
            CellData c = Find(dropCol, dropRow, dropSheet);
            if (c == null || index < 0) return;
            List<string[]> items = CellData.ItemsOf(c.Items);
            if (index >= items.Count) return;
            c.Text = items[index][0];
            c.Number = null;
            c.Key = items[index][1];
            Changed(c, dropCol, dropRow, dropSheet);
            BeginInvokeSafe(HideDropper);
            if (DropCellSelected != null) DropCellSelected(this, new _DCell2000Events_DropCellSelectedEvent(dropCol, dropRow));
        }

        private void HideDropper()
        {
            if (!dropper.Visible) return;
            bool focused = dropper.Focused;
            dropper.Visible = false;
            if (focused) Focus();
            Invalidate();
        }
        #endregion

        #region Keyboard
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
                case Keys.Tab: case Keys.Enter: case Keys.Escape:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Sheet s = SheetAt(curSheet);
            if (s == null || editing || renaming) return;
            if (KeyDownEvent != null) KeyDownEvent(this, new _DCell2000Events_KeyDownEvent(e.KeyValue));
            if (!FireKeyDown2(e.KeyValue)) { e.Handled = e.SuppressKeyPress = true; return; }
            switch (e.KeyCode)
            {
                case Keys.Left: Arrow(-1, 0); break;
                case Keys.Right: Arrow(1, 0); break;
                case Keys.Up: Arrow(0, -1); break;
                case Keys.Down: Arrow(0, 1); break;
                case Keys.Enter:
                case Keys.Tab:
                    NavigateKey(e.KeyCode, e.Shift, false);
                    break;
                case Keys.F2: BeginEdit(s.CurCol, s.CurRow, null); break;
                case Keys.Delete: DeleteSelection(); break;
                case Keys.C:
                    if (e.Control && AllowCopy) TrySetClipboard(GetCellString(s.CurCol, s.CurRow, curSheet));
                    break;
                case Keys.V:
                    if (e.Control) PasteText();
                    break;
                default:
                    return;
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            Sheet s = SheetAt(curSheet);
            if (s == null || editing || renaming || char.IsControl(e.KeyChar) || s.SelectMode == 0) return;
            CellData c = Find(s.CurCol, s.CurRow, curSheet);
            if (c != null && c.Kind == 3) OpenDropper(s.CurCol, s.CurRow);
            else BeginEdit(s.CurCol, s.CurRow, e.KeyChar.ToString());
            e.Handled = true;
        }

        private void Arrow(int dc, int dr)
        {
            Sheet s = SheetAt(curSheet);
            Point p = Step(s, s.CurCol, s.CurRow, dc, dr);
            UserMove(p.X, p.Y);
        }

        /// <summary>Enter or Tab: KeyDownEvent (handlers may set the next cell), then the move.</summary>
        private void NavigateKey(Keys key, bool shift, bool raise = true)
        {
            Sheet s = SheetAt(curSheet);
            if (s == null) return;
            if (raise && (key == Keys.Enter || key == Keys.Tab) && KeyDownEvent != null)
                KeyDownEvent(this, new _DCell2000Events_KeyDownEvent((int)key));
            CellData c = Find(s.CurCol, s.CurRow, curSheet);
            if ((key == Keys.Enter || key == Keys.Tab) && !shift && c != null && c.NextCol > 0 && c.NextRow > 0)
            {
                UserMove(c.NextCol, c.NextRow);
                return;
            }
            switch (key)
            {
                case Keys.Up: Arrow(0, -1); break;
                case Keys.Down:
                case Keys.Enter: Arrow(0, shift ? -1 : 1); break;
                case Keys.Tab: Arrow(shift ? -1 : 1, 0); break;
            }
        }

        private void DeleteSelection()
        {
            Sheet s = SheetAt(curSheet);
            if (wb.ReadOnly) return;
            if (AllowDelCell != null)
            {
                _DCell2000Events_AllowDelCellEvent e = new _DCell2000Events_AllowDelCellEvent(s.CurCol, s.CurRow, 1);
                AllowDelCell(this, e);
                if (e.approve == 0) return;
            }
            for (int r = selRow1; r <= selRow2; r++)
                for (int c = selCol1; c <= selCol2; c++)
                {
                    CellData cd = s.Get(c, r);
                    if (cd == null || !CanEdit(c, r, curSheet) && cd.Kind != 4 || cd.Input >= 5 || !cd.HasValue && cd.Key == null) continue;
                    cd.Text = null;
                    cd.Key = null;
                    cd.Number = cd.Kind == 4 ? 0 : (double?)null;
                    Changed(cd, c, r, curSheet);
                    if (ChangeCell != null) ChangeCell(this, new _DCell2000Events_ChangeCellEvent(c, r, curSheet));
                }
        }

        private static void TrySetClipboard(string text)
        {
            try
            {
                if (!string.IsNullOrEmpty(text)) Clipboard.SetText(text);
            }
            catch (Exception)
            {
                // no clipboard (e.g. no desktop session)
            }
        }

        private void PasteText()
        {
            Sheet s = SheetAt(curSheet);
            string text;
            try
            {
                text = Clipboard.ContainsText() ? Clipboard.GetText() : null;
            }
            catch (Exception)
            {
                text = null;
            }
            if (string.IsNullOrEmpty(text) || !CanEdit(s.CurCol, s.CurRow, curSheet)) return;
            text = text.Split('\n')[0].TrimEnd('\r').Split('\t')[0];
            if (OnPaste != null)
            {
                _DCell2000Events_OnPasteEvent e = new _DCell2000Events_OnPasteEvent(s.CurCol, s.CurRow, 1);
                OnPaste(this, e);
                if (e.approve == 0) return;
            }
            if (ApproveEdit(s.CurCol, s.CurRow)) Store(s.CurCol, s.CurRow, curSheet, text);
        }
        #endregion

        #region Mouse
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            Sheet s = SheetAt(curSheet);
            if (s == null) return;
            if (TabArea().Contains(e.Location)) { TabClick(e.Location, false); return; }
            int col, row;
            if (!HitCell(e.Location, out col, out row)) return;
            if (editing && (col != editCol || row != editRow)) CommitEdit();
            if (s.SelectMode == 0)
            {
                CellData b = Find(col, row, curSheet);
                if (e.Button == MouseButtons.Left && b != null && b.Kind == 5) ClickButtonCell(col, row);
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                if (col < selCol1 || col > selCol2 || row < selRow1 || row > selRow2) UserMove(col, row);
                ShowPopup(col, row, e.Location);
                return;
            }
            if (e.Button != MouseButtons.Left) return;
            if ((ModifierKeys & Keys.Shift) != 0) { ExtendSelection(col, row); return; }
            // A drop-list opens on a press on the current cell, so a double-click reaches MouseDClick.
            bool current = s.CurCol == col && s.CurRow == row && e.Clicks == 1;
            UserMove(col, row);
            if (s.CurCol != col || s.CurRow != row) return;
            dragging = true;
            if (MouseLClick != null) MouseLClick(this, new _DCell2000Events_MouseLClickEvent(col, row));
            CellData c = Find(col, row, curSheet);
            if (c == null || editing) return;
            if (c.Kind == 4 && !wb.ReadOnly && c.Input < 5)
            {
                c.Number = c.Number.GetValueOrDefault() != 0 ? 0 : 1;
                c.Text = null;
                Changed(c, col, row, curSheet);
                if (CheckCellChanged != null) CheckCellChanged(this, new _DCell2000Events_CheckCellChangedEvent(col, row));
            }
            else if (c.Kind == 5) ClickButtonCell(col, row);
            else if (c.Kind == 3 && current) OpenDropper(col, row);
        }

        private void ClickButtonCell(int col, int row)
        {
            if (ButtonCellClicked != null) ButtonCellClicked(this, new _DCell2000Events_ButtonCellClickedEvent(col, row, curSheet));
        }

        private void ExtendSelection(int col, int row)
        {
            Sheet s = SheetAt(curSheet);
            selCol1 = Math.Min(s.CurCol, col); selCol2 = Math.Max(s.CurCol, col);
            selRow1 = Math.Min(s.CurRow, row); selRow2 = Math.Max(s.CurRow, row);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int col, row;
            bool hit = HitCell(e.Location, out col, out row);
            if (dragging && e.Button == MouseButtons.Left && hit) ExtendSelection(col, row);
            long key = hit ? Sheet.Key(col, row) : -1;
            if (key == tipCell) return;
            tipCell = key;
            string tip = hit && ShowCellTip ? GetCellTip(col, row, curSheet) : string.Empty;
            toolTip.SetToolTip(this, tip);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (TabArea().Contains(e.Location)) { TabClick(e.Location, true); return; }
            int col, row;
            if (e.Button != MouseButtons.Left || !HitCell(e.Location, out col, out row)) return;
            if (MouseDClick != null) MouseDClick(this, new _DCell2000Events_MouseDClickEvent(col, row));
            CellData c = Find(col, row, curSheet);
            Sheet s = SheetAt(curSheet);
            if (!editing && s.SelectMode != 0 && s.CurCol == col && s.CurRow == row && (c == null || c.Kind == 0 || c.Kind == 6))
                BeginEdit(col, row, null);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            scrollY -= e.Delta / 120 * 3 * 22;
            UpdateScrollBars();
            Invalidate();
        }

        private void ShowPopup(int col, int row, Point at)
        {
            popItems.Clear();
            if (MenuStart != null) MenuStart(this, new _DCell2000Events_MenuStartEvent(col, row, 1));
            if (popItems.Count == 0) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (KeyValuePair<int, string> item in popItems)
            {
                int id = item.Key;
                menu.Items.Add(item.Value, null, (s, e) =>
                {
                    if (MenuCommand != null) MenuCommand(this, new _DCell2000Events_MenuCommandEvent(id, col, row));
                });
            }
            menu.Closed += (s, e) => BeginInvokeSafe(menu.Dispose);
            menu.Show(this, at);
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            e.Effect = AllowDragdrop && e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            int col, row;
            string text = e.Data.GetData(DataFormats.Text) as string;
            if (text == null || !HitCell(PointToClient(new Point(e.X, e.Y)), out col, out row) || !CanEdit(col, row, curSheet)) return;
            if (AllowDropEvent != null)
            {
                _DCell2000Events_AllowDropEvent a = new _DCell2000Events_AllowDropEvent(col, row, 1);
                AllowDropEvent(this, a);
                if (a.approve == 0) return;
            }
            if (ApproveEdit(col, row)) Store(col, row, curSheet, text);
        }
        #endregion

        #region Sheet labels
        private void TabClick(Point p, bool twice)
        {
            Rectangle area = TabArea();
            if (p.X < area.Left + 2 * BarSize)
            {
                if (twice) return;
                tabOffset = Math.Max(0, tabOffset + (p.X < area.Left + BarSize ? -1 : 1));
                Invalidate();
                return;
            }
            using (Graphics g = CreateGraphics())
                foreach (KeyValuePair<int, Rectangle> t in TabPlaces(g))
                {
                    if (!t.Value.Contains(p)) continue;
                    if (!twice) { SetCurSheet(t.Key); return; }
                    if (wb.ReadOnly) return;
                    _DCell2000Events_AllowEditSheetLabelEvent e = new _DCell2000Events_AllowEditSheetLabelEvent(t.Key, 1);
                    if (AllowEditSheetLabel != null) AllowEditSheetLabel(this, e);
                    if (e.approve == 0) return;
                    CommitEdit();
                    renaming = true;
                    editSheet = t.Key;
                    editor.MaxLength = 255;
                    editor.Font = Font;
                    editor.Text = wb.Sheets[t.Key].Label ?? "";
                    editor.Bounds = t.Value;
                    editor.Visible = true;
                    editor.Focus();
                    editor.SelectAll();
                    return;
                }
        }

        private void EndRename(bool keep)
        {
            if (!renaming) return;
            renaming = false;
            editor.Visible = false;
            if (keep && editor.Text.Trim().Length > 0) SetSheetLabel(editSheet, editor.Text.Trim());
            Focus();
            Invalidate();
        }
        #endregion
    }
}
