/*
 * Holds the namespace URI and the prefix "fb" that encode methods use to qualify names, a
 * namespace context that maps the empty prefix to that URI, and a shared double format.
 */
using System;
using System.Runtime.CompilerServices;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	public class _auszugResponse
	{
		#region Public Fields
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse")};
		public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse";
		public static readonly String NS_PREFIX = "fb";
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
		#endregion
	}
}
