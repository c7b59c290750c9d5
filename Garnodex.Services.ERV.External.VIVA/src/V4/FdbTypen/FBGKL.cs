/*
 * Validates a string against a pattern of one optional W, K, M or G, with no separate length
 * check. Both directions return the input unchanged.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
	public class FBGKL {

		private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
		
		private FBGKL() {}
		
		static FBGKL() {
			patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			patternValidator.addPattern(@"[WKMG]{0,1}");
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
