/*
 * Maps one complex schema type of the Fdb V1_7 namespace to a C# object and back. decode reads
 * attributes and then child elements from an XmlTextReader into fields, and encode writes those
 * fields out again through an XBXmlEncoder. Child elements must appear in the fixed order held in
 * particleInfo; Geb_Dat, Z_Name and Dat_Unt are required and the rest are optional. Optional
 * string fields carry a companion _set_ flag that the getters check and encodeContent uses to
 * decide whether to write the element, while F_Name_Komp counts as present when it is non-null.
 * The pattern validators are static, built once in the static constructor and shared by all
 * instances for decoding and encoding.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbMetadaten
{
    public class FBMetadaten_ELEM_UNTER : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Qualified type name that encode compares against the declared element type. When a
        /// caller passes a different, non-null name, an xsi:type attribute naming this type is
        /// written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_UNTER");

        /// <summary>
        /// Expected child element names, indexed by position; decodeContent tests entries 0 through
        /// 8 in this order. The array order is therefore the required document order, and
        /// reordering it changes which element each field check matches.
        /// </summary>
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Pers_Kenn"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Geb_Dat"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Titel"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "V_Name"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Z_Name"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Dat_Unt"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Register"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Registernummer"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "F_Name_Komp"),
        };

        /// <summary>
        /// Set by decode from the start tag. When it is true, decodeContent finds no children and
        /// throws XBOccurrencesException, because required children are missing.
        /// </summary>
        protected bool elementEmpty;
        protected string pers_Kenn;
        /// <summary>
        /// Presence flag for pers_Kenn: the getters throw unless it is true, and encodeContent
        /// writes Pers_Kenn only when it is set. The same scheme holds for titel, v_Name, register_
        /// and registernummer.
        /// </summary>
        protected bool _set_pers_Kenn;
        /// <summary>
        /// The required fields geb_Dat, z_Name and dat_Unt have no flag. encodeContent writes them
        /// regardless, and their getters return whatever is stored, including null.
        /// </summary>
        protected string geb_Dat;
        protected string titel;
        protected bool _set_titel;
        protected string v_Name;
        protected bool _set_v_Name;
        protected string z_Name;
        protected string dat_Unt;
        protected string register_;
        protected bool _set_register_;
        protected string registernummer;
        protected bool _set_registernummer;
        /// <summary>
        /// Nested complex child; null means absent, so its presence test is a null check rather
        /// than a flag.
        /// </summary>
        protected FBMetadaten_ELEM_UNTER_F_Name_Komp f_Name_Komp;
        /// <summary>
        /// These stay null until the static constructor assigns them, which the runtime does before
        /// any instance or static member of this type is used.
        /// </summary>
        private static com.objsys.xbinder.runtime.XBPatternValidator pers_Kenn_patval = null;

        private static com.objsys.xbinder.runtime.XBPatternValidator titel_patval = null;

        private static com.objsys.xbinder.runtime.XBPatternValidator registernummer_patval = null;

        static FBMetadaten_ELEM_UNTER()
        {
            pers_Kenn_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            // XML Schema pattern for one to three uppercase ASCII letters.
            pers_Kenn_patval.addPattern("[A-Z]{1,3}");
            titel_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            // The character class admits digits, ASCII and Latin-extended letters, space and a
            // fixed set of punctuation and symbols, repeated zero or more times. Because an empty
            // string matches, the minimum length of 1 is enforced separately in decodeContent and
            // encodeContent.
            titel_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
            registernummer_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            // Same character class as titel; registernummer likewise gets its bounds of 1 to 20
            // characters from explicit length checks.
            registernummer_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
        }

        /// <summary>
        /// Throws XBException when the flag is clear instead of returning a stale or null value;
        /// call isSetPers_Kenn first when the field may be absent.
        /// </summary>
        public string getPers_Kenn()
        {
            if (!_set_pers_Kenn) {
                throw new com.objsys.xbinder.runtime.XBException("field pers_Kenn not set");
            }
            return pers_Kenn;
        }

        public bool isSetPers_Kenn()
        {
            return _set_pers_Kenn;
        }

        public void setPers_Kenn(string value)
        {
            pers_Kenn = value;
            _set_pers_Kenn = true;
        }

        /// <summary>
        /// This parameterless overload clears only the presence flag. The old string stays in
        /// pers_Kenn but is neither returned nor encoded until a new value is set.
        /// </summary>
        public void setPers_Kenn()
        {
            _set_pers_Kenn = false;
        }

        /// <summary>
        /// Property form of the methods above, with the same throwing read. Assigning through it,
        /// even null, marks the field as set; the property offers no way to clear it, so use the
        /// parameterless setter for that.
        /// </summary>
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
        /// No presence check: returns null until a value is assigned or decoded.
        /// </summary>
        public string getGeb_Dat()
        {
            return geb_Dat;
        }

        public void setGeb_Dat(string value)
        {
            geb_Dat = value;
        }

        public string Geb_Dat
        {
            get { return geb_Dat; }
            set { geb_Dat = value; }
        }

        public string getTitel()
        {
            if (!_set_titel) {
                throw new com.objsys.xbinder.runtime.XBException("field titel not set");
            }
            return titel;
        }

        public bool isSetTitel()
        {
            return _set_titel;
        }

        public void setTitel(string value)
        {
            titel = value;
            _set_titel = true;
        }

        /// <summary>
        /// Clears only the flag and keeps the stored text, like setPers_Kenn().
        /// </summary>
        public void setTitel()
        {
            _set_titel = false;
        }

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

        public string getV_Name()
        {
            if (!_set_v_Name) {
                throw new com.objsys.xbinder.runtime.XBException("field v_Name not set");
            }
            return v_Name;
        }

        public bool isSetV_Name()
        {
            return _set_v_Name;
        }

        public void setV_Name(string value)
        {
            v_Name = value;
            _set_v_Name = true;
        }

        public void setV_Name()
        {
            _set_v_Name = false;
        }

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

        public string getZ_Name()
        {
            return z_Name;
        }

        public void setZ_Name(string value)
        {
            z_Name = value;
        }

        public string Z_Name
        {
            get { return z_Name; }
            set { z_Name = value; }
        }

        public string getDat_Unt()
        {
            return dat_Unt;
        }

        public void setDat_Unt(string value)
        {
            dat_Unt = value;
        }

        public string Dat_Unt
        {
            get { return dat_Unt; }
            set { dat_Unt = value; }
        }

        public string getRegister_()
        {
            if (!_set_register_) {
                throw new com.objsys.xbinder.runtime.XBException("field register_ not set");
            }
            return register_;
        }

        public bool isSetRegister_()
        {
            return _set_register_;
        }

        public void setRegister_(string value)
        {
            register_ = value;
            _set_register_ = true;
        }

        /// <summary>
        /// Clears only the flag, so Register is left out of encoding while register_ keeps its
        /// text.
        /// </summary>
        public void setRegister_()
        {
            _set_register_ = false;
        }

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

        public string getRegisternummer()
        {
            if (!_set_registernummer) {
                throw new com.objsys.xbinder.runtime.XBException("field registernummer not set");
            }
            return registernummer;
        }

        public bool isSetRegisternummer()
        {
            return _set_registernummer;
        }

        public void setRegisternummer(string value)
        {
            registernummer = value;
            _set_registernummer = true;
        }

        public void setRegisternummer()
        {
            _set_registernummer = false;
        }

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
        /// Throws when f_Name_Komp is null; isSetF_Name_Komp reports the same null test.
        /// </summary>
        public FBMetadaten_ELEM_UNTER_F_Name_Komp getF_Name_Komp()
        {
            if ((object)f_Name_Komp == null) {
                throw new com.objsys.xbinder.runtime.XBException("field f_Name_Komp not set");
            }
            return f_Name_Komp;
        }

        public bool isSetF_Name_Komp()
        {
            return (object)f_Name_Komp != null;
        }

        /// <summary>
        /// Passing null removes the child, so encodeContent then omits F_Name_Komp.
        /// </summary>
        public void setF_Name_Komp(FBMetadaten_ELEM_UNTER_F_Name_Komp value)
        {
            f_Name_Komp = value;
        }

        public FBMetadaten_ELEM_UNTER_F_Name_Komp F_Name_Komp
        {
            get {
                if ((object)f_Name_Komp == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field f_Name_Komp not set");
                }
                return f_Name_Komp;
            }
            set {
                f_Name_Komp = value;
            }
        }

        /// <summary>
        /// The three attribute hooks do nothing for this type. decode ignores the false that
        /// decodeAttr returns, so any attribute outside the xsi and xmlns namespaces is skipped
        /// without error.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
                bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the child sequence in schema order. An optional element is consumed only if the
        /// current element matches its particleInfo entry; otherwise the check falls through to the
        /// next entry. A required element throws XBUnexpectedElementException if another element is
        /// current, or XBOccurrencesException if content has run out. Returns whether an element
        /// remains afterwards. Example: children Geb_Dat, Z_Name, Dat_Unt skip the test at index 0,
        /// match 1, skip 2 and 3, match 4 and 5, skip 6 to 8 and return false.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
                com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool moreContent;

                // An empty element leaves moreContent false and falls into the final else, which
                // throws because Geb_Dat is required.
                if (elementEmpty) {
                    moreContent = false;
                }
                else {
                    moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (moreContent) {
                    string localName = reader.LocalName;
                    string nsURI = reader.NamespaceURI;

                    // namesMatch compares both namespace and local name against the expected
                    // entry. After each consumed element, localName and nsURI are refreshed so
                    // that the next test sees the following element.
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        // Pers_Kenn text is validated exactly as read, with no whitespace
                        // collapsing, unlike Geb_Dat and Dat_Unt.
                        string text = reader.ReadString();

                        pers_Kenn_patval.validate(text);
                        pers_Kenn = text;

                        _set_pers_Kenn = true;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1]), nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string text = reader.ReadString();
                        // Whitespace is collapsed only for Geb_Dat and Dat_Unt. No pattern or
                        // length is checked for them, so any collapsed text is stored.
                        text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);

                        geb_Dat = text;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        }
                        else {
                            // Reached when content ended before the required Geb_Dat; a different
                            // element in its place throws XBUnexpectedElementException instead.
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "geb_Dat");
                        }
                    }
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2]), nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string text = reader.ReadString();

                        titel_patval.validate(text);
                        titel = text;
                        // Length is checked after the pattern and must be 1 to 20 characters. An
                        // empty Titel passes the pattern, which allows zero characters, but throws
                        // XBLengthVioException(0) here.
                        if (titel.Length < 1 || titel.Length > 20) throw new com.objsys.xbinder.runtime.XBLengthVioException(titel.Length);

                        _set_titel = true;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3]), nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string text = reader.ReadString();

                        // Conversion and checking of V_Name and Z_Name text are left to
                        // Alphanumerisch38.decode, and its result is stored.
                        v_Name = Alphanumerisch38.decode(text, xbContext);

                        _set_v_Name = true;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4]), nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string text = reader.ReadString();

                        z_Name = Alphanumerisch38.decode(text, xbContext);

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "z_Name");
                        }
                    }
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5]), nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string text = reader.ReadString();
                        text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);

                        dat_Unt = text;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dat_Unt");
                        }
                    }
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6]), nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string text = reader.ReadString();

                        register_ = text;
                        // Register allows zero or one character and has no pattern check: "" and
                        // "A" pass, while "AB" throws XBLengthVioException(2).
                        if (register_.Length > 1) throw new com.objsys.xbinder.runtime.XBLengthVioException(register_.Length);

                        _set_register_ = true;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7]), nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string text = reader.ReadString();

                        registernummer_patval.validate(text);
                        registernummer = text;
                        // Same bounds as Titel: 1 to 20 characters, checked after the pattern, so
                        // 21 characters throws XBLengthVioException(21).
                        if (registernummer.Length < 1 || registernummer.Length > 20) throw new com.objsys.xbinder.runtime.XBLengthVioException(registernummer.Length);

                        _set_registernummer = true;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[8]), nsURI, localName)) {
                        // A fresh child object is created on each decode and replaces any earlier
                        // one. It then reads its own subtree and is decoded as not nilled.
                        f_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        f_Name_Komp.decode(reader, xbContext, false, false);
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    // decode passes true, so any element left after F_Name_Komp is rejected. With
                    // false, the caller gets true back and carries on reading.
                    if (decodeAllContent && moreContent) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Thrown when no child element is found at all.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return moreContent;
            }
            catch (System.Xml.XmlException ex) {
                // Reader-level XML errors are rewrapped as XBException, with the original kept as
                // the inner exception, so callers deal with one exception family.
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        } // decodeContent

        /// <summary>
        /// Writes the children in the same order that decodeContent expects. It repeats the pattern
        /// and length checks used on decoding, so values that would not decode raise an exception
        /// instead. Optional strings are written only when their flag is set, and required ones
        /// unconditionally. For Titel, Register and Registernummer, the length check runs after the
        /// start tag has already been written.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                com.objsys.xbinder.runtime.XBContext xbContext)
        {
            string strValue;
            if (_set_pers_Kenn) {
                encoder.encodeStartElement("Pers_Kenn", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                string text = pers_Kenn;

                pers_Kenn_patval.validate(text);
                encoder.encodeChars(text);

                encoder.encodeEndElement();
            }
            // Geb_Dat, Z_Name and Dat_Unt are emitted with no presence test, because decodeContent
            // requires them.
            encoder.encodeStartElement("Geb_Dat", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            strValue = geb_Dat;

            encoder.encodeChars(strValue);

            encoder.encodeEndElement();
            if (_set_titel) {
                encoder.encodeStartElement("Titel", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                if (titel.Length < 1 || titel.Length > 20) throw new com.objsys.xbinder.runtime.XBLengthVioException(titel.Length);

                strValue = titel;
                titel_patval.validate(strValue);
                encoder.encodeChars(strValue);

                encoder.encodeEndElement();
            }
            if (_set_v_Name) {
                encoder.encodeStartElement("V_Name", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                // The text written for V_Name and Z_Name is whatever Alphanumerisch38.encode
                // returns.
                strValue = Alphanumerisch38.encode(v_Name, xbContext);

                encoder.encodeChars(strValue);

                encoder.encodeEndElement();
            }
            encoder.encodeStartElement("Z_Name", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            strValue = Alphanumerisch38.encode(z_Name, xbContext);

            encoder.encodeChars(strValue);

            encoder.encodeEndElement();
            encoder.encodeStartElement("Dat_Unt", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            strValue = dat_Unt;

            encoder.encodeChars(strValue);

            encoder.encodeEndElement();
            if (_set_register_) {
                encoder.encodeStartElement("Register", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                if (register_.Length > 1) throw new com.objsys.xbinder.runtime.XBLengthVioException(register_.Length);
                strValue = register_;

                encoder.encodeChars(strValue);

                encoder.encodeEndElement();
            }
            if (_set_registernummer) {
                encoder.encodeStartElement("Registernummer", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                if (registernummer.Length < 1 || registernummer.Length > 20) throw new com.objsys.xbinder.runtime.XBLengthVioException(registernummer.Length);

                strValue = registernummer;
                registernummer_patval.validate(strValue);
                encoder.encodeChars(strValue);

                encoder.encodeEndElement();
            }
            // A null check stands in for a presence flag. The child gets null for its declared
            // type and false for ignoreContent.
            if ((object)f_Name_Komp != null) {
                encoder.encodeStartElement("F_Name_Komp", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                f_Name_Komp.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        } // encodeContent

        /// <summary>
        /// Entry point for reading one element. It handles namespaces first, then the empty-element
        /// check while the reader is still on the start tag, then the attributes. Last comes either
        /// an emptiness assertion for a nilled element or the full child sequence with trailing
        /// elements rejected. The caller decides isNilled; hasDefault is not used here.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext,
                bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);

            // Captured before the attribute loop moves the reader onto attribute nodes;
            // decodeContent reads this field instead of the reader.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            for (bool foundSpecial = reader.MoveToFirstAttribute(); foundSpecial;
                foundSpecial = reader.MoveToNextAttribute()) {
                string value = reader.Value;

                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                //don't want xsi:type or xsi:nil being treated as an unknown attr
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                        && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, prefix, value, null, xbContext);
            }
            // Presence flags are passed as null because this type declares no attributes.
            validateAttrs(null);

            // A nilled element must have no content, so the child sequence and its
            // required-element checks are skipped.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes namespaces, an optional xsi:type, attributes, then either xsi:nil="true" with no
        /// children or the full content. Example: an elemDeclType of null or equal to XSD_TYPE
        /// gives no xsi:type, while any other name adds it. No start or end tag is written here;
        /// encodeContent shows the pattern by opening F_Name_Komp before calling the child's
        /// encode.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                com.objsys.xbinder.runtime.XBContext xbContext,
                com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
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

    } // FBMetadaten_ELEM_UNTER
}
