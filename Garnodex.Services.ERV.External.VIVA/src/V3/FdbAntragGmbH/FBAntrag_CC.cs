/*
 * Maps one XML document with the FBAntrag element in NS_URI as its root to a single FBAntrag_Typ
 * value and back. Decoding checks the root name, delegates the element to FBAntrag_Typ.decode and
 * rejects anything after it; encoding wraps the value's output in the FBAntrag start and end tags.
 * The document-level methods share the instance's _xbContext, which carries schema-location
 * attributes from decode to encode.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH {
	/*
	 ** Binding class for element <FBAntrag>
	 ** defined by XML Schema.
	 */
	public class FBAntrag_CC : XBDocumentCodec {
	
		/// <summary>
		/// The only root name decode accepts, at index 0.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName(_FdbAntragGmbH.NS_URI, "FBAntrag"),
		};
	
	
	
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty = false;
	
	
		/*
		 ** Field that corresponds to element <FBAntrag>
		 */
		protected FBAntrag_Typ fBAntrag = null;
	
		public FBAntrag_Typ getFBAntrag() {
			// Throws XBException when unset; isSetFBAntrag checks without throwing.
			if  ( fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}
	
		public bool isSetFBAntrag() {
			return  fBAntrag != null;
		}
	
		public void setFBAntrag(FBAntrag_Typ value) {
			// Null is allowed and makes the value unset again.
			fBAntrag = value;
		}
	
		public  FBAntrag_Typ FBAntrag {
			get {
				if  ( fBAntrag == null) {
					throw new XBException("field fBAntrag not set");
				}
				return fBAntrag;
			}
			set {
				fBAntrag = value;
			}
		}
	
	
	/**
	 * @see XBDocumentCodec
	 **/
		public void decodeDocument(XmlTextReader reader) {
			// decode reads the current node's name straight away, so the reader is prepared first.
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
	
	/**
	 * @see XBDocumentCodec
	 **/
		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();		
			encode(encoder, _xbContext);
		}
	
	/**
	 * @see XBDocumentCodec
	 **/
		public virtual void decode(XmlTextReader reader, XBContext xbContext) {
			// Forgets schema-location attributes from an earlier decode.
			xbContext.clearSchemaLocationAttrs();			
	
			try {
				//BEGIN_CONTENT_HANDLER
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool hasContent= true;
				if ((hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
						// A new child is created per match, replacing any earlier value; any other
						// root name throws XBUnexpectedElementException.
						fBAntrag = new FBAntrag_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAntrag.decode(reader, xbContext, false, false);
						// An element remaining after the child is trailing content and is rejected
						// below.
						hasContent = XMLStreamHelper.moveToContentElement(reader);
				} else {
						if (hasContent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "fBAntrag");
				}
				if (hasContent) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			
			//END_CONTENT_HANDLER
			
			} catch (XmlException e) {
				// Rethrows the reader's XmlException as XBException with the original as inner
				// exception.
				throw new XBException(e.ToString(), e);
			}
		}
	
	/**
	 * @see XBDocumentCodec
	 **/
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			//BEGIN_CONTENT_HANDLER
			if  ( fBAntrag == null) {
				// Checked before output so nothing is half written.
				throw new XBException("field fBAntrag not set");
			}
			encoder.encodeStartElement("FBAntrag", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// No declared type is passed, so no xsi:type is added, and the content is encoded
			// rather than marked nil.
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();		
			//END_CONTENT_HANDLER
		
		}
	
	}
}
