namespace Garnodex.Helpers.Extensions
{
    /// <summary>
    /// Provides extension methods for integers.
    /// </summary>
    public static class IntegerExtensions
    {
        /// <summary>
        /// Converts the given size in bytes to a human-readable string representation.
        /// </summary>
        /// <param name="s">The size in bytes.</param>
        /// <returns>A human-readable string representation of the size.</returns>
        public static string SizeToHumanReadable(this int s)
        {
            // The int is widened to double; see DoSizeToHumanReadable.
            return DoSizeToHumanReadable(s);
        }

        /// <summary>
        /// Converts a size value to a human-readable string representation.
        /// </summary>
        /// <param name="s">The size value.</param>
        /// <returns>A human-readable string representation of the size value.</returns>
        public static string SizeToHumanReadable(this long s)
        {
            return DoSizeToHumanReadable(s);
        }

        /// <summary>
        /// Divides by 1024 while the value exceeds 1024, at most six times. Exactly 1024 stays
        /// "1,024.00 B" and 1536 becomes "1.50 kB". Negative sizes are never divided and stay in
        /// bytes.
        /// </summary>
        private static string DoSizeToHumanReadable(double size)
        {
            const int byteConversion = 1024;
            string measure;
            var i = 0;

            // Then we determine which measure unit is more suited for our input.
            for (; size > byteConversion && i < 6; size /= byteConversion, i++)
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

            // The N format uses the current culture's group separator and decimal digits, so the
            // output differs between locales.
            return $"{size:N} {measure}";   // n - no of decimal places
        }
    }
}
