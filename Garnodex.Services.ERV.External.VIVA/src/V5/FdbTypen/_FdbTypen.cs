/*
 * Holds the namespace constants for the FBTypen schema. These are a table of prefix-to-URI
 * bindings, the URI and prefix used when writing elements of this namespace, and a shared double
 * format. Visualisierung_Grp_Group_Sachverhalt takes NS_URI and NS_PREFIX from here to write its
 * container element.
 */
using System.Xml.Schema;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbTypen
{
	public class _FdbTypen
	{
		public _FdbTypen()
		{
		}

		/// <summary>
		/// Prefix-to-URI pairs, with each prefix and each URI listed once. The empty prefix is
		/// bound to the same URI as NS_URI.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = {
			new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest" ),
			new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse" ),
			new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0" ),
			new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG" ),
			new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen" ),
			new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU" ),
			new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG" ),
			new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN" ),
			new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH" ),
			new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG" ),
			new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG" ),
			new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST" ),
			new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG" ),
			new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU" ),
			new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG" ),
			new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN" ),
			new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH" ),
			new XBXmlNamespace("ns12", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG" ),
			new XBXmlNamespace("ns13", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG" ),
			new XBXmlNamespace("ns14", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST" ),
			new XBXmlNamespace("ns15", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse" ),
			new XBXmlNamespace("ns16", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen" ),
			new XBXmlNamespace("ns17", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest" )
		};

		/// <summary>
		/// Matches the namespace in Visualisierung_Grp_Group_Sachverhalt's particleInfo[1], so a
		/// container written with this URI is recognised again when decoding.
		/// </summary>
		public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen";
		public static readonly string NS_PREFIX = "fb";

		/// <summary>
		/// A single static, non-readonly instance shared by every user of this class. Reassigning
		/// it affects them all.
		/// </summary>
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
