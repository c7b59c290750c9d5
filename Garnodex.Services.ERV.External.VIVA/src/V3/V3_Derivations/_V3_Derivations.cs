/*
 * Holds static namespace settings for the V3_Derivations group: a table binding prefixes to the
 * query and request schema namespaces, a namespace URI and prefix for the group, and a shared
 * number format. The class has only fields and no behaviour.
 */
using System.Diagnostics.CodeAnalysis;
using com.objsys.xbinder.runtime;
namespace  Garnodex.Services.ERV.External.VIVA.V3.V3_Derivations {
public class _V3_Derivations {
    /// <summary>
    /// The array is public, static and not readonly, so any code can replace it or change its
    /// entries, and every later reader of the field sees that change.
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
        new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest")
    };
    /// <summary>
    /// Both NS_URI and NS_PREFIX are empty for this group, while the request group sets them to its
    /// request namespace and a prefix.
    /// </summary>
    public static readonly string NS_URI = "";
    public static readonly string NS_PREFIX = "";
    /// <summary>
    /// One XBDoubleFormat is created when the type loads and is shared by every caller; the field
    /// is not readonly, so it can be replaced.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}}
