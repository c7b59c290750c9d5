using System;
using System.Collections.Generic;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using com.objsys.xbinder.runtime;
namespace  Garnodex.Services.ERV.External.VIVA.V3.XML {

/// <summary>
/// anyType
/// </summary>

[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1629:DocumentationTextMustEndWithAPeriod", Justification = "Reviewed. Don't care!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Reviewed. Don't care!")]
public class AnyType:XBComplexType {
    /// <summary>
    /// Compared with the declared type in encode; an xsi:type attribute is written only when the
    /// two differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://www.w3.org/2001/XMLSchema", "anyType");

protected IList<XBAttributeBase> anyAttr;

protected bool elementEmpty;


/// <summary>
/// Creates the list lazily, so calling this makes isSetAnyAttr return true even if nothing is
/// added.
/// </summary>
public  IList<XBAttributeBase> getAnyAttr() {
    if (anyAttr == null) {
        anyAttr = new List<XBAttributeBase>();
    }
    return anyAttr;
}
public  bool isSetAnyAttr() {
    return anyAttr != null;
}
public  void unsetAnyAttr() {
    anyAttr = null;
}
/// <summary>
/// The getter has the same lazy creation as getAnyAttr; there is no setter, so use unsetAnyAttr to
/// clear the list.
/// </summary>
public  IList<XBAttributeBase> AnyAttr {
    		get {
        if (anyAttr == null) {
            anyAttr = new List<XBAttributeBase>();
        }
        return anyAttr;
    }
}
/// <summary>
/// Holds the raw inner XML text; encodeContent writes it without escaping, so it must already be
/// well-formed markup.
/// </summary>
protected string mixedContent;

public  String getMixedContent() {
    return mixedContent;
}
public  void setMixedContent(String value) {
    mixedContent = value;
}
public  String MixedContent {
    get { return mixedContent; }
    set { mixedContent = value; }
}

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
[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification = "Reviewed. Don't care!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "Reviewed. Don't care!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed. Don't care!")]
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
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification = "Reviewed. Don't care!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "Reviewed. Don't care!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed. Don't care!")]
protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
    // wildcard attribute(s)
    getAnyAttr().Add(new XBAttribute(name, ns, prefix, text));
    // Every attribute is kept as a wildcard, so no attribute is ever rejected.
    return true;
}
		/// <summary>
		/// Encodes the attributes for this element.
		/// </summary>
		/// <param name="encoder">The <b>XBMLEncoder</b> for writing the XML</param>
		/// <param name="xbContext">Context information for processing</param>
		/// <exception cref="XBException">
		/// An error occured within the .NET XML writer or while marshalling from the message object model
		/// </exception>
[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification = "Review. Don't care!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed. Don't care!")]
protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    // A null list writes no attributes, while an empty list also writes none.
    if (anyAttr != null) {
        encoder.encodeAttrs(anyAttr);
    }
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
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
        // Reads all remaining content in one call; afterwards the reader is already past the
        // element, which is why false is returned.
        mixedContent = XMLStreamHelper.readContent(reader);
        return false;		// the above provided the last event's look ahead already
    }
    catch( XmlException e ) {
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
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    // Written without escaping, so text decoded by readContent goes back out unchanged; a plain
    // string containing markup characters would produce invalid XML.
    encoder.encodeCharsNoEscaping(mixedContent);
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
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed. Don't care!")]
public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    // Namespace declarations must be captured before attributes are read, so prefixed attribute
    // values can be resolved.
    base.decodeNamespaces(reader);
    // the start element has just been read - attempt to distinguish between a start element and an empty element
    // by seeing if a subsequent move encounters an end element
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    // handle attributes
    bool decoded;
    for( decoded = reader.MoveToFirstAttribute(); decoded; decoded = reader.MoveToNextAttribute() ) {
        String attrValue = reader.Value;
        String attrNs = reader.NamespaceURI;
        // xsi and xmlns attributes are skipped, so they never enter anyAttr; the namespaces were
        // already taken by decodeNamespaces.
        if( ! "http://www.w3.org/2001/XMLSchema-instance".Equals( attrNs ) && ! "http://www.w3.org/2000/xmlns/".Equals( attrNs ) ) {
            decodeAttr(reader.LocalName, attrNs, reader.Prefix, attrValue, null, xbContext);
        }
    }
    validateAttrs(null);
    // A nilled element must have no content; assertEmptyElement enforces this and nothing further
    // is read.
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
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed. Don't care!")]
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    // Namespace declarations must come before any attribute that uses their prefixes.
    encodeNamespaces(encoder);
    if( elemDeclType != null && ! XSD_TYPE.equals(elemDeclType) ) {
        encoder.encodeXsiType(XSD_TYPE);
    }
    // Guards against writing the same attribute twice, because wildcard attributes come from
    // arbitrary input.
    encoder.enableUniqueAttrChecking();
    encodeAttrs(encoder, xbContext);
    // With ignoreContent, xsi:nil is written after the other attributes and the content is skipped
    // entirely.
    if( ignoreContent ) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
    }
    encodeContent(encoder, xbContext);
}}
}
