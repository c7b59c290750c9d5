/*
 * Checks text against the pattern [A-Z]* and returns it unchanged, on both encoding and decoding.
 * Only capital letters A to Z, or an empty string, pass.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    using com.objsys.xbinder.runtime;

    public class FBGross
    {
        private static XBPatternValidator patternValidator;
        static FBGross()
        {
            // The validator is built once in the static constructor and shared by every encode and
            // decode call.
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[A-Z]*");
        }
        private FBGross()
        {
        }

        /// <exception cref="XBGenException"/>
        public static string encode(string value, XBContext xbContext)
        {
            patternValidator.validate(value);
            return value;
        }

        /// <exception cref="XBGenException"/>
        public static string decode(string text, XBContext xbContext)
        {
            patternValidator.validate(text);
            return text;
        }
    }
}
