// This is generated code. Changes may be lost.

#pragma warning disable 1591, 0162, 0108
using System;
using System.Numerics;
using System.Xml;
using com.objsys.xbinder.runtime;
using ErvFdbArchivreferenz = Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbArchivreferenz;
using ErvFdbPayload = Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbPayload;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbArchivreferenz {
/// <summary>
/// Binds an element whose children must come in this order: Archiv and ArchivId, which are
/// required, then Pruefzeichen, which is optional. decode fills the fields from XML and encode
/// writes them back in the same order.
/// </summary>
public class FBArchivreferenz_ELEM : com.objsys.xbinder.runtime.XBComplexType
{
    /// <summary>
    /// Qualified type name that encode compares with the declared element type. On a mismatch,
    /// encode writes xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE
        = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "FBArchivreferenz_ELEM" );


    /// <summary>
    /// decode sets this from checkEmptyElement. decodeContent reads it to skip child lookup, so a
    /// self-closing element fails as having no required children.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Child names in schema order. decodeContent matches indexes 0, 1 and 2 against the current
    /// child in turn.
    /// </summary>
    protected static System.Object[] particleInfo = {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "Archiv" )
            ,
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "ArchivId" )
            ,
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "Pruefzeichen" )
    };

    protected string archiv;
    protected string archivId;
    protected string pruefzeichen;
    /// <summary>
    /// Presence flag for the optional Pruefzeichen. The getter throws while it is false, and
    /// encodeContent writes the element only when it is true.
    /// </summary>
    protected bool _set_pruefzeichen;


    public string getArchiv() {
        return archiv;
    }

    public void setArchiv(string value) {
        archiv = value;
    }

    public  string Archiv {
        get {
            return archiv;
        }
        set {
            archiv = value;
        }
    }

    public string getArchivId() {
        return archivId;
    }

    public void setArchivId(string value) {
        archivId = value;
    }

    public  string ArchivId {
        get {
            return archivId;
        }
        set {
            archivId = value;
        }
    }

    /// <summary>
    /// Throws XBException unless a value was set or decoded, so callers check isSetPruefzeichen
    /// first.
    /// </summary>
    public string getPruefzeichen() {
        if( !_set_pruefzeichen )
            throw new XBException( "field pruefzeichen not set" );
        return pruefzeichen ;
    }

    public bool isSetPruefzeichen() {
        return _set_pruefzeichen ;
    }

    public void setPruefzeichen(string value) {
        pruefzeichen = value ;
        _set_pruefzeichen = true;
    }

    /// <summary>
    /// This parameterless overload only clears the presence flag. The stored string stays in place
    /// but is no longer returned or encoded.
    /// </summary>
    public void setPruefzeichen() {
        _set_pruefzeichen = false;
    }

    /// <summary>
    /// Follows the same flag rules as getPruefzeichen and setPruefzeichen. Assigning null still
    /// marks the field as present.
    /// </summary>
    public  string Pruefzeichen {
        get {
            if( !_set_pruefzeichen )
                throw new XBException( "field pruefzeichen not set" );
            return pruefzeichen ;
        }
        set {
            pruefzeichen = value ;
            _set_pruefzeichen = true;
        }
    }



    // Attribute handling methods

    protected virtual void validateAttrs( bool[] _attrPresenceFlags ) {
    }

    /// <summary>
    /// Claims no attributes and returns false for each one decode passes in. decode ignores the
    /// result.
    /// </summary>
    protected virtual bool decodeAttr( String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext ) {
        return  false ;
    }

    protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext ) {
    }


    // Content handling methods



    protected virtual bool decodeContent( System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent ) {
        try {
            bool more;
            // An empty element has no children, so more is false and the outer else throws
            // XBOccurrencesException.
            if (elementEmpty) {
                more = false;
            } else {
                // Steps the reader to the next child start element. It returns false when the
                // enclosing element ends instead.
                more = XMLStreamHelper.moveToContentElement(reader);
            }
            if (more) {
                String cName = null;
                String ns = null;
                cName = reader.LocalName;
                ns = reader.NamespaceURI;
                // Required field: archiv
                // XSI type null
                if (more && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], ns, cName )) {
                    xbContext.decodeSchemaLocationAttrs( reader );
                    // ReadString takes the child's text. The reader then moves to the next
                    // sibling, and cName and ns are refreshed for the next match.
                    String helper1 = reader.ReadString();
                
                        archiv = helper1;
                
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        cName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                } else if (more) {
                    throw new XBUnexpectedElementException( ns, cName );
                } else {
                    throw new XBOccurrencesException( 0, "archiv" );
                }

                // Required field: archivId
                // XSI type null
                if (more && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[1], ns, cName )) {
                    xbContext.decodeSchemaLocationAttrs( reader );
                    String helper2 = reader.ReadString();
                
                        archivId = helper2;
                
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        cName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                } else if (more) {
                    throw new XBUnexpectedElementException( ns, cName );
                } else {
                    throw new XBOccurrencesException( 0, "archivId" );
                }

                // Optional field: pruefzeichen
                // XSI type null
                if (more && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[2], ns, cName )) {
                    xbContext.decodeSchemaLocationAttrs( reader );
                    String helper3 = reader.ReadString();
                
                        pruefzeichen = helper3;
                        _set_pruefzeichen = true;
                    more = XMLStreamHelper.moveToContentElement(reader);
                }

                // decode passes decodeAllContent as true, so any child left after the optional
                // field is rejected. Example: the children Archiv, ArchivId, Pruefzeichen, Archiv
                // throw on the second Archiv.
                if (decodeAllContent && more) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                throw new XBOccurrencesException(0);
            }
            // Tells a caller that passed decodeAllContent as false whether another sibling element
            // follows.
            return more;
        } catch (System.Xml.XmlException xe) {
            // XmlException from the reader is wrapped, so callers handle XBException only.
            throw new XBException(xe.ToString(), xe);
        }
    }

    protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext ) {
                // Archiv and ArchivId are written unconditionally, under the namespace and prefix
                // from _ErvFdbArchivreferenz.
                encoder.encodeStartElement( "Archiv", ErvFdbArchivreferenz._ErvFdbArchivreferenz.NS_URI, ErvFdbArchivreferenz._ErvFdbArchivreferenz.NS_PREFIX ) ;
                String helper1 = archiv;
                encoder.encodeChars( helper1 );
                encoder.encodeEndElement() ;
                encoder.encodeStartElement( "ArchivId", ErvFdbArchivreferenz._ErvFdbArchivreferenz.NS_URI, ErvFdbArchivreferenz._ErvFdbArchivreferenz.NS_PREFIX ) ;
                String helper2 = archivId;
                encoder.encodeChars( helper2 );
                encoder.encodeEndElement() ;
                // Pruefzeichen is written only when its flag is set, which matches its optional
                // handling in decodeContent.
                if ( _set_pruefzeichen ) {
                    encoder.encodeStartElement( "Pruefzeichen", ErvFdbArchivreferenz._ErvFdbArchivreferenz.NS_URI, ErvFdbArchivreferenz._ErvFdbArchivreferenz.NS_PREFIX ) ;
                    String helper3 = pruefzeichen;
                    encoder.encodeChars( helper3 );
                    encoder.encodeEndElement() ;
                }
    }

    /// <summary>
    /// Expects the reader on this element's start tag. hasDefault is not read here.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        decodeNamespaces( reader );
        // Records whether the start tag is self-closing. decodeContent relies on this result.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        

        for (bool attrMore = reader.MoveToFirstAttribute(); attrMore; attrMore = reader.MoveToNextAttribute()) {
            String attrValue = reader.Value;
            String attrNs   = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;
            // Attributes in the xsi and xmlns namespaces are skipped. All others go to decodeAttr.
            if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                continue;
            decodeAttr( attrName, attrNs, attrPrefix, attrValue, null, xbContext );
        }

        validateAttrs( null );

        // A nilled element must have no content. Otherwise all children are decoded and any extras
        // are rejected.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual  void encode( XBXmlEncoder encoder,
                                XBContext xbContext,
                                XBQualifiedName elemDeclType,
                                bool ignoreContent ) {
        encodeNamespaces( encoder );
        // xsi:type is written only when a declared type is passed and differs from XSD_TYPE.
        // FBArchivreferenz_CC passes null, so it never gets one.
        if ( elemDeclType != null && !XSD_TYPE.equals( elemDeclType )) {
          encoder.encodeXsiType( XSD_TYPE );
        }

        encodeAttrs( encoder, xbContext );

        // ignoreContent writes xsi:nil="true" in place of the children.
        if (ignoreContent) {
            encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
        } else {
            encodeContent( encoder, xbContext );
        }
    }

}


/// <summary>
/// Document codec for the root FBArchivreferenz element. It holds one FBArchivreferenz_ELEM and
/// delegates the element's content to it.
/// </summary>
public class FBArchivreferenz_CC : com.objsys.xbinder.runtime.XBDocumentCodec
{
    protected bool elementEmpty;

    protected static System.Object[] particleInfo = {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "FBArchivreferenz" )
        };

    /// <summary>
    /// Null means unset. The getter, the property and encode all throw while it is null.
    /// </summary>
    protected FBArchivreferenz_ELEM fBArchivreferenz;

    /// <summary>
    /// decodeDocument and encodeDocument pass this shared context on to decode and encode.
    /// </summary>
    public XBContext _xbContext = new XBContext();

    public  FBArchivreferenz_ELEM getFBArchivreferenz() {
        if ( fBArchivreferenz == null )
            throw new XBException( "field fBArchivreferenz not set" );
        return fBArchivreferenz ;
    }

    public  bool isSetFBArchivreferenz() {
        return ( fBArchivreferenz != null ) ;
    }

    public  void setFBArchivreferenz( FBArchivreferenz_ELEM value ) {
           fBArchivreferenz = value ;
    }

    public  FBArchivreferenz_ELEM FBArchivreferenz {
        get {
            if ( fBArchivreferenz == null )
                throw new XBException( "field fBArchivreferenz not set" );
            return fBArchivreferenz ;
        }
        set {
           fBArchivreferenz = value ;
        }
    }

    public  void decodeDocument(XmlTextReader reader)
    {
        // Prepares the reader with beginDocumentDecode, because decode reads the root element's
        // name immediately.
        XMLStreamHelper.beginDocumentDecode(reader);
        decode(reader, _xbContext);
    }
    public  void encodeDocument(XBXmlEncoder encoder)
    {
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }
    public  virtual void decode(XmlTextReader reader, XBContext xbContext) {
        // Clears schema-location attributes left by an earlier decode on the same context before
        // the root's own are read.
        xbContext.clearSchemaLocationAttrs();
        try {
            bool more = true;
            String cName = null;
            String ns = null;
            cName = reader.LocalName;
            ns = reader.NamespaceURI;
            if ( more && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], ns, cName )) {
                // Each successful decode replaces any earlier element object with a new one.
                fBArchivreferenz = new  FBArchivreferenz_ELEM( );
                xbContext.decodeSchemaLocationAttrs( reader );
                fBArchivreferenz.decode(reader, xbContext, false, false);
                more = XMLStreamHelper.moveToContentElement(reader);
            } else if ( more ) {
                throw new XBUnexpectedElementException( ns, cName );
            } else {
                throw new XBOccurrencesException( 0, "fBArchivreferenz" );
            }

            // Any element still found after the root element is rejected.
            if (more) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        } catch (System.Xml.XmlException xe) {
            throw new XBException(xe.ToString(), xe);
        }
    }

    public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        // A root element must be set. Otherwise encode throws before anything is written.
        if ( fBArchivreferenz == null )
            throw new XBException( "field fBArchivreferenz not set" );
        encoder.encodeStartElement( "FBArchivreferenz", ErvFdbArchivreferenz._ErvFdbArchivreferenz.NS_URI, ErvFdbArchivreferenz._ErvFdbArchivreferenz.NS_PREFIX );
        xbContext.encodeSchemaLocationAttrs( encoder );
        // Null elemDeclType means no xsi:type is written, and false means the content is encoded.
        fBArchivreferenz.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }


}


/// <summary>
/// Namespace constants used by the encoders. NS_URI matches the URI that namespaceContext binds to
/// the empty prefix, and NS_PREFIX is empty.
/// </summary>
public class _ErvFdbArchivreferenz {
    public static XBXmlNamespace[] namespaceContext = {
        new XBXmlNamespace ( "ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
        new XBXmlNamespace ( "", "ns://erv.justiz.gv.at/Fdb/V1_4"),
        new XBXmlNamespace ( "ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),
        new XBXmlNamespace ( "ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace ( "ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")
    };

    public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_4";

    public static readonly string NS_PREFIX = "";

    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}

}
