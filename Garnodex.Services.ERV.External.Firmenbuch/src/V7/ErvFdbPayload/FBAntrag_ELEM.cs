/*
 * Maps the FBAntrag_ELEM element, which holds exactly two required children in a fixed order: an
 * EinschreiterTyp and then an AntragsdatenTyp. decode handles namespaces and attributes, and
 * decodeContent then creates each child object and lets the child's own decode read it before
 * moving to the next element. encodeContent writes nothing for a child until it has confirmed that
 * child is non-null, and it hands each child's content to that child's encode. Presence of each
 * child is tracked only by whether its field is null.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbPayload {

public class FBAntrag_ELEM : com.objsys.xbinder.runtime.XBComplexType {

	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =  new com.objsys.xbinder.runtime.XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8", "FBAntrag_ELEM" );

	/// <summary>
	/// Index 0 is Einschreiter and index 1 is Antragsdaten. decodeContent checks them in this
	/// order, and both are required.
	/// </summary>
	protected static object[] particleInfo = new object[] { 
		new com.objsys.xbinder.runtime.XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8" , "Einschreiter" ),		
		new com.objsys.xbinder.runtime.XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8" , "Antragsdaten" )  	} ;
	
	protected bool elementEmpty;
	/// <summary>
	/// A null field means the child is absent. The getter, the property getter and encodeContent
	/// all throw XBException for a null child.
	/// </summary>
	protected EinschreiterTyp einschreiter;
	protected AntragsdatenTyp antragsdaten;
	
	public EinschreiterTyp getEinschreiter() {
		if( einschreiter == null )
			throw new com.objsys.xbinder.runtime.XBException("field einschreiter not set");
		
		return einschreiter;
	}
	public bool isSetEinschreiter() {
		return (einschreiter != null);
	}
	public void setEinschreiter(EinschreiterTyp value) {
		einschreiter = value;
	}
	public EinschreiterTyp Einschreiter {
		get {
			if( einschreiter == null )
				throw new com.objsys.xbinder.runtime.XBException("field einschreiter not set");
			
			return einschreiter;
		}
		set {
			einschreiter = value;
		}
	}
	

	public AntragsdatenTyp getAntragsdaten() {
		if( antragsdaten == null )
			throw new com.objsys.xbinder.runtime.XBException("field antragsdaten not set");
		
		return antragsdaten;
	}
	public bool isSetAntragsdaten() {
		return (antragsdaten != null);
	}
	public void setAntragsdaten(AntragsdatenTyp value) {
		antragsdaten = value;
	}
	public AntragsdatenTyp Antragsdaten {
		get {
			if( antragsdaten == null )
				throw new com.objsys.xbinder.runtime.XBException("field antragsdaten not set");
			
			return antragsdaten;
		}
		set {
			antragsdaten = value;
		}
	}
	
	/// <summary>
	/// No attributes are defined, so these hooks do nothing, and decodeAttr returns false for every
	/// attribute.
	/// </summary>
	protected virtual void validateAttrs( bool[] _attrPresenceFlags ) {
	}
	
	protected virtual bool decodeAttr( string name, string ns, string prefix, string text,
				bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext ) {
	
		return false ;
	}
	protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext ) {
	}
	/// <summary>
	/// Returns whether another element follows. With decodeAllContent true, which is what decode
	/// passes, any element after Antragsdaten throws.
	/// </summary>
	protected virtual bool decodeContent( System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent )
	{
		try {
		bool _haveMore;
		if( elementEmpty ) {
			_haveMore = false;
		}
		else {
			_haveMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader );
		}
		
		string tmpLName = null;
		string tmpNsURI = null;

		if( _haveMore )
		{
			tmpLName = reader.LocalName;
			tmpNsURI = reader.NamespaceURI;
				// element 0 (required)
				if ( _haveMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0],tmpNsURI,tmpLName) ) {
					einschreiter = new EinschreiterTyp();
					
					xbContext.decodeSchemaLocationAttrs( reader );
					// The child reads its own attributes and content. Afterwards
					// moveToContentElement looks for the next element, and the Antragsdaten check
					// uses that element's name.
					einschreiter.decode( reader, xbContext, false,false );
					_haveMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader );
					if (_haveMore ){
						tmpLName = reader.LocalName;
						tmpNsURI = reader.NamespaceURI;
					}
				}
		else {
			if( _haveMore ) {
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tmpNsURI, tmpLName);
			}
			else {
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "einschreiter");
			}
		}
		// element 1 (required)
		if ( _haveMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1],tmpNsURI,tmpLName) ) {
			antragsdaten = new AntragsdatenTyp();
			
			xbContext.decodeSchemaLocationAttrs( reader );
			antragsdaten.decode( reader, xbContext, false,false );
			_haveMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader );
		}
		else {
			// When Antragsdaten is missing, the error depends on what follows Einschreiter.
			// Another element gives XBUnexpectedElementException naming that element, and the end
			// of content gives XBOccurrencesException for antragsdaten.
			if( _haveMore ) {
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(tmpNsURI, tmpLName);
			}
			else {
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "antragsdaten");
			}
		}
		if (decodeAllContent && _haveMore){
			throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
		}
		else {
			// An FBAntrag_ELEM with no child elements fails here, because Einschreiter is
			// required.
			throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
		}
		
		return _haveMore;
		}
		catch( System.Xml.XmlException ex ) {
			throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
		}
	}
	
	/// <summary>
	/// Each child is checked for null just before its own start tag. If only antragsdaten is null,
	/// Einschreiter has already been written to the encoder when the exception is thrown.
	/// </summary>
	protected virtual void encodeContent( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
					com.objsys.xbinder.runtime.XBContext xbContext ) {
		
			if( einschreiter == null )
				throw new com.objsys.xbinder.runtime.XBException("field einschreiter not set");
			
			encoder.encodeStartElement("Einschreiter", _ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				einschreiter.encode( encoder, xbContext, null, false ) ;
			encoder.encodeEndElement();
			
			if( antragsdaten == null )
				throw new com.objsys.xbinder.runtime.XBException("field antragsdaten not set");
			
			encoder.encodeStartElement("Antragsdaten", _ErvFdbPayload.NS_URI,_ErvFdbPayload.NS_PREFIX);
				antragsdaten.encode( encoder, xbContext, null, false ) ;
			encoder.encodeEndElement();
	}
		
	/// <summary>
	/// Attribute handling matches AntragsdatenTyp.decode: xsi and xmlns attributes are skipped, and
	/// the rest go to decodeAttr and are ignored. A nilled element must be empty; otherwise all
	/// content is decoded.
	/// </summary>
	public virtual void decode( System.Xml.XmlTextReader reader,
					com.objsys.xbinder.runtime.XBContext xbContext,
					bool isNilled,
					bool hasDefault ) {
		decodeNamespaces(reader);
		this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement( reader );
		
		string value;
		string ns;
		string lName;
		string prefix; 
		for( bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute() ) {
			value = reader.Value;
			ns = reader.NamespaceURI;
			lName = reader.LocalName;
			prefix = reader.Prefix;
			if( ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
					ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) {
				decodeAttr(lName, ns, prefix, value, null, xbContext);
			}
		}
		
		validateAttrs( null );
		
		if( isNilled ) {
			com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement( reader );
		}
		else {
					decodeContent( reader, xbContext, true );
		}
	}
		
	/// <summary>
	/// xsi:type is written only for a non-null declared type other than this element's own.
	/// ignoreContent writes xsi:nil instead of the two children.
	/// </summary>
	public virtual void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
					com.objsys.xbinder.runtime.XBContext xbContext,
					com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
					bool ignoreContent ) {
		encodeNamespaces( encoder );
		
	
		if( elemDeclType != null && ! FBAntrag_ELEM.XSD_TYPE.equals( elemDeclType ) ) {
			encoder.encodeXsiType( XSD_TYPE );
		}
		
		encodeAttrs( encoder, xbContext );
		
		if( ignoreContent ) {
		
			encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
		} else {
			encodeContent( encoder, xbContext );
		}
	}
}
}
