/*
 * Maps an XML element with exactly two text children, Kennung then Text, onto two string fields
 * and writes them back in the same order. decode records whether the element is empty, passes
 * attributes to hooks that do nothing here, and calls decodeContent. decodeContent reads the two
 * children strictly in sequence and rejects anything else. encode adds xsi:type or xsi:nil as
 * needed and otherwise calls encodeContent. InsolvenzDateiInhaltTyp creates and decodes one of
 * these for each Inhalt child it meets.
 */
namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzEdikte
{
	///
	/// <summary>* Class for "InhaltTyp".</summary>
	/// *
	/// 
	public class InhaltTyp : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Set by decode; true makes decodeContent fail at once because both children are required.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Held as the text of the Kennung child element, not as an XML attribute.
		/// </summary>
		protected string kennung;
		/// <summary>
		/// Held as the text of the Text child element, not as an XML attribute.
		/// </summary>
		protected string text;
		
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "InhaltTyp");
		/// <summary>
		/// Index 0 is matched first and index 1 second; decodeContent relies on this order.
		/// </summary>
		protected static object[] particleInfo    = { new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Kennung"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Text")  };

		/// *
		/// * Get the value of the 'kennung' attribute.
		/// * <br/>
		/// * Required Attribute.
		/// * 
		public string getKennung()
		{
			return kennung;
		}

		/// *
		/// * Set the value of the 'kennung' attribute.
		/// * <br/>
		/// * Required Attribute.
		/// * 
		public void setKennung(string value)
		{
			this.kennung = value;
		}
		
		public string Kennung
		{
			get { return this.kennung; }
			set { this.kennung = value; }
		}

		/// *
		/// * Get the value of the 'text' attribute.
		/// * <br/>
		/// * Required Attribute.
		/// * 
		public string getText()
		{
			return text;
		}

		/// *
		/// * Set the value of the 'text' attribute.
		/// * <br/>
		/// * Required Attribute.
		/// * 
		public void setText(string value)
		{
			this.text = value;
		}
		
		public string Text
		{
			get { return this.text; }
			set { this.text = value; }
		}

		/// *
		/// * Validate deserialized attributes.
		/// * 
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// *
		/// * Process a custom (not generated) attribute.
		/// * Returns true if attribute is recognized.
		/// * 
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		/// *
		/// * Encode attributes.
		/// * 
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}

		/// *
		/// * Extract unrecognized content during deserialization.
		/// * 
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try 
			{
				bool _b;
				if (elementEmpty)
				{
					_b = false;
				}
				else 
				{
					_b = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (_b) 
				{
					System.String _eltLocalName = null;
					System.String _eltNamespaceURI = null;
					_eltLocalName = reader.LocalName;
					_eltNamespaceURI = reader.NamespaceURI;
					// The first child must be Kennung; its text is stored as read, with no
					// whitespace handling.
					if (_b && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], _eltNamespaceURI, _eltLocalName))) 
					{
						xbContext.decodeSchemaLocationAttrs(reader);
					// ReadString takes the element's text; the moveToContentElement call after it
					// looks for the next child element.
					string _value = reader.ReadString(); 
					kennung = _value;
						_b = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (_b) 
						{
							_eltLocalName = reader.LocalName;
							_eltNamespaceURI = reader.NamespaceURI;
						}
					}
					else 
					{
						// Here _b is already true, so a first child with another name is reported
						// by name.
						if (_b)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_eltNamespaceURI, _eltLocalName);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kennung");
						}
					}
					// Text must come right after Kennung; e.g. Kennung followed by the closing tag
					// leaves _b false and raises an occurrences error for "text", while Kennung
					// followed by a Foo element reports Foo.
					if (_b && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], _eltNamespaceURI, _eltLocalName))) 
					{
						xbContext.decodeSchemaLocationAttrs(reader);
					string _value0 = reader.ReadString(); 
					text = _value0;
						_b = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
					else 
					{
						if (_b)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_eltNamespaceURI, _eltLocalName);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "text");
						}
					}
					// Anything after Text fails when decodeAllContent is true, which is how decode
					// calls this.
					if (decodeAllContent & _b) 
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else 
				{
					// An empty element, or one with no child element, lacks the required Kennung.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return _b;
			}
			catch (System.Xml.XmlException e)
			{
				// Only XmlException is wrapped; the XB exceptions thrown above pass through
				// unchanged.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		/// *
		/// * Encode contents.
		/// * 
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		System.String _listValue;
			// Written in the same order decodeContent expects, so the output of this method can be
			// read back by it.
			encoder.encodeStartElement("Kennung", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			_listValue = kennung; 
			encoder.encodeChars(_listValue);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Text", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			_listValue = text; 
			encoder.encodeChars(_listValue);
			encoder.encodeEndElement();
		}

		/// *
		/// * Decode a complex type value.
		/// * 
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = (com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader));
			for (bool flag = reader.MoveToFirstAttribute (); flag; flag = reader.MoveToNextAttribute ()) {
				string attrText = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrLocalName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Schema-instance attributes and namespace declarations are skipped; others reach
				// decodeAttr, which returns false in this class and whose result is ignored.
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) 
				{
					decodeAttr(attrLocalName, attrNS, attrPrefix, attrText, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) 
			{
				// With isNilled, no content is read and both strings keep their previous values.
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else 
			{
				decodeContent(reader, xbContext, true);
			}
		}
		
		///*
		/// * Encode a complex type value.
		/// *
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is emitted only when a declared type is given and differs from InhaltTyp's
			// XSD_TYPE.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// With ignoreContent, xsi:nil is written and neither child is emitted.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		public InhaltTyp()
		{
		}
	} // InhaltTyp

}
