/*
 * Holds shared XML settings for the derivations namespace: prefix bindings, a namespace URI and
 * prefix, and a default double format.
 */
using com.objsys.xbinder.runtime;
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.V8_Derivations
{
    public class _V8_Derivations
    {
        /// <summary>
        /// Maps five prefixes, ns through ns4, each to a different versioned namespace URI under
        /// the same base.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext =
        {
            new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
            new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
            new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7"),
            new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
            new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")
        };

        public static readonly String NS_URI = "";

        public static readonly String NS_PREFIX = "";

        /// <summary>
        /// One formatter instance, shared by every user because the field is static.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
