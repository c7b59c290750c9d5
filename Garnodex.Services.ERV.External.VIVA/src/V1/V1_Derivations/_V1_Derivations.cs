/*
 * Holds the namespace settings for this schema module: the prefix-to-URI bindings that the
 * encoders can use, the module's own target namespace and prefix, and a shared number format.
 * Every member is static.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.V1_Derivations {
public class _V1_Derivations
{

    public _V1_Derivations()
    {
    }

    /// <summary>
    /// Nine prefix bindings; the same nine URIs appear in _auszugResponse_v1.namespaceContext.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = 
    {
        new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
        new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
        new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
        new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
        new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
        new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
        new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
        new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen")
    };

    /// <summary>
    /// Both the target namespace and its prefix are empty strings for this module.
    /// </summary>
    public static readonly string NS_URI = "";
    public static readonly string NS_PREFIX = "";
    /// <summary>
    /// One instance is shared by every user of this class.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
} // end of class _V1_Derivations
} // end of namespace Garnodex.Services.ERV.External.VIVA.V1.V1_Derivations
