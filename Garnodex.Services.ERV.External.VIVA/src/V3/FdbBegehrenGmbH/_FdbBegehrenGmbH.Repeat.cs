/*
 * Namespace URI and prefix the encoders here write; the URI must match the particleInfo names the
 * decoders check.
 */
using com.objsys.xbinder.runtime;
using System;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenGmbH
{
	#region _FdbBegehrenGmbH
	public class _FdbBegehrenGmbH
	{
		#region constants
		public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH";
		public static readonly String NS_PREFIX = "FdbBegehrenGmbH_v2";
		#endregion
	} // end _FdbBegehrenGmbH class
	#endregion
}
