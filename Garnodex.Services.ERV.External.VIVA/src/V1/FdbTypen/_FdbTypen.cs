/*
 * Holds namespace settings shared by the generated types of the FBTypen schema. It keeps a table
 * of prefix-to-URI pairs, the namespace URI and prefix for written elements, and a default double
 * format created once.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{

  public class _FdbTypen
  {
    #region Member Variables
    /// <summary>
    /// Pairs each prefix with a namespace URI; the entry with the empty prefix makes the FBTypen
    /// URI the default namespace.
    /// </summary>
    public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = {
		new com.objsys.xbinder.runtime.XBXmlNamespace( "fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse" ),
		new com.objsys.xbinder.runtime.XBXmlNamespace( "val", "ns://erv.justiz.gv.at/Fdb/V1_0" ),
		new com.objsys.xbinder.runtime.XBXmlNamespace( "fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU" ),
		new com.objsys.xbinder.runtime.XBXmlNamespace( "", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen" ),
		new com.objsys.xbinder.runtime.XBXmlNamespace( "ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH" ),
		new com.objsys.xbinder.runtime.XBXmlNamespace( "ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU" ),
		new com.objsys.xbinder.runtime.XBXmlNamespace( "ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH" ),
		new com.objsys.xbinder.runtime.XBXmlNamespace( "ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse" ),
		new com.objsys.xbinder.runtime.XBXmlNamespace( "ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen" ) };
    public readonly static string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen";
    public readonly static string NS_PREFIX = "fb";
    public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = null;
    #endregion Member Variables
    /// <summary>
    /// Runs once, before any static member is first used, so readers of defaultDoubleFmt see a
    /// created format rather than the null it starts as.
    /// </summary>
    static _FdbTypen()
    {
      {
        defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
      }
    }

    #region Constructor(s)
    public _FdbTypen()
    {
    }
    #endregion
  }
}
