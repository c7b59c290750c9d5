/*
 * Holds the namespace values shared by the FdbAntragEU codecs. NS_URI and NS_PREFIX name the
 * elements and attributes they write, namespaceContext lists prefix-to-URI bindings for the
 * related schemas, and defaultDoubleFmt is a shared number format.
 */
using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU
{
	public class _FdbAntragEU
	{
		public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU";

		/// <summary>
		/// Passed with NS_URI to every encodeStartElement and encodeAttr call in these codecs.
		/// </summary>
		public static readonly String NS_PREFIX = "fb";

		/// <summary>
		/// Each entry pairs a prefix with a namespace URI. The array is static, so changes are seen
		/// by every user.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] { new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"), new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"), new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"), new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"), new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"), new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"), new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"), new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") };

		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

		/// <summary>
		/// Has no state of its own; every member is static.
		/// </summary>
		public _FdbAntragEU()
		{
		} // _FdbAntragEU

	} // class _FdbAntragEU

} // namespace FdbAntragEU
