/*
 * Holds namespace settings used by the FdbTypen codecs: the namespace URI and prefix they pass to
 * encodeStartElement, a table of prefix and URI pairs, and a default double format.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    using com.objsys.xbinder.runtime;
    public class _FdbTypen {
        /// <summary>
        /// Used together with NS_PREFIX by the codecs when writing the container, p and text
        /// elements.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen";
        public static readonly string NS_PREFIX = "fb";
        /// <summary>
        /// Prefix-to-URI pairs; the entry with an empty prefix binds the FBTypen namespace as the
        /// default namespace. Each prefix appears once.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = {
            new XBXmlNamespace ("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
            new XBXmlNamespace ("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
            new XBXmlNamespace ("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
            new XBXmlNamespace ("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
            new XBXmlNamespace ("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
            new XBXmlNamespace ("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
            new XBXmlNamespace ("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
            new XBXmlNamespace ("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
            new XBXmlNamespace ("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
            new XBXmlNamespace ("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG"),
            new XBXmlNamespace ("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"),
            new XBXmlNamespace ("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
            new XBXmlNamespace ("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"),
            new XBXmlNamespace ("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest")
        };
        /// <summary>
        /// The field is static and not readonly, so reassigning it changes the format for all code
        /// that reads it.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();
    }
}
