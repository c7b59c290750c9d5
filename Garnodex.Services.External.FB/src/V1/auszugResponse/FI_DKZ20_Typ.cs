/*
 * Binds one XML complex type of the auszug response to an object that extends ATTRIBUT_Typ. It
 * adds three optional single values, WHR and PRIVILEG as text and KAPITAL as a decimal, and two
 * repeated text lists, ZAHLBAR and TEXT. decode handles the attributes and then calls
 * decodeContent, which lets the base type read its own elements first and then matches the
 * remaining child elements strictly in particleInfo order. encode writes namespaces, an optional
 * xsi:type and the attributes, then either xsi:nil or encodeContent, which follows the same
 * element order. Single values track presence in _set_ flags, while a list counts as present
 * whenever it is non-null.
 */
using System ;
using System.Xml ;
using com.objsys.xbinder.runtime ;
using System.Collections.Generic ;

namespace Garnodex.Services.External.FB.V1.auszugResponse {

public class FI_DKZ20_Typ : ATTRIBUT_Typ {

  public static readonly XBQualifiedName XSD_TYPE = 
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ20_Typ" ) ;

  /// <summary>
  /// Expected child element names in schema order. decodeContent tests the current element against
  /// index 0 to 4 in turn, so reordering this array changes which element each step accepts.
  /// </summary>
  protected static Object [] particleInfo = new Object [] {
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "WHR" ),
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "KAPITAL" ),
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "PRIVILEG" ),
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "ZAHLBAR" ),
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "TEXT" ) } ;


  protected System.String wHR ;
  /// <summary>
  /// Presence is tracked here rather than by testing wHR for null. getWHR and the WHR property
  /// throw XBException while this is false, and encodeContent writes WHR only while it is true.
  /// </summary>
  protected bool _set_wHR ;

  public   System.String getWHR ()  {
    if ( ! _set_wHR )
      throw new XBException ( "field wHR not set" ) ;

    return wHR  ;
  }

  public bool isSetWHR () {
    return _set_wHR ;
  }

  public void setWHR ( System.String  value )  {
    wHR = value ;
    _set_wHR = true ;
  }

  /// <summary>
  /// Clears only the presence flag. The old string stays in wHR, but the getter and encodeContent
  /// then treat WHR as absent until a value is set again.
  /// </summary>
  public void setWHR()  {
    _set_wHR = false ;
  }
  
  public System.String WHR {
    get {
       if ( ! _set_wHR )
         throw new XBException ( "field wHR not set" ) ;
 
       return wHR  ;
    }
    set {
       wHR = value ;
    _set_wHR = true ;
     } 
  }

  protected System.Decimal kAPITAL ;
  /// <summary>
  /// kAPITAL is a value type, so this flag is the only way to tell a missing KAPITAL from a decoded
  /// or assigned zero.
  /// </summary>
  protected bool _set_kAPITAL ;

  public   System.Decimal getKAPITAL ()  {
    if ( ! _set_kAPITAL )
      throw new XBException ( "field kAPITAL not set" ) ;

    return kAPITAL  ;
  }

  public bool isSetKAPITAL () {
    return _set_kAPITAL ;
  }

  public void setKAPITAL ( System.Decimal  value )  {
    kAPITAL = value ;
    _set_kAPITAL = true ;
  }

  public void setKAPITAL()  {
    _set_kAPITAL = false ;
  }
  
  public System.Decimal KAPITAL {
    get {
       if ( ! _set_kAPITAL )
         throw new XBException ( "field kAPITAL not set" ) ;
 
       return kAPITAL  ;
    }
    set {
       kAPITAL = value ;
    _set_kAPITAL = true ;
     } 
  }

  protected System.String pRIVILEG ;
  protected bool _set_pRIVILEG ;

  public   System.String getPRIVILEG ()  {
    if ( ! _set_pRIVILEG )
      throw new XBException ( "field pRIVILEG not set" ) ;

    return pRIVILEG  ;
  }

  public bool isSetPRIVILEG () {
    return _set_pRIVILEG ;
  }

  public void setPRIVILEG ( System.String  value )  {
    pRIVILEG = value ;
    _set_pRIVILEG = true ;
  }

  public void setPRIVILEG()  {
    _set_pRIVILEG = false ;
  }
  
  public System.String PRIVILEG {
    get {
       if ( ! _set_pRIVILEG )
         throw new XBException ( "field pRIVILEG not set" ) ;
 
       return pRIVILEG  ;
    }
    set {
       pRIVILEG = value ;
    _set_pRIVILEG = true ;
     } 
  }

  /// <summary>
  /// Null means absent. Any read through getZAHLBAR or ZAHLBAR creates an empty list, after which
  /// isSetZAHLBAR returns true, although encodeContent still writes no ZAHLBAR element for an empty
  /// list.
  /// </summary>
  protected IList<System.String> zAHLBAR ;

  public   IList<System.String> getZAHLBAR ()  {
    if ( zAHLBAR == null ) {
      zAHLBAR = new List<System.String>() ;

    }
    return zAHLBAR  ;
  }

  public bool isSetZAHLBAR () {
    return zAHLBAR != null ;
  }

  public void unsetZAHLBAR () {
    zAHLBAR = null ;
  }

  public IList<System.String> ZAHLBAR {
    get { 
      if ( zAHLBAR == null ) {
      zAHLBAR = new List<System.String>() ;
   }
   return zAHLBAR ;
    }
  }

  protected IList<System.String> tEXT ;

  public   IList<System.String> getTEXT ()  {
    if ( tEXT == null ) {
      tEXT = new List<System.String>() ;

    }
    return tEXT  ;
  }

  public bool isSetTEXT () {
    return tEXT != null ;
  }

  public void unsetTEXT () {
    tEXT = null ;
  }

  public IList<System.String> TEXT {
    get { 
      if ( tEXT == null ) {
      tEXT = new List<System.String>() ;
   }
   return tEXT ;
    }
  }

  protected override void validateAttrs ( bool [] _attrPresenceFlags ) {

    base.validateAttrs ( _attrPresenceFlags ) ;

  }

  /// <summary>
  /// Only the base type's attributes are recognised, and false reports that none matched. decode
  /// ignores this result, so unknown attributes are skipped without error.
  /// </summary>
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

    // The base type's elements come first, so it reads them with decodeAllContent false and leaves
    // the reader on the first element it does not own. A false result means the content ended
    // there, and nothing below runs.
    bool notEOF = base.decodeContent ( reader, xbContext, false ) ;
    if ( notEOF ) {

  String _localName  = null ;
  String _namespace  = null ;

    _localName = reader.LocalName ;
    _namespace = reader.NamespaceURI;
    
    // Each optional element is tried once; if the current element is not WHR, the step is skipped
    // and the same element is offered to the KAPITAL test. Example: children WHR, PRIVILEG,
    // KAPITAL decode WHR and PRIVILEG, leave KAPITAL unmatched, and end in
    // XBUnexpectedElementException for KAPITAL.
    if ( notEOF && XBQualifiedName.namesMatch ( (XBQualifiedName) particleInfo[0], _namespace, _localName ) ) {
      xbContext.decodeSchemaLocationAttrs ( reader ) ;

      System.String PARTICLE  = reader.ReadString ();
      wHR = PARTICLE;
      _set_wHR = true;
      notEOF = XMLStreamHelper.moveToContentElement ( reader ) ;
      if ( notEOF ) {
        _localName = reader.LocalName ;
        _namespace = reader.NamespaceURI;
      
      } // more data   
     
    }

    if ( notEOF && XBQualifiedName.namesMatch ( (XBQualifiedName) particleInfo[1], _namespace, _localName ) ) {
      xbContext.decodeSchemaLocationAttrs ( reader ) ;

      System.String PARTICLE  = reader.ReadString ();
      // Whitespace is collapsed before parsing, so text such as " 1500.50 " becomes "1500.50" and
      // is stored as 1500.50.
      PARTICLE = XBSimpleType.whitespaceCollapse(PARTICLE);
    kAPITAL = XBSimpleType.parseDecimal ( PARTICLE );
    _set_kAPITAL = true;
      notEOF = XMLStreamHelper.moveToContentElement ( reader ) ;
      if ( notEOF ) {
        _localName = reader.LocalName ;
        _namespace = reader.NamespaceURI;
      
      } // more data   
     
    }

    if ( notEOF && XBQualifiedName.namesMatch ( (XBQualifiedName) particleInfo[2], _namespace, _localName ) ) {
      xbContext.decodeSchemaLocationAttrs ( reader ) ;

      System.String PARTICLE  = reader.ReadString ();
      pRIVILEG = PARTICLE;
      _set_pRIVILEG = true;
      notEOF = XMLStreamHelper.moveToContentElement ( reader ) ;
      if ( notEOF ) {
        _localName = reader.LocalName ;
        _namespace = reader.NamespaceURI;
      
      } // more data   
     
    }

  int repetitionCount0 = 0;
  // A new list replaces entries from any earlier decode or from callers. Each consecutive ZAHLBAR
  // element adds one entry, and with no match the list stays empty rather than null.
  zAHLBAR = new List<System.String>();
    if ( notEOF ) {
      while ( XBQualifiedName.namesMatch ( (XBQualifiedName) particleInfo[3], _namespace, _localName ) ) {
        xbContext.decodeSchemaLocationAttrs ( reader ) ;

      System.String PARTICLE  = reader.ReadString ();
      zAHLBAR.Add ( PARTICLE);
      repetitionCount0 ++;
        notEOF = XMLStreamHelper.moveToContentElement ( reader ) ;   
        if ( ! notEOF )
          break ;   // EOF

        _localName = reader.LocalName ;
        _namespace = reader.NamespaceURI;
      } // end loop
    }

  int repetitionCount1 = 0;
  tEXT = new List<System.String>();
    if ( notEOF ) {
      while ( XBQualifiedName.namesMatch ( (XBQualifiedName) particleInfo[4], _namespace, _localName ) ) {
        xbContext.decodeSchemaLocationAttrs ( reader ) ;

      System.String PARTICLE  = reader.ReadString ();
      tEXT.Add ( PARTICLE);
      repetitionCount1 ++;
        notEOF = XMLStreamHelper.moveToContentElement ( reader ) ;   
        if ( ! notEOF )
          break ;   // EOF

        _localName = reader.LocalName ;
        _namespace = reader.NamespaceURI;
      } // end loop
    }
    // With decodeAllContent true, as decode passes it, any element still current here matched no
    // step, such as an out-of-order or unknown child, and is rejected. With false, it is left for
    // the caller.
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
    if ( _set_wHR  ) {
    encoder.encodeStartElement ( "WHR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX ) ;
      System.String _vWHR = wHR;
   encoder.encodeChars( _vWHR );
   encoder.encodeEndElement () ;    
    }

    if ( _set_kAPITAL  ) {
    encoder.encodeStartElement ( "KAPITAL", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX ) ;
      System.String _vKAPITAL = XBSimpleType.formatDecimal ( kAPITAL );
   // formatDecimal yields numeric text, which is written without escaping, while the string fields
   // go through encodeChars.
   encoder.encodeCharsNoEscaping( _vKAPITAL );
   encoder.encodeEndElement () ;    
    }

    if ( _set_pRIVILEG  ) {
    encoder.encodeStartElement ( "PRIVILEG", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX ) ;
      System.String _vPRIVILEG = pRIVILEG;
   encoder.encodeChars( _vPRIVILEG );
   encoder.encodeEndElement () ;    
    }

    if ( zAHLBAR != null  ) {
     foreach ( System.String _vZAHLBAR in zAHLBAR) {
    encoder.encodeStartElement ( "ZAHLBAR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX ) ;
     encoder.encodeChars( _vZAHLBAR );
        encoder.encodeEndElement () ;    
      }
    }

    if ( tEXT != null  ) {
     foreach ( System.String _vTEXT in tEXT) {
    encoder.encodeStartElement ( "TEXT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX ) ;
     encoder.encodeChars( _vTEXT );
        encoder.encodeEndElement () ;    
      }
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

      if ((attrNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
          (attrNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) ) {
        decodeAttr(localName, attrNamespaceURI, prefix, 
                   value, null, xbContext);
      }
    }
    validateAttrs ( null );

    // A nilled element is only checked for emptiness; its fields keep whatever values they already
    // held.
    if ( isNilled ) {
      XMLStreamHelper.assertEmptyElement ( reader ) ;
    } else {
      decodeContent ( reader, xbContext, true ) ;
    }
  }

  public override void encode ( XBXmlEncoder encoder, XBContext xbContext,
                                XBQualifiedName elemDeclType, bool ignoreContent ) {
    encodeNamespaces(encoder) ;

    // xsi:type is written only when a declared type is given and differs from this type, for
    // example when an element declared with a base type holds this one.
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
