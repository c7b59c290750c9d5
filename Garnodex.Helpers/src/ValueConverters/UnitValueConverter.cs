/*
 * Converts a pixel double to centimetres by default, or to inches or points when the parameter
 * sets the matching flag. Results are rounded to two decimals unless the noround flag is set.
 * ConvertBack parses text, or takes a double, and converts it back to pixels with the same flags.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace Garnodex.Helpers.ValueConverters
{
    [ValueConversion(typeof(double), typeof(double))]
    public class UnitValueConverter : BaseConverter
    {
        /// <summary>
        /// Strips every character except digits, commas, points and minus signs before parsing.
        /// </summary>
        private static readonly Regex regex = new Regex("[^\\d,.\\-]");

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = 0d;

            // A value that is not a double leaves the result at 0.
            if (value is double)
            {
                // When both inch and pt are set, inch takes precedence.
                if (isParamFlagSet(parameter, "inch"))
                    result = PixelUnitConverting.PxToInch((double)value);
                else if (isParamFlagSet(parameter, "pt"))
                    result = PixelUnitConverting.PxToPt((double)value);
                else
                    result = PixelUnitConverting.PxToCm((double)value);
            }

            if (!isParamFlagSet(parameter, "noround"))
                result = Math.Round(result, 2);

            return result;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = 0d;

            double doubleValue;
            if (value != null && value is string)
            {
                var stringValue = value as string;
                // For example, "2,54 cm" becomes "2,54" before parsing.
                stringValue = regex.Replace(stringValue, string.Empty);
                // Parsing uses the current thread culture, not the culture argument; a failed
                // parse leaves 0, which then converts to 0 pixels.
                double.TryParse(stringValue, out doubleValue);
            }
            else
            {
                // else wir gehen mal einfach davon aus, dass es ein double ist !
                doubleValue = (double)value;
            }

            if (isParamFlagSet(parameter, "inch"))
                result = PixelUnitConverting.InchToPx(doubleValue);
            else if (isParamFlagSet(parameter, "pt"))
                result = PixelUnitConverting.PtToPx(doubleValue);
            else
                result = PixelUnitConverting.CmToPx(doubleValue);

            // The pixel result is also rounded to two decimals unless noround is set.
            if (!isParamFlagSet(parameter, "noround"))
                result = Math.Round(result, 2);

            return result;
        }
    }
}
