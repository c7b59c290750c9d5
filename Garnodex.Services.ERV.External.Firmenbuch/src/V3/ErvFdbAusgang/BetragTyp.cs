/*
 * Converts monetary amounts between decimal and XML text through the xbinder runtime; both
 * directions ignore the passed context.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	public class BetragTyp
	{

		/// <summary>
		/// The private constructor keeps the class from being instantiated, so it is used only
		/// through its static methods.
		/// </summary>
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
