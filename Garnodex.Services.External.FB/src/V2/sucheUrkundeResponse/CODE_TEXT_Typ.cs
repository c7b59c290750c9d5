/*
 * Maps an XML complex type with two required child elements, CODE then TEXT, in the
 * SucheUrkundeResponse namespace onto two string fields. decode reads the attributes of the start
 * element and then calls decodeContent, which reads the children in fixed order into the fields.
 * encode writes an optional xsi:type or xsi:nil and then calls encodeContent, which writes both
 * elements back in the same order. The elementEmpty field is shared state: decode sets it before
 * decodeContent reads it, so decodeContent depends on decode having run first on the same reader.
 */
namespace Garnodex.Services.External.FB.V2.sucheUrkundeResponse{
using com.objsys.xbinder.runtime;
using System.Xml;

public class CODE_TEXT_Typ : XBComplexType {

/// <summary>
/// encode compares this name with the declared element type and writes an xsi:type only when a
/// non-null declared type differs from it.
/// </summary>
public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse","CODE_TEXT_Typ");

/// <summary>
/// When true, decodeContent does not advance the reader and throws XBOccurrencesException, because
/// both children are required.
/// </summary>
protected bool elementEmpty;

protected string cODE;
protected string tEXT;

/* Element contents */
public string getCODE() {
    return cODE;
}
public void setCODE(string value) {
    cODE=value;
}
public string CODE {
    get {
        return cODE;
    }
    set {
        cODE=value;
    }
}
public string getTEXT() {
    return tEXT;
}
public void setTEXT(string value) {
    tEXT=value;
}
public string TEXT {
    get {
        return tEXT;
    }
    set {
        tEXT=value;
    }
}

/// <summary>
/// Expected child names in schema order, where index 0 is CODE and index 1 is TEXT; decodeContent
/// matches the current element against them by index.
/// </summary>
protected static object[] particleInfo={
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse","CODE"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse","TEXT")
};

public CODE_TEXT_Typ () {
}
/* Decoder */
protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
/// <summary>
/// Returns false for every attribute and stores nothing, and decode ignores the return value.
/// </summary>
protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
    return false;
}


protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
}


/// <summary>
/// CODE must come first and TEXT second. A different element in either slot raises
/// XBUnexpectedElementException, and running out of elements raises XBOccurrencesException naming
/// the missing field. For example, &lt;CODE&gt;A&lt;/CODE&gt;&lt;TEXT&gt;B&lt;/TEXT&gt; leaves cODE
/// as "A" and tEXT as "B". The return value tells the caller whether another element follows, and
/// when decodeAllContent is true such a trailing element is an error instead.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
string localName=null;
string nsName=null;
bool hasMoreParticles;
if (elementEmpty) {
        hasMoreParticles=false;
} else {
      hasMoreParticles=XMLStreamHelper.moveToContentElement (reader);
}
if (hasMoreParticles) {
    localName=reader.LocalName;
    nsName=reader.NamespaceURI;
if (hasMoreParticles && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsName, localName)) {
        /* Decode particle: Element */
    xbContext.decodeSchemaLocationAttrs(reader);
    string _value=reader.ReadString();
    cODE = _value;
    // The helper's result tells whether another element is available, and the TEXT check below
    // relies on it.
    hasMoreParticles=XMLStreamHelper.moveToContentElement (reader);
    if (hasMoreParticles) {
    localName=reader.LocalName;
    nsName=reader.NamespaceURI;
}
} else {
    if (hasMoreParticles) {
        throw new XBUnexpectedElementException (nsName, localName);        
    }
    throw new XBOccurrencesException(0, "cODE");
}
if (hasMoreParticles && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], nsName, localName)) {
        /* Decode particle: Element */
    xbContext.decodeSchemaLocationAttrs(reader);
    string _value=reader.ReadString();
    tEXT = _value;
    hasMoreParticles=XMLStreamHelper.moveToContentElement (reader);
} else {
    if (hasMoreParticles) {
        throw new XBUnexpectedElementException (nsName, localName);        
    }
    throw new XBOccurrencesException(0, "tEXT");
}
    if (decodeAllContent & hasMoreParticles) {
        throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
    }
} else {
    // Reached for an empty element or one with no child element, which counts as zero occurrences.
    throw new XBOccurrencesException(0);
}
return hasMoreParticles;
} catch (XmlException e) {
        throw new XBException(e.ToString(), e);
}      
}


public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
{
    decodeNamespaces (reader);
    // Captured while the reader is still on the element node, before the attribute loop moves it
    // onto the attributes.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool _moreAttrs=reader.MoveToFirstAttribute();_moreAttrs;_moreAttrs=reader.MoveToNextAttribute()) {
        string _text=reader.Value;
        string nsName=reader.NamespaceURI;
        string name=reader.LocalName;
        string prefix=reader.Prefix;

        // Attributes in the xsi and xmlns namespaces are skipped; every other attribute goes to
        // decodeAttr.
        if (nsName.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0||nsName.CompareTo("http://www.w3.org/2000/xmlns/")==0) {
           /* ignore xmlns attributes as well */
        } else {
        decodeAttr (name, nsName, prefix, _text, null, xbContext);
        }
    }
validateAttrs(null);
    // A nilled element must be empty, and its content is not decoded, so both fields keep their
    // previous values.
    if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
        return ;
        }
    // Passing true makes any element after TEXT an error.
    decodeContent (reader, xbContext, true);
}
/* Encoder */


protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
{
// Both elements are written every time, in schema order, using whatever the fields currently hold.
encoder.encodeStartElement ("CODE", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
        {
        string _sValue = cODE;
        encoder.encodeChars(_sValue);
    }
    encoder.encodeEndElement ();
encoder.encodeStartElement ("TEXT", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
        {
        string _sValue = tEXT;
        encoder.encodeChars(_sValue);
    }
    encoder.encodeEndElement ();
}


public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    encodeNamespaces (encoder);
    if (elemDeclType!=null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType (XSD_TYPE);
    }
    encodeAttrs (encoder, xbContext);
    // When ignoreContent is true, the attributes are still written, xsi:nil="true" is added, and
    // no children are written.
    if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return ;
        }
    encodeContent (encoder, xbContext);
}
}
}
