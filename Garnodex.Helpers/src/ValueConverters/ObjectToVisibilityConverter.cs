using System;
using System.Globalization;
using System.Windows;

namespace Garnodex.Helpers.ValueConverters
{

    /// <summary>
    /// Converts a non-null object to Visible and null to Collapsed
    /// </summary>
    public class ObjectToVisibilityConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any non-null object counts as present, including empty strings and zero.
            bool b = value != null;

            //Allow reversal via a parameter
            if (isParamFlagSet(parameter, "neg,negate,negation"))
                b = !b;

            // Collapsed rather than Hidden, so an absent item takes no layout space.
            return b ? Visibility.Visible : Visibility.Collapsed;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
