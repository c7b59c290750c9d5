/*
 * Decodes and encodes a whole document whose root is ERVBoxReferenz, holding the root's content as
 * an ERVBoxReferenzTyp. decodeDocument prepares the reader, then decode checks the root name,
 * decodes it and rejects anything after it. encodeDocument starts the document, then encode writes
 * the root along with the schema-location attributes kept in the shared XBContext.
 */
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz
{
	public class ERVBoxReferenz_CC: XBDocumentCodec
	{
		protected bool elementEmpty;
		protected ERVBoxReferenzTyp eRVBoxReferenz;

		public ERVBoxReferenzTyp getERVBoxReferenz()
		{
			if (eRVBoxReferenz == null) {
				throw new XBException("field eRVBoxReferenz not set");
				}
			return this.eRVBoxReferenz;
		}

		public bool isSetERVBoxReferenz() {
			return this.eRVBoxReferenz != null;
		}
		public void setERVBoxReferenz(ERVBoxReferenzTyp value) {
			this.eRVBoxReferenz = value;
		}

		public ERVBoxReferenzTyp ERVBoxReferenz {
			get {
				if (eRVBoxReferenz == null) {
					throw new XBException("field eRVBoxReferenz not set");
					}
				return this.eRVBoxReferenz;
				}
			set {
				this.eRVBoxReferenz = value;
				}
			}

		/// <summary>
		/// Holds the single allowed root name; decode matches the reader's current element against
		/// it.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName(
				"http://erv.justiz.gv.at/ervuebermittlung_ervboxref/V1_0"
				, "ERVBoxReferenz")

		};

		/// <summary>
		/// One context per codec, used by both decodeDocument and encodeDocument, so decoding and
		/// then encoding with the same codec share its schema-location state.
		/// </summary>
		public XBContext _xbContext = new XBContext();

		/// <summary>
		/// beginDocumentDecode runs before decode, which reads the name of the current element
		/// without moving the reader first.
		/// </summary>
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
			// Clearing first keeps schema-location attributes from a previously decoded document
			// out of this one.
			xbContext.clearSchemaLocationAttrs();
			try {
				string localName = null;
				string nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;

				bool elementRead = true;

				if (elementRead && XBQualifiedName.namesMatch(
					(XBQualifiedName)particleInfo[0], nsURI, localName)) {
					eRVBoxReferenz = new ERVBoxReferenzTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					eRVBoxReferenz.decode(reader, xbContext, false, false);
					// After the root is decoded, any further element is rejected below, since a
					// document has one root.
					elementRead = XMLStreamHelper.moveToContentElement(reader);
					}
				else {
					if (elementRead) {
						throw new XBUnexpectedElementException(
							nsURI, localName);
						}
					else {
						throw new XBOccurrencesException(
							0, "eRVBoxReferenz");
						}
					}
				if (elementRead) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
			}
			catch (XmlException exc) {
				throw new XBException(exc.ToString(), exc);
			} 
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Checked before anything is written, so an unset root produces no output.
			if (eRVBoxReferenz == null) {
				throw new XBException("field eRVBoxReferenz not set");
				}
			encoder.encodeStartElement("ERVBoxReferenz"

				, _ERVBoxReferenz.NS_URI

				, _ERVBoxReferenz.NS_PREFIX);
			// Schema-location attributes held in the context are written on the root element,
			// ahead of its child elements.
			xbContext.encodeSchemaLocationAttrs(encoder);
			eRVBoxReferenz.encode(encoder

				, xbContext

				, null, false);
			encoder.encodeEndElement();
		}
	}
}
