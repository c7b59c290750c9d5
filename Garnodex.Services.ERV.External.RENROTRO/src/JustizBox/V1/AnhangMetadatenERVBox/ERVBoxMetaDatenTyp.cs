/*
 * Maps a metadata element with two required children, in fixed order, to and from XML: Dateiname
 * as text and Metadaten as base64 binary. decode reads namespaces, the empty-element flag and
 * attributes, then decodeContent reads Dateiname and then Metadaten. It throws when either is
 * missing or out of order, or when another element follows them. encodeContent writes the same two
 * elements and turns the byte array back into base64 text.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.AnhangMetadatenERVBox
{
	public class ERVBoxMetaDatenTyp: XBComplexType
	{
		/// <summary>
		/// Set by decode and read by decodeContent; an empty element fails there, since both
		/// children are required.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Has no unset check; its accessors return null until the field is assigned or decoded.
		/// </summary>
		protected string dateiname;
		protected XBByteArray metadaten;

		public string getDateiname() {
			return dateiname;
		}

		public void setDateiname(string value) {
			dateiname = value;
		}

		public string Dateiname {
			get {
				return dateiname;
			}
			set {
				dateiname = value;
			}
		}

		/// <summary>
		/// Throws while the binary payload is unset, unlike the Dateiname accessors, which return
		/// null.
		/// </summary>
		public XBByteArray getMetadaten()
		{
			if (metadaten == null) {
				throw new XBException("field metadaten not set");
				}
			return this.metadaten;
		}

		public bool isSetMetadaten() {
			return this.metadaten != null;
		}
		public void setMetadaten(XBByteArray value) {
			this.metadaten = value;
		}

		public XBByteArray Metadaten {
			get {
				if (metadaten == null) {
					throw new XBException("field metadaten not set");
					}
				return this.metadaten;
				}
			set {
				this.metadaten = value;
				}
			}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		protected virtual bool decodeAttr(string name

			, string ns

			, string prefix

			, string text

			, bool[] _attrPresenceFlags

			, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder

			, XBContext xbContext)
		{
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
			"http://erv.justiz.gv.at/ervuebermittlung_anhangmetadata/V1_0"
			, "ERVBoxMetaDatenTyp");

		/// <summary>
		/// Child names in required order: index 0 is Dateiname and index 1 is Metadaten.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName(
				"http://erv.justiz.gv.at/ervuebermittlung_anhangmetadata/V1_0"
				, "Dateiname")

			, new XBQualifiedName(
				"http://erv.justiz.gv.at/ervuebermittlung_anhangmetadata/V1_0"
				, "Metadaten")

		};

		/// <summary>
		/// Returns true only when another element follows Metadaten and decodeAllContent is false;
		/// with decodeAllContent true that case throws.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader  reader

			, XBContext xbContext

			, bool decodeAllContent)
		{
			try {
				bool elementRead;
				if (elementEmpty) {
					elementRead = false;
					}
				else {
					elementRead = XMLStreamHelper.moveToContentElement(reader);
					}

				if (elementRead) {
					string localName = null;
					string nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;

					if (elementRead && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[0], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
							string strVal;
							// ReadString collects the element's text, which is stored as read with
							// no whitespace step.
							strVal = reader.ReadString();
						this.dateiname = strVal;

						// The name and namespace are refreshed only when another element exists,
						// so the Metadaten check below tests the element the reader is on.
						elementRead = XMLStreamHelper.moveToContentElement(reader);
						if (elementRead) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
							}
						}
					else {
						if (elementRead) {
							throw new XBUnexpectedElementException(
								nsURI, localName);
							}
						else {
							throw new XBOccurrencesException(
								0, "dateiname");
							}
						}

					if (elementRead && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[1], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
							string strVal;
							strVal = reader.ReadString();
							// Whitespace in the text is collapsed before base64 parsing, so
							// payload text wrapped across lines or indented is normalized first.
							strVal = XBSimpleType.whitespaceCollapse(strVal);
							// The current metadaten value is passed to the parser along with the
							// text, and the result replaces the field.
							this.metadaten = XBSimpleType.parseBase64Binary(strVal
								, metadaten);
						elementRead = XMLStreamHelper.moveToContentElement(reader);
						}
					else {
						if (elementRead) {
							throw new XBUnexpectedElementException(
								nsURI, localName);
							}
						else {
							throw new XBOccurrencesException(
								0, "metadaten");
							}
						}

					// When the whole content is decoded, any element after Metadaten is rejected.
					if (decodeAllContent & elementRead) {
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
						}
					}
				else {
					throw new XBOccurrencesException(0);
					}
				return elementRead;
			}
			catch (XmlException exc) {
				// XML errors from the reader are rethrown as XBException with the original kept as
				// inner exception.
				throw new XBException(exc.ToString(), exc);
			} 
		}

		protected virtual void encodeContent(XBXmlEncoder encoder

			, XBContext xbContext)
		{
			encoder.encodeStartElement("Dateiname"

				, _AnhangMetadatenERVBox.NS_URI

				, _AnhangMetadatenERVBox.NS_PREFIX);

			// The file name goes through encodeChars, while the base64 text below uses
			// encodeCharsNoEscaping, since base64 characters need no XML escaping.
			string strVal = this.dateiname;
					encoder.encodeChars(strVal);
			encoder.encodeEndElement();
			// Checked only after Dateiname is written, so a missing payload throws after that
			// element has already been emitted.
			if (metadaten == null) {
				throw new XBException("field metadaten not set");
				}
			encoder.encodeStartElement("Metadaten"

				, _AnhangMetadatenERVBox.NS_URI

				, _AnhangMetadatenERVBox.NS_PREFIX);

			 strVal = XBSimpleType.formatBase64BinaryToString(this.metadaten);
			encoder.encodeCharsNoEscaping(strVal);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Same entry order as the other element types: namespaces and emptiness on the start tag
		/// first, then the attributes, skipping xsi and xmlns ones.
		/// </summary>
		public virtual void decode(XmlTextReader  reader, 
			XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool attrFound = reader.MoveToFirstAttribute();
			while (attrFound) {
				string attrValue = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;

				string prefix = reader.Prefix;

				if (ns.CompareTo(
					"http://www.w3.org/2001/XMLSchema-instance") != 0
					&& ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, attrValue, null

						, xbContext);
					}
				attrFound = reader.MoveToNextAttribute();
				}

			validateAttrs(null);
			// A nilled element must be empty; both fields keep their earlier values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
				}

			decodeContent(

				reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, 
			XBContext xbContext, 
			XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
				}
			encodeAttrs(encoder

				, xbContext);

			// Writes xsi:nil="true" and skips encodeContent, so its metadaten check does not run.
			if (ignoreContent) {
				encoder.encodeAttr("nil", 
					"http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
				}
			encodeContent(encoder

				, xbContext);
		}
	}
}
