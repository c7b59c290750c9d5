/*
 * Limits currency values to two shared instances, ATS and EUR. decode first checks the text
 * against a pattern and then looks it up with validate. encode returns an instance's text after
 * the same pattern check, so both directions apply the same rule.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
	public class WaehrungTyp
	{
		public static readonly WaehrungTyp ATS = new WaehrungTyp("ATS");
		public static readonly WaehrungTyp EUR = new WaehrungTyp("EUR");
		private static XBPatternValidator patternValidator = new XBPatternValidator();
		static WaehrungTyp()
		{
			// The pattern requires one or more characters, and its character set leaves out tab,
			// line feed, carriage return and space.
			patternValidator.addPattern("[\\u0000-\\u0008\\u000B-\\u000C\\u000E-\\u001F\\u0021-\\uFFFF]+");
		}
		
		private static XBContext xbContext = null;
		
		private String lexicalValue;
		private String actualValue;
		
		private WaehrungTyp(String lexicalValue)
		{
			this.lexicalValue = lexicalValue;
			assignValue();
		}
		
		private void assignValue()
		{
			if (xbContext == null) xbContext = new XBContext();
			actualValue = lexicalValue;
		}
		public String valueOf()
		{
			return actualValue;
		}
		
		/// <summary>
		/// A match returns the shared instance, so results can be compared by reference; anything
		/// else throws XBEnumException quoting the value.
		/// </summary>
		public static WaehrungTyp validate(String value)
		{
			if(ATS.actualValue.CompareTo(value) == 0) return ATS;
			if(EUR.actualValue.CompareTo(value) == 0) return EUR;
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
		
		// SIMPLE_ENCODE_START
		public static String encode(WaehrungTyp value, XBContext xbContext)
		{
			// A null value throws NullReferenceException here, before the pattern check runs.
			String repval = value.toString();
			patternValidator.validate(repval);
			return repval;
		}
		// SIMPLE_ENCODE_END
 
		// SIMPLE_DECODE_START
		public static WaehrungTyp decode(String text, XBContext xbContext)
		{
			patternValidator.validate(text);
			return validate(text);
		}
		// SIMPLE_DECODE_END
	}
}
