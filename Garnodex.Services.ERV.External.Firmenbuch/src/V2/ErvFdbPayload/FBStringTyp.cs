/*
 * Checks a text value against one character pattern in both directions and returns the input
 * unchanged, so encode and decode are pass-through checks.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbPayload
{
	public class FBStringTyp
	{
        private static XBPatternValidator patternValidator;
        static FBStringTyp()
        {
        	patternValidator = new XBPatternValidator();
        	patternValidator.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_'\\.\\(\\)\\+\\*\\-\\?&\"]*");
        }

        /// <summary>
        /// The private constructor means the type is used only through its static methods.
        /// </summary>
        private FBStringTyp()
		{
		}

		public static string encode(string value, XBContext xbContext)
		{
			patternValidator.validate(value);
			return value;
		}

		public static string decode(string text, XBContext xbContext)
		{
			patternValidator.validate(text);
			return text;
		}
	}
}
