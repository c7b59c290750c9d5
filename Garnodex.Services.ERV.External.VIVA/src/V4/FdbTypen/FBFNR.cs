/*
 * Checks text against one fixed pattern on both the encode and the decode path, then returns the
 * same text unchanged; the class has only static members and a private constructor.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FBFNR
    {
        private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;

        static FBFNR()
        {
            FBFNR.patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
            // The pattern is one to six digits, a space and one lowercase letter, so "4711 a"
            // fits.
            FBFNR.patternValidator.addPattern("[0-9]{1,6} [a-z]");
        }

        private FBFNR()
        {
        }

        public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            FBFNR.patternValidator.validate(value);
            return value;
        }

        public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            FBFNR.patternValidator.validate(text);
            return text;
        }
    }
}
