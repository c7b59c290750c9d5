/*
 * Holds the namespace settings shared by the codecs in this namespace: a table of prefix-to-URI
 * pairs, the URI and prefix used when writing elements, and a default double format. NS_PREFIX is
 * empty and matches the table entry with the empty prefix, so elements are written in the default
 * namespace.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
	public class _ErvFdbAusgang
	{
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
			{
				new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
				new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
				new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
				new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
				new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")
			};
		/// <summary>
		/// Equal to the namespace used in every particleInfo name, so the elements that encode
		/// writes match the names that decode expects.
		/// </summary>
		public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3";
		public static readonly string NS_PREFIX = "";
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
