/*
 * Holds the namespace settings shared by the FBBegehrenOG codec classes. NS_URI and NS_PREFIX are
 * what the document codecs pass when writing their root elements.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenOG
{
    public class _FdbBegehrenOG
    {
        /// <summary>
        /// Each entry pairs a prefix with a namespace URI; the FBBegehrenOG namespace itself is
        /// bound to the empty prefix, making it the default namespace.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = { new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"), new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"), new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"), new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"), new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"), new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"), new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"), new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"), new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"), new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"), new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"), new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"), new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"), new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"), new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"), new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest") };
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG";
        /// <summary>
        /// Passed to encodeStartElement together with NS_URI when writing root elements.
        /// </summary>
        public static readonly string NS_PREFIX = "fb";
        /// <summary>
        /// A single static XBDoubleFormat instance shared by any code that reads this field.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
