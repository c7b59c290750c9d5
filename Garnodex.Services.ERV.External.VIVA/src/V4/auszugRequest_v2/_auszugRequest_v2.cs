/*
 * Holds constants shared by the auszug request types: a prefix-to-namespace table, the namespace
 * and prefix that AUSZUG_V2_REQUEST_CC and AUSZUG_V2_REQUEST_ELEM pass to encodeStartElement, and
 * a default number format object.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugRequest_v2
{
    public class _auszugRequest_v2
    {

        //
        // Class constructor
        //

        public _auszugRequest_v2()
        {
        }


        /// <summary>
        /// The entry with the empty prefix makes the request namespace the default; the other
        /// entries bind prefixes to related namespaces, including fbAuszug for the response
        /// namespace.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = {
        new XBXmlNamespace ("", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest") ,
        new XBXmlNamespace ("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") ,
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
        /// Each element the request types write is opened in this namespace.
        /// </summary>
        public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest";

        /// <summary>
        /// Passed together with NS_URI each time a request element is opened.
        /// </summary>
        public static readonly String NS_PREFIX = "fb";

        /// <summary>
        /// Public and static, so one format instance is shared by every user of this class.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }



} // ns
