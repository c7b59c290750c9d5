/*
 * Reads and writes an XML document whose root is one AnhangMetadatenERVBoxTransfer element in the
 * attachment-metadata namespace, keeping its parsed content in a single
 * AnhangMetadatenERVBoxTransferTyp field. decodeDocument prepares the reader, then decode checks
 * the current element's name against particleInfo[0], builds a fresh transfer object and lets it
 * read its own content. encodeDocument writes the document start, then encode wraps the transfer's
 * content in the root element. Both entry points use the shared _xbContext for schema-location
 * attributes, and the transfer must be set before encoding.
 */
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox
{
	/// <summary>
	/// Document codec for a standalone AnhangMetadatenERVBoxTransfer root element (written like ERVBoxReferenz_CC;
	/// Garnodex.Services.ERV.RENROTRO and ERVClient read and write the attachment metadata of an ERV-Box transfer with it).
	/// </summary>
	public class AnhangMetadatenERVBoxTransfer_CC: XBDocumentCodec
	{
		protected bool elementEmpty;
		protected AnhangMetadatenERVBoxTransferTyp anhangMetadatenERVBoxTransfer;

		public AnhangMetadatenERVBoxTransferTyp getAnhangMetadatenERVBoxTransfer()
		{
			// Accessors throw instead of returning null, so check with isSetAnhangMetadatenERVBoxTransfer first.
			if (anhangMetadatenERVBoxTransfer == null) {
				throw new XBException("field anhangMetadatenERVBoxTransfer not set");
				}
			return this.anhangMetadatenERVBoxTransfer;
		}

		public bool isSetAnhangMetadatenERVBoxTransfer() {
			return this.anhangMetadatenERVBoxTransfer != null;
		}
		/// <summary>
		/// Null is accepted here; it makes isSet return false and a later encode throw.
		/// </summary>
		public void setAnhangMetadatenERVBoxTransfer(AnhangMetadatenERVBoxTransferTyp value) {
			this.anhangMetadatenERVBoxTransfer = value;
		}

		public AnhangMetadatenERVBoxTransferTyp AnhangMetadatenERVBoxTransfer {
			get {
				if (anhangMetadatenERVBoxTransfer == null) {
					throw new XBException("field anhangMetadatenERVBoxTransfer not set");
					}
				return this.anhangMetadatenERVBoxTransfer;
				}
			set {
				this.anhangMetadatenERVBoxTransfer = value;
				}
			}

		/// <summary>
		/// Its first entry is the only root name decode accepts: namespace URI plus local name.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName(
				"http://erv.justiz.gv.at/ervuebermittlung_anhangmetadata/V1_0"
				, "AnhangMetadatenERVBoxTransfer")

		};

		public XBContext _xbContext = new XBContext();

		public void decodeDocument(XmlTextReader reader) {
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		public virtual void decode(XmlTextReader  reader, XBContext xbContext)
		{
			// Clearing first keeps schema-location attributes from an earlier decode on the same
			// context from leaking into this one.
			xbContext.clearSchemaLocationAttrs();
			try {
				string localName = null;
				string nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;

				bool elementRead = true;

				// A root such as Foo in any namespace fails this match and raises
				// XBUnexpectedElementException with that namespace and name.
				if (elementRead && XBQualifiedName.namesMatch(
					(XBQualifiedName)particleInfo[0], nsURI, localName)) {
					anhangMetadatenERVBoxTransfer = new AnhangMetadatenERVBoxTransferTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					anhangMetadatenERVBoxTransfer.decode(reader, xbContext, false, false);
					// Reports whether another element follows the transfer; if one does, the check
					// below rejects it, so the document holds exactly one root.
					elementRead = XMLStreamHelper.moveToContentElement(reader);
					}
				else {
					if (elementRead) {
						throw new XBUnexpectedElementException(
							nsURI, localName);
						}
					else {
						throw new XBOccurrencesException(
							0, "anhangMetadatenERVBoxTransfer");
						}
					}
				if (elementRead) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
			}
			catch (XmlException exc) {
				// Parser errors from XmlTextReader are rewrapped, so callers only need to catch
				// XBException.
				throw new XBException(exc.ToString(), exc);
			} 
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding without a transfer fails before any start element is written, so the
			// output gets no half-open root.
			if (anhangMetadatenERVBoxTransfer == null) {
				throw new XBException("field anhangMetadatenERVBoxTransfer not set");
				}
			encoder.encodeStartElement("AnhangMetadatenERVBoxTransfer"

				, _AnhangMetadatenERVBox.NS_URI

				, _AnhangMetadatenERVBox.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			anhangMetadatenERVBoxTransfer.encode(encoder

				, xbContext

				, null, false);
			encoder.encodeEndElement();
		}
	}
}
