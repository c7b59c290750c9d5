/*
 * Holds static namespace data for the XML bindings. It has a table of five prefix-to-namespace
 * pairs, the default namespace with its empty prefix, and one shared double formatter.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbArchivreferenz
{
	public class _ErvFdbArchivreferenz
	{
		public _ErvFdbArchivreferenz()
		{
		}

		/// <summary>
		/// Prefix table used during encoding. Its empty-prefix entry matches NS_URI and NS_PREFIX
		/// below, so all three must change together.
		/// </summary>
		public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = new com.objsys.xbinder.runtime.XBXmlNamespace[] { (com.objsys.xbinder.runtime.XBXmlNamespace)new com.objsys.xbinder.runtime.XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"), (com.objsys.xbinder.runtime.XBXmlNamespace)new com.objsys.xbinder.runtime.XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_4"), (com.objsys.xbinder.runtime.XBXmlNamespace)new com.objsys.xbinder.runtime.XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4"), (com.objsys.xbinder.runtime.XBXmlNamespace)new com.objsys.xbinder.runtime.XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"), (com.objsys.xbinder.runtime.XBXmlNamespace)new com.objsys.xbinder.runtime.XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7") };
		public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_4";
		public static readonly string NS_PREFIX = "";
		public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
	}
}
