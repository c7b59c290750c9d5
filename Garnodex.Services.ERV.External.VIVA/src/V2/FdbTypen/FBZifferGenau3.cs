/*
 * Static encode and decode helpers accept a string only if it is exactly three characters long and
 * passes the pattern validator set up in the static constructor. Both return the input unchanged.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    using System.Xml.Serialization;
    using System.Xml.Schema;

    public class FBZifferGenau3
    {
        private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
        static FBZifferGenau3()
        {
            patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
            patternValidator.addPattern("[0-9]+");
        }


        private FBZifferGenau3()
        {
        }

        public static string encode(string value,
                                    com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // The two comparisons together mean Length != 3, so "12" or "1234" raise
            // XBLengthVioException with the actual length. A null value fails at value.Length
            // before any check runs.
            if (value.Length < 3 || value.Length > 3)
                throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);

            patternValidator.validate(value);
            return value;
        }


        public static string decode(string text,
                                    com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Decode runs the pattern check before the length check, which is the reverse of
            // encode. For text that fails both checks, the direction decides which exception is
            // raised.
            patternValidator.validate(text);
            if (text.Length < 3 || text.Length > 3)
                throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
            return text;
         }
    }
}
