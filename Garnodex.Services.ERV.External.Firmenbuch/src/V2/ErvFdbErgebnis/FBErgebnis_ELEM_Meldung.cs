/*
 * Maps a message element with three required children, Kategorie, Id and Text, to string fields
 * and back. decode reads the element's namespaces and attributes and then calls decodeContent.
 * decodeContent expects the children in exactly that order and stores each one's text as read.
 * encode writes xsi:type only when the declared type differs, then writes either an xsi:nil marker
 * or the three children through encodeContent. The elementEmpty flag that decodeContent checks is
 * set by decode, so decodeContent depends on decode having run first on the same reader.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbErgebnis
{
	public class FBErgebnis_ELEM_Meldung: XBComplexType
	{
		/// <summary>
		/// Schema type name that encode compares with the declared type to decide whether xsi:type
		/// must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis_ELEM_Meldung");

		/// <summary>
		/// Expected child names in document order. decodeContent tests indexes 0, 1 and 2 in
		/// sequence, so reordering this array changes which field each child is stored in.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Kategorie"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Id"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Text"),
		};

		/// <summary>
		/// Set by decode before decodeContent runs. True means the start tag has no content, which
		/// decodeContent reports as missing children.
		/// </summary>
		protected bool elementEmpty = false;
		protected String kategorie;
		protected String id;
		protected String text;

		public String getKategorie()
		{
			return kategorie;
		}

		public void setKategorie(String value)
		{
			kategorie = value;
		}

		public String Kategorie 
		{
			get { return kategorie; }
			set { this.kategorie = value; }
		}

		public String getId()
		{
			return id;
		}

		public void setId(String value)
		{
			id = value;
		}

		public String Id 
		{
			get { return id; }
			set { this.id = value; }
		}

		public String getText()
		{
			return text;
		}

		public void setText(String value)
		{
			text = value;
		}

		public String Text 
		{
			get { return text; }
			set { this.text = value; }
		}

		/// <summary>
		/// The element declares no attributes, so these hooks do nothing. decode passes null
		/// presence flags because nothing here reads them.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{

		}

		protected virtual bool decodeAttr(String name, String ns, String prefix,
								String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool haveMoreContent;

				// An empty element has no children to move to, so the final else throws an
				// occurrences error.
				if (elementEmpty) {
					haveMoreContent = false;
				}
				else {
					haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
				}

				if (haveMoreContent) {
					String lName;
					String ns;
					lName = reader.LocalName;
					ns = reader.NamespaceURI;

					// Kategorie must come first, and any other element here throws
					// XBUnexpectedElementException with its name. The text is stored without
					// whitespace collapsing.
					if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, lName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _tmp0_text = reader.ReadString();
						kategorie = _tmp0_text;
						// Advances past the consumed child and refreshes lName and ns, so the next
						// check compares against the following element.
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreContent) {
							lName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else {
						if (haveMoreContent) {
							throw new XBUnexpectedElementException(ns, lName);
						}
						else {
							throw new XBOccurrencesException(0, "kategorie");
						}
					}
				
					// Id must directly follow Kategorie. If content ends after Kategorie,
					// haveMoreContent is false and an occurrences error naming id is thrown.
					if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, lName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _tmp1_text = reader.ReadString();
						id = _tmp1_text;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreContent) {
							lName = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else {
						if (haveMoreContent) {
							throw new XBUnexpectedElementException(ns, lName);
						}
						else {
							throw new XBOccurrencesException(0, "id");
						}
					}
				
					// Text is the last child. For example, input holding only Kategorie and Id
					// ends here with an occurrences error naming text.
					if (haveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, lName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _tmp2_text = reader.ReadString();
						text = _tmp2_text;
						haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						if (haveMoreContent) {
							throw new XBUnexpectedElementException(ns, lName);
						}
						else {
							throw new XBOccurrencesException(0, "text");
						}
					}
				
					// When the whole element is decoded, any element left after Text is an error.
					// With decodeAllContent false, the method instead returns true and leaves the
					// rest to the caller.
					if (decodeAllContent && haveMoreContent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}
				return haveMoreContent;
			}
			catch(XmlException _tmp_xmlEx) {
				// Reader XmlExceptions are rethrown as XBException with the original as inner
				// exception, so callers need to catch only one exception type.
				throw new XBException(_tmp_xmlEx.ToString(), _tmp_xmlEx);
			}
		}

		/// <summary>
		/// Writes all three children in the order decodeContent reads them, escaping their text.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("Kategorie",
				_ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
			String _tmp_charData;
			_tmp_charData = kategorie;
			encoder.encodeChars(_tmp_charData);
			encoder.encodeEndElement();

			encoder.encodeStartElement("Id",
				_ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
			_tmp_charData = id;
			encoder.encodeChars(_tmp_charData);
			encoder.encodeEndElement();

			encoder.encodeStartElement("Text",
				_ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
			_tmp_charData = text;
			encoder.encodeChars(_tmp_charData);
			encoder.encodeEndElement();
		}

		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Captured while the reader is still on the start tag, before the loop below moves it
			// onto the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool haveMoreAttrs = reader.MoveToFirstAttribute(); haveMoreAttrs; haveMoreAttrs = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String lName = reader.LocalName;
				String prefix = reader.Prefix;

				// Schema-instance and namespace-declaration attributes are skipped. Every other
				// attribute goes to decodeAttr, which accepts none, and its result is ignored.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(lName, ns, prefix, text, null, xbContext);
				}
			}

			validateAttrs(null);

			// A nilled element must have no content, so its children are not decoded and the
			// fields keep their current values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// A null declared type skips this check, so no xsi:type is written.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
		
			// ignoreContent writes xsi:nil as true after the attributes and omits the children
			// entirely.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
