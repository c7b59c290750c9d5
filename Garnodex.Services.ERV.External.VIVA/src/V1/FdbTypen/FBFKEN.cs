/*
 * Checks a short code against a pattern of two capital letters followed by an optional space, with
 * a limit of three characters, and returns it unchanged in both directions.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FBFKEN
    {
        private static XBPatternValidator patternValidator;

        static FBFKEN ()
        {
            patternValidator = new XBPatternValidator ();
            patternValidator.addPattern ("[A-Z]{2}[ ]{0,1}");
        }

        private FBFKEN ()
        {
        }

        public static string encode (string value, XBContext xbContext)
        {
            // A null value throws on Length before any validation; encode checks the length before
            // the pattern, decode checks it after.
            if (value.Length > 3) {
                throw new XBLengthVioException (value.Length);
            }

            patternValidator.validate (value);
            return value;
        }

        public static string decode (string text, XBContext xbContext)
        {
            patternValidator.validate (text);
            if (text.Length > 3) {
                throw new XBLengthVioException (text.Length);
            }

            return text;
        }
    }
}
