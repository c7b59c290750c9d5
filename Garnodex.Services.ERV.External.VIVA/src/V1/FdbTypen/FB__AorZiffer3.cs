/*
 * Checks three-character code strings in both directions: encode and decode return the input
 * unchanged once it passes a length cap of 3 and the pattern held by one shared static validator.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    //-------- Imports -----------
    using com.objsys.xbinder.runtime;

    public class FB__AorZiffer3
    {
        private static XBPatternValidator patternValidator;

        static FB__AorZiffer3()
        {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("([ ]{0,2}[A-Z]{1,3})|([0-9]{3})") ;
        }

        private FB__AorZiffer3()
        {
        }
        public static string encode(string value, XBContext xbContext)
        {
            if( value.Length > 3) {
                throw new XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
            return value;
        }

        public static string decode(string text, XBContext xbContext)
        {
            // Decode checks the pattern before the length and encode does the reverse, so overlong
            // text that also fails the pattern raises a different exception in each direction.
            patternValidator.validate(text);
            if (text.Length > 3) {
                throw new XBLengthVioException(text.Length);
            }
            return text;
        }
    }
}
