/*
 * Converts Betrag amounts between decimal and their XML text through the runtime's decimal
 * helpers. The private constructor blocks instances, so only the two static conversions are used.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
	public class BetragTyp
	{
		private BetragTyp()
		{
		}
		
		// SIMPLE_ENCODE_START
		public static String encode(decimal value, XBContext xbContext)
		{
			return XBSimpleType.formatDecimal(value, 15, 2, 0, 1,
				false, false, false);
		}
		// SIMPLE_ENCODE_END
 
		// SIMPLE_DECODE_START
		public static decimal decode(String text, XBContext xbContext)
		{
			return XBSimpleType.parseDecimal(text);
		}
		// SIMPLE_DECODE_END
	}
}
