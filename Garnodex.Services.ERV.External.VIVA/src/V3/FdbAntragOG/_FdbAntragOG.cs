/*
 * Holds namespace settings for the FBAntragOG schema classes: the namespace URI and the "fb"
 * prefix that the codecs and types in this namespace pass to the encoder for every element and
 * attribute they write. It also lists prefix bindings for related registry request and response
 * schemas, with the empty prefix bound to the FBAntragOG namespace itself, and keeps a shared
 * double format instance.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG
{
    /// <summary>
    /// Namespace context information.
    /// </summary>
    public class _FdbAntragOG {
        /// <summary>
        /// The codecs compare decoded element and attribute namespaces against this URI, and
        /// encoders qualify output with it, so changing it changes both what is accepted and what
        /// is written.
        /// </summary>
        public readonly static String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG";
        public readonly static String NS_PREFIX = "fb";

        public static XBXmlNamespace [] namespaceContext = {
            new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
            new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
            new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
            new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
            new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
            new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
            new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
            new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
            new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
            new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG"),
            new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"),
            new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
            new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"),
            new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest")
        };

        /// <summary>
        /// A single static instance shared by all users of this class rather than created per call.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    } // End of _FdbAntragOG
}
