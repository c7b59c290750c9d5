/*
 * Maps a court-data element that extends an address type with two more children, Code and
 * Bankverbindung, to and from XML. decodeContent first lets the base type read its children
 * without failing on leftovers. It then reads Code through GerichtscodeTyp and Bankverbindung as a
 * nested BankverbindungTyp. Any element left after that is an error. Encoding mirrors this: base
 * content first, then Code if flagged, then Bankverbindung if not null. decode and encode handle
 * attributes, xsi:nil and xsi:type the same way as in BankverbindungTyp.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;


	public class GerichtsdatenTyp : AdresseTyp
	{
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4",
			                    "GerichtsdatenTyp");
		
		//{{PERSIST_DECLS
		protected static object[] particleInfo = { new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Code" ), new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Bankverbindung" ) };
		//}}PERSIST_DECLS
		
	//{{PERSIST_FIELD
		// standard fields
      protected	string code; /* elem 0 */
		protected	bool _set_code;
      /// <summary>
      /// Has no separate flag; a null reference means the child is absent.
      /// </summary>
      protected	BankverbindungTyp bankverbindung; /* elem 1 */
	//}}PERSIST_FIELD

		//{{PERSIST_METHODS
		public string getCode( )
		{
			if ( !_set_code )
				throw new XBException( "field code not set" );
			
			return code;
		}
		
		
		
		public bool isSetCode( )
		{
			return _set_code;
		}
		
		
		public void setCode( string value )
		{
			code = value;
			_set_code = true;
		}
		
		
		public void setCode( )
		{
			_set_code = false;
		}
		
		
		public string Code
		{
			get 
			{
				if ( !_set_code )
					throw new XBException( "field code not set" );
				
				return code;
			}
		      set 
		      {
		      	code = value;
		      	_set_code = true;
		      }
		}


		public BankverbindungTyp getBankverbindung( )
		{
			// Presence is tested by null, so the getter throws until a BankverbindungTyp has been
			// assigned.
			if ( bankverbindung == null )
				throw new XBException( "field bankverbindung not set" );
			
			return bankverbindung;
		}
		
		
		
		public bool isSetBankverbindung( )
		{
			return bankverbindung != null;
		}
		
		
		/// <summary>
		/// Passing null here is the way to remove the child, since there is no parameterless
		/// clearing overload.
		/// </summary>
		public void setBankverbindung( BankverbindungTyp value )
		{
			bankverbindung = value;
		}
		
		
		public BankverbindungTyp Bankverbindung
		{
			get 
			{
				if ( bankverbindung == null )
					throw new XBException( "field bankverbindung not set" );
				
				return bankverbindung;
			}
		      set 
		      {
		      	bankverbindung = value;
		      }
		}

	//}}PERSIST_METHODS

	//{{PERSIST_VAL_ATTRS
      protected override void validateAttrs( bool[] _attrPresenceFlags )
      {
      	base.validateAttrs( _attrPresenceFlags );
      }
	//}}PERSIST_VAL_ATTRS
		//{{PERSIST_DEC_ATTRS
      protected override bool decodeAttr( string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext )
      {
      {
	// Only attributes the base type recognises are accepted; this type adds none of its own.
	if ( base.decodeAttr( name, ns, prefix, text, _attrPresenceFlags, xbContext ) )
          return true;
      }
      	return false;
      }							

	//}}PERSIST_DEC_ATTRS		      							
		
		//{{PERSIST_ENC_ATTRS
      protected override void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext )
      {
	base.encodeAttrs( encoder, xbContext );
      }         	
		//}}PERSIST_ENC_ATTRS
		
	//{{PERSIST_DEC_CONTENT
    	protected override bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent )
    	{
    		try
    		{
    			// The base reads its own children with decodeAllContent false, so it returns
    			// instead of throwing when Code or Bankverbindung follows. A false result means no
    			// child remains, and both members stay unset.
    			bool nextElemExists = base.decodeContent( reader, xbContext, false );
    			if ( nextElemExists )
    			{
    				String nextElemLocalName = null;
    				String nextElemNamespaceURI = null;
    				nextElemLocalName = reader.LocalName;
    				nextElemNamespaceURI = reader.NamespaceURI;
    				
    				// Indexes refer to this class's own particleInfo, where 0 is Code and 1 is
    				// Bankverbindung.
    				if ( nextElemExists && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], nextElemNamespaceURI, nextElemLocalName ) )
    				{
    					xbContext.decodeSchemaLocationAttrs( reader );
    					// The text goes through GerichtscodeTyp.decode. The flag is set only after
    					// that call returns, so a failing conversion leaves Code unset.
    					code = GerichtscodeTyp.decode( reader.ReadString(), xbContext );
    					_set_code = true;
    					nextElemExists = XMLStreamHelper.moveToContentElement( reader );
   					
   					if ( nextElemExists ){
   						nextElemLocalName = reader.LocalName;
   						nextElemNamespaceURI = reader.NamespaceURI;
   					}
    				}
    					if ( nextElemExists && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[1], nextElemNamespaceURI, nextElemLocalName ) )
    				{
    					// A fresh instance is made for each decode, replacing any earlier one. It
    					// is decoded as not nilled and reads up to the end of its own element.
    					bankverbindung = new BankverbindungTyp();
    					xbContext.decodeSchemaLocationAttrs( reader );
    					bankverbindung.decode( reader, xbContext, false, false );
    					
    					nextElemExists = XMLStreamHelper.moveToContentElement( reader );
    				}
    			
    				// Anything after Bankverbindung, or a child out of order, fails the whole
    				// decode.
    				if ( decodeAllContent && nextElemExists )
    				{
    					throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
    				}
    			}
    			return nextElemExists;
    		} catch ( XmlException e )
    		{
    			throw new XBException( e.ToString(), e );
    		}
    	}
	//}}PERSIST_DEC_CONTENT

	//{{PERSIST_ENC_CONTENT
      protected override void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
      {
      	{
	// Base children are written first so the output order matches what decodeContent reads.
	base.encodeContent( encoder, xbContext );
      }
      // element members
      {
		if ( _set_code ) 
		{
			encoder.encodeStartElement( "Code", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
			string elem = GerichtscodeTyp.encode( code, xbContext );
			encoder.encodeChars( elem );
			encoder.encodeEndElement( );
		}
      }
      {
		if ( bankverbindung != null ) 
		{
			encoder.encodeStartElement( "Bankverbindung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
	 		 // A null declared type means the nested element never gets an xsi:type attribute.
	 		 bankverbindung.encode( encoder, xbContext, null, false );
			encoder.encodeEndElement( );
		}
      }
      }	
	//}}PERSIST_ENC_CONTENT
		
	//{{PERSIST_DECODE
    
	public override void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault )
	{
		this.decodeNamespaces( reader );
		{
			// Recorded before attributes are read; the base content decoding works from the reader
			// positioned after this.
			elementEmpty = XMLStreamHelper.checkEmptyElement( reader );
			bool attrsFound = reader.MoveToFirstAttribute();
			
			 if ( attrsFound ) while ( attrsFound ) { 
				string attrValue = reader.Value;
				string attrNamespaceURI = reader.NamespaceURI;
				string attrNameLocalPart = reader.LocalName;
				string attrPrefix = reader.Prefix;
				
				// Schema-instance and namespace-declaration attributes are skipped; others go to
				// the base decodeAttr chain.
				if (attrNamespaceURI.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) != 0 && attrNamespaceURI.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0)
					decodeAttr( attrNameLocalPart, attrNamespaceURI, attrPrefix, attrValue, null, xbContext );       
				attrsFound = reader.MoveToNextAttribute();
			}
			this.validateAttrs( null );
		}		
				
		if ( isNilled )
		{
			XMLStreamHelper.assertEmptyElement( reader );
		} else {
			this.decodeContent( reader, xbContext, true );
		}			
	}                                 
	
	
	//}}PERSIST_DECODE
	
	//{{PERSIST_ENCODE 
	public override void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent )
	{
		this.encodeNamespaces( encoder );
		

		// {{TYPE_ENC_XSI
		if ( elemDeclType != null && !XSD_TYPE.equals( elemDeclType ) )
		{
			encoder.encodeXsiType( XSD_TYPE );
		}
		// {{TYPE_ENC_XSI
		this.encodeAttrs( encoder, xbContext );
		

		if ( ignoreContent )
		{
			// A nil element gets only the xsi:nil attribute, and neither base nor own children are
			// written.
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
