/*
 * Maps elements of schema type FU_DKZ10_GF_Typ to an object and back through the xbinder runtime.
 * The content is a fixed sequence: VERTRETUNGSART text, the inline content of an FU_DKZ10_GF_Typ_2
 * group, a nillable DATBIS text, VSBEIDE text, and then one to thirteen TXTVERTR texts. Simple
 * values pass through the FBGross1 and FBString60 codecs in both directions, except DATBIS, which
 * is kept as text with its whitespace collapsed. decode reads the attributes and then calls
 * decodeContent, which checks order and counts. encodeContent writes the same order and throws
 * when a required part is unset or the TXTVERTR count is out of range. TXTVERTR is stored as an
 * array plus a separate count of used slots.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
public class FU_DKZ10_GF_Typ : XBComplexType {
                                            
    /// <summary>
    /// Schema type name; encode compares it with the declared element type to decide whether to
    /// write xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE
        = new XBQualifiedName(_FdbTypen.NS_URI, "FU_DKZ10_GF_Typ");

    protected bool elementEmpty;

    /// <summary>
    /// Positional child names for decodeContent: 0 VERTRETUNGSART, 1 DATBIS, 2 VSBEIDE, 3 TXTVERTR.
    /// The FU_DKZ10_GF_Typ_2 part has no entry because it is matched through that type's
    /// acceptsElem instead.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName( _FdbTypen.NS_URI, "VERTRETUNGSART" ),
        new XBQualifiedName( _FdbTypen.NS_URI, "DATBIS" ),
        new XBQualifiedName( _FdbTypen.NS_URI, "VSBEIDE" ),
        new XBQualifiedName( _FdbTypen.NS_URI, "TXTVERTR" )
    };

    /** Element: VERTRETUNGSART
      * Type: FBGross1
      * Occurrence info: just one
      * Access methods:
      *   string getVERTRETUNGSART()
      *          setVERTRETUNGSART(string)
      */
    protected string vERTRETUNGSART;    
    /// <summary>
    /// Unlike most getters here, this returns null instead of throwing when nothing has been
    /// decoded or set, so callers test the result for null.
    /// </summary>
    public string getVERTRETUNGSART() {
        return this.vERTRETUNGSART;
    }
    public void setVERTRETUNGSART(string value) {
        this.vERTRETUNGSART = value;
    }


    /// <summary>
    /// Plain field access with no unset check, just as getVERTRETUNGSART and setVERTRETUNGSART.
    /// </summary>
    public string VERTRETUNGSART {
        get {
            return this.vERTRETUNGSART;
        } 
        set {
            this.vERTRETUNGSART = value;
        }
    }

    /** Element: FU_DKZ10_GF_Typ_2
      * Type: FU_DKZ10_GF_Typ_2
      * Occurrence info: just one
      * Access methods:
      *   FU_DKZ10_GF_Typ_2 getFU_DKZ10_GF_Typ_2()
      *                     setFU_DKZ10_GF_Typ_2(FU_DKZ10_GF_Typ_2)
      */
    protected FU_DKZ10_GF_Typ_2 fU_DKZ10_GF_Typ_2;    
    /// <summary>
    /// Holds the content of a group that appears inline in this element rather than as a child
    /// element of its own. Reading it while unset throws XBException.
    /// </summary>
    public FU_DKZ10_GF_Typ_2 getFU_DKZ10_GF_Typ_2() {
        if (this.fU_DKZ10_GF_Typ_2 == null) {
            throw new XBException(
                "field fU_DKZ10_GF_Typ_2 not set");
        }
        return this.fU_DKZ10_GF_Typ_2;
    }

    public bool isSetFU_DKZ10_GF_Typ_2() {
        return this.fU_DKZ10_GF_Typ_2 != null;
    }

    public void setFU_DKZ10_GF_Typ_2(FU_DKZ10_GF_Typ_2 value) {
        this.fU_DKZ10_GF_Typ_2 = value;
    }


    public FU_DKZ10_GF_Typ_2 FU_DKZ10_GF_Typ_2 {
        get {
            if (this.fU_DKZ10_GF_Typ_2 == null) {
                throw new XBException(
                    "field fU_DKZ10_GF_Typ_2 not set");
            }
            return this.fU_DKZ10_GF_Typ_2;
        } 
        set {
            this.fU_DKZ10_GF_Typ_2 = value;
        }
    }

    /** Element: DATBIS
      * Occurrence info: just one, nillable
      * Access methods:
      *   XBNillableElem<string> getDATBIS()
      *                          setDATBIS(XBNillableElem<string>)
      */
    protected XBNillableElem<string> dATBIS;    
    /// <summary>
    /// The wrapper has three states: a null wrapper means the field is unset and this getter
    /// throws; isNilled true means the element carries xsi:nil; otherwise elemValue holds the text.
    /// </summary>
    public XBNillableElem<string> getDATBIS() {
        if ((object)this.dATBIS == null) {
            throw new XBException(
                "field dATBIS not set");
        }
        return this.dATBIS;
    }

    public bool isSetDATBIS() {
        return (object)this.dATBIS != null;
    }

    public void setDATBIS(XBNillableElem<string> value) {
        this.dATBIS = value;
    }


    /// <summary>
    /// Property form with the same rule of throwing when the wrapper is unset. To write a nilled
    /// DATBIS, assign a wrapper with isNilled set rather than null.
    /// </summary>
    public XBNillableElem<string> DATBIS {
        get {
            if ((object)this.dATBIS == null) {
                throw new XBException(
                    "field dATBIS not set");
            }
            return this.dATBIS;
        } 
        set {
            this.dATBIS = value;
        }
    }

    /** Element: VSBEIDE
      * Type: FBGross1
      * Occurrence info: just one
      * Access methods:
      *   string getVSBEIDE()
      *          setVSBEIDE(string)
      */
    protected string vSBEIDE;    
    /// <summary>
    /// Returns null when unset, just as getVERTRETUNGSART.
    /// </summary>
    public string getVSBEIDE() {
        return this.vSBEIDE;
    }
    public void setVSBEIDE(string value) {
        this.vSBEIDE = value;
    }


    public string VSBEIDE {
        get {
            return this.vSBEIDE;
        } 
        set {
            this.vSBEIDE = value;
        }
    }

    /** Element: TXTVERTR
      * Type: FBString60
      * Occurrence info: bounded array
      * Access methods:
      *   string[] getTXTVERTR()
      *            getTXTVERTR(int index)
      *            int getTXTVERTRLength()
      *            setTXTVERTR(string[])
      *            setTXTVERTR(int index, string)
      */
    protected string[] tXTVERTR;
    /// <summary>
    /// Number of used slots in tXTVERTR, which can be smaller than the array. For example, decode
    /// allocates 13 slots and sets this to the number actually read. The accessors and
    /// encodeContent look only at the first _length_tXTVERTR entries.
    /// </summary>
    protected int _length_tXTVERTR;
    /**
      * @returns a filled array of values
    */
    public string[] getTXTVERTR() {
        if (this.tXTVERTR == null) {
            throw new XBException(
                "field tXTVERTR not set");
        }
        // Returns a new array cut to the used length, so changing it leaves the stored values
        // untouched. For example, 3 decoded entries give a 3-element array even though 13 slots
        // exist.
        string[] _field = new string[_length_tXTVERTR];
        Array.Copy( tXTVERTR, _field, _length_tXTVERTR );
        return _field;
    }

    public string getTXTVERTR(int index) {
        if (this.tXTVERTR == null) {
            throw new XBException(
                "field tXTVERTR not set");
        }
        // The index is checked against the used length, not the array size. After decoding 3
        // entries, index 3 throws XBArrayException even though that slot exists.
        if (index >= _length_tXTVERTR) {
            throw new XBArrayException(index);
        }
        return this.tXTVERTR[index];
    }

    public int getTXTVERTRLength() {
        if (this.tXTVERTR == null) {
            throw new XBException(
                "field tXTVERTR not set");
        }
        return _length_tXTVERTR;
    }

    /// <summary>
    /// True once decode or any setter has created the array, even when setTXTVERTR(0) leaves zero
    /// used slots.
    /// </summary>
    public bool isSetTXTVERTR() {
        return this.tXTVERTR != null;
    }
    /**
      * Sets the data array, its length is a dynamic property, determined by
      * the value.Length
      */
    public void setTXTVERTR(string[] value) {
        // Copies the caller's array, so later changes to that array are not seen here, and the
        // used length becomes value.Length. A null value throws NullReferenceException at
        // value.Length.
        tXTVERTR = new string[value.Length];
        value.CopyTo( tXTVERTR, 0 );
        _length_tXTVERTR = value.Length;
    }

    /**
      * Sets an individual element in the array, if the 'index' is beyond the
      * currently allocated memory, an exception is thrown.
      */
    public void setTXTVERTR(int index, string value) {
        // Only overwrites a slot that already exists. The array must first be created by another
        // setTXTVERTR overload or by decoding.
        if (this.tXTVERTR == null) {
            throw new XBException(
                "field tXTVERTR not set");
        }
        if (index >= _length_tXTVERTR) {
            throw new XBArrayException(index);
        }
        this.tXTVERTR[index] = value;
    }

    /**
      * Prepares an array of size 'length' for further operations (get())
      */
    public void setTXTVERTR(int length) {
        // Allocates length slots, all null, and counts all of them as used, ready to be filled
        // through setTXTVERTR(index, value).
        _length_tXTVERTR = length;
        tXTVERTR = new string[length];
    }


    /// <summary>
    /// The getter returns a trimmed copy, as getTXTVERTR() does; the setter keeps its own copy of
    /// the assigned array and takes its length as the used count.
    /// </summary>
    public string[] TXTVERTR {
        get {
            if (this.tXTVERTR == null) {
                throw new XBException(
                    "field tXTVERTR not set");
            }
            string[] _field = new string[_length_tXTVERTR];
            Array.Copy( tXTVERTR, _field, _length_tXTVERTR );
            return _field;
        } 
        set {
            this.tXTVERTR = value;
            tXTVERTR = new string[value.Length];
            value.CopyTo( tXTVERTR, 0 );
            _length_tXTVERTR = value.Length;
        }
    }

    // Attributes

    
    
    protected virtual void validateAttrs( bool[] _attrPresenceFlags ) {
    }

    /// <summary>
    /// This type declares no attributes, so every attribute that decode passes in is ignored and
    /// reported as not handled.
    /// </summary>
    protected virtual bool decodeAttr( String name, String ns, String prefix, String text,
                                       bool[] _attrPresenceFlags, XBContext xbContext ) {
        return false;
    }

    /// <summary>
    /// Writes nothing, since this type declares no attributes.
    /// </summary>
    protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext ) {
    }
    
    
    // Methods for complexType with sequence content

    protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext,
                                          bool decodeAllContent )
    {
        // Returns whether content follows the last TXTVERTR consumed. Any XmlException is wrapped
        // again in XBException.
        try {
            bool isMoreContent;
            // A self-closing element has no children, which ends in XBOccurrencesException(0)
            // because VERTRETUNGSART is required.
            if (elementEmpty) {
                isMoreContent = false;
            } else {
                isMoreContent = XMLStreamHelper.moveToContentElement( reader );
            }
            if (isMoreContent) {
                String _localName = null, _namespaceURI = null;
                    _localName = reader.LocalName;
                    _namespaceURI = reader.NamespaceURI;

            if (isMoreContent && XBQualifiedName.namesMatch(
                                    (XBQualifiedName)particleInfo[0],
                                    _namespaceURI, _localName ) )
            {
                // Schema-location attributes are read before ReadString, because ReadString moves
                // the reader off the start tag and its attributes.
                xbContext.decodeSchemaLocationAttrs( reader );
                String _text = reader.ReadString();
                this.vERTRETUNGSART = FBGross1.decode( _text, xbContext );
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
                                                    "vERTRETUNGSART" );
                }
            }
            // The group is found by asking FU_DKZ10_GF_Typ_2 whether the current element can start
            // it. Its decode takes no isNilled flag, which matches encodeContent writing no
            // wrapper tag around the group.
            if (isMoreContent && Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FU_DKZ10_GF_Typ_2.acceptsElem( _namespaceURI, _localName )) {
                this.fU_DKZ10_GF_Typ_2 = new FU_DKZ10_GF_Typ_2();
                fU_DKZ10_GF_Typ_2.decode( reader, xbContext );
                // Here the position is only tested with isEndContent, not advanced with
                // moveToContentElement, so this relies on where the group's decode leaves the
                // reader.
                isMoreContent = !XMLStreamHelper.isEndContent( reader );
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
                                                    "fU_DKZ10_GF_Typ_2" );
                }
            }
            if (isMoreContent && XBQualifiedName.namesMatch(
                                    (XBQualifiedName)particleInfo[1],
                                    _namespaceURI, _localName ) )
            {
                this.dATBIS = new XBNillableElem<string>();
                // The nil flag is read from the start tag before ReadString moves the reader. For
                // example, <DATBIS xsi:nil="true"/> gives isNilled true and leaves elemValue
                // unset.
                this.dATBIS.isNilled = XMLStreamHelper.isElementNilled( reader );
                xbContext.decodeSchemaLocationAttrs( reader );
                String _text = reader.ReadString();
                if (this.dATBIS.isNilled) {
                    // A nilled DATBIS that contains text is rejected.
                    if (_text.Length != 0) {
                        throw new XBException( "nilled element contains content" );
                    }
                } else {
                    // Text that is not nilled gets only whitespace collapsing, with no further
                    // type check; for example, "  a   b " becomes "a b".
                    _text = XBSimpleType.whitespaceCollapse( _text );
                  this.dATBIS.elemValue =  _text;
                }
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
                                                    "dATBIS" );
                }
            }
            if (isMoreContent && XBQualifiedName.namesMatch(
                                    (XBQualifiedName)particleInfo[2],
                                    _namespaceURI, _localName ) )
            {
                xbContext.decodeSchemaLocationAttrs( reader );
                String _text = reader.ReadString();
                this.vSBEIDE = FBGross1.decode( _text, xbContext );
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
                                                    "vSBEIDE" );
                }
            }
            // Resets the count and allocates the schema maximum of 13 slots, so values set before
            // decoding are dropped.
            _length_tXTVERTR = 0;
            tXTVERTR = new string[13];
            if (isMoreContent) {
                // Reads consecutive TXTVERTR elements and stops at another element, at the end of
                // content, or after the 13th entry. A 14th TXTVERTR is then still the current
                // element, so isMoreContent stays true and the decodeAllContent check below
                // rejects it.
                while( XBQualifiedName.namesMatch(
                                        (XBQualifiedName)particleInfo[3],
                                        _namespaceURI, _localName ) )
                {
                    xbContext.decodeSchemaLocationAttrs( reader );
                    String _text = reader.ReadString();
                    this.tXTVERTR[ this._length_tXTVERTR ] = FBString60.decode( _text, xbContext );
                    this._length_tXTVERTR++;
                    isMoreContent = XMLStreamHelper.moveToContentElement( reader );
                    if (isMoreContent) {
                    _localName = reader.LocalName;
                    _namespaceURI = reader.NamespaceURI;
                    }
                    if (!isMoreContent || _length_tXTVERTR >= 13) break;
                }
            }
            // At least one TXTVERTR is required. Zero entries with nothing left is an occurrence
            // error; zero entries with some other element present is reported as that unexpected
            // element.
            if (_length_tXTVERTR < 1 && !isMoreContent) {
                throw new XBOccurrencesException( _length_tXTVERTR,
                                                  "tXTVERTR" );
            }
            if (_length_tXTVERTR == 0 && isMoreContent) {
                throw new XBUnexpectedElementException( _namespaceURI,
                                                        _localName );
            }
            // decode passes decodeAllContent as true, so any element after the TXTVERTR run fails
            // the decode.
            if (decodeAllContent && isMoreContent) {
                throw new XBUnexpectedElementException( reader.NamespaceURI,
                                                        reader.LocalName );
            }
        } else {
            throw new XBOccurrencesException( 0 );
        }
            return isMoreContent;
        } catch( XmlException e ) {
            throw new XBException( e.ToString(), e );
        }
    }

    protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
    {
            // Children are written in the same order decodeContent requires, since decoding
            // rejects any other order.
            encoder.encodeStartElement( "VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX );
            String _text = FBGross1.encode( vERTRETUNGSART, xbContext );
            encoder.encodeChars( _text );
            encoder.encodeEndElement();
        if (fU_DKZ10_GF_Typ_2 == null) {
            throw new XBException(
                "field fU_DKZ10_GF_Typ_2 not set");
        }
        // No start or end tag is written around the group, matching decodeContent, which reads the
        // group from the current position.
        fU_DKZ10_GF_Typ_2.encode( encoder, xbContext );
        if ((object)dATBIS == null) {
            throw new XBException(
                "field dATBIS not set");
        }
            encoder.encodeStartElement( "DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX );
            // A nilled DATBIS is written as an empty element carrying xsi:nil="true"; otherwise
            // its stored text is written without a codec.
            if (dATBIS.isNilled) {
                encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
            } else {
                _text = dATBIS.elemValue;
                encoder.encodeChars( _text );
            }
            encoder.encodeEndElement();
            encoder.encodeStartElement( "VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX );
            _text = FBGross1.encode( vSBEIDE, xbContext );
            encoder.encodeChars( _text );
            encoder.encodeEndElement();
            // The count must lie in 1..13, the same bounds decodeContent enforces. For example, an
            // unset array throws XBOccurrencesException(0), and 14 values set through
            // setTXTVERTR(string[]) throw with 14.
            if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
                throw new XBOccurrencesException( tXTVERTR == null ? 0 : _length_tXTVERTR );
            }
            if (tXTVERTR != null) {
                // Only the used part of the array is written, and each entry goes through
                // FBString60.encode.
                for( int _i = 0; _i < _length_tXTVERTR; _i++ ) {
                    encoder.encodeStartElement( "TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX );
                    _text = FBString60.encode( tXTVERTR[_i], xbContext );
                    encoder.encodeChars( _text );
                    encoder.encodeEndElement();
                }
            }
    }

    /** Top-level decode method.
      */
    public virtual void decode( XmlTextReader reader, XBContext xbContext,
                        bool isNilled, bool hasDefault ) {
        // Same flow as FUN_GF_Gruendung_Typ.decode: namespaces first, then the empty-element flag
        // read from the start tag, then the attributes outside the xsi and xmlns namespaces, which
        // decodeAttr ignores.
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
            if ((String.Compare( ns, @"http://www.w3.org/2001/XMLSchema-instance" ) != 0 ) && (String.Compare( ns, @"http://www.w3.org/2000/xmlns/" ) != 0  )) {
                decodeAttr( name, ns, prefix, text, null, xbContext );
            }
        }
        validateAttrs( null );
        // A nilled element must have no content. Otherwise decodeContent runs with
        // decodeAllContent true, so elements after the last TXTVERTR make decoding fail.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement( reader );
        } else {
            decodeContent( reader, xbContext, true );
        }
    }

    /** Top-level encode method.
      */
    public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent ) {
        // As in FUN_GF_Gruendung_Typ.encode, the caller writes this element's own tags. xsi:type
        // is added only for a different declared type, and ignoreContent writes xsi:nil instead of
        // children, which skips all checks on required fields.
        encodeNamespaces( encoder );
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType( XSD_TYPE );
        }
        encodeAttrs( encoder, xbContext );
        if (ignoreContent) {
            encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
        } else {
            encodeContent( encoder, xbContext );
        }
    }
}
}
