/*
 * Holds the namespace constants shared by the binding classes in this folder: NS_URI and NS_PREFIX
 * qualify every element and attribute those classes write, and NS_URI is the namespace their
 * decode checks match against.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH
{
    using com.objsys.xbinder.runtime;

    /*
     ** Holder class for the namespace ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH
     */
    public class _FdbAntragGmbH {

        /// <summary>
        /// Decode compares incoming namespaces with this value, so an element with the right local
        /// name in any other namespace does not match.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH";
        /// <summary>
        /// Passed together with NS_URI to the encoder for each element and attribute written.
        /// </summary>
        public static readonly string NS_PREFIX = "fb";

        /// <summary>
        /// Prefix-to-namespace bindings; the entry with the empty prefix makes NS_URI the default
        /// namespace.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = {
            new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
            new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
            new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
            new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
            new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
            new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
            new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
            new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
            new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
            new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG"),
            new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"),
            new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
            new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"),
            new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest"),
        };
        /// <summary>
        /// A single static instance created with its default constructor and shared by all callers.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    
    }
}
