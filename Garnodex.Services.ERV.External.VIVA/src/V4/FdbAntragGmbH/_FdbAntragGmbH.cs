/*
 * Holds the namespace constants shared by the FBAntragGmbH classes: the URI and prefix they write
 * on elements and attributes, a table of prefix-to-URI pairs for related namespaces, and a shared
 * number format.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH
{
	public class _FdbAntragGmbH
	{
		/// <summary>
		/// The same URI as the literal in the classes' particleInfo and decodeAttr checks, so a
		/// name written by an encoder matches what the decoders test for.
		/// </summary>
		public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH";
		/// <summary>
		/// Prefix placed on every element and attribute that the encoders write in this namespace.
		/// </summary>
		public static readonly string NS_PREFIX = "fb";
		/// <summary>
		/// Prefix-to-URI pairs; the entry with the empty prefix binds the default namespace to the
		/// FBAntragGmbH URI, and each other entry uses a distinct prefix.
		/// </summary>
		public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = {
			new com.objsys.xbinder.runtime.XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
			new com.objsys.xbinder.runtime.XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
		};
		/// <summary>
		/// One static instance built with the parameterless constructor and shared by all code that
		/// reads this field.
		/// </summary>
		public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
	}
}
