/*
 * Maps two record types of the outbound Firmenbuch schema namespace between XML and objects:
 * FertigungTyp and AntragsdatenTyp. Each keeps its child element values in fields, and optional
 * ones carry a separate _set flag. decode reads the element's attributes, records whether the
 * element is empty and then calls decodeContent. decodeContent walks the children in the fixed
 * order given by particleInfo and checks lengths and patterns on the way. encode writes
 * namespaces, an optional xsi:type and either xsi:nil or encodeContent, which writes the children
 * in that same order.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang {

	/// <summary>
	/// Sequence of five child elements, all required except Gerichtsabteilung, whose presence is
	/// tracked by _set_gerichtsabteilung.
	/// </summary>
	public class FertigungTyp : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_ErvFdbAusgang.NS_URI, "FertigungTyp");
		/// <summary>
		/// Set by decode from the start tag and read by decodeContent, so decodeContent gives
		/// correct results only after decode has filled this in for the current element.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Indices 0 to 4 are the names decodeContent compares against, in the same order the
		/// children must appear.
		/// </summary>
		protected static Object[] particleInfo = {new XBQualifiedName(_ErvFdbAusgang.NS_URI,"Unterfertigender"), new XBQualifiedName(_ErvFdbAusgang.NS_URI,"UnterfertigenderRolle"), new XBQualifiedName(_ErvFdbAusgang.NS_URI,"Gerichtsabteilung"), new XBQualifiedName(_ErvFdbAusgang.NS_URI,"Verfuegungsdatum"), new XBQualifiedName(_ErvFdbAusgang.NS_URI,"Vollzugsdatum")};
		protected  String unterfertigender;
		protected  String unterfertigenderRolle;
		protected  ushort gerichtsabteilung;
		/// <summary>
		/// Presence flag for the value type field, whose default 0 could not otherwise be told
		/// apart from "element absent".
		/// </summary>
		protected bool _set_gerichtsabteilung;
		protected  String verfuegungsdatum;
		protected  String vollzugsdatum;

		public  String getUnterfertigender() {
			return this.unterfertigender;
		}


		public  void setUnterfertigender(String value) {
			this.unterfertigender = value;
		}


		public  String Unterfertigender {
			get {
				return this.unterfertigender;
			}
			set {
				this.unterfertigender = value;
			}
		}


		public  String getUnterfertigenderRolle() {
			return this.unterfertigenderRolle;
		}


		public  void setUnterfertigenderRolle(String value) {
			this.unterfertigenderRolle = value;
		}


		public  String UnterfertigenderRolle {
			get {
				return this.unterfertigenderRolle;
			}
			set {
				this.unterfertigenderRolle = value;
			}
		}


		/// <summary>
		/// Throws when the element was never set or decoded, instead of returning the default 0.
		/// </summary>
		public  ushort getGerichtsabteilung() {
			if(!this._set_gerichtsabteilung) {
				throw new XBException("field gerichtsabteilung not set");
			}
			return this.gerichtsabteilung;
		}

		public  bool isSetGerichtsabteilung() {
			return this._set_gerichtsabteilung;
		}

		public  void setGerichtsabteilung(ushort value) {
			this.gerichtsabteilung = value;
			this._set_gerichtsabteilung = true;
		}

		/// <summary>
		/// Clears only the flag; the stored number stays, but the getters throw and encodeContent
		/// leaves the element out.
		/// </summary>
		public  void setGerichtsabteilung() {
			this._set_gerichtsabteilung = false;
		}

		public  ushort Gerichtsabteilung {
			get {
				if(!this._set_gerichtsabteilung) {
					throw new XBException("field gerichtsabteilung not set");
				}
				return this.gerichtsabteilung;
			}
			set {
				this.gerichtsabteilung = value;
				this._set_gerichtsabteilung = true;
			}
		}


		public  String getVerfuegungsdatum() {
			return this.verfuegungsdatum;
		}


		public  void setVerfuegungsdatum(String value) {
			this.verfuegungsdatum = value;
		}


		public  String Verfuegungsdatum {
			get {
				return this.verfuegungsdatum;
			}
			set {
				this.verfuegungsdatum = value;
			}
		}


		public  String getVollzugsdatum() {
			return this.vollzugsdatum;
		}


		public  void setVollzugsdatum(String value) {
			this.vollzugsdatum = value;
		}


		public  String Vollzugsdatum {
			get {
				return this.vollzugsdatum;
			}
			set {
				this.vollzugsdatum = value;
			}
		}

		

		/// <summary>
		/// The three attribute hooks are empty because this type declares no attributes; decode
		/// ignores decodeAttr's false result.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// For each required child, a name match reads and stores it, otherwise the method throws
		/// XBUnexpectedElementException if another element is current, or XBOccurrencesException if
		/// content ran out; an optional child that does not match is simply skipped. The return
		/// value tells the caller whether content remains after the sequence.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool haveContent;
				// An empty start tag gives no content, which ends in XBOccurrencesException(0)
				// below because the sequence has required children.
				if(this.elementEmpty) {
					haveContent = false;
				} else {
					haveContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if(haveContent) {
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					if(haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String value_0 = reader.ReadString();
						this.unterfertigender = value_0;
						// Accepts lengths 1 to 80 only; the check runs after assignment, so an 81
						// character value is left in the field when XBLengthVioException(81) is
						// thrown.
						if(this.unterfertigender.Length < 1 || this.unterfertigender.Length > 80) {
							throw new XBLengthVioException(this.unterfertigender.Length);
						}
						// Advances to the next child and refreshes localName and nsURI so the next
						// comparison sees the new element.
						haveContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveContent) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					} else {
						if(haveContent) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						throw new XBOccurrencesException(0, "unterfertigender");
					}
					if(haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String value_0 = reader.ReadString();
						this.unterfertigenderRolle = value_0;
						// Same pattern as above with the allowed range 1 to 40.
						if(this.unterfertigenderRolle.Length < 1 || this.unterfertigenderRolle.Length > 40) {
							throw new XBLengthVioException(this.unterfertigenderRolle.Length);
						}
						haveContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveContent) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					} else {
						if(haveContent) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						throw new XBOccurrencesException(0, "unterfertigenderRolle");
					}
					// Optional: without a match nothing is thrown, and the same localName is
					// tested next against Verfuegungsdatum.
					if(haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String text = reader.ReadString();
						// Collapses whitespace before parsing, so " 12 " becomes "12" and then 12.
						text = XBSimpleType.whitespaceCollapse(text);
						this.gerichtsabteilung = XBSimpleType.parseUInt16(text);
						this._set_gerichtsabteilung = true;
						haveContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveContent) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if(haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						// Stored as collapsed text; this method does no date parsing.
						this.verfuegungsdatum = text;
						haveContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveContent) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					} else {
						if(haveContent) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						throw new XBOccurrencesException(0, "verfuegungsdatum");
					}
					if(haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						this.vollzugsdatum = text;
						// localName is not refreshed here because no later element comparison uses
						// it; the trailing check reads the reader directly.
						haveContent = XMLStreamHelper.moveToContentElement(reader);
					} else {
						if(haveContent) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						throw new XBOccurrencesException(0, "vollzugsdatum");
					}
					// decode passes true, so any element left after Vollzugsdatum is an error;
					// with false the caller gets true back and can keep reading.
					if(decodeAllContent && haveContent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				return haveContent;
			} catch(XmlException sxe) {
				throw new XBException(sxe.ToString(), sxe);
			}
		}

		/// <summary>
		/// Writes children in schema order, but each length check runs after its start element is
		/// already written, so a failure leaves partial output in the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			String value_0;
			encoder.encodeStartElement("Unterfertigender", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			if(this.unterfertigender.Length < 1 || this.unterfertigender.Length > 80) {
				throw new XBLengthVioException(this.unterfertigender.Length);
			}
			value_0 = this.unterfertigender;
			encoder.encodeChars(value_0);
			encoder.encodeEndElement();
			encoder.encodeStartElement("UnterfertigenderRolle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			if(this.unterfertigenderRolle.Length < 1 || this.unterfertigenderRolle.Length > 40) {
				throw new XBLengthVioException(this.unterfertigenderRolle.Length);
			}
			value_0 = this.unterfertigenderRolle;
			encoder.encodeChars(value_0);
			encoder.encodeEndElement();
			// Written only when the flag is set; the decimal digits from ToString need no
			// escaping, hence encodeCharsNoEscaping.
			if(this._set_gerichtsabteilung) {
				encoder.encodeStartElement("Gerichtsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				value_0 = this.gerichtsabteilung.ToString();
				encoder.encodeCharsNoEscaping(value_0);
				encoder.encodeEndElement();
			}
			// Both date strings are written as stored, with no check or whitespace collapsing,
			// unlike on decode.
			encoder.encodeStartElement("Verfuegungsdatum", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			value_0 = this.verfuegungsdatum;
			encoder.encodeChars(value_0);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Vollzugsdatum", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			value_0 = this.vollzugsdatum;
			encoder.encodeChars(value_0);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Namespaces come first. Emptiness is captured while the reader is still on the element,
		/// before the loop moves it onto attribute nodes.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			this.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for(bool attribute_0 = reader.MoveToFirstAttribute(); attribute_0; attribute_0 = reader.MoveToNextAttribute()) {
				String value_0 = reader.Value;
				String nsURI = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped, so
				// xsi:type, xsi:nil and namespace declarations never reach decodeAttr.
				if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) {
					continue;
				} else if (nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
					continue;
				}
				// Passes null presence flags, matching the empty validateAttrs call that follows.
				this.decodeAttr(name, nsURI, prefix, value_0, null, xbContext);
			}
			this.validateAttrs(null);
			// A nilled element must be empty; the fields stay as they were and optional flags stay
			// unset.
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			this.decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// xsi:type is emitted only when a declared type is given and differs from XSD_TYPE; a null
		/// elemDeclType writes none. ignoreContent writes xsi:nil="true" and skips all children.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			this.encodeNamespaces(encoder);
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			this.encodeContent(encoder, xbContext);
		}
	}

	/// <summary>
	/// Sequence of five child elements: Antragscode and Geschaeftsfallbezeichnung are required,
	/// while EingelangtAm, Bezug and Zeichen are optional, each with its own _set flag.
	/// </summary>
	public class AntragsdatenTyp : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_ErvFdbAusgang.NS_URI, "AntragsdatenTyp");
		protected bool elementEmpty;
		protected static Object[] particleInfo = {new XBQualifiedName(_ErvFdbAusgang.NS_URI,"Antragscode"), new XBQualifiedName(_ErvFdbAusgang.NS_URI,"Geschaeftsfallbezeichnung"), new XBQualifiedName(_ErvFdbAusgang.NS_URI,"EingelangtAm"), new XBQualifiedName(_ErvFdbAusgang.NS_URI,"Bezug"), new XBQualifiedName(_ErvFdbAusgang.NS_URI,"Zeichen")};
		protected  String antragscode;
		protected  String geschaeftsfallbezeichnung;
		protected  String eingelangtAm;
		/// <summary>
		/// The optional string fields use flags rather than null to mean absent, so a setter called
		/// with null still marks the element as present.
		/// </summary>
		protected bool _set_eingelangtAm;
		protected  String bezug;
		protected bool _set_bezug;
		protected  String zeichen;
		protected bool _set_zeichen;
		/// <summary>
		/// Built once in the static constructor and shared by decodeContent and encodeContent.
		/// </summary>
		private static XBPatternValidator antragscode_patval;

		static AntragsdatenTyp() {
			antragscode_patval = new XBPatternValidator();
			// One uppercase letter or asterisk followed by three digits, so "A123" and "*123" have
			// the right shape while "a123" and "A12" do not.
			antragscode_patval.addPattern("[A-Z*][0-9]{3}");
		}

		public  String getAntragscode() {
			return this.antragscode;
		}


		public  void setAntragscode(String value) {
			this.antragscode = value;
		}


		public  String Antragscode {
			get {
				return this.antragscode;
			}
			set {
				this.antragscode = value;
			}
		}


		public  String getGeschaeftsfallbezeichnung() {
			return this.geschaeftsfallbezeichnung;
		}


		public  void setGeschaeftsfallbezeichnung(String value) {
			this.geschaeftsfallbezeichnung = value;
		}


		public  String Geschaeftsfallbezeichnung {
			get {
				return this.geschaeftsfallbezeichnung;
			}
			set {
				this.geschaeftsfallbezeichnung = value;
			}
		}


		/// <summary>
		/// Like the other optional getters, this throws when the flag is unset, so callers should
		/// check isSetEingelangtAm first.
		/// </summary>
		public  String getEingelangtAm() {
			if(!this._set_eingelangtAm) {
				throw new XBException("field eingelangtAm not set");
			}
			return this.eingelangtAm;
		}

		public  bool isSetEingelangtAm() {
			return this._set_eingelangtAm;
		}

		public  void setEingelangtAm(String value) {
			this.eingelangtAm = value;
			this._set_eingelangtAm = true;
		}

		/// <summary>
		/// Parameterless overload clears presence only; the old text stays in the field but is no
		/// longer readable or encoded.
		/// </summary>
		public  void setEingelangtAm() {
			this._set_eingelangtAm = false;
		}

		public  String EingelangtAm {
			get {
				if(!this._set_eingelangtAm) {
					throw new XBException("field eingelangtAm not set");
				}
				return this.eingelangtAm;
			}
			set {
				this.eingelangtAm = value;
				this._set_eingelangtAm = true;
			}
		}


		public  String getBezug() {
			if(!this._set_bezug) {
				throw new XBException("field bezug not set");
			}
			return this.bezug;
		}

		public  bool isSetBezug() {
			return this._set_bezug;
		}

		public  void setBezug(String value) {
			this.bezug = value;
			this._set_bezug = true;
		}

		public  void setBezug() {
			this._set_bezug = false;
		}

		public  String Bezug {
			get {
				if(!this._set_bezug) {
					throw new XBException("field bezug not set");
				}
				return this.bezug;
			}
			set {
				this.bezug = value;
				this._set_bezug = true;
			}
		}


		public  String getZeichen() {
			if(!this._set_zeichen) {
				throw new XBException("field zeichen not set");
			}
			return this.zeichen;
		}

		public  bool isSetZeichen() {
			return this._set_zeichen;
		}

		public  void setZeichen(String value) {
			this.zeichen = value;
			this._set_zeichen = true;
		}

		public  void setZeichen() {
			this._set_zeichen = false;
		}

		public  String Zeichen {
			get {
				if(!this._set_zeichen) {
					throw new XBException("field zeichen not set");
				}
				return this.zeichen;
			}
			set {
				this.zeichen = value;
				this._set_zeichen = true;
			}
		}

		

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool haveContent;
				if(this.elementEmpty) {
					haveContent = false;
				} else {
					haveContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if(haveContent) {
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					if(haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String value_0 = reader.ReadString();
						// The pattern is checked before assignment, so a rejected code leaves the
						// previous field value in place.
						antragscode_patval.validate(value_0);
						this.antragscode = value_0;
						haveContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveContent) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					} else {
						if(haveContent) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						throw new XBOccurrencesException(0, "antragscode");
					}
					if(haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String value_0 = reader.ReadString();
						this.geschaeftsfallbezeichnung = value_0;
						// Only a minimum length of 1 is enforced; there is no upper limit here.
						if(this.geschaeftsfallbezeichnung.Length < 1) {
							throw new XBLengthVioException(this.geschaeftsfallbezeichnung.Length);
						}
						haveContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveContent) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					} else {
						if(haveContent) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						throw new XBOccurrencesException(0, "geschaeftsfallbezeichnung");
					}
					// Optional; when present its text is whitespace-collapsed and stored unparsed,
					// and when absent the same name is tested against Bezug.
					if(haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String value_0 = reader.ReadString();
						value_0 = XBSimpleType.whitespaceCollapse(value_0);
						this.eingelangtAm = value_0;
						this._set_eingelangtAm = true;
						haveContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveContent) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if(haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String func_arg_0 = reader.ReadString();
						// Raw element text is passed to BezugTyp.decode, and its string result is
						// what gets stored.
						this.bezug = BezugTyp.decode(func_arg_0, xbContext);
						this._set_bezug = true;
						haveContent = XMLStreamHelper.moveToContentElement(reader);
						if(haveContent) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if(haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String value_0 = reader.ReadString();
						this.zeichen = value_0;
						// At most 25 characters with no minimum, so an empty Zeichen is accepted;
						// the flag is set only after the check passes.
						if(this.zeichen.Length > 25) {
							throw new XBLengthVioException(this.zeichen.Length);
						}
						this._set_zeichen = true;
						// Last child, so localName is not refreshed; only the trailing check below
						// looks at the reader.
						haveContent = XMLStreamHelper.moveToContentElement(reader);
					}
					// decode passes true, so an element after Zeichen, or after whichever optional
					// child came last, is rejected.
					if(decodeAllContent && haveContent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				return haveContent;
			} catch(XmlException sxe) {
				throw new XBException(sxe.ToString(), sxe);
			}
		}

		/// <summary>
		/// Writes children in the order decodeContent expects; required fields are written
		/// unconditionally, while optional ones depend on their flags.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			String value_0;
			encoder.encodeStartElement("Antragscode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			value_0 = this.antragscode;
			// Validation runs after the start tag is written, so an invalid code leaves an open
			// Antragscode element in the encoder when it throws.
			antragscode_patval.validate(value_0);
			encoder.encodeChars(value_0);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Geschaeftsfallbezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			if(this.geschaeftsfallbezeichnung.Length < 1) {
				throw new XBLengthVioException(this.geschaeftsfallbezeichnung.Length);
			}
			value_0 = this.geschaeftsfallbezeichnung;
			encoder.encodeChars(value_0);
			encoder.encodeEndElement();
			if(this._set_eingelangtAm) {
				encoder.encodeStartElement("EingelangtAm", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				value_0 = this.eingelangtAm;
				encoder.encodeChars(value_0);
				encoder.encodeEndElement();
			}
			if(this._set_bezug) {
				encoder.encodeStartElement("Bezug", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				// Converted back to text through BezugTyp.encode, the counterpart of the decode
				// call used when reading.
				value_0 = BezugTyp.encode(this.bezug, xbContext);
				encoder.encodeChars(value_0);
				encoder.encodeEndElement();
			}
			if(this._set_zeichen) {
				encoder.encodeStartElement("Zeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				// Same 25-character limit as on decode, checked after the start tag is written.
				if(this.zeichen.Length > 25) {
					throw new XBLengthVioException(this.zeichen.Length);
				}
				value_0 = this.zeichen;
				encoder.encodeChars(value_0);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Same flow as FertigungTyp.decode: namespaces, emptiness captured before attribute
		/// traversal, xsi and xmlns attributes skipped, then nil handling or full content decoding.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			this.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for(bool attribute_0 = reader.MoveToFirstAttribute(); attribute_0; attribute_0 = reader.MoveToNextAttribute()) {
				String value_0 = reader.Value;
				String nsURI = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) {
					continue;
				} else if (nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
					continue;
				}
				this.decodeAttr(name, nsURI, prefix, value_0, null, xbContext);
			}
			this.validateAttrs(null);
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			this.decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Same flow as FertigungTyp.encode, with this type's own XSD_TYPE compared for the
		/// xsi:type decision.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			this.encodeNamespaces(encoder);
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			this.encodeContent(encoder, xbContext);
		}
	}
}
