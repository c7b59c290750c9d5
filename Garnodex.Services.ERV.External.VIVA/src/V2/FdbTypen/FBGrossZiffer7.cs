/*
 * Checks a string of at most 7 characters against a pattern of digits and uppercase ASCII letters,
 * and returns it unchanged or throws; encode and decode differ only in which check runs first.
 */
using System.Runtime.CompilerServices;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen{
using com.objsys.xbinder;

public class FBGrossZiffer7
{
	static XBPatternValidator patternValidator;

	static FBGrossZiffer7()
	{
		patternValidator = new XBPatternValidator();
		patternValidator.addPattern("[0-9A-Z]*");
	}

	private FBGrossZiffer7() {}

	public static string encode(string value, XBContext xbContext)
	{
		// A null value fails here with NullReferenceException, and "AB12345" (7) passes while
		// "AB123456" (8) throws XBLengthVioException(8).
		if (value.Length > 7) {
			throw new XBLengthVioException(value.Length);
		}
		patternValidator.validate(value);
		return value;
	}

	public static string decode(string text, XBContext xbContext)
	{
		patternValidator.validate(text);
		if (text.Length > 7) {
			throw new XBLengthVioException(text.Length);
		}
		return text;
	}
	

}
}
