/*
 * Holds namespace settings for schema V2_Derivations.xsd as public static fields: a table of nine
 * prefix-to-URI bindings, the schema's own namespace URI and prefix, and a default double format.
 * These fields are shared by every user of the class.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.V2_Derivations
{
	/// <summary>
	/// Class registering namespace <code></code> declared in schema <code>V2_Derivations.xsd</code>.
	/// <p>
	/// </p>
	/// </summary>
	public class _V2_Derivations
	{
		/// <summary>
		/// Each entry pairs a prefix with a namespace URI. fb binds the AuszugResponse namespace,
		/// and the Begehren entries fbTypen, ns and ns2 point at v2 URIs.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] { new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"), new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"), new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"), new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"), new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"), new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"), new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"), new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") };

		/// <summary>
		/// NS_URI and NS_PREFIX are read-only. namespaceContext and defaultDoubleFmt are plain
		/// static fields, so code can replace them for everyone.
		/// </summary>
		public static readonly string NS_URI = "";

		public static readonly string NS_PREFIX = "";

		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

	}
}
