// Stand-in for DevComponents DotNetBar, written from the project's calls: the Metro forms, their
// border settings, the status bar, and the Metro colour parameters with the named themes.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro
{
    /// <summary>Widths of the four sides of a border.</summary>
    public struct Thickness
    {
        public Thickness(double left, double top, double right, double bottom) : this()
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }

        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }

    /// <summary>Colours of the four sides of a border.</summary>
    public class BorderColors
    {
        public BorderColors() { }
        public BorderColors(Color left, Color top, Color right, Color bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

        public Color Left { get; set; }
        public Color Top { get; set; }
        public Color Right { get; set; }
        public Color Bottom { get; set; }
    }

    /// <summary>A form in the Metro look; here a plain form that stores its border settings.</summary>
    public class MetroForm : Office2007Form
    {
        public MetroForm() { Sizable = true; }

        public Thickness BorderThickness { get; set; }
        public BorderColors BorderColor { get; set; }
        public bool Sizable { get; set; }

        // Mono enables the forms that a dialog disabled (its list disabled_by_showdialog) only when the dialog closes;
        // one hidden or disposed ends too, and they work again, as on Windows.
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Modal && !Visible) EnableFormsDisabledByDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (Modal) EnableFormsDisabledByDialog();
            base.Dispose(disposing);
        }

        private void EnableFormsDisabledByDialog()
        {
            FieldInfo field = typeof(Form).GetField("disabled_by_showdialog", BindingFlags.Instance | BindingFlags.NonPublic);
            IList disabled = field == null ? null : field.GetValue(this) as IList;
            if (disabled == null) return;
            foreach (Form form in disabled) form.Enabled = true;
            disabled.Clear();
        }
    }

    /// <summary>The Metro application main form.</summary>
    public class MetroAppForm : MetroForm
    {
    }

    /// <summary>A status bar of items along the bottom of a Metro form.</summary>
    public class MetroStatusBar : ItemPanel
    {
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    /// <summary>The two colours a Metro theme is made from, with the theme's name.</summary>
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) : this(canvasColor, baseColor, "") { }

        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor, string themeName) : this()
        {
            CanvasColor = canvasColor; BaseColor = baseColor; ThemeName = themeName;
        }

        public Color CanvasColor { get; set; }
        public Color BaseColor { get; set; }
        public string ThemeName { get; set; }

        /// <summary>
        /// The named themes, in the order the project's colour-name table lists them; a theme's
        /// colours here are plain white canvas and a blue base, which the callers replace.
        /// </summary>
        public static MetroColorGeneratorParameters[] GetAllPredefinedThemes()
        {
            string[] names =
            {
                "Default", "Brown", "Dark Red", "Orange", "Black Maroon", "Black Sky", "Black Clouds", "Black Lilac",
                "Bordeaux", "Rust", "Espresso", "Powder Red", "Blueish Brown", "Silver Green", "Maroon Silver",
                "Sky Green", "Dark Brown", "Latte", "Cherry", "Gray Orange", "Early Red", "Early Maroon",
                "Early Orange", "Silver Blues", "Retro Blue", "Latte Red", "Latte Dark Steel", "Simply Blue",
                "Washed Blue", "Washed White", "Napa Red"
            };
            var themes = new MetroColorGeneratorParameters[names.Length];
            for (int i = 0; i < names.Length; i++)
                themes[i] = new MetroColorGeneratorParameters(Default.CanvasColor, Default.BaseColor, names[i]);
            return themes;
        }

        internal static readonly MetroColorGeneratorParameters Default = new MetroColorGeneratorParameters(Color.White, Color.FromArgb(43, 87, 154), "Default");
    }
}
