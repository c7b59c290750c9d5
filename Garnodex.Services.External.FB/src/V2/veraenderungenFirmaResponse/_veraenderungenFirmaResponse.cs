/*
 * Holds static namespace settings shared by the VeraenderungenFirmaResponse binding: a table of
 * prefix-to-URI pairs, the namespace URI and prefix that the response codec and element classes
 * hand to the encoder, and a default double format. Because decoding also compares attribute
 * namespaces against NS_URI, editing it changes both what is written and what is read.
 */
using System;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse
{
	public class _veraenderungenFirmaResponse
	{
		//
		// Available XML namespaces.
		//
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]{
			new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
			new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
			new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_0"),
			new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest"),
			new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse"),
			new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest"),
			new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse"),
			new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest"),
			new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse"),
			new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest"),
			new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse"),
			new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest"),
			new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse")
		};
		/// <summary>
		/// decodeAttr compares against this string, so a VON, BIS, GERICHT or RECHTSFORM attribute
		/// in any other namespace is not stored.
		/// </summary>
		public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse";
		/// <summary>
		/// Passed with NS_URI to encodeStartElement and encodeAttr, so it is the prefix written on
		/// the root element, on each VERAENDERUNG and on the four attributes.
		/// </summary>
		public static readonly String NS_PREFIX = "fb";
		/// <summary>
		/// Default format for converting .NET xsd:double values to string.
		/// Change as desired to affect output format of string values.
		///
		/// Example:
		///   _veraenderungenFirmaResponse.defaultDoubleFmt.setMaxFractionDigits (33);
		///
		/// </summary>
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();

	}
}
