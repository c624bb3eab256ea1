/*
 * Turns one or more HTML tables into sheets of an NPOI HSSF workbook (the legacy .xls format).
 * export first has AnalyzeTableUtil scan the HTML text. It slices out each table and, for each
 * table, builds a row list, a column-width list and a row-height list. It then hands each table,
 * together with one workbook and two dictionaries shared across all tables, to an eight-argument
 * exportExcel overload. It writes the finished workbook to the given stream. TableTr and TableTd
 * carry the parsed rows and cells, with each cell's span, text, font, border, alignment and
 * number-format settings taken from its tag attributes. A separate static exportExcel writes a
 * plain titled grid from string arrays straight to a file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Tools
{
    public partial class BuildExcelUtil
    {
        /// <summary>
        /// Pairs the i-th ';'-separated piece of bmc with the i-th table found in content, handing
        /// each pair to the eight-argument exportExcel overload along with a shared index i.
        /// </summary>
        public void export(Stream _out, string bmc, string content)
        {
            // With bmc "A;B;" the split gives "A", "B" and "", so the loop below handles at most
            // two tables because the trailing empty piece stops it.
            string[] bmcs = bmc.Split(';');
            Dictionary<string, object> tableModel = null;
            List<TableTr> tableTrlist = null;
            List<int> columnwidths = null;
            List<int> rowheights = null;
            // A fresh AnalyzeTableUtil is made per call, so its tag spellings start from their
            // upper-case defaults each time.
            List<Dictionary<string, object>> allTable = new AnalyzeTableUtil().analyzeHtmlTables(content);

            HSSFWorkbook hssfworkbook = new HSSFWorkbook();
            // The workbook and both dictionaries are created once and passed on every iteration,
            // so anything the callee stores in them persists from one table to the next.
            Dictionary<string, IFont> fontMap = new Dictionary<string, IFont>();
            Dictionary<string, ICellStyle> cellStyleMap = new Dictionary<string, ICellStyle>();
            for (int i = 0; i < bmcs.Length; i++)
            {
                // Stops at the first empty piece of bmc or once there are no more parsed tables,
                // so extra names or extra tables are both ignored.
                if (String.IsNullOrEmpty((bmcs[i])) || i >= allTable.Count)
                {
                    break;
                }
                tableModel = allTable[i];
                // The keys and element types here match the ones analyzeTable puts into each table
                // model; a different key or type would throw.
                tableTrlist = (List<TableTr>)tableModel["tableTrlist"];
                columnwidths = (List<int>)tableModel["columnwidths"];
                rowheights = (List<int>)tableModel["rowheights"];
                exportExcel(hssfworkbook, fontMap, cellStyleMap, bmcs[i], i, tableTrlist, columnwidths, rowheights);
            }
            // The workbook is written only after every table is handled; the stream is not closed
            // here.
            hssfworkbook.Write(_out);
        }
        public static void main(String[] args)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes to fileName a sheet with a title row, a header row and one row per dataList entry.
        /// Nothing is written unless columnNumber equals both array lengths. Each dataList row needs at
        /// least columnNumber entries.
        /// </summary>
        public static void exportExcel(string sheetName, string titleName, string fileName, int columnNumber, int[] columnWidth,
                string[] columnName, string[][] dataList)
        {
            if (columnNumber == columnWidth.Length && columnWidth.Length == columnName.Length)
            {
                HSSFWorkbook workbook = new HSSFWorkbook();

                ISheet sheet = workbook.CreateSheet(sheetName);


                // Only the i == j pass of the inner loop acts, so column i gets columnWidth[i] *
                // 256, NPOI's unit of 1/256 of a character; a width of 20 becomes 5120.
                for (int i = 0; i < columnNumber; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        if (i == j)
                        {
                            sheet.SetColumnWidth(i, columnWidth[j] * 256);
                        }
                    }
                }

                // Row 0 is the title and row 1 the column names, so data starts at row 2.
                IRow titleRow = sheet.CreateRow(0);
                titleRow.HeightInPoints = 50;
                ICellStyle titleStyle = workbook.CreateCellStyle();
                titleStyle.Alignment = HorizontalAlignment.Center;
                titleStyle.VerticalAlignment = VerticalAlignment.Center;
                titleStyle.FillForegroundColor = HSSFColor.LightTurquoise.Index;
                titleStyle.FillPattern = FillPattern.SolidForeground;
                IFont titleFont = workbook.CreateFont();
                titleFont.Boldweight = (short)FontBoldWeight.Bold;
                titleFont.FontName = "黑体";
                titleFont.FontHeightInPoints = 15;
                titleStyle.SetFont(titleFont);
                ICell titleCell = titleRow.CreateCell(0);
                // The merge spans columns 0 through columnNumber - 1, so the title centres across
                // the whole header width.
                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, columnNumber - 1));
                titleCell.SetCellValue(titleName);
                titleCell.CellStyle = titleStyle;


                // The header style is made once and shared by every header cell.
                IRow row = sheet.CreateRow(1);
                row.HeightInPoints = 37;
                ICellStyle columnNameStyle = workbook.CreateCellStyle();
                columnNameStyle.WrapText = true;
                columnNameStyle.Alignment = HorizontalAlignment.Center;
                columnNameStyle.VerticalAlignment = VerticalAlignment.Center;
                columnNameStyle.BottomBorderColor = 8;
                columnNameStyle.BorderBottom = BorderStyle.Thin;
                columnNameStyle.BorderLeft = BorderStyle.Thin;
                columnNameStyle.BorderRight = BorderStyle.Thin;
                columnNameStyle.BorderTop = BorderStyle.Thin;
                IFont columnNameFont = workbook.CreateFont();
                columnNameFont.Boldweight = (short)FontBoldWeight.Bold;
                columnNameFont.FontName = "黑体";
                columnNameFont.FontHeightInPoints = 10;
                columnNameStyle.SetFont(columnNameFont);

                for (int i = 0; i < columnNumber; i++)
                {
                    ICell cell = row.CreateCell(i);
                    cell.SetCellValue(columnName[i]);
                    cell.CellStyle = columnNameStyle;
                }


                // Data row i goes to sheet row i + 2, and two new cell styles are created for each
                // row.
                for (int i = 0; i < dataList.Length; i++)
                {
                    row = sheet.CreateRow(i + 2);
                    ICellStyle dataStyle = workbook.CreateCellStyle();
                    dataStyle.WrapText = true;
                    dataStyle.VerticalAlignment = VerticalAlignment.Center;
                    dataStyle.BottomBorderColor = 8;
                    dataStyle.BorderBottom = BorderStyle.Thin;
                    dataStyle.BorderLeft = BorderStyle.Thin;
                    dataStyle.BorderRight = BorderStyle.Thin;
                    dataStyle.BorderTop = BorderStyle.Thin;

                    ICellStyle dataStyle2 = workbook.CreateCellStyle();
                    dataStyle2.WrapText = true;
                    dataStyle2.VerticalAlignment = VerticalAlignment.Center;
                    dataStyle2.Alignment = HorizontalAlignment.Center;
                    dataStyle2.BottomBorderColor = 8;
                    dataStyle2.BorderBottom = BorderStyle.Thin;
                    dataStyle2.BorderLeft = BorderStyle.Thin;
                    dataStyle2.BorderRight = BorderStyle.Thin;
                    dataStyle2.BorderTop = BorderStyle.Thin;
                    // Each cell reads dataList[i][j] for j below columnNumber, so a shorter row
                    // throws IndexOutOfRangeException.
                    for (int j = 0; j < columnNumber; j++)
                    {
                        ICell cell = row.CreateCell(j);
                        cell.SetCellValue(dataList[i][j]);
                        // Only dataStyle2, the centred variant, is applied to the data cells.
                        cell.CellStyle = dataStyle2;
                    }
                }
                // FileMode.Create replaces any existing file at fileName.
                using (FileStream _out = new FileStream(fileName, FileMode.Create))
                {
                    workbook.Write(_out);
                }
            }
            else
            {
            }


        }

        /// <summary>
        /// Holds one parsed cell. getTableTds fills it from a cell's tag text and its class tokens.
        /// </summary>
        private class TableTd
        {
            /// <summary>
            /// Spans default to 1, which is also what getTableTds stores when the tag has no span
            /// attribute.
            /// </summary>
            private int rowspan = 1;
            private int colspan = 1;
            private string content = null;
            private string valign;
            private string halign;
            private string font = null;
            private bool fontbold = false;
            private string fontsize = null;
            private string border = null;
            /// <summary>
            /// Starts true; getTableTds does not change it.
            /// </summary>
            private bool vaild = true;
            /// <summary>
            /// The four side flags start false and getTableTds leaves them that way; the border
            /// token from the class list goes to the border field instead.
            /// </summary>
            private bool borderTop = false;
            private bool borderRight = false;
            private bool borderBottom = false;
            private bool borderLeft = false;
            /// <summary>
            /// An Excel number-format pattern built by getTableTds from the FORMAT attribute, or
            /// null when there is none.
            /// </summary>
            private string dataFormat;
            /// <summary>
            /// Stored as the string "true" or "false", or null when the cell had no class
            /// attribute.
            /// </summary>
            private string warp;

            public string getWarp()
            {
                return warp;
            }

            public void setWarp(string warp)
            {
                this.warp = warp;
            }

            public string getDataFormat()
            {
                return dataFormat;
            }

            public void setDataFormat(string dataFormat)
            {
                this.dataFormat = dataFormat;
            }

            public bool isBorderTop()
            {
                return borderTop;
            }

            public void setBorderTop(bool borderTop)
            {
                this.borderTop = borderTop;
            }

            public bool isBorderRight()
            {
                return borderRight;
            }

            public void setBorderRight(bool borderRight)
            {
                this.borderRight = borderRight;
            }

            public bool isBorderBottom()
            {
                return borderBottom;
            }

            public void setBorderBottom(bool borderBottom)
            {
                this.borderBottom = borderBottom;
            }

            public bool isBorderLeft()
            {
                return borderLeft;
            }

            public void setBorderLeft(bool borderLeft)
            {
                this.borderLeft = borderLeft;
            }

            public bool isVaild()
            {
                return vaild;
            }
            public void setVaild(bool vaild)
            {
                this.vaild = vaild;
            }

            public string getFont()
            {
                return font;
            }
            public void setFont(string font)
            {
                this.font = font;
            }

            public bool isFontbold()
            {
                return fontbold;
            }

            public void setFontbold(bool fontbold)
            {
                this.fontbold = fontbold;
            }

            public string getFontsize()
            {
                return fontsize;
            }

            public void setFontsize(string fontsize)
            {
                this.fontsize = fontsize;
            }

            public string getBorder()
            {
                return border;
            }

            public void setBorder(string border)
            {
                this.border = border;
            }

            public int getRowspan()
            {
                return rowspan;
            }

            public void setRowspan(int rowspan)
            {
                this.rowspan = rowspan;
            }

            public int getColspan()
            {
                return colspan;
            }

            public void setColspan(int colspan)
            {
                this.colspan = colspan;
            }

            public string getContent()
            {
                return content;
            }

            public void setContent(string content)
            {
                this.content = content;
            }

            public string getValign()
            {
                return valign;
            }

            public void setValign(string valign)
            {
                this.valign = valign;
            }

            public string getHalign()
            {
                return halign;
            }

            public void setHalign(string halign)
            {
                this.halign = halign;
            }
        }



        /// <summary>
        /// One table row: its cells in document order.
        /// </summary>
        private class TableTr
        {
            private List<TableTd> tableTdList = new List<TableTd>();

            public List<TableTd> getTableTdList()
            {
                return tableTdList;
            }

            public void setTableTdList(List<TableTd> tableTdList)
            {
                this.tableTdList = tableTdList;
            }

        }


        /// <summary>
        /// Finds tables, rows and cells in HTML text by plain ordinal substring search, not by an
        /// HTML parser.
        /// </summary>
        private class AnalyzeTableUtil
        {
            /// <summary>
            /// These public fields are rewritten by analyzeHtmlTables to whatever casing the
            /// content uses, and every later search in this instance uses them.
            /// </summary>
            public string TR_START = "<TR";
            public string TR_END = "</TR>";
            public string DIV_END = "</DIV>";
            public string KJ_END = ">";
            public string TD_END = "</TD>";
            public string TABLE_START = "<TABLE";
            public string TABLE_END = "</TABLE>";
            public string COL_START = "<COL ";
            public string CSS_WIDTH = "WIDTH:";
            public string CSS_HEIGHT = "HEIGHT:";
            public string ROW_SPAN = "ROWSPAN=";
            public string COL_SPAN = "COLSPAN=";
            public string ClASS = "ClASS=";
            public string FORMAT = "FORMAT=";
            public string IMG_START = "<IMG";

            /// <summary>
            /// Returns one model per table found, in document order, each built by analyzeTable;
            /// the result is empty if content has no table start tag.
            /// </summary>
            public List<Dictionary<string, object>> analyzeHtmlTables(string content)
            {

                // Each tag falls back through up to three spellings: "<TR" is kept if it appears
                // anywhere, otherwise "<tr", otherwise "<Tr" (even if that is absent too). Only
                // the chosen spelling is searched afterwards, so mixed casings of one tag are not
                // all found.
                if (!content.Contains(TR_START))
                {
                    TR_START = "<tr";
                }
                if (!content.Contains(TR_START))
                {
                    TR_START = "<Tr";
                }
                if (!content.Contains(TR_END))
                {
                    TR_END = "</tr>";
                }
                if (!content.Contains(TR_END))
                {
                    TR_END = "</Tr>";
                }
                if (!content.Contains(TD_END))
                {
                    TD_END = "</td>";
                }
                if (!content.Contains(TD_END))
                {
                    TD_END = "</Td>";
                }
                if (!content.Contains(TABLE_START))
                {
                    TABLE_START = "<table";
                }
                if (!content.Contains(TABLE_START))
                {
                    TABLE_START = "<Table";
                }
                if (!content.Contains(DIV_END))
                {
                    DIV_END = "</div>";
                }
                if (!content.Contains(DIV_END))
                {
                    DIV_END = "</Div>";
                }
                if (!content.Contains(TABLE_END))
                {
                    TABLE_END = "</table>";
                }
                if (!content.Contains(TABLE_END))
                {
                    TABLE_END = "</Table>";
                }
                if (!content.Contains(CSS_WIDTH))
                {
                    CSS_WIDTH = "width:";
                }
                if (!content.Contains(CSS_WIDTH))
                {
                    CSS_WIDTH = "Width:";
                }
                if (!content.Contains(CSS_HEIGHT))
                {
                    CSS_HEIGHT = "height:";
                }
                if (!content.Contains(CSS_HEIGHT))
                {
                    CSS_HEIGHT = "Height:";
                }
                // The span attributes get three fallbacks, adding a camel-case spelling such as
                // "rowSpan=".
                if (!content.Contains(ROW_SPAN))
                {
                    ROW_SPAN = "rowspan=";
                }
                if (!content.Contains(ROW_SPAN))
                {
                    ROW_SPAN = "RowSpan=";
                }
                if (!content.Contains(ROW_SPAN))
                {
                    ROW_SPAN = "rowSpan=";
                }
                if (!content.Contains(COL_SPAN))
                {
                    COL_SPAN = "colspan=";
                }
                if (!content.Contains(COL_SPAN))
                {
                    COL_SPAN = "ColSpan=";
                }
                if (!content.Contains(COL_SPAN))
                {
                    COL_SPAN = "colSpan=";
                }
                if (!content.Contains(ClASS))
                {
                    ClASS = "class=";
                }
                if (!content.Contains(ClASS))
                {
                    ClASS = "Class=";
                }
                if (!content.Contains(FORMAT))
                {
                    FORMAT = "format=";
                }
                if (!content.Contains(FORMAT))
                {
                    FORMAT = "Format=";
                }
                if (!content.Contains(IMG_START))
                {
                    IMG_START = "<img";
                }
                if (!content.Contains(IMG_START))
                {
                    IMG_START = "<Img";
                }

                int index = -1;
                int endIndex = -1;
                string tableStr = null;
                List<Dictionary<string, object>> dataListArray = new List<Dictionary<string, object>>();
                // Each pass cuts the found table and everything before it off content, so the next
                // search starts past it.
                while (true)
                {
                    index = content.IndexOf(TABLE_START, StringComparison.Ordinal);
                    if (index == -1)
                    {
                        break;
                    }
                    // The end tag is searched from the start of the remaining text. The arithmetic
                    // below takes every closing-tag spelling to be 8 characters long.
                    endIndex = content.IndexOf(TABLE_END, StringComparison.Ordinal);
                    // The slice stops one character before the end of the closing tag, and the
                    // search resumes right after that tag. With "<TABLE" at 0 and
                    // "</TABLE>" at 100, tableStr covers 0..106 and the rest of content starts at
                    // 108.
                    tableStr = content.Substring(index, endIndex + 8 - index - 1);
                    // If the closing tag ends exactly at the end of content, the rest is empty and
                    // the next search ends the loop.
                    content = endIndex + 8 <= content.Length ? content.Substring(endIndex + 8) : "";
                    dataListArray.Add(analyzeTable(tableStr));
                }
                return dataListArray;
            }


            /// <summary>
            /// Sorts each row into one of two kinds. A row whose body holds a width style is read
            /// as a column-width row. Any other row is a data row that adds one height and one
            /// TableTr.
            /// </summary>
            private Dictionary<string, object> analyzeTable(string htmltable)
            {
                Dictionary<string, object> tableModel = new Dictionary<string, object>();
                List<TableTr> tableTrlist = new List<TableTr>();
                List<int> columnwidths = new List<int>();
                List<int> rowheights = new List<int>();

                // The row search starts at trIndex + 4, so the first search skips the table's own
                // start tag and each later one starts past the previous row's start.
                int trIndex = 0;
                int trIndex2 = 0;
                int widthIndex = 0;
                string heightStr = null;
                string colgroup = null;
                bool analyzeWidthFlag = true;
                string width = null;
                int kuIndex = 0;

                //获取table中的每一行
                while ((trIndex = htmltable.IndexOf(TR_START, trIndex + 4, StringComparison.Ordinal)) != -1)
                {
                    // The row body runs from the first '>' after the row start up to the row's
                    // closing tag, with trailing whitespace dropped. With '>' at 20 and "</TR>" at
                    // 60, colgroup is characters 21 through 59.
                    colgroup = htmltable.Substring(htmltable.IndexOf(KJ_END, trIndex, StringComparison.Ordinal) + 1,
                            htmltable.IndexOf(TR_END, trIndex + 10, StringComparison.Ordinal) - htmltable.IndexOf(KJ_END, trIndex, StringComparison.Ordinal) - 1).TrimEnd();
                    // Requires the width text at an index above 0 within the row body; a body that
                    // begins with it is treated as a data row.
                    if (colgroup.IndexOf(CSS_WIDTH, StringComparison.Ordinal) > 0)
                    {
                        widthIndex = 0;
                        int tempWidthIndex = 0;
                        // Every width declaration in the row is visited in turn, tempWidthIndex
                        // counting them from 0.
                        while ((widthIndex = colgroup.IndexOf(CSS_WIDTH, widthIndex + 4, StringComparison.Ordinal)) != -1)
                        {
                            // Starts just after "WIDTH:" and drops the three characters before the
                            // next quote, then strips non-digits. With "WIDTH:" at 10 and the
                            // quote at 23 in WIDTH: 120px;", the slice is characters 16 to 19, "
                            // 120", giving "120".
                            width = System.Text.RegularExpressions.Regex.Replace(colgroup.Substring(widthIndex + 6, colgroup.IndexOf("\"", widthIndex + 6, StringComparison.Ordinal) - 2 - widthIndex - 6 - 1), "\\D+", "").Trim();
                            if (width != "")
                            {
                                // A position not yet in the list is appended. Otherwise Insert
                                // puts the new width ahead of the existing one, so a second width
                                // row shifts earlier values right rather than replacing them.
                                if (columnwidths.Count <= tempWidthIndex)
                                {
                                    columnwidths.Add(int.Parse(width));
                                }
                                else
                                {
                                    columnwidths.Insert(tempWidthIndex, int.Parse(width));
                                }
                            }
                            // The counter advances even when no digits were found, so an empty
                            // width adds nothing but still uses up a position.
                            tempWidthIndex++;
                        }
                        analyzeWidthFlag = false;
                    }
                    else
                    {
                        // Searches from this row's start through the rest of the table, so it
                        // finds the first height at or after the row. The + 7 skips the seven
                        // characters of "HEIGHT:".
                        kuIndex = htmltable.IndexOf(CSS_HEIGHT, trIndex, StringComparison.Ordinal) + 7;
                        // As with widths, three characters before the quote are dropped. With
                        // "HEIGHT:" at 50 and the quote at 62, the slice is characters 57 and 58,
                        // giving "30".
                        heightStr = System.Text.RegularExpressions.Regex.Replace(htmltable.Substring(kuIndex, htmltable.IndexOf("\"", kuIndex + 2, StringComparison.Ordinal) - 2 - kuIndex - 1), "\\D+", "").Trim();
                        // int.Parse throws FormatException if the slice held no digits.
                        rowheights.Add(int.Parse(heightStr));
                        TableTr tableTr = new TableTr();
                        tableTr.setTableTdList(getTableTds(colgroup));
                        tableTrlist.Add(tableTr);
                    }

                }

                List<int> columnList2 = new List<int>();
                for (int i = 0; i < columnwidths.Count; i++)
                {
                    // Widths are scaled by 1.3 and truncated: 100 becomes 130 and 75 becomes 97.
                    columnList2.Add((int)(columnwidths[i] * 1.3));
                }
                columnwidths = columnList2;
                // These three keys are the ones export reads back.
                tableModel.Add("tableTrlist", tableTrlist);
                tableModel.Add("columnwidths", columnwidths);
                tableModel.Add("rowheights", rowheights);
                return tableModel;
            }


            /// <summary>
            /// Cuts the row body at each closing cell tag, so each piece holds one cell's opening
            /// tag and its text. It reads attributes and class tokens from the piece and resets all
            /// per-cell state before the next piece.
            /// </summary>
            private List<TableTd> getTableTds(string htmltds)
            {
                List<TableTd> tableTds = new List<TableTd>();
                string[] htmltrs = htmltds.Split(new string[] { TD_END }, StringSplitOptions.RemoveEmptyEntries);

                string ft = null;
                string format = null;
                string d1 = null;
                string d2 = null;
                string d3 = null;
                string d4 = null;
                bool fontbold = false;
                string fontsize = null;
                string br = null;
                string valign = null;
                string halign = null;
                string dataFormat = null;
                string warp = null;
                int collspanIndex;
                for (int i = 0; i < htmltrs.Length; i++)
                {

                    if (String.IsNullOrEmpty(htmltrs[i])) continue;
                    collspanIndex = htmltrs[i].IndexOf(ClASS, StringComparison.Ordinal);
                    // The + 7 skips the six characters of the class attribute name plus its
                    // opening quote; the value runs to the next quote.
                    if (collspanIndex != -1 && htmltrs[i].IndexOf("\"", collspanIndex + 7, StringComparison.Ordinal) > 0)
                    {
                        ft = htmltrs[i].Substring(collspanIndex + 7, htmltrs[i].IndexOf("\"", collspanIndex + 7, StringComparison.Ordinal) - collspanIndex - 7);
                    }

                    collspanIndex = htmltrs[i].IndexOf(ROW_SPAN, StringComparison.Ordinal);
                    if (collspanIndex != -1)
                    {
                        // The + 7 lands on the '=' of "ROWSPAN=", and getLenStr takes the first
                        // digit run after it, so both quoted and bare values are read.
                        d1 = getLenStr(htmltrs[i], collspanIndex + 7);
                    }

                    collspanIndex = htmltrs[i].IndexOf(COL_SPAN, StringComparison.Ordinal);
                    if (collspanIndex != -1)
                    {
                        d2 = getLenStr(htmltrs[i], collspanIndex + 7);
                    }

                    collspanIndex = htmltrs[i].IndexOf(FORMAT, StringComparison.Ordinal);
                    if (collspanIndex != -1)
                    {
                        // Offset 8 skips "FORMAT=" and the opening quote. The value runs up to
                        // the closing quote.
                        format = htmltrs[i].Substring(collspanIndex + 8, htmltrs[i].IndexOf("\"", collspanIndex + 8, StringComparison.Ordinal) - collspanIndex - 8);
                    }

                    int charIndex = htmltrs[i].IndexOf(">", StringComparison.Ordinal);
                    // Text is everything after the first '>' in the piece. When '>' is the last
                    // character, d3 stays null and the cell has no content.
                    if (charIndex != htmltrs[i].Length - 1)
                    {
                        d3 = htmltrs[i].Substring(charIndex + 1);
                        // A cell containing an image tag gets empty text.
                        if (d3.IndexOf(IMG_START, StringComparison.Ordinal) != -1)
                        {
                            d3 = "";
                        }
                        else
                        {
                            // Other tags inside the text, apart from the two line-break spellings
                            // below, stay as literal text.
                            d3 = d3.Replace("&lt;", "<");
                            d3 = d3.Replace("&gt;", ">");
                            // "&amp;" is decoded after "&lt;" and "&gt;", so "&amp;lt;" ends as
                            // the text "&lt;" and not "<".
                            d3 = d3.Replace("&amp;", "&");
                            d3 = d3.Replace("&quot;", "\"");
                            d3 = d3.Replace("&copy;", "©");
                            d3 = d3.Replace("&nbsp;", " ");
                            // "&nbsp;" has already become a plain space, so this only collapses
                            // pairs of literal U+00A0 characters into one space.
                            d3 = d3.Replace("\u00A0\u00A0", " ");
                            d3 = d3.Replace("<br>", "\n");
                            d3 = d3.Replace("<BR>", "\n");
                        }
                    }

                    if (!String.IsNullOrEmpty(ft))
                    {
                        string[] fts = ft.Split(' ');
                        // Wrap is "false" whenever a class attribute is present, and becomes
                        // "true" only if an nl token appears.
                        warp = "false";
                        for (int j = 0; j < fts.Length; j++)
                        {
                            // Tokens are tested in this order and the first match wins, so a token
                            // starting with "br" is never taken as an alignment. A later token of
                            // the same kind overrides an earlier one.
                            if (fts[j].Equals("ft0"))
                            {
                                d4 = "宋体";
                            }
                            else if (fts[j].Equals("ft1"))
                            {
                                d4 = "黑体";
                            }
                            else if (fts[j].Equals("fbd"))
                            {
                                fontbold = true;
                            }
                            else if (fts[j].StartsWith("fs"))
                            {
                                // "fs12" stores "12", kept as a string.
                                fontsize = fts[j].Replace("fs", "");
                            }
                            else if (fts[j].StartsWith("br"))
                            {
                                br = fts[j];
                            }
                            else if (fts[j].StartsWith("a"))
                            {
                                // The whole token, leading "a" included, is stored; the same holds
                                // for the "v" and "br" tokens.
                                halign = fts[j];
                            }
                            else if (fts[j].StartsWith("v"))
                            {
                                valign = fts[j];
                            }
                            else if (fts[j].Equals("nl"))
                            {
                                warp = "true";
                            }
                        }
                    }

                    // Missing spans default to "1", so the int.Parse calls below always get digits
                    // or "1".
                    if (String.IsNullOrEmpty(d1))
                    {
                        d1 = "1";
                    }
                    if (String.IsNullOrEmpty(d2))
                    {
                        d2 = "1";
                    }
                    if (!String.IsNullOrEmpty(format))
                    {
                        string format1 = null;
                        string format2 = null;

                        // When the format holds both "d" and "b", the later "b" test wins.
                        if (format.IndexOf("d", StringComparison.Ordinal) != -1)
                        {
                            format1 = "d";
                        }
                        if (format.IndexOf("b",StringComparison.Ordinal) != -1)
                        {
                            format1 = "b";
                        }
                        if (format.IndexOf("x",StringComparison.Ordinal) != -1)
                        {
                            // format2 is the first digit run after the "x"; an "x" with no digits
                            // after it gives "", and int.Parse then throws.
                            format2 = getLenStr(format, format.IndexOf("x"));
                        }
                        else
                        {
                            format2 = "0";
                        }
                        if (format1 != null)
                        {
                            // With "b" and "x1", the pattern is "#.#%".
                            if (format1.Equals("b"))
                            {
                                dataFormat = "#.";
                                int temp = int.Parse(format2);
                                dataFormat = dataFormat + new string('#', temp);
                                dataFormat = dataFormat + "%";
                            }
                            else if (format1.Equals("d"))
                            {
                                // format2 is never null here, so the dot is always appended. "dx2"
                                // gives "#,##0.00", and "d" alone gives "#,##0." with no decimal
                                // zeros.
                                dataFormat = "#,##0";
                                if (format2 != null)
                                {
                                    dataFormat = dataFormat + ".";
                                    int temp = int.Parse(format2);
                                    dataFormat = dataFormat + new string('0', temp);
                                }
                            }
                        }
                    }
                    // Each piece yields exactly one TableTd, in the order the pieces appear.
                    TableTd tableTd = new TableTd();
                    tableTd.setRowspan(int.Parse(d1));
                    tableTd.setColspan(int.Parse(d2));
                    tableTd.setContent(d3);
                    tableTd.setFont(d4);
                    tableTd.setFontbold(fontbold);
                    tableTd.setFontsize(fontsize);
                    tableTd.setBorder(br);
                    tableTd.setValign(valign);
                    tableTd.setHalign(halign);
                    tableTd.setWarp(warp);
                    tableTd.setDataFormat(dataFormat);
                    // Clearing every variable stops a value from one cell carrying into the next.
                    // For example, a class attribute on one cell would otherwise style a later
                    // cell that has none.
                    ft = null;
                    d1 = null;
                    d2 = null;
                    d3 = null;
                    d4 = null;
                    fontbold = false;
                    fontsize = null;
                    br = null;
                    valign = null;
                    halign = null;
                    format = null;
                    dataFormat = null;
                    warp = null;
                    tableTds.Add(tableTd);
                }
                return tableTds;
            }
            /// <summary>
            /// Returns the first run of digits at or after index, or "" when there is none.
            /// </summary>
            private string getLenStr(string gzzd, int index)
            {
                return System.Text.RegularExpressions.Regex.Match(gzzd.Substring(index), @"\d+", System.Text.RegularExpressions.RegexOptions.Compiled).Value;
            }

            /// <summary>
            /// Goes over every cell of every row, in two passes over the same lists.
            /// </summary>
            private void analyzeTableWidthAndHeight(List<TableTr> tableTrlist, List<int> columnwidths, List<int> rowheights)
            {
                TableTr tableTr = null;
                TableTd tableTd = null;
                int tableTrlistSize = tableTrlist.Count;
                int tableTdlistSize;
                for (int trIndex = 0; trIndex < tableTrlistSize; trIndex++)
                {
                    tableTr = tableTrlist[trIndex];
                    tableTdlistSize = tableTr.getTableTdList().Count;
                    for (int tdIndex = 0; tdIndex < tableTdlistSize; tdIndex++)
                    {
                        tableTd = tableTr.getTableTdList()[tdIndex];
                        // Only cells that had a class attribute without an nl token hold "false";
                        // cells with no class attribute hold null and do not match.
                        if ("false".Equals(tableTd.getWarp()))
                        {
                            if (tableTd.getContent() != null)
                            {
                            }
                        }
                    }
                }

                for (int trIndex = 0; trIndex < tableTrlistSize; trIndex++)
                {
                    tableTr = tableTrlist[trIndex];
                    tableTdlistSize = tableTr.getTableTdList().Count;
                    for (int tdIndex = 0; tdIndex < tableTdlistSize; tdIndex++)
                    {
                        tableTd = tableTr.getTableTdList()[tdIndex];
                    }
                }
            }
        }
    }
}
