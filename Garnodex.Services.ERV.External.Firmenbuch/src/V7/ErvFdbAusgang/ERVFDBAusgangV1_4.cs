/*
 * Converts currency codes and amounts to and from their XML text form. WaehrungTyp is a closed
 * enumeration whose private constructor leaves ATS and EUR as its only two instances. decode
 * checks text against a shared pattern and then returns the instance whose text matches exactly,
 * and encode runs the same pattern over an instance's text. BetragTyp only forwards decimals to
 * XBSimpleType formatting and parsing.
 */
using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
    public class WaehrungTyp {

        public static readonly WaehrungTyp ATS = new WaehrungTyp("ATS");
        public static readonly WaehrungTyp EUR = new WaehrungTyp("EUR");

        private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;

        static WaehrungTyp() {
            patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
            // The pattern describes a non-empty run of characters other than tab, line feed,
            // carriage return and space.
            patternValidator.addPattern("[\\u0000-\\u0008\\u000B-\\u000C\\u000E-\\u001F\\u0021-\\uFFFF]+");
        }

        private WaehrungTyp(String lexicalValue) {
            this.lexicalValue = lexicalValue;
            assignValue();
        }


        private static com.objsys.xbinder.runtime.XBContext xbContext = null;
        private string lexicalValue;
        private string actualValue;

        private void assignValue() {
            // The first of the two static instances creates the shared context; the stored value
            // is the lexical text unchanged.
            if (xbContext == null) {
                xbContext = new com.objsys.xbinder.runtime.XBContext();
            }
            actualValue = lexicalValue;
        }

        public String valueOf() {
            return this.actualValue;
        }

        public static WaehrungTyp validate(String value) {
            // The match must be exact, so "eur" or " EUR" resolves to neither instance; a null
            // value compares as greater and falls through to the exception.
            if (ATS.actualValue.CompareTo(value) == 0) {
                return ATS;
            }
            if (EUR.actualValue.CompareTo(value) == 0) {
                return EUR;
            }
            throw new com.objsys.xbinder.runtime.XBEnumException("\"" + value + "\"");
        }

		public String toString() {
			return lexicalValue;
		}

        public override String ToString() {
			return lexicalValue;
        }

        public static String encode(WaehrungTyp value, com.objsys.xbinder.runtime.XBContext xbContext) {
			String result = value.toString();
			patternValidator.validate(result);
			return result;
        }

        /// <summary>
        /// The pattern check runs before the enumeration lookup, so text with whitespace fails
        /// there first.
        /// </summary>
        public static WaehrungTyp decode(String text, com.objsys.xbinder.runtime.XBContext xbContext) {
			patternValidator.validate(text);
            return validate(text);
        } 

    }
}



namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
    public class BetragTyp {

        private BetragTyp() {
        }


        public static String encode(decimal value, com.objsys.xbinder.runtime.XBContext xbContext) {
            return XBSimpleType.formatDecimal(value, 15, 2, 0, 1, false, false, false);
        }

        public static decimal decode(String text, com.objsys.xbinder.runtime.XBContext xbContext) {
            return XBSimpleType.parseDecimal(text);
        } 

	}
}
