/*
 * Holds the payload codeset's constants: a table binding the empty prefix to the V1_8 namespace
 * and ns1 to ns4 to four other Fdb namespaces, the V1_8 URI with an empty prefix, and the
 * xs:double format.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbPayload
{
	public class _ErvFdbPayload
	{
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
			{
				new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_8"),
					new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
					new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4"),
					new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
					new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")
				};

		/// <summary>
		/// FBAntrag_CC.encode passes these two values when it starts the FBAntrag root element.
		/// </summary>
		public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_8";
		public static readonly String NS_PREFIX = "";

		// Format this codeset will use to encode/decode xs:double values.
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
