/*
 * Binds the ErvFdbAusgang FirmenbuchsacheTyp XML element, which has one optional child,
 * Firmenwortlaut, and no attributes of its own. decode reads namespaces and attributes, then hands
 * the child to FirmenbuchsacheTyp_Firmenwortlaut.decode. It fails if any element follows that
 * child, or if another element comes first. encode writes an xsi:type when needed, or xsi:nil, and
 * otherwise writes the child only when one is set. The field firmenwortlaut is the only content
 * state, and both directions read and write it.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml.Schema;
using System.Xml;
namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class FirmenbuchsacheTyp : XBComplexType
	{
	/// <summary>
	/// Set by decode before the attributes are visited. For a self-closing tag, decodeContent then
	/// looks for no child and returns false.
	/// </summary>
	protected bool elementEmpty;
	protected FirmenbuchsacheTyp_Firmenwortlaut firmenwortlaut;
/// <summary>
/// Throws XBException while the child is unset, because the element is optional. Call
/// isSetFirmenwortlaut first to test whether it is there.
/// </summary>
public FirmenbuchsacheTyp_Firmenwortlaut getFirmenwortlaut()
{
if (firmenwortlaut == null) {
throw new XBException("field firmenwortlaut not set");
}
return firmenwortlaut;
}

public bool isSetFirmenwortlaut()
{
return firmenwortlaut != null;
}

public void setFirmenwortlaut(FirmenbuchsacheTyp_Firmenwortlaut value)
{
firmenwortlaut = value;
}

public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","FirmenbuchsacheTyp");
protected static Object[] particleInfo={new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Firmenwortlaut")};
public FirmenbuchsacheTyp_Firmenwortlaut Firmenwortlaut
{
get {
if (firmenwortlaut == null) {
throw new XBException("field firmenwortlaut not set");
}
return firmenwortlaut;
}
set {firmenwortlaut = value;
}
}
protected virtual void validateAttrs(bool[] _attrPresenceFlags)
{
}

protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
{
return false;
}

protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
{
}

/// <summary>
/// Returns whether the reader still rests on an unconsumed element. When decodeAllContent is true,
/// that case throws instead, so decode accepts only an optional Firmenwortlaut and nothing after
/// it.
/// </summary>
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
// If the first child has another name, nothing is decoded and contentElementMoved stays true, so
// the check below reports that element as unexpected.
if ((contentElementMoved) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [0] ,namespaceUri,localName)))
{
firmenwortlaut = new FirmenbuchsacheTyp_Firmenwortlaut();
xbContext.decodeSchemaLocationAttrs(reader);
firmenwortlaut.decode(reader,xbContext,false,false);
contentElementMoved = XMLStreamHelper.moveToContentElement(reader);
}
if (decodeAllContent && contentElementMoved)
{
throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
}}
return contentElementMoved;
}
catch (XmlException exception)
{
throw new XBException(exception.ToString(),exception);
}}

protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
{
if (firmenwortlaut != null)
{
encoder.encodeStartElement("Firmenwortlaut",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
firmenwortlaut.encode(encoder,xbContext,null, false);
encoder.encodeEndElement();
}
}

/// <summary>
/// Namespaces and emptiness are read before the attribute loop moves the reader onto the
/// attributes.
/// </summary>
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
// Namespace declarations and xsi attributes such as nil or type are skipped. Every other attribute
// goes to decodeAttr, which here accepts none and returns false.
if ((attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0) && (attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
{
 decodeAttr(attrLocalName,attrNsUri,attrPrefix,value, null ,xbContext);}
}
validateAttrs(null);
// A nilled element must be empty, and its content is not decoded.
if (isNilled)    {
XMLStreamHelper.assertEmptyElement(reader);
return;
}
decodeContent(reader,xbContext,true);}

public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
{
encodeNamespaces(encoder);
// xsi:type is written only when the declared type is given and differs from this type, for example
// when it is a base type.
if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
{
encoder.encodeXsiType(XSD_TYPE);
}
encodeAttrs(encoder,xbContext);
// ignoreContent writes xsi:nil="true" in place of the child.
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
