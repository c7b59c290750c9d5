using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErtragsteuerIB {
public class
FBErtragsteuerIB_ELEM : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE =
	new XBQualifiedName (
		"ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0",
		"FBErtragsteuerIB_ELEM");

    protected static object[] particleInfo = {
	new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0", "Ertragsteuerinformationsbericht")};


    protected bool elementEmpty;

    protected FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht ertragsteuerinformationsbericht;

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
    /// Reads the single required Ertragsteuerinformationsbericht child. An empty element, or a
    /// first child with any other name, throws, so a decoded object always has the child set.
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

            // Matches on both namespace URI and local name. A child with the right local name in
            // another namespace is rejected as unexpected.
            if (hasMoreContent && XBQualifiedName.namesMatch(
		    (XBQualifiedName)particleInfo[0], namespaceURI, localName)
	    ) { // -------------------- {ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0}Ertragsteuerinformationsbericht
                ertragsteuerinformationsbericht = new FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht();
                xbContext.decodeSchemaLocationAttrs (reader);
                ertragsteuerinformationsbericht.decode (reader, xbContext, false/*nil*/, false/*hasDefault*/);
                // The return value is false once the parent's end tag is reached. It is true only
                // if another element follows the child, and that case is rejected below.
                hasMoreContent =
                    // ok if false, no more possible content
		    XMLStreamHelper.moveToContentElement(reader);
	    } else { // ------------------------ ERROR no content this element
		// If an element is present but is not the expected child, report that element. The
		// occurrences error is left for the case where nothing is present at all.
		if (hasMoreContent) {
		    throw new XBUnexpectedElementException (namespaceURI, localName);
		} // End if more content
		throw new XBOccurrencesException(0, "ertragsteuerinformationsbericht") ;
	    } // End error no content for this element


	    // When decodeAllContent is set, which is how decode() calls this, any sibling after the
	    // one allowed child is an error rather than being left for the caller.
	    if (decodeAllContent & hasMoreContent) {
		throw new XBUnexpectedElementException (
			    reader.NamespaceURI, reader.LocalName);
	    } // End if (decodeAllContent)
	} else { // ----------------------- no content left in parent
	    // Reached for <FBErtragsteuerIB/> or an element with no child elements: the required child
	    // occurs 0 times.
	    throw new XBOccurrencesException(0/*occurs*/);
	} // End if (no content left in parent)
	return hasMoreContent;
      } catch (XmlException e) {
	// Parser errors surface as XBException, so callers only need to catch the XBinder exception
	// family. The original is kept as the inner exception.
	throw new XBException (e.ToString(), e);
      } // End catch XmlException
    } // End decodeContent()


    /// <summary>
    /// The child must be set before encoding. Otherwise this throws before any start tag is
    /// written, so no half-written element is left in the output.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
	// Make sure all the required properties have been set.
	if (ertragsteuerinformationsbericht is null) {
	    throw new XBException ("field ertragsteuerinformationsbericht not set");
	} // End if field isn't set

	// Encode element Ertragsteuerinformationsbericht
	encoder.encodeStartElement(
		"Ertragsteuerinformationsbericht", _ErvFdbErtragsteuerIB.NS_URI,
		_ErvFdbErtragsteuerIB.NS_PREFIX);
	// Passing null as the declared type means the child never gets an xsi:type attribute.
	ertragsteuerinformationsbericht.encode (encoder, xbContext, null, false);
	encoder.encodeEndElement();
    } // End encodeContent()


    // Decodes object from XML using current element in XML stream
    // as root element of the object.
    public virtual void decode (
	XmlTextReader reader, XBContext xbContext,
	bool isNilled, bool hasDefault
    ) {
        // Namespace declarations are read before the attributes are walked, so prefixes on this
        // element resolve for its content.
        decodeNamespaces (reader);
        // Is element is empty: <foo/>?
	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	// Attributes in the xsi and xmlns namespaces are skipped. Every other attribute goes to
	// decodeAttr, which ignores it unless a subclass overrides it.
	for (bool ok = reader.MoveToFirstAttribute();
	     ok; ok = reader.MoveToNextAttribute()) {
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
	// Null presence flags are passed because this type declares no attributes to track.
	validateAttrs (null);
        // A nilled element must be empty, and its content is not decoded, so the child stays
        // unset.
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
        // xsi:type is written only when the caller names a declared type that differs from this
        // one. A null declared type, as used by the document codec, never adds it.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType (XSD_TYPE);
        } // End if xsi:type somehow needed
        encodeAttrs (encoder, xbContext);
        // With ignoreContent the element is written as xsi:nil="true" with no children, so
        // encodeContent's required-field check is bypassed.
        if (ignoreContent) {
            encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent (encoder, xbContext);
        } // End else not nillable
    } // End encode()

    public FBErtragsteuerIB_ELEM() {
    } // End default constructor

    /// <summary>
    /// Throws instead of returning null. Use isSetErtragsteuerinformationsbericht to test for
    /// presence first.
    /// </summary>
    public FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht getErtragsteuerinformationsbericht () {
	if (ertragsteuerinformationsbericht is null) {
	    throw new XBException ("field ertragsteuerinformationsbericht not set");
	}
	return ertragsteuerinformationsbericht;
    }

    public bool isSetErtragsteuerinformationsbericht () {
	return !(ertragsteuerinformationsbericht is null);
    }

    /// <summary>
    /// Accepts null, which makes the field unset again. Encoding then throws.
    /// </summary>
    public void setErtragsteuerinformationsbericht (FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht value) {
	ertragsteuerinformationsbericht = value;
    }

    /// <summary>
    /// The property getter throws when unset, just like getErtragsteuerinformationsbericht.
    /// </summary>
    public FBErtragsteuerIB_ELEM_Ertragsteuerinformationsbericht Ertragsteuerinformationsbericht {
	get {
	    if (ertragsteuerinformationsbericht is null) {
		throw new XBException ("field ertragsteuerinformationsbericht not set");
	    }
	    return ertragsteuerinformationsbericht;
	}
	set {
	    ertragsteuerinformationsbericht = value;
	}
    }
    // end property ertragsteuerinformationsbericht

} // End class FBErtragsteuerIB_ELEM


/// <summary>
/// Document-level codec for the FBErtragsteuerIB root element. It owns its own XBContext, so
/// schemaLocation state is not shared with other codecs.
/// </summary>
public class
FBErtragsteuerIB_CC : XBDocumentCodec {

    protected bool elementEmpty;

    protected FBErtragsteuerIB_ELEM fBErtragsteuerIB;

    public void encodeDocument (XBXmlEncoder encoder) {
        encoder.encodeStartDocument();
	// The root element is written first, so namespace declarations end up as attributes on it.
	encode (encoder, _xbContext); // First element encodes namespace attrs.
    } // End encodeDocument()

    public void decodeDocument (XmlTextReader reader) {
	// Positions the reader on the root element before decode() inspects its name.
	XMLStreamHelper.beginDocumentDecode(reader); // Begin parsing XML stream
	decode (reader, _xbContext);
    } // End decodeDocument()

    // Decodes object from XML using current element in XML stream
    // as root element of the object.
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
        // Clears schemaLocation attributes left over from a previous document decoded with the
        // same context.
        xbContext.clearSchemaLocationAttrs();
        try {
	    string    localName = null;
	    string namespaceURI = null;

	    localName =
		reader.LocalName;
	    namespaceURI =
		reader.NamespaceURI;

	    bool hasMoreContent = true;

            // The root element must be {…ErtragsteuerAngaben/V1_0}FBErtragsteuerIB. Any other root
            // throws at once.
            if (hasMoreContent && XBQualifiedName.namesMatch(
		(XBQualifiedName)particleInfo[0], namespaceURI, localName)
	    ) { // ------------------------------------------- {ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0}FBErtragsteuerIB
                fBErtragsteuerIB = new FBErtragsteuerIB_ELEM();
                xbContext.decodeSchemaLocationAttrs (reader);
                fBErtragsteuerIB.decode (reader, xbContext, false/*nil*/, false/*hasDefault*/);
                hasMoreContent =
                    // ok if false, no more content
		    XMLStreamHelper.moveToContentElement(reader);
	    } else { // ------------------------ ERROR no content this element
		if (hasMoreContent) {
		    throw new XBUnexpectedElementException (namespaceURI, localName);
		} // End if more content
		throw new XBOccurrencesException (0, "fBErtragsteuerIB") ;
	    } // End error no content for this element
	    // Anything after the root end tag makes the whole document invalid.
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
	if (fBErtragsteuerIB is null) {
	    // The required root object must be set before encoding. This throw happens before the
	    // start tag is written.
	    throw new XBException ("field fBErtragsteuerIB not set");
	} // End if field isn't set

        // Start root element E: <{ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0}FBErtragsteuerIB>
        encoder.encodeStartElement(
		"FBErtragsteuerIB", _ErvFdbErtragsteuerIB.NS_URI, _ErvFdbErtragsteuerIB.NS_PREFIX);
        // schemaLocation attributes from the context go on the root start tag, before any child
        // content.
        xbContext.encodeSchemaLocationAttrs (encoder);
	fBErtragsteuerIB.encode (encoder, xbContext, null/*embedded*/, false);

        encoder.encodeEndElement ();
    } // End encode()

    // Generated for global element {ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0}FBErtragsteuerIB
    protected static object[] particleInfo = {
	new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0", "FBErtragsteuerIB")};

       /// <summary>
       /// Public and mutable. encodeDocument and decodeDocument always use this instance.
       /// </summary>
       public XBContext _xbContext = new XBContext();

       public FBErtragsteuerIB_CC() {
       } // End default constructor


    // Accessor methods for element E {ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0}FBErtragsteuerIB
    public FBErtragsteuerIB_ELEM getFBErtragsteuerIB () {
	if (fBErtragsteuerIB is null) {
	    throw new XBException ("field fBErtragsteuerIB not set");
	}
	return fBErtragsteuerIB;
    }

    public bool isSetFBErtragsteuerIB () {
	return !(fBErtragsteuerIB is null);
    }

    public void setFBErtragsteuerIB (FBErtragsteuerIB_ELEM value) {
	fBErtragsteuerIB = value;
    }

    public FBErtragsteuerIB_ELEM FBErtragsteuerIB {
	get {
	    if (fBErtragsteuerIB is null) {
		throw new XBException ("field fBErtragsteuerIB not set");
	    }
	    return fBErtragsteuerIB;
	}
	set {
	    fBErtragsteuerIB = value;
	}
    }
    // end property fBErtragsteuerIB
}


public class
_ErvFdbErtragsteuerIB {

    // XML namespace declarations
    public static XBXmlNamespace[] namespaceContext = {
	new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_4"),
	new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7"),
	new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/V1_0"),
	new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0"),
	new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_9"),
	new XBXmlNamespace("ns5", "ns://erv.justiz.gv.at/Fdb/V1_8")
    };

    public static readonly string NS_URI = "ns://erv.justiz.gv.at/Fdb/ErtragsteuerAngaben/V1_0";
    /// <summary>
    /// With an empty prefix, elements are written unprefixed in the default namespace.
    /// </summary>
    public static readonly string NS_PREFIX = "";


    public static com.objsys.xbinder.runtime.XBDoubleFormat
    defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();

    public _ErvFdbErtragsteuerIB() {
    }
}

} // End namespace Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErtragsteuerIB
