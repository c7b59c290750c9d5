/*
 * Holds shared encoding settings for the payload: V1_7 is bound to the empty prefix as the default
 * namespace, four other Fdb namespaces to ns1 through ns4, plus the payload's namespace constants
 * and a shared double format.
 */
#pragma warning disable 108,219
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbPayload
{
    public class _ErvFdbPayload
    {
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
        {
            new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_7"),
            new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
            new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
            new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
            new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_6")
        };

        /// <summary>
        /// FBAntrag_CC writes its root with this URI and the empty prefix, which puts the root in
        /// the default namespace declared in namespaceContext.
        /// </summary>
        public static readonly String NS_URI  = "ns://erv.justiz.gv.at/Fdb/V1_7";
        public static readonly String NS_PREFIX = "";

        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
