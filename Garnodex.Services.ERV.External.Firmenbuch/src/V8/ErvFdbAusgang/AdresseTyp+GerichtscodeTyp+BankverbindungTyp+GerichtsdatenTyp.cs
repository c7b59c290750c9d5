/*
 * Maps four XML schema types from one namespace onto C# objects and back, using the XBinder
 * runtime. AdresseTyp holds a required Bezeichnung followed by a required Anschrift.
 * GerichtsdatenTyp extends it with an optional three-digit Code and an optional Bankverbindung.
 * BankverbindungTyp holds four optional strings, each checked by a static pattern validator.
 * Decoding goes decode, then the attribute loop, then decodeContent, which walks child elements in
 * a fixed order and hands nested elements to the child type's own decode. Encoding goes encode,
 * then encodeAttrs, then encodeContent, writing children in that same order.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{
/// <summary>
/// Both child elements are required: decoding throws if either is missing or out of order, and
/// encoding throws if either field is null.
/// </summary>
public class AdresseTyp : XBComplexType
{
    /// <summary>
    /// Qualified schema type name; encode compares it with the declared element type to decide
    /// whether to write xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","AdresseTyp");


    /// <summary>
    /// Expected child names in schema order; decodeContent matches the reader's current element
    /// against index 0 and then index 1, so this order is the required document order.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Bezeichnung"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Anschrift")    };


    /// <summary>
    /// Factory that picks the concrete class from an xsi:type name, so an element declared as
    /// AdresseTyp can be decoded into a derived type.
    /// </summary>
    public static AdresseTyp createObject(XBQualifiedName type) {
        // With no xsi:type (null), the base type itself is used.
        if (type == null || type.equals(XSD_TYPE)) {
            return new AdresseTyp();
        }
        else if (type.equals(GerichtsdatenTyp.XSD_TYPE)) {
            return new GerichtsdatenTyp();
        }
        else if (type.equals(EmpfaengerTyp.XSD_TYPE)) {
            return new EmpfaengerTyp();
        }
        else {
            // Any type name outside these three is rejected rather than decoded as the base type.
            throw new XBValidationException("unknown type:" + type);
        }
    }

    /// <summary>
    /// Set by decode when the element has no content; decodeContent then treats it as having no
    /// children and raises an occurrence error.
    /// </summary>
    protected bool elementEmpty = false;
    /// <summary>
    /// Null means not set; for object fields, null itself is the presence marker, unlike the
    /// separate flags used for string fields.
    /// </summary>
    protected AdresseTyp_Bezeichnung  bezeichnung;
    /// <summary>
    /// Hook with no checks here; GerichtsdatenTyp overrides it and defers back to this.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    /// <summary>
    /// Returning false means this type claims no attribute; decode ignores the result, so unknown
    /// attributes are skipped rather than rejected.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }
    /// <summary>
    /// Throws XBException instead of returning null when unset; call isSetBezeichnung first if
    /// absence is possible.
    /// </summary>
    public AdresseTyp_Bezeichnung getBezeichnung() {
        if (bezeichnung == null) {
            throw new XBException("field bezeichnung not set");
        }
        return bezeichnung;
    }
    public bool isSetBezeichnung() {
        return bezeichnung != null;
    }
    /// <summary>
    /// Passing null clears the field, after which encodeContent throws.
    /// </summary>
    public void setBezeichnung(AdresseTyp_Bezeichnung value) {
        this.bezeichnung = value;
    }

    /// <summary>
    /// Same backing field and same not-set rule as getBezeichnung and setBezeichnung.
    /// </summary>
    public AdresseTyp_Bezeichnung Bezeichnung {
        get {
            if (bezeichnung == null) {
                throw new XBException("field bezeichnung not set");
            }
            return bezeichnung;
        }
        set {
            this.bezeichnung = value;
        }
    }
    /// <summary>
    /// Required second child; null means not set.
    /// </summary>
    protected AnschriftTyp  anschrift;
    public AnschriftTyp getAnschrift() {
        if (anschrift == null) {
            throw new XBException("field anschrift not set");
        }
        return anschrift;
    }
    public bool isSetAnschrift() {
        return anschrift != null;
    }
    public void setAnschrift(AnschriftTyp value) {
        this.anschrift = value;
    }

    public AnschriftTyp Anschrift {
        get {
            if (anschrift == null) {
                throw new XBException("field anschrift not set");
            }
            return anschrift;
        }
        set {
            this.anschrift = value;
        }
    }
    /// <summary>
    /// Reads the children in schema order and returns whether the reader is left on a further,
    /// unconsumed child element. With decodeAllContent false, that leftover is allowed so a derived
    /// type can go on reading its own children.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            // An empty element such as <Adresse/> skips the reader entirely and ends in the
            // no-children occurrence error below.
            bool hasElements = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
            if (hasElements) {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                // Bezeichnung must come first; any other first child is reported as unexpected.
                if (hasElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                    bezeichnung = new AdresseTyp_Bezeichnung();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    bezeichnung.decode(reader, xbContext, false, false);
                    // Advance to the next child and refresh the name pair used for the Anschrift
                    // check.
                    hasElements = XMLStreamHelper.moveToContentElement(reader);
                    if (hasElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else if (hasElements) {
                    throw new XBUnexpectedElementException(namespaceURI, localName);
                }
                else {
                    throw new XBOccurrencesException(0, "bezeichnung");
                }
                // Anschrift must follow directly; if children run out here, the occurrence error
                // names anschrift.
                if (hasElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                    anschrift = new AnschriftTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    anschrift.decode(reader, xbContext, false, false);
                    hasElements = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (hasElements) {
                    throw new XBUnexpectedElementException(namespaceURI, localName);
                }
                else {
                    throw new XBOccurrencesException(0, "anschrift");
                }
                // Only the outermost call passes true, so a trailing element is an error only when
                // no subclass is going to read it.
                if (decodeAllContent & hasElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } 
            else {
                // No child elements at all: both required children are missing.
                throw new XBOccurrencesException(0);
            }
            return hasElements;
        } catch (XmlException xmlE) {
            throw new XBException(xmlE.ToString(), xmlE);
        }
    }
    /// <summary>
    /// Writes Bezeichnung then Anschrift, checking each before writing it. A missing Anschrift
    /// therefore throws after Bezeichnung has already been written to the encoder.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (bezeichnung == null) {
            throw new XBException("field bezeichnung not set");
        }
        // Child elements are written in this namespace's URI and prefix; the child's encode gets a
        // null declared type, so it writes no xsi:type.
        encoder.encodeStartElement("Bezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        bezeichnung.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        if (anschrift == null) {
            throw new XBException("field anschrift not set");
        }
        encoder.encodeStartElement("Anschrift", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
        anschrift.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }
    /// <summary>
    /// Entry point for one element: namespaces, emptiness flag, attributes, then content. The
    /// reader must be on the element's start tag.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        // Must be read before the attribute loop moves the reader onto attributes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        // Visits every attribute of the current element in turn.
        for(bool _hasAttrs = reader.MoveToFirstAttribute(); _hasAttrs; _hasAttrs = reader.MoveToNextAttribute()) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // xsi:* attributes such as type and nil, and namespace declarations, are handled
            // elsewhere, so they are not passed to decodeAttr.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                continue;
            }
            decodeAttr(name, ns, prefix, text, null, xbContext);
        }
        validateAttrs(null);
        // A nilled element must have no content; its children are not decoded and the fields stay
        // unset.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }
    /// <summary>
    /// Writes namespaces, an optional xsi:type, attributes, then either xsi:nil or the content. The
    /// enclosing start and end tags are written by the caller.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        // Example: a GerichtsdatenTyp written where AdresseTyp is declared compares unequal and
        // gets xsi:type, so a reader can pick the subclass through createObject.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // ignoreContent writes xsi:nil="true" and no children at all, not even the required ones.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }
}
/// <summary>
/// Static helper for the court code simple type: a string of exactly three characters matching
/// [0-9]{3}. It is passed through unchanged in both directions.
/// </summary>
public class GerichtscodeTyp
{

    /// <summary>
    /// Shared by all calls and built once in the static constructor.
    /// </summary>
    private static XBPatternValidator patternValidator;

    static GerichtscodeTyp()
    {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[0-9]{3}");
    }

    /// <summary>
    /// Private constructor: only the static methods are meant to be used.
    /// </summary>
    private GerichtscodeTyp()
    {
    }

    /// <summary>
    /// Returns the value unchanged if it is valid and throws otherwise; it checks length before
    /// pattern.
    /// </summary>
    public static String encode(String value, XBContext xbContext)
    {
        // Together these reject any length other than 3. Example: "12" throws
        // XBLengthVioException(2), while "012" goes on to the pattern check.
        if (value.Length < 3 || value.Length > 3)
        {
            throw new XBLengthVioException(value.Length);
        }
        patternValidator.validate(value);
        return value;
    }

    /// <summary>
    /// Same checks as encode but in the reverse order, so a wrong-length text may fail on the
    /// pattern before the length check is reached.
    /// </summary>
    public static String decode(String text, XBContext xbContext)
    {
        patternValidator.validate(text);
        if (text.Length < 3 || text.Length > 3)
        {
            throw new XBLengthVioException(text.Length);
        }
        return text;
    }
}


/// <summary>
/// Bank details with four optional children in the fixed order Bankleitzahl, Kontonummer, IBAN,
/// BIC. Each string field has its own presence flag, because null is not used as the marker here.
/// </summary>
public class BankverbindungTyp : XBComplexType
{
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","BankverbindungTyp");


    /// <summary>
    /// Schema order used by decodeContent; encodeContent writes its elements in this same order.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Bankleitzahl"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Kontonummer"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","IBAN"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","BIC")    };


    /// <summary>
    /// Set in decode from the element's emptiness; decodeContent then reads no children, which is
    /// valid here since all four are optional.
    /// </summary>
    protected bool elementEmpty = false;
    /// <summary>
    /// String fields pair with a _set_ flag; only the flag decides whether the field is read out or
    /// encoded.
    /// </summary>
    protected String kontonummer;
    protected bool _set_kontonummer = false;
    protected String bankleitzahl;
    protected bool _set_bankleitzahl = false;
    protected String iBAN;
    protected bool _set_iBAN = false;
    protected String bIC;
    protected bool _set_bIC = false;
    /// <summary>
    /// No attributes are defined for this type, so these three hooks do nothing.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }
    /// <summary>
    /// Throws when the flag is clear, even if a value is still stored in the field.
    /// </summary>
    public String getKontonummer() {
        if (!_set_kontonummer) {
            throw new XBException("field kontonummer not set");
        }
        return kontonummer;
    }
    public bool isSetKontonummer() {
        return _set_kontonummer;
    }
    public void setKontonummer(String value) {
        this.kontonummer = value;
        this._set_kontonummer = true;
    }
    /// <summary>
    /// Overload with no argument that only clears the presence flag and leaves the stored string in
    /// place.
    /// </summary>
    public void setKontonummer() {
        this._set_kontonummer = false;
    }

    /// <summary>
    /// Property form that shares the field and flag with getKontonummer and setKontonummer.
    /// </summary>
    public String Kontonummer {
        get {
            if (!_set_kontonummer) {
                throw new XBException("field kontonummer not set");
            }
            return kontonummer;
        }
        set {
            this.kontonummer = value;
            this._set_kontonummer = true;
        }
    }
    public String getBankleitzahl() {
        if (!_set_bankleitzahl) {
            throw new XBException("field bankleitzahl not set");
        }
        return bankleitzahl;
    }
    public bool isSetBankleitzahl() {
        return _set_bankleitzahl;
    }
    public void setBankleitzahl(String value) {
        this.bankleitzahl = value;
        this._set_bankleitzahl = true;
    }
    public void setBankleitzahl() {
        this._set_bankleitzahl = false;
    }

    public String Bankleitzahl {
        get {
            if (!_set_bankleitzahl) {
                throw new XBException("field bankleitzahl not set");
            }
            return bankleitzahl;
        }
        set {
            this.bankleitzahl = value;
            this._set_bankleitzahl = true;
        }
    }
    public String getIBAN() {
        if (!_set_iBAN) {
            throw new XBException("field iBAN not set");
        }
        return iBAN;
    }
    public bool isSetIBAN() {
        return _set_iBAN;
    }
    public void setIBAN(String value) {
        this.iBAN = value;
        this._set_iBAN = true;
    }
    public void setIBAN() {
        this._set_iBAN = false;
    }

    public String IBAN {
        get {
            if (!_set_iBAN) {
                throw new XBException("field iBAN not set");
            }
            return iBAN;
        }
        set {
            this.iBAN = value;
            this._set_iBAN = true;
        }
    }
    public String getBIC() {
        if (!_set_bIC) {
            throw new XBException("field bIC not set");
        }
        return bIC;
    }
    public bool isSetBIC() {
        return _set_bIC;
    }
    public void setBIC(String value) {
        this.bIC = value;
        this._set_bIC = true;
    }
    public void setBIC() {
        this._set_bIC = false;
    }

    public String BIC {
        get {
            if (!_set_bIC) {
                throw new XBException("field bIC not set");
            }
            return bIC;
        }
        set {
            this.bIC = value;
            this._set_bIC = true;
        }
    }
    /// <summary>
    /// Reads each optional child if the current element matches its slot, then moves on. A child
    /// out of order is not consumed and ends up as a leftover, which triggers the
    /// unexpected-element error when decodeAllContent is true.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            // No children is a valid result here and returns false.
            bool hasElements = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
            if (hasElements) {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                // Bankleitzahl is checked first; if it is absent, the same element is tried
                // against the later slots.
                if (hasElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    {
                        String val = reader.ReadString();
                        // The pattern [0-9]* also fits an empty string, so the length check below
                        // is what rejects empty text.
                        bankleitzahl_patval.validate(val);
                        bankleitzahl = val;
                        // Allowed length is 1 to 5 digits. Example: "12000" passes and "123456"
                        // throws XBLengthVioException(6).
                        if (bankleitzahl.Length < 1 || bankleitzahl.Length > 5) {
                            throw new XBLengthVioException(bankleitzahl.Length);
                        }
                    }
                    this._set_bankleitzahl = true;
                    hasElements = XMLStreamHelper.moveToContentElement(reader);
                    if (hasElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // Kontonummer may follow Bankleitzahl or stand first if Bankleitzahl is absent.
                if (hasElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    {
                        String val = reader.ReadString();
                        kontonummer_patval.validate(val);
                        kontonummer = val;
                        // Kontonummer allows 1 to 11 characters.
                        if (kontonummer.Length < 1 || kontonummer.Length > 11) {
                            throw new XBLengthVioException(kontonummer.Length);
                        }
                    }
                    this._set_kontonummer = true;
                    hasElements = XMLStreamHelper.moveToContentElement(reader);
                    if (hasElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // IBAN has no separate length check; the {5,34} count in its pattern sets its
                // length.
                if (hasElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    {
                        String val = reader.ReadString();
                        // Example: a 20-character string of digits and uppercase letters fits;
                        // lowercase letters or spaces do not.
                        iBAN_patval.validate(val);
                        iBAN = val;
                    }
                    this._set_iBAN = true;
                    hasElements = XMLStreamHelper.moveToContentElement(reader);
                    if (hasElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // Last slot; after it only the leftover check remains.
                if (hasElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    {
                        String val = reader.ReadString();
                        bIC_patval.validate(val);
                        bIC = val;
                    }
                    this._set_bIC = true;
                    hasElements = XMLStreamHelper.moveToContentElement(reader);
                }
                // Any element still current here did not match a remaining slot, for example IBAN
                // appearing before Kontonummer.
                if (decodeAllContent & hasElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            return hasElements;
        } catch (XmlException xmlE) {
            throw new XBException(xmlE.ToString(), xmlE);
        }
    }
    /// <summary>
    /// The four validators are static, shared by all instances, and built once in the static
    /// constructor below.
    /// </summary>
    private static XBPatternValidator bankleitzahl_patval;

    private static XBPatternValidator kontonummer_patval;

    private static XBPatternValidator iBAN_patval;

    private static XBPatternValidator bIC_patval;

    /// <summary>
    /// Compiles the patterns once for all BankverbindungTyp instances.
    /// </summary>
    static BankverbindungTyp() {
        bankleitzahl_patval = new XBPatternValidator();
        // Digits only; length limits are enforced separately in decodeContent and encodeContent.
        bankleitzahl_patval.addPattern("[0-9]*");
        kontonummer_patval = new XBPatternValidator();
        kontonummer_patval.addPattern("[0-9]*");
        iBAN_patval = new XBPatternValidator();
        // Uppercase letters and digits only, 5 to 34 characters.
        iBAN_patval.addPattern("[0-9A-Z]{5,34}");
        bIC_patval = new XBPatternValidator();
        // Uppercase letters and digits only, 8 to 11 characters.
        bIC_patval.addPattern("[0-9A-Z]{8,11}");
    }

    /// <summary>
    /// Writes only the children whose flag is set, in schema order. Each value is checked again
    /// before it is written, so values set directly through the setters are held to the same rules
    /// as decoded ones.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (_set_bankleitzahl) {
            encoder.encodeStartElement("Bankleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            {
                // The start tag is already written when this check throws, so the encoder is left
                // with an open element.
                if (bankleitzahl.Length < 1 || bankleitzahl.Length > 5) {
                    throw new XBLengthVioException(bankleitzahl.Length);
                }
                String val = bankleitzahl;
                bankleitzahl_patval.validate(val);
                encoder.encodeChars(val);
            }
            encoder.encodeEndElement();
        }
        if (_set_kontonummer) {
            encoder.encodeStartElement("Kontonummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            {
                if (kontonummer.Length < 1 || kontonummer.Length > 11) {
                    throw new XBLengthVioException(kontonummer.Length);
                }
                String val = kontonummer;
                kontonummer_patval.validate(val);
                encoder.encodeChars(val);
            }
            encoder.encodeEndElement();
        }
        // IBAN and BIC are checked only against their patterns, matching how they are decoded.
        if (_set_iBAN) {
            encoder.encodeStartElement("IBAN", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            {
                String val = iBAN;
                iBAN_patval.validate(val);
                encoder.encodeChars(val);
            }
            encoder.encodeEndElement();
        }
        if (_set_bIC) {
            encoder.encodeStartElement("BIC", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            {
                String val = bIC;
                bIC_patval.validate(val);
                encoder.encodeChars(val);
            }
            encoder.encodeEndElement();
        }
    }
    /// <summary>
    /// Same decode sequence as AdresseTyp.decode; since no attributes are defined, every non-xsi
    /// attribute is ignored.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for(bool _hasAttrs = reader.MoveToFirstAttribute(); _hasAttrs; _hasAttrs = reader.MoveToNextAttribute()) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                continue;
            }
            decodeAttr(name, ns, prefix, text, null, xbContext);
        }
        validateAttrs(null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }
    /// <summary>
    /// Writes xsi:type only when a declared type is given and differs from BankverbindungTyp.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }
}


/// <summary>
/// Court data: the inherited Bezeichnung and Anschrift, then an optional Code and an optional
/// Bankverbindung, read and written after the base children.
/// </summary>
public class GerichtsdatenTyp : AdresseTyp
{
    /// <summary>
    /// Hides the base XSD_TYPE, so AdresseTyp.createObject can tell the two types apart and encode
    /// can write this name.
    /// </summary>
    public static readonly new XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","GerichtsdatenTyp");


    /// <summary>
    /// Hides the base array. The base decodeContent still uses its own static array for the first
    /// two children, and this one covers only the children added here.
    /// </summary>
    protected static new Object[] particleInfo = new Object[] {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Code"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Bankverbindung")    };

    /// <summary>
    /// Holds the three-digit court code checked through GerichtscodeTyp; _set_code marks presence.
    /// </summary>
    protected String code;
    protected bool _set_code = false;
    public String getCode() {
        if (!_set_code) {
            throw new XBException("field code not set");
        }
        return code;
    }
    public bool isSetCode() {
        return _set_code;
    }
    public void setCode(String value) {
        this.code = value;
        this._set_code = true;
    }
    /// <summary>
    /// Clears only the flag and leaves the previous code string stored.
    /// </summary>
    public void setCode() {
        this._set_code = false;
    }

    public String Code {
        get {
            if (!_set_code) {
                throw new XBException("field code not set");
            }
            return code;
        }
        set {
            this.code = value;
            this._set_code = true;
        }
    }
    /// <summary>
    /// Optional nested bank details; null means absent, and encodeContent then skips the element.
    /// </summary>
    protected BankverbindungTyp  bankverbindung;
    public BankverbindungTyp getBankverbindung() {
        if (bankverbindung == null) {
            throw new XBException("field bankverbindung not set");
        }
        return bankverbindung;
    }
    public bool isSetBankverbindung() {
        return bankverbindung != null;
    }
    public void setBankverbindung(BankverbindungTyp value) {
        this.bankverbindung = value;
    }

    public BankverbindungTyp Bankverbindung {
        get {
            if (bankverbindung == null) {
                throw new XBException("field bankverbindung not set");
            }
            return bankverbindung;
        }
        set {
            this.bankverbindung = value;
        }
    }
    /// <summary>
    /// Adds nothing to the base checks; kept as an override so the base chain still runs.
    /// </summary>
    protected override void validateAttrs(bool[] _attrPresenceFlags) {
        base.validateAttrs(_attrPresenceFlags);
    }
    /// <summary>
    /// Returns true only if the base claims the attribute; since the base claims none, this always
    /// returns false.
    /// </summary>
    protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
            return true;
        }
        return false;
    }
    protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        base.encodeAttrs(encoder, xbContext);
    }
    /// <summary>
    /// Decodes the base children first, then this type's optional children from where the base
    /// stopped.
    /// </summary>
    protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            // Passing false lets the base return true with the reader on Code or Bankverbindung
            // instead of throwing. If the base finds no children at all, it throws the occurrence
            // error.
            bool hasElements = base.decodeContent(reader, xbContext, false);
            if (hasElements) {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                if (hasElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    {
                        String val = reader.ReadString();
                        // Validation is delegated, so the same three-digit rule applies here as on
                        // encode; a bad code throws before the flag is set.
                        code = GerichtscodeTyp.decode(val, xbContext);
                    }
                    this._set_code = true;
                    hasElements = XMLStreamHelper.moveToContentElement(reader);
                    if (hasElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // Bankverbindung may follow Code or come directly after Anschrift.
                if (hasElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                    bankverbindung = new BankverbindungTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    bankverbindung.decode(reader, xbContext, false, false);
                    hasElements = XMLStreamHelper.moveToContentElement(reader);
                }
                // An element left over here, for example Code after Bankverbindung, is unexpected
                // in the outermost call.
                if (decodeAllContent & hasElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            return hasElements;
        } catch (XmlException xmlE) {
            throw new XBException(xmlE.ToString(), xmlE);
        }
    }
    /// <summary>
    /// Base children are written first so the element order matches the schema order that
    /// decodeContent expects.
    /// </summary>
    protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        // Throws if Bezeichnung or Anschrift is unset, before any of this type's children are
        // written.
        base.encodeContent(encoder, xbContext);
        if (_set_code) {
            encoder.encodeStartElement("Code", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            {
                String val = GerichtscodeTyp.encode(code, xbContext);
                encoder.encodeChars(val);
            }
            encoder.encodeEndElement();
        }
        // Written with a null declared type, so the nested encode writes no xsi:type.
        if (bankverbindung != null) {
            encoder.encodeStartElement("Bankverbindung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            bankverbindung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    /// <summary>
    /// Repeats the base decode steps, but the decodeAttr, validateAttrs and decodeContent calls
    /// reach this class's overrides.
    /// </summary>
    public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for(bool _hasAttrs = reader.MoveToFirstAttribute(); _hasAttrs; _hasAttrs = reader.MoveToNextAttribute()) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                continue;
            }
            decodeAttr(name, ns, prefix, text, null, xbContext);
        }
        validateAttrs(null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
            decodeContent(reader, xbContext, true);
        }
    }
    /// <summary>
    /// Writes this type's own XSD_TYPE as xsi:type when a different type is declared, for example
    /// AdresseTyp.
    /// </summary>
    public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }
}



}
