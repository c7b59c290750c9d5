/*
 * Maps a message element with three required text children (Kategorie, Id, Text, in that order) to
 * an object with three string fields, in both directions. decode reads the element's namespaces,
 * passes each attribute outside the schema-instance and xmlns namespaces to decodeAttr, and then
 * hands over to decodeContent, which reads the children strictly in sequence and stores their
 * text. encode writes the namespaces, an xsi:type when needed and the attributes, and then either
 * the three children through encodeContent or an xsi:nil marker. The elementEmpty flag is set by
 * decode and read by decodeContent.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis
{
	/// <summary>
	/// Holds one decoded message. Its fields stay null until they are set or decoded.
	/// </summary>
	public class FBErgebnis_ELEM_Meldung : XBComplexType
	{
		/* elements */
		protected bool elementEmpty;
		/// <summary>
		/// Filled by decodeContent or a setter. encodeContent writes it exactly as it stands.
		/// </summary>
		protected String kategorie;
		protected String id;
		protected String text;

		/* static */
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis_ELEM_Meldung");
		/// <summary>
		/// decodeContent reads these by index 0, 1 and 2 to check Kategorie, Id and Text in that
		/// order. Reordering the array changes the child order the decoder demands.
		/// </summary>
		protected static new Object[] particleInfo = new Object[] { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Kategorie"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Id"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Text") };

		/// <summary>
		/// The get/set methods and the matching property read and write the same field, so either
		/// form may be used; none of them checks for null.
		/// </summary>
		public String getKategorie()
		{
			return kategorie;
		} // getKategorie

		public void setKategorie(String value)
		{
			kategorie = value;
		} // setKategorie

		/**
		* Gets or sets value of field 'Kategorie'.
		*/
		public String Kategorie
		{
			get
			{
				return kategorie;
			} // Kategorie.get

			set
			{
				kategorie = value;
			} // Kategorie.set
		} // Kategorie

		public String getId()
		{
			return id;
		} // getId

		public void setId(String value)
		{
			id = value;
		} // setId

		/**
		* Gets or sets value of field 'Id'.
		*/
		public String Id
		{
			get
			{
				return id;
			} // Id.get

			set
			{
				id = value;
			} // Id.set
		} // Id

		public String getText()
		{
			return text;
		} // getText

		public void setText(String value)
		{
			text = value;
		} // setText

		/**
		* Gets or sets value of field 'Text'.
		*/
		public String Text
		{
			get
			{
				return text;
			} // Text.get

			set
			{
				text = value;
			} // Text.set
		} // Text

		/* ************************************** */
		/*  Encoding and Decoding of Attributes   */
		/* ************************************** */
		protected virtual void validateAttrs(System.Boolean[] _attrPresenceFlags)
		{
		} // validateAttrs

		/// <summary>
		/// Returns false for every name, so this type accepts no attributes; decode ignores the
		/// result, so any attribute passed in is dropped without an error.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		} // decodeAttr

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		} // encodeAttrs

		/* ************************************** */
		/*    Encoding and Decoding of Element    */
		/* ************************************** */
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool hasMoreElements;
				// A self-closing element has no children, so the reader is left in place and the
				// check below ends in the XBOccurrencesException at the else branch.
				if (this.elementEmpty)
				{
					hasMoreElements = false;
				}
				else
				{
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (hasMoreElements)
				{
					System.String localName = null;
					System.String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// The element name must match particleInfo[0]. For example, given Kategorie A
					// followed directly by Text, the text A is stored here and the Id check below
					// then throws XBUnexpectedElementException for Text.
					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)FBErgebnis_ELEM_Meldung.particleInfo[0], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String chars = reader.ReadString();
						this.kategorie = chars;
						// Moves to the next child. When there is one, its name is reloaded so that
						// the Id check compares against it and not against Kategorie.
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						// In this branch hasMoreElements is still true, so a first child with
						// another name is reported as unexpected.
						if (hasMoreElements)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "kategorie");
					}

					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)FBErgebnis_ELEM_Meldung.particleInfo[1], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String chars = reader.ReadString();
						this.id = chars;
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreElements)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						// A child other than Id is reported as unexpected. If the children ran out
						// after Kategorie, the missing Id is reported as an occurrence error.
						if (hasMoreElements)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "id");
					}

					if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)FBErgebnis_ELEM_Meldung.particleInfo[2], namespaceURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String chars = reader.ReadString();
						this.text = chars;
						hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (hasMoreElements)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "text");
					}

					// When decodeAllContent is set, any element after Text is rejected. Otherwise
					// true is returned so the caller can go on reading from that element.
					if (decodeAllContent && hasMoreElements)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached when there is no child at all, including the self-closing case.
					throw new XBOccurrencesException(0);
				}
				return hasMoreElements;
			}
			catch (XmlException e)
			{
				// Wraps parser errors so callers only need to handle XBException.
				throw new XBException(e.ToString(), e);
			}
		} // decodeContent

		/// <summary>
		/// Writes all three children in schema order with fixed names in the ErvFdbErgebnis
		/// namespace, whatever the field values are.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("Kategorie", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
			String chars = this.kategorie;
			encoder.encodeChars(chars);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Id", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
			chars = this.id;
			encoder.encodeChars(chars);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Text", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
			chars = this.text;
			encoder.encodeChars(chars);
			encoder.encodeEndElement();
		} // encodeContent

		/* ************************************** */
		/*    XBRT Wrapper API                    */
		/* ************************************** */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Recorded here so that decodeContent later knows whether to look for children.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				System.String value = reader.Value;
				System.String uri = reader.NamespaceURI;
				System.String localName = reader.LocalName;
				System.String prefix = reader.Prefix;
				// Skip namespace declaration attributes
				if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(localName, uri, prefix, value, null, xbContext);
				}
			}

			validateAttrs(null);
			// A nilled element must be empty. Content decoding is skipped, so the fields keep
			// their previous values.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		} // decode

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and it differs from this
			// type; a null elemDeclType writes none.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// Writes xsi:nil="true" in place of the children.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		} // encode

	} // class FBErgebnis_ELEM_Meldung

} // namespace ErvFdbErgebnis
