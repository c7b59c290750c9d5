using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten
{
    /// <summary>
    /// Namespace constants of the ErvFdbMetadaten schema of this set; its elements are written unprefixed in NS_URI.
    /// </summary>
    public class _ErvFdbMetadaten
    {
        public static XBXmlNamespace[] namespaceContext = {
        new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
        new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
        new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7"),
        new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_7")
        };

        public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_7";
        public static readonly String NS_PREFIX = "";

        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
