/*
 * Holds namespace constants shared by the response types: elements and the STICHTAG attribute are
 * encoded under NS_URI with the prefix NS_PREFIX, while namespaceContext binds the same URI as the
 * default namespace.
 */
using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.urkundeResponse
{
	using XBXmlNamespace = com.objsys.xbinder.runtime.XBXmlNamespace;
	public class _urkundeResponse
	{
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {
			new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse")
		};

		public static readonly System.String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse";
		public static readonly System.String NS_PREFIX = "fb";
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
