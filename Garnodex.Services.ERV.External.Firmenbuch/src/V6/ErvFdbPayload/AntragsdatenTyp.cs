/*
 * Converts one XML element of schema type AntragsdatenTyp to fields and back. It has seven child
 * elements in a fixed order: Antragscode must be present, and the other six may be left out.
 * decode handles namespaces and attributes, then decodeContent walks the children in particleInfo
 * order, checks each text against its pattern and length limit, stores it and marks it set. encode
 * and encodeContent write the children back in the same order and skip any optional field that is
 * not set. Optional scalar fields pair a value with a _set_ flag, while Firmenwortlaut counts as
 * absent when it is null.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbPayload;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbPayload {
/// <summary>
/// Fields hold the decoded values, and the static validators and particleInfo table are shared by
/// every instance.
/// </summary>
public class AntragsdatenTyp : XBComplexType {

    /// <summary>
    /// No set flag guards Antragscode, so this returns null until a value is assigned or decoded.
    /// </summary>
    public String getAntragscode() {
        return antragscode;
    }
    public void setAntragscode(String value) {
        antragscode = value;
    }
    public String Antragscode {
        get { return antragscode; }
        set { antragscode = value; }
    }
    /// <summary>
    /// A separate flag is needed because 0 is a valid Sitz, so the value alone cannot mark absence;
    /// reading it while unset throws XBException.
    /// </summary>
    public int getSitz() {
        if (!_set_sitz) {
            throw new XBException("field sitz not set");
        }
        return sitz;
    }
    public bool isSetSitz() {
        return _set_sitz;
    }
    public void setSitz(int value) {
        sitz = value;
        _set_sitz = true;
    }
    /// <summary>
    /// This overload only clears the flag and leaves the old number in place. encodeContent then
    /// omits Sitz, and the getters throw.
    /// </summary>
    public void setSitz() {
        _set_sitz = false;
    }
    public int Sitz {
        get {
            if (!_set_sitz) {
                throw new XBException("field sitz not set");
            }
            return sitz;
        }
        set {
            sitz = value;
            _set_sitz = true;
        }
    }
    public String getFN() {
        if (!_set_fN) {
            throw new XBException("field fN not set");
        }
        return fN;
    }
    public bool isSetFN() {
        return _set_fN;
    }
    /// <summary>
    /// Setters store the value without any pattern or length check. Those checks run only in
    /// encodeContent and decodeContent, so an invalid value fails when it is encoded.
    /// </summary>
    public void setFN(String value) {
        fN = value;
        _set_fN = true;
    }
    /// <summary>
    /// Clears FN the same way setSitz() clears Sitz; the stored string stays but is ignored.
    /// </summary>
    public void setFN() {
        _set_fN = false;
    }
    public String FN {
        get {
            if (!_set_fN) {
                throw new XBException("field fN not set");
            }
            return fN;
        }
        set {
            fN = value;
            _set_fN = true;
        }
    }
    public String getFr() {
        if (!_set_fr) {
            throw new XBException("field fr not set");
        }
        return fr;
    }
    public bool isSetFr() {
        return _set_fr;
    }
    public void setFr(String value) {
        fr = value;
        _set_fr = true;
    }
    public void setFr() {
        _set_fr = false;
    }
    public String Fr {
        get {
            if (!_set_fr) {
                throw new XBException("field fr not set");
            }
            return fr;
        }
        set {
            fr = value;
            _set_fr = true;
        }
    }
    /// <summary>
    /// Absence is tracked by null here, so assigning null through the setter unsets Firmenwortlaut.
    /// </summary>
    public AntragsdatenTyp_Firmenwortlaut getFirmenwortlaut() {
        if (firmenwortlaut == null) {
            throw new XBException("field firmenwortlaut not set");
        }
        return firmenwortlaut;
    }
    public bool isSetFirmenwortlaut() {
        return firmenwortlaut != null;
    }
    public void setFirmenwortlaut(AntragsdatenTyp_Firmenwortlaut value) {
        firmenwortlaut = value;
    }
    public AntragsdatenTyp_Firmenwortlaut Firmenwortlaut {
        get {
            if (firmenwortlaut == null) {
                throw new XBException("field firmenwortlaut not set");
            }
            return firmenwortlaut;
        }
        set {
            firmenwortlaut = value;
        }
    }
    public String getReferenzIBAN() {
        if (!_set_referenzIBAN) {
            throw new XBException("field referenzIBAN not set");
        }
        return referenzIBAN;
    }
    public bool isSetReferenzIBAN() {
        return _set_referenzIBAN;
    }
    public void setReferenzIBAN(String value) {
        referenzIBAN = value;
        _set_referenzIBAN = true;
    }
    /// <summary>
    /// After this, encodeContent leaves out ReferenzIBAN, even though referenzIBAN still holds its
    /// last value.
    /// </summary>
    public void setReferenzIBAN() {
        _set_referenzIBAN = false;
    }
    public String ReferenzIBAN {
        get {
            if (!_set_referenzIBAN) {
                throw new XBException("field referenzIBAN not set");
            }
            return referenzIBAN;
        }
        set {
            referenzIBAN = value;
            _set_referenzIBAN = true;
        }
    }
    public String getUSPKUR() {
        if (!_set_uSPKUR) {
            throw new XBException("field uSPKUR not set");
        }
        return uSPKUR;
    }
    public bool isSetUSPKUR() {
        return _set_uSPKUR;
    }
    public void setUSPKUR(String value) {
        uSPKUR = value;
        _set_uSPKUR = true;
    }
    public void setUSPKUR() {
        _set_uSPKUR = false;
    }
    public String USPKUR {
        get {
            if (!_set_uSPKUR) {
                throw new XBException("field uSPKUR not set");
            }
            return uSPKUR;
        }
        set {
            uSPKUR = value;
            _set_uSPKUR = true;
        }
    }

    
    /// <summary>
    /// The type declares no attributes of its own, so these three hooks do nothing. decode and
    /// encode still call them so a subclass can override them.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    
    /// <summary>
    /// Each block compares the current child element with one particleInfo slot. On a match it
    /// reads the element, advances to the next element and records its name. On a mismatch it keeps
    /// the name and lets the next slot try it, so a missing optional child is skipped. Example:
    /// with children Antragscode and FN, slot 0 matches, slot 1 (Sitz) fails on FN, slot 2 matches,
    /// and no element remains. Returns whether an unconsumed child element is still current.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool particlePresent;
            // elementEmpty was set by decode; an empty element has no children to move to.
            if (elementEmpty) {
                particlePresent = false;
            }
            else {
                particlePresent = XMLStreamHelper.moveToContentElement(reader);
            }
            if (particlePresent) {
                String elemName = null;
                String elemNS = null;
                elemName = reader.LocalName;
                elemNS = reader.NamespaceURI;
                if (particlePresent) {
                    // Slot 0 is required, so any other first child name raises
                    // XBUnexpectedElementException.
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String elemText = reader.ReadString();
                        antragscode_patval.validate(elemText);
                        antragscode = elemText;
                        // The limit is checked after the value is stored. For example, "ABCDE" has
                        // length 5 and throws XBLengthVioException.
                        if (antragscode.Length > 4) { throw new XBLengthVioException(antragscode.Length); }
                        particlePresent = XMLStreamHelper.moveToContentElement(reader);
                        if (particlePresent) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (particlePresent) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "antragscode");
                        }
                    }
                }
                if (particlePresent) {
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String elemText = reader.ReadString();
                        // Whitespace is collapsed before parsing, so "  12 " becomes "12" and
                        // gives 12.
                        elemText = XBSimpleType.whitespaceCollapse(elemText);
                        sitz = XBSimpleType.parseInt32(elemText);
                        _set_sitz = true;
                        particlePresent = XMLStreamHelper.moveToContentElement(reader);
                        if (particlePresent) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                }
                if (particlePresent) {
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNS, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String elemText = reader.ReadString();
                        fN_patval.validate(elemText);
                        fN = elemText;
                        // FN allows up to 7 characters and Fr (below) up to 21; anything longer
                        // throws XBLengthVioException.
                        if (fN.Length > 7) { throw new XBLengthVioException(fN.Length); }
                        _set_fN = true;
                        particlePresent = XMLStreamHelper.moveToContentElement(reader);
                        if (particlePresent) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                }
                if (particlePresent) {
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNS, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String elemText = reader.ReadString();
                        fr_patval.validate(elemText);
                        fr = elemText;
                        if (fr.Length > 21) { throw new XBLengthVioException(fr.Length); }
                        _set_fr = true;
                        particlePresent = XMLStreamHelper.moveToContentElement(reader);
                        if (particlePresent) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                }
                if (particlePresent) {
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNS, elemName)) {
                        // The nested type decodes its own subtree, so the reader is moved on only
                        // after that call returns.
                        firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        firmenwortlaut.decode(reader, xbContext, false, false);
                        particlePresent = XMLStreamHelper.moveToContentElement(reader);
                        if (particlePresent) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                }
                if (particlePresent) {
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNS, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String elemText = reader.ReadString();
                        // No separate length check follows because the pattern already bounds the
                        // length to 5–34 characters.
                        referenzIBAN_patval.validate(elemText);
                        referenzIBAN = elemText;
                        _set_referenzIBAN = true;
                        particlePresent = XMLStreamHelper.moveToContentElement(reader);
                        if (particlePresent) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                }
                // USPKUR is the last slot, so no element name is recorded after it; nothing later
                // compares one.
                if (particlePresent) {
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], elemNS, elemName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String elemText = reader.ReadString();
                        uSPKUR_patval.validate(elemText);
                        uSPKUR = elemText;
                        _set_uSPKUR = true;
                        particlePresent = XMLStreamHelper.moveToContentElement(reader);
                    }
                }
                // decode passes true, so any child left over is rejected. That includes an unknown
                // name and a known one out of order, such as Sitz appearing after FN.
                if (decodeAllContent & particlePresent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                // Reached when the element is empty or has no child element, meaning the required
                // Antragscode is missing.
                throw new XBOccurrencesException(0);
            }

            return particlePresent;
        }
        catch ( XmlException xe ) {
            // XmlException from the reader is wrapped so callers only have to handle XBException;
            // the original is kept as the inner exception.
            throw new XBException(xe.ToString(), xe);
        }
    }

    /// <summary>
    /// Writes the children in the same order that decodeContent expects. Antragscode is always
    /// written, and every other child only when its flag is set or, for Firmenwortlaut, when it is
    /// non-null. Each value is checked against its length and pattern before its text is written.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {

            encoder.encodeStartElement("Antragscode", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            if (antragscode.Length > 4) { throw new XBLengthVioException(antragscode.Length); }
            String strVal = antragscode;
            antragscode_patval.validate(strVal);
            
            encoder.encodeChars(strVal);
            encoder.encodeEndElement();

            if (_set_sitz) {
                encoder.encodeStartElement("Sitz", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                strVal = sitz.ToString();
                // no validation needed
                encoder.encodeCharsNoEscaping(strVal);
                encoder.encodeEndElement();
            }

            if (_set_fN) {
                encoder.encodeStartElement("FN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                if (fN.Length > 7) { throw new XBLengthVioException(fN.Length); }
                strVal = fN;
                fN_patval.validate(strVal);
                
                // Escaping is needed here because the allowed character set includes &, < and >.
                encoder.encodeChars(strVal);
                encoder.encodeEndElement();
            }

            if (_set_fr) {
                encoder.encodeStartElement("Fr", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                if (fr.Length > 21) { throw new XBLengthVioException(fr.Length); }
                strVal = fr;
                fr_patval.validate(strVal);
                
                encoder.encodeChars(strVal);
                encoder.encodeEndElement();
            }

            if (firmenwortlaut != null) {
                encoder.encodeStartElement("Firmenwortlaut", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                firmenwortlaut.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (_set_referenzIBAN) {
                encoder.encodeStartElement("ReferenzIBAN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                strVal = referenzIBAN;
                referenzIBAN_patval.validate(strVal);
                
                encoder.encodeChars(strVal);
                encoder.encodeEndElement();
            }

            if (_set_uSPKUR) {
                encoder.encodeStartElement("USPKUR", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                strVal = uSPKUR;
                uSPKUR_patval.validate(strVal);
                
                encoder.encodeChars(strVal);
                encoder.encodeEndElement();
            }
    }

    // Decode sets namespace declarations in the reader's underlying XBXMLEncoder
    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            // Reads the element's attributes and then its content. The empty-element state is
            // recorded while the reader is still on the element, before the attribute loop moves
            // it onto attributes.
            decodeNamespaces(reader);

            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool hasAttrs = reader.MoveToFirstAttribute();
            while (hasAttrs) {
                String attrText = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                // xsi: and xmlns attributes are skipped. Any other attribute goes to decodeAttr,
                // which ignores it here and whose result is not checked, so unknown attributes are
                // accepted silently.
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(attrName, attrNs, attrPrefix, attrText, null, xbContext);
                }
                hasAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);

            // A nilled element must have no content, and every field stays unset.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
        /// When ignoreContent is true, only xsi:nil="true" is written and no children follow.
        /// </summary>
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);

            if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }              

            encodeAttrs(encoder, xbContext);

            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            
            encodeContent(encoder, xbContext);
        }
        
  
    /// <summary>
    /// Qualified schema type name, compared against the declared type in encode.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "AntragsdatenTyp");

/// <summary>
/// Validators are static and built once in the static constructor, then shared by all instances.
/// </summary>
private static XBPatternValidator antragscode_patval;
private static XBPatternValidator fN_patval;
private static XBPatternValidator fr_patval;
private static XBPatternValidator referenzIBAN_patval;
private static XBPatternValidator uSPKUR_patval;

static AntragsdatenTyp() {
// Antragscode, FN, Fr and USPKUR share one character class repeated with *, so an empty string
// passes; only the separate length checks limit size.
antragscode_patval = new XBPatternValidator();antragscode_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
fN_patval = new XBPatternValidator();fN_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
fr_patval = new XBPatternValidator();fr_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
// ReferenzIBAN accepts only uppercase ASCII letters and digits, 5 to 34 of them, so "at12…" or a
// 4-character value fails.
referenzIBAN_patval = new XBPatternValidator();referenzIBAN_patval.addPattern("[0-9A-Z]{5,34}");
uSPKUR_patval = new XBPatternValidator();uSPKUR_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
}



    /// <summary>
    /// Written by decode and read by decodeContent, so decodeContent relies on decode having run
    /// first on the same reader position.
    /// </summary>
    protected bool elementEmpty;

    protected String antragscode;
    protected int sitz;
    protected bool _set_sitz;
    protected String fN;
    protected bool _set_fN;
    protected String fr;
    protected bool _set_fr;
    protected AntragsdatenTyp_Firmenwortlaut firmenwortlaut;
    protected String referenzIBAN;
    protected bool _set_referenzIBAN;
    protected String uSPKUR;
    protected bool _set_uSPKUR;
    /// <summary>
    /// Slot order must match the indices used in decodeContent, and every name is in the same
    /// namespace as XSD_TYPE.
    /// </summary>
    protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Antragscode"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Sitz"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "FN"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Fr"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Firmenwortlaut"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "ReferenzIBAN"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "USPKUR") };     
    
}

} // end of namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbPayload
