/*
 * Holds namespace constants for the FdbBegehrenGmbH binding: a prefix-to-URI table covering the
 * related schemas, the namespace URI and prefix for this binding's elements, and a shared double
 * format.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenGmbH
{
    public class _FdbBegehrenGmbH {
        public _FdbBegehrenGmbH() {}

        /// <summary>
        /// Each entry binds a prefix to a namespace URI; the entry with the empty prefix declares
        /// FBBegehrenGmbH as the default namespace, so its elements need no prefix. The array is
        /// public, static and mutable, so it is shared by every user.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {
                    new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                    new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
                    new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
                    new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                    new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
                    new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
                    new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
                    new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
                    new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
                    new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG"),
                    new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"),
                    new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
                    new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"),
                    new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest")
                };

        /// <summary>
        /// Same URI as the default-namespace entry in namespaceContext.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH";
        public static readonly string NS_PREFIX = "fb";

        /// <summary>
        /// One shared, publicly replaceable format instance for every user of this class.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
