/*
 * Limits the Einziehung currency to a single allowed value, EUR, held as one shared instance.
 * decode maps text to that instance through validate and throws XBEnumException for anything else;
 * encode returns the instance's lexical text.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
	public class EinziehungTyp_Waehrung
	{
		public static readonly EinziehungTyp_Waehrung EUR = new EinziehungTyp_Waehrung("EUR");
		private static XBContext xbContext = null;
		
		private String lexicalValue;
		private String actualValue;
		
		private EinziehungTyp_Waehrung(String lexicalValue)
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
		/// On a match it returns the shared EUR object, so decoded currencies can be compared by
		/// reference. Any other value throws with the value quoted.
		/// </summary>
		public static EinziehungTyp_Waehrung validate(String value)
		{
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
		public static String encode(EinziehungTyp_Waehrung value, XBContext xbContext)
		{
			// A null value throws NullReferenceException here.
			return value.toString();
		}
		// SIMPLE_ENCODE_END
 
		// SIMPLE_DECODE_START
		public static EinziehungTyp_Waehrung decode(String text, XBContext xbContext)
		{
			return validate(text);
		}
		// SIMPLE_DECODE_END
	}
}
