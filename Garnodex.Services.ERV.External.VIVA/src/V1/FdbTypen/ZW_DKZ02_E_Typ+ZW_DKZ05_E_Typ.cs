/*
 * These two classes each hold a bounded, repeated list of strings and convert it to and from XML
 * child elements in a single fixed namespace. decode handles namespaces, checks whether the
 * element is empty and reads the attributes, then calls decodeContent. decodeContent collects
 * consecutive matching child elements into a preallocated array and counts them in a separate
 * length field. encode writes the type and nil markers, and encodeContent then writes one element
 * per stored string after checking that the count is in bounds. ZW_DKZ02_E_Typ keeps 1 to 11
 * BEZEICHNUNG values passed through FBString38, and ZW_DKZ05_E_Typ keeps 1 to 40 TEXT values
 * passed through FBString65; in every other respect the two classes work the same way.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen{
public class ZW_DKZ02_E_Typ : XBComplexType {
	public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZW_DKZ02_E_Typ");
	/// <summary>
	/// decodeContent compares each child element's namespace and local name against entry 0, the
	/// only entry.
	/// </summary>
	protected static Object[] particleInfo = {
		new XBQualifiedName
("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZEICHNUNG")};
	/// <summary>
	/// decode sets this from the reader before the attributes are visited; when it is true,
	/// decodeContent reads nothing and throws an occurrences error.
	/// </summary>
	protected bool elementEmpty;

	/// <summary>
	/// The array can be longer than the count because decodeContent allocates 11 slots up front, so
	/// only the first _length_bEZEICHNUNG entries are data.
	/// </summary>
	protected String[] bEZEICHNUNG;
	protected int _length_bEZEICHNUNG;
	/// <summary>
	/// Returns a new array of exactly the counted entries, so trailing unused slots never reach the
	/// caller and changes to the result do not affect this object.
	/// </summary>
	public String[] getBEZEICHNUNG()
	{
		if (bEZEICHNUNG == null)
		{
			throw new XBException("field bEZEICHNUNG not set");
		}
		String[] result = new String[_length_bEZEICHNUNG];
		System.Array.Copy(bEZEICHNUNG, (System.Array) result, _length_bEZEICHNUNG);
		return result;
	}
	public String getBEZEICHNUNG(int index)
	{
		if (bEZEICHNUNG == null)
		{
			throw new XBException("field bEZEICHNUNG not set");
		}
		// Only the upper bound is checked here; a negative index goes on to the array access and
		// the runtime's own range check.
		if (index >= _length_bEZEICHNUNG)
		{
			throw new XBArrayException(index);
		}
		return bEZEICHNUNG[index];
	}
	public int getBEZEICHNUNGLength()
	{
		if (bEZEICHNUNG == null)
		{
			throw new XBException("field bEZEICHNUNG not set");
		}
		return _length_bEZEICHNUNG;
	}
	public bool isSetBEZEICHNUNG()
	{
		return (bEZEICHNUNG != null);
	}
	/// <summary>
	/// Copies the caller's array so that later changes to it do not alter this object; the count
	/// becomes the full length of the array.
	/// </summary>
	public void setBEZEICHNUNG(String[] value)
	{
		bEZEICHNUNG = new String[value.Length];
		value.CopyTo(bEZEICHNUNG, 0);
		_length_bEZEICHNUNG = value.Length;
	}
	public void setBEZEICHNUNG(int index, String value)
	{
		if (bEZEICHNUNG == null)
		{
			throw new XBException("field bEZEICHNUNG not set");
		}
		if (index >= _length_bEZEICHNUNG)
		{
			throw new XBArrayException(index);
		}
		bEZEICHNUNG[index] = value;
	}
	/// <summary>
	/// Allocates length empty slots, which lets setBEZEICHNUNG(index, value) fill them one at a
	/// time; that overload throws until this overload or an array setter has run.
	/// </summary>
	public void setBEZEICHNUNG(int length)
	{
		_length_bEZEICHNUNG = length;
		bEZEICHNUNG = new String[length];
	}
	public String[] BEZEICHNUNG
	{
		get
		{
		if (bEZEICHNUNG == null)
		{
			throw new XBException("field bEZEICHNUNG not set");
		}
		String[] result = new String[_length_bEZEICHNUNG];
		System.Array.Copy(bEZEICHNUNG, (System.Array) result, _length_bEZEICHNUNG);
		return result;
		}
		set
		{
		// The reference is replaced on the next line by a copy, so the stored array is never the
		// caller's.
		bEZEICHNUNG = value;
		bEZEICHNUNG = new String[value.Length];
		value.CopyTo(bEZEICHNUNG, 0);
		_length_bEZEICHNUNG = value.Length;
		}
	}

	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}

	protected virtual bool decodeAttr(String name,
	                                  String ns,
	                                  String prefix,
	                                  String text,
	                                  bool[] _attrPresenceFlags,
	                                  XBContext xbContext) {
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}

	protected virtual bool decodeContent(XmlTextReader reader,
	                                     XBContext xbContext,
	                                     bool decodeAllContent) {

		try {
			// For an empty element there is no content to move to, so hasContent is false and the
			// else branch below throws.
			bool hasContent = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
			if(hasContent) {
String _strVal_;
String _curLocalName_ = null;
String _curURI_ = null;
_curLocalName_ = reader.LocalName;
_curURI_ = reader.NamespaceURI;
// Resets the count and allocates the maximum of 11 slots, so elements from any earlier decode are
// discarded.
_length_bEZEICHNUNG = 0;
bEZEICHNUNG = new String[11];
if (hasContent) {

	bool found = true;
	// Each pass stores one matching element and advances to the next content element. The loop
	// ends when the next element has a different name, when the content runs out, or once 11
	// values are stored.
	while (found) {
		found = false;
		if(hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
									 _curURI_,
									 _curLocalName_)) {
	found = true;
}
		if (found) {
			// Consume any schema location attributes
			xbContext.decodeSchemaLocationAttrs(reader);
		String _newval_;
// ReadString takes the element's text and leaves the reader past it, ready for
// moveToContentElement to find the next sibling.
_strVal_ = reader.ReadString();
	_newval_ = FBString38.decode(_strVal_, xbContext);
bEZEICHNUNG[_length_bEZEICHNUNG] = _newval_;
_length_bEZEICHNUNG++;
hasContent = XMLStreamHelper.moveToContentElement(reader);
			_curLocalName_ = reader.LocalName;
			_curURI_ = reader.NamespaceURI;
		}
		if (!hasContent) {
			break;
		}
		// After the 11th value the loop stops even if another BEZEICHNUNG follows; that element is
		// left unread and hasContent stays true.
		if (_length_bEZEICHNUNG >= 11) {
			found = false;
		}
	}
}
// At least one value is required. If the first child is some other element, the count is 0 while
// hasContent is true, and the error names that element.
if (_length_bEZEICHNUNG < 1 && !hasContent) {
	throw new XBOccurrencesException(_length_bEZEICHNUNG, "bEZEICHNUNG");
} else if (_length_bEZEICHNUNG == 0 && hasContent) {
	throw new XBUnexpectedElementException(_curURI_, _curLocalName_);
}

// When the caller needs the whole element consumed, any element left over is rejected; for
// example, a 12th BEZEICHNUNG is rejected here.
if (decodeAllContent && hasContent) {
	throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
}
} else {
	throw new XBOccurrencesException(0);
}
			// True means the reader still rests on an unconsumed element, which can only reach the
			// caller when decodeAllContent is false.
			return hasContent;

		} catch (XmlException xmle) {
			// Parser errors are rethrown as XBException, keeping the original as the inner
			// exception.
			throw new XBException(xmle.ToString(), xmle);
		}
	}

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
// Enforces the same 1 to 11 bounds as decoding. A count of 12 throws with 12, and a null array
// throws with 0.
if (bEZEICHNUNG == null || _length_bEZEICHNUNG < 1 || _length_bEZEICHNUNG > 11) {
	throw new XBOccurrencesException(bEZEICHNUNG == null ? 0 : _length_bEZEICHNUNG);
}
if (bEZEICHNUNG != null) {
	for (int i = 0; i < _length_bEZEICHNUNG; i++) {
		encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		String _strVal_;
_strVal_ = FBString38.encode(bEZEICHNUNG[i], xbContext);
encoder.encodeChars(_strVal_);
		encoder.encodeEndElement();
	}
}

	}

	public virtual void decode(XmlTextReader reader,
	                           XBContext xbContext,
	                           bool    isNilled,
	                           bool    hasDefault) {

		decodeNamespaces(reader);

		// This runs before the reader is moved onto the attributes, while it still sits on the
		// element node.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool attrPresent = reader.MoveToFirstAttribute();
		     attrPresent;
		     attrPresent = reader.MoveToNextAttribute()) {

			String attrVal = reader.Value;
			String namespaceURI = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;

			// The instance and xmlns namespace attributes are handled elsewhere. Other attributes
			// go to decodeAttr, which here accepts none and returns false, so they are ignored.
			if (!namespaceURI.Equals("http://www.w3.org/2001/XMLSchema-instance") && !namespaceURI.Equals("http://www.w3.org/2000/xmlns/")) {
				decodeAttr(localName, namespaceURI, prefix, attrVal, null, xbContext);
			}

		}

		validateAttrs(null);

		// A nilled element must have no content, and the stored list is left as it was.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		} else {
			decodeContent(reader, xbContext, true);
		}
	}

	public virtual void encode(XBXmlEncoder encoder,
	                           XBContext xbContext,
	                           XBQualifiedName elemDeclType,
	                           bool    ignoreContent) {

		encodeNamespaces(encoder);

		// xsi:type is written only when a declared type is given and differs from this type.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);

		// A nil element gets xsi:nil="true" and no children, so the count check in encodeContent
		// is not run.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}

		encodeContent(encoder, xbContext);

	}
} // end class ZW_DKZ02_E_Typ
/// <summary>
/// Works the same way as ZW_DKZ02_E_Typ, but for TEXT elements with up to 40 values encoded through
/// FBString65.
/// </summary>
public class ZW_DKZ05_E_Typ : XBComplexType {
	public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZW_DKZ05_E_Typ");
	protected static Object[] particleInfo = {
		new XBQualifiedName
("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")};
	protected bool elementEmpty;

	protected String[] tEXT;
	/// <summary>
	/// Counts the stored values, which can be fewer than tEXT.Length after a decode because 40
	/// slots are allocated.
	/// </summary>
	protected int _length_tEXT;
	public String[] getTEXT()
	{
		if (tEXT == null)
		{
			throw new XBException("field tEXT not set");
		}
		String[] result = new String[_length_tEXT];
		System.Array.Copy(tEXT, (System.Array) result, _length_tEXT);
		return result;
	}
	public String getTEXT(int index)
	{
		if (tEXT == null)
		{
			throw new XBException("field tEXT not set");
		}
		if (index >= _length_tEXT)
		{
			throw new XBArrayException(index);
		}
		return tEXT[index];
	}
	public int getTEXTLength()
	{
		if (tEXT == null)
		{
			throw new XBException("field tEXT not set");
		}
		return _length_tEXT;
	}
	public bool isSetTEXT()
	{
		return (tEXT != null);
	}
	public void setTEXT(String[] value)
	{
		tEXT = new String[value.Length];
		value.CopyTo(tEXT, 0);
		_length_tEXT = value.Length;
	}
	public void setTEXT(int index, String value)
	{
		if (tEXT == null)
		{
			throw new XBException("field tEXT not set");
		}
		if (index >= _length_tEXT)
		{
			throw new XBArrayException(index);
		}
		tEXT[index] = value;
	}
	/// <summary>
	/// Allocates length empty slots for later filling by index; the count is set to length even if
	/// those slots stay null.
	/// </summary>
	public void setTEXT(int length)
	{
		_length_tEXT = length;
		tEXT = new String[length];
	}
	public String[] TEXT
	{
		get
		{
		if (tEXT == null)
		{
			throw new XBException("field tEXT not set");
		}
		String[] result = new String[_length_tEXT];
		System.Array.Copy(tEXT, (System.Array) result, _length_tEXT);
		return result;
		}
		set
		{
		tEXT = value;
		tEXT = new String[value.Length];
		value.CopyTo(tEXT, 0);
		_length_tEXT = value.Length;
		}
	}

	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}

	protected virtual bool decodeAttr(String name,
	                                  String ns,
	                                  String prefix,
	                                  String text,
	                                  bool[] _attrPresenceFlags,
	                                  XBContext xbContext) {
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}

	protected virtual bool decodeContent(XmlTextReader reader,
	                                     XBContext xbContext,
	                                     bool decodeAllContent) {

		try {
			bool hasContent = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
			if(hasContent) {
String _strVal_;
String _curLocalName_ = null;
String _curURI_ = null;
_curLocalName_ = reader.LocalName;
_curURI_ = reader.NamespaceURI;
_length_tEXT = 0;
// Allocates the maximum of 40 slots, so a decode never needs to grow the array.
tEXT = new String[40];
if (hasContent) {

	bool found = true;
	while (found) {
		found = false;
		if(hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
									 _curURI_,
									 _curLocalName_)) {
	found = true;
}
		if (found) {
			// Consume any schema location attributes
			xbContext.decodeSchemaLocationAttrs(reader);
		String _newval_;
_strVal_ = reader.ReadString();
	// Each TEXT value passes through FBString65 rather than the FBString38 used for BEZEICHNUNG.
	_newval_ = FBString65.decode(_strVal_, xbContext);
tEXT[_length_tEXT] = _newval_;
_length_tEXT++;
hasContent = XMLStreamHelper.moveToContentElement(reader);
			_curLocalName_ = reader.LocalName;
			_curURI_ = reader.NamespaceURI;
		}
		if (!hasContent) {
			break;
		}
		// A 41st TEXT element stops the loop; with decodeAllContent set, it is then rejected as an
		// unexpected element.
		if (_length_tEXT >= 40) {
			found = false;
		}
	}
}
// At least one TEXT is required, just as at least one BEZEICHNUNG is required in the other class.
if (_length_tEXT < 1 && !hasContent) {
	throw new XBOccurrencesException(_length_tEXT, "tEXT");
} else if (_length_tEXT == 0 && hasContent) {
	throw new XBUnexpectedElementException(_curURI_, _curLocalName_);
}

if (decodeAllContent && hasContent) {
	throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
}
} else {
	throw new XBOccurrencesException(0);
}
			return hasContent;

		} catch (XmlException xmle) {
			throw new XBException(xmle.ToString(), xmle);
		}
	}

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
// Encoding requires 1 to 40 values; for example, a length set to 0 through setTEXT(0) throws with
// 0.
if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 40) {
	throw new XBOccurrencesException(tEXT == null ? 0 : _length_tEXT);
}
if (tEXT != null) {
	for (int i = 0; i < _length_tEXT; i++) {
		encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		String _strVal_;
_strVal_ = FBString65.encode(tEXT[i], xbContext);
encoder.encodeChars(_strVal_);
		encoder.encodeEndElement();
	}
}

	}

	public virtual void decode(XmlTextReader reader,
	                           XBContext xbContext,
	                           bool    isNilled,
	                           bool    hasDefault) {

		decodeNamespaces(reader);

		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool attrPresent = reader.MoveToFirstAttribute();
		     attrPresent;
		     attrPresent = reader.MoveToNextAttribute()) {

			String attrVal = reader.Value;
			String namespaceURI = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;

			if (!namespaceURI.Equals("http://www.w3.org/2001/XMLSchema-instance") && !namespaceURI.Equals("http://www.w3.org/2000/xmlns/")) {
				decodeAttr(localName, namespaceURI, prefix, attrVal, null, xbContext);
			}

		}

		validateAttrs(null);

		// A nilled element must be empty, and no TEXT values are decoded from it.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		} else {
			decodeContent(reader, xbContext, true);
		}
	}

	public virtual void encode(XBXmlEncoder encoder,
	                           XBContext xbContext,
	                           XBQualifiedName elemDeclType,
	                           bool    ignoreContent) {

		encodeNamespaces(encoder);

		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);

		// Writing nil skips encodeContent, so an unset tEXT does not raise the occurrences error.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}

		encodeContent(encoder, xbContext);

	}
} // end class ZW_DKZ05_E_Typ
} // end FdbTypen package
