/*
 * Two XML binding classes for the AuszugResponse namespace, built on the xbinder runtime, read
 * from an XmlTextReader and write through an XBXmlEncoder. decode handles namespaces, records
 * whether the element is empty, passes each data attribute to decodeAttr, runs validateAttrs and
 * then, unless the element is nilled, calls decodeContent. decodeContent matches child elements
 * against particleInfo in order. encode writes namespaces, an xsi:type when the declared type
 * differs, the attributes, and then either xsi:nil or the content. The elementEmpty field links
 * decode and decodeContent, so decodeContent depends on decode having run first on the same reader
 * position.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
	#region FI_DKZ16_A_Typ

	/// <summary>
	/// Holds four attributes, each with its own _set_ flag, plus an optional AUSLSTAT child whose
	/// null value marks it as absent. The flag tells "set to null" apart from "never set":
	/// setVNR(null) still counts as set and is encoded.
	/// </summary>
	public class FI_DKZ16_A_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		protected string vNR;
		/// <summary>
		/// True only after setVNR(value), the VNR setter or decodeAttr has assigned vNR. Both
		/// getVNR and encodeAttrs consult this flag and never check vNR for null.
		/// </summary>
		protected bool _set_vNR;


		/// <summary>
		/// Throws XBException rather than returning null when the attribute was never set or has
		/// been cleared.
		/// </summary>
		public string getVNR()
		{
			if (!_set_vNR) {
				throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
			}
			return vNR;
		}

        public bool isSetVNR()
		{
			return _set_vNR;
		}

		public void setVNR(string value)
		{
			vNR = value;
			_set_vNR = true;
		}
		/// <summary>
		/// This overload clears only the flag and leaves the old string in vNR. Getters then throw
		/// and encodeAttrs skips the attribute until a value is set again.
		/// </summary>
		public void setVNR()
		{
			_set_vNR = false;
		}

		/// <summary>
		/// Mirrors getVNR and setVNR(value). The property has no way to unset, so use the
		/// parameterless setVNR for that.
		/// </summary>
		public string VNR
		{
			get {
				if (!_set_vNR) {
					throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
				}
				return vNR;
			}
			set {
				vNR = value;
				_set_vNR = true;
			}
		}

		/// <summary>
		/// The default false is indistinguishable from an explicit false, so the paired flag is
		/// what records whether AUFRECHT was present.
		/// </summary>
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;


		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT) {
				throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}

        public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}

		public void setAUFRECHT(bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		/// <summary>
		/// Clears only the flag. A later encode omits AUFRECHT whatever aUFRECHT still holds.
		/// </summary>
		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}

		public bool AUFRECHT
		{
			get {
				if (!_set_aUFRECHT) {
					throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
				}
				return aUFRECHT;
			}
			set {
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}

		/// <summary>
		/// Follows the same flag pattern as vNR. decodeAttr copies the raw attribute text here
		/// without trimming.
		/// </summary>
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;


		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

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
					throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}

		/// <summary>
		/// Follows the same flag pattern as vNR, with the raw attribute text stored unchanged on
		/// decode.
		/// </summary>
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;


		public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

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
					throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}

		/// <summary>
		/// Has no flag of its own, so null means unset and setAUSLSTAT(null) or assigning null to
		/// the property removes the child.
		/// </summary>
		protected CODE_TEXT_Typ aUSLSTAT;
		
		public CODE_TEXT_Typ getAUSLSTAT()
		{
			// The cast to object makes this a reference null test even if CODE_TEXT_Typ defines
			// its own == operator.
			if ((object)aUSLSTAT == null) {
				throw new com.objsys.xbinder.runtime.XBException("field aUSLSTAT not set");
			}
			return aUSLSTAT;
		}

        public bool isSetAUSLSTAT()
		{
			return (object)aUSLSTAT != null;
		}

		public void setAUSLSTAT(CODE_TEXT_Typ value)
		{
			aUSLSTAT = value;
		}

		public CODE_TEXT_Typ AUSLSTAT
		{
			get {
				if ((object)aUSLSTAT == null) {
					throw new com.objsys.xbinder.runtime.XBException("field aUSLSTAT not set");
				}
				return aUSLSTAT;
			}
			set {
				aUSLSTAT = value;
			}
		}

		
		/// <summary>
		/// Has no checks here. decode passes null for the presence flags, so overrides must
		/// tolerate a null array.
		/// </summary>
		protected virtual void validateAttrs(bool []_attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Returns true when the attribute matched one of the four names in the AuszugResponse
		/// namespace. decode ignores the return value, so unknown attributes, or known names in
		/// another namespace, are silently dropped.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool []_attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (name.CompareTo(@"VNR") == 0 && ns.CompareTo(@"ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo(@"AUFRECHT") == 0 && ns.CompareTo(@"ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				// Collapses whitespace before parsing, so an attribute written as " true " still
				// parses.
				text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo(@"MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo(@"ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo(@"MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo(@"ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			return false;
		}

		
		/// <summary>
		/// Writes only attributes whose flag is set, always in the order VNR, AUFRECHT,
		/// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR.
		/// </summary>
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (_set_vNR) {
				string vNR = this.vNR;
				encoder.encodeAttr(@"VNR", global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_PREFIX, vNR);
			}
			if (_set_aUFRECHT) {
				// bool.ToString yields "True" or "False", and ToLower turns these into the XML
				// Schema forms "true" and "false".
				string aUFRECHT = this.aUFRECHT.ToString().ToLower();
				encoder.encodeAttr(@"AUFRECHT", global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_PREFIX, aUFRECHT);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				string mIT_FIRMA_GELOESCHT_DURCH_VNR = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr(@"MIT_FIRMA_GELOESCHT_DURCH_VNR", global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_PREFIX, mIT_FIRMA_GELOESCHT_DURCH_VNR);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				string mIT_ZWL_GELOESCHT_DURCH_VNR = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr(@"MIT_ZWL_GELOESCHT_DURCH_VNR", global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_PREFIX, mIT_ZWL_GELOESCHT_DURCH_VNR);
			}
		}

		/// <summary>
		/// Set by decode from checkEmptyElement before the attribute loop moves the reader.
		/// decodeContent reads it to avoid scanning for children of a self-closing element.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Returns whether the reader rests on a further element that was not consumed. With
		/// decodeAllContent true, any such element raises XBUnexpectedElementException instead.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool moreContent;

				if (elementEmpty) {
					moreContent = false;
				}
				else {
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}

				if (moreContent) {
				string localName = default(global::System.String);
				string namespaceURI = default(global::System.String);
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				// Only an AUSLSTAT element in the schema namespace is taken. Any other first child
				// leaves aUSLSTAT as it was and, when decodeAllContent is true, triggers the
				// exception below.
				if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
					// A fresh CODE_TEXT_Typ is created for each decoded child. It is decoded as
					// neither nilled nor defaulted.
					aUSLSTAT = new CODE_TEXT_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					aUSLSTAT.decode(reader, xbContext, false, false);
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				
				// Both operands are plain bools, so the non-short-circuit & gives the same result
				// as &&.
				if (decodeAllContent & moreContent) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				}

				return moreContent;
			}
			catch (System.Xml.XmlException e) {
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		
		/// <summary>
		/// Writes the AUSLSTAT start tag and end tag around the child's own encoding, but only when
		/// the child is non-null.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if ((object)aUSLSTAT != null) {
				encoder.encodeStartElement(@"AUSLSTAT", global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_PREFIX);
				aUSLSTAT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		
		/// <summary>
		/// Compared against elemDeclType in encode to decide whether xsi:type must be emitted.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ16_A_Typ");
		
		/// <summary>
		/// Order matters here. Namespaces and elementEmpty are captured while the reader is still
		/// on the element, before MoveToFirstAttribute moves it onto attributes.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
				string text, name, ns, prefix;
				
				text = reader.Value;
				ns = reader.NamespaceURI;
				name = reader.LocalName;
				prefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces are excluded, so decodeAttr only ever
				// sees data attributes.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
	
			// A nilled element must be empty. Content is not decoded, so AUSLSTAT keeps whatever
			// value it had.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			
			decodeContent(reader, xbContext, true);
		}

		
		/// <summary>
		/// When ignoreContent is true, attributes are still written and xsi:nil="true" replaces the
		/// AUSLSTAT child. A null elemDeclType, or one equal to XSD_TYPE, suppresses xsi:type.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (elemDeclType != null &&
			    !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
		

		/// <summary>
		/// decodeContent indexes this array by position, so its order must match the order in which
		/// children are matched there.
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "AUSLSTAT"),
		};
		
	} // public class FI_DKZ16_A_Typ
	#endregion

    #region DKZ17_A_Typ

    /// <summary>
    /// Holds two repeating lists of strings: AUSL_SITZ elements first, then AUSL_FN elements. It
    /// has no attributes.
    /// </summary>
    public class DKZ17_A_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
        /// <summary>
        /// Maps a schema type name to a new instance. Null or this class's own XSD_TYPE gives
        /// DKZ17_A_Typ, and the XSD_TYPE of FI_DKZ17_A_Typ or ZW_DKZ17_A_Typ gives that class. Any
        /// other name throws XBValidationException with the name in the message.
        /// </summary>
        public static DKZ17_A_Typ createObject(com.objsys.xbinder.runtime.XBQualifiedName type)
        {
            if (type == null || type.equals(XSD_TYPE))
            {
                return new DKZ17_A_Typ();
            }
            else if (type.equals(FI_DKZ17_A_Typ.XSD_TYPE))
            {
                return new FI_DKZ17_A_Typ();
            }
            else if (type.equals(ZW_DKZ17_A_Typ.XSD_TYPE))
            {
                return new ZW_DKZ17_A_Typ();
            }

            throw new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type);
        }


		/// <summary>
		/// A null list means unset. Both getters replace null with an empty list, so reading a list
		/// makes isSetAUSL_SITZ or isSetAUSL_FN return true afterwards.
		/// </summary>
		protected System.Collections.Generic.IList<string> aUSL_SITZ;
		protected System.Collections.Generic.IList<string> aUSL_FN;

        public System.Collections.Generic.IList<string> getAUSL_SITZ()
		{
			if (aUSL_SITZ == null) {
				aUSL_SITZ = new System.Collections.Generic.List<string>();
			}
			return aUSL_SITZ;
		}

		public bool isSetAUSL_SITZ()
		{
			return aUSL_SITZ != null;
		}

		public void unsetAUSL_SITZ()
		{
			this.aUSL_SITZ = null;
		}
		/// <summary>
		/// Has no setter. Callers change the contents through the returned list, which is the field
		/// itself.
		/// </summary>
		public System.Collections.Generic.IList<string> AUSL_SITZ
		{
			get {
				if (aUSL_SITZ == null) {
					aUSL_SITZ = new System.Collections.Generic.List<string>();
				}
				return aUSL_SITZ;
			}
		}
		public System.Collections.Generic.IList<string> getAUSL_FN()
		{
			if (aUSL_FN == null) {
				aUSL_FN = new System.Collections.Generic.List<string>();
			}
			return aUSL_FN;
		}

		public bool isSetAUSL_FN()
		{
			return aUSL_FN != null;
		}

		public void unsetAUSL_FN()
		{
			this.aUSL_FN = null;
		}
		public System.Collections.Generic.IList<string> AUSL_FN
		{
			get {
				if (aUSL_FN == null) {
					aUSL_FN = new System.Collections.Generic.List<string>();
				}
				return aUSL_FN;
			}
		}

		
		protected virtual void validateAttrs(bool []_attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Declares no attributes, so every attribute is reported as unhandled and discarded by
		/// decode.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool []_attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}

		protected bool elementEmpty;

		/// <summary>
		/// Reads a run of AUSL_SITZ elements and then a run of AUSL_FN elements. For example, the
		/// children SITZ a, SITZ b, FN c yield [a, b] and [c], while an AUSL_SITZ that follows an
		/// AUSL_FN is left unread and throws when decodeAllContent is true.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool moreContent;

				if (elementEmpty) {
					moreContent = false;
				}
				else {
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}

				if (moreContent) {
					string localName = default(global::System.String);
					string namespaceURI = default(global::System.String);
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					int count = 0;
					// Previously decoded values are discarded here. This happens only when there
					// is content: for an empty element, both lists keep their old state.
					aUSL_SITZ = new System.Collections.Generic.List<string>();
					
					if (moreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							// ReadString takes the element's text content, and
							// moveToContentElement then advances to the next sibling.
							string elem = reader.ReadString();
							aUSL_SITZ.Add(elem);
							count++;
							moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							// When the children run out, moveToContentElement returns false. The
							// AUSL_FN loop is then skipped, but AUSL_FN is still created as an
							// empty list.
							if (!moreContent) {
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					count = 0;
					// Created even when no AUSL_FN element follows, so after decoding any content
					// isSetAUSL_FN is true.
					aUSL_FN = new System.Collections.Generic.List<string>();
					if (moreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							string elem = reader.ReadString();
							aUSL_FN.Add(elem);
							count++;
							moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent) {
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
				
					if (decodeAllContent & moreContent) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}

				return moreContent;
			}
			catch (System.Xml.XmlException e) {
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}

		
		/// <summary>
		/// Writes one element per list entry in list order, AUSL_SITZ entries before AUSL_FN
		/// entries. A null or empty list writes nothing.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			if (aUSL_SITZ != null) {
				foreach (string elem in aUSL_SITZ) {
					encoder.encodeStartElement(@"AUSL_SITZ", global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_PREFIX);
					string s = elem;
					encoder.encodeChars(s);
					encoder.encodeEndElement();
				}
			}
			if (aUSL_FN != null) {
				foreach (string elem in aUSL_FN) {
					encoder.encodeStartElement(@"AUSL_FN", global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2._auszugResponse_v2.NS_PREFIX);
					string s = elem;
					encoder.encodeChars(s);
					encoder.encodeEndElement();
				}
			}
		}

		
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "DKZ17_A_Typ");
		
		/// <summary>
		/// Follows the same steps as FI_DKZ16_A_Typ.decode. Every data attribute reaches a
		/// decodeAttr that ignores it.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
				string text, name, ns, prefix;
				
				text = reader.Value;
				ns = reader.NamespaceURI;
				name = reader.LocalName;
				prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
	
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			
			decodeContent(reader, xbContext, true);
		}

		
		/// <summary>
		/// Writes xsi:type only when elemDeclType is non-null and differs from XSD_TYPE. With
		/// ignoreContent, xsi:nil="true" is written instead of the lists.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (elemDeclType != null &&
			    !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
		

		/// <summary>
		/// Index 0 drives the AUSL_SITZ loop and index 1 the AUSL_FN loop in decodeContent.
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "AUSL_SITZ"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "AUSL_FN"),
		};
		
	} // public class DKZ17_A_Typ
	#endregion




}
