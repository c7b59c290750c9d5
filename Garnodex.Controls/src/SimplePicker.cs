/*
 * Keeps SelectedDateTime as the one value and mirrors it into the template's text box and calendar
 * through ShowValue. Input comes back three ways: text parsed on Enter or lost focus, a day picked
 * in the calendar, and wheel steps when enabled. Each path writes SelectedDateTime, whose change
 * callback redraws both parts; every template part is optional and each use checks it for null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Calendar = System.Windows.Controls.Calendar;

namespace Garnodex.Controls
{
    /// <summary>
    /// A date and/or time input: a text box (read and written by DateTimeInput's rules) and, with ShowDropDownButton
    /// and ShowDateSelector, a calendar in a drop-down. With EnableMouseWheel the wheel steps the value.
    /// </summary>
    [TemplatePart(Name = "PART_TextBox", Type = typeof(TextBox))]
    [TemplatePart(Name = "PART_Calendar", Type = typeof(Calendar))]
    [TemplatePart(Name = "PART_Popup", Type = typeof(Popup))]
    public class SimplePicker : Control
    {
        /// <summary>
        /// Two-way by default, so text, calendar and wheel edits reach a bound source; each change
        /// reformats the text and moves the calendar.
        /// </summary>
        public static readonly DependencyProperty SelectedDateTimeProperty = DependencyProperty.Register(nameof(SelectedDateTime), typeof(DateTime?),
            typeof(SimplePicker), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((SimplePicker)d).ShowValue()));
        /// <summary>
        /// Both selector flags decide which parts DateTimeInput formats and parses, so toggling one
        /// rewrites the shown text at once.
        /// </summary>
        public static readonly DependencyProperty ShowDateSelectorProperty = DependencyProperty.Register(nameof(ShowDateSelector), typeof(bool),
            typeof(SimplePicker), new PropertyMetadata(true, (d, e) => ((SimplePicker)d).ShowValue()));
        public static readonly DependencyProperty ShowTimeSelectorProperty = DependencyProperty.Register(nameof(ShowTimeSelector), typeof(bool),
            typeof(SimplePicker), new PropertyMetadata(false, (d, e) => ((SimplePicker)d).ShowValue()));
        public static readonly DependencyProperty ShowDropDownButtonProperty = DependencyProperty.Register(nameof(ShowDropDownButton), typeof(bool),
            typeof(SimplePicker), new PropertyMetadata(true));
        public static readonly DependencyProperty EnableMouseWheelProperty = DependencyProperty.Register(nameof(EnableMouseWheel), typeof(bool),
            typeof(SimplePicker), new PropertyMetadata(false));

        private TextBox _TextBox;
        private Calendar _Calendar;
        private Popup _Popup;

        static SimplePicker()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SimplePicker), new FrameworkPropertyMetadata(typeof(SimplePicker)));
        }

        public DateTime? SelectedDateTime
        {
            get { return (DateTime?)GetValue(SelectedDateTimeProperty); }
            set { SetValue(SelectedDateTimeProperty, value); }
        }

        public bool ShowDateSelector
        {
            get { return (bool)GetValue(ShowDateSelectorProperty); }
            set { SetValue(ShowDateSelectorProperty, value); }
        }

        public bool ShowTimeSelector
        {
            get { return (bool)GetValue(ShowTimeSelectorProperty); }
            set { SetValue(ShowTimeSelectorProperty, value); }
        }

        public bool ShowDropDownButton
        {
            get { return (bool)GetValue(ShowDropDownButtonProperty); }
            set { SetValue(ShowDropDownButtonProperty, value); }
        }

        public bool EnableMouseWheel
        {
            get { return (bool)GetValue(EnableMouseWheelProperty); }
            set { SetValue(EnableMouseWheelProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            // Handlers come off the old parts first, so a template applied again does not leave
            // earlier parts still writing into the value.
            if (_TextBox != null)
            {
                _TextBox.LostFocus -= TextBox_LostFocus;
                _TextBox.KeyDown -= TextBox_KeyDown;
            }
            if (_Calendar != null)
            {
                _Calendar.SelectedDatesChanged -= Calendar_SelectedDatesChanged;
            }
            base.OnApplyTemplate();
            _TextBox = GetTemplateChild("PART_TextBox") as TextBox;
            _Calendar = GetTemplateChild("PART_Calendar") as Calendar;
            _Popup = GetTemplateChild("PART_Popup") as Popup;
            if (_TextBox != null)
            {
                _TextBox.LostFocus += TextBox_LostFocus;
                _TextBox.KeyDown += TextBox_KeyDown;
            }
            if (_Calendar != null)
            {
                _Calendar.SelectedDatesChanged += Calendar_SelectedDatesChanged;
            }
            // Fills the freshly fetched parts with the current value, since no property change
            // will do so.
            ShowValue();
        }

        private void ShowValue()
        {
            if (_TextBox != null)
            {
                _TextBox.Text = DateTimeInput.Format(SelectedDateTime, ShowDateSelector, ShowTimeSelector, CultureInfo.CurrentCulture);
            }
            if (_Calendar != null)
            {
                _Calendar.SelectedDate = SelectedDateTime?.Date;
                // With no value the calendar shows today's month while no day is selected.
                _Calendar.DisplayDate = SelectedDateTime ?? DateTime.Today;
            }
        }

        /// <summary>
        /// Takes the typed text; text that is no date or time brings the last value back.
        /// </summary>
        private void ReadText()
        {
            // The current value is passed to the parser as well; when parsing fails
            // SelectedDateTime is left unchanged.
            if (DateTimeInput.TryParse(_TextBox.Text, ShowDateSelector, ShowTimeSelector, SelectedDateTime, CultureInfo.CurrentCulture, out var value))
            {
                SelectedDateTime = value;
            }
            // Runs even when the value did not change, since the change callback would not fire
            // then: rejected text is replaced by the old value, accepted text is shown in
            // DateTimeInput's format.
            ShowValue();
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            ReadText();
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter commits while typing; other keys wait for the focus to leave.
            if (e.Key == Key.Enter)
            {
                ReadText();
            }
        }

        /// <summary>
        /// A day picked in the calendar keeps the time of the current value.
        /// </summary>
        private void Calendar_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            var day = _Calendar.SelectedDate;
            // ShowValue itself sets the calendar's SelectedDate, which raises this event; the
            // equality check stops that echo from rewriting the value and closing the popup, and a
            // cleared selection is ignored.
            if (day == null || day == SelectedDateTime?.Date)
            {
                return;
            }
            // E.g. a value at 14:30 and a click on another day gives that day at 14:30; with no
            // value yet the new one starts at midnight.
            SelectedDateTime = day.Value.Date + (SelectedDateTime?.TimeOfDay ?? TimeSpan.Zero);
            if (_Popup != null)
            {
                _Popup.IsOpen = false;
            }
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            // A disabled wheel, a disabled control or a zero delta leaves the event to the base
            // handling above.
            if (!EnableMouseWheel || !IsEnabled || e.Delta == 0)
            {
                return;
            }
            // With no value the step starts from today at midnight; Handled keeps a surrounding
            // scroll viewer from also scrolling.
            SelectedDateTime = DateTimeInput.Step(SelectedDateTime ?? DateTime.Today, e.Delta, ShowDateSelector);
            e.Handled = true;
        }
    }
}
