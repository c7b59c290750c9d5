/*
 * Holds static XML settings for the V3_Derivations bindings: a table pairing prefixes with Fdb
 * namespace URIs, and one shared double formatter.
 */
using System;


using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.V3_Derivations
{
  public class _V3_Derivations
  {
    /// <summary>
    /// Prefixes ns to ns4 each map to a single schema URI. The array is public, static and mutable,
    /// so a change is seen by every reader of this table.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext=
    {
      new XBXmlNamespace("ns","ns://erv.justiz.gv.at/Fdb/V1_8"),
      new XBXmlNamespace("ns1","ns://erv.justiz.gv.at/Fdb/V1_4"),
      new XBXmlNamespace("ns2","ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
      new XBXmlNamespace("ns3","ns://erv.justiz.gv.at/Fdb/V1_0"),
      new XBXmlNamespace("ns4","ns://erv.justiz.gv.at/Fdb/V1_7")
    };

    public static readonly System.String NS_URI = "";

    public static readonly System.String NS_PREFIX = "";


    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

  }// _V3_Derivations

};// namespace   V3_Derivations
