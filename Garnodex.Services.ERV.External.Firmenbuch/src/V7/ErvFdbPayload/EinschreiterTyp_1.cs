/*
 * Maps one XML schema choice group to objects and back: EinschreiterTyp_1 holds either a simple
 * Code string or a nested EinschreiterTyp_1_bPk record, which in turn holds a set of person
 * strings plus a nested Adresse object. Decoding walks an XmlTextReader forward through child
 * elements in the fixed order given by particleInfo, storing each value and moving the reader on
 * to the next element. Encoding writes the same elements back in the same order through an
 * XBXmlEncoder. Optional members are tracked by _set_ flags, by a null check for the address, or
 * by _whichField for the choice, and their getters throw XBException when the member is absent.
 * Length limits and the Code pattern are checked both when decoding and when encoding, so an
 * out-of-range value fails in either direction.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbPayload
{
    /************************************************************
     * XBean Base Classes.
     */

    /// <summary>
    /// Base class.
    /// </summary>
    public class EinschreiterTyp_1_bPk : XBComplexType
    {

        /* Class members. */

        /* The QName of the XML Schema type. */
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp_1_bPk");
        /* Set to true if the element has no content. */
        protected bool elementEmpty;
        /* Element declarations from the content model particle. */
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "bPkNummer"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "bPkBereich"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Geburtsdatum"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Familienname"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Vorname"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "TitelVor"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "TitelNach"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "FormularBezeichnung"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Adresse"),
        };

        /* Anonymous type instances. */
        /* The value of the field. */
        protected String bPkNummer;
        /* The value of the field. */
        protected String bPkBereich;
        /* The value of the field. */
        protected String geburtsdatum;
        /// <summary>
        /// Presence is tracked apart from the value, so a set null still counts as present and is
        /// written by encodeContent. Decode sets this flag only when a Geburtsdatum element was
        /// read.
        /// </summary>
        protected bool _set_geburtsdatum;
        /* The value of the field. */
        protected String familienname;
        /* The value of the field. */
        protected String vorname;
        /* The value of the field. */
        protected String titelVor;
        /// <summary>
        /// Presence flag for the optional TitelVor element; it has the same rules as
        /// _set_geburtsdatum.
        /// </summary>
        protected bool _set_titelVor;
        /* The value of the field. */
        protected String titelNach;
        /// <summary>
        /// Presence flag for the optional TitelNach element; it has the same rules as
        /// _set_geburtsdatum.
        /// </summary>
        protected bool _set_titelNach;
        /* The value of the field. */
        protected String formularBezeichnung;
        /// <summary>
        /// Presence flag for the optional FormularBezeichnung element; decode sets it only after
        /// the 200-character check passes.
        /// </summary>
        protected bool _set_formularBezeichnung;
        /* The value of the field. */
        protected EinschreiterTyp_1_bPk_Adresse adresse;

        /* Accessor methods. */

        public String getBPkNummer()
        {
            // There is no presence check because bPkNummer is a required element; the getter
            // returns null until a setter or decode fills the field.
            return bPkNummer;
        }

        public void setBPkNummer(String value)
        {
            this.bPkNummer = value;
        }

        /// <summary>
        /// The property form reads and writes the same field as getBPkNummer and setBPkNummer, with
        /// no extra checks.
        /// </summary>
        public String BPkNummer
        {
            get { return bPkNummer; }
            set { bPkNummer = value; }
        }

        /// <summary>
        /// Required like bPkNummer, so this getter returns the raw field with no presence test.
        /// </summary>
        public String getBPkBereich()
        {
            return bPkBereich;
        }

        public void setBPkBereich(String value)
        {
            this.bPkBereich = value;
        }

        public String BPkBereich
        {
            get { return bPkBereich; }
            set { bPkBereich = value; }
        }

        /// <summary>
        /// Throws whenever the flag is false, even if a string is still stored, for example after
        /// the parameterless setGeburtsdatum() has been called.
        /// </summary>
        public String getGeburtsdatum()
        {
            if (!_set_geburtsdatum)
            {
                throw new XBException("field geburtsdatum not set");
            }
            return geburtsdatum;
        }
        /// <summary>
        /// Lets callers test for presence before reading, since getGeburtsdatum and the
        /// Geburtsdatum property throw when the field is absent.
        /// </summary>
        public bool isSetGeburtsdatum()
        {
            return _set_geburtsdatum;
        }
        /// <summary>
        /// Setting any value, including null, marks the field present, so encodeContent will emit a
        /// Geburtsdatum element for it.
        /// </summary>
        public void setGeburtsdatum(String value)
        {
            this.geburtsdatum = value;
            _set_geburtsdatum = true;
        }

        /// <summary>
        /// This parameterless overload unsets the field. Only the flag is cleared and the old
        /// string stays in the field, but no getter can return it until a setter replaces it.
        /// </summary>
        public void setGeburtsdatum()
        {
            _set_geburtsdatum = false;
        }

        /// <summary>
        /// The property has the same rules as the get/set methods: the getter throws when the field
        /// is unset, and the setter stores the value and sets the flag.
        /// </summary>
        public String Geburtsdatum
        {
            get
            {
                if (!_set_geburtsdatum)
                {
                    throw new XBException("field geburtsdatum not set");
                }
                return geburtsdatum;
            }
            set
            {
                geburtsdatum = value;
                _set_geburtsdatum = true;
            }
        }

        /// <summary>
        /// This is a required field with no presence check. Its text passes through
        /// FBStringPersonen when decoded and encoded, not through these accessors.
        /// </summary>
        public String getFamilienname()
        {
            return familienname;
        }

        public void setFamilienname(String value)
        {
            this.familienname = value;
        }

        public String Familienname
        {
            get { return familienname; }
            set { familienname = value; }
        }

        /// <summary>
        /// This is a required field with no presence check. Like Familienname, it is converted by
        /// FBStringPersonen only during decode and encode.
        /// </summary>
        public String getVorname()
        {
            return vorname;
        }

        public void setVorname(String value)
        {
            this.vorname = value;
        }

        public String Vorname
        {
            get { return vorname; }
            set { vorname = value; }
        }

        /// <summary>
        /// Throws unless a setter or decode has marked TitelVor present.
        /// </summary>
        public String getTitelVor()
        {
            if (!_set_titelVor)
            {
                throw new XBException("field titelVor not set");
            }
            return titelVor;
        }
        public bool isSetTitelVor()
        {
            return _set_titelVor;
        }
        public void setTitelVor(String value)
        {
            this.titelVor = value;
            _set_titelVor = true;
        }

        /// <summary>
        /// Unsets TitelVor so that encodeContent omits the element; the stored string is left in
        /// place.
        /// </summary>
        public void setTitelVor()
        {
            _set_titelVor = false;
        }

        public String TitelVor
        {
            get
            {
                if (!_set_titelVor)
                {
                    throw new XBException("field titelVor not set");
                }
                return titelVor;
            }
            set
            {
                titelVor = value;
                _set_titelVor = true;
            }
        }

        /// <summary>
        /// Throws unless a setter or decode has marked TitelNach present.
        /// </summary>
        public String getTitelNach()
        {
            if (!_set_titelNach)
            {
                throw new XBException("field titelNach not set");
            }
            return titelNach;
        }
        public bool isSetTitelNach()
        {
            return _set_titelNach;
        }
        public void setTitelNach(String value)
        {
            this.titelNach = value;
            _set_titelNach = true;
        }

        /// <summary>
        /// Unsets TitelNach so that encodeContent omits the element; the stored string is left in
        /// place.
        /// </summary>
        public void setTitelNach()
        {
            _set_titelNach = false;
        }

        public String TitelNach
        {
            get
            {
                if (!_set_titelNach)
                {
                    throw new XBException("field titelNach not set");
                }
                return titelNach;
            }
            set
            {
                titelNach = value;
                _set_titelNach = true;
            }
        }

        /// <summary>
        /// Throws unless FormularBezeichnung is present. The setters do not enforce the
        /// 200-character limit; that limit is checked only during decode and encode.
        /// </summary>
        public String getFormularBezeichnung()
        {
            if (!_set_formularBezeichnung)
            {
                throw new XBException("field formularBezeichnung not set");
            }
            return formularBezeichnung;
        }
        public bool isSetFormularBezeichnung()
        {
            return _set_formularBezeichnung;
        }
        /// <summary>
        /// This setter accepts strings of any length. A value longer than 200 characters is
        /// rejected later, when encodeContent runs.
        /// </summary>
        public void setFormularBezeichnung(String value)
        {
            this.formularBezeichnung = value;
            _set_formularBezeichnung = true;
        }

        /// <summary>
        /// Unsets FormularBezeichnung so that encodeContent omits the element.
        /// </summary>
        public void setFormularBezeichnung()
        {
            _set_formularBezeichnung = false;
        }

        public String FormularBezeichnung
        {
            get
            {
                if (!_set_formularBezeichnung)
                {
                    throw new XBException("field formularBezeichnung not set");
                }
                return formularBezeichnung;
            }
            set
            {
                formularBezeichnung = value;
                _set_formularBezeichnung = true;
            }
        }

        /// <summary>
        /// Unlike the optional strings, presence here means adresse != null. Calling
        /// setAdresse(null) therefore unsets the address, and this getter then throws.
        /// </summary>
        public EinschreiterTyp_1_bPk_Adresse getAdresse()
        {
            if (adresse == null)
            {
                throw new XBException("field adresse not set");
            }
            return adresse;
        }
        /// <summary>
        /// Returns true exactly when adresse is non-null; there is no separate flag.
        /// </summary>
        public bool isSetAdresse()
        {
            return adresse != null;
        }
        /// <summary>
        /// Passing null clears the address, and encodeContent will then throw because Adresse is
        /// required.
        /// </summary>
        public void setAdresse(EinschreiterTyp_1_bPk_Adresse value)
        {
            this.adresse = value;
        }

        /// <summary>
        /// The getter throws on null like getAdresse, while the setter accepts null without
        /// complaint.
        /// </summary>
        public EinschreiterTyp_1_bPk_Adresse Adresse
        {
            get
            {
                if (adresse == null)
                {
                    throw new XBException("field adresse not set");
                }
                return adresse;
            }
            set { adresse = value; }
        }

 
        /// <summary>
        /// Called by decode after the attribute loop, with a null flags array. This type declares
        /// no attributes, so the body is empty.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false to mean the attribute was not handled. Decode ignores the result, so
        /// attributes reaching here are dropped without error.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
            bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Called by encode before the content is written; it writes nothing because this type has
        /// no attributes.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /* End of attributes. */
 
        /* Begin of members of element content. */
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            // Reads the children in schema order: bPkNummer, bPkBereich, optional Geburtsdatum,
            // Familienname, Vorname, optional TitelVor and TitelNach, optional
            // FormularBezeichnung, then Adresse. Each step consumes an element only if its name
            // matches the next particleInfo entry. A required entry that does not match throws,
            // while an optional one is skipped, so the same element is then tested against the
            // following entry.
            try
            {
                /* There must be at least one element. */
                var elementsExist = !elementEmpty && XMLStreamHelper.moveToContentElement(reader);
                // An empty element, or one with no child element, fails at once with an occurrence
                // error, because bPkNummer must come first.
                if (!elementsExist) throw new XBOccurrencesException(0);
                String local = null;
                String ns = null;

                /* Read elements. */
                    local = reader.LocalName;
                    // local and ns always hold the name of the element the reader is on. Each
                    // matched step refreshes them only when another element follows.
                    ns = reader.NamespaceURI;
                    // At this point elementsExist is always true; the test has the same shape as
                    // the later steps, which can run after the last child has been consumed.
                    if (elementsExist &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, local))
                    {
                        // Hands the child element to the context for its schema location
                        // attributes before ReadString consumes its text.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        /* Simple type element */
                        var value = reader.ReadString();
                        // The value is stored exactly as read, with no whitespace handling or
                        // length check.
                        bPkNummer = value;

                        // Moves to the next child element. When this returns false the content has
                        // ended; local and ns then keep the old name, which does no harm because
                        // every later test checks elementsExist first.
                        elementsExist = XMLStreamHelper.moveToContentElement(reader);
                        if (elementsExist)
                        {
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // element of wrong name
                        if (elementsExist)
                            throw new XBUnexpectedElementException(ns, local);
                        else
                            throw new XBOccurrencesException(0, "bPkNummer");
                    }
                    // bPkBereich is required and must directly follow bPkNummer; any other name,
                    // or the end of content, throws.
                    if (elementsExist &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, local))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        /* Simple type element */
                        var value = reader.ReadString();
                        bPkBereich = value;

                        elementsExist = XMLStreamHelper.moveToContentElement(reader);
                        if (elementsExist)
                        {
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // element of wrong name
                        if (elementsExist)
                            throw new XBUnexpectedElementException(ns, local);
                        else
                            throw new XBOccurrencesException(0, "bPkBereich");
                    }
                    // Geburtsdatum is optional and has no else branch. For the input bPkNummer,
                    // bPkBereich, Familienname, Familienname fails this test and is matched by the
                    // next step instead.
                    if (elementsExist &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, local))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        /* Simple type element */
                        var value = reader.ReadString();
                        /* Whitespace handling. */
                        value = XBSimpleType.whitespaceCollapse(value);

                        // Only Geburtsdatum is whitespace-collapsed before being stored; the other
                        // strings are kept as read or passed to FBStringPersonen.
                        geburtsdatum = value;
                        _set_geburtsdatum = true;

                        elementsExist = XMLStreamHelper.moveToContentElement(reader);
                        if (elementsExist)
                        {
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if (elementsExist &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, local))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        /* Simple type element */
                        var value = reader.ReadString();
                        // Familienname and Vorname pass through FBStringPersonen.decode rather
                        // than being stored raw, and encodeContent applies FBStringPersonen.encode
                        // on the way out.
                        familienname = FBStringPersonen.decode(value, xbContext);

                        elementsExist = XMLStreamHelper.moveToContentElement(reader);
                        if (elementsExist)
                        {
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // element of wrong name
                        if (elementsExist)
                            throw new XBUnexpectedElementException(ns, local);
                        else
                            throw new XBOccurrencesException(0, "familienname");
                    }
                    if (elementsExist &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, local))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        /* Simple type element */
                        var value = reader.ReadString();
                        vorname = FBStringPersonen.decode(value, xbContext);

                        elementsExist = XMLStreamHelper.moveToContentElement(reader);
                        if (elementsExist)
                        {
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // element of wrong name
                        if (elementsExist)
                            throw new XBUnexpectedElementException(ns, local);
                        else
                            throw new XBOccurrencesException(0, "vorname");
                    }
                    // TitelVor is optional and is stored raw, with no whitespace handling or
                    // length limit.
                    if (elementsExist &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, local))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        /* Simple type element */
                        var value = reader.ReadString();
                        
                        titelVor = value;
                        _set_titelVor = true;

                        elementsExist = XMLStreamHelper.moveToContentElement(reader);
                        if (elementsExist)
                        {
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // TitelNach is optional and follows the same handling as TitelVor.
                    if (elementsExist &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, local))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        /* Simple type element */
                        var value = reader.ReadString();
                        
                        titelNach = value;
                        _set_titelNach = true;

                        elementsExist = XMLStreamHelper.moveToContentElement(reader);
                        if (elementsExist)
                        {
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if (elementsExist &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, local))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        /* Simple type element */
                        var value = reader.ReadString();

                        // The string is assigned before the length check. A 201-character value
                        // therefore stays in formularBezeichnung when XBLengthVioException is
                        // thrown, but _set_formularBezeichnung remains false.
                        formularBezeichnung = value;
                        // The limit is inclusive: 200 characters pass and 201 characters throw.
                        if (formularBezeichnung.Length > 200)
                        {
                            throw new XBLengthVioException(formularBezeichnung.Length);
                        }
                        _set_formularBezeichnung = true;

                        elementsExist = XMLStreamHelper.moveToContentElement(reader);
                        if (elementsExist)
                        {
                            local = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // Adresse is required and must be the last child. If it is not matched here,
                    // the else branch throws with either the unexpected name or an occurrence
                    // error.
                    if (elementsExist &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, local))
                    {
                        /* Complex type element */
                        adresse = new EinschreiterTyp_1_bPk_Adresse();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The address subtree is decoded by the nested type's own decode, called
                        // as not nilled and with no default.
                        adresse.decode(reader, xbContext, false, false);

                        // local and ns are not refreshed after the final child; the leftover check
                        // below reads the name directly from the reader.
                        elementsExist = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        // element of wrong name
                        if (elementsExist)
                            throw new XBUnexpectedElementException(ns, local);
                        else
                            throw new XBOccurrencesException(0, "adresse");
                    }
                /* Check for too many elements. */
                if (decodeAllContent & elementsExist)
                {
                    // Any element after Adresse is rejected when the whole content must be
                    // consumed, which is the case for calls from decode.
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                // With decodeAllContent false, this returns true when more elements follow, so a
                // caller can continue reading from the current position.
                return elementsExist;
            }
            catch (XmlException exception)
            {
                // XmlException from the reader is rewrapped as XBException. The original exception
                // is kept as the inner exception, and its full ToString text becomes the message.
                throw new XBException(exception.ToString(), exception);
            }
        }

        /// <summary>
        /// Writes the children in the same order that decodeContent expects. Required strings are
        /// always written, optional ones only when their flag is set, and a missing address throws.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("bPkNummer", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            // value is reused for every simple element in this method.
            var value = bPkNummer;
            encoder.encodeChars(value);
            encoder.encodeEndElement();
            encoder.encodeStartElement("bPkBereich", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            value = bPkBereich;
            encoder.encodeChars(value);
            encoder.encodeEndElement();
            // Geburtsdatum is emitted only when its flag is set; a stored string whose flag was
            // cleared is not written.
            if (_set_geburtsdatum)
            {
                encoder.encodeStartElement("Geburtsdatum", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                value = geburtsdatum;
                encoder.encodeChars(value);
                encoder.encodeEndElement();
            }
            encoder.encodeStartElement("Familienname", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            // Mirrors FBStringPersonen.decode in decodeContent, so names round-trip through the
            // same converter.
            value = FBStringPersonen.encode(familienname, xbContext);
            encoder.encodeChars(value);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Vorname", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            value = FBStringPersonen.encode(vorname, xbContext);
            encoder.encodeChars(value);
            encoder.encodeEndElement();
            if (_set_titelVor)
            {
                encoder.encodeStartElement("TitelVor", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                value = titelVor;
                encoder.encodeChars(value);
                encoder.encodeEndElement();
            }
            if (_set_titelNach)
            {
                encoder.encodeStartElement("TitelNach", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                value = titelNach;
                encoder.encodeChars(value);
                encoder.encodeEndElement();
            }
            if (_set_formularBezeichnung)
            {
                encoder.encodeStartElement("FormularBezeichnung", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                // This is the same 200-character limit as in decode, so a value that was set
                // without checking fails here.
                if (formularBezeichnung.Length > 200)
                {
                    throw new XBLengthVioException(formularBezeichnung.Length);
                }
                value = formularBezeichnung;
                encoder.encodeChars(value);
                encoder.encodeEndElement();
            }
            // Because Adresse is required, a null address aborts encoding with XBException after
            // the earlier elements have already been passed to the encoder.
            if (adresse == null)
            {
                throw new XBException("field adresse not set");
            }
            encoder.encodeStartElement("Adresse", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            // Passes no declared type for the nested address.
            adresse.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        /* End of members of element content. */

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Namespaces are read first, and emptiness is recorded while the reader is still on
            // the element, before the attribute loop moves it onto its attributes.
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Every attribute is visited. Those in the XML Schema instance and xmlns namespaces
            // are skipped, and the rest go to decodeAttr, which in this type ignores them.
            for (var hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute())
            {
                var attrValue = reader.Value;
                var attrNs = reader.NamespaceURI;
                var attrLocal = reader.LocalName;
                var attrPrefix = reader.Prefix;
                if ((!attrNs.Equals("http://www.w3.org/2001/XMLSchema-instance")) && (!attrNs.Equals("http://www.w3.org/2000/xmlns/")))
                {
                    decodeAttr(attrLocal, attrNs, attrPrefix, attrValue, null, xbContext);
                }
            }
            // A null flags array is passed because this type tracks no attribute presence.
            validateAttrs(null);
            // A nilled element must be empty, and its content is not read, so every field keeps
            // whatever value it held before.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // true requires that all children be consumed; an extra element after Adresse
                // throws.
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
                XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespace declarations are written before any xsi:type, attributes or content.
            base.encodeNamespaces(encoder);
            // xsi:type is written only when the caller names a declared type that differs from
            // XSD_TYPE. The nested calls in this file pass null, so they never write it.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // When content is ignored, only xsi:nil="true" is added after the attributes, and no
            // child elements are written.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }

        /* Constructors. */

        public EinschreiterTyp_1_bPk()
        {
            // decode overwrites this value from the reader before decodeContent reads it.
            elementEmpty = false;
        }
    }

    /// <summary>
    /// Base class.
    /// </summary>
    public class EinschreiterTyp_1 {

        /// <summary>
        /// All possible choices for this choice group.
        /// </summary>
        public enum Choice
        {
            /// <summary>
            /// This is the state before any setter or decode has run. encode rejects it, and the
            /// parameterless setCode returns the object to it.
            /// </summary>
            None = 0,
            /// <summary>
            /// Selected when the choice holds the simple Code string.
            /// </summary>
            code = 1,
            /// <summary>
            /// Selected when the choice holds a nested EinschreiterTyp_1_bPk record.
            /// </summary>
            bPk = 2,
        };

        /* Class members. */

        /* The QName of the XML Schema type. */
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp_1");
        /* Set to true if the element has no content. */
        protected bool elementEmpty;
        /* Element declarations from the content model particle. */
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Code"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "bPk"),
        };

        /// <summary>
        /// Reports whether an element name can start this choice, which is true for Code or bPk in
        /// the schema namespace. It only checks the name and reads nothing.
        /// </summary>
        public static bool acceptsElem(String elemNs, String elemLocalName) {
            if (XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) return true;
            if (XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) return true;
            return false;
        }

        // static initializer to create patterns if any.
        static com.objsys.xbinder.runtime.XBPatternValidator code_patval;
        /// <summary>
        /// The static constructor builds the pattern validator once, before the type is first used.
        /// Code values are checked against it both in decode and in encode.
        /// </summary>
        static EinschreiterTyp_1() {
            code_patval = new XBPatternValidator();
            // The pattern ends in '*', so an empty Code string also passes; its length is then
            // checked separately against the limit of 7.
            code_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
        }

        /* Implement the OneOf group. */
        protected Choice _whichField = Choice.None;

        /* Element instances. */
        /* The value of the field. */
        protected String code;
        /* The value of the field. */
        protected EinschreiterTyp_1_bPk bPk;

        /* Accessor methods. */

        public String getCode()
        {
            // Throws unless Code is the current choice. For example, after setCode("A") followed
            // by setBPk(x), getCode throws even though code still holds "A".
            if (_whichField != Choice.code)
            {
                throw new XBException("field code not set");
            }
            return code;
        }
        /// <summary>
        /// Returns true only when Code is the selected choice.
        /// </summary>
        public bool isSetCode()
        {
            return (_whichField == Choice.code);
        }
        /// <summary>
        /// Switches the choice to Code. The previous bPk reference is not cleared, but getBPk will
        /// throw from now on.
        /// </summary>
        public void setCode(String value)
        {
            this.code = value;
            _whichField = Choice.code;
        }

        /// <summary>
        /// This parameterless overload resets the whole choice to None, even when bPk is the
        /// current choice.
        /// </summary>
        public void setCode()
        {
            _whichField = Choice.None;
        }

        /// <summary>
        /// The property has the same rules as getCode and setCode(String).
        /// </summary>
        public String Code
        {
            get
            {
                if (_whichField != Choice.code)
                {
                    throw new XBException("field code not set");
                }
                return code;
            }
            set
            {
                code = value;
                _whichField = Choice.code;
            }
        }

        /// <summary>
        /// Throws unless bPk is the current choice.
        /// </summary>
        public EinschreiterTyp_1_bPk getBPk()
        {
            if (_whichField != Choice.bPk)
            {
                throw new XBException("field bPk not set");
            }
            return bPk;
        }
        /// <summary>
        /// Returns true only when bPk is the selected choice.
        /// </summary>
        public bool isSetBPk()
        {
            return (_whichField == Choice.bPk);
        }
        /// <summary>
        /// Switches the choice to bPk without clearing the stored code string.
        /// </summary>
        public void setBPk(EinschreiterTyp_1_bPk value)
        {
            this.bPk = value;
            _whichField = Choice.bPk;
        }

        /// <summary>
        /// The property has the same rules as getBPk and setBPk.
        /// </summary>
        public EinschreiterTyp_1_bPk BPk
        {
            get
            {
                if (_whichField != Choice.bPk)
                {
                    throw new XBException("field bPk not set");
                }
                return bPk;
            }
            set
            {
                bPk = value;
                _whichField = Choice.bPk;
            }
        }

        /// <summary>
        /// Lets callers switch on which member is held instead of probing the throwing getters.
        /// </summary>
        public Choice getWhichField()
        {
            return _whichField;
        }

        /// <summary>
        /// Expects the reader to already be on the Code or bPk element and dispatches on its name.
        /// Unlike EinschreiterTyp_1_bPk.decode, it reads no namespaces or attributes of its own.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                String local = null;
                String ns = null;
                local = reader.LocalName;
                ns = reader.NamespaceURI;

                if (XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[0], ns, local))
                { 
                    // Hands the Code element to the context for its schema location attributes
                    // before its text is read.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    /* Simple type element */
                    var value = reader.ReadString();
                    // Check pattern
                    code_patval.validate(value);

                    // The pattern is checked before the length. An 8-character value that matches
                    // the pattern therefore fails here with length 8, while "ABC1234" at 7
                    // characters passes.
                    code = value;
                    if (code.Length > 7)
                    {
                        throw new XBLengthVioException(code.Length);
                    }
                    // The choice is switched only after both checks pass. On failure, _whichField
                    // keeps its previous value even though code already holds the new string.
                    _whichField = Choice.code;
                    // Leaves the reader on the next element for the caller; the result of the move
                    // is not used.
                    XMLStreamHelper.moveToContentElement(reader);
                } else
                if (XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[1], ns, local))
                { 
                    /* Complex type element */
                    bPk = new EinschreiterTyp_1_bPk();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The nested record reads its own children, with decodeAllContent true, so
                    // trailing elements inside bPk throw there.
                    bPk.decode(reader, xbContext, false, false);

                    // The choice is set only after the nested decode returns without throwing.
                    _whichField = Choice.bPk;
                    XMLStreamHelper.moveToContentElement(reader);
                 } else
                {
                        // Any element that is neither Code nor bPk is rejected with its qualified
                        // name in the message.
                        throw new XBException("Unexpected element: " +
                             XBQualifiedName.toString(ns, local));
                }

            }
            catch (XmlException exception)
            {
                // XmlException is rewrapped as XBException, as in
                // EinschreiterTyp_1_bPk.decodeContent.
                throw new XBException(exception.ToString(), exception);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // An empty choice cannot be encoded, because the schema requires exactly one of the
            // two members.
            if (_whichField == Choice.None) {
                throw new XBException ("no field set in choice group");
            }
            switch (_whichField)
            {
            case Choice.code:
            {
                encoder.encodeStartElement("Code", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                // Encode checks the length before the pattern, the reverse of decode's order. In
                // both orders, a value longer than 7 characters or one that fails the pattern
                // throws.
                if (code.Length > 7)
                {
                    throw new XBLengthVioException(code.Length);
                }
                String _value = code;
                code_patval.validate(_value);
                encoder.encodeChars(_value);

                encoder.encodeEndElement();
                break;
            }
            case Choice.bPk:
            {
                encoder.encodeStartElement("bPk", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                // With a null declared type and ignoreContent false, the nested encode writes no
                // xsi:type and writes the full bPk content.
                bPk.encode(encoder, xbContext, null, false);

                encoder.encodeEndElement();
                break;
            }
            default:
                // Reached only for a Choice value other than code or bPk, since None is already
                // rejected above.
                throw new XBException ("no field set for choice group");
            }
        }

        /* Constructors. */

        public EinschreiterTyp_1()
        {
            // The field is set here but never read by this class's decode or encode.
            elementEmpty = false;
        }
    }
}
