/*
 * Holds an XML choice group whose value is either FUN_FUNKTIONSDATEN (an FU_DKZ10_TR_Typ) or
 * FUN_LOESCHUNG (a string converted through DKZ99_Typ). A Choice tag records which alternative is
 * present. A caller first uses acceptsElem to test the current element name, then decode reads the
 * matching alternative and moves the reader to the next content element. encode writes the
 * selected alternative as its own element, or writes nothing when the tag is None. Getters throw
 * unless the tag selects their alternative.
 */
using System ;
using System.Xml ;
using com.objsys.xbinder.runtime ;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
  /// <summary>
  /// The tag, not the field values, decides which alternative is set; switching alternatives leaves
  /// the other field's value stored but unreachable through the getters.
  /// </summary>
  public class FUN_TR_Typ_2
  {
    protected  Choice _whichField ;
    protected  bool elementEmpty ;
    protected  FU_DKZ10_TR_Typ fUN_FUNKTIONSDATEN ;
    protected  String fUN_LOESCHUNG ;


    /// <summary>
    /// Returns true when the name matches either alternative, so a caller can decide whether to
    /// decode a group without consuming input.
    /// </summary>
    public static bool acceptsElem(String elemNs, String elemLocalName)
    {
      if ( XBQualifiedName.namesMatch(
             (XBQualifiedName)particleInfo[0], elemNs, elemLocalName ) )
        return true ;
      if ( XBQualifiedName.namesMatch(
             (XBQualifiedName)particleInfo[1], elemNs, elemLocalName ) )
        return true ;
      return false ;
    }


    public FU_DKZ10_TR_Typ getFUN_FUNKTIONSDATEN()
    {
      if ( _whichField != Choice.fUN_FUNKTIONSDATEN )
        throw new XBException( "field fUN_FUNKTIONSDATEN not set" ) ;
      return fUN_FUNKTIONSDATEN ;
    }

    public bool isSetFUN_FUNKTIONSDATEN()
    {
      return ( _whichField == Choice.fUN_FUNKTIONSDATEN ) ;
    }

    public void setFUN_FUNKTIONSDATEN( FU_DKZ10_TR_Typ value )
    {
      fUN_FUNKTIONSDATEN = value ;
      _whichField = Choice.fUN_FUNKTIONSDATEN ;
    }

    public FU_DKZ10_TR_Typ FUN_FUNKTIONSDATEN
    {
      get
      {
        if ( _whichField != Choice.fUN_FUNKTIONSDATEN )
          throw new XBException( "field fUN_FUNKTIONSDATEN not set" ) ;
        return fUN_FUNKTIONSDATEN ;
      }
      set
      {
        fUN_FUNKTIONSDATEN = value ;
        _whichField = Choice.fUN_FUNKTIONSDATEN ;
      }
    }


    public String getFUN_LOESCHUNG()
    {
      if ( _whichField != Choice.fUN_LOESCHUNG )
        throw new XBException( "field fUN_LOESCHUNG not set" ) ;
      return fUN_LOESCHUNG ;
    }

    public bool isSetFUN_LOESCHUNG()
    {
      return ( _whichField == Choice.fUN_LOESCHUNG ) ;
    }

    public void setFUN_LOESCHUNG( String value )
    {
      fUN_LOESCHUNG = value ;
      _whichField = Choice.fUN_LOESCHUNG ;
    }

    /// <remarks>
    /// Element is nillable, use this to set value to nil
    /// </remarks>
    public void setFUN_LOESCHUNG()
    {
      // Clears only the tag, back to None, so encode writes no element; both stored values remain
      // in their fields.
      _whichField = Choice.None ;
    }

    public String FUN_LOESCHUNG
    {
      get
      {
        if ( _whichField != Choice.fUN_LOESCHUNG )
          throw new XBException( "field fUN_LOESCHUNG not set" ) ;
        return fUN_LOESCHUNG ;
      }
      set
      {
        fUN_LOESCHUNG = value ;
        _whichField = Choice.fUN_LOESCHUNG ;
      }
    }


  /////////
  // Choice accessors
  /////////
    public Choice getWhichField()
    {
      return _whichField ;
    }

    /////////
    // Decode method
    /////////

    public virtual void decode( XmlTextReader reader, XBContext xbContext )
    {
      // The reader must already be on the alternative's start element. An unmatched name leaves
      // the reader and the tag untouched and raises no error.
      try
      {
        String localName = null ;
        String namespaceURI = null ;

        localName = reader.LocalName ;
        namespaceURI = reader.NamespaceURI ;

        if ( XBQualifiedName.namesMatch(
               (XBQualifiedName)particleInfo[0], namespaceURI, localName ) )
        {
          fUN_FUNKTIONSDATEN = new FU_DKZ10_TR_Typ();
          xbContext.decodeSchemaLocationAttrs( reader ) ;
          fUN_FUNKTIONSDATEN.decode( reader, xbContext, false, false ) ;
          _whichField = Choice.fUN_FUNKTIONSDATEN ;
          XMLStreamHelper.moveToContentElement( reader ) ;
        }
        else if ( XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[1], namespaceURI, localName ) )
        {
          xbContext.decodeSchemaLocationAttrs( reader ) ;
          // Reads the element's text content, which DKZ99_Typ.decode converts before it is stored.
          String charValue = reader.ReadString();
          fUN_LOESCHUNG = DKZ99_Typ.decode(charValue , xbContext);
          _whichField = Choice.fUN_LOESCHUNG ;
          XMLStreamHelper.moveToContentElement( reader ) ;
        }
      }
      catch ( XmlException e )
      {
        // Converts reader failures into the binding library's exception type.
        throw new XBException( e.ToString(), e ) ;
      }
    }


    /////////
    // Encode method
    /////////

    public virtual void encode( XBXmlEncoder encoder, XBContext xbContext )
    {
      // A None tag produces no output; the default branch is reached only by a tag value outside
      // the enum's members.
      if ( _whichField != Choice.None )
      {
        switch ( _whichField )
        {
          case Choice.fUN_FUNKTIONSDATEN :
            encoder.encodeStartElement( "FUN_FUNKTIONSDATEN",
                                        _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode( encoder, xbContext, null, false ) ;
            encoder.encodeEndElement() ;
            break ;
          case Choice.fUN_LOESCHUNG :
            encoder.encodeStartElement( "FUN_LOESCHUNG",
                                        _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String strValue = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
            encoder.encodeChars(strValue) ;
            encoder.encodeEndElement() ;
            break ;
          default:
            throw new XBException( "no field set for choice group" ) ;
        }
      }
    }
    /////////
    // Constructor
    /////////

    public FUN_TR_Typ_2() {}

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_TR_Typ_2");

    /// <summary>
    /// Entries 0 and 1 pair with the FUN_FUNKTIONSDATEN and FUN_LOESCHUNG branches in acceptsElem
    /// and decode, so their order must stay aligned.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG")
    } ;

    // Enum for indicating which field belongs to a choice group.
    public enum Choice
    { None                      = 0,
      fUN_FUNKTIONSDATEN        = 1,
      fUN_LOESCHUNG             = 2,
    } ;
  }
}
