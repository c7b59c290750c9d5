namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    using System;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Validation wrapper for simple type FB_JN.
    /// </summary>
    public class FB_JN 
    {   private static XBPatternValidator patternValidator;

        static FB_JN() 
        {
            patternValidator = new XBPatternValidator();
            // Exactly one character, J or N; an empty string fails.
            patternValidator.addPattern("[JN]"); 
        }

        private FB_JN()
        {
        }

        /// <summary>
        /// Validates FB_JN value prior XML encoding.
        /// </summary>
        /// <param name="value">value to encode</param>
        /// <returns>value if valid else exception is thrown</returns>
        public static String encode(String value, XBContext xbContext) 
        {
            patternValidator.validate(value);

            return value;
        }

        /// <summary>
        /// Validates FB_JN value before assigning to local attributes.
        /// </summary>
        /// <param name="text">value to assign</param>
        /// <returns>assigned value if valid else exception is thrown</returns>
        public static String decode(String text, XBContext xbContext) 
        {
            patternValidator.validate(text);

            return text;
        }
    }
}
