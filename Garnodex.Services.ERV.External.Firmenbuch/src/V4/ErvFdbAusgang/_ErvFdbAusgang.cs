/*
 * Holds namespace settings shared by this package's codecs: NS_URI with the empty NS_PREFIX makes
 * the element namespace the default one when roots are written, and namespaceContext lists it
 * alongside four prefixed namespaces.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
    using System;
    using com.objsys.xbinder.runtime;


    public class _ErvFdbAusgang
    {
        public static XBXmlNamespace[] namespaceContext = {
            new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
            new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
            new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
            new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
            new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7"),
        };
        public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3";
        public static readonly String NS_PREFIX = "";

        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

        public _ErvFdbAusgang()
        {
        }
    }
}
