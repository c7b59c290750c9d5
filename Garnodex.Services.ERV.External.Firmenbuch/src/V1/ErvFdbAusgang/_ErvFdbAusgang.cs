/*
 * Holds the namespace constants shared by the codecs and content types of this package, together
 * with the prefix bindings known in its namespace context and a shared double format.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Data.SqlTypes;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	/// <summary>
	/// Namespace declarations
	/// </summary>
	public class _ErvFdbAusgang
	{
		public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3";
		/// <summary>
		/// An empty prefix makes encoded elements use the default namespace instead of a named
		/// prefix.
		/// </summary>
		public static readonly String NS_PREFIX = "";
		/// <summary>
		/// Binds the package namespace to the empty prefix, matching NS_PREFIX, and four related
		/// namespaces to named prefixes.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = {new XBXmlNamespace("ns","ns://erv.justiz.gv.at/Fdb/V1_7"), new XBXmlNamespace("ns1","ns://erv.justiz.gv.at/Fdb/V1_4"), new XBXmlNamespace("",NS_URI), new XBXmlNamespace("ns3","ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("ns4","ns://erv.justiz.gv.at/Fdb/V1_5")};
		public _ErvFdbAusgang()
		{
		}
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}

}
