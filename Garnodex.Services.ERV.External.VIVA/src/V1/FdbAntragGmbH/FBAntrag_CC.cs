/*
 * Reads and writes a document with one FBAntrag root element in the FBAntragGmbH namespace.
 * decodeDocument readies the reader and calls decode; decode checks the root's qualified name,
 * lets FBAntrag_Typ parse the content and rejects any element that follows. encodeDocument writes
 * the document start, then encode emits the root element and its content using the codec's own
 * _xbContext.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH
{
	public class FBAntrag_CC : XBDocumentCodec
	{
		protected bool elementEmpty;
		/// <summary>
		/// Null means no root is held. The getter and the property throw instead of returning null,
		/// and isSetFBAntrag checks without throwing.
		/// </summary>
		protected FBAntrag_Typ fBAntrag;
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntrag")};
		public XBContext _xbContext = new XBContext();
		public FBAntrag_Typ getFBAntrag() {
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}
		public bool isSetFBAntrag() {
			return (fBAntrag != null);
		}
		public void setFBAntrag(FBAntrag_Typ value) {
			this.fBAntrag = value;
		}
		/// <summary>
		/// Same contract as getFBAntrag/setFBAntrag. Reading throws while unset, and assigning null
		/// unsets.
		/// </summary>
		public FBAntrag_Typ FBAntrag {
			get {
				if (fBAntrag == null) {
					throw new XBException("field fBAntrag not set");
				}
				return fBAntrag;
			}
			set {
				this.fBAntrag = value;
			}
		}
		public void decodeDocument(XmlTextReader reader) {
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}
		public new virtual void decode(XmlTextReader reader, XBContext xbContext) {
			// Reset before the root is read, so only this document's schema-location attributes
			// remain in the context.
			xbContext.clearSchemaLocationAttrs();
			try {
				String localName = null;
				String nsUri = null;
				localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
				Boolean nextElementFound = true;
				if (nextElementFound && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsUri, localName)) {
					fBAntrag = new FBAntrag_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntrag.decode(reader, xbContext, false, false);
					// Only one root is allowed, so finding another element here ends in
					// XBUnexpectedElementException.
					nextElementFound = XMLStreamHelper.moveToContentElement(reader);
				} else {
					if (nextElementFound) {
						throw new XBUnexpectedElementException(nsUri, localName);
					}
					throw new XBOccurrencesException(0, "fBAntrag");
				}
				if (nextElementFound) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		public new virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			// Checked before any output, so a failed encode writes no partial start tag.
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			encoder.encodeStartElement("FBAntrag", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
