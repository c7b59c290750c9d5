using com.objsys.xbinder.runtime;
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbMetadaten
{
	/// <summary>
	/// Namespace class for "ns://erv.justiz.gv.at/Fdb/V1_6"
	/// </summary>

	public class _ErvFdbMetadaten
	{

		/// <summary>
		/// Namespace context array containing namespace bindings and their prefixes
		/// for "ns://erv.justiz.gv.at/Fdb/V1_6"
		/// This namespace context chooses the prefix "" for namespace uri "ns://erv.justiz.gv.at/Fdb/V1_6"
		/// </summary>

		public static XBXmlNamespace[] namespaceContext = {
    		new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_7"),
    		new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
    		new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
    		new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
    		new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_6")};

		/// <summary>
		/// The namespace URI for "ns://erv.justiz.gv.at/Fdb/V1_6"
		/// </summary>

		public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_6";

		/// <summary>
		/// The namespace prefix for "ns://erv.justiz.gv.at/Fdb/V1_6"
		/// </summary>

		public static readonly String NS_PREFIX = "";

		/// <summary>
		/// XBDoubleFormat for encoding xsd:double and xsd:float values
		/// </summary>
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
