namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
	// using directives
	// schema name = http://www.bmj.gv.at/ERV/Abfrage/v1/auszugResponse_v1
	// schema document = C:\Work\ERV-WS\spezifikation\auszugResponse_v1.xsd
	// generated using XML Binder at "Mon Jun 17 09:56:58 CEST 2019" with options "-p V1_auszugResponse -nosbh" and environment "VisualStudio-1.2-9.1/win32/x86 release LE (EVAL)"

	using System;
	using System.Xml;

	using com.objsys.xbinder.runtime;

	/// <summary>
	/// Schema type - Type declaration = {ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse}FI_DKZ06_A_Typ
	/// </summary>
	public class FI_DKZ06_A_Typ : DKZ06_A_Typ
	{
		/// <summary>
		/// Qualified name of this schema type; encode writes it as xsi:type only when the element's
		/// declared type is a different type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ06_A_Typ");

		protected String vNR;
		/// <summary>
		/// Presence is tracked by this flag, not by a null check, so a null string set through
		/// setVNR still counts as set.
		/// </summary>
		protected bool _set_vNR;

		protected bool aUFRECHT;
		/// <summary>
		/// Needed because a bool has no null state: false is a real value, and only this flag tells
		/// "false" apart from "absent".
		/// </summary>
		protected bool _set_aUFRECHT;

		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		/// <summary>
		/// Throws instead of returning null or false when the attribute was absent, so callers
		/// should check isSetVNR first.
		/// </summary>
		public String getVNR() {
			if (!_set_vNR) {
				throw new XBException("field vNR not set");
			}
			return vNR;
		}
		/// <summary>Tests if property vNR has been set on content object</summary>
		public bool isSetVNR() {
			return _set_vNR;
		}
		/// <summary>
		/// Sets the property to the supplied value.  This operation implicitly sets "is-set"
		/// to true on the property.  Therefore, the decoder, validator, and encoder will access
		/// the property, even if it has not been set.
		/// </summary>
		/// <param name="value">new value for the property</param>
		public void setVNR(String value) {
			vNR = value;
			_set_vNR = true;
		}

		/// <summary>
		/// Clears the value of property vNR by setting its "is-set" flag to false.
		/// The property will not be accessed by the decoder, validator, or encoder.
		/// </summary>
		public void setVNR() {
			// Only the flag is cleared and the old value stays in the field, but every getter
			// throws and encodeAttrs skips it until the property is set again.
			_set_vNR = false;
		}

		public String VNR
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

		public bool getAUFRECHT() {
			if (!_set_aUFRECHT) {
				throw new XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}
		/// <summary>Tests if property aUFRECHT has been set on content object</summary>
		public bool isSetAUFRECHT() {
			return _set_aUFRECHT;
		}
		/// <summary>
		/// Sets the property to the supplied value.  This operation implicitly sets "is-set"
		/// to true on the property.  Therefore, the decoder, validator, and encoder will access
		/// the property, even if it has not been set.
		/// </summary>
		/// <param name="value">new value for the property</param>
		public void setAUFRECHT(bool value) {
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}

		/// <summary>
		/// Clears the value of property aUFRECHT by setting its "is-set" flag to false.
		/// The property will not be accessed by the decoder, validator, or encoder.
		/// </summary>
		public void setAUFRECHT() {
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

		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		/// <summary>Tests if property mIT_FIRMA_GELOESCHT_DURCH_VNR has been set on content object</summary>
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		/// <summary>
		/// Sets the property to the supplied value.  This operation implicitly sets "is-set"
		/// to true on the property.  Therefore, the decoder, validator, and encoder will access
		/// the property, even if it has not been set.
		/// </summary>
		/// <param name="value">new value for the property</param>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value) {
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}

		/// <summary>
		/// Clears the value of property mIT_FIRMA_GELOESCHT_DURCH_VNR by setting its "is-set" flag to false.
		/// The property will not be accessed by the decoder, validator, or encoder.
		/// </summary>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}

		public String MIT_FIRMA_GELOESCHT_DURCH_VNR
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

		public String getMIT_ZWL_GELOESCHT_DURCH_VNR() {
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		/// <summary>Tests if property mIT_ZWL_GELOESCHT_DURCH_VNR has been set on content object</summary>
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		/// <summary>
		/// Sets the property to the supplied value.  This operation implicitly sets "is-set"
		/// to true on the property.  Therefore, the decoder, validator, and encoder will access
		/// the property, even if it has not been set.
		/// </summary>
		/// <param name="value">new value for the property</param>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value) {
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}

		/// <summary>
		/// Clears the value of property mIT_ZWL_GELOESCHT_DURCH_VNR by setting its "is-set" flag to false.
		/// The property will not be accessed by the decoder, validator, or encoder.
		/// </summary>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}

		public String MIT_ZWL_GELOESCHT_DURCH_VNR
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

		// Validate the constraints on the object attributes.
		override protected void validateAttrs(bool[] _attrPresenceFlags) {
			base.validateAttrs(_attrPresenceFlags);
		}

		// Decode an attribute from a stream
		override protected bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			// Attributes match only on local name plus exact namespace; an unqualified VNR has an
			// empty namespace and falls through to the base type.
			if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				// Whitespace is collapsed before parsing, so " true " decodes like "true".
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			// Anything not matched here goes to the base type; an unknown attribute ends with
			// false, which decode ignores, so it is dropped silently.
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
				return true;
			}
			return false;
		}

		// Encode the attributes (if any) in the type.
		override protected void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			// Base attributes are written first, then this type's in a fixed order; each is
			// written only when its flag is set.
			base.encodeAttrs(encoder, xbContext);
			if (_set_vNR) {
				String value = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}
			if (_set_aUFRECHT) {
				// bool.ToString() gives "True" or "False", and lowering it yields the schema
				// lexical forms "true" and "false".
				String value = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				String value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				String value = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}
		}

		// Decode the content in the type's parent.
		override protected bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			// The base is called with decodeAllContent false so that any element it leaves unread
			// can be rejected here, with the reader positioned on that element.
			bool elementFound = base.decodeContent(reader, xbContext, false);
			if(decodeAllContent & elementFound) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return elementFound;
		}

		// Encode the content of the type's parent.
		override protected void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			base.encodeContent(encoder, xbContext);
		}

		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
	  		base.decodeNamespaces(reader);
			// This must run before the attribute loop, because once the reader sits on an
			// attribute it no longer reports whether the element is empty.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attrOK = reader.MoveToFirstAttribute(); attrOK; attrOK = reader.MoveToNextAttribute()) {
				String value = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				// xsi attributes (type, nil) and namespace declarations are skipped here; nil
				// reaches this method as isNilled, and decodeNamespaces has already read the
				// declarations.
				if ((namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
				}
			}
			// Null flags mean no per-attribute presence tracking is passed down.
			validateAttrs(null);
			if(isNilled) {
				// A nilled element must have no content, so decoding stops after the attributes.
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
			return;
		}

		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			// For example, when the element is declared with another type,
			// xsi:type="FI_DKZ07..."-style output is replaced by this type's name so a reader can
			// pick the subtype.
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// For nil output the attributes are still written, then xsi:nil="true" is added and
			// the child content is left out.
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	} // end of schema type FI_DKZ06_A_Typ
} // end of schema namespace ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse
