// Stand-in for the worksheet side of Microsoft.Office.Interop.Excel (_Worksheet, Worksheet, Range and
// its formats, Shapes, Pictures, the Xl enums). A sheet keeps its cell values in memory; formats
// set on a range (fill, font, borders, alignment, merge, heights) are taken and not kept, as nothing
// is drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        private readonly Dictionary<(int, int), object> values = new Dictionary<(int, int), object>();
        private readonly Shapes shapes = new Shapes();
        private readonly Pictures pictures = new Pictures();

        public string Name { get; set; }

        /// <summary>All cells of the sheet; Cells[row, column] counts from 1.</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); }
        }

        /// <summary>The block from the first to the last cell holding a value (A1 on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                if (values.Count == 0)
                {
                    return new Range(this, 1, 1, 1, 1);
                }
                int top = int.MaxValue, left = int.MaxValue, bottom = 0, right = 0;
                foreach ((int, int) cell in values.Keys)
                {
                    top = Math.Min(top, cell.Item1);
                    left = Math.Min(left, cell.Item2);
                    bottom = Math.Max(bottom, cell.Item1);
                    right = Math.Max(right, cell.Item2);
                }
                return new Range(this, top, left, bottom, right);
            }
        }

        public Shapes Shapes
        {
            get { return shapes; }
        }

        /// <summary>The sheet's pictures (the index is not used).</summary>
        public object Pictures(object Index)
        {
            return pictures;
        }

        /// <summary>The block between two corners, each a cell range or an address such as "AM24".</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range first = Corner(Cell1);
            Range last = Cell2 is Range || Cell2 is string ? Corner(Cell2) : first;
            return new Range(this, Math.Min(first.top, last.top), Math.Min(first.left, last.left),
                Math.Max(first.bottom, last.bottom), Math.Max(first.right, last.right));
        }

        private Range Corner(object cell)
        {
            Range range = cell as Range;
            if (range != null)
            {
                return range;
            }
            Match address = Regex.Match(Convert.ToString(cell).Replace("$", ""), "^([A-Za-z]+)([0-9]+)$");
            if (!address.Success)
            {
                throw new ArgumentException("Not a cell address: " + cell);
            }
            int column = 0;
            foreach (char letter in address.Groups[1].Value.ToUpperInvariant())
            {
                column = column * 26 + (letter - 'A' + 1);
            }
            int row = int.Parse(address.Groups[2].Value, CultureInfo.InvariantCulture);
            return new Range(this, row, column, row, column);
        }

        /// <summary>The cells holding a value, by (row, column) counted from 1.</summary>
        internal IEnumerable<KeyValuePair<(int, int), object>> Values
        {
            get { return values; }
        }

        internal object GetValue(int row, int column)
        {
            object value;
            return values.TryGetValue((row, column), out value) ? value : null;
        }

        /// <summary>
        /// Stores a value as typing it would: a leading apostrophe keeps the rest as text, a
        /// number written as text becomes a number, and null or "" empties the cell.
        /// </summary>
        internal void SetValue(int row, int column, object value)
        {
            string text = value as string;
            double number;
            if (text != null && text.StartsWith("'"))
            {
                value = text.Substring(1);
            }
            else if (text != null && double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            {
                value = number;
            }
            if (value == null || (value as string) == string.Empty)
            {
                values.Remove((row, column));
            }
            else
            {
                values[(row, column)] = value;
            }
        }
    }

    public class Worksheet : _Worksheet
    {
    }

    public class Range
    {
        private const double ColumnWidthPoints = 48, RowHeightPoints = 15;
        private readonly _Worksheet sheet;
        internal readonly int top, left, bottom, right;
        private readonly bool byRows, byColumns;

        internal Range(_Worksheet sheet, int top, int left, int bottom, int right, bool byRows = false, bool byColumns = false)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
            this.byRows = byRows;
            this.byColumns = byColumns;
            Interior = new Interior();
            Font = new Font();
            Borders = new Borders();
        }

        /// <summary>The cell at row, column counted from 1 within this range; setting it sets that cell's value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = top + Convert.ToInt32(RowIndex) - 1, column = left + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, row, column, row, column);
            }
            set
            {
                sheet.SetValue(top + Convert.ToInt32(RowIndex) - 1, left + Convert.ToInt32(ColumnIndex) - 1, value);
            }
        }

        /// <summary>Cells, or rows of Rows, or columns of Columns.</summary>
        public int Count
        {
            get
            {
                int rows = bottom - top + 1, columns = right - left + 1;
                return byRows ? rows : byColumns ? columns : rows * columns;
            }
        }

        public Range Rows
        {
            get { return new Range(sheet, top, left, bottom, right, byRows: true); }
        }

        public Range Columns
        {
            get { return new Range(sheet, top, left, bottom, right, byColumns: true); }
        }

        /// <summary>One cell's value, or for a block an array of values indexed from 1.</summary>
        public object get_Value(object RangeValueDataType)
        {
            if (top == bottom && left == right)
            {
                return sheet.GetValue(top, left);
            }
            Array values = Array.CreateInstance(typeof(object), new[] { bottom - top + 1, right - left + 1 }, new[] { 1, 1 });
            for (int row = top; row <= bottom; row++)
            {
                for (int column = left; column <= right; column++)
                {
                    values.SetValue(sheet.GetValue(row, column), row - top + 1, column - left + 1);
                }
            }
            return values;
        }

        /// <summary>Distance of the range from the sheet's left edge, in points, for standard column widths.</summary>
        public object Left
        {
            get { return (left - 1) * ColumnWidthPoints; }
        }

        /// <summary>Distance of the range from the sheet's top, in points, for standard row heights.</summary>
        public object Top
        {
            get { return (top - 1) * RowHeightPoints; }
        }

        public Interior Interior { get; private set; }
        public Font Font { get; private set; }
        public Borders Borders { get; private set; }
        public object HorizontalAlignment { get; set; }
        public object RowHeight { get; set; }

        public void Select()
        {
        }

        public void AutoFit()
        {
        }

        public void Merge(object Across)
        {
        }
    }

    public class Interior
    {
        public object Color { get; set; }
    }

    public class Font
    {
        public object Color { get; set; }
        public object Bold { get; set; }
        public object Size { get; set; }
    }

    public class Borders
    {
        public object LineStyle { get; set; }

        public Border this[XlBordersIndex Index]
        {
            get { return new Border(); }
        }
    }

    public class Border
    {
        public object Weight { get; set; }
    }

    public class Shapes
    {
        /// <summary>Places a picture file on the sheet; nothing is drawn here.</summary>
        public void AddPicture(string Filename, Microsoft.Office.Core.MsoTriState LinkToFile, Microsoft.Office.Core.MsoTriState SaveWithDocument,
            float Left, float Top, float Width, float Height)
        {
        }
    }

    public class Pictures
    {
        /// <summary>Height in points of the tallest picture inserted.</summary>
        public double Height { get; private set; }

        /// <summary>Inserts a picture file at its own size.</summary>
        public void Insert(string Filename, object Converter)
        {
            using (Image picture = Image.FromFile(Filename))
            {
                Height = Math.Max(Height, picture.Height * 72.0 / picture.VerticalResolution);
            }
        }
    }

    public enum XlBordersIndex
    {
        xlEdgeLeft,
        xlEdgeTop,
        xlEdgeBottom,
        xlEdgeRight
    }

    public enum XlBorderWeight
    {
        xlThick
    }

    public enum XlHAlign
    {
        xlHAlignLeft,
        xlHAlignCenter,
        xlHAlignRight,
        xlHAlignCenterAcrossSelection
    }

    /// <summary>Vertical alignment; the code only declares fields of it.</summary>
    public enum XlVAlign
    {
    }
}

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoFalse,
        msoTrue
    }
}
