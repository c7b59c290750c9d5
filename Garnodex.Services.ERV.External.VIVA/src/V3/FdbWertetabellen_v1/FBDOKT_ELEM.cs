using System;
using System.Collections.Generic;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.XML;
namespace  Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1 {

/// <summary>
/// Complex type "FBDOKT_ELEM" generated from <code>ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen:FBDOKT_ELEM</code> schema component.
/// Input to XBinder was:
/// <p/>
/// <code><br/>
/// &lt;xs:complexType name="FBDOKT_ELEM"<br/>
/// &gt; &lt;xs:sequence<br/>
/// &gt; &lt;xs:element name="DOKTElement" type="fb:DOKT_Typ" maxOccurs="unbounded"<br/>
/// /&gt; &lt;/xs:sequence<br/>
/// &gt;&lt;/xs:complexType<br/>
/// &gt;<br/>
/// </code>
/// </summary>
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1629:DocumentationTextMustEndWithAPeriod", Justification = "Reviewed. Don't care!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Reviewed. Don't care!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated Code!")]
public class FBDOKT_ELEM:XBComplexType {
    /// <summary>
    /// Compared with the declared type in encode to decide whether xsi:type is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBDOKT_ELEM");

/// <summary>
/// The repeating DOKTElement child; the loop in decodeContent matches each element against this
/// entry.
/// </summary>
protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "DOKTElement"), 
};

protected bool elementEmpty;

/// <summary>
/// Null and empty lists both encode no children, but isSetDOKTElement tells them apart.
/// </summary>
protected IList<DOKT_Typ> dOKTElement;


/// <summary>
/// Creates the list on first access, so reading it also makes isSetDOKTElement true.
/// </summary>
public  IList<DOKT_Typ> getDOKTElement() {
    if (dOKTElement == null) {
        dOKTElement = new List<DOKT_Typ>();
    }
    return dOKTElement;
}
public  bool isSetDOKTElement() {
    return dOKTElement != null;
}
public  void unsetDOKTElement() {
    dOKTElement = null;
}
public  IList<DOKT_Typ> DOKTElement {
    		get {
        if (dOKTElement == null) {
            dOKTElement = new List<DOKT_Typ>();
        }
        return dOKTElement;
    }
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
    // No attributes are defined, so every attribute is reported as unrecognized and dropped.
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
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Generated Code!")]
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
        bool token;
        // An empty element yields no DOKTElement entries, and the list is left as it was before
        // this call.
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
            int decodeCounter230 = 0;
            // Each decode replaces the list, so entries from an earlier decode or from the caller
            // are discarded.
            dOKTElement = new List<DOKT_Typ>();
            if (token) {
                // Although the schema requires at least one DOKTElement, zero matches is accepted
                // here; a non-matching first child is caught by the check below.
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespace_Renamed, localName)) {
                    DOKT_Typ newValue231= new DOKT_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // Called with decodeAllContent false, so the child stops at its own end; the
                    // move below then finds the next sibling.
                    newValue231.decode(reader, xbContext, false, false);
                    dOKTElement.Add(newValue231);
                    // The counter is kept but never compared with any minimum or maximum.
                    decodeCounter230++;
                    token = XMLStreamHelper.moveToContentElement(reader);
                    // The end of the content stops the loop before the names are read from a
                    // reader with no element.
                    if (!token)  break;
                    localName = reader.LocalName;
                    namespace_Renamed = reader.NamespaceURI;
                }
            }
            // With all content required, any element after the last DOKTElement, or a first child
            // with a different name, raises an error.
            if (decodeAllContent & token) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        }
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
    // A null list writes no DOKTElement children, which leaves an empty element that the schema
    // does not allow.
    if (dOKTElement != null) {
        foreach( DOKT_Typ newValue232 in dOKTElement ) {
            // Each entry is wrapped in its own DOKTElement tag, and list order is kept.
            encoder.encodeStartElement("DOKTElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            newValue232.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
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
        if( ! "http://www.w3.org/2001/XMLSchema-instance".Equals( attrNs ) && ! "http://www.w3.org/2000/xmlns/".Equals( attrNs ) ) {
            decodeAttr(reader.LocalName, attrNs, reader.Prefix, attrValue, null, xbContext);
        }
    }
    validateAttrs(null);
    // A nilled element leaves dOKTElement untouched, so a reused object keeps its old entries.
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
    // xsi:type is written only when the caller's declared type differs from FBDOKT_ELEM.
    if( elemDeclType != null && ! XSD_TYPE.equals(elemDeclType) ) {
        encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // With ignoreContent, xsi:nil is written and the list is not written at all.
    if( ignoreContent ) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
    }
    encodeContent(encoder, xbContext);
}}
}
