/*
 * Holds shared settings for the V4 derivation types: an empty namespace URI and prefix, a
 * namespace context that binds the prefixes ns through ns4 to five Fdb namespace URIs, and one
 * shared double format.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.V4_Derivations {
  public class _V4_Derivations 
   {
       public static readonly String NS_URI = "";
       public static readonly String NS_PREFIX = "";

		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
		{
			new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8")
			,new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4")
			,new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3")
			,new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0")
			,new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")
		};

	public static XBDoubleFormat defaultDoubleFmt = 
		new XBDoubleFormat();
	}  


} //end of namespace
