/*
 * Converts between a Thickness and its text using WPF's ThicknessConverter, which reads one, two
 * or four comma-separated values.
 */
using System;
using System.Globalization;
using System.Windows;

namespace Garnodex.Helpers.ValueConverters
{
    public class StringToThicknessConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Thickness)
            {
                Thickness t = (Thickness)value;
                ThicknessConverter tc = new ThicknessConverter();
                return tc.ConvertToString(t);
            }
            return null;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string)
            {
                string s = (string)value;
                ThicknessConverter tc = new ThicknessConverter();
                try
                {
                    // Text such as "5" gives a uniform 5, and "1,2" gives 1 left and right and 2
                    // top and bottom; text the converter rejects throws, is caught, and yields
                    // null.
                    return (Thickness)tc.ConvertFromString(s);
                }
                catch (Exception) { }
            }
            return null;
        }

    }
}
