/*
 * Static helper that checks Code strings for a maximum of seven characters and the pattern
 * [A-Z0-9]*, then returns the value unchanged.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	public class CodeTyp
	{
		private const int CODE_TYP_MAX_LENGTH = 7;

		private static XBPatternValidator patternValidator;

		static CodeTyp()
		{
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern(@"[A-Z0-9]*");
		}

		CodeTyp() {}

		public static string encode(string value, XBContext xbContext)
		{
            if (value.Length > CODE_TYP_MAX_LENGTH)
            {
                throw new XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
			return (value);
		}

		/// <summary>
		/// Checks the pattern before the length, the reverse of encode, so a string that fails both
		/// raises a pattern error here but XBLengthVioException in encode.
		/// </summary>
		public static string decode(string text, XBContext xbContext)
		{
			patternValidator.validate(text);
			if (text.Length > CODE_TYP_MAX_LENGTH) {
				throw new XBLengthVioException(text.Length);
			}
			return (text);
		}
	}
}
