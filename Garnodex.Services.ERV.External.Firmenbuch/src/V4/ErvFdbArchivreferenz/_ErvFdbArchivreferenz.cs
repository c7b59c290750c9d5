/*
 * Holds the namespace settings shared by this package's codecs. NS_URI and the empty NS_PREFIX are
 * passed to every encodeStartElement call in the encoders shown, so the V1_4 elements are written
 * in the default namespace.
 */
using System;


			using com.objsys.xbinder.runtime;
			

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbArchivreferenz {
	/** globals and namespaces */
	public class _ErvFdbArchivreferenz     {
		/// <summary>
		/// Maps prefixes to namespace URIs; the empty prefix maps to the same URI as NS_URI.
		/// </summary>
		public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {                
			new XBXmlNamespace("ns","ns://erv.justiz.gv.at/Fdb/V1_8"),                                     
			new XBXmlNamespace("","ns://erv.justiz.gv.at/Fdb/V1_4"),                                        
			new XBXmlNamespace("ns2","ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),                                        
			new XBXmlNamespace("ns3","ns://erv.justiz.gv.at/Fdb/V1_0"),                                        
			new XBXmlNamespace("ns4","ns://erv.justiz.gv.at/Fdb/V1_7"),                                        
		};

		public static readonly String NS_URI    = "ns://erv.justiz.gv.at/Fdb/V1_4";
		public static readonly String NS_PREFIX = "";



		public static XBDoubleFormat defaultDoubleFmt     = new XBDoubleFormat ();    

		public _ErvFdbArchivreferenz ()
		{
		}
	}
} 
