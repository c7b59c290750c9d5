using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	/// <summary>
	/// Enumeration of currency codes that has exactly two instances, ATS and EUR. Compare them by
	/// reference or through valueOf.
	/// </summary>
	public class WaehrungTyp
	{
		// - - - - - - - - Simple Type WaehrungTyp - - - - - - - -
		// - - - - - - - - native const members - - - - - - - -

		public static readonly WaehrungTyp ATS;

		public static readonly WaehrungTyp EUR;

		/// <summary> 
		/// <P>Restricts the text to be decoded
		/// using the following regular expressions (OR logic applies):
		/// <P>
		/// 
		/// <P>[\u0000-\u0008\u000B-\u000C\u000E-\u001F\u0021-\uFFFF]+
		/// 
		/// </summary>
		private static XBPatternValidator patternValidator;

		/// <summary> 
		/// lazy initialization
		/// </summary>
		private static XBContext xbContext;

		/// <summary>
		/// The constants are built before the validator is created. Because the constructor only
		/// touches xbContext, this order holds.
		/// </summary>
		static WaehrungTyp()
		{
			ATS = new WaehrungTyp("ATS");
			EUR = new WaehrungTyp("EUR");
			xbContext = null;
			patternValidator = new XBPatternValidator();
			// Allows any run of one or more characters with no space, tab, CR or LF. An empty
			// string fails.
			patternValidator.addPattern("[\\u0000-\\u0008\\u000B-\\u000C\\u000E-\\u001F\\u0021-\\uFFFF]+");
		}

		private System.String lexicalValue;
		private System.String actualValue;

		/// <summary> 
		/// Construct a new <B>WaehrungTyp</B>. Designed for internal use only.
		/// </summary>
		private WaehrungTyp(System.String lexicalValue)
		{
			this.lexicalValue = lexicalValue;
			assignValue();
		}

		private void  assignValue()
		{
			if (System.Object.ReferenceEquals(xbContext, null))
			{
				xbContext = new XBContext();
			}

			actualValue = this.lexicalValue;
		}

		public System.String valueOf()
		{
			return actualValue;
		}

		/// <summary> 
		/// Returns the given constant or throws an exception if no constant
		/// could be found that matches the given lexical value.
		/// 
		/// </summary>
		public static WaehrungTyp validate(System.String value)
		{
			if (ATS.actualValue.CompareTo(value) == 0)
			{
				return ATS;
			}

			if (EUR.actualValue.CompareTo(value) == 0)
			{
				return EUR;
			}

			throw new XBEnumException("\"" + value + "\"");
		}

		public  System.String toString()
		{
			return this.lexicalValue;
		}

		public override System.String ToString()
		{
			return this.lexicalValue;
		}

		/// <summary>
		/// Fails with a null reference when value is null; KostenTyp checks for this before
		/// calling.
		/// </summary>
		public static System.String encode(WaehrungTyp value, XBContext xbContext)
		{
			System.String tmp = value.toString();

			patternValidator.validate(tmp);
			return tmp;
		}

		/// <summary>
		/// The pattern check runs first, so empty or whitespace-bearing text fails before the
		/// enumeration lookup does.
		/// </summary>
		public static WaehrungTyp decode(System.String text, XBContext xbContext)
		{
			patternValidator.validate(text);
			return validate(text);
		}
	}
}
