/*
 * Holds constants for the auszug response namespace: a prefix-to-namespace table, the namespace
 * and prefix for response elements, and a shared default number format object.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    public class _auszugResponse_v2
    {

        //
        // Class constructor
        //

        public _auszugResponse_v2()
        {
        }


        /// <summary>
        /// Here the response namespace takes the empty prefix and becomes the default, while the
        /// request namespace is bound to fb; every other entry matches the request class's table.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = {
        new XBXmlNamespace ("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest") ,
        new XBXmlNamespace ("", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") ,
        new XBXmlNamespace ("val", "ns://erv.justiz.gv.at/Fdb/V1_0") ,
        new XBXmlNamespace ("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU") ,
        new XBXmlNamespace ("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen") ,
        new XBXmlNamespace ("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG") ,
        new XBXmlNamespace ("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH") ,
        new XBXmlNamespace ("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG") ,
        new XBXmlNamespace ("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG") ,
        new XBXmlNamespace ("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU") ,
        new XBXmlNamespace ("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG") ,
        new XBXmlNamespace ("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH") ,
        new XBXmlNamespace ("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG") ,
        new XBXmlNamespace ("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG") ,
        new XBXmlNamespace ("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse") ,
        new XBXmlNamespace ("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen") ,
        new XBXmlNamespace ("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest") };



        /// <summary>
        /// Namespace for the response elements.
        /// </summary>
        public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse";

        /// <summary>
        /// Prefix paired with NS_URI when response elements are written; it is the same text that
        /// the request class uses for its own prefix.
        /// </summary>
        public static readonly String NS_PREFIX = "fb";

        /// <summary>
        /// Public and static, so one format instance is shared by every user of this class.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }



} // ns
