/*
 * Checks a value against a pattern of at most one of W, K, M or G and returns it unchanged; encode
 * and decode run the same check.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /// <summary>
    /// Has only static members; the private constructor prevents instances.
    /// </summary>
    public class FBGKL
    {
        private static XBPatternValidator patternValidator;

        static FBGKL ()
        {
            patternValidator = new XBPatternValidator ();
            patternValidator.addPattern ("[WKMG]{0,1}");
        }

        private FBGKL ()
        {
        }

        public static string encode (string value, XBContext xbContext)
        {
            patternValidator.validate (value);
            return value;
        }

        public static string decode (string text, XBContext xbContext)
        {
            patternValidator.validate (text);
            return text;
        }
    }
}
