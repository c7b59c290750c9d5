using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{       
        /// <summary>Codec object for simple type FBGrossZiffer.</summary>
        public class FBGrossZiffer
        {

            // Patterns to validate content.
            private static XBPatternValidator patternValidator;

            private FBGrossZiffer()
            {
            }

            /// <summary>
            /// There is no length limit, only the pattern; the empty string passes because of the *
            /// in the pattern.
            /// </summary>
            public static String encode(String value, XBContext xbContext)
            {
                // Validate content using patterns.
                patternValidator.validate(value);

                // Encode simple type content.
                return value;
            }

            /// <summary>
            /// Lowercase letters and spaces are rejected; e.g. "AB12" passes and "ab12" fails.
            /// </summary>
            public static String decode(String text, XBContext xbContext)
            {
                // Validate content using patterns.
                patternValidator.validate(text);


                // Decode simple type content.
                return text;
            }

            static FBGrossZiffer()
            {
                patternValidator = new XBPatternValidator();
                    // Runs once, before the first use of patternValidator.
                    patternValidator.addPattern("[0-9A-Z]*");
            }
        }
}
