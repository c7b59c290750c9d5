using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	/// <summary>
	/// XBinder binding class for element with global type AdresseTyp_Bezeichnung in namespace
	///  'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3'
	/// Note: generated from 
	///    global complex type definition named {ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3}AdresseTyp_Bezeichnung
	///    declared in erv_fdbausgang_schema_v1.3.xsd at line 336
	/// </summary>
	public class AdresseTyp_Bezeichnung : XBComplexType
	{
		/// <summary>
		/// Compared in encode to decide whether xsi:type is emitted.
		/// </summary>
		public static readonly XBQualifiedName
			XSD_TYPE = new XBQualifiedName(
			 "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
			"AdresseTyp_Bezeichnung");

		//
		// XML Infoset description array
		//
		protected static object[] particleInfo = {
      		 new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Zeile")};

		//
		// element instance data
		//
		protected bool elementEmpty = false;

		/// <summary>
		/// Capacity can exceed the count; decode allocates 3. _length_zeile alone says how many
		/// entries are valid, and only that many are returned or encoded.
		/// </summary>
		protected string[] zeile;
		protected	int    _length_zeile;



		//
		// Accessor methods for field: Zeile
		//   Type:    String
		//   An absolute path to this field is ''.
		//   It is declared in erv_fdbausgang_schema_v1.3.xsd at line 339
		//	Field Properties:
		//	   Nillable:  false
		//	   Default:   null
		//	   Fixed:     null
		//	Particle Properties:
		//	   MinOccurs: 1
		//	   MaxOccurs: 3
		//
		// Usage:
		//   To return a copy of data in a new array
		//     string[] getZeile()
		//   or to return a specific index from this field
		//     string getZeile(int index)
		//   or to set a new array of values in the field
		//     void setZeile(string[] value)
		//   or to set a specific index in the array
		//     void setZeile(int index, string value)
		//
		//
		// To return a copy of data in a new array
		//
		/// <summary>
		/// Get array
		/// </summary>
		/// <returns>Copy of the value data in a new array</returns>
		public string[] getZeile()
		{
			if(zeile == null) {
				throw new XBException("field zeile not set");
			}
			// The copy is trimmed to the logical length, so unused capacity slots never reach the
			// caller.
			string[] tmp = new string[_length_zeile];
			System.Array.Copy(zeile, 0, tmp, 0, _length_zeile);
			return tmp;
		}

		//
		// to return a specific index in the array
		//
   		/// <summary>
		/// Get a specific index in the array
		/// </summary>
		/// <param name="index">Array index</param>
		/// <returns>Value at index</returns>
		public string getZeile(int index)
		{
			if(zeile == null) {
				throw new XBException("field zeile not set");
			}
			// The index is checked against the logical count, not the array capacity.
			if(index >= _length_zeile) {
				throw new XBArrayException(index);
			} else {

				return zeile[index];
			}
		}
   		/// <summary>
		/// Returns the length of the array values
		/// </summary>
		/// <returns>The length of the array values for this field</returns>
		public int getZeileLength()
		{
			if(zeile == null) {
				throw new XBException("field zeile not set");
			}
			return _length_zeile;
		}
		/// <summary>
		/// If array data has been set
		/// </summary>
		/// <returns>True if array data present</returns>
		public bool isSetZeile()
		{
			return zeile != null; 
		}
		//
		// To set a new array of values in the field
		//
   		/// <summary>
		/// Set array
		/// </summary>
		/// <param name="value">Array value</param>
		public void setZeile(string[] value)
		{
			// The caller's array is copied, so later changes to it do not affect this instance.
			zeile = new string[value.Length];
			value.CopyTo(zeile, 0);
			_length_zeile = value.Length;
		}
		//
		// To set a specific index in the array
		//
   		/// <summary>
		/// Set value for specified element
		/// </summary>
		/// <param name="index">Array index</param>
		/// <param name="value">Element value</param>
		public void setZeile(int index, string value)
		{
			if(zeile == null) {
				throw new XBException("field zeile not set");
			}
			if(index >= _length_zeile) {
				throw new XBArrayException(index);
			}
			zeile[index] = value;
		}
		//
		// Set length of array values
		//
   		/// <summary>
		/// Create an array of values
		/// </summary>
		/// <param name="length">Size of the array to create</param>
		public void setZeile(int length)
		{
			  // Creates length null entries. Each must be filled before encoding, because
			  // encodeContent reads every entry's Length.
			  _length_zeile = length;
			zeile = new string[length];
		}
		//
		// Accessor property for field: Zeile
		//    The abstract property of the string data
		//     Type: string
		//     An absolute path to this field is ''.
		//     It is declared in erv_fdbausgang_schema_v1.3.xsd at line 339
		//	Field Properties:
		//	   Nillable:  false
		//	   Default:   null
		//	   Fixed:     null
		//	Particle Properties:
		//	   MinOccurs: 1
		//	   MaxOccurs: 3
		//

		
		public string[] Zeile
		{
			get {
			if(zeile == null) {
				throw new XBException("field zeile not set");
			}
			string[] tmp = new string[_length_zeile];
			System.Array.Copy(zeile, 0, tmp, 0, _length_zeile);
			return tmp; } 
			// Copies into a fresh array like setZeile(string[]), so the caller's array is not
			// kept.
			set {zeile = value;
			zeile = new string[value.Length];
			value.CopyTo(zeile, 0);
			_length_zeile = value.Length;
			 } 
		}





		//
		// Validate the attribute information in the _attrPresenceFlags
		//
		protected virtual void validateAttrs( bool[] _attrPresenceFlags)
		{
		}  



		//
		// Decode a single attribute
		//
		protected virtual bool decodeAttr( 
				string          name, 
				string			ns,
				string			prefix,
				string          text,
				bool[]          _attrPresenceFlags,
				XBContext       xbContext)
		{
			return false;
		}



		//
		// Encode all fields into attributes
		//
		protected virtual void encodeAttrs(
				XBXmlEncoder  encoder,
				XBContext     xbContext)
		{
		}



		//
		//
		// Decode the contents of the complex type instance using
		// the specified XmlTextReader.  The data type will
		// decode attributes and then any element data between start and end tags
		// If decodeAllContent is true, there should be no more content except for the
		// end element tag
		// 
		// This method will return true if there is more data after decoding AdresseTyp_Bezeichnung
		//
		protected virtual bool decodeContent(
				 System.Xml.XmlTextReader reader,
				 XBContext		xbContext,
				 bool           decodeAllContent)
		{
			try {
			bool elemFound;
			if (elementEmpty) {
				elemFound = false;
			} else {
				elemFound = XMLStreamHelper.moveToContentElement( reader);
			}
			
			
			if (elemFound) {
				string localName = null;
				string nsName = null;
				
				localName = reader.LocalName;
				nsName = reader.NamespaceURI;
			

			//
			// <xsd:element ref="Zeile">
			// Type: xsd:string
			// A field size of string, cannot be longer than 38 characters
			// Field: Zeile
			//   An absolute path to this item: ''
			//   It is found in erv_fdbausgang_schema_v1.3.xsd in line 339
			//	Field Properties:
			//	   Nillable:  false
			//	   Default:   null
			//	   Fixed:     null
			//	Particle Properties:
			//	   MinOccurs: 1
			//	   MaxOccurs: 3
			//
						_length_zeile = 0;
						// Capacity 3 matches MaxOccurs, and the loop stops before exceeding it.
						zeile = new string[3];
					if (elemFound) {
						// Consumes consecutive Zeile elements only; the first non-matching element
						// ends the run.
						while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsName, localName)) {

						
						xbContext.decodeSchemaLocationAttrs(reader);

						string	el_Zeile_val = reader.ReadString();

						// The value is stored before the length check, so a rejected line stays in
						// the array but is not counted.
						zeile[_length_zeile] = el_Zeile_val;
						// Each line must be 1 to 38 characters; an empty <Zeile/> gives length 0
						// and throws.
						if(zeile[_length_zeile].Length < 1 || zeile[_length_zeile].Length > 38) {
							throw new XBLengthVioException(zeile[_length_zeile].Length);
						}
						_length_zeile++;
						



		//
		// Get next element
		//
			elemFound = XMLStreamHelper.moveToContentElement( reader);
			if ( elemFound) { 
				localName = reader.LocalName;
				nsName = reader.NamespaceURI;
			} else {
              	 // No further element exists, so the run ends with the lines read so far.
              	 break;
			}
						// Stops after the third line. A fourth Zeile stays current and is rejected
						// as unexpected by the trailing-content check.
						if(_length_zeile >= 3) {
							break;
						}
						} } //end while..if

										
			// At least one item needs to be processed
			//
			if(_length_zeile < 1 && !elemFound) {
				// No Zeile was read and nothing else follows; at least one line is required.
				throw new XBOccurrencesException(_length_zeile, "zeile");
			}
			// The first child was some other element, so the required Zeile is missing.
			if(_length_zeile == 0 &&  elemFound) {
				throw new XBUnexpectedElementException(nsName, localName);
			}
			
			
			//
			// check for more content error
			//
			if(decodeAllContent &&  elemFound) {
				// decode passes true, so any element left over after the lines is rejected.
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		} else {
			// Empty element with no children, which fails MinOccurs 1.
			throw new XBOccurrencesException(0);
		}
			return elemFound;
			} catch ( System.Xml.XmlException e) {
				// XML errors are rewrapped as XBException for a single catch type.
				throw new XBException( e.ToString(), e);
			}                          
		}




		//
		// Encode the content fields
		//
		protected virtual void encodeContent(
			 XBXmlEncoder  encoder,
			 XBContext     xbContext)
		{
		
		

		//
		// Encode complex or simple content data fields
		//
			if(zeile == null || _length_zeile < 1 || _length_zeile > 3) { 
				// Encoding requires 1 to 3 lines; for example a count of 0 throws
				// XBOccurrencesException(0).
				throw new XBOccurrencesException(zeile == null ? 0 : _length_zeile);
			}
			if(zeile != null) {
			for( int i = 0; i < _length_zeile; i++) {
			//
			// <xsd:element ref="Zeile">
			// Type: xsd:string
			// A field size of string, cannot be longer than 38 characters
			//A "path" to this position is: ''
			// Field: Zeile (max occurs: 3 index: 0, 1 or 2)
			//   An absolute path to this item: ''
			//   It is found in erv_fdbausgang_schema_v1.3.xsd in line 339
			//	Field Properties:
			//	   Nillable:  false
			//	   Default:   null
			//	   Fixed:     null
			//	Particle Properties:
			//	   MinOccurs: 1
			//	   MaxOccurs: 3
			//
								 encoder.encodeStartElement( "Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
						// Checked after the start tag is written, so an empty or 39-character line
						// leaves a partial element in the output.
						if(zeile[i].Length < 1 || zeile[i].Length > 38) {
							throw new XBLengthVioException(zeile[i].Length);
						}
						string el_Zeile_val = zeile[i];
							encoder.encodeChars( el_Zeile_val);
						encoder.encodeEndElement();


						

					}
					}
            }



		// 
		//
		// Decode contents from specified XmlTextReader using
		// the supplied schema element name.  The data type
		// will decode attributes and then look for element contents
		// between a start and end tag
		//
		//
		public override void decode (
				  System.Xml.XmlTextReader        reader,
				  XBContext   xbContext,
				  bool             isNilled, 
				  bool             hasDefault)
	    	{
	    	        // Decode any namespace attributes
                decodeNamespaces( reader);

			// Captured before moving to attributes, while the reader is still on the element
			// itself.
			elementEmpty = XMLStreamHelper.checkEmptyElement( reader);

			//
			// Found the start of element:
			// Get and decode the various attribute(s)
			//

			//
			// Start the decode check
			//
			bool attrFound = reader.MoveToFirstAttribute();
			
			while(attrFound) {
				string attrText = reader.Value;
				string attrNs = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				// xsi and xmlns attributes are skipped; any others reach decodeAttr, which ignores
				// them.
				if(attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
					attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {

					decodeAttr( attrName, attrNs, attrPrefix, attrText, null, xbContext);
				}

			attrFound = reader.MoveToNextAttribute();
			} // end while

			validateAttrs( null);
			
			// A nilled element must be empty, and zeile stays as it was.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement( reader);
			} else {
				decodeContent( reader, xbContext, true);
			}
		}


		//
		// Encode content without start/end tag.  The elemDeclType is null if there was not
		// an element definition for the data type being encoded during a decode operation.
		//
		// If it is not null, then it indicates the element declaration that caues the data
		// type to be encoded.  If the element name is the same as the data type, then it is not
		// encoded.
		//
		//
		// The child must check and encode the xsi:nil attribute if the elemente is nillable
		//
		public override void encode (
				 XBXmlEncoder         encoder,
				 XBContext            xbContext,
				 XBQualifiedName      elemDeclType,
				 bool                 ignoreContent)
		{
			encodeNamespaces( encoder);

			//
			// Encode the xsi:type to the type String or as specified by user
			//
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				// xsi:type is written only when the declared type differs from this type.
				encoder.encodeXsiType(AdresseTyp_Bezeichnung.XSD_TYPE);
			}

			//
			// Encode all fields as attributes
			//
			encodeAttrs( encoder, xbContext);

			
			//
			// Encode content.  Check for nillable condition
			//
			if(ignoreContent) {
				// With ignoreContent, xsi:nil is written and the line-count check in encodeContent
				// is skipped.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
			} else {
				encodeContent( encoder, xbContext);
			}  
			
		}
	} // End of class: AdresseTyp_Bezeichnung
} // End of namespace
