/*
 * Maps two XML types of the AuszugResponse namespace to objects and back. FI_DKZ16_A_Typ holds
 * four optional attributes (three strings and one boolean) and one optional AUSLSTAT child of type
 * CODE_TEXT_Typ. DKZ17_A_Typ holds no attributes and two repeating string elements, AUSL_SITZ
 * followed by AUSL_FN, and has a factory that picks it or one of two subtypes by type name. In
 * both classes decode reads namespaces, records whether the element is empty, passes each ordinary
 * attribute to decodeAttr and then calls decodeContent, which reads child elements in schema
 * order. encode mirrors this: namespaces, an optional xsi:type, attributes, then either xsi:nil or
 * the child elements. decodeContent relies on the elementEmpty flag that decode sets first.
 */
using System;
using System.Collections;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1 {
    public class FI_DKZ16_A_Typ : XBComplexType {

    /// <summary>
    /// Compared in encode with the declared element type; only a different, non-null declared type
    /// causes xsi:type to be written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ16_A_Typ");

    protected string          vNR;
    /// <summary>
    /// A separate flag tracks presence because the field alone cannot show absence. setVNR(null)
    /// sets the flag, so the getter then returns null instead of throwing.
    /// </summary>
    protected bool            _set_vNR = false;
    public string getVNR() {
        if (!_set_vNR) {
            throw new XBException("field vNR not set");
        }
        return vNR;
    }
    public bool isSetVNR() {
        return _set_vNR;
    }
    public void setVNR(string value) {
        vNR = value;
        _set_vNR = true;
    }
    /// <summary>
    /// Clears only the flag and leaves the old value in the field. The getters still throw
    /// afterwards, and encodeAttrs skips the attribute.
    /// </summary>
    public void setVNR() {
        _set_vNR = false;
    }
    public string VNR {
        get {
            if (!_set_vNR) {
                throw new XBException("field vNR not set");
            }
            return vNR;
        }
        set {
            vNR = value;
            _set_vNR = true;
        }
    }
    protected bool            aUFRECHT;
    /// <summary>
    /// The flag tells a missing AUFRECHT attribute apart from an explicit false, since both leave
    /// aUFRECHT at false.
    /// </summary>
    protected bool            _set_aUFRECHT = false;
    public bool getAUFRECHT() {
        if (!_set_aUFRECHT) {
            throw new XBException("field aUFRECHT not set");
        }
        return aUFRECHT;
    }
    public bool isSetAUFRECHT() {
        return _set_aUFRECHT;
    }
    public void setAUFRECHT(bool value) {
        aUFRECHT = value;
        _set_aUFRECHT = true;
    }
    public void setAUFRECHT() {
        _set_aUFRECHT = false;
    }
    public bool AUFRECHT {
        get {
            if (!_set_aUFRECHT) {
                throw new XBException("field aUFRECHT not set");
            }
            return aUFRECHT;
        }
        set {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
    }
    protected string          mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }
    public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
        get {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        set {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
    }
    protected string          mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }
    public string MIT_ZWL_GELOESCHT_DURCH_VNR {
        get {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        set {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
    }
    /// <summary>
    /// Set by decode before any content is read. When true, decodeContent reads no children and
    /// reports no content.
    /// </summary>
    protected bool             elementEmpty = false;
    /// <summary>
    /// Unlike the attributes, presence here is a null check: assigning null through the setter or
    /// property unsets AUSLSTAT, and there is no separate unset method.
    /// </summary>
    protected CODE_TEXT_Typ    aUSLSTAT;
    public CODE_TEXT_Typ getAUSLSTAT() {
        if (aUSLSTAT == null) {
            throw new XBException("field aUSLSTAT not set");
        }
        return aUSLSTAT;
    }
    public bool isSetAUSLSTAT() {
        return aUSLSTAT != null;
    }
    public void setAUSLSTAT(CODE_TEXT_Typ value) {
        aUSLSTAT = value;
    }
    public CODE_TEXT_Typ AUSLSTAT {
        get {
            if (aUSLSTAT == null) {
                throw new XBException("field aUSLSTAT not set");
            }
            return aUSLSTAT;
        }
        set {
            aUSLSTAT = value;
        }
    }
    /// <summary>
    /// Entry 0 is the only child element name decodeContent looks for.
    /// </summary>
    protected static object[]        particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSLSTAT"),
    };
        
    /// <summary>
    /// Empty, so no attribute is required. decode passes null for the presence flags.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Returns true when the attribute was consumed. A match needs both the local name and the
    /// AuszugResponse namespace, so an unqualified VNR attribute (empty namespace) matches nothing
    /// and returns false, which decode ignores.
    /// </summary>
    protected virtual bool decodeAttr(
            String   name, 
            String   ns, 
            String   prefix, 
            String   text,
            bool[] _attrPresenceFlags, 
            XBContext xbContext) {
        if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            vNR = text;
            _set_vNR = true;
            return true;
        }
        if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            // The whitespace is collapsed before parsing, so a value such as " true " is read as
            // "true".
            text = XBSimpleType.whitespaceCollapse(text);
            aUFRECHT = XBSimpleType.parseBoolean(text);
            _set_aUFRECHT = true;
            return true;
        }
        if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            return true;
        }
        if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = text;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            return true;
        }
        return false;
    }

    
    /// <summary>
    /// Writes only attributes whose flag is set, each qualified with the namespace URI and prefix
    /// from _auszugResponse_v1.
    /// </summary>
    protected virtual void encodeAttrs(
                        XBXmlEncoder encoder, 
                        XBContext xbContext) {
        if (_set_vNR) {
            String    tempString = vNR;
            encoder.encodeAttr("VNR", 
                    _auszugResponse_v1.NS_URI, 
                    _auszugResponse_v1.NS_PREFIX, 
                    tempString);
        }
        if (_set_aUFRECHT) {
            // bool.ToString yields "True" or "False". Lower-casing gives "true" or "false", the
            // XML boolean spelling that decodeAttr reads back.
            String    tempString = aUFRECHT.ToString().ToLower();
            encoder.encodeAttr("AUFRECHT", 
                    _auszugResponse_v1.NS_URI, 
                    _auszugResponse_v1.NS_PREFIX, 
                    tempString);
        }
        if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            String    tempString = mIT_FIRMA_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", 
                    _auszugResponse_v1.NS_URI, 
                    _auszugResponse_v1.NS_PREFIX, 
                    tempString);
        }
        if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            String    tempString = mIT_ZWL_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", 
                    _auszugResponse_v1.NS_URI, 
                    _auszugResponse_v1.NS_PREFIX, 
                    tempString);
        }
    }
    
    /// <summary>
    /// Returns whether an unread child element remains. AUSLSTAT is optional: if the first child
    /// has another name, AUSLSTAT stays as it was. With decodeAllContent true, that child then
    /// raises XBUnexpectedElementException.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
    try
    {
        bool hasContent;
        if (elementEmpty) {
            hasContent = false;
        } else {
            hasContent = XMLStreamHelper.moveToContentElement(reader);
        }
        if (hasContent) {
            String localName = "";
            String nsURI = "";
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;

            if (hasContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                // A fresh instance is decoded each time, replacing any earlier AUSLSTAT. It is
                // decoded as not nilled and without a default.
                aUSLSTAT = new CODE_TEXT_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                aUSLSTAT.decode(reader, xbContext, false, false);
                // This moves past AUSLSTAT so the check below sees any extra sibling element.
                hasContent = XMLStreamHelper.moveToContentElement(reader);
            }
            if (decodeAllContent && hasContent) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        }
        return hasContent;
    }
    catch(XmlException ex){
        throw new XBException(ex.ToString(), ex);
    }
    }

    
    /// <summary>
    /// Nothing is written when AUSLSTAT is null. The nested encode gets no declared type and
    /// ignoreContent false.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (aUSLSTAT != null) {
            encoder.encodeStartElement("AUSLSTAT", 
                _auszugResponse_v1.NS_URI, 
                _auszugResponse_v1.NS_PREFIX);
            aUSLSTAT.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
      }
    }
    
    public virtual void decode(
                    XmlTextReader reader, 
                    XBContext xbContext, 
                    bool isNilled, 
                    bool hasDefault) {
        String    tempString = null;
        String    nsURI = null;
        String    localName = null;
        base.decodeNamespaces(reader);
        // This runs while the reader is still on the element itself, before the loop below moves
        // it onto the attributes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool attrExists = reader.MoveToFirstAttribute(); attrExists; 
                attrExists = reader.MoveToNextAttribute()) {
            tempString = reader.Value;    
            nsURI = reader.NamespaceURI;
            localName = reader.LocalName;
            String prefix = reader.Prefix;
            // Attributes in the xsi and xmlns namespaces never reach decodeAttr. Any other
            // attribute decodeAttr does not recognise is dropped without error.
            if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                                decodeAttr(localName, 
                                        nsURI, 
                                        prefix,
                                        tempString, 
                                        null, 
                                        xbContext);
            }
        }    
        validateAttrs(null);
        // A nilled element must be empty, and its content is not decoded. Its attributes have
        // still been read above.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            // true makes any child left after the known particles an error.
            decodeContent(reader, xbContext, true);
        }
    }

    
    public virtual void encode(
                XBXmlEncoder encoder, 
                XBContext xbContext, 
                XBQualifiedName elemDeclType, 
                bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // xsi:nil="true" replaces the child elements. The attributes above are written in both
        // cases.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }    
    }
    



    /// <summary>
    /// Holds two ordered lists of strings, AUSL_SITZ and AUSL_FN, with no attributes.
    /// </summary>
    public class DKZ17_A_Typ : XBComplexType {

    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ17_A_Typ");

    /// <summary>
    /// A null type or this type's own name gives a plain DKZ17_A_Typ. FI_DKZ17_A_Typ.XSD_TYPE gives
    /// an FI_DKZ17_A_Typ, and ZW_DKZ17_A_Typ.XSD_TYPE gives a ZW_DKZ17_A_Typ. Any other name throws
    /// XBValidationException, with the type in its message.
    /// </summary>
    public static DKZ17_A_Typ createObject(XBQualifiedName type) {
        if (type == null || type.equals(XSD_TYPE)) return new DKZ17_A_Typ();
        if (type.equals(FI_DKZ17_A_Typ.XSD_TYPE)) return new FI_DKZ17_A_Typ();
        if (type.equals(ZW_DKZ17_A_Typ.XSD_TYPE)) return new ZW_DKZ17_A_Typ();
        throw new XBValidationException("unknown type:" + type);
    }
    protected bool             elementEmpty = false;
    /// <summary>
    /// The list is created on first read through the getter or the property. Merely reading it
    /// therefore makes isSetAUSL_SITZ return true. There is no setter; callers fill the returned
    /// list.
    /// </summary>
    protected System.Collections.Generic.IList<string>    aUSL_SITZ;
    public System.Collections.Generic.IList<string> getAUSL_SITZ() {
        if (aUSL_SITZ == null) {
            aUSL_SITZ = new System.Collections.Generic.List<string>();
        }
        return aUSL_SITZ;
    }
    public bool isSetAUSL_SITZ() {
        return aUSL_SITZ != null;
    }
    /// <summary>
    /// After this the list is null, encodeContent writes no AUSL_SITZ elements, and the next read
    /// creates a new empty list.
    /// </summary>
    public void unsetAUSL_SITZ() {
        aUSL_SITZ = null;
    }
    public System.Collections.Generic.IList<string> AUSL_SITZ {
        get {
            if (aUSL_SITZ == null) {
                aUSL_SITZ = new System.Collections.Generic.List<string>();
            }
            return aUSL_SITZ;
        }
    }
    protected System.Collections.Generic.IList<string>    aUSL_FN;
    public System.Collections.Generic.IList<string> getAUSL_FN() {
        if (aUSL_FN == null) {
            aUSL_FN = new System.Collections.Generic.List<string>();
        }
        return aUSL_FN;
    }
    public bool isSetAUSL_FN() {
        return aUSL_FN != null;
    }
    public void unsetAUSL_FN() {
        aUSL_FN = null;
    }
    public System.Collections.Generic.IList<string> AUSL_FN {
        get {
            if (aUSL_FN == null) {
                aUSL_FN = new System.Collections.Generic.List<string>();
            }
            return aUSL_FN;
        }
    }
    /// <summary>
    /// Index 0 is AUSL_SITZ and index 1 is AUSL_FN; decodeContent reads them in this order.
    /// </summary>
    protected static object[]        particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_SITZ"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSL_FN"),
    };
        
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// No attributes are defined, so every attribute returns false and is ignored by decode.
    /// </summary>
    protected virtual bool decodeAttr(
            String   name, 
            String   ns, 
            String   prefix, 
            String   text,
            bool[] _attrPresenceFlags, 
            XBContext xbContext) {
        return false;
    }

    
    protected virtual void encodeAttrs(
                        XBXmlEncoder encoder, 
                        XBContext xbContext) {
    }
    
    /// <summary>
    /// Example:
    /// &lt;AUSL_SITZ&gt;A&lt;/AUSL_SITZ&gt;&lt;AUSL_SITZ&gt;B&lt;/AUSL_SITZ&gt;&lt;AUSL_FN&gt;C&lt;/AUSL_FN&gt;
    /// gives AUSL_SITZ [A, B] and AUSL_FN [C]. After the last child hasContent is false, so it
    /// returns false and nothing is unexpected.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
    try
    {
        bool hasContent;
        if (elementEmpty) {
            hasContent = false;
        } else {
            hasContent = XMLStreamHelper.moveToContentElement(reader);
        }
        if (hasContent) {
            String localName = "";
            String nsURI = "";
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;

            int    einsUnbMatched = 0;
            // Both lists are replaced by new empty lists whenever the element has content, which
            // discards items from an earlier decode. For an empty element both lists are left as
            // they were.
            aUSL_SITZ = new System.Collections.Generic.List<string>();
            if (hasContent) {
            // Consumes consecutive AUSL_SITZ elements, taking the text of each with ReadString.
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                string tempObj = reader.ReadString();
                aUSL_SITZ.Add(tempObj);
                einsUnbMatched ++;
                hasContent = XMLStreamHelper.moveToContentElement(reader);
                // The loop stops when no further element exists. hasContent false then also skips
                // the AUSL_FN loop, leaving that list empty.
                if (!hasContent) break;
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
            }
            }
            einsUnbMatched = 0;
            aUSL_FN = new System.Collections.Generic.List<string>();
            if (hasContent) {
            // Only AUSL_FN elements that follow the AUSL_SITZ run are read. An AUSL_SITZ appearing
            // after an AUSL_FN remains unread and causes the exception below when decodeAllContent
            // is true.
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                string tempObj = reader.ReadString();
                aUSL_FN.Add(tempObj);
                einsUnbMatched ++;
                hasContent = XMLStreamHelper.moveToContentElement(reader);
                if (!hasContent) break;
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
            }
            }
            if (decodeAllContent && hasContent) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        }
        return hasContent;
    }
    catch(XmlException ex){
        throw new XBException(ex.ToString(), ex);
    }
    }

    
    /// <summary>
    /// Writes every AUSL_SITZ item before every AUSL_FN item, the same order decodeContent expects.
    /// An empty list writes nothing, just like a null one.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (aUSL_SITZ != null) {
            foreach (var item in aUSL_SITZ)
            {
                encoder.encodeStartElement("AUSL_SITZ", 
                _auszugResponse_v1.NS_URI, 
                _auszugResponse_v1.NS_PREFIX);
            string tempObj1 = item;
            encoder.encodeChars(tempObj1);
            encoder.encodeEndElement();
            }
        }
        if (aUSL_FN != null) {
            foreach (var item in aUSL_FN)
            {
                encoder.encodeStartElement("AUSL_FN", 
                _auszugResponse_v1.NS_URI, 
                _auszugResponse_v1.NS_PREFIX);
            string tempObj1 = item;
            encoder.encodeChars(tempObj1);
            encoder.encodeEndElement();
            }
        }
    }
    
    public virtual void decode(
                    XmlTextReader reader, 
                    XBContext xbContext, 
                    bool isNilled, 
                    bool hasDefault) {
        String    tempString = null;
        String    nsURI = null;
        String    localName = null;
        base.decodeNamespaces(reader);
        // As in FI_DKZ16_A_Typ, emptiness is recorded before the reader moves onto attributes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool attrExists = reader.MoveToFirstAttribute(); attrExists; 
                attrExists = reader.MoveToNextAttribute()) {
            tempString = reader.Value;    
            nsURI = reader.NamespaceURI;
            localName = reader.LocalName;
            String prefix = reader.Prefix;
            if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                                decodeAttr(localName, 
                                        nsURI, 
                                        prefix,
                                        tempString, 
                                        null, 
                                        xbContext);
            }
        }    
        validateAttrs(null);
        // A nilled element must be empty. Otherwise children are decoded and any leftover element
        // throws.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader, xbContext, true);
        }
    }

    
    public virtual void encode(
                XBXmlEncoder encoder, 
                XBContext xbContext, 
                XBQualifiedName elemDeclType, 
                bool ignoreContent) {
        base.encodeNamespaces(encoder);
        // xsi:type is written only when a declared type is given and differs from DKZ17_A_Typ.
        // With a null declared type it is never written.
        if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // xsi:nil="true" is written instead of the list elements.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }    
    }
}
