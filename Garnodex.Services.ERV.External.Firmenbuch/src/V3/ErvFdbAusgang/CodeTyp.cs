/*
 * Checks values of the string type CodeTyp: at most 7 characters, each from A-Z or 0-9, so "AB12"
 * passes and "ABCDEFGH" fails with XBLengthVioException(8). Both methods return the value
 * unchanged.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	public class CodeTyp
	{
		private static XBPatternValidator patternValidator;

		static CodeTyp ()
		{
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[A-Z0-9]*");
		}

		private CodeTyp ()
		{
		}

		public static string encode (string value, XBContext xbContext)
		{ 
		if (value.Length > 7) 
		{
					throw new XBLengthVioException(value.Length);
		}

				patternValidator.validate(value);

				return value;
		}

		public static string decode (string text, XBContext xbContext)
		{
			patternValidator.validate(text);

			if (text.Length > 7)
			{
					throw new XBLengthVioException(text.Length);
			}

			return text;
		}	
	}

}
