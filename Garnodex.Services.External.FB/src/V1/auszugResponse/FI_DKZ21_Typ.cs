/*
 * Binds the XML type that adds an optional decimal AKTANZ followed by an optional text AKTART to
 * the content of ATTRIBUT_Typ. decodeContent lets the base type read its elements first, then
 * accepts AKTANZ and AKTART at most once each and only in that order. encodeContent writes them in
 * the same order after the base content. Each value has its own _set_ flag, since a decimal cannot
 * hold null.
 */
using System ;
using System.Xml ;
using com.objsys.xbinder.runtime ;

namespace Garnodex.Services.External.FB.V1.auszugResponse {
public class FI_DKZ21_Typ : ATTRIBUT_Typ {

  public static readonly XBQualifiedName XSD_TYPE = 
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ21_Typ" ) ;

  /// <summary>
  /// Index 0 is tried before index 1 in decodeContent, so the array order is the accepted element
  /// order.
  /// </summary>
  protected static Object [] particleInfo = new Object [] {
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "AKTANZ" ),
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "AKTART" ) } ;


  protected System.Decimal aKTANZ ;
  /// <summary>
  /// The getter and the AKTANZ property throw XBException while this is false. A decoded or
  /// assigned 0 sets it, so zero and absent stay distinct.
  /// </summary>
  protected bool _set_aKTANZ ;

  public   System.Decimal getAKTANZ ()  {
    if ( ! _set_aKTANZ )
      throw new XBException ( "field aKTANZ not set" ) ;

    return aKTANZ  ;
  }

  public bool isSetAKTANZ () {
    return _set_aKTANZ ;
  }

  public void setAKTANZ ( System.Decimal  value )  {
    aKTANZ = value ;
    _set_aKTANZ = true ;
  }

  /// <summary>
  /// Only clears the presence flag. aKTANZ keeps its last number but is treated as absent by the
  /// getter and by encodeContent.
  /// </summary>
  public void setAKTANZ()  {
    _set_aKTANZ = false ;
  }
  
  public System.Decimal AKTANZ {
    get {
       if ( ! _set_aKTANZ )
         throw new XBException ( "field aKTANZ not set" ) ;
 
       return aKTANZ  ;
    }
    set {
       aKTANZ = value ;
    _set_aKTANZ = true ;
     } 
  }

  protected System.String aKTART ;
  protected bool _set_aKTART ;

  public   System.String getAKTART ()  {
    if ( ! _set_aKTART )
      throw new XBException ( "field aKTART not set" ) ;

    return aKTART  ;
  }

  public bool isSetAKTART () {
    return _set_aKTART ;
  }

  public void setAKTART ( System.String  value )  {
    aKTART = value ;
    _set_aKTART = true ;
  }

  /// <summary>
  /// As for AKTANZ, the string stays stored and only the flag drops.
  /// </summary>
  public void setAKTART()  {
    _set_aKTART = false ;
  }
  
  public System.String AKTART {
    get {
       if ( ! _set_aKTART )
         throw new XBException ( "field aKTART not set" ) ;
 
       return aKTART  ;
    }
    set {
       aKTART = value ;
    _set_aKTART = true ;
     } 
  }

  protected override void validateAttrs ( bool [] _attrPresenceFlags ) {

    base.validateAttrs ( _attrPresenceFlags ) ;

  }

  protected override bool decodeAttr ( System.String name, System.String ns, System.String prefix, System.String text, bool [] _attrPresenceFlags, XBContext xbContext ) {
   if ( base.decodeAttr ( name, ns, prefix, text, _attrPresenceFlags, xbContext ) )
      return true ;


   /* No match on attribute "name' */
   return false ;
  }

  protected override void encodeAttrs ( XBXmlEncoder encoder, XBContext xbContext ) {
   base.encodeAttrs ( encoder, xbContext) ;
   
  }

  protected override bool decodeContent ( XmlTextReader reader, XBContext xbContext, bool decodeAllContent ) {
   try {

    bool notEOF = base.decodeContent ( reader, xbContext, false ) ;
    if ( notEOF ) {

  String _localName  = null ;
  String _namespace  = null ;

    _localName = reader.LocalName ;
    _namespace = reader.NamespaceURI;
    
    if ( notEOF && XBQualifiedName.namesMatch ( (XBQualifiedName) particleInfo[0], _namespace, _localName ) ) {
      xbContext.decodeSchemaLocationAttrs ( reader ) ;

      System.String PARTICLE  = reader.ReadString ();
      // Whitespace is collapsed before parsing, so "12" surrounded by spaces and line breaks
      // becomes "12" and AKTANZ holds 12.
      PARTICLE = XBSimpleType.whitespaceCollapse(PARTICLE);
    aKTANZ = XBSimpleType.parseDecimal ( PARTICLE );
    _set_aKTANZ = true;
      notEOF = XMLStreamHelper.moveToContentElement ( reader ) ;
      if ( notEOF ) {
        _localName = reader.LocalName ;
        _namespace = reader.NamespaceURI;
      
      } // more data   
     
    }

    // If AKTANZ was absent, the cached names still hold the first element after the base content,
    // so AKTART may be the first child. Example: content AKTART, AKTANZ decodes AKTART, and the
    // trailing AKTANZ is then rejected below.
    if ( notEOF && XBQualifiedName.namesMatch ( (XBQualifiedName) particleInfo[1], _namespace, _localName ) ) {
      xbContext.decodeSchemaLocationAttrs ( reader ) ;

      System.String PARTICLE  = reader.ReadString ();
      aKTART = PARTICLE;
      _set_aKTART = true;
      // The cached name pair is not refreshed after this last step, because the check below reads
      // the reader directly.
      notEOF = XMLStreamHelper.moveToContentElement ( reader ) ;

    }
    // notEOF is still true here only when an element remains that neither step took. decode passes
    // true, so such input fails instead of being ignored.
    if ( decodeAllContent && notEOF )
      throw new XBUnexpectedElementException ( reader.NamespaceURI, reader.LocalName ) ;
   }
   return notEOF ;
   } catch ( XmlException  __ex ) {
    // XmlException is rethrown as XBException with the original kept as inner exception, so
    // callers handle one exception type.
    throw new XBException ( __ex.ToString (), __ex ) ;
    }
  }

  protected override void encodeContent ( XBXmlEncoder encoder, XBContext xbContext ) {
   base.encodeContent ( encoder, xbContext) ;
    if ( _set_aKTANZ  ) {
    encoder.encodeStartElement ( "AKTANZ", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX ) ;
      System.String _vAKTANZ = XBSimpleType.formatDecimal ( aKTANZ );
   // Formatted decimal text is written unescaped, while AKTART goes through encodeChars.
   encoder.encodeCharsNoEscaping( _vAKTANZ );
   encoder.encodeEndElement () ;    
    }

    if ( _set_aKTART  ) {
    encoder.encodeStartElement ( "AKTART", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX ) ;
      System.String _vAKTART = aKTART;
   encoder.encodeChars( _vAKTART );
   encoder.encodeEndElement () ;    
    }
  }

  public override void decode ( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault )
   {
    decodeNamespaces(reader) ;

    // Records whether the element is empty before the attribute loop moves the reader.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

    for ( bool attrsAvail = reader.MoveToFirstAttribute ();
      attrsAvail; attrsAvail = reader.MoveToNextAttribute () ) {

      // Decode each attribute
      String  value = reader.Value;
      String  attrNamespaceURI = reader.NamespaceURI;
      String  localName = reader.LocalName;
      String	prefix = reader.Prefix;

      if ((attrNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
          (attrNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) ) {
        decodeAttr(localName, attrNamespaceURI, prefix, 
                   value, null, xbContext);
      }
    }
    validateAttrs ( null );

    // For a nilled element only emptiness is checked, and AKTANZ and AKTART keep their current
    // state.
    if ( isNilled ) {
      XMLStreamHelper.assertEmptyElement ( reader ) ;
    } else {
      decodeContent ( reader, xbContext, true ) ;
    }
  }

  public override void encode ( XBXmlEncoder encoder, XBContext xbContext,
                                XBQualifiedName elemDeclType, bool ignoreContent ) {
    encodeNamespaces(encoder) ;

    if ( elemDeclType != null && ! XSD_TYPE.equals ( elemDeclType ) ) {
    encoder.encodeXsiType ( XSD_TYPE ) ;
    }

    encodeAttrs(encoder, xbContext) ;
    if ( ignoreContent == true )
      encoder.encodeAttr ( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" ) ;
    else
      encodeContent(encoder, xbContext) ;
  }
}

}
