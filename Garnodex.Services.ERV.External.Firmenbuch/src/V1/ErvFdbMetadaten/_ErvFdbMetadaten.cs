/*
 * Holds the namespace settings the metadata classes encode with: elements go into the V1_5
 * namespace under the empty prefix.
 */
using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten {
public class _ErvFdbMetadaten {
  public _ErvFdbMetadaten () {}
  public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_5";
  public static readonly String NS_PREFIX = "";
  /// <summary>
  /// Maps the prefixes ns through ns3 to other Fdb schema versions and the empty prefix to V1_5,
  /// which agrees with NS_URI and NS_PREFIX.
  /// </summary>
  public static XBXmlNamespace[] namespaceContext =
  {
    new XBXmlNamespace ("ns", "ns://erv.justiz.gv.at/Fdb/V1_7"),
    new XBXmlNamespace ("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
    new XBXmlNamespace ("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
    new XBXmlNamespace ("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
                new XBXmlNamespace ("", "ns://erv.justiz.gv.at/Fdb/V1_5"),
  };
  public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();
}
}
