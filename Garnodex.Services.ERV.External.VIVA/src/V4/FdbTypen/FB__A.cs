/*
 * Accepts strings of exactly three characters made of up to two leading spaces followed by one to
 * three capital letters. Both encode and decode return the string unchanged.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	/// <summary>namespace=ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen; schemaLocation=ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen http://justizschema.justiz.gv.at/fb/begehren/v3/FBTypen.begehren_v3.0.xsd; </summary>
	public class FB__A
	{

		static XBPatternValidator patternValidator;

		static FB__A ()
		{
			patternValidator = new XBPatternValidator ();
			patternValidator.addPattern ("[ ]{0,2}[A-Z]{1,3}");
		}

		// private constructor to prevent instantiation
		private FB__A ()
		{
		}


		/// Encode the type.
		public static System.String encode (System.String value, XBContext xbContext)
		{
			// Requiring exactly 3 characters narrows the pattern: "ABC", " AB" and "  A" pass,
			// while "AB" matches the pattern but fails here.
			if (value.Length < 3 || value.Length > 3)
				throw new XBLengthVioException (value.Length);

			patternValidator.validate (value);
			return value;
		}

		/// Decode the type.
		public static System.String decode (System.String text, XBContext xbContext)
		{
			patternValidator.validate (text);
			if (text.Length < 3 || text.Length > 3)
				throw new XBLengthVioException (text.Length);
			return text;
		}
	}
}
