/*
 * Reads and writes a whole XML document whose root is a single FBAntrag element in the V1_8 Fdb
 * namespace, and hands the element's body to FBAntrag_ELEM. decodeDocument and encodeDocument
 * share _xbContext, so schemaLocation attributes captured on decode are written back on the next
 * encode.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbPayload
 {
	public class FBAntrag_CC: XBDocumentCodec {
		public XBContext _xbContext = new XBContext();
		protected static Object[] particleInfo =
		new Object[]
		{new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "FBAntrag")};
		protected Boolean elementEmpty = false;
		protected FBAntrag_ELEM fBAntrag;

		
		public FBAntrag_ELEM getFBAntrag() {
			if (fBAntrag==null) {
				throw new XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}
		public Boolean isSetFBAntrag() {
			return(fBAntrag!=null);
		}
		public void setFBAntrag(FBAntrag_ELEM value) {
			fBAntrag = value;
		}
		
		
		public FBAntrag_ELEM FBAntrag {
			get {
				if (fBAntrag==null) {
					throw new XBException("field fBAntrag not set");
				}
				return fBAntrag;
			}
			set {
				fBAntrag = value;
			}
		}
		
		
		/// <summary>
		/// beginDocumentDecode must run first, so that the reader sits on the root element that
		/// decode inspects.
		/// </summary>
		public void decodeDocument(XmlTextReader reader) {
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		
		
		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}
		
		
		public virtual void decode(XmlTextReader reader, XBContext xbContext) {
			// Clearing first keeps schemaLocation attributes from an earlier document out of this
			// one.
			xbContext.clearSchemaLocationAttrs();
			try {
				String name_OwnEx0 = null;
				String ns_OwnEx0 = null;
				name_OwnEx0 = reader.LocalName;
				ns_OwnEx0 = reader.NamespaceURI;
				Boolean moreContent = true;
				if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns_OwnEx0, name_OwnEx0)) {
					// A new FBAntrag_ELEM replaces any value set before decode.
					fBAntrag = (FBAntrag_ELEM)new FBAntrag_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntrag.decode(reader, xbContext, false, false);;
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				} else if (moreContent) {
					throw new XBUnexpectedElementException(ns_OwnEx0, name_OwnEx0);
				} else {
					throw new XBOccurrencesException(0, "fBAntrag");
				}
				// Anything after the root element, such as a second element, is rejected.
				if (moreContent) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} catch( XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			if (fBAntrag==null) {
				throw new XBException("field fBAntrag not set");
			}
			encoder.encodeStartElement("FBAntrag", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			// Schema location attributes go on the root start tag, before the element body writes
			// its own content.
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAntrag.encode(encoder, xbContext, null, false);;
			encoder.encodeEndElement();
		}
	}
}
