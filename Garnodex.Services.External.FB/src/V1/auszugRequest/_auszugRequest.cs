/*
 * Holds the namespace settings for the AuszugRequest binding; the element class's encoder writes
 * its FNR, STICHTAG and UMFANG children with NS_URI and NS_PREFIX.
 */
using System;


using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.auszugRequest {
public class _auszugRequest {

    public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugRequest";
    public static readonly String NS_PREFIX = "fb";

    /// <summary>
    /// Binds the empty default prefix to the same URI that NS_URI holds.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = {
        new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugRequest"),
    };

    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}

} // namespace Garnodex.Services.External.FB.V1.auszugRequest
