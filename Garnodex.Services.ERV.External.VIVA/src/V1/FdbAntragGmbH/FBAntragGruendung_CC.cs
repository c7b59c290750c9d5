/*
 * Reads and writes a document whose single root is the FBAntragGruendung element in the
 * FBAntragGmbH namespace. decodeDocument prepares the reader and passes it to decode, which checks
 * the root name, hands the body to FBAntrag_Gruendung_Typ and rejects anything left after it.
 * encodeDocument starts the document, and encode then writes the root tag and the body. Both entry
 * points use the instance's own _xbContext.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH
{
	public class FBAntragGruendung_CC : XBDocumentCodec
	{
		protected bool elementEmpty;
		/// <summary>
		/// Root content. Null means unset, and the getter, the property and encode all throw on it.
		/// </summary>
		protected FBAntrag_Gruendung_Typ fBAntragGruendung;
		/// <summary>
		/// The qualified name decode requires on the root element before it creates any content.
		/// </summary>
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntragGruendung")};
		public XBContext _xbContext = new XBContext();
		public FBAntrag_Gruendung_Typ getFBAntragGruendung() {
			if (fBAntragGruendung == null) {
				throw new XBException("field fBAntragGruendung not set");
			}
			return fBAntragGruendung;
		}
		public bool isSetFBAntragGruendung() {
			return (fBAntragGruendung != null);
		}
		/// <summary>
		/// Accepts null, which makes isSetFBAntragGruendung false again and makes encode throw.
		/// </summary>
		public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value) {
			this.fBAntragGruendung = value;
		}
		public FBAntrag_Gruendung_Typ FBAntragGruendung {
			get {
				if (fBAntragGruendung == null) {
					throw new XBException("field fBAntragGruendung not set");
				}
				return fBAntragGruendung;
			}
			set {
				this.fBAntragGruendung = value;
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
		/// <summary>
		/// Declared with new, so it hides rather than overrides any inherited member with the same
		/// signature. A call through a base-typed reference would not reach it.
		/// </summary>
		public new virtual void decode(XmlTextReader reader, XBContext xbContext) {
			// Cleared before the root is read, so schema-location attributes collected by an
			// earlier decode on the same context are dropped.
			xbContext.clearSchemaLocationAttrs();
			try {
				String localName = null;
				String nsUri = null;
				localName = reader.LocalName;
				nsUri = reader.NamespaceURI;
				Boolean nextElementFound = true;
				if (nextElementFound && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsUri, localName)) {
					fBAntragGruendung = new FBAntrag_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntragGruendung.decode(reader, xbContext, false, false);
					// If another element is found after the root's content, it is extra and is
					// rejected below.
					nextElementFound = XMLStreamHelper.moveToContentElement(reader);
				} else {
					if (nextElementFound) {
						throw new XBUnexpectedElementException(nsUri, localName);
					}
					throw new XBOccurrencesException(0, "fBAntragGruendung");
				}
				if (nextElementFound) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		public new virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			if (fBAntragGruendung == null) {
				throw new XBException("field fBAntragGruendung not set");
			}
			encoder.encodeStartElement("FBAntragGruendung", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			// Written straight after the start tag, before the child type adds its own attributes
			// and content.
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAntragGruendung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
