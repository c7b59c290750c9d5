/*
 * Maps one XML element of schema type FUN_GF_Gruendung_Typ to an object and back through the
 * xbinder runtime. Its content is a fixed sequence: exactly one KEY, exactly one
 * FUN_FUNKTIONSDATEN, then zero or more RECHTSTATSACHE, each held by its own child type. decode
 * reads the attributes of the element the reader is on and then passes control to decodeContent,
 * which walks the children in that order and lets each child's decode read that child's inside.
 * encodeContent mirrors this: it writes each child's start and end tags and lets the child fill in
 * what goes between them. encode writes no tag for this element itself, so the caller must.
 */
using System;
using System.Collections;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {


public class FUN_GF_Gruendung_Typ : XBComplexType {
                                            
    /// <summary>
    /// Schema type name; encode compares it with the declared type of the element to decide whether
    /// to add an xsi:type attribute.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE
        = new XBQualifiedName(_FdbTypen.NS_URI, "FUN_GF_Gruendung_Typ");

    /// <summary>
    /// Recorded while the reader still sits on the start tag, before the attribute loop moves it,
    /// so that decodeContent can treat a self-closing element as having no children.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Expected child names by position: 0 KEY, 1 FUN_FUNKTIONSDATEN, 2 RECHTSTATSACHE.
    /// decodeContent tests the current element against them in this order.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName( _FdbTypen.NS_URI, "KEY" ),
        new XBQualifiedName( _FdbTypen.NS_URI, "FUN_FUNKTIONSDATEN" ),
        new XBQualifiedName( _FdbTypen.NS_URI, "RECHTSTATSACHE" )
    };

    /** Element: KEY
      * Type: KEY_FUN_Gruendung_Typ (complex type)
      * Occurrence info: just one
      * Access methods:
      *   KEY_FUN_Gruendung_Typ getKEY()
      *                         setKEY(KEY_FUN_Gruendung_Typ)
      */
    protected KEY_FUN_Gruendung_Typ kEY;    
    /// <summary>
    /// Casting to object forces a reference test for null, which bypasses any == overload on the
    /// child type. The method throws instead of returning null, so call isSetKEY first when KEY may
    /// be absent, for example on a freshly built object.
    /// </summary>
    public KEY_FUN_Gruendung_Typ getKEY() {
        if ((object)this.kEY == null) {
            throw new XBException(
                "field kEY not set");
        }
        return this.kEY;
    }

    public bool isSetKEY() {
        return (object)this.kEY != null;
    }

    public void setKEY(KEY_FUN_Gruendung_Typ value) {
        this.kEY = value;
    }


    /// <summary>
    /// Property form of getKEY and setKEY, with the same rule of throwing when the field is unset;
    /// assigning null makes it unset again.
    /// </summary>
    public KEY_FUN_Gruendung_Typ KEY {
        get {
            if ((object)this.kEY == null) {
                throw new XBException(
                    "field kEY not set");
            }
            return this.kEY;
        } 
        set {
            this.kEY = value;
        }
    }

    /** Element: FUN_FUNKTIONSDATEN
      * Type: FU_DKZ10_GF_Typ (complex type)
      * Occurrence info: just one
      * Access methods:
      *   FU_DKZ10_GF_Typ getFUN_FUNKTIONSDATEN()
      *                   setFUN_FUNKTIONSDATEN(FU_DKZ10_GF_Typ)
      */
    protected FU_DKZ10_GF_Typ fUN_FUNKTIONSDATEN;    
    /// <summary>
    /// Same rule as getKEY: it throws XBException while the field is unset, and
    /// isSetFUN_FUNKTIONSDATEN tests without throwing.
    /// </summary>
    public FU_DKZ10_GF_Typ getFUN_FUNKTIONSDATEN() {
        if ((object)this.fUN_FUNKTIONSDATEN == null) {
            throw new XBException(
                "field fUN_FUNKTIONSDATEN not set");
        }
        return this.fUN_FUNKTIONSDATEN;
    }

    public bool isSetFUN_FUNKTIONSDATEN() {
        return (object)this.fUN_FUNKTIONSDATEN != null;
    }

    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GF_Typ value) {
        this.fUN_FUNKTIONSDATEN = value;
    }


    public FU_DKZ10_GF_Typ FUN_FUNKTIONSDATEN {
        get {
            if ((object)this.fUN_FUNKTIONSDATEN == null) {
                throw new XBException(
                    "field fUN_FUNKTIONSDATEN not set");
            }
            return this.fUN_FUNKTIONSDATEN;
        } 
        set {
            this.fUN_FUNKTIONSDATEN = value;
        }
    }

    /** Element: RECHTSTATSACHE
      * Type: RECHTSTATSACHE_Gruendung_Typ (complex type)
      * Occurrence info: unbounded list
      * Access methods:
      *   IList< RECHTSTATSACHE_Gruendung_Typ > getRECHTSTATSACHE()
      *                                         unsetRECHTSTATSACHE()
      */
    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;    
    /// <summary>
    /// Creates an empty list on first access, so it never returns null and callers add items
    /// straight to the returned list. After this call isSetRECHTSTATSACHE reports true even if the
    /// list stays empty.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
        if (this.rECHTSTATSACHE == null) {
            this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>( new List<RECHTSTATSACHE_Gruendung_Typ>() );
        }
        return this.rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE() {
        return this.rECHTSTATSACHE != null;
    }

    /// <summary>
    /// Drops the list. encodeContent then writes no RECHTSTATSACHE, which is the same output as an
    /// empty list, but isSetRECHTSTATSACHE turns false.
    /// </summary>
    public void unsetRECHTSTATSACHE() {
        this.rECHTSTATSACHE = null;
    }


    /// <summary>
    /// Read-only; items are added through the returned list, which is created lazily as in
    /// getRECHTSTATSACHE.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
        get {
            if (this.rECHTSTATSACHE == null) {
                this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>( new List<RECHTSTATSACHE_Gruendung_Typ>() );
            }
            return this.rECHTSTATSACHE;
        } 
    }

    // Attributes

    
    
    protected virtual void validateAttrs( bool[] _attrPresenceFlags ) {
    }

    /// <summary>
    /// This type declares no attributes, so every attribute that decode passes in (any outside the
    /// xsi and xmlns namespaces) is ignored and reported as not handled.
    /// </summary>
    protected virtual bool decodeAttr( String name, String ns, String prefix, String text,
                                       bool[] _attrPresenceFlags, XBContext xbContext ) {
        return false;
    }

    protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext ) {
    }
    
    
    // Methods for complexType with sequence content

    protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext,
                                          bool decodeAllContent )
    {
        // Returns true when more sibling content follows the last child consumed. Any XmlException
        // from the reader is wrapped again as XBException, with the original kept as the inner
        // exception.
        try {
            bool isMoreContent;
            // A self-closing element has no children, and because KEY is required this ends in
            // XBOccurrencesException(0) at the bottom.
            if (elementEmpty) {
                isMoreContent = false;
            } else {
                isMoreContent = XMLStreamHelper.moveToContentElement( reader );
            }
            if (isMoreContent) {
                String _localName = null, _namespaceURI = null;
                    _localName = reader.LocalName;
                    _namespaceURI = reader.NamespaceURI;

            // KEY must be the first child. Any other element gives XBUnexpectedElementException,
            // and no element at all gives XBOccurrencesException for kEY.
            if (isMoreContent && XBQualifiedName.namesMatch(
                                    (XBQualifiedName)particleInfo[0],
                                    _namespaceURI, _localName ) )
            {
                this.kEY = new KEY_FUN_Gruendung_Typ();
                xbContext.decodeSchemaLocationAttrs( reader );
                // The child's decode reads the KEY element; moveToContentElement then advances to
                // the next element, and that element's name is cached for the next match.
                kEY.decode( reader, xbContext, false, false );
                isMoreContent = XMLStreamHelper.moveToContentElement( reader );
                if (isMoreContent) {
                    _localName = reader.LocalName;
                    _namespaceURI = reader.NamespaceURI;
                }
            } else {
                if (isMoreContent) {
                    throw new XBUnexpectedElementException( _namespaceURI,
                                                            _localName );
                } else {
                    throw new XBOccurrencesException( 0,
                                                    "kEY" );
                }
            }
            // FUN_FUNKTIONSDATEN is required directly after KEY, with the same two failure cases.
            if (isMoreContent && XBQualifiedName.namesMatch(
                                    (XBQualifiedName)particleInfo[1],
                                    _namespaceURI, _localName ) )
            {
                this.fUN_FUNKTIONSDATEN = new FU_DKZ10_GF_Typ();
                xbContext.decodeSchemaLocationAttrs( reader );
                fUN_FUNKTIONSDATEN.decode( reader, xbContext, false, false );
                isMoreContent = XMLStreamHelper.moveToContentElement( reader );
                if (isMoreContent) {
                    _localName = reader.LocalName;
                    _namespaceURI = reader.NamespaceURI;
                }
            } else {
                if (isMoreContent) {
                    throw new XBUnexpectedElementException( _namespaceURI,
                                                            _localName );
                } else {
                    throw new XBOccurrencesException( 0,
                                                    "fUN_FUNKTIONSDATEN" );
                }
            }
            int _idx_rECHTSTATSACHE = 0;
            // The list is always replaced, even when no RECHTSTATSACHE follows. After a successful
            // decode isSetRECHTSTATSACHE is therefore true, and any items set before decoding are
            // discarded.
            this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>( new List<RECHTSTATSACHE_Gruendung_Typ>() );
            if (isMoreContent) {
                // Consumes consecutive RECHTSTATSACHE elements with no upper bound, stopping at
                // the first element with another name or at the end of content.
                while( XBQualifiedName.namesMatch(
                                        (XBQualifiedName)particleInfo[2],
                                        _namespaceURI, _localName ) )
                {
                    RECHTSTATSACHE_Gruendung_Typ _rECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs( reader );
                    _rECHTSTATSACHE.decode( reader, xbContext, false, false );
                    this.rECHTSTATSACHE.Add(_rECHTSTATSACHE);
                    _idx_rECHTSTATSACHE++;
                    isMoreContent = XMLStreamHelper.moveToContentElement( reader );
                    if (isMoreContent) {
                    _localName = reader.LocalName;
                    _namespaceURI = reader.NamespaceURI;
                    }
                    if (!isMoreContent) break;
                }
            }
            // decode passes decodeAllContent as true, so anything left after the RECHTSTATSACHE
            // run, such as a second KEY, is rejected.
            if (decodeAllContent && isMoreContent) {
                throw new XBUnexpectedElementException( reader.NamespaceURI,
                                                        reader.LocalName );
            }
        } else {
            // Reached when the element has no child content at all.
            throw new XBOccurrencesException( 0 );
        }
            return isMoreContent;
        } catch( XmlException e ) {
            throw new XBException( e.ToString(), e );
        }
    }

    protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
    {
        if ((object)kEY == null) {
            throw new XBException(
                "field kEY not set");
        }
        // This method writes each child's tags, and the child's encode fills only what goes
        // between them.
        encoder.encodeStartElement( "KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX );
        kEY.encode( encoder, xbContext, null, false );
        encoder.encodeEndElement();
        // This check runs after KEY has already been written to the encoder.
        if ((object)fUN_FUNKTIONSDATEN == null) {
            throw new XBException(
                "field fUN_FUNKTIONSDATEN not set");
        }
        encoder.encodeStartElement( "FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX );
        // With a null declared type and ignoreContent false, FU_DKZ10_GF_Typ.encode adds no
        // xsi:type and writes its full content.
        fUN_FUNKTIONSDATEN.encode( encoder, xbContext, null, false );
        encoder.encodeEndElement();
        // A null list and an empty list both produce no RECHTSTATSACHE elements; items are written
        // in list order.
        if (rECHTSTATSACHE != null) {
            foreach( RECHTSTATSACHE_Gruendung_Typ _RECHTSTATSACHE in rECHTSTATSACHE )  {
                encoder.encodeStartElement( "RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX );
                _RECHTSTATSACHE.encode( encoder, xbContext, null, false );
                encoder.encodeEndElement();
            }
        }
    }

    /** Top-level decode method.
      */
    public virtual void decode( XmlTextReader reader, XBContext xbContext,
                        bool isNilled, bool hasDefault ) {
        // The reader must be on this element's start tag. Namespace declarations are recorded
        // before any attribute is read.
        decodeNamespaces( reader );
        elementEmpty = XMLStreamHelper.checkEmptyElement( reader );
        for( bool moreAttrs = reader.MoveToFirstAttribute();
            moreAttrs;
            moreAttrs = reader.MoveToNextAttribute() )
        {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // Attributes in the xsi and xmlns namespaces are skipped here; the caller passes the
            // nil state in through isNilled.
            if ((String.Compare( ns, @"http://www.w3.org/2001/XMLSchema-instance" ) != 0 ) && (String.Compare( ns, @"http://www.w3.org/2000/xmlns/" ) != 0  )) {
                decodeAttr( name, ns, prefix, text, null, xbContext );
            }
        }
        validateAttrs( null );
        // A nilled element must be empty. Otherwise its children must match the sequence exactly,
        // with nothing left over.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement( reader );
        } else {
            decodeContent( reader, xbContext, true );
        }
    }

    /** Top-level encode method.
      */
    public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent ) {
        encodeNamespaces( encoder );
        // A declared type that is null or equal to XSD_TYPE writes no xsi:type; only a different
        // declared type adds one.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType( XSD_TYPE );
        }
        encodeAttrs( encoder, xbContext );
        // ignoreContent writes xsi:nil="true" and no children, so the checks for required fields
        // in encodeContent are skipped.
        if (ignoreContent) {
            encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
        } else {
            encodeContent( encoder, xbContext );
        }
    }
}
}
