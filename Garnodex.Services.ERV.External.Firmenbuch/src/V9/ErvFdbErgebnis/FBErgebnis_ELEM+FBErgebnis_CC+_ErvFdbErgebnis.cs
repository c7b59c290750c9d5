using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis {

/// <summary>
/// One message of the register's reply. Kategorie, Id and Text are all required and must appear in
/// that order.
/// </summary>
public class
FBErgebnis_ELEM_Meldung : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE =
	new XBQualifiedName (
		"ns://erv.justiz.gv.at/Fdb/V1_0",
		"FBErgebnis_ELEM_Meldung");

    protected static object[] particleInfo = {
	new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/V1_0", "Kategorie"),
	new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/V1_0", "Id"),
	new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/V1_0", "Text")};


    protected bool elementEmpty;

    protected string kategorie;
    protected string id;
    protected string text;

    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
        // Does nothing by default, can be overridden
    } // End validateAttrs()

    protected virtual bool decodeAttr (
	string name, string ns, string prefix,
	string text, bool[] _attrPresenceFlags, XBContext xbContext
    ) {
        // Does nothing by default, can be overridden
        return false;
    } // End decodeAttr()

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
        // Does nothing by default, can be overridden
    } // End encodeAttrs()

    /// <summary>
    /// The three children are read strictly in sequence. Each step peeks at the next element's name
    /// before the following check, so order is enforced as well as presence.
    /// </summary>
    protected virtual bool decodeContent (
	XmlTextReader reader, XBContext xbContext, bool decodeAllContent
    ) {
      try {
        bool hasMoreContent; // true if more XML content is possible
        if (elementEmpty) {
	    hasMoreContent = false; // Empty element: no more content
        } else {
            // Move to first element within parent element.
	    hasMoreContent = // ok=true, must have more content
		    XMLStreamHelper.moveToContentElement(reader);
	} // End else not empty element
	if (hasMoreContent) {
	    string    localName = null;
	    string namespaceURI = null;

	    localName = reader.LocalName;
	    namespaceURI = reader.NamespaceURI;

            // A message that starts with any element other than Kategorie throws. Reordered
            // children such as Id before Kategorie are rejected.
            if (hasMoreContent && XBQualifiedName.namesMatch(
		    (XBQualifiedName)particleInfo[0], namespaceURI, localName)
	    ) { // -------------------- {ns://erv.justiz.gv.at/Fdb/V1_0}Kategorie
                xbContext.decodeSchemaLocationAttrs (reader);
                {
		    string val;
		    // ReadString returns the element's text as it stands. No whitespace collapsing happens
		    // here, unlike the Ok flag in FBErgebnis_ELEM.
		    val =
			reader.ReadString ();
                kategorie =
		    val;
		}
                hasMoreContent =
                    // ok if false, no more possible content
		    XMLStreamHelper.moveToContentElement(reader);
		// Refresh the names only when another element exists. Otherwise the stale Kategorie name
		// would be checked against Id and fall into the error branch.
		if (hasMoreContent) {
		    localName = reader.LocalName; // Peek ahead
		    namespaceURI = reader.NamespaceURI;
		}
	    } else { // ------------------------ ERROR no content this element
		// Kategorie was present but the next element is not Id. Report that element rather than a
		// missing Id.
		if (hasMoreContent) {
		    throw new XBUnexpectedElementException (namespaceURI, localName);
		} // End if more content
		// Kategorie was the last child, so Id occurs 0 times.
		throw new XBOccurrencesException(0, "kategorie") ;
	    } // End error no content for this element

            if (hasMoreContent && XBQualifiedName.namesMatch(
		    (XBQualifiedName)particleInfo[1], namespaceURI, localName)
	    ) { // -------------------- {ns://erv.justiz.gv.at/Fdb/V1_0}Id
                xbContext.decodeSchemaLocationAttrs (reader);
                {
		    string val;
		    val =
			reader.ReadString ();
                id =
		    val;
		}
                hasMoreContent =
                    // ok if false, no more possible content
		    XMLStreamHelper.moveToContentElement(reader);
		if (hasMoreContent) {
		    localName = reader.LocalName; // Peek ahead
		    namespaceURI = reader.NamespaceURI;
		}
	    } else { // ------------------------ ERROR no content this element
		if (hasMoreContent) {
		    throw new XBUnexpectedElementException (namespaceURI, localName);
		} // End if more content
		throw new XBOccurrencesException(0, "id") ;
	    } // End error no content for this element

            if (hasMoreContent && XBQualifiedName.namesMatch(
		    (XBQualifiedName)particleInfo[2], namespaceURI, localName)
	    ) { // -------------------- {ns://erv.justiz.gv.at/Fdb/V1_0}Text
                xbContext.decodeSchemaLocationAttrs (reader);
                {
		    string val;
		    val =
			reader.ReadString ();
                text =
		    val;
		}
                // After Text no further child is allowed. Any element left over is rejected below
                // because decode() passes decodeAllContent as true.
                hasMoreContent =
                    // ok if false, no more possible content
		    XMLStreamHelper.moveToContentElement(reader);
	    } else { // ------------------------ ERROR no content this element
		if (hasMoreContent) {
		    throw new XBUnexpectedElementException (namespaceURI, localName);
		} // End if more content
		throw new XBOccurrencesException(0, "text") ;
	    } // End error no content for this element


	    if (decodeAllContent & hasMoreContent) {
		throw new XBUnexpectedElementException (
			    reader.NamespaceURI, reader.LocalName);
	    } // End if (decodeAllContent)
	} else { // ----------------------- no content left in parent
	    // Reached for an empty <Meldung/>: Kategorie is missing.
	    throw new XBOccurrencesException(0/*occurs*/);
	} // End if (no content left in parent)
	return hasMoreContent;
      } catch (XmlException e) {
	throw new XBException (e.ToString(), e);
      } // End catch XmlException
    } // End decodeContent()


    /// <summary>
    /// All three children are written on every call. No field is checked for being set here, unlike
    /// the required-field checks in the other types.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {

        // Encode element Kategorie
	encoder.encodeStartElement (
		"Kategorie", _ErvFdbErgebnis.NS_URI,
		_ErvFdbErgebnis.NS_PREFIX);
	string val;
	val =
	    kategorie;
	encoder.encodeChars (val);
	encoder.encodeEndElement ();

        // Encode element Id
	encoder.encodeStartElement (
		"Id", _ErvFdbErgebnis.NS_URI,
		_ErvFdbErgebnis.NS_PREFIX);
	val =
	    id;
	encoder.encodeChars (val);
	encoder.encodeEndElement ();

        // Encode element Text
	encoder.encodeStartElement (
		"Text", _ErvFdbErgebnis.NS_URI,
		_ErvFdbErgebnis.NS_PREFIX);
	val =
	    text;
	encoder.encodeChars (val);
	encoder.encodeEndElement ();
    } // End encodeContent()


    // Decodes object from XML using current element in XML stream
    // as root element of the object.
    public virtual void decode (
	XmlTextReader reader, XBContext xbContext,
	bool isNilled, bool hasDefault
    ) {
        decodeNamespaces (reader);
        // Is element is empty: <foo/>?
	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	for (bool ok = reader.MoveToFirstAttribute();
	     ok; ok = reader.MoveToNextAttribute()) {
	    string attrText  = reader.Value;
	    string namespace_ = reader.NamespaceURI;
	    string name      = reader.LocalName;
	    string prefix    = reader.Prefix;
            // Following rules from DOM Level 2 Recommendation,
            // see http://www.w3.org/TR/DOM-Level-2
	    if ((namespace_.CompareTo(
		    "http://www.w3.org/2001/XMLSchema-instance") != 0) &&
		(namespace_.CompareTo(
		    "http://www.w3.org/2000/xmlns/") != 0)) {
		// The loop variable is attrText so it does not hide the text field of this class.
		decodeAttr (name, namespace_, prefix, attrText, null, xbContext);
            } // End else normal attribute
	} // End for all attributes
	validateAttrs (null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent (reader, xbContext, true);
        } // End if valid <E/> element
    } // End decode()

    // Encode this object as an XML element.
    // ignoreContent parameter: used for nillable elements with xsi:nil="true"
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent
    ) {
        encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType (XSD_TYPE);
        } // End if xsi:type somehow needed
        encodeAttrs (encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent (encoder, xbContext);
        } // End else not nillable
    } // End encode()

    public FBErgebnis_ELEM_Meldung() {
    } // End default constructor

    /// <summary>
    /// Plain accessors: they return null when the field was never set, unlike the throwing getters
    /// of the required elements.
    /// </summary>
    public string getKategorie () {
	return kategorie;
    }

    public void setKategorie (string value) {
	kategorie = value;
    }

    public string Kategorie {
	get {
	    return kategorie;
	}
	set {
	    kategorie = value;
	}
    }
    // end property kategorie

    public string getId () {
	return id;
    }

    public void setId (string value) {
	id = value;
    }

    public string Id {
	get {
	    return id;
	}
	set {
	    id = value;
	}
    }
    // end property id

    public string getText () {
	return text;
    }

    public void setText (string value) {
	text = value;
    }

    public string Text {
	get {
	    return text;
	}
	set {
	    text = value;
	}
    }
    // end property text

} // End class FBErgebnis_ELEM_Meldung


/// <summary>
/// The register's result. It holds an optional Ok flag followed by zero or more Meldung entries.
/// </summary>
public class
FBErgebnis_ELEM : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE =
	new XBQualifiedName (
		"ns://erv.justiz.gv.at/Fdb/V1_0",
		"FBErgebnis_ELEM");

    protected static object[] particleInfo = {
	new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/V1_0", "Ok"),
	new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/V1_0", "Meldung")};


    protected bool elementEmpty;

    protected bool ok;
    /// <summary>
    /// Tracks whether Ok is present, because a bool field cannot tell "false" apart from "absent".
    /// </summary>
    protected bool _set_ok;
    protected IList<FBErgebnis_ELEM_Meldung> meldung;

    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
        // Does nothing by default, can be overridden
    } // End validateAttrs()

    protected virtual bool decodeAttr (
	string name, string ns, string prefix,
	string text, bool[] _attrPresenceFlags, XBContext xbContext
    ) {
        // Does nothing by default, can be overridden
        return false;
    } // End decodeAttr()

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
        // Does nothing by default, can be overridden
    } // End encodeAttrs()

    /// <summary>
    /// Unlike the other types, missing content is not an error here. An empty &lt;FBErgebnis/&gt;
    /// decodes without throwing and returns false.
    /// </summary>
    protected virtual bool decodeContent (
	XmlTextReader reader, XBContext xbContext, bool decodeAllContent
    ) {
      try {
        bool hasMoreContent; // true if more XML content is possible
        if (elementEmpty) {
	    hasMoreContent = false; // Empty element: no more content
        } else {
            // Move to first element within parent element.
	    hasMoreContent = // ok=true, must have more content
		    XMLStreamHelper.moveToContentElement(reader);
	} // End else not empty element
	if (hasMoreContent) {
	    string    localName = null;
	    string namespaceURI = null;

	    localName = reader.LocalName;
	    namespaceURI = reader.NamespaceURI;

            // Ok is optional. If the first child is not Ok, decoding moves straight on to the
            // Meldung entries.
            if (hasMoreContent && XBQualifiedName.namesMatch(
		    (XBQualifiedName)particleInfo[0], namespaceURI, localName)
	    ) { // -------------------------------------- {ns://erv.justiz.gv.at/Fdb/V1_0}Ok
                xbContext.decodeSchemaLocationAttrs (reader);
                {
		    string val;
		    val =
			reader.ReadString ();
                            // Collapses whitespace before parsing, so " true " with surrounding
                            // spaces or newlines parses the same as "true".
                            val = XBSimpleType.whitespaceCollapse (val);
                            ok =
		    XBSimpleType.parseBoolean (val);
                            // Set only after parseBoolean succeeds. An unparsable value therefore
                            // never leaves _set_ok true.
                            _set_ok = true;
		}
                hasMoreContent =
                    // ok will be true if more content is possible
		    XMLStreamHelper.moveToContentElement(reader);
		if (hasMoreContent) {
		    localName = reader.LocalName; // Peek ahead
		    namespaceURI = reader.NamespaceURI;
		}
	    } // End optional element absent

	    // Replaces any earlier list, so decoding twice does not append. This happens only when the
	    // element has content; an empty element leaves meldung as it was.
	    meldung = new List<FBErgebnis_ELEM_Meldung>();
	    if (hasMoreContent) {
		// Zero or more Meldung entries. Looping stops at the first element with a different name,
		// which then fails the decodeAllContent check below.
		while (XBQualifiedName.namesMatch(
		    (XBQualifiedName)particleInfo[1], namespaceURI, localName)
		) { // ------------------------------------ {ns://erv.justiz.gv.at/Fdb/V1_0}Meldung
                    FBErgebnis_ELEM_Meldung val;
                    val = new FBErgebnis_ELEM_Meldung();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    val.decode (reader, xbContext, false/*nil*/,
		            false/*hasDefault*/);
		    meldung.Add(val);
                    hasMoreContent =
                        // false if no more possible content
		        XMLStreamHelper.moveToContentElement(reader);
		    // The end of the parent was reached after this entry, so there is nothing to peek at.
		    if (hasMoreContent == false) { // End of XML markup
			break;
		    } // End if end of XML markup

		    localName = reader.LocalName; // Peek ahead
		    namespaceURI = reader.NamespaceURI;
		} // End while another occurrence of element in XML
	    } // End decode occurrences if more XML content
	    // Anything other than Ok first and then Meldung entries throws, for example an Ok after a
	    // Meldung.
	    if (decodeAllContent & hasMoreContent) {
		throw new XBUnexpectedElementException (
			    reader.NamespaceURI, reader.LocalName);
	    } // End if (decodeAllContent)
	} // End if (no content left in parent)
	return hasMoreContent;
      } catch (XmlException e) {
	throw new XBException (e.ToString(), e);
      } // End catch XmlException
    } // End decodeContent()


    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {

        // Encode optional property Ok
        if (_set_ok) {
	    encoder.encodeStartElement (
		      "Ok", _ErvFdbErgebnis.NS_URI,
		      _ErvFdbErgebnis.NS_PREFIX);
	    string val;
	    val =
                ok ? "true" : "false";
            // The value is always the literal "true" or "false", which needs no escaping.
            encoder.encodeCharsNoEscaping(val);
	    encoder.encodeEndElement ();
        } // End optional property is set

        // Encode the {ns://erv.justiz.gv.at/Fdb/V1_0}Meldung occurrences
        if (meldung != null) {
            foreach (FBErgebnis_ELEM_Meldung item in meldung) {
	        encoder.encodeStartElement (
		        "Meldung", _ErvFdbErgebnis.NS_URI,
		        _ErvFdbErgebnis.NS_PREFIX);
                // Each entry is wrapped in a Meldung start and end tag here. The item only writes
                // its three children.
                item.encode (encoder, xbContext, null, false);
	        encoder.encodeEndElement ();
            }
	} // End if meldung is set
    } // End encodeContent()


    // Decodes object from XML using current element in XML stream
    // as root element of the object.
    public virtual void decode (
	XmlTextReader reader, XBContext xbContext,
	bool isNilled, bool hasDefault
    ) {
        decodeNamespaces (reader);
        // Is element is empty: <foo/>?
	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	// The loop variable is hasAttr so it does not hide the ok field.
	for (bool hasAttr = reader.MoveToFirstAttribute();
	     hasAttr; hasAttr = reader.MoveToNextAttribute()) {
	    string text      = reader.Value;
	    string namespace_ = reader.NamespaceURI;
	    string name      = reader.LocalName;
	    string prefix    = reader.Prefix;
            // Following rules from DOM Level 2 Recommendation,
            // see http://www.w3.org/TR/DOM-Level-2
	    if ((namespace_.CompareTo(
		    "http://www.w3.org/2001/XMLSchema-instance") != 0) &&
		(namespace_.CompareTo(
		    "http://www.w3.org/2000/xmlns/") != 0)) {
		decodeAttr (name, namespace_, prefix, text, null, xbContext);
            } // End else normal attribute
	} // End for all attributes
	validateAttrs (null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent (reader, xbContext, true);
        } // End if valid <E/> element
    } // End decode()

    // Encode this object as an XML element.
    // ignoreContent parameter: used for nillable elements with xsi:nil="true"
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent
    ) {
        encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType (XSD_TYPE);
        } // End if xsi:type somehow needed
        encodeAttrs (encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent (encoder, xbContext);
        } // End else not nillable
    } // End encode()

    public FBErgebnis_ELEM() {
    } // End default constructor

    // Getter method for simple single value member of complex type: ok
    public bool getOk () {
	// Throws rather than returning false when Ok is absent. Use isSetOk to tell the two apart.
	if (!_set_ok) {
	    throw new XBException ("field ok not set");
	}
	return ok;
    }

    public bool isSetOk () {
	return _set_ok;
    }

    // Setter method for simple single value member of complex type: ok
    public void setOk (bool value) {
	ok = value;
	_set_ok = true;
    }

    // Marks ok as not set
    public void setOk () {
	_set_ok = false;
    }

    public bool Ok {
	get {
	    if (!_set_ok) {
		throw new XBException ("field ok not set");
	    }
	    return ok;
	}
	set {
	    ok = value;
	    _set_ok = true;
	}
    }
    // end property ok

    // Getter method for maxOccurs > 1 of complex type property (result type List): meldung
    public IList<FBErgebnis_ELEM_Meldung> getMeldung () {
	if (meldung == null) {
	    meldung = new List<FBErgebnis_ELEM_Meldung>();
	}
	return meldung;
    }

    public bool isSetMeldung () {
	return meldung != null;
    }

    /// <summary>
    /// Drops the list. Later encoding writes no Meldung elements, the same as for an empty list.
    /// </summary>
    public void unsetMeldung () {
	meldung = null;
    }

    /// <summary>
    /// Get-only property. Entries are changed by editing the returned list, which is the stored
    /// list itself.
    /// </summary>
    public IList<FBErgebnis_ELEM_Meldung> Meldung {
	get {
	    if (meldung == null) {
		meldung = new List<FBErgebnis_ELEM_Meldung>();
	    }
	    return meldung;
	}
    }
    // end property meldung

} // End class FBErgebnis_ELEM


/// <summary>
/// Document-level codec for the FBErgebnis root element. It owns a separate XBContext from the
/// report codec.
/// </summary>
public class
FBErgebnis_CC : XBDocumentCodec {

    protected bool elementEmpty;

    protected FBErgebnis_ELEM fBErgebnis;

    public void encodeDocument (XBXmlEncoder encoder) {
        encoder.encodeStartDocument();
	encode (encoder, _xbContext); // First element encodes namespace attrs.
    } // End encodeDocument()

    public void decodeDocument (XmlTextReader reader) {
	XMLStreamHelper.beginDocumentDecode(reader); // Begin parsing XML stream
	decode (reader, _xbContext);
    } // End decodeDocument()

    // Decodes object from XML using current element in XML stream
    // as root element of the object.
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
        // Clears schemaLocation attributes left over from a previous decode on this context.
        xbContext.clearSchemaLocationAttrs();
        try {
	    string    localName = null;
	    string namespaceURI = null;

	    localName =
		reader.LocalName;
	    namespaceURI =
		reader.NamespaceURI;

	    bool hasMoreContent = true;

            // The root must be {…Fdb/V1_0}FBErgebnis. Any other root throws before anything is
            // decoded.
            if (hasMoreContent && XBQualifiedName.namesMatch(
		(XBQualifiedName)particleInfo[0], namespaceURI, localName)
	    ) { // ----------------------------------------------------- {ns://erv.justiz.gv.at/Fdb/V1_0}FBErgebnis
                fBErgebnis = new FBErgebnis_ELEM();
                xbContext.decodeSchemaLocationAttrs (reader);
                fBErgebnis.decode (reader, xbContext, false/*nil*/, false/*hasDefault*/);
                hasMoreContent =
                    // ok if false, no more content
		    XMLStreamHelper.moveToContentElement(reader);
	    } else { // ------------------------ ERROR no content this element
		if (hasMoreContent) {
		    throw new XBUnexpectedElementException (namespaceURI, localName);
		} // End if more content
		throw new XBOccurrencesException (0, "fBErgebnis") ;
	    } // End error no content for this element
	    // Anything after the root end tag is rejected.
	    if (hasMoreContent) {
		// No further XML content is allowed after the document element.
	        throw new XBUnexpectedElementException (
			    reader.NamespaceURI, reader.LocalName);
	    } // End if (more content)
	} catch (XmlException e) {
	    throw new XBException (e.ToString(), e);
	} // End catch XmlException
    } // End decode()


    public virtual void
    encode (XBXmlEncoder encoder, XBContext xbContext) {
	// Make sure all the required properties have been set.
	if (fBErgebnis is null) {
	    // The root object must be set before encoding. Its own Ok and Meldung fields are optional,
	    // so only this null check applies.
	    throw new XBException ("field fBErgebnis not set");
	} // End if field isn't set

        // Start root element E: <{ns://erv.justiz.gv.at/Fdb/V1_0}FBErgebnis>
        encoder.encodeStartElement(
		"FBErgebnis", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
        xbContext.encodeSchemaLocationAttrs (encoder);
	fBErgebnis.encode (encoder, xbContext, null/*embedded*/, false);

        encoder.encodeEndElement ();
    } // End encode()

    // Generated for global element {ns://erv.justiz.gv.at/Fdb/V1_0}FBErgebnis
    protected static object[] particleInfo = {
	new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis")};

       public XBContext _xbContext = new XBContext();

       public FBErgebnis_CC() {
       } // End default constructor


    // Accessor methods for element E {ns://erv.justiz.gv.at/Fdb/V1_0}FBErgebnis
    public FBErgebnis_ELEM getFBErgebnis () {
	if (fBErgebnis is null) {
	    throw new XBException ("field fBErgebnis not set");
	}
	return fBErgebnis;
    }

    public bool isSetFBErgebnis () {
	return !(fBErgebnis is null);
    }

    public void setFBErgebnis (FBErgebnis_ELEM value) {
	fBErgebnis = value;
    }

    public FBErgebnis_ELEM FBErgebnis {
	get {
	    if (fBErgebnis is null) {
		throw new XBException ("field fBErgebnis not set");
	    }
	    return fBErgebnis;
	}
	set {
	    fBErgebnis = value;
	}
    }
    // end property fBErgebnis
}


public class
_ErvFdbErgebnis {

    // XML namespace declarations
    public static XBXmlNamespace[] namespaceContext = {
	new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_4"),
	new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7"),
	new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_0"),
	new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0"),
	new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_9"),
	new XBXmlNamespace("ns5", "ns://erv.justiz.gv.at/Fdb/V1_8")
    };

    public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_0";
    public static readonly string NS_PREFIX = "";


    public static com.objsys.xbinder.runtime.XBDoubleFormat
    defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();

    public _ErvFdbErgebnis() {
    }
}

} // End namespace Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis
