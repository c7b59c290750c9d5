/*
 * Maps an XML element that must hold one or more InsolvenzDateiInhalt children onto a list of
 * InsolvenzDateiInhaltTyp objects, and writes that list back as XML. Reading starts at decode,
 * which records whether the element is empty and passes attributes to hooks that do nothing in
 * this class. It then hands the children to decodeContent, which decodes each one with
 * InsolvenzDateiInhaltTyp.decode on the same reader. Writing starts at encode, which adds xsi:type
 * or xsi:nil as needed and otherwise calls encodeContent. The elementEmpty flag is written by
 * decode and read by decodeContent, so decodeContent depends on decode running first.
 */
namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzEdikte
{
	///
	/// <summary>* Class for "BekanntmachungenTyp".</summary>
	/// *
	/// 
	public class BekanntmachungenTyp : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Set by decode before decodeContent runs; when true, decodeContent treats the element as
		/// having no children and rejects it.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Null until a getter or decode creates it; null and empty both fail encoding, since at
		/// least one entry is required.
		/// </summary>
		protected System.Collections.Generic.IList<InsolvenzDateiInhaltTyp> insolvenzDateiInhalt;
		
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "BekanntmachungenTyp");
		/// <summary>
		/// Expected child names in order; decodeContent matches index 0 against each child's
		/// namespace and local name.
		/// </summary>
		protected static object[] particleInfo    = { new com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte", "InsolvenzDateiInhalt")  };

		/// *
		/// * Get the list for element 'insolvenzDateiInhalt'.
		/// * <br/>
		/// * Required Element.
		/// * <br/>
		/// * Add items to the returned list to set the value.
		/// * 
		public System.Collections.Generic.IList<InsolvenzDateiInhaltTyp> getInsolvenzDateiInhalt()
		{
			// Creating the list here means isSetInsolvenzDateiInhalt reports true after any call
			// to this getter, even if nothing is added.
			if (insolvenzDateiInhalt == null)
			{
				insolvenzDateiInhalt = new System.Collections.Generic.List<InsolvenzDateiInhaltTyp>();
			}
			return insolvenzDateiInhalt;
		}

		/// *
		/// * Check if the list has been set.
		/// * 
		public bool isSetInsolvenzDateiInhalt()
		{
			return insolvenzDateiInhalt != null;
		}

		/// *
		/// * Un-sets the list.
		/// * 
		public void unsetInsolvenzDateiInhalt()
		{
			// After this, encodeContent throws XBOccurrencesException with a count of 0 until
			// items are added again.
			insolvenzDateiInhalt = null;
		}
	
		public System.Collections.Generic.IList<InsolvenzDateiInhaltTyp> InsolvenzDateiInhalt
		{
			get { 
				// Same lazy creation as getInsolvenzDateiInhalt; there is no setter, so callers
				// fill the returned list.
				if (insolvenzDateiInhalt == null) { insolvenzDateiInhalt = new System.Collections.Generic.List<InsolvenzDateiInhaltTyp>(); } 
				return this.insolvenzDateiInhalt; 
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
				// An element flagged empty has no children to move to, so the search is skipped
				// and the missing-content error below is raised.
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
					int _counter = 0;
					// Replaces any list already held, so decoding into a reused object drops
					// earlier entries.
					insolvenzDateiInhalt = new System.Collections.Generic.List<InsolvenzDateiInhaltTyp>();
					if (_b) 
					{
						// Consumes consecutive InsolvenzDateiInhalt children; e.g. three such
						// children followed by the closing tag give three entries, and the loop
						// ends when moveToContentElement reports no further element. A sibling
						// with another name stops the loop with _b still true.
						for (; (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], _eltNamespaceURI, _eltLocalName)); _eltLocalName = reader.LocalName, _eltNamespaceURI = reader.NamespaceURI) 
						{
							InsolvenzDateiInhaltTyp o = new InsolvenzDateiInhaltTyp();
							xbContext.decodeSchemaLocationAttrs(reader);
							o.decode(reader, xbContext, false, false);
							insolvenzDateiInhalt.Add(o);
							++_counter;
							_b = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!_b)
							{
								break;
							}
						}
					}
					if (_counter < 1 && !_b) 
					{
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(_counter, "insolvenzDateiInhalt");
					}
					// First child has another name, e.g. a Foo element: the loop never runs,
					// _counter stays 0, and the error names Foo.
					if (_counter == 0 & _b) 
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_eltNamespaceURI, _eltLocalName);
					}
					// With decodeAllContent true, any element left after the list, e.g. a Foo
					// after two entries, is rejected; so when decode calls this, a normal return
					// always yields false.
					if (decodeAllContent & _b) 
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else 
				{
					// Covers an empty element and one with no child element at all: the list needs
					// at least one entry.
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
			// Null and an empty list both fail; the count passed is 0 in either case.
			if (insolvenzDateiInhalt == null || insolvenzDateiInhalt.Count < 1) 
			{
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(insolvenzDateiInhalt == null ? 0 : insolvenzDateiInhalt.Count);
			}
			if (insolvenzDateiInhalt != null) 
			{
				foreach (InsolvenzDateiInhaltTyp value in insolvenzDateiInhalt) 
				{
					// Each entry gets its own wrapper element in the namespace and prefix held by
					// _insolvenzEdikte; the entry's encode writes only its content.
					encoder.encodeStartElement("InsolvenzDateiInhalt", _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);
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
			// Recorded before the attribute loop below moves the reader onto attributes.
			elementEmpty = (com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader));
			for (bool flag = reader.MoveToFirstAttribute (); flag; flag = reader.MoveToNextAttribute ()) {
				string attrText = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrLocalName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Schema-instance attributes and namespace declarations are skipped; everything
				// else goes to decodeAttr, which returns false in this class and whose result is
				// ignored, so unknown attributes cause no error.
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) 
				{
					decodeAttr(attrLocalName, attrNS, attrPrefix, attrText, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) 
			{
				// A nilled element must carry no content; the list is left as it was.
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else 
			{
				// Passing true requires that nothing follows the last entry.
				decodeContent(reader, xbContext, true);
			}
		}
		
		///*
		/// * Encode a complex type value.
		/// *
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is written only when the caller gives a declared type that differs from
			// this one; null writes nothing.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// xsi:nil replaces all children, so the list is neither checked nor written in
				// this case.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}

		public BekanntmachungenTyp()
		{
		}
	} // BekanntmachungenTyp

}
