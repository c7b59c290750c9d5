/*
 * Applies the same uppercase-and-digit check as FBGrossZiffer plus a ten-character cap, and
 * returns the text unchanged; an 11-character value throws XBLengthVioException(11).
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    using com.objsys.xbinder.runtime;

    public class FBGrossZiffer10
    {
        static XBPatternValidator patternValidator;
        private FBGrossZiffer10()
        {
        }

        public static string encode(string value, XBContext xbContext)
        {
            // Length is tested before the pattern, so a null value throws NullReferenceException
            // before the validator sees it.
            if (value.Length > 10)
                throw new XBLengthVioException(value.Length);

            patternValidator.validate(value);
            

                return value;
        }

        public static string decode(string text, XBContext xbContext)
        {
            // Decoding checks the pattern first, so for text that breaks both rules the pattern
            // check decides which error surfaces.
            patternValidator.validate(text);
            if (text.Length > 10)
                throw new XBLengthVioException(text.Length);

            return text;

        }


        static FBGrossZiffer10()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9A-Z]*");
        }
    }
}
