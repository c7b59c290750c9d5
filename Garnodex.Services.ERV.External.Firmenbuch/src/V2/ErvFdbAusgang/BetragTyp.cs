/*
 * Converts money amounts between decimal and XML text for the Betrag elements of EinziehungTyp and
 * KostenTyp, with the XBinder runtime doing the formatting and the parsing.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
    public class BetragTyp
    {
        private BetragTyp()
        {
        }

        public static string encode(decimal value, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return com.objsys.xbinder.runtime.XBSimpleType.formatDecimal(value, 15, 2, 0, 1, false, false, false);
        }

        public static decimal decode(string text, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return com.objsys.xbinder.runtime.XBSimpleType.parseDecimal(text);
        }
    }
}
