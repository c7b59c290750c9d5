/*
 * Holds constants shared by the FBBegehrenEU codecs: the namespace and prefix passed to
 * encodeStartElement, a table pairing prefixes with namespaces, and a default double format
 * object. The document codecs and FBBegehrenEULoeschung_ELEM read NS_URI and NS_PREFIX each time
 * they open the root tag or a child tag. As plain static fields, these values are set once when
 * the class is first used and then shared by every caller in the process.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenEU
{
    using com.objsys.xbinder.runtime;
    
    /// <summary>
    /// Namespace Attribute Decls:
    ///     fb = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest" ;* 
    ///     fbAuszug = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse" ;* 
    ///     val = "ns://erv.justiz.gv.at/Fdb/V1_0" ;* 
    ///     fbAntrag = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU" ;* 
    ///     fbTypen = "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen" ;* 
    ///     ns = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG" ;* 
    ///     ns1 = "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH" ;* 
    ///     ns2 = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG" ;* 
    ///     ns3 = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG" ;* 
    ///     = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU" ;* 
    ///     ns5 = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG" ;* 
    ///     ns6 = "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH" ;* 
    ///     ns7 = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG" ;* 
    ///     ns8 = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG" ;* 
    ///     ns9 = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse" ;* 
    ///     ns10 = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen" ;* 
    ///     ns11 = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest" ;* 
    /// </summary>
    public class _FdbBegehrenEU
    {
        
        /// <summary>
        /// Namespace given to encodeStartElement for each root and child tag these codecs write. It
        /// is the same string written out in the particleInfo names used when reading, so changing
        /// one without the other makes written documents fail to decode.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU";
        
        /// <summary>
        /// Prefix paired with NS_URI in each encodeStartElement call of these codecs, for the root
        /// tag as well as the FBAuszug and FBAntrag children.
        /// </summary>
        public static readonly string NS_PREFIX = "fb";
        
        /// <summary>
        /// Each entry pairs a prefix with a namespace; the entry with the empty prefix carries the
        /// same namespace as NS_URI.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {
                new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
                new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
                new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
                new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"),
                new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"),
                new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"),
                new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"),
                new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"),
                new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"),
                new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"),
                new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"),
                new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"),
                new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"),
                new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"),
                new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),
                new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
                new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")};
        
        /// <summary>
        /// A single format instance shared through a public static field, so a change made to it is
        /// seen by every user of this class.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
