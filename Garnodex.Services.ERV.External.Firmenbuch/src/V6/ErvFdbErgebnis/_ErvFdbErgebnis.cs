using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbErgebnis
{
    /// <summary>
    /// Namespace constants of the ErvFdbErgebnis schema of this set; its elements are written unprefixed in NS_URI.
    /// </summary>
    public class _ErvFdbErgebnis
    {
        public static XBXmlNamespace[] namespaceContext = {
        new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
        new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
        new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4"),
        new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")
        };

        public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_0";
        public static readonly String NS_PREFIX = "";

        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
