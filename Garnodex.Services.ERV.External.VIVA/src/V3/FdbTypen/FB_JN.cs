namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	using com.objsys.xbinder.runtime;
	using System;
	/// <summary>JN</summary>
	public class FB_JN
	{
		private static XBPatternValidator patternValidator;
		static FB_JN()
		{
			patternValidator = new XBPatternValidator();
				// Exactly one character, J or N; an empty string does not match.
				patternValidator.addPattern("[JN]");
		}
		private FB_JN()
		{
		}
		/// <summary>
		/// Validation is the only step; the value is returned unchanged.
		/// </summary>
		public static string encode(string value,XBContext xbContext)
		{
			patternValidator.validate(value);
			return value;
		}
	
		/// <summary>Checks the lexical correctness and semantic validity of the string representation of value</summary>
		/// <param name = "text">A String containing the representation of value.</param>
		/// <returns>The value that is represented by text.</returns>
		public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			patternValidator.validate(text);
			return text;
		}
	}
}
