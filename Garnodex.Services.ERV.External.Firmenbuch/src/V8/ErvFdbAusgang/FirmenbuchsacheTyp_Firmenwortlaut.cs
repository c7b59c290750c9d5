using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang {
	/// <summary>
	/// XBinder class for XML Schema complexType 
	/// "FirmenbuchsacheTyp_Firmenwortlaut". 
	/// </summary>
	
	public class FirmenbuchsacheTyp_Firmenwortlaut : XBComplexType
	{

		/// <summary>
		/// Schema type name that encode compares against the declared element type; an xsi:type is
		/// written only when the two differ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = 
		    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "FirmenbuchsacheTyp_Firmenwortlaut");

		/// <summary>
		/// Expected child element names in schema order; decodeContent matches incoming elements
		/// against these by index.
		/// </summary>
		protected static Object[] particleInfo = { 
		    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Zeile"), 
		};

		protected bool elementEmpty = false;
		/// <summary>
		/// Backing array may be longer than the logical count; only the first _length_zeile entries
		/// are meaningful.
		/// </summary>
		protected String[] zeile = null;
		/// <summary>
		/// Logical number of Zeile lines. Getters copy exactly this many, so it must never exceed
		/// zeile.Length.
		/// </summary>
		protected int _length_zeile  = 0;

		/// <summary>
		/// Create an empty FirmenbuchsacheTyp_Firmenwortlaut.
		/// </summary>
		public FirmenbuchsacheTyp_Firmenwortlaut () {
		}

		/// <summary>
		/// Returns the entire array of Zeile.
		/// </summary>
		public String[] getZeile () {
				if (zeile == null) {
					throw new XBException("field zeile not set");
				}
			// Returns a copy trimmed to the logical length, so callers cannot change the internal
			// array through the result.
			String[] newArr = new String[_length_zeile];
			System.Array.Copy (zeile, newArr, _length_zeile);
			return newArr;
		}

		/// <summary>
		/// Returns the element at the specified position in the Zeile array.
		/// </summary>
		/// <param name="index">index of element in Zeile array to return.</param>
		/// <returns>the element at the specified position in this Zeile
		/// array.</returns>
		public String getZeile (int index) {
				if (zeile == null) {
					throw new XBException("field zeile not set");
				}
			// Only the upper bound is checked here; a negative index reaches the array access and
			// fails there instead.
			if (index >= _length_zeile) {
				throw new XBArrayException(index);
			}
			return zeile [index];
		}

		/// <summary>
		/// Returns the current size of the field Zeile array.
		/// </summary>
		/// <returns>The current field Zeile array size.</returns>
		public int getZeileLength () {
				if (zeile == null) {
					throw new XBException("field zeile not set");
				}
			return _length_zeile ;
		}

		/// <summary>
		/// Returns true if the Zeile array is set.
		/// </summary>
		public bool isSetZeile () {
			return zeile != null;
		}

		/// <summary>
		/// Sets the entire Zeile array.
		/// </summary>
		/// <param name="value">new values for entire Zeile array.</param>
		public void setZeile (System.String[] value) {
			// Copies the caller's array so later changes to it do not affect this object. A null
			// argument fails on value.Length.
			zeile = new String[value.Length];
			value.CopyTo (zeile, 0);
			_length_zeile  = value.Length;
		}

		/// <summary>
		/// Sets the element at the specified position in the Zeile array.
		/// </summary>
		/// <param name="index">index of element in Zeile array to be set.</param>
		/// <param name="value">new value for this array element.</param>
		public void setZeile (int index, System.String value) {
				if (zeile == null) {
					throw new XBException("field zeile not set");
				}
			if (index >= _length_zeile) {
				throw new XBArrayException(index);
			}
			zeile [index] = value;
		}

		/// <summary>
		/// Sets the current size to the Zeile array.
		/// </summary>
		/// <param name="length">new size for the array.</param>
		public void setZeile (int length) {
			// Resets to a fresh array of null entries; encodeContent reads each entry's Length, so
			// every slot must be filled before encoding.
			_length_zeile  = length;
			zeile = new String[length];
		}

		/// <summary>
		/// Returns the entire array of Zeile.
		/// </summary>
		public String[] Zeile {
			get {
				if (zeile == null) {
					throw new XBException("field zeile not set");
				}
				String[] newArr = new String[_length_zeile];
				System.Array.Copy (zeile, newArr, _length_zeile);
				return newArr;
			}
			set {
				// This assignment is replaced at once by the copy below, so the stored array never
				// aliases the caller's.
				zeile = value;
			
				zeile = new String[value.Length];
				value.CopyTo (zeile, 0);
				_length_zeile  = value.Length;
			}
		}

		/// <summary>
		/// Validate attributes of element type "FirmenbuchsacheTyp_Firmenwortlaut".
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
		/// Decode the content of the FirmenbuchsacheTyp_Firmenwortlaut.
		/// </summary>
		/// <param name="reader">XML stream of element content.</param>
		/// <param name="decodeAllContent"><code>true</code> if any unexpected decoded elements should be 
		///                                       a validation problem, 
		///                                       <code>false</code> if not.</param>
		/// <param name="xbContext">the context used to decode the 
		/// FirmenbuchsacheTyp_Firmenwortlaut object.</param>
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
					_length_zeile  = 0;
					// Fixed capacity of 11 matches the upper bound enforced in encodeContent; the
					// loop condition below stops at 11, so no index overflow.
					zeile = new String[11];
					if (moreEvents) { do {
						if (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], nameSpaceURI, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
						
							String xbTmp_zeile;
							xbTmp_zeile = reader.ReadString();
							zeile [_length_zeile ] = xbTmp_zeile;
							// Each line may hold at most 38 characters, the same limit
							// encodeContent applies.
							if (zeile [_length_zeile ].Length > 38) {
								throw new XBLengthVioException(zeile [_length_zeile ].Length);
							}
							_length_zeile ++;
							moreEvents = XMLStreamHelper.moveToContentElement (reader);
							if (moreEvents) {
								localName = reader.LocalName;
								nameSpaceURI = reader.NamespaceURI;
							}
						}
						else {

							// The first non-Zeile element ends the sequence; it is left for the
							// checks below.
							break; 
						} 
					} while (moreEvents && _length_zeile  < 11); }
					// At least one Zeile is required; content with no child elements at all ends
					// up here.
					if (_length_zeile  < 1 && !moreEvents) {
						throw new XBOccurrencesException(_length_zeile , "zeile");
					}
					// A different element came first, so it is reported as unexpected rather than
					// as a missing line.
					if (_length_zeile  == 0 & moreEvents) {
						throw new XBUnexpectedElementException (nameSpaceURI, localName);
					}
					
					
					if (decodeAllContent && moreEvents) {
						throw new XBUnexpectedElementException (reader.NamespaceURI,
							reader.LocalName);
					}
				} else {
					// An empty element, or one with no child elements, cannot supply the required
					// Zeile.
					throw new XBOccurrencesException (0);
					
				}
				
				return moreEvents;
			}
			catch (XmlException x) {
				throw new XBException(x.ToString(), x);
			}			
		}

		/// <summary>
		/// Encode the content of the FirmenbuchsacheTyp_Firmenwortlaut.
		/// </summary>
		/// <param name="encoder">the encoder that is used to output the
		/// XML.</param>
		/// <param name="xbContext">the context used to encode the
		/// FirmenbuchsacheTyp_Firmenwortlaut object.</param>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
			// Enforces 1 to 11 lines before anything is written, so a failed check leaves no
			// partial output.
			if (zeile == null || _length_zeile  < 1 || _length_zeile  > 11) {
				throw new XBOccurrencesException(zeile == null ? 0 : _length_zeile );
			}
			if (zeile != null) {
			int count;
			for (count = 0; count < _length_zeile ; count++) {
				encoder.encodeStartElement ("Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				// The start tag is already written when this throws, so the encoder is left
				// holding an unclosed element.
				if (zeile [count].Length > 38) {
					throw new XBLengthVioException(zeile [count].Length);
				}
				
				String xbTmpzeile = zeile [count];
				encoder.encodeChars (xbTmpzeile);
				encoder.encodeEndElement ();
			}}
		}

		/// <summary>
		/// Decode an XML representation to initialize the FirmenbuchsacheTyp_Firmenwortlaut.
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
		/// Encode the given FirmenbuchsacheTyp_Firmenwortlaut as an XML represenation.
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
			
			// Nil output writes the attribute and no children, which skips the occurrence checks
			// in encodeContent.
			if (ignoreContent) {
			    encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", 
					"true");
				return;
			}
			encodeContent (encoder, xbContext);
		}
	} // End of class FirmenbuchsacheTyp_Firmenwortlaut
} // End of namespace
