/*
 * Passes a string through unchanged in both directions after checking that it is exactly three
 * characters long and matches the pattern "[0-9]+", using one static validator built once in the
 * static constructor.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	using XBLengthVioException = com.objsys.xbinder.runtime.XBLengthVioException;
	using XBPatternValidator = com.objsys.xbinder.runtime.XBPatternValidator;

	/// <summary>
	/// at-justiz-schema-firmenbuch-begehren  v2.17.0
	/// 
	/// Generated at 19.08.2020 10:52:53
	/// </summary>

	public class FBZifferGenau3
	{
		static FBZifferGenau3()
		{
		  patternValidator = new XBPatternValidator();
		  patternValidator.addPattern("[0-9]+");
		}

		/// <summary>
		/// The private constructor means the class is used only through its static methods.
		/// </summary>
		private FBZifferGenau3()
		{
		}

		public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		// Any length other than 3 is rejected. Encode checks length before pattern and decode
		// checks pattern before length, so input that fails both, such as "ab", raises a different
		// exception in each direction.
		if (value.Length < 3 || value.Length > 3)
		{
		  throw new XBLengthVioException(value.Length);
		}
		patternValidator.validate(value);
		return value;
		}

		public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		patternValidator.validate(text);
		if (text.Length < 3 || text.Length > 3)
		{
		  throw new XBLengthVioException(text.Length);
		}
		return text;
		}

		private static XBPatternValidator patternValidator;
	}
}
