/*
 * Restricts a currency code to two allowed literals, ATS and EUR, each a shared instance, and
 * checks the text against a character pattern whenever it is decoded or encoded.
 */
using com.objsys.xbinder.runtime;
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
    public class WaehrungTyp
    {
        public static readonly WaehrungTyp ATS = new WaehrungTyp("ATS");
        public static readonly WaehrungTyp EUR = new WaehrungTyp("EUR");
        private static XBPatternValidator patternValidator = (XBPatternValidator)null;
        private static XBContext xbContext = (XBContext)null;
        private string lexicalValue;
        private string actualValue;

        private WaehrungTyp(string lexicalValue)
        {
            this.lexicalValue = lexicalValue;
            this.assignValue();
        }

        private void assignValue()
        {
            if ((object)WaehrungTyp.xbContext == null)
                WaehrungTyp.xbContext = new XBContext();
            this.actualValue = this.lexicalValue;
        }

        public string valueOf()
        {
            return this.actualValue;
        }

        /// <summary>
        /// Compares the text against both instances in turn and returns the shared one, so results
        /// compare by reference; any other text, null included, raises XBEnumException with the
        /// text quoted.
        /// </summary>
        public static WaehrungTyp validate(string value)
        {
            if (WaehrungTyp.ATS.actualValue.CompareTo(value) == 0)
                return WaehrungTyp.ATS;
            if (WaehrungTyp.EUR.actualValue.CompareTo(value) == 0)
                return WaehrungTyp.EUR;
            throw new XBEnumException("\"" + value + "\"");
        }

        public string toString()
        {
            return this.lexicalValue;
        }

        public override string ToString()
        {
            return this.lexicalValue;
        }

        public static string encode(WaehrungTyp value, XBContext xbContext)
        {
            string toEncode = value.toString();
            WaehrungTyp.patternValidator.validate(toEncode);
            return toEncode;
        }

        /// <summary>
        /// The pattern check runs before the enum match, so text such as "E UR" is rejected by the
        /// validator rather than with XBEnumException.
        /// </summary>
        public static WaehrungTyp decode(string text, XBContext xbContext)
        {
            WaehrungTyp.patternValidator.validate(text);
            return WaehrungTyp.validate(text);
        }

        static WaehrungTyp()
        {
            WaehrungTyp.patternValidator = new XBPatternValidator();
            // Runs after the field initializers, so patternValidator is set before any encode or
            // decode; the pattern accepts one or more characters other than tab, line feed,
            // carriage return and space.
            WaehrungTyp.patternValidator.addPattern("[\\u0000-\\u0008\\u000B-\\u000C\\u000E-\\u001F\\u0021-\\uFFFF]+");
        }
    }
}
