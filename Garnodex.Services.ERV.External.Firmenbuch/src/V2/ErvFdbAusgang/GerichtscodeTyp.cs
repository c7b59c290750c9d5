using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang {
//
// Simple type "Gerichtscode_Typ" implementation
//
public class GerichtscodeTyp  {
	// simple type pattern constants 
	private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;

	/// <summary>
	/// The pattern is compiled once per process and shared by both static methods.
	/// </summary>
	static GerichtscodeTyp() {
		patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
		patternValidator.addPattern("[0-9]{3}");
	}

	// private, use static
	private GerichtscodeTyp() {
	}

	// encode into a string representation 
	public static string encode(string value, XBContext xbContext) {
		// Encode checks length before pattern; decode checks pattern before length. Both accept
		// exactly three digits, e.g. "042".
		if (value.Length < 3 || value.Length > 3) {
			throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
		}
		patternValidator.validate(value);
		return value;
	}

	// decode a string into internal representation 
	public static string decode(string text, XBContext xbContext) {
		// Since the pattern fixes three digits, the length check after it cannot fail for a value
		// that passed.
		patternValidator.validate(text);
		if (text.Length < 3 || text.Length > 3) {
			throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
		}
		return text;
	}
}
}
