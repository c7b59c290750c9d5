/*
 * Holds schema-wide values for the FBErgebnis codec classes: a prefix-to-namespace table, the
 * target namespace and prefix passed to every encodeStartElement call in those classes, and a
 * shared double format. All members are static, so every codec instance reads the same values.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis {
/// <summary>
/// Holds the namespace context, the target namespace and the default double format of the schema. 
/// Generated at "----------------------------".
/// </summary>
public class _ErvFdbErgebnis {

    /// <summary>
    /// Each entry pairs a prefix with a namespace URI, and the entry with an empty prefix carries
    /// the same URI as NS_URI. The field is not readonly, so replacing it changes what all users
    /// see.
    /// </summary>
    public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = new com.objsys.xbinder.runtime.XBXmlNamespace[] {
        new com.objsys.xbinder.runtime.XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_0"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"), 
        new com.objsys.xbinder.runtime.XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest")};


    /// <summary>
    /// Must equal the URI in each particleInfo name. Encoding writes elements under NS_URI while
    /// decoding matches names against particleInfo, so changing only one makes written documents
    /// fail to decode.
    /// </summary>
    public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_0";
    public static readonly string NS_PREFIX = "";

    /// <summary>
    /// A single instance built with default settings, shared by every reader of this field.
    /// </summary>
    public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();

    public _ErvFdbErgebnis() {
    }
}

} // end namespace Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis
