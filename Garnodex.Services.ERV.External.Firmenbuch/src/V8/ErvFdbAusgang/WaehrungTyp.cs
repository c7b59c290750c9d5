/*
 * Closed set of two currency code values, each a shared static instance built once when the type
 * loads. decode checks the text against a character pattern and then maps it to one of the two
 * instances by string comparison. encode checks the instance's text against the same pattern and
 * returns it unchanged.
 */
using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{
	public class WaehrungTyp
	{
		public static readonly WaehrungTyp ATS = new WaehrungTyp("ATS");
		public static readonly WaehrungTyp EUR = new WaehrungTyp("EUR");
		
		private static XBPatternValidator patternValidator;
		private static XBContext xbContext;
		private System.String lexicalValue;
		private System.String actualValue;
		static WaehrungTyp()
		{
			WaehrungTyp.xbContext = null;
			WaehrungTyp.patternValidator = new XBPatternValidator();
			// Registered once here and shared by encode and decode, so both directions accept
			// exactly the same characters.
			WaehrungTyp.patternValidator.addPattern("[\\u0000-\\u0008\\u000B-\\u000C\\u000E-\\u001F\\u0021-\\uFFFF]+");
		}
		private WaehrungTyp(System.String lexicalValue)
		{
			this.lexicalValue = lexicalValue;
			assignValue();
		}
		private void  assignValue()
		{
			if (xbContext == null)
				xbContext = new XBContext();
			actualValue = lexicalValue;
		}
		public System.String valueOf()
		{
			return actualValue;
		}
		public static WaehrungTyp validate(System.String value)
		{
			// Anything other than the two exact codes raises XBEnumException, including text that
			// differs only in case; a null value compares as greater, so it falls through to the
			// exception too.
			if (ATS.actualValue.CompareTo(value) == 0)
				return ATS;
			if (EUR.actualValue.CompareTo(value) == 0)
				return EUR;
			throw new XBEnumException("\"" + value + "\"");
		}
		public System.String toString()
		{
			return lexicalValue;
		}
		public override System.String ToString()
		{
			return lexicalValue;
		}
		public static System.String encode(WaehrungTyp value, XBContext xbContext)
		{
			System.String buf = value.toString();
			WaehrungTyp.patternValidator.validate(buf);
			return buf;
		}
		public static WaehrungTyp decode(System.String text, XBContext xbContext)
		{
			WaehrungTyp.patternValidator.validate(text);
			return validate(text);
		}
	}
}
