using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbPayload
{
	/// <summary>
	/// Like FBStringTyp, but its pattern also allows @, €, ©, ®, ² and ³.
	/// </summary>
	public class FBStringTypErweitert
	{
        private static XBPatternValidator patternValidator;
        static FBStringTypErweitert()
        {
        	patternValidator = new XBPatternValidator();
        	patternValidator.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$@_'\\.\\(\\)\\+\\*\\-\\?&\"€@©®²³]*");
        }

        private FBStringTypErweitert()
		{
		}

		/// <summary>
		/// Returns the value unchanged once it matches the extended pattern.
		/// </summary>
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
