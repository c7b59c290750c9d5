/*
 * Maps two XML complex types of the FBAntragEU namespace to C# objects that the XBinder runtime
 * can read from and write back to XML. FBAntrag_Typ carries two optional attributes, FNR and
 * PRUEFSUMME, each tracked by its own set flag. It also holds three optional single child elements
 * and two repeating child lists. FIRMA_Loeschung_Typ holds only a list of RECHTSTATSACHE elements,
 * which decodeContent and encodeContent both require to have at least one entry. In both classes
 * decode reads namespaces and whether the element is empty, passes each attribute outside the
 * xmlns and xsi namespaces to decodeAttr, and then either asserts an empty nilled element or calls
 * decodeContent, which walks the child elements in schema order using particleInfo. encode mirrors
 * this: namespaces, an optional xsi:type, attributes from encodeAttrs, then either xsi:nil or the
 * children from encodeContent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU {
//
// Definition of class FBANTRAG_TYP
//
public  class FBAntrag_Typ 
        : XBComplexType {

    /// <summary>
    /// Schema type name compared in encode against the declared element type; when the two differ,
    /// an xsi:type attribute naming this type is written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
        "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FBAntrag_Typ");
    /// <summary>
    /// For the two attributes, a separate bool records whether a value was given, so a set null
    /// string and an absent attribute stay distinct; the getters and encodeAttrs read the flag, not
    /// the string.
    /// </summary>
    protected string                  fNR;
    protected bool                    _set_fNR = false;
    protected string                  pRUEFSUMME;
    protected bool                    _set_pRUEFSUMME = false;
    /// <summary>
    /// Recorded by decode before decodeContent runs; when true, decodeContent reads no child
    /// elements at all and returns false.
    /// </summary>
    protected bool                    elementEmpty = false;
    protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ              sACHVERHALT;
    protected FIRMA_Typ              fIRMA;
    protected FUN_Typ              fUNKTION;
    /// <summary>
    /// The list fields stay null until a getter, the property or decodeContent creates them; isSet
    /// reports only whether the list object exists, so an empty list counts as set.
    /// </summary>
    protected IList<ZWL_Typ>          zWEIGNIEDERLASSUNG;
    protected IList<PER_Typ>          pERSON;
    /// <summary>
    /// Expected child element names, with indexes matching the schema order that decodeContent
    /// checks: 0 SACHVERHALT, 1 FIRMA, 2 FUNKTION, 3 ZWEIGNIEDERLASSUNG, 4 PERSON.
    /// </summary>
    protected static object[]         particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SACHVERHALT"), 
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMA"), 
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FUNKTION"), 
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "ZWEIGNIEDERLASSUNG"), 
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PERSON")
    };

    public FBAntrag_Typ() {
    }

    // "FNR" attribute type getter method
    public string getFNR() {
        // Reading an attribute that was never set, or was cleared with the parameterless overload,
        // throws XBException instead of returning null.
        if (!_set_fNR) {
            throw(new XBException("field fNR not set"));
        }
        return fNR;
    }

    // "FNR" attribute type isSet method
    public bool isSetFNR() {
        return (_set_fNR);
    }

    // "FNR" attribute setter method
    public void setFNR(string value) {
        fNR = value;
        _set_fNR = true;
    }

    // "FNR" attribute unset method
    public void setFNR() {
        // The parameterless overload clears only the flag; the old string stays in the field but
        // can no longer be read through the getter or be encoded.
        _set_fNR = false;
    }

    // "FNR" attribute field
    public string FNR {
        get {
            if (!_set_fNR) {
                throw(new XBException("field fNR not set"));
            }
            return fNR;
        }
        set {
            fNR = value;
            _set_fNR = true;
        }
    }

    // "PRUEFSUMME" attribute type getter method
    public string getPRUEFSUMME() {
        if (!_set_pRUEFSUMME) {
            throw(new XBException("field pRUEFSUMME not set"));
        }
        return pRUEFSUMME;
    }

    // "PRUEFSUMME" attribute type isSet method
    public bool isSetPRUEFSUMME() {
        return (_set_pRUEFSUMME);
    }

    // "PRUEFSUMME" attribute setter method
    public void setPRUEFSUMME(string value) {
        pRUEFSUMME = value;
        _set_pRUEFSUMME = true;
    }

    // "PRUEFSUMME" attribute unset method
    public void setPRUEFSUMME() {
        _set_pRUEFSUMME = false;
    }

    // "PRUEFSUMME" attribute field
    public string PRUEFSUMME {
        get {
            if (!_set_pRUEFSUMME) {
                throw(new XBException("field pRUEFSUMME not set"));
            }
            return pRUEFSUMME;
        }
        set {
            pRUEFSUMME = value;
            _set_pRUEFSUMME = true;
        }
    }

    // "SACHVERHALT" element type getter method
    public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
        // For element fields, null stands for absent: the getter throws on null, and passing null
        // to the setter is the way to remove the element.
        if (sACHVERHALT == null) {
            throw(new XBException("field sACHVERHALT not set"));
        }
        return sACHVERHALT;
    }

    // "SACHVERHALT" element type isSet method
    public bool isSetSACHVERHALT() {
        return (sACHVERHALT != null);
    }

    // "SACHVERHALT" element type setter method
    public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ value) {
        sACHVERHALT = value;
    }

    // "SACHVERHALT" element type field
    public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
        get {
            if (sACHVERHALT == null) {
                throw(new XBException("field sACHVERHALT not set"));
            }
            return sACHVERHALT;
        }
        set {
            sACHVERHALT = value;
        }
    }

    // "FIRMA" element type getter method
    public FIRMA_Typ getFIRMA() {
        if (fIRMA == null) {
            throw(new XBException("field fIRMA not set"));
        }
        return fIRMA;
    }

    // "FIRMA" element type isSet method
    public bool isSetFIRMA() {
        return (fIRMA != null);
    }

    // "FIRMA" element type setter method
    public void setFIRMA(FIRMA_Typ value) {
        fIRMA = value;
    }

    // "FIRMA" element type field
    public FIRMA_Typ FIRMA {
        get {
            if (fIRMA == null) {
                throw(new XBException("field fIRMA not set"));
            }
            return fIRMA;
        }
        set {
            fIRMA = value;
        }
    }

    // "FUNKTION" element type getter method
    public FUN_Typ getFUNKTION() {
        if (fUNKTION == null) {
            throw(new XBException("field fUNKTION not set"));
        }
        return fUNKTION;
    }

    // "FUNKTION" element type isSet method
    public bool isSetFUNKTION() {
        return (fUNKTION != null);
    }

    // "FUNKTION" element type setter method
    public void setFUNKTION(FUN_Typ value) {
        fUNKTION = value;
    }

    // "FUNKTION" element type field
    public FUN_Typ FUNKTION {
        get {
            if (fUNKTION == null) {
                throw(new XBException("field fUNKTION not set"));
            }
            return fUNKTION;
        }
        set {
            fUNKTION = value;
        }
    }

    // "ZWEIGNIEDERLASSUNG" element type getter method
    public IList<ZWL_Typ> getZWEIGNIEDERLASSUNG() {
        // Lazily creates an empty list, so callers add branch entries through the returned list;
        // the property has no setter for the list itself.
        if (zWEIGNIEDERLASSUNG == null) {
            zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
        }
        return zWEIGNIEDERLASSUNG;
    }

    // "ZWEIGNIEDERLASSUNG" element type isSet method
    public bool isSetZWEIGNIEDERLASSUNG() {
        return (zWEIGNIEDERLASSUNG != null);
    }

    // "ZWEIGNIEDERLASSUNG" element type unset method
    public void unsetZWEIGNIEDERLASSUNG() {
        // Setting the list back to null makes isSet false again; encodeContent then writes no
        // ZWEIGNIEDERLASSUNG elements, just as it does for an empty list.
        zWEIGNIEDERLASSUNG = null;
    }

    // "ZWEIGNIEDERLASSUNG" element type field
    public IList<ZWL_Typ> ZWEIGNIEDERLASSUNG {
        get {
            if (zWEIGNIEDERLASSUNG == null) {
                zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
            }
            return zWEIGNIEDERLASSUNG;
        }
    }

    // "PERSON" element type getter method
    public IList<PER_Typ> getPERSON() {
        if (pERSON == null) {
            pERSON = new List<PER_Typ>();
        }
        return pERSON;
    }

    // "PERSON" element type isSet method
    public bool isSetPERSON() {
        return (pERSON != null);
    }

    // "PERSON" element type unset method
    public void unsetPERSON() {
        pERSON = null;
    }

    // "PERSON" element type field
    public IList<PER_Typ> PERSON {
        get {
            if (pERSON == null) {
                pERSON = new List<PER_Typ>();
            }
            return pERSON;
        }
    }

    /// <summary>
    /// Performs no checks here, and decode passes null for the presence flags.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Returns true only when the local name and the namespace both match one of the two known
    /// attributes; decode does not look at the result, so any other attribute is passed over
    /// without an error.
    /// </summary>
    protected virtual bool decodeAttr(string name,
                string ns,
                string prefix,
                string text,
                bool[] _attrPresenceFlags,
                XBContext xbContext) {
        if(name.CompareTo("FNR") == 0 &&
            ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU")==0) {
            // FNR text is converted through FBFNR.decode, while PRUEFSUMME below is stored exactly
            // as read.
            fNR = FBFNR.decode(text, xbContext);
            _set_fNR = true;
            return true;
        }
        if(name.CompareTo("PRUEFSUMME") == 0 &&
            ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU")==0) {
            pRUEFSUMME = text;
            _set_pRUEFSUMME = true;
            return true;
        }
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder,
                   XBContext xbContext) {
        // Each attribute is written only when its flag is set; FNR is turned back into text with
        // FBFNR.encode, the counterpart of the decode step.
        if(_set_fNR) {
            string textValue = FBFNR.encode(fNR, xbContext);
            encoder.encodeAttr("FNR", _FdbAntragEU.NS_URI, 
                   _FdbAntragEU.NS_PREFIX, textValue);
        }
        if(_set_pRUEFSUMME) {
            string textValue = pRUEFSUMME;
            encoder.encodeAttr("PRUEFSUMME", _FdbAntragEU.NS_URI, 
                   _FdbAntragEU.NS_PREFIX, textValue);
        }
    }

    protected virtual bool decodeContent(XmlTextReader reader,
                        XBContext xbContext,
                        bool decodeAllContent) {
        try {
            // gotData means the reader sits on a child start element; an empty element skips the
            // reader call and leaves every field as it was.
            bool gotData = (elementEmpty ? 
                   false : XMLStreamHelper.moveToContentElement(reader));
            string localName = null, namespaceURI = null;
            if(gotData) {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                // The three single elements are optional and are taken only in order: each one is
                // decoded when the current element matches its name, and the reader then moves on.
                // For example, with children FIRMA, PERSON the SACHVERHALT check fails, FIRMA is
                // decoded, the FUNKTION check fails, and PERSON is handled by the list loop
                // further down.
                if(gotData && 
                   XBQualifiedName.namesMatch(
                      (XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                    sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.SACHVERHALT_Typ();
                    // Decode schemaLocation attribute if it exists
                    xbContext.decodeSchemaLocationAttrs(reader);
                    sACHVERHALT.decode(reader, xbContext, 
                                   false, false);
        
                    // After a child has been decoded, the reader moves to the next child element
                    // and the name pair is refreshed; when no child is left, gotData becomes false
                    // and every later check is skipped.
                    gotData = XMLStreamHelper.moveToContentElement(reader);
                    if(gotData) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                if(gotData && 
                   XBQualifiedName.namesMatch(
                      (XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                    fIRMA = new FIRMA_Typ();
                    // Decode schemaLocation attribute if it exists
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fIRMA.decode(reader, xbContext, 
                                   false, false);
        
                    gotData = XMLStreamHelper.moveToContentElement(reader);
                    if(gotData) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                if(gotData && 
                   XBQualifiedName.namesMatch(
                      (XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
                    fUNKTION = new FUN_Typ();
                    // Decode schemaLocation attribute if it exists
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUNKTION.decode(reader, xbContext, 
                                   false, false);
        
                    gotData = XMLStreamHelper.moveToContentElement(reader);
                    if(gotData) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // The branch list is replaced with a new one on each decode that has content, so
                // entries from an earlier decode on the same object are dropped.
                int i = 0;
                zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
                if(gotData) {
                    while(XBQualifiedName.namesMatch(
                       (XBQualifiedName)particleInfo[3], namespaceURI, localName)) {
                        ZWL_Typ listElem = new ZWL_Typ();
                        // Decode schemaLocation attribute if it exists
                        xbContext.decodeSchemaLocationAttrs(reader);
                        listElem.decode(reader, xbContext, 
                                   false, false);
                        zWEIGNIEDERLASSUNG.Add(listElem);
                        i++;
        
                        // Each matched element is decoded and appended, and the loop stops at the
                        // first non-matching name or at the end of the content. For example,
                        // children ZWEIGNIEDERLASSUNG, ZWEIGNIEDERLASSUNG, PERSON give two branch
                        // entries and leave the reader on PERSON for the next loop.
                        if(!(gotData = XMLStreamHelper.moveToContentElement(reader))) {
                            break;
                        }
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                i = 0;
                // PERSON entries are collected the same way, and only after the branch entries, so
                // a branch element that comes after a PERSON is not taken into either list.
                pERSON = new List<PER_Typ>();
                if(gotData) {
                    while(XBQualifiedName.namesMatch(
                       (XBQualifiedName)particleInfo[4], namespaceURI, localName)) {
                        PER_Typ listElem = new PER_Typ();
                        // Decode schemaLocation attribute if it exists
                        xbContext.decodeSchemaLocationAttrs(reader);
                        listElem.decode(reader, xbContext, 
                                   false, false);
                        pERSON.Add(listElem);
                        i++;
        
                        if(!(gotData = XMLStreamHelper.moveToContentElement(reader))) {
                            break;
                        }
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // Any element still unconsumed at this point is out of order or unknown; when
                // decode calls with decodeAllContent true, it is reported as
                // XBUnexpectedElementException naming that element.
                if(decodeAllContent && gotData) {
                    throw(new XBUnexpectedElementException(reader.NamespaceURI,
                                       reader.LocalName));
                }
            }
            // Returns false once all content has been consumed or the element was empty; it
            // returns true only when decodeAllContent was false and an unmatched element remains
            // for the caller.
            return gotData;
        }
        catch(XmlException e) {
            // XmlReader failures are rethrown as XBException, keeping the original exception as
            // the inner exception.
            throw(new XBException(e.ToString(), e));
        }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder,
                    XBContext xbContext) {
        // Children are written in the same order in which decodeContent expects them, and null
        // single elements are left out; passing null as the declared type to a child's encode
        // means that no xsi:type is written for it.
        if(sACHVERHALT != null) {
            encoder.encodeStartElement("SACHVERHALT", _FdbAntragEU.NS_URI, 
                   _FdbAntragEU.NS_PREFIX);
            sACHVERHALT.encode(encoder, xbContext, 
                   null, false);
            encoder.encodeEndElement();
        }

        if(fIRMA != null) {
            encoder.encodeStartElement("FIRMA", _FdbAntragEU.NS_URI, 
                   _FdbAntragEU.NS_PREFIX);
            fIRMA.encode(encoder, xbContext, 
                   null, false);
            encoder.encodeEndElement();
        }

        if(fUNKTION != null) {
            encoder.encodeStartElement("FUNKTION", _FdbAntragEU.NS_URI, 
                   _FdbAntragEU.NS_PREFIX);
            fUNKTION.encode(encoder, xbContext, 
                   null, false);
            encoder.encodeEndElement();
        }

        // One element is written per list entry, so an empty list and a null list both produce no
        // output.
        if(zWEIGNIEDERLASSUNG != null) {
            foreach(ZWL_Typ elem in zWEIGNIEDERLASSUNG) {
                encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragEU.NS_URI, 
                       _FdbAntragEU.NS_PREFIX);
                elem.encode(encoder, xbContext, 
                       null, false);
                encoder.encodeEndElement();
            }
        }
        if(pERSON != null) {
            foreach(PER_Typ elem in pERSON) {
                encoder.encodeStartElement("PERSON", _FdbAntragEU.NS_URI, 
                       _FdbAntragEU.NS_PREFIX);
                elem.encode(encoder, xbContext, 
                       null, false);
                encoder.encodeEndElement();
            }
        }
    }

    // Callback methods defined by XBComplexType
    public virtual void decode(XmlTextReader reader,
               XBContext xbContext,
               bool isNilled, 
               bool hasDefault) {
        // Decode namespaces
        decodeNamespaces(reader);

        // Check if containing element is empty
        elementEmpty = (XMLStreamHelper.checkEmptyElement(reader));
        
        // Attributes are walked one by one with MoveToFirstAttribute and MoveToNextAttribute;
        // those in the xsi and xmlns namespaces are skipped because they are schema and namespace
        // markers, not data attributes of this type.
        bool gotData = reader.MoveToFirstAttribute();
        string textValue;
        string nsURI, localName, prefix;
        while(gotData) {
            textValue = reader.Value;
            nsURI = reader.NamespaceURI;
            localName = reader.LocalName;
            prefix = reader.Prefix;
            // Do not decode xmlns and xsi:<attributres>
            if(nsURI.CompareTo(
            "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
               nsURI.CompareTo(
            "http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(localName, nsURI, prefix, textValue, 
                       null, xbContext);
            }
            gotData = reader.MoveToNextAttribute();
        }
        // Runs after all attributes have been seen, before any content is read.
        validateAttrs(null);
        // A nilled element must have no content, and assertEmptyElement checks this instead of
        // decoding children.
        if(isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            // Decoding here passes true for decodeAllContent, so a leftover or out-of-order child
            // element ends the decode with an exception.
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder,
               XBContext xbContext,
               XBQualifiedName elemDeclType,
               bool ignoreContent) {
        // Encode namespaces
        encodeNamespaces(encoder);
        // No xsi:type is written when elemDeclType is null or equal to XSD_TYPE; it is written
        // only when the element was declared with a different type.
        if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            // Encode xsd:type attribute to indicate an extension
            // element was used instead of schema defined element
            encoder.encodeXsiType(XSD_TYPE);
        }
        // Encode other attributes defined
        encodeAttrs(encoder, xbContext);
        // With ignoreContent, attributes are still written, but xsi:nil="true" takes the place of
        // every child element.
        if(ignoreContent) {
            encoder.encodeAttr("nil", 
                   "http://www.w3.org/2001/XMLSchema-instance", 
                   "xsi", "true");
        }
        else {
            // Encode other content
            encodeContent(encoder, xbContext);
        }
    }
}

//
// Definition of class FIRMA_LOESCHUNG_TYP
//
public  class FIRMA_Loeschung_Typ 
        : XBComplexType {

    /// <summary>
    /// Schema type name used by encode in the same way as in FBAntrag_Typ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
        "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMA_Loeschung_Typ");
    protected bool                    elementEmpty = false;
    /// <summary>
    /// Requires at least one entry when decoded or encoded; it starts as null, and the getter or
    /// property creates an empty list that callers fill.
    /// </summary>
    protected IList<RECHTSTATSACHE_Loeschung_Typ>          rECHTSTATSACHE;
    protected static object[]         particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "RECHTSTATSACHE")
    };

    public FIRMA_Loeschung_Typ() {
    }

    // "RECHTSTATSACHE" element type getter method
    public IList<RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE() {
        // Lazily creates the list so entries can be added without a setter; an unset list still
        // fails in encodeContent until at least one entry exists.
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
        }
        return rECHTSTATSACHE;
    }

    // "RECHTSTATSACHE" element type isSet method
    public bool isSetRECHTSTATSACHE() {
        return (rECHTSTATSACHE != null);
    }

    // "RECHTSTATSACHE" element type unset method
    public void unsetRECHTSTATSACHE() {
        rECHTSTATSACHE = null;
    }

    // "RECHTSTATSACHE" element type field
    public IList<RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE {
        get {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
            }
            return rECHTSTATSACHE;
        }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr(string name,
                string ns,
                string prefix,
                string text,
                bool[] _attrPresenceFlags,
                XBContext xbContext) {
        // This type declares no attributes, so every attribute name is rejected, and decode
        // ignores the result.
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder,
                   XBContext xbContext) {
    }

    protected virtual bool decodeContent(XmlTextReader reader,
                        XBContext xbContext,
                        bool decodeAllContent) {
        try {
            // An empty element, or one without any child element, goes to the else branch and
            // throws XBOccurrencesException with a count of 0, because at least one RECHTSTATSACHE
            // is required.
            bool gotData = (elementEmpty ? 
                   false : XMLStreamHelper.moveToContentElement(reader));
            string localName = null, namespaceURI = null;
            if(gotData) {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                int i = 0;
                // The list is rebuilt on every decode that has content, dropping entries from an
                // earlier decode on the same object.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
                if(gotData) {
                    // Consecutive RECHTSTATSACHE children are decoded and appended while the names
                    // match; i counts how many were taken.
                    while(XBQualifiedName.namesMatch(
                       (XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                        RECHTSTATSACHE_Loeschung_Typ listElem = new RECHTSTATSACHE_Loeschung_Typ();
                        // Decode schemaLocation attribute if it exists
                        xbContext.decodeSchemaLocationAttrs(reader);
                        listElem.decode(reader, xbContext, 
                                   false, false);
                        rECHTSTATSACHE.Add(listElem);
                        i++;
        
                        if(!(gotData = XMLStreamHelper.moveToContentElement(reader))) {
                            break;
                        }
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                if(i < 1 && !gotData) {
                    throw(new XBOccurrencesException(i, 
                       "rECHTSTATSACHE"));
                }
                // Content that starts with some other element takes no entries, so the first
                // element found is reported as unexpected.
                if(i == 0 && gotData) {
                    throw(new XBUnexpectedElementException(namespaceURI, localName));
                }
                // After one or more entries, any further element is reported as unexpected when
                // decodeAllContent is true, as it is when called from decode. For example,
                // RECHTSTATSACHE, RECHTSTATSACHE, X gives two entries and then an exception naming
                // X.
                if(decodeAllContent && gotData) {
                    throw(new XBUnexpectedElementException(reader.NamespaceURI,
                                       reader.LocalName));
                }
            }
            else {
                throw(new XBOccurrencesException(0));
            }
            return gotData;
        }
        catch(XmlException e) {
            throw(new XBException(e.ToString(), e));
        }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder,
                    XBContext xbContext) {
        // Encoding refuses a null or empty list and reports the actual count (0 in both cases), so
        // at least one entry must be added before encode is called.
        if(rECHTSTATSACHE == null || rECHTSTATSACHE.Count < 1) {
            throw(new XBOccurrencesException(rECHTSTATSACHE == null ? 
                    0 : rECHTSTATSACHE.Count));
        }
        if(rECHTSTATSACHE != null) {
            foreach(RECHTSTATSACHE_Loeschung_Typ elem in rECHTSTATSACHE) {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragEU.NS_URI, 
                       _FdbAntragEU.NS_PREFIX);
                elem.encode(encoder, xbContext, 
                       null, false);
                encoder.encodeEndElement();
            }
        }
    }

    // Callback methods defined by XBComplexType
    public virtual void decode(XmlTextReader reader,
               XBContext xbContext,
               bool isNilled, 
               bool hasDefault) {
        // Decode namespaces
        decodeNamespaces(reader);

        // Check if containing element is empty
        elementEmpty = (XMLStreamHelper.checkEmptyElement(reader));
        
        // Same attribute walk as in FBAntrag_Typ; because decodeAttr accepts nothing, any
        // attribute is read and then dropped.
        bool gotData = reader.MoveToFirstAttribute();
        string textValue;
        string nsURI, localName, prefix;
        while(gotData) {
            textValue = reader.Value;
            nsURI = reader.NamespaceURI;
            localName = reader.LocalName;
            prefix = reader.Prefix;
            // Do not decode xmlns and xsi:<attributres>
            if(nsURI.CompareTo(
            "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
               nsURI.CompareTo(
            "http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr(localName, nsURI, prefix, textValue, 
                       null, xbContext);
            }
            gotData = reader.MoveToNextAttribute();
        }
        validateAttrs(null);
        if(isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            // decodeAllContent is true, so content must be exactly one or more RECHTSTATSACHE
            // elements and nothing after them.
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder,
               XBContext xbContext,
               XBQualifiedName elemDeclType,
               bool ignoreContent) {
        // Encode namespaces
        encodeNamespaces(encoder);
        // Writes xsi:type only when a declared element type is given and differs from this type's
        // own name.
        if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            // Encode xsd:type attribute to indicate an extension
            // element was used instead of schema defined element
            encoder.encodeXsiType(XSD_TYPE);
        }
        // Encode other attributes defined
        encodeAttrs(encoder, xbContext);
        // A nilled encode writes xsi:nil="true" and skips encodeContent, so the at-least-one check
        // on the list does not apply in that case.
        if(ignoreContent) {
            encoder.encodeAttr("nil", 
                   "http://www.w3.org/2001/XMLSchema-instance", 
                   "xsi", "true");
        }
        else {
            // Encode other content
            encodeContent(encoder, xbContext);
        }
    }
}
}
