/*
 * Holds namespace data for the UrkundeRequest schema. URKUNDEREQUEST_CC passes NS_URI and
 * NS_PREFIX to the encoder when it writes the root element.
 */
namespace Garnodex.Services.External.FB.V2.urkundeRequest{
using com.objsys.xbinder.runtime;

/**
 * Schema specific XBNamespace class
 */
public class _urkundeRequest {

/// <summary>
/// Maps prefixes to the URIs of the related query schemas, with the UrkundeRequest URI bound to the
/// empty prefix, which makes it the default namespace.
/// </summary>
public static XBXmlNamespace[] namespaceContext = {
new XBXmlNamespace ("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
new XBXmlNamespace ("ns", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
new XBXmlNamespace ("ns1", "ns://erv.justiz.gv.at/Fdb/V1_0"),
new XBXmlNamespace ("ns2", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest"),
new XBXmlNamespace ("ns3", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse"),
new XBXmlNamespace ("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest"),
new XBXmlNamespace ("ns5", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse"),
new XBXmlNamespace ("", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest"),
new XBXmlNamespace ("ns7", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse"),
new XBXmlNamespace ("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest"),
new XBXmlNamespace ("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse"),
new XBXmlNamespace ("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest"),
new XBXmlNamespace ("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse"),
};
/// <summary>
/// Namespace of the URKUNDEREQUEST root element, used by URKUNDEREQUEST_CC.encode.
/// </summary>
public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest";
/// <summary>
/// Passed together with NS_URI to encodeStartElement for the root element.
/// </summary>
public static readonly string NS_PREFIX = "fb";
public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}
}
