namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	using com.objsys.xbinder.runtime;
	using System;
	using System.Collections.Generic;
	using System.Xml;

	/// <summary>Class "PE_DKZ06_A_Typ" generated from Schema: <CODE>auszugResponse_v1.xsd</CODE> <br></br> XML namespace: <CODE>ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse</CODE></summary>
	public class PE_DKZ06_A_Typ : XBComplexType
	{
		/// <summary>
		/// Each scalar field is paired with a _set_ flag, because a null string or a false bool
		/// cannot by itself tell an absent value from a present one; the getters and encoders look
		/// only at the flag.
		/// </summary>
		protected string? vNR;
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string? mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string? mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ06_A_Typ");
		/// <summary>
		/// The order of these names is the order decodeContent expects the child elements in, and
		/// each index is read by position: 0 is AUSL_HG, 1 AUSL_FN, 2 AUSL_SITZ, 3 AUSL_FORM.
		/// Reordering the array without changing the indexes in decodeContent breaks decoding.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_HG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_FN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_SITZ"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_FORM"),
		};

		/// <summary>
		/// Set by decode before the content is read; when true, decodeContent skips the move to the
		/// first child, so no child field is touched.
		/// </summary>
		protected bool elementEmpty = false;

		/// <summary>
		/// A null list means unset; an empty list counts as set, yet it encodes to no elements, so
		/// after a round trip it decodes back as an empty list.
		/// </summary>
		protected IList<string>? aUSL_HG;

		protected string? aUSL_FN;
		protected bool _set_aUSL_FN;

		protected string? aUSL_SITZ;
		protected bool _set_aUSL_SITZ;

		/// <summary>
		/// Unlike the string fields, this one has no flag: null alone means unset, and setting null
		/// through setAUSL_FORM or the property unsets it.
		/// </summary>
		protected CODE_TEXT_Typ? aUSL_FORM;

		///<summary>Gets the value of the <CODE>vNR</CODE> field of type [RHPST15]</summary>
		///<returns>value of vNR</returns>
		public string getVNR()
		{
			if (!_set_vNR)
			{
				throw new XBException("field vNR not set");
			}
			// The flag can be true while the value is null, because setVNR(null) is allowed, so
			// this may still return null despite the declared non-null type.
			return vNR!;
		}
		///<summary>Is the <CODE>vNR</CODE> field set?</summary>
		///<returns>true if field set, false otherwise</returns>
		public bool isSetVNR()
		{
			return _set_vNR;
		}
		///<summary>Sets the value of the <CODE>vNR</CODE> field of type [RHPST15]</summary>
		///<param name="value"> vNR value</param>
		public void setVNR(string? value)
		{
			this.vNR = value;
			this._set_vNR = true;
		}
		///<summary>Unset <CODE>vNR</CODE> field of type [RHPST15]</summary>
		public void setVNR()
		{
			// Only the flag is cleared and the old value stays in the field, but it is no longer
			// returned or encoded.
			this._set_vNR = false;
		}

		///<summary>Gets and sets the value of the <CODE>vNR</CODE> field of type [RHPST15]</summary>
		public string VNR
		{
			get
			{
				if (!_set_vNR)
				{
					throw new XBException("field vNR not set");
				}
				return vNR!;
			}
			set
			{
				this.vNR = value;
				this._set_vNR = true;
			}
		}
		///<summary>Gets the value of the <CODE>aUFRECHT</CODE> field of type [RHPST23]</summary>
		///<returns>value of aUFRECHT</returns>
		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT)
			{
				throw new XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}
		///<summary>Is the <CODE>aUFRECHT</CODE> field set?</summary>
		///<returns>true if field set, false otherwise</returns>
		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}
		///<summary>Sets the value of the <CODE>aUFRECHT</CODE> field of type [RHPST23]</summary>
		///<param name="value"> aUFRECHT value</param>
		public void setAUFRECHT(bool value)
		{
			this.aUFRECHT = value;
			this._set_aUFRECHT = true;
		}
		///<summary>Unset <CODE>aUFRECHT</CODE> field of type [RHPST23]</summary>
		public void setAUFRECHT()
		{
			this._set_aUFRECHT = false;
		}

		///<summary>Gets and sets the value of the <CODE>aUFRECHT</CODE> field of type [RHPST23]</summary>
		public bool AUFRECHT
		{
			get
			{
				if (!_set_aUFRECHT)
				{
					throw new XBException("field aUFRECHT not set");
				}
				return aUFRECHT;
			}
			set
			{
				this.aUFRECHT = value;
				this._set_aUFRECHT = true;
			}
		}
		///<summary>Gets the value of the <CODE>mIT_FIRMA_GELOESCHT_DURCH_VNR</CODE> field of type [RHPST15]</summary>
		///<returns>value of mIT_FIRMA_GELOESCHT_DURCH_VNR</returns>
		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR!;
		}
		///<summary>Is the <CODE>mIT_FIRMA_GELOESCHT_DURCH_VNR</CODE> field set?</summary>
		///<returns>true if field set, false otherwise</returns>
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		///<summary>Sets the value of the <CODE>mIT_FIRMA_GELOESCHT_DURCH_VNR</CODE> field of type [RHPST15]</summary>
		///<param name="value"> mIT_FIRMA_GELOESCHT_DURCH_VNR value</param>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string? value)
		{
			this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		///<summary>Unset <CODE>mIT_FIRMA_GELOESCHT_DURCH_VNR</CODE> field of type [RHPST15]</summary>
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}

		///<summary>Gets and sets the value of the <CODE>mIT_FIRMA_GELOESCHT_DURCH_VNR</CODE> field of type [RHPST15]</summary>
		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				{
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_FIRMA_GELOESCHT_DURCH_VNR!;
			}
			set
			{
				this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}
		///<summary>Gets the value of the <CODE>mIT_ZWL_GELOESCHT_DURCH_VNR</CODE> field of type [RHPST15]</summary>
		///<returns>value of mIT_ZWL_GELOESCHT_DURCH_VNR</returns>
		public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR!;
		}
		///<summary>Is the <CODE>mIT_ZWL_GELOESCHT_DURCH_VNR</CODE> field set?</summary>
		///<returns>true if field set, false otherwise</returns>
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		///<summary>Sets the value of the <CODE>mIT_ZWL_GELOESCHT_DURCH_VNR</CODE> field of type [RHPST15]</summary>
		///<param name="value"> mIT_ZWL_GELOESCHT_DURCH_VNR value</param>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string? value)
		{
			this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		///<summary>Unset <CODE>mIT_ZWL_GELOESCHT_DURCH_VNR</CODE> field of type [RHPST15]</summary>
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}

		///<summary>Gets and sets the value of the <CODE>mIT_ZWL_GELOESCHT_DURCH_VNR</CODE> field of type [RHPST15]</summary>
		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				{
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_ZWL_GELOESCHT_DURCH_VNR!;
			}
			set
			{
				this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}
		///<summary>Gets the value of the <CODE>aUSL_HG</CODE> field of type [RHPST401]</summary>
		///<returns>value of aUSL_HG</returns>
		public IList<string> getAUSL_HG()
		{
			// Reading the list creates and keeps an empty one, so calling this getter alone makes
			// isSetAUSL_HG return true and turns an unset field into a set one.
			if (aUSL_HG == null)
			{
				aUSL_HG = new List<string>();
			}
			return aUSL_HG;
		}
		///<summary>Is the <CODE>aUSL_HG</CODE> field set?</summary>
		///<returns>true if field set, false otherwise</returns>
		public bool isSetAUSL_HG()
		{
			return aUSL_HG != null;
		}
		///<summary>Unset <CODE>aUSL_HG</CODE> field of type [RHPST401]</summary>
		public void unsetAUSL_HG()
		{
			this.aUSL_HG = null;
		}

		///<summary>Gets and sets the value of the <CODE>aUSL_HG</CODE> field of type [RHPST401]</summary>
		public IList<string> AUSL_HG
		{
			// There is no setter; callers fill the returned list in place, and the getter has the
			// same side effect of marking the field set.
			get
			{
				if (aUSL_HG == null)
				{
					aUSL_HG = new List<string>();
				}
				return aUSL_HG;
			}
		}
		///<summary>Gets the value of the <CODE>aUSL_FN</CODE> field of type [RHPST17]</summary>
		///<returns>value of aUSL_FN</returns>
		public string getAUSL_FN()
		{
			if (!_set_aUSL_FN)
			{
				throw new XBException("field aUSL_FN not set");
			}
			return aUSL_FN!;
		}
		///<summary>Is the <CODE>aUSL_FN</CODE> field set?</summary>
		///<returns>true if field set, false otherwise</returns>
		public bool isSetAUSL_FN()
		{
			return _set_aUSL_FN;
		}
		///<summary>Sets the value of the <CODE>aUSL_FN</CODE> field of type [RHPST17]</summary>
		///<param name="value"> aUSL_FN value</param>
		public void setAUSL_FN(string? value)
		{
			this.aUSL_FN = value;
			this._set_aUSL_FN = true;
		}
		///<summary>Unset <CODE>aUSL_FN</CODE> field of type [RHPST17]</summary>
		public void setAUSL_FN()
		{
			this._set_aUSL_FN = false;
		}

		///<summary>Gets and sets the value of the <CODE>aUSL_FN</CODE> field of type [RHPST17]</summary>
		public string AUSL_FN
		{
			get
			{
				if (!_set_aUSL_FN)
				{
					throw new XBException("field aUSL_FN not set");
				}
				return aUSL_FN!;
			}
			set
			{
				this.aUSL_FN = value;
				this._set_aUSL_FN = true;
			}
		}
		///<summary>Gets the value of the <CODE>aUSL_SITZ</CODE> field of type [RHPST220]</summary>
		///<returns>value of aUSL_SITZ</returns>
		public string getAUSL_SITZ()
		{
			if (!_set_aUSL_SITZ)
			{
				throw new XBException("field aUSL_SITZ not set");
			}
			return aUSL_SITZ!;
		}
		///<summary>Is the <CODE>aUSL_SITZ</CODE> field set?</summary>
		///<returns>true if field set, false otherwise</returns>
		public bool isSetAUSL_SITZ()
		{
			return _set_aUSL_SITZ;
		}
		///<summary>Sets the value of the <CODE>aUSL_SITZ</CODE> field of type [RHPST220]</summary>
		///<param name="value"> aUSL_SITZ value</param>
		public void setAUSL_SITZ(string? value)
		{
			this.aUSL_SITZ = value;
			this._set_aUSL_SITZ = true;
		}
		///<summary>Unset <CODE>aUSL_SITZ</CODE> field of type [RHPST220]</summary>
		public void setAUSL_SITZ()
		{
			this._set_aUSL_SITZ = false;
		}

		///<summary>Gets and sets the value of the <CODE>aUSL_SITZ</CODE> field of type [RHPST220]</summary>
		public string AUSL_SITZ
		{
			get
			{
				if (!_set_aUSL_SITZ)
				{
					throw new XBException("field aUSL_SITZ not set");
				}
				return aUSL_SITZ!;
			}
			set
			{
				this.aUSL_SITZ = value;
				this._set_aUSL_SITZ = true;
			}
		}
		///<summary>Gets the value of the <CODE>aUSL_FORM</CODE> field of type [CODE_TEXT_Typ]</summary>
		///<returns>value of aUSL_FORM</returns>
		public CODE_TEXT_Typ getAUSL_FORM()
		{
			if (aUSL_FORM == null)
			{
				throw new XBException("field aUSL_FORM not set");
			}
			return aUSL_FORM;
		}
		///<summary>Is the <CODE>aUSL_FORM</CODE> field set?</summary>
		///<returns>true if field set, false otherwise</returns>
		public bool isSetAUSL_FORM()
		{
			return aUSL_FORM != null;
		}
		///<summary>Sets the value of the <CODE>aUSL_FORM</CODE> field of type [CODE_TEXT_Typ]</summary>
		///<param name="value"> aUSL_FORM value</param>
		public void setAUSL_FORM(CODE_TEXT_Typ? value)
		{
			this.aUSL_FORM = value;
		}

		///<summary>Gets and sets the value of the <CODE>aUSL_FORM</CODE> field of type [CODE_TEXT_Typ]</summary>
		public CODE_TEXT_Typ AUSL_FORM
		{
			get
			{
				if (aUSL_FORM == null)
				{
					throw new XBException("field aUSL_FORM not set");
				}
				return aUSL_FORM;
			}
			set
			{
				this.aUSL_FORM = value;
			}
		}
		///<summary>Validate the readonly attributes of this class.
		///If there are any errors, then an XBException is thrown.</summary>
		protected virtual void validateAttrs(bool[]? _attrPresenceFlags)
		{
		}

		///<summary>This method decodes an attribute related to specified class and uses the given context.  If the attribute
		///cannot be decoded at this level, false is returned.  This can be used for parsing attributes that are a
		///substitution group.</summary>
		///<param name="name">  the name of the attribute</param>
		///<param name="ns">    the namespace uri of the attribute</param>
		///<param name="prefix">the prefix of the attribute</param>
		///<param name="text">  the string representation of the attribute</param>
		///<param name="_attrPresenceFlags">a boolean array of flags to keep track of which attributes are decoded</param>
		///<param name="xbContext"> the context used to control decoding</param>
		///<returns>whether or not this attribute has been decoded by this class</returns>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string? text, bool[]? _attrPresenceFlags, XBContext xbContext)
		{
			if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				
				// Attribute text is stored as it comes, with no whitespace handling, unlike
				// AUFRECHT below.
				vNR = text!;
				this._set_vNR = true;
				return true;
			}
			if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				
				// Whitespace is collapsed before parsing, so an attribute such as " true " is
				// still accepted.
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				this._set_aUFRECHT = true;
				return true;
			}
			if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text!;
				this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				
				mIT_ZWL_GELOESCHT_DURCH_VNR = text!;
				this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			// false tells the caller the attribute does not belong to this class; decode ignores
			// the result, so unknown attributes are dropped silently.
			return false;
		}

		///<summary>This method sets the attributes associated to the xml start tag that have been set and uses the given 
		///context.  Only attributes that are local to this class are set here.  This can be useful for encoding 
		///attributes that are a substitution group.</summary>
		///<param name="encoder">   handles streaming of xml data to Xml chars</param>
		///<param name="xbContext"> the context used to control encoding</param>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			
			if (this._set_vNR)
			{
				string value;
				value = vNR!; // string
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}
			
			if (this._set_aUFRECHT)
			{
				string value;
				// bool.ToString gives "True" or "False"; lowering it gives the schema lexical form
				// "true" or "false".
				value = (aUFRECHT).ToString().ToLower(); // boolean
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}
			
			if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				string value;
				value = mIT_FIRMA_GELOESCHT_DURCH_VNR!; // string
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}
			
			if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				string value;
				value = mIT_ZWL_GELOESCHT_DURCH_VNR!; // string
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}
		}

		///<summary>Decodes the content of this element from the specified stream.
		///The stream is positioned just before the start of the content of the element.
		///On exit, the current element is still open.</summary>
		///<param name="reader">the stream from which to decode this element.</param>
		///<param name="xbContext"> the context used to control decoding</param>
		///<param name="decodeAllContent"> true means there should be no remaining unprocessed elements moveToNextElementInContent()</param>
		///<returns> true if there are more elements to read at this this level</returns>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool contentElemFound;
				if (elementEmpty) //empty content
				{
					contentElemFound = false;
				}
				else
				{
					contentElemFound = XMLStreamHelper.moveToContentElement(reader);
				}
				if (contentElemFound)
				{
					string localName = null!;
					string nameSpace = null!;
					localName = reader.LocalName;
					nameSpace = reader.NamespaceURI;
					int _aUSL_HG_ = 0;
					// The list is replaced on every decode, even when no AUSL_HG element follows,
					// so a decoded object always reports AUSL_HG as set, possibly with zero items.
					aUSL_HG = new List<string>();
					if (contentElemFound) {
						// Repeated AUSL_HG elements are collected for as long as they match; the
						// loop ends at the first other element or at the end of the content.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],nameSpace,localName)) //starttag RHPST401
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							string value = (System.String)reader.ReadString();
							aUSL_HG.Add(value);
							_aUSL_HG_++;
							contentElemFound = XMLStreamHelper.moveToContentElement(reader);
							if (!(contentElemFound))
								break;
							localName = reader.LocalName;
							nameSpace = reader.NamespaceURI;
						}
					}
					
					// Each optional element after this is tried once, in schema order; an element
					// that arrives out of order is not matched and ends up in the
					// unexpected-element check.
					if (contentElemFound) {
						if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],nameSpace,localName)) //starttag RHPST17
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							string value = (System.String)reader.ReadString();
							aUSL_FN = value;
							_set_aUSL_FN = true;
							contentElemFound = XMLStreamHelper.moveToContentElement(reader);
							if (contentElemFound) {
								localName = reader.LocalName;
								nameSpace = reader.NamespaceURI;
							}
						}
					}
					if (contentElemFound) {
						if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],nameSpace,localName)) //starttag RHPST220
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							string value = (System.String)reader.ReadString();
							aUSL_SITZ = value;
							_set_aUSL_SITZ = true;
							contentElemFound = XMLStreamHelper.moveToContentElement(reader);
							if (contentElemFound) {
								localName = reader.LocalName;
								nameSpace = reader.NamespaceURI;
							}
						}
					}
					if (contentElemFound) {
						if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],nameSpace,localName)) //starttag CODE_TEXT_Typ
						{
							aUSL_FORM = new CODE_TEXT_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							aUSL_FORM.decode(reader, xbContext, false, false);
							contentElemFound = XMLStreamHelper.moveToContentElement(reader);
						}
					}
					// With decodeAllContent, anything left once all known particles have been
					// tried is an error; for example, AUSL_FN after AUSL_SITZ throws here.
					if ((decodeAllContent) && (contentElemFound)) //all other stuff needs to be consider 'any'
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} //contentElemFound
				return contentElemFound;
			}
			catch (XmlException ex)
			{
				// XmlException is wrapped so that callers only need to handle XBException.
				throw new XBException(ex.ToString(), ex);
			}
		}

		///<summary>encode the element content starting on the class particles</summary>
		///<param name="encoder">   handles streaming of xml data to Xml chars</param>
		///<param name="xbContext"> the context used to control encoding</param>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			
			// Elements are written in the same order decodeContent reads them; changing this order
			// produces XML that decodeContent rejects.
			if (this.aUSL_HG != null) {
				foreach(string item in aUSL_HG) {
					encoder.encodeStartElement("AUSL_HG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					string value = item;
					encoder.encodeChars(value);
					encoder.encodeEndElement();
				}
			}
			
			if (this._set_aUSL_FN)
			{
				encoder.encodeStartElement("AUSL_FN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				string value;
				value = aUSL_FN!; // string
				encoder.encodeChars(value);
				encoder.encodeEndElement();
			}
			
			if (this._set_aUSL_SITZ)
			{
				encoder.encodeStartElement("AUSL_SITZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				string value;
				value = aUSL_SITZ!; // string
				encoder.encodeChars(value);
				encoder.encodeEndElement();
			}
			
			if (aUSL_FORM != null)
			{
				encoder.encodeStartElement("AUSL_FORM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				this.aUSL_FORM.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		///<summary>decode this element from the specified stream</summary>
		///<param name="reader">the stream from which to decode this element.</param>
		///<param name="xbContext"> the context used to control decoding</param>
		///<param name="isNilled"> whether or not the element is nulled.  Note, that if the element is nilled, then nothing else needs to be decoded for this element (nothing else will be there!)</param>
		///<param name="hasDefault"> whether or not this element has a Schema default</param>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader); // set the context wrt the element namespaces
			// This must run before the attribute loop, because MoveToFirstAttribute moves the
			// reader off the element node.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attrPresent = reader.MoveToFirstAttribute(); attrPresent; attrPresent = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// xsi and xmlns attributes are left out here; namespace declarations are handled
				// by decodeNamespaces above.
				if ((0 != ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) &&
					(0 != ns.CompareTo("http://www.w3.org/2000/xmlns/")))
				{
					decodeAttr(name, ns,  prefix,text, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content, so the content is not decoded and the child
			// fields keep their earlier values.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		///<summary>encode this element to the specified stream</summary>
		///<param name="encoder">   handles streaming of xml data to Xml chars</param>
		///<param name="xbContext"> the context used to control encoding</param>
		///<param name="elemDeclType"> the qualified Xml name for this element declaration. May be null</param>
		///<param name="ignoreContent">if true, encode the element ignoring its content (used to encode nils)</param>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder); // sets the context wrt the namespaces
			// xsi:type is written only when a declared type is given and differs from this one,
			// which marks a derived type in place of its base.
			if (((object)elemDeclType != null) && (!(XSD_TYPE.equals(elemDeclType))))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// The nil attribute has to be written after the other attributes and before any
				// content, and no content follows it.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			encodeContent(encoder, xbContext);
		} //encode

	}
} //package
