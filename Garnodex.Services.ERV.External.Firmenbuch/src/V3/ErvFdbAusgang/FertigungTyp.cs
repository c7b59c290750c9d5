/*
 * Maps an XML complex type with five ordered children to fields and back through the XBinder
 * runtime: two length-bounded strings, an optional unsigned 16-bit number and two
 * whitespace-collapsed strings. decode scans the start tag's attributes and passes control to
 * decodeContent, which consumes the children in particleInfo order with length and occurrence
 * checks. encode writes xsi:type or xsi:nil where needed, then encodeContent writes the children
 * in the same order. Only Gerichtsabteilung is optional, tracked by _set_gerichtsabteilung; the
 * other four are required when decoding and always written when encoding. decode must set
 * elementEmpty before decodeContent reads it.
 */
using System; 
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang
{
public class FertigungTyp : XBComplexType
{
	/// <summary>
	/// encode compares this against the declared element type to decide whether to write xsi:type.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3","FertigungTyp");
	/// <summary>
	/// Child names in schema order, matched by index 0 to 4 in decodeContent, so the order here
	/// fixes the accepted element sequence.
	/// </summary>
	protected static Object[] particleInfo = {
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                      "Unterfertigender"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                      "UnterfertigenderRolle"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                      "Gerichtsabteilung"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                      "Verfuegungsdatum"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                                      "Vollzugsdatum")
	};
    /// <summary>
    /// Set by decode from the start tag. When true, decodeContent looks for no children and reports
    /// the first required element as missing.
    /// </summary>
    protected bool elementEmpty;
	protected System.String unterfertigender;
	protected System.String unterfertigenderRolle;
	/// <summary>
	/// The range is 0 to 65535. Because the field defaults to 0, only _set_gerichtsabteilung tells
	/// an absent value from a real zero.
	/// </summary>
	protected System.UInt16 gerichtsabteilung;
	protected bool _set_gerichtsabteilung = false;
	protected System.String verfuegungsdatum;
	protected System.String vollzugsdatum;
	
	public System.String getUnterfertigender()
	{
		return this.unterfertigender ;
	}
	public void setUnterfertigender(System.String value)
	{
		this.unterfertigender  = value;
	}
	public System.String Unterfertigender
	{
		get { return this.unterfertigender ;}
		set { this.unterfertigender  = value;}
	}
	public System.String getUnterfertigenderRolle()
	{
		return this.unterfertigenderRolle ;
	}
	public void setUnterfertigenderRolle(System.String value)
	{
		this.unterfertigenderRolle  = value;
	}
	public System.String UnterfertigenderRolle
	{
		get { return this.unterfertigenderRolle ;}
		set { this.unterfertigenderRolle  = value;}
	}
	/// <summary>
	/// Throws when the optional element was never set, so callers check isSetGerichtsabteilung
	/// first.
	/// </summary>
	public System.UInt16 getGerichtsabteilung()
	{
		if (!this._set_gerichtsabteilung ) {
			throw new XBException("field gerichtsabteilung not set");
		}
		return this.gerichtsabteilung ;
	}
	public bool isSetGerichtsabteilung()
	{
		return this._set_gerichtsabteilung ;
	}
	public void setGerichtsabteilung(System.UInt16 value)
	{
		this.gerichtsabteilung  = value;
		this._set_gerichtsabteilung  = true;
	}
	/// <summary>
	/// Takes no value and only clears the flag, so encodeContent then skips the element while the
	/// old number stays in the field.
	/// </summary>
	public void setGerichtsabteilung()
	{
		this._set_gerichtsabteilung  = false;
	}
	public System.UInt16 Gerichtsabteilung
	{
		get {
			if (!this._set_gerichtsabteilung ) {
			throw new XBException("field gerichtsabteilung not set");
		}
		return this.gerichtsabteilung ;}
		set { this.gerichtsabteilung  = value;
		this._set_gerichtsabteilung  = true;}
	}
	public System.String getVerfuegungsdatum()
	{
		return this.verfuegungsdatum ;
	}
	public void setVerfuegungsdatum(System.String value)
	{
		this.verfuegungsdatum  = value;
	}
	public System.String Verfuegungsdatum
	{
		get { return this.verfuegungsdatum ;}
		set { this.verfuegungsdatum  = value;}
	}
	public System.String getVollzugsdatum()
	{
		return this.vollzugsdatum ;
	}
	public void setVollzugsdatum(System.String value)
	{
		this.vollzugsdatum  = value;
	}
	public System.String Vollzugsdatum
	{
		get { return this.vollzugsdatum ;}
		set { this.vollzugsdatum  = value;}
	}
	/// <summary>
	/// The type declares no attributes, so these hooks are empty. decode hands each non-xsi,
	/// non-xmlns attribute to decodeAttr, which ignores it.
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
	/// Consumes the children from the reader's current position and returns whether an element
	/// remains after them. Each child is stored before the next one is read.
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
				if ((cont) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],nsURI, localName))) {
					// Decode element "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3:Unterfertigender"
					xbContext.decodeSchemaLocationAttrs(reader);
						System.String decoded;
						decoded = reader.ReadString();
						unterfertigender = decoded;
						// Length must be between 1 and 80 inclusive, so an 81-character value
						// throws XBLengthVioException carrying 81.
						if ((unterfertigender.Length < 1) ||
							(unterfertigender.Length > 80)) {
							throw new XBLengthVioException(unterfertigender.Length);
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
					throw new XBOccurrencesException(0,"unterfertigender");
			}
				if ((cont) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],nsURI, localName))) {
					// Decode element "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3:UnterfertigenderRolle"
					xbContext.decodeSchemaLocationAttrs(reader);
						System.String decoded;
						decoded = reader.ReadString();
						unterfertigenderRolle = decoded;
						// Same rule as Unterfertigender, with bounds of 1 to 40 characters.
						if ((unterfertigenderRolle.Length < 1) ||
							(unterfertigenderRolle.Length > 40)) {
							throw new XBLengthVioException(unterfertigenderRolle.Length);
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
					throw new XBOccurrencesException(0,"unterfertigenderRolle");
			}
				// Optional: with no else branch, a mismatch leaves the flag false and passes the
				// same element on to the Verfuegungsdatum test.
				if ((cont) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],nsURI, localName))) {
					// Decode element "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3:Gerichtsabteilung"
					xbContext.decodeSchemaLocationAttrs(reader);
						System.String decoded;
						decoded = reader.ReadString();
					decoded = XBSimpleType.whitespaceCollapse(decoded);
						// The text is collapsed before parsing, so " 12 " reads as 12. The flag is
						// set only after parsing succeeds.
						gerichtsabteilung = XBSimpleType.parseUInt16(decoded);
					this._set_gerichtsabteilung  = true;
					cont = XMLStreamHelper.moveToContentElement(reader);
					if (cont) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
					
				}
				// Required, unlike Gerichtsabteilung: the else branch throws if this element is
				// absent or another element stands in its place.
				if ((cont) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],nsURI, localName))) {
					// Decode element "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3:Verfuegungsdatum"
					xbContext.decodeSchemaLocationAttrs(reader);
						System.String decoded;
						decoded = reader.ReadString();
					// Only collapsed and stored as text; no date format check happens here.
					decoded = XBSimpleType.whitespaceCollapse(decoded);
						verfuegungsdatum = decoded;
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
					throw new XBOccurrencesException(0,"verfuegungsdatum");
			}
				if ((cont) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],nsURI, localName))) {
					// Decode element "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3:Vollzugsdatum"
					xbContext.decodeSchemaLocationAttrs(reader);
						System.String decoded;
						decoded = reader.ReadString();
					decoded = XBSimpleType.whitespaceCollapse(decoded);
						vollzugsdatum = decoded;
					// As the last particle, only cont is needed afterwards, so the name is not
					// refreshed.
					cont = XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					if (cont) {
						throw new XBUnexpectedElementException(nsURI,localName);
					}
					throw new XBOccurrencesException(0,"vollzugsdatum");
			}
				// decode passes decodeAllContent as true, so any extra element after Vollzugsdatum
				// fails decoding.
				if (decodeAllContent && cont) {
					throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
				}
			}
			else {
				// Reached for an empty element or when no child is found, so the required
				// Unterfertigender counts as missing.
				throw new XBOccurrencesException(0);
			}
			return cont;
		}
		catch (XmlException ex) {
			// Reader-level XML errors are rewrapped so callers only handle XBException.
			throw new XBException(ex.ToString(), ex);
		}
	}
	/// <summary>
	/// The required strings are length-checked again here, so a setter value outside the bounds
	/// fails at encode time, after its start tag is written.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		encoder.encodeStartElement("Unterfertigender",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
			if ((unterfertigender.Length < 1) ||
				(unterfertigender.Length > 80)) {
				throw new XBLengthVioException(unterfertigender.Length);
			}
			System.String encoded = unterfertigender;
		encoder.encodeChars(encoded);
		encoder.encodeEndElement();
		encoder.encodeStartElement("UnterfertigenderRolle",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
			if ((unterfertigenderRolle.Length < 1) ||
				(unterfertigenderRolle.Length > 40)) {
				throw new XBLengthVioException(unterfertigenderRolle.Length);
			}
			encoded = unterfertigenderRolle;
		encoder.encodeChars(encoded);
		encoder.encodeEndElement();
		if (this._set_gerichtsabteilung) {
		encoder.encodeStartElement("Gerichtsabteilung",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
			// The number is written as decimal text without escaping, since digits need none; 7 is
			// written as "7".
			encoded = gerichtsabteilung.ToString();
			encoder.encodeCharsNoEscaping(encoded);
		encoder.encodeEndElement();
		}
		// Both date strings are written unconditionally, with no length check.
		encoder.encodeStartElement("Verfuegungsdatum",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
			encoded = verfuegungsdatum;
		encoder.encodeChars(encoded);
		encoder.encodeEndElement();
		encoder.encodeStartElement("Vollzugsdatum",_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
			encoded = vollzugsdatum;
		encoder.encodeChars(encoded);
		encoder.encodeEndElement();
	}
	/// <summary>
	/// elementEmpty is recorded before attribute navigation moves the reader. Attributes are
	/// scanned, then the content is decoded unless the element is nilled; hasDefault is not used.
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
		// A nilled element must be empty, and the field values are left untouched.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);			return;
		}
		this.decodeContent(reader, xbContext, true);	}
	/// <summary>
	/// xsi:type is written only when the declared type differs from XSD_TYPE. ignoreContent writes
	/// xsi:nil="true" and skips encodeContent.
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
