/*
 * Holds namespace settings for the FBBegehrenGmbH codecs, which write their root element names
 * with NS_URI and NS_PREFIX from this class. namespaceContext pairs prefixes with this schema's
 * namespace and the namespaces of the related schemas it refers to. defaultDoubleFmt is a single
 * format object shared through a static field.
 */
using System.Xml.Schema;

using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenGmbH
{
    /// <summary>
    /// Every member is static, so all codecs see the same values; namespaceContext and
    /// defaultDoubleFmt are not readonly, so a change made through either one is visible
    /// everywhere.
    /// </summary>
    public class _FdbBegehrenGmbH
    {
        /// <summary>
        ///  XML Namespace context constant
        /// </summary>
        public static XBXmlNamespace[] namespaceContext =
        {
            new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse" ),
            new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0" ),
            new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU" ),
            new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen" ),
            new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH" ),
            new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU" ),
            new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH" ),
            new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse" ),
            new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen" ),
        };

        /// <summary>
        ///     The '_FdbBegehrenGmbH' namespace URI
        /// </summary>
        public static readonly string NS_URI =
                                    "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH";

        /// <summary>
        ///     The '_FdbBegehrenGmbH' namespace prefix
        /// </summary>
        public static readonly string NS_PREFIX =
                                    "fb";

        /// <summary>
        ///     The '_FdbBegehrenGmbH' runtime double format
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
