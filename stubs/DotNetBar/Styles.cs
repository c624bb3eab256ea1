// Stand-in for DevComponents DotNetBar, written from the project's calls: the style objects the
// forms fill in (BackgroundStyle, Style, Border...), which store their values and paint the
// colours, images, borders and marked-up text they hold.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour given either directly or as a part of the colour scheme.</summary>
    public class ColorEx
    {
        private Color color = Color.Empty;
        private eColorSchemePart part = eColorSchemePart.None;
        internal Action Changed;

        public Color Color { get { return color; } set { color = value; Changed?.Invoke(); } }
        public eColorSchemePart ColorSchemePart { get { return part; } set { part = value; Changed?.Invoke(); } }

        /// <summary>The colour to paint with, or Empty when neither colour nor part is set.</summary>
        internal Color Resolve()
        {
            return !color.IsEmpty ? color : ColorScheme.Get(part);
        }
    }

    /// <summary>Plain system colours standing for the named parts of the colour scheme.</summary>
    internal static class ColorScheme
    {
        /// <summary>
        /// Each scheme part listed here maps to a fixed system colour, and every other part gives
        /// Color.Empty, which the painting code here treats as no colour. In DotNetBar, the parts
        /// take their colours from the colour scheme of the active style.
        /// </summary>
        internal static Color Get(eColorSchemePart part)
        {
            switch (part)
            {
                case eColorSchemePart.BarBackground:
                case eColorSchemePart.PanelBackground: return SystemColors.Control;
                case eColorSchemePart.BarBackground2:
                case eColorSchemePart.PanelBackground2: return SystemColors.ControlLight;
                case eColorSchemePart.BarCaptionBackground:
                case eColorSchemePart.BarCaptionBackground2: return SystemColors.ActiveCaption;
                case eColorSchemePart.BarDockedBorder:
                case eColorSchemePart.BarStripeColor:
                case eColorSchemePart.PanelBorder: return SystemColors.ControlDark;
                case eColorSchemePart.ItemPressedBackground: return SystemColors.Highlight;
                case eColorSchemePart.BarDockedText:
                case eColorSchemePart.ItemText:
                case eColorSchemePart.MenuText:
                case eColorSchemePart.PanelText:
                case eColorSchemePart.TabItemText: return SystemColors.ControlText;
                default: return Color.Empty;
            }
        }
    }

    /// <summary>Style of a PanelEx-like panel: two background colours, image, border and text colour.</summary>
    public class ItemStyle
    {
        private Image backgroundImage;
        internal Action Changed;

        public ItemStyle()
        {
            BackColor1 = new ColorEx(); BackColor2 = new ColorEx(); BorderColor = new ColorEx(); ForeColor = new ColorEx();
            BackColor1.Changed = BackColor2.Changed = BorderColor.Changed = ForeColor.Changed = () => Changed?.Invoke();
            Alignment = StringAlignment.Near;
            BorderWidth = 1;
            BorderSide = eBorderSide.All;
            GradientAngle = 90;
        }

        public ColorEx BackColor1 { get; private set; }
        public ColorEx BackColor2 { get; private set; }
        public ColorEx BorderColor { get; private set; }
        public ColorEx ForeColor { get; private set; }
        public StringAlignment Alignment { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int BorderWidth { get; set; }
        public int GradientAngle { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public Image BackgroundImage { get { return backgroundImage; } set { backgroundImage = value; Changed?.Invoke(); } }

        /// <summary>Paints background, image, border and (when given) the text.</summary>
        internal void Paint(Graphics g, Rectangle r, string text, Font font, Color defaultFore, bool wordWrap)
        {
            Painting.FillBack(g, r, BackColor1.Resolve(), BackColor2.Resolve(), GradientAngle);
            if (backgroundImage != null)
                Painting.DrawImage(g, r, backgroundImage, (int)BackgroundImagePosition);
            if (Border != eBorderType.None && BorderWidth > 0)
            {
                Color c = BorderColor.Resolve();
                if (c.IsEmpty) c = SystemColors.ControlDark;
                Painting.DrawSides(g, r, c, BorderWidth, BorderSide);
            }
            if (!string.IsNullOrEmpty(text))
            {
                Color fore = ForeColor.Resolve();
                Markup.Draw(g, text, font, fore.IsEmpty ? defaultFore : fore, r, Alignment, StringAlignment.Center, wordWrap);
            }
        }
    }

    /// <summary>Box style of a control or item: colours, borders per side, corners, padding, image.</summary>
    public class ElementStyle
    {
        private Color backColor = Color.Empty, backColor2 = Color.Empty;
        private Image backgroundImage;
        internal Action Changed;

        public ElementStyle()
        {
            BackColorGradientAngle = 90;
            TextLineAlignment = eStyleTextAlignment.Center;
            BorderColor = BorderBottomColor = Color.Empty;
            TextColor = Color.Empty;
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get { return backColor; } set { backColor = value; Changed?.Invoke(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; Changed?.Invoke(); } }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public Image BackgroundImage { get { return backgroundImage; } set { backgroundImage = value; Changed?.Invoke(); } }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderBottomColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eColorSchemePart BorderColor2SchemePart { get; set; }
        public eColorSchemePart BorderBottomColorSchemePart { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }

        internal Color ResolvedTextColor(Color fallback)
        {
            if (!TextColor.IsEmpty) return TextColor;
            Color c = ColorScheme.Get(TextColorSchemePart);
            return c.IsEmpty ? fallback : c;
        }

        /// <summary>Paints the background colours, image and borders into r.</summary>
        internal void Paint(Graphics g, Rectangle r)
        {
            Color c1 = !backColor.IsEmpty ? backColor : ColorScheme.Get(BackColorSchemePart);
            Color c2 = !backColor2.IsEmpty ? backColor2 : ColorScheme.Get(BackColor2SchemePart);
            Painting.FillBack(g, r, c1, c2, BackColorGradientAngle);
            if (backgroundImage != null)
                Painting.DrawImage(g, r, backgroundImage, (int)BackgroundImagePosition);
            Color bc = !BorderColor.IsEmpty ? BorderColor : ColorScheme.Get(BorderColorSchemePart);
            if (bc.IsEmpty) bc = SystemColors.ControlDark;
            Side(g, r, BorderLeft, BorderLeftWidth, Color.Empty, bc, eBorderSide.Left);
            Side(g, r, BorderRight, BorderRightWidth, Color.Empty, bc, eBorderSide.Right);
            Side(g, r, BorderTop, BorderTopWidth, Color.Empty, bc, eBorderSide.Top);
            Side(g, r, BorderBottom, BorderBottomWidth, BorderBottomColor, bc, eBorderSide.Bottom);
        }

        private static void Side(Graphics g, Rectangle r, eStyleBorderType type, int width, Color own, Color all, eBorderSide side)
        {
            if (type == eStyleBorderType.None) return;
            Painting.DrawSides(g, r, own.IsEmpty ? all : own, Math.Max(1, width), side,
                type == eStyleBorderType.Dash ? DashStyle.Dash : type == eStyleBorderType.Dot ? DashStyle.Dot : DashStyle.Solid);
        }

        /// <summary>StringAlignment for an eStyleTextAlignment.</summary>
        internal static StringAlignment Align(eStyleTextAlignment a)
        {
            return a == eStyleTextAlignment.Center ? StringAlignment.Center : a == eStyleTextAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
        }
    }

    /// <summary>Base of the shapes a button can take.</summary>
    public abstract class ShapeDescriptor
    {
    }

    /// <summary>Rounded rectangle shape with the given corner size.</summary>
    public class RoundRectangleShapeDescriptor : ShapeDescriptor
    {
        public RoundRectangleShapeDescriptor(int cornerSize) { CornerSize = cornerSize; }
        internal int CornerSize { get; private set; }
    }

    /// <summary>Small painting helpers shared by the controls.</summary>
    internal static class Painting
    {
        internal static void FillBack(Graphics g, Rectangle r, Color c1, Color c2, int angle)
        {
            if (r.Width <= 0 || r.Height <= 0 || c1.IsEmpty || c1.A == 0 && (c2.IsEmpty || c2.A == 0)) return;
            if (c2.IsEmpty || c2 == c1)
                using (var b = new SolidBrush(c1)) g.FillRectangle(b, r);
            else
                using (var b = new LinearGradientBrush(r, c1, c2, angle)) g.FillRectangle(b, r);
        }

        /// <summary>position: 0 stretch, 1 centre, 2 tile, 3 top-left.</summary>
        internal static void DrawImage(Graphics g, Rectangle r, Image img, int position)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            switch (position)
            {
                case 1: g.DrawImage(img, r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); break;
                case 2: using (var b = new TextureBrush(img, WrapMode.Tile)) { b.TranslateTransform(r.X, r.Y); g.FillRectangle(b, r); } break;
                case 3: g.DrawImage(img, r.X, r.Y, img.Width, img.Height); break;
                default: g.DrawImage(img, r); break;
            }
        }

        internal static void DrawSides(Graphics g, Rectangle r, Color c, int width, eBorderSide sides, DashStyle dash = DashStyle.Solid)
        {
            using (var p = new Pen(c, width) { DashStyle = dash })
            {
                int h = width / 2;
                if ((sides & eBorderSide.Left) != 0) g.DrawLine(p, r.Left + h, r.Top, r.Left + h, r.Bottom - 1);
                if ((sides & eBorderSide.Right) != 0) g.DrawLine(p, r.Right - 1 - h, r.Top, r.Right - 1 - h, r.Bottom - 1);
                if ((sides & eBorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top + h, r.Right - 1, r.Top + h);
                if ((sides & eBorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom - 1 - h, r.Right - 1, r.Bottom - 1 - h);
            }
        }

        internal static ContentAlignment ToContent(StringAlignment h, StringAlignment v)
        {
            int col = h == StringAlignment.Near ? 0 : h == StringAlignment.Center ? 1 : 2;
            int row = v == StringAlignment.Near ? 0 : v == StringAlignment.Center ? 1 : 2;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>
    /// The text markup the forms put in labels and items: b, i, u, font color/size, br; other tags
    /// are dropped from what is shown.
    /// </summary>
    internal static class Markup
    {
        /// <summary>
        /// Only b, i, u, font (with color and size), br and the four entities in Decode are
        /// understood. Any other tag, including DotNetBar's a href links, is removed, and its text
        /// is drawn plain with no link click raised.
        /// </summary>
        private static readonly Regex Tag = new Regex(@"<(/?)(\w+)([^>]*)>", RegexOptions.Compiled);
        private static readonly Regex ColorAttr = new Regex(@"color\s*=\s*['""]?([#\w]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex SizeAttr = new Regex(@"size\s*=\s*['""]?([+-]?\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        internal static bool Has(string text)
        {
            return text != null && text.IndexOf('<') >= 0 && Tag.IsMatch(text);
        }

        /// <summary>The text without its tags (br becomes a line break).</summary>
        internal static string Strip(string text)
        {
            if (!Has(text)) return text;
            return Tag.Replace(text, m => m.Groups[2].Value.ToLowerInvariant() == "br" ? "\n" : "")
                .Replace("&nbsp;", " ").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
        }

        private struct Run { public string Text; public Font Font; public Color Color; public bool Break; }

        private static List<Run> Parse(string text, Font font, Color color)
        {
            var runs = new List<Run>();
            var fonts = new Stack<Font>(); var colors = new Stack<Color>();
            Font f = font; Color c = color;
            int pos = 0;
            foreach (Match m in Tag.Matches(text))
            {
                if (m.Index > pos) runs.Add(new Run { Text = Decode(text.Substring(pos, m.Index - pos)), Font = f, Color = c });
                pos = m.Index + m.Length;
                string name = m.Groups[2].Value.ToLowerInvariant();
                bool close = m.Groups[1].Value == "/";
                if (name == "br") { runs.Add(new Run { Break = true, Font = f }); continue; }
                if (close)
                {
                    if ((name == "b" || name == "i" || name == "u" || name == "font") && fonts.Count > 0) { f = fonts.Pop(); c = colors.Pop(); }
                    continue;
                }
                if (name != "b" && name != "i" && name != "u" && name != "font") continue;
                fonts.Push(f); colors.Push(c);
                if (name == "b") f = new Font(f, f.Style | FontStyle.Bold);
                else if (name == "i") f = new Font(f, f.Style | FontStyle.Italic);
                else if (name == "u") f = new Font(f, f.Style | FontStyle.Underline);
                else
                {
                    Match cm = ColorAttr.Match(m.Groups[3].Value);
                    if (cm.Success) c = ParseColor(cm.Groups[1].Value, c);
                    Match sm = SizeAttr.Match(m.Groups[3].Value);
                    if (sm.Success)
                    {
                        string s = sm.Groups[1].Value;
                        float size = s.StartsWith("+") || s.StartsWith("-") ? f.Size + int.Parse(s) : int.Parse(s);
                        if (size > 1) f = new Font(f.FontFamily, size, f.Style);
                    }
                }
            }
            if (pos < text.Length) runs.Add(new Run { Text = Decode(text.Substring(pos)), Font = f, Color = c });
            return runs;
        }

        private static string Decode(string s)
        {
            return s.Replace("&nbsp;", " ").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
        }

        private static Color ParseColor(string s, Color fallback)
        {
            try { return ColorTranslator.FromHtml(s); } catch { return fallback; }
        }

        private const TextFormatFlags Flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;

        /// <summary>Draws text (plain or marked up) into r with the given alignments.</summary>
        internal static void Draw(Graphics g, string text, Font font, Color color, Rectangle r, StringAlignment h, StringAlignment v, bool wrap)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0 || r.Height <= 0) return;
            if (!Has(text))
            {
                TextFormatFlags tf = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.EndEllipsis);
                tf |= h == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : h == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
                tf |= v == StringAlignment.Center ? TextFormatFlags.VerticalCenter : v == StringAlignment.Far ? TextFormatFlags.Bottom : TextFormatFlags.Top;
                TextRenderer.DrawText(g, text, font, r, color, tf);
                return;
            }
            // Lay the runs out into lines of pieces, breaking at <br>, new lines and (when
            // wrapping) where a piece would pass the right edge.
            var lines = new List<List<KeyValuePair<Run, Size>>> { new List<KeyValuePair<Run, Size>>() };
            int x = 0;
            foreach (Run run in Parse(text, font, color))
            {
                if (run.Break) { lines.Add(new List<KeyValuePair<Run, Size>>()); x = 0; continue; }
                string[] parts = run.Text.Replace("\r", "").Split('\n');
                for (int p = 0; p < parts.Length; p++)
                {
                    if (p > 0) { lines.Add(new List<KeyValuePair<Run, Size>>()); x = 0; }
                    string rest = parts[p];
                    while (rest.Length > 0)
                    {
                        Size s = TextRenderer.MeasureText(g, rest, run.Font, new Size(int.MaxValue, int.MaxValue), Flags);
                        int take = rest.Length;
                        if (wrap && x + s.Width > r.Width)
                        {
                            take = 0;
                            while (take < rest.Length && x + TextRenderer.MeasureText(g, rest.Substring(0, take + 1), run.Font, new Size(int.MaxValue, int.MaxValue), Flags).Width <= r.Width) take++;
                            if (take == 0 && x == 0) take = 1;
                            if (take > 0) s = TextRenderer.MeasureText(g, rest.Substring(0, take), run.Font, new Size(int.MaxValue, int.MaxValue), Flags);
                        }
                        if (take > 0)
                        {
                            lines[lines.Count - 1].Add(new KeyValuePair<Run, Size>(new Run { Text = rest.Substring(0, take), Font = run.Font, Color = run.Color }, s));
                            x += s.Width;
                            rest = rest.Substring(take);
                        }
                        if (rest.Length > 0) { lines.Add(new List<KeyValuePair<Run, Size>>()); x = 0; }
                    }
                }
            }
            int lineHeight = font.Height, total = 0;
            var heights = new List<int>();
            foreach (var line in lines)
            {
                int lh = lineHeight;
                foreach (var piece in line) lh = Math.Max(lh, piece.Value.Height);
                heights.Add(lh); total += lh;
            }
            int y = r.Y + (v == StringAlignment.Center ? (r.Height - total) / 2 : v == StringAlignment.Far ? r.Height - total : 0);
            for (int i = 0; i < lines.Count; i++)
            {
                int w = 0;
                foreach (var piece in lines[i]) w += piece.Value.Width;
                int px = r.X + (h == StringAlignment.Center ? (r.Width - w) / 2 : h == StringAlignment.Far ? r.Width - w : 0);
                foreach (var piece in lines[i])
                {
                    TextRenderer.DrawText(g, piece.Key.Text, piece.Key.Font, new Point(px, y + heights[i] - piece.Value.Height), piece.Key.Color, Flags);
                    px += piece.Value.Width;
                }
                y += heights[i];
            }
        }

        /// <summary>Size of the text as Draw would lay it out on one line per break.</summary>
        internal static Size Measure(Graphics g, string text, Font font)
        {
            if (string.IsNullOrEmpty(text)) return Size.Empty;
            if (!Has(text)) return TextRenderer.MeasureText(g, text, font, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding);
            int w = 0, lw = 0, hgt = font.Height, lh = font.Height;
            foreach (Run run in Parse(text, font, Color.Black))
            {
                if (run.Break) { w = Math.Max(w, lw); lw = 0; hgt += lh; lh = font.Height; continue; }
                Size s = TextRenderer.MeasureText(g, run.Text, run.Font, new Size(int.MaxValue, int.MaxValue), Flags);
                lw += s.Width; lh = Math.Max(lh, s.Height);
            }
            return new Size(Math.Max(w, lw), hgt + lh - font.Height);
        }
    }
}
