/*
 * Holds the constants shared by the FdbBegehrenKG bindings: the namespace URI and prefix used when
 * elements are written, a table of prefix-to-namespace bindings, and a default double formatter.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenKG
{
    //
    // Class _FdbBegehrenKG
    //
    public class _FdbBegehrenKG {
        /// <summary>
        /// Every element the KG codecs and FBBegehrenKGLoeschung_ELEM write is qualified with this
        /// URI, so changing it renames all of their output elements.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG";
        public static readonly string NS_PREFIX = "fb";

        /// <summary>
        /// Each entry binds one prefix to one namespace URI; the entry with the empty prefix makes
        /// NS_URI the default namespace.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = {
            new XBXmlNamespace ("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
            new XBXmlNamespace ("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
            new XBXmlNamespace ("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
            new XBXmlNamespace ("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
            new XBXmlNamespace ("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
            new XBXmlNamespace ("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
            new XBXmlNamespace ("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
            new XBXmlNamespace ("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
            new XBXmlNamespace ("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
            new XBXmlNamespace ("", NS_URI),
            new XBXmlNamespace ("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"),
            new XBXmlNamespace ("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
            new XBXmlNamespace ("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"),
            new XBXmlNamespace ("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest")
            };

        /// <summary>
        /// A single formatter instance held in a non-readonly static field, so every user shares
        /// the same object.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

    }
}
