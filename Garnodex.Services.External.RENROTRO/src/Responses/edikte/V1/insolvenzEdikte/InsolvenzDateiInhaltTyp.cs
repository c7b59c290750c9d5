/*
 * Maps an XML element with the children Bekanntmachung_Am, Beschluss_Vom and one or more Inhalt
 * onto two strings and a list of InhaltTyp, and writes them back in that order. decode records
 * whether the element is empty, passes attributes to hooks that do nothing here, and calls
 * decodeContent. decodeContent reads the two text children in sequence, then loops over the Inhalt
 * children and decodes each through InhaltTyp.decode. encode adds xsi:type or xsi:nil as needed
 * and otherwise calls encodeContent, which writes each InhaltTyp inside its own Inhalt element.
 * BekanntmachungenTyp creates one of these per InsolvenzDateiInhalt child.
 */
namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzEdikte
{
	///
	/// <summary>* Class for "InsolvenzDateiInhaltTyp".</summary>
	/// *
	/// 
	public class InsolvenzDateiInhaltTyp : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Set by decode before decodeContent runs; true makes decodeContent fail because the first
		/// child is required.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Stored as the text of the Bekanntmachung_Am child after whitespaceCollapse, with no
		/// further parsing.
		/// </summary>
		protected string bekanntmachung_Am;
		/// <summary>
		/// Stored as the text of the Beschluss_Vom child after whitespaceCollapse, with no further
		/// parsing.
		/// </summary>
		protected string beschluss_Vom;
		/// <summary>
		/// Null until a getter or decode creates it; encodeContent requires at least one entry.
		/// </summary>
		protected System.Collections.Generic.IList<InhaltTyp> inhalt;
		
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "InsolvenzDateiInhaltTyp");
		/// <summary>
		/// Indices 0, 1 and 2 are matched in that order by decodeContent.
		/// </summary>
		protected static object[] particleInfo    = { new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Bekanntmachung_Am"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Beschluss_Vom"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Inhalt")  };

		/// *
		/// * Get the value of the 'bekanntmachung_Am' attribute.
		/// * <br/>
		/// * Required Attribute.
		/// * 
		public string getBekanntmachung_Am()
		{
			return bekanntmachung_Am;
		}

		/// *
		/// * Set the value of the 'bekanntmachung_Am' attribute.
		/// * <br/>
		/// * Required Attribute.
		/// * 
		public void setBekanntmachung_Am(string value)
		{
			this.bekanntmachung_Am = value;
		}
		
		public string Bekanntmachung_Am
		{
			get { return this.bekanntmachung_Am; }
			set { this.bekanntmachung_Am = value; }
		}

		/// *
		/// * Get the value of the 'beschluss_Vom' attribute.
		/// * <br/>
		/// * Required Attribute.
		/// * 
		public string getBeschluss_Vom()
		{
			return beschluss_Vom;
		}

		/// *
		/// * Set the value of the 'beschluss_Vom' attribute.
		/// * <br/>
		/// * Required Attribute.
		/// * 
		public void setBeschluss_Vom(string value)
		{
			this.beschluss_Vom = value;
		}
		
		public string Beschluss_Vom
		{
			get { return this.beschluss_Vom; }
			set { this.beschluss_Vom = value; }
		}

		/// *
		/// * Get the list for element 'inhalt'.
		/// * <br/>
		/// * Required Element.
		/// * <br/>
		/// * Add items to the returned list to set the value.
		/// * 
		public System.Collections.Generic.IList<InhaltTyp> getInhalt()
		{
			// Lazily created, so isSetInhalt turns true after this call even if the list stays
			// empty.
			if (inhalt == null)
			{
				inhalt = new System.Collections.Generic.List<InhaltTyp>();
			}
			return inhalt;
		}

		/// *
		/// * Check if the list has been set.
		/// * 
		public bool isSetInhalt()
		{
			return inhalt != null;
		}

		/// *
		/// * Un-sets the list.
		/// * 
		public void unsetInhalt()
		{
			// Encoding then throws XBOccurrencesException with count 0 until entries are added.
			inhalt = null;
		}
	
		public System.Collections.Generic.IList<InhaltTyp> Inhalt
		{
			get { 
				// There is no setter; callers add entries to the returned list.
				if (inhalt == null) { inhalt = new System.Collections.Generic.List<InhaltTyp>(); } 
				return this.inhalt; 
			}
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
					// Bekanntmachung_Am must be the first child element; any other first child is
					// reported by name.
					if (_b && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], _eltNamespaceURI, _eltLocalName))) 
					{
						xbContext.decodeSchemaLocationAttrs(reader);
					string value = reader.ReadString(); 
					// Both text children go through whitespaceCollapse before they are stored,
					// unlike the Kennung and Text strings in InhaltTyp.
					value = (System.String)com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(value);
					bekanntmachung_Am = value;
						_b = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (_b) 
						{
							_eltLocalName = reader.LocalName;
							_eltNamespaceURI = reader.NamespaceURI;
						}
					}
					else 
					{
						if (_b)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_eltNamespaceURI, _eltLocalName);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "bekanntmachung_Am");
						}
					}
					// Beschluss_Vom must follow directly; if the element closes after
					// Bekanntmachung_Am, _b is false and the error names "beschluss_Vom".
					if (_b && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], _eltNamespaceURI, _eltLocalName))) 
					{
						xbContext.decodeSchemaLocationAttrs(reader);
					string value0 = reader.ReadString(); 
					value0 = (System.String)com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(value0);
					beschluss_Vom = value0;
						_b = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (_b) 
						{
							_eltLocalName = reader.LocalName;
							_eltNamespaceURI = reader.NamespaceURI;
						}
					}
					else 
					{
						if (_b)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_eltNamespaceURI, _eltLocalName);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "beschluss_Vom");
						}
					}
					int _counter = 0;
					// Replaces any earlier list, so decoding into a reused object discards
					// previous entries.
					inhalt = new System.Collections.Generic.List<InhaltTyp>();
					if (_b) 
					{
						// Consumes consecutive Inhalt children; e.g. two Inhalt then the closing
						// tag give two entries and leave _b false. The loop stops at the first
						// child with another name, with _b still true.
						for (; (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2], _eltNamespaceURI, _eltLocalName)); _eltLocalName = reader.LocalName, _eltNamespaceURI = reader.NamespaceURI) 
						{
							InhaltTyp o = new InhaltTyp();
							xbContext.decodeSchemaLocationAttrs(reader);
							o.decode(reader, xbContext, false, false);
							inhalt.Add(o);
							++_counter;
							_b = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!_b)
							{
								break;
							}
						}
					}
					// If the element ends right after Beschluss_Vom, _counter is 0 and _b is
					// false, giving an occurrences error for "inhalt".
					if (_counter < 1 && !_b) 
					{
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(_counter, "inhalt");
					}
					// When the child after Beschluss_Vom is not Inhalt, e.g. a Foo element,
					// _counter is 0 and Foo is reported.
					if (_counter == 0 & _b) 
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_eltNamespaceURI, _eltLocalName);
					}
					// decode passes true, so any element after the last Inhalt fails, and a normal
					// return from that call is always false.
					if (decodeAllContent & _b) 
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else 
				{
					// An empty element, or one with no child element, lacks the required
					// Bekanntmachung_Am.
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
			// The two text children are written first, in the order decodeContent requires, before
			// the list check below.
			encoder.encodeStartElement("Bekanntmachung_Am", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			{ string s = bekanntmachung_Am; encoder.encodeChars(s); } 
			encoder.encodeEndElement();
			encoder.encodeStartElement("Beschluss_Vom", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			{ string s = beschluss_Vom; encoder.encodeChars(s); } 
			encoder.encodeEndElement();
			// Null and empty both fail with a count of 0; by then both text elements have already
			// been written to the encoder.
			if (inhalt == null || inhalt.Count < 1) 
			{
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(inhalt == null ? 0 : inhalt.Count);
			}
			if (inhalt != null) 
			{
				foreach (InhaltTyp value in inhalt) 
				{
					// The wrapper element is written here because InhaltTyp.encode emits only its
					// own content.
					encoder.encodeStartElement("Inhalt", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
					value.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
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
				// Schema-instance attributes and namespace declarations are skipped; the rest
				// reach decodeAttr, which returns false in this class and whose result is ignored.
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) 
				{
					decodeAttr(attrLocalName, attrNS, attrPrefix, attrText, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) 
			{
				// For a nilled element no children are read, and all three fields keep their
				// previous values.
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
			// xsi:type is written only when a declared type is given and differs from this type's
			// XSD_TYPE.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// xsi:nil replaces all content; none of the three children is written.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		public InsolvenzDateiInhaltTyp()
		{
		}
	} // InsolvenzDateiInhaltTyp

}
