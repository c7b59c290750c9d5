/*
 * Reads and writes one XML complex type and its nested choice group through the XBinder runtime.
 * FUN_SW_Typ holds a required KEY element, then an optional choice group, then zero or more
 * RECHTSTATSACHE elements, always in that order. The choice group is FUN_SW_Typ_2, which holds
 * either FUN_FUNKTIONSDATEN or FUN_LOESCHUNG and records which one in a Choice tag. Decoding runs
 * decode, then the attribute loop, then decodeContent, which hands the current element to
 * FUN_SW_Typ_2.decode only after acceptsElem matches its name. Encoding mirrors this: encode
 * writes namespaces, an optional xsi:type and attributes, then encodeContent writes the children
 * in schema order.
 */
using System ;
using System.Xml ;
using com.objsys.xbinder.runtime ;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
  /// <summary>
  /// Choice group with no wrapper element of its own. _whichField decides which alternative is
  /// visible: a setter switches the tag but leaves the other field's old value in place,
  /// unreachable through the getters.
  /// </summary>
  public class FUN_SW_Typ_2
  {
    /// <summary>
    /// Starts as None (0) after construction, so both getters throw until a setter or decode
    /// selects an alternative.
    /// </summary>
    protected  Choice _whichField ;
    protected  bool elementEmpty ;
    protected  FU_DKZ10_SW_Typ fUN_FUNKTIONSDATEN ;
    protected  String fUN_LOESCHUNG ;


    /// <summary>
    /// Tests the element name against both particleInfo entries. FUN_SW_Typ.decodeContent uses it
    /// to decide whether the current element starts this group before creating and decoding one.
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


    public FU_DKZ10_SW_Typ getFUN_FUNKTIONSDATEN()
    {
      // Throws whenever the tag selects the other alternative or None, even if this field still
      // holds an earlier value.
      if ( _whichField != Choice.fUN_FUNKTIONSDATEN )
        throw new XBException( "field fUN_FUNKTIONSDATEN not set" ) ;
      return fUN_FUNKTIONSDATEN ;
    }

    public bool isSetFUN_FUNKTIONSDATEN()
    {
      return ( _whichField == Choice.fUN_FUNKTIONSDATEN ) ;
    }

    public void setFUN_FUNKTIONSDATEN( FU_DKZ10_SW_Typ value )
    {
      fUN_FUNKTIONSDATEN = value ;
      _whichField = Choice.fUN_FUNKTIONSDATEN ;
    }

    public FU_DKZ10_SW_Typ FUN_FUNKTIONSDATEN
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
      // Resets the tag to None without clearing either field, so neither isSet method reports true
      // and encode writes nothing for the group.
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
      // Expects the reader on the start of the chosen element and dispatches on its name. If
      // neither name matches, nothing is read and the tag keeps its previous value.
      try
      {
        String localName = null ;
        String namespaceURI = null ;

        localName = reader.LocalName ;
        namespaceURI = reader.NamespaceURI ;

        if ( XBQualifiedName.namesMatch(
               (XBQualifiedName)particleInfo[0], namespaceURI, localName ) )
        {
          fUN_FUNKTIONSDATEN = new FU_DKZ10_SW_Typ();
          xbContext.decodeSchemaLocationAttrs( reader ) ;
          fUN_FUNKTIONSDATEN.decode( reader, xbContext, false, false ) ;
          _whichField = Choice.fUN_FUNKTIONSDATEN ;
          // Advances to the next content element so that the caller only has to check for end of
          // content afterwards.
          XMLStreamHelper.moveToContentElement( reader ) ;
        }
        else if ( XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[1], namespaceURI, localName ) )
        {
          xbContext.decodeSchemaLocationAttrs( reader ) ;
          // Takes the element's text content, which DKZ99_Typ.decode then converts into the stored
          // string.
          String charValue = reader.ReadString();
          fUN_LOESCHUNG = DKZ99_Typ.decode(charValue , xbContext);
          _whichField = Choice.fUN_LOESCHUNG ;
          XMLStreamHelper.moveToContentElement( reader ) ;
        }
      }
      catch ( XmlException e )
      {
        // Wraps reader errors so that callers deal only with the binding library's exception type.
        throw new XBException( e.ToString(), e ) ;
      }
    }


    /////////
    // Encode method
    /////////

    public virtual void encode( XBXmlEncoder encoder, XBContext xbContext )
    {
      // None writes nothing, which is how an absent optional group is produced. The default case
      // is reached only by a tag value outside the enum's members.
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
            // DKZ99_Typ.encode converts the string back to the element's text, mirroring the
            // decode path.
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

    public FUN_SW_Typ_2() {}

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_SW_Typ_2");

    /// <summary>
    /// Index 0 and index 1 are the names that acceptsElem and decode compare against; their order
    /// must match the branches there.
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

  /// <summary>
  /// Sequence type: KEY is required, the choice group is optional, and RECHTSTATSACHE may repeat
  /// any number of times.
  /// </summary>
  public class FUN_SW_Typ: XBComplexType
  {
    /// <summary>
    /// Set by decode from checkEmptyElement. When true, decodeContent does not move the reader and
    /// treats the element as having no children.
    /// </summary>
    protected  bool elementEmpty ;
    protected  KEY_FUN_Typ kEY ;
    protected  FUN_SW_Typ_2 fUN_SW_Typ_2 ;
    protected  System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE ;

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_SW_Typ");

    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
    } ;

    public KEY_FUN_Typ getKEY()
    {
      if ( kEY == null )
        throw new XBException( "field kEY not set" ) ;
      return kEY ;
    }

    public bool isSetKEY()
    {
      return ( kEY != (KEY_FUN_Typ)null ) ;
    }

    public void setKEY( KEY_FUN_Typ value )
    {
      kEY = value ;
    }

    public KEY_FUN_Typ KEY
    {
      get
      {
        if ( kEY == null )
          throw new XBException( "field kEY not set" ) ;
        return kEY ;
      }
      set { kEY = value ; }
    }


    public FUN_SW_Typ_2 getFUN_SW_Typ_2()
    {
      if ( fUN_SW_Typ_2 == null )
        throw new XBException( "field fUN_SW_Typ_2 not set" ) ;
      return fUN_SW_Typ_2 ;
    }

    public bool isSetFUN_SW_Typ_2()
    {
      return ( fUN_SW_Typ_2 != (FUN_SW_Typ_2)null ) ;
    }

    public void setFUN_SW_Typ_2( FUN_SW_Typ_2 value )
    {
      fUN_SW_Typ_2 = value ;
    }

    public FUN_SW_Typ_2 FUN_SW_Typ_2
    {
      get
      {
        if ( fUN_SW_Typ_2 == null )
          throw new XBException( "field fUN_SW_Typ_2 not set" ) ;
        return fUN_SW_Typ_2 ;
      }
      set { fUN_SW_Typ_2 = value ; }
    }


    /// <summary>
    /// Lazily creates an empty list. Calling this getter therefore makes isSetRECHTSTATSACHE return
    /// true.
    /// </summary>
    public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
    {
      if ( rECHTSTATSACHE == null )
        rECHTSTATSACHE =
          new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
      return rECHTSTATSACHE ;
    }

    public bool isSetRECHTSTATSACHE()
    {
      return ( rECHTSTATSACHE != (System.Collections.Generic.IList<RECHTSTATSACHE_Typ>)null ) ;
    }

    /// <summary>
    /// After this, encodeContent writes no RECHTSTATSACHE items. decodeContent always assigns a
    /// list, so after decoding the list is non-null even when it is empty.
    /// </summary>
    public void unsetRECHTSTATSACHE()
    {
      rECHTSTATSACHE = (System.Collections.Generic.IList<RECHTSTATSACHE_Typ>)null ;
    }

    /// <summary>
    /// There is no setter; callers add items to the list that this property returns.
    /// </summary>
    public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
    {
      get
      {
        if ( rECHTSTATSACHE == null )
          rECHTSTATSACHE =
            new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
        return rECHTSTATSACHE ;
      }
    }


    /////////
    // Attribute methods
    /////////

    // VALIDATE ATTR SECTION

    protected virtual void validateAttrs( bool[] _attrPresenceFlags )
    {
    }

    // DECODE ATTR SECTION

    // Return true iff the name/value pair is recognized
    protected virtual bool decodeAttr( String name,
                                       String ns, String prefix,
                                       String text,
                                       bool[] _attrPresenceFlags,
                                       XBContext xbContext )
    {
      // No attributes are recognized. decode ignores this result, so unknown attributes are
      // skipped silently.
      return false ;
    }

    // ENCODE ATTR SECTION

    protected virtual void encodeAttrs( XBXmlEncoder encoder,
                                        XBContext xbContext )
    {
    }

    /////////
    // Child methods
    /////////

    //   returns whether "decodeAllContent" is true & we are not done decoding
    protected virtual bool decodeContent( XmlTextReader reader,
                                          XBContext xbContext,
                                          bool decodeAllContent )
    {
      // Reads children in strict order: KEY, then the optional choice, then RECHTSTATSACHE items.
      // It returns true when unread elements remain; with decodeAllContent true, any leftover
      // element throws instead.
      try
      {
        bool moreContent ;

        // Start out by moving past the element name

        if ( elementEmpty )
          moreContent = false ;
        else
          moreContent = XMLStreamHelper.moveToContentElement( reader ) ;

        String localName = null ;
        String namespaceURI = null ;

        if ( moreContent )
        {
          localName = reader.LocalName ;
          namespaceURI = reader.NamespaceURI ;
        }

        if ( moreContent && XBQualifiedName.namesMatch(
                              (XBQualifiedName)particleInfo[0], namespaceURI,
                              localName) )
        {
          kEY = new KEY_FUN_Typ();
          xbContext.decodeSchemaLocationAttrs( reader ) ;
          kEY.decode( reader, xbContext, false, false ) ;
          moreContent = XMLStreamHelper.moveToContentElement( reader ) ;
          if ( moreContent )
          {
            localName = reader.LocalName ;
            namespaceURI = reader.NamespaceURI ;
          }
        }
        else
        {
          // KEY is mandatory. A different first element raises XBUnexpectedElementException, and
          // an empty element raises XBOccurrencesException with 0 occurrences.
          if ( moreContent )
            throw new XBUnexpectedElementException( namespaceURI, localName ) ;
          else
            throw new XBOccurrencesException( 0 ) ;
        }

        if ( moreContent &&
               FUN_SW_Typ_2
                .acceptsElem( namespaceURI, localName ) )
        {
          fUN_SW_Typ_2 = new FUN_SW_Typ_2();
          fUN_SW_Typ_2.decode( reader, xbContext ) ;
          // FUN_SW_Typ_2.decode has already advanced past its element with moveToContentElement,
          // so this step only checks whether the parent's content has ended.
          moreContent = !XMLStreamHelper.isEndContent( reader);
          if ( moreContent )
          {
            localName = reader.LocalName ;
            namespaceURI = reader.NamespaceURI ;
          }
        }
        int nRECHTSTATSACHE = 0;
        // Replaces any earlier list, so decoding into a reused instance discards the items it held
        // before.
        rECHTSTATSACHE =
          new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();

        if ( moreContent && XBQualifiedName.namesMatch(
                              (XBQualifiedName)particleInfo[1],
                              namespaceURI, localName
                            ) )
        {
          // Example: three RECHTSTATSACHE elements and then the end tag. Each pass decodes one
          // item and appends it; after the third item moveToContentElement returns false and the
          // loop breaks with 3 items. If another element name follows instead, the loop stops with
          // moreContent still true.
          do
          {
            RECHTSTATSACHE_Typ item = new RECHTSTATSACHE_Typ();
            xbContext.decodeSchemaLocationAttrs( reader );
            item.decode( reader, xbContext, false, false ) ;
            rECHTSTATSACHE.Add( item ) ;
            ++nRECHTSTATSACHE;
            moreContent = XMLStreamHelper.moveToContentElement( reader ) ;
            if ( moreContent == false )
              break ;
            localName = reader.LocalName ;
            namespaceURI = reader.NamespaceURI ;
          }
          while ( XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[1],
                    namespaceURI, localName
                  ) ) ;
        }


        if ( moreContent && decodeAllContent )
          throw new XBUnexpectedElementException(
                      reader.NamespaceURI, reader.LocalName ) ;
        return moreContent ;
      }
      catch ( XmlException e )
      {
        throw new XBException( e.ToString(), e ) ;
      }
    }

    protected virtual void encodeContent( XBXmlEncoder encoder,
                                          XBContext xbContext )
    {
      // KEY is required on output, so this throws before any child element is written.
      if ( kEY == null )
        throw new XBException( "field kEY not set" ) ;

      encoder.encodeStartElement( "KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      kEY.encode( encoder, xbContext, null, false ) ;
      encoder.encodeEndElement() ;

      // The group writes its own element name, and writes nothing when its tag is None.
      if ( fUN_SW_Typ_2 != (FUN_SW_Typ_2)null )
      {
        fUN_SW_Typ_2.encode( encoder, xbContext ) ;
      }

      if ( rECHTSTATSACHE !=
             (System.Collections.Generic.IList<RECHTSTATSACHE_Typ>)null )
      {
        foreach (System.Object val in rECHTSTATSACHE)
        {
          encoder.encodeStartElement( "RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          ((RECHTSTATSACHE_Typ)val).encode( encoder, xbContext,
                                            null, false ) ;
          encoder.encodeEndElement() ;
        }
      }
    }

    /////////
    // Decode method
    /////////

    public virtual void decode( XmlTextReader reader,
                                XBContext xbContext,
                                bool isNilled, bool hasDefault )
    {
      decodeNamespaces( reader ) ;

      // The empty-element state is recorded before the attribute loop moves the reader onto
      // attribute nodes.
      elementEmpty = XMLStreamHelper.checkEmptyElement( reader ) ;

      for ( bool more = reader.MoveToFirstAttribute () ;
            more ;
            more = reader.MoveToNextAttribute () )
      {
        String text = reader.Value ;
        String ns = reader.NamespaceURI ;
        String name = reader.LocalName ;
        String prefix = reader.Prefix ;

        // xsi and xmlns namespace declarations are skipped; only the remaining attributes go to
        // decodeAttr, with no presence flags.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
            decodeAttr(name, ns, prefix, text,null, xbContext);
        }
      }
      validateAttrs( null ) ;

      // A nilled element must have no content, so child decoding is skipped. Otherwise every child
      // must be consumed, or decodeContent throws.
      if (isNilled)
        XMLStreamHelper.assertEmptyElement( reader );
      else
        decodeContent( reader, xbContext, true ) ;
    }


    /////////
    // Encode method
    /////////

    public virtual void encode( XBXmlEncoder encoder,
                                XBContext xbContext,
                                XBQualifiedName elemDeclType,
                                bool ignoreContent )
    {
      encodeNamespaces( encoder ) ;

      // Writes xsi:type only when a declared type is given and differs from this type's name.
      // Passing null, as both encode callers in this file do, never writes it.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);

      encodeAttrs( encoder, xbContext ) ;

      // Writes xsi:nil="true" instead of any children, whatever the fields hold.
      if ( ignoreContent )
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      else
        encodeContent( encoder, xbContext ) ;
    }

    /////////
    // Constructor
    /////////

    public FUN_SW_Typ() {}
  }
}
