/*
 * Static namespace data for the auszugResponse_v1 bindings. FI_DKZ02_A_Typ passes NS_URI and
 * NS_PREFIX to encodeStartElement and encodeAttr for every element and attribute it writes.
 */
using System;



using com.objsys.xbinder.runtime;



 namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
   /// Alias class to access type descriptors and XML Namespaces for the
   /// auszugResponse_v1 XML Schema. 
   public class _auszugResponse_v1	{   
      /// <summary>
      /// The same nine prefix/URI pairs as in the ErvFdbErgebnis alias class. fb maps to the
      /// AuszugResponse namespace and the empty prefix maps to the Fdb namespace.
      /// </summary>
      public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]{new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"), new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"), new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"), new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"), new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"), new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"), new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"), new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen")};
      /// <summary>
      /// Holds the Fdb namespace, paired with an empty prefix. These are the values FI_DKZ02_A_Typ
      /// writes into its encoded names.
      /// </summary>
      public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_0";
      public static readonly String NS_PREFIX = "";
      public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();

  }

}
