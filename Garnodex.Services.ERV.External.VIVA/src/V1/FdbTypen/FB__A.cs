using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	/// <summary>
	/// Exactly three characters: up to two leading spaces and then capital letters, for example "
	/// A", " AB" or "ABC".
	/// </summary>
	public class FB__A
	{
		private static XBPatternValidator patternValidator;

		static FB__A() {
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[ ]{0,2}[A-Z]{1,3}");
		}

		// prevent a new object
		private FB__A() { }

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
			// Any length other than 3 fails, even when the pattern would allow a shorter value
			// such as "A".
			if (value.Length < 3 || value.Length > 3) {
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
			// The pattern alone accepts 1 to 5 characters; this check narrows it to exactly 3.
			if (text.Length < 3 || text.Length > 3) {
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}

	}
}
