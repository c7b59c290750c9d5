/*
 * Holds the namespace constants shared by the FBAntragEU binding classes: the namespace URI and
 * prefix they use for elements and attributes, a prefix table and a shared double format.
 */
using System;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU
{
    public class _FdbAntragEU
    {

        /// <summary>
        /// Pairs each prefix with a namespace URI; FBAntragEU is bound to the empty prefix here,
        /// making it the default namespace.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = {new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"  ),new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"  ),new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"  ),new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"  ),new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"  ),new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"  ),new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"  ),new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"  ),new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"  )};

        public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU";

        /// <summary>
        /// The prefix that the FBAntragEU classes pass with NS_URI for every element and attribute
        /// they write.
        /// </summary>
        public static readonly String NS_PREFIX = "fb";

		/// <summary>
		/// A single static instance that every user of this class shares.
		/// </summary>
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

    }
}
