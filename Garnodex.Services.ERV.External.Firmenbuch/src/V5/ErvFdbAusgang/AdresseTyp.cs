/*
 * Maps a postal address between XML and a plain object with four required child elements:
 * Bezeichnung, Ort, Strasse and Postleitzahl, in that order. decode reads the element's
 * attributes, notes whether the element is empty, and then hands off to decodeContent.
 * decodeContent walks the children in the order given by particleInfo and checks the lengths and
 * the postcode pattern. encode writes an optional xsi:type or xsi:nil, and otherwise calls
 * encodeContent, which runs the same checks in the same order. The static constructor fills
 * particleInfo and postleitzahl_patval before any instance method can run.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {
public class AdresseTyp: XBComplexType {

	public AdresseTyp() {
	}

	/// <summary>
	/// Qualified schema type name. createObject compares against it, and encode compares it with
	/// the declared element type to decide whether an xsi:type attribute is needed.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AdresseTyp");

	/// <summary>
	/// A null type or this type yields a plain AdresseTyp. The two other names yield
	/// GerichtsdatenTyp or EmpfaengerTyp, which the return type requires to derive from AdresseTyp.
	/// Any other name throws XBValidationException.
	/// </summary>
	public static AdresseTyp createObject(XBQualifiedName type) {
		if (type is null || type.equals(XSD_TYPE)) {
			return new AdresseTyp();
		}
		else if (type.equals(GerichtsdatenTyp.XSD_TYPE)) {
			return new GerichtsdatenTyp();
		}
		else if (type.equals(EmpfaengerTyp.XSD_TYPE)) {
			return new EmpfaengerTyp();
		}
		else throw new XBValidationException("unknown type:" + type);
	}

	/// <summary>
	/// Shared by decodeContent and encodeContent. The static constructor loads it with a four-digit
	/// postcode pattern whose first digit is not zero.
	/// </summary>
	private static XBPatternValidator postleitzahl_patval;

	/// <summary>
	/// Expected child names, indexed 0 to 3 in document order. decodeContent casts each entry to
	/// XBQualifiedName, so the order here must match the order of the decode steps.
	/// </summary>
	protected static object[] particleInfo;
	/// <summary>
	/// Set by decode before decodeContent runs. When it is true, decodeContent reads no children
	/// and throws XBOccurrencesException, because every child is required.
	/// </summary>
	protected bool elementEmpty;

	/// <summary>
	/// Throws instead of returning null, so callers that cannot be sure the field was decoded
	/// should check isSetBezeichnung first.
	/// </summary>
	public AdresseTyp_Bezeichnung getBezeichnung() {
		if (bezeichnung is null)
				throw new XBException("field bezeichnung not set");
		return bezeichnung;
	}

	public bool isSetBezeichnung() {
		return bezeichnung is null ? false : true;
	}

	public void setBezeichnung(AdresseTyp_Bezeichnung value) {
		bezeichnung = value;
	}

	public AdresseTyp_Bezeichnung Bezeichnung {
		get {
		if (bezeichnung is null)
				throw new XBException("field bezeichnung not set");
		return bezeichnung;
		}
		set {
		bezeichnung = value;
		}
	}

	protected AdresseTyp_Bezeichnung bezeichnung;

	/// <summary>
	/// Unlike Bezeichnung and Strasse, this getter has no guard and returns null when the field was
	/// never set or decoded.
	/// </summary>
	public string getOrt() {
		return ort;
	}

	public void setOrt(string value) {
	ort = value;
	}

	public string Ort {
		get {
		return ort;
		}
		set {
		ort = value;
		}
	}

	protected string ort;

	public AdresseTyp_Strasse getStrasse() {
		if (strasse is null)
				throw new XBException("field strasse not set");
		return strasse;
	}

	public bool isSetStrasse() {
		return strasse is null ? false : true;
	}

	public void setStrasse(AdresseTyp_Strasse value) {
		strasse = value;
	}

	public AdresseTyp_Strasse Strasse {
		get {
		if (strasse is null)
				throw new XBException("field strasse not set");
		return strasse;
		}
		set {
		strasse = value;
		}
	}

	protected AdresseTyp_Strasse strasse;

	public string getPostleitzahl() {
		return postleitzahl;
	}

	public void setPostleitzahl(string value) {
	postleitzahl = value;
	}

	public string Postleitzahl {
		get {
		return postleitzahl;
		}
		set {
		postleitzahl = value;
		}
	}

	protected string postleitzahl;



		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute, so decode ignores any attribute outside the xsi and
		/// xmlns namespaces.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
		return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

/// <summary>
/// Consumes the four children strictly in sequence. Each step checks that the current element
/// matches the expected name, decodes it, and advances to the next element. A mismatching element
/// throws XBUnexpectedElementException, and running out of elements throws XBOccurrencesException
/// naming the missing field. The return value is false once all children are consumed.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
	try {
		bool found;
		if (!elementEmpty) found = XMLStreamHelper.moveToContentElement(reader);
		else found = false;
		if (found) {
			String _lcn = null;
			String _uri = null;
			_lcn = reader.LocalName;
			_uri = reader.NamespaceURI;
			// Bezeichnung must come first. Any other first child is rejected before later fields
			// are looked at.
			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _uri, _lcn)) {
				bezeichnung = new AdresseTyp_Bezeichnung();
				xbContext.decodeSchemaLocationAttrs(reader);
				bezeichnung.decode(reader, xbContext, false, false);
				// Advances past the decoded child and caches the next element's name for the
				// following step. If no element remains, the next step reports its field as
				// missing.
				found = XMLStreamHelper.moveToContentElement(reader);
				if (found) {
						_lcn = reader.LocalName;
						_uri = reader.NamespaceURI;
				}
			} else {
				if (found) {
					throw new XBUnexpectedElementException(_uri, _lcn);
				} else {
					throw new XBOccurrencesException(0, "bezeichnung");
				}
			}
			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _uri, _lcn)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string v = reader.ReadString();
				ort = v;
				// Ort must hold 1 to 30 characters. An empty Ort element or a 31-character value
				// throws XBLengthVioException.
				if (ort.Length < 1 || ort.Length > 30) {
					throw new XBLengthVioException(ort.Length);
				}
				found = XMLStreamHelper.moveToContentElement(reader);
				if (found) {
						_lcn = reader.LocalName;
						_uri = reader.NamespaceURI;
				}
			} else {
				if (found) {
					throw new XBUnexpectedElementException(_uri, _lcn);
				} else {
					throw new XBOccurrencesException(0, "ort");
				}
			}
			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _uri, _lcn)) {
				strasse = new AdresseTyp_Strasse();
				xbContext.decodeSchemaLocationAttrs(reader);
				strasse.decode(reader, xbContext, false, false);
				found = XMLStreamHelper.moveToContentElement(reader);
				if (found) {
						_lcn = reader.LocalName;
						_uri = reader.NamespaceURI;
				}
			} else {
				if (found) {
					throw new XBUnexpectedElementException(_uri, _lcn);
				} else {
					throw new XBOccurrencesException(0, "strasse");
				}
			}
			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _uri, _lcn)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				String v1 = reader.ReadString();
				// Checks the pattern before the length. A value such as "0123" is four characters
				// long but fails the pattern because its first digit is zero.
				postleitzahl_patval.validate(v1);
				postleitzahl = v1;
				if (postleitzahl.Length < 4 || postleitzahl.Length > 4) {
					throw new XBLengthVioException(postleitzahl.Length);
				}
				found = XMLStreamHelper.moveToContentElement(reader);
			} else {
				if (found) {
					throw new XBUnexpectedElementException(_uri, _lcn);
				} else {
					throw new XBOccurrencesException(0, "postleitzahl");
				}
			}
			// When the caller asks for all content, any element left after Postleitzahl is
			// rejected.
			if (decodeAllContent && found) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		} else {
			// Reached when the element is empty or has no child element at all.
			throw new XBOccurrencesException(0);
		}
		return found;
	} catch (XmlException e) {
		// Parser errors from XmlTextReader are rethrown as XBException, with the original error
		// kept as the inner exception.
		throw new XBException(e.ToString(), e);
	}
}
        /// <summary>
        /// Writes the four children in schema order and applies the same constraints as
        /// decodeContent, so an object that fails encoding would also fail decoding. Bezeichnung
        /// and Strasse must be set. Ort must be 1 to 30 characters and Postleitzahl exactly 4.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (bezeichnung is null)
            {
                throw new XBException("field bezeichnung not set");
            }
            encoder.encodeStartElement("Bezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            bezeichnung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Ort", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (ort.Length < 1 || ort.Length > 30)
            {
                throw new XBLengthVioException(ort.Length);
            }
            string _val0 = ort;
            encoder.encodeChars(_val0);
            encoder.encodeEndElement();
            if (strasse is null)
            {
                throw new XBException("field strasse not set");
            }
            encoder.encodeStartElement("Strasse", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            strasse.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Postleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            // Here the length is checked before the pattern, which is the reverse of
            // decodeContent, so a bad value can raise a different exception type depending on
            // direction.
            if (postleitzahl.Length < 4 || postleitzahl.Length > 4)
            {
                throw new XBLengthVioException(postleitzahl.Length);
            }
            _val0 = postleitzahl;
            postleitzahl_patval.validate(_val0);
            encoder.encodeChars(_val0);
            encoder.encodeEndElement();
        }

		/// <summary>
		/// Attributes are read before elementEmpty matters to decodeContent. With isNilled set, the
		/// element must be empty and no content is decoded.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool found = reader.MoveToFirstAttribute(); found; found = reader.MoveToNextAttribute()) {
			  String text = reader.Value;
			  String ns = reader.NamespaceURI;
			  String name = reader.LocalName;
			  String pref = reader.Prefix;
			  // Skips namespace declarations and xsi attributes such as xsi:type and xsi:nil,
			  // which are handled elsewhere.
			  if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) decodeAttr(name, ns, pref, text, null, xbContext);
			}
			validateAttrs(null);
			if (isNilled) XMLStreamHelper.assertEmptyElement(reader);
			else decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
			encodeNamespaces(encoder);
			// Emits xsi:type only when a declared type is given and differs from XSD_TYPE. A null
			// elemDeclType writes no type attribute.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent set, the element gets xsi:nil="true" and no children are written.
			if (ignoreContent) encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else encodeContent(encoder, xbContext);
		}

	static AdresseTyp() {
		particleInfo = new object [ ] {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bezeichnung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Ort"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Strasse"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Postleitzahl")
		};
		postleitzahl_patval = new XBPatternValidator();
		postleitzahl_patval.addPattern("[1-9][0-9]{3}");
	}

}

}
