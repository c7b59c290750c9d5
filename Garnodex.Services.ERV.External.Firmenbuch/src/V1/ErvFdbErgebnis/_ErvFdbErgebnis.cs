/*
 * Holds the namespace URI and prefix used when writing elements of this schema, together with a
 * prefix-to-URI table for the related schema namespaces and a shared number format.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbErgebnis
{
    public class _ErvFdbErgebnis {

        public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_0";

        /// <summary>
        /// The empty prefix puts these elements in the default namespace, and it matches the empty
        /// prefix bound to the same URI in namespaceContext.
        /// </summary>
        public static readonly string NS_PREFIX = "";

        public static XBXmlNamespace[] @namespaceContext = new XBXmlNamespace[] {
		new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_7"),
		new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
		new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
		new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_0"),
		new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_5")};

        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
