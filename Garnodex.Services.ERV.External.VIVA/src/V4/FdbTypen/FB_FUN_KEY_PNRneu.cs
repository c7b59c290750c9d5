/*
 * Validates a short code string in both directions without changing it. encode checks the length
 * first and then the pattern, while decode checks the pattern first and then the length; both
 * return their input as given. The shared static validator holds the pattern "[0-9]+|===" and is
 * built once in the static constructor, so it is ready before either method runs. The private
 * constructor means the type is used only through its static methods.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    using com.objsys.xbinder.runtime;
    using System;

    /// <summary>
    /// This file defines the type: FB_FUN_KEY_PNRneu
    /// </summary>
    public class FB_FUN_KEY_PNRneu
    {
        //////////////////////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////////////////////

        private FB_FUN_KEY_PNRneu()
        {
        }

        //////////////////////////////////////////////////////////////////
        // Member Definitions
        //////////////////////////////////////////////////////////////////

        private static XBPatternValidator patternValidator;

        //////////////////////////////////////////////////////////////////
        // Member Functions
        //////////////////////////////////////////////////////////////////

        public static String encode(String value, XBContext xbContext)
        {
            // The length must be exactly 3: "12" or "1234" throws XBLengthVioException carrying 2
            // or 4. A null value fails on the Length access before any check.
            if (value.Length < 3 || value.Length > 3)
            {
                throw new XBLengthVioException(value.Length);
            }
            // The pattern is checked only after the length passes, so a value such as "007" or
            // "===" reaches the validator here.
            patternValidator.validate(value);
            return value;
        }

        /// <summary>
        /// Runs the same two checks as encode but in the reverse order: the pattern first, then the
        /// length.
        /// </summary>
        public static String decode(String text, XBContext xbContext)
        {
            patternValidator.validate(text);
            if (text.Length < 3 || text.Length > 3)
            {
                throw new XBLengthVioException(text.Length);
            }
            return text;
        }

        /// <summary>
        /// The static constructor runs before the first call to encode or decode, so
        /// patternValidator is never null inside them.
        /// </summary>
        static FB_FUN_KEY_PNRneu()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[0-9]+|===");
        }
    }
}
