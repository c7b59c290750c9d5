/*
 * Checks a string against the extended character class, including €, @, ©, ®, ² and ³, and returns
 * it unchanged or throws.
 */
#pragma warning disable 108,219
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten
{
    public class FBStringTypErweitert
    {
        static FBStringTypErweitert()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"€@©®²³]*");
        }

        private FBStringTypErweitert() {
        }

        private static XBPatternValidator patternValidator;

        public static String encode(String value, XBContext xbContext)  {
            // Unlike Alphanumerisch38erweitert, no length is checked here. A string of any length,
            // including zero, passes as long as every character is in the class.
            patternValidator.validate(value);
            return value;
        }

        public static String decode(String text, XBContext xbContext) {
            patternValidator.validate(text);
            return text;
        }
    }
}
