/*
 * Maps a ValidationState to a brush from the application resources for binding, and maps a brush
 * back to a state. Convert looks up one resource key per state, and ConvertBack compares the bound
 * brush against lookups of those same keys. The two directions only stay in step while the keys in
 * both methods match.
 */
using System;
using Garnodex.Helpers.ValueConverters;
using System.Windows;
using System.Globalization;
using Garnodex.ObjectUI.Validation;
using System.Windows.Data;
using System.Windows.Media;

namespace Garnodex.ObjectUI.Helpers
{
    [ValueConversion(typeof(ValidationState), typeof(SolidColorBrush))]
    public class ValidationStateToBrushConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // NormalBrush is the result for None and for any value without a case. A missing key,
            // or a resource that is not a SolidColorBrush, yields null. value must be a boxed
            // ValidationState, because the cast throws otherwise.
            SolidColorBrush retVal = Application.Current.Resources["NormalBrush"] as SolidColorBrush;
            switch ((ValidationState)value)
            {
                case ValidationState.FatalError:
                    retVal = Application.Current.Resources["LxValidationFatalBrush"] as SolidColorBrush;
                    break;
                case ValidationState.Error:
                    retVal = Application.Current.Resources["LxErrorBrush"] as SolidColorBrush;
                    break;
                case ValidationState.Warning:
                    retVal = Application.Current.Resources["LxWarningBrush"] as SolidColorBrush;
                    break;
                case ValidationState.Info:
                    retVal = Application.Current.Resources["LxValidationInfoBrush"] as SolidColorBrush;
                    break;
                case ValidationState.None:
                    break;
            }
            return retVal;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ValidationState retVal = ValidationState.None;
            SolidColorBrush brush = value as SolidColorBrush;
            if (brush != null)
            {
                // Brush has no == overload, so this compares references: only the resource
                // instances themselves map back. The checks run from FatalError down, so a brush
                // shared by two keys maps to the more severe state. Any other brush, including
                // NormalBrush, gives None.
                if (brush == (Application.Current.Resources["LxValidationFatalBrush"] as SolidColorBrush))
                {
                    retVal = ValidationState.FatalError;
                }
                else if (brush == (Application.Current.Resources["LxErrorBrush"] as SolidColorBrush))
                {
                    retVal = ValidationState.Error;
                }
                else if (brush == (Application.Current.Resources["LxWarningBrush"] as SolidColorBrush))
                {
                    retVal = ValidationState.Warning;
                }
                else if (brush == (Application.Current.Resources["LxValidationInfoBrush"] as SolidColorBrush))
                {
                    retVal = ValidationState.Info;
                }
            }
            return retVal;
        }
    }
}
