// Stand-in for DevComponents DotNetBar: DateTimeInput (a DateTimePicker that can be empty) and ComboItem.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>An entry of ComboBoxEx.Items; shows its Text.</summary>
    public class ComboItem
    {
        public ComboItem() { }
        public string Text { get; set; } = "";
        public object Value { get; set; }
        public override string ToString() => Text ?? "";
    }

    /// <summary>Settings of an input's drop-down / free-text button (designer only).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
        public bool Checked { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Settings of the drop-down month calendar (designer only).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MonthCalendarSettings
    {
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public DateTime DisplayMonth { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>
    /// Date input. Unlike a plain DateTimePicker it can be empty: Text is "" and Value is DateTime.MinValue
    /// until a date is set or picked. Text parses on set ("" or an unreadable text empties it).
    /// ValueChanged is raised only when the date (or the empty state) really changes.
    /// Shown and returned as yyyy-MM-dd unless Format is Custom (CustomFormat) or another format.
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        bool _hasValue;
        DateTime _value = DateTime.MinValue;
        int _suppress;
        eDateTimePickerFormat _format = eDateTimePickerFormat.Short;
        string _customFormat = "";

        public DateTimeInput()
        {
            _suppress++;
            base.Format = DateTimePickerFormat.Custom;
            base.CustomFormat = " ";
            _suppress--;
            _ready = true;
            // Mono's drop-down calendar raises neither CloseUp nor ValueChanged when the date picked is the one it
            // already shows (today, on an empty input); its own DateSelected says a date was picked.
            var calendar = typeof(DateTimePicker).GetField("month_calendar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(this) as MonthCalendar;
            if (calendar != null) calendar.DateSelected += (s, e) => PickerChanged();
        }

        bool _ready;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        public DayOfWeek FirstDayOfWeek { get; set; } = DayOfWeek.Monday;
        public bool IsPopupCalendarOpen { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public new eDateTimePickerFormat Format
        {
            get => _format;
            set { _format = value; Sync(); }
        }

        public new string CustomFormat
        {
            get => _customFormat;
            set { _customFormat = value ?? ""; Sync(); }
        }

        internal string DisplayFormat
        {
            get
            {
                switch (_format)
                {
                    case eDateTimePickerFormat.Custom: return string.IsNullOrEmpty(_customFormat) ? "yyyy-MM-dd" : _customFormat;
                    case eDateTimePickerFormat.Long: return CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern;
                    case eDateTimePickerFormat.ShortTime: return "HH:mm";
                    case eDateTimePickerFormat.LongTime: return "HH:mm:ss";
                    default: return "yyyy-MM-dd";
                }
            }
        }

        /// <summary>The date, or DateTime.MinValue when empty. Setting DateTime.MinValue empties the input.</summary>
        public new DateTime Value
        {
            get => _hasValue ? _value : DateTime.MinValue;
            set
            {
                if (value == DateTime.MinValue) { SetEmpty(); return; }
                if (_hasValue && _value == value) return;
                _hasValue = true;
                _value = value;
                Sync();
                Raise();
            }
        }

        /// <summary>The date as object (null when empty); a string is parsed.</summary>
        public object ValueObject
        {
            get => _hasValue ? (object)_value : null;
            set
            {
                if (value == null || value is DBNull) SetEmpty();
                else if (value is DateTime d) Value = d;
                else Text = value.ToString();
            }
        }

        public override string Text
        {
            get => _hasValue ? _value.ToString(DisplayFormat, CultureInfo.InvariantCulture) : "";
            set
            {
                if (_suppress > 0 || !_ready) return;
                string s = (value ?? "").Trim();
                DateTime d;
                if (s.Length == 0) SetEmpty();
                else if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                      || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                      || DateTime.TryParseExact(s, new[] { DisplayFormat, "yyyy-MM-ddHH:mm", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                    Value = d;
                else SetEmpty();
            }
        }

        void SetEmpty()
        {
            if (!_hasValue) return;
            _hasValue = false;
            Sync();
            Raise();
        }

        /// <summary>Pushes the state to the underlying picker without raising its events.</summary>
        void Sync()
        {
            _suppress++;
            try
            {
                if (_hasValue)
                {
                    DateTime v = _value < MinDate ? MinDate : _value > MaxDate ? MaxDate : _value;
                    if (base.Value != v) base.Value = v;
                    base.CustomFormat = DisplayFormat;
                }
                else base.CustomFormat = " ";
            }
            finally { _suppress--; }
            Invalidate();
        }

        /// <summary>Raised by the picker itself; only user edits get here (own updates are suppressed).</summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (_suppress > 0 || !_ready) return;
            PickerChanged();
        }

        void Raise() => base.OnValueChanged(EventArgs.Empty);

        /// <summary>The user changed or picked a date in the picker.</summary>
        void PickerChanged()
        {
            DateTime v = base.Value;
            if (_hasValue && _value == v) return;
            _hasValue = true;
            _value = v;
            Sync();
            Raise();
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            base.OnCloseUp(eventargs);
            PickerChanged();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && _hasValue)
            {
                SetEmpty();
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
