/*
 * Holds shared constants for the SucheUrkundeRequest namespace: its URI, the prefix string "fb", a
 * namespace context that binds the empty prefix to that URI, and a shared double format.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.sucheUrkundeRequest
{
    public class _sucheUrkundeRequest
    {
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {
            new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest")
        };
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest";
        public static readonly string NS_PREFIX = "fb";
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
        public _sucheUrkundeRequest()
        {
        }
        
    }
}
