/*
 * Static namespace data for the OG Begehren schema. NS_URI and NS_PREFIX supply the namespace and
 * prefix that the OG codecs and element classes pass to encodeStartElement when they write
 * FBBegehrenOG* and child tags. namespaceContext lists prefix and namespace pairs for the related
 * Firmenbuch schemas, and defaultDoubleFmt is a single shared XBDoubleFormat. Every member is
 * static, and the empty constructor adds no state.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenOG
{
    public class _FdbBegehrenOG
    {
        /// <summary>
        /// The OG Begehren namespace itself is paired with the empty prefix, making it the default
        /// namespace in this table. Every other schema gets a named prefix.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] { new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"), new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"), new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG"), new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen"), new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU"), new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"), new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN"), new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH"), new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG"), new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG"), new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST"), new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG"), new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU"), new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG"), new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN"), new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH"), new XBXmlNamespace("ns12", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG"), new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG"), new XBXmlNamespace("ns14", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST"), new XBXmlNamespace("ns15", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse"), new XBXmlNamespace("ns16", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"), new XBXmlNamespace("ns17", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest") };
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
        /// <summary>
        /// Used together with NS_PREFIX in every encodeStartElement call of the OG classes, so
        /// changing either changes the tags those classes write.
        /// </summary>
        public static readonly System.String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG";
        public static readonly System.String NS_PREFIX = "fb";

        public _FdbBegehrenOG()
        {
        }
    }
}
