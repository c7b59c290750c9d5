/*
 * Holds the namespace settings shared by this package's codecs and types. namespaceContext lists
 * prefix-to-URI pairs, with the empty prefix bound to the FBAntragKG namespace. NS_URI and
 * NS_PREFIX are what the encoders pass when writing element and attribute names in that namespace.
 */
using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG {
public class _FdbAntragKG {
    public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {
	new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
	new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
	new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
	new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
	new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
	new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
	new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
	new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
	new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
	new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG"),
	new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"),
	new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
	new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"),
	new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest"),
    };

    /// <summary>
    /// The same URI is written literally in the particleInfo tables and in decodeAttr, so changing
    /// it here alone would make encoding and decoding disagree.
    /// </summary>
    public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG";
    public static readonly String NS_PREFIX = "fb";
    /// <summary>
    /// A single XBDoubleFormat instance held in a static field and shared by every user of this
    /// class.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}
}
