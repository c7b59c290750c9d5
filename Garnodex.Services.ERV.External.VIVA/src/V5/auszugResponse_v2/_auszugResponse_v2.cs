/*
 * Holds the namespace constants for the AuszugResponse schema: the URI and prefix for its
 * elements, plus a table mapping prefixes to the related namespaces.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2
{
public class _auszugResponse_v2
{
	public _auszugResponse_v2()
	{
	}

	/// <summary>
	/// Mirror of the request table. Here the response namespace is the default under the empty
	/// prefix, and the request namespace takes the prefix fb. Every other entry is the same prefix
	/// and URI pair as in the request table.
	/// </summary>
	public static XBXmlNamespace[] namespaceContext = 
	{
		new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
		new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
		new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
		new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG"),
		new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen"),
		new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU"),
		new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"),
		new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN"),
		new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH"),
		new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG"),
		new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG"),
		new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST"),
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
	/// Namespace URI for response elements. The NS_PREFIX below is the same string, fb, as the
	/// request constants class uses.
	/// </summary>
	public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse";
	public static readonly string NS_PREFIX = "fb";
	public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}
}
