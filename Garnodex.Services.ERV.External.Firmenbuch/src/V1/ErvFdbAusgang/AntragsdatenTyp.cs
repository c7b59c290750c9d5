using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
public class AntragsdatenTyp : XBComplexType {
    /// <summary>
    /// Qualified type name that encode compares with the declared element type to decide whether
    /// xsi:type must be written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                            "AntragsdatenTyp");

    /// <summary>
    /// Expected child names indexed by position in the sequence; decodeContent checks particle n
    /// against entry n, so this order must match the order encodeContent writes.
    /// </summary>
    protected static Object[] particleInfo = { 
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                            "Antragscode"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                            "Geschaeftsfallbezeichnung"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                            "EingelangtAm"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                            "Bezug"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                            "Zeichen")
    };
    /// <summary>
    /// Set by decode from the empty-element check and read by decodeContent right after, so
    /// decodeContent depends on decode having run first for the same element.
    /// </summary>
    protected bool elementEmpty;

    protected String antragscode;
    /// <summary>
    /// Shared by all instances; the static constructor registers its one pattern, and both
    /// decodeContent and encodeContent validate Antragscode through it.
    /// </summary>
    static XBPatternValidator antragscode_patval = 
        new XBPatternValidator();

    static AntragsdatenTyp() {
        // One letter A to Z or an asterisk, followed by three digits; for example A123 and *045
        // both fit.
        antragscode_patval.addPattern("[A-Z*][0-9]{3}");
    }

    /// <summary>
    /// Required elements such as this one have no _set_ flag, and encodeContent always writes them.
    /// </summary>
    protected String geschaeftsfallbezeichnung;

    protected String eingelangtAm;
    /// <summary>
    /// Presence of the optional EingelangtAm rests on this flag: the getter throws while it is
    /// false, and encodeContent writes the element only while it is true.
    /// </summary>
    protected bool _set_eingelangtAm;

    protected String bezug;
    protected bool _set_bezug;

    protected String zeichen;
    protected bool _set_zeichen;

    public String getAntragscode()
    {
        return antragscode;
    }
    public void setAntragscode(String value) 
    {
        antragscode = value;
    }
    public String Antragscode
    {
        get { return antragscode; }
        set { antragscode = value; }
    }

    public String getGeschaeftsfallbezeichnung()
    {
        return geschaeftsfallbezeichnung;
    }
    public void setGeschaeftsfallbezeichnung(String value) 
    {
        geschaeftsfallbezeichnung = value;
    }
    public String Geschaeftsfallbezeichnung
    {
        get { return geschaeftsfallbezeichnung; }
        set { geschaeftsfallbezeichnung = value; }
    }

    /// <summary>
    /// Throws XBException instead of returning a stale or null value when the optional element is
    /// absent; test isSetEingelangtAm first.
    /// </summary>
    public String getEingelangtAm()
    {
        if (_set_eingelangtAm == false)
            throw new XBException("field eingelangtAm not set");
        return eingelangtAm;
    }
    public bool isSetEingelangtAm() 
    {
        return _set_eingelangtAm;
    }
    public void setEingelangtAm(String value) 
    {
        eingelangtAm = value;
        _set_eingelangtAm = true;
    }
    /// <summary>
    /// Clearing only lowers the flag; the old string stays in the field but is no longer returned
    /// or encoded.
    /// </summary>
    public void setEingelangtAm()  // unset
    {
        _set_eingelangtAm = false;
    }
    public String EingelangtAm
    {
        get { 
            if (_set_eingelangtAm == false)
                throw new XBException("field eingelangtAm not set");
            return eingelangtAm;
        }
        set { 
            eingelangtAm = value; 
            _set_eingelangtAm = true;
        }
    }

    /// <summary>
    /// Bezug and Zeichen follow the same set-flag rule as EingelangtAm.
    /// </summary>
    public String getBezug()
    {
        if (_set_bezug == false)
            throw new XBException("field bezug not set");
        return bezug;
    }
    public bool isSetBezug() 
    {
        return _set_bezug;
    }
    public void setBezug(String value) 
    {
        bezug = value;
        _set_bezug = true;
    }
    public void setBezug()  // unset
    {
        _set_bezug = false;
    }
    public String Bezug
    {
        get { 
            if (_set_bezug == false)
                throw new XBException("field bezug not set");
            return bezug;
        }
        set { 
            bezug = value; 
            _set_bezug = true;
        }
    }

    public String getZeichen()
    {
        if (_set_zeichen == false)
            throw new XBException("field zeichen not set");
        return zeichen;
    }
    public bool isSetZeichen() 
    {
        return _set_zeichen;
    }
    public void setZeichen(String value) 
    {
        zeichen = value;
        _set_zeichen = true;
    }
    public void setZeichen()  // unset
    {
        _set_zeichen = false;
    }
    public String Zeichen
    {
        get { 
            if (_set_zeichen == false)
                throw new XBException("field zeichen not set");
            return zeichen;
        }
        set { 
            zeichen = value; 
            _set_zeichen = true;
        }
    }

    /// <summary>
    /// No attributes are declared for this type, so the three attribute hooks do nothing, and
    /// decodeAttr returns false for every attribute it is given.
    /// </summary>
    virtual protected void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    virtual protected bool decodeAttr(String name, String ns,
                                      String prefix, String text,
                                      bool[] _attrPresenceFlags,
                                      XBContext xbContext)
    {
        return false;
    }

    virtual protected void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Walks the children in particleInfo order and returns whether the reader still stands on an
    /// element afterwards. Each matched element's text is read, checked and stored, then the reader
    /// advances and the next name is compared. A missing required element throws
    /// XBUnexpectedElementException if another element is present, or XBOccurrencesException if the
    /// content has ended; a missing optional element is skipped. Example: with only Antragscode
    /// present, particle 1 finds valid false and throws XBOccurrencesException naming
    /// geschaeftsfallbezeichnung.
    /// </summary>
    virtual protected bool decodeContent(XmlTextReader reader, XBContext xbContext,
                                         bool decodeAllContent)
    {
        try {

	    bool valid = false;

            // Check for empty (nil or hasContent == false )
            if (elementEmpty) 
            {
                // An empty element cannot hold the required Antragscode, so leaving valid false
                // leads to the XBOccurrencesException at the end.
                valid = false;   // force errorcheck (Occurrences Exception)
            }
            else
            {
		// The code treats a true result as the reader standing on a child element whose name can
		// be compared.
		valid = XMLStreamHelper.moveToContentElement(reader);
	    }

	    // Validate and decode each particle in content model
	    if (valid) 
	    {
		String elementName = null;
		String ns = null;
                elementName = reader.LocalName;
                ns = reader.NamespaceURI;

		// Validate and decode particle 0
		if ((valid) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
					      ns, elementName))) 
		{
		    xbContext.decodeSchemaLocationAttrs(reader);
		    String tmp_antragscode = reader.ReadString();

		    // The field is assigned only after validate returns.
		    antragscode_patval.validate(tmp_antragscode);
		    antragscode = tmp_antragscode;
		    valid = XMLStreamHelper.moveToContentElement(reader);
		    if (valid) {
		       elementName = reader.LocalName;
		       ns = reader.NamespaceURI;
		    }
		}
		else 
		{
		    // valid is always true at this point, so a mismatch on the first particle is reported
		    // as an unexpected element.
		    if (valid)
			throw new XBUnexpectedElementException(ns, elementName);
		    throw new XBOccurrencesException(0,
						     "antragscode");
		}

		// Validate and decode particle 1
		if ((valid) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
					      ns, elementName))) 
		{
		    xbContext.decodeSchemaLocationAttrs(reader);
		    String tmp_geschaeftsfallbezeichnung = reader.ReadString();
		    geschaeftsfallbezeichnung = tmp_geschaeftsfallbezeichnung;
		    // The value is stored before the length check, so an empty value is already in the
		    // field when XBLengthVioException is thrown.
		    if (geschaeftsfallbezeichnung.Length < 1)
			throw new XBLengthVioException(geschaeftsfallbezeichnung.Length);

		    valid = XMLStreamHelper.moveToContentElement(reader);
		    if (valid) {
		       elementName = reader.LocalName;
		       ns = reader.NamespaceURI;
		    }
		}
		else 
		{
		    if (valid)
			throw new XBUnexpectedElementException(ns, elementName);
		    throw new XBOccurrencesException(0,
						     "geschaeftsfallbezeichnung");
		}

		// Validate and decode particle 2 (optional)
		if ((valid) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
					      ns, elementName))) 
		{
		    xbContext.decodeSchemaLocationAttrs(reader);
		    String tmp_eingelangtAm = reader.ReadString();
                    // Collapse turns tabs and line breaks into spaces, trims the ends and joins
                    // runs of spaces, so "  x  y " becomes "x y". Geschaeftsfallbezeichnung and
                    // Zeichen are stored as read, without collapsing.
                    tmp_eingelangtAm = XBSimpleType.whitespaceCollapse(tmp_eingelangtAm);
		    eingelangtAm = tmp_eingelangtAm;
		    _set_eingelangtAm = true;
		    valid = XMLStreamHelper.moveToContentElement(reader);
		    if (valid) {
		       elementName = reader.LocalName;
		       ns = reader.NamespaceURI;
		    }
		}

		// Validate and decode particle 3 (optional)
		if ((valid) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],
					      ns, elementName))) 
		{
		    xbContext.decodeSchemaLocationAttrs(reader);
		    String string_bezug = reader.ReadString();
		    // The Bezug text passes through BezugTyp.decode with the shared context instead of
		    // being stored raw; encodeContent reverses this with BezugTyp.encode.
		    bezug = BezugTyp.decode(string_bezug,
					      xbContext);
		    _set_bezug = true;
		    valid = XMLStreamHelper.moveToContentElement(reader);
		    if (valid) {
		       elementName = reader.LocalName;
		       ns = reader.NamespaceURI;
		    }
		}

		// Validate and decode particle 4 (optional)
		if ((valid) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],
					      ns, elementName))) 
		{
		    xbContext.decodeSchemaLocationAttrs(reader);
		    String tmp_zeichen = reader.ReadString();
		    zeichen = tmp_zeichen;
		    // A value of 25 characters passes, while one of 26 throws XBLengthVioException.
		    if (zeichen.Length > 25)
			throw new XBLengthVioException(zeichen.Length);

		    _set_zeichen = true;
		    // Zeichen is the last particle, so the next name is not read; valid alone tells
		    // whether anything follows.
		    valid = XMLStreamHelper.moveToContentElement(reader);
		}
		// decode always passes true, so any element left after the last particle is rejected.
		if ((decodeAllContent) && (valid)) 
		    throw new XBUnexpectedElementException(reader.NamespaceURI,
							   reader.LocalName);
	    } // if valid
	    else 
	    {
		throw new XBOccurrencesException(0);
	    }
	    return valid;
        } // try
        catch(XmlException e1) {
	    throw new XBException(e1.ToString(), e1);
        }
    }

    /// <summary>
    /// Writes required children unconditionally and optional ones only when flagged. Each check
    /// runs after its start tag has been written, so a failure leaves a partly written element in
    /// the encoder.
    /// </summary>
    virtual protected void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
    {
        encoder.encodeStartElement("Antragscode",
                                    _ErvFdbAusgang.NS_URI,
                                    _ErvFdbAusgang.NS_PREFIX);
        String out_antragscode = antragscode;
        antragscode_patval.validate(out_antragscode);
        encoder.encodeChars(out_antragscode);
        encoder.encodeEndElement();
        encoder.encodeStartElement("Geschaeftsfallbezeichnung",
                                    _ErvFdbAusgang.NS_URI,
                                    _ErvFdbAusgang.NS_PREFIX);
        if (geschaeftsfallbezeichnung.Length < 1)
            throw new XBLengthVioException(geschaeftsfallbezeichnung.Length);
        String out_geschaeftsfallbezeichnung = geschaeftsfallbezeichnung;
        encoder.encodeChars(out_geschaeftsfallbezeichnung);
        encoder.encodeEndElement();
        if (_set_eingelangtAm) {
            encoder.encodeStartElement("EingelangtAm",
                                        _ErvFdbAusgang.NS_URI,
                                        _ErvFdbAusgang.NS_PREFIX);
            String out_eingelangtAm = eingelangtAm;
            encoder.encodeChars(out_eingelangtAm);
            encoder.encodeEndElement();
        }
        if (_set_bezug) {
            encoder.encodeStartElement("Bezug",
                                        _ErvFdbAusgang.NS_URI,
                                        _ErvFdbAusgang.NS_PREFIX);
            // Converts the stored Bezug back to text through BezugTyp.encode, mirroring
            // decodeContent.
            String out_bezug = BezugTyp.encode(bezug,
                                                 xbContext);
            encoder.encodeChars(out_bezug);
            encoder.encodeEndElement();
        }
        if (_set_zeichen) {
            encoder.encodeStartElement("Zeichen",
                                        _ErvFdbAusgang.NS_URI,
                                        _ErvFdbAusgang.NS_PREFIX);
	    if (zeichen.Length > 25)
		throw new XBLengthVioException(zeichen.Length);
            String out_zeichen = zeichen;
            encoder.encodeChars(out_zeichen);
            encoder.encodeEndElement();
        }
    }

    /// <summary>
    /// Reads one element in this order: namespace declarations, the empty check, the attributes,
    /// then either the nil check or the content. hasDefault is not used.
    /// </summary>
    virtual public void decode(System.Xml.XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault)
    {
	decodeNamespaces(reader);

	// Check for empty elements
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	String value;
	String ns;
	String localName;
	String prefix;

	// Iterate for all attributes
	for (bool moretoparse = reader.MoveToFirstAttribute();
	     moretoparse;
	     moretoparse = reader.MoveToNextAttribute()) 
	{
	    value = reader.Value;
	    ns = reader.NamespaceURI;
	    localName = reader.LocalName;
	    prefix = reader.Prefix;
	    // Attributes in the schema-instance and xmlns namespaces, such as xsi:type, xsi:nil and
	    // namespace declarations, are skipped; all others go to decodeAttr.
	    if ((System.String.Compare("http://www.w3.org/2001/XMLSchema-instance",
				       ns) != 0) &&
		(System.String.Compare("http://www.w3.org/2000/xmlns/",
                                       ns) != 0))
		decodeAttr(localName,ns,prefix,value,null,xbContext);
	}
	validateAttrs(null);

        // A nilled element must be empty; no field is touched, so the object keeps its previous
        // values.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }

    virtual public void encode(XBXmlEncoder encoder, XBContext xbContext,
                               XBQualifiedName elemDeclType,
                               bool ignoreContent)
    {
	encodeNamespaces(encoder);
	// Need to emit xsi:type if elemDeclType != XSD_TYPE
	if ((elemDeclType != null) && (XSD_TYPE.equals(elemDeclType) == false)) 
	{
	    encoder.encodeXsiType(XSD_TYPE);
	}
        encodeAttrs(encoder, xbContext);

        // xsi:nil="true" replaces all children, so required fields need not be set in this case.
        if (ignoreContent) {
            encoder.encodeAttr("nil",
                               "http://www.w3.org/2001/XMLSchema-instance",
                               "xsi",
                               "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }
}
}
