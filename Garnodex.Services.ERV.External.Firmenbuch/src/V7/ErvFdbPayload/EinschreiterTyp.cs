/*
 * Maps the Einschreiter element between XML and fields, in a fixed order: a nested
 * EinschreiterTyp_1 group, then Bezug, IBAN, an optional BIC and an optional Kundendaten. decode
 * handles the attributes and passes the children to decodeContent, which reads them in sequence.
 * It matches each child against particleInfo and validates its text with a per-field pattern, plus
 * a length limit for Bezug and Kundendaten. encodeContent writes the same order with the same
 * checks. BIC and Kundendaten carry set flags that decide whether they are emitted, while the
 * group, Bezug and IBAN are always written.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbPayload {
public class EinschreiterTyp : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8"
                                , "EinschreiterTyp");
    /// <summary>
    /// Child names by position: 0 is Bezug, 1 is IBAN, 2 is BIC and 3 is Kundendaten. The leading
    /// group is not listed here; EinschreiterTyp_1.acceptsElem recognises it instead.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Bezug"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "IBAN"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "BIC"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Kundendaten")
    };


    protected bool elementEmpty;
    /// <summary>
    /// Required leading group. encodeContent throws when it is null, and decodeContent throws when
    /// the first child is not accepted by it.
    /// </summary>
    protected EinschreiterTyp_1 einschreiterTyp_1;

    private static XBPatternValidator bezug_patval
            = new XBPatternValidator();
    /// <summary>
    /// Static field initializers run before this body, so the validators declared further down
    /// already exist when their patterns are added here.
    /// </summary>
    static EinschreiterTyp() {
        bezug_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
        // IBAN accepts 5 to 34 digits or upper-case letters, and BIC accepts 8 to 11. Bezug and
        // Kundendaten share one wider character pattern, and their lengths are checked separately.
        iBAN_patval.addPattern("[0-9A-Z]{5,34}");
        bIC_patval.addPattern("[0-9A-Z]{8,11}");
        kundendaten_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
    }

    protected string bezug;

    private static XBPatternValidator iBAN_patval
            = new XBPatternValidator();

    protected string iBAN;

    private static XBPatternValidator bIC_patval
            = new XBPatternValidator();

    protected string bIC;
    /// <summary>
    /// Tracks presence apart from the value. setBIC() with no argument clears the flag but keeps
    /// the last string, which is then neither returned nor encoded.
    /// </summary>
    protected bool _set_bIC = false;

    private static XBPatternValidator kundendaten_patval
            = new XBPatternValidator();

    protected string kundendaten;
    /// <summary>
    /// Presence flag for Kundendaten, with the same rules as _set_bIC.
    /// </summary>
    protected bool _set_kundendaten = false;


    public EinschreiterTyp_1 getEinschreiterTyp_1() {
        if (einschreiterTyp_1 == null) {
            throw new XBException("field einschreiterTyp_1 not set");
        }
        return (einschreiterTyp_1);
    }

    public bool isSetEinschreiterTyp_1() {
        return (einschreiterTyp_1 != null);
    }

    public void setEinschreiterTyp_1(EinschreiterTyp_1 value) {
        this.einschreiterTyp_1 = value;
    }

    public EinschreiterTyp_1 EinschreiterTyp_1 {
        get {
            if (einschreiterTyp_1 == null) {
                throw new XBException("field einschreiterTyp_1 not set");
            }
            return (einschreiterTyp_1);
        }

        set { this.einschreiterTyp_1 = value; }
    }

    /// <summary>
    /// Bezug and IBAN have no presence flag, so their getters return null instead of throwing when
    /// nothing was decoded or set.
    /// </summary>
    public string getBezug() {
        return bezug;
    }

    public void setBezug(string value) {
        this.bezug = value;
    }

    public string Bezug {
        get { return bezug; }
        set { this.bezug = value; }
    }

    public string getIBAN() {
        return iBAN;
    }

    public void setIBAN(string value) {
        this.iBAN = value;
    }

    public string IBAN {
        get { return iBAN; }
        set { this.iBAN = value; }
    }

    /// <summary>
    /// Throws while the flag is clear, even if a value was assigned earlier and then cleared with
    /// setBIC().
    /// </summary>
    public string getBIC() {
        if (_set_bIC == false) {
            throw new XBException("field bIC not set");
        }
        return bIC;
    }

    public bool isSetBIC() {
        return (_set_bIC);
    }

    public void setBIC(string value) {
        this.bIC = value;
        _set_bIC = true;
    }

    /// <summary>
    /// Marks BIC as absent so that encodeContent omits it.
    /// </summary>
    public void setBIC() {
        _set_bIC = false;
    }


    public string BIC {
        get {
            if (_set_bIC == false) {
                throw new XBException("field bIC not set");
            }
            return bIC;
        }

        set {
            this.bIC = value;
            _set_bIC = true;
        }
    }

    public string getKundendaten() {
        if (_set_kundendaten == false) {
            throw new XBException("field kundendaten not set");
        }
        return kundendaten;
    }

    public bool isSetKundendaten() {
        return (_set_kundendaten);
    }

    public void setKundendaten(string value) {
        this.kundendaten = value;
        _set_kundendaten = true;
    }

    public void setKundendaten() {
        _set_kundendaten = false;
    }


    public string Kundendaten {
        get {
            if (_set_kundendaten == false) {
                throw new XBException("field kundendaten not set");
            }
            return kundendaten;
        }

        set {
            this.kundendaten = value;
            _set_kundendaten = true;
        }
    }


    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}


    protected virtual bool decodeAttr(String name, String ns, String prefix,
                                      String text, bool[] _attrPresenceFlags,
                                      XBContext xbContext)
    {
        return (false);
    }


    protected virtual void encodeAttrs(XBXmlEncoder encoder,
                                       XBContext xbContext)
    {
    }


    protected virtual bool decodeContent(XmlTextReader reader,
                                         XBContext xbContext,
                                         bool decodeAllContent) {
        try {
            bool more;
            // An empty element has no children. Because the leading group is required, this ends
            // in the occurrences error at the bottom.
            if (elementEmpty) {
                more = false;
            }
            else {

                more = XMLStreamHelper.moveToContentElement(reader);

            }
            if (more) {
                String locName = null;
                String nsURI = null;
                locName = reader.LocalName;
                nsURI = reader.NamespaceURI;


                // The group decodes itself starting from the current element; afterwards the
                // reader's position decides whether more children follow.
                if (more && EinschreiterTyp_1.acceptsElem(nsURI, locName)) {
                    einschreiterTyp_1 = new EinschreiterTyp_1();
                    einschreiterTyp_1.decode(reader, xbContext);
                    more = !XMLStreamHelper.isEndContent(reader);
                    if (more) {
                        locName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                } else if (more) {
                    throw new XBUnexpectedElementException(nsURI, 
locName);
                } else {
                    throw new XBOccurrencesException(0, 
"einschreiterTyp_1");
                }


                // Bezug is required. Another element in its place is reported as unexpected, and
                // running out of children reports zero occurrences.
                if (more
                    && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                         nsURI, locName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String text_Bezug = reader.ReadString();
                    bezug_patval.validate(text_Bezug);
                    this.bezug = text_Bezug;
                    // At most 25 characters, so a 26-character reference passes the pattern but
                    // fails here.
                    if (bezug.Length > 25) {
                        throw new XBLengthVioException(bezug.Length);
                    }

                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        locName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                else if (more) {
                    throw new XBUnexpectedElementException(nsURI, 
locName);
                } else {
                    throw new XBOccurrencesException(0, 
"bezug");
                }


                // IBAN is required and fails in the same two ways as Bezug. It has no separate
                // length check because the pattern limits it to 34 characters.
                if (more
                    && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
                         nsURI, locName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String text_IBAN = reader.ReadString();
                    iBAN_patval.validate(text_IBAN);
                    this.iBAN = text_IBAN;
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        locName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                else if (more) {
                    throw new XBUnexpectedElementException(nsURI, 
locName);
                } else {
                    throw new XBOccurrencesException(0, 
"iBAN");
                }


                // BIC is optional. If the current child has another name, nothing is consumed and
                // the same child is tried as Kundendaten. For example, the sequence Bezug, IBAN,
                // Kundendaten decodes with _set_bIC false and _set_kundendaten true.
                if (more
                    && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
                         nsURI, locName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String text_BIC = reader.ReadString();
                    bIC_patval.validate(text_BIC);
                    this.bIC = text_BIC;
                    _set_bIC = true;
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        locName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }


                if (more
                    && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],
                         nsURI, locName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String text_Kundendaten = reader.ReadString();
                    kundendaten_patval.validate(text_Kundendaten);
                    this.kundendaten = text_Kundendaten;
                    // Kundendaten is limited to 12 characters.
                    if (kundendaten.Length > 12) {
                        throw new XBLengthVioException(kundendaten.Length);
                    }
                    _set_kundendaten = true;

                    more = XMLStreamHelper.moveToContentElement(reader);
                }


                // Any child still left after Kundendaten makes a full decode fail. For example, a
                // second BIC fails the Kundendaten match and stays current.
                if (decodeAllContent & more) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, 
reader.LocalName);
                }
            }
            else {
                throw new XBOccurrencesException(0); 
            }
            // Returns whether content remains; after a full decode that did not throw, this is
            // false.
            return (more);
        } catch (XmlException ex) {
            throw new XBException(ex.ToString(), ex);
        }
    }


    protected virtual void encodeContent(XBXmlEncoder encoder,
                                         XBContext xbContext) {

        // Encoding follows the schema order, with the required group first.
        if (einschreiterTyp_1 == null) {
            throw new XBException("field einschreiterTyp_1 not set");
        }
        einschreiterTyp_1.encode(encoder, xbContext);

        encoder.encodeStartElement("Bezug", _ErvFdbPayload.NS_URI,
                                   _ErvFdbPayload.NS_PREFIX);
        // Bezug is always written, and its length and pattern are checked on the way out just as
        // on the way in.
        if (bezug.Length > 25) {
            throw new XBLengthVioException(bezug.Length);
        }
        String text_Bezug =  bezug;
        bezug_patval.validate(text_Bezug);
        encoder.encodeChars(text_Bezug);
        encoder.encodeEndElement();

        encoder.encodeStartElement("IBAN", _ErvFdbPayload.NS_URI,
                                   _ErvFdbPayload.NS_PREFIX);
        // text_Bezug is reused as a scratch variable for every value that follows.
        text_Bezug = iBAN;
        iBAN_patval.validate(text_Bezug);
        encoder.encodeChars(text_Bezug);
        encoder.encodeEndElement();

        // Optional elements are written only when their flags are set, whatever values are stored.
        if (_set_bIC) {
            encoder.encodeStartElement("BIC",
                                       _ErvFdbPayload.NS_URI,
                                       _ErvFdbPayload.NS_PREFIX);
            text_Bezug = bIC;
            bIC_patval.validate(text_Bezug);
            encoder.encodeChars(text_Bezug);
            encoder.encodeEndElement();
        }

        if (_set_kundendaten) {
            encoder.encodeStartElement("Kundendaten",
                                       _ErvFdbPayload.NS_URI,
                                       _ErvFdbPayload.NS_PREFIX);
            if (kundendaten.Length > 12) {
                throw new XBLengthVioException(kundendaten.Length);
            }
            text_Bezug = kundendaten;
            kundendaten_patval.validate(text_Bezug);
            encoder.encodeChars(text_Bezug);
            encoder.encodeEndElement();
        }
    }


    /// <summary>
    /// Attributes in the xsi and xmlns namespaces are skipped, and the rest go to decodeAttr, which
    /// takes none. A nilled element must be empty and keeps the current field values.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault) {
        this.decodeNamespaces(reader);

        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        bool attrmore = reader.MoveToFirstAttribute();
        while (attrmore) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
              && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                this.decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            attrmore = reader.MoveToNextAttribute();
        }
        this.validateAttrs(null);

        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }

        this.decodeContent(reader, xbContext, true);
    }


    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
            XBQualifiedName elemDeclType, bool ignoreContent) {

        this.encodeNamespaces(encoder);

        // xsi:type is added only when the declared type differs from this one. With ignoreContent,
        // xsi:nil="true" is written instead of any children.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        this.encodeAttrs(encoder, xbContext);

        if (ignoreContent) {
            encoder.encodeAttr("nil", 
                               "http://www.w3.org/2001/XMLSchema-instance", 
                               "xsi", 
                               "true");
        }
        else {
            this.encodeContent(encoder, xbContext);
        }
    }
}
}
