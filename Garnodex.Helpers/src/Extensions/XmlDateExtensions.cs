using System;
using System.Globalization;
using System.Xml;

namespace Garnodex.Helpers.Extensions
{
    /// <summary>
    /// XML Schema date values as the court interfaces (Garnodex.ERV.Firmenbuch) write and read them.
    /// </summary>
    public static class XmlDateExtensions
    {
        /// <summary>
        /// The date as xs:date: "2024-05-01+02:00", or "2024-05-01" without the time zone.
        /// </summary>
        public static string ToXmlDateString(this DateTime date, bool withTimeZone = true)
        {
            return date.ToString(withTimeZone ? "yyyy-MM-ddzzz" : "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads an xs:dateTime (with or without time zone) as local time, an xs:date as that day;
        /// null or empty gives null, a malformed value throws FormatException.
        /// </summary>
        public static DateTime? ParseXmlDateTimeString(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            // a date without time keeps its day (no shift into the local time zone)
            if (value.IndexOf('T') < 0)
                return XmlConvert.ToDateTime(value.Length > 10 ? value.Substring(0, 10) : value, XmlDateTimeSerializationMode.Unspecified);
            return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Local);
        }
    }
}
