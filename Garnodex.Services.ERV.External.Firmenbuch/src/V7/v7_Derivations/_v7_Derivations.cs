/*
 * Static table of namespace prefixes and shared encoding settings, with five prefix-to-URI pairs
 * and one double format.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.v7_Derivations {
  public class _v7_Derivations {
    /// <summary>
    /// Each entry binds a prefix to a URI; "ns" maps to V1_8, while "ns4" maps to V1_7.
    /// </summary>
    public static XBXmlNamespace [] namespaceContext = {
       new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
       new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
       new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4"),
       new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
       new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7"),
    };
    public static readonly String NS_URI = "";
    public static readonly String NS_PREFIX = "";

    /// <summary>
    /// This field is static and not readonly, so every user shares one instance and any code can
    /// replace it.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
  } // class _v7_Derivations
} // namespace Garnodex.Services.ERV.External.Firmenbuch.V7.v7_Derivations
