/*
 * Checks a string against the plain character class of digits, Latin letters, umlauts, ß and
 * punctuation, and returns it unchanged or throws.
 */
#pragma warning disable 108,219
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten
{
    public class FBStringTypOhneName
    {
        static FBStringTypOhneName()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"]*");
        }

        private FBStringTypOhneName() {
        }

        private static XBPatternValidator patternValidator;

        public static String encode(String value, XBContext xbContext)  {
            // No length limit applies here, unlike Alphanumerisch38. The empty string matches the
            // pattern's * and passes in both directions.
            patternValidator.validate(value);
            return value;
        }

        public static String decode(String text, XBContext xbContext) {
            patternValidator.validate(text);
            return text;
        }
    }
}
