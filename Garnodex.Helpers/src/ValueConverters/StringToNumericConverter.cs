/*
 * Formats a number into text and parses text back into a named numeric type, both driven by a
 * parameter of the form "type;format", such as "int;{0} kg". Convert applies only the format part,
 * and ConvertBack uses the format to strip its literal text before parsing with the type named in
 * the first part.
 */
using System;
using System.Globalization;

namespace Garnodex.Helpers.ValueConverters
{
    public class StringToNumericConverter : BaseConverter
    {
        /// <summary>
        /// Converts a numeric value to text
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //Split by ;, first part if data type, second is the re-format string argument
            string[] sParts = ((string)parameter).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            // Empty pieces are dropped by the split, so "int;" or "int" has one part and the
            // value's plain text is returned.
            if (sParts.Length > 1)
            {
                string format = sParts[1];
                // The value is inserted as its text, so with "{0} kg" the number 5 gives "5 kg"; a
                // semicolon inside the format would split it and cut the format short.
                return String.Format(culture, format, value.ToString());
            }
            else
            {
                return value.ToString();
            }
        }

        /// <summary>
        /// Converts back (from text to a numeric type)
        /// </summary>
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A parameter that is not a string, or one with no parts, skips parsing and returns
            // null.
            if (parameter is string)
            {
                //Split by ;, first part if data type, second is the re-format string argument
                string[] sParts = ((string)parameter).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (sParts.Length > 0)
                {
                    string s = value.ToString();
                    if (sParts.Length > 1)
                    {
                        // Splitting the format on the literal "{0}" leaves its fixed text: "{0}
                        // kg" yields " kg", so "5 kg" becomes "5". Only the exact "{0}" token is
                        // split out, so a placeholder with a format spec such as "{0:N1}" leaves
                        // the whole format as one piece.
                        string[] ignoreSymbols = sParts[1].Split(new string[] { "{0}" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string ignoreSymbol in ignoreSymbols)
                        {
                            s = s.Replace(ignoreSymbol, "");
                        }
                    }
                    // Type names are matched exactly and case-sensitively; each TryParse uses the
                    // current culture, and an unknown name or a failed parse falls through to
                    // null.
                    switch (sParts[0])
                    {
                        case "float":
                            float f;
                            if (float.TryParse(s, out f))
                                return f;
                            break;
                        case "int":
                            int i;
                            if (int.TryParse(s, out i))
                                return i;
                            break;
                        case "long":
                            long l;
                            if (long.TryParse(s, out l))
                                return l;
                            break;
                        case "decimal":
                            decimal de;
                            if (decimal.TryParse(s, out de))
                                return de;
                            break;
                        case "double":
                            double d;
                            if (double.TryParse(s, out d))
                                return d;
                            break;
                        case "sbyte":
                            sbyte sb;
                            if (sbyte.TryParse(s, out sb))
                                return sb;
                            break;
                        case "byte":
                            byte b;
                            if (byte.TryParse(s, out b))
                                return b;
                            break;
                        // char accepts only text that is exactly one character long after
                        // stripping.
                        case "char":
                            char c;
                            if (char.TryParse(s, out c))
                                return c;
                            break;
                        case "short":
                            short sh;
                            if (short.TryParse(s, out sh))
                                return sh;
                            break;
                        case "ushort":
                            ushort us;
                            if (ushort.TryParse(s, out us))
                                return us;
                            break;
                        case "uint":
                            uint ui;
                            if (uint.TryParse(s, out ui))
                                return ui;
                            break;
                        case "ulong":
                            ulong ul;
                            if (ulong.TryParse(s, out ul))
                                return ul;
                            break;
                    }
                }
            }
            return null;
        }
    }
}
