namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {


    /// 
    /// Class representing anonymous complexType
    /// 
    public class FI_DKZ32_A_Typ : com.objsys.xbinder.runtime.XBComplexType 
    {

        /// 
        /// Qualified name of this type
        /// 
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
                            new com.objsys.xbinder.runtime.XBQualifiedName
                            ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ32_A_Typ");


        // Particle information
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KOAM"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KOZUM")
        };

        /// 
        /// Attribute VNR; 
        /// Required attribute.
        /// 
        protected string vNR;
        /// <summary>
        /// The set flag is kept apart from the value because the value alone cannot tell "absent"
        /// from null. Getters throw and encodeAttrs skips the attribute while it is false.
        /// </summary>
        protected bool _set_vNR;

        /// 
        /// Gets value of attribute VNR
        /// 
        /// Value of attribute VNR
        /// Attribute VNR not set
        public  string getVNR() {
            if (!_set_vNR) {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }

            return vNR;
        }
        /// 
        /// Checks if attribute VNR value is set
        /// 
        /// true if attribute VNR value has been set
        public bool isSetVNR() {
            return _set_vNR;
        }

        /// 
        /// Sets value of attribute VNR
        /// 
        /// Value of attribute
        public  void setVNR(string value) {
            // Any value, null included, marks the attribute as present.
            vNR = value;
            _set_vNR = true;

        }

        /// 
        /// Clears the attribute VNR
        /// 
        public void setVNR() {
            // Only the flag is reset. The old value stays in the field but can no longer be read
            // or encoded.
            _set_vNR = false;
        }

        ///
        /// Gets or sets value of attribute VNR
        /// 
        public  string VNR {
            get {
                if (!_set_vNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
                }

                return vNR;
            }
            set {
                vNR = value;
                _set_vNR = true;
            }
        }


        /// 
        /// Attribute AUFRECHT; 
        /// Required attribute.
        /// 
        protected bool aUFRECHT;
        /// <summary>
        /// aUFRECHT defaults to false, so this flag is the only way to tell an explicit false from
        /// a missing attribute.
        /// </summary>
        protected bool _set_aUFRECHT;

        /// 
        /// Gets value of attribute AUFRECHT
        /// 
        /// Value of attribute AUFRECHT
        /// Attribute AUFRECHT not set
        public  bool getAUFRECHT() {
            if (!_set_aUFRECHT) {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }

            return aUFRECHT;
        }
        /// 
        /// Checks if attribute AUFRECHT value is set
        /// 
        /// true if attribute AUFRECHT value has been set
        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }

        /// 
        /// Sets value of attribute AUFRECHT
        /// 
        /// Value of attribute
        public  void setAUFRECHT(bool value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;

        }

        /// 
        /// Clears the attribute AUFRECHT
        /// 
        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }

        ///
        /// Gets or sets value of attribute AUFRECHT
        /// 
        public  bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
                }

                return aUFRECHT;
            }
            set {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }


        /// 
        /// Attribute MIT_FIRMA_GELOESCHT_DURCH_VNR; 
        /// Required attribute.
        /// 
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

        /// 
        /// Gets value of attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
        /// 
        /// Value of attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
        /// Attribute MIT_FIRMA_GELOESCHT_DURCH_VNR not set
        public  string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }

            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        /// 
        /// Checks if attribute MIT_FIRMA_GELOESCHT_DURCH_VNR value is set
        /// 
        /// true if attribute MIT_FIRMA_GELOESCHT_DURCH_VNR value has been set
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        /// 
        /// Sets value of attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
        /// 
        /// Value of attribute
        public  void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;

        }

        /// 
        /// Clears the attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
        /// 
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        ///
        /// Gets or sets value of attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
        /// 
        public  string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }

                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }


        /// 
        /// Attribute MIT_ZWL_GELOESCHT_DURCH_VNR; 
        /// Required attribute.
        /// 
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// 
        /// Gets value of attribute MIT_ZWL_GELOESCHT_DURCH_VNR
        /// 
        /// Value of attribute MIT_ZWL_GELOESCHT_DURCH_VNR
        /// Attribute MIT_ZWL_GELOESCHT_DURCH_VNR not set
        public  string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }

            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        /// 
        /// Checks if attribute MIT_ZWL_GELOESCHT_DURCH_VNR value is set
        /// 
        /// true if attribute MIT_ZWL_GELOESCHT_DURCH_VNR value has been set
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        /// 
        /// Sets value of attribute MIT_ZWL_GELOESCHT_DURCH_VNR
        /// 
        /// Value of attribute
        public  void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;

        }

        /// 
        /// Clears the attribute MIT_ZWL_GELOESCHT_DURCH_VNR
        /// 
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        ///
        /// Gets or sets value of attribute MIT_ZWL_GELOESCHT_DURCH_VNR
        /// 
        public  string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }

                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }


        /// 
        /// Element (read-write property) Field corresponding to element KOAM, Min occurs: 0, Max occurs: 1
        /// 
        protected bool elementEmpty;
        protected string kOAM;
        protected bool _set_kOAM;

        /// 
        /// Gets value of element KOAM
        /// 
        /// Value of element KOAM
        /// Element KOAM field not set
        public  string getKOAM() {
            if (!_set_kOAM) {
                throw new com.objsys.xbinder.runtime.XBException("field kOAM not set");
            }

            return kOAM;
        }

        /// 
        /// Checks if element KOAM value is set
        /// 
        /// true if element KOAM value has been set
        public bool isSetKOAM() {
            return _set_kOAM;
        }

        /// 
        /// Sets value of element KOAM
        /// 
        /// Value of element KOAM
        public  void setKOAM(string value) {
            kOAM = value;
            _set_kOAM = true;
        }

        /// 
        /// Clears element KOAM
        /// 
        public void setKOAM() {
            // Clearing keeps the old text in kOAM but hides it from getters and from
            // encodeContent.
            _set_kOAM = false;
        }

        ///
        /// Gets or sets the value of element KOAM field
        /// 
        public  string KOAM {
            get {
                if (!_set_kOAM) {
                    throw new com.objsys.xbinder.runtime.XBException("field kOAM not set");
                }

                return kOAM;
            }
            set {
                kOAM = value;
                _set_kOAM = true;
            }
        }


        /// 
        /// Element (read-write property) Field corresponding to element KOZUM, Min occurs: 0, Max occurs: 1
        /// 
        protected string kOZUM;
        protected bool _set_kOZUM;

        /// 
        /// Gets value of element KOZUM
        /// 
        /// Value of element KOZUM
        /// Element KOZUM field not set
        public  string getKOZUM() {
            if (!_set_kOZUM) {
                throw new com.objsys.xbinder.runtime.XBException("field kOZUM not set");
            }

            return kOZUM;
        }

        /// 
        /// Checks if element KOZUM value is set
        /// 
        /// true if element KOZUM value has been set
        public bool isSetKOZUM() {
            return _set_kOZUM;
        }

        /// 
        /// Sets value of element KOZUM
        /// 
        /// Value of element KOZUM
        public  void setKOZUM(string value) {
            kOZUM = value;
            _set_kOZUM = true;
        }

        /// 
        /// Clears element KOZUM
        /// 
        public void setKOZUM() {
            _set_kOZUM = false;
        }

        ///
        /// Gets or sets the value of element KOZUM field
        /// 
        public  string KOZUM {
            get {
                if (!_set_kOZUM) {
                    throw new com.objsys.xbinder.runtime.XBException("field kOZUM not set");
                }

                return kOZUM;
            }
            set {
                kOZUM = value;
                _set_kOZUM = true;
            }
        }

        /// 
        /// Internal method used to validate that all attributes for this type are set according to the schema.
        /// 
        /// Array whose element i is true iff the attribute with index i (the order in which they appear in the schema) is set for this value object.
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// 
        /// Decodes an attribute of this type; returns true if the attribute was recognized
        /// 
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
                         com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Both the local name and the namespace must match. An attribute with the same name
            // but no namespace, or a different one, falls through and is not stored.
            if (name.CompareTo("VNR") == 0 &&
                    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                vNR = text;
                _set_vNR = true;

                return true;
            }
            if (name.CompareTo("AUFRECHT") == 0 &&
                    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                // Whitespace is collapsed only for the boolean, so " true " parses. The string
                // attributes keep their text exactly as read, surrounding spaces included.
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;

                return true;
            }
            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
                    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;

                return true;
            }
            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
                    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;

                return true;
            }

            // Reached for any attribute not listed above; nothing is changed.
            return false;
        }

        /// 
        /// Encodes the attributes of this type to the encoder.
        /// 
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (_set_vNR) {
                string strd = vNR;
                encoder.encodeAttr("VNR", 
                        _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strd);
            }
            if (_set_aUFRECHT) {
                // bool.ToString gives "True"/"False". Lower-casing yields "true"/"false", the
                // xs:boolean form that parseBoolean reads back on decode.
                string strf = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", 
                        _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strf);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string strh = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", 
                        _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strh);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string strj = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", 
                        _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strj);
            }
        }

        /// 
        /// Decodes the content of this type from the decoder. Returns true if unconsumed content remains.
        /// 
        /// If true, content left over after the known elements is rejected.
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, 
                com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool hasContent;
                // An element written as <x/> has no children and no end tag, so moving to content
                // here would step past it into whatever follows it in the parent. The flag is
                // captured in decode before any attribute is read.
                if (elementEmpty) { //special case - element was empty - do not move to content elements
                    hasContent = false;
                } else {
                    hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (hasContent) {

                    string elementName = null;
                    string elementNamespace = null;
                    elementName = reader.LocalName;
                    elementNamespace = reader.NamespaceURI;

                    // KOAM and KOZUM are matched strictly in this order, and each may be missing.
                    // If KOZUM comes first, KOAM is not looked for afterwards. A KOAM after KOZUM,
                    // or a second KOAM, is left over and rejected at the check below when
                    // decodeAllContent is true.
                    if (hasContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)
                                           (particleInfo[0])), elementNamespace, elementName)) {

                        // Call to decode schema location attributes if any
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString takes only the text of the element. An empty <KOAM/> gives an
                        // empty string and still marks KOAM as set.
                        string strk = reader.ReadString();
                        kOAM = strk;
                        _set_kOAM = true;

                        // Name and namespace are refreshed only when content remains. Otherwise
                        // the stale values are never used, because hasContent guards every later
                        // test.
                        hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasContent) {
                            elementName = reader.LocalName;
                            elementNamespace = reader.NamespaceURI;
                        }
                    }

                    if (hasContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)
                                           (particleInfo[1])), elementNamespace, elementName)) {

                        // Call to decode schema location attributes if any
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string strl = reader.ReadString();
                        kOZUM = strl;
                        _set_kOZUM = true;

                        hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }

                    // decode always passes true, so any element other than the expected ones
                    // raises XBUnexpectedElementException naming that element. With false,
                    // leftover content is returned to the caller instead, and the reader stays on
                    // it.
                    if (decodeAllContent && hasContent) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }

                return hasContent;
            }catch(System.Xml.XmlException e){
                // XML syntax errors are rethrown as XBException, with the original as inner
                // exception, so callers only need to catch the runtime's exception type.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }


        /// 
        /// Encodes the content of this type to the encoder.
        /// 
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Elements are written in the same order decodeContent expects them, KOAM before
            // KOZUM. Swapping the order would make the output undecodable by this class.
            if (_set_kOAM) {
                encoder.encodeStartElement("KOAM", 
                        _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string strm = kOAM;
                encoder.encodeChars(strm);
                encoder.encodeEndElement();
            }

            if (_set_kOZUM) {
                encoder.encodeStartElement("KOZUM", 
                        _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string strn = kOZUM;
                encoder.encodeChars(strn);
                encoder.encodeEndElement();
            }
        }

        /// 
        /// Decodes <See Cref="FI_DKZ32_A_Typ"/> from the specified 
        /// XML input stream.
        /// 
        /// The XML stream reader from which to decode the data
        /// The context object
        /// Indication whether the element has been marked as nil
        /// Indication whether the element has a default value
        /// Thrown if the data could not be decoded
        public virtual void decode(System.Xml.XmlTextReader reader, 
                  com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Decode namespace attributes if any
            base.decodeNamespaces(reader);

            // Record emptiness here, while the reader still sits on the start tag; the attribute
            // loop below moves the reader onto attribute nodes. elementEmpty is overwritten on
            // every decode call, so a reused instance does not keep the value from an earlier
            // element.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            for (bool attrIterRes = reader.MoveToFirstAttribute(); attrIterRes; 
                                                          attrIterRes = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNSURI = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;

                // xsi attributes (type, nil, schemaLocation) and namespace declarations are
                // skipped here. Nil arrives through isNilled, and namespaces are read by
                // decodeNamespaces above.
                if (attrNSURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                 attrNSURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                        // The return value is ignored, so an attribute this type does not
                        // recognise is dropped without an error.
                        decodeAttr(attrName, attrNSURI, attrPrefix, attrValue, null, xbContext);
                }
            }

            // validateAttrs is empty and gets no presence flags, so a missing "required" attribute
            // does not fail decoding. It only shows up later, when its getter or property throws
            // because the set flag is false.
            validateAttrs(null);

            // A nilled element must have no content. Its child fields are not decoded and keep
            // whatever set state they already had.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }


        /// 
        /// Encodes this type using the <See Cref="XBXmlEncoder"/> 
        /// specified.
        /// 
        /// <See Cref="XBXmlEncoder"/> object to use for encoding
        /// Thrown if the value object could not be encoded
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
                 com.objsys.xbinder.runtime.XBContext xbContext,
                 com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // encode namespace attributes
            base.encodeNamespaces(encoder);

            // xsi:type is written only when the declared element type is given and differs from
            // this type. A null elemDeclType never produces xsi:type.
            if (elemDeclType != null && !FI_DKZ32_A_Typ.XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(FI_DKZ32_A_Typ.XSD_TYPE);
            }

            // Attributes must be written while the start tag is still open, which means before any
            // child element. xsi:nil below is written at the same point for that reason.
            encodeAttrs(encoder, xbContext);

            // With ignoreContent, xsi:nil="true" is emitted and no child elements are written,
            // even when KOAM or KOZUM is set.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", 
                      "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }

    /// 
    /// Class representing anonymous complexType
    /// 
    public class FI_DKZ33_A_Typ : com.objsys.xbinder.runtime.XBComplexType 
    {

        /// 
        /// Qualified name of this type
        /// 
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
                            new com.objsys.xbinder.runtime.XBQualifiedName
                            ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ33_A_Typ");


        // Particle information
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KOBILANZ")
        };

        /// 
        /// Attribute VNR; 
        /// Required attribute.
        /// 
        protected string vNR;
        /// <summary>
        /// Separate flag so that an unset attribute can be told apart from null; while false,
        /// getters throw and encoding skips it.
        /// </summary>
        protected bool _set_vNR;

        /// 
        /// Gets value of attribute VNR
        /// 
        /// Value of attribute VNR
        /// Attribute VNR not set
        public  string getVNR() {
            if (!_set_vNR) {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }

            return vNR;
        }
        /// 
        /// Checks if attribute VNR value is set
        /// 
        /// true if attribute VNR value has been set
        public bool isSetVNR() {
            return _set_vNR;
        }

        /// 
        /// Sets value of attribute VNR
        /// 
        /// Value of attribute
        public  void setVNR(string value) {
            vNR = value;
            _set_vNR = true;

        }

        /// 
        /// Clears the attribute VNR
        /// 
        public void setVNR() {
            // Clears the flag only; the previous value stays in the field, unreachable through
            // getters.
            _set_vNR = false;
        }

        ///
        /// Gets or sets value of attribute VNR
        /// 
        public  string VNR {
            get {
                if (!_set_vNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
                }

                return vNR;
            }
            set {
                vNR = value;
                _set_vNR = true;
            }
        }


        /// 
        /// Attribute AUFRECHT; 
        /// Required attribute.
        /// 
        protected bool aUFRECHT;
        /// <summary>
        /// Without this flag a missing AUFRECHT would be indistinguishable from false.
        /// </summary>
        protected bool _set_aUFRECHT;

        /// 
        /// Gets value of attribute AUFRECHT
        /// 
        /// Value of attribute AUFRECHT
        /// Attribute AUFRECHT not set
        public  bool getAUFRECHT() {
            if (!_set_aUFRECHT) {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }

            return aUFRECHT;
        }
        /// 
        /// Checks if attribute AUFRECHT value is set
        /// 
        /// true if attribute AUFRECHT value has been set
        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }

        /// 
        /// Sets value of attribute AUFRECHT
        /// 
        /// Value of attribute
        public  void setAUFRECHT(bool value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;

        }

        /// 
        /// Clears the attribute AUFRECHT
        /// 
        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }

        ///
        /// Gets or sets value of attribute AUFRECHT
        /// 
        public  bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
                }

                return aUFRECHT;
            }
            set {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }


        /// 
        /// Attribute MIT_FIRMA_GELOESCHT_DURCH_VNR; 
        /// Required attribute.
        /// 
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

        /// 
        /// Gets value of attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
        /// 
        /// Value of attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
        /// Attribute MIT_FIRMA_GELOESCHT_DURCH_VNR not set
        public  string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }

            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        /// 
        /// Checks if attribute MIT_FIRMA_GELOESCHT_DURCH_VNR value is set
        /// 
        /// true if attribute MIT_FIRMA_GELOESCHT_DURCH_VNR value has been set
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        /// 
        /// Sets value of attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
        /// 
        /// Value of attribute
        public  void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;

        }

        /// 
        /// Clears the attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
        /// 
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        ///
        /// Gets or sets value of attribute MIT_FIRMA_GELOESCHT_DURCH_VNR
        /// 
        public  string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }

                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }


        /// 
        /// Attribute MIT_ZWL_GELOESCHT_DURCH_VNR; 
        /// Required attribute.
        /// 
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// 
        /// Gets value of attribute MIT_ZWL_GELOESCHT_DURCH_VNR
        /// 
        /// Value of attribute MIT_ZWL_GELOESCHT_DURCH_VNR
        /// Attribute MIT_ZWL_GELOESCHT_DURCH_VNR not set
        public  string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }

            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        /// 
        /// Checks if attribute MIT_ZWL_GELOESCHT_DURCH_VNR value is set
        /// 
        /// true if attribute MIT_ZWL_GELOESCHT_DURCH_VNR value has been set
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        /// 
        /// Sets value of attribute MIT_ZWL_GELOESCHT_DURCH_VNR
        /// 
        /// Value of attribute
        public  void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;

        }

        /// 
        /// Clears the attribute MIT_ZWL_GELOESCHT_DURCH_VNR
        /// 
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        ///
        /// Gets or sets value of attribute MIT_ZWL_GELOESCHT_DURCH_VNR
        /// 
        public  string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }

                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }


        /// 
        /// Element (read-write property) Field corresponding to element KOBILANZ, Min occurs: 0, Max occurs: 1
        /// 
        protected bool elementEmpty;
        protected string kOBILANZ;
        protected bool _set_kOBILANZ;

        /// 
        /// Gets value of element KOBILANZ
        /// 
        /// Value of element KOBILANZ
        /// Element KOBILANZ field not set
        public  string getKOBILANZ() {
            if (!_set_kOBILANZ) {
                throw new com.objsys.xbinder.runtime.XBException("field kOBILANZ not set");
            }

            return kOBILANZ;
        }

        /// 
        /// Checks if element KOBILANZ value is set
        /// 
        /// true if element KOBILANZ value has been set
        public bool isSetKOBILANZ() {
            return _set_kOBILANZ;
        }

        /// 
        /// Sets value of element KOBILANZ
        /// 
        /// Value of element KOBILANZ
        public  void setKOBILANZ(string value) {
            kOBILANZ = value;
            _set_kOBILANZ = true;
        }

        /// 
        /// Clears element KOBILANZ
        /// 
        public void setKOBILANZ() {
            _set_kOBILANZ = false;
        }

        ///
        /// Gets or sets the value of element KOBILANZ field
        /// 
        public  string KOBILANZ {
            get {
                if (!_set_kOBILANZ) {
                    throw new com.objsys.xbinder.runtime.XBException("field kOBILANZ not set");
                }

                return kOBILANZ;
            }
            set {
                kOBILANZ = value;
                _set_kOBILANZ = true;
            }
        }

        /// 
        /// Internal method used to validate that all attributes for this type are set according to the schema.
        /// 
        /// Array whose element i is true iff the attribute with index i (the order in which they appear in the schema) is set for this value object.
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// 
        /// Decodes an attribute of this type; returns true if the attribute was recognized
        /// 
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
                         com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (name.CompareTo("VNR") == 0 &&
                    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                vNR = text;
                _set_vNR = true;

                return true;
            }
            if (name.CompareTo("AUFRECHT") == 0 &&
                    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                // Only the boolean is whitespace-collapsed; the string attributes are stored
                // verbatim.
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;

                return true;
            }
            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
                    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;

                return true;
            }
            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
                    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;

                return true;
            }

            return false;
        }

        /// 
        /// Encodes the attributes of this type to the encoder.
        /// 
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (_set_vNR) {
                string strd = vNR;
                encoder.encodeAttr("VNR", 
                        _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strd);
            }
            if (_set_aUFRECHT) {
                // Lower-cased to the xs:boolean form "true"/"false" that parseBoolean accepts on
                // decode.
                string strf = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", 
                        _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strf);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string strh = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", 
                        _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strh);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string strj = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", 
                        _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strj);
            }
        }

        /// 
        /// Decodes the content of this type from the decoder. Returns true if unconsumed content remains.
        /// 
        /// If true, content left over after the known elements is rejected.
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, 
                com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool hasContent;
                // Same reasoning as in FI_DKZ32_A_Typ: an empty element has no content to move
                // into, and advancing would leave the element.
                if (elementEmpty) { //special case - element was empty - do not move to content elements
                    hasContent = false;
                } else {
                    hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (hasContent) {

                    string elementName = null;
                    string elementNamespace = null;
                    elementName = reader.LocalName;
                    elementNamespace = reader.NamespaceURI;

                    // KOBILANZ is the only child element and may be missing. A repeated KOBILANZ
                    // or any other element remains as content and is rejected below when
                    // decodeAllContent is true.
                    if (hasContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)
                                           (particleInfo[0])), elementNamespace, elementName)) {

                        // Call to decode schema location attributes if any
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Only text is read; <KOBILANZ/> yields an empty string and still counts
                        // as set.
                        string strk = reader.ReadString();
                        kOBILANZ = strk;
                        _set_kOBILANZ = true;

                        hasContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }

                    if (decodeAllContent && hasContent) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }

                return hasContent;
            }catch(System.Xml.XmlException e){
                // Wrapped so callers see one exception type, with the XmlException kept as inner
                // exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }


        /// 
        /// Encodes the content of this type to the encoder.
        /// 
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (_set_kOBILANZ) {
                encoder.encodeStartElement("KOBILANZ", 
                        _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string strl = kOBILANZ;
                encoder.encodeChars(strl);
                encoder.encodeEndElement();
            }
        }

        /// 
        /// Decodes <See Cref="FI_DKZ33_A_Typ"/> from the specified 
        /// XML input stream.
        /// 
        /// The XML stream reader from which to decode the data
        /// The context object
        /// Indication whether the element has been marked as nil
        /// Indication whether the element has a default value
        /// Thrown if the data could not be decoded
        public virtual void decode(System.Xml.XmlTextReader reader, 
                  com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Decode namespace attributes if any
            base.decodeNamespaces(reader);

            // Taken before the attribute loop, while the reader is still on the start tag. It is
            // overwritten on each decode call.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            for (bool attrIterRes = reader.MoveToFirstAttribute(); attrIterRes; 
                                                          attrIterRes = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNSURI = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;

                // xsi attributes and namespace declarations are handled elsewhere: nil through
                // isNilled, namespaces by decodeNamespaces.
                if (attrNSURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                 attrNSURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                        // The result is ignored, so unknown attributes are skipped silently.
                        decodeAttr(attrName, attrNSURI, attrPrefix, attrValue, null, xbContext);
                }
            }

            // Nothing is checked here. Missing attributes only surface when their getters throw.
            validateAttrs(null);

            if (isNilled) {
                // A nilled element must be empty, and KOBILANZ keeps its previous set state.
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }


        /// 
        /// Encodes this type using the <See Cref="XBXmlEncoder"/> 
        /// specified.
        /// 
        /// <See Cref="XBXmlEncoder"/> object to use for encoding
        /// Thrown if the value object could not be encoded
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
                 com.objsys.xbinder.runtime.XBContext xbContext,
                 com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // encode namespace attributes
            base.encodeNamespaces(encoder);

            // No xsi:type is written for a null or matching declared type.
            if (elemDeclType != null && !FI_DKZ33_A_Typ.XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(FI_DKZ33_A_Typ.XSD_TYPE);
            }

            // Attributes, and xsi:nil after them, must be written before any child element while
            // the start tag is open.
            encodeAttrs(encoder, xbContext);

            // With ignoreContent, KOBILANZ is never written, whether set or not.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", 
                      "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
