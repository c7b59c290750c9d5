/*
 * Checks CodeTyp strings in both directions, allowing at most 7 characters matched against the
 * pattern of A–Z and 0–9, and returns the text unchanged.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{
    public class CodeTyp
    {


        private static XBPatternValidator patternValidator;
        static CodeTyp()
        {

            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[A-Z0-9]*");



        }
        private CodeTyp()
        {

        }


        public static string encode(string value, XBContext xbContext)
        {
            if (value.Length > 7)
            {
                throw new XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
            return value;
        }

        public static string decode(string text, XBContext xbContext)
        {
            // Decoding checks the pattern before the length, while encode checks the length first.
            // An 8-character lowercase text therefore fails on a different check in each
            // direction.
            patternValidator.validate(text);
            if (text.Length > 7)
            {
                throw new XBLengthVioException(text.Length);
            }
            return text;
        }
    }
}
