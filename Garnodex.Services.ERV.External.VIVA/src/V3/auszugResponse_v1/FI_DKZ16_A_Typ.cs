namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

/// <summary>
/// Typed binding for the FI_DKZ16_A_Typ element. The four attributes each pair a value field with a
/// _set_ flag. The single optional AUSLSTAT child is present exactly when its reference is
/// non-null.
/// </summary>
public class FI_DKZ16_A_Typ : XBComplexType {


	/// <summary>
	/// Gets the value of the vNR property.
	/// </summary>
	public string getVNR() 
		{
			// A string attribute counts as set by its flag, not by its value. So a null stored
			// through setVNR still reads back as null here and does not throw.
			if (!_set_vNR)
				throw new XBException("field vNR not set");
			return vNR;
		}

	/// <summary>
	/// Completes the optional attribute vNR. This indicates that the optional attribute vNR exists in 
	/// the instance.
	/// </summary>
	/// <returns>true if the optional attribute vNR has been completed, false
	/// if the attribute was not completed since it did not exist in the instance.</returns>
	public  bool isSetVNR() {
		return _set_vNR;
	}

	/// <summary>
	/// Sets the value of the vNR property.
	/// </summary>
	public  void setVNR(string value) {
		this.vNR = value;
		_set_vNR = true;
	}

	/// <summary>
	/// This overload takes no argument and clears the flag without touching vNR. After the call,
	/// the getter throws and encodeAttrs skips the attribute.
	/// </summary>
	public  void setVNR() {
		this._set_vNR = false;	
	}
	/// <summary>
	/// Gets the value of the vNR property.
	/// </summary>
	public  string VNR {
		get
		{
			if (!_set_vNR)
				throw new XBException("field vNR not set");
			return vNR;	
		}

		/// <summary>
		/// Sets the value of the vNR property.
		/// </summary>
		set
		{
			this.vNR = value;
			_set_vNR = true;
		}
	}

	/// <summary>
	/// Gets the value of the aUFRECHT property.
	/// </summary>
	public bool getAUFRECHT() 
		{
			if (!_set_aUFRECHT)
				throw new XBException("field aUFRECHT not set");
			return aUFRECHT;
		}

	/// <summary>
	/// Completes the optional attribute aUFRECHT. This indicates that the optional attribute aUFRECHT exists in 
	/// the instance.
	/// </summary>
	/// <returns>true if the optional attribute aUFRECHT has been completed, false
	/// if the attribute was not completed since it did not exist in the instance.</returns>
	public  bool isSetAUFRECHT() {
		return _set_aUFRECHT;
	}

	/// <summary>
	/// Sets the value of the aUFRECHT property.
	/// </summary>
	public  void setAUFRECHT(bool value) {
		this.aUFRECHT = value;
		_set_aUFRECHT = true;
	}

	/// <summary>
	/// This clears only the flag. The stored bool keeps its old value but can no longer be read or
	/// encoded.
	/// </summary>
	public  void setAUFRECHT() {
		this._set_aUFRECHT = false;	
	}
	/// <summary>
	/// Gets the value of the aUFRECHT property.
	/// </summary>
	public  bool AUFRECHT {
		get
		{
			if (!_set_aUFRECHT)
				throw new XBException("field aUFRECHT not set");
			return aUFRECHT;	
		}

		/// <summary>
		/// Sets the value of the aUFRECHT property.
		/// </summary>
		set
		{
			this.aUFRECHT = value;
			_set_aUFRECHT = true;
		}
	}

	/// <summary>
	/// Gets the value of the mIT_FIRMA_GELOESCHT_DURCH_VNR property.
	/// </summary>
	public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() 
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

	/// <summary>
	/// Completes the optional attribute mIT_FIRMA_GELOESCHT_DURCH_VNR. This indicates that the optional attribute mIT_FIRMA_GELOESCHT_DURCH_VNR exists in 
	/// the instance.
	/// </summary>
	/// <returns>true if the optional attribute mIT_FIRMA_GELOESCHT_DURCH_VNR has been completed, false
	/// if the attribute was not completed since it did not exist in the instance.</returns>
	public  bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
		return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
	}

	/// <summary>
	/// Sets the value of the mIT_FIRMA_GELOESCHT_DURCH_VNR property.
	/// </summary>
	public  void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
		this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
		_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	}

	public  void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
		this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;	
	}
	/// <summary>
	/// Gets the value of the mIT_FIRMA_GELOESCHT_DURCH_VNR property.
	/// </summary>
	public  string MIT_FIRMA_GELOESCHT_DURCH_VNR {
		get
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;	
		}

		/// <summary>
		/// Sets the value of the mIT_FIRMA_GELOESCHT_DURCH_VNR property.
		/// </summary>
		set
		{
			this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
	}

	/// <summary>
	/// Gets the value of the mIT_ZWL_GELOESCHT_DURCH_VNR property.
	/// </summary>
	public string getMIT_ZWL_GELOESCHT_DURCH_VNR() 
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

	/// <summary>
	/// Completes the optional attribute mIT_ZWL_GELOESCHT_DURCH_VNR. This indicates that the optional attribute mIT_ZWL_GELOESCHT_DURCH_VNR exists in 
	/// the instance.
	/// </summary>
	/// <returns>true if the optional attribute mIT_ZWL_GELOESCHT_DURCH_VNR has been completed, false
	/// if the attribute was not completed since it did not exist in the instance.</returns>
	public  bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
		return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
	}

	/// <summary>
	/// Sets the value of the mIT_ZWL_GELOESCHT_DURCH_VNR property.
	/// </summary>
	public  void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
		this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
		_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	}

	public  void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
		this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;	
	}
	/// <summary>
	/// Gets the value of the mIT_ZWL_GELOESCHT_DURCH_VNR property.
	/// </summary>
	public  string MIT_ZWL_GELOESCHT_DURCH_VNR {
		get
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			return mIT_ZWL_GELOESCHT_DURCH_VNR;	
		}

		/// <summary>
		/// Sets the value of the mIT_ZWL_GELOESCHT_DURCH_VNR property.
		/// </summary>
		set
		{
			this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
	}

	/// <summary>
	/// Gets the value of the aUSLSTAT property.
	/// </summary>
	public CODE_TEXT_Typ getAUSLSTAT() 
		{
			// The child element has no separate flag. Assigning null through setAUSLSTAT or the
			// property is therefore the way to remove it.
			if (aUSLSTAT == null) 
				throw new XBException("field aUSLSTAT not set");
			return aUSLSTAT;
		}

	/// <summary>
	/// Completes the optional choice element aUSLSTAT. This indicates that the optional choice element aUSLSTAT exists in 
	/// the instance and has been decoded as that element.
	/// </summary>
	/// <returns>true if the optional choice element aUSLSTAT has been completed, false
	/// if the choice element did not exist in the instance or if a different element in the 
	/// choice was completed.</returns>
	public bool isSetAUSLSTAT() {
		return aUSLSTAT != null;
	}

	/// <summary>
	/// Sets the value of the aUSLSTAT property.
	/// </summary>
	public  void setAUSLSTAT(CODE_TEXT_Typ value) {
		this.aUSLSTAT = value;
	}

	/// <summary>
	/// Gets the value of the aUSLSTAT property.
	/// </summary>
	public  CODE_TEXT_Typ AUSLSTAT {
		get
		{
			if (aUSLSTAT == null) 
				throw new XBException("field aUSLSTAT not set");
			return aUSLSTAT;	
		}

		/// <summary>
		/// Sets the value of the aUSLSTAT property.
		/// </summary>
		set
		{
			this.aUSLSTAT = value;
		}
	}

	/// <summary>
	/// Left empty. No attribute of this type is required, so a missing one is never reported during
	/// decode.
	/// </summary>
	virtual protected void validateAttrs(bool[] _attrPresenceFlags) {
	}

	/// <summary>
	/// Names and namespaces are compared ordinally with CompareTo. Only these four attribute names
	/// in the register namespace are accepted. Any other attribute returns false and is ignored,
	/// because decode discards the result.
	/// </summary>
	virtual protected bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
		if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			vNR = text;
			_set_vNR = true;
			return(true);
		}
		else if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			// Whitespace is collapsed before parsing. Input such as " true " then reads the same
			// as "true".
			text = XBSimpleType.whitespaceCollapse( text);
			aUFRECHT = XBSimpleType.parseBoolean(text);
			_set_aUFRECHT = true;
			return(true);
		}
		else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			return(true);
		}
		else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = text;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			return(true);
		}
		return(false);
	}

	/// <summary>
	/// Attributes are written in a fixed order: VNR, AUFRECHT, then the two deletion references.
	/// Only those whose flag is set are emitted.
	/// </summary>
	virtual protected void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		if (_set_vNR) {
			String tmp_textValue = vNR;
			encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX,tmp_textValue);
		}
		if (_set_aUFRECHT) {
			// bool.ToString gives "True" or "False". Lowercasing yields the "true" and "false"
			// forms that parseBoolean reads back.
			String tmp_textValue = aUFRECHT.ToString().ToLower();
			encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX,tmp_textValue);
		}
		if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
			String tmp_textValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX,tmp_textValue);
		}
		if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
			String tmp_textValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX,tmp_textValue);
		}
	}

	/// <summary>
	/// Returns true when a further element follows that this type did not consume. With
	/// decodeAllContent set, such an element throws instead. A self-closing element is not read
	/// past at all.
	/// </summary>
	virtual protected bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		try {
			 bool _readAhead;
			 if (elementEmpty) {
				_readAhead = false;
			 }
			 else {
				_readAhead = XMLStreamHelper.moveToContentElement(reader);
			 }

			if (_readAhead) {
				 String name = null;
				 String ns = null;
				name = reader.LocalName;
				ns = reader.NamespaceURI;

				// Decode AUSLSTAT
 				if (_readAhead && XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[0], ns, name)) {
					aUSLSTAT = new CODE_TEXT_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					aUSLSTAT.decode(reader, xbContext, false , false);
					// Advances to the next sibling so that the unexpected-element check sees what
					// follows AUSLSTAT.
					_readAhead = XMLStreamHelper.moveToContentElement(reader);
				}
				if (decodeAllContent && _readAhead) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			return(_readAhead);
		}
		catch (XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}

	virtual protected void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		// Encode AUSLSTAT
		if (aUSLSTAT != null) {
			encoder.encodeStartElement("AUSLSTAT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			aUSLSTAT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}

	/// <summary>
	/// Attributes are read first, while the reader is still on the start tag. Content is read only
	/// after that, because moving into content leaves the attributes behind.
	/// </summary>
	virtual public  void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		decodeNamespaces(reader);
		// This must be recorded before the attribute loop moves the reader. decodeContent relies
		// on it to avoid reading into the following sibling.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool _readAhead = reader.MoveToFirstAttribute(); _readAhead; _readAhead = reader.MoveToNextAttribute()) {
			String text = reader.Value;
			String ns = reader.NamespaceURI;
			String name = reader.LocalName;
			String prefix = reader.Prefix;
		        // Attributes in the xsi and xmlns namespaces are skipped. They carry type, nil and
		        // namespace declarations, not data.
		        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				decodeAttr(name, ns, prefix, text,null, xbContext);
			}
		}
		this.validateAttrs(null);
		// A nilled element may have attributes but no content. Any child present makes the
		// assertion fail.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else {
			decodeContent(reader, xbContext,  true);
		}
	}

	virtual public  void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);
		// xsi:type is written only when the declared element type differs from this type. This
		// happens, for example, when a derived instance stands in for its base.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder,xbContext);
		// The nil marker comes after the ordinary attributes, which are still written. Content is
		// then suppressed entirely.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		encodeContent(encoder,xbContext);
	}


	protected String vNR;
	protected bool _set_vNR;
	protected bool aUFRECHT;
	protected bool _set_aUFRECHT;
	protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
	protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
	protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
	protected bool elementEmpty;

	// Child Elements
	protected CODE_TEXT_Typ aUSLSTAT;
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ16_A_Typ");
	/// <summary>
	/// The index order must match the order in which decodeContent checks children.
	/// </summary>
	protected static Object[] particleInfo = 
	{
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","AUSLSTAT"),
	};
}
}
