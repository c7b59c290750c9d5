/*
 * Checks a court code as exactly three digits and returns it unchanged, through static encode and
 * decode methods.
 */
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {
public class GerichtscodeTyp {

	private GerichtscodeTyp() {
	}

	private static XBPatternValidator patternValidator;
	public static string encode(string value, XBContext xbContext) {
		if (value.Length < 3 || value.Length > 3)
		{
			throw new XBLengthVioException(value.Length);
		}
		patternValidator.validate(value);
		return value;
	}

	/// <summary>
	/// Checks the pattern before the length, while encode checks them in the opposite order. A
	/// value such as "12A" fails either way.
	/// </summary>
	public static string decode(string text, XBContext xbContext) {
		patternValidator.validate(text);
		if (text.Length < 3 || text.Length > 3)
		{
			throw new XBLengthVioException(text.Length);
		}
		return text;
	}

	static GerichtscodeTyp() {
		patternValidator = new XBPatternValidator();
		patternValidator.addPattern("[0-9]{3}");
	}

}

}
