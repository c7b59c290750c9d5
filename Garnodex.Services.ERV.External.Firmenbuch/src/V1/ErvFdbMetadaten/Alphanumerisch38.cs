/*
 * Checks that a string is 1 to 38 characters long and uses only the digits, Latin letters,
 * umlauts, ß and punctuation in the pattern built by the static constructor. encode and decode
 * return the string unchanged or throw.
 */
#pragma warning disable 108,219
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten
{
    public class Alphanumerisch38
    {
        static Alphanumerisch38()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"]*");
        }

        private Alphanumerisch38() {
        }

        private static XBPatternValidator patternValidator;

        public static String encode(String value, XBContext xbContext) {
            // Encoding checks length before the pattern, and decoding checks it after, so which
            // error a string breaking both rules reports depends on the direction. An empty string
            // fails here even though the pattern's * allows zero characters.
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
