/*
 * Top-level codec for a document whose root element is WERTETABELLEN_V2_REQUEST. decodeDocument
 * prepares the reader, and decode then requires the root to carry that name in the request
 * namespace. It builds a fresh WERTETABELLENREQUEST_Typ and hands the body to it. encodeDocument
 * starts the document, and encode writes the root element around the body. Schema-location
 * attributes travel between the two through the XBContext that is passed along.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.wertetabellenRequest_v2 {

    using System;
    using System.Xml;
	using Garnodex.Services.ERV.External.VIVA.V4.XML;
	using Garnodex.Services.ERV.External.VIVA.V4.V4_Derivations;
	using com.objsys.xbinder.runtime;

	/// <summary>
	/// A document binding class.
	/// </summary>
	/// <remarks>
	/// This class contains the main document codec code bound to a
	/// global element.
	/// 
	/// @xmlElem WERTETABELLEN_V2_REQUEST
	/// </remarks>
	public class WERTETABELLEN_V2_REQUEST_CC : XBDocumentCodec
	{
		
		protected static object[] particleInfo = new object[] {  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest",
"WERTETABELLEN_V2_REQUEST") };
		
		/// <summary>
		/// Context used by decodeDocument and encodeDocument; decode and encode also accept any
		/// other context.
		/// </summary>
		public com.objsys.xbinder.runtime.XBContext _xbContext = new XBContext();
		
		protected bool elementEmpty;
		
		protected WERTETABELLENREQUEST_Typ wERTETABELLEN_V2_REQUEST;
		
		/// <summary>
		/// required
		/// </summary>
		public WERTETABELLENREQUEST_Typ getWERTETABELLEN_V2_REQUEST()
		{
			if (wERTETABELLEN_V2_REQUEST == null) {
				throw new XBException("field wERTETABELLEN_V2_REQUEST not set");
			}
			return wERTETABELLEN_V2_REQUEST;
		}
		
		public bool isSetWERTETABELLEN_V2_REQUEST()
		{
			return wERTETABELLEN_V2_REQUEST != null;
		}
		
		/// <summary>
		/// required
		/// </summary>
		public void setWERTETABELLEN_V2_REQUEST(WERTETABELLENREQUEST_Typ value)
		{
			wERTETABELLEN_V2_REQUEST = value;
		}
		
		/// <summary>
		/// required
		/// </summary>
		public WERTETABELLENREQUEST_Typ WERTETABELLEN_V2_REQUEST {
			get {
				if (wERTETABELLEN_V2_REQUEST == null) {
					throw new XBException("field wERTETABELLEN_V2_REQUEST not set");
				}
				return wERTETABELLEN_V2_REQUEST;
			}
			set { this.wERTETABELLEN_V2_REQUEST = value; }
		}
		
		public void decodeDocument(XmlTextReader reader)
		{
			// decode reads the current node's name without moving, so the reader must already be
			// on the root element when it is called.
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		
		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}
		
		public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Cleared first so that only this document's schema-location attributes are kept and
			// later written back by encode.
			xbContext.clearSchemaLocationAttrs();
			try {
				String localName = null;
				String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool contentElementExists = true;
				if (contentElementExists && XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[0] , namespaceURI, localName)) {
				
					// A new body object is created per decode, so no values from an earlier
					// document carry over.
					wERTETABELLEN_V2_REQUEST = new WERTETABELLENREQUEST_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					wERTETABELLEN_V2_REQUEST.decode(reader, xbContext, false, false);
					// Any element found after the body makes the check below throw.
					contentElementExists = XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					if (contentElementExists) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "wERTETABELLEN_V2_REQUEST");
				}
				if (contentElementExists) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Encoding without a body throws before any output is written.
			if (wERTETABELLEN_V2_REQUEST == null) {
				throw new XBException("field wERTETABELLEN_V2_REQUEST not set");
			}
			encoder.encodeStartElement("WERTETABELLEN_V2_REQUEST", _wertetabellenRequest_v2.NS_URI, _wertetabellenRequest_v2.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// Passing null as the declared type means the body never gets an xsi:type.
			wERTETABELLEN_V2_REQUEST.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}

}
