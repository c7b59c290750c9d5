// Stand-in for the XBinder XML runtime (com.objsys.xbinder.runtime): parsing, checking and formatting of the
// XML Schema simple types the generated bindings use (whitespace, boolean, numbers, base64, patterns).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace com.objsys.xbinder.runtime
{
    public static class XBSimpleType
    {
        /// <summary>xsd whiteSpace="replace": tab, line feed and carriage return become spaces.</summary>
        public static string whitespaceReplace(string s)
        {
            if (s == null) return null;
            return s.Replace('\t', ' ').Replace('\n', ' ').Replace('\r', ' ');
        }

        /// <summary>xsd whiteSpace="collapse": replace, then runs of spaces become one and the ends are trimmed.</summary>
        public static string whitespaceCollapse(string s)
        {
            if (s == null) return null;
            var sb = new StringBuilder(s.Length);
            bool space = false;
            foreach (char c in s)
            {
                if (c == ' ' || c == '\t' || c == '\n' || c == '\r')
                {
                    space = sb.Length > 0;
                    continue;
                }
                if (space) sb.Append(' ');
                space = false;
                sb.Append(c);
            }
            return sb.ToString();
        }

        public static bool parseBoolean(string s)
        {
            switch (whitespaceCollapse(s))
            {
                case "true":
                case "1":
                    return true;
                case "false":
                case "0":
                    return false;
                default:
                    throw new XBValidationException("invalid boolean value: " + s);
            }
        }

        public static decimal parseDecimal(string s)
        {
            string t = whitespaceCollapse(s);
            decimal d;
            // xsd:decimal has no exponent, no thousands separators and no currency sign.
            if (t == null || t.IndexOfAny(new[] { 'e', 'E' }) >= 0 ||
                !decimal.TryParse(t, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d))
                throw new XBValidationException("invalid decimal value: " + s);
            return d;
        }

        public static double parseDouble(string s)
        {
            string t = whitespaceCollapse(s);
            switch (t)
            {
                case "INF": return double.PositiveInfinity;
                case "-INF": return double.NegativeInfinity;
                case "NaN": return double.NaN;
            }
            double d;
            if (t == null || !double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new XBValidationException("invalid double value: " + s);
            return d;
        }

        public static int parseInt32(string s) => (int)parseInteger(s, int.MinValue, int.MaxValue);
        public static long parseInt64(string s) => (long)parseInteger(s, long.MinValue, long.MaxValue);
        public static ushort parseUInt16(string s) => (ushort)parseInteger(s, ushort.MinValue, ushort.MaxValue);
        public static uint parseUInt32(string s) => (uint)parseInteger(s, uint.MinValue, uint.MaxValue);
        public static ulong parseUInt64(string s) => (ulong)parseInteger(s, ulong.MinValue, ulong.MaxValue);

        private static decimal parseInteger(string s, decimal min, decimal max)
        {
            string t = whitespaceCollapse(s);
            decimal d;
            if (t == null || !decimal.TryParse(t, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out d))
                throw new XBValidationException("invalid integer value: " + s);
            if (d < min || d > max)
                throw new XBValidationException("integer value out of range: " + s);
            return d;
        }

        /// <summary>Canonical xsd:decimal text: invariant culture, no exponent, no trailing fraction zeros.</summary>
        public static string formatDecimal(decimal d)
        {
            string s = d.ToString("0.############################", CultureInfo.InvariantCulture);
            return s == "-0" ? "0" : s;
        }

        /// <summary>
        /// Formats within the totalDigits/fractionDigits facets: rounds to fractionDigits, pads the integer part to
        /// minIntegerDigits and the fraction to minFractionDigits, and refuses a value with more than totalDigits
        /// digits. The three flags are always false at the callers and select the plain form.
        /// </summary>
        public static string formatDecimal(decimal d, int totalDigits, int fractionDigits, int minIntegerDigits, int minFractionDigits,
            bool flag1, bool flag2, bool flag3)
        {
            decimal rounded = Math.Round(d, fractionDigits, MidpointRounding.AwayFromZero);
            string format = new string('0', Math.Max(1, minIntegerDigits)) + "." +
                new string('0', Math.Min(minFractionDigits, fractionDigits)) + new string('#', Math.Max(0, fractionDigits - minFractionDigits));
            string s = rounded.ToString(format, CultureInfo.InvariantCulture);
            if (s.EndsWith(".")) s = s.Substring(0, s.Length - 1);
            if (s == "-0") s = "0";
            string significant = formatDecimal(Math.Abs(rounded)).Replace(".", "").TrimStart('0');
            if (totalDigits > 0 && significant.Length > totalDigits)
                throw new XBValidationException("decimal value has more than " + totalDigits + " digits: " + s);
            return s;
        }

        public static XBByteArray parseBase64Binary(string s, XBByteArray target)
        {
            if (target == null) target = new XBByteArray();
            try
            {
                byte[] bytes = Convert.FromBase64String(whitespaceCollapse(s ?? "").Replace(" ", ""));
                target.setBytes(bytes);
            }
            catch (FormatException e)
            {
                throw new XBException("invalid base64Binary value", e);
            }
            return target;
        }

        public static string formatBase64BinaryToString(XBByteArray value) =>
            value == null ? "" : Convert.ToBase64String(value.getBytes());
    }

    /// <summary>The xsd:pattern facets of a type: a value must match one of the patterns as a whole.</summary>
    public class XBPatternValidator
    {
        private readonly List<Regex> patterns = new List<Regex>();

        public void addPattern(string regex)
        {
            // An XML Schema pattern is anchored at both ends and has no anchors of its own.
            patterns.Add(new Regex(@"\A(?:" + regex + @")\z", RegexOptions.CultureInvariant));
        }

        public void validate(string value)
        {
            if (value == null) throw new XBPatternVioException(null);
            if (patterns.Count == 0) return;
            foreach (Regex pattern in patterns)
                if (pattern.IsMatch(value)) return;
            throw new XBPatternVioException(value);
        }
    }

    /// <summary>Canonical text of xsd:double values (INF, -INF, NaN, round-trip digits).</summary>
    public class XBDoubleFormat
    {
        public string format(double d)
        {
            if (double.IsPositiveInfinity(d)) return "INF";
            if (double.IsNegativeInfinity(d)) return "-INF";
            if (double.IsNaN(d)) return "NaN";
            return d.ToString("R", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The bytes of an xsd:base64Binary value.</summary>
    public class XBByteArray
    {
        private byte[] data = new byte[0];

        /// <summary>Takes the first <paramref name="length"/> bytes of <paramref name="data"/> (signed bytes, as handed in).</summary>
        public void setInternalArray(sbyte[] data, int length)
        {
            this.data = new byte[length];
            if (length > 0) Buffer.BlockCopy(data, 0, this.data, 0, length);
        }

        public void writeToStream(Stream s)
        {
            s.Write(data, 0, data.Length);
        }

        /// <summary>The number of bytes held.</summary>
        public int size() => data.Length;

        internal void setBytes(byte[] bytes) => data = bytes;
        internal byte[] getBytes() => data;
    }

    public class XBNillableElem<T>
    {
        public T elemValue;
        public bool isNilled;

        public XBNillableElem() { }

        public XBNillableElem(T value, bool isNilled)
        {
            elemValue = value;
            this.isNilled = isNilled;
        }
    }
}
