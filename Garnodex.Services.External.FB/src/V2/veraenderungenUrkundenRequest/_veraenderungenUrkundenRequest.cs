/*
 * Holds namespace constants shared by the request classes. These are a prefix-to-URI table for the
 * related query namespaces, the namespace URI and prefix that the encoders pass to
 * encodeStartElement, and a shared double format.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.veraenderungenUrkundenRequest
{

public  class _veraenderungenUrkundenRequest {
        /// <summary>
        /// The entry with an empty prefix marks the request namespace as the default one in this
        /// table; every other namespace gets its own prefix.
        /// </summary>
        public static XBXmlNamespace[]
			 namespaceContext  =  { 
			   new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"), 
			   new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"), 
			   new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_0"), 
			   new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest"), 
			   new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse"), 
			   new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest"), 
			   new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse"), 
			   new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest"), 
			   new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse"), 
			   new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest"), 
			   new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse"), 
			   new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest"), 
			   new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse") 
			   };
  /// <summary>
  /// Must equal the namespace in the particleInfo names, or decoding the encoded output fails the
  /// name checks.
  /// </summary>
  public       static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest";
  public       static readonly string NS_PREFIX = "fb";
  public       static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
  public        _veraenderungenUrkundenRequest() {
  }
}
}
