using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{       
        /// <summary>Codec object for simple type FBGrossZiffer10.</summary>
        public class FBGrossZiffer10
        {

            // Patterns to validate content.
            private static XBPatternValidator patternValidator;

            private FBGrossZiffer10()
            {
            }

            /// <summary>
            /// At most 10 characters, from digits and capitals; a null value throws on the Length
            /// read.
            /// </summary>
            public static String encode(String value, XBContext xbContext)
            {
                // Check maximum length.
                if(value.Length > 10)
                    throw new XBLengthVioException(value.Length);


                // Validate content using patterns.
                patternValidator.validate(value);

                // Encode simple type content.
                return value;
            }

            /// <summary>
            /// The pattern is checked before the length, so "abc" reports a pattern error rather
            /// than a length error.
            /// </summary>
            public static String decode(String text, XBContext xbContext)
            {
                // Validate content using patterns.
                patternValidator.validate(text);

                // Check maximum length.
                if(text.Length > 10)
                    throw new XBLengthVioException(text.Length);


                // Decode simple type content.
                return text;
            }

            static FBGrossZiffer10()
            {
                patternValidator = new XBPatternValidator();
                    // Shares the FBGrossZiffer pattern, so the two types differ only in the
                    // 10-character limit.
                    patternValidator.addPattern("[0-9A-Z]*");
            }
        }
}
