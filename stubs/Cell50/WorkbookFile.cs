// Stand-in for the Cell 5.0 spreadsheet ActiveX, written from the project's calls: the workbook file, an
// XML format of this stand-in's own (UTF-8, see FORMAT.md). SaveToBase64Str/ReadFromBase64Str carry the
// same bytes in Base64.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace AxCELL50Lib
{
    internal static class WorkbookFile
    {
        private static readonly string[] DataNames = { "general", "text", "number", "date" };
        private static readonly string[] NumNames = { "plain", "thousands", "amount", "capital", "percent" };
        private static readonly string[] KindNames = { "", "", "", "droplist", "check", "button", "link" };
        private static readonly string[] AlignNames = { "", "left", "center", "right" };

        #region Reading
        public static Workbook Read(byte[] data)
        {
            XDocument doc;
            using (MemoryStream ms = new MemoryStream(data))
                doc = XDocument.Load(ms);
            XElement root = doc.Root;
            if (root == null || root.Name.LocalName != "workbook") throw new FormatException("not a workbook");
            Workbook wb = new Workbook();
            wb.ReadOnly = Bool(root, "readonly", false);
            wb.PasswordHash = (string)root.Attribute("password-sha256");
            foreach (XElement e in root.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case "sheet": ReadSheet(wb, e); break;
                    case "string": wb.SetVar(new CellVar { Name = Req(e, "name"), Type = CellVar.StringType, Value = (string)e.Attribute("value") ?? e.Value }); break;
                }
            }
            if (wb.Sheets.Count == 0) throw new FormatException("a workbook needs a sheet");
            return wb;
        }

        private static void ReadSheet(Workbook wb, XElement e)
        {
            Sheet s = new Sheet();
            int index = wb.Sheets.Count;
            wb.Sheets.Add(s);
            s.Label = (string)e.Attribute("name") ?? "Sheet" + (index + 1);
            s.Rows = Int(e, "rows", 0);
            s.Cols = Int(e, "cols", 0);
            s.Visible = !Bool(e, "hidden", false);
            s.HideZero = Bool(e, "hidezero", false);
            s.GridLine = Bool(e, "grid", true);
            s.TopLabel = Bool(e, "toplabel", true);
            s.SideLabel = Bool(e, "sidelabel", true);
            s.SheetLabel = Bool(e, "sheetlabel", true);
            s.DefWidth = Int(e, "width", s.DefWidth);
            s.DefHeight = Int(e, "height", s.DefHeight);
            s.SelectMode = Int(e, "select", 1);
            s.Scale = e.Attribute("scale") == null ? 1d : double.Parse((string)e.Attribute("scale"), CultureInfo.InvariantCulture);
            int maxCol = 0, maxRow = 0;
            foreach (XElement x in e.Elements())
            {
                int c1, r1, c2, r2;
                string name = x.Name.LocalName;
                if (name == "col" || name == "row")
                {
                    bool cols = name == "col";
                    Lines(Req(x, "ref"), cols, out c1, out c2);
                    for (int i = c1; i <= c2; i++)
                    {
                        if (x.Attribute(cols ? "width" : "height") != null) (cols ? s.Widths : s.Heights)[i] = Int(x, cols ? "width" : "height", 0);
                        if (Bool(x, "hidden", false)) (cols ? s.HiddenCols : s.HiddenRows).Add(i);
                    }
                    continue;
                }
                if (name != "cell" && name != "merge" && name != "border" && name != "area" && name != "name") continue;
                Area(Req(x, "ref"), out c1, out r1, out c2, out r2);
                maxCol = Math.Max(maxCol, c2);
                maxRow = Math.Max(maxRow, r2);
                switch (name)
                {
                    case "merge": s.Merges.Add(Rectangle.FromLTRB(c1, r1, c2 + 1, r2 + 1)); break;
                    case "area": wb.SetVar(new CellVar { Name = Req(x, "name"), Type = CellVar.AreaType, Sheet = index, Col1 = c1, Row1 = r1, Col2 = c2, Row2 = r2 }); break;
                    case "name": wb.SetVar(new CellVar { Name = Req(x, "name"), Type = CellVar.CellType, Sheet = index, Col1 = c1, Row1 = r1, Col2 = c1, Row2 = r1 }); break;
                    case "border":
                        for (int r = r1; r <= r2; r++)
                            for (int c = c1; c <= c2; c++)
                                s.GetOrAdd(c, r).Border = 15;
                        break;
                    case "cell":
                        for (int r = r1; r <= r2; r++)
                            for (int c = c1; c <= c2; c++)
                                ReadCell(s.GetOrAdd(c, r), x, c - c1, r - r1);
                        break;
                }
            }
            foreach (CellData c in s.Cells.Values)
                if (c.Kind == 3 && c.Key != null && c.Text == null)
                    c.Text = CellData.FindItem(c.Items, c.Key, true) ?? c.Key;
            if (s.Cols == 0) s.Cols = Math.Max(maxCol, 1);
            if (s.Rows == 0) s.Rows = Math.Max(maxRow, 1);
        }

        private static void ReadCell(CellData c, XElement x, int dCol, int dRow)
        {
            foreach (XAttribute a in x.Attributes())
            {
                string v = a.Value;
                switch (a.Name.LocalName)
                {
                    case "text": c.Text = v.Length == 0 ? null : v; c.Number = null; break;
                    case "value": c.Number = double.Parse(v, NumberStyles.Float, CultureInfo.InvariantCulture); c.Text = null; break;
                    case "formula":
                        c.Formula = v.Trim().TrimStart('=');
                        if (c.Formula.Length == 0) c.Formula = null;
                        else c.Formula = Formula.Offset(c.Formula, dCol, dRow);
                        break;
                    case "input": c.Input = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "data": c.DataType = Name(DataNames, v, a); break;
                    case "decimals": c.Decimals = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "num": c.NumType = Name(NumNames, v, a); break;
                    case "type": c.Kind = v.Length == 0 || v == "normal" ? 0 : Name(KindNames, v, a); break;
                    case "key": c.Key = v.Length == 0 ? null : v; break;
                    case "label": c.Items = v; break;
                    case "dropstyle": c.DropStyle = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "link": c.Link = v; break;
                    case "tip": c.Tip = v.Length == 0 ? null : v; break;
                    case "limit": c.Limit = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "validchars": c.ValidChars = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "align": c.Align = v.Length == 0 ? 0 : Name(AlignNames, v, a); break;
                    case "bold": c.Bold = v == "1" || v == "true"; break;
                    case "wrap": c.Wrap = v == "1" || v == "true"; break;
                    case "size": c.FontSize = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "color": c.Fore = ColorTranslator.FromHtml(v); break;
                    case "back": c.Back = ColorTranslator.FromHtml(v); break;
                    case "border":
                        c.Border = 0;
                        foreach (char ch in v) c.Border |= ch == 'l' ? 1 : ch == 't' ? 2 : ch == 'r' ? 4 : ch == 'b' ? 8 : 0;
                        break;
                    case "next":
                        {
                            int c1, r1, c2, r2;
                            Area(v, out c1, out r1, out c2, out r2);
                            c.NextCol = c1;
                            c.NextRow = r1;
                            break;
                        }
                }
            }
            List<XElement> items = x.Elements("item").ToList();
            if (items.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (XElement i in items)
                {
                    string key = (string)i.Attribute("key");
                    sb.Append(i.Value);
                    if (key != null) sb.Append('\t').Append(key);
                    sb.Append("\r\n");
                }
                c.Items = sb.ToString();
                if (c.Kind == 0) c.Kind = 3;
            }
            c.Stale = c.Formula != null && !c.HasValue;
        }

        private static string Req(XElement x, string name)
        {
            XAttribute a = x.Attribute(name);
            if (a == null) throw new FormatException(string.Format("<{0}> needs {1}=", x.Name.LocalName, name));
            return a.Value;
        }

        private static int Int(XElement x, string name, int def)
        {
            XAttribute a = x.Attribute(name);
            return a == null ? def : int.Parse(a.Value, CultureInfo.InvariantCulture);
        }

        private static bool Bool(XElement x, string name, bool def)
        {
            XAttribute a = x.Attribute(name);
            return a == null ? def : a.Value == "1" || a.Value == "true";
        }

        private static int Name(string[] names, string value, XAttribute a)
        {
            int i = Array.IndexOf(names, value);
            if (i <= 0 && value != names[0]) throw new FormatException(string.Format("{0}=\"{1}\" is unknown", a.Name.LocalName, value));
            return i;
        }

        private static void Area(string s, out int col1, out int row1, out int col2, out int row2)
        {
            // a row number alone is the label cell of that row (column 0)
            if (int.TryParse(s, NumberStyles.None, CultureInfo.InvariantCulture, out row1)) { col1 = col2 = 0; row2 = row1; return; }
            if (!Formula.ParseArea(s, out col1, out row1, out col2, out row2))
                throw new FormatException("bad cell reference " + s);
            if (col2 < col1) { int t = col1; col1 = col2; col2 = t; }
            if (row2 < row1) { int t = row1; row1 = row2; row2 = t; }
        }

        /// <summary>Reads "B" / "B:D" (columns) or "5" / "5:9" (rows).</summary>
        private static void Lines(string s, bool cols, out int a, out int b)
        {
            string[] parts = s.Split(':');
            a = Line(parts[0], cols);
            b = parts.Length > 1 ? Line(parts[1], cols) : a;
            if (b < a) { int t = a; a = b; b = t; }
        }

        private static int Line(string s, bool cols)
        {
            s = s.Trim();
            if (!cols) return int.Parse(s, CultureInfo.InvariantCulture);
            int c1, r1, c2, r2;
            if (!Formula.ParseArea(s + "1", out c1, out r1, out c2, out r2)) throw new FormatException("bad column " + s);
            return c1;
        }
        #endregion

        #region Writing
        public static byte[] Write(Workbook wb)
        {
            XElement root = new XElement("workbook");
            if (wb.ReadOnly) root.SetAttributeValue("readonly", "1");
            if (wb.PasswordHash != null) root.SetAttributeValue("password-sha256", wb.PasswordHash);
            for (int si = 0; si < wb.Sheets.Count; si++)
                root.Add(WriteSheet(wb, si));
            foreach (CellVar v in wb.Vars)
                if (v.Type == CellVar.StringType)
                    root.Add(new XElement("string", new XAttribute("name", v.Name), new XAttribute("value", v.Value ?? "")));
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter w = XmlWriter.Create(ms, settings))
                    new XDocument(root).Save(w);
                return ms.ToArray();
            }
        }

        private static string Ref(int col, int row)
        {
            return Formula.ColumnName(col) + row.ToString(CultureInfo.InvariantCulture);
        }

        private static XElement WriteSheet(Workbook wb, int si)
        {
            Sheet s = wb.Sheets[si];
            XElement e = new XElement("sheet", new XAttribute("name", s.Label ?? ""), new XAttribute("rows", s.Rows), new XAttribute("cols", s.Cols));
            if (!s.Visible) e.SetAttributeValue("hidden", "1");
            if (s.HideZero) e.SetAttributeValue("hidezero", "1");
            if (!s.GridLine) e.SetAttributeValue("grid", "0");
            if (!s.TopLabel) e.SetAttributeValue("toplabel", "0");
            if (!s.SideLabel) e.SetAttributeValue("sidelabel", "0");
            if (!s.SheetLabel) e.SetAttributeValue("sheetlabel", "0");
            if (s.DefWidth != 72) e.SetAttributeValue("width", s.DefWidth);
            if (s.DefHeight != 22) e.SetAttributeValue("height", s.DefHeight);
            if (s.SelectMode != 1) e.SetAttributeValue("select", s.SelectMode);
            if (s.Scale != 1d) e.SetAttributeValue("scale", s.Scale.ToString("R", CultureInfo.InvariantCulture));
            foreach (int c in s.Widths.Keys.Union(s.HiddenCols).OrderBy(i => i))
            {
                XElement x = new XElement("col", new XAttribute("ref", Formula.ColumnName(c)));
                if (s.Widths.ContainsKey(c)) x.SetAttributeValue("width", s.Widths[c]);
                if (s.HiddenCols.Contains(c)) x.SetAttributeValue("hidden", "1");
                e.Add(x);
            }
            foreach (int r in s.Heights.Keys.Union(s.HiddenRows).OrderBy(i => i))
            {
                XElement x = new XElement("row", new XAttribute("ref", r));
                if (s.Heights.ContainsKey(r)) x.SetAttributeValue("height", s.Heights[r]);
                if (s.HiddenRows.Contains(r)) x.SetAttributeValue("hidden", "1");
                e.Add(x);
            }
            foreach (Rectangle m in s.Merges)
                e.Add(new XElement("merge", new XAttribute("ref", Ref(m.X, m.Y) + ":" + Ref(m.Right - 1, m.Bottom - 1))));
            foreach (KeyValuePair<long, CellData> kv in s.Cells.OrderBy(k => k.Key))
            {
                XElement x = WriteCell(kv.Value, Ref(Sheet.ColOf(kv.Key), Sheet.RowOf(kv.Key)));
                if (x != null) e.Add(x);
            }
            foreach (CellVar v in wb.Vars)
            {
                if (v.Sheet != si) continue;
                if (v.Type == CellVar.AreaType)
                    e.Add(new XElement("area", new XAttribute("name", v.Name), new XAttribute("ref", Ref(v.Col1, v.Row1) + ":" + Ref(v.Col2, v.Row2))));
                else if (v.Type == CellVar.CellType)
                    e.Add(new XElement("name", new XAttribute("name", v.Name), new XAttribute("ref", Ref(v.Col1, v.Row1))));
            }
            return e;
        }

        private static string Html(Color c)
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}", c.R, c.G, c.B);
        }

        private static XElement WriteCell(CellData c, string reference)
        {
            XElement x = new XElement("cell", new XAttribute("ref", reference));
            if (c.Number.HasValue) x.SetAttributeValue("value", c.Number.Value.ToString("R", CultureInfo.InvariantCulture));
            else if (c.Text != null) x.SetAttributeValue("text", c.Text);
            if (c.Formula != null) x.SetAttributeValue("formula", c.Formula);
            if (c.Input != 0) x.SetAttributeValue("input", c.Input);
            if (c.DataType != 0) x.SetAttributeValue("data", DataNames[c.DataType]);
            if (c.Decimals >= 0) x.SetAttributeValue("decimals", c.Decimals);
            if (c.NumType != 0) x.SetAttributeValue("num", NumNames[c.NumType]);
            if (c.Kind != 0) x.SetAttributeValue("type", KindNames[c.Kind]);
            if (c.Key != null) x.SetAttributeValue("key", c.Key);
            if (c.Kind == 4 && c.Items != null) x.SetAttributeValue("label", c.Items);
            if (c.DropStyle != 0) x.SetAttributeValue("dropstyle", c.DropStyle);
            if (c.Link != null) x.SetAttributeValue("link", c.Link);
            if (c.Tip != null) x.SetAttributeValue("tip", c.Tip);
            if (c.Limit != 0) x.SetAttributeValue("limit", c.Limit);
            if (c.ValidChars != 0) x.SetAttributeValue("validchars", c.ValidChars);
            if (c.Align != 0) x.SetAttributeValue("align", AlignNames[c.Align]);
            if (c.Bold) x.SetAttributeValue("bold", "1");
            if (c.Wrap) x.SetAttributeValue("wrap", "1");
            if (c.FontSize > 0) x.SetAttributeValue("size", c.FontSize);
            if (c.Fore.HasValue) x.SetAttributeValue("color", Html(c.Fore.Value));
            if (c.Back.HasValue) x.SetAttributeValue("back", Html(c.Back.Value));
            if (c.Border != 0)
                x.SetAttributeValue("border", ((c.Border & 1) != 0 ? "l" : "") + ((c.Border & 2) != 0 ? "t" : "") + ((c.Border & 4) != 0 ? "r" : "") + ((c.Border & 8) != 0 ? "b" : ""));
            if (c.NextCol > 0 && c.NextRow > 0) x.SetAttributeValue("next", Ref(c.NextCol, c.NextRow));
            if (c.Kind == 3 && !string.IsNullOrEmpty(c.Items))
                foreach (string line in c.Items.Split('\n'))
                {
                    string l = line.TrimEnd('\r');
                    if (l.Length == 0) continue;
                    int tab = l.IndexOf('\t');
                    x.Add(tab < 0 ? new XElement("item", l) : new XElement("item", new XAttribute("key", l.Substring(tab + 1)), l.Substring(0, tab)));
                }
            return x.HasElements || x.Attributes().Count() > 1 ? x : null;
        }
        #endregion
    }
}
