/*
 * Maps an XML element of schema type KEY_PER_Typ to an object that holds one KEY_PER_Typ_1 choice
 * value (a PNR or a PNRneu child). decode reads namespaces and attributes first, then
 * decodeContent requires exactly one child that KEY_PER_Typ_1.acceptsElem recognises. encode
 * writes namespaces, an optional xsi:type and either xsi:nil or the child. Callers should test
 * isSetKEY_PER_Typ_1 before reading, because the getter throws while the field is null.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
/**
 * Generated Class for Type "KEY_PER_Typ" - ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen
 */
public class KEY_PER_Typ : XBComplexType {

    /// <summary>
    /// encode compares this name with the caller's declared element type to decide whether an
    /// xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_PER_Typ");

    /// <summary>
    /// Null until set or decoded. encodeContent throws while it is still null, so it must be
    /// assigned before a non-nil encode.
    /// </summary>
    protected KEY_PER_Typ_1 kEY_PER_Typ_1;

    /// <summary>
    /// Throws XBException rather than returning null.
    /// </summary>
    public KEY_PER_Typ_1 getKEY_PER_Typ_1 () {
        if (kEY_PER_Typ_1 == null) {
            throw new XBException("field kEY_PER_Typ_1 not set");
        }
        return this.kEY_PER_Typ_1;
    }

    /**
     * Check whether the "kEY_PER_Typ_1" field has been set with a value.  Returns "true"
     * if so, "false" otherwise.
     *
     * @result "true" if field "kEY_PER_Typ_1" has been set, "false" otherwise
     */
    public Boolean isSetKEY_PER_Typ_1 () {
        return (kEY_PER_Typ_1 != null) ? true : false;
    }

    /**
     * Sets the value of the "kEY_PER_Typ_1" field.
     *
     * @param value the new field value
     */
    public void setKEY_PER_Typ_1 (KEY_PER_Typ_1 value) {
        this.kEY_PER_Typ_1 = value;
    }

    public KEY_PER_Typ_1 KEY_PER_Typ_1 {
        get {return getKEY_PER_Typ_1();}
        set {setKEY_PER_Typ_1(value);}
    }

    /// <summary>
    /// Set by decode. When true, decodeContent does not advance and throws XBOccurrencesException,
    /// because the child is mandatory; an empty `&lt;KEY/&gt;` fails this way.
    /// </summary>
    protected bool elementEmpty = false;

    /// <summary>
    /// Left empty because the single child is an unnamed choice; its element names are matched
    /// through KEY_PER_Typ_1.acceptsElem instead.
    /// </summary>
    protected static Object[] particleInfo = 
    {
    };

    protected virtual void validateAttrs (Boolean[] _attrPresenceFlags) {
    }

    /// <summary>
    /// No attributes are declared, so this returns false for every attribute that reaches it and
    /// drops the value.
    /// </summary>
    protected virtual Boolean decodeAttr (String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    }

    protected virtual Boolean decodeContent (XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
        try {
            // An empty element skips reader movement and goes straight to the occurrences error
            // below.
            Boolean hasNext = (elementEmpty) ? false : XMLStreamHelper.moveToContentElement(reader);
            if (hasNext) {
                String rdr_LocalName = null;
                String rdr_NamespaceURI = null;

                rdr_LocalName = reader.LocalName;
                rdr_NamespaceURI = reader.NamespaceURI;

                if (hasNext && Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.KEY_PER_Typ_1.acceptsElem(rdr_NamespaceURI, rdr_LocalName)) {
                    kEY_PER_Typ_1 = new KEY_PER_Typ_1();
                    kEY_PER_Typ_1.decode(reader, xbContext);
                    // After the child is read, hasNext stays true only if another element follows
                    // before the parent ends.
                    hasNext = !XMLStreamHelper.isEndContent(reader);
                }
                else  {
                    if (hasNext) {
                        throw new XBUnexpectedElementException(rdr_NamespaceURI, rdr_LocalName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "kEY_PER_Typ_1");
                    }
                }
                // decode passes true, so a second child, such as PNR followed by PNRneu, raises
                // XBUnexpectedElementException.
                if (decodeAllContent == true &&
                    hasNext == true) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                throw new XBOccurrencesException(0);
            }
            return hasNext;
        }
        catch (XmlException xmlE) {
            // Wraps reader-level XML errors so that callers only have to handle XBException.
            throw new XBException(xmlE.ToString(), xmlE);
        }
    }

    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) 
    {
        if (kEY_PER_Typ_1 == null) {
            throw new XBException("field kEY_PER_Typ_1 not set");
        }
        kEY_PER_Typ_1.encode(encoder, xbContext);
    }

    public virtual void decode (XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
        decodeNamespaces(reader);
        // Taken before the attribute loop, while the reader is still on the element node.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        Boolean attrMoreData = reader.MoveToFirstAttribute();
        while (attrMoreData == true) {
            String attrValue = reader.Value;
            String attrNs = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;

            // Ignore Namespace Declarations
            if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                (attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            ) {
                decodeAttr(attrName, attrNs, attrPrefix, attrValue, null, xbContext);
            }
            attrMoreData = reader.MoveToNextAttribute();
        }
        validateAttrs(null);

        // A nilled element must be empty, and the field then stays null.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
        encodeNamespaces(encoder);

        // A null elemDeclType never writes xsi:type, and PER_Typ passes null for its KEY child.
        // xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
        if (    elemDeclType != null  &&
                !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);

        // xsi:nil is written in place of content, which bypasses the unset-field check in
        // encodeContent.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }
}
}
