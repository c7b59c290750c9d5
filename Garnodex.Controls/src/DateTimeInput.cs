using System;
using System.Globalization;

namespace Garnodex.Controls
{
    /// <summary>
    /// The text rules of SimplePicker: how a date and/or time is shown, read back from what the user typed, and
    /// stepped by the mouse wheel.
    /// </summary>
    public static class DateTimeInput
    {
        /// <summary>
        /// The value in the culture's short date ("d"), short time ("t") or both ("g"); empty for no value.
        /// </summary>
        public static string Format(DateTime? value, bool showDate, bool showTime, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }
            var format = showDate && showTime ? "g" : showTime ? "t" : "d";
            return value.Value.ToString(format, culture);
        }

        /// <summary>
        /// Reads typed text: empty text is no value; a date-only picker drops a typed time, a time-only picker keeps
        /// the date of current (today without one). False for text that is no date or time.
        /// </summary>
        public static bool TryParse(string text, bool showDate, bool showTime, DateTime? current, CultureInfo culture, out DateTime? value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(text))
            {
                return true;
            }
            if (!DateTime.TryParse(text.Trim(), culture, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault, out var parsed))
            {
                return false;
            }
            if (showDate && !showTime)
            {
                value = parsed.Date;
            }
            else if (showTime && !showDate)
            {
                value = (current ?? DateTime.Today).Date + parsed.TimeOfDay;
            }
            else
            {
                value = parsed;
            }
            return true;
        }

        /// <summary>
        /// One mouse-wheel step (delta &gt; 0 forward): a day where the date is shown, else a minute.
        /// </summary>
        public static DateTime Step(DateTime value, int delta, bool showDate)
        {
            var direction = Math.Sign(delta);
            return showDate ? value.AddDays(direction) : value.AddMinutes(direction);
        }
    }
}
