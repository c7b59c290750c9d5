/*
 * Collects module-wide constants for the FBAntragPST binding: a table of 23 prefix-to-namespace
 * pairs covering the Firmenbuch query, request and value-table schemas, the URI and prefix of this
 * module's own namespace, and a shared double formatter.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST
{
	public class _FdbAntragPST
	{
		/// <summary>
		/// Public, static and not readonly, so the array and its entries are shared by every user
		/// of the class and can be replaced at run time. The entry with the empty prefix makes the
		/// FBAntragPST namespace the default namespace; every other schema gets a named prefix such
		/// as fbTypen or ns3.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[23]
		{
			new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
			new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
			new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
			new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG"),
			new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen"),
			new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU"),
			new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"),
			new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN"),
			new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH"),
			new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG"),
			new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG"),
			new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST"),
			new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG"),
			new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU"),
			new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG"),
			new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN"),
			new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH"),
			new XBXmlNamespace("ns12", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG"),
			new XBXmlNamespace("ns13", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG"),
			new XBXmlNamespace("ns14", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST"),
			new XBXmlNamespace("ns15", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse"),
			new XBXmlNamespace("ns16", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
			new XBXmlNamespace("ns17", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
		};

		/// <summary>
		/// Same URI that the codecs in this namespace use for their element names, attributes and
		/// particle tables.
		/// </summary>
		public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST";

		public static readonly string NS_PREFIX = "fb";

		/// <summary>
		/// A single instance, shared by all code that reads this static field.
		/// </summary>
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
