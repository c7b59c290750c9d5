/*
 * Maps a reference element with two text children, TransferID followed by BemerkungTransferID, to
 * and from two string fields. decode handles namespaces, the empty-element flag and attributes
 * before decodeContent reads both children in order. It throws when either child is missing or out
 * of order, or when any element follows them. encodeContent writes both elements, taking each
 * field's text as it stands.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.RENROTRO.JustizBox.V1.ERVBoxReferenz
{
	public class ERVBoxReferenzTyp: XBComplexType
	{
		/// <summary>
		/// Set by decode and read by decodeContent; an empty element fails with an occurrences
		/// error.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Both string fields have plain accessors with no unset check, so they read as null until
		/// assigned or decoded.
		/// </summary>
		protected string transferID;
		protected string bemerkungTransferID;

		public string getTransferID() {
			return transferID;
		}

		public void setTransferID(string value) {
			transferID = value;
		}

		public string TransferID {
			get {
				return transferID;
			}
			set {
				transferID = value;
			}
		}

		public string getBemerkungTransferID() {
			return bemerkungTransferID;
		}

		public void setBemerkungTransferID(string value) {
			bemerkungTransferID = value;
		}

		public string BemerkungTransferID {
			get {
				return bemerkungTransferID;
			}
			set {
				bemerkungTransferID = value;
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

		/// <summary>
		/// Compared in encode against the declared element type to decide whether to write
		/// xsi:type. It is in the reference namespace, not the attachment-metadata one.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
			"http://erv.justiz.gv.at/ervuebermittlung_ervboxref/V1_0"
			, "ERVBoxReferenzTyp");

		/// <summary>
		/// Expected children in order: index 0 is TransferID and index 1 is BemerkungTransferID.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName(
				"http://erv.justiz.gv.at/ervuebermittlung_ervboxref/V1_0"
				, "TransferID")

			, new XBQualifiedName(
				"http://erv.justiz.gv.at/ervuebermittlung_ervboxref/V1_0"
				, "BemerkungTransferID")

		};

		/// <summary>
		/// Returns true only when an element follows BemerkungTransferID and decodeAllContent is
		/// false.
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
							// The text content is stored as read, without whitespace handling.
							strVal = reader.ReadString();
						this.transferID = strVal;

						// The name and namespace are refreshed only when another element exists,
						// so the next check compares against the current element.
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
								0, "transferID");
							}
						}

					// BemerkungTransferID is required as well; if content ends after TransferID,
					// the error counts zero occurrences of it.
					if (elementRead && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[1], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
							string strVal;
							strVal = reader.ReadString();
						this.bemerkungTransferID = strVal;

						elementRead = XMLStreamHelper.moveToContentElement(reader);
						}
					else {
						if (elementRead) {
							throw new XBUnexpectedElementException(
								nsURI, localName);
							}
						else {
							throw new XBOccurrencesException(
								0, "bemerkungTransferID");
							}
						}

					// With decodeAllContent true, any element after the second child is an
					// unexpected extra.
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
				// Reader XML errors become XBException, keeping the original as inner exception.
				throw new XBException(exc.ToString(), exc);
			} 
		}

		/// <summary>
		/// No unset check comes before either element; each field is passed to encodeChars as it
		/// stands.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder

			, XBContext xbContext)
		{
			encoder.encodeStartElement("TransferID"

				, _ERVBoxReferenz.NS_URI

				, _ERVBoxReferenz.NS_PREFIX);

			string strVal = this.transferID;
					encoder.encodeChars(strVal);
			encoder.encodeEndElement();
			encoder.encodeStartElement("BemerkungTransferID"

				, _ERVBoxReferenz.NS_URI

				, _ERVBoxReferenz.NS_PREFIX);

			 strVal = this.bemerkungTransferID;
					encoder.encodeChars(strVal);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Expects the reader on the start tag. Namespaces and emptiness are read before the
		/// attribute loop, which skips xsi and xmlns attributes.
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
			// A nilled element must be empty; the fields keep their earlier values.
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

			// Marks the element xsi:nil="true" and writes neither child.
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
