/*
 * Holds the namespace settings used by the Fdb Ausgang V1_3 codecs: the prefix-to-URI list, and
 * the URI and prefix passed to each encodeStartElement call here.
 */
using System;
using System.IO.Compression;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	public class _ErvFdbAusgang
	{
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
		{
			new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_7"),
			new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
			new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
			new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
			new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_6")
		};

		public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3";

		/// <summary>
		/// An empty prefix writes these elements in the default namespace.
		/// </summary>
		public static readonly String NS_PREFIX = "";

		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
