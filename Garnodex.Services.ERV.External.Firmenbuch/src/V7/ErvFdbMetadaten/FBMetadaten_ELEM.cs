/*
 * Models document metadata and converts it to and from XML. FBMetadaten_ELEM holds the fields,
 * FBMetadaten_CC wraps them as the document's root element, and _ErvFdbMetadaten supplies the
 * namespace table and the default URI and prefix. Reading starts in FBMetadaten_CC, which checks
 * the root name and hands the reader to FBMetadaten_ELEM.decode. decodeContent then walks the
 * children in schema order, checks patterns and lengths, and lets each UNTER child decode itself.
 * Writing runs the other way. Optional fields keep their own presence flags, so a field counts as
 * absent until it is set.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbMetadaten {
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;


public
class FBMetadaten_ELEM: com.objsys.xbinder.runtime.XBComplexType
{

	public FBMetadaten_ELEM ()
	{
	}

	/// <summary>
	/// Index 4 of the namespace table is the entry with the empty prefix, whose URI equals NS_URI.
	/// The type name and all child names therefore use the default namespace.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = 
		new XBQualifiedName(_ErvFdbMetadaten.namespaceContext[4].NamespaceName,
		"FBMetadaten_ELEM");

	/// <summary>
	/// Child names in schema order. decodeContent tests them from index 0 to 6 and never goes back,
	/// so a child appearing after a later one is rejected.
	/// </summary>
	protected static object[] particleInfo = { 
		new XBQualifiedName(_ErvFdbMetadaten.namespaceContext[4].NamespaceName,
		"DokDatum") ,
		new XBQualifiedName(_ErvFdbMetadaten.namespaceContext[4].NamespaceName,
		"DokTyp") ,
		new XBQualifiedName(_ErvFdbMetadaten.namespaceContext[4].NamespaceName,
		"Bemerkung") ,
		new XBQualifiedName(_ErvFdbMetadaten.namespaceContext[4].NamespaceName,
		"BilanzStichtag") ,
		new XBQualifiedName(_ErvFdbMetadaten.namespaceContext[4].NamespaceName,
		"UNTER") ,
		new XBQualifiedName(_ErvFdbMetadaten.namespaceContext[4].NamespaceName,
		"GroessenKlasse") ,
		new XBQualifiedName(_ErvFdbMetadaten.namespaceContext[4].NamespaceName,
		"ArtderEinreichung") 
	};

	protected bool elementEmpty;

	protected string dokDatum;
	public string getDokDatum() {
		return dokDatum;
	}
	public void setDokDatum(string value) {
		dokDatum = value;
	}

	public string DokDatum {
		get { return dokDatum; }
		set { dokDatum = value; }
	}

	/// <summary>
	/// Stored as an unsigned 32-bit number. Decoding parses the whitespace-collapsed text, so " 7 "
	/// becomes 7, and encoding writes it back as decimal digits.
	/// </summary>
	protected uint dokTyp;
	public uint getDokTyp() {
		return dokTyp;
	}
	public void setDokTyp(uint value) {
		dokTyp = value;
	}

	public uint DokTyp {
		get { return dokTyp; }
		set { dokTyp = value; }
	}

	/// <summary>
	/// Shared by all instances and filled once by the static constructor. Both decodeContent and
	/// encodeContent check Bemerkung text against it.
	/// </summary>
	private static XBPatternValidator bemerkung_patval = new XBPatternValidator();
	static FBMetadaten_ELEM() {
		bemerkung_patval.addPattern(
			"[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>\'_/#|]*");
	}
			 
	/// <summary>
	/// Presence flag. The getter throws until a value is set, and encodeContent writes Bemerkung
	/// only while this flag is true.
	/// </summary>
	protected bool _set_bemerkung = false;
	protected string bemerkung;
	public string getBemerkung() {
		if(!_set_bemerkung) {
			throw new XBException("field bemerkung not set");
		}
		return bemerkung;
	}
	public bool isSetBemerkung() {
		return _set_bemerkung;
	}
	public void setBemerkung(string value) {
		bemerkung = value;
		_set_bemerkung = true;
	}
	/// <summary>
	/// This parameterless overload only marks the field absent. The stored string is kept but is no
	/// longer returned or encoded.
	/// </summary>
	public void setBemerkung() {
		_set_bemerkung = false;
	}

	public string Bemerkung {
		get { 
			if(!_set_bemerkung) {
				throw new XBException("field bemerkung not set");
			}
			return bemerkung; 
		}
		set { 
			bemerkung = value; 
			_set_bemerkung = true;
		}
	}

	/// <summary>
	/// Same presence pattern as Bemerkung. BilanzStichtag has no pattern or length check in either
	/// direction.
	/// </summary>
	protected bool _set_bilanzStichtag = false;
	protected string bilanzStichtag;
	public string getBilanzStichtag() {
		if(!_set_bilanzStichtag) {
			throw new XBException("field bilanzStichtag not set");
		}
		return bilanzStichtag;
	}
	public bool isSetBilanzStichtag() {
		return _set_bilanzStichtag;
	}
	public void setBilanzStichtag(string value) {
		bilanzStichtag = value;
		_set_bilanzStichtag = true;
	}
	public void setBilanzStichtag() {
		_set_bilanzStichtag = false;
	}

	public string BilanzStichtag {
		get { 
			if(!_set_bilanzStichtag) {
				throw new XBException("field bilanzStichtag not set");
			}
			return bilanzStichtag; 
		}
		set { 
			bilanzStichtag = value; 
			_set_bilanzStichtag = true;
		}
	}

	/// <summary>
	/// Null means absent. Both getUNTER and the property create an empty list on first access, so
	/// just reading either one makes isSetUNTER return true.
	/// </summary>
	protected IList<FBMetadaten_ELEM_UNTER> uNTER;
	public IList<FBMetadaten_ELEM_UNTER> getUNTER() {
		if(uNTER == null) {
			uNTER = new List<FBMetadaten_ELEM_UNTER>();
		}
		return uNTER;
	}
	public bool isSetUNTER() {
		return uNTER != null;
	}

	public void unsetUNTER() {
		uNTER = null;
	}

	public IList<FBMetadaten_ELEM_UNTER> UNTER {
		get { 
			if(uNTER == null) {
				uNTER = new List<FBMetadaten_ELEM_UNTER>();
			}
			return uNTER; 
		}
	}

	protected bool _set_groessenKlasse = false;
	protected string groessenKlasse;
	public string getGroessenKlasse() {
		if(!_set_groessenKlasse) {
			throw new XBException("field groessenKlasse not set");
		}
		return groessenKlasse;
	}
	public bool isSetGroessenKlasse() {
		return _set_groessenKlasse;
	}
	public void setGroessenKlasse(string value) {
		groessenKlasse = value;
		_set_groessenKlasse = true;
	}
	public void setGroessenKlasse() {
		_set_groessenKlasse = false;
	}

	public string GroessenKlasse {
		get { 
			if(!_set_groessenKlasse) {
				throw new XBException("field groessenKlasse not set");
			}
			return groessenKlasse; 
		}
		set { 
			groessenKlasse = value; 
			_set_groessenKlasse = true;
		}
	}

	protected bool _set_artderEinreichung = false;
	protected string artderEinreichung;
	public string getArtderEinreichung() {
		if(!_set_artderEinreichung) {
			throw new XBException("field artderEinreichung not set");
		}
		return artderEinreichung;
	}
	public bool isSetArtderEinreichung() {
		return _set_artderEinreichung;
	}
	public void setArtderEinreichung(string value) {
		artderEinreichung = value;
		_set_artderEinreichung = true;
	}
	public void setArtderEinreichung() {
		_set_artderEinreichung = false;
	}

	public string ArtderEinreichung {
		get { 
			if(!_set_artderEinreichung) {
				throw new XBException("field artderEinreichung not set");
			}
			return artderEinreichung; 
		}
		set { 
			artderEinreichung = value; 
			_set_artderEinreichung = true;
		}
	}

	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}

	protected virtual bool decodeAttr(string name, string ns, string prefix,
	string text, bool[] _attrPresenceFlags,  XBContext xbContext) {
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}

	protected virtual bool decodeContent(XmlTextReader reader,
						XBContext xbContext, bool decodeAllContent) {
		
		try {
		bool haveContentElement;
		// A self-closing element skips all reading and ends in the XBOccurrencesException further
		// down, because DokDatum is required.
		haveContentElement = (elementEmpty == true) ? false
			  : XMLStreamHelper.moveToContentElement(reader);
		if (haveContentElement) {
			String elemName, elemNSURI;
			elemName     = reader.LocalName;
			elemNSURI    = reader.NamespaceURI;
		if (haveContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
			elemNSURI, elemName)) {
			 
			xbContext.decodeSchemaLocationAttrs(reader);
			String dokDatum = reader.ReadString();
			// The text is whitespace-collapsed, for example dropping leading and trailing spaces.
			// It is kept as a string and never parsed as a date.
			dokDatum = XBSimpleType.whitespaceCollapse(dokDatum);
			this.dokDatum = dokDatum;

						haveContentElement = XMLStreamHelper.moveToContentElement(reader);
						if (haveContentElement) {
							elemName     = reader.LocalName;
							elemNSURI    = reader.NamespaceURI;
						}
		} else {
			// DokDatum is required. A different element here throws XBUnexpectedElementException,
			// and running out of children throws XBOccurrencesException.
			if (haveContentElement) { // Not matched and not at end
				throw new XBUnexpectedElementException(elemNSURI, elemName);				
			}
			throw new XBOccurrencesException(0, "dokDatum");
		}
		if (haveContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
			elemNSURI, elemName)) {
			 
			xbContext.decodeSchemaLocationAttrs(reader);
			String dokTyp = reader.ReadString();
			dokTyp = XBSimpleType.whitespaceCollapse(dokTyp);
			this.dokTyp = XBSimpleType.parseUInt32(dokTyp);

						haveContentElement = XMLStreamHelper.moveToContentElement(reader);
						if (haveContentElement) {
							elemName     = reader.LocalName;
							elemNSURI    = reader.NamespaceURI;
						}
		} else {
			if (haveContentElement) { // Not matched and not at end
				throw new XBUnexpectedElementException(elemNSURI, elemName);				
			}
			throw new XBOccurrencesException(0, "dokTyp");
		}
		// Bemerkung is optional. If the current child is something else, that same child is tested
		// against the next candidate name.
		if (haveContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
			elemNSURI, elemName)) {
			 
			xbContext.decodeSchemaLocationAttrs(reader);
			String bemerkung = reader.ReadString();
			// The raw, uncollapsed text is checked against the pattern first. Its length must then
			// be between 1 and 410 characters: 410 passes, while 411 or an empty Bemerkung throws
			// XBLengthVioException.
			bemerkung_patval.validate(bemerkung);
			this.bemerkung = bemerkung;
			if (this.bemerkung.Length < (int)1 ||  this.bemerkung.Length > (int)410)
			throw new XBLengthVioException(this.bemerkung.Length);

			_set_bemerkung = true;
						haveContentElement = XMLStreamHelper.moveToContentElement(reader);
						if (haveContentElement) {
							elemName     = reader.LocalName;
							elemNSURI    = reader.NamespaceURI;
						}
		}
		if (haveContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],
			elemNSURI, elemName)) {
			 
			xbContext.decodeSchemaLocationAttrs(reader);
			String bilanzStichtag = reader.ReadString();
			bilanzStichtag = XBSimpleType.whitespaceCollapse(bilanzStichtag);
			this.bilanzStichtag = bilanzStichtag;

			_set_bilanzStichtag = true;
						haveContentElement = XMLStreamHelper.moveToContentElement(reader);
						if (haveContentElement) {
							elemName     = reader.LocalName;
							elemNSURI    = reader.NamespaceURI;
						}
		}
		int uNTERIndex = 0;
		// The list is replaced on every decode of a non-empty element. Earlier UNTER entries are
		// dropped, and isSetUNTER reports true even when no UNTER child appears.
		uNTER = new List<FBMetadaten_ELEM_UNTER>();
		while (haveContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],
			elemNSURI, elemName)) {
			FBMetadaten_ELEM_UNTER _tmpElement = new FBMetadaten_ELEM_UNTER();
			xbContext.decodeSchemaLocationAttrs(reader);
			// Each UNTER child gets the reader at its own start tag and decodes itself, as not
			// nilled and with no default.
			_tmpElement.decode(reader, xbContext, false, false);
			uNTER.Add(_tmpElement);
			uNTERIndex++;

						haveContentElement = XMLStreamHelper.moveToContentElement(reader);
			// The loop stops at the first sibling that is not UNTER, or when the children run out.
			if (!haveContentElement) 
				break;
						elemName     = reader.LocalName;
						elemNSURI    = reader.NamespaceURI;
			}
		if (haveContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],
			elemNSURI, elemName)) {
			 
			xbContext.decodeSchemaLocationAttrs(reader);
			String groessenKlasse = reader.ReadString();
			this.groessenKlasse = groessenKlasse;
			// Only an upper bound applies, so an empty string passes. For example, "M" is kept and
			// "MK" throws XBLengthVioException.
			if (this.groessenKlasse.Length > (int)1)
			throw new XBLengthVioException(this.groessenKlasse.Length);

			_set_groessenKlasse = true;
						haveContentElement = XMLStreamHelper.moveToContentElement(reader);
						if (haveContentElement) {
							elemName     = reader.LocalName;
							elemNSURI    = reader.NamespaceURI;
						}
		}
		if (haveContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],
			elemNSURI, elemName)) {
			 
			xbContext.decodeSchemaLocationAttrs(reader);
			String artderEinreichung = reader.ReadString();
			this.artderEinreichung = artderEinreichung;
			// Same one-character limit as GroessenKlasse; an empty value is accepted.
			if (this.artderEinreichung.Length > (int)1)
			throw new XBLengthVioException(this.artderEinreichung.Length);

			_set_artderEinreichung = true;
						haveContentElement = XMLStreamHelper.moveToContentElement(reader);
		}
		// decode always passes true for decodeAllContent. Any element left after the last
		// candidate, including a child out of schema order, therefore throws here.
		if (decodeAllContent && haveContentElement)
			throw new XBUnexpectedElementException(reader.NamespaceURI,
					reader.LocalName);
		} else {
			// Reached only for an element that has no child element at all.
			throw new XBOccurrencesException(0);
		}
		
		return haveContentElement;
		
		} catch(XmlException xe){
			// Reader errors are rethrown as XBException, keeping the XmlException as the inner
			// exception.
			throw new XBException(xe.ToString(), xe);
		}
}	// decodeContent()	

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		
			// DokDatum and DokTyp are always written. Each optional child is written only when its
			// flag is set, or for UNTER when the list is non-null, and all in schema order.
			encoder.encodeStartElement("DokDatum", _ErvFdbMetadaten.NS_URI,
			_ErvFdbMetadaten.NS_PREFIX);
		String dokDatum_tmp = this.dokDatum;
		encoder.encodeChars(dokDatum_tmp);
		encoder.encodeEndElement();
		
			encoder.encodeStartElement("DokTyp", _ErvFdbMetadaten.NS_URI,
			_ErvFdbMetadaten.NS_PREFIX);
		String dokTyp_tmp = Convert.ToString(this.dokTyp);
		// The number's decimal string needs no escaping, so the non-escaping writer is used.
		encoder.encodeCharsNoEscaping(dokTyp_tmp);
		encoder.encodeEndElement();
		
		if(this._set_bemerkung) {
			encoder.encodeStartElement("Bemerkung", _ErvFdbMetadaten.NS_URI,
			_ErvFdbMetadaten.NS_PREFIX);
		
		// Encoding checks length before the pattern, the reverse of decoding, so a value failing
		// both reports the length error here.
		if (this.bemerkung.Length < (int)1 ||  this.bemerkung.Length > (int)410)
			throw new XBLengthVioException(this.bemerkung.Length);

		String bemerkung_tmp = this.bemerkung;
		bemerkung_patval.validate(bemerkung_tmp);
		encoder.encodeChars(bemerkung_tmp);
		encoder.encodeEndElement();
		}
		if(this._set_bilanzStichtag) {
			encoder.encodeStartElement("BilanzStichtag", _ErvFdbMetadaten.NS_URI,
			_ErvFdbMetadaten.NS_PREFIX);
		String bilanzStichtag_tmp = this.bilanzStichtag;
		encoder.encodeChars(bilanzStichtag_tmp);
		encoder.encodeEndElement();
		}
		if(this.uNTER != null) {
foreach (FBMetadaten_ELEM_UNTER _uNTER in this.uNTER) {
			// The UNTER start and end tags are written here, and the item's own encode writes what
			// lies between them.
			encoder.encodeStartElement("UNTER", _ErvFdbMetadaten.NS_URI,
			_ErvFdbMetadaten.NS_PREFIX);
			_uNTER.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			}
		}
		if(this._set_groessenKlasse) {
			encoder.encodeStartElement("GroessenKlasse", _ErvFdbMetadaten.NS_URI,
			_ErvFdbMetadaten.NS_PREFIX);
		
		// Values set through setters skip the decode checks, so an over-long value is caught only
		// here at encode time.
		if (this.groessenKlasse.Length > (int)1)
			throw new XBLengthVioException(this.groessenKlasse.Length);

		String groessenKlasse_tmp = this.groessenKlasse;
		encoder.encodeChars(groessenKlasse_tmp);
		encoder.encodeEndElement();
		}
		if(this._set_artderEinreichung) {
			encoder.encodeStartElement("ArtderEinreichung", _ErvFdbMetadaten.NS_URI,
			_ErvFdbMetadaten.NS_PREFIX);
		
		if (this.artderEinreichung.Length > (int)1)
			throw new XBLengthVioException(this.artderEinreichung.Length);

		String artderEinreichung_tmp = this.artderEinreichung;
		encoder.encodeChars(artderEinreichung_tmp);
		encoder.encodeEndElement();
		}
	}	// encodeContent()

	public virtual void decode(XmlTextReader reader,
					XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);

		// Must run while the reader is still on the start tag, before the attribute loop moves it.
		this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool attrOK = reader.MoveToFirstAttribute(); attrOK;
			 attrOK = reader.MoveToNextAttribute()) {
			String attrValue = reader.Value;
			String attrNSURI = reader.NamespaceURI;
			String attrLocalName = reader.LocalName;
			String attrPrefix = reader.Prefix;
			// Attributes in the XML Schema instance and xmlns namespaces are skipped; the rest
			// reach decodeAttr, which accepts none.
			if (attrNSURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
			   && attrNSURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				this.decodeAttr(attrLocalName, attrNSURI, attrPrefix, attrValue, null, xbContext);
			}
		}
		validateAttrs(null);
		// A nilled element must be empty, and no child is read.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		} else {
			decodeContent(reader, xbContext, true);
		}
	} // decode()

	/**
	 * Encodes an instance of the type
	 **/
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
					XBQualifiedName elemDeclType, bool ignoreContent) {
		base.encodeNamespaces(encoder);
		// xsi:type is written only for a non-null declared type that differs from
		// FBMetadaten_ELEM.
		if((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
			encoder.encodeXsiType(XSD_TYPE);
		
		this.encodeAttrs(encoder, xbContext);		

		// xsi:nil="true" takes the place of all children when ignoreContent is set.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}
	} // encode()

}	// end of class FBMetadaten_ELEM



// Document level container class.
public
class FBMetadaten_CC: XBDocumentCodec
{
	public FBMetadaten_CC() {
	}

	/// <summary>
	/// The single expected root name, in the default namespace from table entry 4.
	/// </summary>
	protected static object[] particleInfo = { 
		new XBQualifiedName(_ErvFdbMetadaten.namespaceContext[4].NamespaceName,
		"FBMetadaten") 
	};

	protected bool elementEmpty;
	/// <summary>
	/// Null means no root element. Both getters throw in that case, and encode refuses to write.
	/// </summary>
	protected FBMetadaten_ELEM fBMetadaten;
	public FBMetadaten_ELEM getFBMetadaten() {
		if (this.fBMetadaten == null) {
			throw new XBException("field fBMetadaten not set");
		}
		return this.fBMetadaten;
	}
	public bool isSetFBMetadaten() {
		return this.fBMetadaten != null;
	}
	public void setFBMetadaten(FBMetadaten_ELEM value) {
		this.fBMetadaten = value;
	}

	public FBMetadaten_ELEM FBMetadaten {
		get { 
			if (this.fBMetadaten == null) {
				throw new XBException("field fBMetadaten not set");
			}
			return this.fBMetadaten; 
		}
		set { 
			this.fBMetadaten = value; 
		}
	}

	/// <summary>
	/// Shared by decodeDocument and encodeDocument. decode collects schema-location attributes into
	/// it, and encode writes out whichever ones it holds.
	/// </summary>
	public XBContext _xbContext = new XBContext();

	public void decodeDocument(XmlTextReader reader) {
		XMLStreamHelper.beginDocumentDecode(reader);
		// decode reads the current node's name at once, so the reader must already be on the root
		// element by this point.
		decode(reader,  _xbContext);
	}

	public void encodeDocument(XBXmlEncoder encoder) {
		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext) {

		// Removes schema-location attributes left from an earlier document before this document's
		// are collected.
		xbContext.clearSchemaLocationAttrs();
		
		try {
			String elemName, elemNSURI;
			elemName     = reader.LocalName;
			elemNSURI    = reader.NamespaceURI;

		bool haveContentElement = true;
		// haveContentElement starts as true, so a wrong root name always throws
		// XBUnexpectedElementException and the occurrences branch below is never reached.
		if (haveContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
			elemNSURI, elemName)) {
			fBMetadaten = new FBMetadaten_ELEM();
			xbContext.decodeSchemaLocationAttrs(reader);
			fBMetadaten.decode(reader, xbContext, false, false);
			haveContentElement = XMLStreamHelper.moveToContentElement(reader);
		} else {
			if (haveContentElement) { // Not matched and not at end
				throw new XBUnexpectedElementException(elemNSURI, elemName);				
			}
			throw new XBOccurrencesException(0, "fBMetadaten");
		}
		// Any element found after the root element has been read is rejected.
		if (haveContentElement) {
				throw new XBUnexpectedElementException(reader.NamespaceURI,
						reader.LocalName);
		}
			
		} catch(XmlException xe){
			throw new XBException(xe.ToString(), xe);
		}
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
		
	// No root element means nothing is written, and XBException is thrown before the start tag.
	if (fBMetadaten == null) {
		throw new XBException("field fBMetadaten not set");
	}
			encoder.encodeStartElement("FBMetadaten", _ErvFdbMetadaten.NS_URI,
			_ErvFdbMetadaten.NS_PREFIX);
		
		// Schema-location attributes go onto the root tag before the metadata adds its namespaces
		// and children.
		xbContext.encodeSchemaLocationAttrs(encoder);
		
		fBMetadaten.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
			
	} // encode()

} // end of class FBMetadaten_CC

} // end of namespace

// Class representing an XML namespace
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbMetadaten {

using com.objsys.xbinder.runtime;

public class _ErvFdbMetadaten {

	/// <summary>
	/// Prefix table. The last entry has the empty prefix and is the one indexed as 4 by the classes
	/// above.
	/// </summary>
	public static XBXmlNamespace[]  namespaceContext = {
		new XBXmlNamespace("ns","ns://erv.justiz.gv.at/Fdb/V1_8"),
		new XBXmlNamespace("ns1","ns://erv.justiz.gv.at/Fdb/V1_4"),
		new XBXmlNamespace("ns2","ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4"),
		new XBXmlNamespace("ns3","ns://erv.justiz.gv.at/Fdb/V1_0"),
		new XBXmlNamespace("","ns://erv.justiz.gv.at/Fdb/V1_7")
	};

    /// <summary>
    /// Default namespace for every element written here; it matches the URI of table entry 4.
    /// </summary>
    public static readonly string NS_URI =
		"ns://erv.justiz.gv.at/Fdb/V1_7";
	public static readonly string NS_PREFIX = "";

	public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

} // end of Class _ErvFdbMetadaten

} // end of namespace
