/*
 * Validates a string against the single-letter pattern [JN], with no length check, and returns it
 * unchanged. The validator is created once in the static constructor.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
	public class FB_JN {

		private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
		
		private FB_JN() {}
		
		static FB_JN() {
			patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			patternValidator.addPattern(@"[JN]");
		}
		
		public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext) {
			patternValidator.validate(value);
			return value;
		}

		public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext) {
			patternValidator.validate(text);			
			return text;
		}
	}
}
