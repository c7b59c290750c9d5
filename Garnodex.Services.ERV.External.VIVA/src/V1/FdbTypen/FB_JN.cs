/*
 * Checks a value against a pattern of a single J or N and returns it unchanged; encode and decode
 * run the same check.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /// <summary>
    /// Static-only holder for the shared validator; the private constructor prevents instances.
    /// </summary>
    public class FB_JN
    {
        private static XBPatternValidator patternValidator;

        static FB_JN ()
        {
            patternValidator = new XBPatternValidator ();
            patternValidator.addPattern ("[JN]");
        }

        private FB_JN ()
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
