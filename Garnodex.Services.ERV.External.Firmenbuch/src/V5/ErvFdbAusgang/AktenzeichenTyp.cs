/*
 * Maps an XML complex type made of six required child elements in fixed order, Dienststelle,
 * Geschaeftsabteilung, Gattung, Aktenzahl, Jahr and Pruefzeichen, to plain fields. decode handles
 * attributes and then calls decodeContent, which reads each child in turn, checks each string
 * against a pattern and an exact length, and parses Aktenzahl as an unsigned 32-bit number. encode
 * writes the fields back in the same order with the same checks. The pattern validators are built
 * once in the static constructor and shared by all instances. The accessors do no checking, so
 * invalid or null values only fail once encodeContent runs.
 */
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {
    /// <summary>
    /// Each string part of the case number is kept as text, so leading zeros survive a decode and
    /// encode round trip.
    /// </summary>
    public class AktenzeichenTyp : com.objsys.xbinder.runtime.XBComplexType {

        /// <summary>
        /// decode sets this for a self-closing start tag. decodeContent then reads no children and
        /// throws an occurrences error.
        /// </summary>
        protected bool elementEmpty;

        // --- Element Dienststelle of type: xs:string
        protected string dienststelle;
        public string getDienststelle() {
            return dienststelle;
        }

        /// <summary>
        /// No pattern or length check happens here. A two-digit value such as "12" is stored as is
        /// and rejected later by encodeContent.
        /// </summary>
        public void setDienststelle(string value) {
            dienststelle = value;
        }

        public string Dienststelle {
            get {
                return dienststelle;
            }
            set {
                dienststelle = value;
            }
        }

        // --- Element Geschaeftsabteilung of type: xs:string
        protected string geschaeftsabteilung;
        // Comments from schema:
        // <p>Geschäftsabteilung (3-stellig: 000)</p>
        public string getGeschaeftsabteilung() {
            return geschaeftsabteilung;
        }

        /// <summary>
        /// Stored unchecked. encodeContent later requires exactly three digits.
        /// </summary>
        public void setGeschaeftsabteilung(string value) {
            geschaeftsabteilung = value;
        }

        public string Geschaeftsabteilung {
            get {
                return geschaeftsabteilung;
            }
            set {
                geschaeftsabteilung = value;
            }
        }

        // --- Element Gattung of type: xs:string
        protected string gattung;
        public string getGattung() {
            return gattung;
        }

        public void setGattung(string value) {
            // Stored unchecked. encodeContent accepts only a two-character value matching the
            // fixed pattern.
            gattung = value;
        }

        public string Gattung {
            get {
                return gattung;
            }
            set {
                gattung = value;
            }
        }

        // --- Element Aktenzahl of type: xs:unsignedInt
        protected uint aktenzahl;
        // Comments from schema:
        // <p>Aktenzahl</p>
        public uint getAktenzahl() {
            return aktenzahl;
        }

        /// <summary>
        /// Any uint is accepted. encodeContent writes it in decimal, and an instance that was never
        /// set writes 0.
        /// </summary>
        public void setAktenzahl(uint value) {
            aktenzahl = value;
        }

        public uint Aktenzahl {
            get {
                return aktenzahl;
            }
            set {
                aktenzahl = value;
            }
        }

        // --- Element Jahr of type: xs:string
        protected string jahr;
        // Comments from schema:
        // <p>Jahr des Geschäftsfalls</p>
        public string getJahr() {
            return jahr;
        }

        /// <summary>
        /// Kept as a string rather than a number, so a value like "07" keeps its leading zero.
        /// Exactly two digits are required on encode.
        /// </summary>
        public void setJahr(string value) {
            jahr = value;
        }

        public string Jahr {
            get {
                return jahr;
            }
            set {
                jahr = value;
            }
        }

        // --- Element Pruefzeichen of type: xs:string
        protected string pruefzeichen;
        public string getPruefzeichen() {
            return pruefzeichen;
        }

        public void setPruefzeichen(string value) {
            // Stored unchecked. encodeContent requires a single character from the pattern's set.
            pruefzeichen = value;
        }

        public string Pruefzeichen {
            get {
                return pruefzeichen;
            }
            set {
                pruefzeichen = value;
            }
        }

        /// <summary>
        /// encode compares this name with the declared element type to decide whether xsi:type must
        /// be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AktenzeichenTyp");
        /// <summary>
        /// Expected child names in schema order. decodeContent looks them up by index 0 to 5, so
        /// this order must match the order of the decoding blocks.
        /// </summary>
        protected static object[] particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Dienststelle"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Geschaeftsabteilung"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Gattung"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Aktenzahl"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Jahr"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Pruefzeichen")};
        /// <summary>
        /// Static validators are shared by every instance and filled once, before first use of the
        /// type, by the static constructor.
        /// </summary>
        private static com.objsys.xbinder.runtime.XBPatternValidator dienststelle_patval;
        private static com.objsys.xbinder.runtime.XBPatternValidator geschaeftsabteilung_patval;
        private static com.objsys.xbinder.runtime.XBPatternValidator gattung_patval;
        private static com.objsys.xbinder.runtime.XBPatternValidator jahr_patval;
        private static com.objsys.xbinder.runtime.XBPatternValidator pruefzeichen_patval;
        /// <summary>
        /// Each validator gets exactly one pattern. Aktenzahl has none, because its check is the
        /// unsigned integer parse.
        /// </summary>
        static AktenzeichenTyp() {
            dienststelle_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            // Exactly three decimal digits.
            dienststelle_patval.addPattern("[0-9]{3}");
            geschaeftsabteilung_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            geschaeftsabteilung_patval.addPattern("[0-9]{3}");
            gattung_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            // The pattern is the literal text Fr, so this validator and the length check of 2
            // admit only that one value.
            gattung_patval.addPattern("Fr");
            jahr_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            // Exactly two decimal digits.
            jahr_patval.addPattern("[0-9]{2}");
            pruefzeichen_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            // A single character from the listed set of lowercase letters.
            pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// The type declares no attributes. Every attribute passed in by decode yields false and is
        /// otherwise ignored.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }

        /// <summary>
        /// Each child is read by its own block, which either consumes the expected element and
        /// advances the reader or throws. localName_ and namespace_ carry the name of the next
        /// element from one block into the next.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            bool moreData;
            try {
                // A self-closing element has no children, which leads to the occurrences error at
                // the end.
                if (elementEmpty) {
                    moreData = false;
                } else {
                    moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreData == true) {
                    String localName_ = null;
                    String namespace_ = null;
                    localName_ = reader.LocalName;
                    namespace_ = reader.NamespaceURI;
                    // The outer branch guarantees moreData is true here, so a failed match can
                    // only mean a wrong first child.
                    if (moreData == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespace_, localName_)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String stringValue;
                        stringValue = reader.ReadString();
                        // The value is checked against its pattern first and then for exactly
                        // three characters.
                        dienststelle_patval.validate(stringValue);
                        dienststelle = stringValue;
                        if (dienststelle.Length < 3 || dienststelle.Length > 3) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(dienststelle.Length);
                        }
                        // Advances to the next sibling. The name is refreshed only if one exists;
                        // otherwise the next block takes its missing-element path.
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreData == true) {
                            localName_ = reader.LocalName;
                            namespace_ = reader.NamespaceURI;
                        }
                    } else {
                        if (moreData == true) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespace_, localName_);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dienststelle");
                        }
                    }
                    if (moreData == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespace_, localName_)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String stringValue;
                        stringValue = reader.ReadString();
                        geschaeftsabteilung_patval.validate(stringValue);
                        geschaeftsabteilung = stringValue;
                        if (geschaeftsabteilung.Length < 3 || geschaeftsabteilung.Length > 3) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(geschaeftsabteilung.Length);
                        }
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreData == true) {
                            localName_ = reader.LocalName;
                            namespace_ = reader.NamespaceURI;
                        }
                    } else {
                        // Children Dienststelle then Gattung give an unexpected-element error
                        // naming Gattung. Dienststelle alone, followed by the end tag, gives an
                        // occurrences error for geschaeftsabteilung.
                        if (moreData == true) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespace_, localName_);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "geschaeftsabteilung");
                        }
                    }
                    if (moreData == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], namespace_, localName_)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String stringValue;
                        stringValue = reader.ReadString();
                        gattung_patval.validate(stringValue);
                        gattung = stringValue;
                        // Gattung must be exactly two characters.
                        if (gattung.Length < 2 || gattung.Length > 2) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(gattung.Length);
                        }
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreData == true) {
                            localName_ = reader.LocalName;
                            namespace_ = reader.NamespaceURI;
                        }
                    } else {
                        if (moreData == true) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespace_, localName_);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "gattung");
                        }
                    }
                    if (moreData == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], namespace_, localName_)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String stringValue;
                        stringValue = reader.ReadString();
                        // Whitespace is collapsed before parsing, so surrounding spaces as in " 42
                        // " are removed first. No pattern or length rule applies to this number.
                        stringValue = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(stringValue);
                        aktenzahl = com.objsys.xbinder.runtime.XBSimpleType.parseUInt32(stringValue);
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreData == true) {
                            localName_ = reader.LocalName;
                            namespace_ = reader.NamespaceURI;
                        }
                    } else {
                        if (moreData == true) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespace_, localName_);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aktenzahl");
                        }
                    }
                    if (moreData == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], namespace_, localName_)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String stringValue;
                        stringValue = reader.ReadString();
                        jahr_patval.validate(stringValue);
                        jahr = stringValue;
                        // Jahr must be exactly two characters, on top of its two-digit pattern.
                        if (jahr.Length < 2 || jahr.Length > 2) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(jahr.Length);
                        }
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreData == true) {
                            localName_ = reader.LocalName;
                            namespace_ = reader.NamespaceURI;
                        }
                    } else {
                        if (moreData == true) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespace_, localName_);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "jahr");
                        }
                    }
                    // Last child. The reader is advanced afterwards, but the name variables are
                    // not refreshed because no further block compares them.
                    if (moreData == true && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], namespace_, localName_)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String stringValue;
                        stringValue = reader.ReadString();
                        pruefzeichen_patval.validate(stringValue);
                        pruefzeichen = stringValue;
                        // Pruefzeichen must be exactly one character.
                        if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(pruefzeichen.Length);
                        }
                        moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    } else {
                        if (moreData == true) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespace_, localName_);
                        } else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "pruefzeichen");
                        }
                    }
                    // With decodeAllContent, any element after Pruefzeichen is rejected by its own
                    // name, read directly from the reader.
                    if (decodeAllContent == true && moreData == true) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // Reached when the element is self-closing or contains no child element.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return moreData;
            } catch (System.Xml.XmlException xmlException) {
                // XML parse errors are rethrown as XBException, with the original kept as the
                // inner exception.
                throw new com.objsys.xbinder.runtime.XBException(xmlException.ToString(), xmlException);
            }
        }

        /// <summary>
        /// Writes the six elements in schema order. Every string field must be non-null, since each
        /// is read through .Length before it is written.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            encoder.encodeStartElement("Dienststelle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            // Here the length is checked before the pattern, the reverse of decodeContent. Both
            // checks run after the start tag has been handed to the encoder.
            if (dienststelle.Length < 3 || dienststelle.Length > 3) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(dienststelle.Length);
            }
            string stringValue;
            stringValue = dienststelle;
            dienststelle_patval.validate(stringValue);
            encoder.encodeChars(stringValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Geschaeftsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (geschaeftsabteilung.Length < 3 || geschaeftsabteilung.Length > 3) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(geschaeftsabteilung.Length);
            }
            stringValue = geschaeftsabteilung;
            geschaeftsabteilung_patval.validate(stringValue);
            encoder.encodeChars(stringValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Gattung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (gattung.Length < 2 || gattung.Length > 2) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(gattung.Length);
            }
            stringValue = gattung;
            gattung_patval.validate(stringValue);
            encoder.encodeChars(stringValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Aktenzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            // Converts the number to decimal text, so 1234 becomes "1234". Digits need no XML
            // escaping, so the unescaped writer is used.
            stringValue = aktenzahl + "";
            encoder.encodeCharsNoEscaping(stringValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Jahr", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (jahr.Length < 2 || jahr.Length > 2) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(jahr.Length);
            }
            stringValue = jahr;
            jahr_patval.validate(stringValue);
            encoder.encodeChars(stringValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            // A Pruefzeichen that is empty or longer than one character fails before its pattern
            // is tried.
            if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1) {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(pruefzeichen.Length);
            }
            stringValue = pruefzeichen;
            pruefzeichen_patval.validate(stringValue);
            encoder.encodeChars(stringValue);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Attributes are handled on the start tag before decodeContent moves into the children. A
        /// nilled element must be empty and gets no fields decoded.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Captured while the reader is still on the element node, before the loop below moves
            // it onto attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool haveAttr = reader.MoveToFirstAttribute(); haveAttr == true; haveAttr = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String namespace_ = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces, such as xsi:type and
                // namespace declarations, are not passed to decodeAttr.
                if (namespace_.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespace_.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(localName, namespace_, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            } else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// The declared type decides whether xsi:type is written. ignoreContent replaces all six
        /// children with xsi:nil="true".
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and it is not AktenzeichenTyp
            // itself.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // In the nil case the field values are not checked or written at all.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            } else {
                encodeContent(encoder, xbContext);
            }
        }

    }
}
