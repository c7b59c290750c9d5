using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbPayload {
    // <summary>
    // Generated from the 'EinschreiterTyp_1_bPk' located
    // in XML Schema element 'EinschreiterTyp_1_bPk' in
    //  namespace 'ns://erv.justiz.gv.at/Fdb/V1_8'</summary>
    public class EinschreiterTyp_1_bPk : XBComplexType {
        /// <summary>
        /// The qualified type name. encode compares it with the declared element type and writes
        /// xsi:type only when the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp_1_bPk");

        /// <summary>
        /// Set by decode before decodeContent runs. When true, no child elements are read, so
        /// decodeContent fails because the required bPkNummer is missing.
        /// </summary>
        protected bool elementEmpty = false;
        /// <summary>
        /// bPkNummer, bPkBereich, familienname, vorname and adresse are required by the schema, so
        /// the first four have no _set_ flag. Their getters return whatever is stored, null
        /// included.
        /// </summary>
        protected String bPkNummer;
        protected String bPkBereich;
        protected String geburtsdatum;
        /// <summary>
        /// Presence flag for the optional Geburtsdatum element. The getters throw while it is
        /// false, and encodeContent writes the element only when it is true.
        /// </summary>
        protected bool _set_geburtsdatum;
        protected String familienname;
        protected String vorname;
        protected String titelVor;
        protected bool _set_titelVor;
        protected String titelNach;
        protected bool _set_titelNach;
        protected String formularBezeichnung;
        protected bool _set_formularBezeichnung;
        protected EinschreiterTyp_1_bPk_Adresse adresse;

        /// <summary>
        /// Element names in schema sequence order. decodeContent indexes this array by position, so
        /// the order must match the sequence.
        /// </summary>
        protected static Object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","bPkNummer"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","bPkBereich"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Geburtsdatum"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Familienname"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Vorname"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","TitelVor"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","TitelNach"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","FormularBezeichnung"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Adresse")
		};

        /// Gets the bPkNummer value for this [EinschreiterTyp_1_bPk].<summary>
        /// Getter for {http://erv.justiz.gv.at/Fdb/V1_8}bPkNummer</summary>
        /// <returns>
        /// The current value of the bPkNummer field.
        /// </returns>
        public String getBPkNummer() {
            return bPkNummer;
        }

        /// Sets the bPkNummer value for this [EinschreiterTyp_1_bPk].<summary>
        /// Setter for {http://erv.justiz.gv.at/Fdb/V1_8}bPkNummer</summary>
        /// <param name="value">
        /// The new value for the bPkNummer field.
        /// </param>
        public void setBPkNummer(String value) {
            bPkNummer = value;
        }

        public String BPkNummer {
            get {
                return bPkNummer;
            }
            set {
                bPkNummer = value;
            }
        }

        /// Gets the bPkBereich value for this [EinschreiterTyp_1_bPk].<summary>
        /// Getter for {http://erv.justiz.gv.at/Fdb/V1_8}bPkBereich</summary>
        /// <returns>
        /// The current value of the bPkBereich field.
        /// </returns>
        public String getBPkBereich() {
            return bPkBereich;
        }

        /// Sets the bPkBereich value for this [EinschreiterTyp_1_bPk].<summary>
        /// Setter for {http://erv.justiz.gv.at/Fdb/V1_8}bPkBereich</summary>
        /// <param name="value">
        /// The new value for the bPkBereich field.
        /// </param>
        public void setBPkBereich(String value) {
            bPkBereich = value;
        }

        public String BPkBereich {
            get {
                return bPkBereich;
            }
            set {
                bPkBereich = value;
            }
        }

        /// Gets the geburtsdatum value for this [EinschreiterTyp_1_bPk].<summary>
        /// Getter for {http://erv.justiz.gv.at/Fdb/V1_8}Geburtsdatum</summary>
        /// <returns>
        /// The current value of the geburtsdatum field.
        /// </returns>
        public String getGeburtsdatum() {
            // An unset optional field throws instead of returning null, so callers should check
            // isSetGeburtsdatum first.
            if (!_set_geburtsdatum)
                throw new XBException("field geburtsdatum not set");
            return geburtsdatum;
        }

        /// Tells whether the geburtsdatum field has been set in this object.<summary>
        /// Whether {http://erv.justiz.gv.at/Fdb/V1_8}Geburtsdatum is set</summary>
        /// <returns>
        /// true if {http://erv.justiz.gv.at/Fdb/V1_8}Geburtsdatum has been set in this
        /// object, otherwise false
        /// </returns>
        public bool isSetGeburtsdatum() {
            return _set_geburtsdatum;
        }

        /// Sets the geburtsdatum value for this [EinschreiterTyp_1_bPk].<summary>
        /// Setter for {http://erv.justiz.gv.at/Fdb/V1_8}Geburtsdatum</summary>
        /// <param name="value">
        /// The new value for the geburtsdatum field.
        /// </param>
        public void setGeburtsdatum(String value) {
            geburtsdatum = value;
            _set_geburtsdatum = true;
        }

        /// Marks the geburtsdatum field as unset.<summary>
        /// Unsetter for {http://erv.justiz.gv.at/Fdb/V1_8}Geburtsdatum</summary>
        public void setGeburtsdatum() {
            // Clears only the flag and leaves the stored string in place. The old value is not
            // encoded and cannot be read through the getter until a new value is set.
            this._set_geburtsdatum = false;
        }

        public String Geburtsdatum {
            get {
                if (!_set_geburtsdatum)
                    throw new XBException("field geburtsdatum not set");
                return geburtsdatum;
            }
            set {
                geburtsdatum = value;
                _set_geburtsdatum = true;
            }
        }

        /// Gets the familienname value for this [EinschreiterTyp_1_bPk].<summary>
        /// Getter for {http://erv.justiz.gv.at/Fdb/V1_8}Familienname</summary>
        /// <returns>
        /// The current value of the familienname field.
        /// </returns>
        public String getFamilienname() {
            return familienname;
        }

        /// Sets the familienname value for this [EinschreiterTyp_1_bPk].<summary>
        /// Setter for {http://erv.justiz.gv.at/Fdb/V1_8}Familienname</summary>
        /// <param name="value">
        /// The new value for the familienname field.
        /// </param>
        public void setFamilienname(String value) {
            familienname = value;
        }

        public String Familienname {
            get {
                return familienname;
            }
            set {
                familienname = value;
            }
        }

        /// Gets the vorname value for this [EinschreiterTyp_1_bPk].<summary>
        /// Getter for {http://erv.justiz.gv.at/Fdb/V1_8}Vorname</summary>
        /// <returns>
        /// The current value of the vorname field.
        /// </returns>
        public String getVorname() {
            return vorname;
        }

        /// Sets the vorname value for this [EinschreiterTyp_1_bPk].<summary>
        /// Setter for {http://erv.justiz.gv.at/Fdb/V1_8}Vorname</summary>
        /// <param name="value">
        /// The new value for the vorname field.
        /// </param>
        public void setVorname(String value) {
            vorname = value;
        }

        public String Vorname {
            get {
                return vorname;
            }
            set {
                vorname = value;
            }
        }

        /// Gets the titelVor value for this [EinschreiterTyp_1_bPk].<summary>
        /// Getter for {http://erv.justiz.gv.at/Fdb/V1_8}TitelVor</summary>
        /// <returns>
        /// The current value of the titelVor field.
        /// </returns>
        public String getTitelVor() {
            if (!_set_titelVor)
                throw new XBException("field titelVor not set");
            return titelVor;
        }

        /// Tells whether the titelVor field has been set in this object.<summary>
        /// Whether {http://erv.justiz.gv.at/Fdb/V1_8}TitelVor is set</summary>
        /// <returns>
        /// true if {http://erv.justiz.gv.at/Fdb/V1_8}TitelVor has been set in this
        /// object, otherwise false
        /// </returns>
        public bool isSetTitelVor() {
            return _set_titelVor;
        }

        /// Sets the titelVor value for this [EinschreiterTyp_1_bPk].<summary>
        /// Setter for {http://erv.justiz.gv.at/Fdb/V1_8}TitelVor</summary>
        /// <param name="value">
        /// The new value for the titelVor field.
        /// </param>
        public void setTitelVor(String value) {
            titelVor = value;
            _set_titelVor = true;
        }

        /// Marks the titelVor field as unset.<summary>
        /// Unsetter for {http://erv.justiz.gv.at/Fdb/V1_8}TitelVor</summary>
        public void setTitelVor() {
            // Same unset rule as Geburtsdatum: the flag is cleared and the value is kept but
            // hidden.
            this._set_titelVor = false;
        }

        public String TitelVor {
            get {
                if (!_set_titelVor)
                    throw new XBException("field titelVor not set");
                return titelVor;
            }
            set {
                titelVor = value;
                _set_titelVor = true;
            }
        }

        /// Gets the titelNach value for this [EinschreiterTyp_1_bPk].<summary>
        /// Getter for {http://erv.justiz.gv.at/Fdb/V1_8}TitelNach</summary>
        /// <returns>
        /// The current value of the titelNach field.
        /// </returns>
        public String getTitelNach() {
            if (!_set_titelNach)
                throw new XBException("field titelNach not set");
            return titelNach;
        }

        /// Tells whether the titelNach field has been set in this object.<summary>
        /// Whether {http://erv.justiz.gv.at/Fdb/V1_8}TitelNach is set</summary>
        /// <returns>
        /// true if {http://erv.justiz.gv.at/Fdb/V1_8}TitelNach has been set in this
        /// object, otherwise false
        /// </returns>
        public bool isSetTitelNach() {
            return _set_titelNach;
        }

        /// Sets the titelNach value for this [EinschreiterTyp_1_bPk].<summary>
        /// Setter for {http://erv.justiz.gv.at/Fdb/V1_8}TitelNach</summary>
        /// <param name="value">
        /// The new value for the titelNach field.
        /// </param>
        public void setTitelNach(String value) {
            titelNach = value;
            _set_titelNach = true;
        }

        /// Marks the titelNach field as unset.<summary>
        /// Unsetter for {http://erv.justiz.gv.at/Fdb/V1_8}TitelNach</summary>
        public void setTitelNach() {
            // Same unset rule: clears the flag and hides the old value from both the getter and
            // encoding.
            this._set_titelNach = false;
        }

        public String TitelNach {
            get {
                if (!_set_titelNach)
                    throw new XBException("field titelNach not set");
                return titelNach;
            }
            set {
                titelNach = value;
                _set_titelNach = true;
            }
        }

        /// Gets the formularBezeichnung value for this [EinschreiterTyp_1_bPk].<summary>
        /// Getter for {http://erv.justiz.gv.at/Fdb/V1_8}FormularBezeichnung</summary>
        /// <returns>
        /// The current value of the formularBezeichnung field.
        /// </returns>
        public String getFormularBezeichnung() {
            if (!_set_formularBezeichnung)
                throw new XBException("field formularBezeichnung not set");
            return formularBezeichnung;
        }

        /// Tells whether the formularBezeichnung field has been set in this object.<summary>
        /// Whether {http://erv.justiz.gv.at/Fdb/V1_8}FormularBezeichnung is set</summary>
        /// <returns>
        /// true if {http://erv.justiz.gv.at/Fdb/V1_8}FormularBezeichnung has been
        /// set in this object, otherwise false
        /// </returns>
        public bool isSetFormularBezeichnung() {
            return _set_formularBezeichnung;
        }

        /// Sets the formularBezeichnung value for this [EinschreiterTyp_1_bPk].<summary>
        /// Setter for {http://erv.justiz.gv.at/Fdb/V1_8}FormularBezeichnung</summary>
        /// <param name="value">
        /// The new value for the formularBezeichnung field.
        /// </param>
        public void setFormularBezeichnung(String value) {
            formularBezeichnung = value;
            _set_formularBezeichnung = true;
        }

        /// Marks the formularBezeichnung field as unset.<summary>
        /// Unsetter for {http://erv.justiz.gv.at/Fdb/V1_8}FormularBezeichnung</summary>
        public void setFormularBezeichnung() {
            // Same unset rule: clears the flag and hides the old value from both the getter and
            // encoding.
            this._set_formularBezeichnung = false;
        }

        public String FormularBezeichnung {
            get {
                if (!_set_formularBezeichnung)
                    throw new XBException("field formularBezeichnung not set");
                return formularBezeichnung;
            }
            set {
                formularBezeichnung = value;
                _set_formularBezeichnung = true;
            }
        }

        /// Gets the adresse value for this [EinschreiterTyp_1_bPk].<summary>
        /// Getter for {http://erv.justiz.gv.at/Fdb/V1_8}Adresse</summary>
        /// <returns>
        /// The current value of the adresse field.
        /// </returns>
        public EinschreiterTyp_1_bPk_Adresse getAdresse() {
            // Adresse has no separate flag; null means not set. Assigning null through the setter
            // therefore unsets it.
            if (adresse == null)
                throw new XBException("field adresse not set");
            return adresse;
        }

        /// Tells whether the adresse field has been set in this object.<summary>
        /// Whether {http://erv.justiz.gv.at/Fdb/V1_8}Adresse is set</summary>
        /// <returns>
        /// true if {http://erv.justiz.gv.at/Fdb/V1_8}Adresse has been set in this
        /// object, otherwise false
        /// </returns>
        public bool isSetAdresse() {
            return adresse != null;
        }

        /// Sets the adresse value for this [EinschreiterTyp_1_bPk].<summary>
        /// Setter for {http://erv.justiz.gv.at/Fdb/V1_8}Adresse</summary>
        /// <param name="value">
        /// The new value for the adresse field.
        /// </param>
        public void setAdresse(EinschreiterTyp_1_bPk_Adresse value) {
            adresse = value;
        }

        public EinschreiterTyp_1_bPk_Adresse Adresse {
            get {
                if (adresse == null)
                    throw new XBException("field adresse not set");
                return adresse;
            }
            set {
                adresse = value;
            }
        }

        /// <summary>
        /// This type declares no attributes, so there is nothing to validate.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// Handle a single attribute.<summary>
        /// Decodes a single {http://erv.justiz.gv.at/Fdb/V1_8}EinschreiterTyp_1_bPk element/// attribute from supplied parameters.
        /// </summary>
        /// <param name="name">
        /// the local name of the attribute - null if there is none
        /// </param>
        /// <param name="ns">
        /// the namespace URI of the attribute - null if there is none
        /// </param>
        /// <param name="prefix">
        /// the namespace prefix of the attribute - null if there is none
        /// </param>
        /// <param name="text">
        /// the attribute text
        /// </param>
        /// <param name="_attrPresenceFlags">
        /// the _attrPresenceFlags array for this class
        /// </param>
        /// <param name="xbContext">
        /// the XBContext object
        /// </param>
        /// <returns>
        /// true if the attribute was recognized
        /// </returns>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            // Always reports an attribute as not recognized. decode ignores the result, so unknown
            // attributes are dropped without error.
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moved;
                // An empty element such as <bPk/> has no children to move to. Skipping the move
                // keeps the reader from advancing past the element.
                if (elementEmpty)
                    moved = false;
                else
                    moved = XMLStreamHelper.moveToContentElement(reader);
                if (moved) {
                    String localName = null;
                    String namespaceUri = null;
                    localName = reader.LocalName;
                    namespaceUri = reader.NamespaceURI;
                    // Each step follows the same pattern: match the current element against the
                    // expected name, read its text, then move to the next element and refresh the
                    // name. For a required element, a different element is reported as unexpected,
                    // and running out of elements is reported as a missing occurrence.
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceUri, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text_ = reader.ReadString();
                        // bPkNummer and bPkBereich are taken as read, with no whitespace handling
                        // or length check.
                        bPkNummer = text_;
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved) {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    } else {
                        if (moved)
                            throw new XBUnexpectedElementException(namespaceUri, localName);
                        else
                            throw new XBOccurrencesException(0, "bPkNummer");
                    }
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceUri, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text_ = reader.ReadString();
                        bPkBereich = text_;
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved) {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    } else {
                        if (moved)
                            throw new XBUnexpectedElementException(namespaceUri, localName);
                        else
                            throw new XBOccurrencesException(0, "bPkBereich");
                    }
                    // Optional element: when the name does not match, no exception is thrown and
                    // the same element is tried against the next particle.
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceUri, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text_ = reader.ReadString();
                        // Whitespace is collapsed before storing, so surrounding or repeated
                        // spaces around a date value are normalised. Assuming the usual collapse
                        // rule, " 1980-01-02 " would be stored as "1980-01-02".
                        text_ = (String) XBSimpleType.whitespaceCollapse(text_);
                        geburtsdatum = text_;
                        _set_geburtsdatum = true;
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved) {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], namespaceUri, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text_ = reader.ReadString();
                        // Names go through FBStringPersonen, which applies that type's rules on
                        // decode. encodeContent applies the matching encode on output.
                        familienname = (System.String) FBStringPersonen.decode(text_, xbContext);
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved) {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    } else {
                        if (moved)
                            throw new XBUnexpectedElementException(namespaceUri, localName);
                        else
                            throw new XBOccurrencesException(0, "familienname");
                    }
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], namespaceUri, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text_ = reader.ReadString();
                        vorname = (System.String) FBStringPersonen.decode(text_, xbContext);
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved) {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    } else {
                        if (moved)
                            throw new XBUnexpectedElementException(namespaceUri, localName);
                        else
                            throw new XBOccurrencesException(0, "vorname");
                    }
                    // TitelVor and TitelNach are optional and stored as read, with no length or
                    // pattern check.
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], namespaceUri, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text_ = reader.ReadString();
                        titelVor = text_;
                        _set_titelVor = true;
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved) {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], namespaceUri, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text_ = reader.ReadString();
                        titelNach = text_;
                        _set_titelNach = true;
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved) {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], namespaceUri, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text_ = reader.ReadString();
                        formularBezeichnung = text_;
                        // The schema limit of 200 characters is enforced on input. A 201-character
                        // value fails here, and the flag stays unset.
                        if (formularBezeichnung.Length > 200) throw new XBLengthVioException(formularBezeichnung.Length);
                        _set_formularBezeichnung = true;
                        moved = XMLStreamHelper.moveToContentElement(reader);
                        if (moved) {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    if (moved && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[8], namespaceUri, localName)) {
                        // A fresh Adresse object is created for every decode, so values from an
                        // earlier decode into this instance are not merged.
                        adresse = new EinschreiterTyp_1_bPk_Adresse();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        adresse.decode(reader, xbContext, false, false);
                        moved = XMLStreamHelper.moveToContentElement(reader);
                    } else {
                        if (moved)
                            throw new XBUnexpectedElementException(namespaceUri, localName);
                        else
                            throw new XBOccurrencesException(0, "adresse");
                    }
                    // When called from decode, any element left over after Adresse is rejected.
                    // Callers passing false receive the return value instead and handle the rest
                    // themselves.
                    if (decodeAllContent && moved) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                } else {
                    // Reached when the element is empty or has no child elements, because at least
                    // bPkNummer is required.
                    throw new XBOccurrencesException(0);
                }
                // True when the reader now sits on a further element that this type did not
                // consume.
                return moved;
            } catch (XmlException ex) {
                // XML syntax errors from the reader are rethrown as XBException, so callers catch
                // only one exception type.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Elements are written in the same order as particleInfo. Changing the order would produce
        /// XML that does not follow the schema sequence.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("bPkNummer", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            String text_ = bPkNummer;
            encoder.encodeChars(text_);
            encoder.encodeEndElement();
            encoder.encodeStartElement("bPkBereich", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            text_ = bPkBereich;
            encoder.encodeChars(text_);
            encoder.encodeEndElement();
            // Optional elements are written only when their flag is set, so an unset field
            // produces no empty element.
            if (_set_geburtsdatum) {
                encoder.encodeStartElement("Geburtsdatum", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                text_ = geburtsdatum;
                encoder.encodeChars(text_);
                encoder.encodeEndElement();
            }
            encoder.encodeStartElement("Familienname", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            // Names are passed through the same FBStringPersonen rules that decoding applies.
            text_ = FBStringPersonen.encode(familienname, xbContext);
            encoder.encodeChars(text_);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Vorname", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            text_ = FBStringPersonen.encode(vorname, xbContext);
            encoder.encodeChars(text_);
            encoder.encodeEndElement();
            if (_set_titelVor) {
                encoder.encodeStartElement("TitelVor", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                text_ = titelVor;
                encoder.encodeChars(text_);
                encoder.encodeEndElement();
            }
            if (_set_titelNach) {
                encoder.encodeStartElement("TitelNach", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                text_ = titelNach;
                encoder.encodeChars(text_);
                encoder.encodeEndElement();
            }
            if (_set_formularBezeichnung) {
                encoder.encodeStartElement("FormularBezeichnung", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                // The 200-character limit is checked again on output, because the setters accept
                // any length.
                if (formularBezeichnung.Length > 200) throw new XBLengthVioException(formularBezeichnung.Length);
                text_ = formularBezeichnung;
                encoder.encodeChars(text_);
                encoder.encodeEndElement();
            }
            // Adresse is required, so encoding fails while it is unset.
            if (adresse == null) throw new XBException("field adresse not set");
            encoder.encodeStartElement("Adresse", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            adresse.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        /// Decodes this from an XML representation.<summary>
        /// Decodes {http://erv.justiz.gv.at/Fdb/V1_8}EinschreiterTyp_1_bPk from supplied XML.
        /// </summary>
        /// <param name="reader">
        /// the XmlTextReader from which to read XML.
        /// </param>
        /// <param name="xbContext">
        /// the XBContext object to use.
        /// </param>
        /// <param name="isNilled">
        /// true if this element is nil - false otherwise [ignored -- present for
        /// harmonization with RPC encoding scheme]
        /// </param>
        /// <param name="hasDefault">
        /// true if this element has its default value [ignored -- present for
        /// harmonization with RPC encoding scheme]
        /// </param>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            // Namespace declarations are read first, while the reader is still on the element
            // itself.
            base.decodeNamespaces(reader);
            // Emptiness is recorded before the attribute loop moves the reader onto the
            // attributes. decodeContent relies on this flag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool cont = reader.MoveToFirstAttribute(); cont; cont = reader.MoveToNextAttribute()) {
                String val = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Schema-instance attributes such as xsi:type and xsi:nil, and namespace
                // declarations, are not content of this type, so they are skipped.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                    // skip over schema instance attributes
                    continue;
                } else
                    decodeAttr(name, ns, prefix, val, null, xbContext);
            }
            validateAttrs(null);
            // A nilled element must be empty, and its fields are left as they were.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true means any element after Adresse is rejected.
            decodeContent(reader, xbContext, true);
        }

        /// Encodes this to an XML representation.<summary>
        /// Encodes {http://erv.justiz.gv.at/Fdb/V1_8}EinschreiterTyp_1_bPk to supplied XBXmlEncoder.
        /// </summary>
        /// <param name="encoder">
        /// the XBXmlEncoder to encode to.
        /// </param>
        /// <param name="xbContext">
        /// the XBContext object to use.
        /// </param>
        /// <param name="elemDeclType">
        /// the XBQualifiedName of the element declared in the schema of the
        /// containing element [null if none]
        /// </param>
        /// <param name="ignoreContent">
        /// true to suppress encoding of the content of this value - in harmony
        /// with the RPC encoding scheme
        /// </param>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            // Namespace declarations must be written before any attribute or child of the element.
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // ignoreContent marks the element as xsi:nil and writes no children, including the
            // required ones.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }

        public EinschreiterTyp_1_bPk() {
        }

    }

    // Generated from the 'EinschreiterTyp_1' located
    // in XML Schema element 'EinschreiterTyp_1' in
    //  namespace 'ns://erv.justiz.gv.at/Fdb/V1_8'
    public class EinschreiterTyp_1 {
        /// <summary>
        /// Qualified name of the choice group type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp_1");

        /// <summary>
        /// Records which branch of the choice holds the value. Exactly one branch, or None, is
        /// active at a time.
        /// </summary>
        protected Choice _whichField = Choice.None;
        protected bool elementEmpty = false;
        protected String code;
        protected EinschreiterTyp_1_bPk bPk;

        protected static Object[] particleInfo = {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Code"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","bPk")
		};

        /// <summary>
        /// Lets the containing type test whether an element starts this choice before calling
        /// decode.
        /// </summary>
        public static bool acceptsElem(String elemNs, String elemLocalName) {
            if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) return true;
            if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) return true;
            return false;
        }

        /// <summary>
        /// Built once in the static constructor and shared by every instance.
        /// </summary>
        private static XBPatternValidator code_patval = null;

        /// <summary>
        /// The pattern allows only the listed characters, in any number, including none. The length
        /// limit of 7 is checked separately.
        /// </summary>
        static EinschreiterTyp_1() {
            code_patval = new XBPatternValidator();
            code_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
        }

        /// Gets the code value for this [EinschreiterTyp_1].<summary>
        /// Getter for {http://erv.justiz.gv.at/Fdb/V1_8}Code</summary>
        /// <returns>
        /// The current value of the code field.
        /// </returns>
        public String getCode() {
            // Only the active branch can be read. After setBPk, getCode throws even though the old
            // code string is still stored.
            if (_whichField != Choice.code)
                throw new XBException("field code not set");
            return code;
        }

        /// Tells whether the code field has been set in this object.<summary>
        /// Whether {http://erv.justiz.gv.at/Fdb/V1_8}Code is set</summary>
        /// <returns>
        /// true if {http://erv.justiz.gv.at/Fdb/V1_8}Code has been set in this object,
        /// otherwise false
        /// </returns>
        public bool isSetCode() {
            return _whichField == Choice.code;
        }

        /// Sets the code value for this [EinschreiterTyp_1].<summary>
        /// Setter for {http://erv.justiz.gv.at/Fdb/V1_8}Code</summary>
        /// <param name="value">
        /// The new value for the code field.
        /// </param>
        public void setCode(String value) {
            // Setting Code makes it the active branch, replacing bPk as the choice.
            code = value;
            _whichField = Choice.code;
        }

        /// Marks the code field as unset.<summary>
        /// Unsetter for {http://erv.justiz.gv.at/Fdb/V1_8}Code</summary>
        public void setCode() {
            // Sets the choice to None whichever branch was active, so after a bPk was set this
            // also clears bPk. Encoding a None choice throws.
            this._whichField = Choice.None;
        }


        public String Code {
            get {
                if (_whichField != Choice.code)
                    throw new XBException("field code not set");
                return code;
            }
            set {
                code = value;
                _whichField = Choice.code;
            }
        }

        /// Gets the bPk value for this [EinschreiterTyp_1].<summary>
        /// Getter for {http://erv.justiz.gv.at/Fdb/V1_8}bPk</summary>
        /// <returns>
        /// The current value of the bPk field.
        /// </returns>
        public EinschreiterTyp_1_bPk getBPk() {
            if (_whichField != Choice.bPk)
                throw new XBException("field bPk not set");
            return bPk;
        }

        /// Tells whether the bPk field has been set in this object.<summary>
        /// Whether {http://erv.justiz.gv.at/Fdb/V1_8}bPk is set</summary>
        /// <returns>
        /// true if {http://erv.justiz.gv.at/Fdb/V1_8}bPk has been set in this object,
        /// otherwise false
        /// </returns>
        public bool isSetBPk() {
            return _whichField == Choice.bPk;
        }

        /// Sets the bPk value for this [EinschreiterTyp_1].<summary>
        /// Setter for {http://erv.justiz.gv.at/Fdb/V1_8}bPk</summary>
        /// <param name="value">
        /// The new value for the bPk field.
        /// </param>
        public void setBPk(EinschreiterTyp_1_bPk value) {
            // Setting bPk switches the active branch away from Code.
            bPk = value;
            _whichField = Choice.bPk;
        }

        public EinschreiterTyp_1_bPk BPk {
            get {
                if (_whichField != Choice.bPk)
                    throw new XBException("field bPk not set");
                return bPk;
            }
            set {
                bPk = value;
                _whichField = Choice.bPk;
            }
        }

        /// <summary>
        /// Returns the active branch. None means nothing has been set yet or it was cleared.
        /// </summary>
        public Choice getWhichField() {
            return _whichField;
        }

        /// Decodes this from an XML representation.<summary>
        /// Decodes this from an XmlTextReader positioned at a start element of this type.
        /// This method will decode the particle which can be determined from the
        /// element the reader is positioned on via getWhichField().
        /// </summary>
        /// <param name="reader">
        /// the XmlTextReader from which to read XML.
        /// </param>
        /// <param name="xbContext">
        /// the XBContext object to use.
        /// </param>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            // The reader must be positioned on the Code or bPk start element. The element name
            // decides which branch is decoded.
            try {
                String localName = null;
                String namespaceUri = null;
                localName = reader.LocalName;
                namespaceUri = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceUri, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String text_ = reader.ReadString();
                    // check pattern
                    code_patval.validate(text_);
                    code = text_;
                    if (code.Length > 7) throw new XBLengthVioException(code.Length);
                    // The branch is switched only after validation succeeds, so a failed decode
                    // leaves the previous choice in place.
                    _whichField = Choice.code;
                    // Advances past the consumed element to the next element. The result is
                    // ignored because the caller checks the new position itself.
                    XMLStreamHelper.moveToContentElement(reader);
                    return;
                } else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceUri, localName)) {
                    // A new bPk object is created for each decode, so nothing carries over from
                    // earlier data.
                    bPk = new EinschreiterTyp_1_bPk();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    bPk.decode(reader, xbContext, false, false);
                    // bPk becomes the active branch only after its decode completes without an
                    // exception.
                    _whichField = Choice.bPk;
                    XMLStreamHelper.moveToContentElement(reader);
                    return;
                } else
                    throw new XBException("Unexpected element: " + XBQualifiedName.toString(namespaceUri, localName));
            } catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// Encodes this to an XML representation.<summary>
        /// Encodes a particle of a {1}EinschreiterTyp_1 to an XBXmlEncoder.
        /// </summary>
        /// <param name="encoder">
        /// An XBXmlEncoder object to encode this object to.
        /// </param>
        /// <param name="xbContext">
        /// An XBContext object to use.
        /// </param>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            // At least one branch must be chosen before encoding.
            if (_whichField == Choice.None)
                throw new XBException("no field set in choice group");
            switch (_whichField) {
                case Choice.code:
                    encoder.encodeStartElement("Code", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                    // On encode, the order is reversed: length first, then pattern. Both run on
                    // every encode, because setCode accepts any string.
                    if (code.Length > 7) throw new XBLengthVioException(code.Length);
                    String stringVal_ = code;
                    code_patval.validate(stringVal_);
                    encoder.encodeChars(stringVal_);
                    encoder.encodeEndElement();
                    break;
                case Choice.bPk:
                    encoder.encodeStartElement("bPk", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                    bPk.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                    break;
                // Unreachable while Choice has only the two branches handled above; None is
                // rejected before the switch.
                default:
                    throw new XBException("no field set for choice group");

            }
        }

        public EinschreiterTyp_1() {
        }

        /// <summary>
        /// None is the initial value, so a new instance has no branch chosen.
        /// </summary>
        public enum Choice {
            None,
            code,
            bPk,
        }

    }
}
