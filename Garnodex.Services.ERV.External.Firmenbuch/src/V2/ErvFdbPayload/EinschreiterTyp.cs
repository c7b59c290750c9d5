/*
 * Maps the EinschreiterTyp XML type to and from an object with five text children: Code, Bezug,
 * IBAN, BIC and an optional Kundendaten. decode takes the reader at the element start, skips
 * namespace attributes and passes the children to decodeContent. decodeContent requires them in
 * schema order and checks each against a character pattern and, for some, a maximum length.
 * encodeContent repeats those checks before writing, so values must satisfy both rules in either
 * direction. The caller writes the element's own tags; this class writes only its content or an
 * xsi:type or xsi:nil marker.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbPayload
{
	/// <summary>
	/// Code, Bezug, IBAN and BIC have no presence flag and are always written. Kundendaten is
	/// optional and tracked by _set_kundendaten.
	/// </summary>
	public class EinschreiterTyp : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "EinschreiterTyp");

		protected static XBQualifiedName[] particleInfo = new XBQualifiedName[]
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Code"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Bezug"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "IBAN"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "BIC"), 
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Kundendaten"), 
		};
		/// <summary>
		/// One validator per child. The static constructor fills each validator once, and all
		/// instances share them.
		/// </summary>
		private static XBPatternValidator code_patval = new XBPatternValidator();
		private static XBPatternValidator bezug_patval = new XBPatternValidator();
		private static XBPatternValidator iBAN_patval = new XBPatternValidator();
		private static XBPatternValidator bIC_patval = new XBPatternValidator();
		private static XBPatternValidator kundendaten_patval = new XBPatternValidator();

		static EinschreiterTyp()
		{
			// Code, Bezug and Kundendaten share one pattern: digits, Latin letters, German umlauts
			// and ß, space and a fixed set of punctuation. The trailing * also allows an empty
			// value.
			code_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_'\\.\\(\\)\\+\\*\\-\\?&\"]*");
			bezug_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_'\\.\\(\\)\\+\\*\\-\\?&\"]*");
			// IBAN takes 5 to 34 and BIC 8 to 11 upper-case letters or digits, so any lower-case
			// letter fails.
			iBAN_patval.addPattern("[0-9A-Z]{5,34}");
			bIC_patval.addPattern("[0-9A-Z]{8,11}");
			kundendaten_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_'\\.\\(\\)\\+\\*\\-\\?&\"]*");
		}

		protected bool elementEmpty = false;
		protected string code;
		protected string bezug;
		protected string iBAN;
		protected string bIC;
		protected string kundendaten;
		/// <summary>
		/// Keeps an absent Kundendaten apart from a present one. encodeContent writes that element
		/// only while this flag is true.
		/// </summary>
		protected bool _set_kundendaten = false;
		public string getCode()
		{
			return this.code;
		}

		public void setCode(string value)
		{
			this.code = value;
		}

		public string Code
		{
			get
			{
				return this.code;
			}

			set
			{
				this.code = value;
			}
		}

		public string getBezug()
		{
			return this.bezug;
		}

		public void setBezug(string value)
		{
			this.bezug = value;
		}

		public string Bezug
		{
			get
			{
				return this.bezug;
			}

			set
			{
				this.bezug = value;
			}
		}

		public string getIBAN()
		{
			return this.iBAN;
		}

		public void setIBAN(string value)
		{
			this.iBAN = value;
		}

		public string IBAN
		{
			get
			{
				return this.iBAN;
			}

			set
			{
				this.iBAN = value;
			}
		}

		public string getBIC()
		{
			return this.bIC;
		}

		public void setBIC(string value)
		{
			this.bIC = value;
		}

		public string BIC
		{
			get
			{
				return this.bIC;
			}

			set
			{
				this.bIC = value;
			}
		}

		public string getKundendaten()
		{
			if (!this._set_kundendaten)
			{
				throw new XBException("field kundendaten not set");
			}
			return this.kundendaten;
		}

		public bool isSetKundendaten()
		{
			return this._set_kundendaten;
		}

		public void setKundendaten(string value)
		{
			this.kundendaten = value;
			this._set_kundendaten = true;
		}

		/// <summary>
		/// Clears only the flag. The previous value stays in the field but is neither returned nor
		/// encoded.
		/// </summary>
		public void setKundendaten()
		{
			this._set_kundendaten = false;
		}

		public string Kundendaten
		{
			get
			{
				if (!this._set_kundendaten)
				{
					throw new XBException("field kundendaten not set");
				}
				return this.kundendaten;
			}

			set
			{
				this.kundendaten = value;
				this._set_kundendaten = true;
			}
		}

		/// <summary>
		/// No attributes exist for this type, so these hooks do nothing.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Consumes the children in fixed order; each is required except the last, Kundendaten. A
		/// wrong name where a required child belongs throws XBUnexpectedElementException. Running
		/// out of elements throws XBOccurrencesException naming the missing field, and an element
		/// with no children throws XBOccurrencesException(0). Reader XmlExceptions are rewrapped as
		/// XBException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool haveTag;
				if (this.elementEmpty)
				{
					haveTag = false;
				}
				else
				{
					haveTag = XMLStreamHelper.moveToContentElement(reader);
				}
				if (haveTag)
				{
					string localName = null;
					string nsStr = null;
					localName = reader.LocalName;
					nsStr = reader.NamespaceURI;
					if (haveTag && XBQualifiedName.namesMatch(particleInfo[0], nsStr, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string _code = reader.ReadString();
						// The pattern is checked before the length, so a value with a forbidden
						// character fails on the pattern even when it is also too long.
						code_patval.validate(_code);
						this.code = _code;
						// Code allows at most 7 characters: "AB12345" passes, while "AB123456"
						// throws XBLengthVioException(8).
						if (this.code.Length > 7)
						{
							throw new XBLengthVioException(this.code.Length);
						}
						haveTag = XMLStreamHelper.moveToContentElement(reader);
						if (haveTag)
						{
							localName = reader.LocalName;
							nsStr = reader.NamespaceURI;
						}
					}
					else
					{
						if (haveTag)
						{
							throw new XBUnexpectedElementException(nsStr, localName);
						}
						throw new XBOccurrencesException(0, "code");
					}
					if (haveTag && XBQualifiedName.namesMatch(particleInfo[1], nsStr, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string _bezug = reader.ReadString();
						bezug_patval.validate(_bezug);
						this.bezug = _bezug;
						// Bezug allows at most 25 characters.
						if (this.bezug.Length > 25)
						{
							throw new XBLengthVioException(this.bezug.Length);
						}
						haveTag = XMLStreamHelper.moveToContentElement(reader);
						if (haveTag)
						{
							localName = reader.LocalName;
							nsStr = reader.NamespaceURI;
						}
					}
					else
					{
						if (haveTag)
						{
							throw new XBUnexpectedElementException(nsStr, localName);
						}
						throw new XBOccurrencesException(0, "bezug");
					}
					if (haveTag && XBQualifiedName.namesMatch(particleInfo[2], nsStr, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string _iBAN = reader.ReadString();
						// IBAN and BIC get no separate length check because their patterns already
						// bound the length.
						iBAN_patval.validate(_iBAN);
						this.iBAN = _iBAN;
						haveTag = XMLStreamHelper.moveToContentElement(reader);
						if (haveTag)
						{
							localName = reader.LocalName;
							nsStr = reader.NamespaceURI;
						}
					}
					else
					{
						if (haveTag)
						{
							throw new XBUnexpectedElementException(nsStr, localName);
						}
						throw new XBOccurrencesException(0, "iBAN");
					}
					if (haveTag && XBQualifiedName.namesMatch(particleInfo[3], nsStr, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string _bIC = reader.ReadString();
						bIC_patval.validate(_bIC);
						this.bIC = _bIC;
						haveTag = XMLStreamHelper.moveToContentElement(reader);
						if (haveTag)
						{
							localName = reader.LocalName;
							nsStr = reader.NamespaceURI;
						}
					}
					else
					{
						if (haveTag)
						{
							throw new XBUnexpectedElementException(nsStr, localName);
						}
						throw new XBOccurrencesException(0, "bIC");
					}
					// If Kundendaten is absent, nothing is stored and the flag is left untouched.
					if (haveTag && XBQualifiedName.namesMatch(particleInfo[4], nsStr, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						string _kundendaten = reader.ReadString();
						kundendaten_patval.validate(_kundendaten);
						this.kundendaten = _kundendaten;
						// Kundendaten allows at most 12 characters; a 13-character value throws
						// XBLengthVioException(13).
						if (this.kundendaten.Length > 12)
						{
							throw new XBLengthVioException(this.kundendaten.Length);
						}
						this._set_kundendaten = true;
						haveTag = XMLStreamHelper.moveToContentElement(reader);
					}
					// With decodeAllContent true, any element after the last accepted child throws
					// instead of being left for the caller.
					if (decodeAllContent && haveTag)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return haveTag;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Applies the same limits on output: Code up to 7, Bezug up to 25 and Kundendaten up to 12
		/// characters, and every value is checked against its pattern. Kundendaten is written only
		/// while its flag is set.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("Code", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			if (this.code.Length > 7)
			{
				throw new XBLengthVioException(this.code.Length);
			}
			string s = this.code;
			code_patval.validate(s);
			encoder.encodeChars(s);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Bezug", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			if (this.bezug.Length > 25)
			{
				throw new XBLengthVioException(this.bezug.Length);
			}
			s = this.bezug;
			bezug_patval.validate(s);
			encoder.encodeChars(s);
			encoder.encodeEndElement();
			encoder.encodeStartElement("IBAN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			s = this.iBAN;
			iBAN_patval.validate(s);
			encoder.encodeChars(s);
			encoder.encodeEndElement();
			encoder.encodeStartElement("BIC", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			s = this.bIC;
			bIC_patval.validate(s);
			encoder.encodeChars(s);
			encoder.encodeEndElement();
			if (this._set_kundendaten)
			{
				encoder.encodeStartElement("Kundendaten", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				if (this.kundendaten.Length > 12)
				{
					throw new XBLengthVioException(this.kundendaten.Length);
				}
				s = this.kundendaten;
				kundendaten_patval.validate(s);
				encoder.encodeChars(s);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Must be called with the reader on this element's start tag. Namespaces and emptiness are
		/// recorded before the attribute loop moves the reader. A nilled element is only checked to
		/// be empty; hasDefault is not read.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
			{
				string attrValue = reader.Value;
				string nsStr = reader.NamespaceURI;
				string attrLocalName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped, so only
				// other attributes reach decodeAttr.
				if (nsStr.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsStr.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				{
				}
				else
				{
					this.decodeAttr(attrLocalName, nsStr, attrPrefix, attrValue, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				this.decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// xsi:type is written only when a declared type is passed and differs from XSD_TYPE.
		/// ignoreContent writes xsi:nil="true" instead of children.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (!(elemDeclType == null) && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				this.encodeContent(encoder, xbContext);
			}
		}
	}
}
