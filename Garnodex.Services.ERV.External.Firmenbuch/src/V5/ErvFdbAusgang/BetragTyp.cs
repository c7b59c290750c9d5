/*
 * Converts monetary amounts between decimal values and XML text, formatting with fixed XBinder
 * settings and parsing through XBSimpleType.parseDecimal.
 */
using System;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {
	public class BetragTyp {
		private BetragTyp() {
		}

		public static string encode(decimal value, XBContext xbContext) {
			return XBSimpleType.formatDecimal(value, 15, 2, 0, 1, false, false, false);
		}

		public static decimal decode(string text, XBContext xbContext) {
			return XBSimpleType.parseDecimal(text) ;
		}
	}
}
