/*
 * Checks text against a pattern of uppercase ASCII letters and digits of any length, in both
 * directions, and returns it unchanged. The shared validator is built by the static constructor,
 * which the runtime runs before encode or decode first uses it.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    using com.objsys.xbinder.runtime;

    public class FBGrossZiffer
    {
        static XBPatternValidator patternValidator;
        private FBGrossZiffer()
        {
        }

        public static string encode(string value, XBContext xbContext)
        {
            patternValidator.validate(value);
            return value;
        }

        public static string decode(string text, XBContext xbContext)
        {
            patternValidator.validate(text);

            return text;
        }


        static FBGrossZiffer()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9A-Z]*");
        }
    }
}
