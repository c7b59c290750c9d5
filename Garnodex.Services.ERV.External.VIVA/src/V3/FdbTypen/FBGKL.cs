namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	using com.objsys.xbinder.runtime;
	using System;
	/// <summary>Type definition</summary>
	public class FBGKL
	{
		private static XBPatternValidator patternValidator;
		static FBGKL()
		{
			patternValidator = new XBPatternValidator();
				// Zero or one of W, K, M or G, so the empty string is accepted.
				patternValidator.addPattern("[WKMG]{0,1}");
		}
		private FBGKL()
		{
		}
		/// <summary>
		/// Validation only; the value is returned unchanged.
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
