/*
 * Holds the constants shared by this binding: the namespace URI and prefix passed to the element
 * and attribute writes, a table of prefix-to-namespace bindings, and a default double format.
 */
using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH
{
	public class _FdbAntragGmbH
	{
		public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH";
		public static readonly String NS_PREFIX = "fb";
		/// <summary>
		/// The empty prefix binds the FBAntragGmbH namespace as the default, and the other entries
		/// bind the related Firmenbuch and ERV schemas.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"), new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"), new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"), new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"), new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"), new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"), new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"), new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen")};
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
