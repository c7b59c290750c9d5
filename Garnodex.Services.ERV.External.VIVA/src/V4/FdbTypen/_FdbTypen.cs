/*
 * Holds constants shared by the FBTypen codecs: the namespace URI and prefix used when writing
 * elements, a table of prefix bindings, and a default double format. Container_CC, P_CC and
 * Text_CC take NS_URI and NS_PREFIX for their root start tags, and
 * Visualisierung_Grp_Group_Sachverhalt uses them for its container child.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    public class _FdbTypen {
        /// <summary>
        /// The same URI also appears as a literal in the particleInfo and XSD_TYPE names, so a
        /// change here must be repeated there.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen";
        /// <summary>
        /// Prefix paired with NS_URI in every encodeStartElement call that writes an FBTypen
        /// element.
        /// </summary>
        public static readonly string NS_PREFIX = "fb";
        /// <summary>
        /// Seventeen prefix-to-URI pairs; NS_URI is bound to the empty prefix, making it the
        /// default namespace in this table. The field is not readonly, so assigning it replaces the
        /// table for every user.
        /// </summary>
        public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = new com.objsys.xbinder.runtime.XBXmlNamespace[] {
            new com.objsys.xbinder.runtime.XBXmlNamespace("fb","ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("fbAuszug","ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("val","ns://erv.justiz.gv.at/Fdb/V1_0"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns1","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns2","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns3","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns4","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns5","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns6","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns7","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns8","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns9","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns10","ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
            new com.objsys.xbinder.runtime.XBXmlNamespace("ns11","ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest"),
        };
        /// <summary>
        /// A single static instance, so any change to its settings is seen by every user.
        /// </summary>
        public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
    }
}
