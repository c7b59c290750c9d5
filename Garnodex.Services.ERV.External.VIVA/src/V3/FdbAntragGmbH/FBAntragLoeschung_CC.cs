/*
 * Maps one XML document, whose root must be the FBAntragLoeschung element in NS_URI, to a single
 * FBAntrag_Loeschung_Typ value and back. decode matches the root name, hands the element to
 * FBAntrag_Loeschung_Typ.decode for its attributes and children, and rejects any element after it.
 * encode opens the root element, lets the value write its attributes and children into it and
 * closes it. The document-level methods pass the instance's _xbContext, so schema-location
 * attributes read on decode are available when encoding.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH {
	/*
	 ** Binding class for element <FBAntragLoeschung>
	 ** defined by XML Schema.
	 */
	public class FBAntragLoeschung_CC : XBDocumentCodec {
	
		/// <summary>
		/// Index 0 holds the single accepted root name.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName(_FdbAntragGmbH.NS_URI, "FBAntragLoeschung"),
		};
	
	
	
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty = false;
	
	
		/*
		 ** Field that corresponds to element <FBAntragLoeschung>
		 */
		protected FBAntrag_Loeschung_Typ fBAntragLoeschung = null;
	
		public FBAntrag_Loeschung_Typ getFBAntragLoeschung() {
			// An unset value throws XBException instead of returning null; call
			// isSetFBAntragLoeschung to check first.
			if  ( fBAntragLoeschung == null) {
				throw new XBException("field fBAntragLoeschung not set");
			}
			return fBAntragLoeschung;
		}
	
		public bool isSetFBAntragLoeschung() {
			return  fBAntragLoeschung != null;
		}
	
		public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value) {
			// Passing null unsets the value again, after which the getters and encode throw.
			fBAntragLoeschung = value;
		}
	
		public  FBAntrag_Loeschung_Typ FBAntragLoeschung {
			get {
				if  ( fBAntragLoeschung == null) {
					throw new XBException("field fBAntragLoeschung not set");
				}
				return fBAntragLoeschung;
			}
			set {
				fBAntragLoeschung = value;
			}
		}
	
	
	/**
	 * @see XBDocumentCodec
	 **/
		public void decodeDocument(XmlTextReader reader) {
			// The reader has to be prepared first because decode inspects the current node's name
			// immediately.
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
			// Clears schema-location attributes from a previous decode so they do not mix with
			// this document's.
			xbContext.clearSchemaLocationAttrs();			
	
			try {
				//BEGIN_CONTENT_HANDLER
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool hasContent= true;
				if ((hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
						// Each match builds a new child object, replacing any earlier one; a root
						// named, for example, FBAntrag throws XBUnexpectedElementException.
						fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAntragLoeschung.decode(reader, xbContext, false, false);
						// If another element follows the child, the document has trailing content
						// and is rejected below.
						hasContent = XMLStreamHelper.moveToContentElement(reader);
				} else {
						if (hasContent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "fBAntragLoeschung");
				}
				if (hasContent) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			
			//END_CONTENT_HANDLER
			
			} catch (XmlException e) {
				// Wraps the reader's XmlException in XBException, keeping it as inner exception.
				throw new XBException(e.ToString(), e);
			}
		}
	
	/**
	 * @see XBDocumentCodec
	 **/
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			//BEGIN_CONTENT_HANDLER
			if  ( fBAntragLoeschung == null) {
				// Checked before anything is written, so no partial start tag appears.
				throw new XBException("field fBAntragLoeschung not set");
			}
			encoder.encodeStartElement("FBAntragLoeschung", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// null declared type suppresses xsi:type; false makes FBAntrag_Loeschung_Typ.encode
			// write its attributes and children rather than xsi:nil.
			fBAntragLoeschung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();		
			//END_CONTENT_HANDLER
		
		}
	
	}
}
