/*
 * Binds one XML element type whose content is the base type's own content followed by exactly one
 * FBAuszug child and then one FBAntrag child. decode reads the start tag's attributes, and
 * decodeContent then walks the children in schema order. It matches each child against
 * particleInfo and hands the reader to that child type's own decode. encodeContent writes the same
 * two children in the same order, and encode adds optional xsi:type and xsi:nil handling around
 * it. The two child fields are shared by the accessors and the codec methods: decode overwrites
 * them, and encodeContent requires both to be set.
 */
using System;
using System.Xml;
using System.Xml.Schema;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenEU
{
public class FBBegehrenEUAenderung_ELEM : Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FBBegehrenType
{
    /// <summary>
    /// Qualified name of this type; encode compares it with the declared type of the element being
    /// written to decide whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
               new XBQualifiedName(
                        "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU",
                        "FBBegehrenEUAenderung_ELEM");
    /// <summary>
    /// Expected child element names, indexed by position in the content sequence: decodeContent
    /// matches index 0 first and index 1 second, so the order here must follow the schema's order.
    /// </summary>
    protected static Object[] particleInfo =
    {
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAuszug" ),
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAntrag" ),
    };
    /// <summary>
    ///     Construct an FBBegehrenEUAenderung_ELEM object
    /// </summary>
    public FBBegehrenEUAenderung_ELEM() 
    {
    }
    /// <summary>
    /// Holds the decoded or assigned FBAuszug child; null means not set, which the getter, the
    /// property getter and encodeContent all treat as an error.
    /// </summary>
    protected Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1.AUSZUGRESPONSE_Typ fBAuszug;

    /// <summary> Accessor function for element fBAuszug 
    /// </summary>
    public  Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1.AUSZUGRESPONSE_Typ getFBAuszug() {
        // A missing child is reported by exception rather than by returning null; call
        // isSetFBAuszug to test without throwing.
        if (fBAuszug == null) {
            throw new XBException(
              "field fBAuszug not set");
        }
        return fBAuszug;
    }
    /// <summary> Accessor function to test optional element fBAuszug
    /// </summary>
    public bool isSetFBAuszug() {
        return fBAuszug != null;
    }
    /// <summary> Accessor function for element fBAuszug 
    /// </summary>
    public void setFBAuszug(Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1.AUSZUGRESPONSE_Typ value) {
        // Null is accepted and clears the child, after which isSetFBAuszug is false and encoding
        // throws.
        fBAuszug = value;
    }
    /// <summary>
    /// Property form of getFBAuszug and setFBAuszug over the same field, with the same
    /// throw-on-null read.
    /// </summary>
    public Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1.AUSZUGRESPONSE_Typ FBAuszug
    {
        set
        { fBAuszug = value; }
        get
        {
            if (fBAuszug == null) 
            {
                throw new XBException(
                  "field fBAuszug not set");
            }
            return fBAuszug;
        }
    }
    /// <summary>
    /// Holds the FBAntrag child, with the same null-means-unset rule as fBAuszug.
    /// </summary>
    protected Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Typ fBAntrag;

    /// <summary> Accessor function for element fBAntrag 
    /// </summary>
    public  Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Typ getFBAntrag() {
        if (fBAntrag == null) {
            throw new XBException(
              "field fBAntrag not set");
        }
        return fBAntrag;
    }
    /// <summary> Accessor function to test optional element fBAntrag
    /// </summary>
    public bool isSetFBAntrag() {
        return fBAntrag != null;
    }
    /// <summary> Accessor function for element fBAntrag 
    /// </summary>
    public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Typ value) {
        fBAntrag = value;
    }
    public Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Typ FBAntrag
    {
        set
        { fBAntrag = value; }
        get
        {
            if (fBAntrag == null) 
            {
                throw new XBException(
                  "field fBAntrag not set");
            }
            return fBAntrag;
        }
    }

    protected override void validateAttrs(Boolean[] _attrPresenceFlags)
    {
        base.validateAttrs(_attrPresenceFlags);
    }

    /// <summary>
    /// Returns true only when the base type recognized the attribute; this type declares none of
    /// its own, so anything else yields false, and decode does not use the result.
    /// </summary>
    protected override Boolean decodeAttr(String name,
                                          String ns,
                                          String prefix,
                                          String text,
                                          Boolean[] _attrPresenceFlags,
                                          XBContext xbContext)
    {
        if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
            return true;
        }
        return false;
    }

    protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
        base.encodeAttrs(encoder, xbContext);
    }

    /// <summary>
    /// Decodes the base content and then the two required children in order, and returns whether
    /// the reader is left on a further element; that can only be true when decodeAllContent is
    /// false.
    /// </summary>
    protected override Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
    {
        try {
            // The base is called with false so it does not reject the FBAuszug and FBAntrag
            // elements that follow its part; a false result means no element follows, so the
            // required children are absent and the outer else throws XBOccurrencesException.
            bool done = base.decodeContent(reader, xbContext, false);
            if (done)
            {
                string localName = null;
                string nsUri = null;
                localName = reader.LocalName;
                nsUri = reader.NamespaceURI;
                // Example: for children FBAntrag then FBAuszug, the name here is FBAntrag, the
                // test against particleInfo[0] fails, and XBUnexpectedElementException names
                // FBAntrag.
                if (done && XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[0],
                                nsUri, localName))
                {
                        fBAuszug = new Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1.AUSZUGRESPONSE_Typ();
                        // Schema location attributes on the child's start tag go into the shared
                        // context before the child takes over the reader.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAuszug.decode(reader, xbContext, false, false);
                        // Moves to the next element and refreshes the name pair for the FBAntrag
                        // test below; if none follows, done becomes false and the FBAntrag branch
                        // reports a missing occurrence.
                        done = XMLStreamHelper.moveToContentElement(reader);
                        if (done)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                }
                else 
                {
                    if (done) {
                        throw new XBUnexpectedElementException(nsUri, localName);
                    } 
                    throw new XBOccurrencesException(0, 
                      "fBAuszug");
                }
                if (done && XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[1],
                                nsUri, localName))
                {
                        fBAntrag = new Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAntrag.decode(reader, xbContext, false, false);
                        done = XMLStreamHelper.moveToContentElement(reader);
                }
                else 
                {
                    // done is false here when the elements end right after FBAuszug, which gives
                    // an occurrence error for fBAntrag; when done is true, the wrong element's
                    // name is reported instead.
                    if (done) {
                        throw new XBUnexpectedElementException(nsUri, localName);
                    } 
                    throw new XBOccurrencesException(0, 
                      "fBAntrag");
                }
                // With decodeAllContent true, as decode passes it, any element left after FBAntrag
                // is rejected; a caller passing false gets done back and handles what remains
                // itself.
                if (decodeAllContent & done) 
                {
                    throw new XBUnexpectedElementException(
                      reader.NamespaceURI, 
                      reader.LocalName);
                }
            }
            else
            {
                   throw new XBOccurrencesException(0);
            }
        return done;
        }
        catch (XmlException ex) {
            // A reader-level XmlException is rewrapped as XBException, keeping the full exception
            // text and the original as the inner exception.
            throw new XBException(ex.ToString(), ex);
        }
    }

    protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        // Base content is written first, in the same order decodeContent reads it.
        base.encodeContent(encoder, xbContext);
        // Each child is checked just before it is written, so a null fBAntrag throws after
        // FBAuszug has already been sent to the encoder.
        if (fBAuszug == null) {
            throw new XBException(
              "field fBAuszug not set");
        }
        encoder.encodeStartElement("FBAuszug",
                                   _FdbBegehrenEU.NS_URI,
                                   _FdbBegehrenEU.NS_PREFIX);
        // The child writes its attributes and content between the FBAuszug start and end tags that
        // are written here in the _FdbBegehrenEU namespace.
        fBAuszug.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        if (fBAntrag == null) {
            throw new XBException(
              "field fBAntrag not set");
        }
        encoder.encodeStartElement("FBAntrag",
                                   _FdbBegehrenEU.NS_URI,
                                   _FdbBegehrenEU.NS_PREFIX);
        fBAntrag.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }

    public override void decode(XmlTextReader reader, 
                                XBContext     xbContext,
                                Boolean       isNilled, 
                                Boolean       hasDefault)
    {
        base.decodeNamespaces(reader);
        // Checked before the attribute loop, because once the reader sits on an attribute node the
        // current node is no longer the element whose empty-tag state is wanted.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool attrPresent = reader.MoveToFirstAttribute(); attrPresent;
             attrPresent = reader.MoveToNextAttribute()) 
        {
            String value = reader.Value;
            String attUri = reader.NamespaceURI;
            String attLocalName = reader.LocalName;
            String attPrefix = reader.Prefix;

            // Attributes in the XML Schema instance namespace (xsi:type, xsi:nil, schema
            // locations) and namespace declarations are skipped; every other attribute is offered
            // to decodeAttr.
            if (0 != attUri.CompareTo ("http://www.w3.org/2001/XMLSchema-instance")
                && 0 != attUri.CompareTo ("http://www.w3.org/2000/xmlns/")) 
            {
                decodeAttr (attLocalName, attUri, attPrefix, value, 
                                          null, xbContext);
            }
        }

        // Null presence flags are passed because the loop above collects none.
        validateAttrs(null);

        // A nilled element must be empty, so no children are decoded and both fields keep whatever
        // values they had before.
        if (isNilled) 
        { 
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            // Passing true makes decodeContent reject any element left after FBAntrag.
            decodeContent(reader, xbContext, true); // read content
        }
    }

    /// <summary>
    /// Writes into a start tag that the caller has already opened and will close: namespaces, then
    /// an optional xsi:type, then attributes, then either xsi:nil or the child content.
    /// </summary>
    public override void encode(XBXmlEncoder encoder,
                                XBContext xbContext,
                                XBQualifiedName elemDeclType,
                                bool ignoreContent)
    {
        base.encodeNamespaces(encoder);

        // xsi:type is written only when a declared type is given and differs from XSD_TYPE; for
        // example, a null declared type, or XSD_TYPE itself, writes nothing.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) { 

            encoder.encodeXsiType(XSD_TYPE);

        }

        // Attributes, xsi:type and xsi:nil all go out before encodeContent adds child elements,
        // since they belong to the still-open start tag.
        encodeAttrs(encoder, xbContext);

        // With ignoreContent true, the element is marked xsi:nil and no children are written, so
        // the null checks in encodeContent are not reached.
        if (ignoreContent) {
            encoder.encodeAttr("nil", 
                               "http://www.w3.org/2001/XMLSchema-instance", 
                               "xsi", 
                               "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }
}
}
