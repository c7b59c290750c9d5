using System;
using System.Xml;

namespace OfficeRemote
{
    public static class StringExtensions
    {
        /// <summary>
        /// Reads an XML dateTime (e.g. 2024-05-01T10:00:00 or 2024-05-01T08:00:00Z) as local time;
        /// null or empty gives null, a malformed value throws FormatException.
        /// </summary>
        public static DateTime? ParseXmlDateTimeString(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;

            return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Local);
        }
    }
}
