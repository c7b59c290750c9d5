using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Garnodex.Helpers.ValueConverters;

namespace Garnodex.Excerpts.CRIF.Helpers
{
    /// <summary>
    /// Diese Klasse wandelt decimal in System.Windows.Visibility um (decimal == 0 --> nicht sichtbar):
    /// <para>(for example: when "SomeDecimal" != 0 --> display; when == 0 --> hide)</para> 
    /// </summary>
    [ValueConversion(typeof(decimal), typeof(Visibility))]
    public class DecimalNot0ToVisibilityConverter : BaseConverter
    {
        /// <summary>
        /// Decimal != 0 => return Visibility.Visible; otherwise Visibility.Collapsed
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A boxed decimal also matches decimal?, so plain decimal bindings work. Null and
            // non-decimal values give Collapsed.
            if (value is decimal?)
            {
                decimal? val = value as decimal?;
                // Only a non-zero value is shown, so 0m and -0m are collapsed and -1.5m is
                // visible.
                if (val.HasValue && val.Value != 0m)
                    return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }

        /// <summary>
        /// Converting back is not supported
        /// </summary>
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
