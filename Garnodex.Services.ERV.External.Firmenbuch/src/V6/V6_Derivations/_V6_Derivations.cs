/*
 * Holds codeset-wide constants: a table binding the prefixes ns and ns1 to ns4 to five Fdb
 * namespace URIs, an empty namespace URI and prefix, and the format for xs:double values.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.V6_Derivations
{
	public class _V6_Derivations
	{
		/// <summary>
		/// No entry uses the empty prefix here; the V1_8 namespace is bound to the prefix ns.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
			{
				new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
					new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
					new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4"),
					new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
					new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")
				};

		public static readonly String NS_URI = "";
		public static readonly String NS_PREFIX = "";

		// Format this codeset will use to encode/decode xs:double values.
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
