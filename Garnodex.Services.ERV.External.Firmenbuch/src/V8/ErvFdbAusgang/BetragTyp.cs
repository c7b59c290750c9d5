/*
 * Static-only converter between decimal amounts and their XML text; the private constructor blocks
 * instances, and both directions delegate to the xbinder runtime's decimal helpers.
 */
using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{
	public class BetragTyp
	{
		private BetragTyp()
		{
		}
		public static System.String encode(decimal value, XBContext xbContext)
		{
			return XBSimpleType.formatDecimal(value, 15, 2, 0, 1, false, false, false);
		}
		public static decimal decode(System.String text, XBContext xbContext)
		{
			return XBSimpleType.parseDecimal(text);
		}
	}
}
