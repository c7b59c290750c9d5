/*
 * Holds the namespace settings for the AuszugResponse schema module: prefix-to-URI bindings, the
 * target namespace and prefix for its elements, and a shared number format. Every member is
 * static.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1 {
public class _auszugResponse_v1
{

    public _auszugResponse_v1()
    {
    }

    /// <summary>
    /// Lists the same nine URIs as _V1_Derivations.namespaceContext, but the AuszugResponse URI is
    /// listed here with an empty prefix instead of "fb".
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = 
    {
        new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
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
    /// The target namespace is the AuszugResponse URI, written with the fb prefix given below.
    /// </summary>
    public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse";
    public static readonly string NS_PREFIX = "fb";
    /// <summary>
    /// One instance is shared by every user of this class.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
} // end of class _auszugResponse_v1
} // end of namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
