/*
 * Binds one XML namespace to C# objects for decoding and encoding. _FdbBegehrenEU holds the
 * prefix-to-URI table and the namespace and prefix used for every element written here.
 * FBBegehrenEULoeschung_ELEM reads and writes two required children, FBAuszug and then FBAntrag,
 * after its base type's content. The three _CC codecs each wrap one root element. Control flows
 * from decodeDocument through the codec's decode into the element's decode, which reads
 * attributes, validates them and then reads content; encoding mirrors this path. Each codec's
 * XBContext carries schemaLocation attributes from decode to encode.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;
using Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1;
using Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenEU {
public class _FdbBegehrenEU {
public _FdbBegehrenEU() {}
/// <summary>
/// Pairs each prefix with a namespace URI. The empty prefix maps to the same URI as NS_URI.
/// </summary>
public static XBXmlNamespace[] namespaceContext =
{
new XBXmlNamespace ("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
new XBXmlNamespace ("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
new XBXmlNamespace ("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
new XBXmlNamespace ("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
new XBXmlNamespace ("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
new XBXmlNamespace ("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
new XBXmlNamespace ("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
new XBXmlNamespace ("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
new XBXmlNamespace ("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen")
};
/// <summary>
/// Namespace used by encodeContent and by every codec when writing start elements.
/// </summary>
public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU";
public static readonly String NS_PREFIX = "fb";
public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
} // class _FdbBegehrenEU

/// <summary>
/// Element type whose content is the base type's content followed by exactly one FBAuszug and
/// exactly one FBAntrag, in that order.
/// </summary>
public class FBBegehrenEULoeschung_ELEM : FBBegehrenType {
public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBBegehrenEULoeschung_ELEM");
protected AUSZUGRESPONSE_Typ fBAuszug;
protected FBAntrag_Loeschung_Typ fBAntrag;
/// <summary>
/// Index order matters: decodeContent matches index 0 (FBAuszug) first and index 1 (FBAntrag)
/// second, so the order matches the sequence on the wire.
/// </summary>
protected static Object[] particleInfo = 
{
new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAuszug"), 
new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAntrag"), 
};

/// <summary>
/// Throws instead of returning null. Call isSetFBAuszug first when the field may be absent.
/// </summary>
public AUSZUGRESPONSE_Typ getFBAuszug() {
if (fBAuszug == null) {
throw new XBException ("field fBAuszug not set");
}
return fBAuszug;
}

public bool isSetFBAuszug() {
return fBAuszug != null; 
}
public void setFBAuszug(AUSZUGRESPONSE_Typ value) {
fBAuszug = value;
}

/// <summary>
/// Same null check as getFBAuszug. The setter accepts null, which makes isSetFBAuszug false and
/// makes encodeContent throw.
/// </summary>
public AUSZUGRESPONSE_Typ FBAuszug {
get { 
if (fBAuszug == null) {
throw new XBException ("field fBAuszug not set");
}
return fBAuszug;
}
set { fBAuszug = value; }
}

/// <summary>
/// Throws instead of returning null. Call isSetFBAntrag to test presence without an exception.
/// </summary>
public FBAntrag_Loeschung_Typ getFBAntrag() {
if (fBAntrag == null) {
throw new XBException ("field fBAntrag not set");
}
return fBAntrag;
}

public bool isSetFBAntrag() {
return fBAntrag != null; 
}
public void setFBAntrag(FBAntrag_Loeschung_Typ value) {
fBAntrag = value;
}

/// <summary>
/// Setting null here makes encodeContent fail with "field fBAntrag not set".
/// </summary>
public FBAntrag_Loeschung_Typ FBAntrag {
get { 
if (fBAntrag == null) {
throw new XBException ("field fBAntrag not set");
}
return fBAntrag;
}
set { fBAntrag = value; }
}

/// <summary>
/// Declares no attributes of its own, so validation is entirely the base type's.
/// </summary>
protected override void validateAttrs(
bool[] _attrPresenceFlags) 
{
base.validateAttrs (_attrPresenceFlags);
} // end of validateAttrs

/// <summary>
/// Returns true only when the base type recognised the attribute; any other attribute yields false.
/// decode ignores the result, so unknown attributes do not stop decoding.
/// </summary>
protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) 
{
if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
return true;
}
return false;
}

protected override void encodeAttrs(
XBXmlEncoder encoder,
XBContext xbContext)
{
base.encodeAttrs (encoder, xbContext);
} // end of encodeAttrs

/// <summary>
/// Reads the base content, then the two children in order. Returns whether the reader still stands
/// on a further element, which is possible only when decodeAllContent is false.
/// </summary>
protected override bool decodeContent(
XmlTextReader reader,
XBContext xbContext,
bool decodeAllContent)
{
try {
// Passing false lets the base stop at the first element it does not own instead of rejecting it,
// leaving the reader on FBAuszug.
bool _more = base.decodeContent (reader, xbContext, false);
if (_more) {
String name = null;
String ns = null;
name = reader.LocalName;
ns = reader.NamespaceURI;
// _more is always true at this point, so a wrong first child throws XBUnexpectedElementException;
// the occurrences branch below it cannot be reached from here.
if (_more && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, name)) {
fBAuszug = new AUSZUGRESPONSE_Typ();
xbContext.decodeSchemaLocationAttrs (reader);
fBAuszug.decode(reader, xbContext, false, false);
// Advances to the next element start; a false result means the parent's content has ended.
_more = XMLStreamHelper.moveToContentElement (reader);
if (_more) {
name = reader.LocalName;
ns = reader.NamespaceURI;
}
} else {
if (_more) {
throw new XBUnexpectedElementException (ns, name);
} else {
throw new XBOccurrencesException (0, "fBAuszug");
}
}
// _more can be false here. Example: content that holds only FBAuszug reaches the else branch with
// _more false and throws XBOccurrencesException for fBAntrag.
if (_more && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[1], ns, name)) {
fBAntrag = new FBAntrag_Loeschung_Typ();
xbContext.decodeSchemaLocationAttrs (reader);
fBAntrag.decode(reader, xbContext, false, false);
_more = XMLStreamHelper.moveToContentElement (reader);
} else {
if (_more) {
throw new XBUnexpectedElementException (ns, name);
} else {
throw new XBOccurrencesException (0, "fBAntrag");
}
}
// decode passes true, so any element after FBAntrag is rejected. A caller passing false gets true
// back and handles the rest itself.
if (decodeAllContent && _more) {
throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
}
} else {
// Reached when the base content consumed everything and no child element follows, so FBAuszug is
// missing.
throw new XBOccurrencesException (0);
}
return _more;
}
catch (XmlException xmle) {
// Wraps reader errors so callers only need to catch XBException.
throw new XBException (xmle.ToString(), xmle);
}
} // end of decodeContent

/// <summary>
/// Writes base content, then FBAuszug, then FBAntrag, matching the order decodeContent expects. The
/// null checks run between writes, so a missing FBAntrag throws after FBAuszug has already been
/// written to the encoder.
/// </summary>
protected override void encodeContent(
XBXmlEncoder encoder,
XBContext xbContext)
{
base.encodeContent (encoder, xbContext);
if (fBAuszug == null) {
throw new XBException ("field fBAuszug not set");
}
encoder.encodeStartElement ("FBAuszug", FdbBegehrenEU._FdbBegehrenEU.NS_URI, FdbBegehrenEU._FdbBegehrenEU.NS_PREFIX);
fBAuszug.encode (encoder, xbContext, null, false);
encoder.encodeEndElement ();
if (fBAntrag == null) {
throw new XBException ("field fBAntrag not set");
}
encoder.encodeStartElement ("FBAntrag", FdbBegehrenEU._FdbBegehrenEU.NS_URI, FdbBegehrenEU._FdbBegehrenEU.NS_PREFIX);
fBAntrag.encode (encoder, xbContext, null, false);
encoder.encodeEndElement ();
} // end of encodeContent

public override void decode(
XmlTextReader reader,
XBContext xbContext,
bool isNilled,
bool hasDefault)
{
// Namespace declarations are processed before attributes so prefixed attribute values can be
// resolved.
base.decodeNamespaces (reader);
// Records emptiness while the reader is still on the start tag, before the attribute loop moves it
// onto attributes.
elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
for (bool more = reader.MoveToFirstAttribute();
more;
more = reader.MoveToNextAttribute()) {
String chars = reader.Value;
String attrNS = reader.NamespaceURI;
String localName = reader.LocalName;
String prefix = reader.Prefix;
// xsi attributes such as type or nil, and xmlns declarations, are not element attributes and are
// not passed to decodeAttr.
if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
decodeAttr (localName, attrNS, prefix, chars, null, xbContext);
}
}
// Null presence flags are passed because this type tracks no attributes of its own.
validateAttrs(null);
// For a nilled element the element must be empty, content is not decoded, and both fields stay
// null.
if (isNilled) {
XMLStreamHelper.assertEmptyElement (reader);
} else {
decodeContent (reader, xbContext, true);
}
} // end of decode

public override void encode(
XBXmlEncoder encoder, 
XBContext xbContext,
XBQualifiedName elemDeclType,
bool ignoreContent)
{
base.encodeNamespaces (encoder);
// xsi:type is written only when the caller names a declared type that differs from XSD_TYPE. The
// codecs pass null, so they never trigger it.
if ((elemDeclType != null) && (! XSD_TYPE.equals (elemDeclType))) {
encoder.encodeXsiType (XSD_TYPE);
}
encodeAttrs(encoder, xbContext);
// ignoreContent writes xsi:nil="true" and skips content, which is the encoding counterpart of
// isNilled in decode.
if (ignoreContent) {
encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
"xsi", "true");
} else {
encodeContent(encoder, xbContext);
}
} // end of encode
} // class FBBegehrenEULoeschung_ELEM


/// <summary>
/// Document codec for one root element. Each instance owns its own XBContext, which decodeDocument
/// and encodeDocument use.
/// </summary>
public class FBBegehrenEUGruendung_CC : XBDocumentCodec {
public XBContext _xbContext = new XBContext ();
protected static Object[] particleInfo = 
{
new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBBegehrenEUGruendung"), 
};
protected bool elementEmpty;
protected FBBegehrenEUGruendung_ELEM fBBegehrenEUGruendung;

public FBBegehrenEUGruendung_ELEM getFBBegehrenEUGruendung() {
if (fBBegehrenEUGruendung == null) {
throw new XBException ("field fBBegehrenEUGruendung not set");
}
return fBBegehrenEUGruendung;
}

public bool isSetFBBegehrenEUGruendung() {
return fBBegehrenEUGruendung != null; 
}
public void setFBBegehrenEUGruendung(FBBegehrenEUGruendung_ELEM value) {
fBBegehrenEUGruendung = value;
}

public FBBegehrenEUGruendung_ELEM FBBegehrenEUGruendung {
get { 
if (fBBegehrenEUGruendung == null) {
throw new XBException ("field fBBegehrenEUGruendung not set");
}
return fBBegehrenEUGruendung;
}
set { fBBegehrenEUGruendung = value; }
}

/// <summary>
/// beginDocumentDecode positions the reader at the root element before decode checks its name.
/// </summary>
public void decodeDocument (
XmlTextReader reader) 
{
XMLStreamHelper.beginDocumentDecode (reader);
decode (reader, _xbContext);
} // end of decode

public void encodeDocument (
XBXmlEncoder encoder) 
{
encoder.encodeStartDocument ();
encode (encoder, _xbContext);
} // end of encode

public virtual void decode (
XmlTextReader reader,
XBContext xbContext) 
{
// Clears schemaLocation attributes left over from earlier use of the same context, so a reused
// codec does not carry them into the next document.
xbContext.clearSchemaLocationAttrs ();
try {
String name = null;
String ns = null;
name = reader.LocalName;
ns = reader.NamespaceURI;
// _more starts true, so a root with any other name always throws XBUnexpectedElementException
// rather than an occurrences error.
bool _more = true;
if (_more && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, name)) {
fBBegehrenEUGruendung = new FBBegehrenEUGruendung_ELEM();
xbContext.decodeSchemaLocationAttrs (reader);
fBBegehrenEUGruendung.decode(reader, xbContext, false, false);
_more = XMLStreamHelper.moveToContentElement (reader);
} else {
if (_more) {
throw new XBUnexpectedElementException (ns, name);
} else {
throw new XBOccurrencesException (0, "fBBegehrenEUGruendung");
}
}
// Nothing may follow the root element. A second top-level element is rejected.
if (_more) {
throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
}
}
catch (XmlException xmle) {
throw new XBException (xmle.ToString(), xmle);
}
} // end of decode

/// <summary>
/// Refuses to write a document without its root object.
/// </summary>
public virtual void encode (
XBXmlEncoder encoder,
XBContext xbContext) 
{
if (fBBegehrenEUGruendung == null) {
throw new XBException ("field fBBegehrenEUGruendung not set");
}
encoder.encodeStartElement ("FBBegehrenEUGruendung", FdbBegehrenEU._FdbBegehrenEU.NS_URI, FdbBegehrenEU._FdbBegehrenEU.NS_PREFIX);
// Writes the schemaLocation attributes collected during decode onto the root, so a decode followed
// by encode with the same context keeps them.
xbContext.encodeSchemaLocationAttrs (encoder);
fBBegehrenEUGruendung.encode (encoder, xbContext, null, false);
encoder.encodeEndElement ();
} // end of encode
} // class FBBegehrenEUGruendung_CC


/// <summary>
/// Same codec pattern as FBBegehrenEUGruendung_CC, differing only in the root element name and the
/// element type it holds.
/// </summary>
public class FBBegehrenEUAenderung_CC : XBDocumentCodec {
public XBContext _xbContext = new XBContext ();
protected static Object[] particleInfo = 
{
new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBBegehrenEUAenderung"), 
};
protected bool elementEmpty;
protected FBBegehrenEUAenderung_ELEM fBBegehrenEUAenderung;

public FBBegehrenEUAenderung_ELEM getFBBegehrenEUAenderung() {
if (fBBegehrenEUAenderung == null) {
throw new XBException ("field fBBegehrenEUAenderung not set");
}
return fBBegehrenEUAenderung;
}

public bool isSetFBBegehrenEUAenderung() {
return fBBegehrenEUAenderung != null; 
}
public void setFBBegehrenEUAenderung(FBBegehrenEUAenderung_ELEM value) {
fBBegehrenEUAenderung = value;
}

public FBBegehrenEUAenderung_ELEM FBBegehrenEUAenderung {
get { 
if (fBBegehrenEUAenderung == null) {
throw new XBException ("field fBBegehrenEUAenderung not set");
}
return fBBegehrenEUAenderung;
}
set { fBBegehrenEUAenderung = value; }
}

public void decodeDocument (
XmlTextReader reader) 
{
XMLStreamHelper.beginDocumentDecode (reader);
decode (reader, _xbContext);
} // end of decode

public void encodeDocument (
XBXmlEncoder encoder) 
{
encoder.encodeStartDocument ();
encode (encoder, _xbContext);
} // end of encode

public virtual void decode (
XmlTextReader reader,
XBContext xbContext) 
{
// Clears stale schemaLocation attributes, as in the other codecs, before matching the root.
xbContext.clearSchemaLocationAttrs ();
try {
String name = null;
String ns = null;
name = reader.LocalName;
ns = reader.NamespaceURI;
bool _more = true;
if (_more && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, name)) {
fBBegehrenEUAenderung = new FBBegehrenEUAenderung_ELEM();
xbContext.decodeSchemaLocationAttrs (reader);
fBBegehrenEUAenderung.decode(reader, xbContext, false, false);
_more = XMLStreamHelper.moveToContentElement (reader);
} else {
if (_more) {
throw new XBUnexpectedElementException (ns, name);
} else {
throw new XBOccurrencesException (0, "fBBegehrenEUAenderung");
}
}
if (_more) {
throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
}
}
catch (XmlException xmle) {
throw new XBException (xmle.ToString(), xmle);
}
} // end of decode

public virtual void encode (
XBXmlEncoder encoder,
XBContext xbContext) 
{
// Without this check, encode would write an empty root start tag before failing.
if (fBBegehrenEUAenderung == null) {
throw new XBException ("field fBBegehrenEUAenderung not set");
}
encoder.encodeStartElement ("FBBegehrenEUAenderung", FdbBegehrenEU._FdbBegehrenEU.NS_URI, FdbBegehrenEU._FdbBegehrenEU.NS_PREFIX);
xbContext.encodeSchemaLocationAttrs (encoder);
fBBegehrenEUAenderung.encode (encoder, xbContext, null, false);
encoder.encodeEndElement ();
} // end of encode
} // class FBBegehrenEUAenderung_CC


/// <summary>
/// Codec whose root holds FBBegehrenEULoeschung_ELEM, so decoding runs into that class's two-child
/// sequence check.
/// </summary>
public class FBBegehrenEULoeschung_CC : XBDocumentCodec {
public XBContext _xbContext = new XBContext ();
protected static Object[] particleInfo = 
{
new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBBegehrenEULoeschung"), 
};
protected bool elementEmpty;
protected FBBegehrenEULoeschung_ELEM fBBegehrenEULoeschung;

public FBBegehrenEULoeschung_ELEM getFBBegehrenEULoeschung() {
if (fBBegehrenEULoeschung == null) {
throw new XBException ("field fBBegehrenEULoeschung not set");
}
return fBBegehrenEULoeschung;
}

public bool isSetFBBegehrenEULoeschung() {
return fBBegehrenEULoeschung != null; 
}
public void setFBBegehrenEULoeschung(FBBegehrenEULoeschung_ELEM value) {
fBBegehrenEULoeschung = value;
}

public FBBegehrenEULoeschung_ELEM FBBegehrenEULoeschung {
get { 
if (fBBegehrenEULoeschung == null) {
throw new XBException ("field fBBegehrenEULoeschung not set");
}
return fBBegehrenEULoeschung;
}
set { fBBegehrenEULoeschung = value; }
}

public void decodeDocument (
XmlTextReader reader) 
{
XMLStreamHelper.beginDocumentDecode (reader);
decode (reader, _xbContext);
} // end of decode

public void encodeDocument (
XBXmlEncoder encoder) 
{
encoder.encodeStartDocument ();
encode (encoder, _xbContext);
} // end of encode

public virtual void decode (
XmlTextReader reader,
XBContext xbContext) 
{
xbContext.clearSchemaLocationAttrs ();
try {
String name = null;
String ns = null;
name = reader.LocalName;
ns = reader.NamespaceURI;
bool _more = true;
// If the root matches, the element's decode enforces that both FBAuszug and FBAntrag are present.
// Any failure surfaces as an XBException subtype.
if (_more && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, name)) {
fBBegehrenEULoeschung = new FBBegehrenEULoeschung_ELEM();
xbContext.decodeSchemaLocationAttrs (reader);
fBBegehrenEULoeschung.decode(reader, xbContext, false, false);
_more = XMLStreamHelper.moveToContentElement (reader);
} else {
if (_more) {
throw new XBUnexpectedElementException (ns, name);
} else {
throw new XBOccurrencesException (0, "fBBegehrenEULoeschung");
}
}
if (_more) {
throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
}
}
catch (XmlException xmle) {
throw new XBException (xmle.ToString(), xmle);
}
} // end of decode

public virtual void encode (
XBXmlEncoder encoder,
XBContext xbContext) 
{
if (fBBegehrenEULoeschung == null) {
throw new XBException ("field fBBegehrenEULoeschung not set");
}
encoder.encodeStartElement ("FBBegehrenEULoeschung", FdbBegehrenEU._FdbBegehrenEU.NS_URI, FdbBegehrenEU._FdbBegehrenEU.NS_PREFIX);
// The schemaLocation attributes must be written right after the start element and before any child
// content.
xbContext.encodeSchemaLocationAttrs (encoder);
fBBegehrenEULoeschung.encode (encoder, xbContext, null, false);
encoder.encodeEndElement ();
} // end of encode
} // class FBBegehrenEULoeschung_CC
} // namespace Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenEU
