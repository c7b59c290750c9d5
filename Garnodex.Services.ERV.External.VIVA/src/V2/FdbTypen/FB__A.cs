using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{       
        /// <summary>Codec object for simple type FB__A.</summary>
        public class FB__A
        {

            // Patterns to validate content.
            private static XBPatternValidator patternValidator;

            private FB__A()
            {
            }

            /// <summary>
            /// Length must be exactly 3; the non-short-circuit | still only ORs two bool values. A
            /// null value throws on the Length read.
            /// </summary>
            public static String encode(String value, XBContext xbContext)
            {
                // Check fixed length.
                if(value.Length < 3 | value.Length > 3)
                    throw new XBLengthVioException(value.Length);


                // Validate content using patterns.
                patternValidator.validate(value);

                // Encode simple type content.
                return value;
            }

            /// <summary>
            /// With the pattern, exactly 3 characters means 0 to 2 leading spaces then capitals,
            /// e.g. "ABC", " AB" or "  A".
            /// </summary>
            public static String decode(String text, XBContext xbContext)
            {
                // Validate content using patterns.
                patternValidator.validate(text);

                // Check fixed length.
                if(text.Length < 3 | text.Length > 3)
                    throw new XBLengthVioException(text.Length);


                // Decode simple type content.
                return text;
            }

            static FB__A()
            {
                patternValidator = new XBPatternValidator();
                    // This pattern alone allows 1 to 5 characters; the fixed length of 3 narrows
                    // it.
                    patternValidator.addPattern("[ ]{0,2}[A-Z]{1,3}");
            }
        }
}
