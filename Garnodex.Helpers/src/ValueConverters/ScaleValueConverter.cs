/*
 * Multiplies a number by 100 for display and divides by 100 on the way back, so 0.25 shows as 25
 * and 25 is stored as 0.25.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Garnodex.Helpers.ValueConverters
{

    /// <summary>
    /// Used for converting from/to values and percent (1=100%)
    /// </summary>
    [ValueConversion(typeof(double), typeof(double))]
    public class ScaleValueConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double result = 0;
            if (value != null)
            {
                // Goes through ToString and Double.Parse with the current culture, so a value that
                // is not numeric throws; null gives 0 in both directions.
                result = Double.Parse(value.ToString()) * 100;
            }
            return result;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double result = 0;
            if (value != null)
            {
                result = Double.Parse(value.ToString()) / 100;
            }
            return result;
        }
    }
}
