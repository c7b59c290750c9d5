/*
 * Represents the fixed set of table codes that a value-table request can name. There is one shared
 * instance per code, and construction is private, so each code string maps to exactly one object
 * and instances can be compared by reference. decode turns element text into an instance through
 * validate, which tests the text against each instance in declaration order and throws
 * XBEnumException when nothing matches. encode and both string methods give the code text back.
 * WERTETABELLENREQUEST_Typ reads and writes its TABELLE child through decode and encode.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.wertetabellenRequest_v1
{
    public class Tabellen
    {

        public static readonly Tabellen FBDOKT = new Tabellen("FBDOKT");

        public static readonly Tabellen FBFORM = new Tabellen("FBFORM");

        public static readonly Tabellen FBFUNH = new Tabellen("FBFUNH");

        public static readonly Tabellen FBFUNK = new Tabellen("FBFUNK");

        public static readonly Tabellen FBGELD = new Tabellen("FBGELD");

        public static readonly Tabellen FBHG = new Tabellen("FBHG");

        public static readonly Tabellen FBLAND = new Tabellen("FBLAND");

        public static readonly Tabellen FBORT = new Tabellen("FBORT");

        public static readonly Tabellen FBPLZ = new Tabellen("FBPLZ");

        public static readonly Tabellen FBURKT = new Tabellen("FBURKT");

        public static readonly Tabellen FBTTXT = new Tabellen("FBTTXT");

        /// <summary>
        /// ALL is checked last in validate, and this class treats it like any other code.
        /// </summary>
        public static readonly Tabellen ALL = new Tabellen("ALL");

        private String lexicalValue;

        private String actualValue;

        private static XBContext xbContext = null;

        /// <summary>
        /// Private, so the twelve static fields are the only instances; assignValue copies the
        /// lexical code into actualValue, which validate and valueOf read.
        /// </summary>
        private Tabellen(String lexicalValue)
        {
            this.lexicalValue = lexicalValue;
            this.assignValue();
        }

        private void assignValue()
        {
            if (xbContext == null) xbContext = new XBContext();
            actualValue = this.lexicalValue;
        }

        public String valueOf()
        {
            return actualValue;
        }

        /// <summary>
        /// Matching is exact, case-sensitive text equality, so the input must already be trimmed: "
        /// FBORT" matches nothing. A null value compares as nonzero against every code, so it also
        /// ends in the exception.
        /// </summary>
        public static Tabellen validate(String value)
        {
            if (Tabellen.FBDOKT.actualValue.CompareTo(value) == 0) return Tabellen.FBDOKT;
            if (Tabellen.FBFORM.actualValue.CompareTo(value) == 0) return Tabellen.FBFORM;
            if (Tabellen.FBFUNH.actualValue.CompareTo(value) == 0) return Tabellen.FBFUNH;
            if (Tabellen.FBFUNK.actualValue.CompareTo(value) == 0) return Tabellen.FBFUNK;
            if (Tabellen.FBGELD.actualValue.CompareTo(value) == 0) return Tabellen.FBGELD;
            if (Tabellen.FBHG.actualValue.CompareTo(value) == 0) return Tabellen.FBHG;
            if (Tabellen.FBLAND.actualValue.CompareTo(value) == 0) return Tabellen.FBLAND;
            if (Tabellen.FBORT.actualValue.CompareTo(value) == 0) return Tabellen.FBORT;
            if (Tabellen.FBPLZ.actualValue.CompareTo(value) == 0) return Tabellen.FBPLZ;
            if (Tabellen.FBURKT.actualValue.CompareTo(value) == 0) return Tabellen.FBURKT;
            if (Tabellen.FBTTXT.actualValue.CompareTo(value) == 0) return Tabellen.FBTTXT;
            if (Tabellen.ALL.actualValue.CompareTo(value) == 0) return Tabellen.ALL;
            // The message holds the rejected text wrapped in double quotes.
            throw new XBEnumException("\"" + value + "\"");
        }

        public String toString()
        {
            return lexicalValue;
        }

        public override String ToString()
        {
            return lexicalValue;
        }

        /// <summary>
        /// The context argument is not read; the result is the code text, e.g. FBPLZ encodes to
        /// "FBPLZ". value must be non-null because toString is called on it.
        /// </summary>
        public static String encode(Tabellen value, XBContext xbContext)
        {
            return value.toString();
        }

        /// <summary>
        /// The context argument is not read; unknown text throws XBEnumException from validate.
        /// </summary>
        public static Tabellen decode(String text, XBContext xbContext)
        {
            return validate(text);
        }
    }

} // ns
