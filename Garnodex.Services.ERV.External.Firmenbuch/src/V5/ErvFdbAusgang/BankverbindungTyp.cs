/*
 * Maps bank details between XML and a plain object with four optional child elements:
 * Bankleitzahl, Kontonummer, IBAN and BIC, in that order. Each value is paired with a _set_ flag,
 * and that flag, not a null check, decides whether a getter throws and whether encodeContent
 * writes the element. decode reads attributes and emptiness and then calls decodeContent, which
 * accepts any subset of the children as long as they stay in order. Static pattern validators,
 * built once in the static constructor, check the values in both directions, alongside length
 * limits for the two numeric fields.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {
public class BankverbindungTyp: XBComplexType {

	public BankverbindungTyp() {
	}

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "BankverbindungTyp");

	/// <summary>
	/// Loaded by the static constructor: digit-only patterns for Bankleitzahl and Kontonummer, and
	/// uppercase-alphanumeric patterns with length ranges for IBAN and BIC.
	/// </summary>
	private static XBPatternValidator bankleitzahl_patval;
	private static XBPatternValidator kontonummer_patval;
	private static XBPatternValidator iBAN_patval;
	private static XBPatternValidator bIC_patval;

	protected static object[] particleInfo;
	protected bool elementEmpty;

	/// <summary>
	/// Throws unless the flag is set, even if the stored string is non-null. The flag is the only
	/// record of presence.
	/// </summary>
	public string getBankleitzahl() {
		if (!_set_bankleitzahl)
				throw new XBException("field bankleitzahl not set");
		return bankleitzahl;
	}

	public bool isSetBankleitzahl() {
		return _set_bankleitzahl;
	}

	/// <summary>
	/// Marks the field present whatever the value is. A null passed here would be treated as
	/// present by encodeContent.
	/// </summary>
	public void setBankleitzahl(string value) {
	bankleitzahl = value;
	_set_bankleitzahl = true;
	}

	/// <summary>
	/// This no-argument overload only clears the flag. The old string stays in the field, but
	/// getters throw and encodeContent skips the element.
	/// </summary>
	public void setBankleitzahl() {
		_set_bankleitzahl = false;
	}

	public string Bankleitzahl {
		get {
		if (!_set_bankleitzahl)
				throw new XBException("field bankleitzahl not set");
		return bankleitzahl;
		}
		set {
		bankleitzahl = value;
		_set_bankleitzahl = true;
		}
	}

	protected string bankleitzahl;

	protected bool _set_bankleitzahl;

	public string getKontonummer() {
		if (!_set_kontonummer)
				throw new XBException("field kontonummer not set");
		return kontonummer;
	}

	public bool isSetKontonummer() {
		return _set_kontonummer;
	}

	public void setKontonummer(string value) {
	kontonummer = value;
	_set_kontonummer = true;
	}

	public void setKontonummer() {
		_set_kontonummer = false;
	}

	public string Kontonummer {
		get {
		if (!_set_kontonummer)
				throw new XBException("field kontonummer not set");
		return kontonummer;
		}
		set {
		kontonummer = value;
		_set_kontonummer = true;
		}
	}

	protected string kontonummer;

	protected bool _set_kontonummer;

	public string getIBAN() {
		if (!_set_iBAN)
				throw new XBException("field iBAN not set");
		return iBAN;
	}

	public bool isSetIBAN() {
		return _set_iBAN;
	}

	public void setIBAN(string value) {
	iBAN = value;
	_set_iBAN = true;
	}

	public void setIBAN() {
		_set_iBAN = false;
	}

	public string IBAN {
		get {
		if (!_set_iBAN)
				throw new XBException("field iBAN not set");
		return iBAN;
		}
		set {
		iBAN = value;
		_set_iBAN = true;
		}
	}

	protected string iBAN;

	protected bool _set_iBAN;

	public string getBIC() {
		if (!_set_bIC)
				throw new XBException("field bIC not set");
		return bIC;
	}

	public bool isSetBIC() {
		return _set_bIC;
	}

	public void setBIC(string value) {
	bIC = value;
	_set_bIC = true;
	}

	public void setBIC() {
		_set_bIC = false;
	}

	public string BIC {
		get {
		if (!_set_bIC)
				throw new XBException("field bIC not set");
		return bIC;
		}
		set {
		bIC = value;
		_set_bIC = true;
		}
	}

	protected string bIC;

	protected bool _set_bIC;



		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
		return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

/// <summary>
/// Each child is optional, so a name mismatch simply moves on to the next expected name instead of
/// throwing. For example, a document with only IBAN and BIC skips the first two steps and decodes
/// indexes 2 and 3. Only an element left over at the end is an error.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
	try {
		bool found;
		// An empty element leaves every flag false and returns false without throwing. That
		// differs from AdresseTyp, where an empty element is an error.
		if (!elementEmpty) found = XMLStreamHelper.moveToContentElement(reader);
		else found = false;
		if (found) {
			String _lcn = null;
			String _uri = null;
			_lcn = reader.LocalName;
			_uri = reader.NamespaceURI;
			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _uri, _lcn)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string v = reader.ReadString();
				// The pattern allows an empty string, so the length check below is what rejects an
				// empty Bankleitzahl. Five digits pass, while six throw XBLengthVioException.
				bankleitzahl_patval.validate(v);
				bankleitzahl = v;
				if (bankleitzahl.Length < 1 || bankleitzahl.Length > 5) {
					throw new XBLengthVioException(bankleitzahl.Length);
				}
				_set_bankleitzahl = true;
				found = XMLStreamHelper.moveToContentElement(reader);
				if (found) {
						_lcn = reader.LocalName;
						_uri = reader.NamespaceURI;
				}
			}
			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _uri, _lcn)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string v1 = reader.ReadString();
				kontonummer_patval.validate(v1);
				kontonummer = v1;
				// Kontonummer is limited to 1 to 11 characters, checked after the digit pattern.
				if (kontonummer.Length < 1 || kontonummer.Length > 11) {
					throw new XBLengthVioException(kontonummer.Length);
				}
				_set_kontonummer = true;
				found = XMLStreamHelper.moveToContentElement(reader);
				if (found) {
						_lcn = reader.LocalName;
						_uri = reader.NamespaceURI;
				}
			}
			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _uri, _lcn)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string v2 = reader.ReadString();
				// No separate length check applies here. The pattern alone limits IBAN to 5 to 34
				// uppercase letters or digits, so a lowercase letter fails validation.
				iBAN_patval.validate(v2);
				iBAN = v2;
				_set_iBAN = true;
				found = XMLStreamHelper.moveToContentElement(reader);
				if (found) {
						_lcn = reader.LocalName;
						_uri = reader.NamespaceURI;
				}
			}
			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _uri, _lcn)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string v3 = reader.ReadString();
				// The BIC pattern allows 8 to 11 uppercase letters or digits.
				bIC_patval.validate(v3);
				bIC = v3;
				_set_bIC = true;
				found = XMLStreamHelper.moveToContentElement(reader);
			}
			// An unknown element, or one out of order (for example BIC before IBAN), matches none
			// of the later steps and is rejected here when decodeAllContent is true.
			if (decodeAllContent && found) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		}
		return found;
	} catch (XmlException e) {
		throw new XBException(e.ToString(), e);
	}
}
        /// <summary>
        /// Writes only the flagged fields, in schema order. Length checks for the two numeric
        /// fields and all four pattern checks repeat the decode constraints, so a value set through
        /// a setter is validated only at this point.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_set_bankleitzahl)
            {
                encoder.encodeStartElement("Bankleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                // Bankleitzahl is checked for length and then pattern, in the reverse order to
                // decodeContent.
                if (bankleitzahl.Length < 1 || bankleitzahl.Length > 5)
                {
                    throw new XBLengthVioException(bankleitzahl.Length);
                }
                string _val0 = bankleitzahl;
                bankleitzahl_patval.validate(_val0);
                encoder.encodeChars(_val0);
                encoder.encodeEndElement();
            }
            if (_set_kontonummer)
            {
                encoder.encodeStartElement("Kontonummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                if (kontonummer.Length < 1 || kontonummer.Length > 11)
                {
                    throw new XBLengthVioException(kontonummer.Length);
                }
                string _val0 = kontonummer;
                kontonummer_patval.validate(_val0);
                encoder.encodeChars(_val0);
                encoder.encodeEndElement();
            }
            if (_set_iBAN)
            {
                encoder.encodeStartElement("IBAN", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                string _val0 = iBAN;
                iBAN_patval.validate(_val0);
                encoder.encodeChars(_val0);
                encoder.encodeEndElement();
            }
            if (_set_bIC)
            {
                encoder.encodeStartElement("BIC", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                string _val0 = bIC;
                bIC_patval.validate(_val0);
                encoder.encodeChars(_val0);
                encoder.encodeEndElement();
            }
        }

		public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
			decodeNamespaces(reader);
			// Records emptiness before attributes are walked. decodeContent reads this flag to
			// return early.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool found = reader.MoveToFirstAttribute(); found; found = reader.MoveToNextAttribute()) {
			  String text = reader.Value;
			  String ns = reader.NamespaceURI;
			  String name = reader.LocalName;
			  String pref = reader.Prefix;
			  // Attributes in the xsi and xmlns namespaces are skipped. Others reach decodeAttr,
			  // which ignores them by returning false.
			  if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) decodeAttr(name, ns, pref, text, null, xbContext);
			}
			validateAttrs(null);
			if (isNilled) XMLStreamHelper.assertEmptyElement(reader);
			else decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from XSD_TYPE.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent set, the element gets xsi:nil="true" and encodeContent is not
			// called.
			if (ignoreContent) encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else encodeContent(encoder, xbContext);
		}

	/// <summary>
	/// Runs before first use of the type, so particleInfo and all four validators are ready for any
	/// decode or encode.
	/// </summary>
	static BankverbindungTyp() {
		particleInfo = new object [ ] {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankleitzahl"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Kontonummer"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "IBAN"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "BIC")
		};
		bankleitzahl_patval = new XBPatternValidator();
		bankleitzahl_patval.addPattern("[0-9]*");
		kontonummer_patval = new XBPatternValidator();
		kontonummer_patval.addPattern("[0-9]*");
		iBAN_patval = new XBPatternValidator();
		iBAN_patval.addPattern("[0-9A-Z]{5,34}");
		bIC_patval = new XBPatternValidator();
		bIC_patval.addPattern("[0-9A-Z]{8,11}");
	}

}

}
