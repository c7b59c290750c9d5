/*
 * Formats a bound value into text, using the converter parameter as a composite format string; the
 * reverse direction always returns null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Garnodex.Helpers.ValueConverters
{
    /// <summary>
    /// Used for converting from/to strings
    /// </summary>
    [ValueConversion(typeof(object), typeof(string))]
    public class StringFormatConverter : BaseConverter
    {

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string paramString = parameter as string;
            string stringValue = null;
            if (!String.IsNullOrEmpty(paramString))
            {
                // The parameter is the format with the value as {0}, applied with the binding's
                // culture: "{0:N2} kg" and 1234.5 give "1,234.50 kg" under en-US.
                stringValue = String.Format(culture, paramString, value);
            }
            else
            {
                stringValue = value.ToString();
            }
            return stringValue;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
