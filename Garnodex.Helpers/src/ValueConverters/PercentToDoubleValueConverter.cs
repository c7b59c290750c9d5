/*
 * Shows a double as text with one decimal and a percent sign, and reads such text back into a
 * double without rescaling.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Garnodex.Helpers.ValueConverters
{
    /// <summary>
    /// Used for converting from/to strings and show a % sign
    /// </summary>
    [ValueConversion(typeof(string), typeof(double))]
    public class PercentToDoubleValueConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && value is double)
            {
                var val = (double)value;
                // Math.Round rounds midpoints to even here, so 12.34 gives "12.3%" and 0.25 gives
                // "0.2%"; values that are not doubles show as null.
                return string.Format("{0}%", Math.Round(val, 1));
            }

            return null;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && value is string)
            {
                double result = 0d;
                // Every % is removed before parsing, so "12.5%" and "12.5" both give 12.5;
                // unparsable text returns null.
                if (double.TryParse(((string)value).Replace("%", ""), out result))
                {
                    return result;
                }
            }

            return null;
        }
    }
}
