/*
 * Formats a number as a size in binary steps. Every ToSize overload passes its value as a double
 * to ToSizeString, which divides by 1024 until the value is at most 1024 or six divisions have
 * been made.
 */
using System;

namespace Garnodex.Helpers.Extensions
{
    public static class NumericExtensions
    {
        public static string ToSize(this ushort value) => ToSizeString(value);

        public static string ToSize(this uint value) => ToSizeString(value);

        public static string ToSize(this ulong value) => ToSizeString(value);

        public static string ToSize(this short value) => ToSizeString(Convert.ToDouble(value));

        public static string ToSize(this int value) => ToSizeString(Convert.ToDouble(value));

        public static string ToSize(this long value) => ToSizeString(Convert.ToDouble(value));

        public static string ToSize(this float value) => ToSizeString(value);

        public static string ToSize(this double value) => ToSizeString(value);

        public static string ToSize(this decimal value) => ToSizeString(Convert.ToDouble(value));

        private static string ToSizeString(double value)
        {
            string measure;
            int i = 0;

            // Each pass moves up one unit. For example, 1536 becomes 1.5 after one pass with i =
            // 1, giving 1.50 kB. Exactly 1024 stays in B because the test is strict.
            for (; value > 1024 && i < 6; value /= 1024, i++)
            { }

            switch (i)
            {
                default:
                    measure = "B";
                    break;
                case 1:
                    measure = "kB";
                    break;
                case 2:
                    measure = "MB";
                    break;
                case 3:
                    measure = "GB";
                    break;
                case 4:
                    measure = "TB";
                    break;
                case 5:
                    measure = "PB";
                    break;
                case 6:
                    measure = "EB";
                    break;
            }

            // N uses the current culture's default decimal places and group separator. Values at
            // or below 1024, negatives included, skip the loop and keep the unit B.
            return $"{value:N} {measure}";   // n - no of decimal places
        }
    }
}
