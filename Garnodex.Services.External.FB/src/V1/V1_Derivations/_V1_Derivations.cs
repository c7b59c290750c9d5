/*
 * Static namespace settings shared by this package: a namespace context binding the fb prefix to
 * the AuszugResponse namespace, a default URI and prefix, and a double format.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.V1_Derivations
{
	public class _V1_Derivations
	{
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {
                        new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse")
        };
        public static readonly String NS_URI = "";
        public static readonly String NS_PREFIX = "";
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
