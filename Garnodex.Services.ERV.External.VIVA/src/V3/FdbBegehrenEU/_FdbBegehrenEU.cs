/*
 * Holds namespace settings for the FdbBegehrenEU codecs: a table pairing prefixes with namespace
 * URIs, the URI and prefix that FBBegehrenEUAenderung_CC and FBBegehrenEULoeschung_CC pass to
 * encodeStartElement for their root element, and a shared number format.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenEU{
	public class _FdbBegehrenEU {
  /// <summary>
  /// Each entry pairs a prefix with a URI; the one entry with an empty prefix is for the
  /// FBBegehrenEU URI. The field is static and not readonly, so any code that can see this class
  /// can replace the array.
  /// </summary>
  public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = {
    new com.objsys.xbinder.runtime.XBXmlNamespace("fb","ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("val","ns://erv.justiz.gv.at/Fdb/V1_0"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("fbTypen","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("ns","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("ns1","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("ns2","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("ns4","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("ns5","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("ns6","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("ns7","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("ns8","ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"),
    new com.objsys.xbinder.runtime.XBXmlNamespace("ns9","ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest")};
		/// <summary>
		/// Must stay equal to the URI in each codec's particleInfo: encode writes this value while
		/// decode matches against particleInfo, so changing only one of them would make encoded
		/// documents fail to decode.
		/// </summary>
		public static readonly System.String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU";
		public static readonly System.String NS_PREFIX = "fb";

		/// <summary>
		/// One static instance shared by every user of this class.
		/// </summary>
		public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
	}
}
