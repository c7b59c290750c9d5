/*
 * Binds a bank-details structure with four optional children, Bankleitzahl, Kontonummer, IBAN and
 * BIC, each paired with a presence flag that the getters, setters and encoder all consult. decode
 * follows the same steps as the other complex types: namespaces, empty check, attributes outside
 * xsi and xmlns, then decodeContent. Because no child is required, an empty element decodes with
 * every flag false, and encodeContent then writes no children. Both directions apply the same
 * digit patterns and length limits, and only a value that passes them gets its flag set during
 * decoding.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang {

//
// Definition of complex type "BankverbindungTyp"
//
public class BankverbindungTyp : com.objsys.xbinder.runtime.XBComplexType {

	/// <summary>
	/// Schema name of this type; encode compares it with the declared element type to decide
	/// whether xsi:type is needed.
	/// </summary>
	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "BankverbindungTyp");


	// notify that there is nothing like a empty anon element declaration
	protected bool elementEmpty;
	
	// element bankleitzahl
	protected string bankleitzahl;
	
	// notifies if optional element is not set
	protected bool _set_bankleitzahl;
	
	// element kontonummer
	protected string kontonummer;
	
	// notifies if optional element is not set
	protected bool _set_kontonummer;
	
	// element iBAN
	protected string iBAN;
	
	// notifies if optional element is not set
	protected bool _set_iBAN;
	
	// element bIC
	protected string bIC;
	
	// notifies if optional element is not set
	protected bool _set_bIC;
	
	// particle infos 
	protected static object[] particleInfo = {
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankleitzahl"),
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Kontonummer"),
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "IBAN"),
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "BIC")
	};

	// type patvalidators 
	private static com.objsys.xbinder.runtime.XBPatternValidator bankleitzahl_patval;
	private static com.objsys.xbinder.runtime.XBPatternValidator kontonummer_patval;
	private static com.objsys.xbinder.runtime.XBPatternValidator iBAN_patval;
	private static com.objsys.xbinder.runtime.XBPatternValidator bIC_patval;

	/// <summary>
	/// "[0-9]*" allows any run of digits, so the 1 to 5 and 1 to 11 character limits for
	/// Bankleitzahl and Kontonummer are checked separately. IBAN and BIC have no separate length
	/// checks in either direction, so these patterns alone limit their length.
	/// </summary>
	static BankverbindungTyp() {
		bankleitzahl_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
		bankleitzahl_patval.addPattern("[0-9]*");
		kontonummer_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
		kontonummer_patval.addPattern("[0-9]*");
		iBAN_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
		iBAN_patval.addPattern("[0-9A-Z]{5,34}");
		bIC_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
		bIC_patval.addPattern("[0-9A-Z]{8,11}");
	}


	/// <summary>
	/// Each getter throws while its flag is false, whatever the field holds.
	/// </summary>
	public string getBankleitzahl() {
		if (!_set_bankleitzahl) {
			throw new com.objsys.xbinder.runtime.XBException("field bankleitzahl not set");
		}
		return bankleitzahl;
	}
	
	public bool isSetBankleitzahl() {
		return _set_bankleitzahl;
	}

	public void setBankleitzahl(string value) {
		bankleitzahl = value;
		_set_bankleitzahl = true;
	}

	/// <summary>
	/// The parameterless overload only clears the flag; the stored string stays but is no longer
	/// returned or encoded.
	/// </summary>
	public void setBankleitzahl() {
		_set_bankleitzahl = false;
	}

	// .NET Naming Pattern 
	public string Bankleitzahl {
		get {
			if (!_set_bankleitzahl) {
				throw new com.objsys.xbinder.runtime.XBException("field bankleitzahl not set");
			}
			return bankleitzahl;
		}
		set {
			bankleitzahl = value;
			_set_bankleitzahl = true;
		}
		
	}

	public string getKontonummer() {
		if (!_set_kontonummer) {
			throw new com.objsys.xbinder.runtime.XBException("field kontonummer not set");
		}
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

	// .NET Naming Pattern 
	public string Kontonummer {
		get {
			if (!_set_kontonummer) {
				throw new com.objsys.xbinder.runtime.XBException("field kontonummer not set");
			}
			return kontonummer;
		}
		set {
			kontonummer = value;
			_set_kontonummer = true;
		}
		
	}

	public string getIBAN() {
		if (!_set_iBAN) {
			throw new com.objsys.xbinder.runtime.XBException("field iBAN not set");
		}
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

	// .NET Naming Pattern 
	public string IBAN {
		get {
			if (!_set_iBAN) {
				throw new com.objsys.xbinder.runtime.XBException("field iBAN not set");
			}
			return iBAN;
		}
		set {
			iBAN = value;
			_set_iBAN = true;
		}
		
	}

	public string getBIC() {
		if (!_set_bIC) {
			throw new com.objsys.xbinder.runtime.XBException("field bIC not set");
		}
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

	// .NET Naming Pattern 
	public string BIC {
		get {
			if (!_set_bIC) {
				throw new com.objsys.xbinder.runtime.XBException("field bIC not set");
			}
			return bIC;
		}
		set {
			bIC = value;
			_set_bIC = true;
		}
		
	}


	// encoding element/attribute wrappers
	
	// validate attributes
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

	}

	// decode attribute
	protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
		// No attributes are declared, so every attribute is left unhandled.
		return false;
	}

	// encode attributes
	protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		
	}


	/// <summary>
	/// Every child is optional, so an element with a wrong name is skipped past rather than
	/// rejected at that point. For example, BIC followed by IBAN decodes BIC, leaves IBAN unread
	/// with moreElems true, and then throws XBUnexpectedElementException below because decode
	/// passes decodeAllContent as true.
	/// </summary>
	protected virtual bool
	decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext,
	  bool decodeAllContent) {

		try {
			// any elements
			bool moreElems;
			if (elementEmpty) {
				moreElems = false;
			} else {
				moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			}
			// name/namespace of current element
			string curElemName = null;
			string curElemNS = null;
			// Read even when no element follows; each match below tests moreElems first, so stale
			// names are never used.
			curElemName = reader.LocalName;
			curElemNS = reader.NamespaceURI;
			// until end of element content 
			// element bankleitzahl
			if (moreElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], curElemNS, curElemName)) {
				// handle schemalocation
				xbContext.decodeSchemaLocationAttrs(reader);
				// decode simple content
				string val = reader.ReadString();
				// The pattern runs first, so "123456" passes it and then fails the length check
				// with XBLengthVioException(6).
				bankleitzahl_patval.validate(val);
				bankleitzahl = val;
				if (bankleitzahl.Length < 1 || bankleitzahl.Length > 5) {
					throw new com.objsys.xbinder.runtime.XBLengthVioException(bankleitzahl.Length);
				}
				// Set only once both checks pass; a rejected value stays in the field with the
				// flag false.
				_set_bankleitzahl = true;
				moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (moreElems) {
					curElemName = reader.LocalName;
					curElemNS = reader.NamespaceURI;
				}
			}
			// element kontonummer
			if (moreElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], curElemNS, curElemName)) {
				// handle schemalocation
				xbContext.decodeSchemaLocationAttrs(reader);
				// decode simple content
				string val = reader.ReadString();
				kontonummer_patval.validate(val);
				kontonummer = val;
				// Account numbers must be 1 to 11 digits long.
				if (kontonummer.Length < 1 || kontonummer.Length > 11) {
					throw new com.objsys.xbinder.runtime.XBLengthVioException(kontonummer.Length);
				}
				_set_kontonummer = true;
				moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (moreElems) {
					curElemName = reader.LocalName;
					curElemNS = reader.NamespaceURI;
				}
			}
			// element iBAN
			if (moreElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], curElemNS, curElemName)) {
				// handle schemalocation
				xbContext.decodeSchemaLocationAttrs(reader);
				// decode simple content
				string val = reader.ReadString();
				// The IBAN pattern is the only check, uppercase letters and digits between 5 and
				// 34 characters.
				iBAN_patval.validate(val);
				iBAN = val;
				_set_iBAN = true;
				moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (moreElems) {
					curElemName = reader.LocalName;
					curElemNS = reader.NamespaceURI;
				}
			}
			// element bIC
			if (moreElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], curElemNS, curElemName)) {
				// handle schemalocation
				xbContext.decodeSchemaLocationAttrs(reader);
				// decode simple content
				string val = reader.ReadString();
				bIC_patval.validate(val);
				bIC = val;
				_set_bIC = true;
				moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			}
			// Any element left after the four optional ones is an error when the whole content
			// must be consumed.
			if (decodeAllContent & moreElems) {
				throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			// Tells a caller decoding only part of the content whether another element follows.
			return moreElems;
		} catch (System.Xml.XmlException e) {
			throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
		}
	}

	/// <summary>
	/// Writes only flagged children in schema order; a value set to null with its flag true would
	/// be dereferenced here.
	/// </summary>
	protected virtual void 
	encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		// element bankleitzahl
		if (_set_bankleitzahl) {
			encoder.encodeStartElement("Bankleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			// Encoding applies the length check before the pattern, the reverse of decoding.
			if (bankleitzahl.Length < 1 || bankleitzahl.Length > 5) {
				throw new com.objsys.xbinder.runtime.XBLengthVioException(bankleitzahl.Length);
			}
			string str = bankleitzahl;
			bankleitzahl_patval.validate(str);
			encoder.encodeChars(str);
			encoder.encodeEndElement();
		}
		// element kontonummer
		if (_set_kontonummer) {
			encoder.encodeStartElement("Kontonummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			if (kontonummer.Length < 1 || kontonummer.Length > 11) {
				throw new com.objsys.xbinder.runtime.XBLengthVioException(kontonummer.Length);
			}
			string str = kontonummer;
			kontonummer_patval.validate(str);
			encoder.encodeChars(str);
			encoder.encodeEndElement();
		}
		// element iBAN
		if (_set_iBAN) {
			encoder.encodeStartElement("IBAN", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			// As in decoding, IBAN and BIC are checked by pattern only.
			string str = iBAN;
			iBAN_patval.validate(str);
			encoder.encodeChars(str);
			encoder.encodeEndElement();
		}
		// element bIC
		if (_set_bIC) {
			encoder.encodeStartElement("BIC", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			string str = bIC;
			bIC_patval.validate(str);
			encoder.encodeChars(str);
			encoder.encodeEndElement();
		}
	}

	/// <summary>
	/// Same sequence as the other bound types: namespaces and the empty check before moving onto
	/// the attributes, then attribute validation, then content.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled,
	  bool hasDefault) {
		  
		base.decodeNamespaces(reader);
		// all attribute info is here -->
		
		// check if this element has any content
		this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
		// process attributes
		for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
			// attribute value
			string rawValue = reader.Value;
			string ns = reader.NamespaceURI;
			string localName = reader.LocalName;
			string prefix = reader.Prefix;
			// Namespace declarations and schema-instance attributes are skipped, not passed on as
			// data attributes.
			if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				decodeAttr(localName, ns, prefix, rawValue, null, xbContext);
			}
		}

 		// validate attributes
		validateAttrs(null);
		// decode content of element
		if (isNilled) {
			// isNilled == true, element should be empty
			com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			// A nilled element leaves every flag false, so every getter throws.
			return;
		} else {
			// process element content
			decodeContent(reader, xbContext, true);
		}
	}

	/// <summary>
	/// xsi:type is added only when a declared element type is given and differs from this type;
	/// ignoreContent writes xsi:nil="true" and no children.
	/// </summary>
	public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
		base.encodeNamespaces(encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		// all attribute info is here -->
		encodeAttrs(encoder,xbContext);

		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			// process content
			encodeContent(encoder, xbContext);
		}
	}





}

}
