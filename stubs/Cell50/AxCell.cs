// Stand-in for the Cell 5.0 spreadsheet ActiveX (AxCell), written from the project's calls: a Windows
// Forms control holding a workbook of sheets of cells. Cell positions are (col, row, sheet): columns and
// rows count from 1 (0 is the label row/column), sheets from 0. This file: cell content, formulas, formats
// and named variables.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AxCELL50Lib
{
    public partial class AxCell : Control, ISupportInitialize, IFormulaHost
    {
        private Workbook wb = Workbook.Blank();
        private int curSheet;
        private readonly List<Color> palette = new List<Color>();
        private readonly List<Image> images = new List<Image>();

        // formula cells and the cells they read, rebuilt after a formula or the layout changes
        private sealed class FormulaEntry
        {
            public int Sheet, Col, Row;
            public CellData Cell;
            public List<int[]> Reads = new List<int[]>();   // sheet, col1, row1, col2, row2
        }
        private Dictionary<int, List<FormulaEntry>> formulas;
        private Dictionary<CellData, FormulaEntry> formulaCells;
        private readonly HashSet<CellData> computing = new HashSet<CellData>();

        public AxCell()
        {
            InitView();
        }

        #region Designer and properties
        /// <summary>The designer's saved control state; kept and not read.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// Both calls do nothing in this stub and the class derives from Control, unlike a wrapper
        /// generated for an ActiveX control, which derives from AxHost and whose EndInit finishes
        /// setting up the underlying control once the designer code has run.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>When true the user can change no cell (calls from code still can); saved with the workbook.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool WorkbookReadonly
        {
            get { return wb.ReadOnly; }
            set { CommitEdit(); wb.ReadOnly = value; }
        }

        /// <summary>When true the user may not type over a formula cell.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ProtectFormula { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AllowCopy { get; set; } = true;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AllowCut { get; set; } = true;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AllowDragdrop { get; set; } = true;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AllowDragChart { get; set; } = true;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AllowExtend { get; set; } = true;
        /// <summary>When false a formula that cannot be computed shows "#ERR" instead of 0.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HideFormulaErrorInfo { get; set; } = true;
        /// <summary>Shows a cell's tip (SetCellTip) when the mouse rests on it.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowCellTip { get; set; } = true;
        #endregion

        #region Events
        public event _DCell2000Events_SelChangedEventHandler SelChanged;
        public event _DCell2000Events_SheetChangedEventHandler SheetChanged;
        public event _DCell2000Events_CheckCellChangedEventHandler CheckCellChanged;
        public event _DCell2000Events_DropCellSelectedEventHandler DropCellSelected;
        public event _DCell2000Events_ChangeCellEventHandler ChangeCell;
        public event _DCell2000Events_ButtonCellClickedEventHandler ButtonCellClicked;
        public event _DCell2000Events_MouseLClickEventHandler MouseLClick;
        public event _DCell2000Events_MouseDClickEventHandler MouseDClick;
        public event _DCell2000Events_EditFinishEventHandler EditFinish;
        public event _DCell2000Events_KeyDown2EventHandler KeyDown2;
        public event _DCell2000Events_KeyDownEventHandler KeyDownEvent;
        public event _DCell2000Events_AllowInputFormulaEventHandler AllowInputFormula;
        public event _DCell2000Events_AllowEditSheetLabelEventHandler AllowEditSheetLabel;
        public event _DCell2000Events_AllowEditCellEventHandler AllowEditCell;
        public event _DCell2000Events_AllowDropEventHandler AllowDropEvent;
        public event _DCell2000Events_AllowDelCellEventHandler AllowDelCell;
        public event _DCell2000Events_AllowMoveEventHandler AllowMove;
        public event _DCell2000Events_MenuStartEventHandler MenuStart;
        public event _DCell2000Events_MenuCommandEventHandler MenuCommand;
        public event _DCell2000Events_OnPasteEventHandler OnPaste;
        #endregion

        #region Cell lookup
        private Sheet SheetAt(int sheet)
        {
            return wb[sheet];
        }

        private static bool InRange(Sheet s, int col, int row)
        {
            return s != null && col >= 0 && row >= 1 && col <= s.Cols && row <= s.Rows;
        }

        /// <summary>The cell to change, made when missing; null outside the sheet.</summary>
        private CellData Edit(int col, int row, int sheet)
        {
            Sheet s = SheetAt(sheet);
            return InRange(s, col, row) ? s.GetOrAdd(col, row) : null;
        }

        private CellData Find(int col, int row, int sheet)
        {
            Sheet s = SheetAt(sheet);
            return s == null ? null : s.Get(col, row);
        }

        /// <summary>The cell with its formula value brought up to date.</summary>
        private CellData Read(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            if (c != null && c.Formula != null && c.Stale) Compute(c, sheet);
            return c;
        }
        #endregion

        #region Values
        public string GetCellString(int col, int row, int sheet)
        {
            CellData c = Read(col, row, sheet);
            if (c == null) return string.Empty;
            if (c.Number.HasValue) return FormatNumber(c.Number.Value, c.Decimals);
            return c.Text ?? string.Empty;
        }

        /// <summary>The text as the grid shows it (number styles, hidden zeros); a check box gives its value.</summary>
        public string GetCellString2(int col, int row, int sheet)
        {
            Sheet s = SheetAt(sheet);
            CellData c = Read(col, row, sheet);
            return c == null || s == null ? string.Empty : c.Kind == 4 ? GetCellString(col, row, sheet) : DisplayText(s, c);
        }

        public double GetCellDouble(int col, int row, int sheet)
        {
            CellData c = Read(col, row, sheet);
            if (c == null) return 0d;
            return c.Number ?? Formula.ToNumber(c.Text);
        }

        public void SetCellDouble(int col, int row, int sheet, double value)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.Number = value;
            c.Text = null;
            Changed(c, col, row, sheet);
        }

        public void SetCellString(int col, int row, int sheet, string value)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            StoreText(c, value);
            Changed(c, col, row, sheet);
        }

        public void SetCellDateTime(int col, int row, int sheet, string value)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.DataType = 3;
            c.Number = null;
            c.Text = value;
            Changed(c, col, row, sheet);
        }

        private static void StoreText(CellData c, string value)
        {
            double d;
            c.Number = null;
            c.Text = string.IsNullOrEmpty(value) ? null : value;
            if (c.Text != null && c.IsNumeric && double.TryParse(value.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d))
            {
                c.Number = d;
                c.Text = null;
            }
            if (c.Kind == 3)
                c.Key = c.Text == null ? null : CellData.FindItem(c.Items, c.Text, false);
        }

        private static string FormatNumber(double v, int decimals)
        {
            if (decimals >= 0) return v.ToString("F" + decimals, CultureInfo.InvariantCulture);
            return v.ToString("0.###############", CultureInfo.InvariantCulture);
        }

        /// <summary>Clears values (1), formulas (2) or, with any other bit such as 0x20, whole cells.</summary>
        public void ClearArea(int col1, int row1, int col2, int row2, int sheet, int flags)
        {
            Sheet s = SheetAt(sheet);
            if (s == null) return;
            bool all = (flags & ~3) != 0;
            for (int r = Math.Min(row1, row2); r <= Math.Max(row1, row2); r++)
                for (int c = Math.Min(col1, col2); c <= Math.Max(col1, col2); c++)
                {
                    CellData cd = s.Get(c, r);
                    if (cd == null) continue;
                    if (all) s.Cells.Remove(Sheet.Key(c, r));
                    else
                    {
                        if ((flags & 1) != 0) { cd.Text = null; cd.Number = null; cd.Key = null; }
                        if ((flags & 2) != 0) cd.Formula = null;
                    }
                    MarkDependents(sheet, c, r);
                }
            if (all)
                s.Merges.RemoveAll(m => m.X >= Math.Min(col1, col2) && m.Right - 1 <= Math.Max(col1, col2)
                                     && m.Y >= Math.Min(row1, row2) && m.Bottom - 1 <= Math.Max(row1, row2));
            formulas = null;
            RefreshView();
        }

        private void Changed(CellData c, int col, int row, int sheet)
        {
            c.Stale = false;
            MarkDependents(sheet, col, row);
            RefreshView();
        }
        #endregion

        #region Formulas
        /// <summary>Sets a cell's formula ("" removes it); its value is computed when next read.</summary>
        public void SetFormula(int col, int row, int sheet, string formula)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            formula = formula == null ? null : formula.Trim();
            if (!string.IsNullOrEmpty(formula) && formula[0] == '=') formula = formula.Substring(1);
            c.Formula = string.IsNullOrEmpty(formula) ? null : formula;
            c.Stale = c.Formula != null;
            UpdateEntry(sheet, col, row, c);
            MarkDependents(sheet, col, row);
            RefreshView();
        }

        public string GetFormula(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            return c == null || c.Formula == null ? string.Empty : c.Formula;
        }

        public int IsFormulaCell(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            return c != null && c.Formula != null ? 1 : 0;
        }

        /// <summary>Computes a formula as if it stood in (col, row, sheet); errorCode 0 when it worked.</summary>
        public double CalcNumFormula(string formula, int col, int row, int sheet, ref int errorCode)
        {
            return Formula.ToNumber(Formula.Evaluate(formula, sheet, this, out errorCode));
        }

        /// <summary>Computes every formula of the workbook again.</summary>
        public void CalculateAll()
        {
            foreach (Sheet s in wb.Sheets)
                foreach (CellData c in s.Cells.Values)
                    if (c.Formula != null) c.Stale = true;
            RefreshView();
        }

        public void CalculateSheet(int sheet)
        {
            Sheet s = SheetAt(sheet);
            if (s == null) return;
            foreach (KeyValuePair<long, CellData> kv in s.Cells)
                if (kv.Value.Formula != null)
                {
                    kv.Value.Stale = true;
                    MarkDependents(sheet, Sheet.ColOf(kv.Key), Sheet.RowOf(kv.Key));
                }
            RefreshView();
        }

        int IFormulaHost.SheetIndex(string label)
        {
            return wb.IndexOfSheet(label);
        }

        object IFormulaHost.Value(int sheet, int col, int row)
        {
            CellData c = Read(col, row, sheet);
            if (c == null) return null;
            if (c.Number.HasValue) return c.Number.Value;
            return c.Text;
        }

        private void Compute(CellData c, int sheet)
        {
            if (!computing.Add(c)) return;                 // a formula that reads itself keeps its value
            try
            {
                int err;
                object v = Formula.Evaluate(c.Formula, sheet, this, out err);
                if (err != 0 && !HideFormulaErrorInfo) { c.Text = "#ERR"; c.Number = null; }
                else if (v is string) { c.Text = (string)v; c.Number = null; }
                else { c.Number = Formula.ToNumber(v); c.Text = null; }
                c.Stale = false;
            }
            finally
            {
                computing.Remove(c);
            }
        }

        private FormulaEntry EntryOf(int sheet, int col, int row, CellData c)
        {
            FormulaEntry e = new FormulaEntry { Sheet = sheet, Col = col, Row = row, Cell = c };
            foreach (FormulaRef r in Formula.Refs(c.Formula))
            {
                int s = r.Sheet == null ? sheet : wb.IndexOfSheet(r.Sheet);
                if (s >= 0 && !r.Broken)
                    e.Reads.Add(new[] { s, Math.Min(r.Col1, r.Col2), Math.Min(r.Row1, r.Row2), Math.Max(r.Col1, r.Col2), Math.Max(r.Row1, r.Row2) });
            }
            return e;
        }

        /// <summary>Formula cells by the sheet they read from.</summary>
        private Dictionary<int, List<FormulaEntry>> Formulas()
        {
            if (formulas != null) return formulas;
            formulas = new Dictionary<int, List<FormulaEntry>>();
            formulaCells = new Dictionary<CellData, FormulaEntry>();
            for (int si = 0; si < wb.Sheets.Count; si++)
                foreach (KeyValuePair<long, CellData> kv in wb.Sheets[si].Cells)
                    if (kv.Value.Formula != null)
                        AddEntry(EntryOf(si, Sheet.ColOf(kv.Key), Sheet.RowOf(kv.Key), kv.Value));
            return formulas;
        }

        private void AddEntry(FormulaEntry e)
        {
            formulaCells[e.Cell] = e;
            foreach (int[] r in e.Reads)
            {
                List<FormulaEntry> list;
                if (!formulas.TryGetValue(r[0], out list)) formulas[r[0]] = list = new List<FormulaEntry>();
                if (!list.Contains(e)) list.Add(e);
            }
        }

        /// <summary>Keeps the formula index current after one cell's formula changed.</summary>
        private void UpdateEntry(int sheet, int col, int row, CellData c)
        {
            if (formulas == null) return;
            FormulaEntry old;
            if (formulaCells.TryGetValue(c, out old))
            {
                formulaCells.Remove(c);
                foreach (List<FormulaEntry> list in formulas.Values) list.Remove(old);
            }
            if (c.Formula != null) AddEntry(EntryOf(sheet, col, row, c));
        }

        /// <summary>Marks every formula that reads (col, row, sheet), directly or through others, to be computed again.</summary>
        private void MarkDependents(int sheet, int col, int row)
        {
            Dictionary<int, List<FormulaEntry>> all = Formulas();
            if (all.Count == 0) return;
            HashSet<FormulaEntry> seen = new HashSet<FormulaEntry>();
            Stack<int[]> todo = new Stack<int[]>();
            todo.Push(new[] { sheet, col, row });
            while (todo.Count > 0)
            {
                int[] p = todo.Pop();
                List<FormulaEntry> list;
                if (!all.TryGetValue(p[0], out list)) continue;
                foreach (FormulaEntry e in list)
                {
                    if (seen.Contains(e)) continue;
                    foreach (int[] r in e.Reads)
                        if (r[0] == p[0] && p[1] >= r[1] && p[1] <= r[3] && p[2] >= r[2] && p[2] <= r[4])
                        {
                            seen.Add(e);
                            e.Cell.Stale = true;
                            todo.Push(new[] { e.Sheet, e.Col, e.Row });
                            break;
                        }
                }
            }
        }

        /// <summary>Computes every formula that waits, so the stored values are current.</summary>
        private void ComputeAll()
        {
            for (int si = 0; si < wb.Sheets.Count; si++)
                foreach (CellData c in new List<CellData>(wb.Sheets[si].Cells.Values))
                    if (c.Formula != null && c.Stale) Compute(c, si);
        }
        #endregion

        #region Formats
        /// <summary>Input state: below 5 the user may edit the cell, 5 and above it is read-only.</summary>
        public void SetCellInput(int col, int row, int sheet, int state)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.Input = state;
            RefreshView();
        }

        public int GetCellInput(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            return c == null ? 0 : c.Input;
        }

        /// <summary>0 general, 1 text, 2 number, 3 date.</summary>
        public int GetCellDataType(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            if (c == null) return 0;
            return c.DataType == 0 && c.IsNumeric ? 2 : c.DataType;
        }

        /// <summary>0 general, 1 text, 2 number, 3 drop-list, 4 check box, 5 button, 6 hyperlink.</summary>
        public int GetCellType(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            if (c == null) return 0;
            if (c.Kind != 0) return c.Kind;
            return c.IsNumeric ? 2 : c.DataType == 1 ? 1 : 0;
        }

        /// <summary>0 plain, 1 thousands, 2 amount, 3 capital amount (Chinese), 4 percent.</summary>
        public int GetCellNumType(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            return c == null ? 0 : c.NumType;
        }

        /// <summary>Digits after the decimal point of a numeric cell.</summary>
        public int GetCellDigital(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            return c == null || c.Decimals < 0 ? 0 : c.Decimals;
        }

        public void SetCellLimitText(int col, int row, int sheet, int length)
        {
            CellData c = Edit(col, row, sheet);
            if (c != null) c.Limit = length;
        }

        /// <summary>1 lets the editor take digits and the point only, 2 also the minus sign, 0 anything.</summary>
        public void SetCellValidChars(int col, int row, int sheet, int kind)
        {
            CellData c = Edit(col, row, sheet);
            if (c != null) c.ValidChars = kind;
        }

        public string GetCellValidChars(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            return ValidCharsOf(c == null ? 0 : c.ValidChars);
        }

        private static string ValidCharsOf(int kind)
        {
            return kind == 1 ? "0123456789." : kind == 2 ? "-0123456789." : string.Empty;
        }

        public void SetCellTip(int col, int row, int sheet, string tip)
        {
            CellData c = Edit(col, row, sheet);
            if (c != null) c.Tip = string.IsNullOrEmpty(tip) ? null : tip;
        }

        public string GetCellTip(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            return c == null ? string.Empty : c.Tip ?? string.Empty;
        }

        public void SetCellFontSize(int col, int row, int sheet, int size)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.FontSize = size;
            RefreshView();
        }

        public int GetCellFontSize(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            return c == null || c.FontSize <= 0 ? DefaultFontSize : c.FontSize;
        }

        /// <summary>Finds (and with add != 0 adds) a colour, given as 0x00BBGGRR, in the palette; -1 if missing.</summary>
        public int FindColorIndex(int color, int add)
        {
            Color c = Color.FromArgb(color & 0xFF, (color >> 8) & 0xFF, (color >> 16) & 0xFF);
            for (int i = 0; i < palette.Count; i++)
                if (palette[i].ToArgb() == c.ToArgb()) return i;
            if (add == 0) return -1;
            palette.Add(c);
            return palette.Count - 1;
        }

        private Color? PaletteColor(int index)
        {
            return index >= 0 && index < palette.Count ? palette[index] : (Color?)null;
        }

        public void SetCellBackColor(int col, int row, int sheet, int colorIndex)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.Back = PaletteColor(colorIndex);
            RefreshView();
        }

        public void SetCellTextColor(int col, int row, int sheet, int colorIndex)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.Fore = PaletteColor(colorIndex);
            RefreshView();
        }

        /// <summary>Sets a border line: side 0 all four, 1 left, 2 top, 3 right, 4 bottom; style 0 removes it.</summary>
        public void SetCellBorder(int col, int row, int sheet, int side, int style)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            int bits = side == 0 ? 15 : side >= 1 && side <= 4 ? 1 << (side - 1) : 0;
            c.Border = style == 0 ? c.Border & ~bits : c.Border | bits;
            RefreshView();
        }

        /// <summary>Makes a drop-list cell; items are lines of "text" or "text&lt;TAB&gt;key".</summary>
        public void SetDroplistCell(int col, int row, int sheet, string items, int style)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.Kind = 3;
            c.Items = items;
            c.DropStyle = style;
            RefreshView();
        }

        /// <summary>Chooses the drop-list item with this key; the cell shows its text.</summary>
        public void SetDroplistCellKey(int col, int row, int sheet, string key)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.Key = string.IsNullOrEmpty(key) ? null : key;
            c.Number = null;
            c.Text = c.Key == null ? null : CellData.FindItem(c.Items, c.Key, true) ?? c.Key;
            Changed(c, col, row, sheet);
        }

        public string GetDroplistCellKey(int col, int row, int sheet)
        {
            CellData c = Find(col, row, sheet);
            if (c == null) return string.Empty;
            if (c.Key != null) return c.Key;
            return c.Text == null ? string.Empty : CellData.FindItem(c.Items, c.Text, false) ?? string.Empty;
        }

        /// <summary>Makes a check-box cell with a label; its value is 1 when ticked, 0 when not.</summary>
        public void SetCheckCell(int col, int row, int sheet, string text, int style)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.Kind = 4;
            c.Items = text;
            c.DropStyle = style;
            if (!c.Number.HasValue) c.Number = Formula.ToNumber(c.Text) != 0 ? 1 : 0;
            c.Text = null;
            RefreshView();
        }

        /// <summary>Turns a drop-list, check-box, button or link cell back into a plain cell.</summary>
        public void SetNormalCell(int col, int row, int sheet)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.Kind = 0;
            c.Items = null;
            c.Key = null;
            c.Link = null;
            RefreshView();
        }

        public void SetCellHyperLink(int col, int row, int sheet, string text, string target, string tip)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.Kind = 6;
            c.Text = text;
            c.Number = null;
            c.Link = target;
            c.Tip = string.IsNullOrEmpty(tip) ? c.Tip : tip;
            RefreshView();
        }

        /// <summary>Where the cursor goes from (col, row) on Enter or Tab.</summary>
        public void SetCellNextPos(int col, int row, int sheet, int nextCol, int nextRow)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.NextCol = nextCol;
            c.NextRow = nextRow;
        }
        #endregion

        #region Images (shown in their cells, not saved)
        /// <summary>Loads a picture file into the first free slot; returns its index, or -1 when it cannot be read.</summary>
        public int AddImage(string fileName)
        {
            try
            {
                Image copy;
                using (Image img = Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(fileName))))
                    copy = new Bitmap(img);
                int free = images.IndexOf(null);
                if (free < 0) { images.Add(copy); return images.Count - 1; }
                images[free] = copy;
                return free;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public void DeleteImage(int index)
        {
            if (index < 0 || index >= images.Count || images[index] == null) return;
            images[index].Dispose();
            images[index] = null;
            foreach (Sheet s in wb.Sheets)
                foreach (CellData c in s.Cells.Values)
                    if (c.Image == index) c.Image = -1;
            RefreshView();
        }

        public void SetCellImage(int col, int row, int sheet, int index, int position, int scaleX, int scaleY)
        {
            CellData c = Edit(col, row, sheet);
            if (c == null) return;
            c.Image = index;
            RefreshView();
        }
        #endregion

        #region Named areas, cells and strings
        /// <summary>Names the area (col1, row1)-(col2, row2) of a sheet, replacing an area of that name.</summary>
        public bool DefineAreaVar(string name, int col1, int row1, int col2, int row2, int sheet)
        {
            if (string.IsNullOrEmpty(name) || SheetAt(sheet) == null) return false;
            wb.SetVar(new CellVar { Name = name, Type = CellVar.AreaType, Sheet = sheet, Col1 = col1, Row1 = row1, Col2 = col2, Row2 = row2 });
            return true;
        }

        /// <summary>The corners and sheet of a named area; false when there is no such area.</summary>
        public bool GetAreaVar(string name, ref int col1, ref int row1, ref int col2, ref int row2, ref int sheet)
        {
            CellVar v = wb.FindVar(name);
            if (v == null || v.Type != CellVar.AreaType) return false;
            col1 = v.Col1; row1 = v.Row1; col2 = v.Col2; row2 = v.Row2; sheet = v.Sheet;
            return true;
        }

        /// <summary>The position of a named cell; false when there is no such cell.</summary>
        public bool GetCellVar(string name, ref int col, ref int row, ref int sheet)
        {
            CellVar v = wb.FindVar(name);
            if (v == null || v.Type != CellVar.CellType) return false;
            col = v.Col1; row = v.Row1; sheet = v.Sheet;
            return true;
        }

        public void DefineStringVar(string name, string value)
        {
            if (string.IsNullOrEmpty(name)) return;
            wb.SetVar(new CellVar { Name = name, Type = CellVar.StringType, Value = value ?? string.Empty });
        }

        public bool GetStringVar(string name, ref string value)
        {
            CellVar v = wb.FindVar(name);
            if (v == null || v.Type != CellVar.StringType) return false;
            value = v.Value;
            return true;
        }

        public int GetVarCount()
        {
            return wb.Vars.Count;
        }

        /// <summary>Name and type (1 area, 2 cell, 3 string) of variable number index (from 0).</summary>
        public bool EnumVar(int index, ref string name, ref int type)
        {
            if (index < 0 || index >= wb.Vars.Count) return false;
            name = wb.Vars[index].Name;
            type = wb.Vars[index].Type;
            return true;
        }

        public bool DeleteVar(int index)
        {
            if (index < 0 || index >= wb.Vars.Count) return false;
            wb.Vars.RemoveAt(index);
            return true;
        }
        #endregion
    }
}
