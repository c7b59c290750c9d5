using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.XML;
namespace  Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1 {

/// <summary>
/// Complex type "DOKT_Typ" generated from <code>ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen:DOKT_Typ</code> schema component.
/// Input to XBinder was:
/// <p/>
/// <code><br/>
/// &lt;xs:complexType name="DOKT_Typ"<br/>
/// &gt; &lt;xs:sequence<br/>
/// &gt; &lt;xs:element name="CDE" type="xs:string"<br/>
/// /&gt; &lt;xs:element name="URKTYP" type="xs:string"<br/>
/// /&gt; &lt;/xs:sequence<br/>
/// &gt;&lt;/xs:complexType<br/>
/// &gt;<br/>
/// </code>
/// </summary>
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1629:DocumentationTextMustEndWithAPeriod", Justification = "Reviewed. Don't care!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Reviewed. Don't care!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated Code!")]
public class DOKT_Typ:XBComplexType {
    /// <summary>
    /// Compared with the declared type in encode; xsi:type is written only when a different
    /// declared type is passed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "DOKT_Typ");

/// <summary>
/// CDE and URKTYP must appear in this order; decodeContent checks them by index, 0 then 1.
/// </summary>
protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "CDE"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "URKTYP"), 
};

protected bool elementEmpty;

public  String getCDE() {
    return cDE;
}
public  void setCDE(String value) {
    cDE = value;
}
public  String CDE {
    get { return cDE; }
    set { cDE = value; }
}

public  String getURKTYP() {
    return uRKTYP;
}
public  void setURKTYP(String value) {
    uRKTYP = value;
}
public  String URKTYP {
    get { return uRKTYP; }
    set { uRKTYP = value; }
}
/// <summary>
/// Both fields stay null until decode or a setter runs; encodeContent writes whatever they hold.
/// </summary>
protected string cDE;
protected string uRKTYP;

		/// <summary>
		/// Validates attributes for this object.
		/// Called once per object in the decode() method after all attributes have been decoded.
		/// </summary>
		/// <param name="_attrPresenceFlags">A flag for each optional attribute.
		/// Mandatory attributes are always decoded, so they are not flagged.
		/// Attributes with defaults are flagged if they are found in the input XML, or are otherwise considered decoded.
		/// True indicates the attribute has been decoded, and False indicates not.
		/// Attributes with defaults that are known to be missing receive their default value.
		/// Attributes with defaults that are recognized but unknown are not flagged, and thus are available for schema validation.
		/// A null array here provides no attribute optionality information.
		/// </param>
		/// <exception cref="XBException">An error occurred with the input XML</exception>
[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification = "Generated Code!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "Generated Code!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Generated Code!")]
protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
}
		/// <summary>
		/// Decodes an attribute.
		/// Does not need to handle mandatory or default attributes - just optional attributes.
		/// </summary>
		/// <param name="name">The local name of the attribute</param>
		/// <param name="ns">The namespace of the attribute</param>
		/// <param name="prefix">The namespace prefix seen on the attribute, or an empty string if none</param>
		/// <param name="text">The attribute value as text</param>
		/// <param name="_attrPresenceFlags">A flag for each optional attribute.
		/// Mandatory attributes are always decoded, so they are not flagged.
		/// Attributes with defaults are flagged if they are found in the input XML, or are otherwise considered decoded.
		/// True indicates the attribute has been decoded, and False indicates not.
		/// Attributes with defaults that are known to be missing receive their default value.
		/// Attributes with defaults that are recognized but unknown are not flagged, and thus are available for schema validation.
		/// A null array here provides no attribute optionality information.
		/// </param>
		/// <param name="xbContext">Context information for handling the decode</param>
		/// <returns>
		/// True to indicate the attribute is recognized, or False to indicate it is not recognized
		/// </returns>
		/// <exception cref="XBException">An error occurred with the input XML</exception>
protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
    // This type has no attributes, so every attribute is reported as unrecognized; decode ignores
    // the result.
    return false;
}
		/// <summary>
		/// Encodes the attributes for this element.
		/// </summary>
		/// <param name="encoder">The <b>XBMLEncoder</b> for writing the XML</param>
		/// <param name="xbContext">Context information for processing</param>
		/// <exception cref="XBException">
		/// An error occured within the .NET XML writer or while marshalling from the message object model
		/// </exception>
protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
}


/// <summary>
/// Decodes XML content.
/// </summary>
/// <param name="reader">The <b>XmlTextReader</b> for reading the XML</param>
/// <param name="xbContext">Context information for handling the decode</param>
/// <param name="decodeAllContent">
/// True to require all content present to be decoded, or False to terminate when known content has been decoded.
/// When False is specified and a non-content event is found, it will have already been read ahead;
/// this method must avoid advancing to another event.
/// </param>
/// <exception cref="System.Xml.XmlException">An error occured within the XML document being read</exception>
/// <exception cref="XBException">
/// An error occured within the .NET XML parser or while unmarshalling into the message object model
/// </exception>
[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "Generated Code!")]
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
        bool token;
        // An empty DOKT element has neither required child, so it ends in the occurrence error
        // below.
        if (elementEmpty) {
            token = false;
        }
        else {
            token = XMLStreamHelper.moveToContentElement(reader);
        }
        if (token) {
            String localName = null;
            String namespace_Renamed = null;
            localName= reader.LocalName;
            namespace_Renamed= reader.NamespaceURI;
            if (token && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespace_Renamed, localName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                // ReadString takes only the text content, so a nested element inside CDE is not
                // decoded into the string.
                String lvalue = reader.ReadString();
                cDE = lvalue;
                // Moves to the next sibling so the URKTYP check below sees the following element.
                token = XMLStreamHelper.moveToContentElement(reader);
                if (token) {
                    localName = reader.LocalName;
                    namespace_Renamed = reader.NamespaceURI;
                }
            }
            else {
                // An element other than CDE is reported by name; the occurrence error means no
                // element followed.
                if (token) {
                    throw new XBUnexpectedElementException(namespace_Renamed, localName);
                }
                throw new XBOccurrencesException(0, "cDE");
            }
            // If URKTYP is missing, the reader is on the element after CDE, and that element is
            // what gets reported.
            if (token && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespace_Renamed, localName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                String lvalue = reader.ReadString();
                uRKTYP = lvalue;
                token = XMLStreamHelper.moveToContentElement(reader);
            }
            else {
                if (token) {
                    throw new XBUnexpectedElementException(namespace_Renamed, localName);
                }
                throw new XBOccurrencesException(0, "uRKTYP");
            }
            // Extra elements are rejected only when all content must be consumed. The
            // non-short-circuit & means both operands are always evaluated.
            if (decodeAllContent & token) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        }
        else {
            // Reached when there are no child elements at all; both required children are then
            // missing.
            throw new XBOccurrencesException(0);
        }
        // True tells a caller decoding partial content that the reader already sits on the next
        // element.
        return token;
    } catch( XmlException e ) {
        throw new XBException(e.ToString(),e);
    }
}
/// <summary>
/// Encodes content for this element.
/// </summary>
/// <param name="encoder">The <b>XBMLEncoder</b> for writing the XML</param>
/// <param name="xbContext">Context information for processing</param>
/// <exception cref="XBException">
/// An error occured within the .NET XML writer or while marshalling from the message object model
/// </exception>
[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "Generated Code!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Generated Code!")]
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    // Elements are always written in schema order. A null CDE or URKTYP still produces the
    // element; what encodeChars writes for null depends on the runtime.
    encoder.encodeStartElement("CDE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    String lvalue = cDE;
    encoder.encodeChars(lvalue);
    encoder.encodeEndElement();
    encoder.encodeStartElement("URKTYP", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    lvalue = uRKTYP;
    encoder.encodeChars(lvalue);
    encoder.encodeEndElement();
}

/// <summary>
/// Decodes an XML stream to populate this object model.
/// </summary>
/// <param name="reader">The <b>XmlTextReader</b> for reading the XML</param>
/// <param name="xbContext">Context information for handling the decode</param>
/// <param name="isNilled">
/// True if the element was decoded with <pre>xsi:nil="true"</pre>,
/// or False if this is not specified.</param>
/// <param name="hasDefault">True if the element was decoded with a schema-provided default</param>
/// <exception cref="System.Xml.XmlException">An error occured within the XML document being read</exception>
/// <exception cref="XBException">
/// An error occured within the .NET XML parser or while unmarshalling into the message object model
/// </exception>
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Generated Code!")]
public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    // Namespace declarations must be captured before the reader moves on to the attributes.
    base.decodeNamespaces(reader);
    // the start element has just been read - attempt to distinguish between a start element and an empty element
    // by seeing if a subsequent move encounters an end element
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    // handle attributes
    bool decoded;
    for( decoded = reader.MoveToFirstAttribute(); decoded; decoded = reader.MoveToNextAttribute() ) {
        String attrValue = reader.Value;
        String attrNs = reader.NamespaceURI;
        // xsi and xmlns attributes are not passed on; anything else goes to decodeAttr, which
        // rejects it silently.
        if( ! "http://www.w3.org/2001/XMLSchema-instance".Equals( attrNs ) && ! "http://www.w3.org/2000/xmlns/".Equals( attrNs ) ) {
            decodeAttr(reader.LocalName, attrNs, reader.Prefix, attrValue, null, xbContext);
        }
    }
    validateAttrs(null);
    // A nilled element leaves CDE and URKTYP null, even though the schema requires both.
    if( isNilled ) {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
    }
    // decode any contents
    decodeContent(reader, xbContext, true);
}


/// <summary>
/// Encodes this object model to populate an XML stream.
/// </summary>
/// <param name="encoder">The <b>XBMLEncoder</b> for writing the XML</param>
/// <param name="xbContext">Context information for processing</param>
/// <param name="elemDeclType">The type reference to place in the xsi:type attribute, if specified on the element</param>
/// <param name="ignoreContent">
/// True forces this element to encode as empty unconditionally,
/// or False to encode context only if there actually is any content for it.
/// </param>
/// <exception cref="XBException">
/// An error occured within the .NET XML writer or while marshalling from the message object model
/// </exception>
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Generated Code!")]
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    encodeNamespaces(encoder);
    // When the caller's declared type differs from DOKT_Typ, xsi:type is written so the element
    // can be decoded as this type.
    if( elemDeclType != null && ! XSD_TYPE.equals(elemDeclType) ) {
        encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // With ignoreContent, xsi:nil is written and both child elements are skipped.
    if( ignoreContent ) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
    }
    encodeContent(encoder, xbContext);
}
}
}
