/*
 * Holds the shared namespace constants for the GmbH application binding classes. NS_URI and
 * NS_PREFIX qualify every element and attribute they write, and namespaceContext maps prefixes to
 * namespace URIs for this schema set.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH
{
	
	public class _FdbAntragGmbH
	{
		
		/// <summary>
		/// The same URI is written out literally in the particle tables and in decodeAttr, so a
		/// change here does not reach those places.
		/// </summary>
		public static readonly System.String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH";
		
		/// <summary>
		/// Prefix used by the encode methods for every element and attribute in NS_URI.
		/// </summary>
		public static readonly System.String NS_PREFIX = "fb";
		
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();
		
		/// <summary>
		/// The empty prefix, the default namespace, maps to NS_URI. The other entries bind prefixes
		/// to related application, type and response namespaces.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] { new XBXmlNamespace ("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"), new XBXmlNamespace ("val", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace ("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"), new XBXmlNamespace ("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"), new XBXmlNamespace ("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"), new XBXmlNamespace ("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"), new XBXmlNamespace ("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"), new XBXmlNamespace ("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"), new XBXmlNamespace ("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") };
		
		/// <summary>
		/// Has no instance state; every member is static.
		/// </summary>
		public _FdbAntragGmbH()
		{
		}
	}
}
