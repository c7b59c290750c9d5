/*
 * Checks ERV code strings against a single pattern, a letter from G, J, K, M, N, P, R, S, T, U, W,
 * Y or Z followed by six digits, or JB followed by five digits, and returns them unchanged when
 * encoding and when decoding.
 */
using com.objsys.xbinder.runtime;
using System;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.CourtDocumentsContainer
{
    public class ERVCodeType
    {
        private static XBPatternValidator patternValidator;

        static ERVCodeType()
        {
            patternValidator = new XBPatternValidator();

            /* Facet applicability statements */
            patternValidator.addPattern("((G|J|K|M|N|P|R|S|T|U|W|Y|Z)[0-9]{6})|(JB[0-9]{5})");
        }

        private ERVCodeType()
        {
        }

        public static String encode(String value, XBContext xbContext)
        {
            patternValidator.validate(value);
            return value;
        }

        public static String decode(String text, XBContext xbContext)
        {
            patternValidator.validate(text);
            return text;
        }
    }
}
