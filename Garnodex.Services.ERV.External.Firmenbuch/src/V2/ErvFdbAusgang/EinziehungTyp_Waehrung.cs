/*
 * Restricts the Waehrung child of EinziehungTyp to one allowed value, EUR. decode maps text to the
 * shared EUR instance through validate and throws XBEnumException for anything else; encode writes
 * the instance's lexical text back.
 */
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
    public class EinziehungTyp_Waehrung
    {
        private string lexicalValue;
        private string actualValue;
        public static readonly EinziehungTyp_Waehrung EUR = new EinziehungTyp_Waehrung("EUR");
        private static com.objsys.xbinder.runtime.XBContext xbContext = null;
        private EinziehungTyp_Waehrung(string lexicalValue)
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
        /// The text is compared exactly, with no trimming, so callers collapse whitespace first; a
        /// null value matches nothing and reaches the exception.
        /// </summary>
        public static EinziehungTyp_Waehrung validate(string value)
        {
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
        /// A null value throws NullReferenceException, which is why EinziehungTyp.encodeContent
        /// checks for null before calling.
        /// </summary>
        public static string encode(EinziehungTyp_Waehrung value, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return value.toString();
        }

        public static EinziehungTyp_Waehrung decode(string text, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return validate(text);
        }
    }
}
