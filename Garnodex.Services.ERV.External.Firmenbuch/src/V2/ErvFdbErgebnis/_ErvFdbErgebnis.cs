/*
 * Holds namespace settings for the FBErgebnis classes, whose element encoders pass NS_URI and the
 * empty NS_PREFIX to encodeStartElement for "FBErgebnis" and "Meldung".
 */
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbErgebnis {
    public class _ErvFdbErgebnis {
        /// <summary>
        /// The V1_0 entry pairs the empty prefix with the same URI as NS_URI.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext={new XBXmlNamespace("ns","ns://erv.justiz.gv.at/Fdb/V1_7"),new XBXmlNamespace("ns1","ns://erv.justiz.gv.at/Fdb/V1_4"),new XBXmlNamespace("ns2","ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),new XBXmlNamespace("","ns://erv.justiz.gv.at/Fdb/V1_0"),new XBXmlNamespace("ns4","ns://erv.justiz.gv.at/Fdb/V1_6")};
        public static readonly string NS_URI="ns://erv.justiz.gv.at/Fdb/V1_0";
        public static readonly string NS_PREFIX="";
        public static XBDoubleFormat defaultDoubleFmt=new XBDoubleFormat();
    }
}
