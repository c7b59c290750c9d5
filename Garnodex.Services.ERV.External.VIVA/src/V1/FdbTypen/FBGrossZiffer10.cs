using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	/// <summary>
	/// Digits and capital letters, at most 10 characters; the empty string is allowed.
	/// </summary>
	public class FBGrossZiffer10
	{
		private static XBPatternValidator patternValidator;

		static FBGrossZiffer10() {
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[0-9A-Z]*");
		}

		// prevent a new object
		private FBGrossZiffer10() { }

		/** encode char value
		  *
		  *	@param value 
		  *	@param xbContext
		  * @return a value which can be included in a document
		  * @exception XBException
		  * @exception  XBPatternVioException -- the value violates a 
		  * pattern restriction
		  * @exception  XBLengthVioException  -- value's length violates a Length
		  * restriction.
		  */
		public static string encode( string value, XBContext xbContext) 
		{
			// The length is checked before the pattern when encoding; decode checks them in the
			// reverse order.
			if (value.Length > 10) {
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return value;
		}
		
		/** decode a char value
		  *
		  *	@param text - text read from a document
		  *	@param xbContext
		  * @return the decoded string
		  * @exception XBException
		  * @exception  XBPatternVioException -- the value violates a 
		  * pattern restriction
		  * @exception  XBLengthVioException  -- value's length violates a Length
		  * restriction.
		  */
		public static string decode( string text, XBContext xbContext) 
		{
			patternValidator.validate( text );
			// Example: "ABCDEFGHIJK" has 11 characters and fails here after passing the pattern.
			if (text.Length > 10) {
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}

	}
}
