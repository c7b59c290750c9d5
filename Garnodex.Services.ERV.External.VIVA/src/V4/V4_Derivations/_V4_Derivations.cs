/*
 * Holds the package-wide settings of the derivations package for the XML binding runtime. These
 * are a table of prefix-to-namespace pairs, the package's own namespace URI and prefix, and one
 * shared double formatter. Nothing here has behaviour of its own; the fields are static and are
 * read by binding code elsewhere.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.V4_Derivations {
	using Garnodex.Services.ERV.External.VIVA.V4.XML;
	using Garnodex.Services.ERV.External.VIVA.V4.wertetabellenRequest_v2;
	using com.objsys.xbinder.runtime;

	/// <summary>
	/// A package binding class.
	/// </summary>
	/// <remarks>
	/// This class contains package-level constants, functions,
	/// and corresponding mappings to XML schema, specified by
	/// the internal data members.
	/// </remarks>
	public class _V4_Derivations
	{
		
		
		/// <summary>
		/// Prefix-to-namespace pairs known to this package, each pairing a short prefix with a
		/// schema namespace URI. The request namespace is the last entry and gets the prefix ns11
		/// here. _wertetabellenRequest_v2 maps that same URI without ns11, so the two arrays are
		/// not interchangeable. The array is static and shared by every user of the class.
		/// </summary>
		public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = new com.objsys.xbinder.runtime.XBXmlNamespace[] {
		new com.objsys.xbinder.runtime.XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
		
		new com.objsys.xbinder.runtime.XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),
		new com.objsys.xbinder.runtime.XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
		
		
		new com.objsys.xbinder.runtime.XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest"),
		
		
		};
		
		/// <summary>
		/// Namespace URI and prefix for this package's elements; both are readonly and fixed when
		/// the type loads.
		/// </summary>
		public static readonly string NS_URI = "";
		public static readonly string NS_PREFIX = "";
		/// <summary>
		/// One formatter instance shared across the package for double values.
		/// </summary>
		public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
	}

}
