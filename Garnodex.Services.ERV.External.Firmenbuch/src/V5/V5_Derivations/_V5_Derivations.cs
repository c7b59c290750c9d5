/*
 * Holds the static prefix-to-namespace table, empty target namespace and prefix, and shared double
 * format used when encoding this schema group's types.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.V5_Derivations;

using com.objsys.xbinder.runtime;

public class _V5_Derivations {
    /// <summary>
    /// Five prefixes map to distinct Fdb namespaces so that encoded documents can declare them.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = {new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"), new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"), new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"), new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")};
    public static readonly string NS_URI = "";
    public static readonly string NS_PREFIX = "";
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
} // class _V5_Derivations
