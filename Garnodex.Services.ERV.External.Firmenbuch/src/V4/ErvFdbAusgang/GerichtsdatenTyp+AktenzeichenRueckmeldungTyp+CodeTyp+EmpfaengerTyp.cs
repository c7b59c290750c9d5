/*
 * Provides XML bindings for four schema types of an outgoing message namespace: two complex types
 * derived from AdresseTyp that add optional child elements, a complex type built from one
 * optional, one repeating and three required children, and a static check for short code strings.
 * Each complex type keeps its children in fields whose getters throw XBException while unset,
 * marked either by a boolean flag or by null. decode reads namespaces, the empty-element flag and
 * attributes, then child elements in schema order from an XmlTextReader. encode writes namespaces,
 * an optional xsi:type, attributes and then content through an XBXmlEncoder.
 * AktenzeichenRueckmeldungTyp holds a GerichtsdatenTyp as its last child, and EmpfaengerTyp passes
 * its Code text through CodeTyp in both directions.
 */
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang {
    /// <summary>
    /// Extends the address type with two optional children, Code and then Bankverbindung, which
    /// follow the base type's own content in both decode and encode.
    /// </summary>
    public class GerichtsdatenTyp : AdresseTyp {
        /// <summary>
        /// Presence of code is tracked by _set_code rather than by null, so a null string passed to
        /// setCode or the Code setter still counts as set and is handed to GerichtscodeTyp.encode
        /// during encoding.
        /// </summary>
        protected string code;
        protected bool _set_code;
        /// <summary>
        /// Null marks Bankverbindung as absent; there is no separate flag, so
        /// setBankverbindung(null) unsets it.
        /// </summary>
        protected BankverbindungTyp bankverbindung;

        public string getCode() {
		if (! _set_code)
		    throw new com.objsys.xbinder.runtime.XBException("field code not set");
		return code;
	}

	public bool isSetCode() {
		return _set_code;
	}

	public void setCode(string value) {
		code = value;
		_set_code = true;
	}

	/// <summary>
	/// Clears only the flag; the old string stays in the field but can no longer be read through
	/// getCode or Code and is no longer encoded.
	/// </summary>
	public void setCode() {
		_set_code = false;
	}

	public string Code {
	    get {
		if (! _set_code)
		    throw new com.objsys.xbinder.runtime.XBException("field code not set");
		return code;
	    }
	    set {
		code = value;
		_set_code = true;
	    }
	}

	public BankverbindungTyp getBankverbindung() {
		if (bankverbindung == null)
		    throw new com.objsys.xbinder.runtime.XBException("field bankverbindung not set");
		return bankverbindung;
	}

	public bool isSetBankverbindung() {
		return bankverbindung != null;
	}

	public void setBankverbindung(BankverbindungTyp value) {
		bankverbindung = value;
	}

	public BankverbindungTyp Bankverbindung {
	    get {
		if (bankverbindung == null)
		    throw new com.objsys.xbinder.runtime.XBException("field bankverbindung not set");
		return bankverbindung;
	    }
	    set {
		bankverbindung = value;
	    }
	}

	/// <summary>
	/// The three attribute overrides only delegate to the base, so this type adds no attributes of
	/// its own.
	/// </summary>
	protected override void validateAttrs(bool[] _attrPresenceFlags) {
		base.validateAttrs(_attrPresenceFlags);
	}

	protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
		if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
			return true;
		}
		return false;
	}

	protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		base.encodeAttrs(encoder, xbContext);
	}

	/// <summary>
	/// encode compares a caller's declared type against this name to decide whether an xsi:type
	/// attribute is needed.
	/// </summary>
	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "GerichtsdatenTyp");
	/// <summary>
	/// Index 0 is Code and index 1 is Bankverbindung; decodeContent matches the reader's current
	/// element against these entries in that order, so the schema sequence order is fixed here.
	/// </summary>
	protected static object[] particleInfo = { new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Code"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankverbindung") };

	/// <summary>
	/// Example: after the base content the reader sits on Code, so its text is validated by
	/// GerichtscodeTyp.decode, the flag is set and the reader advances; if it then sits on
	/// Bankverbindung, a new BankverbindungTyp decodes it. If the first remaining element is
	/// Bankverbindung, Code simply stays unset.
	/// </summary>
	protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
		try {
			// Passing false keeps the base from rejecting the Code and Bankverbindung elements
			// that follow its own children; true means the reader now sits on a further element.
			bool _foundContent = base.decodeContent(reader, xbContext, false);
			if (_foundContent) {
				string _elemName = null;
				string _elemNs = null;
				_elemName = reader.LocalName;
				_elemNs = reader.NamespaceURI;
				if (_foundContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _elemNs, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string _elemText = reader.ReadString();
					code = GerichtscodeTyp.decode(_elemText, xbContext);
					_set_code = true;
					_foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (_foundContent) {
						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;
					}
				}
				// When Code was absent, _elemName and _elemNs still hold the names read before the
				// Code test, so Bankverbindung can be matched as the first extra child.
				if (_foundContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], _elemNs, _elemName)) {
					bankverbindung = new BankverbindungTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					bankverbindung.decode(reader, xbContext, false, false);
					_foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				// When called from decode, decodeAllContent is true, and any element left after
				// the two optional children raises XBUnexpectedElementException; a derived caller
				// passing false instead gets true back and handles the rest.
				if (decodeAllContent && _foundContent) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			return _foundContent;
		}
		catch (System.Xml.XmlException xmlExcept) {
			throw new com.objsys.xbinder.runtime.XBException(xmlExcept.ToString(), xmlExcept);
		}
	}

	/// <summary>
	/// Writes base content first, then Code and Bankverbindung in the order decodeContent expects;
	/// unset children are simply left out.
	/// </summary>
	protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		base.encodeContent(encoder, xbContext);
		if (_set_code) {
			string strValue = GerichtscodeTyp.encode(code, xbContext);
			encoder.encodeStartElement("Code", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			encoder.encodeChars(strValue);
			encoder.encodeEndElement();
		}
		if (bankverbindung != null) {
			encoder.encodeStartElement("Bankverbindung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			// A null declared type means this nested encode writes no xsi:type for the
			// Bankverbindung child.
			bankverbindung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}

	/// <summary>
	/// Steps run in a fixed order: namespace declarations, the empty-element check, attributes,
	/// attribute validation, then either the nil check or content decoding with decodeAllContent
	/// true, so every child of this element must be consumed.
	/// </summary>
	public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);
		// Read before MoveToFirstAttribute moves the reader off the element node; content decoding
		// relies on this flag to avoid reading past a self-closing element.
		elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		bool hasMoreAttributes = reader.MoveToFirstAttribute();
		while (hasMoreAttributes) {
			string strAttrValue = reader.Value;
			string strAttrURI = reader.NamespaceURI;
			string strAttrLocalName = reader.LocalName;
			string strAttrPrefix = reader.Prefix;
			// Attributes in the XML Schema instance namespace and namespace declarations are
			// skipped; every other attribute goes to decodeAttr, whose boolean result is not
			// checked here.
			if (strAttrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && strAttrURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
			  decodeAttr(strAttrLocalName, strAttrURI, strAttrPrefix, strAttrValue, null, xbContext);
			hasMoreAttributes = reader.MoveToNextAttribute();
		}
		validateAttrs(null);
		// A nilled element must be empty; content is not decoded, so Code and Bankverbindung keep
		// whatever values they had before.
		if (isNilled) {
			com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader, xbContext, true);
	}

	public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
		base.encodeNamespaces(encoder);
		// Example: with a null declared type, as the encodeContent methods in this namespace pass
		// for nested children, no xsi:type is written; a non-null type that differs from XSD_TYPE
		// adds xsi:type naming this type.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		  encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		// With ignoreContent the element is written as xsi:nil="true" after its attributes, and no
		// children are written even if fields are set.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		encodeContent(encoder, xbContext);
	}

	public GerichtsdatenTyp() {
	}
    }
    /// <summary>
    /// Models a sequence of an optional Bezug, one or more EingabeMessageId strings, and required
    /// Firmenbuchnummer, Aktenzeichen and Dienststellendaten children; decode and encode both
    /// enforce these counts and raise XBOccurrencesException, XBUnexpectedElementException or
    /// XBException when they are broken.
    /// </summary>
    public class AktenzeichenRueckmeldungTyp : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Set by decode for a self-closing element; decodeContent then reads no children, which
        /// ends in XBOccurrencesException(0) because required children are missing.
        /// </summary>
        protected bool elementEmpty;
        protected string bezug;
        protected bool _set_bezug;
        /// <summary>
        /// Null means the list was never created or was unset; entries are added through the list
        /// returned by the getter or property, as there is no setter.
        /// </summary>
        protected System.Collections.Generic.IList<string> eingabeMessageId;
        /// <summary>
        /// These three children use null as the unset marker, so their setters accept null to unset
        /// them, while encodeContent throws XBException for any that is still null.
        /// </summary>
        protected FirmenbuchnummerTyp firmenbuchnummer;
        protected AktenzeichenTyp aktenzeichen;
        protected GerichtsdatenTyp dienststellendaten;

        public string getBezug() {
		if (! _set_bezug)
		    throw new com.objsys.xbinder.runtime.XBException("field bezug not set");
		return bezug;
	}

	public bool isSetBezug() {
		return _set_bezug;
	}

	public void setBezug(string value) {
		bezug = value;
		_set_bezug = true;
	}

	/// <summary>
	/// Clears only the flag; the old Bezug text stays in the field but is neither readable nor
	/// encoded.
	/// </summary>
	public void setBezug() {
		_set_bezug = false;
	}

	public string Bezug {
	    get {
		if (! _set_bezug)
		    throw new com.objsys.xbinder.runtime.XBException("field bezug not set");
		return bezug;
	    }
	    set {
		bezug = value;
		_set_bezug = true;
	    }
	}

	/// <summary>
	/// Creates an empty list on first access, so after this call isSetEingabeMessageId returns true
	/// even with no entries, while encodeContent still rejects an empty list.
	/// </summary>
	public System.Collections.Generic.IList<string> getEingabeMessageId() {
		if (eingabeMessageId == null)
		    eingabeMessageId =
		      new System.Collections.Generic.List<string>();
		return eingabeMessageId;
	}

	public bool isSetEingabeMessageId() {
		return eingabeMessageId != null;
	}

	/// <summary>
	/// Any list obtained earlier becomes detached; ids added to it afterwards are not encoded, and
	/// the next getter call starts a new empty list.
	/// </summary>
	public void unsetEingabeMessageId() {
		eingabeMessageId = null;
	}

	public System.Collections.Generic.IList<string> EingabeMessageId {
	    get {
		if (eingabeMessageId == null)
		    eingabeMessageId =
		      new System.Collections.Generic.List<string>();
		return eingabeMessageId;
	    }
	}

	public FirmenbuchnummerTyp getFirmenbuchnummer() {
		if (firmenbuchnummer == null)
		    throw new com.objsys.xbinder.runtime.XBException("field firmenbuchnummer not set");
		return firmenbuchnummer;
	}

	public bool isSetFirmenbuchnummer() {
		return firmenbuchnummer != null;
	}

	public void setFirmenbuchnummer(FirmenbuchnummerTyp value) {
		firmenbuchnummer = value;
	}

	public FirmenbuchnummerTyp Firmenbuchnummer {
	    get {
		if (firmenbuchnummer == null)
		    throw new com.objsys.xbinder.runtime.XBException("field firmenbuchnummer not set");
		return firmenbuchnummer;
	    }
	    set {
		firmenbuchnummer = value;
	    }
	}

	public AktenzeichenTyp getAktenzeichen() {
		if (aktenzeichen == null)
		    throw new com.objsys.xbinder.runtime.XBException("field aktenzeichen not set");
		return aktenzeichen;
	}

	public bool isSetAktenzeichen() {
		return aktenzeichen != null;
	}

	public void setAktenzeichen(AktenzeichenTyp value) {
		aktenzeichen = value;
	}

	public AktenzeichenTyp Aktenzeichen {
	    get {
		if (aktenzeichen == null)
		    throw new com.objsys.xbinder.runtime.XBException("field aktenzeichen not set");
		return aktenzeichen;
	    }
	    set {
		aktenzeichen = value;
	    }
	}

	public GerichtsdatenTyp getDienststellendaten() {
		if (dienststellendaten == null)
		    throw new com.objsys.xbinder.runtime.XBException("field dienststellendaten not set");
		return dienststellendaten;
	}

	public bool isSetDienststellendaten() {
		return dienststellendaten != null;
	}

	public void setDienststellendaten(GerichtsdatenTyp value) {
		dienststellendaten = value;
	}

	public GerichtsdatenTyp Dienststellendaten {
	    get {
		if (dienststellendaten == null)
		    throw new com.objsys.xbinder.runtime.XBException("field dienststellendaten not set");
		return dienststellendaten;
	    }
	    set {
		dienststellendaten = value;
	    }
	}

	/// <summary>
	/// This type defines no attributes: decodeAttr reports every attribute as unhandled and
	/// encodeAttrs writes nothing, yet the methods are virtual so a derived type can add attributes
	/// and call these as base.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}

	protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
		return false;
	}

	protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
	}

	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AktenzeichenRueckmeldungTyp");
	/// <summary>
	/// Indexes 0 to 4 are Bezug, EingabeMessageId, Firmenbuchnummer, Aktenzeichen and
	/// Dienststellendaten, in the order decodeContent tests them.
	/// </summary>
	protected static object[] particleInfo = { new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bezug"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EingabeMessageId"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Firmenbuchnummer"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Aktenzeichen"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Dienststellendaten") };

	/// <summary>
	/// Example: with children EingabeMessageId, EingabeMessageId, Firmenbuchnummer, Aktenzeichen,
	/// Dienststellendaten, the Bezug test fails, the loop collects two ids, each required child is
	/// matched in turn, and the method returns false because no element remains.
	/// </summary>
	protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
		try {
			bool _foundContent;
			// For a self-closing element the reader is not advanced, since moving on would step
			// into the parent's following content.
			if (elementEmpty)
			  _foundContent = false;
			else
			  _foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			if (_foundContent) {
				string _elemName = null;
				string _elemNs = null;
				_elemName = reader.LocalName;
				_elemNs = reader.NamespaceURI;
				if (_foundContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _elemNs, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string _elemText = reader.ReadString();
					bezug = BezugTyp.decode(_elemText, xbContext);
					_set_bezug = true;
					_foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (_foundContent) {
						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;
					}
				}
				int eingabeMessageIdCount = 0;
				// The list is always replaced, so ids present before decoding are discarded even
				// if the input holds none.
				eingabeMessageId = new System.Collections.Generic.List<string>();
				if (_foundContent) {
					// Consumes consecutive EingabeMessageId elements, each text passing
					// EingabeMessageIdTyp.decode, and stops at the first other element or when the
					// reader finds no further element.
					while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], _elemNs, _elemName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string listVar_ = EingabeMessageIdTyp.decode(reader.ReadString(), xbContext);
						eingabeMessageId.Add(listVar_);
						eingabeMessageIdCount++;
						_foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (!_foundContent)
						    break;
						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;
					}
				}
				// Example: with no id and no element left, XBOccurrencesException reports count 0;
				// with no id but the reader on, say, Firmenbuchnummer,
				// XBUnexpectedElementException names that element instead.
				if (eingabeMessageIdCount < 1 && ! _foundContent) {
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(eingabeMessageIdCount, "eingabeMessageId");
				}
				if (eingabeMessageIdCount == 0 && _foundContent) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elemNs, _elemName);
				}
				// Required child: the else branch tells a wrong element, reported as unexpected,
				// apart from running out of elements, reported as zero occurrences; the next two
				// children follow the same rule.
				if (_foundContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], _elemNs, _elemName)) {
					firmenbuchnummer = new FirmenbuchnummerTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					firmenbuchnummer.decode(reader, xbContext, false, false);
					_foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (_foundContent) {
						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;
					}
				} else {
					if (_foundContent) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elemNs, _elemName);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "firmenbuchnummer");
				}
				if (_foundContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], _elemNs, _elemName)) {
					aktenzeichen = new AktenzeichenTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					aktenzeichen.decode(reader, xbContext, false, false);
					_foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (_foundContent) {
						_elemName = reader.LocalName;
						_elemNs = reader.NamespaceURI;
					}
				} else {
					if (_foundContent) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elemNs, _elemName);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aktenzeichen");
				}
				// GerichtsdatenTyp.decode decodes its own content with decodeAllContent true, so
				// every child inside Dienststellendaten must be consumed there.
				if (_foundContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], _elemNs, _elemName)) {
					dienststellendaten = new GerichtsdatenTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					dienststellendaten.decode(reader, xbContext, false, false);
					_foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				} else {
					if (_foundContent) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elemNs, _elemName);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dienststellendaten");
				}
				// The exception reads the names from the reader directly, because _elemName and
				// _elemNs are not refreshed after Dienststellendaten.
				if (decodeAllContent && _foundContent) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} else {
				// Reached when the element has no child element at all, so every required child is
				// missing.
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
			}
			return _foundContent;
		}
		catch (System.Xml.XmlException xmlExcept) {
			throw new com.objsys.xbinder.runtime.XBException(xmlExcept.ToString(), xmlExcept);
		}
	}

	/// <summary>
	/// Checks happen while writing, so when an id list is empty or a required child is null, the
	/// exception comes after Bezug and earlier elements have already been passed to the encoder.
	/// </summary>
	protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		if (_set_bezug) {
			string strValue = BezugTyp.encode(bezug, xbContext);
			encoder.encodeStartElement("Bezug", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			encoder.encodeChars(strValue);
			encoder.encodeEndElement();
		}
		// At least one id is required; the exception carries the actual count, reported as 0 when
		// the list is null.
		if (eingabeMessageId == null || eingabeMessageId.Count < 1) {
			throw new com.objsys.xbinder.runtime.XBOccurrencesException(eingabeMessageId == null ? 0 : eingabeMessageId.Count);
		}
		if (eingabeMessageId != null) {
			foreach(string item_ in eingabeMessageId) {
				string listVar_;
				listVar_ = EingabeMessageIdTyp.encode(item_, xbContext);
				encoder.encodeStartElement("EingabeMessageId", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				encoder.encodeChars(listVar_);
				encoder.encodeEndElement();
			}
		}
		// Each required child is checked just before its element is started, so a missing child
		// never leaves an open element behind.
		if (firmenbuchnummer == null) 
		    throw new com.objsys.xbinder.runtime.XBException("field firmenbuchnummer not set");
		encoder.encodeStartElement("Firmenbuchnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		firmenbuchnummer.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		if (aktenzeichen == null) 
		    throw new com.objsys.xbinder.runtime.XBException("field aktenzeichen not set");
		encoder.encodeStartElement("Aktenzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		aktenzeichen.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		if (dienststellendaten == null) 
		    throw new com.objsys.xbinder.runtime.XBException("field dienststellendaten not set");
		encoder.encodeStartElement("Dienststellendaten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		dienststellendaten.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}

	/// <summary>
	/// Same order as the other decode methods in this namespace: attributes are read first, and
	/// content is decoded with decodeAllContent true unless the element is nilled.
	/// </summary>
	public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);
		elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		bool hasMoreAttributes = reader.MoveToFirstAttribute();
		while (hasMoreAttributes) {
			string strAttrValue = reader.Value;
			string strAttrURI = reader.NamespaceURI;
			string strAttrLocalName = reader.LocalName;
			string strAttrPrefix = reader.Prefix;
			if (strAttrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && strAttrURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
			  decodeAttr(strAttrLocalName, strAttrURI, strAttrPrefix, strAttrValue, null, xbContext);
			hasMoreAttributes = reader.MoveToNextAttribute();
		}
		validateAttrs(null);
		if (isNilled) {
			com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader, xbContext, true);
	}

	/// <summary>
	/// Writes xsi:type only for a differing declared type; with ignoreContent the element becomes
	/// xsi:nil and the required-child checks in encodeContent are never run.
	/// </summary>
	public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
		base.encodeNamespaces(encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		  encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		encodeContent(encoder, xbContext);
	}

	public AktenzeichenRueckmeldungTyp() {
	}
    }
    /// <summary>
    /// Static helper for a restricted string of at most 7 characters checked against the pattern
    /// [A-Z0-9]*; the private constructor keeps it from being instantiated.
    /// </summary>
    public class CodeTyp {
	/// <summary>
	/// Length is checked before the pattern: an 8-character value such as "ABCDEFGH" raises
	/// XBLengthVioException(8) before the pattern is tried; a value that passes both is returned
	/// unchanged.
	/// </summary>
	public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext) {
	    if (value.Length > 7) {
		throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
	    }
	    patternValidator.validate(value);
	    return value;
	}

	/// <summary>
	/// Here the pattern runs first and the length second, and the text is returned as read, without
	/// trimming.
	/// </summary>
	public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext) {
	    patternValidator.validate(text);
	    if (text.Length > 7) {
		throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
	    }
	    return text;
	}

	/// <summary>
	/// Builds the shared validator once, before the first use of encode or decode.
	/// </summary>
	static CodeTyp() {
	    patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
	    patternValidator.addPattern("[A-Z0-9]*");
	}

	private CodeTyp() {
	}

	private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
    }
    /// <summary>
    /// Extends the address type with one optional Code child whose text is checked by CodeTyp when
    /// read and when written.
    /// </summary>
    public class EmpfaengerTyp : AdresseTyp {
        protected string code;
        protected bool _set_code;

        public string getCode() {
		if (! _set_code)
		    throw new com.objsys.xbinder.runtime.XBException("field code not set");
		return code;
	}

	public bool isSetCode() {
		return _set_code;
	}

	public void setCode(string value) {
		code = value;
		_set_code = true;
	}

	public void setCode() {
		_set_code = false;
	}

	public string Code {
	    get {
		if (! _set_code)
		    throw new com.objsys.xbinder.runtime.XBException("field code not set");
		return code;
	    }
	    set {
		code = value;
		_set_code = true;
	    }
	}

	protected override void validateAttrs(bool[] _attrPresenceFlags) {
		base.validateAttrs(_attrPresenceFlags);
	}

	protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
		if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
			return true;
		}
		return false;
	}

	protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		base.encodeAttrs(encoder, xbContext);
	}

	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EmpfaengerTyp");
	protected static object[] particleInfo = { new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Code") };

	/// <summary>
	/// After the base content only Code is looked for; if the reader sits on some other element,
	/// Code stays unset and that element is rejected below when decodeAllContent is true.
	/// </summary>
	protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
		try {
			bool _foundContent = base.decodeContent(reader, xbContext, false);
			if (_foundContent) {
				string _elemName = null;
				string _elemNs = null;
				_elemName = reader.LocalName;
				_elemNs = reader.NamespaceURI;
				if (_foundContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _elemNs, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string _elemText = reader.ReadString();
					// CodeTyp.decode throws on text longer than 7 characters or text the pattern
					// validator rejects, and the flag is set only after it succeeds.
					code = CodeTyp.decode(_elemText, xbContext);
					_set_code = true;
					_foundContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (decodeAllContent && _foundContent) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			return _foundContent;
		}
		catch (System.Xml.XmlException xmlExcept) {
			throw new com.objsys.xbinder.runtime.XBException(xmlExcept.ToString(), xmlExcept);
		}
	}

	/// <summary>
	/// Base content is written first, so a Code value that CodeTyp.encode rejects, such as one of 8
	/// characters, throws after the address content has already been emitted and before the Code
	/// element is started.
	/// </summary>
	protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		base.encodeContent(encoder, xbContext);
		if (_set_code) {
			string strValue = CodeTyp.encode(code, xbContext);
			encoder.encodeStartElement("Code", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			encoder.encodeChars(strValue);
			encoder.encodeEndElement();
		}
	}

	/// <summary>
	/// Same decoding order as in GerichtsdatenTyp, ending in decodeContent with decodeAllContent
	/// true so the optional Code must be the last child.
	/// </summary>
	public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);
		elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		bool hasMoreAttributes = reader.MoveToFirstAttribute();
		while (hasMoreAttributes) {
			string strAttrValue = reader.Value;
			string strAttrURI = reader.NamespaceURI;
			string strAttrLocalName = reader.LocalName;
			string strAttrPrefix = reader.Prefix;
			if (strAttrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && strAttrURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
			  decodeAttr(strAttrLocalName, strAttrURI, strAttrPrefix, strAttrValue, null, xbContext);
			hasMoreAttributes = reader.MoveToNextAttribute();
		}
		validateAttrs(null);
		if (isNilled) {
			com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader, xbContext, true);
	}

	/// <summary>
	/// Same encoding order as the other complex types here: namespaces, optional xsi:type,
	/// attributes, then either xsi:nil or the content.
	/// </summary>
	public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
		base.encodeNamespaces(encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		  encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		encodeContent(encoder, xbContext);
	}

	public EmpfaengerTyp() {
	}
    }
}
