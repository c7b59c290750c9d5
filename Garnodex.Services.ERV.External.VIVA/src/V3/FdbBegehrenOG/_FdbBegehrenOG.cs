/*
 * Holds shared constants for the OG Begehren bindings: a table of namespace prefixes and their
 * URIs, the namespace URI and prefix that the OG document codecs pass to encodeStartElement, and a
 * default double format. All members are static, so instances carry no state.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenOG
{
    public class _FdbBegehrenOG
    {
        /// <summary>
        /// Pairs each prefix with a namespace URI; the entry with an empty prefix maps to the same
        /// URI as NS_URI.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = {
            new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
            new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
            new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
            new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
            new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
            new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
            new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
            new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
            new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
            new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG"),
            new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"),
            new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
            new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"),
            new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest")
        };

        /// <summary>
        /// Namespace of the FBBegehrenOGAenderung and FBBegehrenOGLoeschung root elements written
        /// by the codecs.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG";
        public static readonly string NS_PREFIX = "fb";
        /// <summary>
        /// Shared static instance, so a change to it affects every user.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

        public _FdbBegehrenOG()
        {
        }
    }
}
