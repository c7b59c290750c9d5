/*
 * Validates strings of one restricted type: at most 3 characters, matching two uppercase letters
 * with an optional space. Both directions return the input unchanged.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
	public class FBFKEN {

		private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
		
		private FBFKEN() {}
		
		static FBFKEN() {
			patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			patternValidator.addPattern(@"[A-Z]{2}[ ]{0,1}");
		}
		
		public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext) {
			if (value.Length > 3) throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
			patternValidator.validate(value);
			return value;
		}

		/// <summary>
		/// Checks the pattern before the length, the reverse of encode.
		/// </summary>
		public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext) {
			patternValidator.validate(text);
			if (text.Length > 3) throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
			return text;
		}
	}
}
