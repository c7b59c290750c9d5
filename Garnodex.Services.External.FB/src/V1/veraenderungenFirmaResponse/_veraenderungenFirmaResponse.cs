/*
 * Namespace constants for the response classes, which pass NS_URI and NS_PREFIX when writing their
 * elements and value attributes. namespaceContext binds the empty prefix to that same URI.
 */
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.veraenderungenFirmaResponse
{
	public class _veraenderungenFirmaResponse
	{
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] { new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse") };

		public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse";

		public static readonly string NS_PREFIX = "fb";

		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
