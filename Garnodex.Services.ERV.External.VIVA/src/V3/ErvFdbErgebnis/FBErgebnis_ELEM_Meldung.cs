using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis {
/// <summary>
/// Represents the XML element &quot;Meldung&quot;. Generated at ----------------------------.
/// </summary>
public class FBErgebnis_ELEM_Meldung : XBComplexType {
    /// <summary>
    /// encode compares this type name with the declared type, and writes xsi:type only when they
    /// differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis_ELEM_Meldung");

    /// <summary>
    /// This flag is true if the element is empty. 
    /// Generated at "----------------------------".
    /// </summary>
    protected bool elementEmpty;


    /// <summary>
    /// All three string fields default to null. decodeContent requires all three elements, but the
    /// setters accept null.
    /// </summary>
    protected string  kategorie;

    protected string  id;

    protected string  text;

    /// <summary>
    /// Returns the value of the field 'Kategorie'. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <returns> The value of the field 'Kategorie'. </returns>
    public string getKategorie() {
        // This returns null when no value has been decoded or set, and there is no presence flag.
        return kategorie;
    }

    /// <summary>
    /// Sets the value of the field 'Kategorie'. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="value"> The value to be set. </param>
    public void setKategorie(string value) {
        kategorie = value;
    }

    /// <summary>
    /// Wrapper property providing access to "Kategorie". 
    /// Generated at "----------------------------".
    /// </summary>
    public string Kategorie { 
        get {
            return kategorie;
        }
        set {
            kategorie = value;
        }
    }

    /// <summary>
    /// Returns the value of the field 'Id'. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <returns> The value of the field 'Id'. </returns>
    public string getId() {
        return id;
    }

    /// <summary>
    /// Sets the value of the field 'Id'. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="value"> The value to be set. </param>
    public void setId(string value) {
        id = value;
    }

    /// <summary>
    /// Wrapper property providing access to "Id". 
    /// Generated at "----------------------------".
    /// </summary>
    public string Id { 
        get {
            return id;
        }
        set {
            id = value;
        }
    }

    /// <summary>
    /// Returns the value of the field 'Text'. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <returns> The value of the field 'Text'. </returns>
    public string getText() {
        return text;
    }

    /// <summary>
    /// Sets the value of the field 'Text'. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="value"> The value to be set. </param>
    public void setText(string value) {
        text = value;
    }

    /// <summary>
    /// Wrapper property providing access to "Text". 
    /// Generated at "----------------------------".
    /// </summary>
    public string Text { 
        get {
            return text;
        }
        set {
            text = value;
        }
    }
    /// <summary>
    /// Validate after all attributes have been decoded. If any of the XML attributes are mandatory they should be verified here. Subclasses already contain generated code for this if necessary. This method does nothing in some general types. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="_attrPresenceFlags"> An array of booleans indicating presence of each attribute. </param>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Decodes attribute. Subclasses already contain generated code for this if necessary. This method always returns false in some general types. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="name"> The local name of the attribute. </param>
    /// <param name="ns"> The namespace URI of the attribute. </param>
    /// <param name="prefix"> The prefix of the attribute. </param>
    /// <param name="text"> The value of the attribute being decoded. </param>
    /// <param name="_attrPresenceFlags"> An array of booleans indicating presence of each attribute. </param>
    /// <param name="xbContext"> The &apos;XBContext&apos; of the XML document we are reading. </param>
    /// <returns> True if the attribute was decoded, False otherwise. </returns>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    /// <summary>
    /// Encodes the attributes of this object. This method does nothing unless overriden. Subclasses already contain generated code for this if necessary. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="encoder"> The &apos;XBXmlEncoder&apos; to encode this object into. </param>
    /// <param name="xbContext"> The &apos;XBContext&apos; of the XML document we are writing. </param>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

    /// <summary>
    /// Decodes the content of this element. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="reader"> The &apos;XmlTextReader&apos; providing the XML data being parsed. </param>
    /// <param name="xbContext"> The &apos;XBContext&apos; of the XML document we are reading. </param>
    /// <param name="decodeAllContent"> If True return only if all of the content has been decoded. If false return as soon as you have skipped 1 particle&apos;s worth of content. </param>
    /// <returns> True if new element is available to decode for an outer content. </returns>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) { try {
        bool haveElem;
        // A self-closing <Meldung/> skips the child read and then fails the required-element check
        // below.
        if(elementEmpty) {
            haveElem = false;
        } else {
            haveElem = XMLStreamHelper.moveToContentElement(reader);
        }

        if(haveElem) {
            string elem = null;
            string ns_elem = null;
            elem = reader.LocalName;
            ns_elem = reader.NamespaceURI;
            // element Kategorie
            if(haveElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns_elem, elem)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                // ReadString returns the text without collapsing whitespace, so surrounding spaces
                // in the category are kept.
                string listString = "";
                listString = reader.ReadString();
                kategorie = listString;
                haveElem = XMLStreamHelper.moveToContentElement(reader);
                // The name variables are refreshed only when another element exists. The Id check
                // below relies on these values being current.
                if(haveElem) {
                elem = reader.LocalName;
                ns_elem = reader.NamespaceURI;
                }
            } else {
                // element Kategorie
                if(haveElem) {
                    throw new XBUnexpectedElementException(ns_elem, elem);
                } else {
                    // This branch cannot be reached, because haveElem is true on entry to this
                    // block.
                    throw new XBOccurrencesException(0, "kategorie");
                }
            }
            // element Id
            if(haveElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns_elem, elem)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                string listString = "";
                listString = reader.ReadString();
                id = listString;
                haveElem = XMLStreamHelper.moveToContentElement(reader);
                if(haveElem) {
                elem = reader.LocalName;
                ns_elem = reader.NamespaceURI;
                }
            } else {
                // element Id
                if(haveElem) {
                    throw new XBUnexpectedElementException(ns_elem, elem);
                } else {
                    throw new XBOccurrencesException(0, "id");
                }
            }
            // element Text
            if(haveElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns_elem, elem)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                string listString = "";
                listString = reader.ReadString();
                text = listString;
                // The name variables are not refreshed after Text. Any element that follows is
                // reported through reader.LocalName in the check below.
                haveElem = XMLStreamHelper.moveToContentElement(reader);
            } else {
                // element Text
                if(haveElem) {
                    throw new XBUnexpectedElementException(ns_elem, elem);
                } else {
                    throw new XBOccurrencesException(0, "text");
                }
            }
            // The non-short-circuit & is used here. Any element after Text is rejected when the
            // caller requires all content to be decoded.
            if(decodeAllContent & haveElem) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        } else {
            // An empty Meldung, or one with no child elements, is rejected here.
            throw new XBOccurrencesException(0);
        }
        return haveElem;
        } catch(XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Encodes the content of this element. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="encoder"> The &apos;XBXmlEncoder&apos; to encode into. </param>
    /// <param name="xbContext"> The &apos;XBContext&apos; of the XML document we are writing. </param>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        // All three elements are always written, even when a field is null. The output for null
        // depends on encodeChars in XBinder.
        encoder.encodeStartElement("Kategorie", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
        String tmpString = kategorie;
        // Unlike the Ok element, these strings go through the escaping path, because category,
        // identifier and text may contain markup characters.
        encoder.encodeChars(tmpString);
        encoder.encodeEndElement();
        encoder.encodeStartElement("Id", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
        tmpString = id;
        encoder.encodeChars(tmpString);
        encoder.encodeEndElement();
        encoder.encodeStartElement("Text", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
        tmpString = text;
        encoder.encodeChars(tmpString);
        encoder.encodeEndElement();
    }

    /// <summary>
    /// Decodes an instance of the type &apos;FBErgebnis_ELEM_Meldung&apos; from the XML data provided by the specified &apos;reader&apos;. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="reader"> The &apos;XmlTextReader&apos; providing the XML data being parsed. </param>
    /// <param name="xbContext"> The &apos;XBContext&apos; of the XML document we are reading. </param>
    /// <param name="isNilled"> True if the element is nilled, false otherwise. </param>
    /// <param name="hasDefault"> True if the element has a default value. </param>
    /// <exception cref="XBException"> If something goes wrong during the decoding. </exception>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        // Decode namespace declarations on this element
        decodeNamespaces(reader);
        // Check if the element is empty
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        // Decode attributes
        for(bool decodedAttr = reader.MoveToFirstAttribute(); decodedAttr; decodedAttr = reader.MoveToNextAttribute()) {
            string text  = reader.Value;
            string ns = reader.NamespaceURI;
            string name  = reader.LocalName;
            string prefix = reader.Prefix;

            // xsi and xmlns attributes are skipped. All other attributes are passed to decodeAttr,
            // which accepts none of them and discards them without an error.
            if(!(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)) {
               decodeAttr(name, ns, prefix, text, null, xbContext);
            }
        }
        validateAttrs(null);
        if(isNilled) {
            // A nilled Meldung must be empty, and its required children are not checked in that
            // case.
            XMLStreamHelper.assertEmptyElement(reader);
        }  else  {
            decodeContent(reader, xbContext, true);
        }

    }

    /// <summary>
    /// Encodes this object as a XML element into the specified &apos;encoder&apos;. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="encoder"> The &apos;XBXmlEncoder&apos; to encode into. </param>
    /// <param name="xbContext"> The &apos;XBContext&apos; of the XML document we are writing. </param>
    /// <param name="elemDeclType">
    /// The type to be encoded as an attribute.
    /// Null indicates no type should be encoded and encodeAttr won&apos;t be called.
    /// </param>
    /// <param name="ignoreContent">
    /// This has two different meanings, first it says whether to ignore the content of a complex
    /// type or a derived primitive type but that not all content of a complex type is ignored until
    /// &quot;ignoreContent&quot; has been specified a number of times. Second it says whether or not
    /// to encode the element&apos;s contents or encode it&apos;s nil attribute so it&apos;s different from
    /// a standard element.
    /// </param>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        // Encode namespace declarations on this element
        encodeNamespaces(encoder);
        if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // When ignoreContent is true, xsi:nil is written and the three required children are left
        // out.
        if(ignoreContent) {
            // Encode empty element which is nillable
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else  {
            encodeContent(encoder, xbContext);
        }
    }
    /// <summary>
    /// The indexes are fixed. Index 0 is Kategorie, 1 is Id and 2 is Text, and decodeContent relies
    /// on this order.
    /// </summary>
    protected static object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Kategorie"),
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Id"),
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Text")
    };
    public FBErgebnis_ELEM_Meldung() {
    }
};

} // end namespace Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis
