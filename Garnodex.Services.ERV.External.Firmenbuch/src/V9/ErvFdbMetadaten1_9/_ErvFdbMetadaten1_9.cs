/*
 * Binds each schema namespace of this message set to a prefix, with the V1_9 namespace as the
 * unprefixed default, and holds that namespace, its prefix and a shared default double format.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbMetadaten1_9
{
    /// <summary>
    /// Namespace constants of the ErvFdbMetadaten1_9 schema of this set; its elements are written unprefixed in NS_URI.
    /// </summary>
    public class _ErvFdbMetadaten1_9
    {
        public static XBXmlNamespace[] namespaceContext = {
        new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_4"),
        new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7"),
        new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0"),
        new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_9"),
        new XBXmlNamespace("ns5", "ns://erv.justiz.gv.at/Fdb/V1_8")
        };

        public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_9";
        /// <summary>
        /// Must match the prefix bound to NS_URI in namespaceContext, which is the empty one.
        /// </summary>
        public static readonly String NS_PREFIX = "";

        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
