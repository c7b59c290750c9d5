/*
 * Maps a bank-account element with four optional text children (Bankleitzahl, Kontonummer, IBAN,
 * BIC) to and from XML. Each child is held as a string plus a flag, and the flag alone decides
 * whether the child counts as present. decode reads attributes, then calls decodeContent, which
 * takes the children in that fixed order and checks each against a shared static pattern
 * validator. Bankleitzahl and Kontonummer also get a length check. encode writes an optional
 * xsi:type, then either xsi:nil or encodeContent, which writes the flagged children in the same
 * order and runs the same checks.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;


	public class BankverbindungTyp : XBComplexType
	{
		/// <summary>
		/// Qualified schema type name; encode compares it with the declared element type to decide
		/// whether an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4",
			                    "BankverbindungTyp");
		
		//{{PERSIST_DECLS
		protected static object[] particleInfo = { new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Bankleitzahl" ), new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Kontonummer" ), new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "IBAN" ), new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "BIC" ) };
		//}}PERSIST_DECLS
		
		//{{FACET_DECLOBJS
		private static XBPatternValidator bankleitzahl_patval;
		private static XBPatternValidator kontonummer_patval;
		private static XBPatternValidator iBAN_patval;
		private static XBPatternValidator bIC_patval;
		//}}FACET_DECLOBJS
		
		static BankverbindungTyp( )
		{
			//{{FACET_IMPL
			bankleitzahl_patval = new XBPatternValidator( );
			// Validators are built once in the static constructor and shared by all instances for
			// both decoding and encoding.
			bankleitzahl_patval.addPattern( "[0-9]*" );
			kontonummer_patval = new XBPatternValidator( );
			kontonummer_patval.addPattern( "[0-9]*" );
			iBAN_patval = new XBPatternValidator( );
			// IBAN text must match 5 to 34 digits or uppercase letters; BIC, below, must match 8
			// to 11.
			iBAN_patval.addPattern( "[0-9A-Z]{5,34}" );
			bIC_patval = new XBPatternValidator( );
			bIC_patval.addPattern( "[0-9A-Z]{8,11}" );
			//}}FACET_IMPL
		}
		
	//{{PERSIST_FIELD
      protected	bool elementEmpty; 
		// standard fields
      protected	string bankleitzahl; /* elem 0 */
		/// <summary>
		/// The flag, not the string, marks presence: setBankleitzahl(null) still counts as set, and
		/// encodeContent would then read Length on null.
		/// </summary>
		protected	bool _set_bankleitzahl;
      protected	string kontonummer; /* elem 1 */
		protected	bool _set_kontonummer;
      protected	string iBAN; /* elem 2 */
		protected	bool _set_iBAN;
      protected	string bIC; /* elem 3 */
		protected	bool _set_bIC;
	//}}PERSIST_FIELD

		//{{PERSIST_METHODS
		public string getBankleitzahl( )
		{
			// Throws rather than returning null, so callers should test isSetBankleitzahl first
			// for an optional child.
			if ( !_set_bankleitzahl )
				throw new XBException( "field bankleitzahl not set" );
			
			return bankleitzahl;
		}
		
		
		
		public bool isSetBankleitzahl( )
		{
			return _set_bankleitzahl;
		}
		
		
		public void setBankleitzahl( string value )
		{
			bankleitzahl = value;
			_set_bankleitzahl = true;
		}
		
		
		/// <summary>
		/// Clearing only resets the flag; the old string stays in the field but is neither returned
		/// nor encoded until a new value is set.
		/// </summary>
		public void setBankleitzahl( )
		{
			_set_bankleitzahl = false;
		}
		
		
		/// <summary>
		/// Same behaviour as getBankleitzahl and setBankleitzahl(string), offered as a property.
		/// </summary>
		public string Bankleitzahl
		{
			get 
			{
				if ( !_set_bankleitzahl )
					throw new XBException( "field bankleitzahl not set" );
				
				return bankleitzahl;
			}
		      set 
		      {
		      	bankleitzahl = value;
		      	_set_bankleitzahl = true;
		      }
		}


		public string getKontonummer( )
		{
			if ( !_set_kontonummer )
				throw new XBException( "field kontonummer not set" );
			
			return kontonummer;
		}
		
		
		
		public bool isSetKontonummer( )
		{
			return _set_kontonummer;
		}
		
		
		public void setKontonummer( string value )
		{
			kontonummer = value;
			_set_kontonummer = true;
		}
		
		
		public void setKontonummer( )
		{
			_set_kontonummer = false;
		}
		
		
		public string Kontonummer
		{
			get 
			{
				if ( !_set_kontonummer )
					throw new XBException( "field kontonummer not set" );
				
				return kontonummer;
			}
		      set 
		      {
		      	kontonummer = value;
		      	_set_kontonummer = true;
		      }
		}


		public string getIBAN( )
		{
			if ( !_set_iBAN )
				throw new XBException( "field iBAN not set" );
			
			return iBAN;
		}
		
		
		
		public bool isSetIBAN( )
		{
			return _set_iBAN;
		}
		
		
		public void setIBAN( string value )
		{
			iBAN = value;
			_set_iBAN = true;
		}
		
		
		public void setIBAN( )
		{
			_set_iBAN = false;
		}
		
		
		public string IBAN
		{
			get 
			{
				if ( !_set_iBAN )
					throw new XBException( "field iBAN not set" );
				
				return iBAN;
			}
		      set 
		      {
		      	iBAN = value;
		      	_set_iBAN = true;
		      }
		}


		public string getBIC( )
		{
			if ( !_set_bIC )
				throw new XBException( "field bIC not set" );
			
			return bIC;
		}
		
		
		
		public bool isSetBIC( )
		{
			return _set_bIC;
		}
		
		
		public void setBIC( string value )
		{
			bIC = value;
			_set_bIC = true;
		}
		
		
		public void setBIC( )
		{
			_set_bIC = false;
		}
		
		
		public string BIC
		{
			get 
			{
				if ( !_set_bIC )
					throw new XBException( "field bIC not set" );
				
				return bIC;
			}
		      set 
		      {
		      	bIC = value;
		      	_set_bIC = true;
		      }
		}

	//}}PERSIST_METHODS

		//{{FACET_METHODS
		//}}FACET_METHODS

	//{{PERSIST_VAL_ATTRS
      protected virtual void validateAttrs( bool[] _attrPresenceFlags )
      {
      }
	//}}PERSIST_VAL_ATTRS
		//{{PERSIST_DEC_ATTRS
      protected virtual bool decodeAttr( string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext )
      {
      	return false;
      }							

	//}}PERSIST_DEC_ATTRS		      							
		
		//{{PERSIST_ENC_ATTRS
      protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext )
      {
      }         	
		//}}PERSIST_ENC_ATTRS
		
	//{{PERSIST_DEC_CONTENT
    	protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent )
    	{
    		try
    		{
    			bool nextElemExists;
    			// For an empty element such as <Bankverbindung/> no child is read, so all four
    			// flags stay false.
    			if (this.elementEmpty) nextElemExists = false; else
    				nextElemExists = XMLStreamHelper.moveToContentElement( reader );
    			
    			if ( nextElemExists )
    			{
    				string nextElemLocalName = null;
    				string nextElemNamespaceURI = null;
    				nextElemLocalName = reader.LocalName;
    				nextElemNamespaceURI = reader.NamespaceURI;
				
    				// Each check tests only the element under the reader against one particleInfo
    				// entry, so omitted children are skipped. A child out of schema order is left
    				// unread and falls through to the leftover check.
    				if ( nextElemExists && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], nextElemNamespaceURI, nextElemLocalName ) )
    				{
    					xbContext.decodeSchemaLocationAttrs( reader );
    					string __tmp_bankleitzahl;
				
				// The pattern is checked before the field is assigned. The length check runs after
				// assignment, so on a length failure the field holds the rejected text while its
				// flag keeps its previous state.
				__tmp_bankleitzahl = reader.ReadString( );
				bankleitzahl_patval.validate( __tmp_bankleitzahl );
				bankleitzahl = __tmp_bankleitzahl;
				
				// [0-9]* accepts "", but the length rule then rejects it: "" gives 0 and throws,
				// "12000" gives 5 and passes, "123456" gives 6 and throws.
				if ( bankleitzahl.Length < 1 || bankleitzahl.Length > 5 )
					throw new XBLengthVioException( bankleitzahl.Length );
				
				_set_bankleitzahl = true;
				
    					// Advances to the next child and refreshes the cached name so the next
    					// member's check sees the new element.
    					nextElemExists = XMLStreamHelper.moveToContentElement( reader );
   					
   					if ( nextElemExists ){
   						nextElemLocalName = reader.LocalName;
   						nextElemNamespaceURI = reader.NamespaceURI;
   					}
    				}
    					if ( nextElemExists && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[1], nextElemNamespaceURI, nextElemLocalName ) )
    				{
    					xbContext.decodeSchemaLocationAttrs( reader );
    					string __tmp_kontonummer;
				
				__tmp_kontonummer = reader.ReadString( );
				kontonummer_patval.validate( __tmp_kontonummer );
				kontonummer = __tmp_kontonummer;
				
				// Kontonummer follows the same rule with a range of 1 to 11 digits.
				if ( kontonummer.Length < 1 || kontonummer.Length > 11 )
					throw new XBLengthVioException( kontonummer.Length );
				
				_set_kontonummer = true;
				
    					nextElemExists = XMLStreamHelper.moveToContentElement( reader );
   					
   					if ( nextElemExists ){
   						nextElemLocalName = reader.LocalName;
   						nextElemNamespaceURI = reader.NamespaceURI;
   					}
    				}
    					if ( nextElemExists && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[2], nextElemNamespaceURI, nextElemLocalName ) )
    				{
    					xbContext.decodeSchemaLocationAttrs( reader );
    					string __tmp_iBAN;
				
				// IBAN and BIC have only their pattern check here, no separate length test.
				__tmp_iBAN = reader.ReadString( );
				iBAN_patval.validate( __tmp_iBAN );
				iBAN = __tmp_iBAN;
				
				_set_iBAN = true;
				
    					nextElemExists = XMLStreamHelper.moveToContentElement( reader );
   					
   					if ( nextElemExists ){
   						nextElemLocalName = reader.LocalName;
   						nextElemNamespaceURI = reader.NamespaceURI;
   					}
    				}
    					if ( nextElemExists && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[3], nextElemNamespaceURI, nextElemLocalName ) )
    				{
    					xbContext.decodeSchemaLocationAttrs( reader );
    					string __tmp_bIC;
				
				__tmp_bIC = reader.ReadString( );
				bIC_patval.validate( __tmp_bIC );
				bIC = __tmp_bIC;
				
				_set_bIC = true;
				
    					nextElemExists = XMLStreamHelper.moveToContentElement( reader );
    				}
    			
    				// When called with decodeAllContent true, any element left after BIC is an
    				// error. With false, the method returns true so a caller can go on reading.
    				if ( decodeAllContent && nextElemExists )
    				{
    					throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
    				}
    			}
    			// True means the reader stands on a further child element not consumed here.
    			return nextElemExists;
    		} catch ( XmlException e )
    		{
    			// Reader-level XML errors are rethrown as XBException, with the original kept as
    			// the inner exception.
    			throw new XBException( e.ToString(), e );
    		}
    	}
	//}}PERSIST_DEC_CONTENT

	//{{PERSIST_ENC_CONTENT
      protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
      {
      // element members
      {
		// Only flagged children are written, in the same order decodeContent expects them.
		if ( _set_bankleitzahl ) 
		{
			encoder.encodeStartElement( "Bankleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
			// Applies the decode length rule on output too, so values decode would reject are not
			// written.
			if ( bankleitzahl.Length < 1 || bankleitzahl.Length > 5 )
				throw new XBLengthVioException( bankleitzahl.Length );
			string __tmp_bankleitzahl = bankleitzahl;
			bankleitzahl_patval.validate( __tmp_bankleitzahl );
			encoder.encodeChars( __tmp_bankleitzahl );
			encoder.encodeEndElement( );
		}
      }
      {
		if ( _set_kontonummer ) 
		{
			encoder.encodeStartElement( "Kontonummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
			if ( kontonummer.Length < 1 || kontonummer.Length > 11 )
				throw new XBLengthVioException( kontonummer.Length );
			string __tmp_kontonummer = kontonummer;
			kontonummer_patval.validate( __tmp_kontonummer );
			encoder.encodeChars( __tmp_kontonummer );
			encoder.encodeEndElement( );
		}
      }
      {
		if ( _set_iBAN ) 
		{
			// IBAN and BIC, like in decoding, are checked only against their patterns.
			encoder.encodeStartElement( "IBAN", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
			string __tmp_iBAN = iBAN;
			iBAN_patval.validate( __tmp_iBAN );
			encoder.encodeChars( __tmp_iBAN );
			encoder.encodeEndElement( );
		}
      }
      {
		if ( _set_bIC ) 
		{
			encoder.encodeStartElement( "BIC", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
			string __tmp_bIC = bIC;
			bIC_patval.validate( __tmp_bIC );
			encoder.encodeChars( __tmp_bIC );
			encoder.encodeEndElement( );
		}
      }
      }	
	//}}PERSIST_ENC_CONTENT
		
	//{{PERSIST_DECODE
    
	public virtual void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault )
	{
		this.decodeNamespaces( reader );
		{
			// Whether the element is self-closing is recorded before the attribute walk moves the
			// reader; decodeContent relies on it.
			elementEmpty = XMLStreamHelper.checkEmptyElement( reader );
			bool attrsFound = reader.MoveToFirstAttribute();
			
			 if ( attrsFound ) while ( attrsFound ) { 
				string attrValue = reader.Value;
				string attrNamespaceURI = reader.NamespaceURI;
				string attrNameLocalPart = reader.LocalName;
				string attrPrefix = reader.Prefix;
				
				// Attributes in the XML Schema instance and xmlns namespaces are skipped. All
				// others go to decodeAttr, which here accepts none, and its result is ignored.
				if (attrNamespaceURI.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) != 0 && attrNamespaceURI.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0)
					decodeAttr( attrNameLocalPart, attrNamespaceURI, attrPrefix, attrValue, null, xbContext );       
				attrsFound = reader.MoveToNextAttribute();
			}
			this.validateAttrs( null );
		}		
				
		// A nilled element must be empty; no content is read and every flag stays as it was.
		if ( isNilled )
		{
			XMLStreamHelper.assertEmptyElement( reader );
		} else {
			this.decodeContent( reader, xbContext, true );
		}			
	}                                 
	
	
	//}}PERSIST_DECODE
	
	//{{PERSIST_ENCODE 
	public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent )
	{
		this.encodeNamespaces( encoder );
		

		// {{TYPE_ENC_XSI
		if ( elemDeclType != null && !XSD_TYPE.equals( elemDeclType ) )
		{
			// xsi:type is written only when a declared type is given and differs from this one; a
			// null elemDeclType never adds it.
			encoder.encodeXsiType( XSD_TYPE );
		}
		// {{TYPE_ENC_XSI
		this.encodeAttrs( encoder, xbContext );
		

		if ( ignoreContent )
		{
			// With ignoreContent, only xsi:nil="true" is written and set children are left out.
			encoder.encodeAttr( "nil" ,"http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
		} else {
			this.encodeContent( encoder, xbContext );
		}



	}
	//}}PERSIST_ENCODE
		
		//{{LOCAL_METHODS
		//}}LOCAL_METHODS





	}
}
