/*
 * Holds namespace constants for the binding classes in this namespace: a prefix-to-URI table, an
 * NS_URI and NS_PREFIX pair passed with every encoded element and attribute name, and a shared
 * double formatter.
 */
using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V2.veraenderungenUrkundenResponse
{
public class _veraenderungenUrkundenResponse
{    
    /// <summary>
    /// The empty prefix binds the same URI as NS_URI, making it the default namespace; the other
    /// entries map prefixes to sibling request and response schemas.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext =
    {
        new XBXmlNamespace("fb",     "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
        new XBXmlNamespace("ns",     "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
        new XBXmlNamespace("ns1",    "ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace("ns2",    "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest"),
        new XBXmlNamespace("ns3",    "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse"),
        new XBXmlNamespace("ns4",    "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest"),
        new XBXmlNamespace("ns5",    "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse"),
        new XBXmlNamespace("ns6",    "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest"),
        new XBXmlNamespace("ns7",    "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse"),
        new XBXmlNamespace("ns8",    "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest"),
        new XBXmlNamespace("ns9",    "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse"),
        new XBXmlNamespace("ns10",    "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest"),
        new XBXmlNamespace("",   "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse"),
    };
    
    public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse";
    public static readonly String NS_PREFIX = "fb";
    
    /// <summary>
    /// A single static instance shared by every caller in the process.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
} // _veraenderungenUrkundenResponse
} // Garnodex.Services.External.FB.V2.veraenderungenUrkundenResponse
