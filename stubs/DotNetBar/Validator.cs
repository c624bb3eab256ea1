// Stand-in for DevComponents DotNetBar, written from the project's calls: validation of input
// controls. Each validator checks what its name says; SuperValidator.Validate() runs the
// validators set on each control, shows the failing ones' messages through an ErrorProvider,
// tints the failing controls and returns whether all passed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None, Red, Blue, Green, Orange }

    public enum eValidationCompareOperator { Equal, NotEqual, GreaterThan, GreaterThanEqual, LessThan, LessThanEqual }

    public class ValidateValueEventArgs : EventArgs
    {
        public ValidateValueEventArgs(Control controlToValidate) { ControlToValidate = controlToValidate; }
        public Control ControlToValidate { get; private set; }
        public bool IsValid { get; set; }
    }

    public delegate void ValidateValueEventHandler(object sender, ValidateValueEventArgs e);

    /// <summary>Base of the validators: message, highlight colour and the value read from the control.</summary>
    public abstract class ValidatorBase : Component
    {
        protected ValidatorBase() { Enabled = true; ValuePropertyName = "Text"; }

        public string ErrorMessage { get; set; }
        public eHighlightColor HighlightColor { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }

        /// <summary>Name of the control's property whose value is checked (Text unless set).</summary>
        public string ValuePropertyName { get; set; }

        /// <summary>Whether the control's value passes this validator.</summary>
        public abstract bool Validate(Control input);

        protected object GetValue(Control input)
        {
            var p = input.GetType().GetProperty(string.IsNullOrEmpty(ValuePropertyName) ? "Text" : ValuePropertyName);
            return p != null ? p.GetValue(input, null) : input.Text;
        }

        /// <summary>Compares two values as numbers, else dates, else text.</summary>
        internal static int Compare(string a, string b)
        {
            decimal da, db;
            if (decimal.TryParse(a, NumberStyles.Any, CultureInfo.CurrentCulture, out da) && decimal.TryParse(b, NumberStyles.Any, CultureInfo.CurrentCulture, out db))
                return da.CompareTo(db);
            DateTime ta, tb;
            if (DateTime.TryParse(a, out ta) && DateTime.TryParse(b, out tb))
                return ta.CompareTo(tb);
            return string.CompareOrdinal(a, b);
        }
    }

    /// <summary>Passes when the value is not empty.</summary>
    public class RequiredFieldValidator : ValidatorBase
    {
        public RequiredFieldValidator() { }
        public RequiredFieldValidator(string errorMessage) { ErrorMessage = errorMessage; }

        public override bool Validate(Control input)
        {
            object v = GetValue(input);
            return v != null && !string.IsNullOrEmpty(Convert.ToString(v));
        }
    }

    /// <summary>Passes when the value matches ValidationExpression.</summary>
    public class RegularExpressionValidator : ValidatorBase
    {
        public string ValidationExpression { get; set; }

        public override bool Validate(Control input)
        {
            if (string.IsNullOrEmpty(ValidationExpression)) return true;
            return Regex.IsMatch(Convert.ToString(GetValue(input)) ?? "", ValidationExpression);
        }
    }

    /// <summary>Passes when the value lies between MinimumValue and MaximumValue.</summary>
    public class RangeValidator : ValidatorBase
    {
        public string MinimumValue { get; set; }
        public string MaximumValue { get; set; }

        public override bool Validate(Control input)
        {
            string v = Convert.ToString(GetValue(input)) ?? "";
            return (MinimumValue == null || Compare(v, MinimumValue) >= 0) && (MaximumValue == null || Compare(v, MaximumValue) <= 0);
        }
    }

    /// <summary>Passes when the value compares with ValueToCompare as Operator says (no value to compare: passes).</summary>
    public class CompareValidator : ValidatorBase
    {
        public eValidationCompareOperator Operator { get; set; }
        public object ValueToCompare { get; set; }

        public override bool Validate(Control input)
        {
            object other = ValueToCompare;
            if (other == null) return true;
            int c = Compare(Convert.ToString(GetValue(input)) ?? "", Convert.ToString(other));
            switch (Operator)
            {
                case eValidationCompareOperator.NotEqual: return c != 0;
                case eValidationCompareOperator.GreaterThan: return c > 0;
                case eValidationCompareOperator.GreaterThanEqual: return c >= 0;
                case eValidationCompareOperator.LessThan: return c < 0;
                case eValidationCompareOperator.LessThanEqual: return c <= 0;
                default: return c == 0;
            }
        }
    }

    /// <summary>Asks its ValidateValue handlers; passes when they leave IsValid true (no handler: passes).</summary>
    public class CustomValidator : ValidatorBase
    {
        public event ValidateValueEventHandler ValidateValue;

        public override bool Validate(Control input)
        {
            if (ValidateValue == null) return true;
            var e = new ValidateValueEventArgs(input);
            ValidateValue(this, e);
            return e.IsValid;
        }
    }

    /// <summary>Tints controls: while they have the focus (SetHighlightOnFocus) or while they fail validation.</summary>
    public class Highlighter : Component
    {
        private readonly Dictionary<Control, Color> saved = new Dictionary<Control, Color>();
        private readonly HashSet<Control> onFocus = new HashSet<Control>();

        private static readonly Color FocusHighlightColor = Color.FromArgb(255, 255, 215);

        public Highlighter() { }
        public Highlighter(IContainer container) { container?.Add(this); }

        public Control ContainerControl { get; set; }
        public string LicenseKey { get; set; }

        /// <summary>
        /// The focus tint works by setting BackColor on Enter and restoring the saved colour on
        /// Leave. DotNetBar's Highlighter draws a highlight border around the focused control
        /// instead.
        /// </summary>
        public void SetHighlightOnFocus(Control control, bool highlight)
        {
            if (!highlight) { onFocus.Remove(control); return; }
            if (!onFocus.Add(control)) return;
            control.Enter += (s, e) => { if (onFocus.Contains(control)) Tint(control, FocusHighlightColor); };
            control.Leave += (s, e) => Restore(control);
        }

        internal void SetHighlightColor(Control control, eHighlightColor color)
        {
            if (color == eHighlightColor.None) Restore(control);
            else Tint(control, ColorOf(color));
        }

        private static Color ColorOf(eHighlightColor c)
        {
            switch (c)
            {
                case eHighlightColor.Blue: return Color.FromArgb(220, 232, 255);
                case eHighlightColor.Green: return Color.FromArgb(220, 255, 220);
                case eHighlightColor.Orange: return Color.FromArgb(255, 236, 210);
                default: return Color.FromArgb(255, 222, 222);
            }
        }

        /// <summary>
        /// Tint replaces the control's BackColor, and the first original colour is kept for
        /// Restore. DotNetBar's Highlighter draws a coloured border around the control and leaves
        /// its BackColor alone.
        /// </summary>
        private void Tint(Control control, Color color)
        {
            if (!saved.ContainsKey(control)) saved[control] = control.BackColor;
            control.BackColor = color;
        }

        private void Restore(Control control)
        {
            Color c;
            if (saved.TryGetValue(control, out c)) { control.BackColor = c; saved.Remove(control); }
        }
    }

    /// <summary>Holds up to three validators per control and validates them all on request.</summary>
    public class SuperValidator : Component
    {
        private readonly List<Control> order = new List<Control>();
        private readonly Dictionary<Control, ValidatorBase[]> validators = new Dictionary<Control, ValidatorBase[]>();
        private ErrorProvider ownProvider;

        public SuperValidator() { Enabled = true; }
        public SuperValidator(IContainer container) : this() { container?.Add(this); }

        public object ContainerControl { get; set; }
        public ErrorProvider ErrorProvider { get; set; }
        public Highlighter Highlighter { get; set; }
        public bool Enabled { get; set; }
        public string LicenseKey { get; set; }

        public void SetValidator1(Control control, ValidatorBase validator) { Set(control, 0, validator); }
        public void SetValidator2(Control control, ValidatorBase validator) { Set(control, 1, validator); }
        public void SetValidator3(Control control, ValidatorBase validator) { Set(control, 2, validator); }

        private void Set(Control control, int slot, ValidatorBase validator)
        {
            ValidatorBase[] list;
            if (!validators.TryGetValue(control, out list)) { list = new ValidatorBase[3]; validators[control] = list; order.Add(control); }
            list[slot] = validator;
        }

        /// <summary>Runs every enabled validator; returns true when all pass. Shows each failing control's message.</summary>
        public bool Validate()
        {
            if (!Enabled) return true;
            bool all = true;
            ErrorProvider provider = ErrorProvider ?? (ownProvider ?? (ownProvider = new ErrorProvider()));
            foreach (Control control in order)
            {
                ValidatorBase failed = null;
                foreach (ValidatorBase v in validators[control])
                    if (v != null && v.Enabled && !v.Validate(control)) { failed = v; break; }
                provider.SetError(control, failed == null ? "" : failed.ErrorMessage ?? "");
                if (Highlighter != null) Highlighter.SetHighlightColor(control, failed == null ? eHighlightColor.None : failed.HighlightColor);
                if (failed != null) all = false;
            }
            return all;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ownProvider != null) ownProvider.Dispose();
            base.Dispose(disposing);
        }
    }
}
