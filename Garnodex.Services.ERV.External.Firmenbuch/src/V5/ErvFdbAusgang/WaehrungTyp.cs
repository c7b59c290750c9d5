/*
 * Enumeration of the currency codes ATS and EUR. Its encode and decode first check the text
 * against a static pattern that needs at least one character and forbids space, tab, line feed and
 * carriage return.
 */
using System;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {
	public class WaehrungTyp {
		private string lexicalValue;
		private string actualValue;

		public static readonly WaehrungTyp ATS		= new WaehrungTyp("ATS");
		public static readonly WaehrungTyp EUR		= new WaehrungTyp("EUR");

		private static XBPatternValidator patternValidator;
		private static XBContext xbContext = null;

		private WaehrungTyp( string lexicalValue) 
		{ 
			this.lexicalValue = lexicalValue;
			assignValue();
		}

		private void assignValue() 
		{
			if (xbContext == null)
				xbContext = new XBContext();

			actualValue = lexicalValue;
		}

		public string valueOf()
		{
			return actualValue;
		}

		public static WaehrungTyp validate(string value) 
		{
			// Checks ATS before EUR and throws XBEnumException with the quoted input for anything
			// else, including differently cased text like "eur".
			if (ATS.actualValue.CompareTo(value) == 0)  return ATS;		if (EUR.actualValue.CompareTo(value) == 0)  return EUR;		   throw new XBEnumException("\"" + value + "\"");       
	} 

		public string toString() 
		{
			return lexicalValue;	
		}

		public override string ToString()
		{
			return lexicalValue;	
		}

		static WaehrungTyp() {	
			patternValidator = new XBPatternValidator();
                       patternValidator.addPattern("[\\u0000-\\u0008\\u000B-\\u000C\\u000E-\\u001F\\u0021-\\uFFFF]+");
		}

		public static string encode(WaehrungTyp value, XBContext xbContext) {
			string actualValue = value.toString();
			patternValidator.validate(actualValue);
			return actualValue;
		}

		public static WaehrungTyp decode(string text, XBContext xbContext) {

			// The pattern check runs before the lookup, so empty text fails in the validator
			// rather than with XBEnumException.
			patternValidator.validate(text);
			return validate(text);

		}

	} /* WaehrungTyp */
}
