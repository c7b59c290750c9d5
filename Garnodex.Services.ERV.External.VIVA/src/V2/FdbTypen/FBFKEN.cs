namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    using System;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Validation wrapper for simple type FBFKEN.
    /// </summary>
    public class FBFKEN 
    {   private static XBPatternValidator patternValidator;

        static FBFKEN() 
        {
            patternValidator = new XBPatternValidator();
            // Two capital letters followed by an optional space, e.g. "AB" or "AB "; the length
            // check of 3 matches the longest form.
            patternValidator.addPattern("[A-Z]{2}[ ]{0,1}"); 
        }

        private FBFKEN()
        {
        }

        /// <summary>
        /// Validates FBFKEN value prior XML encoding.
        /// </summary>
        /// <param name="value">value to encode</param>
        /// <returns>value if valid else exception is thrown</returns>
        public static String encode(String value, XBContext xbContext) 
        {
            if (value.Length > 3)
            {
                throw new XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);

            return value;
        }

        /// <summary>
        /// Validates FBFKEN value before assigning to local attributes.
        /// </summary>
        /// <param name="text">value to assign</param>
        /// <returns>assigned value if valid else exception is thrown</returns>
        public static String decode(String text, XBContext xbContext) 
        {
            patternValidator.validate(text);

            if (text.Length > 3)
            {
                throw new XBLengthVioException(text.Length);
            }
            
            return text;
        }
    }
}
