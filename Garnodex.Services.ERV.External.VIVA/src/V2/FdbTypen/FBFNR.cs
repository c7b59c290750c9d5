using System;

using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{

  /// <summary>
  /// This validates register numbers against a pattern and returns the text unchanged, for example
  /// "123456 a" is accepted and "1234567 a" is rejected.
  /// </summary>
  public class FBFNR {

		private static XBPatternValidator patternValidator;

		static FBFNR() {
			patternValidator=new XBPatternValidator();
			// The pattern is one to six digits, a single space, then one lowercase letter.
			patternValidator.addPattern("[0-9]{1,6} [a-z]");
		}

		private FBFNR() {
		}

		/**
		 * Validates and encodes a value as XML character data.
		 * Throws XBPatternException if it doesn't match the pattern.
		 */
		public static string encode(String value, XBContext xbContext) {
			patternValidator.validate(value);
			return value;
		}



		/** Decode literal value as a string.
		 * Throws XBPatternException if it doesn't match the pattern.
		 */
		public static string decode(String text, XBContext xbContext) {
			patternValidator.validate(text);
			return text;
		}
  }

}
