/*
 * Binds an XML complex type with five child elements in a fixed order to plain fields, and reads
 * or writes them through the XBinder runtime. decode scans the start tag's attributes and then
 * hands off to decodeContent, which consumes the children in particleInfo order and checks each
 * one against its constraint. encode optionally writes xsi:type or xsi:nil, then encodeContent
 * emits the same children in the same order. Antragscode and Geschaeftsfallbezeichnung are
 * required, while the other three are optional, each with a _set_ flag that records presence,
 * gates its getter and decides whether it is written. decode sets elementEmpty, which
 * decodeContent reads, so decode must run first.
 */
using System; 
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
public class AntragsdatenTyp : XBComplexType
{
	/// <summary>
	/// encode compares this against the declared element type to decide whether an xsi:type
	/// attribute is needed.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","AntragsdatenTyp");
	/// <summary>
	/// Expected child names in schema order. decodeContent tests the reader's current element
	/// against indexes 0 to 4 in turn, so reordering this array changes which element each block
	/// accepts.
	/// </summary>
	protected static Object[] particleInfo = {
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                      "Antragscode"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                      "Geschaeftsfallbezeichnung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                      "EingelangtAm"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                      "Bezug"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                      "Zeichen")
	};
    /// <summary>
    /// Captured by decode from the start tag. When true, decodeContent does not move the reader and
    /// treats the element as having no children.
    /// </summary>
    protected bool elementEmpty;
	protected System.String antragscode;
	/// <summary>
	/// Shared by decoding and encoding, and filled once by the static constructor before any
	/// instance exists.
	/// </summary>
	private static XBPatternValidator  antragscode_patval = new XBPatternValidator();
	protected System.String geschaeftsfallbezeichnung;
	protected System.String eingelangtAm;
	/// <summary>
	/// True after a value setter or after decoding the element; false initially or after the
	/// parameterless setter, which leaves the old value in the field.
	/// </summary>
	protected bool _set_eingelangtAm = false;
	protected System.String bezug;
	protected bool _set_bezug = false;
	protected System.String zeichen;
	protected bool _set_zeichen = false;
	static AntragsdatenTyp()
	{
		// Accepts one uppercase letter or an asterisk followed by three digits: "A123" and "*042"
		// pass, while "a123" and "A12" fail.
		antragscode_patval.addPattern("[A-Z*][0-9]{3}");
	}
	public System.String getAntragscode()
	{
		return this.antragscode ;
	}
	public void setAntragscode(System.String value)
	{
		this.antragscode  = value;
	}
	public System.String Antragscode
	{
		get { return this.antragscode ;}
		set { this.antragscode  = value;}
	}
	public System.String getGeschaeftsfallbezeichnung()
	{
		return this.geschaeftsfallbezeichnung ;
	}
	public void setGeschaeftsfallbezeichnung(System.String value)
	{
		this.geschaeftsfallbezeichnung  = value;
	}
	public System.String Geschaeftsfallbezeichnung
	{
		get { return this.geschaeftsfallbezeichnung ;}
		set { this.geschaeftsfallbezeichnung  = value;}
	}
	/// <summary>
	/// Throws rather than returning null when the optional element was never set, so callers test
	/// isSetEingelangtAm first.
	/// </summary>
	public System.String getEingelangtAm()
	{
		if (!this._set_eingelangtAm ) {
			throw new XBException("field eingelangtAm not set");
		}
		return this.eingelangtAm ;
	}
	public bool isSetEingelangtAm()
	{
		return this._set_eingelangtAm ;
	}
	public void setEingelangtAm(System.String value)
	{
		this.eingelangtAm  = value;
		this._set_eingelangtAm  = true;
	}
	/// <summary>
	/// Takes no value and only marks the field absent, so encodeContent then omits the element.
	/// </summary>
	public void setEingelangtAm()
	{
		this._set_eingelangtAm  = false;
	}
	public System.String EingelangtAm
	{
		get {
			if (!this._set_eingelangtAm ) {
			throw new XBException("field eingelangtAm not set");
		}
		return this.eingelangtAm ;}
		set { this.eingelangtAm  = value;
		this._set_eingelangtAm  = true;}
	}
	public System.String getBezug()
	{
		if (!this._set_bezug ) {
			throw new XBException("field bezug not set");
		}
		return this.bezug ;
	}
	public bool isSetBezug()
	{
		return this._set_bezug ;
	}
	public void setBezug(System.String value)
	{
		this.bezug  = value;
		this._set_bezug  = true;
	}
	public void setBezug()
	{
		this._set_bezug  = false;
	}
	public System.String Bezug
	{
		get {
			if (!this._set_bezug ) {
			throw new XBException("field bezug not set");
		}
		return this.bezug ;}
		set { this.bezug  = value;
		this._set_bezug  = true;}
	}
	public System.String getZeichen()
	{
		if (!this._set_zeichen ) {
			throw new XBException("field zeichen not set");
		}
		return this.zeichen ;
	}
	public bool isSetZeichen()
	{
		return this._set_zeichen ;
	}
	public void setZeichen(System.String value)
	{
		this.zeichen  = value;
		this._set_zeichen  = true;
	}
	public void setZeichen()
	{
		this._set_zeichen  = false;
	}
	public System.String Zeichen
	{
		get {
			if (!this._set_zeichen ) {
			throw new XBException("field zeichen not set");
		}
		return this.zeichen ;}
		set { this.zeichen  = value;
		this._set_zeichen  = true;}
	}
	/// <summary>
	/// This type has no attributes, so these hooks do nothing. decode passes each non-xsi,
	/// non-xmlns attribute to decodeAttr, which ignores it and returns false.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
	protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
	
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {}
	/// <summary>
	/// Reads the children starting from the reader's position and returns whether the reader still
	/// sits on an element afterwards. When decodeAllContent is true, any leftover element is an
	/// error.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try {
			bool cont;
			if (this.elementEmpty) {
				cont = false;
			}
			else {
				cont = XMLStreamHelper.moveToContentElement(reader);
			}
			if (cont) {
				System.String localName = null;
				System.String nsURI = null;
				
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
				// A required block either consumes its element or throws: a different name raises
				// XBUnexpectedElementException, and the end of content raises
				// XBOccurrencesException.
				if ((cont) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],nsURI, localName))) {
					// Decode element "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3:Antragscode"
					xbContext.decodeSchemaLocationAttrs(reader);
						System.String decoded;
						decoded = reader.ReadString();
						// The pattern check runs before the assignment, so on failure the field
						// keeps its previous value.
						antragscode_patval.validate(decoded);
						antragscode = decoded;
					// After each child the reader advances to the next element, and localName and
					// nsURI are refreshed for the next name test.
					cont = XMLStreamHelper.moveToContentElement(reader);
					if (cont) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
					
				}
				else {
					if (cont) {
						throw new XBUnexpectedElementException(nsURI,localName);
					}
					throw new XBOccurrencesException(0,"antragscode");
			}
				if ((cont) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],nsURI, localName))) {
					// Decode element "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3:Geschaeftsfallbezeichnung"
					xbContext.decodeSchemaLocationAttrs(reader);
						System.String decoded;
						decoded = reader.ReadString();
						geschaeftsfallbezeichnung = decoded;
						// Enforces a minimum length of 1, so an empty Geschaeftsfallbezeichnung
						// element throws, after the field has already been assigned.
						if (geschaeftsfallbezeichnung.Length < 1) {
							throw new XBLengthVioException(geschaeftsfallbezeichnung.Length);
						}
					cont = XMLStreamHelper.moveToContentElement(reader);
					if (cont) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
					
				}
				else {
					if (cont) {
						throw new XBUnexpectedElementException(nsURI,localName);
					}
					throw new XBOccurrencesException(0,"geschaeftsfallbezeichnung");
			}
				// Optional blocks have no else branch. On a name mismatch the flag stays false,
				// and the same element is tested against the next particle.
				if ((cont) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],nsURI, localName))) {
					// Decode element "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3:EingelangtAm"
					xbContext.decodeSchemaLocationAttrs(reader);
						System.String decoded;
						decoded = reader.ReadString();
					// Whitespace is collapsed before storing, so " x  y " becomes "x y". The value
					// stays a string and is not parsed further.
					decoded = XBSimpleType.whitespaceCollapse(decoded);
						eingelangtAm = decoded;
					this._set_eingelangtAm  = true;
					cont = XMLStreamHelper.moveToContentElement(reader);
					if (cont) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
					
				}
				if ((cont) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],nsURI, localName))) {
					// Decode element "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3:Bezug"
					xbContext.decodeSchemaLocationAttrs(reader);
						System.String decoded;
						decoded = reader.ReadString();
						// Text conversion is delegated to BezugTyp, and encodeContent mirrors it
						// with BezugTyp.encode.
						bezug = BezugTyp.decode(decoded, xbContext);
					this._set_bezug  = true;
					cont = XMLStreamHelper.moveToContentElement(reader);
					if (cont) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
					
				}
				if ((cont) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],nsURI, localName))) {
					// Decode element "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3:Zeichen"
					xbContext.decodeSchemaLocationAttrs(reader);
						System.String decoded;
						decoded = reader.ReadString();
						zeichen = decoded;
						// Enforces a maximum length of 25, so a 26-character Zeichen throws
						// XBLengthVioException carrying 26.
						if (zeichen.Length > 25) {
							throw new XBLengthVioException(zeichen.Length);
						}
					this._set_zeichen  = true;
					cont = XMLStreamHelper.moveToContentElement(reader);
				}
				// decode always passes true here, so any element after the recognised children
				// makes decoding fail.
				if (decodeAllContent && cont) {
					throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
				}
			}
			else {
				// Reached for an empty element or when no child element is found, so the required
				// Antragscode counts as missing.
				throw new XBOccurrencesException(0);
			}
			return cont;
		}
		catch (XmlException ex) {
			// Reader-level XML errors are rewrapped as XBException, so callers handle a single
			// exception type.
			throw new XBException(ex.ToString(), ex);
		}
	}
	/// <summary>
	/// Writes the children in schema order, validating required values and skipping optional ones
	/// whose flag is false. Each check runs after its start tag has been written to the encoder.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		encoder.encodeStartElement("Antragscode",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
			System.String encoded = antragscode;
				antragscode_patval.validate(encoded);
		encoder.encodeChars(encoded);
		encoder.encodeEndElement();
		encoder.encodeStartElement("Geschaeftsfallbezeichnung",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
			if (geschaeftsfallbezeichnung.Length < 1) {
				throw new XBLengthVioException(geschaeftsfallbezeichnung.Length);
			}
			encoded = geschaeftsfallbezeichnung;
		encoder.encodeChars(encoded);
		encoder.encodeEndElement();
		if (this._set_eingelangtAm) {
		encoder.encodeStartElement("EingelangtAm",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
			encoded = eingelangtAm;
		encoder.encodeChars(encoded);
		encoder.encodeEndElement();
		}
		if (this._set_bezug) {
		encoder.encodeStartElement("Bezug",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
			encoded = BezugTyp.encode(bezug, xbContext);
		encoder.encodeChars(encoded);
		encoder.encodeEndElement();
		}
		if (this._set_zeichen) {
		encoder.encodeStartElement("Zeichen",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
			if (zeichen.Length > 25) {
				throw new XBLengthVioException(zeichen.Length);
			}
			encoded = zeichen;
		encoder.encodeChars(encoded);
		encoder.encodeEndElement();
		}
	}
	/// <summary>
	/// elementEmpty is captured before the reader moves onto the attributes. The attribute scan
	/// runs before content decoding, and hasDefault is not used here.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool  isNilled, bool hasDefault)
	{
		this.decodeNamespaces(reader);
		this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		System.String attrText;
		System.String attrNS;
		System.String attrPrefix;
		System.String attrName;
		bool firstTime = reader.MoveToFirstAttribute();
		while (firstTime) {
			attrText = reader.Value;
			attrNS = reader.NamespaceURI;
			attrName = reader.LocalName;
			attrPrefix = reader.Prefix;
			if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				this.decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext);
			}
			firstTime = reader.MoveToNextAttribute();
		}
		this.validateAttrs(null);
		// A nilled element must have no content: assertEmptyElement checks this, and field
		// decoding is skipped.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);			return;
		}
		this.decodeContent(reader, xbContext, true);	}
	/// <summary>
	/// When elemDeclType differs from this type, xsi:type is written so a reader picks this type.
	/// ignoreContent writes xsi:nil="true" and no children.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		base.encodeNamespaces(encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		this.encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			return;
		}
		this.encodeContent(encoder, xbContext);
	}
}
}
