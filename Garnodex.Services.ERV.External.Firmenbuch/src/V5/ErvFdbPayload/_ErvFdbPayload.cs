/*
 * Holds the payload namespace settings: NS_URI is the V1_8 Fdb namespace with an empty prefix, so
 * FBAntrag_CC writes its root element in that namespace as the default, and the context adds four
 * prefixed Fdb namespaces.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbPayload {
  public class _ErvFdbPayload 
   {
       public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_8";
       public static readonly String NS_PREFIX = "";

		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
		{
			new XBXmlNamespace(NS_PREFIX, NS_URI)
			,new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4")
			,new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3")
			,new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0")
			,new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")
		};

	public static XBDoubleFormat defaultDoubleFmt = 
		new XBDoubleFormat();
	}  


} //end of namespace
