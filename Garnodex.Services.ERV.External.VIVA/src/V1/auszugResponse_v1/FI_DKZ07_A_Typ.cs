namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
	// using directives
	// schema name = http://www.bmj.gv.at/ERV/Abfrage/v1/auszugResponse_v1
	// schema document = C:\Work\ERV-WS\spezifikation\auszugResponse_v1.xsd
	// generated using XML Binder at "Mon Jun 17 09:56:58 CEST 2019" with options "-p V1_auszugResponse -nosbh" and environment "VisualStudio-1.2-9.1/win32/x86 release LE (EVAL)"

	using System;
	using System.Xml;

	using com.objsys.xbinder.runtime;

	/// <summary>
	/// Schema type - Type declaration = {ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse}FI_DKZ07_A_Typ
	/// </summary>
	public class FI_DKZ07_A_Typ : XBComplexType
	{
		/// <summary>
		/// Qualified name of this schema type, compared against the element's declared type in
		/// encode.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ07_A_Typ");

		/*
		 * Start of particleInfo info.
		 */

		protected static Object[] particleInfo = new Object[] {
		    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RECHTSFORM")};

		/*
		 * End of particleInfo info.
		 */

		protected String vNR;
		/// <summary>
		/// Presence flag; a null string passed to a setter still marks the property as set.
		/// </summary>
		protected bool _set_vNR;

		protected bool aUFRECHT;
		/// <summary>
		/// Separates an explicit false from an absent attribute, which the bool field alone cannot
		/// show.
		/// </summary>
		protected bool _set_aUFRECHT;

		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		/// <summary>
		/// RECHTSFORM has no separate flag: null means absent, so setRECHTSFORM(null) clears it.
		/// </summary>
		protected CODE_TEXT_Typ rECHTSFORM;
		/// <summary>
		/// Set by decode from the start tag and read by decodeContent to skip looking for children
		/// of a self-closing element.
		/// </summary>
		protected bool elementEmpty;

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
			// Clears only the flag; the stale value stays but is neither returned nor encoded.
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

		/// <summary>
		///  group Choice Particle
		///  element RECHTSFORM (CODE_TEXT_Typ)
		/// </summary>
		public CODE_TEXT_Typ getRECHTSFORM() {
			// Throws when RECHTSFORM was absent; isSetRECHTSFORM is the non-throwing test.
			if (rECHTSFORM == null) {
				throw new XBException("field rECHTSFORM not set");
			}
			return rECHTSFORM;
		}
		/// <summary>Tests if property rECHTSFORM has been set on content object</summary>
		public bool isSetRECHTSFORM() {
			return (rECHTSFORM != null);
		}
		/// <summary>
		/// Sets the property to the supplied value.  This operation implicitly sets "is-set"
		/// to true on the property.  Therefore, the decoder, validator, and encoder will access
		/// the property, even if it has not been set.
		/// </summary>
		/// <param name="value">new value for the property</param>
		public void setRECHTSFORM(CODE_TEXT_Typ value) {
			rECHTSFORM = value;
		}

		public CODE_TEXT_Typ RECHTSFORM
		{
			get {
				if (rECHTSFORM == null) {
					throw new XBException("field rECHTSFORM not set");
				}
				return rECHTSFORM;
			}
			set {
				rECHTSFORM = value;
			}
		}

		// Validate the constraints on the object attributes.
		virtual protected void validateAttrs(bool[] _attrPresenceFlags) {
		}

		// Decode an attribute from a stream
		virtual protected bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			// Matching needs both the local name and the exact namespace; an unqualified attribute
			// has an empty namespace and ends with false.
			if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				// Collapsing whitespace first lets padded values such as " false " parse.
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
			// Returning false lets a subclass fall back to its own attributes; decode ignores the
			// result, so unknown attributes are dropped.
			return false;
		}

		// Encode the attributes (if any) in the type.
		virtual protected void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if (_set_vNR) {
				String value = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}
			if (_set_aUFRECHT) {
				// Lower-casing turns "True"/"False" into the schema forms "true"/"false".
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

		// Decode the content in the type.
		virtual protected bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool elementFound;
				// A self-closing element has no children, so the reader is not advanced; advancing
				// would move into the parent's following content.
				if (elementEmpty) {
					elementFound = false;
				} else {
					elementFound = XMLStreamHelper.moveToContentElement(reader);
				}
				if (elementFound) {
					String name = null;
					String ns = null;
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					// particleInfo[0] is RECHTSFORM, the only child element; it is optional and
					// read at most once.
					if ((elementFound) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))) {
						rECHTSFORM = new CODE_TEXT_Typ();
						// schemaLocation attributes on the child are handed to the context before
						// the child decodes itself.
						xbContext.decodeSchemaLocationAttrs(reader);
						rECHTSFORM.decode(reader, xbContext, false, false);
						// Moves on so that a second or foreign element after RECHTSFORM is seen by
						// the check below.
						elementFound = XMLStreamHelper.moveToContentElement(reader);
					}
					// With decodeAllContent any leftover element is an error, for example a
					// repeated RECHTSFORM; without it the element is left for the caller, and true
					// is returned.
					if(decodeAllContent & elementFound) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return elementFound;
			} catch (XmlException exc) {
				// XmlException is wrapped so that callers only need to handle XBException.
				throw new XBException(exc.ToString(), exc);
			}
		}

		// Encode the content in the child element.
		virtual protected void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// Absent RECHTSFORM produces no element at all, not an empty one.
			if (rECHTSFORM != null) {
				encoder.encodeStartElement("RECHTSFORM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				rECHTSFORM.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		virtual public void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			// Read while the reader is still on the start tag, before the attribute loop moves it
			// onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attrOK = reader.MoveToFirstAttribute(); attrOK; attrOK = reader.MoveToNextAttribute()) {
				String value = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				// xsi attributes and namespace declarations are handled through isNilled and
				// decodeNamespaces, not as data attributes.
				if ((namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
				}
			}
			validateAttrs(null);
			if(isNilled) {
				// With xsi:nil the element must be empty; RECHTSFORM stays null.
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// true makes any unexpected child element raise XBUnexpectedElementException.
			decodeContent(reader, xbContext, true);
			return;
		}

		virtual public void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			// xsi:type is emitted only when the caller declares a different type; a null declared
			// type suppresses it.
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Attributes stay in the output even when nilled; only the RECHTSFORM child is
			// omitted.
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	} // end of schema type FI_DKZ07_A_Typ
} // end of schema namespace ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse
