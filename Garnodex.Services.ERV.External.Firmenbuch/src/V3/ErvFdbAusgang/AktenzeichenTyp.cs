using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
	/// <summary>
	/// XBinder binding class for element with global type AktenzeichenTyp in namespace
	///  'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3'
	/// Note: generated from 
	///    global complex type definition named {ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3}AktenzeichenTyp
	///    declared in erv_fdbausgang_schema_v1.3.xsd at line 57
	/// </summary>
	public class AktenzeichenTyp : XBComplexType
	{
		/// <summary>
		/// Qualified type name; encode compares the element declaration against it to decide
		/// whether xsi:type must be written.
		/// </summary>
		public static readonly XBQualifiedName
			XSD_TYPE = new XBQualifiedName(
			 "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
			"AktenzeichenTyp");

		//
		// XML Infoset description array
		//
		protected static object[] particleInfo = {
      		 new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Dienststelle"),
      		 new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Geschaeftsabteilung"),
      		 new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Gattung"),
      		 new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Aktenzahl"),
      		 new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Jahr"),
      		 new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Pruefzeichen")};

		// common pattern object
		private static XBPatternValidator dienststelle_patval = new XBPatternValidator();

		// common pattern object
		private static XBPatternValidator geschaeftsabteilung_patval = new XBPatternValidator();

		// common pattern object
		private static XBPatternValidator gattung_patval = new XBPatternValidator();

		// common pattern object
		private static XBPatternValidator jahr_patval = new XBPatternValidator();

		// common pattern object
		private static XBPatternValidator pruefzeichen_patval = new XBPatternValidator();

		//
		// element instance data
		//
		protected bool elementEmpty = false;

		/// <summary>
		/// Must be exactly three digits. Encoding requires a non-null value because encodeContent
		/// reads its Length.
		/// </summary>
		protected string dienststelle;

		/// <summary>
		/// Must be exactly three digits and non-null before encoding, like Dienststelle.
		/// </summary>
		protected string geschaeftsabteilung;

		/// <summary>
		/// The only accepted value is the literal "Fr", which agrees with the exact length of 2
		/// checked on decode and encode.
		/// </summary>
		protected string gattung;

		/// <summary>
		/// Unsigned, so 0..4294967295, with no length or pattern check. If never set, the default 0
		/// is encoded as "0".
		/// </summary>
		protected uint aktenzahl;

		/// <summary>
		/// Held as a two-digit string rather than a number, so a leading zero such as "07" survives
		/// a round trip.
		/// </summary>
		protected string jahr;

		/// <summary>
		/// Exactly one character, taken from the letter set registered in the static constructor.
		/// </summary>
		protected string pruefzeichen;

		//
		// static constructor
		//
		static AktenzeichenTyp ()
		{
			// Validators are static and shared by all instances, so patterns are added once here,
			// before any decode or encode can run.
			dienststelle_patval.addPattern(@"[0-9]{3}");
			geschaeftsabteilung_patval.addPattern(@"[0-9]{3}");
			// Gattung accepts only this fixed literal.
			gattung_patval.addPattern(@"Fr");
			jahr_patval.addPattern(@"[0-9]{2}");
			// Only these lowercase letters pass; uppercase or other letters are rejected.
			pruefzeichen_patval.addPattern(@"[abdfghikmpstvwxyz]");
		}





		//
		// Accessor methods for field: Dienststelle
		//   'Dienststelle'
		// An absolute path to the field is: ''
		// 
		//   global element definition in namespace 'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3'
		//   declared in erv_fdbausgang_schema_v1.3.xsd at line 59
		//	Element Properties:
		//	   Type:      String
		//	   Nillable:  false
		//	   Abstract:  false
		//	   Default:   null
		//	   Fixed:     null
		//	Particle Properties:
		//	   MinOccurs: 1
		//	   MaxOccurs: 1

				/// <summary>
		/// Get field data
		/// </summary>
		/// <returns>Value of field</returns>
		public string getDienststelle()
		{
			return dienststelle;
		}
       /// <summary>
        /// Set field data
        /// </summary>
        /// <param name="value">New value of field</param>
		public void setDienststelle( string value)
		{
			dienststelle = value;
		}
		
		public System.String Dienststelle
		{
			get { return (System.String)getDienststelle(); }
			set { setDienststelle( value); }
		}




		//
		// Accessor methods for field: Geschaeftsabteilung
		//   'Geschaeftsabteilung'
		// An absolute path to the field is: ''
		// 
		//   global element definition in namespace 'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3'
		//   declared in erv_fdbausgang_schema_v1.3.xsd at line 65
		//	Element Properties:
		//	   Type:      String
		//	   Nillable:  false
		//	   Abstract:  false
		//	   Default:   null
		//	   Fixed:     null
		//	Particle Properties:
		//	   MinOccurs: 1
		//	   MaxOccurs: 1

				/// <summary>
		/// Get field data
		/// </summary>
		/// <returns>Value of field</returns>
		public string getGeschaeftsabteilung()
		{
			return geschaeftsabteilung;
		}
       /// <summary>
        /// Set field data
        /// </summary>
        /// <param name="value">New value of field</param>
		public void setGeschaeftsabteilung( string value)
		{
			geschaeftsabteilung = value;
		}
		
		public System.String Geschaeftsabteilung
		{
			get { return (System.String)getGeschaeftsabteilung(); }
			set { setGeschaeftsabteilung( value); }
		}




		//
		// Accessor methods for field: Gattung
		//   'Gattung'
		// An absolute path to the field is: ''
		// 
		//   global element definition in namespace 'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3'
		//   declared in erv_fdbausgang_schema_v1.3.xsd at line 71
		//	Element Properties:
		//	   Type:      String
		//	   Nillable:  false
		//	   Abstract:  false
		//	   Default:   null
		//	   Fixed:     null
		//	Particle Properties:
		//	   MinOccurs: 1
		//	   MaxOccurs: 1

				/// <summary>
		/// Get field data
		/// </summary>
		/// <returns>Value of field</returns>
		public string getGattung()
		{
			return gattung;
		}
       /// <summary>
        /// Set field data
        /// </summary>
        /// <param name="value">New value of field</param>
		public void setGattung( string value)
		{
			gattung = value;
		}
		
		public System.String Gattung
		{
			get { return (System.String)getGattung(); }
			set { setGattung( value); }
		}




		//
		// Accessor methods for field: Aktenzahl
		//   'Aktenzahl'
		// An absolute path to the field is: ''
		// 
		//   global element definition in namespace 'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3'
		//   declared in erv_fdbausgang_schema_v1.3.xsd at line 77
		//	Element Properties:
		//	   Type:      UnsignedInt
		//	   Nillable:  false
		//	   Abstract:  false
		//	   Default:   null
		//	   Fixed:     null
		//	Particle Properties:
		//	   MinOccurs: 1
		//	   MaxOccurs: 1

				/// <summary>
		/// Get field data
		/// </summary>
		/// <returns>Value of field</returns>
		public uint getAktenzahl()
		{
			return aktenzahl;
		}
       /// <summary>
        /// Set field data
        /// </summary>
        /// <param name="value">New value of field</param>
		public void setAktenzahl( uint value)
		{
			aktenzahl = value;
		}
		
		public System.UInt32 Aktenzahl
		{
			get { return (System.UInt32)getAktenzahl(); }
			set { setAktenzahl( value); }
		}




		//
		// Accessor methods for field: Jahr
		//   'Jahr'
		// An absolute path to the field is: ''
		// 
		//   global element definition in namespace 'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3'
		//   declared in erv_fdbausgang_schema_v1.3.xsd at line 81
		//	Element Properties:
		//	   Type:      String
		//	   Nillable:  false
		//	   Abstract:  false
		//	   Default:   null
		//	   Fixed:     null
		//	Particle Properties:
		//	   MinOccurs: 1
		//	   MaxOccurs: 1

				/// <summary>
		/// Get field data
		/// </summary>
		/// <returns>Value of field</returns>
		public string getJahr()
		{
			return jahr;
		}
       /// <summary>
        /// Set field data
        /// </summary>
        /// <param name="value">New value of field</param>
		public void setJahr( string value)
		{
			jahr = value;
		}
		
		public System.String Jahr
		{
			get { return (System.String)getJahr(); }
			set { setJahr( value); }
		}




		//
		// Accessor methods for field: Pruefzeichen
		//   'Pruefzeichen'
		// An absolute path to the field is: ''
		// 
		//   global element definition in namespace 'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3'
		//   declared in erv_fdbausgang_schema_v1.3.xsd at line 87
		//	Element Properties:
		//	   Type:      String
		//	   Nillable:  false
		//	   Abstract:  false
		//	   Default:   null
		//	   Fixed:     null
		//	Particle Properties:
		//	   MinOccurs: 1
		//	   MaxOccurs: 1

				/// <summary>
		/// Get field data
		/// </summary>
		/// <returns>Value of field</returns>
		public string getPruefzeichen()
		{
			return pruefzeichen;
		}
       /// <summary>
        /// Set field data
        /// </summary>
        /// <param name="value">New value of field</param>
		public void setPruefzeichen( string value)
		{
			pruefzeichen = value;
		}
		
		public System.String Pruefzeichen
		{
			get { return (System.String)getPruefzeichen(); }
			set { setPruefzeichen( value); }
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
		// This method will return true if there is more data after decoding AktenzeichenTyp
		//
		//
		protected virtual bool decodeContent(
				 System.Xml.XmlTextReader reader,
				 XBContext		xbContext,
				 bool           decodeAllContent)
		{
			// The six children are read in fixed schema order and each is required. A different
			// element in a slot throws XBUnexpectedElementException; running out of elements
			// throws XBOccurrencesException naming the missing field.
			try {
			bool elemFound;
			// Set by decode for a self-closing element. No child is read, so control reaches the
			// final else and throws, because every child is required.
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
			// <xsd:element ref="Dienststelle">
			// Type: xsd:string
			// An absolute path to this position is: ''
			// 
			// element declaration is global, declared in namespace 
			//   'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3' in erv_fdbausgang_schema_v1.3.xsd in line 59
			// 
			if(elemFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsName, localName)) {

			// Reads any xsi schema-location attributes on the child before its text is consumed.
			xbContext.decodeSchemaLocationAttrs(reader);

			string	el_Dienststelle_val = reader.ReadString();
				// The pattern is checked first, so a malformed value fails here before the length
				// check runs.
				dienststelle_patval.validate(el_Dienststelle_val);
			// The field is assigned before the length check, so on a length failure it already
			// holds the rejected value.
			this.dienststelle = el_Dienststelle_val;
			// Requires exactly 3 characters independently of the pattern; for example "0123"
			// throws XBLengthVioException(4).
			if(dienststelle.Length < 3 || dienststelle.Length > 3) {
				throw new XBLengthVioException(dienststelle.Length);
			}

			//
			// Get next element
			//
			elemFound = XMLStreamHelper.moveToContentElement( reader);
			// Names are refreshed only when another element exists. Otherwise elemFound false
			// sends the next slot to its missing-element branch.
			if ( elemFound) { 
				localName = reader.LocalName;
				nsName = reader.NamespaceURI;
			}
			}
			else {
					
				//
				// not available but is required.
				//
				if(elemFound) {
					// An element is present but it is not the expected one, for example out of
					// order.
					throw new XBUnexpectedElementException(nsName, localName);
				}else{
			      // The input ended before this required element appeared.
			      throw new XBOccurrencesException(0, "dienststelle");
				}
			}
			
			//
			// done processing required element (Dienststelle)
			//
	

			//
			// <xsd:element ref="Geschaeftsabteilung">
			// Type: xsd:string
			// An absolute path to this position is: ''
			// 
			// element declaration is global, declared in namespace 
			//   'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3' in erv_fdbausgang_schema_v1.3.xsd in line 65
			// 
			if(elemFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsName, localName)) {

			xbContext.decodeSchemaLocationAttrs(reader);

			string	el_Geschaeftsabteilung_val = reader.ReadString();
				geschaeftsabteilung_patval.validate(el_Geschaeftsabteilung_val);
			this.geschaeftsabteilung = el_Geschaeftsabteilung_val;
			if(geschaeftsabteilung.Length < 3 || geschaeftsabteilung.Length > 3) {
				throw new XBLengthVioException(geschaeftsabteilung.Length);
			}

			//
			// Get next element
			//
			elemFound = XMLStreamHelper.moveToContentElement( reader);
			if ( elemFound) { 
				localName = reader.LocalName;
				nsName = reader.NamespaceURI;
			}
			}
			else {
					
				//
				// not available but is required.
				//
				if(elemFound) {
					throw new XBUnexpectedElementException(nsName, localName);
				}else{
			      throw new XBOccurrencesException(0, "geschaeftsabteilung");
				}
			}
			
			//
			// done processing required element (Geschaeftsabteilung)
			//
	

			//
			// <xsd:element ref="Gattung">
			// Type: xsd:string
			// An absolute path to this position is: ''
			// 
			// element declaration is global, declared in namespace 
			//   'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3' in erv_fdbausgang_schema_v1.3.xsd in line 71
			// 
			if(elemFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsName, localName)) {

			xbContext.decodeSchemaLocationAttrs(reader);

			string	el_Gattung_val = reader.ReadString();
				gattung_patval.validate(el_Gattung_val);
			this.gattung = el_Gattung_val;
			if(gattung.Length < 2 || gattung.Length > 2) {
				throw new XBLengthVioException(gattung.Length);
			}

			//
			// Get next element
			//
			elemFound = XMLStreamHelper.moveToContentElement( reader);
			if ( elemFound) { 
				localName = reader.LocalName;
				nsName = reader.NamespaceURI;
			}
			}
			else {
					
				//
				// not available but is required.
				//
				if(elemFound) {
					throw new XBUnexpectedElementException(nsName, localName);
				}else{
			      throw new XBOccurrencesException(0, "gattung");
				}
			}
			
			//
			// done processing required element (Gattung)
			//
	

			//
			// <xsd:element ref="Aktenzahl">
			// Type: xsd:unsignedInt
			// An absolute path to this position is: ''
			// 
			// element declaration is global, declared in namespace 
			//   'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3' in erv_fdbausgang_schema_v1.3.xsd in line 77
			// 
			if(elemFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsName, localName)) {

			xbContext.decodeSchemaLocationAttrs(reader);

			string	el_Aktenzahl_val = reader.ReadString();
			// Whitespace is collapsed before parsing, so " 42 " yields 42. Text that is not a
			// valid unsigned 32-bit number makes the runtime parse throw.
			el_Aktenzahl_val = XBSimpleType.whitespaceCollapse(el_Aktenzahl_val);
			this.aktenzahl =  XBSimpleType.parseUInt32(el_Aktenzahl_val);

			//
			// Get next element
			//
			elemFound = XMLStreamHelper.moveToContentElement( reader);
			if ( elemFound) { 
				localName = reader.LocalName;
				nsName = reader.NamespaceURI;
			}
			}
			else {
					
				//
				// not available but is required.
				//
				if(elemFound) {
					throw new XBUnexpectedElementException(nsName, localName);
				}else{
			      throw new XBOccurrencesException(0, "aktenzahl");
				}
			}
			
			//
			// done processing required element (Aktenzahl)
			//
	

			//
			// <xsd:element ref="Jahr">
			// Type: xsd:string
			// An absolute path to this position is: ''
			// 
			// element declaration is global, declared in namespace 
			//   'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3' in erv_fdbausgang_schema_v1.3.xsd in line 81
			// 
			if(elemFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsName, localName)) {

			xbContext.decodeSchemaLocationAttrs(reader);

			string	el_Jahr_val = reader.ReadString();
				jahr_patval.validate(el_Jahr_val);
			this.jahr = el_Jahr_val;
			// Exactly two characters; "2007" is rejected even though it is all digits.
			if(jahr.Length < 2 || jahr.Length > 2) {
				throw new XBLengthVioException(jahr.Length);
			}

			//
			// Get next element
			//
			elemFound = XMLStreamHelper.moveToContentElement( reader);
			if ( elemFound) { 
				localName = reader.LocalName;
				nsName = reader.NamespaceURI;
			}
			}
			else {
					
				//
				// not available but is required.
				//
				if(elemFound) {
					throw new XBUnexpectedElementException(nsName, localName);
				}else{
			      throw new XBOccurrencesException(0, "jahr");
				}
			}
			
			//
			// done processing required element (Jahr)
			//
	

			//
			// <xsd:element ref="Pruefzeichen">
			// Type: xsd:string
			// An absolute path to this position is: ''
			// 
			// element declaration is global, declared in namespace 
			//   'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3' in erv_fdbausgang_schema_v1.3.xsd in line 87
			// 
			if(elemFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsName, localName)) {

			xbContext.decodeSchemaLocationAttrs(reader);

			string	el_Pruefzeichen_val = reader.ReadString();
				pruefzeichen_patval.validate(el_Pruefzeichen_val);
			this.pruefzeichen = el_Pruefzeichen_val;
			// Exactly one character.
			if(pruefzeichen.Length < 1 || pruefzeichen.Length > 1) {
				throw new XBLengthVioException(pruefzeichen.Length);
			}

			//
			// Get next element
			//
			elemFound = XMLStreamHelper.moveToContentElement( reader);
		}
			else {
					
				//
				// not available but is required.
				//
				if(elemFound) {
					throw new XBUnexpectedElementException(nsName, localName);
				}else{
			      throw new XBOccurrencesException(0, "pruefzeichen");
				}
			}
			
			//
			// done processing required element (Pruefzeichen)
			//
	
			
			
			//
			// check for more content error
			//
			if(decodeAllContent &&  elemFound) {
				// decode always passes true, so any element after Pruefzeichen inside this type is
				// rejected.
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		} else {
			// The element had no child elements at all, which cannot satisfy the first required
			// child.
			throw new XBOccurrencesException(0);
		}
			// True only when another element follows; decode ignores the result.
			return elemFound;
			} catch ( System.Xml.XmlException e) {
				// Reader-level XML errors are rewrapped, so callers need handle only XBException.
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
			// Encode complex or simple content fields
			//

			//
			// <xsd:element ref="Dienststelle">
			// Type: xsd:string
			//A "path" to this position is: ''
			// 
			// element declaration is global, declared in namespace 
			//   'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3' in erv_fdbausgang_schema_v1.3.xsd in line 59
			// 
			 encoder.encodeStartElement( "Dienststelle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

			// The start tag is already written, so a failure here leaves a partial element in the
			// encoder output. Encode checks length before the pattern, the reverse of decode.
			if(dienststelle.Length < 3 || dienststelle.Length > 3) {
				throw new XBLengthVioException(dienststelle.Length);
			}
			string el_Dienststelle_val = dienststelle;
			dienststelle_patval.validate(el_Dienststelle_val);
			encoder.encodeChars( el_Dienststelle_val);
			encoder.encodeEndElement();


			
			

			//
			// <xsd:element ref="Geschaeftsabteilung">
			// Type: xsd:string
			//A "path" to this position is: ''
			// 
			// element declaration is global, declared in namespace 
			//   'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3' in erv_fdbausgang_schema_v1.3.xsd in line 65
			// 
			 encoder.encodeStartElement( "Geschaeftsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

			// Same exact-length-3 rule as on decode, and Geschaeftsabteilung must be non-null.
			if(geschaeftsabteilung.Length < 3 || geschaeftsabteilung.Length > 3) {
				throw new XBLengthVioException(geschaeftsabteilung.Length);
			}
			string el_Geschaeftsabteilung_val = geschaeftsabteilung;
			geschaeftsabteilung_patval.validate(el_Geschaeftsabteilung_val);
			encoder.encodeChars( el_Geschaeftsabteilung_val);
			encoder.encodeEndElement();


			
			

			//
			// <xsd:element ref="Gattung">
			// Type: xsd:string
			//A "path" to this position is: ''
			// 
			// element declaration is global, declared in namespace 
			//   'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3' in erv_fdbausgang_schema_v1.3.xsd in line 71
			// 
			 encoder.encodeStartElement( "Gattung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

			// Exactly two characters, matching the "Fr" pattern validated next.
			if(gattung.Length < 2 || gattung.Length > 2) {
				throw new XBLengthVioException(gattung.Length);
			}
			string el_Gattung_val = gattung;
			gattung_patval.validate(el_Gattung_val);
			encoder.encodeChars( el_Gattung_val);
			encoder.encodeEndElement();


			
			

			//
			// <xsd:element ref="Aktenzahl">
			// Type: xsd:unsignedInt
			//A "path" to this position is: ''
			// 
			// element declaration is global, declared in namespace 
			//   'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3' in erv_fdbausgang_schema_v1.3.xsd in line 77
			// 
			 encoder.encodeStartElement( "Aktenzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

			// A uint string holds only digits, so it is written without escaping.
			string el_Aktenzahl_val = aktenzahl.ToString();
			encoder.encodeCharsNoEscaping( el_Aktenzahl_val);
			encoder.encodeEndElement();


			
			

			//
			// <xsd:element ref="Jahr">
			// Type: xsd:string
			//A "path" to this position is: ''
			// 
			// element declaration is global, declared in namespace 
			//   'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3' in erv_fdbausgang_schema_v1.3.xsd in line 81
			// 
			 encoder.encodeStartElement( "Jahr", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

			// Exactly two characters, then the two-digit pattern.
			if(jahr.Length < 2 || jahr.Length > 2) {
				throw new XBLengthVioException(jahr.Length);
			}
			string el_Jahr_val = jahr;
			jahr_patval.validate(el_Jahr_val);
			encoder.encodeChars( el_Jahr_val);
			encoder.encodeEndElement();


			
			

			//
			// <xsd:element ref="Pruefzeichen">
			// Type: xsd:string
			//A "path" to this position is: ''
			// 
			// element declaration is global, declared in namespace 
			//   'ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3' in erv_fdbausgang_schema_v1.3.xsd in line 87
			// 
			 encoder.encodeStartElement( "Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

			// Exactly one character, then the letter set.
			if(pruefzeichen.Length < 1 || pruefzeichen.Length > 1) {
				throw new XBLengthVioException(pruefzeichen.Length);
			}
			string el_Pruefzeichen_val = pruefzeichen;
			pruefzeichen_patval.validate(el_Pruefzeichen_val);
			encoder.encodeChars( el_Pruefzeichen_val);
			encoder.encodeEndElement();


			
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

			// Emptiness is captured while the reader is still on the element; once it moves to an
			// attribute, the empty-element state is no longer readable.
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

				// xsi and xmlns attributes are skipped. Any other attribute goes to decodeAttr,
				// which returns false here, so it is ignored.
				if(attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
					attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {

					decodeAttr( attrName, attrNs, attrPrefix, attrText, null, xbContext);
				}

			attrFound = reader.MoveToNextAttribute();
			} // end while

			// No attributes are declared, so there is nothing to validate; null is passed because
			// no presence flags are tracked.
			validateAttrs( null);
			
			// When xsi:nil is true the element must be empty, and no field is decoded.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement( reader);
			} else {
				// Passing true makes trailing extra elements an error.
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
				encoder.encodeXsiType(AktenzeichenTyp.XSD_TYPE);
			}

			//
			// Encode all fields as attributes
			//
			encodeAttrs( encoder, xbContext);

			
			//
			// Encode content.  Check for nillable condition
			//
			if(ignoreContent) {
				// With ignoreContent, xsi:nil="true" is written instead of any child elements.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
			} else {
				encodeContent( encoder, xbContext);
			}  
			
		}
	} // End of class: AktenzeichenTyp
} // End of namespace
