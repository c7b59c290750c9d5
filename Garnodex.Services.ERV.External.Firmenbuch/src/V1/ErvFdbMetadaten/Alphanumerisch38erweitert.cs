/*
 * Checks that a string is 1 to 38 characters long and matches a character class that adds €, @, ©,
 * ®, ² and ³ to the plain set. encode and decode return the string unchanged or throw.
 */
#pragma warning disable 108,219
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten
{
    public class Alphanumerisch38erweitert
    {
        static Alphanumerisch38erweitert()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"€@©®²³]*");
        }

        private Alphanumerisch38erweitert() {
        }

        private static XBPatternValidator patternValidator;

        public static String encode(String value, XBContext xbContext) {
            // Length comes first when encoding and second when decoding. The 1 to 38 limit makes
            // an empty string fail even though the pattern accepts it.
            // FBMetadaten_ELEM_UNTER_F_Name_Komp runs every Z value through these checks.
            if (value.Length < 1 || value.Length > 38) {
                throw new XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
            return value;
        }

        public static String decode(String text, XBContext xbContext) {
            patternValidator.validate(text);
            if (text.Length < 1 || text.Length > 38) {
                throw new XBLengthVioException(text.Length);
            }
            return text;
        }
    }
}
