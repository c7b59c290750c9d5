/*
 * Checks digit-only strings of at most five characters and returns them unchanged. One static
 * validator is shared by encode and decode.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	/// <summary>namespace=ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen; schemaLocation=ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen http://justizschema.justiz.gv.at/fb/begehren/v3/FBTypen.begehren_v3.0.xsd; </summary>
	public class FBZiffer5
	{

		static XBPatternValidator patternValidator;

		static FBZiffer5 ()
		{
			patternValidator = new XBPatternValidator ();
			patternValidator.addPattern ("[0-9]+");
		}

		// private constructor to prevent instantiation
		private FBZiffer5 ()
		{
		}


		/// Encode the type.
		public static System.String encode (System.String value, XBContext xbContext)
		{
			// Example: "12345" passes, while "123456" throws XBLengthVioException carrying 6
			// before the pattern is tried.
			if (value.Length > 5)
				throw new XBLengthVioException (value.Length);

			patternValidator.validate (value);
			return value;
		}

		/// Decode the type.
		public static System.String decode (System.String text, XBContext xbContext)
		{
			// Decode runs the pattern before the length check, the reverse of the order in encode.
			patternValidator.validate (text);
			if (text.Length > 5)
				throw new XBLengthVioException (text.Length);
			return text;
		}
	}
}
