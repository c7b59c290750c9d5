/*
 * Two XML data-binding types from the AuszugResponse namespace. Each holds four attributes (VNR,
 * AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR) and at most one text
 * child: BOERSE for the first type and HOMEPAGE for the second. Every value is paired with a _set_
 * flag, which decides whether getters return or throw and whether encoding writes the value.
 * decode records whether the element is empty, reads the attributes through decodeAttr, and then,
 * unless the element is nilled, reads the child through decodeContent. encode writes the same
 * parts in the same order: namespaces, an optional xsi:type, the attributes, and then either
 * xsi:nil or the content.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1 {
    
    
    /// <summary>
    /// Binds the FI_DKZ22_A_Typ schema type, whose only child is the optional BOERSE element.
    /// Values enter either through the setters or through decode, and encode writes back only the
    /// values whose _set_ flag is true.
    /// </summary>
    public class FI_DKZ22_A_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// encode compares this name with the declared element type to decide whether an xsi:type
        /// attribute is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ22_A_Typ");

        /// <summary>
        /// Entry 0 is the qualified name that decodeContent accepts as the single child element. It
        /// is the only entry.
        /// </summary>
        protected static object[] particleInfo = new object[] {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BOERSE")};

        /// <summary>
        /// Holds the VNR attribute text exactly as read; decodeAttr does no trimming or conversion.
        /// </summary>
        protected string vNR;

        /// <summary>
        /// The presence flag for vNR. Getters throw and encodeAttrs omits the attribute while this
        /// is false, even if vNR holds a value.
        /// </summary>
        protected bool _set_vNR;

        /// <summary>
        /// A bool defaults to false, so only _set_aUFRECHT can tell an absent attribute from an
        /// explicit false.
        /// </summary>
        protected bool aUFRECHT;

        protected bool _set_aUFRECHT;

        /// <summary>
        /// The two MIT_*_GELOESCHT_DURCH_VNR fields follow the same value-plus-flag pattern as vNR,
        /// with string values copied verbatim.
        /// </summary>
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;

        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;

        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// <summary>
        /// Set by decode before the attribute walk, and read by decodeContent to skip child reading
        /// for a self-closing element.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// The text of the BOERSE child element. It is written by decodeContent or setBOERSE and
        /// emitted by encodeContent only when _set_bOERSE is true.
        /// </summary>
        protected string bOERSE;

        protected bool _set_bOERSE;

        /// <summary>
        /// Throws XBException instead of returning null while the attribute is unset, so callers
        /// should check isSetVNR first when the attribute may be absent.
        /// </summary>
        public string getVNR() {
            if(!_set_vNR) {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");;
            }
            return this.vNR;
        }
        
        public bool isSetVNR() {
            return this._set_vNR;
        }
        
        /// <summary>
        /// Any value, including null, marks the attribute present, so encodeAttrs will write it.
        /// </summary>
        public void setVNR(string value) {
            this.vNR = value;
            this._set_vNR = true;
        }
        
        /// <summary>
        /// This parameterless overload unsets the attribute by clearing only the flag. The old
        /// string stays in vNR but can no longer be read or encoded until a value is set again.
        /// </summary>
        public void setVNR() {
            this._set_vNR = false;
        }
        
        /// <summary>
        /// Offers the same contract as getVNR and setVNR; there is no property way to unset, so the
        /// parameterless setVNR is still needed for that.
        /// </summary>
        public string VNR {
            get {
                if(!_set_vNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");;
                }
                return this.vNR;
            }
            set{
                this.vNR = value;
                _set_vNR = true;
            }
        }
        
        /// <summary>
        /// Throws when unset instead of returning the default false, so an absent attribute is
        /// never mistaken for false.
        /// </summary>
        public bool getAUFRECHT() {
            if(!_set_aUFRECHT) {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");;
            }
            return this.aUFRECHT;
        }
        
        public bool isSetAUFRECHT() {
            return this._set_aUFRECHT;
        }
        
        public void setAUFRECHT(bool value) {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }
        
        /// <summary>
        /// Clears only the flag, so aUFRECHT keeps its last value while the attribute counts as
        /// absent.
        /// </summary>
        public void setAUFRECHT() {
            this._set_aUFRECHT = false;
        }
        
        public bool AUFRECHT {
            get {
                if(!_set_aUFRECHT) {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");;
                }
                return this.aUFRECHT;
            }
            set{
                this.aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }
        
        /// <summary>
        /// Uses the same throw-when-unset rule as getVNR.
        /// </summary>
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");;
            }
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        /// <summary>
        /// Clearing the flag makes encodeAttrs drop this attribute from the next encode.
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");;
                }
                return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set{
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        
        /// <summary>
        /// Uses the same throw-when-unset rule as getVNR, for the second deletion attribute.
        /// </summary>
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");;
            }
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return this._set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");;
                }
                return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set{
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }
        
        /// <summary>
        /// Throws while the BOERSE child is absent, whether it was never decoded or was cleared by
        /// setBOERSE().
        /// </summary>
        public string getBOERSE() {
            if(!_set_bOERSE) {
                throw new com.objsys.xbinder.runtime.XBException("field bOERSE not set");;
            }
            return this.bOERSE;
        }
        
        public bool isSetBOERSE() {
            return this._set_bOERSE;
        }
        
        /// <summary>
        /// Setting any value, even an empty string, makes encodeContent write a BOERSE element.
        /// </summary>
        public void setBOERSE(string value) {
            this.bOERSE = value;
            this._set_bOERSE = true;
        }
        
        /// <summary>
        /// After this call, encodeContent writes no BOERSE element.
        /// </summary>
        public void setBOERSE() {
            this._set_bOERSE = false;
        }
        
        public string BOERSE {
            get {
                if(!_set_bOERSE) {
                    throw new com.objsys.xbinder.runtime.XBException("field bOERSE not set");;
                }
                return this.bOERSE;
            }
            set{
                this.bOERSE = value;
                _set_bOERSE = true;
            }
        }
        
        /// <summary>
        /// The body is empty, so a missing attribute is not an error while decoding; it simply
        /// leaves its flag false.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Matches one attribute by local name and namespace and stores its text. It returns true
        /// when the attribute was recognised and false otherwise; decode ignores the result, so
        /// unknown attributes are dropped.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            if((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                // The text is whitespace-collapsed under XML Schema rules before it is parsed, so
                // leading or trailing spaces and runs of blanks are normalised first.
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // Reached for any attribute outside the four known names or outside the AuszugResponse
            // namespace.
            return false;
        }

        /// <summary>
        /// Writes one attribute per set flag in a fixed order: VNR, AUFRECHT, then the two MIT_*
        /// attributes. Unset attributes produce nothing.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if(_set_vNR) {
                string attrValue = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
            }
            if(_set_aUFRECHT) {
                // bool.ToString gives "True" or "False", and lowering it yields the xsd:boolean
                // forms "true" or "false". For example, aUFRECHT = true is written as
                // AUFRECHT="true".
                string attrValue = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
            }
            if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string attrValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
            }
            if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string attrValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
            }
        }

        /// <summary>
        /// Reads at most one BOERSE child and returns whether another element is still positioned
        /// afterwards. When decodeAllContent is true, any leftover element throws instead. For
        /// example, &lt;X&gt;&lt;BOERSE&gt;abc&lt;/BOERSE&gt;&lt;/X&gt; stores "abc" and returns
        /// false.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool loopFlag;
                // A self-closing element has no children to move to, so the reader is not advanced
                // at all.
                if (elementEmpty) {
                    loopFlag = false;
                }
                else {
                    loopFlag = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if(loopFlag) {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // Only a name equal to particleInfo[0] is consumed. A different first child
                    // leaves loopFlag true, which leads to the unexpected-element throw below.
                    if(loopFlag && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(particleInfo[0] as com.objsys.xbinder.runtime.XBQualifiedName, namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString collects the element's text content, so <BOERSE></BOERSE>
                        // yields an empty string that still counts as set.
                        var text = reader.ReadString();
                        this.bOERSE = text;
                        _set_bOERSE = true;
                        // Advances past BOERSE. If a second element follows, such as a repeated
                        // BOERSE, loopFlag stays true and triggers the throw below.
                        loopFlag = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    // With decodeAllContent true, which is how decode calls this, any element
                    // besides one leading BOERSE fails the whole decode.
                    if(decodeAllContent && loopFlag) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return loopFlag;
            }
            catch(System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes &lt;BOERSE&gt;text&lt;/BOERSE&gt; only when the flag is set; otherwise no element
        /// is written.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if(_set_bOERSE) {
                encoder.encodeStartElement("BOERSE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string text = bOERSE;
                encoder.encodeChars(text);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Expects the reader to be on this type's start element. The order is namespaces, the
        /// emptiness check, the attributes, then the content. hasDefault is not consulted.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // Emptiness is captured before MoveToFirstAttribute moves the reader onto attribute
            // nodes, where the start element's empty state is no longer reported.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool hasMoreAttrs = reader.MoveToFirstAttribute(); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute()) {
                string attrText = reader.Value;
                string attrURI = reader.NamespaceURI;
                string attrLName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace (xsi:type, xsi:nil) and
                // namespace declarations are skipped; every other attribute is offered to
                // decodeAttr.
                if ((0 != attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) && (0 != attrURI.CompareTo("http://www.w3.org/2000/xmlns/"))) {
                    this.decodeAttr(attrLName, attrURI, attrPrefix, attrText, null, xbContext);
                }
            }
            // No presence array is kept, so null is passed; the empty validateAttrs does not use
            // it.
            this.validateAttrs(null);
            // A nilled element keeps its decoded attributes but must have no content;
            // assertEmptyElement enforces that before returning.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any unrecognised or extra child element fail the decode.
            this.decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// ignoreContent selects the nil form: attributes are still written, followed by
        /// xsi:nil="true" and no content.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // The xsi:type attribute is written only when a declared type is supplied and it
            // differs from this type, for example when this type stands where another type was
            // declared.
            if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            // Attributes must be written before encodeContent starts the child element.
            this.encodeAttrs(encoder, xbContext);
            // The nil marker is written as an xsi attribute after the regular attributes, and the
            // BOERSE child is skipped even if it is set.
            if(ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                        "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }

    /// <summary>
    /// Binds the FI_DKZ25_A_Typ schema type. It has the same four attributes and the same decode
    /// and encode flow as FI_DKZ22_A_Typ, but its optional child element is HOMEPAGE.
    /// </summary>
    public class FI_DKZ25_A_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// encode compares this name with the declared element type to decide whether to emit
        /// xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ25_A_Typ");

        /// <summary>
        /// Its single entry names HOMEPAGE, the only child that decodeContent accepts.
        /// </summary>
        protected static object[] particleInfo = new object[] {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "HOMEPAGE")};

        /// <summary>
        /// Like the first type, each attribute value is paired with a _set_ flag, which governs
        /// both the getters and encodeAttrs.
        /// </summary>
        protected string vNR;

        protected bool _set_vNR;

        protected bool aUFRECHT;

        protected bool _set_aUFRECHT;

        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;

        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;

        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// <summary>
        /// Captured by decode so that decodeContent can skip child reading for &lt;X/&gt;.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// The text of the HOMEPAGE child, stored verbatim from ReadString or from the setter.
        /// </summary>
        protected string hOMEPAGE;

        protected bool _set_hOMEPAGE;

        /// <summary>
        /// Throws XBException while VNR is unset; check isSetVNR first when the attribute is
        /// optional.
        /// </summary>
        public string getVNR() {
            if(!_set_vNR) {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");;
            }
            return this.vNR;
        }
        
        public bool isSetVNR() {
            return this._set_vNR;
        }
        
        public void setVNR(string value) {
            this.vNR = value;
            this._set_vNR = true;
        }
        
        /// <summary>
        /// Clears only the flag, so the previous string remains but is neither readable nor
        /// encoded.
        /// </summary>
        public void setVNR() {
            this._set_vNR = false;
        }
        
        public string VNR {
            get {
                if(!_set_vNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");;
                }
                return this.vNR;
            }
            set{
                this.vNR = value;
                _set_vNR = true;
            }
        }
        
        /// <summary>
        /// Throws while unset rather than returning false.
        /// </summary>
        public bool getAUFRECHT() {
            if(!_set_aUFRECHT) {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");;
            }
            return this.aUFRECHT;
        }
        
        public bool isSetAUFRECHT() {
            return this._set_aUFRECHT;
        }
        
        public void setAUFRECHT(bool value) {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }
        
        /// <summary>
        /// Unsets AUFRECHT by clearing only its flag.
        /// </summary>
        public void setAUFRECHT() {
            this._set_aUFRECHT = false;
        }
        
        public bool AUFRECHT {
            get {
                if(!_set_aUFRECHT) {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");;
                }
                return this.aUFRECHT;
            }
            set{
                this.aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }
        
        /// <summary>
        /// Throws while unset, using the same rule as the other getters.
        /// </summary>
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");;
            }
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");;
                }
                return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set{
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        
        /// <summary>
        /// Throws while unset, using the same rule as the other getters.
        /// </summary>
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");;
            }
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return this._set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");;
                }
                return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set{
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }
        
        /// <summary>
        /// Throws while no HOMEPAGE child has been decoded or set.
        /// </summary>
        public string getHOMEPAGE() {
            if(!_set_hOMEPAGE) {
                throw new com.objsys.xbinder.runtime.XBException("field hOMEPAGE not set");;
            }
            return this.hOMEPAGE;
        }
        
        public bool isSetHOMEPAGE() {
            return this._set_hOMEPAGE;
        }
        
        /// <summary>
        /// Any value, even an empty string, causes encodeContent to write a HOMEPAGE element.
        /// </summary>
        public void setHOMEPAGE(string value) {
            this.hOMEPAGE = value;
            this._set_hOMEPAGE = true;
        }
        
        /// <summary>
        /// Makes encodeContent omit HOMEPAGE on the next encode while keeping the old text in the
        /// field.
        /// </summary>
        public void setHOMEPAGE() {
            this._set_hOMEPAGE = false;
        }
        
        public string HOMEPAGE {
            get {
                if(!_set_hOMEPAGE) {
                    throw new com.objsys.xbinder.runtime.XBException("field hOMEPAGE not set");;
                }
                return this.hOMEPAGE;
            }
            set{
                this.hOMEPAGE = value;
                _set_hOMEPAGE = true;
            }
        }
        
        /// <summary>
        /// The body is empty, so absent attributes are accepted while decoding.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Recognises the same four attributes in the AuszugResponse namespace. AUFRECHT is
        /// whitespace-collapsed and parsed as a boolean; the others are stored verbatim. It returns
        /// false for anything else.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            if((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the set attributes in the fixed order VNR, AUFRECHT, MIT_FIRMA_*, MIT_ZWL_*.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if(_set_vNR) {
                string attrValue = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
            }
            if(_set_aUFRECHT) {
                // false is written as "false" after lower-casing "False".
                string attrValue = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
            }
            if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string attrValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
            }
            if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string attrValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
            }
        }

        /// <summary>
        /// Reads at most one HOMEPAGE child. For example,
        /// &lt;X&gt;&lt;HOMEPAGE&gt;h&lt;/HOMEPAGE&gt;&lt;/X&gt; stores "h" and returns false,
        /// while &lt;X&gt;&lt;OTHER/&gt;&lt;/X&gt; throws when decodeAllContent is true.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool loopFlag;
                if (elementEmpty) {
                    loopFlag = false;
                }
                else {
                    loopFlag = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if(loopFlag) {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // The child must match particleInfo[0] in both namespace and local name; any
                    // other first child is left unread.
                    if(loopFlag && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(particleInfo[0] as com.objsys.xbinder.runtime.XBQualifiedName, namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        var text = reader.ReadString();
                        this.hOMEPAGE = text;
                        _set_hOMEPAGE = true;
                        // Moves past HOMEPAGE; a following element keeps loopFlag true.
                        loopFlag = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    // Fails on a second HOMEPAGE or on any unexpected element when all content is
                    // required.
                    if(decodeAllContent && loopFlag) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return loopFlag;
            }
            catch(System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Emits the HOMEPAGE element only while _set_hOMEPAGE is true.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if(_set_hOMEPAGE) {
                encoder.encodeStartElement("HOMEPAGE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string text = hOMEPAGE;
                encoder.encodeChars(text);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Follows the same sequence as the first type: namespaces, the emptiness check, the
        /// attributes, and then the content unless the element is nilled.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // This must precede the attribute loop, because on attribute nodes the reader no
            // longer reports the element's empty state.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool hasMoreAttrs = reader.MoveToFirstAttribute(); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute()) {
                string attrText = reader.Value;
                string attrURI = reader.NamespaceURI;
                string attrLName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces are excluded before decodeAttr sees
                // them.
                if ((0 != attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) && (0 != attrURI.CompareTo("http://www.w3.org/2000/xmlns/"))) {
                    this.decodeAttr(attrLName, attrURI, attrPrefix, attrText, null, xbContext);
                }
            }
            this.validateAttrs(null);
            // A nilled element is asserted to be empty, and decodeContent is not called.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any leftover or unknown child element throw.
            this.decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// Writes namespaces, an optional xsi:type, and the attributes, then either xsi:nil="true"
        /// or the HOMEPAGE content.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            this.encodeAttrs(encoder, xbContext);
            // In the nil form the HOMEPAGE child is omitted even when it is set.
            if(ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                        "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
}
