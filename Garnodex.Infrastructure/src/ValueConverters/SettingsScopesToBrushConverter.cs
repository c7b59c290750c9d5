/*
 * Maps a settings scope to the brush that colours it in the UI: None uses the application's
 * LxForegroundBrush resource, and each other known scope uses a fixed brush. A null value or a
 * scope not listed here stays orange.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Garnodex.Helpers.ValueConverters;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure.ValueConverters
{
    [ValueConversion(typeof(SettingsScopes), typeof(Brush))]
    public class SettingsScopesToBrushConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Brush res = Brushes.Orange;

            if (value != null)
            {
                switch ((SettingsScopes) value)
                {
                    case SettingsScopes.None:
                        // FindResource throws if the key is not found in the application's
                        // resources, unlike TryFindResource.
                        res = Application.Current.FindResource("LxForegroundBrush") as Brush;
                        break;

                    case SettingsScopes.General:
                        res = Brushes.LimeGreen;
                        break;

                    case SettingsScopes.User:
                        res = Brushes.RoyalBlue;
                        break;

                    case SettingsScopes.UserLocal:
                        res = Brushes.Firebrick;
                        break;

                    default:
                        break;
                }
            }

            return res;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The conversion works in one direction only; ConvertBack always throws.
            throw new NotImplementedException();
        }
    }
}
