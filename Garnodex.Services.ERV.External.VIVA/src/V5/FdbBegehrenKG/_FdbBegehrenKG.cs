/*
 * Holds static namespace data for the FBBegehrenKG schema: its namespace URI, a prefix constant, a
 * table of prefix-to-URI bindings for the related request, response and value-table schemas, and a
 * shared double formatter. Nothing here is computed; all members are static fields set at type
 * initialisation.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenKG
{
    /*
     * Namespace URI = ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG, element form = qualified */
    public class _FdbBegehrenKG
    {
        /// <summary>
        /// The class carries only static members, so an instance holds no state.
        /// </summary>
        public _FdbBegehrenKG() { }

        /// <summary>
        /// Each entry binds one prefix to one URI. The FBBegehrenKG URI takes the empty prefix and
        /// so acts as the default namespace, while every other schema gets a named prefix. The
        /// array is a public, non-readonly static field, so a reassignment or an edited entry
        /// changes it for all code that reads it.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext= new XBXmlNamespace[]{new com.objsys.xbinder.runtime.XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"), new com.objsys.xbinder.runtime.XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"), new com.objsys.xbinder.runtime.XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"), new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG"), new com.objsys.xbinder.runtime.XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH"), new com.objsys.xbinder.runtime.XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns13", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns14", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns15", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns16", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"), new com.objsys.xbinder.runtime.XBXmlNamespace("ns17", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest") };
        /// <summary>
        /// Matches the empty-prefix entry in namespaceContext.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG";
        /// <summary>
        /// A readonly string distinct from the empty prefix that namespaceContext gives this URI.
        /// </summary>
        public static readonly string NS_PREFIX = "fb";
        /// <summary>
        /// A single static formatter that every reader of this field shares.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
    }
}
