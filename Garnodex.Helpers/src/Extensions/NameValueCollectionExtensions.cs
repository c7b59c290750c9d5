using System;
using System.Collections.Specialized;
using System.Text;

namespace Garnodex.Helpers.Extensions
{
    /// <summary>
    /// NameValueCollection (also known as NameValueList) extensions.
    /// </summary>
    public static class NameValueCollectionExtensions
    {
        /// <summary>
        /// Parses name values from MultiLine string and adds them to collection.
        /// <note>Every line must be in format name=value</note>
        /// </summary>
        /// <param name="collection">Collection to add values to.</param>
        /// <param name="s">String to parse name values from.</param>
        public static void AddFromString(this NameValueCollection collection, string s)
        {
            if (string.IsNullOrEmpty(s))
                return;

            // Splitting on both characters and dropping empty entries skips blank lines and
            // handles CRLF, LF and CR endings.
            var lines = s.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in lines)
            {
                // Only the first '=' separates, so a value may itself contain '='.
                var valueStart = line.IndexOf('=');
                string name = null;
                string value = null;
                if (valueStart >= 0)
                {
                    name = line.Substring(0, valueStart).Trim();
                    value = line.Substring(valueStart + 1).Trim();
                }
                else
                    name = line.Trim();
                // Add appends, so a repeated name gathers several values instead of replacing
                // them.
                collection.Add(name, value);
            }
        }


        /// <summary>
        /// Sets a name-value pair in the collection when the value is not null.
        /// </summary>
        /// <param name="coll">The collection.</param>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <exception cref="ArgumentNullException">Key is null.</exception>
        public static void AddIfNotEmpty(this NameValueCollection coll, string key, string value) 
        {
            // Only null is skipped, and an empty string is still stored. A null key with a null
            // value returns without throwing.
            if (value == null)
                return;
            // The indexer replaces any existing values for the key.
            coll[key ?? throw new ArgumentNullException(nameof(key))] = value;
        }

        /// <summary>
        /// Converts collection to string.
        /// </summary>
        public static string ConvertToString(this NameValueCollection collection)
        {
            var sb = new StringBuilder();
            for (var i = 0; i < collection.Count; i++)
            {
                var key = collection.GetKey(i);
                var values = collection.GetValues(i);
                if (values == null || values.Length == 0)
                {
                    // A key with no values is written as "key=".
                    sb.AppendLine(string.Format("{0}=", key));
                }
                else
                {
                    foreach (var value in values)
                    {
                        // A multi-valued key is written once per value, in the same line format
                        // that AddFromString reads.
                        sb.AppendLine(string.Format("{0}={1}", key, value));
                    }
                }
            }
            return sb.ToString();
        }
    }
}
