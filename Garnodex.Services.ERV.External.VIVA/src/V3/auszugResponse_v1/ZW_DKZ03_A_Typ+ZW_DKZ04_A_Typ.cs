/*
 * Two classes map elements of the ZW_DKZ03_A_Typ and ZW_DKZ04_A_Typ schema types to objects and
 * back, and each adds the same four attributes to its base type. Each attribute is a value field
 * paired with a flag that records whether it holds a value; getters throw when the flag is clear,
 * and encoding writes only flagged attributes. Decoding goes through decode: it reads namespaces,
 * the empty-element state and each attribute through decodeAttr, then runs validateAttrs, then
 * decodeContent unless the element is nil. Encoding goes through encode: it writes namespaces, an
 * optional xsi:type, the attributes via encodeAttrs, and then either content or xsi:nil.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
	using global::System;
	using global::System.Collections;
	using global::System.IO;
	using global::System.Xml;
	using global::System.Text;
	using com.objsys.xbinder.runtime;


/*
 * Object-oriented view of "ZW_DKZ03_A_Typ" schema type.
 */
public class ZW_DKZ03_A_Typ : DKZ03_A_Typ
{

	/// <summary>
	/// Qualified name of this type; encode compares it with the declared element type to decide
	/// whether to write xsi:type.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE
		= new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZW_DKZ03_A_Typ");

	/// <summary>
	/// Each value field is paired with a _set_ flag. The flag, not the value, says whether the
	/// attribute is present, so a stored bool false stays distinct from an unset AUFRECHT.
	/// </summary>
	protected string vNR;
	protected bool _set_vNR;
	protected bool aUFRECHT;
	protected bool _set_aUFRECHT;
	protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
	protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

	/// <summary>
	/// Throws XBException instead of returning null or a default when the attribute was never
	/// decoded or set, so callers reading optional data should check isSetVNR first.
	/// </summary>
	public string getVNR()
	{
		if (!_set_vNR) {
			throw new XBException("field vNR not set");
		}
		return vNR;
	}

	public bool isSetVNR() {return _set_vNR;}

	public void setVNR(string value)
	{
		vNR = value;
		_set_vNR = true;
	}
	/// <summary>
	/// This parameterless overload unsets the attribute by clearing only the flag. The old string
	/// stays in vNR, but encodeAttrs stops writing it and the getter throws again until a later
	/// setVNR(value) overwrites it.
	/// </summary>
	public void setVNR()
	{
		_set_vNR = false;

	}

	/// <summary>
	/// Property form of getVNR/setVNR with the same throw-when-unset rule; assigning null still
	/// marks the field set, so the getter then returns null instead of throwing.
	/// </summary>
	public string VNR
	{
		get { 
			if (!_set_vNR) {
				throw new XBException("field vNR not set");
			}
			return vNR;
		}
		set { 
			vNR = value;
			_set_vNR = true;
		}
	}

	/// <summary>
	/// Returns the parsed value only when the flag is set; an absent AUFRECHT attribute throws
	/// instead of reading as false.
	/// </summary>
	public bool getAUFRECHT()
	{
		if (!_set_aUFRECHT) {
			throw new XBException("field aUFRECHT not set");
		}
		return aUFRECHT;
	}

	public bool isSetAUFRECHT() {return _set_aUFRECHT;}

	public void setAUFRECHT(bool value)
	{
		aUFRECHT = value;
		_set_aUFRECHT = true;
	}
	public void setAUFRECHT()
	{
		_set_aUFRECHT = false;

	}

	public bool AUFRECHT
	{
		get { 
			if (!_set_aUFRECHT) {
				throw new XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}
		set { 
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
	}

	/// <summary>
	/// Uses the same set-flag pattern as VNR; both ...GELOESCHT_DURCH_VNR strings are stored
	/// exactly as decoded, with no whitespace processing.
	/// </summary>
	public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
	{
		if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
		}
		return mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}

	public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;}

	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
	{
		mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	}
	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
	{
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;

	}

	public string MIT_FIRMA_GELOESCHT_DURCH_VNR
	{
		get { 
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		set { 
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
	}

	public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
	{
		if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
		}
		return mIT_ZWL_GELOESCHT_DURCH_VNR;
	}

	public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;}

	public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
	{
		mIT_ZWL_GELOESCHT_DURCH_VNR = value;
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	}
	public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
	{
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

	}

	public string MIT_ZWL_GELOESCHT_DURCH_VNR
	{
		get { 
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		set { 
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
	}

	/// <summary>
	/// Adds no checks of its own, so none of the four attributes here is required; decode passes
	/// null flags, and any checks are left to the base.
	/// </summary>
	protected override void validateAttrs(bool[] _attrPresenceFlags)
	{
		/* Validate inherited attributes */
		base.validateAttrs(_attrPresenceFlags);
	}

	/// <summary>
	/// Claims an attribute when both its local name and its namespace match one of the four; the
	/// first match returns true. Otherwise the base type gets a chance, and false means neither
	/// recognised it. decode discards the result, so unknown attributes are passed over without
	/// error.
	/// </summary>
	protected override bool decodeAttr(String name,String ns,String prefix,String text,bool[] _attrPresenceFlags,XBContext xbContext)
	{
		// String attributes keep their raw text, so " 12 " is stored with its spaces.
		if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			vNR = text;
			_set_vNR = true;
			return true;
		}
		if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			// Only the boolean is whitespace-collapsed before parsing, so a value with surrounding
			// spaces such as " true " still reaches parseBoolean in its trimmed form.
			text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
			aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
			_set_aUFRECHT = true;
			return true;
		}
		if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			return true;
		}
		if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = text;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			return true;
		}

		/* Try inherited (base) attrubtes */
		if (base.decodeAttr(name,ns,prefix,text,_attrPresenceFlags,xbContext)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Base attributes are written first. Then come VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR
	/// and MIT_ZWL_GELOESCHT_DURCH_VNR in that fixed order, each only when its flag is set and all
	/// using the namespace and prefix from _auszugResponse_v1.
	/// </summary>
	protected override void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext)
	{
		/* Encode attributes inherited from base classes */
		base.encodeAttrs(encoder,xbContext);

		if (_set_vNR) {
			string value;
			value = vNR;
			encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
		}

		if (_set_aUFRECHT) {
			string value;
			// The boolean is written as the lowercase literal true or false.
			value = (aUFRECHT ? "true" : "false");
			encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
		}

		if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			string value;
			value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
		}

		if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			string value;
			value = mIT_ZWL_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
		}
	}

	/// <summary>
	/// This type adds no child elements, so content parsing belongs wholly to the base, which is
	/// called with decodeAllContent false.
	/// </summary>
	protected override bool decodeContent(XmlTextReader reader,XBContext xbContext,bool decodeAllContent)
	{
		bool retVal;

		/* Call the inherited decodeContent method. It will detect any child elements
		 * in XML that shold have been decoded by us (as all child handling code is here
		 * is only in this class).
		 * If some child elements are found we report an error below.
		 */
		retVal = base.decodeContent(reader,xbContext,false);

		// A true result from the base, when the caller requires all content, becomes
		// XBUnexpectedElementException naming the element the reader stands on; decode always
		// passes true here.
		if (decodeAllContent && retVal) {
			throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
		return retVal;
	}

	protected override void encodeContent(XBXmlEncoder encoder,XBContext xbContext)
	{
		/* Encode content inherited from base classes */
		base.encodeContent(encoder,xbContext);
	}

	public override void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault)
	{
		/* Decode any namespace declarations. */
		base.decodeNamespaces(reader);

		// This runs while the reader still sits on the element node, because the attribute loop
		// below moves it onto attribute nodes.
		this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		/* Iterate over any attributes */
		for (bool nextAttr = reader.MoveToFirstAttribute(); nextAttr;
			 nextAttr = reader.MoveToNextAttribute()) {
			string value = reader.Value;
			string attrURI = reader.NamespaceURI;
			string localName = reader.LocalName;
			string prefix = reader.Prefix;
			// Attributes in the XML Schema instance and xmlns namespaces, such as xsi:type,
			// xsi:nil or namespace declarations, are skipped because they describe the element
			// rather than carry this type's data.
			if (attrURI.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) == 0 ||
				attrURI.CompareTo("http://www.w3.org/2000/xmlns/" ) == 0)
				continue;

			// Passes null presence flags and ignores whether any decoder recognised the attribute.
			decodeAttr(localName,attrURI,prefix,value,null,xbContext);
		}

		validateAttrs(null);

		// A nil element must be empty, so the reader is asserted to be at an empty element and
		// content decoding is skipped.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}

		decodeContent(reader,xbContext,true);
	}

	/// <summary>
	/// When ignoreContent is true, this produces a nil element: the attributes are still written,
	/// xsi:nil="true" follows them, and no content is written.
	/// </summary>
	public override void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent)
	{
		/* Encode namespace declarations in parent part */
		base.encodeNamespaces(encoder);

		// Example: for an element declared as DKZ03_A_Typ that holds this subtype, elemDeclType
		// differs, so xsi:type names ZW_DKZ03_A_Typ and a decoder can pick the subclass. A null
		// elemDeclType writes no xsi:type.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder,xbContext);

		// xsi:nil is written as one more attribute after this type's own attributes, where content
		// would otherwise begin.
		if (ignoreContent) {
			encoder.encodeAttr(
				"nil",
				"http://www.w3.org/2001/XMLSchema-instance",
				"xsi",
				"true");
			return;
		}

		encodeContent(encoder,xbContext);
	}


}	// End of ZW_DKZ03_A_Typ class


/*
 * Object-oriented view of "ZW_DKZ04_A_Typ" schema type.
 */
public class ZW_DKZ04_A_Typ : DKZ04_A_Typ
{

	/// <summary>
	/// Plays the same role as in ZW_DKZ03_A_Typ, naming ZW_DKZ04_A_Typ for the xsi:type check in
	/// encode.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE
		= new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZW_DKZ04_A_Typ");

	/// <summary>
	/// Declares the same four flagged attributes as ZW_DKZ03_A_Typ again, because this class
	/// derives from DKZ04_A_Typ rather than from that class.
	/// </summary>
	protected string vNR;
	protected bool _set_vNR;
	protected bool aUFRECHT;
	protected bool _set_aUFRECHT;
	protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
	protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

	/// <summary>
	/// Throws XBException when VNR is unset; check isSetVNR first.
	/// </summary>
	public string getVNR()
	{
		if (!_set_vNR) {
			throw new XBException("field vNR not set");
		}
		return vNR;
	}

	public bool isSetVNR() {return _set_vNR;}

	public void setVNR(string value)
	{
		vNR = value;
		_set_vNR = true;
	}
	/// <summary>
	/// Clears only the flag; the stale string remains but is no longer encoded or returned.
	/// </summary>
	public void setVNR()
	{
		_set_vNR = false;

	}

	public string VNR
	{
		get { 
			if (!_set_vNR) {
				throw new XBException("field vNR not set");
			}
			return vNR;
		}
		set { 
			vNR = value;
			_set_vNR = true;
		}
	}

	public bool getAUFRECHT()
	{
		if (!_set_aUFRECHT) {
			throw new XBException("field aUFRECHT not set");
		}
		return aUFRECHT;
	}

	public bool isSetAUFRECHT() {return _set_aUFRECHT;}

	public void setAUFRECHT(bool value)
	{
		aUFRECHT = value;
		_set_aUFRECHT = true;
	}
	public void setAUFRECHT()
	{
		_set_aUFRECHT = false;

	}

	/// <summary>
	/// An unset AUFRECHT throws rather than reading as false.
	/// </summary>
	public bool AUFRECHT
	{
		get { 
			if (!_set_aUFRECHT) {
				throw new XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}
		set { 
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
	}

	public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
	{
		if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
		}
		return mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}

	public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;}

	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
	{
		mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	}
	public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
	{
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;

	}

	public string MIT_FIRMA_GELOESCHT_DURCH_VNR
	{
		get { 
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		set { 
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
	}

	public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
	{
		if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
		}
		return mIT_ZWL_GELOESCHT_DURCH_VNR;
	}

	public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;}

	public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
	{
		mIT_ZWL_GELOESCHT_DURCH_VNR = value;
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	}
	/// <summary>
	/// Unsets the attribute so that encodeAttrs omits it and the getter throws.
	/// </summary>
	public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
	{
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

	}

	public string MIT_ZWL_GELOESCHT_DURCH_VNR
	{
		get { 
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		set { 
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
	}

	protected override void validateAttrs(bool[] _attrPresenceFlags)
	{
		/* Validate inherited attributes */
		base.validateAttrs(_attrPresenceFlags);
	}

	/// <summary>
	/// Matches name and namespace exactly as in ZW_DKZ03_A_Typ; unmatched attributes fall through
	/// to DKZ04_A_Typ, and decode ignores a false result from there.
	/// </summary>
	protected override bool decodeAttr(String name,String ns,String prefix,String text,bool[] _attrPresenceFlags,XBContext xbContext)
	{
		if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			vNR = text;
			_set_vNR = true;
			return true;
		}
		if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			// Whitespace is collapsed before the boolean is parsed, while the three string
			// attributes are kept verbatim.
			text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
			aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
			_set_aUFRECHT = true;
			return true;
		}
		if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			return true;
		}
		if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = text;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			return true;
		}

		/* Try inherited (base) attrubtes */
		if (base.decodeAttr(name,ns,prefix,text,_attrPresenceFlags,xbContext)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Inherited attributes are written first, then the four flagged ones in a fixed order.
	/// </summary>
	protected override void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext)
	{
		/* Encode attributes inherited from base classes */
		base.encodeAttrs(encoder,xbContext);

		if (_set_vNR) {
			string value;
			value = vNR;
			encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
		}

		if (_set_aUFRECHT) {
			string value;
			value = (aUFRECHT ? "true" : "false");
			encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
		}

		if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			string value;
			value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
		}

		if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			string value;
			value = mIT_ZWL_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
		}
	}

	protected override bool decodeContent(XmlTextReader reader,XBContext xbContext,bool decodeAllContent)
	{
		bool retVal;

		/* Call the inherited decodeContent method. It will detect any child elements
		 * in XML that shold have been decoded by us (as all child handling code is here
		 * is only in this class).
		 * If some child elements are found we report an error below.
		 */
		retVal = base.decodeContent(reader,xbContext,false);

		// Content the base reports as left over becomes XBUnexpectedElementException when all
		// content is required.
		if (decodeAllContent && retVal) {
			throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
		return retVal;
	}

	protected override void encodeContent(XBXmlEncoder encoder,XBContext xbContext)
	{
		/* Encode content inherited from base classes */
		base.encodeContent(encoder,xbContext);
	}

	public override void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault)
	{
		/* Decode any namespace declarations. */
		base.decodeNamespaces(reader);

		// Must run before the attribute loop moves the reader off the element node.
		this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		/* Iterate over any attributes */
		for (bool nextAttr = reader.MoveToFirstAttribute(); nextAttr;
			 nextAttr = reader.MoveToNextAttribute()) {
			string value = reader.Value;
			string attrURI = reader.NamespaceURI;
			string localName = reader.LocalName;
			string prefix = reader.Prefix;
			// xsi and xmlns attributes are skipped and never passed to decodeAttr.
			if (attrURI.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) == 0 ||
				attrURI.CompareTo("http://www.w3.org/2000/xmlns/" ) == 0)
				continue;

			decodeAttr(localName,attrURI,prefix,value,null,xbContext);
		}

		validateAttrs(null);

		// Nil elements must be empty and get no content decoding.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}

		decodeContent(reader,xbContext,true);
	}

	public override void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent)
	{
		/* Encode namespace declarations in parent part */
		base.encodeNamespaces(encoder);

		// xsi:type is written only when a declared type is given and it differs, for example an
		// element declared as DKZ04_A_Typ that holds this subtype.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder,xbContext);

		// Nil output keeps the attributes, adds xsi:nil="true" and skips content.
		if (ignoreContent) {
			encoder.encodeAttr(
				"nil",
				"http://www.w3.org/2001/XMLSchema-instance",
				"xsi",
				"true");
			return;
		}

		encodeContent(encoder,xbContext);
	}


}	// End of ZW_DKZ04_A_Typ class


}	// End of namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
