/*
 * Shared namespace constants for the search-response classes: NS_URI with the "fb" prefix
 * qualifies every encoded element and attribute, and namespaceContext maps the empty prefix to the
 * same URI.
 */
using System;
using com.objsys.xbinder.runtime;
using Garnodex.Services.External.FB.V1.sucheFirmaResponse;
namespace Garnodex.Services.External.FB.V1.sucheFirmaResponse {
public class  _sucheFirmaResponse {

	 public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
	 { new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse"),

	 };

	public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse";
	

	public static readonly String NS_PREFIX = "fb";

	 public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat(); 
} // class _sucheFirmaResponse
}
