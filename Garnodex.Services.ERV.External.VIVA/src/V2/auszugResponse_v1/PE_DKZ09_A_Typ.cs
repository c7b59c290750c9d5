namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	using com.objsys.xbinder.runtime;
	using System;
	using System.Xml;

	/// <summary>Class "PE_DKZ09_A_Typ" generated from Schema: <CODE>auszugResponse_v1.xsd</CODE> <br></br> XML namespace: <CODE>ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse</CODE></summary>
	public class PE_DKZ09_A_Typ : XBComplexType
	{
		/// <summary>
		/// As in PE_DKZ06_A_Typ, the four attribute fields carry _set_ flags, because null or false
		/// alone cannot mark them as absent.
		/// </summary>
		protected string? vNR;
		protected bool _set_vNR;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string? mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string? mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ09_A_Typ");
		/// <summary>
		/// Only one child particle; index 0 is PE_FNR, and decodeContent reads it by that index.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_FNR"),
		};

		protected bool elementEmpty = false;

		/// <summary>
		/// The optional PE_FNR child; the flag, not null, decides whether it is read and encoded.
		/// </summary>
		protected string? pE_FNR;
		protected bool _set_pE_FNR;

		///<summary>Gets the value of the <CODE>vNR</CODE> field of type [RHPST15]</summary>
		///<returns>value of vNR</returns>
		public string getVNR()
		{
			if (!_set_vNR)
			{
				throw new XBException("field vNR not set");
			}
			// Can return null while the flag is true, since setVNR(null) is accepted.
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
			// Clears only the flag; the old value stays in the field but is no longer returned or
			// encoded.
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
		///<summary>Gets the value of the <CODE>pE_FNR</CODE> field of type [RHPST13]</summary>
		///<returns>value of pE_FNR</returns>
		public string getPE_FNR()
		{
			if (!_set_pE_FNR)
			{
				throw new XBException("field pE_FNR not set");
			}
			// Returns whatever was set, including null, as long as the flag is true.
			return pE_FNR!;
		}
		///<summary>Is the <CODE>pE_FNR</CODE> field set?</summary>
		///<returns>true if field set, false otherwise</returns>
		public bool isSetPE_FNR()
		{
			return _set_pE_FNR;
		}
		///<summary>Sets the value of the <CODE>pE_FNR</CODE> field of type [RHPST13]</summary>
		///<param name="value"> pE_FNR value</param>
		public void setPE_FNR(string? value)
		{
			this.pE_FNR = value;
			this._set_pE_FNR = true;
		}
		///<summary>Unset <CODE>pE_FNR</CODE> field of type [RHPST13]</summary>
		public void setPE_FNR()
		{
			// The old value stays in the field, but the cleared flag makes the getters throw and
			// keeps encodeContent from writing PE_FNR.
			this._set_pE_FNR = false;
		}

		///<summary>Gets and sets the value of the <CODE>pE_FNR</CODE> field of type [RHPST13]</summary>
		public string PE_FNR
		{
			get
			{
				if (!_set_pE_FNR)
				{
					throw new XBException("field pE_FNR not set");
				}
				return pE_FNR!;
			}
			set
			{
				this.pE_FNR = value;
				this._set_pE_FNR = true;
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
				
				vNR = text!;
				this._set_vNR = true;
				return true;
			}
			if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
				
				// Surrounding whitespace is removed before the boolean is parsed, so padded values
				// still decode.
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
			// Unmatched attributes return false, and decode ignores that result, so they are
			// dropped.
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
				// Lowercased so the value matches the schema boolean form "true" or "false", not
				// .NET's "True" or "False".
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
					if (contentElemFound) {
						// PE_FNR is optional; if the first child is something else, it is left for
						// the unexpected-element check below.
						if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],nameSpace,localName)) //starttag RHPST13
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							string value = (System.String)reader.ReadString();
							pE_FNR = value;
							_set_pE_FNR = true;
							contentElemFound = XMLStreamHelper.moveToContentElement(reader);
						}
					}
					// With decodeAllContent set, any element other than a leading PE_FNR, or a
					// second PE_FNR, raises an exception.
					if ((decodeAllContent) && (contentElemFound)) //all other stuff needs to be consider 'any'
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} //contentElemFound
				return contentElemFound;
			}
			catch (XmlException ex)
			{
				// Reader errors are rethrown as XBException, so callers see a single exception
				// type.
				throw new XBException(ex.ToString(), ex);
			}
		}

		///<summary>encode the element content starting on the class particles</summary>
		///<param name="encoder">   handles streaming of xml data to Xml chars</param>
		///<param name="xbContext"> the context used to control encoding</param>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			
			if (this._set_pE_FNR)
			{
				encoder.encodeStartElement("PE_FNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				string value;
				value = pE_FNR!; // string
				encoder.encodeChars(value);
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
			// This has to be read while the reader is still on the element, before the attribute
			// loop moves it away.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attrPresent = reader.MoveToFirstAttribute(); attrPresent; attrPresent = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if ((0 != ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) &&
					(0 != ns.CompareTo("http://www.w3.org/2000/xmlns/")))
				{
					decodeAttr(name, ns,  prefix,text, null, xbContext);
				}
			}
			validateAttrs(null);
			// Nilled elements carry no content, so decoding stops here and pE_FNR keeps whatever
			// value it had before.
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
			// xsi:type is added only for a declared type that differs from this class's own type.
			if (((object)elemDeclType != null) && (!(XSD_TYPE.equals(elemDeclType))))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				// xsi:nil is written after the class attributes, and the content is skipped.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			encodeContent(encoder, xbContext);
		} //encode

	}
} //package
