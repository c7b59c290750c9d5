using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	/// <summary>
	/// Digits and capital letters only, with no length limit; the empty string is allowed.
	/// </summary>
	public class FBGrossZiffer
	{
		private static XBPatternValidator patternValidator;

		static FBGrossZiffer() {
			patternValidator = new XBPatternValidator();
			// Lowercase letters, spaces and umlauts are rejected; for example "AB12" passes and
			// "ab12" fails.
			patternValidator.addPattern("[0-9A-Z]*");
		}

		// prevent a new object
		private FBGrossZiffer() { }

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
			// Only the pattern is checked; there is no length check.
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
			return text;
		}

	}
}
