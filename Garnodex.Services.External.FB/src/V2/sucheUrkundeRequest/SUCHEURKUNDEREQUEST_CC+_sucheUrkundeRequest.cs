/*
 * Reads and writes a whole document whose root element is SUCHEURKUNDEREQUEST, handing the root's
 * content to SUCHEURKUNDEREQUEST_ELEM. decodeDocument and encodeDocument both use the shared
 * _xbContext: decode gathers schema-location attributes from the root into it, and encode writes
 * that context's attributes on the root start tag. _sucheUrkundeRequest supplies the namespace URI
 * and prefix used for the root.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.sucheUrkundeRequest {
	/// <summary>
	/// Holds the single required root child; the getter and the property throw when it is unset.
	/// </summary>
	public class SUCHEURKUNDEREQUEST_CC : XBDocumentCodec {
		protected bool elementEmpty;
		protected SUCHEURKUNDEREQUEST_ELEM sUCHEURKUNDEREQUEST;
		public SUCHEURKUNDEREQUEST_ELEM getSUCHEURKUNDEREQUEST() {
			if (sUCHEURKUNDEREQUEST == null)
				throw new XBException("field sUCHEURKUNDEREQUEST not set");
			return sUCHEURKUNDEREQUEST;
		}
		public bool isSetSUCHEURKUNDEREQUEST() {
			return sUCHEURKUNDEREQUEST != null;
		}
		public void setSUCHEURKUNDEREQUEST(SUCHEURKUNDEREQUEST_ELEM value) {
			sUCHEURKUNDEREQUEST = value;
		}
		public SUCHEURKUNDEREQUEST_ELEM SUCHEURKUNDEREQUEST {
			get {
				if (sUCHEURKUNDEREQUEST == null)
					throw new XBException("field sUCHEURKUNDEREQUEST not set");
				return sUCHEURKUNDEREQUEST;
			}
			set { sUCHEURKUNDEREQUEST = value; }
		}
		/// <summary>
		/// Public and reused across calls, so one codec instance keeps its context from one
		/// document to the next.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		public void decodeDocument(XmlTextReader reader) {
			// decode below expects the reader to stand on the root element once this has run.
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}
		protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest", "SUCHEURKUNDEREQUEST")};
		public virtual void decode(XmlTextReader reader, XBContext xbContext) {
			System.String localName;
			System.String namespaceURI;
			// Cleared first so schema-location attributes from an earlier decode on the same
			// context are not mixed into this one.
			xbContext.clearSchemaLocationAttrs();
			try {
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				// Starts true because the reader already stands on the root element, so only the
				// root's name is checked.
				bool hasNext = true;
				if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
					sUCHEURKUNDEREQUEST = new SUCHEURKUNDEREQUEST_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					sUCHEURKUNDEREQUEST.decode(reader, xbContext, false, false);
					hasNext = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (hasNext) {
					throw new XBUnexpectedElementException(namespaceURI, localName);
				}
				else {
					throw new XBOccurrencesException(0, "sUCHEURKUNDEREQUEST");
				}
				// Anything after the root element is rejected.
				if (hasNext) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Throws before writing anything when the root child is unset; schema-location attributes
		/// go on the root start tag ahead of its content.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			if (sUCHEURKUNDEREQUEST == null)
				throw new XBException("field sUCHEURKUNDEREQUEST not set");
			encoder.encodeStartElement("SUCHEURKUNDEREQUEST", _sucheUrkundeRequest.NS_URI, _sucheUrkundeRequest.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			sUCHEURKUNDEREQUEST.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
	/// <summary>
	/// Namespace constants for this request: the codec writes the root element with NS_URI and
	/// NS_PREFIX.
	/// </summary>
	public class _sucheUrkundeRequest {
		public static XBXmlNamespace[] namespaceContext = {new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"), new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"), new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest"), new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse"), new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest"), new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse"), new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest"), new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse"), new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest"), new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse"), new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest"), new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse")};
		public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest";
		public static readonly String NS_PREFIX = "fb";
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
