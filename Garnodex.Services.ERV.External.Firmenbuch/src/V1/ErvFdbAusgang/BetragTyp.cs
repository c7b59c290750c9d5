/*
 * Converts decimal amounts to and from their XML text through the XBinder runtime's decimal
 * formatter and parser; the context argument goes unused.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
    public class BetragTyp
    {
        private BetragTyp()
        {
        }

        public static string encode(decimal value, XBContext xbContext)
        {
            return XBSimpleType.formatDecimal(value, 15, 2, 0, 1, false, false, false);
        }

        public static decimal decode(string text, XBContext xbContext)
        {
            return XBSimpleType.parseDecimal(text);
        }
    }
}
