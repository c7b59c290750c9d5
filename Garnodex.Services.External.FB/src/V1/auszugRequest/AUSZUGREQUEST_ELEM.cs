using System;

using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.auszugRequest {
/// <summary>
/// Binds the request element to three child elements, FNR, STICHTAG and UMFANG, which must appear
/// exactly once each and in that order, both when read and when written.
/// </summary>
public class AUSZUGREQUEST_ELEM : XBComplexType {

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugRequest", "AUSZUGREQUEST_ELEM");

    /// <summary>
    /// The order of this array is the order decodeContent checks children in; particleInfo[0] must
    /// stay FNR, [1] STICHTAG and [2] UMFANG.
    /// </summary>
    protected  static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugRequest", "FNR"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugRequest", "STICHTAG"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugRequest", "UMFANG")
    };

/// <summary>
/// Set by decode from the start tag; when true, decodeContent does not look for children and
/// reports missing content.
/// </summary>
protected bool elementEmpty;
protected String   fNR;
protected String   sTICHTAG;
protected String   uMFANG;

    /*
     * UNSUPPORTED DIAGNOSTIC 
     * Element uses xsi:nil. This feature is currently unsupported by Codec.
    */
public String  getFNR() {
    return fNR;
}
public void setFNR(String value) {
    fNR = value;
}

    /*
     * UNSUPPORTED DIAGNOSTIC 
     * Element uses xsi:nil. This feature is currently unsupported by Codec.
    */
public String FNR {
   get { return fNR; }
   set { fNR = value; }
}

    /*
     * UNSUPPORTED DIAGNOSTIC 
     * Element uses xsi:nil. This feature is currently unsupported by Codec.
    */
public String  getSTICHTAG() {
    return sTICHTAG;
}
public void setSTICHTAG(String value) {
    sTICHTAG = value;
}

    /*
     * UNSUPPORTED DIAGNOSTIC 
     * Element uses xsi:nil. This feature is currently unsupported by Codec.
    */
public String STICHTAG {
   get { return sTICHTAG; }
   set { sTICHTAG = value; }
}

    /*
     * UNSUPPORTED DIAGNOSTIC 
     * Element uses xsi:nil. This feature is currently unsupported by Codec.
    */
public String  getUMFANG() {
    return uMFANG;
}
public void setUMFANG(String value) {
    uMFANG = value;
}

    /*
     * UNSUPPORTED DIAGNOSTIC 
     * Element uses xsi:nil. This feature is currently unsupported by Codec.
    */
public String UMFANG {
   get { return uMFANG; }
   set { uMFANG = value; }
}

/// <summary>
/// Hook for derived types; the base type has no attributes to check, and decode passes null for the
/// presence flags.
/// </summary>
protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}

/// <summary>
/// Returning false means the attribute was not taken; the base type accepts none, so every
/// attribute is ignored here.
/// </summary>
protected virtual bool decodeAttr(String name, 
                                  String ns,
                                  String prefix,
                                  String text,
                                  bool[] _attrPresenceFlags,
                                  XBContext xbContext)
{
    return false;
}

protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

/// <summary>
/// Reads the three children in schema order, and throws if one is missing, out of place or unknown.
/// The return value tells the caller whether more sibling content follows.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader,
                                     XBContext xbContext,
                                     bool decodeAllContent)
{
    bool moreContent;

    try
    {
        // An empty tag has no children to walk to, so the reader must not be moved.
        if (!elementEmpty)
            moreContent = XMLStreamHelper.moveToContentElement(reader);
        else 
            moreContent = false;

        if (moreContent)
        {
            String localName = null;
            String namespaceURI = null;
            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;

            // moreContent is always true here, so a first child with another name fails as
            // unexpected rather than as missing.
            if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
            {
                /*
                 * Decode the FNR element.
                */
                xbContext.decodeSchemaLocationAttrs(reader);
                // The text is stored unchanged, so leading or trailing spaces in FNR are kept.
                String  _fNR = reader.ReadString();

                
                /*
                 * UNSUPPORTED DIAGNOSTIC 
                 * Element uses xsi:nil. This feature is currently unsupported by Codec.
                */

                fNR = _fNR;
                // Moves to the next child so the following check compares against STICHTAG.
                moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (moreContent)
                {
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                }
            }
            else
            {
                // A wrong element that is present gives an unexpected-element error; running out
                // of content gives an occurrence error naming the field.
                if (moreContent) {
                    throw new XBUnexpectedElementException(namespaceURI, localName);
                } else {
                    throw new XBOccurrencesException(0, "fNR");
                }
            }
            if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
            {
                /*
                 * Decode the STICHTAG element.
                */
                xbContext.decodeSchemaLocationAttrs(reader);
                String  _sTICHTAG = reader.ReadString();
                // Only STICHTAG has its whitespace collapsed, so a date with line breaks or
                // padding still reads as one token.
                _sTICHTAG = XBSimpleType.whitespaceCollapse(_sTICHTAG);
                
                /*
                 * UNSUPPORTED DIAGNOSTIC 
                 * Element uses xsi:nil. This feature is currently unsupported by Codec.
                */

                sTICHTAG = _sTICHTAG;
                moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (moreContent)
                {
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                }
            }
            else
            {
                if (moreContent) {
                    throw new XBUnexpectedElementException(namespaceURI, localName);
                } else {
                    throw new XBOccurrencesException(0, "sTICHTAG");
                }
            }
            if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
            {
                /*
                 * Decode the UMFANG element.
                */
                xbContext.decodeSchemaLocationAttrs(reader);
                // UMFANG, like FNR, is stored without whitespace handling.
                String  _uMFANG = reader.ReadString();

                
                /*
                 * UNSUPPORTED DIAGNOSTIC 
                 * Element uses xsi:nil. This feature is currently unsupported by Codec.
                */

                uMFANG = _uMFANG;
                moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
            else
            {
                if (moreContent) {
                    throw new XBUnexpectedElementException(namespaceURI, localName);
                } else {
                    throw new XBOccurrencesException(0, "uMFANG");
                }
            }
            // When the whole content is decoded, any element after UMFANG is rejected instead of
            // skipped.
            if (decodeAllContent && moreContent)
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        else
            throw new XBOccurrencesException(0);
        // Reaching this point means all three fields were set from the input.
        return moreContent;
    }
    catch (System.Xml.XmlException e) {
        // XML reader errors are wrapped, so callers only need to catch XBException.
        throw new XBException(e.ToString(), e);
    }
}

/// <summary>
/// Writes all three children in schema order. Nothing checks for null first; what a null field
/// produces depends on the encoder.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
{
    /*
     * Encode the FNR element.
    */
    encoder.encodeStartElement("FNR", _auszugRequest.NS_URI, _auszugRequest.NS_PREFIX);
    String  _fNR = fNR;
    
    /*
     * UNSUPPORTED DIAGNOSTIC 
     * Element uses xsi:nil. This feature is currently unsupported by Codec.
    */
    encoder.encodeChars(_fNR);
    encoder.encodeEndElement();

    /*
     * Encode the STICHTAG element.
    */
    encoder.encodeStartElement("STICHTAG", _auszugRequest.NS_URI, _auszugRequest.NS_PREFIX);
    // The local variable is reused for each field, so each element is written from its own field,
    // not from FNR.
    _fNR = sTICHTAG;
    
    /*
     * UNSUPPORTED DIAGNOSTIC 
     * Element uses xsi:nil. This feature is currently unsupported by Codec.
    */
    encoder.encodeChars(_fNR);
    encoder.encodeEndElement();

    /*
     * Encode the UMFANG element.
    */
    encoder.encodeStartElement("UMFANG", _auszugRequest.NS_URI, _auszugRequest.NS_PREFIX);
    _fNR = uMFANG;
    
    /*
     * UNSUPPORTED DIAGNOSTIC 
     * Element uses xsi:nil. This feature is currently unsupported by Codec.
    */
    encoder.encodeChars(_fNR);
    encoder.encodeEndElement();
}

public virtual void decode(XmlTextReader reader,
                           XBContext xbContext, 
                           bool isNilled,
                           bool hasDefault)
{
    // Decode any namespaces on the AUSZUGREQUEST_ELEM element
    base.decodeNamespaces(reader);

    // This must be read before the reader moves to the attributes, while it still sits on the
    // start tag.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

    bool moreAttrs = reader.MoveToFirstAttribute();
    while (moreAttrs)
    {
        String value = reader.Value;
        String namespaceURI = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;
        // xsi and xmlns attributes are handled elsewhere and are not passed to decodeAttr.
        if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
            decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
        }
        moreAttrs = reader.MoveToNextAttribute();
    }

    validateAttrs(null);
    // A nilled element must be empty, so its content is checked rather than decoded, and the three
    // fields stay unchanged.
    if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
    } else {
        decodeContent(reader, xbContext, true);
    }
}

public virtual void encode(XBXmlEncoder encoder,
                           XBContext xbContext,
                           XBQualifiedName elemDeclType,
                           bool ignoreContent)
{
    // Encode any local namespaces on the AUSZUGREQUEST_ELEM element
    base.encodeNamespaces(encoder);

    // An xsi:type is written only when the declared type is given and differs from this one.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
    }

    // encode XML attributes
    encodeAttrs(encoder, xbContext);

    // ignoreContent writes xsi:nil="true" in place of the child elements.
    if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    } else {
        // encode XML child content
        encodeContent(encoder, xbContext);
    }
}

}

} // namespace Garnodex.Services.External.FB.V1.auszugRequest
