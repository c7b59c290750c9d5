using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    /// <summary>
    /// Exactly three characters, all digits: "007" passes, while "7", "1234" and "12a" fail.
    /// </summary>
    public class FBZifferGenau3
    {
        private FBZifferGenau3()
        {
        }

        // String validator instance.
        // This class is used to validate string values.
        private static XBPatternValidator patternValidator;

        /// <summary>
        /// Validates a given string value.
        /// </summary>
        /// <param name="value">The string value that needs to be validated.</param>
        /// <param name="xbContext">An XBContext instance stores the runtime information.</param>
        public static String encode(String value,
            XBContext xbContext)
        {
            // Length is checked before the pattern here, but decode checks the pattern first, so
            // "12a4" fails differently in each direction.
            if (value.Length < 3 || value.Length > 3)
                throw new XBLengthVioException(value.Length);
            patternValidator.validate(value);
            return value;
        }

        /// <summary>
        /// Validates a given string value.
        /// </summary>
        /// <param name="text">text to be decoded and validated.</param>
        /// <param name="xbContext">An XBContext instance stores the runtime information.</param>
        public static String decode(string text, XBContext xbContext)
        {
            patternValidator.validate(text);
            if (text.Length < 3 || text.Length > 3)
                throw new XBLengthVioException(text.Length);
            return text;
        }

        /// <summary>
        /// Runs before the first encode or decode call, so the validator is never null when used.
        /// </summary>
        static FBZifferGenau3()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9]+");
        }
    }
}
