/*
 * Checks that a string is made only of digits and returns it unchanged, with no length limit. The
 * static constructor builds one validator, which encode and decode share.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	// <summary>namespace=ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen; schemaLocation=ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen http://justizschema.justiz.gv.at/fb/begehren/v3/FBTypen.begehren_v3.0.xsd; </summary>
	public class FBZiffer
	{

		static XBPatternValidator patternValidator;

		static FBZiffer ()
		{
			patternValidator = new XBPatternValidator ();
			// The plus needs at least one digit. Matched against the whole value, as XML Schema
			// patterns are, "007" passes while "" and "12a" fail.
			patternValidator.addPattern ("[0-9]+");
		}

		// private constructor to prevent instantiation
		private FBZiffer ()
		{
		}


		/// Encode the type.
		public static System.String encode (System.String value, XBContext xbContext)
		{
			patternValidator.validate (value);
			return value;
		}

		/// Decode the type.
		public static System.String decode (System.String text, XBContext xbContext)
		{
			patternValidator.validate (text);
			return text;
		}
	}
}
