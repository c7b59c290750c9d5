/*
 * Static checker for CodeTyp strings: encode and decode return the value unchanged if it is at
 * most 7 characters long and matches [A-Z0-9]*, and otherwise throw.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class CodeTyp
	{
		private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;

		static CodeTyp()
		{

			patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			patternValidator.addPattern("[A-Z0-9]*");
		}

		private CodeTyp()
		{
		}

		public static string encode(string value, XBContext xbContext)
		{

			// Encode checks the length before the pattern, and decode checks them the other way
			// round. For example, the 9-character "ABCD12345" fails with XBLengthVioException(9).
			if (value.Length > 7)
			{
				throw new XBLengthVioException(value.Length);
			}

			patternValidator.validate(value);




			return value;
		}

		public static string decode(string text, XBContext xbContext)
		{
			patternValidator.validate(text);




			// check length
			if (text.Length > 7)
			{
				throw new XBLengthVioException(text.Length);
			}

			return text;
		}


	}
}
