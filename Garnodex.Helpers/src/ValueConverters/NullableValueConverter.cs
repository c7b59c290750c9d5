/*
 * Converts between a nullable value and its text for a binding: null shows as null and anything
 * else as its ToString text, and on the way back the text is parsed into the underlying type of
 * the nullable target. Blank text becomes null, while unsupported target types and text that fails
 * to parse yield DependencyProperty.UnsetValue.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Garnodex.Helpers.ValueConverters
{
    /// <summary>
    /// Used for converting from/to nullable values. If the value is null, returns null when showing in the UI.
    /// Uses the type of the nullable value to try to convert from the string in case of two-way bindings
    /// </summary>
    [ValueConversion(typeof(Nullable<>), typeof(String))]
    public class NullableValueConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            else
                return value.ToString();
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string s = value as string;
            // Empty or whitespace input, or a value that is not a string, maps to null, so
            // clearing the field sets the nullable source to null.
            if (String.IsNullOrWhiteSpace(s))
                return null;

            try
            {

                // Unwraps Nullable<T> so that int? is matched as int; a target type that is not
                // nullable is left unchanged.
                Type nonNullableType = Nullable.GetUnderlyingType(targetType);
                if (nonNullableType != null)
                    targetType = nonNullableType;

                if (targetType == typeof(byte))
                    return byte.Parse(s);

                if (targetType == typeof(short))
                    return short.Parse(s);

                if (targetType == typeof(ushort))
                    return ushort.Parse(s);

                if (targetType == typeof(int))
                    return int.Parse(s);

                if (targetType == typeof(uint))
                    return uint.Parse(s);

                if (targetType == typeof(long))
                    return long.Parse(s);

                if (targetType == typeof(ulong))
                    return ulong.Parse(s);

                if (targetType == typeof(float))
                    return float.Parse(s);

                if (targetType == typeof(double))
                    return double.Parse(s);

                if (targetType == typeof(decimal))
                    return decimal.Parse(s);

                if (targetType == typeof(DateTime))
                {
                    // The "format" entry of the parameter, if present, switches to exact parsing
                    // against that pattern with the UI culture.
                    string format = getParam<string>(parameter, "format", null);
                    if (format == null)
                        return DateTime.Parse(s);
                    else
                        return DateTime.ParseExact(s, format, System.Globalization.CultureInfo.CurrentUICulture);
                }

                if (targetType == typeof(TimeSpan))
                    return TimeSpan.Parse(s);

                return DependencyProperty.UnsetValue;
            }
            catch
            {
                // Parse errors, such as "300" for a byte? (overflow) or "abc" for an int?, land
                // here and also return UnsetValue.
                return DependencyProperty.UnsetValue;
            }
        }
    }

}
