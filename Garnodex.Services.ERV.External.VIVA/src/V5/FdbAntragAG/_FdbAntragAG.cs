/*
 * Holds constants shared across the FBAntragAG binding: a table pairing namespace prefixes with
 * namespace URIs, the namespace URI and prefix for this schema, and a default double format. The
 * codec classes and FBAntrag_Loeschung_Typ use NS_URI to match incoming element and attribute
 * names, and they write NS_URI together with NS_PREFIX on every element and attribute they emit in
 * this namespace.
 */
using com.objsys.xbinder.runtime;
using com.objsys.xbinder.runtime.xerces;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG {
public class  _FdbAntragAG {
	/// <summary>
	/// Each entry binds one prefix to one URI; the entry with an empty prefix makes the FBAntragAG
	/// namespace the default namespace in this table.
	/// </summary>
	public static  XBXmlNamespace[] namespaceContext = new  XBXmlNamespace[]
	{
		new XBXmlNamespace("fb","ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
		new XBXmlNamespace("fbAuszug","ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
		new XBXmlNamespace("val","ns://erv.justiz.gv.at/Fdb/V1_0"),
		new XBXmlNamespace("","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG"),
		new XBXmlNamespace("fbTypen","ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen"),
		new XBXmlNamespace("ns","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU"),
		new XBXmlNamespace("ns1","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"),
		new XBXmlNamespace("ns2","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN"),
		new XBXmlNamespace("ns3","ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH"),
		new XBXmlNamespace("ns4","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG"),
		new XBXmlNamespace("ns5","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG"),
		new XBXmlNamespace("ns6","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST"),
		new XBXmlNamespace("ns7","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG"),
		new XBXmlNamespace("ns8","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU"),
		new XBXmlNamespace("ns9","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG"),
		new XBXmlNamespace("ns10","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN"),
		new XBXmlNamespace("ns11","ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH"),
		new XBXmlNamespace("ns12","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG"),
		new XBXmlNamespace("ns13","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG"),
		new XBXmlNamespace("ns14","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST"),
		new XBXmlNamespace("ns15","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse"),
		new XBXmlNamespace("ns16","ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
		new XBXmlNamespace("ns17","ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")	};	
	/// <summary>
	/// Compared by ordinal CompareTo in decodeAttr and by namesMatch in the decoders, so incoming
	/// documents must use this exact string.
	/// </summary>
	public static readonly string NS_URI ="ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG";
	/// <summary>
	/// Passed with NS_URI to every encodeStartElement and encodeAttr call for this namespace.
	/// </summary>
	public static readonly string NS_PREFIX ="fb";
	/// <summary>
	/// A single static instance shared by all code that reads this field.
	/// </summary>
	public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}
} // namespace 
