/*
 * Passes an EingabeMessageIdTyp string through unchanged after checking its length; encode and
 * decode apply the same bound, so any value that decodes also re-encodes.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
    /// <summary>
    /// Static helper for the string type EingabeMessageIdTyp: 1 to 150 characters.
    /// </summary>
    public class EingabeMessageIdTyp
    {
        private EingabeMessageIdTyp() { }

        public static string encode(string value, XBContext xbContext)
        {
            // Length 0 or 151 throws XBLengthVioException with that length; a null value fails
            // earlier, on reading Length.
            if (value.Length < 1 || value.Length > 150)
                throw new XBLengthVioException(value.Length);
            return value;
        }

        public static string decode(string text, XBContext xbContext)
        {
            if (text.Length < 1 || text.Length > 150)
                throw new XBLengthVioException(text.Length);
            return text;
        }
    }
}
