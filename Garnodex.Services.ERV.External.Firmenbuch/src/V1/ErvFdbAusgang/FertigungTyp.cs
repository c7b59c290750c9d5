using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
public class FertigungTyp : XBComplexType {
    /// <summary>
    /// Type name that encode compares with the declared element type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                            "FertigungTyp");

    /// <summary>
    /// Child names by position; entry 2 is the only optional one, so decodeContent throws when
    /// entry 0, 1, 3 or 4 is missing.
    /// </summary>
    protected static Object[] particleInfo = { 
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                            "Unterfertigender"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                            "UnterfertigenderRolle"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                            "Gerichtsabteilung"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                            "Verfuegungsdatum"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3",
                            "Vollzugsdatum")
    };
    /// <summary>
    /// Written by decode from the empty-element check and read by decodeContent to force the
    /// missing-element error for an empty element.
    /// </summary>
    protected bool elementEmpty;

    protected String unterfertigender;

    protected String unterfertigenderRolle;

    /// <summary>
    /// A ushort cannot be null, so _set_gerichtsabteilung carries presence; 0 with the flag true is
    /// a real value, distinct from not set.
    /// </summary>
    protected ushort gerichtsabteilung;
    protected bool _set_gerichtsabteilung;

    protected String verfuegungsdatum;

    protected String vollzugsdatum;

    public String getUnterfertigender()
    {
        return unterfertigender;
    }
    public void setUnterfertigender(String value) 
    {
        unterfertigender = value;
    }
    public String Unterfertigender
    {
        get { return unterfertigender; }
        set { unterfertigender = value; }
    }

    public String getUnterfertigenderRolle()
    {
        return unterfertigenderRolle;
    }
    public void setUnterfertigenderRolle(String value) 
    {
        unterfertigenderRolle = value;
    }
    public String UnterfertigenderRolle
    {
        get { return unterfertigenderRolle; }
        set { unterfertigenderRolle = value; }
    }

    /// <summary>
    /// Throws XBException while unset instead of returning the default 0.
    /// </summary>
    public ushort getGerichtsabteilung()
    {
        if (_set_gerichtsabteilung == false)
            throw new XBException("field gerichtsabteilung not set");
        return gerichtsabteilung;
    }
    public bool isSetGerichtsabteilung() 
    {
        return _set_gerichtsabteilung;
    }
    public void setGerichtsabteilung(ushort value) 
    {
        gerichtsabteilung = value;
        _set_gerichtsabteilung = true;
    }
    /// <summary>
    /// Lowers only the flag; the last number stays stored but is neither returned nor encoded.
    /// </summary>
    public void setGerichtsabteilung()  // unset
    {
        _set_gerichtsabteilung = false;
    }
    public ushort Gerichtsabteilung
    {
        get { 
            if (_set_gerichtsabteilung == false)
                throw new XBException("field gerichtsabteilung not set");
            return gerichtsabteilung;
        }
        set { 
            gerichtsabteilung = value; 
            _set_gerichtsabteilung = true;
        }
    }

    public String getVerfuegungsdatum()
    {
        return verfuegungsdatum;
    }
    public void setVerfuegungsdatum(String value) 
    {
        verfuegungsdatum = value;
    }
    public String Verfuegungsdatum
    {
        get { return verfuegungsdatum; }
        set { verfuegungsdatum = value; }
    }

    public String getVollzugsdatum()
    {
        return vollzugsdatum;
    }
    public void setVollzugsdatum(String value) 
    {
        vollzugsdatum = value;
    }
    public String Vollzugsdatum
    {
        get { return vollzugsdatum; }
        set { vollzugsdatum = value; }
    }

    /// <summary>
    /// The attribute hooks are empty because this type declares no attributes, and decodeAttr
    /// returns false for any attribute it is given.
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
    /// Reads Unterfertigender, UnterfertigenderRolle, the optional Gerichtsabteilung,
    /// Verfuegungsdatum and Vollzugsdatum in that order, comparing the current name with
    /// particleInfo before reading text and advancing. A missing required element throws
    /// XBUnexpectedElementException if another element is present, or XBOccurrencesException naming
    /// the field if the content has ended. Example: the four required elements alone are accepted
    /// with Gerichtsabteilung unset, while leaving out Vollzugsdatum throws XBOccurrencesException
    /// for vollzugsdatum.
    /// </summary>
    virtual protected bool decodeContent(XmlTextReader reader, XBContext xbContext,
                                         bool decodeAllContent)
    {
        try {

	    bool valid = false;

            // Check for empty (nil or hasContent == false )
            if (elementEmpty) 
            {
                // An empty element has no children, so control goes straight to
                // XBOccurrencesException(0) at the end.
                valid = false;   // force errorcheck (Occurrences Exception)
            }
            else
            {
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
		    String tmp_unterfertigender = reader.ReadString();
		    unterfertigender = tmp_unterfertigender;
		    // The length must be 1 to 80: an empty value or one of 81 characters throws
		    // XBLengthVioException, after the field has already been assigned.
		    if (unterfertigender.Length < 1 ||
			unterfertigender.Length > 80)
			throw new XBLengthVioException(unterfertigender.Length);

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
						     "unterfertigender");
		}

		// Validate and decode particle 1
		if ((valid) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
					      ns, elementName))) 
		{
		    xbContext.decodeSchemaLocationAttrs(reader);
		    String tmp_unterfertigenderRolle = reader.ReadString();
		    unterfertigenderRolle = tmp_unterfertigenderRolle;
		    // Same rule as Unterfertigender, with a maximum of 40 characters.
		    if (unterfertigenderRolle.Length < 1 ||
			unterfertigenderRolle.Length > 40)
			throw new XBLengthVioException(unterfertigenderRolle.Length);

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
						     "unterfertigenderRolle");
		}

		// Validate and decode particle 2 (optional)
		if ((valid) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
					      ns, elementName))) 
		{
		    xbContext.decodeSchemaLocationAttrs(reader);
		    String string_gerichtsabteilung = reader.ReadString();
		    // Collapsing first lets surrounding whitespace through, so " 12 " becomes "12" and
		    // then 12; the field holds only 0 to 65535.
		    string_gerichtsabteilung =
                        XBSimpleType.whitespaceCollapse(string_gerichtsabteilung);
		    gerichtsabteilung = XBSimpleType.parseUInt16(string_gerichtsabteilung);
		    _set_gerichtsabteilung = true;
		    valid = XMLStreamHelper.moveToContentElement(reader);
		    if (valid) {
		       elementName = reader.LocalName;
		       ns = reader.NamespaceURI;
		    }
		}

		// Validate and decode particle 3
		if ((valid) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],
					      ns, elementName))) 
		{
		    xbContext.decodeSchemaLocationAttrs(reader);
		    String tmp_verfuegungsdatum = reader.ReadString();
                    tmp_verfuegungsdatum = XBSimpleType.whitespaceCollapse(tmp_verfuegungsdatum);
		    verfuegungsdatum = tmp_verfuegungsdatum;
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
						     "verfuegungsdatum");
		}

		// Validate and decode particle 4
		if ((valid) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],
					      ns, elementName))) 
		{
		    xbContext.decodeSchemaLocationAttrs(reader);
		    String tmp_vollzugsdatum = reader.ReadString();
                    // The date strings are whitespace-collapsed and stored as text, with no format
                    // check here.
                    tmp_vollzugsdatum = XBSimpleType.whitespaceCollapse(tmp_vollzugsdatum);
		    vollzugsdatum = tmp_vollzugsdatum;
		    // After the last particle only valid matters: it tells whether an extra element
		    // follows.
		    valid = XMLStreamHelper.moveToContentElement(reader);
		}
		else 
		{
		    if (valid)
			throw new XBUnexpectedElementException(ns, elementName);
		    throw new XBOccurrencesException(0,
						     "vollzugsdatum");
		}
		// decode always passes true, so any element after Vollzugsdatum is an error.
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
    /// Writes Gerichtsabteilung only when it is flagged and all other children always. The length
    /// checks run after their start tags, so a failing value leaves a started element in the
    /// encoder.
    /// </summary>
    virtual protected void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
    {
        encoder.encodeStartElement("Unterfertigender",
                                    _ErvFdbAusgang.NS_URI,
                                    _ErvFdbAusgang.NS_PREFIX);
        if (unterfertigender.Length < 1 ||
            unterfertigender.Length > 80)
            throw new XBLengthVioException(unterfertigender.Length);
        String out_unterfertigender = unterfertigender;
        encoder.encodeChars(out_unterfertigender);
        encoder.encodeEndElement();
        encoder.encodeStartElement("UnterfertigenderRolle",
                                    _ErvFdbAusgang.NS_URI,
                                    _ErvFdbAusgang.NS_PREFIX);
        if (unterfertigenderRolle.Length < 1 ||
            unterfertigenderRolle.Length > 40)
            throw new XBLengthVioException(unterfertigenderRolle.Length);
        String out_unterfertigenderRolle = unterfertigenderRolle;
        encoder.encodeChars(out_unterfertigenderRolle);
        encoder.encodeEndElement();
        if (_set_gerichtsabteilung) {
            encoder.encodeStartElement("Gerichtsabteilung",
                                        _ErvFdbAusgang.NS_URI,
                                        _ErvFdbAusgang.NS_PREFIX);
            String out_gerichtsabteilung = gerichtsabteilung.ToString();
            // ushort.ToString yields only digits, so the text is written without escaping.
            encoder.encodeCharsNoEscaping(out_gerichtsabteilung);
            encoder.encodeEndElement();
        }
        encoder.encodeStartElement("Verfuegungsdatum",
                                    _ErvFdbAusgang.NS_URI,
                                    _ErvFdbAusgang.NS_PREFIX);
        // Verfuegungsdatum and Vollzugsdatum are written as stored, with no length or format
        // check.
        String out_verfuegungsdatum = verfuegungsdatum;
        encoder.encodeChars(out_verfuegungsdatum);
        encoder.encodeEndElement();
        encoder.encodeStartElement("Vollzugsdatum",
                                    _ErvFdbAusgang.NS_URI,
                                    _ErvFdbAusgang.NS_PREFIX);
        String out_vollzugsdatum = vollzugsdatum;
        encoder.encodeChars(out_vollzugsdatum);
        encoder.encodeEndElement();
    }

    /// <summary>
    /// Reads one element in this order: namespace declarations, the empty check, the attributes,
    /// then either the nil check or the content. hasDefault is ignored.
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
	    // Schema-instance and xmlns attributes are skipped; all others go to decodeAttr, whose
	    // false result is ignored.
	    if ((System.String.Compare("http://www.w3.org/2001/XMLSchema-instance",
				       ns) != 0) &&
		(System.String.Compare("http://www.w3.org/2000/xmlns/",
                                       ns) != 0))
		decodeAttr(localName,ns,prefix,value,null,xbContext);
	}
	validateAttrs(null);

        // For a nilled element only emptiness is asserted; no field changes, so the required
        // fields keep whatever they held.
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

        // xsi:nil="true" replaces all children, so unset required fields are never read in this
        // case.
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
