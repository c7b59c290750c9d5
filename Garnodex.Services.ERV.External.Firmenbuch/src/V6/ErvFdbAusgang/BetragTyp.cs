/*
 * Converts decimal amounts to and from XML text with XBinder's decimal helpers; the private
 * constructor prevents instances, and neither method uses its context argument.
 */
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang {
public class BetragTyp  {
  private BetragTyp() {
  }

  public static string encode(decimal value, XBContext xbContext /* throws XBException */) {
    return XBSimpleType.formatDecimal(value, 15, 2, 0, 1, false, false, false);
  }

  public static decimal decode(string text, XBContext xbContext /* throws XBException */) {
    return XBSimpleType.parseDecimal(text);
  }
}
}
