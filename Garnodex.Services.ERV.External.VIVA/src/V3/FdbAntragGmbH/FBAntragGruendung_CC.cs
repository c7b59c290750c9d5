/*
 * Maps one XML document, whose root must be the FBAntragGruendung element in NS_URI, to a single
 * FBAntrag_Gruendung_Typ value and back. Decoding checks the root name, lets that value decode the
 * element's attributes and content, and rejects anything that follows. Encoding writes the root
 * element around the value's own output. decodeDocument and encodeDocument both use the instance's
 * _xbContext, which holds the schema-location attributes read on decode so encode can write them
 * again.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH {
	/*
	 ** Binding class for element <FBAntragGruendung>
	 ** defined by XML Schema.
	 */
	public class FBAntragGruendung_CC : XBDocumentCodec {
	
		/// <summary>
		/// Index 0 is the only root name decode accepts.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName(_FdbAntragGmbH.NS_URI, "FBAntragGruendung"),
		};
	
	
	
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty = false;
	
	
		/*
		 ** Field that corresponds to element <FBAntragGruendung>
		 */
		protected FBAntrag_Gruendung_Typ fBAntragGruendung = null;
	
		public FBAntrag_Gruendung_Typ getFBAntragGruendung() {
			// A missing value throws XBException rather than returning null;
			// isSetFBAntragGruendung tests for it without throwing.
			if  ( fBAntragGruendung == null) {
				throw new XBException("field fBAntragGruendung not set");
			}
			return fBAntragGruendung;
		}
	
		public bool isSetFBAntragGruendung() {
			return  fBAntragGruendung != null;
		}
	
		public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value) {
			// Null is accepted and returns the object to the unset state, so the getters and
			// encode throw again.
			fBAntragGruendung = value;
		}
	
		public  FBAntrag_Gruendung_Typ FBAntragGruendung {
			get {
				if  ( fBAntragGruendung == null) {
					throw new XBException("field fBAntragGruendung not set");
				}
				return fBAntragGruendung;
			}
			set {
				fBAntragGruendung = value;
			}
		}
	
	
	/**
	 * @see XBDocumentCodec
	 **/
		public void decodeDocument(XmlTextReader reader) {
			// decode reads the current node's name at once, so the reader must be prepared before
			// it is called.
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
			// Drops schema-location attributes kept from an earlier decode so only this document's
			// remain.
			xbContext.clearSchemaLocationAttrs();			
	
			try {
				//BEGIN_CONTENT_HANDLER
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool hasContent= true;
				if ((hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
						// A fresh child object is created on each match, so decoding twice
						// replaces the earlier value; a root with another name, such as
						// FBAntragLoeschung, throws XBUnexpectedElementException.
						fBAntragGruendung = new FBAntrag_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAntragGruendung.decode(reader, xbContext, false, false);
						// Any element left after the child means trailing content, which the check
						// below rejects.
						hasContent = XMLStreamHelper.moveToContentElement(reader);
				} else {
						if (hasContent) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "fBAntragGruendung");
				}
				if (hasContent) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			
			//END_CONTENT_HANDLER
			
			} catch (XmlException e) {
				// The reader's XmlException is rethrown as XBException with the original kept as
				// inner exception.
				throw new XBException(e.ToString(), e);
			}
		}
	
	/**
	 * @see XBDocumentCodec
	 **/
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			//BEGIN_CONTENT_HANDLER
			if  ( fBAntragGruendung == null) {
				// Checked before any output, so an unset value leaves no half-written start tag.
				throw new XBException("field fBAntragGruendung not set");
			}
			encoder.encodeStartElement("FBAntragGruendung", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// A null declared type means no xsi:type is added, and false makes the child write its
			// content instead of xsi:nil.
			fBAntragGruendung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();		
			//END_CONTENT_HANDLER
		
		}
	
	}
}
