// Stand-in for DevComponents DotNetBar's editors, written from the project's calls: numeric inputs,
// a date input that can be left empty, and the combo item.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Time, Custom }

    /// <summary>Settings of an input's side button.</summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>An entry of a ComboBoxEx: shows its Text.</summary>
    public class ComboItem
    {
        public ComboItem() { Text = ""; }

        public string Text { get; set; }
        public override string ToString() { return Text; }
    }

    /// <summary>A text box that takes a number between MinValue and MaxValue; it may be left empty.</summary>
    public class DoubleInput : TextBox, ISupportInitialize
    {
        private Color normalBack;

        public DoubleInput()
        {
            BackgroundStyle = new ElementStyle();
            ButtonFreeText = new InputButtonSettings();
            MinValue = double.MinValue; MaxValue = double.MaxValue; Increment = 1;
            TextAlign = HorizontalAlignment.Right;
            Watermark.Attach(this, () => WatermarkText);
        }

        public ElementStyle BackgroundStyle { get; private set; }
        public InputButtonSettings ButtonFreeText { get; private set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public double Increment { get; set; }
        public string WatermarkText { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public Color FocusHighlightColor { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The number shown (0 when empty or not a number).</summary>
        public double Value
        {
            get
            {
                double v;
                return double.TryParse(Text, NumberStyles.Any, CultureInfo.CurrentCulture, out v) ? v : 0;
            }
            set { Text = Math.Max(MinValue, Math.Min(MaxValue, value)).ToString(CultureInfo.CurrentCulture); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar.ToString() != sep && !(e.KeyChar == '-' && MinValue < 0))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) { Value += e.KeyCode == Keys.Up ? Increment : -Increment; e.Handled = true; }
            base.OnKeyDown(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            if (FocusHighlightEnabled) { normalBack = BackColor; BackColor = FocusHighlightColor.IsEmpty ? Color.LightYellow : FocusHighlightColor; }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (FocusHighlightEnabled && !normalBack.IsEmpty) BackColor = normalBack;
            double v;
            if (Text.Length > 0 && double.TryParse(Text, NumberStyles.Any, CultureInfo.CurrentCulture, out v) && (v < MinValue || v > MaxValue)) Value = v;
            base.OnLeave(e);
        }
    }

    /// <summary>A whole-number input with up/down buttons.</summary>
    public class IntegerInput : NumericUpDown
    {
        public IntegerInput()
        {
            BackgroundStyle = new ElementStyle();
            ButtonFreeText = new InputButtonSettings();
            Minimum = int.MinValue; Maximum = int.MaxValue;
        }

        public ElementStyle BackgroundStyle { get; private set; }
        public InputButtonSettings ButtonFreeText { get; private set; }
        public string WatermarkText { get; set; }
        public int MinValue { get { return (int)Minimum; } set { Minimum = value; } }
        public int MaxValue { get { return (int)Maximum; } set { Maximum = value; } }
        public new int Value { get { return (int)base.Value; } set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
        /// <summary>
        /// ShowUpDown is only stored, and NumericUpDown always shows its up/down buttons. In
        /// DotNetBar's IntegerInput the buttons show only when ShowUpDown is true.
        /// </summary>
        public bool ShowUpDown { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Calendar settings of a DateTimeInput, stored.</summary>
    public class MonthCalendarItem
    {
        public MonthCalendarItem()
        {
            BackgroundStyle = new ElementStyle(); CommandsBackgroundStyle = new ElementStyle(); NavigationBackgroundStyle = new ElementStyle();
        }

        public ElementStyle BackgroundStyle { get; private set; }
        public ElementStyle CommandsBackgroundStyle { get; private set; }
        public ElementStyle NavigationBackgroundStyle { get; private set; }
        /// <summary>
        /// The marked dates, calendar dimensions, display month and Clear/Today button flags are
        /// only stored. The popup is the plain DateTimePicker calendar, which shows none of them,
        /// unlike DotNetBar's calendar, which marks these dates and shows these buttons.
        /// </summary>
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public Size CalendarDimensions { get; set; }
        public DateTime DisplayMonth { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
    }

    /// <summary>
    /// A date picker that starts empty: while empty its Text is "" and its Value DateTime.MinValue.
    /// Picking a date fills it; Delete or Backspace empties it again.
    /// </summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private bool hasValue, setting;
        private eDateTimePickerFormat format = eDateTimePickerFormat.Long;

        public DateTimeInput()
        {
            BackgroundStyle = new ElementStyle();
            ButtonDropDown = new InputButtonSettings();
            MonthCalendar = new MonthCalendarItem();
            ShowBlank();
        }

        public ElementStyle BackgroundStyle { get; private set; }
        /// <summary>
        /// ButtonDropDown.Visible is only stored, and the DateTimePicker's own drop-down button
        /// always shows. In DotNetBar's DateTimeInput that button shows only when Visible is true.
        /// </summary>
        public InputButtonSettings ButtonDropDown { get; private set; }
        public MonthCalendarItem MonthCalendar { get; private set; }
        public eDotNetBarStyle Style { get; set; }
        public bool IsPopupCalendarOpen { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; if (hasValue) ShowFormat(); }
        }

        public new DateTime Value
        {
            get { return hasValue ? base.Value : DateTime.MinValue; }
            set
            {
                if (value < MinDate || value > MaxDate) { hasValue = false; ShowBlank(); return; }
                setting = true;
                try { base.Value = value; } finally { setting = false; }
                hasValue = true;
                ShowFormat();
            }
        }

        public override string Text
        {
            get { return hasValue ? base.Text : ""; }
            set
            {
                DateTime d;
                if (string.IsNullOrEmpty(value) || !DateTime.TryParse(value, out d)) { hasValue = false; ShowBlank(); }
                else Value = d;
            }
        }

        private void ShowBlank()
        {
            base.Format = DateTimePickerFormat.Custom;
            CustomFormat = " ";
        }

        private void ShowFormat()
        {
            base.Format = format == eDateTimePickerFormat.Short ? DateTimePickerFormat.Short
                : format == eDateTimePickerFormat.Time ? DateTimePickerFormat.Time
                : format == eDateTimePickerFormat.Custom ? DateTimePickerFormat.Custom : DateTimePickerFormat.Long;
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (!setting && !hasValue) { hasValue = true; ShowFormat(); }
            base.OnValueChanged(eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            if (!hasValue) { hasValue = true; ShowFormat(); base.OnValueChanged(eventargs); }
            base.OnCloseUp(eventargs);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) { hasValue = false; ShowBlank(); e.Handled = true; }
            base.OnKeyDown(e);
        }
    }
}
