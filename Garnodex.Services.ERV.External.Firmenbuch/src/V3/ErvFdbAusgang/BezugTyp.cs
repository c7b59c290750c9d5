using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
    /// <summary>
    /// Static helper for the string type BezugTyp: at most 25 characters, an empty string passes.
    /// </summary>
    public class BezugTyp
    {
        private BezugTyp() { }

        public static string encode(string value, XBContext xbContext)
        {
            if (value.Length > 25)
                throw new XBLengthVioException(value.Length);
            return value;
        }

        public static string decode(string text, XBContext xbContext)
        {
            if (text.Length > 25)
                throw new XBLengthVioException(text.Length);
            return text;
        }
    }
}
