/*
 * Holds the namespace settings used by the codecs in this namespace: the URI and prefix under
 * which every element and attribute they encode is written, a table of prefix bindings, and a
 * shared double format. All members are static, so any change to them is seen by every user.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU {

public class _FdbAntragEU {
   public _FdbAntragEU () {}
   /// <summary>
   /// Prefix-to-namespace pairs; the entry with an empty prefix binds the default namespace to the
   /// same URI as NS_URI. The array is public and mutable, so edits affect all codecs that read it.
   /// </summary>
   public static XBXmlNamespace[] namespaceContext = {
     new XBXmlNamespace ("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
     new XBXmlNamespace ("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
     new XBXmlNamespace ("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
     new XBXmlNamespace ("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
     new XBXmlNamespace ("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
     new XBXmlNamespace ("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
     new XBXmlNamespace ("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
     new XBXmlNamespace ("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
     new XBXmlNamespace ("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
     new XBXmlNamespace ("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG"),
     new XBXmlNamespace ("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"),
     new XBXmlNamespace ("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
     new XBXmlNamespace ("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"),
     new XBXmlNamespace ("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest")
   };
   /// <summary>
   /// Used for both the name checks in decode and the element and attribute names in encode, so
   /// changing it affects reading and writing alike.
   /// </summary>
   public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU";
   public static readonly String NS_PREFIX = "fb";
   /// <summary>
   /// One static instance shared by any code that reads it.
   /// </summary>
   public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();
}
}
