/*
 * Holds static namespace settings for the FBTypen types: a prefix-to-URI table, this namespace's
 * URI and prefix, and a shared double format.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
    using System;
    using com.objsys.xbinder.runtime;
    
    public class _FdbTypen {
        
        /// <summary>
        /// Nine prefix and URI pairs; the FBTypen URI is bound to the empty prefix, which makes it
        /// the default namespace in this table.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {
                new XBXmlNamespace("fb", @"ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"), 
                new XBXmlNamespace("val", @"ns://erv.justiz.gv.at/Fdb/V1_0"), 
                new XBXmlNamespace("fbAntrag", @"ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"), 
                new XBXmlNamespace("", @"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"), 
                new XBXmlNamespace("ns", @"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"), 
                new XBXmlNamespace("ns1", @"ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"), 
                new XBXmlNamespace("ns2", @"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"), 
                new XBXmlNamespace("ns3", @"ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"), 
                new XBXmlNamespace("ns4", @"ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen")};
        
        /// <summary>
        /// Same URI as the one used in the XSD_TYPE names of PE_DKZ03_E_Typ and ZW_DKZ17_E_Typ.
        /// </summary>
        public static readonly System.String NS_URI = @"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen";
        
        public static readonly System.String NS_PREFIX = "fb";
        
        /// <summary>
        /// A single static instance, not readonly, shared by all code that reads this field.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
