/*
 * Binds the XML type that adds one optional text element, BOERSE, after the content of
 * ATTRIBUT_Typ. decodeContent reads the base content first and then takes BOERSE at most once.
 * encodeContent writes BOERSE after the base content only while its _set_ flag is true. decode
 * handles attributes through the base type and then decodes content, or only checks a nilled
 * element for emptiness. encode writes namespaces, an xsi:type when needed and the attributes,
 * then either content or xsi:nil.
 */
using System ;
using System.Xml ;
using com.objsys.xbinder.runtime ;

namespace Garnodex.Services.External.FB.V1.auszugResponse {
public class FI_DKZ22_Typ : ATTRIBUT_Typ {

  public static readonly XBQualifiedName XSD_TYPE = 
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ22_Typ" ) ;

  protected static Object [] particleInfo = new Object [] {
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "BOERSE" ) } ;


  protected System.String bOERSE ;
  /// <summary>
  /// Presence is kept here rather than by testing bOERSE for null. getBOERSE and the BOERSE
  /// property throw XBException while this is false.
  /// </summary>
  protected bool _set_bOERSE ;

  public   System.String getBOERSE ()  {
    if ( ! _set_bOERSE )
      throw new XBException ( "field bOERSE not set" ) ;

    return bOERSE  ;
  }

  public bool isSetBOERSE () {
    return _set_bOERSE ;
  }

  public void setBOERSE ( System.String  value )  {
    bOERSE = value ;
    _set_bOERSE = true ;
  }

  /// <summary>
  /// Drops the flag only. The old string stays in bOERSE but is no longer returned or encoded.
  /// </summary>
  public void setBOERSE()  {
    _set_bOERSE = false ;
  }
  
  public System.String BOERSE {
    get {
       if ( ! _set_bOERSE )
         throw new XBException ( "field bOERSE not set" ) ;
 
       return bOERSE  ;
    }
    set {
       bOERSE = value ;
    _set_bOERSE = true ;
     } 
  }

  protected override void validateAttrs ( bool [] _attrPresenceFlags ) {

    base.validateAttrs ( _attrPresenceFlags ) ;

  }

  protected override bool decodeAttr ( System.String name, System.String ns, System.String prefix, System.String text, bool [] _attrPresenceFlags, XBContext xbContext ) {
   // Attributes are matched only by the base type. decode ignores a false result, so unknown
   // attributes are skipped.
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

    // A false result means the content ended inside the base part, and the BOERSE step and final
    // check do not run.
    bool notEOF = base.decodeContent ( reader, xbContext, false ) ;
    if ( notEOF ) {

  String _localName  = null ;
  String _namespace  = null ;

    _localName = reader.LocalName ;
    _namespace = reader.NamespaceURI;
    
    if ( notEOF && XBQualifiedName.namesMatch ( (XBQualifiedName) particleInfo[0], _namespace, _localName ) ) {
      xbContext.decodeSchemaLocationAttrs ( reader ) ;

      System.String PARTICLE  = reader.ReadString ();
      bOERSE = PARTICLE;
      _set_bOERSE = true;
      notEOF = XMLStreamHelper.moveToContentElement ( reader ) ;

    }
    // Any element left after the single BOERSE step, including a second BOERSE, raises
    // XBUnexpectedElementException, because decode passes decodeAllContent true.
    if ( decodeAllContent && notEOF )
      throw new XBUnexpectedElementException ( reader.NamespaceURI, reader.LocalName ) ;
   }
   return notEOF ;
   } catch ( XmlException  __ex ) {
    throw new XBException ( __ex.ToString (), __ex ) ;
    }
  }

  protected override void encodeContent ( XBXmlEncoder encoder, XBContext xbContext ) {
   base.encodeContent ( encoder, xbContext) ;
    if ( _set_bOERSE  ) {
    encoder.encodeStartElement ( "BOERSE", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX ) ;
      System.String _vBOERSE = bOERSE;
   encoder.encodeChars( _vBOERSE );
   encoder.encodeEndElement () ;    
    }
  }

  public override void decode ( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault )
   {
    decodeNamespaces(reader) ;

    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

    for ( bool attrsAvail = reader.MoveToFirstAttribute ();
      attrsAvail; attrsAvail = reader.MoveToNextAttribute () ) {

      // Decode each attribute
      String  value = reader.Value;
      String  attrNamespaceURI = reader.NamespaceURI;
      String  localName = reader.LocalName;
      String	prefix = reader.Prefix;

      // Attributes in the schema-instance namespace and namespace declarations are not passed to
      // decodeAttr.
      if ((attrNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
          (attrNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) ) {
        decodeAttr(localName, attrNamespaceURI, prefix, 
                   value, null, xbContext);
      }
    }
    validateAttrs ( null );

    if ( isNilled ) {
      XMLStreamHelper.assertEmptyElement ( reader ) ;
    } else {
      decodeContent ( reader, xbContext, true ) ;
    }
  }

  public override void encode ( XBXmlEncoder encoder, XBContext xbContext,
                                XBQualifiedName elemDeclType, bool ignoreContent ) {
    encodeNamespaces(encoder) ;

    // A null declared type, or one equal to XSD_TYPE, writes no xsi:type.
    if ( elemDeclType != null && ! XSD_TYPE.equals ( elemDeclType ) ) {
    encoder.encodeXsiType ( XSD_TYPE ) ;
    }

    encodeAttrs(encoder, xbContext) ;
    // With ignoreContent the element carries xsi:nil="true" after its attributes and has no BOERSE
    // child.
    if ( ignoreContent == true )
      encoder.encodeAttr ( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" ) ;
    else
      encodeContent(encoder, xbContext) ;
  }
}

}
