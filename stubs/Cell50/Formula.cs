// Stand-in for the Cell 5.0 spreadsheet ActiveX, written from the project's calls: the formulas the
// forms set (SetFormula) and the templates carry. Numbers, "text", + - * / ^ &, comparisons
// (= <> < > <= >=), cell references A1, $A$1, ranges A1:B9, other sheets Label!A1 or 'Label'!A1, and
// the functions sum, round, if, min, max, abs, int, and, or, not, count, average (any case).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace AxCELL50Lib
{
    internal interface IFormulaHost
    {
        int SheetIndex(string label);
        object Value(int sheet, int col, int row);
    }

    internal sealed class FormulaRef
    {
        public string Sheet;          // label as written, null for the formula's own sheet
        public int Col1, Row1, Col2, Row2;
        public bool AbsCol1, AbsRow1, AbsCol2, AbsRow2;
        public bool IsRange;
        public bool Broken;           // its cells were deleted
    }

    internal static class Formula
    {
        private enum T { Num, Str, Ref, Name, Op, LPar, RPar, Comma }

        private sealed class Token
        {
            public T Kind;
            public string Text;
            public string Space = "";
            public FormulaRef Ref;
        }

        private sealed class Node
        {
            public char Kind;          // n number, s string, r reference, u unary, b binary, f function
            public double Num;
            public string Str;         // string value, operator or function name
            public FormulaRef Ref;
            public List<Node> Args = new List<Node>();
        }

        private sealed class RangeValue
        {
            public List<object> Items = new List<object>();
        }

        private static readonly Dictionary<string, Node> cache = new Dictionary<string, Node>();

        #region Tokens
        private static bool IsWordChar(char ch)
        {
            return !char.IsWhiteSpace(ch) && "+-*/^&(),:=<>!\"'".IndexOf(ch) < 0;
        }

        private static List<Token> Tokenize(string text)
        {
            List<Token> list = new List<Token>();
            int i = 0;
            while (i < text.Length)
            {
                int start = i;
                while (i < text.Length && char.IsWhiteSpace(text[i])) i++;
                string space = text.Substring(start, i - start);
                if (i >= text.Length) { if (list.Count > 0) list[list.Count - 1].Text += space; break; }
                Token t = new Token { Space = space };
                char ch = text[i];
                if (ch == '"')
                {
                    int end = text.IndexOf('"', i + 1);
                    if (end < 0) end = text.Length - 1;
                    t.Kind = T.Str;
                    t.Text = text.Substring(i, end - i + 1);
                    i = end + 1;
                }
                else if (char.IsDigit(ch) || ch == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1]))
                {
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.')) i++;
                    t.Kind = T.Num;
                    t.Text = text.Substring(start + space.Length, i - start - space.Length);
                    // a word that begins with digits (a sheet label such as "2014表") goes on as a word
                    if (i < text.Length && IsWordChar(text[i]) || i < text.Length && text[i] == '!')
                    {
                        i = start + space.Length;
                        ReadWord(text, ref i, t);
                    }
                }
                else if (ch == '(') { t.Kind = T.LPar; t.Text = "("; i++; }
                else if (ch == ')') { t.Kind = T.RPar; t.Text = ")"; i++; }
                else if (ch == ',') { t.Kind = T.Comma; t.Text = ","; i++; }
                else if (ch == '<' || ch == '>')
                {
                    t.Kind = T.Op;
                    t.Text = ch.ToString();
                    i++;
                    if (i < text.Length && (text[i] == '=' || ch == '<' && text[i] == '>')) t.Text += text[i++];
                }
                else if ("+-*/^&=".IndexOf(ch) >= 0) { t.Kind = T.Op; t.Text = ch.ToString(); i++; }
                else
                {
                    ReadWord(text, ref i, t);
                }
                list.Add(t);
            }
            return list;
        }

        private static void ReadWord(string text, ref int i, Token t)
        {
            string sheet = null;
            int start = i;
            if (text[i] == '\'')
            {
                int end = text.IndexOf('\'', i + 1);
                if (end > 0 && end + 1 < text.Length && text[end + 1] == '!')
                {
                    sheet = text.Substring(i + 1, end - i - 1);
                    i = end + 2;
                }
                else { t.Kind = T.Name; t.Text = "'"; i++; return; }
            }
            int wstart = i;
            while (i < text.Length && IsWordChar(text[i])) i++;
            string word = text.Substring(wstart, i - wstart);
            if (sheet == null && i < text.Length && text[i] == '!')
            {
                sheet = word;
                i++;
                wstart = i;
                while (i < text.Length && IsWordChar(text[i])) i++;
                word = text.Substring(wstart, i - wstart);
            }
            FormulaRef r = new FormulaRef { Sheet = sheet };
            if (ParseCell(word, out r.Col1, out r.Row1, out r.AbsCol1, out r.AbsRow1))
            {
                r.Col2 = r.Col1; r.Row2 = r.Row1; r.AbsCol2 = r.AbsCol1; r.AbsRow2 = r.AbsRow1;
                if (i < text.Length && text[i] == ':')
                {
                    int j = i + 1;
                    while (j < text.Length && IsWordChar(text[j])) j++;
                    int c, rr; bool ac, ar;
                    if (ParseCell(text.Substring(i + 1, j - i - 1), out c, out rr, out ac, out ar))
                    {
                        r.Col2 = c; r.Row2 = rr; r.AbsCol2 = ac; r.AbsRow2 = ar; r.IsRange = true;
                        i = j;
                    }
                }
                t.Kind = T.Ref;
                t.Ref = r;
                t.Text = text.Substring(start, i - start);
                return;
            }
            t.Kind = T.Name;
            t.Text = text.Substring(start, i - start);
        }

        private static bool ParseCell(string s, out int col, out int row, out bool absCol, out bool absRow)
        {
            col = row = 0;
            absCol = absRow = false;
            int i = 0;
            if (i < s.Length && s[i] == '$') { absCol = true; i++; }
            int letters = 0;
            while (i < s.Length && (s[i] >= 'A' && s[i] <= 'Z' || s[i] >= 'a' && s[i] <= 'z'))
            {
                col = col * 26 + (char.ToUpperInvariant(s[i]) - 'A' + 1);
                i++;
                letters++;
            }
            if (letters == 0 || letters > 3) return false;
            if (i < s.Length && s[i] == '$') { absRow = true; i++; }
            int digits = 0;
            while (i < s.Length && char.IsDigit(s[i]))
            {
                row = row * 10 + (s[i] - '0');
                i++;
                digits++;
            }
            return digits > 0 && i == s.Length && row > 0;
        }

        public static string ColumnName(int col)
        {
            string s = string.Empty;
            while (col > 0)
            {
                int m = (col - 1) % 26;
                s = (char)('A' + m) + s;
                col = (col - 1) / 26;
            }
            return s;
        }

        /// <summary>Reads "B5" or "B5:D9" into columns and rows; false when it is no reference.</summary>
        public static bool ParseArea(string s, out int col1, out int row1, out int col2, out int row2)
        {
            bool a, b;
            string[] parts = (s ?? "").Trim().Split(':');
            col2 = row2 = 0;
            if (!ParseCell(parts[0].Trim(), out col1, out row1, out a, out b)) return false;
            if (parts.Length == 1) { col2 = col1; row2 = row1; return true; }
            return parts.Length == 2 && ParseCell(parts[1].Trim(), out col2, out row2, out a, out b);
        }

        private static string RenderRef(FormulaRef r)
        {
            if (r.Broken) return "0";
            StringBuilder sb = new StringBuilder();
            if (r.Sheet != null)
            {
                bool quote = r.Sheet.Length == 0 || r.Sheet.IndexOfAny("+-*/^&(),:=<>!\"' ".ToCharArray()) >= 0;
                sb.Append(quote ? "'" + r.Sheet + "'!" : r.Sheet + "!");
            }
            sb.Append(r.AbsCol1 ? "$" : "").Append(ColumnName(r.Col1)).Append(r.AbsRow1 ? "$" : "").Append(r.Row1);
            if (r.IsRange)
                sb.Append(':').Append(r.AbsCol2 ? "$" : "").Append(ColumnName(r.Col2)).Append(r.AbsRow2 ? "$" : "").Append(r.Row2);
            return sb.ToString();
        }

        private static string Render(List<Token> tokens)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Token t in tokens)
                sb.Append(t.Space).Append(t.Kind == T.Ref ? RenderRef(t.Ref) : t.Text);
            return sb.ToString();
        }
        #endregion

        #region Rewriting
        /// <summary>All references of a formula.</summary>
        public static List<FormulaRef> Refs(string formula)
        {
            List<FormulaRef> refs = new List<FormulaRef>();
            foreach (Token t in Tokenize(formula ?? ""))
                if (t.Kind == T.Ref) refs.Add(t.Ref);
            return refs;
        }

        /// <summary>
        /// Moves the references to cells of sheet <paramref name="target"/> after rows (or columns) are
        /// inserted (count &gt; 0) or deleted (count &lt; 0) at <paramref name="at"/>. A range that holds
        /// the place inside it (below its first line) grows or shrinks; a single cell that is deleted
        /// becomes 0.
        /// </summary>
        public static string Shift(string formula, Func<FormulaRef, bool> onTarget, int at, int count, bool cols)
        {
            List<Token> tokens = Tokenize(formula);
            bool changed = false;
            foreach (Token t in tokens)
            {
                if (t.Kind != T.Ref || !onTarget(t.Ref)) continue;
                FormulaRef r = t.Ref;
                int a = cols ? r.Col1 : r.Row1, b = cols ? r.Col2 : r.Row2;
                if (a > b) { int x = a; a = b; b = x; }
                int na = a, nb = b;
                if (count > 0)
                {
                    if (a >= at) { na += count; nb += count; }
                    else if (b >= at) nb += count;
                }
                else
                {
                    int last = at - count - 1;                  // last deleted line
                    na = a > last ? a + count : (a >= at ? at : a);
                    nb = b > last ? b + count : (b >= at ? at - 1 : b);
                    if (nb < na) r.Broken = true;
                }
                if (na == a && nb == b && !r.Broken) continue;
                changed = true;
                if (cols) { r.Col1 = na; r.Col2 = nb; } else { r.Row1 = na; r.Row2 = nb; }
            }
            return changed ? Render(tokens) : formula;
        }

        /// <summary>The formula as copied to a cell dRows rows and dCols columns away ($ parts stay).</summary>
        public static string Offset(string formula, int dCols, int dRows)
        {
            if (string.IsNullOrEmpty(formula) || dCols == 0 && dRows == 0) return formula;
            List<Token> tokens = Tokenize(formula);
            foreach (Token t in tokens)
            {
                if (t.Kind != T.Ref) continue;
                FormulaRef r = t.Ref;
                if (!r.AbsCol1) r.Col1 = Math.Max(1, r.Col1 + dCols);
                if (!r.AbsRow1) r.Row1 = Math.Max(1, r.Row1 + dRows);
                if (!r.AbsCol2) r.Col2 = Math.Max(1, r.Col2 + dCols);
                if (!r.AbsRow2) r.Row2 = Math.Max(1, r.Row2 + dRows);
            }
            return Render(tokens);
        }
        #endregion

        #region Parsing
        private static Node Parse(string formula)
        {
            Node node;
            lock (cache)
                if (cache.TryGetValue(formula, out node)) return node;
            List<Token> tokens = Tokenize(formula);
            int pos = 0;
            node = ParseCompare(tokens, ref pos);
            if (pos != tokens.Count) throw new FormatException("formula: unexpected " + tokens[pos].Text);
            lock (cache)
                cache[formula] = node;
            return node;
        }

        private static bool IsOp(List<Token> tk, int pos, params string[] ops)
        {
            if (pos >= tk.Count || tk[pos].Kind != T.Op) return false;
            return Array.IndexOf(ops, tk[pos].Text) >= 0;
        }

        private static Node Binary(string op, Node a, Node b)
        {
            Node n = new Node { Kind = 'b', Str = op };
            n.Args.Add(a);
            n.Args.Add(b);
            return n;
        }

        private static Node ParseCompare(List<Token> tk, ref int pos)
        {
            Node left = ParseConcat(tk, ref pos);
            while (IsOp(tk, pos, "=", "<>", "<", ">", "<=", ">="))
            {
                string op = tk[pos++].Text;
                left = Binary(op, left, ParseConcat(tk, ref pos));
            }
            return left;
        }

        private static Node ParseConcat(List<Token> tk, ref int pos)
        {
            Node left = ParseAdd(tk, ref pos);
            while (IsOp(tk, pos, "&"))
            {
                pos++;
                left = Binary("&", left, ParseAdd(tk, ref pos));
            }
            return left;
        }

        private static Node ParseAdd(List<Token> tk, ref int pos)
        {
            Node left = ParseMul(tk, ref pos);
            while (IsOp(tk, pos, "+", "-"))
            {
                string op = tk[pos++].Text;
                left = Binary(op, left, ParseMul(tk, ref pos));
            }
            return left;
        }

        private static Node ParseMul(List<Token> tk, ref int pos)
        {
            Node left = ParseUnary(tk, ref pos);
            while (IsOp(tk, pos, "*", "/"))
            {
                string op = tk[pos++].Text;
                left = Binary(op, left, ParseUnary(tk, ref pos));
            }
            return left;
        }

        private static Node ParseUnary(List<Token> tk, ref int pos)
        {
            if (IsOp(tk, pos, "-", "+"))
            {
                string op = tk[pos++].Text;
                Node n = new Node { Kind = 'u', Str = op };
                n.Args.Add(ParseUnary(tk, ref pos));
                return n;
            }
            return ParsePower(tk, ref pos);
        }

        private static Node ParsePower(List<Token> tk, ref int pos)
        {
            Node left = ParsePrimary(tk, ref pos);
            if (IsOp(tk, pos, "^"))
            {
                pos++;
                left = Binary("^", left, ParseUnary(tk, ref pos));
            }
            return left;
        }

        private static Node ParsePrimary(List<Token> tk, ref int pos)
        {
            if (pos >= tk.Count) throw new FormatException("formula: unexpected end");
            Token t = tk[pos++];
            switch (t.Kind)
            {
                case T.Num:
                    return new Node { Kind = 'n', Num = double.Parse(t.Text, CultureInfo.InvariantCulture) };
                case T.Str:
                    return new Node { Kind = 's', Str = t.Text.Substring(1, Math.Max(0, t.Text.Length - 2)) };
                case T.Ref:
                    return new Node { Kind = 'r', Ref = t.Ref };
                case T.LPar:
                    {
                        Node n = ParseCompare(tk, ref pos);
                        Expect(tk, ref pos, T.RPar);
                        return n;
                    }
                case T.Name:
                    if (pos < tk.Count && tk[pos].Kind == T.LPar)
                    {
                        pos++;
                        Node f = new Node { Kind = 'f', Str = t.Text.ToLowerInvariant() };
                        if (pos < tk.Count && tk[pos].Kind == T.RPar) { pos++; return f; }
                        while (true)
                        {
                            f.Args.Add(ParseCompare(tk, ref pos));
                            if (pos < tk.Count && tk[pos].Kind == T.Comma) { pos++; continue; }
                            Expect(tk, ref pos, T.RPar);
                            return f;
                        }
                    }
                    if (string.Equals(t.Text, "true", StringComparison.OrdinalIgnoreCase)) return new Node { Kind = 'n', Num = 1 };
                    if (string.Equals(t.Text, "false", StringComparison.OrdinalIgnoreCase)) return new Node { Kind = 'n', Num = 0 };
                    break;
            }
            throw new FormatException("formula: unexpected " + t.Text);
        }

        private static void Expect(List<Token> tk, ref int pos, T kind)
        {
            if (pos >= tk.Count || tk[pos].Kind != kind) throw new FormatException("formula: ')' expected");
            pos++;
        }
        #endregion

        #region Evaluation
        /// <summary>
        /// Computes a formula for a cell of sheet <paramref name="sheet"/>. Returns a double or a string;
        /// errorCode is 0, or 1 when the formula cannot be read or computed (the value is then 0).
        /// </summary>
        public static object Evaluate(string formula, int sheet, IFormulaHost host, out int errorCode)
        {
            errorCode = 0;
            try
            {
                if (string.IsNullOrWhiteSpace(formula)) return 0d;
                object v = Eval(Parse(formula.Trim().TrimStart('=')), sheet, host);
                RangeValue rv = v as RangeValue;
                if (rv != null) v = rv.Items.Count > 0 ? rv.Items[0] : 0d;
                if (v is double && (double.IsNaN((double)v) || double.IsInfinity((double)v)))
                {
                    errorCode = 1;
                    return 0d;
                }
                return v;
            }
            catch (Exception)
            {
                errorCode = 1;
                return 0d;
            }
        }

        public static double ToNumber(object v)
        {
            if (v is double) return (double)v;
            RangeValue rv = v as RangeValue;
            if (rv != null) return rv.Items.Count > 0 ? ToNumber(rv.Items[0]) : 0d;
            string s = v as string;
            double d;
            if (!string.IsNullOrEmpty(s) && double.TryParse(s.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d))
                return d;
            return 0d;
        }

        private static string ToText(object v)
        {
            if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            RangeValue rv = v as RangeValue;
            if (rv != null) return rv.Items.Count > 0 ? ToText(rv.Items[0]) : "";
            return v as string ?? "";
        }

        private static object Eval(Node n, int sheet, IFormulaHost host)
        {
            switch (n.Kind)
            {
                case 'n': return n.Num;
                case 's': return n.Str;
                case 'r': return EvalRef(n.Ref, sheet, host);
                case 'u':
                    {
                        double d = ToNumber(Eval(n.Args[0], sheet, host));
                        return n.Str == "-" ? -d : d;
                    }
                case 'b': return EvalBinary(n, sheet, host);
                case 'f': return EvalFunction(n, sheet, host);
            }
            return 0d;
        }

        private static object EvalRef(FormulaRef r, int sheet, IFormulaHost host)
        {
            if (r.Broken) return 0d;
            int s = sheet;
            if (r.Sheet != null)
            {
                s = host.SheetIndex(r.Sheet);
                if (s < 0) throw new InvalidOperationException("formula: no sheet " + r.Sheet);
            }
            if (!r.IsRange) return host.Value(s, r.Col1, r.Row1) ?? "";
            RangeValue rv = new RangeValue();
            for (int row = Math.Min(r.Row1, r.Row2); row <= Math.Max(r.Row1, r.Row2); row++)
                for (int col = Math.Min(r.Col1, r.Col2); col <= Math.Max(r.Col1, r.Col2); col++)
                    rv.Items.Add(host.Value(s, col, row) ?? "");
            return rv;
        }

        private static object EvalBinary(Node n, int sheet, IFormulaHost host)
        {
            object a = Eval(n.Args[0], sheet, host), b = Eval(n.Args[1], sheet, host);
            switch (n.Str)
            {
                case "+": return ToNumber(a) + ToNumber(b);
                case "-": return ToNumber(a) - ToNumber(b);
                case "*": return ToNumber(a) * ToNumber(b);
                case "/":
                    {
                        double d = ToNumber(b);
                        if (d == 0) throw new DivideByZeroException();
                        return ToNumber(a) / d;
                    }
                case "^": return Math.Pow(ToNumber(a), ToNumber(b));
                case "&": return ToText(a) + ToText(b);
            }
            int cmp;
            if (IsText(a) && IsText(b)) cmp = string.CompareOrdinal(ToText(a), ToText(b));
            else cmp = ToNumber(a).CompareTo(ToNumber(b));
            bool r = false;
            switch (n.Str)
            {
                case "=": r = cmp == 0; break;
                case "<>": r = cmp != 0; break;
                case "<": r = cmp < 0; break;
                case ">": r = cmp > 0; break;
                case "<=": r = cmp <= 0; break;
                case ">=": r = cmp >= 0; break;
            }
            return r ? 1d : 0d;
        }

        private static bool IsText(object v)
        {
            string s = v as string;
            double d;
            return s != null && s.Length > 0 && !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }

        private static IEnumerable<object> Flatten(Node n, int sheet, IFormulaHost host)
        {
            foreach (Node arg in n.Args)
            {
                object v = Eval(arg, sheet, host);
                RangeValue rv = v as RangeValue;
                if (rv == null) yield return v;
                else foreach (object item in rv.Items) yield return item;
            }
        }

        private static object EvalFunction(Node n, int sheet, IFormulaHost host)
        {
            switch (n.Str)
            {
                case "if":
                    {
                        bool c = ToNumber(Eval(n.Args[0], sheet, host)) != 0;
                        if (c) return n.Args.Count > 1 ? Eval(n.Args[1], sheet, host) : 1d;
                        return n.Args.Count > 2 ? Eval(n.Args[2], sheet, host) : 0d;
                    }
                case "round":
                    {
                        double v = ToNumber(Eval(n.Args[0], sheet, host));
                        int digits = n.Args.Count > 1 ? (int)ToNumber(Eval(n.Args[1], sheet, host)) : 0;
                        return RoundAway(v, digits);
                    }
                case "sum":
                    {
                        double s = 0;
                        foreach (object v in Flatten(n, sheet, host)) s += ToNumber(v);
                        return s;
                    }
                case "average":
                case "count":
                    {
                        double s = 0;
                        int c = 0;
                        foreach (object v in Flatten(n, sheet, host))
                            if (v is double || !string.IsNullOrEmpty(v as string) && !IsText(v)) { s += ToNumber(v); c++; }
                        if (n.Str == "count") return (double)c;
                        if (c == 0) throw new DivideByZeroException();
                        return s / c;
                    }
                case "min":
                case "max":
                    {
                        double? r = null;
                        foreach (object v in Flatten(n, sheet, host))
                        {
                            double d = ToNumber(v);
                            if (r == null || (n.Str == "min" ? d < r : d > r)) r = d;
                        }
                        return r ?? 0d;
                    }
                case "abs": return Math.Abs(ToNumber(Eval(n.Args[0], sheet, host)));
                case "int": return Math.Floor(ToNumber(Eval(n.Args[0], sheet, host)));
                case "and":
                    foreach (object v in Flatten(n, sheet, host)) if (ToNumber(v) == 0) return 0d;
                    return 1d;
                case "or":
                    foreach (object v in Flatten(n, sheet, host)) if (ToNumber(v) != 0) return 1d;
                    return 0d;
                case "not": return ToNumber(Eval(n.Args[0], sheet, host)) == 0 ? 1d : 0d;
            }
            throw new InvalidOperationException("formula: no function " + n.Str);
        }

        /// <summary>Rounds half away from zero, first trimming binary noise (2.675 rounds to 2.68).</summary>
        public static double RoundAway(double v, int digits)
        {
            if (digits < 0) digits = 0;
            if (digits > 15) digits = 15;
            decimal m;
            try { m = (decimal)Math.Round(v, 12 > digits ? 12 : digits); }
            catch (OverflowException) { return Math.Round(v, digits, MidpointRounding.AwayFromZero); }
            return (double)Math.Round(m, digits, MidpointRounding.AwayFromZero);
        }
        #endregion
    }
}
