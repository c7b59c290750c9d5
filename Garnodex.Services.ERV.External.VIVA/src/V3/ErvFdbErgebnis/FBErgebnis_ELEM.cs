using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis {
/// <summary>
/// Represents the XML element &quot;FBErgebnis&quot;. Generated at ----------------------------.
/// </summary>
public class FBErgebnis_ELEM : XBComplexType {
    /// <summary>
    /// encode compares this type name with the declared type, and writes xsi:type only when they
    /// differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis_ELEM");

    /// <summary>
    /// This flag is true if the element is empty. 
    /// Generated at "----------------------------".
    /// </summary>
    protected bool elementEmpty;


    /// <summary>
    /// Stores the value of the field 'Ok'. 
    /// Generated at "----------------------------".
    /// </summary>
    protected bool ok;

    /// <summary>
    /// Indicates whether the field 'Ok' is set. 
    /// Generated at "----------------------------".
    /// </summary>
    protected bool _set_ok;

    /// <summary>
    /// This list stays null until it is decoded, or until getMeldung or the Meldung property is
    /// called. A null list and an empty list encode to the same output.
    /// </summary>
    protected IList<FBErgebnis_ELEM_Meldung> meldung;

    /// <summary>
    /// Returns the value of the field 'Ok'. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <returns> The value of the field 'Ok'. </returns>
    public bool getOk() {
        // Ok is optional, so false is not a safe default. Callers should check isSetOk first, or
        // catch the exception.
        if(!_set_ok) {
            throw new XBException("field ok not set");
        }
        return ok;
    }

    /// <summary>
    /// Checks if the value of the field 'Ok' is set. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <returns> True if the field is set, false otherwise. </returns>
    public bool isSetOk() {
        return _set_ok;
    }

    /// <summary>
    /// Sets the value of the field 'Ok'. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="value"> The value to be set. </param>
    public void setOk(bool value) {
        ok = value;
        // The presence flag is set together with the value, so that explicitly writing false is
        // still encoded.
        _set_ok = true;
    }

    /// <summary>
    /// Unsets the value of the field 'Ok'. 
    /// Generated at "----------------------------".
    /// </summary>
    public void setOk() {
        // Only the flag is cleared, and the stale value stays in the field. The value cannot be
        // reached because getOk throws while the flag is false.
        _set_ok = false;;
    }

    /// <summary>
    /// Wrapper property providing access to "Ok". 
    /// Generated at "----------------------------".
    /// </summary>
    public bool Ok { 
        get {
            if(!_set_ok) {
                throw new XBException("field ok not set");
            }
            return ok;
        }
        set {
            ok = value;
            _set_ok = true;
        }
    }

    /// <summary>
    /// Returns the list of values of the field 'Meldung'. The list is empty if the field is not set. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <returns> The list of values of the field 'Meldung'. </returns>
    public IList<FBErgebnis_ELEM_Meldung> getMeldung() {
        // Getting the list creates an empty one as a side effect. After this, isSetMeldung reports
        // true even though no item was added.
        if(meldung == null) {
            meldung = new List<FBErgebnis_ELEM_Meldung>();
        }
        return meldung;
    }

    /// <summary>
    /// Checks if the list of values of the field 'Meldung' is set. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <returns> True if the field is set, false otherwise. </returns>
    public bool isSetMeldung() {
        // This reports whether a list object exists, not whether it has items.
        return meldung != null;
    }

    /// <summary>
    /// Removes all the values of the field 'Meldung'. 
    /// Generated at "----------------------------".
    /// </summary>
    public void unsetMeldung() {
        // The list is dropped entirely, so a list reference obtained earlier no longer reaches
        // this element.
        meldung = null;;
    }

    /// <summary>
    /// Wrapper property providing access to "Meldung". 
    /// Generated at "----------------------------".
    /// </summary>
    public IList<FBErgebnis_ELEM_Meldung> Meldung { 
        get {
            // This behaves like getMeldung and creates the list on first access, which also makes
            // isSetMeldung true.
            if(meldung == null) {
                meldung = new List<FBErgebnis_ELEM_Meldung>();
            }
            return meldung;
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
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

    /// <summary>
    /// Decodes the content of this element. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="decodeAllContent"> If True return only if all of the content has been decoded. If false return as soon as you have skipped 1 particle&apos;s worth of content. </param>
    /// <returns> True if new element is available to decode for an outer content. </returns>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) { try {
        bool haveElem;
        // A self-closing <FBErgebnis/> has no children to read. Skipping the move avoids reading
        // past the end of this element into the parent's content.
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
            // 0..1. element Ok
            if(haveElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns_elem, elem)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                String listString = reader.ReadString();
                // Whitespace is collapsed before parsing, so content such as " true " is accepted.
                listString = XBSimpleType.whitespaceCollapse(listString);
                // The value is parsed with XBinder's boolean parser. Text it cannot parse should
                // surface as an XBException.
                ok = XBSimpleType.parseBoolean(listString);
                _set_ok = true;
                haveElem = XMLStreamHelper.moveToContentElement(reader);
                if(haveElem) {
                elem = reader.LocalName;
                ns_elem = reader.NamespaceURI;
                }
            }
            int count;
            // 0..n. element Meldung
            count = 0;
            // The list is replaced on every decode, so items from an earlier decode on the same
            // instance are discarded.
            meldung = new List<FBErgebnis_ELEM_Meldung>();
            if(haveElem) {
                // The loop reads consecutive Meldung elements. It stops at the first element with
                // any other name, or when no element is left.
                while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns_elem, elem)) {
                FBErgebnis_ELEM_Meldung item = new FBErgebnis_ELEM_Meldung();
                xbContext.decodeSchemaLocationAttrs(reader);
                item.decode(reader, xbContext, false, false);
                meldung.Add(item);
                ++count;
                // Once the reader has moved past this element, the name variables are refreshed
                // only if another element exists. Otherwise they would keep the name of the last
                // Meldung.
                haveElem = XMLStreamHelper.moveToContentElement(reader);
                if(!haveElem) {
                    break;
                }
                elem = reader.LocalName;
                ns_elem = reader.NamespaceURI;
                }
            }
            // The non-short-circuit & is used here. An element left over after Meldung, for
            // example Ok placed after a Meldung, is rejected when the whole content must be
            // consumed.
            if(decodeAllContent & haveElem) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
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
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if(_set_ok) {
            encoder.encodeStartElement("Ok", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
            
             // The value is written as "true" or "false" in lower case, because Boolean.ToString
             // gives "True" or "False" and schema booleans are lower case. Escaping is not needed
             // for these two words.
             String listString = ok.ToString().ToLower();
             encoder.encodeCharsNoEscaping(listString);
             
            encoder.encodeEndElement();
        }
        // A null list writes nothing. An empty list also writes nothing, so zero messages never
        // produce a Meldung element.
        if(meldung != null) {
            foreach(FBErgebnis_ELEM_Meldung item in meldung) {
                encoder.encodeStartElement("Meldung", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }

    /// <summary>
    /// Decodes an instance of the type &apos;FBErgebnis_ELEM&apos; from the XML data provided by the specified &apos;reader&apos;. 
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
            // which accepts none of them here and discards them without an error.
            if(!(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)) {
               decodeAttr(name, ns, prefix, text, null, xbContext);
            }
        }
        validateAttrs(null);
        if(isNilled) {
            // A nilled element must have no content. The children are not decoded in that case.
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
        // xsi:type is written only when a declared type is given and it names a different type
        // than this one.
        if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // When ignoreContent is true, xsi:nil is written instead of Ok and Meldung.
        if(ignoreContent) {
            // Encode empty element which is nillable
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else  {
            encodeContent(encoder, xbContext);
        }
    }
    /// <summary>
    /// The indexes are fixed. Index 0 is Ok and index 1 is Meldung, and decodeContent relies on
    /// this order.
    /// </summary>
    protected static object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Ok"),
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Meldung")
    };
    public FBErgebnis_ELEM() {
    }
};

} // end namespace Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis
