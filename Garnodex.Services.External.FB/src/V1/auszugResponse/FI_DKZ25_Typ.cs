/*
 * Binds the XML type that adds a repeated HOMEPAGE text element after the content of ATTRIBUT_Typ.
 * decodeContent reads the base content first and then collects every consecutive HOMEPAGE element
 * into the hOMEPAGE list. encodeContent writes one HOMEPAGE element per list entry after the base
 * content. The list is the type's only state, and null stands for absent.
 */
using System ;
using System.Xml ;
using com.objsys.xbinder.runtime ;
using System.Collections.Generic ;

namespace Garnodex.Services.External.FB.V1.auszugResponse {

public class FI_DKZ25_Typ : ATTRIBUT_Typ {

  public static readonly XBQualifiedName XSD_TYPE = 
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ25_Typ" ) ;

  protected static Object [] particleInfo = new Object [] {
    new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "HOMEPAGE" ) } ;


  /// <summary>
  /// Created empty on the first read through getHOMEPAGE or HOMEPAGE, after which isSetHOMEPAGE
  /// returns true even with no entries. unsetHOMEPAGE sets it back to null.
  /// </summary>
  protected IList<System.String> hOMEPAGE ;

  public   IList<System.String> getHOMEPAGE ()  {
    if ( hOMEPAGE == null ) {
      hOMEPAGE = new List<System.String>() ;

    }
    return hOMEPAGE  ;
  }

  public bool isSetHOMEPAGE () {
    return hOMEPAGE != null ;
  }

  public void unsetHOMEPAGE () {
    hOMEPAGE = null ;
  }

  /// <summary>
  /// Read-only property, so callers add to the returned list in place.
  /// </summary>
  public IList<System.String> HOMEPAGE {
    get { 
      if ( hOMEPAGE == null ) {
      hOMEPAGE = new List<System.String>() ;
   }
   return hOMEPAGE ;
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
    
  int repetitionCount0 = 0;
  // Decoding starts from a new list, dropping entries from any earlier decode or from callers, and
  // with no HOMEPAGE child the list stays empty rather than null. Example: three consecutive
  // HOMEPAGE children give three entries in document order.
  hOMEPAGE = new List<System.String>();
    if ( notEOF ) {
      while ( XBQualifiedName.namesMatch ( (XBQualifiedName) particleInfo[0], _namespace, _localName ) ) {
        xbContext.decodeSchemaLocationAttrs ( reader ) ;

      System.String PARTICLE  = reader.ReadString ();
      hOMEPAGE.Add ( PARTICLE);
      repetitionCount0 ++;
        notEOF = XMLStreamHelper.moveToContentElement ( reader ) ;   
        // At end of content the loop stops here without reading names again, and the final check
        // is skipped.
        if ( ! notEOF )
          break ;   // EOF

        _localName = reader.LocalName ;
        _namespace = reader.NamespaceURI;
      } // end loop
    }
    // Any element after the run of HOMEPAGE elements is rejected, so HOMEPAGE elements split by
    // another element fail on that element.
    if ( decodeAllContent && notEOF )
      throw new XBUnexpectedElementException ( reader.NamespaceURI, reader.LocalName ) ;
   }
   return notEOF ;
   } catch ( XmlException  __ex ) {
    // The reader's XmlException is wrapped in XBException, keeping the original as inner
    // exception.
    throw new XBException ( __ex.ToString (), __ex ) ;
    }
  }

  protected override void encodeContent ( XBXmlEncoder encoder, XBContext xbContext ) {
   base.encodeContent ( encoder, xbContext) ;
    // A null list and an empty list both write nothing.
    if ( hOMEPAGE != null  ) {
     foreach ( System.String _vHOMEPAGE in hOMEPAGE) {
    encoder.encodeStartElement ( "HOMEPAGE", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX ) ;
     encoder.encodeChars( _vHOMEPAGE );
        encoder.encodeEndElement () ;    
      }
    }
  }

  public override void decode ( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault )
   {
    decodeNamespaces(reader) ;

    // Records emptiness before the attribute loop moves the reader.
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

    if ( isNilled ) {
      XMLStreamHelper.assertEmptyElement ( reader ) ;
    } else {
      decodeContent ( reader, xbContext, true ) ;
    }
  }

  public override void encode ( XBXmlEncoder encoder, XBContext xbContext,
                                XBQualifiedName elemDeclType, bool ignoreContent ) {
    encodeNamespaces(encoder) ;

    // xsi:type is written only when a declared type is given and differs from this type.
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
