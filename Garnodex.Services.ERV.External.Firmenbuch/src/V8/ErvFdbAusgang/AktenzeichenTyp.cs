/*
 * Holds six values and maps them to and from six required child elements in a fixed order:
 * Dienststelle, Geschaeftsabteilung, Gattung, Aktenzahl, Jahr, Pruefzeichen. decode records
 * namespaces, the empty-element flag and attributes, then decodeContent reads each child in turn,
 * checking its text against a pattern and an exact length before storing it. encode writes an
 * optional xsi:type or xsi:nil, and encodeContent then emits all six children with the same
 * checks. The pattern validators are static, built once in the static constructor and shared by
 * all instances. A missing or misplaced child stops decoding with an exception naming it.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang {
    public class AktenzeichenTyp : com.objsys.xbinder.runtime.XBComplexType {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "AktenzeichenTyp");
        /// <summary>
        /// Expected child names by position; decodeContent tests index 0 through 5 in sequence, so
        /// this order is the order the XML must follow.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Dienststelle"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Geschaeftsabteilung"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Gattung"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Aktenzahl"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Jahr"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Pruefzeichen")};
        private static com.objsys.xbinder.runtime.XBPatternValidator dienststelle_patval;
        private static com.objsys.xbinder.runtime.XBPatternValidator geschaeftsabteilung_patval;
        private static com.objsys.xbinder.runtime.XBPatternValidator gattung_patval;
        private static com.objsys.xbinder.runtime.XBPatternValidator jahr_patval;
        private static com.objsys.xbinder.runtime.XBPatternValidator pruefzeichen_patval;
        /// <summary>
        /// Set by decode from the start tag; when true, decodeContent finds no children and throws
        /// XBOccurrencesException(0).
        /// </summary>
        protected bool elementEmpty;
        protected System.String dienststelle;
        protected System.String geschaeftsabteilung;
        protected System.String gattung;
        /// <summary>
        /// Unlike the text parts, this has no unset state; an instance that never assigns it
        /// decodes nothing into it and encodes 0.
        /// </summary>
        protected uint aktenzahl;
        protected System.String jahr;
        protected System.String pruefzeichen;

        /// <summary>
        /// Together with the exact-length checks, the patterns limit the values to three digits for
        /// Dienststelle and Geschaeftsabteilung, the two characters Fr for Gattung, two digits for
        /// Jahr, and a single letter from the bracketed set for Pruefzeichen. Aktenzahl has no
        /// pattern; its text is parsed as an unsigned integer instead.
        /// </summary>
        static AktenzeichenTyp()
        {
            dienststelle_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            dienststelle_patval.addPattern("[0-9]{3}");
            geschaeftsabteilung_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            geschaeftsabteilung_patval.addPattern("[0-9]{3}");
            gattung_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            gattung_patval.addPattern("Fr");
            jahr_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            jahr_patval.addPattern("[0-9]{2}");
            pruefzeichen_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
        }
        
        public System.String getDienststelle() {
            return this.dienststelle;
        }
        
        /// <summary>
        /// Like every setter here, this stores the value unchecked; the pattern and length rules
        /// are enforced only when encodeContent runs.
        /// </summary>
        public void setDienststelle(System.String value) {
            this.dienststelle = value;
        }

        public System.String Dienststelle {
            get {
                return this.dienststelle;
            }
            set {
                this.dienststelle = value;
            }
        }
        
        public System.String getGeschaeftsabteilung() {
            return this.geschaeftsabteilung;
        }
        
        public void setGeschaeftsabteilung(System.String value) {
            this.geschaeftsabteilung = value;
        }

        public System.String Geschaeftsabteilung {
            get {
                return this.geschaeftsabteilung;
            }
            set {
                this.geschaeftsabteilung = value;
            }
        }
        
        public System.String getGattung() {
            return this.gattung;
        }
        
        /// <summary>
        /// Given the Fr pattern and the two-character length check in encodeContent, Fr is the only
        /// value that will encode.
        /// </summary>
        public void setGattung(System.String value) {
            this.gattung = value;
        }

        public System.String Gattung {
            get {
                return this.gattung;
            }
            set {
                this.gattung = value;
            }
        }
        
        public uint getAktenzahl() {
            return this.aktenzahl;
        }
        
        /// <summary>
        /// Any uint is accepted; there is no range check on either side beyond what fits the type.
        /// </summary>
        public void setAktenzahl(uint value) {
            this.aktenzahl = value;
        }

        public uint Aktenzahl {
            get {
                return this.aktenzahl;
            }
            set {
                this.aktenzahl = value;
            }
        }
        
        public System.String getJahr() {
            return this.jahr;
        }
        
        public void setJahr(System.String value) {
            this.jahr = value;
        }

        public System.String Jahr {
            get {
                return this.jahr;
            }
            set {
                this.jahr = value;
            }
        }
        
        public System.String getPruefzeichen() {
            return this.pruefzeichen;
        }
        
        public void setPruefzeichen(System.String value) {
            this.pruefzeichen = value;
        }

        public System.String Pruefzeichen {
            get {
                return this.pruefzeichen;
            }
            set {
                this.pruefzeichen = value;
            }
        }
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /// <summary>
        /// Each of the six steps either consumes its element and moves the reader to the next
        /// child, or throws. The return value says whether an element remains after Pruefzeichen.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool isElementContent;
                if (this.elementEmpty) {
                    isElementContent = false;
                }
                else {
                    isElementContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (isElementContent) {
                    System.String LocalName = null;
                    System.String NS_URI = null;
                    LocalName = reader.LocalName;
                    NS_URI = reader.NamespaceURI;
                    // The isElementContent guard stops each step from matching on stale names once
                    // the content has ended.
                    if ((isElementContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), NS_URI, LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String _tempText = reader.ReadString();
                        // The text is validated against the pattern and stored before its length
                        // is checked, so a failed length check leaves the rejected text in the
                        // field.
                        dienststelle_patval.validate(_tempText);
                        this.dienststelle = _tempText;
                        if (this.dienststelle.Length < 3 || this.dienststelle.Length > 3)  {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.dienststelle.Length);
                        }
                        // Moves to the next child start tag; LocalName and NS_URI are refreshed
                        // only if one exists, because after the content ends there is no element
                        // to name.
                        isElementContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (isElementContent) {
                            LocalName = reader.LocalName;
                            NS_URI = reader.NamespaceURI;
                        }
                    }
                    else {
                        // The two failures are told apart: another element in this position gives
                        // XBUnexpectedElementException with its name, while content that has ended
                        // gives XBOccurrencesException for the missing field. For example, content
                        // that stops after Gattung fails with XBOccurrencesException(0,
                        // "aktenzahl").
                        if (isElementContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(NS_URI, LocalName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dienststelle");
                    }
                    if ((isElementContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1]), NS_URI, LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String _tempText = reader.ReadString();
                        geschaeftsabteilung_patval.validate(_tempText);
                        this.geschaeftsabteilung = _tempText;
                        if (this.geschaeftsabteilung.Length < 3 || this.geschaeftsabteilung.Length > 3)  {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.geschaeftsabteilung.Length);
                        }
                        isElementContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (isElementContent) {
                            LocalName = reader.LocalName;
                            NS_URI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (isElementContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(NS_URI, LocalName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "geschaeftsabteilung");
                    }
                    if ((isElementContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2]), NS_URI, LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String _tempText = reader.ReadString();
                        gattung_patval.validate(_tempText);
                        this.gattung = _tempText;
                        // Exactly two characters, which together with the pattern leaves only Fr.
                        if (this.gattung.Length < 2 || this.gattung.Length > 2)  {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.gattung.Length);
                        }
                        isElementContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (isElementContent) {
                            LocalName = reader.LocalName;
                            NS_URI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (isElementContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(NS_URI, LocalName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "gattung");
                    }
                    if ((isElementContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3]), NS_URI, LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String _tempText = reader.ReadString();
                        // Whitespace is collapsed before parsing, so text such as " 42 " is stored
                        // as 42.
                        _tempText = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_tempText);
                        this.aktenzahl = com.objsys.xbinder.runtime.XBSimpleType.parseUInt32(_tempText);
                        isElementContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (isElementContent) {
                            LocalName = reader.LocalName;
                            NS_URI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (isElementContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(NS_URI, LocalName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aktenzahl");
                    }
                    if ((isElementContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4]), NS_URI, LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String _tempText = reader.ReadString();
                        jahr_patval.validate(_tempText);
                        this.jahr = _tempText;
                        if (this.jahr.Length < 2 || this.jahr.Length > 2)  {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.jahr.Length);
                        }
                        isElementContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (isElementContent) {
                            LocalName = reader.LocalName;
                            NS_URI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (isElementContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(NS_URI, LocalName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "jahr");
                    }
                    if ((isElementContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5]), NS_URI, LocalName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        System.String _tempText = reader.ReadString();
                        pruefzeichen_patval.validate(_tempText);
                        this.pruefzeichen = _tempText;
                        // Exactly one character, so together with the pattern the value is a
                        // single letter from the allowed set.
                        if (this.pruefzeichen.Length < 1 || this.pruefzeichen.Length > 1)  {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.pruefzeichen.Length);
                        }
                        // Names are not refreshed after the last child; the check below only needs
                        // to know whether any element remains.
                        isElementContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (isElementContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(NS_URI, LocalName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "pruefzeichen");
                    }
                    // decode passes true, so a seventh child, or anything after Pruefzeichen, is
                    // rejected rather than left for the caller.
                    if (decodeAllContent && isElementContent) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);                    
                }
                return isElementContent;
            }
            catch (XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Writes the six children in the order decodeContent expects, so the output decodes back
        /// into equal values. Because setters do not validate, the length and pattern checks run
        /// here, and all five text parts must be set before encoding, since their Length is read.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("Dienststelle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (this.dienststelle.Length < 3 || this.dienststelle.Length > 3)  {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.dienststelle.Length);
            }
            System.String _encStr = this.dienststelle;
            dienststelle_patval.validate(_encStr);
            encoder.encodeChars(_encStr);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Geschaeftsabteilung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (this.geschaeftsabteilung.Length < 3 || this.geschaeftsabteilung.Length > 3)  {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.geschaeftsabteilung.Length);
            }
            _encStr = this.geschaeftsabteilung;
            geschaeftsabteilung_patval.validate(_encStr);
            encoder.encodeChars(_encStr);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Gattung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (this.gattung.Length < 2 || this.gattung.Length > 2)  {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.gattung.Length);
            }
            _encStr = this.gattung;
            gattung_patval.validate(_encStr);
            encoder.encodeChars(_encStr);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Aktenzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            // The decimal digits of an unsigned integer contain no characters that need escaping,
            // so the unescaped write is used; 1234 is written as 1234.
            _encStr = this.aktenzahl.ToString();
            encoder.encodeCharsNoEscaping(_encStr);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Jahr", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (this.jahr.Length < 2 || this.jahr.Length > 2)  {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.jahr.Length);
            }
            _encStr = this.jahr;
            jahr_patval.validate(_encStr);
            encoder.encodeChars(_encStr);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            if (this.pruefzeichen.Length < 1 || this.pruefzeichen.Length > 1)  {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.pruefzeichen.Length);
            }
            _encStr = this.pruefzeichen;
            pruefzeichen_patval.validate(_encStr);
            encoder.encodeChars(_encStr);
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// The empty-element flag is recorded before the attribute loop moves the reader;
        /// decodeContent depends on it. When isNilled, the element must be empty, and all fields
        /// keep their previous values.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
                System.String _text = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String name = reader.LocalName;
                System.String prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped; all
                // others go to decodeAttr, which consumes none.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(name, ns, prefix, _text, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// xsi:type is written only for a declared type other than XSD_TYPE. With ignoreContent,
        /// xsi:nil="true" replaces the children, so none of the encodeContent checks run.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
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
