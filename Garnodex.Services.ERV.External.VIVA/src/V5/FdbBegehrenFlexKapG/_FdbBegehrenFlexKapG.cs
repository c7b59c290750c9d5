/*
 * Holds the namespace constants of the FBBegehrenFlexKapG codecs. NS_URI and NS_PREFIX are what
 * the _CC classes pass to encodeStartElement when they write their root elements.
 */
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenFlexKapG;

using com.objsys.xbinder.runtime;

/// <summary>
/// Static members only. namespaceContext maps 23 prefixes to the related Begehren, Antrag, Typen
/// and Abfrage namespaces and binds the FBBegehrenFlexKapG namespace to the empty prefix;
/// defaultDoubleFmt is one shared default XBDoubleFormat instance.
/// </summary>
public class _FdbBegehrenFlexKapG
{
    /// <summary>
    /// Equal to the namespace in each _CC particleInfo name, so the name matched on decode and the
    /// root written on encode use the same URI.
    /// </summary>
    public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG";
    /// <summary>
    /// The prefix the _CC classes give encodeStartElement for their root elements.
    /// </summary>
    public static readonly string NS_PREFIX = "fb";

    /* Static namespace declarations */
    public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]{
      new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
      new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
      new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
      new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG"),
      new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen"),
      new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU"),
      new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"),
      new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN"),
      new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH"),
      new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG"),
      new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG"),
      new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST"),
      new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG"),
      new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU"),
      new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG"),
      new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN"),
      new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH"),
      new XBXmlNamespace("ns12", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG"),
      new XBXmlNamespace("ns13", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG"),
      new XBXmlNamespace("ns14", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST"),
      new XBXmlNamespace("ns15", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse"),
      new XBXmlNamespace("ns16", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
      new XBXmlNamespace("ns17", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
      };/* end of namespaceContext */


    /* Defaults etc.. */
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}
