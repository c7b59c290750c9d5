using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang {
	/// <summary>
	/// XBinder class for XML Schema complexType 
	/// "FirmenbuchsacheTyp_Sitz". 
	/// </summary>
	
	public class FirmenbuchsacheTyp_Sitz : XBComplexType
	{

		/// <summary>
		/// Schema type name that encode compares against the declared element type; an xsi:type is
		/// written only when the two differ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = 
		    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "FirmenbuchsacheTyp_Sitz");

		/// <summary>
		/// Order of the three children is fixed: NameDerGemeinde is required, the other two are
		/// optional and must follow in this order.
		/// </summary>
		protected static Object[] particleInfo = { 
		    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "NameDerGemeinde"), 
		    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "NummerDerPolitischenGemeinde"), 
		    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "NameDerPolitischenGemeinde"), 
		};

		protected bool elementEmpty = false;
		/// <summary>
		/// Required field without a presence flag; null is stored as-is and not checked before
		/// encoding.
		/// </summary>
		protected String nameDerGemeinde;
		protected String nummerDerPolitischenGemeinde;
		/// <summary>
		/// Presence flag for the optional element. It, not a null check, decides whether the getter
		/// throws and whether the element is encoded.
		/// </summary>
		protected bool _set_nummerDerPolitischenGemeinde = false;
		protected String nameDerPolitischenGemeinde;
		protected bool _set_nameDerPolitischenGemeinde = false;

		/// <summary>
		/// Create an empty FirmenbuchsacheTyp_Sitz.
		/// </summary>
		public FirmenbuchsacheTyp_Sitz () {
		}

		/// <summary>
		/// Returns the NameDerGemeinde.
		/// </summary>
		public String getNameDerGemeinde () {
			return nameDerGemeinde;
		}

		/// <summary>
		/// Sets the NameDerGemeinde.
		/// </summary>
		/// <param name="value">new value for the new nameDerGemeinde.</param>
		public void setNameDerGemeinde (System.String value) {
			nameDerGemeinde = value;
		}

		/// <summary>
		/// Returns the NameDerGemeinde.
		/// </summary>
		public String NameDerGemeinde {
			get {
				return nameDerGemeinde;
			}
			set {
				nameDerGemeinde = value;
			}
		}

		/// <summary>
		/// Returns the NummerDerPolitischenGemeinde.
		/// </summary>
		public String getNummerDerPolitischenGemeinde () {
				// Throws when unset instead of returning a stale or null value.
				if (!_set_nummerDerPolitischenGemeinde) {
					throw new XBException("field nummerDerPolitischenGemeinde not set");
				}
			return nummerDerPolitischenGemeinde;
		}

		/// <summary>
		/// Returns true if the NummerDerPolitischenGemeinde is set.
		/// </summary>
		public bool isSetNummerDerPolitischenGemeinde () {
			return _set_nummerDerPolitischenGemeinde;
		}

		/// <summary>
		/// Sets the NummerDerPolitischenGemeinde.
		/// </summary>
		/// <param name="value">new value for the new nummerDerPolitischenGemeinde.</param>
		public void setNummerDerPolitischenGemeinde (System.String value) {
			nummerDerPolitischenGemeinde = value;
			_set_nummerDerPolitischenGemeinde = true;
		}

		/// <summary>
		/// Unsets the NummerDerPolitischenGemeinde.
		/// </summary>
		public void setNummerDerPolitischenGemeinde () {
			// Unsetting keeps the old value but hides it from the getters and from encoding.
			_set_nummerDerPolitischenGemeinde = false;
		}

		/// <summary>
		/// Returns the NummerDerPolitischenGemeinde.
		/// </summary>
		public String NummerDerPolitischenGemeinde {
			get {
				if (!_set_nummerDerPolitischenGemeinde) {
					throw new XBException("field nummerDerPolitischenGemeinde not set");
				}
				return nummerDerPolitischenGemeinde;
			}
			set {
				nummerDerPolitischenGemeinde = value;
				_set_nummerDerPolitischenGemeinde = true;
			}
		}

		/// <summary>
		/// Returns the NameDerPolitischenGemeinde.
		/// </summary>
		public String getNameDerPolitischenGemeinde () {
				if (!_set_nameDerPolitischenGemeinde) {
					throw new XBException("field nameDerPolitischenGemeinde not set");
				}
			return nameDerPolitischenGemeinde;
		}

		/// <summary>
		/// Returns true if the NameDerPolitischenGemeinde is set.
		/// </summary>
		public bool isSetNameDerPolitischenGemeinde () {
			return _set_nameDerPolitischenGemeinde;
		}

		/// <summary>
		/// Sets the NameDerPolitischenGemeinde.
		/// </summary>
		/// <param name="value">new value for the new nameDerPolitischenGemeinde.</param>
		public void setNameDerPolitischenGemeinde (System.String value) {
			nameDerPolitischenGemeinde = value;
			_set_nameDerPolitischenGemeinde = true;
		}

		/// <summary>
		/// Unsets the NameDerPolitischenGemeinde.
		/// </summary>
		public void setNameDerPolitischenGemeinde () {
			// Unsetting keeps the old value but hides it from the getters and from encoding.
			_set_nameDerPolitischenGemeinde = false;
		}

		/// <summary>
		/// Returns the NameDerPolitischenGemeinde.
		/// </summary>
		public String NameDerPolitischenGemeinde {
			get {
				if (!_set_nameDerPolitischenGemeinde) {
					throw new XBException("field nameDerPolitischenGemeinde not set");
				}
				return nameDerPolitischenGemeinde;
			}
			set {
				nameDerPolitischenGemeinde = value;
				_set_nameDerPolitischenGemeinde = true;
			}
		}

		/// <summary>
		/// Validate attributes of element type "FirmenbuchsacheTyp_Sitz".
		/// </summary>
		/// <param name="_attrPresenceFlags">array of flags, one for each attribute present in element. Allows
		/// subclasses to validate that required attributes were present.  May be null.</param>
		protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Decode an attribute content.
		/// </summary>
		/// <param name="_attrPresenceFlags">array of flags, one for each attribute present in element. 
		/// Allows subclasses to validate that required attributes were present.  May be null.</param>
		/// <param name="xbContext">the context used to decode the
		/// complex type instance.</param>
		/// <returns><code>true</code> if an attribute was successfully decoded from element,
		/// <code>false</code> if not.</returns>
		protected virtual bool decodeAttr (String name, String ns, String prefix, 
			String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			
			return false;
		}

		/// <summary>
		/// Encode the attributes of an element.
		/// </summary>
		/// <param name="encoder">the encoder that is used to output the
		/// XML.</param>
		/// <param name="xbContext">The current context for encoding information</param>
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Decode the content of the FirmenbuchsacheTyp_Sitz.
		/// </summary>
		/// <param name="reader">XML stream of element content.</param>
		/// <param name="decodeAllContent"><code>true</code> if any unexpected decoded elements should be 
		///                                       a validation problem, 
		///                                       <code>false</code> if not.</param>
		/// <param name="xbContext">the context used to decode the 
		/// FirmenbuchsacheTyp_Sitz object.</param>
		/// <returns><code>true</code> if there is still element content
		/// remaining that wasn't decoded, <code>false</code> if not.</returns>
		/// <exception cref="XBException">thrown if the underlying streaming XML parser 
		/// reports a parse error.</exception>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			
			try {
				bool moreEvents;
				if (elementEmpty) {
					moreEvents = false;
				} else {
					moreEvents = XMLStreamHelper.moveToContentElement (reader);
				}				
				if (moreEvents) {
					string localName = null, nameSpaceURI = null;
					localName = reader.LocalName;
					nameSpaceURI = reader.NamespaceURI;
					// NameDerGemeinde must be the first child; anything else fails right away.
					if (moreEvents && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], nameSpaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
					
						String xbTmp_nameDerGemeinde;
						xbTmp_nameDerGemeinde = reader.ReadString();
						nameDerGemeinde = xbTmp_nameDerGemeinde;
						moreEvents = XMLStreamHelper.moveToContentElement (reader);
						if (moreEvents) {
							localName = reader.LocalName;
							nameSpaceURI = reader.NamespaceURI;
						}
					}
					else { 
						// Element is not in schema, check if we've exhausted all events
						if (moreEvents) {
							throw new XBUnexpectedElementException (nameSpaceURI, localName);
						} else { 
							// This branch runs only when moreEvents is true, so this throw cannot
							// be reached.
							throw new XBOccurrencesException(0, "nameDerGemeinde");
						}
					}
					// Optional: when the next element does not match, it is left for the following
					// check instead of failing.
					if (moreEvents && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[1], nameSpaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
					
						String xbTmp_nummerDerPolitischenGemeinde;
						xbTmp_nummerDerPolitischenGemeinde = reader.ReadString();
						nummerDerPolitischenGemeinde = xbTmp_nummerDerPolitischenGemeinde;
						// At most 5 characters, the same limit encodeContent applies.
						if (nummerDerPolitischenGemeinde.Length > 5) {
							throw new XBLengthVioException(nummerDerPolitischenGemeinde.Length);
						}
						_set_nummerDerPolitischenGemeinde = true;
						moreEvents = XMLStreamHelper.moveToContentElement (reader);
						if (moreEvents) {
							localName = reader.LocalName;
							nameSpaceURI = reader.NamespaceURI;
						}
					}
					// Optional last child. Its absence is fine; any element left over is caught by
					// the check below.
					if (moreEvents && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[2], nameSpaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
					
						String xbTmp_nameDerPolitischenGemeinde;
						xbTmp_nameDerPolitischenGemeinde = reader.ReadString();
						nameDerPolitischenGemeinde = xbTmp_nameDerPolitischenGemeinde;
						_set_nameDerPolitischenGemeinde = true;
						// localName is not refreshed here because no later particle is matched;
						// the leftover check reads the reader directly.
						moreEvents = XMLStreamHelper.moveToContentElement (reader);
					}
					
					
					// Anything after the last expected child is rejected, including reordered or
					// repeated elements.
					if (decodeAllContent && moreEvents) {
						throw new XBUnexpectedElementException (reader.NamespaceURI,
							reader.LocalName);
					}
				} else {
					// An empty element lacks the required NameDerGemeinde.
					throw new XBOccurrencesException (0);
					
				}
				
				return moreEvents;
			}
			catch (XmlException x) {
				throw new XBException(x.ToString(), x);
			}			
		}

		/// <summary>
		/// Encode the content of the FirmenbuchsacheTyp_Sitz.
		/// </summary>
		/// <param name="encoder">the encoder that is used to output the
		/// XML.</param>
		/// <param name="xbContext">the context used to encode the
		/// FirmenbuchsacheTyp_Sitz object.</param>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
			// Written always, as the required element, whether or not a value was ever set.
			encoder.encodeStartElement ("NameDerGemeinde", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			String xbTmpnameDerGemeinde = nameDerGemeinde;
			encoder.encodeChars (xbTmpnameDerGemeinde);
			encoder.encodeEndElement ();
			// Optional elements are written only when their flag is set, in schema order.
			if ( _set_nummerDerPolitischenGemeinde ) {
				encoder.encodeStartElement ("NummerDerPolitischenGemeinde", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				// The start tag is already written when this throws, so the output is left with an
				// unclosed element.
				if (nummerDerPolitischenGemeinde.Length > 5) {
					throw new XBLengthVioException(nummerDerPolitischenGemeinde.Length);
				}
				
				String xbTmpnummerDerPolitischenGemeinde = nummerDerPolitischenGemeinde;
				encoder.encodeChars (xbTmpnummerDerPolitischenGemeinde);
				encoder.encodeEndElement ();
			}

			if ( _set_nameDerPolitischenGemeinde ) {
				encoder.encodeStartElement ("NameDerPolitischenGemeinde", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				
				String xbTmpnameDerPolitischenGemeinde = nameDerPolitischenGemeinde;
				encoder.encodeChars (xbTmpnameDerPolitischenGemeinde);
				encoder.encodeEndElement ();
			}
		}

		/// <summary>
		/// Decode an XML representation to initialize the FirmenbuchsacheTyp_Sitz.
		/// </summary>
		/// <param name="reader">the stream reader for accessing the XML 
		/// representation.</param>
		/// <param name="xbContext">the context used for reading the XML representation 
		///     </param>
		/// <param name="isNilled"><code>true</code> if the element decoded is in the
		/// nill element form in XML</param>
		/// <param name="hasDefault"><code>true</code> if the element is defaulted.</param>
		/// <exception cref="XBException">if an object specific error occured.</exception>
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			
			// Must run before the attribute loop moves the reader off the element.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			bool moreAttrs = reader.MoveToFirstAttribute();
			while (moreAttrs) {
				String aText = reader.Value;
				String aNameSpaceURI = reader.NamespaceURI;
				String aLocalName = reader.LocalName;
				String aPrefix = reader.Prefix;
				// Decode any attribute except for schema instance attrs 
				if (aNameSpaceURI.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
						aNameSpaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) { 
					decodeAttr(aLocalName, aNameSpaceURI, aPrefix, aText, null, xbContext);
				}			
				moreAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			

			// If Nil and dont ignore nill we dont decode content and we expect the 
			// next element to be an ETAG element we therefore:
			// 1) dont loop
			if (isNilled) {
				// A nilled element must carry no content; content decoding is skipped.
				XMLStreamHelper.assertEmptyElement (reader);
				return;
			}
			
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Encode the given FirmenbuchsacheTyp_Sitz as an XML represenation.
		/// </summary>
		/// <param name="encoder">XML writer.</param>
		/// <param name="xbContext">the context which specifies which 
		///    options are to be used for processing.</param>
		/// <param name="elemDeclType">the type qualified name.</param>
		/// <param name="ignoreContent">to ignore nilled element.</param>
		/// <exception cref="XBException">if an object specific error occured.</exception>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces (encoder);
			
			// check if element/type qname differ when we are encoding 
			// an element
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
				// The xsi:type is emitted only when the declared element type differs from this
				// type.
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			
			// Nil output writes the attribute and no children.
			if (ignoreContent) {
			    encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", 
					"true");
				return;
			}
			encodeContent (encoder, xbContext);
		}
	} // End of class FirmenbuchsacheTyp_Sitz
} // End of namespace
