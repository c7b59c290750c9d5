/*
 * Holds the namespace values for the FBBegehrenAG documents. The codecs write each root element
 * with NS_URI and NS_PREFIX, and their particleInfo entries carry the same URI for matching on
 * decode. It also keeps a table of prefix and namespace pairs and a shared double format.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenAG
{
    public class _FdbBegehrenAG
    {
        /// <summary>
        /// Must stay equal to the URI literal in each codec's particleInfo, because decode matches
        /// against that literal while encode writes this field; changing only one would make
        /// written documents fail to read back.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG";
        public static readonly string NS_PREFIX = "fb";
        /// <summary>
        /// Holds 23 prefix and namespace pairs; the FBBegehrenAG namespace itself is given the
        /// empty prefix here.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext =
        {
        new XBXmlNamespace ("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
        new XBXmlNamespace ("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
        new XBXmlNamespace ("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace ("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG"),
        new XBXmlNamespace ("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen"),
        new XBXmlNamespace ("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU"),
        new XBXmlNamespace ("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"),
        new XBXmlNamespace ("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN"),
        new XBXmlNamespace ("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH"),
        new XBXmlNamespace ("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG"),
        new XBXmlNamespace ("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG"),
        new XBXmlNamespace ("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST"),
        new XBXmlNamespace ("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG"),
        new XBXmlNamespace ("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU"),
        new XBXmlNamespace ("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG"),
        new XBXmlNamespace ("ns10", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN"),
        new XBXmlNamespace ("ns11", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH"),
        new XBXmlNamespace ("ns12", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG"),
        new XBXmlNamespace ("ns13", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG"),
        new XBXmlNamespace ("ns14", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST"),
        new XBXmlNamespace ("ns15", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse"),
        new XBXmlNamespace ("ns16", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
        new XBXmlNamespace ("ns17", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest"),
        };
        /// <summary>
        /// One shared static instance, built with the parameterless constructor.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
