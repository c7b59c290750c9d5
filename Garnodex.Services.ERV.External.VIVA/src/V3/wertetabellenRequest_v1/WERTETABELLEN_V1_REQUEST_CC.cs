using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace  Garnodex.Services.ERV.External.VIVA.V3.wertetabellenRequest_v1 {
/// <summary>
/// <code>element </code>
/// </summary>
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1629:DocumentationTextMustEndWithAPeriod", Justification = "Reviewed. Don't care!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Reviewed. Don't care!")]
public class WERTETABELLEN_V1_REQUEST_CC:XBDocumentCodec {
/// <summary>
/// The only particle this document accepts; decode matches the root element's namespace and local
/// name against it, so both must agree with the schema exactly.
/// </summary>
protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest", "WERTETABELLEN_V1_REQUEST"), 
};
public XBContext _xbContext= new XBContext();

protected bool elementEmpty;

protected WERTETABELLENREQUEST_Typ wERTETABELLEN_V1_REQUEST;


/// <summary>
/// Throws rather than returning null, so callers that may hold an unpopulated codec should test
/// isSetWERTETABELLEN_V1_REQUEST first.
/// </summary>
public  WERTETABELLENREQUEST_Typ getWERTETABELLEN_V1_REQUEST() {
    if (wERTETABELLEN_V1_REQUEST == null) {
        throw new XBException("field wERTETABELLEN_V1_REQUEST not set");
    }
    return wERTETABELLEN_V1_REQUEST;
}
public  bool isSetWERTETABELLEN_V1_REQUEST() {
    return wERTETABELLEN_V1_REQUEST != null;
}
public  void setWERTETABELLEN_V1_REQUEST(WERTETABELLENREQUEST_Typ value) {
    wERTETABELLEN_V1_REQUEST = value;
}
/// <summary>
/// Same rule as the get method: reading before a value is set throws an XBException instead of
/// yielding null.
/// </summary>
public  WERTETABELLENREQUEST_Typ WERTETABELLEN_V1_REQUEST {
    		get {
            if (wERTETABELLEN_V1_REQUEST == null) {
                throw new XBException("field wERTETABELLEN_V1_REQUEST not set");
            }
            return wERTETABELLEN_V1_REQUEST;
        }
    set {
        wERTETABELLEN_V1_REQUEST = value;
    }
}

/// <summary>
/// Assumes the reader sits before the root element; beginDocumentDecode positions it on the root so
/// decode can read its name.
/// </summary>
public void decodeDocument(XmlTextReader reader) {
    XMLStreamHelper.beginDocumentDecode(reader);
    this.decode(reader, _xbContext);
}

/// <summary>
/// The start-document declaration must be written before the root element, so the order of these
/// two calls matters.
/// </summary>
public void encodeDocument(XBXmlEncoder encoder) {
    encoder.encodeStartDocument();
    this.encode(encoder, _xbContext);
}



/// <summary>
/// Decodes an XML stream to populate this object model.
/// </summary>
/// <param name="reader">The <b>XmlTextReader</b> for reading the XML</param>
/// <param name="xbContext">Context information for processing</param>
/// <exception cref="System.Xml.XmlException">An error occured within the XML document being read</exception>
/// <exception cref="XBException">
/// An error occured within the .NET XML parser or while unmarshalling into the message object model
/// </exception>
[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "Generated Code!")]
public virtual void decode(XmlTextReader reader, XBContext xbContext) {
    // Schema location attributes from any earlier decode would otherwise carry over, because the
    // same context object is reused across documents.
    xbContext.clearSchemaLocationAttrs();
    try {
        String localName = null;
        String namespace_Renamed = null;
        localName= reader.LocalName;
        namespace_Renamed= reader.NamespaceURI;
        bool token = true;
        if (token && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespace_Renamed, localName)) {
            // A fresh instance per decode, so no fields from a previous message survive into this
            // one.
            wERTETABELLEN_V1_REQUEST = new WERTETABELLENREQUEST_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            wERTETABELLEN_V1_REQUEST.decode(reader, xbContext, false, false);
            // After the root's content, any further element is an error; a false token means the
            // end of the stream was reached.
            token = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
            // A wrong root element is reported by name; the occurrence error is raised only when
            // no element was present at all.
            if (token) {
                throw new XBUnexpectedElementException(namespace_Renamed, localName);
            }
            throw new XBOccurrencesException(0, "wERTETABELLEN_V1_REQUEST");
        }
        // Content after the single root element is rejected rather than ignored.
        if (token) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
    } catch( XmlException e ) {
        // Parser errors are wrapped so callers only need to handle XBException.
        throw new XBException(e.ToString(),e);
    }
}



/// <summary>
/// Encodes this object model to populate an XML stream.
/// </summary>
/// <param name="encoder">The <b>XBMLEncoder</b> for writing the XML</param>
/// <param name="xbContext">Context information for processing</param>
/// <exception cref="XBException">
/// An error occured within the .NET XML writer or while marshalling from the message object model
/// </exception>
[SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Generated Code!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification = "Generated Code!")]
[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "Generated Code!")]
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
    // Encoding an empty codec fails before anything is written, so no half-open root element is
    // left in the output.
    if (wERTETABELLEN_V1_REQUEST == null) {
        throw new XBException("field wERTETABELLEN_V1_REQUEST not set");
    }
    // The root element is written with the request namespace and the prefix declared in
    // _wertetabellenRequest_v1.
    encoder.encodeStartElement("WERTETABELLEN_V1_REQUEST", _wertetabellenRequest_v1.NS_URI, _wertetabellenRequest_v1.NS_PREFIX);
    // Schema location attributes must be written on the root element, before its children.
    xbContext.encodeSchemaLocationAttrs(encoder);
    // A null declared type means no xsi:type attribute is written on the root.
    wERTETABELLEN_V1_REQUEST.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
}
}
}
