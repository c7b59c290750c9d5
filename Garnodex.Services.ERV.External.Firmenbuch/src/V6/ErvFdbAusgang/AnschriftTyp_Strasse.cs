namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang {
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;

	/// <summary>
	/// The street field is made of one to three lines, each 1 to 80 characters long. It has the
	/// same structure as the description type, and only the length limit differs.
	/// </summary>
	public class AnschriftTyp_Strasse : XBComplexType {

		public static readonly XBQualifiedName
			XSD_TYPE = new XBQualifiedName(
				"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", 
				"AnschriftTyp_Strasse");

		protected static object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Zeile"), 
		};
		
		protected bool elementEmpty;	// true if element is "empty"
		protected string[] zeile;
		/// <summary>
		/// This is the logical line count. It can be smaller than zeile.Length after a decode,
		/// because the decode always allocates room for 3 lines.
		/// </summary>
		protected int _length_zeile; 

		/**
		 * Get "zeile" array
		 * @return copy of array of simple objects of type string
		 */
		public string[] getZeile() {
			if (zeile == null)
				throw new XBException ("field zeile not set");
			
			// Only the first _length_zeile entries are copied. For example, after decoding 1 line
			// into the 3-slot buffer, the copy has length 1.
			string[] cpy = new string[_length_zeile];
			System.Array.Copy (zeile, cpy, _length_zeile);
			return cpy;
		}//getZeile
		/**
		 * Get indexed "zeile"
		 * @return indexed simple object of type string
		 */
		public string getZeile(int index) {
			if (zeile == null)
				throw new XBException ("field zeile not set");
			
			// Only the upper bound is checked. A negative index reaches the array access and
			// throws IndexOutOfRangeException.
			if (index >= _length_zeile)
				throw new XBArrayException (index);
				
			return zeile[index];
		}//getZeile

		/**
		 * Get "zeile" array length
		 * @return  length of array
		 */
		public int getZeileLength() {
			if (zeile == null)
				throw new XBException ("field zeile not set");
			
			return _length_zeile;
		}

		/**
		 * Check if "zeile" is set
		 * @return  bool true if array zeile
		 */
		public bool isSetZeile() {
			return zeile != null;
		}

		/**
		 * Set "zeile" array
		 * @param value value to assign as array of simple objects of type string
		 */
		public void setZeile(string [] value) {
			
			// Copy contents of array since it is of types
			zeile = new string[value.Length];
			value.CopyTo(zeile,0);
			_length_zeile = value.Length;
			
		}
		/**
		 * Set indexed "zeile"
		 * @param value simple object of type string to assign
		 */
		public void setZeile(int index, string value) {

			if (zeile == null)
				throw new XBException ("field zeile not set");
			
			if (index >= _length_zeile)
				throw new XBArrayException (index);

			zeile[index] = value;
		}//setZeile

		/**
		 * Initialize "zeile" array with provided length
		 * @param length  Length of array to allocate
		 */
		public void setZeile(int length) {
			// The slots start as null, so each must be filled before encoding. Encoding a null
			// slot throws at its Length check.
			_length_zeile = length;
			zeile = new string[length];
		}//setZeile

		/**
		 * Get "Zeile" array
		 * @return copy of array of simple objects of type string
		 */
		public string[] Zeile {
			get {
				if (zeile == null)
					throw new XBException ("field zeile not set");
				string[] cpy = new string[_length_zeile];
				System.Array.Copy (zeile, cpy, _length_zeile);
				return cpy;
			}
			set {
				zeile = value;
			
				// Copy contents of array since it is of types
				zeile = new string[value.Length];
				value.CopyTo(zeile, 0);
				_length_zeile = value.Length;
			
			}
		}

		/**
		 * Validate class
		 */
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}//validateAttrs

		/**
		 * Decode attribute
		 */
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, 
			 XBContext xbContext) {
			// No attrs to decode since there are no element attributes
			return false;
		}//decodeAttr

		/**
		 * Encode attributes
		 */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			// No attrs to encode since there are no element attributes
		}//encodeAttrs

		/**
		 * Decode content into class members
		 * @param decodeAllContent Set to true if all content must be decoded,
		 *        false is returned if there are items remaining in the stream
		 * @return bool false if there are context items still needing decoded
		 */
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				// If element is marked as empty, then error
				bool have;
				if (elementEmpty)
					have = false;
				else
					have = XMLStreamHelper.moveToContentElement(reader);

				// Decode content into class members
				if (have) {

					string localPart = null;
					string nsURI = null;

					localPart = reader.LocalName;
					nsURI = reader.NamespaceURI;
				
					// decode element "Zeile"
					_length_zeile = 0;
					// The buffer is fixed at the schema maximum of 3 lines. The break below stops
					// the loop before a fourth line could be written past the end of it.
					zeile = new String [3];
					while (have &&  XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[0],
						nsURI,
						localPart)) {

						// Bump namespace cache
						xbContext.decodeSchemaLocationAttrs(reader);

						// read text content of element
						String matTxt;
						matTxt = reader.ReadString();

						// save value in object model
						zeile[_length_zeile] = matTxt;

						// decode content check
						if (zeile[_length_zeile].Length < 1 || zeile[_length_zeile].Length > 80)
							throw new XBLengthVioException (
								zeile[_length_zeile].Length);

						_length_zeile += 1;
						have = XMLStreamHelper.moveToContentElement(reader);

						// Stopping at 3 lines leaves any fourth Zeile unread. With
						// decodeAllContent set, that fourth line then fails the trailing
						// unexpected-element check.
						if (!have || _length_zeile >= 3) {
							break;
						}

						localPart = reader.LocalName;
						nsURI = reader.NamespaceURI;
					} 
				
					// occurrences check
					if (_length_zeile < 1 && !have) {
						throw new XBOccurrencesException (_length_zeile, "zeile");

					// decode error check
					} else if (_length_zeile == 0 && have) {
						throw new XBUnexpectedElementException (
						nsURI, localPart);
					}
				
					if (decodeAllContent & have) {
						// Element has more content, but all content is to be decoded here
						throw new XBUnexpectedElementException (
							reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
			
				return have;
			} catch (XmlException e) {
				throw new XBException(e.ToString(),e);
			}
		}//decodeContent

		/**
		 * Encode contents
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			
			// A line count outside 1 to 3 is rejected before anything is written, so no partial
			// output is produced for a bad count.
			if (zeile == null || _length_zeile < 1 || _length_zeile > 3)
				throw new XBOccurrencesException (zeile == null ? 0 : _length_zeile);
			if(zeile != null) {
				for (int idx = 0; idx < _length_zeile; idx++) {
					encoder.encodeStartElement("Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					
					// The line is rejected after its start tag has already been written, so a
					// failure here leaves partial output in the encoder.
					if (zeile[idx].Length < 1 || zeile[idx].Length > 80)
						throw new XBLengthVioException (
							zeile[idx].Length);
					string zeile_enc = zeile[idx];
					encoder.encodeChars (zeile_enc);
					encoder.encodeEndElement();
				}
			}
			
		}//encodeContent
		
		/**
		 * Decode element contents
		 */
		public virtual void decode(XmlTextReader reader, 
			XBContext xbContext, bool isNilled, bool hasDefault) {

			// Decode namespaces ns_prefix mapping
			decodeNamespaces (reader);

			// This must be determined before the attributes are walked. Moving to the attributes
			// shifts the reader position that the check depends on.
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

			// Decode simple type element attributes
			bool attrNext = reader.MoveToFirstAttribute();
			while (attrNext) {
				// Decode attribute
				string attrValue = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				// Skip attributes in one of the reserved namespaces
				if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
					attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr (attrName, attrNS, attrPrefix, attrValue, 
						null, xbContext);

				attrNext = reader.MoveToNextAttribute();
			}

			validateAttrs(null);

			// Decode element content
			//
			// If element has xsi:nil attribute set to true, then it has no
			// contents
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}//decode

		/**
		 * Encode element contents
		 */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent){
			// Encode xmlns:* declarations for each xmlns:ns_prefix 
			// found in class
			encodeNamespaces(encoder);

			// Encode xsi:type="class_schemaType" derive class attribute, but only if
			// element's declared type doesn't match the type it is currently being
			// encoded as.  This test is being performed because elements "refs" do not
			// need an xsi:type attribute.
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
				encoder.encodeXsiType (XSD_TYPE);
		
			// Encode attributes
			encodeAttrs (encoder, xbContext);

			// With ignoreContent, only xsi:nil="true" is written. The attributes are written
			// first, because nothing can follow once the element content has started.
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent (encoder, xbContext);
			}
		}//encode
	}// End of class:AnschriftTyp_Strasse
}//ns
