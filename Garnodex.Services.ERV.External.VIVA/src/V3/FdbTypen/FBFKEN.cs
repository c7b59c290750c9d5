namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	using com.objsys.xbinder.runtime;
	using System;
	/// <summary>Type definition</summary>
	public class FBFKEN
	{
		private static XBPatternValidator patternValidator;
		static FBFKEN()
		{
			patternValidator = new XBPatternValidator();
				// Two capital letters and an optional single space, so "AB" and "AB " are both
				// valid.
				patternValidator.addPattern("[A-Z]{2}[ ]{0,1}");
		}
		private FBFKEN()
		{
		}
		public static string encode(string value,XBContext xbContext)
		{
			// The pattern already caps length at 3, so this check only makes overlong values fail
			// earlier and with a length error.
			if (value.Length > 3)
			{
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return value;
		}
	
		/// <summary>Checks the lexical correctness and semantic validity of the string representation of value</summary>
		/// <param name = "text">A String containing the representation of value.</param>
		/// <returns>The value that is represented by text.</returns>
		public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			patternValidator.validate(text);
			if (text.Length > 3)
			{
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}
	}
}
