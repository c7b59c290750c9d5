/*
 * Holds the namespace settings for the SucheFirmaResponse codec classes. NS_URI and NS_PREFIX are
 * the values passed to the encoder for the elements and REQUEST_* attributes written by
 * SUCHEFIRMARESPONSE_CC and SUCHEFIRMARESPONSE_ELEM. namespaceContext lists prefix-to-namespace
 * bindings, with the empty prefix bound to the SucheFirmaResponse namespace.
 */
using System;


using com.objsys.xbinder.runtime;


namespace Garnodex.Services.External.FB.V2.sucheFirmaResponse {
    public class _sucheFirmaResponse {

        public _sucheFirmaResponse() {
        }
        public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse";

        /// <summary>
        /// Thirteen prefix bindings; besides the default one for this response, they cover the
        /// neighbouring request and response namespaces of the same query service.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = {
            new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
            new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
            new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_0"),
            new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest"),
            new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse"),
            new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest"),
            new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse"),
            new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest"),
            new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse"),
            new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest"),
            new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse"),
            new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest"),
            new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse")
        };
        public static readonly String NS_PREFIX = "fb";
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();     
    }

}
