/*
 * Maps an XML element with six children, Dienststelle, Geschaeftsabteilung, Gattung, Aktenzahl,
 * Jahr and Pruefzeichen in that fixed order, to and from an object that holds five strings and one
 * uint. decode walks the element's attributes and then hands the children to decodeContent.
 * decodeContent matches the children one by one against particleInfo and checks each string's
 * length and pattern as it is read. encode writes namespaces, an optional xsi:type and possibly
 * xsi:nil, and then encodeContent emits all six children in the same order with the same checks.
 * The setters store values without checking them, so the length and pattern rules apply only
 * during decoding and encoding.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang {
    using System;
    using com.objsys.xbinder.runtime;


    public class AktenzeichenTyp: global::com.objsys.xbinder.runtime.XBComplexType {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AktenzeichenTyp");
        /// <summary>
        /// The qualified names are in schema order, and decodeContent addresses them by index: 0 is
        /// Dienststelle and 5 is Pruefzeichen. Reordering this array would make decodeContent test
        /// each child against the wrong name.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Dienststelle"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Geschaeftsabteilung"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Gattung"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Aktenzahl"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Jahr"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Pruefzeichen")};

        /// <summary>
        /// The pattern validators are static and readonly, so every instance shares the ones the
        /// static constructor builds.
        /// </summary>
        static private readonly global::com.objsys.xbinder.runtime.XBPatternValidator dienststelle_patval;
        
        static private readonly global::com.objsys.xbinder.runtime.XBPatternValidator geschaeftsabteilung_patval;
        
        static private readonly global::com.objsys.xbinder.runtime.XBPatternValidator gattung_patval;
        
        static private readonly global::com.objsys.xbinder.runtime.XBPatternValidator jahr_patval;
        
        static private readonly global::com.objsys.xbinder.runtime.XBPatternValidator pruefzeichen_patval;
        
        protected bool elementEmpty;

        /// <summary>
        /// Each value has a get method, a set method and a property, and all three use the same
        /// protected field. Nothing is checked when a value is set, so an invalid string is only
        /// caught when encodeContent runs.
        /// </summary>
        public string getDienststelle() {
            return dienststelle;
        }


		/// <param name="value">The value to set.
		/// </param>
        public void setDienststelle(string value) {
            dienststelle = value;
        }

        public string Dienststelle {
            get { return dienststelle; }
            set { dienststelle = value; }
        }
        
        protected string dienststelle;
        
        public string getGeschaeftsabteilung() {
            return geschaeftsabteilung;
        }


		/// <param name="value">The value to set.
		/// </param>
        public void setGeschaeftsabteilung(string value) {
            geschaeftsabteilung = value;
        }

        public string Geschaeftsabteilung {
            get { return geschaeftsabteilung; }
            set { geschaeftsabteilung = value; }
        }
        
        protected string geschaeftsabteilung;
        
        public string getGattung() {
            return gattung;
        }


		/// <param name="value">The value to set.
		/// </param>
        public void setGattung(string value) {
            gattung = value;
        }

        public string Gattung {
            get { return gattung; }
            set { gattung = value; }
        }
        
        protected string gattung;
        
        /// <summary>
        /// aktenzahl is a value type, so it is never null; an instance whose Aktenzahl was never
        /// set encodes it as 0.
        /// </summary>
        public uint getAktenzahl() {
            return aktenzahl;
        }


		/// <param name="value">The value to set.
		/// </param>
        public void setAktenzahl(uint value) {
            aktenzahl = value;
        }

        public uint Aktenzahl {
            get { return aktenzahl; }
            set { aktenzahl = value; }
        }
        
        protected uint aktenzahl;
        
        public string getJahr() {
            return jahr;
        }


		/// <param name="value">The value to set.
		/// </param>
        public void setJahr(string value) {
            jahr = value;
        }

        public string Jahr {
            get { return jahr; }
            set { jahr = value; }
        }
        
        protected string jahr;
        
        public string getPruefzeichen() {
            return pruefzeichen;
        }


		/// <param name="value">The value to set.
		/// </param>
        public void setPruefzeichen(string value) {
            pruefzeichen = value;
        }

        public string Pruefzeichen {
            get { return pruefzeichen; }
            set { pruefzeichen = value; }
        }
        
        protected string pruefzeichen;
        
        /// <summary>
        /// Builds each validator once, before the first use of the type. Dienststelle and
        /// Geschaeftsabteilung take three digits, such as "042", and Jahr takes two digits, such as
        /// "19". Gattung takes the literal "Fr". Pruefzeichen takes a single letter from the listed
        /// set, so "k" is allowed and "c" is not.
        /// </summary>
        static AktenzeichenTyp() {
                dienststelle_patval = new global::com.objsys.xbinder.runtime.XBPatternValidator();
                dienststelle_patval.addPattern("[0-9]{3}");
                geschaeftsabteilung_patval = new global::com.objsys.xbinder.runtime.XBPatternValidator();
                geschaeftsabteilung_patval.addPattern("[0-9]{3}");
                gattung_patval = new global::com.objsys.xbinder.runtime.XBPatternValidator();
                gattung_patval.addPattern("Fr");
                jahr_patval = new global::com.objsys.xbinder.runtime.XBPatternValidator();
                jahr_patval.addPattern("[0-9]{2}");
                pruefzeichen_patval = new global::com.objsys.xbinder.runtime.XBPatternValidator();
                pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
        }
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
        /// <summary>
        /// Always returns false and stores nothing, so decode passes over any attribute outside the
        /// xsi and xmlns namespaces without effect.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {}

        /// <summary>
        /// Returns whether more content follows the last child. Each of the six children is
        /// required: when the expected name is missing, the method throws
        /// XBUnexpectedElementException if some other element is there, or XBOccurrencesException
        /// naming the field if the content has ended.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            string _ln = null;
            string _ns = null;
            try {
                bool _more;
                // An element written as a self-closing tag has no children, so the reader is not
                // advanced and the method falls through to the XBOccurrencesException(0) at the
                // end.
                if (elementEmpty != true) {
                    _more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                } else {
                    _more = false;
                }
                if (_more) {
                    _ln = reader.LocalName;
                    _ns = reader.NamespaceURI;
                    if (_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _ns, _ln)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The text is stored in the field before the length check runs, so an
                        // exception here leaves the field holding the rejected value.
                        string _itemValue1 = reader.ReadString();
                        dienststelle_patval.validate(_itemValue1);
                        this.dienststelle = _itemValue1;
                        // Requires exactly three characters; "42" has length 2 and throws
                        // XBLengthVioException with 2.
                        if (this.dienststelle.Length < 3 || this.dienststelle.Length > 3) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.dienststelle.Length);
                        }
                        // Advances to the next child. _ln and _ns are refreshed only while content
                        // remains, and the next name test reads them.
                        _more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_more) {
                            _ln = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    } else {
                        if (_more) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_ns, _ln);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dienststelle");
                        }
                    }
                    if (_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], _ns, _ln)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _itemValue1 = reader.ReadString();
                        geschaeftsabteilung_patval.validate(_itemValue1);
                        this.geschaeftsabteilung = _itemValue1;
                        if (this.geschaeftsabteilung.Length < 3 || this.geschaeftsabteilung.Length > 3) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.geschaeftsabteilung.Length);
                        }
                        _more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_more) {
                            _ln = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    } else {
                        if (_more) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_ns, _ln);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "geschaeftsabteilung");
                        }
                    }
                    if (_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], _ns, _ln)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _itemValue1 = reader.ReadString();
                        gattung_patval.validate(_itemValue1);
                        this.gattung = _itemValue1;
                        // Gattung must be exactly two characters long, which matches the length of
                        // the literal "Fr" in its pattern.
                        if (this.gattung.Length < 2 || this.gattung.Length > 2) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.gattung.Length);
                        }
                        _more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_more) {
                            _ln = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    } else {
                        if (_more) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_ns, _ln);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "gattung");
                        }
                    }
                    if (_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], _ns, _ln)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _itemValue1 = reader.ReadString();
                        // The text is whitespace-collapsed before parsing, as XML Schema does for
                        // numeric types, so " 123 " becomes "123" and then the uint 123. This
                        // field has no pattern or length check, so parseUInt32 alone decides which
                        // text is accepted.
                        _itemValue1 = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_itemValue1);
                        this.aktenzahl = com.objsys.xbinder.runtime.XBSimpleType.parseUInt32(_itemValue1);
                        _more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_more) {
                            _ln = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    } else {
                        if (_more) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_ns, _ln);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aktenzahl");
                        }
                    }
                    if (_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], _ns, _ln)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _itemValue1 = reader.ReadString();
                        jahr_patval.validate(_itemValue1);
                        this.jahr = _itemValue1;
                        // Jahr must be exactly two characters, so "2019" is rejected with length
                        // 4.
                        if (this.jahr.Length < 2 || this.jahr.Length > 2) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.jahr.Length);
                        }
                        _more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_more) {
                            _ln = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    } else {
                        if (_more) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_ns, _ln);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "jahr");
                        }
                    }
                    if (_more && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], _ns, _ln)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _itemValue1 = reader.ReadString();
                        pruefzeichen_patval.validate(_itemValue1);
                        this.pruefzeichen = _itemValue1;
                        // Pruefzeichen must be exactly one character.
                        if (this.pruefzeichen.Length < 1 || this.pruefzeichen.Length > 1) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.pruefzeichen.Length);
                        }
                        // _ln and _ns are not updated after this child because the final check
                        // below reads the name straight from the reader.
                        _more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    } else {
                        if (_more) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_ns, _ln);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "pruefzeichen");
                        }
                    }
                    // decode passes true here, so any element after Pruefzeichen is reported as
                    // unexpected instead of being left for a caller to read.
                    if (decodeAllContent && _more) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // Reached when the element has no child content, whether it is empty or closes
                    // at once.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return _more;
            } catch(System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the six children in schema order. Each string is length-checked before its value
        /// is validated and written, and the start element is already open by then, so a failure
        /// leaves partial output in the encoder.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            encoder.encodeStartElement("Dienststelle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (dienststelle.Length < 3 || dienststelle.Length > 3) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.dienststelle.Length);
            }
            string _itemValue1 = dienststelle;
            dienststelle_patval.validate(_itemValue1);
            encoder.encodeChars(_itemValue1);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Geschaeftsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (geschaeftsabteilung.Length < 3 || geschaeftsabteilung.Length > 3) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.geschaeftsabteilung.Length);
            }
            _itemValue1 = geschaeftsabteilung;
            geschaeftsabteilung_patval.validate(_itemValue1);
            encoder.encodeChars(_itemValue1);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Gattung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (gattung.Length < 2 || gattung.Length > 2) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.gattung.Length);
            }
            _itemValue1 = gattung;
            gattung_patval.validate(_itemValue1);
            encoder.encodeChars(_itemValue1);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Aktenzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            // uint.ToString yields only decimal digits, such as "7" or "2024", so the text is
            // written without XML escaping.
            _itemValue1 = aktenzahl.ToString();
            encoder.encodeCharsNoEscaping(_itemValue1);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Jahr", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (jahr.Length < 2 || jahr.Length > 2) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.jahr.Length);
            }
            _itemValue1 = jahr;
            jahr_patval.validate(_itemValue1);
            encoder.encodeChars(_itemValue1);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.pruefzeichen.Length);
            }
            _itemValue1 = pruefzeichen;
            pruefzeichen_patval.validate(_itemValue1);
            encoder.encodeChars(_itemValue1);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Decodes an XML document.
        /// The instance XML is decoded from an XML reader in to
        /// this XBinder content object representation.
        /// 
        /// </summary>
        /// <param name="reader">Reader from which to pull the XML.
        /// </param>
        /// <param name="xbContext">Encapsulates information passed down the call stack,
        /// including XML Schema location hints.
        /// </param>
        /// <param name="isNilled">Indicates that the element was xsi:nilled
        /// per XML Schema rules.
        /// </param><param name="hasDefault">Not used in this version.
        /// </param>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            // Namespace declarations are read first, while the reader is still on the element,
            // before the attribute loop below moves it.
            base.decodeNamespaces(reader);
            // The empty-element flag is captured before the reader moves onto the attributes,
            // because decodeContent relies on it later to skip reading children.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool read = reader.MoveToFirstAttribute(); read; read = reader.MoveToNextAttribute()) {
                string text = reader.Value;
                string itemNamespaceURI = reader.NamespaceURI;
                string itemLocalName = reader.LocalName;
                string itemPrefix = reader.Prefix;
                // Attributes in the XMLSchema-instance and xmlns namespaces are handled by the
                // runtime, for example xsi:type and xsi:nil, so only the remaining attributes go
                // to decodeAttr.
                if (itemNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && itemNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(itemLocalName, itemNamespaceURI, itemPrefix, text, null, xbContext);
                }
            }
            // Called with null presence flags; in this class it does nothing.
            validateAttrs(null);
            // A nilled element must have no content, so the child fields keep whatever values they
            // held before this call.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Encodes an XML document.
        /// This content object instance is encoded as an XML element
        /// using the given XML encoder.
        /// 
        /// </summary>
        /// <param name="encoder">The encoder to which the XML is sent.
        /// </param>
        /// <param name="xbContext">Encapsulates information passed down the
        /// call stack, including XML Schema location hints.
        /// The element tag name is taken from here.
        /// </param>
        /// <param name="elemDeclType">The XSD type of the element in the parent, if any.
        /// </param>
        /// <param name="ignoreContent">If true, encode as a null element or an empty element.
        /// </param>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // xsi:type is written only when the caller gives a declared type different from this
            // one. This lets a reader tell which type the element actually holds.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes go out before any content because they belong on the start tag, ahead of
            // the children that encodeContent writes.
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the element gets xsi:nil="true" and no children, and none of the
            // field checks run.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
