namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbMetadaten
{
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Datenstruktur für die Fdb-Metadaten
    /// </summary>
    public class FBMetadaten_ELEM_UNTER : com.objsys.xbinder.runtime.XBComplexType
    {
        /** Tag name for element type FBMetadaten_ELEM_UNTER. */
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "FBMetadaten_ELEM_UNTER");
        /** Array of particle QNames */
        protected static object[] particleInfo = new object[]{
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "Pers_Kenn"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "Geb_Dat"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "Titel"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "V_Name"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "Z_Name"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "Dat_Unt"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "Register"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "Registernummer"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_6", "F_Name_Komp")
            };
        /** Validation information for content element pers_Kenn */
        private static com.objsys.xbinder.runtime.XBPatternValidator pers_Kenn_patval;
        /** Validation information for content element titel */
        private static com.objsys.xbinder.runtime.XBPatternValidator titel_patval;
        /** Validation information for content element registernummer */
        private static com.objsys.xbinder.runtime.XBPatternValidator registernummer_patval;

        /** decode(XmlTextReader) will read extra element end tag if this is set */
        protected bool elementEmpty;
        /** Value of Java field for element pers_Kenn */
        protected string pers_Kenn;
        /** True if Java field was set for element pers_Kenn, false if not */
        protected bool _set_pers_Kenn;
        /** Value of Java field for element geb_Dat */
        protected string geb_Dat;
        /** Value of Java field for element titel */
        protected string titel;
        /** True if Java field was set for element titel, false if not */
        protected bool _set_titel;
        /** Value of Java field for element v_Name */
        protected string v_Name;
        /** True if Java field was set for element v_Name, false if not */
        protected bool _set_v_Name;
        /** Value of Java field for element z_Name */
        protected string z_Name;
        /** Value of Java field for element dat_Unt */
        protected string dat_Unt;
        /** Value of Java field for element register_ */
        protected string register_;
        /** True if Java field was set for element register_, false if not */
        protected bool _set_register_;
        /** Value of Java field for element registernummer */
        protected string registernummer;
        /** True if Java field was set for element registernummer, false if not */
        protected bool _set_registernummer;
        /** Value of Java field for element f_Name_Komp */
        protected FBMetadaten_ELEM_UNTER_F_Name_Komp f_Name_Komp;

        /// <summary>
        /// Initializer
        /// </summary>
        static FBMetadaten_ELEM_UNTER()
        {
            pers_Kenn_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            // Pers_Kenn is one to three uppercase ASCII letters, for example "A" or "ABC".
            // Lowercase letters and umlauts are rejected.
            pers_Kenn_patval.addPattern("[A-Z]{1,3}");

            titel_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            // Allows letters including German umlauts and ß, digits, space and the listed
            // punctuation. Length is limited separately to 1 to 20 characters.
            titel_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"]*");

            registernummer_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            registernummer_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$'\\.\\(\\)\\+\\*\\-\\?&\"]*");
        }

        /// <summary>
        /// Returns the value of the 'pers_Kenn' element.
        /// </summary>
        public string getPers_Kenn()
        {
            // The getter throws rather than returning null when the flag is false, so call
            // isSetPers_Kenn first when the element may be missing.
            if (!_set_pers_Kenn) {
                throw new com.objsys.xbinder.runtime.XBException("field pers_Kenn not set");
            }
            return pers_Kenn;
        }

        /// <summary>
        /// Indicates whether or not the 'pers_Kenn' element is set.
        /// </summary>
        /// <returns> 'true' if the element is set, 'false' if not.</returns>
        public bool isSetPers_Kenn()
        {
            return _set_pers_Kenn;
        }

        /// <summary>
        /// Sets the value of the 'pers_Kenn' element.
        /// </summary>
        public void setPers_Kenn(/*@ <xsd:simpleType><xsd:restriction base='xsd:string'><xsd:pattern value='[A-Z]{1,3}'/></xsd:restriction></xsd:simpleType> */string value)
        {
            // No validation happens here; the [A-Z]{1,3} pattern is enforced only when encoding or
            // decoding.
            pers_Kenn = value;
            _set_pers_Kenn = true;
        }

        /// <summary>
        /// 'Unsets' the 'pers_Kenn' element (sets the 'set' flag to 'false')
        /// </summary>
        public void setPers_Kenn()
        {
            // Unsetting clears only the flag. The old value stays in the field and comes back if
            // the flag is set again without a new value.
            _set_pers_Kenn = false;
        }

        /// Gets or sets the 'pers_Kenn' element.
        public string Pers_Kenn
        {
            get {
                if (!_set_pers_Kenn) {
                    throw new com.objsys.xbinder.runtime.XBException("field pers_Kenn not set");
                }
                return pers_Kenn;
            }
            set {
                pers_Kenn = value;
                _set_pers_Kenn = true;
            }
        }
    
        /// <summary>
        /// Returns the value of the 'geb_Dat' element.
        /// </summary>
        public string getGeb_Dat()
        {
            return geb_Dat;
        }

        /// <summary>
        /// Sets the value of the 'geb_Dat' element.
        /// </summary>
        public void setGeb_Dat(string value)
        {
            geb_Dat = value;
        }

        /// Gets or sets the 'geb_Dat' element.
        public string Geb_Dat
        {
            get {
                return geb_Dat;
            }
            set {
                geb_Dat = value;
            }
        }
    
        /// <summary>
        /// Returns the value of the 'titel' element.
        /// </summary>
        public string getTitel()
        {
            if (!_set_titel) {
                throw new com.objsys.xbinder.runtime.XBException("field titel not set");
            }
            return titel;
        }

        /// <summary>
        /// Indicates whether or not the 'titel' element is set.
        /// </summary>
        /// <returns> 'true' if the element is set, 'false' if not.</returns>
        public bool isSetTitel()
        {
            return _set_titel;
        }

        /// <summary>
        /// Sets the value of the 'titel' element.
        /// </summary>
        public void setTitel(string value)
        {
            titel = value;
            _set_titel = true;
        }

        /// <summary>
        /// 'Unsets' the 'titel' element (sets the 'set' flag to 'false')
        /// </summary>
        public void setTitel()
        {
            _set_titel = false;
        }

        /// Gets or sets the 'titel' element.
        public string Titel
        {
            get {
                if (!_set_titel) {
                    throw new com.objsys.xbinder.runtime.XBException("field titel not set");
                }
                return titel;
            }
            set {
                titel = value;
                _set_titel = true;
            }
        }
    
        /// <summary>
        /// Returns the value of the 'v_Name' element.
        /// </summary>
        public string getV_Name()
        {
            if (!_set_v_Name) {
                throw new com.objsys.xbinder.runtime.XBException("field v_Name not set");
            }
            return v_Name;
        }

        /// <summary>
        /// Indicates whether or not the 'v_Name' element is set.
        /// </summary>
        /// <returns> 'true' if the element is set, 'false' if not.</returns>
        public bool isSetV_Name()
        {
            return _set_v_Name;
        }

        /// <summary>
        /// Sets the value of the 'v_Name' element.
        /// </summary>
        public void setV_Name(string value)
        {
            v_Name = value;
            _set_v_Name = true;
        }

        /// <summary>
        /// 'Unsets' the 'v_Name' element (sets the 'set' flag to 'false')
        /// </summary>
        public void setV_Name()
        {
            _set_v_Name = false;
        }

        /// Gets or sets the 'v_Name' element.
        public string V_Name
        {
            get {
                if (!_set_v_Name) {
                    throw new com.objsys.xbinder.runtime.XBException("field v_Name not set");
                }
                return v_Name;
            }
            set {
                v_Name = value;
                _set_v_Name = true;
            }
        }
    
        /// <summary>
        /// Returns the value of the 'z_Name' element.
        /// </summary>
        public string getZ_Name()
        {
            return z_Name;
        }

        /// <summary>
        /// Sets the value of the 'z_Name' element.
        /// </summary>
        public void setZ_Name(string value)
        {
            z_Name = value;
        }

        /// Gets or sets the 'z_Name' element.
        public string Z_Name
        {
            get {
                return z_Name;
            }
            set {
                z_Name = value;
            }
        }
    
        /// <summary>
        /// Returns the value of the 'dat_Unt' element.
        /// </summary>
        public string getDat_Unt()
        {
            return dat_Unt;
        }

        /// <summary>
        /// Sets the value of the 'dat_Unt' element.
        /// </summary>
        public void setDat_Unt(string value)
        {
            dat_Unt = value;
        }

        /// Gets or sets the 'dat_Unt' element.
        public string Dat_Unt
        {
            get {
                return dat_Unt;
            }
            set {
                dat_Unt = value;
            }
        }
    
        /// <summary>
        /// Returns the value of the 'register_' element.
        /// </summary>
        public string getRegister_()
        {
            if (!_set_register_) {
                throw new com.objsys.xbinder.runtime.XBException("field register_ not set");
            }
            return register_;
        }

        /// <summary>
        /// Indicates whether or not the 'register_' element is set.
        /// </summary>
        /// <returns> 'true' if the element is set, 'false' if not.</returns>
        public bool isSetRegister_()
        {
            return _set_register_;
        }

        /// <summary>
        /// Sets the value of the 'register_' element.
        /// </summary>
        public void setRegister_(string value)
        {
            register_ = value;
            _set_register_ = true;
        }

        /// <summary>
        /// 'Unsets' the 'register_' element (sets the 'set' flag to 'false')
        /// </summary>
        public void setRegister_()
        {
            _set_register_ = false;
        }

        /// Gets or sets the 'register_' element.
        public string Register_
        {
            get {
                if (!_set_register_) {
                    throw new com.objsys.xbinder.runtime.XBException("field register_ not set");
                }
                return register_;
            }
            set {
                register_ = value;
                _set_register_ = true;
            }
        }
    
        /// <summary>
        /// Returns the value of the 'registernummer' element.
        /// </summary>
        public string getRegisternummer()
        {
            if (!_set_registernummer) {
                throw new com.objsys.xbinder.runtime.XBException("field registernummer not set");
            }
            return registernummer;
        }

        /// <summary>
        /// Indicates whether or not the 'registernummer' element is set.
        /// </summary>
        /// <returns> 'true' if the element is set, 'false' if not.</returns>
        public bool isSetRegisternummer()
        {
            return _set_registernummer;
        }

        /// <summary>
        /// Sets the value of the 'registernummer' element.
        /// </summary>
        public void setRegisternummer(string value)
        {
            registernummer = value;
            _set_registernummer = true;
        }

        /// <summary>
        /// 'Unsets' the 'registernummer' element (sets the 'set' flag to 'false')
        /// </summary>
        public void setRegisternummer()
        {
            _set_registernummer = false;
        }

        /// Gets or sets the 'registernummer' element.
        public string Registernummer
        {
            get {
                if (!_set_registernummer) {
                    throw new com.objsys.xbinder.runtime.XBException("field registernummer not set");
                }
                return registernummer;
            }
            set {
                registernummer = value;
                _set_registernummer = true;
            }
        }
    
        /// <summary>
        /// Returns the value of the 'f_Name_Komp' element.
        /// </summary>
        public FBMetadaten_ELEM_UNTER_F_Name_Komp getF_Name_Komp()
        {
            // For F_Name_Komp, null means "not set", so assigning null through the setter unsets
            // it.
            if (f_Name_Komp == null) {
                throw new com.objsys.xbinder.runtime.XBException("field f_Name_Komp not set");
            }
            return f_Name_Komp;
        }

        /// <summary>
        /// Indicates whether or not the 'f_Name_Komp' element is set.
        /// </summary>
        /// <returns> 'true' if the element is set, 'false' if not.</returns>
        public bool isSetF_Name_Komp()
        {
            return (f_Name_Komp != null);
        }

        /// <summary>
        /// Sets the value of the 'f_Name_Komp' element.
        /// </summary>
        public void setF_Name_Komp(FBMetadaten_ELEM_UNTER_F_Name_Komp value)
        {
            f_Name_Komp = value;
        }

        /// Gets or sets the 'f_Name_Komp' element.
        public FBMetadaten_ELEM_UNTER_F_Name_Komp F_Name_Komp
        {
            get {
                if (f_Name_Komp == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field f_Name_Komp not set");
                }
                return f_Name_Komp;
            }
            set {
                f_Name_Komp = value;
            }
        }
    
        /// <summary>
        /// Validate the attribute values for this Java object.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Decode an XML attribute.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // No attributes in this class
            return false;
        }

        /// <summary>
        /// Encode the XML attributes for this Java object.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            // No attributes in this class.
        }

        /// <summary>
        /// Decode the XML content for this Java object.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            // Decodes child elements in schema order; each optional element is tried once, and a
            // mismatch falls through to the next particle. A required element that does not match
            // throws XBUnexpectedElementException when another tag is present, or
            // XBOccurrencesException when the content has ended.
            try
            {
                bool nextStartOrEndTagConsumed;

                // For an empty element there is no child to move to, so decoding goes straight to
                // the "no content" branch and throws, because Geb_Dat, Z_Name and Dat_Unt are
                // required.
                if (elementEmpty)
                {
                    nextStartOrEndTagConsumed = false;
                } else {
                    nextStartOrEndTagConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (nextStartOrEndTagConsumed) {
                    string localName = null;
                    string nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    // Pers_Kenn is optional. If the current tag is not Pers_Kenn, localName and
                    // nsURI stay on that tag, so the next check tests the same element against
                    // Geb_Dat.
                    if (nextStartOrEndTagConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string parsedValue = reader.ReadString();
                        pers_Kenn_patval.validate(parsedValue);
                        this.pers_Kenn = parsedValue;
                        this._set_pers_Kenn = true;
                        nextStartOrEndTagConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (nextStartOrEndTagConsumed) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (nextStartOrEndTagConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string parsedValue = reader.ReadString();
                        // Dates are whitespace-collapsed but not otherwise parsed or checked here,
                        // so any text is accepted as Geb_Dat.
                        parsedValue = XBSimpleType.whitespaceCollapse(parsedValue);
                        this.geb_Dat = parsedValue;
                        nextStartOrEndTagConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (nextStartOrEndTagConsumed) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    } else {
                        if (nextStartOrEndTagConsumed) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "geb_Dat");
                    }
                    if (nextStartOrEndTagConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string parsedValue = reader.ReadString();
                        titel_patval.validate(parsedValue);
                        this.titel = parsedValue;
                        // The length check runs after the pattern check and after the field is
                        // assigned. A failing value is therefore left in titel, but _set_titel
                        // stays false, so the getters still report it as unset.
                        if (this.titel.Length < 1 || this.titel.Length > 20)
                        {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.titel.Length);
                        }
                        this._set_titel = true;
                        nextStartOrEndTagConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (nextStartOrEndTagConsumed) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (nextStartOrEndTagConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string parsedValue = reader.ReadString();
                        // V_Name and Z_Name go through Alphanumerisch38 on decode and on encode,
                        // so any rules for these names live there rather than in this class.
                        parsedValue = Alphanumerisch38.decode(parsedValue, xbContext);
                        this.v_Name = parsedValue;
                        this._set_v_Name = true;
                        nextStartOrEndTagConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (nextStartOrEndTagConsumed) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (nextStartOrEndTagConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string parsedValue = reader.ReadString();
                        parsedValue = Alphanumerisch38.decode(parsedValue, xbContext);
                        this.z_Name = parsedValue;
                        nextStartOrEndTagConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (nextStartOrEndTagConsumed) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    } else {
                        if (nextStartOrEndTagConsumed) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "z_Name");
                    }
                    if (nextStartOrEndTagConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string parsedValue = reader.ReadString();
                        parsedValue = XBSimpleType.whitespaceCollapse(parsedValue);
                        this.dat_Unt = parsedValue;
                        nextStartOrEndTagConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (nextStartOrEndTagConsumed) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    } else {
                        if (nextStartOrEndTagConsumed) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dat_Unt");
                    }
                    if (nextStartOrEndTagConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string parsedValue = reader.ReadString();
                        this.register_ = parsedValue;
                        // Register allows at most one character. An empty value passes this check,
                        // unlike Titel and Registernummer, which need 1 to 20 characters.
                        if (this.register_.Length > 1) {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.register_.Length);
                        }
                        this._set_register_ = true;
                        nextStartOrEndTagConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (nextStartOrEndTagConsumed) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (nextStartOrEndTagConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string parsedValue = reader.ReadString();
                        registernummer_patval.validate(parsedValue);
                        this.registernummer = parsedValue;
                        // This is the same rule as for Titel: 1 to 20 characters. For example, "FN
                        // 123456a" has 10 characters and passes, while an empty element has 0 and
                        // throws.
                        if (this.registernummer.Length < 1 || this.registernummer.Length > 20)
                        {
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.registernummer.Length);
                        }
                        this._set_registernummer = true;
                        nextStartOrEndTagConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (nextStartOrEndTagConsumed) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    // F_Name_Komp is set only when present. Absence is shown by a null field
                    // rather than a set-flag, so isSetF_Name_Komp depends on the reference.
                    if (nextStartOrEndTagConsumed && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[8], nsURI, localName)) {
                        this.f_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.f_Name_Komp.decode(reader, xbContext, false, false);
                        nextStartOrEndTagConsumed = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    // With decodeAllContent, any element left after F_Name_Komp is rejected.
                    // Without it, the caller gets true back and handles the remaining tag.
                    if (decodeAllContent && nextStartOrEndTagConsumed)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // Reached when there is no child element at all; an element with no children
                    // cannot satisfy the required Geb_Dat.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return nextStartOrEndTagConsumed;
            } catch (XmlException e) {
                // Malformed XML is rethrown as XBException, so callers only need to catch the
                // runtime's exception type.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Encode the XML-encoded content for this Java object.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Elements are written in the same order as particleInfo; changing that order would
            // produce XML that decodeContent rejects.
            string stringValue;
            if (_set_pers_Kenn) {
                encoder.encodeStartElement("Pers_Kenn", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                string parsedValue = this.pers_Kenn;
                // The pattern is checked again on encode because the setters store values without
                // any validation.
                pers_Kenn_patval.validate(parsedValue);
                encoder.encodeChars(parsedValue);
                encoder.encodeEndElement();
            }
            // Geb_Dat, Z_Name and Dat_Unt are written unconditionally because they have no
            // set-flag. A null value is passed straight to encodeChars.
            encoder.encodeStartElement("Geb_Dat", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            stringValue = this.geb_Dat;
            encoder.encodeChars(stringValue);
            encoder.encodeEndElement();
            if (_set_titel) {
                encoder.encodeStartElement("Titel", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                // Encoding checks length before the pattern, while decoding checks the pattern
                // first. A value that breaks both rules throws a different exception depending on
                // direction.
                if (this.titel.Length < 1 || this.titel.Length > 20)
                {
                    throw new com.objsys.xbinder.runtime.XBLengthVioException(this.titel.Length);
                }
                stringValue = this.titel;
                titel_patval.validate(stringValue);
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();
            }
            if (_set_v_Name) {
                encoder.encodeStartElement("V_Name", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                stringValue = Alphanumerisch38.encode(this.v_Name, xbContext);
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();
            }
            encoder.encodeStartElement("Z_Name", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            stringValue = Alphanumerisch38.encode(this.z_Name, xbContext);
            encoder.encodeChars(stringValue);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Dat_Unt", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            stringValue = this.dat_Unt;
            encoder.encodeChars(stringValue);
            encoder.encodeEndElement();
            if (_set_register_) {
                encoder.encodeStartElement("Register", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                if (this.register_.Length > 1) {
                    throw new com.objsys.xbinder.runtime.XBLengthVioException(this.register_.Length);
                }
                stringValue = this.register_;
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();
            }
            if (_set_registernummer) {
                encoder.encodeStartElement("Registernummer", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                if (this.registernummer.Length < 1 || this.registernummer.Length > 20)
                {
                    throw new com.objsys.xbinder.runtime.XBLengthVioException(this.registernummer.Length);
                }
                stringValue = this.registernummer;
                registernummer_patval.validate(stringValue);
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();
            }
            if (this.f_Name_Komp != null) {
                encoder.encodeStartElement("F_Name_Komp", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                this.f_Name_Komp.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Decode XML into this Java object.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Must be read before the attribute loop moves the reader off the element node.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrFlag = reader.MoveToFirstAttribute(); attrFlag; attrFlag = reader.MoveToNextAttribute()) {
                string value = reader.Value;
                string ns = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi and xmlns attributes are skipped; every other attribute goes to decodeAttr,
                // which in this class ignores it.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localName, ns, prefix, value, (bool[])null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty and leaves every field at its default, so the
            // required string fields stay null.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Encode this Java object as XML.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is written only when the declared element type differs from this type, for
            // example when a derived type is used in place of the base.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and no children, which matches the isNilled path
            // in decode.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
