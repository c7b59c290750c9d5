/*
 * Maps three record shapes of the Fdb Ausgang XML schema to C# objects and back: a cost entry
 * (optional text, currency, amount), a collection entry (code, euro-only currency, amount, bank
 * details), and a payment record that extends Zustellstueckdaten with an optional collection and
 * any number of cost entries. Reading starts at a public decode, which scans the element's
 * attributes, records whether the element is empty and then calls decodeContent. decodeContent
 * walks the child elements in schema order against the names in particleInfo and hands nested
 * types to their own decode on the same XmlTextReader. Writing mirrors this: encode emits xsi:type
 * or xsi:nil, then encodeContent writes the children in the same fixed order.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang {
    
    
    //A JavaBean that corresponds to a model group type.
    //<p>
    //Schema Source:
    //<br><pre>
    //<xsd:complexType name="KostenTyp">
    // <xsd:sequence>
    // <xsd:element name="Gebuehrentext" minOccurs="0">
    // <xsd:simpleType>
    // <xsd:restriction base="xsd:string">
    // <xsd:maxLength value="150"/>
    // </xsd:restriction>
    // </xsd:simpleType>
    // </xsd:element>
    // <xsd:element name="Waehrung" type="WaehrungTyp"/>
    // <xsd:element name="Betrag" type="BetragTyp"/>
    // </xsd:sequence>
    //</xsd:complexType>
    //</pre><br>
    //@project ErvFdbAusgang.xsd
    //@class KostenTyp
    //@package ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4
    //
    public class KostenTyp: com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Qualified schema type name; encode compares it with the declared element type to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "KostenTyp");
        
        //Model group particles
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Gebuehrentext"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Waehrung"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Betrag")
            };
        
        /// <summary>
        /// Set by decode from checkEmptyElement before decodeContent runs, so decodeContent must
        /// not be called on its own before decode has filled this flag.
        /// </summary>
        protected bool elementEmpty;
        
        protected string gebuehrentext;
        
        /// <summary>
        /// Tracks presence of the optional Gebuehrentext separately from its value, because a
        /// string field alone cannot tell "absent" from a stored value; encodeContent writes the
        /// element only when this is true.
        /// </summary>
        protected bool _set_gebuehrentext;
        
        protected WaehrungTyp waehrung;
        
        /// <summary>
        /// Has no presence flag: a value never assigned stays 0m and is still written as Betrag by
        /// encodeContent.
        /// </summary>
        protected decimal betrag;
        
        /// <summary>
        /// Throws XBException instead of returning the stored string when the presence flag is
        /// false, for example after the parameterless setGebuehrentext has cleared it.
        /// </summary>
        public string getGebuehrentext() {
            if (!this._set_gebuehrentext) {
                throw new global::com.objsys.xbinder.runtime.XBException("field gebuehrentext not set");
            }
            return this.gebuehrentext;
        }
        
        public bool isSetGebuehrentext() {
            return _set_gebuehrentext;
        }
        
        /// <summary>
        /// Stores the value and marks the field present, so the next encode writes a Gebuehrentext
        /// element; the 150 character limit is not checked here but in encodeContent.
        /// </summary>
        public void setGebuehrentext(string value) {
            this.gebuehrentext = value;
            this._set_gebuehrentext = true;
        }
        
        /// <summary>
        /// Clears only the presence flag and leaves the old string in the field; getGebuehrentext
        /// then throws and encodeContent skips the element.
        /// </summary>
        public void setGebuehrentext() {
            this._set_gebuehrentext = false;
        }
        /// <summary>
        /// Same rules as getGebuehrentext and setGebuehrentext: reading an unset value throws
        /// XBException, and assigning marks the field present.
        /// </summary>
        public string Gebuehrentext {
            get {
                if (!this._set_gebuehrentext) {
                    throw new global::com.objsys.xbinder.runtime.XBException("field gebuehrentext not set");
                }
                return this.gebuehrentext;
            }
            set {
                this.gebuehrentext = value;
                this._set_gebuehrentext = true;
            }
        }
        
        /// <summary>
        /// Waehrung is required, so a null field counts as unset and reading it throws XBException
        /// rather than returning null.
        /// </summary>
        public WaehrungTyp getWaehrung() {
            if (this.waehrung == null) {
                throw new global::com.objsys.xbinder.runtime.XBException("field waehrung not set");
            }
            return this.waehrung;
        }
        
        /// <summary>
        /// Presence is judged by the field being non-null; assigning null through setWaehrung makes
        /// this false again.
        /// </summary>
        public bool isSetWaehrung() {
            return waehrung != null;
        }
        
        public void setWaehrung(WaehrungTyp value) {
            this.waehrung = value;
        }
        
        public WaehrungTyp Waehrung {
            get {
                if (this.waehrung == null) {
                    throw new global::com.objsys.xbinder.runtime.XBException("field waehrung not set");
                }
                return this.waehrung;
            }
            set {
                this.waehrung = value;
            }
        }
        
        /// <summary>
        /// Returns the stored decimal directly with no presence check, so an unset amount reads as
        /// 0.
        /// </summary>
        public decimal getBetrag() {
            return this.betrag;
        }
        
        public void setBetrag(decimal value) {
            this.betrag = value;
        }
        public decimal Betrag {
            get {
                return this.betrag;
            }
            set {
                this.betrag = value;
            }
        }
        
        /// <summary>
        /// Has no attributes to check; the empty body lets a subclass add checks through the
        /// virtual call made in decode.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Returns false for every attribute, so decode passes each non-xsi, non-xmlns attribute
        /// here and nothing is stored.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, global::com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        /// <summary>
        /// Has no attributes to write; encode calls it before any content.
        /// </summary>
        protected virtual void encodeAttrs(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Reads the children in schema order: optional Gebuehrentext, then required Waehrung and
        /// Betrag. Returns whether another element follows, and with decodeAllContent true rejects
        /// any such element.
        /// </summary>
        protected virtual bool decodeContent(global::System.Xml.XmlTextReader reader, global::com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool _haveMoreContent;
                // An empty element such as <Kosten/> has no children, so the reader is not
                // advanced and the missing required children are reported below.
                if (elementEmpty) {
                    _haveMoreContent = false;
                }
                else {
                    _haveMoreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (_haveMoreContent) {
                    string name = null;
                    string ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // Gebuehrentext is optional: when the first child has another name, this block
                    // is skipped and the same name and ns are tested against Waehrung.
                    if (_haveMoreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((global::com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Gebuehrentext text is kept as read, without whitespace collapse, unlike
                        // Waehrung and Betrag.
                        string _str = reader.ReadString();
                        this.gebuehrentext = _str;
                        // Enforces the schema maxLength of 150: a 151 character text throws
                        // XBLengthVioException(151) and the field stays unmarked as present.
                        if (this.gebuehrentext.Length > 150) {
                            throw new global::com.objsys.xbinder.runtime.XBLengthVioException(this.gebuehrentext.Length);
                        }
                        this._set_gebuehrentext = true;
                        // Moves to the next child element and reloads name and ns so the following
                        // test checks the new element.
                        _haveMoreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_haveMoreContent) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // Waehrung is required: if this name does not match, the else branch throws
                    // instead of continuing.
                    if (_haveMoreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((global::com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _str = reader.ReadString();
                        // Collapses whitespace before WaehrungTyp.decode, so line breaks or
                        // repeated spaces around the text do not reach the type conversion.
                        _str = global::com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_str);
                        this.waehrung = global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.WaehrungTyp.decode(_str, xbContext);
                        _haveMoreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_haveMoreContent) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else {
                        // An element is present but it is not Waehrung, for example one out of
                        // order, so it is reported as unexpected.
                        if (_haveMoreContent) {
                            throw new global::com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                        }
                        else {
                            // The children ended before Waehrung, so the required element is
                            // reported as missing.
                            throw new global::com.objsys.xbinder.runtime.XBOccurrencesException(0, "waehrung");
                        }
                    }
                    // Betrag is the last child of the sequence; here the name and ns are not
                    // reloaded after moving on, because only the leftover test below still needs
                    // the reader.
                    if (_haveMoreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((global::com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])), ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _str = reader.ReadString();
                        _str = global::com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_str);
                        this.betrag = global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.BetragTyp.decode(_str, xbContext);
                        _haveMoreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        // Any other element in place of Betrag is rejected by name; a missing one
                        // by occurrence count.
                        if (_haveMoreContent) {
                            throw new global::com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                        }
                        else {
                            throw new global::com.objsys.xbinder.runtime.XBOccurrencesException(0, "betrag");
                        }
                    }
                    // With decodeAllContent true, as when decode calls this, any element left
                    // after Betrag is an error; the non-short-circuit & evaluates both flags.
                    if (decodeAllContent & _haveMoreContent) {
                        throw new global::com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // An element with no child elements at all, for example <Kosten></Kosten>,
                    // lacks the required Waehrung and Betrag.
                    throw new global::com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return _haveMoreContent;
            }
            catch (global::System.Xml.XmlException ex) {
                // Parser errors from XmlTextReader are rethrown as XBException with the original
                // kept as inner exception, so callers only need to handle the XBinder exception
                // types.
                throw new global::com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }
        
        /// <summary>
        /// Writes the children in schema order and applies the same rules as decoding: length limit
        /// on Gebuehrentext and a set Waehrung required.
        /// </summary>
        protected virtual void encodeContent(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext) {
            string _str;
            // The optional Gebuehrentext is written only when marked present; a cleared flag omits
            // the element even if a string is still stored.
            if (this._set_gebuehrentext) {
                encoder.encodeStartElement("Gebuehrentext", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                // The 150 character limit is checked after the start tag has been written, so on
                // failure the encoder holds an open Gebuehrentext element.
                if (this.gebuehrentext.Length > 150) {
                    throw new global::com.objsys.xbinder.runtime.XBLengthVioException(this.gebuehrentext.Length);
                }
                string _cdata = this.gebuehrentext;
                encoder.encodeChars(_cdata);
                encoder.encodeEndElement();
            }
            // A missing Waehrung throws before its start tag, leaving any Gebuehrentext already
            // written in the output.
            if (this.waehrung == null) {
                throw new global::com.objsys.xbinder.runtime.XBException("field waehrung not set");
            }
            encoder.encodeStartElement("Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            _str = global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.WaehrungTyp.encode(this.waehrung, xbContext);
            encoder.encodeChars(_str);
            encoder.encodeEndElement();
            // Betrag is always written, even if never set, in which case its decimal is 0.
            encoder.encodeStartElement("Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            _str = global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.BetragTyp.encode(this.betrag, xbContext);
            // The amount text from BetragTyp.encode is passed to encodeCharsNoEscaping, while the
            // currency text goes through encodeChars.
            encoder.encodeCharsNoEscaping(_str);
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// Entry point for reading a KostenTyp element positioned on its start tag; hasDefault is
        /// not read here.
        /// </summary>
        public virtual void decode(global::System.Xml.XmlTextReader reader, global::com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // Must run before the attribute loop moves the reader off the element, since emptiness
            // is a property of the start tag.
            this.elementEmpty = global::com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool _attrsPresent = reader.MoveToFirstAttribute();
            while (_attrsPresent) {
                string attr_text = reader.Value;
                string attr_ns = reader.NamespaceURI;
                string attr_name = reader.LocalName;
                string attr_prefix = reader.Prefix;
                // Skips xsi:* attributes (type, nil, schemaLocation) and namespace declarations;
                // every other attribute goes to decodeAttr.
                if (((attr_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) != 0) && ((attr_ns.CompareTo("http://www.w3.org/2000/xmlns/")) != 0)) {
                    this.decodeAttr(attr_name, attr_ns, attr_prefix, attr_text, null, xbContext);
                }
                _attrsPresent = reader.MoveToNextAttribute();
            }
            // Passes null presence flags, matching the null passed to decodeAttr above.
            this.validateAttrs(null);
            // A nilled element must have no content; otherwise decodeContent runs with
            // decodeAllContent true, so trailing children are rejected.
            if (isNilled) {
                global::com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                this.decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Writes namespaces, an optional xsi:type and attributes onto an element whose start tag
        /// the caller has already opened, then either xsi:nil or the children; the caller closes
        /// the element.
        /// </summary>
        public virtual void encode(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext, global::com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // Example: elemDeclType null, as passed by ZahlungTyp for each Kosten, writes no
            // xsi:type; a non-null name other than XSD_TYPE writes xsi:type="KostenTyp".
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent true only xsi:nil="true" is added and no children are written, so
            // required-field checks in encodeContent are skipped.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
    //
    //A JavaBean that corresponds to a model group type.
    //<p>
    //Schema Source:
    //<br><pre>
    //<xsd:simpleType name="EinziehungTyp_Waehrung">
    // <xsd:restriction base="xsd:string">
    // <xsd:enumeration value="EUR"/>
    // </xsd:restriction>
    //</xsd:simpleType>
    //</pre><br>
    //@project ErvFdbAusgang.xsd
    //@class EinziehungTyp_Waehrung
    //@package ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4
    //
    public class EinziehungTyp_Waehrung {
        /// <summary>
        /// The only value of this enumeration; validate hands back this single instance, so decoded
        /// values can be compared by reference with EUR.
        /// </summary>
        public static readonly EinziehungTyp_Waehrung EUR = new EinziehungTyp_Waehrung("EUR");
        
        /// <summary>
        /// Shared by all instances and created on first construction in assignValue.
        /// </summary>
        private static global::com.objsys.xbinder.runtime.XBContext xbContext = null;
        
        private string lexicalValue;
        
        private string actualValue;
        
        /// <summary>
        /// Private, so EUR is the only instance that can exist.
        /// </summary>
        private EinziehungTyp_Waehrung(string lexicalValue) {
            this.lexicalValue = lexicalValue;
            this.assignValue();
        }
        /// <summary>
        /// The actual value equals the lexical text with no conversion; the static context is
        /// created here the first time any instance is built.
        /// </summary>
        private void assignValue() {
            if (xbContext == null) {
                xbContext = new com.objsys.xbinder.runtime.XBContext();
            }
            this.actualValue = this.lexicalValue;
        }
        public string valueOf() {
            return actualValue;
        }
        /// <summary>
        /// Matches the text against "EUR" with string.CompareTo; example: "EUR" returns EUR, while
        /// "eur" throws XBEnumException with the quoted text.
        /// </summary>
        public static EinziehungTyp_Waehrung validate(string value) {
            if (EUR.actualValue.CompareTo(value) == 0) {
                return EUR;
            }
            throw new global::com.objsys.xbinder.runtime.XBEnumException("\"" + value + "\"");
        }
        /// <summary>
        /// Both spellings of toString return the lexical text, which encode writes to the XML.
        /// </summary>
        public string toString() {
            return lexicalValue;
        }
        public override string ToString() {
            return lexicalValue;
        }
        /// <summary>
        /// Calls toString on the value, so the caller must not pass null;
        /// EinziehungTyp.encodeContent checks its field for null first.
        /// </summary>
        public static string encode(EinziehungTyp_Waehrung value, global::com.objsys.xbinder.runtime.XBContext xbContext) {
            return value.toString();
        }
        
        /// <summary>
        /// Only validates: callers collapse whitespace first, so " EUR " arrives as "EUR" and
        /// decodes to the EUR instance.
        /// </summary>
        public static EinziehungTyp_Waehrung decode(string text, global::com.objsys.xbinder.runtime.XBContext xbContext) {
            return EinziehungTyp_Waehrung.validate(text);
        }
    }
    //
    //A JavaBean that corresponds to a complexType.
    //<p>
    //Schema Source:
    //<br><pre>
    //<xsd:complexType name="EinziehungTyp">
    // <xsd:sequence>
    // <xsd:element name="EinschreiterCode" type="CodeTyp"/>
    // <xsd:element name="Waehrung"><xsd:simpleType>
    // <xsd:restriction base="xsd:string">
    // <xsd:enumeration value="EUR"/>
    // </xsd:restriction>
    // </xsd:simpleType></xsd:element>
    // <xsd:element name="Betrag" type="BetragTyp"/>
    // <xsd:element name="Bankverbindung" type="BankverbindungTyp"/>
    // </xsd:sequence>
    //</xsd:complexType>
    //</pre><br>
    //@project ErvFdbAusgang.xsd
    //@class EinziehungTyp
    //@package ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4
    //
    public class EinziehungTyp: com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Qualified schema type name compared with the declared element type in encode to decide
        /// on xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "EinziehungTyp");
        
        //Model group particles
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "EinschreiterCode"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Waehrung"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Betrag"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Bankverbindung")
            };
        
        /// <summary>
        /// Set by decode before decodeContent; decodeContent relies on it to skip reading an empty
        /// element.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Required in the schema but stored without a presence check; an unset value stays null.
        /// </summary>
        protected string einschreiterCode;
        
        protected EinziehungTyp_Waehrung waehrung;
        
        /// <summary>
        /// No presence flag: an unset amount is 0m and is still written.
        /// </summary>
        protected decimal betrag;
        
        /// <summary>
        /// Required child decoded into a new BankverbindungTyp; null means unset.
        /// </summary>
        protected BankverbindungTyp bankverbindung;
        
        /// <summary>
        /// Returns the stored code even when it was never set, unlike the checked getters for
        /// Waehrung and Bankverbindung.
        /// </summary>
        public string getEinschreiterCode() {
            return this.einschreiterCode;
        }
        
        public void setEinschreiterCode(string value) {
            this.einschreiterCode = value;
        }
        public string EinschreiterCode {
            get {
                return this.einschreiterCode;
            }
            set {
                this.einschreiterCode = value;
            }
        }
        
        /// <summary>
        /// Throws XBException while the currency is null; decoding always fills it or fails.
        /// </summary>
        public EinziehungTyp_Waehrung getWaehrung() {
            if (this.waehrung == null) {
                throw new global::com.objsys.xbinder.runtime.XBException("field waehrung not set");
            }
            return this.waehrung;
        }
        
        public bool isSetWaehrung() {
            return waehrung != null;
        }
        
        public void setWaehrung(EinziehungTyp_Waehrung value) {
            this.waehrung = value;
        }
        
        public EinziehungTyp_Waehrung Waehrung {
            get {
                if (this.waehrung == null) {
                    throw new global::com.objsys.xbinder.runtime.XBException("field waehrung not set");
                }
                return this.waehrung;
            }
            set {
                this.waehrung = value;
            }
        }
        
        public decimal getBetrag() {
            return this.betrag;
        }
        
        public void setBetrag(decimal value) {
            this.betrag = value;
        }
        public decimal Betrag {
            get {
                return this.betrag;
            }
            set {
                this.betrag = value;
            }
        }
        
        /// <summary>
        /// The cast to object makes the null test a plain reference check that bypasses any ==
        /// operator BankverbindungTyp might define.
        /// </summary>
        public BankverbindungTyp getBankverbindung() {
            if ((object)this.bankverbindung == null) {
                throw new global::com.objsys.xbinder.runtime.XBException("field bankverbindung not set");
            }
            return this.bankverbindung;
        }
        
        /// <summary>
        /// True once a BankverbindungTyp has been assigned, either by setter or by decoding.
        /// </summary>
        public bool isSetBankverbindung() {
            return (object)bankverbindung != null;
        }
        
        public void setBankverbindung(BankverbindungTyp value) {
            this.bankverbindung = value;
        }
        
        public BankverbindungTyp Bankverbindung {
            get {
                if ((object)this.bankverbindung == null) {
                    throw new global::com.objsys.xbinder.runtime.XBException("field bankverbindung not set");
                }
                return this.bankverbindung;
            }
            set {
                this.bankverbindung = value;
            }
        }
        
        /// <summary>
        /// Has no attributes to check; the virtual body lets a subclass add checks.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Ignores every attribute by returning false.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, global::com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Reads the four required children in fixed order: EinschreiterCode, Waehrung, Betrag,
        /// Bankverbindung. A missing one throws XBOccurrencesException and a wrong one
        /// XBUnexpectedElementException.
        /// </summary>
        protected virtual bool decodeContent(global::System.Xml.XmlTextReader reader, global::com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool _haveMoreContent;
                if (elementEmpty) {
                    _haveMoreContent = false;
                }
                else {
                    // Positions the reader on the first child element, returning false when the
                    // element holds none.
                    _haveMoreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (_haveMoreContent) {
                    string name = null;
                    string ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // EinschreiterCode must be the first child; unlike the other text children its
                    // text goes to CodeTyp.decode without whitespace collapse.
                    if (_haveMoreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((global::com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _str = reader.ReadString();
                        this.einschreiterCode = global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.CodeTyp.decode(_str, xbContext);
                        _haveMoreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_haveMoreContent) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (_haveMoreContent) {
                            throw new global::com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                        }
                        else {
                            throw new global::com.objsys.xbinder.runtime.XBOccurrencesException(0, "einschreiterCode");
                        }
                    }
                    // Waehrung text is collapsed and then must equal "EUR", otherwise
                    // EinziehungTyp_Waehrung.decode throws XBEnumException.
                    if (_haveMoreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((global::com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _str = reader.ReadString();
                        _str = global::com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_str);
                        this.waehrung = global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.EinziehungTyp_Waehrung.decode(_str, xbContext);
                        _haveMoreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_haveMoreContent) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (_haveMoreContent) {
                            throw new global::com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                        }
                        else {
                            throw new global::com.objsys.xbinder.runtime.XBOccurrencesException(0, "waehrung");
                        }
                    }
                    // Betrag is parsed by BetragTyp.decode after whitespace collapse, as in
                    // KostenTyp.
                    if (_haveMoreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((global::com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])), ns, name)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _str = reader.ReadString();
                        _str = global::com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_str);
                        this.betrag = global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.BetragTyp.decode(_str, xbContext);
                        _haveMoreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_haveMoreContent) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (_haveMoreContent) {
                            throw new global::com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                        }
                        else {
                            throw new global::com.objsys.xbinder.runtime.XBOccurrencesException(0, "betrag");
                        }
                    }
                    // Bankverbindung is a complex child: a fresh object decodes its own subtree
                    // from the same reader, after which the reader moves on to whatever follows
                    // it.
                    if (_haveMoreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((global::com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[3])), ns, name)) {
                        this.bankverbindung = new global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.BankverbindungTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // isNilled and hasDefault are passed as false, so xsi:nil on this child is
                        // not honoured here.
                        this.bankverbindung.decode(reader, xbContext, false, false);
                        _haveMoreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (_haveMoreContent) {
                            throw new global::com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                        }
                        else {
                            throw new global::com.objsys.xbinder.runtime.XBOccurrencesException(0, "bankverbindung");
                        }
                    }
                    // With decodeAllContent true, as decode passes, any element after
                    // Bankverbindung is reported as unexpected.
                    if (decodeAllContent & _haveMoreContent) {
                        throw new global::com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // An empty Einziehung element lacks all four required children.
                    throw new global::com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return _haveMoreContent;
            }
            catch (global::System.Xml.XmlException ex) {
                throw new global::com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }
        
        /// <summary>
        /// Writes the four children in schema order; Waehrung and Bankverbindung are checked for
        /// null just before their own start tags, so a failure leaves the earlier children already
        /// written.
        /// </summary>
        protected virtual void encodeContent(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext) {
            string _str;
            encoder.encodeStartElement("EinschreiterCode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            // The code string is converted by CodeTyp.encode; no null check is made on it here.
            _str = global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.CodeTyp.encode(this.einschreiterCode, xbContext);
            encoder.encodeChars(_str);
            encoder.encodeEndElement();
            if (this.waehrung == null) {
                throw new global::com.objsys.xbinder.runtime.XBException("field waehrung not set");
            }
            encoder.encodeStartElement("Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            _str = global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.EinziehungTyp_Waehrung.encode(this.waehrung, xbContext);
            encoder.encodeChars(_str);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            _str = global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.BetragTyp.encode(this.betrag, xbContext);
            // As in KostenTyp, the amount text is written with encodeCharsNoEscaping.
            encoder.encodeCharsNoEscaping(_str);
            encoder.encodeEndElement();
            if ((object)this.bankverbindung == null) {
                throw new global::com.objsys.xbinder.runtime.XBException("field bankverbindung not set");
            }
            encoder.encodeStartElement("Bankverbindung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            // Null elemDeclType means no xsi:type is written for the nested bank details.
            this.bankverbindung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// Same reading sequence as KostenTyp.decode: namespaces, empty flag, non-xsi attributes,
        /// then either an empty check for nil or a full content decode.
        /// </summary>
        public virtual void decode(global::System.Xml.XmlTextReader reader, global::com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = global::com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool _attrsPresent = reader.MoveToFirstAttribute();
            while (_attrsPresent) {
                string attr_text = reader.Value;
                string attr_ns = reader.NamespaceURI;
                string attr_name = reader.LocalName;
                string attr_prefix = reader.Prefix;
                if (((attr_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) != 0) && ((attr_ns.CompareTo("http://www.w3.org/2000/xmlns/")) != 0)) {
                    this.decodeAttr(attr_name, attr_ns, attr_prefix, attr_text, null, xbContext);
                }
                _attrsPresent = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            if (isNilled) {
                global::com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                this.decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Same writing sequence as KostenTyp.encode; the caller opens and closes the element
        /// around this call.
        /// </summary>
        public virtual void encode(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext, global::com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
    //
    //A JavaBean that corresponds to a complexType.
    //<p>
    //Schema Source:
    //<br><pre>
    //<xsd:complexType name="ZahlungTyp">
    // <xsd:complexContent>
    // <xsd:extension base="ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4:ZustellstueckdatenTyp">
    // <xsd:sequence>
    // <xsd:element name="Einziehung" type="EinziehungTyp" minOccurs="0"/>
    // <xsd:element name="Kosten" type="KostenTyp" minOccurs="0" maxOccurs="unbounded"/>
    // </xsd:sequence>
    // </xsd:extension>
    // </xsd:complexContent>
    //</xsd:complexType>
    //</pre><br>
    //@project ErvFdbAusgang.xsd
    //@class ZahlungTyp
    //@package ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4
    //
    public class ZahlungTyp: Zustellstueckdaten {
        /// <summary>
        /// Hides the base type's XSD_TYPE with new, so encode in this class compares against and
        /// emits "ZahlungTyp".
        /// </summary>
        public new static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "ZahlungTyp");
        
        //Model group particles
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Einziehung"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Kosten")
            };
        
        /// <summary>
        /// Optional Einziehung child; null means absent and encodeContent then omits it.
        /// </summary>
        protected EinziehungTyp einziehung;
        
        /// <summary>
        /// Kosten entries in document order; null and an empty list both encode to no Kosten
        /// elements.
        /// </summary>
        protected global::System.Collections.Generic.IList<KostenTyp> kosten;
        
        /// <summary>
        /// Throws XBException when no Einziehung was decoded or assigned.
        /// </summary>
        public EinziehungTyp getEinziehung() {
            if ((object)this.einziehung == null) {
                throw new global::com.objsys.xbinder.runtime.XBException("field einziehung not set");
            }
            return this.einziehung;
        }
        
        /// <summary>
        /// Lets callers test for the optional Einziehung without catching the exception from
        /// getEinziehung.
        /// </summary>
        public bool isSetEinziehung() {
            return (object)einziehung != null;
        }
        
        public void setEinziehung(EinziehungTyp value) {
            this.einziehung = value;
        }
        
        public EinziehungTyp Einziehung {
            get {
                if ((object)this.einziehung == null) {
                    throw new global::com.objsys.xbinder.runtime.XBException("field einziehung not set");
                }
                return this.einziehung;
            }
            set {
                this.einziehung = value;
            }
        }
        
        /// <summary>
        /// Creates and stores an empty list on first access, so callers can Add to the result
        /// directly; after this call isSetKosten is true even with no entries.
        /// </summary>
        public global::System.Collections.Generic.IList<KostenTyp> getKosten() {
            if (this.kosten == null) {
                kosten = new global::System.Collections.Generic.List<KostenTyp>();
            }
            return this.kosten;
        }
        
        /// <summary>
        /// True whenever a list object exists, including an empty one created by getKosten, by the
        /// Kosten property or by decoding.
        /// </summary>
        public bool isSetKosten() {
            return kosten != null;
        }
        
        /// <summary>
        /// Drops the list; the next getKosten or Kosten read creates a new empty one.
        /// </summary>
        public void unsetKosten() {
            this.kosten = null;
        }
        
        /// <summary>
        /// Read-only property with the same lazy creation as getKosten; entries are changed through
        /// the returned list.
        /// </summary>
        public global::System.Collections.Generic.IList<KostenTyp> Kosten {
            get {
                if (this.kosten == null) {
                    kosten = new global::System.Collections.Generic.List<KostenTyp>();
                }
                return this.kosten;
            }
        }
        
        /// <summary>
        /// Adds no checks of its own and forwards to the base.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }
        
        /// <summary>
        /// Only attributes claimed by the base are accepted; this class defines none of its own, so
        /// the result is always the base's answer.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, global::com.objsys.xbinder.runtime.XBContext xbContext) {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Writes only the base type's attributes.
        /// </summary>
        protected override void encodeAttrs(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext) {
            base.encodeAttrs(encoder, xbContext);
        }
        
        /// <summary>
        /// Decodes the inherited content first, then the optional Einziehung and any Kosten
        /// entries. If the base leaves no element over, this returns false at once and both stay as
        /// they were.
        /// </summary>
        protected override bool decodeContent(global::System.Xml.XmlTextReader reader, global::com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                // Called with decodeAllContent false; its result says whether an element remains
                // for the extension part to read.
                bool _haveMoreContent = base.decodeContent(reader, xbContext, false);
                if (_haveMoreContent) {
                    string name = null;
                    string ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // Einziehung is optional: a non-matching element falls through to the Kosten
                    // loop unchanged.
                    if (_haveMoreContent && global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((global::com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), ns, name)) {
                        this.einziehung = new global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.EinziehungTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.einziehung.decode(reader, xbContext, false, false);
                        _haveMoreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_haveMoreContent) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    int _num = 0;
                    // Replaces any earlier list with a new empty one, so after decoding reaches
                    // this point isSetKosten is true even when no Kosten element follows.
                    this.kosten = new global::System.Collections.Generic.List<KostenTyp>();
                    if (_haveMoreContent) {
                        // Reads consecutive Kosten elements until another name appears; example:
                        // two Kosten then the end of content gives a list of two and returns
                        // false.
                        while (global::com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((global::com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), ns, name)) {
                            KostenTyp arrayVal;
                            arrayVal = new global::Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang.KostenTyp();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // Each entry decodes its own subtree from the shared reader and is
                            // added only after decoding succeeds.
                            arrayVal.decode(reader, xbContext, false, false);
                            this.kosten.Add(arrayVal);
                            _num++;
                            _haveMoreContent = global::com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // The end of the parent's children stops the loop before name and ns
                            // would be read from a non-element position.
                            if (!_haveMoreContent) {
                                break;
                            }
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // With decodeAllContent true, any element left after the Kosten entries, such
                    // as one out of schema order, is rejected.
                    if (decodeAllContent & _haveMoreContent) {
                        throw new global::com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // Returns whether an element remains; decode ignores the value, but it matters
                // when this runs with decodeAllContent false.
                return _haveMoreContent;
            }
            catch (global::System.Xml.XmlException ex) {
                throw new global::com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }
        
        /// <summary>
        /// Writes the base content first, so inherited children precede Einziehung and Kosten as
        /// the schema extension requires.
        /// </summary>
        protected override void encodeContent(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext) {
            base.encodeContent(encoder, xbContext);
            // Einziehung is written only when set; its own encodeContent throws if its required
            // fields are missing.
            if ((object)this.einziehung != null) {
                encoder.encodeStartElement("Einziehung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                this.einziehung.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // A null list and an empty list both produce no Kosten elements; example: three
            // entries produce three Kosten elements in list order.
            if (this.kosten != null) {
                for (int i_kosten = 0; i_kosten < this.kosten.Count; i_kosten++) {
                    encoder.encodeStartElement("Kosten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                    // Null elemDeclType means no xsi:type on each entry.
                    kosten[i_kosten].encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Same reading sequence as the other decode methods, but the virtual decodeAttr,
        /// validateAttrs and decodeContent calls reach this class's overrides and through them the
        /// base parts.
        /// </summary>
        public override void decode(global::System.Xml.XmlTextReader reader, global::com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // Fills elementEmpty before decodeContent runs.
            this.elementEmpty = global::com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool _attrsPresent = reader.MoveToFirstAttribute();
            while (_attrsPresent) {
                string attr_text = reader.Value;
                string attr_ns = reader.NamespaceURI;
                string attr_name = reader.LocalName;
                string attr_prefix = reader.Prefix;
                if (((attr_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) != 0) && ((attr_ns.CompareTo("http://www.w3.org/2000/xmlns/")) != 0)) {
                    this.decodeAttr(attr_name, attr_ns, attr_prefix, attr_text, null, xbContext);
                }
                _attrsPresent = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            if (isNilled) {
                global::com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                this.decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Same writing sequence as the other encode methods; XSD_TYPE here is the hiding field, so
        /// a payment written where the base type is declared receives xsi:type="ZahlungTyp".
        /// </summary>
        public override void encode(global::com.objsys.xbinder.runtime.XBXmlEncoder encoder, global::com.objsys.xbinder.runtime.XBContext xbContext, global::com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
