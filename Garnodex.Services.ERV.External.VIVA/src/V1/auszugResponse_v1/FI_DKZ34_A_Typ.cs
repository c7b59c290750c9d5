namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Binds FI_DKZ34_A_Typ: the same four flagged attributes as FI_DKZ33_A_Typ, plus the child
    /// sequence REVVON, REVBIS and a repeating REVJJJJ.
    /// </summary>
    public class FI_DKZ34_A_Typ : XBComplexType {

        /// Defines element VNR of type string.

        protected string vNR;

        /// Flag to determine if vNR has been explicitly set.

        protected bool _set_vNR;

        /// Gets the value of vNR.

        public string getVNR() {
            if (!_set_vNR)
                throw new XBException("field vNR not set");
            return vNR;
        }

        /// Tests whether vNR has been explicitly set.
        /// True if vNR has been set.

        public bool isSetVNR() {
            return _set_vNR;
        }

        /// Assigns the vNR property a value.
        /// @param value the value to set.

        public void setVNR(string value) {
            vNR = value;
            _set_vNR = true;
        }

        /// Resets vNR to not being set.

        public void setVNR() {
            _set_vNR = false;
        }

        public string VNR {
            get {
                if (!_set_vNR) {
                    throw new XBException("field vNR not set");
                }
                return vNR;
            }
            set {
                this.vNR = value;
                this._set_vNR = true;
            }
        }

        /// Defines element AUFRECHT of type boolean.

        protected bool aUFRECHT;

        /// Flag to determine if aUFRECHT has been explicitly set.

        protected bool _set_aUFRECHT;

        /// Gets the value of aUFRECHT.

        public bool getAUFRECHT() {
            if (!_set_aUFRECHT)
                throw new XBException("field aUFRECHT not set");
            return aUFRECHT;
        }

        /// Tests whether aUFRECHT has been explicitly set.
        /// True if aUFRECHT has been set.

        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }

        /// Assigns the aUFRECHT property a value.
        /// @param value the value to set.

        public void setAUFRECHT(bool value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }

        /// Resets aUFRECHT to not being set.

        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }

        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) {
                    throw new XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set {
                this.aUFRECHT = value;
                this._set_aUFRECHT = true;
            }
        }

        /// Defines element MIT_FIRMA_GELOESCHT_DURCH_VNR of type string.

        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;

        /// Flag to determine if mIT_FIRMA_GELOESCHT_DURCH_VNR has been explicitly set.

        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

        /// Gets the value of mIT_FIRMA_GELOESCHT_DURCH_VNR.

        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        /// Tests whether mIT_FIRMA_GELOESCHT_DURCH_VNR has been explicitly set.
        /// True if mIT_FIRMA_GELOESCHT_DURCH_VNR has been set.

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        /// Assigns the mIT_FIRMA_GELOESCHT_DURCH_VNR property a value.
        /// @param value the value to set.

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        /// Resets mIT_FIRMA_GELOESCHT_DURCH_VNR to not being set.

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// Defines element MIT_ZWL_GELOESCHT_DURCH_VNR of type string.

        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// Flag to determine if mIT_ZWL_GELOESCHT_DURCH_VNR has been explicitly set.

        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// Gets the value of mIT_ZWL_GELOESCHT_DURCH_VNR.

        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        /// Tests whether mIT_ZWL_GELOESCHT_DURCH_VNR has been explicitly set.
        /// True if mIT_ZWL_GELOESCHT_DURCH_VNR has been set.

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        /// Assigns the mIT_ZWL_GELOESCHT_DURCH_VNR property a value.
        /// @param value the value to set.

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        /// Resets mIT_ZWL_GELOESCHT_DURCH_VNR to not being set.

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// Flag to determine if the decoded element was empty.

        protected bool elementEmpty;

        /// Defines element REVVON of type string.

        protected string rEVVON;

        /// Flag to determine if rEVVON has been explicitly set.

        protected bool _set_rEVVON;

        /// Gets the value of rEVVON.

        public string getREVVON() {
            if (!_set_rEVVON)
                throw new XBException("field rEVVON not set");
            return rEVVON;
        }

        /// Tests whether rEVVON has been explicitly set.
        /// True if rEVVON has been set.

        public bool isSetREVVON() {
            return _set_rEVVON;
        }

        /// Assigns the rEVVON property a value.
        /// @param value the value to set.

        public void setREVVON(string value) {
            rEVVON = value;
            _set_rEVVON = true;
        }

        /// Resets rEVVON to not being set.

        public void setREVVON() {
            _set_rEVVON = false;
        }

        public string REVVON {
            get {
                if (!_set_rEVVON) {
                    throw new XBException("field rEVVON not set");
                }
                return rEVVON;
            }
            set {
                this.rEVVON = value;
                this._set_rEVVON = true;
            }
        }

        /// Defines element REVBIS of type string.

        protected string rEVBIS;

        /// Flag to determine if rEVBIS has been explicitly set.

        protected bool _set_rEVBIS;

        /// Gets the value of rEVBIS.

        public string getREVBIS() {
            if (!_set_rEVBIS)
                throw new XBException("field rEVBIS not set");
            return rEVBIS;
        }

        /// Tests whether rEVBIS has been explicitly set.
        /// True if rEVBIS has been set.

        public bool isSetREVBIS() {
            return _set_rEVBIS;
        }

        /// Assigns the rEVBIS property a value.
        /// @param value the value to set.

        public void setREVBIS(string value) {
            rEVBIS = value;
            _set_rEVBIS = true;
        }

        /// Resets rEVBIS to not being set.

        public void setREVBIS() {
            _set_rEVBIS = false;
        }

        public string REVBIS {
            get {
                if (!_set_rEVBIS) {
                    throw new XBException("field rEVBIS not set");
                }
                return rEVBIS;
            }
            set {
                this.rEVBIS = value;
                this._set_rEVBIS = true;
            }
        }

        /// Defines element REVJJJJ of type string.

        protected System.Collections.Generic.IList<string> rEVJJJJ;

        /// Gets the REVJJJJ list, creating it if needed.

        public System.Collections.Generic.IList<string> getREVJJJJ() {
            // Created on first access, so calling the getter alone makes isSetREVJJJJ true, and an
            // empty list is then counted as set.
            if (rEVJJJJ == null)
                rEVJJJJ = new System.Collections.Generic.List<string>();
            return rEVJJJJ;
        }

        /// Tests whether REVJJJJ list has been explicitly set.

        public bool isSetREVJJJJ() {
            return rEVJJJJ != null;
        }

        /// Unsets list REVJJJJ.

        public void unsetREVJJJJ() {
            // Going back to null, unlike clearing the list, makes isSetREVJJJJ false again;
            // encodeContent writes no REVJJJJ elements in either case.
            this.rEVJJJJ = null;
        }

        /// Gets the value of the REVJJJJ property.
        /// 	This accessor method returns a reference to the live list,
        /// 	not a snapshot. Therefore any modification you make to the
        /// 	returned list will be present inside this object.
        /// 	This is why there is not a <CODE>set</CODE> method for the REVJJJJ property.
        /// 	For example, to add a new item, do as follows:
        ///    getREVJJJJ().Add(newItem);
        /// @return a reference to the live IList of REVJJJJ.

        public System.Collections.Generic.IList<string> REVJJJJ {
            get {
                if (rEVJJJJ == null)
                    rEVJJJJ = new System.Collections.Generic.List<string>();
                return rEVJJJJ;
            }
        }

        ///  XML Schema defined type namespace qualified name
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ34_A_Typ");

        /// <summary>
        /// Empty because none of the attributes is required; decode passes a null presence array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Only attributes in the response namespace are matched; any other attribute leaves its
        /// value unset and returns false.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (((name.CompareTo("VNR") == 0)) && ((ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if (((name.CompareTo("AUFRECHT") == 0)) && ((ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                // Whitespace is collapsed before the boolean is parsed, so padded values are
                // accepted; a value the parser rejects makes decode fail.
                text = XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if (((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0)) && ((ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0)) && ((ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {

            if (this._set_vNR) {
                string value = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
            }

            if (this._set_aUFRECHT) {
                // Lowercased so the text is "true" or "false" as XML Schema expects, rather than
                // .NET's "True" or "False".
                string value = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
            }

            if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
            }

            if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string value = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
            }
        }

        /// <summary>
        /// Reads the children in schema order: an optional REVVON, an optional REVBIS, then any
        /// number of REVJJJJ. An element out of this order is left unread and, with
        /// decodeAllContent set, throws.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContent;
                if (elementEmpty) {
                    moreContent = false;
                } else {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent) {
                    string bname = null;
                    string bns = null;
                    bname = reader.LocalName;
                    bns = reader.NamespaceURI;
                    // The checks for REVVON and REVBIS do not loop, so a second REVVON falls
                    // through to the later checks and ends up rejected.
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], bns, bname)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string cval = reader.ReadString();
                        this.rEVVON = cval;
                        this._set_rEVVON = true;
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        // bname and bns must be refreshed after each element is read, or the next
                        // match would test the name of the element already consumed.
                        if (moreContent) {
                            bname = reader.LocalName;
                            bns = reader.NamespaceURI;
                        }
                    }
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], bns, bname)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string cval = reader.ReadString();
                        this.rEVBIS = cval;
                        this._set_rEVBIS = true;
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            bname = reader.LocalName;
                            bns = reader.NamespaceURI;
                        }
                    }
                    int cnt = 0;
                    // The list is replaced on every decode, even when no REVJJJJ is present. After
                    // decoding, isSetREVJJJJ is true, and values from earlier decodes are
                    // discarded.
                    rEVJJJJ = new System.Collections.Generic.List<string>();
                    if (moreContent) {
                        // Repeats while the current element is REVJJJJ. For example, three REVJJJJ
                        // children produce a list of three strings in document order.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], bns, bname)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string ceval = reader.ReadString();
                            rEVJJJJ.Add(ceval);
                            cnt++;
                            moreContent = XMLStreamHelper.moveToContentElement(reader);
                            // Stops when the parent's end tag is reached, so the loop never tests
                            // a stale name after the content runs out.
                            if (!moreContent) {
                                break;
                            }
                            bname = reader.LocalName;
                            bns = reader.NamespaceURI;
                        }
                    }
                    // With decodeAllContent set, anything left over, such as REVVON appearing
                    // after REVJJJJ, is rejected instead of silently skipped.
                    if (decodeAllContent && moreContent) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moreContent;
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in the same order decodeContent expects, so encoded output can be
        /// decoded again.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {

            if (this._set_rEVVON) {
                encoder.encodeStartElement("REVVON", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string value = rEVVON;
                encoder.encodeChars(value);
                encoder.encodeEndElement();
            }

            if (this._set_rEVBIS) {
                encoder.encodeStartElement("REVBIS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string value = rEVBIS;
                encoder.encodeChars(value);
                encoder.encodeEndElement();
            }

            // A null list writes nothing; an empty list also writes nothing, so empty and unset
            // cannot be told apart in the XML.
            if (rEVJJJJ != null) {
                foreach (string item in rEVJJJJ) {
                    encoder.encodeStartElement("REVJJJJ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    string val = item;
                    encoder.encodeChars(val);
                    encoder.encodeEndElement();
                }
            }
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

            decodeNamespaces(reader);
            // Must be checked while the reader is still on the start tag, before the attribute
            // loop moves it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool b;

            for (b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute()) {
                string val = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;

                // Instance attributes and namespace declarations are skipped; only data attributes
                // reach decodeAttr.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) || (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)) {
                    continue;
                }

                // Unmatched attributes are ignored rather than treated as errors.
                decodeAttr(name, ns, prefix, val, null, xbContext);
            }

            validateAttrs(null);

            // A nilled element must have no children; its attributes have already been decoded.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {

            encodeNamespaces(encoder);

            // xsi:type is added only when the element is declared with some other type, so the
            // concrete type can be recovered when reading.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // When ignoreContent is set, the attributes are kept, xsi:nil is marked, and the REV
            // children are left out.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// The indexes 0, 1 and 2 used in decodeContent refer to REVVON, REVBIS and REVJJJJ in this
        /// order; reordering this array breaks decoding.
        /// </summary>
        protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "REVVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "REVBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "REVJJJJ") };

        public FI_DKZ34_A_Typ() : base() {
        }

    } // end of class FI_DKZ34_A_Typ
}
