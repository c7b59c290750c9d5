/*
 * Reads and writes a document whose only root element is FBAntragLoeschung in the FBAntragGmbH
 * namespace. decodeDocument prepares the reader and calls decode, which matches the root name,
 * lets FBAntrag_Loeschung_Typ read the attributes and children, and rejects any trailing element.
 * encodeDocument writes the document start and then calls encode, which writes the root and
 * delegates its body. Both use the codec's own _xbContext, so decode and encode on one instance
 * share the same schema-location state.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH
{
	public class FBAntragLoeschung_CC : XBDocumentCodec
	{
		protected bool elementEmpty;
		/// <summary>
		/// Root content. Stays null until decode succeeds or a setter assigns it, and encode
		/// refuses to run while it is null.
		/// </summary>
		protected FBAntrag_Loeschung_Typ fBAntragLoeschung;
		/// <summary>
		/// The name decode compares the current element with. A mismatch raises
		/// XBUnexpectedElementException before any content is created.
		/// </summary>
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntragLoeschung")};
		public XBContext _xbContext = new XBContext();
		public FBAntrag_Loeschung_Typ getFBAntragLoeschung() {
			if (fBAntragLoeschung == null) {
				throw new XBException("field fBAntragLoeschung not set");
			}
			return fBAntragLoeschung;
		}
		public bool isSetFBAntragLoeschung() {
			return (fBAntragLoeschung != null);
		}
		public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value) {
			this.fBAntragLoeschung = value;
		}
		public FBAntrag_Loeschung_Typ FBAntragLoeschung {
			get {
				if (fBAntragLoeschung == null) {
					throw new XBException("field fBAntragLoeschung not set");
				}
				return fBAntragLoeschung;
			}
			set {
				this.fBAntragLoeschung = value;
			}
		}
		/// <summary>
		/// The reader must be positioned at or before the root. beginDocumentDecode runs first, so
		/// decode starts on an element.
		/// </summary>
		public void decodeDocument(XmlTextReader reader) {
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}
		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}
		public new virtual void decode(XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try {
				String localName = null;
				String nsUri = null;
				localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
				Boolean nextElementFound = true;
				if (nextElementFound && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsUri, localName)) {
					fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntragLoeschung.decode(reader, xbContext, false, false);
					// The root is the whole document, so a true result here means an extra element
					// and leads to the exception below.
					nextElementFound = XMLStreamHelper.moveToContentElement(reader);
				} else {
					if (nextElementFound) {
						throw new XBUnexpectedElementException(nsUri, localName);
					}
					throw new XBOccurrencesException(0, "fBAntragLoeschung");
				}
				if (nextElementFound) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				// Reader-level XML errors are rethrown as XBException with the original error kept
				// as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}
		public new virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			if (fBAntragLoeschung == null) {
				throw new XBException("field fBAntragLoeschung not set");
			}
			encoder.encodeStartElement("FBAntragLoeschung", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// elemDeclType is null, so FBAntrag_Loeschung_Typ.encode adds no xsi:type to the root.
			fBAntragLoeschung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
