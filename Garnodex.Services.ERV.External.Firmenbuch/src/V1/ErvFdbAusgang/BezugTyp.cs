/*
 * Returns a string unchanged when it is at most 25 characters long and otherwise throws
 * XBLengthVioException carrying its length, on both the encode and decode path, so an empty string
 * passes while 26 characters fail.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
    public class BezugTyp
    {
        private BezugTyp()
        {
        }

        public static string encode(string value, XBContext xbContext)
        {
            if ((value.Length > 25)) {
                throw new XBLengthVioException(value.Length);
            }
            return value;
        }

        public static string decode(string text, XBContext xbContext)
        {
            if ((text.Length > 25)) {
                throw new XBLengthVioException(text.Length);
            }
            return text;
        }
    }
}
