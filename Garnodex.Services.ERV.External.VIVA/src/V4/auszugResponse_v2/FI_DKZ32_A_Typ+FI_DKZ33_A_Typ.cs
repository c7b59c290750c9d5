/*
 * Two XML binding classes, built on the xbinder runtime, that map elements of the AuszugResponse
 * namespace to objects and back. Each value sits in a protected field paired with a _set_ flag.
 * The getters throw XBException while the flag is false, the setters raise it, and the
 * parameterless setX overload lowers it again. decode reads the element's attributes through
 * decodeAttr and then, unless the element is nilled, reads its child elements in a fixed order
 * through decodeContent. encode writes the optional xsi:type, then the attributes from
 * encodeAttrs, then either xsi:nil or the children from encodeContent, and it emits only fields
 * whose flag is set.
 */
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {
#region element and complextype instances for Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ32_A_Typ...

/// <summary>
/// Binds an element with four attributes (VNR, AUFRECHT and the two GELOESCHT_DURCH_VNR values) and
/// up to two text children, KOAM followed by KOZUM.
/// </summary>
public class FI_DKZ32_A_Typ: com.objsys.xbinder.runtime.XBComplexType {

	/// <summary>
	/// encode compares this name with the declared type of the element being written, to decide
	/// whether an xsi:type attribute is needed.
	/// </summary>
	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
	   new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ32_A_Typ");

	/// <summary>
	/// Set by decode before decodeContent runs; when true, decodeContent reads no children at all.
	/// </summary>
	protected bool elementEmpty;

	/// <summary>
	/// Shares its field and flag with getVNR/setVNR. Assigning null still marks the field as set,
	/// so the getter then returns null instead of throwing.
	/// </summary>
	public string VNR {
		get {
			if (!_set_vNR) {
				throw  new com.objsys.xbinder.runtime.XBException ("field vNR not set");
			}
			return vNR;
		}
		set {
			vNR = value;
			_set_vNR = true;
		}
	}

	protected string vNR;
	protected bool _set_vNR;

	public string getVNR () {
		if (!_set_vNR) {
			throw  new com.objsys.xbinder.runtime.XBException ("field vNR not set");
		}
		return vNR;
	}

	public bool isSetVNR() {
		return _set_vNR;
	}

	public void setVNR(string value) {
		vNR = value;
		_set_vNR = true;
	}

	/// <summary>
	/// Lowers only the flag and leaves the old string in vNR. The getters then throw, and
	/// encodeAttrs leaves the attribute out.
	/// </summary>
	public void setVNR() {
		_set_vNR = false;
	}

	/// <summary>
	/// A bool cannot be null, so the flag is the only way to tell an absent attribute from an
	/// explicit false. The field alone reads false in both cases.
	/// </summary>
	public bool AUFRECHT {
		get {
			if (!_set_aUFRECHT) {
				throw  new com.objsys.xbinder.runtime.XBException ("field aUFRECHT not set");
			}
			return aUFRECHT;
		}
		set {
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
	}

	protected bool aUFRECHT;
	protected bool _set_aUFRECHT;

	public bool getAUFRECHT () {
		if (!_set_aUFRECHT) {
			throw  new com.objsys.xbinder.runtime.XBException ("field aUFRECHT not set");
		}
		return aUFRECHT;
	}

	public bool isSetAUFRECHT() {
		return _set_aUFRECHT;
	}

	public void setAUFRECHT(bool value) {
		aUFRECHT = value;
		_set_aUFRECHT = true;
	}

	/// <summary>
	/// Unsets AUFRECHT without resetting the stored bool. A later setAUFRECHT(value) overwrites it.
	/// </summary>
	public void setAUFRECHT() {
		_set_aUFRECHT = false;
	}

	public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
		get {
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw  new com.objsys.xbinder.runtime.XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		set {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
	}

	protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

	public string getMIT_FIRMA_GELOESCHT_DURCH_VNR () {
		if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			throw  new com.objsys.xbinder.runtime.XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
		}
		return mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}

	public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
		return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}

	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
		mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	}

	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
	}

	public string MIT_ZWL_GELOESCHT_DURCH_VNR {
		get {
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw  new com.objsys.xbinder.runtime.XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		set {
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
	}

	protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

	public string getMIT_ZWL_GELOESCHT_DURCH_VNR () {
		if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			throw  new com.objsys.xbinder.runtime.XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
		}
		return mIT_ZWL_GELOESCHT_DURCH_VNR;
	}

	public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
		return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
	}

	public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
		mIT_ZWL_GELOESCHT_DURCH_VNR = value;
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	}

	public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
	}


	/// <summary>
	/// Expected child names, indexed by their order in decodeContent. Index 0 is tried first, then
	/// index 1, so KOAM must come before KOZUM. For example, &lt;KOZUM/&gt;&lt;KOAM/&gt; decodes
	/// KOZUM and then fails on KOAM as an unexpected element.
	/// </summary>
	protected static object[] particleInfo = {
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","KOAM"),
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","KOZUM")
	};
	public string KOAM {
		get {
			if (!_set_kOAM) {
				throw  new com.objsys.xbinder.runtime.XBException ("field kOAM not set");
			}
			return kOAM;
		}
		set {
			kOAM = value;
			_set_kOAM = true;
		}
	}

	protected string kOAM;
	protected bool _set_kOAM;

	public string getKOAM () {
		if (!_set_kOAM) {
			throw  new com.objsys.xbinder.runtime.XBException ("field kOAM not set");
		}
		return kOAM;
	}

	public bool isSetKOAM() {
		return _set_kOAM;
	}

	public void setKOAM(string value) {
		kOAM = value;
		_set_kOAM = true;
	}

	/// <summary>
	/// Clears only the flag, so encodeContent no longer writes a KOAM element.
	/// </summary>
	public void setKOAM() {
		_set_kOAM = false;
	}

	public string KOZUM {
		get {
			if (!_set_kOZUM) {
				throw  new com.objsys.xbinder.runtime.XBException ("field kOZUM not set");
			}
			return kOZUM;
		}
		set {
			kOZUM = value;
			_set_kOZUM = true;
		}
	}

	protected string kOZUM;
	protected bool _set_kOZUM;

	public string getKOZUM () {
		if (!_set_kOZUM) {
			throw  new com.objsys.xbinder.runtime.XBException ("field kOZUM not set");
		}
		return kOZUM;
	}

	public bool isSetKOZUM() {
		return _set_kOZUM;
	}

	public void setKOZUM(string value) {
		kOZUM = value;
		_set_kOZUM = true;
	}

	public void setKOZUM() {
		_set_kOZUM = false;
	}

	/// <summary>
	/// Empty, so a missing attribute is never reported here. Callers must check the isSet methods
	/// before reading a value.
	/// </summary>
	protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
	}

	/// <summary>
	/// Stores one attribute value when both its local name and namespace match. It returns true if
	/// the attribute was consumed and false otherwise. An unprefixed attribute has an empty
	/// namespace, so even a local name of VNR falls through to false and is left unset.
	/// </summary>
	protected virtual bool decodeAttr(
		String name,
		String ns,
		String prefix, 
		String text,
		bool[] _attrPresenceFlags,
		com.objsys.xbinder.runtime.XBContext xbContext) {

		if ((name.CompareTo ("VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
			// Stored as the raw attribute text, with no whitespace processing, unlike AUFRECHT
			// below.
			vNR = text;
			_set_vNR = true;
			return true;

		} 
		if ((name.CompareTo ("AUFRECHT") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
			// Whitespace is collapsed before parsing, so surrounding blanks such as " true " reach
			// parseBoolean as "true".
			text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse (text);
			aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean (text);
			_set_aUFRECHT = true;
			return true;

		} 
		if ((name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			return true;

		} 
		if ((name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = text;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			return true;

		} 
		return false;
	}

	/// <summary>
	/// Writes only the attributes whose flag is set, using the namespace URI and prefix constants
	/// of _auszugResponse_v2. It runs before encodeContent because attributes belong to the start
	/// tag.
	/// </summary>
	protected virtual void encodeAttrs(
		com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		com.objsys.xbinder.runtime.XBContext xbContext) {

		if (_set_vNR) {
			string val = vNR;
			encoder.encodeAttr ("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
		} 
		if (_set_aUFRECHT) {
			// bool.ToString yields "True" or "False"; lower-casing gives "true" or "false", the
			// XML Schema boolean forms.
			string val = aUFRECHT.ToString ().ToLower ();
			encoder.encodeAttr ("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
		} 
		if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			string val = mIT_FIRMA_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
		} 
		if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			string val = mIT_ZWL_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
		} 
	}

	/// <summary>
	/// Consumes the optional children in schema order. It returns whether the reader stopped on an
	/// element it did not consume. With decodeAllContent true, such a leftover element throws
	/// instead. XmlException from the reader is rewrapped as XBException.
	/// </summary>
	protected virtual bool decodeContent (
		System.Xml.XmlTextReader reader,
		com.objsys.xbinder.runtime.XBContext xbContext,
		bool decodeAllContent) {
		
		try {
			string curLocalName = null;
			string curNS = null;
			bool moreElems;

			// An empty element such as <X/> has no children, so the reader is not moved.
			if (elementEmpty) {
				moreElems = false;
			}
			else {
				// Positions the reader on the first child element, if any. The result says whether
				// one was found.
				moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

			}
			/* Decode element if present */
			if (moreElems) {
				// The child's name is captured once, so the KOAM check and the later KOZUM check
				// both test the same element.
				curLocalName = reader.LocalName;
				curNS = reader.NamespaceURI;
				if (moreElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch (
					(com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [0], curNS, curLocalName)) {
					// Schema location attributes are read while the reader is still on the child's
					// start tag, because ReadString moves it on.
					xbContext.decodeSchemaLocationAttrs (reader);

					// Takes the text content of the KOAM element. An empty <KOAM/> yields an empty
					// string, which still marks KOAM as set.
					string tmpField2 = reader.ReadString ();

					KOAM = tmpField2;
					_set_kOAM = true;
					// Advances to the next child and refreshes the captured name, so the KOZUM
					// check below sees that element.
					moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
					if (moreElems) {
						curLocalName = reader.LocalName;
						curNS = reader.NamespaceURI;
 					}
				}
			}
			/* Decode element if present */
			if (moreElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch (
				(com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [1], curNS, curLocalName)) {
				// Reached either after KOAM or directly when the first child was not KOAM, because
				// curLocalName still holds that child's name.
				xbContext.decodeSchemaLocationAttrs (reader);

				string tmpField2 = reader.ReadString ();

				KOZUM = tmpField2;
				_set_kOZUM = true;
				// After KOZUM, any further element left here is unexpected.
				moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);

			}
			// Both operands are plain bools, so the non-short-circuit & gives the same result as
			// &&. For example, <KOAM/><X/> stops on X, and with decodeAllContent true this throws,
			// naming X's namespace and local name.
			if (decodeAllContent & moreElems) {
				/* Unexpected element */
				throw  new com.objsys.xbinder.runtime.XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
			}
			// False means every child was consumed. True is only possible when decodeAllContent is
			// false, and the caller then continues from the current element.
			return moreElems;
		}
		catch (System.Xml.XmlException e) {
			// Keeps the reader's exception as the inner exception, so callers see only
			// XBException.
			throw new com.objsys.xbinder.runtime.XBException(e.ToString(),e);
		}
	}

	/// <summary>
	/// Writes KOAM before KOZUM, the same order decodeContent requires, so the output can be read
	/// back. An unset field produces no element.
	/// </summary>
	protected virtual void encodeContent (
		com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		com.objsys.xbinder.runtime.XBContext xbContext) {
		if (_set_kOAM) {
			/* Field */
			encoder.encodeStartElement("KOAM", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
			string val = kOAM;
			encoder.encodeChars(val);
			encoder.encodeEndElement ();
		} 
		if (_set_kOZUM) {
			/* Field */
			encoder.encodeStartElement("KOZUM", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
			string val = kOZUM;
			encoder.encodeChars(val);
			encoder.encodeEndElement ();
		} 
	}

	/// <summary>
	/// The reader must sit on the element's start tag. Namespaces, emptiness and attributes are all
	/// read there before decodeContent moves into the children.
	/// </summary>
	public virtual void decode (
		System.Xml.XmlTextReader reader, 
		com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {

		base.decodeNamespaces (reader);
		// Checked before MoveToFirstAttribute moves the reader from the element node onto its
		// attributes.
		elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		bool attrCont = reader.MoveToFirstAttribute();
		for (; attrCont; attrCont = reader.MoveToNextAttribute())
		{
			String val = reader.Value;
			String attrNS = reader.NamespaceURI;
			String attrName = reader.LocalName;
			String prefix = reader.Prefix;
			// xsi attributes and namespace declarations are not fields and are skipped. For other
			// unknown attributes, decodeAttr returns false and the result is ignored.
			if(attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
				continue;
			if(attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				continue;
			decodeAttr (attrName,attrNS, prefix, val, null, xbContext);
		}
		validateAttrs (null);
		
		// A nilled element must be empty. Its attributes have already been decoded above, so they
		// keep their values even though no children are read.
		if (isNilled) {
			com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		// Passing true makes any child not matched by decodeContent throw. The returned flag is
		// not used.
		decodeContent (reader, xbContext, true);
	}

	/// <summary>
	/// Everything written before encodeContent goes onto the start tag: namespace declarations,
	/// then xsi:type, then attributes, and xsi:nil when content is ignored.
	/// </summary>
	public virtual void encode(
		com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		com.objsys.xbinder.runtime.XBContext xbContext,
		com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
		bool ignoreContent) {
		base.encodeNamespaces (encoder);
		// xsi:type is written only when a declared type is given and differs from this type. With
		// a null elemDeclType, nothing is written.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);
		// With ignoreContent, xsi:nil="true" follows the regular attributes and no child elements
		// are written.
		if (ignoreContent) {
			encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			return;
		}
		encodeContent(encoder, xbContext);
	}
}
#endregion


#region element and complextype instances for Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2.FI_DKZ33_A_Typ...

/// <summary>
/// Same four attributes, flags and accessors as FI_DKZ32_A_Typ, but with a single optional text
/// child, KOBILANZ.
/// </summary>
public class FI_DKZ33_A_Typ: com.objsys.xbinder.runtime.XBComplexType {

	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
	   new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ33_A_Typ");

	/// <summary>
	/// Set by decode. When true, decodeContent skips looking for KOBILANZ.
	/// </summary>
	protected bool elementEmpty;

	public string VNR {
		get {
			if (!_set_vNR) {
				throw  new com.objsys.xbinder.runtime.XBException ("field vNR not set");
			}
			return vNR;
		}
		set {
			vNR = value;
			_set_vNR = true;
		}
	}

	protected string vNR;
	protected bool _set_vNR;

	public string getVNR () {
		if (!_set_vNR) {
			throw  new com.objsys.xbinder.runtime.XBException ("field vNR not set");
		}
		return vNR;
	}

	public bool isSetVNR() {
		return _set_vNR;
	}

	public void setVNR(string value) {
		vNR = value;
		_set_vNR = true;
	}

	/// <summary>
	/// Lowers only the flag; vNR keeps its previous string.
	/// </summary>
	public void setVNR() {
		_set_vNR = false;
	}

	/// <summary>
	/// The flag separates an absent AUFRECHT attribute from an explicit false.
	/// </summary>
	public bool AUFRECHT {
		get {
			if (!_set_aUFRECHT) {
				throw  new com.objsys.xbinder.runtime.XBException ("field aUFRECHT not set");
			}
			return aUFRECHT;
		}
		set {
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
	}

	protected bool aUFRECHT;
	protected bool _set_aUFRECHT;

	public bool getAUFRECHT () {
		if (!_set_aUFRECHT) {
			throw  new com.objsys.xbinder.runtime.XBException ("field aUFRECHT not set");
		}
		return aUFRECHT;
	}

	public bool isSetAUFRECHT() {
		return _set_aUFRECHT;
	}

	public void setAUFRECHT(bool value) {
		aUFRECHT = value;
		_set_aUFRECHT = true;
	}

	public void setAUFRECHT() {
		_set_aUFRECHT = false;
	}

	public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
		get {
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw  new com.objsys.xbinder.runtime.XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		set {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
	}

	protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

	public string getMIT_FIRMA_GELOESCHT_DURCH_VNR () {
		if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			throw  new com.objsys.xbinder.runtime.XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
		}
		return mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}

	public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
		return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}

	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
		mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	}

	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
	}

	public string MIT_ZWL_GELOESCHT_DURCH_VNR {
		get {
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw  new com.objsys.xbinder.runtime.XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		set {
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
	}

	protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

	public string getMIT_ZWL_GELOESCHT_DURCH_VNR () {
		if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			throw  new com.objsys.xbinder.runtime.XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
		}
		return mIT_ZWL_GELOESCHT_DURCH_VNR;
	}

	public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
		return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
	}

	public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
		mIT_ZWL_GELOESCHT_DURCH_VNR = value;
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	}

	public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
	}


	/// <summary>
	/// Holds one entry, so decodeContent checks only index 0.
	/// </summary>
	protected static object[] particleInfo = {
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","KOBILANZ")
	};
	public string KOBILANZ {
		get {
			if (!_set_kOBILANZ) {
				throw  new com.objsys.xbinder.runtime.XBException ("field kOBILANZ not set");
			}
			return kOBILANZ;
		}
		set {
			kOBILANZ = value;
			_set_kOBILANZ = true;
		}
	}

	protected string kOBILANZ;
	protected bool _set_kOBILANZ;

	public string getKOBILANZ () {
		if (!_set_kOBILANZ) {
			throw  new com.objsys.xbinder.runtime.XBException ("field kOBILANZ not set");
		}
		return kOBILANZ;
	}

	public bool isSetKOBILANZ() {
		return _set_kOBILANZ;
	}

	public void setKOBILANZ(string value) {
		kOBILANZ = value;
		_set_kOBILANZ = true;
	}

	/// <summary>
	/// Clears only the flag; encodeContent then omits KOBILANZ.
	/// </summary>
	public void setKOBILANZ() {
		_set_kOBILANZ = false;
	}

	/// <summary>
	/// Empty, so no attribute is enforced; use the isSet methods to test presence.
	/// </summary>
	protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
	}

	/// <summary>
	/// Attributes are matched by exact local name and the AuszugResponse namespace. Anything else
	/// returns false and is ignored by decode.
	/// </summary>
	protected virtual bool decodeAttr(
		String name,
		String ns,
		String prefix, 
		String text,
		bool[] _attrPresenceFlags,
		com.objsys.xbinder.runtime.XBContext xbContext) {

		if ((name.CompareTo ("VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
			vNR = text;
			_set_vNR = true;
			return true;

		} 
		if ((name.CompareTo ("AUFRECHT") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
			// Collapses whitespace so that padded text is parsed as a plain boolean.
			text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse (text);
			aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean (text);
			_set_aUFRECHT = true;
			return true;

		} 
		if ((name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			return true;

		} 
		if ((name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = text;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			return true;

		} 
		return false;
	}

	protected virtual void encodeAttrs(
		com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		com.objsys.xbinder.runtime.XBContext xbContext) {

		if (_set_vNR) {
			string val = vNR;
			encoder.encodeAttr ("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
		} 
		if (_set_aUFRECHT) {
			// Lower-casing turns "True" or "False" into the XML boolean forms "true" or "false".
			string val = aUFRECHT.ToString ().ToLower ();
			encoder.encodeAttr ("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
		} 
		if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			string val = mIT_FIRMA_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
		} 
		if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			string val = mIT_ZWL_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
		} 
	}

	/// <summary>
	/// Reads at most one KOBILANZ child. A second one, as in &lt;KOBILANZ/&gt;&lt;KOBILANZ/&gt;, is
	/// left under the reader, and with decodeAllContent true it throws as unexpected.
	/// </summary>
	protected virtual bool decodeContent (
		System.Xml.XmlTextReader reader,
		com.objsys.xbinder.runtime.XBContext xbContext,
		bool decodeAllContent) {
		
		try {
			string curLocalName = null;
			string curNS = null;
			bool moreElems;

			// An empty element has no children, so moreElems stays false and nothing is read.
			if (elementEmpty) {
				moreElems = false;
			}
			else {
				moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

			}
			/* Decode element if present */
			if (moreElems) {
				curLocalName = reader.LocalName;
				curNS = reader.NamespaceURI;
				if (moreElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch (
					(com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [0], curNS, curLocalName)) {
					// Read on the start tag, before ReadString advances past it.
					xbContext.decodeSchemaLocationAttrs (reader);

					string tmpField2 = reader.ReadString ();

					KOBILANZ = tmpField2;
					_set_kOBILANZ = true;
					// Moves to whatever element follows, which the check below reports as
					// unexpected.
					moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);

				}
			}
			// With decodeAllContent true, any element left over, including one whose name never
			// matched KOBILANZ, throws here.
			if (decodeAllContent & moreElems) {
				/* Unexpected element */
				throw  new com.objsys.xbinder.runtime.XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
			}
			return moreElems;
		}
		catch (System.Xml.XmlException e) {
			// XmlException is rewrapped so callers handle only XBException.
			throw new com.objsys.xbinder.runtime.XBException(e.ToString(),e);
		}
	}

	/// <summary>
	/// Writes KOBILANZ only when its flag is set; otherwise the element has no children.
	/// </summary>
	protected virtual void encodeContent (
		com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		com.objsys.xbinder.runtime.XBContext xbContext) {
		if (_set_kOBILANZ) {
			/* Field */
			encoder.encodeStartElement("KOBILANZ", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
			string val = kOBILANZ;
			encoder.encodeChars(val);
			encoder.encodeEndElement ();
		} 
	}

	/// <summary>
	/// Same order as in FI_DKZ32_A_Typ: namespaces, emptiness check and attributes while on the
	/// start tag, then children unless nilled.
	/// </summary>
	public virtual void decode (
		System.Xml.XmlTextReader reader, 
		com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {

		base.decodeNamespaces (reader);
		elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		bool attrCont = reader.MoveToFirstAttribute();
		for (; attrCont; attrCont = reader.MoveToNextAttribute())
		{
			String val = reader.Value;
			String attrNS = reader.NamespaceURI;
			String attrName = reader.LocalName;
			String prefix = reader.Prefix;
			if(attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
				continue;
			if(attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				continue;
			decodeAttr (attrName,attrNS, prefix, val, null, xbContext);
		}
		validateAttrs (null);
		
		// A nilled element is checked for emptiness, and decodeContent is not called.
		if (isNilled) {
			com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent (reader, xbContext, true);
	}

	/// <summary>
	/// Start-tag items come first: namespaces, optional xsi:type and attributes. Then comes either
	/// xsi:nil or the KOBILANZ child.
	/// </summary>
	public virtual void encode(
		com.objsys.xbinder.runtime.XBXmlEncoder encoder,
		com.objsys.xbinder.runtime.XBContext xbContext,
		com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
		bool ignoreContent) {
		base.encodeNamespaces (encoder);
		// Only a differing, non-null declared type causes an xsi:type attribute.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			return;
		}
		encodeContent(encoder, xbContext);
	}
}
#endregion
} //namespace 
