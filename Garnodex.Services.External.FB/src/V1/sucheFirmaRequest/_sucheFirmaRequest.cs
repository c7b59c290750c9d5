/*
 * Namespace settings for SucheFirmaRequest: NS_URI qualifies every element name that
 * SUCHEFIRMAREQUEST_CC and SUCHEFIRMAREQUEST_ELEM match on decode and write on encode, with
 * NS_PREFIX as the prefix.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.sucheFirmaRequest
{
	public class _sucheFirmaRequest
	{
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {
                        new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest")
        };
        public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest";
        public static readonly String NS_PREFIX = "fb";
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
