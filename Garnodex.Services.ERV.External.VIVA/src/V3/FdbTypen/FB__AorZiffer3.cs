/*
 * Checks a code of at most three characters against a fixed pattern and otherwise passes it
 * through unchanged, in both directions.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	using com.objsys.xbinder.runtime;

	public class FB__AorZiffer3
	{
		private static XBPatternValidator patternValidator;
		static FB__AorZiffer3() {
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("([ ]{0,2}[A-Z]{1,3})|([0-9]{3})");
		}

		private FB__AorZiffer3()
		{
		}

		public static string encode(string value, XBContext xbContext)
		{
			// The pattern allows up to two spaces before one to three capitals, which the pattern
			// alone would let run to five characters, so this length cap is what limits values to
			// three.
			if (value.Length > 3) {
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return value;
		}

		public static string decode(string text, XBContext xbContext)
		{
			// Decoding checks the pattern before the length, the reverse of encode, so an
			// over-long value that also breaks the pattern fails on the pattern.
			patternValidator.validate(text);
			if (text.Length > 3) {
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}
	} //FB__AorZiffer3
}//ns FB__AorZiffer3.cs
