/*
 * Holds schema-wide values for FdbBegehrenGmbH that the codec classes read statically. The codec
 * classes in this namespace pass NS_URI and NS_PREFIX to encodeStartElement when they write their
 * root elements. namespaceContext lists 23 prefix and namespace pairs covering the related query,
 * application, type and request schemas. Its entry with the empty prefix binds this schema's own
 * namespace as the default namespace. None of these members holds per-document state, so every
 * codec instance shares them.
 */
using System;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH;
using com.objsys.xbinder.runtime;
using com.objsys.xbinder.util;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGmbH
{
    /// <summary>
    ///  Name: _FdbBegehrenGmbH.cs<p>
    ///  Description:  Root name file for 'FdbBegehrenGmbH' schema.<p>
    /// </summary>

    public class _FdbBegehrenGmbH
    {
        #region Namespace
        /// <summary>Namespace context of this schema</summary>
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
		{
			new XBXmlNamespace("fb","ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
			new XBXmlNamespace("fbAuszug","ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
			new XBXmlNamespace("val","ns://erv.justiz.gv.at/Fdb/V1_0"),
			new XBXmlNamespace("fbAntrag","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG"),
			new XBXmlNamespace("fbTypen","ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen"),
			new XBXmlNamespace("ns","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU"),
			new XBXmlNamespace("ns1","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"),
			new XBXmlNamespace("ns2","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN"),
			new XBXmlNamespace("ns3","ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH"),
			new XBXmlNamespace("ns4","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG"),
			new XBXmlNamespace("ns5","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG"),
			new XBXmlNamespace("ns6","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST"),
			new XBXmlNamespace("ns7","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG"),
			new XBXmlNamespace("ns8","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU"),
			new XBXmlNamespace("ns9","ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG"),
			new XBXmlNamespace("ns10","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN"),
			new XBXmlNamespace("","ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH"),
			new XBXmlNamespace("ns12","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG"),
			new XBXmlNamespace("ns13","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG"),
			new XBXmlNamespace("ns14","ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST"),
			new XBXmlNamespace("ns15","ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse"),
			new XBXmlNamespace("ns16","ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
			new XBXmlNamespace("ns17","ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
		};

        #endregion

        #region NS_URI
        /// <summary> Namespace for schema elements and attributes</summary>
        public static readonly System.String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH";
        #endregion

        #region NS_PREFIX
        /// <summary> Default prefix for namespace</summary>
        public static readonly System.String NS_PREFIX = "fb";
        #endregion


        /// <summary>
        /// A single static instance shared by every user of this class; the field is not readonly,
        /// so replacing it changes the format for all callers at once.
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
    }
}
