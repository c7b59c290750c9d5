/*
 * Binds VerfahrensschrittTyp, a sequence of two required text elements in fixed order. VSCode
 * holds 1 to 3 characters matching [A-Z]*, and VSBezeichnung holds at most 80 characters.
 * decodeContent reads them in that order, validating as it goes, and rejects any missing,
 * misplaced or extra element. encodeContent always writes both elements, applying the same checks.
 * All instances share one pattern validator, built by the static constructor.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml.Schema;
using System.Xml;
namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class VerfahrensschrittTyp : XBComplexType
	{
public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","VerfahrensschrittTyp");
protected static Object[] particleInfo={new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","VSCode"),new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","VSBezeichnung")};

/// <summary>
/// Built once per type in the static constructor and used by both decodeContent and encodeContent.
/// </summary>
private static XBPatternValidator vSCode_patval;
static VerfahrensschrittTyp()
{
vSCode_patval = new XBPatternValidator();
vSCode_patval.addPattern("[A-Z]*");
}

protected bool elementEmpty;
protected string vSCode;
protected string vSBezeichnung;
/// <summary>
/// Unlike the Firmenbuchsache accessors, these getters do not throw, and return null while a value
/// is unset.
/// </summary>
public System.String getVSCode()
{
return vSCode;
}

public void setVSCode(System.String value)
{
vSCode = value;
}

public System.String getVSBezeichnung()
{
return vSBezeichnung;
}

public void setVSBezeichnung(System.String value)
{
vSBezeichnung = value;
}

/// <summary>
/// Properties that read and write the same fields as the get and set methods.
/// </summary>
public System.String VSCode
{
get {return vSCode;}set {vSCode = value;}}public System.String VSBezeichnung
{
get {return vSBezeichnung;}set {vSBezeichnung = value;}}protected virtual void validateAttrs(bool[] _attrPresenceFlags)
{
}

protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
{
return false;
}

protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
{
}

protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
{
try
{
bool contentElementMoved;
 if (elementEmpty)  {
contentElementMoved = false;
}
 else  {
contentElementMoved = XMLStreamHelper.moveToContentElement(reader);
}
if (contentElementMoved)
{
string localName = null;
string namespaceUri = null;
localName = reader.LocalName;
namespaceUri = reader.NamespaceURI;
// VSCode must be the first child. Any other first element throws XBUnexpectedElementException, and
// an empty sequence throws XBOccurrencesException.
if ((contentElementMoved) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [0] ,namespaceUri,localName)))
{
xbContext.decodeSchemaLocationAttrs(reader);
string local_tempvSCode = reader.ReadString();
// The pattern is checked before the length. "ab" fails the pattern, while "" passes it and then
// fails the 1 to 3 length rule, as does "ABCD".
vSCode_patval.validate(local_tempvSCode);
vSCode = local_tempvSCode;
if (vSCode.Length < 1 || vSCode.Length > 3)
{
throw new XBLengthVioException(vSCode.Length);
}
contentElementMoved = XMLStreamHelper.moveToContentElement(reader);
// The current name is refreshed so the VSBezeichnung test below compares against the next element.
if (contentElementMoved)
{localName = reader.LocalName;
namespaceUri = reader.NamespaceURI;
}}
else  {
if (contentElementMoved)
{
throw new XBUnexpectedElementException(namespaceUri,localName);
}
else
{
throw new XBOccurrencesException(0,"vSCode");
}}
// VSBezeichnung must directly follow VSCode and is required in the same way.
if ((contentElementMoved) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [1] ,namespaceUri,localName)))
{
xbContext.decodeSchemaLocationAttrs(reader);
string local_tempvSBezeichnung = reader.ReadString();
vSBezeichnung = local_tempvSBezeichnung;
// Only a maximum is enforced, so an empty description is accepted.
if (vSBezeichnung.Length > 80)
{
throw new XBLengthVioException(vSBezeichnung.Length);
}
contentElementMoved = XMLStreamHelper.moveToContentElement(reader);
}
else  {
if (contentElementMoved)
{
throw new XBUnexpectedElementException(namespaceUri,localName);
}
else
{
throw new XBOccurrencesException(0,"vSBezeichnung");
}}
// A third child element is rejected, because decode passes true.
if (decodeAllContent && contentElementMoved)
{
throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
}}
else
{
throw new XBOccurrencesException(0);
}
return contentElementMoved;
}
catch (XmlException exception)
{
throw new XBException(exception.ToString(),exception);
}}

protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
{
// Both elements are written unconditionally, so both fields must be set. The length and pattern
// checks run after each start tag is written.
encoder.encodeStartElement("VSCode",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
if (vSCode.Length < 1 || vSCode.Length > 3)
{
throw new XBLengthVioException(vSCode.Length);
}
string elementString0 = vSCode;
vSCode_patval.validate(elementString0);
encoder.encodeChars(elementString0);
encoder.encodeEndElement();
encoder.encodeStartElement("VSBezeichnung",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
if (vSBezeichnung.Length > 80)
{
throw new XBLengthVioException(vSBezeichnung.Length);
}
string elementString1 = vSBezeichnung;
encoder.encodeChars(elementString1);
encoder.encodeEndElement();
}

public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
{
decodeNamespaces(reader);
elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
for(bool gotAttr=reader.MoveToFirstAttribute();
gotAttr;
gotAttr=reader.MoveToNextAttribute()) {
string value=reader.Value;
string attrNsUri=reader.NamespaceURI;
string attrLocalName=reader.LocalName;
string attrPrefix=reader.Prefix;
if ((attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0) && (attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
{
 decodeAttr(attrLocalName,attrNsUri,attrPrefix,value, null ,xbContext);}
}
validateAttrs(null);
if (isNilled)    {
XMLStreamHelper.assertEmptyElement(reader);
return;
}
decodeContent(reader,xbContext,true);}

public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
{
encodeNamespaces(encoder);
if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
{
encoder.encodeXsiType(XSD_TYPE);
}
encodeAttrs(encoder,xbContext);
if (ignoreContent)
{
encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
}
else
{
encodeContent(encoder,xbContext);}
}

	}
}
