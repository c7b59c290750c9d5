/*
 * Binds an address structure from the justice namespace to fields and back through the xbinder
 * runtime. decode reads namespaces, records whether the element is empty and passes every
 * attribute outside the xsi and xmlns namespaces to decodeAttr. It then hands off to
 * decodeContent, which reads Bezeichnung, Ort, Strasse and Postleitzahl as required children in
 * that fixed order, followed by an optional DVR. encode writes namespaces and, if needed, an
 * xsi:type. It then writes either xsi:nil or the children through encodeContent, which repeats the
 * length and pattern checks. Required object fields count as unset while null; the optional DVR
 * has its own flag.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang {

//
// Definition of complex type "AdresseTyp"
//
public class AdresseTyp : com.objsys.xbinder.runtime.XBComplexType {

	/// <summary>
	/// Qualified schema name of this type; createObject matches against it, and encode compares it
	/// with the declared element type to decide whether xsi:type must be written.
	/// </summary>
	public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AdresseTyp");


	// notify that there is nothing like a empty anon element declaration
	protected bool elementEmpty;
	
	// element bezeichnung
	protected AdresseTyp_Bezeichnung bezeichnung;
	
	// element ort
	protected string ort;
	
	// element strasse
	protected AdresseTyp_Strasse strasse;
	
	// element postleitzahl
	protected string postleitzahl;
	
	// element dVR
	protected string dVR;
	
	// notifies if optional element is not set
	protected bool _set_dVR;
	
	// particle infos 
	protected static object[] particleInfo = {
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bezeichnung"),
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Ort"),
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Strasse"),
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Postleitzahl"),
		new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "DVR")
	};

	// type patvalidators 
	private static com.objsys.xbinder.runtime.XBPatternValidator postleitzahl_patval;

	/// <summary>
	/// Built once per process and shared by decoding and encoding: the postal code must be four
	/// digits with a non-zero first digit, so "1010" passes and "0123" is rejected.
	/// </summary>
	static AdresseTyp() {
		postleitzahl_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
		postleitzahl_patval.addPattern("[1-9][0-9]{3}");
	}

	// create instance of type by name
	public static AdresseTyp createObject(com.objsys.xbinder.runtime.XBQualifiedName type) {
		// A null type name, meaning no xsi:type was given, falls back to the base type; the other
		// two names produce types that the return type requires to convert to AdresseTyp.
		if (type == null || type.equals(XSD_TYPE)) return new AdresseTyp();
		if (type.equals(GerichtsdatenTyp.XSD_TYPE)) return new GerichtsdatenTyp();
		if (type.equals(EmpfaengerTyp.XSD_TYPE)) return new EmpfaengerTyp();
		// Any other name is a validation failure rather than a fallback to the base type.
		throw new com.objsys.xbinder.runtime.XBValidationException("unknown type:" + type);
	}

	/// <summary>
	/// Throws rather than returning null, so callers that may meet an unset Bezeichnung should ask
	/// isSetBezeichnung first.
	/// </summary>
	public AdresseTyp_Bezeichnung getBezeichnung() {
		if (bezeichnung == null) {
			throw new com.objsys.xbinder.runtime.XBException("field bezeichnung not set");
		}
		return bezeichnung;
	}
	
	public bool isSetBezeichnung() {
		return bezeichnung != null;
	}

	public void setBezeichnung(AdresseTyp_Bezeichnung value) {
		bezeichnung = value;
	}

	// .NET Naming Pattern 
	public AdresseTyp_Bezeichnung Bezeichnung {
		get {
			if (bezeichnung == null) {
				throw new com.objsys.xbinder.runtime.XBException("field bezeichnung not set");
			}
			return bezeichnung;
		}
		set {
			bezeichnung = value;
		}
		
	}

 
	/// <summary>
	/// Unlike Bezeichnung, Ort has no not-set check here and simply returns whatever the field
	/// holds, including null.
	/// </summary>
	public string getOrt() {
		return ort;
	}
	

	public void setOrt(string value) {
		ort = value;
	}

	// .NET Naming Pattern 
	public string Ort {
		get {
			return ort;
		}
		set {
			ort = value;
		}
		
	}

	public AdresseTyp_Strasse getStrasse() {
		if (strasse == null) {
			throw new com.objsys.xbinder.runtime.XBException("field strasse not set");
		}
		return strasse;
	}
	
	public bool isSetStrasse() {
		return strasse != null;
	}

	public void setStrasse(AdresseTyp_Strasse value) {
		strasse = value;
	}

	// .NET Naming Pattern 
	public AdresseTyp_Strasse Strasse {
		get {
			if (strasse == null) {
				throw new com.objsys.xbinder.runtime.XBException("field strasse not set");
			}
			return strasse;
		}
		set {
			strasse = value;
		}
		
	}

 
	public string getPostleitzahl() {
		return postleitzahl;
	}
	

	public void setPostleitzahl(string value) {
		postleitzahl = value;
	}

	// .NET Naming Pattern 
	public string Postleitzahl {
		get {
			return postleitzahl;
		}
		set {
			postleitzahl = value;
		}
		
	}

	/// <summary>
	/// Reads the flag, not the string: after setDVR() clears the flag this throws even though the
	/// old value is still stored.
	/// </summary>
	public string getDVR() {
		if (!_set_dVR) {
			throw new com.objsys.xbinder.runtime.XBException("field dVR not set");
		}
		return dVR;
	}
	
	public bool isSetDVR() {
		return _set_dVR;
	}

	public void setDVR(string value) {
		dVR = value;
		_set_dVR = true;
	}

	/// <summary>
	/// Clears only the presence flag; encodeContent then omits the DVR element entirely.
	/// </summary>
	public void setDVR() {
		_set_dVR = false;
	}

	// .NET Naming Pattern 
	public string DVR {
		get {
			if (!_set_dVR) {
				throw new com.objsys.xbinder.runtime.XBException("field dVR not set");
			}
			return dVR;
		}
		// Assigning through the property marks DVR as present regardless of the value assigned,
		// including null.
		set {
			dVR = value;
			_set_dVR = true;
		}
		
	}


	// encoding element/attribute wrappers
	
	// validate attributes
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

	}

	// decode attribute
	protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
		// No attributes are declared, so nothing is handled; decode ignores the return value.
		return false;
	}

	// encode attributes
	protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		
	}


	/// <summary>
	/// Returns whether the reader still stands on a further element after the content; with
	/// decodeAllContent true any such leftover element throws instead. Each required child must be
	/// found at the current position, so a wrong name throws XBUnexpectedElementException and a
	/// missing one XBOccurrencesException.
	/// </summary>
	protected virtual bool
	decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext,
	  bool decodeAllContent) {

		try {
			// any elements
			bool moreElems;
			// elementEmpty comes from decode; an empty element is not read at all and ends in the
			// XBOccurrencesException below, because Bezeichnung is required.
			if (elementEmpty) {
				moreElems = false;
			} else {
				moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
			}
			if (moreElems) {
				// name/namespace of current element
				string curElemName = null;
				string curElemNS = null;
				curElemName = reader.LocalName;
				curElemNS = reader.NamespaceURI;
				// until end of element content 
				// element bezeichnung
				if (moreElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], curElemNS, curElemName)) {
					// create instance
					bezeichnung = new AdresseTyp_Bezeichnung();
					// handle schemalocation
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode content
					bezeichnung.decode(reader, xbContext, false, false);
					// Advances past the decoded child to the next element start; the current name
					// and namespace are refreshed only if another element exists.
					moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (moreElems) {
						curElemName = reader.LocalName;
						curElemNS = reader.NamespaceURI;
					}
				}
				else {
					if (moreElems)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(curElemNS, curElemName);
					else
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "bezeichnung");
				}
				// element ort
				if (moreElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], curElemNS, curElemName)) {
					// handle schemalocation
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode simple content
					string val = reader.ReadString();
					ort = val;
					// Ort must be 1 to 30 characters, so a 31-character value throws
					// XBLengthVioException(31) after the field has already been assigned.
					if (ort.Length < 1 || ort.Length > 30) {
						throw new com.objsys.xbinder.runtime.XBLengthVioException(ort.Length);
					}
					moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (moreElems) {
						curElemName = reader.LocalName;
						curElemNS = reader.NamespaceURI;
					}
				}
				else {
					if (moreElems)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(curElemNS, curElemName);
					else
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "ort");
				}
				// element strasse
				if (moreElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], curElemNS, curElemName)) {
					// create instance
					strasse = new AdresseTyp_Strasse();
					// handle schemalocation
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode content
					strasse.decode(reader, xbContext, false, false);
					moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (moreElems) {
						curElemName = reader.LocalName;
						curElemNS = reader.NamespaceURI;
					}
				}
				else {
					if (moreElems)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(curElemNS, curElemName);
					else
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "strasse");
				}
				// element postleitzahl
				if (moreElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], curElemNS, curElemName)) {
					// handle schemalocation
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode simple content
					string val = reader.ReadString();
					postleitzahl_patval.validate(val);
					postleitzahl = val;
					// Exactly four characters are accepted, checked after the pattern, so a bad
					// value fails the pattern first.
					if (postleitzahl.Length < 4 || postleitzahl.Length > 4) {
						throw new com.objsys.xbinder.runtime.XBLengthVioException(postleitzahl.Length);
					}
					moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (moreElems) {
						curElemName = reader.LocalName;
						curElemNS = reader.NamespaceURI;
					}
				}
				else {
					if (moreElems)
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(curElemNS, curElemName);
					else
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "postleitzahl");
				}
				// element dVR
				if (moreElems && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], curElemNS, curElemName)) {
					// handle schemalocation
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode simple content
					string val = reader.ReadString();
					dVR = val;
					// At most 10 characters with no minimum, so an empty DVR element is accepted.
					if (dVR.Length > 10) {
						throw new com.objsys.xbinder.runtime.XBLengthVioException(dVR.Length);
					}
					// The flag is set only after the length check, so on failure dVR holds the
					// rejected text while isSetDVR still reports false.
					_set_dVR = true;
					moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				// Both operands are plain booleans, so the non-short-circuit & gives the same
				// result as &&.
				if (decodeAllContent & moreElems) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} else {
				// Reached when there is no child element at all, since Bezeichnung is mandatory.
				throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
			}
			return moreElems;
		} catch (System.Xml.XmlException e) {
			// Low-level XML parse errors are wrapped so callers only need to catch the runtime's
			// XBException.
			throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
		}
	}

	/// <summary>
	/// Writes the children in schema order; checks run after the start element has been written, so
	/// a failing check leaves partial output in the encoder.
	/// </summary>
	protected virtual void 
	encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		// element bezeichnung
		if (bezeichnung == null) {
			throw new com.objsys.xbinder.runtime.XBException("field bezeichnung not set");
		}
		encoder.encodeStartElement("Bezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		bezeichnung.encode(encoder,  xbContext, null, false);
		encoder.encodeEndElement();
		// element ort
		encoder.encodeStartElement("Ort", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		// The same 1 to 30 character rule as decoding is applied before the text is written.
		if (ort.Length < 1 || ort.Length > 30) {
			throw new com.objsys.xbinder.runtime.XBLengthVioException(ort.Length);
		}
		String str = ort;
		encoder.encodeChars(str);
		encoder.encodeEndElement();
		// element strasse
		if (strasse == null) {
			throw new com.objsys.xbinder.runtime.XBException("field strasse not set");
		}
		encoder.encodeStartElement("Strasse", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		strasse.encode(encoder,  xbContext, null, false);
		encoder.encodeEndElement();
		// element postleitzahl
		encoder.encodeStartElement("Postleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
		// Here length is checked before the pattern, the reverse of the decoding order, so the
		// exception raised for a bad value can differ between directions.
		if (postleitzahl.Length < 4 || postleitzahl.Length > 4) {
			throw new com.objsys.xbinder.runtime.XBLengthVioException(postleitzahl.Length);
		}
		str = postleitzahl;
		postleitzahl_patval.validate(str);
		encoder.encodeChars(str);
		encoder.encodeEndElement();
		// element dVR
		if (_set_dVR) {
			encoder.encodeStartElement("DVR", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			if (dVR.Length > 10) {
				throw new com.objsys.xbinder.runtime.XBLengthVioException(dVR.Length);
			}
			str = dVR;
			encoder.encodeChars(str);
			encoder.encodeEndElement();
		}
	}

	/// <summary>
	/// The order matters: namespaces and the empty-element check are read while the reader still
	/// stands on the element, before it moves onto the attributes.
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
			// Skips schema-instance attributes such as xsi:type or xsi:nil and namespace
			// declarations, which are not data attributes of this type.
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
			// A nilled element decodes no children, so all required fields stay null and their
			// getters throw.
			return;
		} else {
			// process element content
			decodeContent(reader, xbContext, true);
		}
	}

	/// <summary>
	/// When the element is declared with another type, xsi:type is written so a reader can pick the
	/// right class through createObject; ignoreContent writes xsi:nil="true" instead of any
	/// children.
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
