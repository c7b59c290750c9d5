/*
 * Restricts the Waehrung text in KostenTyp to the two values ATS and EUR. decode runs the static
 * pattern check and then validate, which maps the text to the shared ATS or EUR instance or throws
 * XBEnumException. encode checks the instance's text against the same pattern before returning it.
 */
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
    public class WaehrungTyp
    {
        private string lexicalValue;
        private string actualValue;
        public static readonly WaehrungTyp ATS = new WaehrungTyp("ATS");
        public static readonly WaehrungTyp EUR = new WaehrungTyp("EUR");
        private static com.objsys.xbinder.runtime.XBContext xbContext = null;
        private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
        /// <summary>
        /// Static field initializers run before this body, so ATS and EUR are built before the
        /// validator exists; their constructor does not use the validator.
        /// </summary>
        static WaehrungTyp()
        {
            patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
            patternValidator.addPattern("[\\u0000-\\u0008\\u000B-\\u000C\\u000E-\\u001F\\u0021-\\uFFFF]+");
        }

        private WaehrungTyp(string lexicalValue)
        {
            this.lexicalValue = lexicalValue;
            assignValue();
        }

        private void assignValue()
        {
            if(xbContext == null)
                xbContext = new com.objsys.xbinder.runtime.XBContext();
            this.actualValue = lexicalValue;
        }

        public string valueOf()
        {
            return actualValue;
        }

        /// <summary>
        /// The comparison is exact, with no trimming; a null value matches neither instance and
        /// throws.
        /// </summary>
        public static WaehrungTyp validate(string value)
        {
            if(ATS.actualValue.CompareTo(value) == 0)
                return ATS;
            if(EUR.actualValue.CompareTo(value) == 0)
                return EUR;
            throw new com.objsys.xbinder.runtime.XBEnumException("\"" + value + "\"");
        }

        public string toString()
        {
            return lexicalValue;
        }

        public override string ToString()
        {
            return this.toString();
        }

        /// <summary>
        /// A null value throws NullReferenceException at toString, which is why
        /// KostenTyp.encodeContent checks waehrung for null first.
        /// </summary>
        public static string encode(WaehrungTyp value, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            string txt = value.toString();
            patternValidator.validate(txt);
            return txt;
        }

        public static WaehrungTyp decode(string text, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            patternValidator.validate(text);
            return validate(text);
        }
    }
}
