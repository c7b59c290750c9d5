/*
 * Binds several schema types of one XML namespace to C# objects and converts them to and from XML
 * through the xbinder runtime. CodeTyp is a static helper that checks a short upper-case
 * alphanumeric code on both encode and decode, and EmpfaengerTyp uses it for an optional Code
 * child that follows its inherited address content. FertigungTyp and AntragsdatenTyp each hold a
 * fixed sequence of child elements, with presence flags for the optional ones that are not
 * strings. In each complex type, decode first records the empty-element state and reads the
 * attributes, then decodeContent walks the children strictly in particleInfo order. encode writes
 * xsi:type or xsi:nil as needed, then encodeContent writes the children in the same order and
 * repeats the length and pattern checks.
 */
using System.Xml;
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{    

//--------------------------
// SimpleTypes
//--------------------------

public class CodeTyp {

       /// <summary>
       /// Shared by every call. The static constructor fills it once with the allowed character
       /// pattern, and that constructor runs before any encode or decode can use it.
       /// </summary>
       private static XBPatternValidator patternValidator = new XBPatternValidator ();

       static CodeTyp ()
       {
	       patternValidator.addPattern( "[A-Z0-9]*" );
       }

       /// <summary>
       /// The type is never instantiated and is used only through its static encode and decode
       /// methods.
       /// </summary>
       private CodeTyp ()
       {}


        /// <summary>
        /// Checks a value before it is written as element text and returns it unchanged. The length
        /// test runs first: "ABC1234" (7 chars) goes on to the pattern check, while "ABCD1234"
        /// throws XBLengthVioException(8) before the pattern is consulted. The empty string has
        /// length 0 and fits the pattern's zero-or-more repetition.
        /// </summary>
        public static string encode (string value, XBContext xbContext)  
        {
            if ( value.Length > 7 )
                throw new XBLengthVioException(value.Length);
            // validate is relied on to throw for text with characters outside A-Z and 0-9, such as
            // lower-case letters. It returns nothing that is inspected here.
            patternValidator.validate( value );
            
            return value;
        }

        /// <summary>
        /// Mirrors encode for text read from XML, with the same two checks in the opposite order.
        /// An over-long value that also breaks the pattern therefore fails on the pattern first.
        /// The text is returned as read, with no whitespace collapsing.
        /// </summary>
        public static string decode (string text, XBContext xbContext)
        {
           patternValidator.validate(text);

           if ( text.Length > 7 )
                throw new XBLengthVioException(text.Length);

            return text;
        }

}//CodeTyp

/// <summary>
/// Adds one optional Code element after the content of AdresseTyp. Attributes, namespaces and the
/// inherited content are all delegated to the base type.
/// </summary>
public class EmpfaengerTyp : AdresseTyp
{
	public EmpfaengerTyp() : base()
	{
	}

	/// <summary>
	/// encode compares this name with the declared element type to decide whether an xsi:type
	/// attribute must be written.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "EmpfaengerTyp" );

	protected String code;
	/// <summary>
	/// Presence flag for the optional Code element. encodeContent writes Code only while the flag
	/// is true, and getCode and the Code getter throw while it is false.
	/// </summary>
	protected bool _set_code = false;     

	public String getCode() {
		if ( !_set_code ) 
			throw new com.objsys.xbinder.runtime.XBException( "field code not set" );
		return code;
	}

	public bool isSetCode()  {
	    return _set_code;
	}

	public void setCode(String value)  {
	    code = value;
	    _set_code = true;
	}

	/// <summary>
	/// This parameterless overload clears the presence flag without touching the stored string. The
	/// element is then dropped from output, but the old value stays in the field.
	/// </summary>
	public void setCode()  {
	    _set_code = false;
	}

	public String Code {
	    get {
		if ( !_set_code ) 
			throw new com.objsys.xbinder.runtime.XBException( "field code not set" );
		return code;
	    }
	    set {
		code = value;
		_set_code = true;
	    }
	}

	/// <summary>
	/// Qualified names of this type's own child elements, in schema sequence order. decodeContent
	/// matches the reader's current namespace and local name against entry 0.
	/// </summary>
	protected static Object[] particleInfo = 
	{ 
	     new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Code" )
	     
	};


	protected override void validateAttrs (
	                                       bool[] _attrPresenceFlags) {
		base.validateAttrs( _attrPresenceFlags );
	    //no validations for this type
	}


	/// <summary>
	/// Offers each attribute to the base type first. Anything the base does not accept yields
	/// false, because this type defines no attributes of its own.
	/// </summary>
	protected override bool decodeAttr (String name, String ns,
	                                          String prefix,
	                                          String text,
	                                          bool[] _attrPresenceFlags,
	                                          XBContext xbContext) {
	    //no attributes for this type
	    if ( base.decodeAttr( name, ns, prefix, text, _attrPresenceFlags, xbContext ) )
		return true;
	    return false;
	}

	protected override void encodeAttrs (XBXmlEncoder encoder,
	                                           XBContext xbContext) {
	    base.encodeAttrs( encoder, xbContext );
	    //no attributes for this type
	}

	/// <summary>
	/// Decodes the inherited content first, passing false so that leftover children come back to
	/// this method instead of being rejected. It then takes an optional Code element if the next
	/// child matches. When decodeAllContent is true, any element still left after Code throws
	/// XBUnexpectedElementException. The return value tells whether the reader stands on another
	/// element.
	/// </summary>
	protected override bool decodeContent (XmlTextReader reader,
	                                             XBContext xbContext,
	                                             bool     decodeAllContent) {

	    try {
	        String localName = null, nsUri = null; 
	        bool moreContent = base.decodeContent( reader, xbContext, false );

		if ( moreContent ) {
		    localName = reader.LocalName;
		    nsUri     = reader.NamespaceURI;
		}

	// Code
	    if ( moreContent  &&
	         XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[0],
		 			     nsUri, localName ) ) {
	        // schemaLocation attributes on the child go to the context before ReadString moves
	        // past the child's start tag.
	        xbContext.decodeSchemaLocationAttrs( reader );
		String simpleTypeString = reader.ReadString();

		
		            // CodeTyp.decode enforces the pattern and the 7-character limit. An invalid
		            // Code therefore aborts decoding before the presence flag is set.
		            code = CodeTyp.decode( simpleTypeString, xbContext);
		            
	     
		 _set_code = true;
		    // Advances to the next element node, so the trailing check and the caller see whatever
		    // follows Code.
		    moreContent = XMLStreamHelper.moveToContentElement( reader );
	    }
	    if ( decodeAllContent  &&  moreContent ) {
	        throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
	    }

	    return moreContent;
	    } catch ( XmlException ex ) {
	        // Wraps XML syntax errors from the reader into XBException, keeping the original as
	        // the inner exception. Callers then deal only with the runtime's exception family.
	        throw new XBException (ex.ToString(), ex);
	    }
	}//decodeContent()

	/// <summary>
	/// Writes the base content first and Code after it, matching the order decodeContent expects.
	/// Code passes through CodeTyp.encode before its text is emitted, and it is skipped entirely
	/// while unset.
	/// </summary>
	protected override void encodeContent (XBXmlEncoder encoder,
	                                             XBContext xbContext) {

		base.encodeContent( encoder, xbContext );

	    if ( _set_code ) {
		encoder.encodeStartElement( "Code", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
		 
		   String simpleTypeString = CodeTyp.encode( code, xbContext );

		encoder.encodeChars( simpleTypeString ); 
		encoder.encodeEndElement();
	    }
	}

	/// <summary>
	/// Entry point for decoding this element while the reader is on its start tag. The steps run in
	/// order: register namespaces, capture the empty-element state, offer attributes to decodeAttr,
	/// then decode the content with decodeAllContent true so extra trailing elements are an error.
	/// A nilled element must be empty and leaves all fields unset.
	/// </summary>
	public override void decode (XmlTextReader reader,
	                                   XBContext     xbContext,
	                                   bool          isNilled,
	                                   bool          hasDefault)  
	{   
	    base.decodeNamespaces( reader );

	    // Set here, before the attribute loop moves the reader off the element node. elementEmpty
	    // is inherited from the base type.
	    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

	//now need to traverse the attributes - if any.
	    for (bool more = reader.MoveToFirstAttribute(); more == true;
	      more = reader.MoveToNextAttribute() ) {

		String  attrValue = reader.Value;
		String  ns        = reader.NamespaceURI;
		String  name      = reader.LocalName;      
		String  prefix    = reader.Prefix;
		// Attributes in the XML Schema instance namespace and namespace declarations are not
		// offered to decodeAttr. Namespaces were already taken by decodeNamespaces, and nil
		// arrives as the isNilled argument.
		if ( ns.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) != 0  &&
		     ns.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0 ) {
		   // The boolean result is not checked, so an attribute that no type accepts is passed
		   // over rather than rejected.
		   decodeAttr(name, ns, prefix, attrValue, null, xbContext);
		}
	    }//for

	    validateAttrs(null);
	    // A nilled element must have no content. Returning here skips decodeContent, so missing
	    // required children are not reported.
	    if ( isNilled ) {
		XMLStreamHelper.assertEmptyElement( reader );
		return;
	    }
	    decodeContent( reader, xbContext, true );
	}//decode()


	/// <summary>
	/// Writes this object's part of an element whose start tag is already open: namespaces, then an
	/// xsi:type when the declared type differs, then attributes, then either xsi:nil="true" or the
	/// content. Attributes must come before any child element, which is why encodeAttrs and the nil
	/// attribute precede encodeContent.
	/// </summary>
	public override void encode (XBXmlEncoder encoder,
	                                   XBContext     xbContext,
	                                   XBQualifiedName elemDeclType,
	                                   bool ignoreContent)  {
	    base.encodeNamespaces( encoder ); 

	    // A null declared type, or one equal to XSD_TYPE, writes nothing. Any other name, such as
	    // a base type's, gets xsi:type naming this type, so a reader can tell which type's content
	    // follows.
	    if ( elemDeclType != null  &&  ! EmpfaengerTyp.XSD_TYPE.equals( elemDeclType )  ) {
	        encoder.encodeXsiType ( EmpfaengerTyp.XSD_TYPE ); 
	    }

	    encodeAttrs( encoder, xbContext );

	    if ( ignoreContent ) {
	        encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi",  "true" );
	        return;
	    }

	    encodeContent( encoder, xbContext );
	}
}


/// <summary>
/// Holds five child elements in a fixed sequence: two required length-limited strings, an optional
/// unsigned 16-bit number, and two required strings kept as plain text. Only the number carries a
/// presence flag. The strings count as present once decoded and are always written.
/// </summary>
public class FertigungTyp : XBComplexType {
	public FertigungTyp() : base()
	{
	}

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "FertigungTyp" );

	/// <summary>
	/// Set by decode from the start tag. When true, decodeContent does not advance the reader and
	/// reports the required first child as missing.
	/// </summary>
	protected bool             elementEmpty;

	protected String 		unterfertigender;

	protected String 		unterfertigenderRolle;

	protected ushort 		gerichtsabteilung;
	/// <summary>
	/// Presence flag for the optional Gerichtsabteilung. It is needed because a ushort cannot be
	/// null, and 0 is a legal value that is distinct from absent.
	/// </summary>
	protected bool _set_gerichtsabteilung = false;     

	/// <summary>
	/// Kept as the collapsed text. No date format is checked on decode or on encode.
	/// </summary>
	protected String 		verfuegungsdatum;

	protected String 		vollzugsdatum;

	public String getUnterfertigender() {
		return unterfertigender;
	}

	public void setUnterfertigender(String value)  {
	    unterfertigender = value;
	}

	public String Unterfertigender {
	    get {
		return unterfertigender;
	    }
	    set {
		unterfertigender = value;
	    }
	}

	public String getUnterfertigenderRolle() {
		return unterfertigenderRolle;
	}

	public void setUnterfertigenderRolle(String value)  {
	    unterfertigenderRolle = value;
	}

	public String UnterfertigenderRolle {
	    get {
		return unterfertigenderRolle;
	    }
	    set {
		unterfertigenderRolle = value;
	    }
	}

	public ushort getGerichtsabteilung() {
		if ( !_set_gerichtsabteilung ) 
			throw new com.objsys.xbinder.runtime.XBException( "field gerichtsabteilung not set" );
		return gerichtsabteilung;
	}

	public bool isSetGerichtsabteilung()  {
	    return _set_gerichtsabteilung;
	}

	public void setGerichtsabteilung(ushort value)  {
	    gerichtsabteilung = value;
	    _set_gerichtsabteilung = true;
	}

	public void setGerichtsabteilung()  {
	    _set_gerichtsabteilung = false;
	}

	public ushort Gerichtsabteilung {
	    get {
		if ( !_set_gerichtsabteilung ) 
			throw new com.objsys.xbinder.runtime.XBException( "field gerichtsabteilung not set" );
		return gerichtsabteilung;
	    }
	    set {
		gerichtsabteilung = value;
		_set_gerichtsabteilung = true;
	    }
	}

	public String getVerfuegungsdatum() {
		return verfuegungsdatum;
	}

	public void setVerfuegungsdatum(String value)  {
	    verfuegungsdatum = value;
	}

	public String Verfuegungsdatum {
	    get {
		return verfuegungsdatum;
	    }
	    set {
		verfuegungsdatum = value;
	    }
	}

	public String getVollzugsdatum() {
		return vollzugsdatum;
	}

	public void setVollzugsdatum(String value)  {
	    vollzugsdatum = value;
	}

	public String Vollzugsdatum {
	    get {
		return vollzugsdatum;
	    }
	    set {
		vollzugsdatum = value;
	    }
	}

	/// <summary>
	/// decodeContent compares the current child against entries 0 to 4 in turn. Entries must stay
	/// aligned with the field order used in decodeContent and encodeContent.
	/// </summary>
	protected static Object[] particleInfo = 
	{ 
	     new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Unterfertigender" ),
	     new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "UnterfertigenderRolle" ),
	     new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Gerichtsabteilung" ),
	     new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Verfuegungsdatum" ),
	     new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Vollzugsdatum" )
	     
	};


	protected virtual void validateAttrs (
	                                       bool[] _attrPresenceFlags) {
	    //no validations for this type
	}


	/// <summary>
	/// No attributes are defined, so every offered attribute is declined.
	/// </summary>
	protected virtual bool decodeAttr (String name, String ns,
	                                          String prefix,
	                                          String text,
	                                          bool[] _attrPresenceFlags,
	                                          XBContext xbContext) {
	    //no attributes for this type
	    return false;
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder,
	                                           XBContext xbContext) {
	    //no attributes for this type
	}

	/// <summary>
	/// Walks the children strictly in schema order. If a required element is not the current one,
	/// the method throws XBUnexpectedElementException when another element is there, or
	/// XBOccurrencesException when the content has run out. Example: Unterfertigender,
	/// UnterfertigenderRolle and Verfuegungsdatum with nothing after them skip the optional
	/// Gerichtsabteilung, accept Verfuegungsdatum, then throw XBOccurrencesException(0,
	/// "vollzugsdatum").
	/// </summary>
	protected virtual bool decodeContent (XmlTextReader reader,
	                                             XBContext xbContext,
	                                             bool     decodeAllContent) {

	    try {
	        String localName = null, nsUri = null;         
	        bool moreContent;
	        // An empty start tag has no children, and moving the reader would go past this
	        // element.
	        if ( elementEmpty )
		    moreContent = false;
		else
		    moreContent = XMLStreamHelper.moveToContentElement( reader );

		if ( moreContent ) {
		    localName = reader.LocalName;
		    nsUri     = reader.NamespaceURI;

	// Unterfertigender
	    if ( moreContent  &&
	         XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[0],
		 			     nsUri, localName ) ) {
	        xbContext.decodeSchemaLocationAttrs( reader );
		String simpleTypeString = reader.ReadString();

                unterfertigender = simpleTypeString;
                
                // Length counts the chars of the text exactly as read, without whitespace
                // collapsing. Lengths 1 to 80 pass, an empty element gives length 0 and throws,
                // and 81 chars throw XBLengthVioException(81).
                if ( unterfertigender.Length < 1  ||  unterfertigender.Length > 80 )
                {
		            throw new XBLengthVioException( unterfertigender.Length );
	            }
                
	            // localName and nsUri are refreshed only when another element exists. Otherwise
	            // moreContent is false, and that alone stops every later match.
	            moreContent = XMLStreamHelper.moveToContentElement( reader );
                if ( moreContent ) {
		            localName = reader.LocalName;
		            nsUri     = reader.NamespaceURI;
	            }
	    } else {
		        if ( moreContent ) {
		            throw new XBUnexpectedElementException( nsUri, localName );
                }
                else {
                    throw new XBOccurrencesException( 0, "unterfertigender" );
	            }
	    }
	    

	// UnterfertigenderRolle
	    if ( moreContent  &&
	         XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[1],
		 			     nsUri, localName ) ) {
	        xbContext.decodeSchemaLocationAttrs( reader );
		String simpleTypeString = reader.ReadString();

                unterfertigenderRolle = simpleTypeString;
                
                // Same rule as for Unterfertigender, with an upper bound of 40 chars.
                if ( unterfertigenderRolle.Length < 1  ||  unterfertigenderRolle.Length > 40 )
                {
		            throw new XBLengthVioException( unterfertigenderRolle.Length );
	            }
                
	            moreContent = XMLStreamHelper.moveToContentElement( reader );
                if ( moreContent ) {
		            localName = reader.LocalName;
		            nsUri     = reader.NamespaceURI;
	            }
	    } else {
		        if ( moreContent ) {
		            throw new XBUnexpectedElementException( nsUri, localName );
                }
                else {
                    throw new XBOccurrencesException( 0, "unterfertigenderRolle" );
	            }
	    }
	    

	// Gerichtsabteilung
	    if ( moreContent  &&
	         XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[2],
		 			     nsUri, localName ) ) {
	        xbContext.decodeSchemaLocationAttrs( reader );
		String simpleTypeString = reader.ReadString();

				// Collapsing whitespace first lets " 12 " parse as 12. parseUInt16 must produce a
				// value from 0 to 65535 to fit the field.
				simpleTypeString = XBSimpleType.whitespaceCollapse(simpleTypeString);
		            gerichtsabteilung = XBSimpleType.parseUInt16 (simpleTypeString);
		            
	     
		 // There is no else branch because the element is optional. A mismatch leaves the flag
		 // false, and the same element is then tried as Verfuegungsdatum.
		 _set_gerichtsabteilung = true;
	        moreContent = XMLStreamHelper.moveToContentElement( reader );
	if ( moreContent ) {
		    localName = reader.LocalName;
		    nsUri     = reader.NamespaceURI;
		}
	    }
	    

	// Verfuegungsdatum
	    if ( moreContent  &&
	         XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[3],
		 			     nsUri, localName ) ) {
	        xbContext.decodeSchemaLocationAttrs( reader );
		String simpleTypeString = reader.ReadString();

				// Whitespace is collapsed, and the text is stored without further checks.
				simpleTypeString = XBSimpleType.whitespaceCollapse(simpleTypeString);
                verfuegungsdatum = simpleTypeString;
                
	            moreContent = XMLStreamHelper.moveToContentElement( reader );
                if ( moreContent ) {
		            localName = reader.LocalName;
		            nsUri     = reader.NamespaceURI;
	            }
	    } else {
		        if ( moreContent ) {
		            throw new XBUnexpectedElementException( nsUri, localName );
                }
                else {
                    throw new XBOccurrencesException( 0, "verfuegungsdatum" );
	            }
	    }
	    

	// Vollzugsdatum
	    if ( moreContent  &&
	         XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[4],
		 			     nsUri, localName ) ) {
	        xbContext.decodeSchemaLocationAttrs( reader );
		String simpleTypeString = reader.ReadString();

				simpleTypeString = XBSimpleType.whitespaceCollapse(simpleTypeString);
                vollzugsdatum = simpleTypeString;
                
	            // This is the last child, so localName and nsUri are not refreshed. The trailing
	            // check reads the reader's position directly.
	            moreContent = XMLStreamHelper.moveToContentElement( reader );
	    } else {
		        if ( moreContent ) {
		            throw new XBUnexpectedElementException( nsUri, localName );
                }
                else {
                    throw new XBOccurrencesException( 0, "vollzugsdatum" );
	            }
	    }
	    
	    // With decodeAllContent true, any element after Vollzugsdatum is an error. With false, it
	    // is left for the caller.
	    if ( decodeAllContent  &&  moreContent ) {
	        throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
	    }
	} else {
		// Reached for empty content or content with no child element, where the required
		// Unterfertigender is missing.
		throw new XBOccurrencesException( 0 );
	    }
	    return moreContent;
	    } catch ( XmlException ex ) {
	        throw new XBException (ex.ToString(), ex);
	    }
	}//decodeContent()

	/// <summary>
	/// Writes the children in the same order decodeContent reads them. Both name strings are
	/// length-checked again on output, so an empty or over-long value throws XBLengthVioException
	/// after its start tag is already written. The number appears only while its flag is set, and
	/// the two date strings are written unchanged.
	/// </summary>
	protected virtual void encodeContent (XBXmlEncoder encoder,
	                                             XBContext xbContext) {

	
	
	    encoder.encodeStartElement( "Unterfertigender", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
		 if ( unterfertigender.Length < 1  ||  unterfertigender.Length > 80 ) {
		    throw new XBLengthVioException ( unterfertigender.Length );
	    }
	    String simpleTypeString = unterfertigender;

		encoder.encodeChars( simpleTypeString ); 
		encoder.encodeEndElement();
	
	
	    encoder.encodeStartElement( "UnterfertigenderRolle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
		 if ( unterfertigenderRolle.Length < 1  ||  unterfertigenderRolle.Length > 40 ) {
		    throw new XBLengthVioException ( unterfertigenderRolle.Length );
	    }
	    simpleTypeString = unterfertigenderRolle;

		encoder.encodeChars( simpleTypeString ); 
		encoder.encodeEndElement();
	
	
	    if ( _set_gerichtsabteilung ) {
		encoder.encodeStartElement( "Gerichtsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
		 
		   // Produces the decimal text of the number, so 12 becomes "12". Digits need no XML
		   // escaping, so the writer that skips escaping is used.
		   simpleTypeString = ""+gerichtsabteilung;
		   		 

		encoder.encodeCharsNoEscaping( simpleTypeString ); 
		encoder.encodeEndElement();
	    }
	
	    encoder.encodeStartElement( "Verfuegungsdatum", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
		 
		   simpleTypeString = verfuegungsdatum;

		encoder.encodeChars( simpleTypeString ); 
		encoder.encodeEndElement();
	
	
	    encoder.encodeStartElement( "Vollzugsdatum", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
		 
		   simpleTypeString = vollzugsdatum;

		encoder.encodeChars( simpleTypeString ); 
		encoder.encodeEndElement();
	}

	/// <summary>
	/// Follows the same steps as EmpfaengerTyp.decode: namespaces, the empty-element state,
	/// attributes, then either the nil check or full content decoding that rejects trailing
	/// elements.
	/// </summary>
	public virtual void decode (XmlTextReader reader,
	                                   XBContext     xbContext,
	                                   bool          isNilled,
	                                   bool          hasDefault)  
	{   
	    base.decodeNamespaces( reader );

	    // Must run before the attribute loop, because elementEmpty tells decodeContent whether any
	    // children exist.
	    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

	//now need to traverse the attributes - if any.
	    for (bool more = reader.MoveToFirstAttribute(); more == true;
	      more = reader.MoveToNextAttribute() ) {

		String  attrValue = reader.Value;
		String  ns        = reader.NamespaceURI;
		String  name      = reader.LocalName;      
		String  prefix    = reader.Prefix;
		if ( ns.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) != 0  &&
		     ns.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0 ) {
		   decodeAttr(name, ns, prefix, attrValue, null, xbContext);
		}
	    }//for

	    validateAttrs(null);
	    if ( isNilled ) {
		XMLStreamHelper.assertEmptyElement( reader );
		return;
	    }
	    decodeContent( reader, xbContext, true );
	}//decode()


	/// <summary>
	/// Follows the same order as EmpfaengerTyp.encode. With ignoreContent true, only xsi:nil="true"
	/// is written and every field is ignored.
	/// </summary>
	public virtual void encode (XBXmlEncoder encoder,
	                                   XBContext     xbContext,
	                                   XBQualifiedName elemDeclType,
	                                   bool ignoreContent)  {
	    base.encodeNamespaces( encoder ); 

	    if ( elemDeclType != null  &&  ! FertigungTyp.XSD_TYPE.equals( elemDeclType )  ) {
	        encoder.encodeXsiType ( FertigungTyp.XSD_TYPE ); 
	    }

	    encodeAttrs( encoder, xbContext );

	    if ( ignoreContent ) {
	        encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi",  "true" );
	        return;
	    }

	    encodeContent( encoder, xbContext );
	}
}


/// <summary>
/// Holds a sequence of two required strings, then an optional text field, an optional Bezug checked
/// by BezugTyp, and an optional Zeichen of at most 25 chars. The three optional fields have
/// presence flags that decide whether they are encoded and make their getters throw while unset.
/// </summary>
public class AntragsdatenTyp : XBComplexType {
	public AntragsdatenTyp() : base()
	{
	}

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "AntragsdatenTyp" );

	protected bool             elementEmpty;

	protected String 		antragscode;

	protected String 		geschaeftsfallbezeichnung;

	protected String 		eingelangtAm;
	protected bool _set_eingelangtAm = false;     

	protected String 		bezug;
	protected bool _set_bezug = false;     

	protected String 		zeichen;
	protected bool _set_zeichen = false;     

	public String getAntragscode() {
		return antragscode;
	}

	public void setAntragscode(String value)  {
	    antragscode = value;
	}

	public String Antragscode {
	    get {
		return antragscode;
	    }
	    set {
		antragscode = value;
	    }
	}

	public String getGeschaeftsfallbezeichnung() {
		return geschaeftsfallbezeichnung;
	}

	public void setGeschaeftsfallbezeichnung(String value)  {
	    geschaeftsfallbezeichnung = value;
	}

	public String Geschaeftsfallbezeichnung {
	    get {
		return geschaeftsfallbezeichnung;
	    }
	    set {
		geschaeftsfallbezeichnung = value;
	    }
	}

	public String getEingelangtAm() {
		if ( !_set_eingelangtAm ) 
			throw new com.objsys.xbinder.runtime.XBException( "field eingelangtAm not set" );
		return eingelangtAm;
	}

	public bool isSetEingelangtAm()  {
	    return _set_eingelangtAm;
	}

	public void setEingelangtAm(String value)  {
	    eingelangtAm = value;
	    _set_eingelangtAm = true;
	}

	public void setEingelangtAm()  {
	    _set_eingelangtAm = false;
	}

	public String EingelangtAm {
	    get {
		if ( !_set_eingelangtAm ) 
			throw new com.objsys.xbinder.runtime.XBException( "field eingelangtAm not set" );
		return eingelangtAm;
	    }
	    set {
		eingelangtAm = value;
		_set_eingelangtAm = true;
	    }
	}

	public String getBezug() {
		if ( !_set_bezug ) 
			throw new com.objsys.xbinder.runtime.XBException( "field bezug not set" );
		return bezug;
	}

	public bool isSetBezug()  {
	    return _set_bezug;
	}

	public void setBezug(String value)  {
	    bezug = value;
	    _set_bezug = true;
	}

	public void setBezug()  {
	    _set_bezug = false;
	}

	public String Bezug {
	    get {
		if ( !_set_bezug ) 
			throw new com.objsys.xbinder.runtime.XBException( "field bezug not set" );
		return bezug;
	    }
	    set {
		bezug = value;
		_set_bezug = true;
	    }
	}

	public String getZeichen() {
		if ( !_set_zeichen ) 
			throw new com.objsys.xbinder.runtime.XBException( "field zeichen not set" );
		return zeichen;
	}

	public bool isSetZeichen()  {
	    return _set_zeichen;
	}

	public void setZeichen(String value)  {
	    zeichen = value;
	    _set_zeichen = true;
	}

	public void setZeichen()  {
	    _set_zeichen = false;
	}

	public String Zeichen {
	    get {
		if ( !_set_zeichen ) 
			throw new com.objsys.xbinder.runtime.XBException( "field zeichen not set" );
		return zeichen;
	    }
	    set {
		zeichen = value;
		_set_zeichen = true;
	    }
	}

	protected static Object[] particleInfo = 
	{ 
	     new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Antragscode" ),
	     new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Geschaeftsfallbezeichnung" ),
	     new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "EingelangtAm" ),
	     new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Bezug" ),
	     new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Zeichen" )
	     
	};


	protected virtual void validateAttrs (
	                                       bool[] _attrPresenceFlags) {
	    //no validations for this type
	}


	protected virtual bool decodeAttr (String name, String ns,
	                                          String prefix,
	                                          String text,
	                                          bool[] _attrPresenceFlags,
	                                          XBContext xbContext) {
	    //no attributes for this type
	    return false;
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder,
	                                           XBContext xbContext) {
	    //no attributes for this type
	}

	/// <summary>
	/// Static field initializers run before the static constructor body, so the validator exists
	/// when the constructor adds its pattern. The pattern is therefore in place before any decode
	/// or encode.
	/// </summary>
	private static XBPatternValidator antragscode_patval = new XBPatternValidator (); 

	static AntragsdatenTyp () {
	    // One character that is an upper-case letter or an asterisk, followed by three digits.
	    // "A123" and "*123" fit this shape, and "a123" does not.
	    antragscode_patval.addPattern ("[A-Z*][0-9]{3}");

	}

	/// <summary>
	/// Same strict order as in FertigungTyp, with Antragscode and Geschaeftsfallbezeichnung
	/// required and the last three children optional. Example: Antragscode "A123", then
	/// Geschaeftsfallbezeichnung, then Zeichen decodes with EingelangtAm and Bezug left unset,
	/// because each optional check falls through on a mismatch. A Bezug placed after Zeichen,
	/// however, is left over and rejected as unexpected.
	/// </summary>
	protected virtual bool decodeContent (XmlTextReader reader,
	                                             XBContext xbContext,
	                                             bool     decodeAllContent) {

	    try {
	        String localName = null, nsUri = null;         
	        bool moreContent;
	        if ( elementEmpty )
		    moreContent = false;
		else
		    moreContent = XMLStreamHelper.moveToContentElement( reader );

		if ( moreContent ) {
		    localName = reader.LocalName;
		    nsUri     = reader.NamespaceURI;

	// Antragscode
	    if ( moreContent  &&
	         XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[0],
		 			     nsUri, localName ) ) {
	        xbContext.decodeSchemaLocationAttrs( reader );
		String simpleTypeString = reader.ReadString();

                
                // Validated before the field is assigned, so a failing code leaves the previous
                // value in place.
                antragscode_patval.validate(simpleTypeString);
                antragscode = simpleTypeString;
                
	            moreContent = XMLStreamHelper.moveToContentElement( reader );
                if ( moreContent ) {
		            localName = reader.LocalName;
		            nsUri     = reader.NamespaceURI;
	            }
	    } else {
		        if ( moreContent ) {
		            throw new XBUnexpectedElementException( nsUri, localName );
                }
                else {
                    throw new XBOccurrencesException( 0, "antragscode" );
	            }
	    }
	    

	// Geschaeftsfallbezeichnung
	    if ( moreContent  &&
	         XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[1],
		 			     nsUri, localName ) ) {
	        xbContext.decodeSchemaLocationAttrs( reader );
		String simpleTypeString = reader.ReadString();

                geschaeftsfallbezeichnung = simpleTypeString;
                
                // There is only a lower bound of one character, with no maximum.
                if ( geschaeftsfallbezeichnung.Length < 1 )
                {
		            throw new XBLengthVioException( geschaeftsfallbezeichnung.Length );
	            }
                
	            moreContent = XMLStreamHelper.moveToContentElement( reader );
                if ( moreContent ) {
		            localName = reader.LocalName;
		            nsUri     = reader.NamespaceURI;
	            }
	    } else {
		        if ( moreContent ) {
		            throw new XBUnexpectedElementException( nsUri, localName );
                }
                else {
                    throw new XBOccurrencesException( 0, "geschaeftsfallbezeichnung" );
	            }
	    }
	    

	// EingelangtAm
	    if ( moreContent  &&
	         XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[2],
		 			     nsUri, localName ) ) {
	        xbContext.decodeSchemaLocationAttrs( reader );
		String simpleTypeString = reader.ReadString();

				// The collapsed text is stored as is, and no date format is checked.
				simpleTypeString = XBSimpleType.whitespaceCollapse(simpleTypeString);
		            eingelangtAm = simpleTypeString;
		            
	     
		 _set_eingelangtAm = true;
	        moreContent = XMLStreamHelper.moveToContentElement( reader );
	if ( moreContent ) {
		    localName = reader.LocalName;
		    nsUri     = reader.NamespaceURI;
		}
	    }
	    

	// Bezug
	    if ( moreContent  &&
	         XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[3],
		 			     nsUri, localName ) ) {
	        xbContext.decodeSchemaLocationAttrs( reader );
		String simpleTypeString = reader.ReadString();

		
		            // BezugTyp.decode converts and checks the text. If it throws, the presence
		            // flag stays false.
		            bezug = BezugTyp.decode( simpleTypeString, xbContext);
		            
	     
		 _set_bezug = true;
	        moreContent = XMLStreamHelper.moveToContentElement( reader );
	if ( moreContent ) {
		    localName = reader.LocalName;
		    nsUri     = reader.NamespaceURI;
		}
	    }
	    

	// Zeichen
	    if ( moreContent  &&
	         XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[4],
		 			     nsUri, localName ) ) {
	        xbContext.decodeSchemaLocationAttrs( reader );
		String simpleTypeString = reader.ReadString();

                // The value is assigned before the length check. A 26-character Zeichen therefore
                // stays in the field while decoding throws XBLengthVioException(26) and the flag
                // stays false. An empty Zeichen passes because there is no lower bound.
                zeichen = simpleTypeString;
                
                if ( zeichen.Length > 25 )
                {
		            throw new XBLengthVioException( zeichen.Length );
	            }
                
		 _set_zeichen = true;
	        // Zeichen is the last optional child, so the trailing check below uses the reader's
	        // position directly.
	        moreContent = XMLStreamHelper.moveToContentElement( reader );
	    }
	    if ( decodeAllContent  &&  moreContent ) {
	        throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
	    }
	} else {
		// Reached for empty content, where the required Antragscode is absent.
		throw new XBOccurrencesException( 0 );
	    }
	    return moreContent;
	    } catch ( XmlException ex ) {
	        throw new XBException (ex.ToString(), ex);
	    }
	}//decodeContent()

	/// <summary>
	/// Writes the children in decode order and repeats the checks: the Antragscode pattern and the
	/// lengths of Geschaeftsfallbezeichnung and Zeichen. The three optional elements appear only
	/// while their presence flags are set.
	/// </summary>
	protected virtual void encodeContent (XBXmlEncoder encoder,
	                                             XBContext xbContext) {

	
	
	    encoder.encodeStartElement( "Antragscode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
		 
		   String simpleTypeString = antragscode;

		   antragscode_patval.validate ( simpleTypeString );
    		           		 

		encoder.encodeChars( simpleTypeString ); 
		encoder.encodeEndElement();
	
	
	    encoder.encodeStartElement( "Geschaeftsfallbezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
		 if ( geschaeftsfallbezeichnung.Length < 1 ) {
		    throw new XBLengthVioException ( geschaeftsfallbezeichnung.Length );
	    }
	    simpleTypeString = geschaeftsfallbezeichnung;

		encoder.encodeChars( simpleTypeString ); 
		encoder.encodeEndElement();
	
	
	    if ( _set_eingelangtAm ) {
		encoder.encodeStartElement( "EingelangtAm", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
		 
		   simpleTypeString = eingelangtAm;

		encoder.encodeChars( simpleTypeString ); 
		encoder.encodeEndElement();
	    }
	
	    if ( _set_bezug ) {
		encoder.encodeStartElement( "Bezug", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
		 
		   // BezugTyp.encode supplies the element text, applying its own checks.
		   simpleTypeString = BezugTyp.encode( bezug, xbContext );

		encoder.encodeChars( simpleTypeString ); 
		encoder.encodeEndElement();
	    }
	
	    if ( _set_zeichen ) {
		encoder.encodeStartElement( "Zeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX );
		 if ( zeichen.Length > 25 ) {
		    throw new XBLengthVioException ( zeichen.Length );
	    }
	    simpleTypeString = zeichen;

		encoder.encodeChars( simpleTypeString ); 
		encoder.encodeEndElement();
	    }
	}

	/// <summary>
	/// Follows the same steps as EmpfaengerTyp.decode. Capturing the empty-element state before the
	/// attribute loop matters here because decodeContent reads elementEmpty directly.
	/// </summary>
	public virtual void decode (XmlTextReader reader,
	                                   XBContext     xbContext,
	                                   bool          isNilled,
	                                   bool          hasDefault)  
	{   
	    base.decodeNamespaces( reader );

	    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

	//now need to traverse the attributes - if any.
	    for (bool more = reader.MoveToFirstAttribute(); more == true;
	      more = reader.MoveToNextAttribute() ) {

		String  attrValue = reader.Value;
		String  ns        = reader.NamespaceURI;
		String  name      = reader.LocalName;      
		String  prefix    = reader.Prefix;
		if ( ns.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) != 0  &&
		     ns.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0 ) {
		   decodeAttr(name, ns, prefix, attrValue, null, xbContext);
		}
	    }//for

	    validateAttrs(null);
	    if ( isNilled ) {
		XMLStreamHelper.assertEmptyElement( reader );
		return;
	    }
	    decodeContent( reader, xbContext, true );
	}//decode()


	/// <summary>
	/// With ignoreContent true, only xsi:nil="true" is written, and the required Antragscode and
	/// Geschaeftsfallbezeichnung are not checked.
	/// </summary>
	public virtual void encode (XBXmlEncoder encoder,
	                                   XBContext     xbContext,
	                                   XBQualifiedName elemDeclType,
	                                   bool ignoreContent)  {
	    base.encodeNamespaces( encoder ); 

	    if ( elemDeclType != null  &&  ! AntragsdatenTyp.XSD_TYPE.equals( elemDeclType )  ) {
	        encoder.encodeXsiType ( AntragsdatenTyp.XSD_TYPE ); 
	    }

	    encodeAttrs( encoder, xbContext );

	    if ( ignoreContent ) {
	        encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi",  "true" );
	        return;
	    }

	    encodeContent( encoder, xbContext );
	}
}

}
