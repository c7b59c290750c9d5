/*
 * Holds static namespace settings for the wertetabellenRequest_v1 group.
 * WERTETABELLEN_V1_REQUEST_CC.encode passes NS_URI and NS_PREFIX to encodeStartElement when it
 * writes the WERTETABELLEN_V1_REQUEST root element, so these values set the qualified name of
 * every encoded request document.
 */
using System.Diagnostics.CodeAnalysis;
using com.objsys.xbinder.runtime;
namespace  Garnodex.Services.ERV.External.VIVA.V3.wertetabellenRequest_v1 {
public class _wertetabellenRequest_v1 {
    /// <summary>
    /// The first thirteen entries match the V3_Derivations table one for one; the last binds the
    /// empty prefix, not ns9, to the request namespace.
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Generated Code!")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Generated Code!")]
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
        new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"),
        new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
        new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"),
        new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest")
    };
    /// <summary>
    /// This must equal the namespace in particleInfo of WERTETABELLEN_V1_REQUEST_CC: decode matches
    /// the root against that name and throws XBUnexpectedElementException on a mismatch, so a
    /// different URI here would make encoded documents fail to decode.
    /// </summary>
    public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest";
    /// <summary>
    /// Passed with NS_URI to encodeStartElement for the root element.
    /// </summary>
    public static readonly string NS_PREFIX = "fb";
    /// <summary>
    /// Shared by every caller and not readonly, like the matching field of the V3_Derivations
    /// group.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}}
