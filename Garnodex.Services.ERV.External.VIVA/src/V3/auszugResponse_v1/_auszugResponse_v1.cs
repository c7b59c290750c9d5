/*
 * Holds, as public static fields, the namespace settings of schema V1_0_AuszugResponse.xsd: its
 * URI, the prefix fb, a table of nine prefix-to-URI bindings and a shared default double format.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
	/// <summary>
	/// Class registering namespace <code>ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse</code> declared in schema <code>V1_0_AuszugResponse.xsd</code>.
	/// <p>
	/// </p>
	/// </summary>
	public class _auszugResponse_v1
	{
		/// <summary>
		/// The first entry binds an empty prefix to the same URI that NS_URI holds. The Begehren
		/// entries fbTypen, ns and ns2 point at V3 URIs, while fbAntrag, ns1 and ns3 stay on v1.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] { new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"), new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"), new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/V3/FBTypen"), new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/V3/FBAntragGmbH"), new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"), new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/V3/FBBegehrenGmbH"), new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"), new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") };

		public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse";

		/// <summary>
		/// fb is not bound in this class's namespaceContext, though the V2 derivations table binds
		/// fb to this same URI.
		/// </summary>
		public static readonly string NS_PREFIX = "fb";

		/// <summary>
		/// This single instance is shared by every caller that reads the field.
		/// </summary>
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

	}
}
