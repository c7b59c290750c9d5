/*
 * Turns a ValidationState into an icon taken from the application resources and turns an icon back
 * into a state. Both directions read the same four resource keys on every call rather than caching
 * them. Replacing a resource therefore changes the icon that later conversions return. Only the
 * exact resource instances map back to their state, so a round trip works only while the resources
 * stay unchanged.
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
    /// <summary>
    /// The attribute only declares the intended source and target types; it does not check the
    /// value that Convert receives.
    /// </summary>
    [ValueConversion(typeof(ValidationState), typeof(ImageSource))]
    public class ValidationStateToImageSourceConverter:BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // None, and values outside the enum, produce no icon (null), unlike the brush
            // converter which always has a fallback.
            ImageSource retVal = null;
            // A null or non-ValidationState value throws on unboxing.
            switch ((ValidationState)value)
            {
                case ValidationState.FatalError:
                    // If the key is missing or holds something that is not an ImageSource, the
                    // "as" cast gives null, so a FatalError shows no icon, the same as None.
                    retVal = Application.Current.Resources["IconValidationFatal"] as ImageSource;
                    break;
                case ValidationState.Error:
                    retVal = Application.Current.Resources["IconError"] as ImageSource;
                    break;
                case ValidationState.Warning:
                    retVal = Application.Current.Resources["IconWarning"] as ImageSource;
                    break;
                case ValidationState.Info:
                    retVal = Application.Current.Resources["IconValidationInfo"] as ImageSource;
                    break;
                case ValidationState.None:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Reverse lookup compares references with the icon resources; any other image or null maps
        /// to None.
        /// </summary>
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ValidationState retVal = ValidationState.None;
            ImageSource ims = value as ImageSource;
            if (ims != null)
            {
                // The checks run from most to least severe, so if two keys share one image
                // instance, the higher severity wins.
                if (ims == (Application.Current.Resources["IconValidationFatal"] as ImageSource))
                {
                    retVal = ValidationState.FatalError;
                }
                else if (ims == (Application.Current.Resources["IconError"] as ImageSource))
                {
                    retVal = ValidationState.Error;
                }
                else if (ims == (Application.Current.Resources["IconWarning"] as ImageSource))
                {
                    retVal = ValidationState.Warning;
                }
                else if (ims == (Application.Current.Resources["IconValidationInfo"] as ImageSource))
                {
                    retVal = ValidationState.Info;
                }
            }
            return retVal;
        }
    }
}
