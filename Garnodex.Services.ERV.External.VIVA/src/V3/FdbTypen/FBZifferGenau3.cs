/*
 * Checks that a value is exactly three digits from 0 to 9 and returns it unchanged in both
 * directions, using one pattern validator built once in the static constructor and shared by every
 * call.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
	public class FBZifferGenau3 {
		private static XBPatternValidator patternValidator;

		static FBZifferGenau3() {
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[0-9]+");
		}

		private FBZifferGenau3() {
		}

		public static String encode(String value, XBContext xbContext) {
			// Encode checks the length before the pattern and decode does the reverse, so a value
			// that fails both, such as "12a4", is reported differently by each.
			if(value.Length < 3 || value.Length > 3) {
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return value;
		}

		public static String decode(String text, XBContext xbContext) {
			patternValidator.validate(text);
			if(text.Length < 3 || text.Length > 3) {
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}
	}
}
