/*
 * Maps an XML element with exactly two children, Metadaten then Bekanntmachungen, onto a
 * MetadatenTyp and a BekanntmachungenTyp, and writes them back in that order. decode records
 * whether the element is empty, passes attributes to hooks that do nothing here, and calls
 * decodeContent. decodeContent creates each child object and hands the reader to that object's own
 * decode. encode adds xsi:type or xsi:nil as needed and otherwise calls encodeContent, which wraps
 * each child in its element. The getters and the encoder throw XBException when a child is unset,
 * so isSetMetadaten and isSetBekanntmachungen are the way to test for presence.
 */
namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzEdikte
{
	///
	/// <summary>* Class for "InsolvenzDateiTyp".</summary>
	/// *
	/// 
	public class InsolvenzDateiTyp : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Set by decode; true makes decodeContent fail because Metadaten is required.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Null until decode or setMetadaten fills it; the getter and property throw rather than
		/// return null.
		/// </summary>
		protected MetadatenTyp metadaten;
		/// <summary>
		/// Null until decode or setBekanntmachungen fills it; the getter and property throw rather
		/// than return null.
		/// </summary>
		protected BekanntmachungenTyp bekanntmachungen;
		
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "InsolvenzDateiTyp");
		/// <summary>
		/// Index 0 is matched before index 1; decodeContent depends on this order.
		/// </summary>
		protected static object[] particleInfo    = { new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Metadaten"), new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "Bekanntmachungen")  };

		/// *
		/// * Get the element 'metadaten'.
		/// * <br/>
		/// * Required Element.
		/// * <br/>
		/// * 
		public MetadatenTyp getMetadaten()
		{
			// verify element object was created
			if (metadaten == null)
				throw new com.objsys.xbinder.runtime.XBException("field metadaten not set");
			return metadaten;
		}

		/// *
		/// * Check if the element has been set.
		/// * 
		public bool isSetMetadaten()
		{
			// Lets callers test for the element without the XBException that getMetadaten and the
			// Metadaten property throw on null.
			return metadaten != null;
		}

		/// *
		/// * Set the 'metadaten' element.
		/// * 
		public void setMetadaten(MetadatenTyp value)
		{
			// Accepts null, which makes the getters and encodeContent throw until a value is set
			// again.
			this.metadaten = value;
		}

		
		public MetadatenTyp Metadaten
		{
			get {
				// verify element object was created
				if (metadaten == null)
					throw new com.objsys.xbinder.runtime.XBException("field metadaten not set");
				return metadaten; 
			}
			// The setter does no check, so assigning null is allowed here.
			set { this.metadaten = value; }
		}

		/// *
		/// * Get the element 'bekanntmachungen'.
		/// * <br/>
		/// * Required Element.
		/// * <br/>
		/// * 
		public BekanntmachungenTyp getBekanntmachungen()
		{
			// verify element object was created
			if (bekanntmachungen == null)
				throw new com.objsys.xbinder.runtime.XBException("field bekanntmachungen not set");
			return bekanntmachungen;
		}

		/// *
		/// * Check if the element has been set.
		/// * 
		public bool isSetBekanntmachungen()
		{
			// Lets callers test for the element without the XBException that getBekanntmachungen
			// and the Bekanntmachungen property throw on null.
			return bekanntmachungen != null;
		}

		/// *
		/// * Set the 'bekanntmachungen' element.
		/// * 
		public void setBekanntmachungen(BekanntmachungenTyp value)
		{
			// Accepts null; encodeContent then throws after Metadaten has already been written.
			this.bekanntmachungen = value;
		}

		
		public BekanntmachungenTyp Bekanntmachungen
		{
			get {
				// verify element object was created
				if (bekanntmachungen == null)
					throw new com.objsys.xbinder.runtime.XBException("field bekanntmachungen not set");
				return bekanntmachungen; 
			}
			set { this.bekanntmachungen = value; }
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
					if (_b && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], _eltNamespaceURI, _eltLocalName))) 
					{
						// A fresh MetadatenTyp is created on each decode, replacing any earlier
						// one; it reads its own content from the same reader.
						metadaten = new MetadatenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						metadaten.decode(reader, xbContext, false, false);
						_b = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (_b) 
						{
							_eltLocalName = reader.LocalName;
							_eltNamespaceURI = reader.NamespaceURI;
						}
					}
					else 
					{
						// _b is true here, so a first child with another name is reported by name.
						if (_b)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_eltNamespaceURI, _eltLocalName);
						}
						else
						{
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "metadaten");
						}
					}
					// Bekanntmachungen must follow Metadaten directly; if the element closes after
					// Metadaten, the error names "bekanntmachungen".
					if (_b && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], _eltNamespaceURI, _eltLocalName))) 
					{
						// A fresh BekanntmachungenTyp, whose decode in turn requires at least one
						// InsolvenzDateiInhalt child.
						bekanntmachungen = new BekanntmachungenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						bekanntmachungen.decode(reader, xbContext, false, false);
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
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "bekanntmachungen");
						}
					}
					// decode passes true, so any element after Bekanntmachungen fails.
					if (decodeAllContent & _b) 
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else 
				{
					// An empty element, or one with no child element, lacks the required
					// Metadaten.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return _b;
			}
			catch (System.Xml.XmlException e)
			{
				// Only XmlException is wrapped; XB exceptions from the nested decode calls pass
				// through unchanged.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		/// *
		/// * Encode contents.
		/// * 
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// verify element object was created
			if (metadaten == null) 
			{
				throw new com.objsys.xbinder.runtime.XBException("field metadaten not set");
			}
			// Each child object writes only its own content, so the wrapper element is opened and
			// closed here.
			encoder.encodeStartElement("Metadaten", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			metadaten.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// verify element object was created
			if (bekanntmachungen == null) 
			{
				// Reaching this throw means the Metadaten element has already been written to the
				// encoder.
				throw new com.objsys.xbinder.runtime.XBException("field bekanntmachungen not set");
			}
			encoder.encodeStartElement("Bekanntmachungen", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
			bekanntmachungen.encode(encoder, xbContext, null, false);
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
				// For a nilled element no children are read, so both fields keep whatever they
				// held before.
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
			// xsi:type is written only for a non-null declared type that differs from this type's
			// XSD_TYPE.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// xsi:nil replaces both children, so the null checks in encodeContent do not run.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		public InsolvenzDateiTyp()
		{
		}
	} // InsolvenzDateiTyp

}
