/*
 * Checks a digit-only string of at most three characters in both directions, returning it
 * unchanged when it passes.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FBZiffer3
    {
//              ^[0-9]+$
        private static XBPatternValidator patternValidator;

        static FBZiffer3()
        {
            patternValidator = new XBPatternValidator();
            // At least one digit is needed. For example 7 and 042 pass, 12a fails the pattern, and
            // 1234 fails the length check.
            patternValidator.addPattern("[0-9]+");
        }

        private FBZiffer3()
        {
        }


        public static String encode(String value, XBContext xbContext)
        {
            if (value.Length > 3)
            {
                throw new XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
            return value;
        }

        public static String decode(String text, XBContext xbContext)
        {
            patternValidator.validate(text);
            if (text.Length > 3)
            {
                throw new XBLengthVioException(text.Length);
            }

            return text;
        }
    }
}
