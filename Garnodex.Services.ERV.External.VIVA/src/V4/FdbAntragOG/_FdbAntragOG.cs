/*
 * Holds static XML namespace data for the FBAntragOG schema: a prefix-to-URI table, this schema's
 * namespace URI and prefix, and a default number format. The fields are public and static, so
 * every user shares one instance of each.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG {

/// <summary>
/// File-level namespace codec.  Defines the XML namespace (NS_URI, NS_PREFIX) 
/// used by elements and data types in this file. Also defines the double
/// conversion rules (if any) for this schema.
/// </summary>
//include "FdbAntrag.xsd"

public class _FdbAntragOG {
    /// <summary>
    /// A table of 17 prefix bindings, one per namespace; the FBAntragOG namespace is the entry with
    /// the empty prefix, which makes it the default namespace in this table.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = 
        {new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
         new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
         new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
         new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"),
         new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"),
         new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"),
         new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"),
         new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"),
         new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"),
         new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"),
         new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"),
         new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"),
         new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"),
         new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"),
         new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),
         new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
         new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
        };
    /// <summary>
    /// Same URI that the codecs in this namespace pass as a literal when matching or writing their
    /// root elements.
    /// </summary>
    public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG";
    /// <summary>
    /// The codecs shown write the literal prefix fb themselves instead of reading this field.
    /// </summary>
    public static readonly String NS_PREFIX = "fb";

    /// <summary>
    /// A default-constructed XBDoubleFormat; it is not readonly, so assigning a new format changes
    /// it for every user of this class.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

}
}
