/*
 * Builds a ScaleTransform for zooming from an int, a double, or text in one of three forms: a
 * plain number for a uniform scale, "x:y" for separate axes, or a percentage. It implements
 * IValueConverter directly and works one way only, because ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace Garnodex.Helpers.ValueConverters
{
    /// <summary>
    /// Can be used to scale visuals (zoom) in a visual object
    /// </summary>
    public class StringToScaleTransformConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is int)
            {
                int scale = (int)value;
                return new ScaleTransform(scale, scale);
            }
            else if (value is double)
            {
                double scale = (double)value;
                return new ScaleTransform(scale, scale);
            }
            else if (value is string)
            {
                string sValue = (string)value;
                double dbl;
                // A plain number is tried first, so "1.5" scales both axes by 1.5 before the colon
                // or percent forms are checked.
                if (double.TryParse(sValue, out dbl))
                {
                    return new ScaleTransform(dbl, dbl);
                }
                else if (sValue.Contains(":"))
                {
                    //Split by ':'
                    var parts = sValue.Split(new char[] { ':' });
                    double dblX, dblY;
                    // Exactly two numeric parts are needed: "2:0.5" stretches X by 2 and Y by 0.5,
                    // while "1:2:3" returns null.
                    if (parts.Length == 2 && double.TryParse(parts[0], out dblX) && double.TryParse(parts[1], out dblY))
                    {
                        return new ScaleTransform(dblX, dblY);
                    }
                }
                else if (sValue.EndsWith("%"))
                {
                    if (double.TryParse(sValue.Replace("%", string.Empty), out dbl))
                    {
                        // The percentage is divided by 100, so "150%" gives a scale of 1.5 on both
                        // axes.
                        return new ScaleTransform(dbl / 100, dbl / 100);
                    }
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
