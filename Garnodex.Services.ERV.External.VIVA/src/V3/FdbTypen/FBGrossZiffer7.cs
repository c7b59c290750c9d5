/*
 * Applies the same uppercase-and-digit check as FBGrossZiffer with a seven-character cap,
 * returning the text unchanged; "AB12CD3" passes, while "AB12CD34" throws XBLengthVioException(8).
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    using com.objsys.xbinder.runtime;

    public class FBGrossZiffer7
    {
        static XBPatternValidator patternValidator;
        private FBGrossZiffer7()
        {
        }

        public static string encode(string value, XBContext xbContext)
        {
            // Length comes before the pattern here, so a null value throws NullReferenceException
            // before validation.
            if (value.Length > 7)
                throw new XBLengthVioException(value.Length);

            patternValidator.validate(value);
            

                return value;
        }

        public static string decode(string text, XBContext xbContext)
        {
            // The order is reversed on decode, so for text that is both too long and badly formed,
            // the pattern check decides which error surfaces.
            patternValidator.validate(text);
            if (text.Length > 7)
                throw new XBLengthVioException(text.Length);

            return text;


        }


        static FBGrossZiffer7()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9A-Z]*");
        }
    }
}
