/*
 * Extension helper the V1 parsers use to turn response date strings into DateTime values,
 * accepting three exact layouts in the invariant culture.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System;
using System.Globalization;
namespace Garnodex.Excerpts.FirmenbuchXml.Parsers.V1
{
    public static class SharedMethods
    {
        private static string[] _DateFormats = new string[] { "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-ddK" };

        public static DateTime ParseDate(this string date)
        {
            // Parsing as a DateTimeOffset lets the yyyy-MM-ddK layout carry an offset. The
            // DateTime property then keeps the clock time as written and drops that offset. Text
            // matching none of the layouts throws FormatException.
            return DateTimeOffset.ParseExact(date, _DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None).DateTime;
        }
    }
}
