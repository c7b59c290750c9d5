/*
 * Binds FirmenbuchsacheTyp_Firmenwortlaut, a list of 1 to 11 Zeile text elements of at most 38
 * characters each. Values are held in an array together with a separate count, and accessors only
 * ever expose the first count entries. decodeContent fills up to 11 slots from consecutive Zeile
 * elements and checks each length as it reads. encodeContent checks the count and each line again
 * before writing. The decode and encode entry points follow the same pattern as
 * FirmenbuchsacheTyp.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml.Schema;
using System.Xml;
namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class FirmenbuchsacheTyp_Firmenwortlaut : XBComplexType
	{
	protected bool elementEmpty;
	/// <summary>
	/// The array's capacity can exceed the number of lines in use; after decoding it always has 11
	/// slots.
	/// </summary>
	protected string [] zeile;
	/// <summary>
	/// The number of valid entries in zeile. Every accessor bounds itself by this value, not by
	/// zeile.Length.
	/// </summary>
	protected int _length_zeile;
/// <summary>
/// Returns a new array trimmed to the count. For example, 3 decoded lines yield a 3-element copy,
/// not the 11-slot buffer.
/// </summary>
public string [] getZeile()
{
if (zeile == null) {
throw new XBException("field zeile not set");
}
string [] fARecord = new string [_length_zeile];
Array.Copy(zeile, fARecord, _length_zeile);
return fARecord;
}
public string getZeile(int index)
{
if (zeile == null) {
throw new XBException("field zeile not set");
}
// Only the upper bound is checked here. An index at or past the count throws XBArrayException.
if (index >= _length_zeile) {
throw new XBArrayException(index);
}
return zeile [index];
}

public int getZeileLength()
{
if (zeile == null) {
throw new XBException("field zeile not set");
}
return _length_zeile;
}

public bool isSetZeile()
{
return zeile != null;
}

/// <summary>
/// Copies the array, so later changes to the caller's array do not reach this object. The count
/// becomes value.Length.
/// </summary>
public void setZeile(System.String[] value)
{
zeile = new string [value.Length];
value.CopyTo (zeile, 0);
_length_zeile = value.Length;
}

public void setZeile(int index, string value)
{
if (zeile == null) {
throw new XBException("field zeile not set");
}
if (index >= _length_zeile) {
throw new XBArrayException(index);
}
zeile [index] = value;
}

/// <summary>
/// Allocates length empty slots and sets the count. Each slot must be filled with setZeile(index,
/// value) before encoding.
/// </summary>
public void setZeile(int length)
{
_length_zeile = length;
zeile = new string [length];
}

public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","FirmenbuchsacheTyp_Firmenwortlaut");
protected static Object[] particleInfo={new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","Zeile")};
public System.String[] Zeile
{
get {
if (zeile == null) {
throw new XBException("field zeile not set");
}
string [] fARecord = new string [_length_zeile];
Array.Copy(zeile, fARecord, _length_zeile);
return fARecord;
}
// The setter also keeps its own copy and resets the count.
set {zeile = value;
zeile = new string [value.Length];
value.CopyTo (zeile, 0);
_length_zeile = value.Length;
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
// Decoding starts over with a count of 0 and a buffer of 11, the schema maximum, so no resizing is
// needed.
_length_zeile = 0;
zeile = new string [11];
if (contentElementMoved)
{
// MinOccurs = 1, maxOccurs = 11
for (; ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [0] ,namespaceUri,localName)));
localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
{
// The loop runs while the current element is Zeile. ReadString takes its text, and the reader then
// moves to the next element.
xbContext.decodeSchemaLocationAttrs(reader);
string local_tempzeile = reader.ReadString();
zeile [_length_zeile] = local_tempzeile;if (zeile[_length_zeile].Length > 38)
{
throw new XBLengthVioException(zeile[_length_zeile].Length);
}
_length_zeile++;
contentElementMoved = XMLStreamHelper.moveToContentElement(reader);
// The loop stops at the end of the content or after the 11th line. With a 12th Zeile present, the
// reader is left on it.
if ((contentElementMoved==false) || (_length_zeile>=11)) break;}
}

if ((_length_zeile < 1) && (!contentElementMoved))
{
throw new XBOccurrencesException(_length_zeile,"zeile");
}

// If the first child is not Zeile, no line was read, and that child is reported as unexpected.
if ((_length_zeile == 0) && (contentElementMoved))
{
throw new XBUnexpectedElementException(namespaceUri, localName);
}
// Anything left after the lines, such as a 12th Zeile, fails here because decode passes true.
if (decodeAllContent && contentElementMoved)
{
throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
}}
else
{
// An empty Firmenwortlaut has no lines, which violates the minimum of one.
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
// Encoding refuses an unset array or a count outside 1 to 11.
if ((zeile == null) || (_length_zeile < 1) || (_length_zeile > 11)){
throw new XBOccurrencesException(((zeile == null) ? 0 : _length_zeile));
}
if (zeile != null)
{
for (int zindex = 0; zindex < _length_zeile; zindex++)
{
encoder.encodeStartElement("Zeile",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
// Each line's length is checked again on output, after its start tag has been written.
if (zeile [zindex].Length > 38)
{
throw new XBLengthVioException(zeile [zindex].Length);
}
string elementString1 = zeile [zindex];
encoder.encodeChars(elementString1);
encoder.encodeEndElement();
}}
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
