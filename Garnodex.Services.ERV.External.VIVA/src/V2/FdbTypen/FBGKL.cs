namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    using System;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Validation wrapper for simple type FBGKL.
    /// </summary>
    public class FBGKL 
    {   private static XBPatternValidator patternValidator;

        static FBGKL() 
        {
            patternValidator = new XBPatternValidator();
            // Allows an empty string or exactly one of W, K, M, G; no length check is needed
            // because the pattern limits it to one character.
            patternValidator.addPattern("[WKMG]{0,1}"); 
        }

        private FBGKL()
        {
        }

        /// <summary>
        /// Validates FBGKL value prior XML encoding.
        /// </summary>
        /// <param name="value">value to encode</param>
        /// <returns>value if valid else exception is thrown</returns>
        public static String encode(String value, XBContext xbContext) 
        {
            // A failing value throws from the validator; the value is returned unchanged when it
            // passes.
            patternValidator.validate(value);

            return value;
        }

        /// <summary>
        /// Validates FBGKL value before assigning to local attributes.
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
