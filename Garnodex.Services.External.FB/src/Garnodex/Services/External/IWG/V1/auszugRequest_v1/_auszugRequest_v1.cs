using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.IWG.V1.auszugRequest_v1
{
  /**
   * This class holds the settings for the
   * ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugRequest namespace.
   */
  public class _auszugRequest_v1 {
    /// <summary>
    /// Maps the empty prefix to the request namespace, making it the default namespace.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {
      new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugRequest"),
    };

    /**
     * The default XML namespace
     */
    public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugRequest";

    /**
     * The suggested XML namespace prefix
     */
    public static readonly string NS_PREFIX = "fb";

    /**
     * Default double number format for this namespace.
     */
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
  }
}
