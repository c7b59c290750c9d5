/*
 * Maps a settings scope to a fixed German label: None to "Standard", General to "Global", User to
 * "Benutzer" and UserLocal to "Lokal". The labels are written in the code and are not taken from
 * the resource class. A null value or any other scope gives "Error". Converting back is not
 * supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Garnodex.Helpers.ValueConverters;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure.ValueConverters
{
    [ValueConversion(typeof(SettingsScopes), typeof(string))]
    public class SettingsScopesToTextConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string res = "Error";

            if (value != null)
            {
                // A boxed value of a type that cannot be unboxed to SettingsScopes throws here
                // instead of giving "Error".
                switch ((SettingsScopes) value)
                {
                    case SettingsScopes.None:
                        res = "Standard";
                        break;

                    case SettingsScopes.General:
                        res = "Global";
                        break;

                    case SettingsScopes.User:
                        res = "Benutzer";
                        break;

                    case SettingsScopes.UserLocal:
                        res = "Lokal";
                        break;

                    default:
                        break;
                }
            }

            return res;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
