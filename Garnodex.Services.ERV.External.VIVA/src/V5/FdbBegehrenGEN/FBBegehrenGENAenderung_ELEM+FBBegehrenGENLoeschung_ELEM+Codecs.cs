/*
 * Converts two change- and deletion-request element types, and three single-root document
 * wrappers, between .NET objects and XML read from an XmlTextReader or written through an
 * XBXmlEncoder. Each element class first lets its base type decode or encode the inherited
 * content. It then handles two required children, FBAuszug and then FBAntrag, in that fixed order.
 * Each document codec matches one root element by qualified name and hands decoding or encoding to
 * its element object. It keeps one XBContext per instance for schema-location attributes, so
 * decodeDocument and encodeDocument share state through that context.
 */
using System;
using System.Xml;
using com.objsys.xbinder.datatypes;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGEN
{
    /// <summary>
    /// Element type extending FBBegehrenType with two required children, an extract
    /// (AUSZUGRESPONSE_Typ) and an application (FBAntrag_Typ). Both must be present to decode and
    /// set to encode. Either field may be null between construction and decoding or setting.
    /// </summary>
    public class FBBegehrenGENAenderung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType
    {


            /// <summary>
            /// Schema type name of this element; encode compares it with the declared type passed
            /// in to decide whether an xsi:type attribute is needed.
            /// </summary>
            public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN", "FBBegehrenGENAenderung_ELEM");
            /// <summary>
            /// First child; stays null until setFBAuszug, the property setter, or decodeContent
            /// assigns it.
            /// </summary>
            protected Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;
            /// <summary>
            /// Second child; decodeContent only assigns it after fBAuszug was matched, since the
            /// children are read strictly in sequence.
            /// </summary>
            protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN.FBAntrag_Typ fBAntrag;

            /// <summary>
            /// Throws XBException instead of returning null, so callers that may see an unset child
            /// should ask isSetFBAuszug first.
            /// </summary>
            public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug( )
            {
                if ( fBAuszug == null )
                {
                    throw new XBException( "field fBAuszug not set" );
                }

                return fBAuszug;
            }

            /// <summary>
            /// Null check that lets callers test for the child without triggering the exception
            /// thrown by the getter and property.
            /// </summary>
            public bool isSetFBAuszug( )
            {
                return fBAuszug != null;
            }

            /// <summary>
            /// Accepts null, which clears the child; encodeContent then fails with "field fBAuszug
            /// not set".
            /// </summary>
            public void setFBAuszug( Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ value )
            {
                fBAuszug = value;
            }

            /// <summary>
            /// Same behaviour as the getFBAuszug and setFBAuszug pair: reading an unset value
            /// throws, and writing stores the value as given.
            /// </summary>
            public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug
            {
                get
                {
                    if ( fBAuszug == null )
                    {
                        throw new XBException( "field fBAuszug not set" );
                    }

                    return fBAuszug;
                }


                set
                {
                    fBAuszug = value;
                }

            }


            /// <summary>
            /// Throws XBException when the application child has not been set or decoded.
            /// </summary>
            public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN.FBAntrag_Typ getFBAntrag( )
            {
                if ( fBAntrag == null )
                {
                    throw new XBException( "field fBAntrag not set" );
                }

                return fBAntrag;
            }

            public bool isSetFBAntrag( )
            {
                return fBAntrag != null;
            }

            /// <summary>
            /// Null is accepted here; the required check only happens later, in getFBAntrag, the
            /// property getter, or encodeContent.
            /// </summary>
            public void setFBAntrag( Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN.FBAntrag_Typ value )
            {
                fBAntrag = value;
            }

            public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN.FBAntrag_Typ FBAntrag
            {
                get
                {
                    if ( fBAntrag == null )
                    {
                        throw new XBException( "field fBAntrag not set" );
                    }

                    return fBAntrag;
                }


                set
                {
                    fBAntrag = value;
                }

            }



        /// <summary>
        /// Expected child names in schema order: index 0 is checked before index 1 in
        /// decodeContent, so the array order must match the sequence the decoder walks.
        /// </summary>
        protected static object[] particleInfo = new object[]{
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN", "FBAuszug" ),

        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN", "FBAntrag" ),

};

/// <summary>
/// No attributes of its own, so validation is left entirely to the base type.
/// </summary>
protected override void validateAttrs( bool[] _attrPresenceFlags )
{
base.validateAttrs( _attrPresenceFlags );

}

/// <summary>
/// Returns true only when the base type recognised the attribute; an attribute unknown to the base
/// yields false, which decode does not check.
/// </summary>
protected override bool decodeAttr( string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext )
{
    if ( base.decodeAttr( name, ns, prefix, text, _attrPresenceFlags, xbContext ) )
    {
        return true;
    }
    return false;
}

/// <summary>
/// Writes only the inherited attributes, because this element declares none.
/// </summary>
protected override void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext )
{
base.encodeAttrs( encoder,  xbContext );
}

/// <summary>
/// Reads the children after the base content and returns whether the reader still sits on an
/// element. For example, with FBAuszug then FBAntrag it decodes both and returns false at the end.
/// With FBAntrag first it throws XBUnexpectedElementException for FBAntrag. With FBAntrag missing
/// it throws XBOccurrencesException(0, "fBAntrag").
/// </summary>
protected override bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent )
{

    try
    {
        // Passing false lets the base stop after its own particles without rejecting the following
        // FBAuszug element; the result tells whether a next element was found.
        bool _elemFound = base.decodeContent( reader, xbContext, false );
        if  ( _elemFound )
        {
            string _eleName = null;
            string _eleNs = null;
            _eleName = reader.LocalName;
            _eleNs = reader.NamespaceURI;
 
            // The _elemFound test is already true here, so the match against particleInfo[0] alone
            // decides between decoding FBAuszug and throwing.
            if ( _elemFound && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], _eleNs, _eleName ) )
            {

                fBAuszug = new Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ();
                // Hands the child's start tag to the context's schema-location decoding before the
                // child object reads it.
                xbContext.decodeSchemaLocationAttrs(reader);
                fBAuszug.decode( reader, xbContext, false, false );
                // Advances to the next element and refreshes the cached name and namespace, so the
                // FBAntrag check below looks at the following element, not at FBAuszug.
                _elemFound = XMLStreamHelper.moveToContentElement(reader);
                if ( _elemFound )
                {
                    _eleName = reader.LocalName;
                    _eleNs = reader.NamespaceURI;
                }
            }
            else
            {
                // An element other than FBAuszug is reported as unexpected by name; the
                // occurrences branch is for when no element is present.
                if ( _elemFound )
                {
                    throw new XBUnexpectedElementException( _eleNs, _eleName );
                }
                else
                {
                    throw new XBOccurrencesException( 0, "fBAuszug" );
                }
            }
            // After FBAuszug, a false _elemFound means the content ended early, which falls
            // through to XBOccurrencesException for fBAntrag.
            if ( _elemFound && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[1], _eleNs, _eleName ) )
            {

                fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN.FBAntrag_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fBAntrag.decode( reader, xbContext, false, false );
                // The name and namespace are not refreshed here; the trailing check below reads
                // them straight from the reader.
                _elemFound = XMLStreamHelper.moveToContentElement(reader);
            }
            else
            {
                if ( _elemFound )
                {
                    throw new XBUnexpectedElementException( _eleNs, _eleName );
                }
                else
                {
                    throw new XBOccurrencesException( 0, "fBAntrag" );
                }
            }
            // With decodeAllContent true, as decode passes, any element left after FBAntrag is
            // rejected. With false, a caller may continue reading the remaining elements.
            if ( decodeAllContent && _elemFound )
            {
                throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
            }
        }
        else
        {
            // The base content left no element for FBAuszug, so the required first child is
            // reported as missing.
            throw new XBOccurrencesException( 0 );
        }
        return _elemFound;
    }
    catch ( XmlException e )
    {
        // Reader-level XML errors are rethrown as XBException with the original as inner
        // exception, so callers only need to handle the binding exception type.
        throw new XBException( e.ToString(), e );
    }

}

/// <summary>
/// Writes the base content first and then the two children in the order decodeContent expects. Each
/// child is checked for null just before it is written, so a missing FBAntrag throws after FBAuszug
/// has already been written to the encoder.
/// </summary>
protected override void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
{
base.encodeContent( encoder,  xbContext );
                
if ( fBAuszug == null )
{
    throw new XBException( "field fBAuszug not set" );
}
encoder.encodeStartElement( "FBAuszug",  _FdbBegehrenGEN.NS_URI, _FdbBegehrenGEN.NS_PREFIX );
// Null for the declared type means the child is written without an xsi:type attribute by this
// call.
fBAuszug.encode( encoder, xbContext, null, false );
encoder.encodeEndElement();

if ( fBAntrag == null )
{
    throw new XBException( "field fBAntrag not set" );
}
encoder.encodeStartElement( "FBAntrag",  _FdbBegehrenGEN.NS_URI, _FdbBegehrenGEN.NS_PREFIX );
fBAntrag.encode( encoder, xbContext, null, false );
encoder.encodeEndElement();
}


    /// <summary>
    /// Decodes the current element: namespaces, then its attributes, then its content. hasDefault
    /// is not consulted.
    /// </summary>
    public override void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault )
    {
base.decodeNamespaces( reader );
// Records whether the start tag is self-closing before the attribute loop moves the reader off the
// element node.
elementEmpty = XMLStreamHelper.checkEmptyElement( reader );
for ( bool _attrFound = reader.MoveToFirstAttribute(); _attrFound; _attrFound = reader.MoveToNextAttribute())
{
string aValue = reader.Value;
string aNs = reader.NamespaceURI;
string aName = reader.LocalName;
string aPrefix = reader.Prefix;
    // Attributes in the XML Schema instance namespace (for example xsi:type or xsi:nil) and
    // namespace declarations are not passed to decodeAttr; only ordinary attributes reach it.
    if ( aNs.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) != 0 &&
         aNs.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0 )
    {
// Null presence flags are passed, and the boolean result is ignored, so an attribute that no level
// recognises does not stop decoding here.
decodeAttr( aName, aNs, aPrefix, aValue, null, xbContext );
}
}
validateAttrs( null );

            // A nilled element must have no content; otherwise the content is decoded with
            // trailing elements rejected.
            if ( isNilled )
            {
                XMLStreamHelper.assertEmptyElement( reader );
            }
            else
            {
                decodeContent( reader, xbContext, true );
            }
    }

    /// <summary>
    /// Writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil or the
    /// content.
    /// </summary>
    public override void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent )
    {
base.encodeNamespaces( encoder );
// xsi:type is only written when a declared type is given and differs from XSD_TYPE. With null, as
// encodeContent passes for children, none is written.
if ( elemDeclType != null && !XSD_TYPE.equals( elemDeclType ) )
{
encoder.encodeXsiType( XSD_TYPE );
}
encodeAttrs( encoder, xbContext ); 

            // ignoreContent writes xsi:nil="true" and skips encodeContent, so the required-child
            // checks do not run in that case.
            if ( ignoreContent )
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent( encoder, xbContext );
            }
    }


    }
}
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGEN
{
    /// <summary>
    /// Deletion variant with the same layout, order and error handling as
    /// FBBegehrenGENAenderung_ELEM. Its FBAntrag child uses FBAntrag_Loeschung_Typ instead of
    /// FBAntrag_Typ.
    /// </summary>
    public class FBBegehrenGENLoeschung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType
    {


            public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN", "FBBegehrenGENLoeschung_ELEM");
            protected Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;
            /// <summary>
            /// Typed as the deletion application; decodeContent constructs this type when the
            /// FBAntrag element matches.
            /// </summary>
            protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN.FBAntrag_Loeschung_Typ fBAntrag;

            public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug( )
            {
                if ( fBAuszug == null )
                {
                    throw new XBException( "field fBAuszug not set" );
                }

                return fBAuszug;
            }

            public bool isSetFBAuszug( )
            {
                return fBAuszug != null;
            }

            public void setFBAuszug( Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ value )
            {
                fBAuszug = value;
            }

            public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug
            {
                get
                {
                    if ( fBAuszug == null )
                    {
                        throw new XBException( "field fBAuszug not set" );
                    }

                    return fBAuszug;
                }


                set
                {
                    fBAuszug = value;
                }

            }


            public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN.FBAntrag_Loeschung_Typ getFBAntrag( )
            {
                if ( fBAntrag == null )
                {
                    throw new XBException( "field fBAntrag not set" );
                }

                return fBAntrag;
            }

            public bool isSetFBAntrag( )
            {
                return fBAntrag != null;
            }

            public void setFBAntrag( Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN.FBAntrag_Loeschung_Typ value )
            {
                fBAntrag = value;
            }

            public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN.FBAntrag_Loeschung_Typ FBAntrag
            {
                get
                {
                    if ( fBAntrag == null )
                    {
                        throw new XBException( "field fBAntrag not set" );
                    }

                    return fBAntrag;
                }


                set
                {
                    fBAntrag = value;
                }

            }



        /// <summary>
        /// Same two names and order as the change variant; only the decoded type of the second
        /// child differs.
        /// </summary>
        protected static object[] particleInfo = new object[]{
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN", "FBAuszug" ),

        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN", "FBAntrag" ),

};

protected override void validateAttrs( bool[] _attrPresenceFlags )
{
base.validateAttrs( _attrPresenceFlags );

}

protected override bool decodeAttr( string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext )
{
    if ( base.decodeAttr( name, ns, prefix, text, _attrPresenceFlags, xbContext ) )
    {
        return true;
    }
    return false;
}

protected override void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext )
{
base.encodeAttrs( encoder,  xbContext );
}

/// <summary>
/// Same sequence as the change variant: base content, required FBAuszug, required FBAntrag, and
/// with decodeAllContent true no trailing element is allowed.
/// </summary>
protected override bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent )
{

    try
    {
        bool _elemFound = base.decodeContent( reader, xbContext, false );
        if  ( _elemFound )
        {
            string _eleName = null;
            string _eleNs = null;
            _eleName = reader.LocalName;
            _eleNs = reader.NamespaceURI;
 
            if ( _elemFound && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], _eleNs, _eleName ) )
            {

                fBAuszug = new Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fBAuszug.decode( reader, xbContext, false, false );
                _elemFound = XMLStreamHelper.moveToContentElement(reader);
                if ( _elemFound )
                {
                    _eleName = reader.LocalName;
                    _eleNs = reader.NamespaceURI;
                }
            }
            else
            {
                if ( _elemFound )
                {
                    throw new XBUnexpectedElementException( _eleNs, _eleName );
                }
                else
                {
                    throw new XBOccurrencesException( 0, "fBAuszug" );
                }
            }
            if ( _elemFound && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[1], _eleNs, _eleName ) )
            {

                // Creates the deletion-specific application object, so only this line and the
                // field type set this decoder apart from the change variant.
                fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN.FBAntrag_Loeschung_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fBAntrag.decode( reader, xbContext, false, false );
                _elemFound = XMLStreamHelper.moveToContentElement(reader);
            }
            else
            {
                if ( _elemFound )
                {
                    throw new XBUnexpectedElementException( _eleNs, _eleName );
                }
                else
                {
                    throw new XBOccurrencesException( 0, "fBAntrag" );
                }
            }
            if ( decodeAllContent && _elemFound )
            {
                throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
            }
        }
        else
        {
            throw new XBOccurrencesException( 0 );
        }
        return _elemFound;
    }
    catch ( XmlException e )
    {
        throw new XBException( e.ToString(), e );
    }

}

/// <summary>
/// Writes FBAuszug then FBAntrag after the base content, throwing XBException for the first one
/// that is null.
/// </summary>
protected override void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
{
base.encodeContent( encoder,  xbContext );
                
if ( fBAuszug == null )
{
    throw new XBException( "field fBAuszug not set" );
}
encoder.encodeStartElement( "FBAuszug",  _FdbBegehrenGEN.NS_URI, _FdbBegehrenGEN.NS_PREFIX );
fBAuszug.encode( encoder, xbContext, null, false );
encoder.encodeEndElement();

if ( fBAntrag == null )
{
    throw new XBException( "field fBAntrag not set" );
}
encoder.encodeStartElement( "FBAntrag",  _FdbBegehrenGEN.NS_URI, _FdbBegehrenGEN.NS_PREFIX );
fBAntrag.encode( encoder, xbContext, null, false );
encoder.encodeEndElement();
}


    /// <summary>
    /// Same attribute filtering and nil handling as the change variant's decode; hasDefault is not
    /// used.
    /// </summary>
    public override void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault )
    {
base.decodeNamespaces( reader );
elementEmpty = XMLStreamHelper.checkEmptyElement( reader );
for ( bool _attrFound = reader.MoveToFirstAttribute(); _attrFound; _attrFound = reader.MoveToNextAttribute())
{
string aValue = reader.Value;
string aNs = reader.NamespaceURI;
string aName = reader.LocalName;
string aPrefix = reader.Prefix;
    if ( aNs.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) != 0 &&
         aNs.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0 )
    {
decodeAttr( aName, aNs, aPrefix, aValue, null, xbContext );
}
}
validateAttrs( null );

            if ( isNilled )
            {
                XMLStreamHelper.assertEmptyElement( reader );
            }
            else
            {
                decodeContent( reader, xbContext, true );
            }
    }

    /// <summary>
    /// xsi:type is written only when a non-null declared type differs from this class's XSD_TYPE.
    /// </summary>
    public override void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent )
    {
base.encodeNamespaces( encoder );
if ( elemDeclType != null && !XSD_TYPE.equals( elemDeclType ) )
{
encoder.encodeXsiType( XSD_TYPE );
}
encodeAttrs( encoder, xbContext ); 

            if ( ignoreContent )
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent( encoder, xbContext );
            }
    }


    }
}
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGEN
{
    /// <summary>
    /// Document wrapper whose root must be FBBegehrenGENGruendung in the FBBegehrenGEN namespace.
    /// decodeDocument and encodeDocument use the instance's own context, while decode and encode
    /// accept any context.
    /// </summary>
    public class FBBegehrenGENGruendung_CC : XBDocumentCodec
    {
        protected bool elementEmpty;
        /// <summary>
        /// Root element object; null until set or decoded, and encode throws while it is null.
        /// </summary>
        protected FBBegehrenGENGruendung_ELEM fBBegehrenGENGruendung;
        /// <summary>
        /// Shared by decodeDocument and encodeDocument, so schema-location attributes read when
        /// decoding through one instance are available when encoding through that same instance.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        public FBBegehrenGENGruendung_ELEM getFBBegehrenGENGruendung()
        {
            if (fBBegehrenGENGruendung == null)
            {
                throw new XBException("field fBBegehrenGENGruendung not set");
            }
            return fBBegehrenGENGruendung;
        }
        public bool isSetFBBegehrenGENGruendung()
        {
            return fBBegehrenGENGruendung != null;
        }
        public void setFBBegehrenGENGruendung(FBBegehrenGENGruendung_ELEM value)
        {
            fBBegehrenGENGruendung = value;
        }
        public FBBegehrenGENGruendung_ELEM FBBegehrenGENGruendung
        {
            get
            {
                if (fBBegehrenGENGruendung == null)
                {
                    throw new XBException("field fBBegehrenGENGruendung not set");
                }
                return fBBegehrenGENGruendung;
            }
            set
            {
                fBBegehrenGENGruendung = value;
            }
        }
        /// <summary>
        /// Single expected root name, checked against the reader's current element in decode.
        /// </summary>
        protected static object[] particleInfo = new object[] {
      new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN", "FBBegehrenGENGruendung" )
    };
        /// <summary>
        /// Positions the reader for document decoding before the root name is compared; calling
        /// decode directly skips that step, so the reader must already be on the root.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }
        /// <summary>
        /// Writes the document start before the root element, then encodes with the instance
        /// context.
        /// </summary>
        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }
        /// <summary>
        /// Reads exactly one root element and rejects anything after it. A wrong root name throws
        /// XBUnexpectedElementException naming the element found.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Clears schema-location attributes left in the context by earlier work, so a reused
            // context only holds those of this document.
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string eleName = null;
                string eleNs = null;
                eleName = reader.LocalName;
                eleNs = reader.NamespaceURI;
                // Starts true because the reader is expected to be on the root already, so a name
                // mismatch always ends in XBUnexpectedElementException.
                bool elemFound = true;
                if (elemFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eleNs, eleName))
                {
                    fBBegehrenGENGruendung = new FBBegehrenGENGruendung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBBegehrenGENGruendung.decode(reader, xbContext, false, false);
                    // A further element after the root makes elemFound true and is rejected just
                    // below.
                    elemFound = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (elemFound)
                    {
                        throw new XBUnexpectedElementException(eleNs, eleName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "fBBegehrenGENGruendung");
                    }
                }
                if (elemFound)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Requires the root element to be set, then writes its start tag, the context's
        /// schema-location attributes, and its content.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBBegehrenGENGruendung == null)
            {
                throw new XBException("field fBBegehrenGENGruendung not set");
            }
            encoder.encodeStartElement("FBBegehrenGENGruendung", _FdbBegehrenGEN.NS_URI, _FdbBegehrenGEN.NS_PREFIX);
            // Written right after the root start tag, so the schema-location attributes land on
            // the root element.
            xbContext.encodeSchemaLocationAttrs(encoder);
            // Null declared type, so the root is written without an xsi:type attribute by this
            // call.
            fBBegehrenGENGruendung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGEN
{
    /// <summary>
    /// Same wrapper pattern for a FBBegehrenGENAenderung root, delegating to
    /// FBBegehrenGENAenderung_ELEM for its content.
    /// </summary>
    public class FBBegehrenGENAenderung_CC : XBDocumentCodec
    {
        protected bool elementEmpty;
        protected FBBegehrenGENAenderung_ELEM fBBegehrenGENAenderung;
        /// <summary>
        /// Instance context used by decodeDocument and encodeDocument; reusing the instance carries
        /// schema-location data from one call to the next until decode clears it.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        public FBBegehrenGENAenderung_ELEM getFBBegehrenGENAenderung()
        {
            if (fBBegehrenGENAenderung == null)
            {
                throw new XBException("field fBBegehrenGENAenderung not set");
            }
            return fBBegehrenGENAenderung;
        }
        public bool isSetFBBegehrenGENAenderung()
        {
            return fBBegehrenGENAenderung != null;
        }
        public void setFBBegehrenGENAenderung(FBBegehrenGENAenderung_ELEM value)
        {
            fBBegehrenGENAenderung = value;
        }
        public FBBegehrenGENAenderung_ELEM FBBegehrenGENAenderung
        {
            get
            {
                if (fBBegehrenGENAenderung == null)
                {
                    throw new XBException("field fBBegehrenGENAenderung not set");
                }
                return fBBegehrenGENAenderung;
            }
            set
            {
                fBBegehrenGENAenderung = value;
            }
        }
        protected static object[] particleInfo = new object[] {
      new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN", "FBBegehrenGENAenderung" )
    };
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }
        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }
        /// <summary>
        /// Accepts only FBBegehrenGENAenderung as root, decodes it with the given context, and
        /// throws if another element follows.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string eleName = null;
                string eleNs = null;
                eleName = reader.LocalName;
                eleNs = reader.NamespaceURI;
                bool elemFound = true;
                if (elemFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eleNs, eleName))
                {
                    fBBegehrenGENAenderung = new FBBegehrenGENAenderung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBBegehrenGENAenderung.decode(reader, xbContext, false, false);
                    elemFound = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (elemFound)
                    {
                        throw new XBUnexpectedElementException(eleNs, eleName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "fBBegehrenGENAenderung");
                    }
                }
                if (elemFound)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Throws XBException when no change element is set; otherwise writes the root with the
        /// context's schema-location attributes.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBBegehrenGENAenderung == null)
            {
                throw new XBException("field fBBegehrenGENAenderung not set");
            }
            encoder.encodeStartElement("FBBegehrenGENAenderung", _FdbBegehrenGEN.NS_URI, _FdbBegehrenGEN.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBBegehrenGENAenderung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGEN
{
    /// <summary>
    /// Same wrapper pattern for a FBBegehrenGENLoeschung root, delegating to
    /// FBBegehrenGENLoeschung_ELEM.
    /// </summary>
    public class FBBegehrenGENLoeschung_CC : XBDocumentCodec
    {
        protected bool elementEmpty;
        protected FBBegehrenGENLoeschung_ELEM fBBegehrenGENLoeschung;
        public XBContext _xbContext = new XBContext();
        public FBBegehrenGENLoeschung_ELEM getFBBegehrenGENLoeschung()
        {
            if (fBBegehrenGENLoeschung == null)
            {
                throw new XBException("field fBBegehrenGENLoeschung not set");
            }
            return fBBegehrenGENLoeschung;
        }
        public bool isSetFBBegehrenGENLoeschung()
        {
            return fBBegehrenGENLoeschung != null;
        }
        public void setFBBegehrenGENLoeschung(FBBegehrenGENLoeschung_ELEM value)
        {
            fBBegehrenGENLoeschung = value;
        }
        public FBBegehrenGENLoeschung_ELEM FBBegehrenGENLoeschung
        {
            get
            {
                if (fBBegehrenGENLoeschung == null)
                {
                    throw new XBException("field fBBegehrenGENLoeschung not set");
                }
                return fBBegehrenGENLoeschung;
            }
            set
            {
                fBBegehrenGENLoeschung = value;
            }
        }
        protected static object[] particleInfo = new object[] {
      new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN", "FBBegehrenGENLoeschung" )
    };
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }
        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }
        /// <summary>
        /// Clears the context, matches the FBBegehrenGENLoeschung root, decodes it, and rejects any
        /// following element. XmlException is wrapped in XBException.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string eleName = null;
                string eleNs = null;
                eleName = reader.LocalName;
                eleNs = reader.NamespaceURI;
                bool elemFound = true;
                if (elemFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eleNs, eleName))
                {
                    fBBegehrenGENLoeschung = new FBBegehrenGENLoeschung_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBBegehrenGENLoeschung.decode(reader, xbContext, false, false);
                    elemFound = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (elemFound)
                    {
                        throw new XBUnexpectedElementException(eleNs, eleName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "fBBegehrenGENLoeschung");
                    }
                }
                if (elemFound)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes FBBegehrenGENLoeschung as the root after checking it is set; its children follow
        /// the FBAuszug then FBAntrag order of the element class.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBBegehrenGENLoeschung == null)
            {
                throw new XBException("field fBBegehrenGENLoeschung not set");
            }
            encoder.encodeStartElement("FBBegehrenGENLoeschung", _FdbBegehrenGEN.NS_URI, _FdbBegehrenGEN.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            fBBegehrenGENLoeschung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
