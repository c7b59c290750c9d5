/*
 * Holds the request namespace URI, which is matched on decode and written on encode, and the "fb"
 * prefix used for elements written by encode.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.urkundeRequest
{
    public class _urkundeRequest
    {
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {
            new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest")
        };
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest";
        public static readonly string NS_PREFIX = "fb";
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
