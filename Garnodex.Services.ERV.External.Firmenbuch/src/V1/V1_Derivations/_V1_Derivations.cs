/*
 * Holds shared encoding settings for the V1 derivations: a table binding the prefixes ns through
 * ns4 to five Fdb namespace URIs, empty namespace URI and prefix constants, and a shared double
 * format.
 */
#pragma warning disable 108,219
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.V1_Derivations
{
    public class _V1_Derivations
    {
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
        {
            new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_7"),
            new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
            new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
            new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
            new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_5")
        };

        /// <summary>
        /// Both are empty strings, unlike _ErvFdbPayload, whose NS_URI names the V1_7 namespace.
        /// </summary>
        public static readonly String NS_URI  = "";
        public static readonly String NS_PREFIX = "";

        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
