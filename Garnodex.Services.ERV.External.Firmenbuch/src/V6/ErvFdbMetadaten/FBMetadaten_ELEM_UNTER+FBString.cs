using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbMetadaten
{
    /// <summary>
    /// Each child element has its own field. The get methods, set methods and properties all read
    /// and write those same fields, so callers can mix the two styles freely.
    /// </summary>
    public class FBMetadaten_ELEM_UNTER : XBComplexType
    {
        /// <summary>
        /// Compared in encode against the declared element type; when the two differ, encode writes
        /// an xsi:type naming this type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_UNTER");
        /// <summary>
        /// The order of these nine names is the order decodeContent expects the child elements in,
        /// and the indexes 0 to 8 are hard-wired there. Reordering this array changes which element
        /// each decode step accepts.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Pers_Kenn"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Geb_Dat"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Titel"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "V_Name"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Z_Name"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Dat_Unt"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Register"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Registernummer"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "F_Name_Komp") };
        /// <summary>
        /// The validators are shared by all instances and filled once by the static constructor,
        /// before any decode or encode can run.
        /// </summary>
        private static XBPatternValidator pers_Kenn_patval = new XBPatternValidator();
        private static XBPatternValidator titel_patval = new XBPatternValidator();
        private static XBPatternValidator registernummer_patval = new XBPatternValidator();

        static FBMetadaten_ELEM_UNTER()
        {
            // Pers_Kenn text is checked as one to three uppercase ASCII letters.
            pers_Kenn_patval.addPattern("[A-Z]{1,3}");
            // Titel and Registernummer get the same character-set pattern. The set is repeated
            // with *, so length limits come from the explicit 1 to 20 checks in decodeContent and
            // encodeContent instead.
            titel_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
            registernummer_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
        }

        /// <summary>
        /// Set by decode from the start tag; when true, decodeContent does not look for child
        /// elements and fails at once.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Optional children keep a value field and a separate _set flag. Clearing the flag hides
        /// the value from getters and from encodeContent without erasing it.
        /// </summary>
        protected string pers_Kenn;
        protected bool _set_pers_Kenn;
        /// <summary>
        /// Geb_Dat, Z_Name and Dat_Unt have no presence flag because decodeContent requires them
        /// and encodeContent always writes them.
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
        /// The nested child uses null instead of a flag to mark absence.
        /// </summary>
        protected FBMetadaten_ELEM_UNTER_F_Name_Komp f_Name_Komp;

        /// <summary>
        /// Throws XBException instead of returning a stale or null value when Pers_Kenn is marked
        /// absent.
        /// </summary>
        public String getPers_Kenn()
        {
            if (!_set_pers_Kenn)
            {
                throw new XBException("field pers_Kenn not set");
            }
            return pers_Kenn;
        }

        public bool isSetPers_Kenn()
        {
            return _set_pers_Kenn;
        }

        /// <summary>
        /// Any value, including null, marks the field present.
        /// </summary>
        public void setPers_Kenn(String value)
        {
            pers_Kenn = value;
            _set_pers_Kenn = true;
        }

        /// <summary>
        /// Marks Pers_Kenn absent again. The stored string is kept but can no longer be read, and
        /// encodeContent leaves the element out.
        /// </summary>
        public void setPers_Kenn()
        {
            _set_pers_Kenn = false;
        }

        public String Pers_Kenn
        {
            get
            {
                if (!_set_pers_Kenn)
                {
                    throw new XBException("field pers_Kenn not set");
                }
                return pers_Kenn;
            }
            set
            {
                pers_Kenn = value;
                _set_pers_Kenn = true;
            }
        }


        /// <summary>
        /// Required field with no presence check: returns null until it is decoded or set.
        /// </summary>
        public String getGeb_Dat()
        {
            return geb_Dat;
        }

        public void setGeb_Dat(String value)
        {
            geb_Dat = value;
        }

        public String Geb_Dat
        {
            get => geb_Dat;
            set => geb_Dat = value;
        }


        /// <summary>
        /// Same pattern as Pers_Kenn: the getter throws while the flag is false.
        /// </summary>
        public String getTitel()
        {
            if (!_set_titel)
            {
                throw new XBException("field titel not set");
            }
            return titel;
        }

        public bool isSetTitel()
        {
            return _set_titel;
        }

        public void setTitel(String value)
        {
            titel = value;
            _set_titel = true;
        }

        /// <summary>
        /// Clears only the flag, so Titel is omitted on encode and getTitel throws until
        /// setTitel(value) runs again.
        /// </summary>
        public void setTitel()
        {
            _set_titel = false;
        }

        public String Titel
        {
            get
            {
                if (!_set_titel)
                {
                    throw new XBException("field titel not set");
                }
                return titel;
            }
            set
            {
                titel = value;
                _set_titel = true;
            }
        }


        /// <summary>
        /// V_Name is optional; reading it while the flag is false throws.
        /// </summary>
        public String getV_Name()
        {
            if (!_set_v_Name)
            {
                throw new XBException("field v_Name not set");
            }
            return v_Name;
        }

        public bool isSetV_Name()
        {
            return _set_v_Name;
        }

        public void setV_Name(String value)
        {
            v_Name = value;
            _set_v_Name = true;
        }

        /// <summary>
        /// Marks V_Name absent without clearing the stored text.
        /// </summary>
        public void setV_Name()
        {
            _set_v_Name = false;
        }

        public String V_Name
        {
            get
            {
                if (!_set_v_Name)
                {
                    throw new XBException("field v_Name not set");
                }
                return v_Name;
            }
            set
            {
                v_Name = value;
                _set_v_Name = true;
            }
        }


        /// <summary>
        /// Required field; returns whatever was last decoded or set, with no presence check.
        /// </summary>
        public String getZ_Name()
        {
            return z_Name;
        }

        public void setZ_Name(String value)
        {
            z_Name = value;
        }

        public String Z_Name
        {
            get => z_Name;
            set => z_Name = value;
        }


        /// <summary>
        /// Required field read without a presence check.
        /// </summary>
        public String getDat_Unt()
        {
            return dat_Unt;
        }

        public void setDat_Unt(String value)
        {
            dat_Unt = value;
        }

        public String Dat_Unt
        {
            get => dat_Unt;
            set => dat_Unt = value;
        }


        /// <summary>
        /// Register_ is optional and guarded like the other flagged fields.
        /// </summary>
        public String getRegister_()
        {
            if (!_set_register_)
            {
                throw new XBException("field register_ not set");
            }
            return register_;
        }

        public bool isSetRegister_()
        {
            return _set_register_;
        }

        public void setRegister_(String value)
        {
            register_ = value;
            _set_register_ = true;
        }

        /// <summary>
        /// Marks Register absent so encodeContent skips it.
        /// </summary>
        public void setRegister_()
        {
            _set_register_ = false;
        }

        public String Register_
        {
            get
            {
                if (!_set_register_)
                {
                    throw new XBException("field register_ not set");
                }
                return register_;
            }
            set
            {
                register_ = value;
                _set_register_ = true;
            }
        }


        /// <summary>
        /// Registernummer is optional; the getter throws while it is marked absent.
        /// </summary>
        public String getRegisternummer()
        {
            if (!_set_registernummer)
            {
                throw new XBException("field registernummer not set");
            }
            return registernummer;
        }

        public bool isSetRegisternummer()
        {
            return _set_registernummer;
        }

        public void setRegisternummer(String value)
        {
            registernummer = value;
            _set_registernummer = true;
        }

        /// <summary>
        /// Marks Registernummer absent without clearing its text.
        /// </summary>
        public void setRegisternummer()
        {
            _set_registernummer = false;
        }

        public String Registernummer
        {
            get
            {
                if (!_set_registernummer)
                {
                    throw new XBException("field registernummer not set");
                }
                return registernummer;
            }
            set
            {
                registernummer = value;
                _set_registernummer = true;
            }
        }


        /// <summary>
        /// Presence is judged by null, so setF_Name_Komp(null) is the way to mark it absent.
        /// </summary>
        public FBMetadaten_ELEM_UNTER_F_Name_Komp getF_Name_Komp()
        {
            if (f_Name_Komp == null)
            {
                throw new XBException("field f_Name_Komp not set");
            }
            return f_Name_Komp;
        }

        /// <summary>
        /// True exactly when a nested object is held.
        /// </summary>
        public bool isSetF_Name_Komp()
        {
            return (f_Name_Komp != null);
        }

        public void setF_Name_Komp(FBMetadaten_ELEM_UNTER_F_Name_Komp value)
        {
            f_Name_Komp = value;
        }

        public FBMetadaten_ELEM_UNTER_F_Name_Komp F_Name_Komp
        {
            get
            {
                if (f_Name_Komp == null)
                {
                    throw new XBException("field f_Name_Komp not set");
                }
                return f_Name_Komp;
            }
            set => f_Name_Komp = value;
        }

        /// <summary>
        /// This type has no attributes of its own, so there is nothing to check. Subtypes can
        /// override it.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returning false means no attribute is claimed; decode ignores the result.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Writes nothing, because this type declares no attributes.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Walks the children in particleInfo order. After each accepted element it advances to the
        /// next start element and records its name, and every later test compares against that
        /// name. Optional elements are simply skipped when the name does not match. Required ones
        /// throw XBUnexpectedElementException when a different element is found, or
        /// XBOccurrencesException when input ends. The return value tells whether an unconsumed
        /// element remains.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool _haveRequiredElement;
                // An empty start tag has no children, so the reader is not moved at all.
                if (elementEmpty)
                {
                    _haveRequiredElement = false;
                }
                else
                {
                    // Moves to the first child start element; false means there are no children.
                    _haveRequiredElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (_haveRequiredElement)
                {
                    String localName = null;
                    String nsUri = null;
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    // Every test repeats the _haveRequiredElement check, because localName and
                    // nsUri keep the last matched name once input runs out.
                    if ((_haveRequiredElement) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _text = reader.ReadString();
                        pers_Kenn_patval.validate(_text);
                        pers_Kenn = _text;
                        _set_pers_Kenn = true;
                        // Advances past the consumed element; the same step follows every accepted
                        // child.
                        _haveRequiredElement = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveRequiredElement)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    // Geb_Dat is required, and on decode its whitespace is collapsed before
                    // storing.
                    if ((_haveRequiredElement) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _text2 = reader.ReadString();
                        _text2 = XBSimpleType.whitespaceCollapse(_text2);
                        geb_Dat = _text2;
                        _haveRequiredElement = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveRequiredElement)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // A different element at the Geb_Dat position is reported by name. If
                        // nothing is left, the missing element is reported as an occurrence error
                        // instead.
                        if (_haveRequiredElement)
                        {
                            throw new XBUnexpectedElementException(nsUri, localName);
                        }
                        throw new XBOccurrencesException(0, "geb_Dat");
                    }
                    // The pattern is checked first, then the length. For example, a 25-character
                    // title that passes the pattern still throws XBLengthVioException(25).
                    if ((_haveRequiredElement) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _text3 = reader.ReadString();
                        titel_patval.validate(_text3);
                        titel = _text3;
                        // The same 1 to 20 bound is enforced again in encodeContent, so a value
                        // set directly is checked before it is written.
                        if ((titel.Length < 1) || (titel.Length > 20))
                        {
                            throw new XBLengthVioException(titel.Length);
                        }
                        _set_titel = true;
                        _haveRequiredElement = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveRequiredElement)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    // V_Name text is converted through Alphanumerisch38 rather than stored as
                    // read.
                    if ((_haveRequiredElement) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsUri, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _text4 = reader.ReadString();
                        v_Name = Alphanumerisch38.decode(_text4, xbContext);
                        _set_v_Name = true;
                        _haveRequiredElement = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveRequiredElement)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    // Z_Name is required and uses the same Alphanumerisch38 conversion as V_Name.
                    if ((_haveRequiredElement) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsUri, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _text5 = reader.ReadString();
                        z_Name = Alphanumerisch38.decode(_text5, xbContext);
                        _haveRequiredElement = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveRequiredElement)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (_haveRequiredElement)
                        {
                            throw new XBUnexpectedElementException(nsUri, localName);
                        }
                        throw new XBOccurrencesException(0, "z_Name");
                    }
                    // Dat_Unt is required and, like Geb_Dat, is whitespace-collapsed.
                    if ((_haveRequiredElement) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsUri, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _text6 = reader.ReadString();
                        _text6 = XBSimpleType.whitespaceCollapse(_text6);
                        dat_Unt = _text6;
                        _haveRequiredElement = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveRequiredElement)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (_haveRequiredElement)
                        {
                            throw new XBUnexpectedElementException(nsUri, localName);
                        }
                        throw new XBOccurrencesException(0, "dat_Unt");
                    }
                    // Register has no pattern, only an upper length limit.
                    if ((_haveRequiredElement) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsUri, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _text7 = reader.ReadString();
                        register_ = _text7;
                        // Only the upper bound is checked. For example, "FN" has length 2 and
                        // throws XBLengthVioException(2), while an empty string passes.
                        if (register_.Length > 1)
                        {
                            throw new XBLengthVioException(register_.Length);
                        }
                        _set_register_ = true;
                        _haveRequiredElement = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveRequiredElement)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    // Registernummer uses the same pattern and 1 to 20 length rule as Titel.
                    if ((_haveRequiredElement) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], nsUri, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _text8 = reader.ReadString();
                        registernummer_patval.validate(_text8);
                        registernummer = _text8;
                        if ((registernummer.Length < 1) || (registernummer.Length > 20))
                        {
                            throw new XBLengthVioException(registernummer.Length);
                        }
                        _set_registernummer = true;
                        _haveRequiredElement = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveRequiredElement)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    // The nested element is last in the order; a fresh object is created for each
                    // decode and fills itself from the reader.
                    if ((_haveRequiredElement) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], nsUri, localName)))
                    {
                        f_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Both flags false: the nested element is decoded as neither nilled nor
                        // defaulted.
                        f_Name_Komp.decode(reader, xbContext, false, false);
                        _haveRequiredElement = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // When the whole element is being decoded, any child left after F_Name_Komp is
                    // an element this type does not know, so it is rejected.
                    if (decodeAllContent && _haveRequiredElement)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // No child elements at all, including the empty-tag case, fails here, because
                    // Geb_Dat is required.
                    throw new XBOccurrencesException(0);
                }
                // Reports whether an element remains unconsumed; with decodeAllContent true this
                // is only reached as false.
                return _haveRequiredElement;
            }
            catch (XmlException e)
            {
                // Reader errors are rewrapped so callers need to handle only XBException types;
                // the original exception is kept as the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in the order decodeContent reads them. Flagged fields and a null
        /// F_Name_Komp are left out, while Geb_Dat, Z_Name and Dat_Unt are always written.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            String _text;
            // Pers_Kenn is checked against its pattern before its text is written.
            if (_set_pers_Kenn)
            {
                encoder.encodeStartElement("Pers_Kenn", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                String _toEncode = pers_Kenn;
                pers_Kenn_patval.validate(_toEncode);
                encoder.encodeChars(_toEncode);
                encoder.encodeEndElement();
            }
            // Required, so written whether or not a value was ever set.
            encoder.encodeStartElement("Geb_Dat", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            _text = geb_Dat;
            encoder.encodeChars((String)(_text));
            encoder.encodeEndElement();
            if (_set_titel)
            {
                encoder.encodeStartElement("Titel", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                // The length is checked before the pattern, the reverse of the decode order, so an
                // over-long title fails on length first.
                if ((titel.Length < 1) || (titel.Length > 20))
                {
                    throw new XBLengthVioException(titel.Length);
                }
                _text = titel;
                titel_patval.validate(_text);
                encoder.encodeChars(_text);
                encoder.encodeEndElement();
            }
            if (_set_v_Name)
            {
                encoder.encodeStartElement("V_Name", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                // The conversion mirrors the Alphanumerisch38.decode call used when reading.
                _text = Alphanumerisch38.encode(v_Name, xbContext);
                encoder.encodeChars(_text);
                encoder.encodeEndElement();
            }
            // Required element, always written with the same conversion as V_Name.
            encoder.encodeStartElement("Z_Name", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            _text = Alphanumerisch38.encode(z_Name, xbContext);
            encoder.encodeChars(_text);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Dat_Unt", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            _text = dat_Unt;
            encoder.encodeChars((String)(_text));
            encoder.encodeEndElement();
            if (_set_register_)
            {
                encoder.encodeStartElement("Register", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                // Same single-character upper limit as on decode.
                if (register_.Length > 1)
                {
                    throw new XBLengthVioException(register_.Length);
                }
                _text = register_;
                encoder.encodeChars(_text);
                encoder.encodeEndElement();
            }
            if (_set_registernummer)
            {
                encoder.encodeStartElement("Registernummer", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                if ((registernummer.Length < 1) || (registernummer.Length > 20))
                {
                    throw new XBLengthVioException(registernummer.Length);
                }
                _text = registernummer;
                registernummer_patval.validate(_text);
                encoder.encodeChars(_text);
                encoder.encodeEndElement();
            }
            // A null nested object means absent, so no element is written for it.
            if (f_Name_Komp != null)
            {
                encoder.encodeStartElement("F_Name_Komp", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                // A null elemDeclType means the nested encode adds no xsi:type attribute.
                f_Name_Komp.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Entry point for one element. It records whether the tag is empty, offers each attribute
        /// to decodeAttr, and then either checks a nilled element is empty or decodes the children
        /// in full.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // This has to be read before the attribute loop moves the reader onto attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // The loop steps through every attribute; decodeAttr is called with null presence
            // flags, matching the null passed to validateAttrs.
            for (var attrMore = reader.MoveToFirstAttribute(); attrMore; attrMore = reader.MoveToNextAttribute())
            {
                String value = reader.Value;
                String nsUri = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                // xsi:* and xmlns attributes are skipped here, because namespaces were already
                // read and xsi attributes describe the element rather than belong to it.
                if ((nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(localName, nsUri, prefix, value, null, xbContext);
                    continue;
                }
            }

            validateAttrs(null);
            // A nilled element must have no content; the fields keep whatever values they held
            // before.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes leftover unknown children an error.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes attributes before any content, as XML needs: namespaces, then xsi:type if needed,
        /// then this type's attributes, then either xsi:nil or the children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and it names a different type
            // than XSD_TYPE.
            if ((elemDeclType != null) && (!(XSD_TYPE.equals(elemDeclType))))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the element is marked xsi:nil="true" and no children are written,
            // which matches the isNilled path in decode.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }

    /// <summary>
    /// Static helper for values that are checked against one pattern and passed on as text without
    /// conversion.
    /// </summary>
    public class FBString
    {
        /// <summary>
        /// Its pattern matches the Titel one in FBMetadaten_ELEM_UNTER, except that it also allows
        /// '_' and '#'.
        /// </summary>
        private static XBPatternValidator patternValidator = new XBPatternValidator();

        static FBString()
        {
            patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
        }

        /// <summary>
        /// Private so the type is used only through its static methods.
        /// </summary>
        private FBString()
        {
        }

        /// <summary>
        /// Validates and returns the same string; a failed check throws from the validator and
        /// nothing is returned.
        /// </summary>
        public static String encode(String value, XBContext xbContext)
        {
            patternValidator.validate(value);
            return value;
        }

        /// <summary>
        /// Same check as encode, so text is validated in both directions.
        /// </summary>
        public static String decode(String text, XBContext xbContext)
        {
            patternValidator.validate(text);
            return text;
        }
    }
}
