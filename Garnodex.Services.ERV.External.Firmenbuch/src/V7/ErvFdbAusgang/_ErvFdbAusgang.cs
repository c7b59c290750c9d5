/*
 * Holds namespace settings for the Ausgang schema: a table of prefix-to-URI bindings, the
 * namespace URI and the empty prefix that the codecs pass to encodeStartElement, and a shared
 * double format.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
    public class _ErvFdbAusgang {
        /// <summary>
        /// Five bindings; the entry with the empty prefix makes the Ausgang namespace the default,
        /// matching NS_PREFIX.
        /// </summary>
        public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = {
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")         };
        public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4";
        /// <summary>
        /// Empty, which matches the default binding for NS_URI in namespaceContext.
        /// </summary>
        public static readonly string NS_PREFIX = "";
        public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();

        public _ErvFdbAusgang() {}
    }
} // Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
