/*
 * Two-way WPF converter that turns a paper size mode into a bool that is true only when the mode
 * equals the mode named in the converter parameter. Converting back, true yields that named mode
 * and every other case yields A4.
 */
using System;
using System.Globalization;
using Garnodex.DocumentHelper;
using Garnodex.Helpers.ValueConverters;
using System.Windows.Data;

namespace Garnodex.Excerpts.Converter
{
    [ValueConversion(typeof(PaperSizeModes), typeof(bool))]
    public class PaperSizeModeConverter : BaseConverter
    {
        //* Methods

        /// <summary>
        /// <see cref="BaseConverter"/>
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is PaperSizeModes && parameter is string)
            {
                PaperSizeModes m = (PaperSizeModes)value;
                PaperSizeModes param;

                // The parameter string is parsed as an enum member on every call. A value that
                // fails to parse, or a mode that does not match, gives false.
                if (Enum.TryParse((parameter as string), out param))
                {
                    if (m == param)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// <see cref="BaseConverter"/>
        /// </summary>
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool && parameter is string)
            {
                bool val = (bool)value;

                // Only a true value returns the parameter's mode. False, a non-bool value or a
                // parameter that fails to parse all fall through to the A4 return below.
                if (val)
                {
                    PaperSizeModes param;
                    if (Enum.TryParse((parameter as string), out param))
                    {
                        return param;
                    }
                }
            }
            return PaperSizeModes.A4;
        }
    }
}
