/*
 * Restricts a currency value to one allowed literal, held as the shared EUR instance, and converts
 * between that instance and its text for the encoder and decoder of the containing type.
 */
using com.objsys.xbinder.runtime;
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
    public class EinziehungTyp_Waehrung
    {
        public static readonly EinziehungTyp_Waehrung EUR = new EinziehungTyp_Waehrung("EUR");
        private static XBContext xbContext = (XBContext)null;
        private string lexicalValue;
        private string actualValue;

        private EinziehungTyp_Waehrung(string lexicalValue)
        {
            this.lexicalValue = lexicalValue;
            this.assignValue();
        }

        private void assignValue()
        {
            if ((object)EinziehungTyp_Waehrung.xbContext == null)
                EinziehungTyp_Waehrung.xbContext = new XBContext();
            // For this type the lexical and actual values are the same string.
            this.actualValue = this.lexicalValue;
        }

        public string valueOf()
        {
            return this.actualValue;
        }

        /// <summary>
        /// Returns the shared EUR instance for matching text, so decoded values can be compared by
        /// reference. Any other text, null included, raises XBEnumException with the text in
        /// quotes, because CompareTo ranks every string above null.
        /// </summary>
        public static EinziehungTyp_Waehrung validate(string value)
        {
            if (EinziehungTyp_Waehrung.EUR.actualValue.CompareTo(value) == 0)
                return EinziehungTyp_Waehrung.EUR;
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

        public static string encode(EinziehungTyp_Waehrung value, XBContext xbContext)
        {
            return value.toString();
        }

        public static EinziehungTyp_Waehrung decode(string text, XBContext xbContext)
        {
            return EinziehungTyp_Waehrung.validate(text);
        }
    }
}
