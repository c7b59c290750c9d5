/*
 * Namespace constants shared by the Archivreferenz classes. NS_URI is the V1_4 Fdb namespace their
 * elements use, and NS_PREFIX is empty, so those elements are written in the default namespace,
 * matching the empty-prefix entry in namespaceContext.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbArchivreferenz { 
	
	public class _ErvFdbArchivreferenz {
	
		public static XBXmlNamespace[] namespaceContext = {new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"), new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_4"), new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"), new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")};
		
		public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_4";
		
		public static readonly string NS_PREFIX = "";

	    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
