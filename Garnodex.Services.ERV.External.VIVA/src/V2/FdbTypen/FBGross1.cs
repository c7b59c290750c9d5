/*
 * Like FBGross, this passes through text that matches [A-Z]*, but it also limits the text to at
 * most one character. So "A" and an empty string pass, "AB" throws XBLengthVioException, and "a"
 * fails the pattern.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    using com.objsys.xbinder.runtime;

    public class FBGross1
    {
        private static XBPatternValidator patternValidator;
        static FBGross1()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[A-Z]*");
        }
        private FBGross1()
        {
        }

        /// <exception cref="XBGenException"/>
        public static string encode(string value, XBContext xbContext)
        {
            if (value.Length > 1)
            {
                throw new XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
            return value;
        }

        /// <exception cref="XBGenException"/>
        public static string decode(string text, XBContext xbContext)
        {
            // Here the pattern is checked before the length, while encode checks the length first,
            // so input such as "ab" fails with a different exception depending on direction.
            patternValidator.validate(text);
            if (text.Length > 1)
            {
                throw new XBLengthVioException(text.Length);
            }
            return text;
        }
    }
}
