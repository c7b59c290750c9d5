/*
 * Binds an XML element type whose content is the base type's content followed by a single required
 * FBAntrag child of type FBAntrag_Gruendung_Typ. decode reads the non-xsi attributes, then
 * decodeContent checks the next element against particleInfo and delegates it to the child type.
 * encodeContent writes that child back under an FBAntrag tag. The fBAntrag field is shared by the
 * accessors and both codec paths: decode replaces it, and encodeContent throws while it is null.
 */
using System;
using System.Xml;
using System.Xml.Schema;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenEU
{
public class FBBegehrenEUGruendung_ELEM : Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FBBegehrenType
{
    /// <summary>
    /// encode compares this with the declared type of the element being written; a mismatch adds
    /// xsi:type with this name.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
               new XBQualifiedName(
                        "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU",
                        "FBBegehrenEUGruendung_ELEM");
    /// <summary>
    /// The only expected child name; decodeContent tests the reader's current element against index
    /// 0.
    /// </summary>
    protected static Object[] particleInfo =
    {
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAntrag" ),
    };
    /// <summary>
    ///     Construct an FBBegehrenEUGruendung_ELEM object
    /// </summary>
    public FBBegehrenEUGruendung_ELEM() 
    {
    }
    /// <summary>
    /// Null means unset: the getter, the property getter and encodeContent throw XBException in
    /// that case, while isSetFBAntrag reports it without throwing.
    /// </summary>
    protected Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Gruendung_Typ fBAntrag;

    /// <summary> Accessor function for element fBAntrag 
    /// </summary>
    public  Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Gruendung_Typ getFBAntrag() {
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
    public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Gruendung_Typ value) {
        // Storing null is allowed and returns the object to the unset state.
        fBAntrag = value;
    }
    public Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Gruendung_Typ FBAntrag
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
    /// This type declares no attributes of its own, so recognition rests entirely with the base
    /// type; decode does not use the returned flag.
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
    /// Returns true when an element still follows the consumed content, which can only happen with
    /// decodeAllContent false; with true, such an element throws instead.
    /// </summary>
    protected override Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
    {
        try {
            // The base decodes its part without the trailing-element check; false means no element
            // follows it, so the required FBAntrag is missing and the outer else throws
            // XBOccurrencesException.
            bool done = base.decodeContent(reader, xbContext, false);
            if (done)
            {
                string localName = null;
                string nsUri = null;
                localName = reader.LocalName;
                nsUri = reader.NamespaceURI;
                // Example: if the next element is FBAuszug, the name does not match and
                // XBUnexpectedElementException reports FBAuszug rather than a missing FBAntrag.
                if (done && XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[0],
                                nsUri, localName))
                {
                        fBAntrag = new Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU.FBAntrag_Gruendung_Typ();
                        // Schema location attributes on FBAntrag are stored in the shared context
                        // before the child takes over the reader.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBAntrag.decode(reader, xbContext, false, false);
                        // done now tells whether another element follows FBAntrag; the check below
                        // uses it.
                        done = XMLStreamHelper.moveToContentElement(reader);
                }
                else 
                {
                    if (done) {
                        throw new XBUnexpectedElementException(nsUri, localName);
                    } 
                    throw new XBOccurrencesException(0, 
                      "fBAntrag");
                }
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
            // Reader errors are rewrapped as XBException, keeping the original text and the inner
            // exception.
            throw new XBException(ex.ToString(), ex);
        }
    }

    protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        // Base content comes before FBAntrag, the same order decodeContent expects.
        base.encodeContent(encoder, xbContext);
        // The check comes before encodeStartElement, so an unset child throws before any FBAntrag
        // tag is written, although the base content may already be out.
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
        // Taken before the attribute loop, while the reader is still on the element node rather
        // than on an attribute.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool attrPresent = reader.MoveToFirstAttribute(); attrPresent;
             attrPresent = reader.MoveToNextAttribute()) 
        {
            String value = reader.Value;
            String attUri = reader.NamespaceURI;
            String attLocalName = reader.LocalName;
            String attPrefix = reader.Prefix;

            // xsi attributes and namespace declarations are excluded; only the remaining
            // attributes reach decodeAttr.
            if (0 != attUri.CompareTo ("http://www.w3.org/2001/XMLSchema-instance")
                && 0 != attUri.CompareTo ("http://www.w3.org/2000/xmlns/")) 
            {
                decodeAttr (attLocalName, attUri, attPrefix, value, 
                                          null, xbContext);
            }
        }

        validateAttrs(null);

        // A nilled element is only checked for emptiness, and fBAntrag is left as it was.
        if (isNilled) 
        { 
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader, xbContext, true); // read content
        }
    }

    /// <summary>
    /// The caller owns the start and end tags; this method writes xsi:type, the attributes, and
    /// then either xsi:nil or the content into that open element.
    /// </summary>
    public override void encode(XBXmlEncoder encoder,
                                XBContext xbContext,
                                XBQualifiedName elemDeclType,
                                bool ignoreContent)
    {
        base.encodeNamespaces(encoder);

        // Example: a null elemDeclType, or one equal to XSD_TYPE, writes no xsi:type; any other
        // declared name causes XSD_TYPE to be written.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) { 

            encoder.encodeXsiType(XSD_TYPE);

        }

        encodeAttrs(encoder, xbContext);

        // xsi:nil replaces the content entirely, so encodeContent and its null check are skipped.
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
