using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbPayload
{
    /// <summary>
    /// Namespace constants of the ErvFdbPayload schema of this set; its elements are written unprefixed in NS_URI.
    /// </summary>
    public class _ErvFdbPayload
    {
        public static XBXmlNamespace[] namespaceContext = {
        new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_7"),
        new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
        new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
        new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_5")
        };

        public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_7";
        public static readonly String NS_PREFIX = "";

        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
