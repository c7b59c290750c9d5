/*
 * Holds two XML binding types for parts of an extract response: a country record with one or more
 * citizenship strings and one residence-country string, and a person record with an optional PNR
 * attribute and six repeating child groups. Each type reads itself from an XmlTextReader through
 * decode, which reads the attributes and then calls decodeContent. It writes itself through
 * encode, which writes the attributes and then calls encodeContent. The caller writes the
 * surrounding start and end tags, as PER_Typ.encodeContent does for its PE_STAAT children. Child
 * elements are matched against a static particleInfo array of qualified names, in the order the
 * schema fixes.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {
    /// <summary>
    /// Binds an element with at least one STAATSBUERGERSCHAFT child followed by exactly one
    /// WOHNSITZSTAAT child, both plain text; it has no attributes.
    /// </summary>
    public class PE_STAAT_A_Typ : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Set by decode before decodeContent runs; when true, decodeContent does not look for
        /// children and reports the element as missing its content.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null means unset; decoding replaces it with a fresh list, and encoding refuses to run
        /// unless it holds at least one entry.
        /// </summary>
        protected System.Collections.Generic.IList<string> sTAATSBUERGERSCHAFT;
        protected string wOHNSITZSTAAT;
        /// <summary>
        /// Creates an empty list on first access, so after any call isSetSTAATSBUERGERSCHAFT
        /// returns true even if nothing is added; callers add entries through the returned list.
        /// </summary>
        public System.Collections.Generic.IList<string> getSTAATSBUERGERSCHAFT() {
            if (sTAATSBUERGERSCHAFT == null) {
                sTAATSBUERGERSCHAFT = new System.Collections.Generic.List<string>();
            }
            return sTAATSBUERGERSCHAFT;
        }
        /// <summary>
        /// Only tells whether the list object exists, not whether it has entries.
        /// </summary>
        public bool isSetSTAATSBUERGERSCHAFT() {
            return sTAATSBUERGERSCHAFT != null;
        }
        public void unsetSTAATSBUERGERSCHAFT() {
            sTAATSBUERGERSCHAFT = null;
        }
        /// <summary>
        /// Same lazy creation as getSTAATSBUERGERSCHAFT; there is no setter, so callers fill the
        /// list returned here.
        /// </summary>
        public System.Collections.Generic.IList<string> STAATSBUERGERSCHAFT {
            get {
                if (sTAATSBUERGERSCHAFT == null) {
                    sTAATSBUERGERSCHAFT = new System.Collections.Generic.List<string>();
                }
                return sTAATSBUERGERSCHAFT;
            }
        }
        public string getWOHNSITZSTAAT() {
            return wOHNSITZSTAAT;
        }
        public void setWOHNSITZSTAAT(string value) {
            wOHNSITZSTAAT = value;
        }
        /// <summary>
        /// No set flag is kept for this field, so null and unset look the same to callers.
        /// </summary>
        public string WOHNSITZSTAAT {
            get {
                return wOHNSITZSTAAT;
            }
            set {
                wOHNSITZSTAAT = value;
            }
        }
        /// <summary>
        /// Has nothing to check because the type declares no attributes; decode passes null for the
        /// presence flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// Returns false for every attribute, so decode ignores any attribute outside the xsi and
        /// xmlns namespaces on this element.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        /// <summary>
        /// Reads the children in schema order and returns whether the reader still sits on a
        /// further child element after WOHNSITZSTAAT. With decodeAllContent set, such a leftover
        /// element is an error instead of a return value.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool moveToContentElement;
                // An empty element such as <PE_STAAT/> has no children to move to, so it goes
                // straight to the missing-content exception at the end.
                if (elementEmpty) {
                    moveToContentElement = false;
                } else {
                    moveToContentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moveToContentElement) {
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    int parDecNum = 0;
                    // Replaces any earlier list, so decoding the same object twice keeps only the
                    // second document's citizenships.
                    sTAATSBUERGERSCHAFT = new System.Collections.Generic.List<string>();
                    if (moveToContentElement) {
                        // Consumes consecutive STAATSBUERGERSCHAFT elements. For example, with
                        // children STAATSBUERGERSCHAFT, STAATSBUERGERSCHAFT and WOHNSITZSTAAT, two
                        // strings are added, parDecNum becomes 2, and the loop stops on
                        // WOHNSITZSTAAT with its name in localName and ns.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string ei_sTAATSBUERGERSCHAFT;
                            ei_sTAATSBUERGERSCHAFT = reader.ReadString();
                            sTAATSBUERGERSCHAFT.Add(ei_sTAATSBUERGERSCHAFT);
                            parDecNum++;
                            // ReadString leaves the reader after the element's text, so this step
                            // advances to the next sibling element; false means the parent element
                            // has ended.
                            moveToContentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveToContentElement) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // The parent ended before any citizenship was read.
                    if (parDecNum < 1 && !moveToContentElement) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(parDecNum, "sTAATSBUERGERSCHAFT");
                    }
                    // The first child was something other than STAATSBUERGERSCHAFT. For example, a
                    // lone WOHNSITZSTAAT child fails here with its own name, because parDecNum is
                    // 0 and the reader is still on an element.
                    if (parDecNum == 0 & moveToContentElement) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                    }
                    // WOHNSITZSTAAT is required and must directly follow the citizenship list.
                    // After it is read, the reader moves on so that any further sibling can be
                    // detected below.
                    if (moveToContentElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string eh_wOHNSITZSTAAT;
                        eh_wOHNSITZSTAAT = reader.ReadString();
                        wOHNSITZSTAAT = eh_wOHNSITZSTAAT;
                        moveToContentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    } else {
                        // Either a wrong element follows the citizenships, or the parent ended
                        // after them. For example, a single STAATSBUERGERSCHAFT child followed by
                        // the closing tag reaches the occurrence exception for wOHNSITZSTAAT.
                        if (moveToContentElement) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "wOHNSITZSTAAT");
                    }
                    // The non-short-circuit & evaluates both operands, but the result is the same
                    // as &&; a third child element is rejected only when the whole content is
                    // required to be consumed.
                    if (decodeAllContent & moveToContentElement) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // Reached for an empty element or one with no child elements at all; the count
                    // passed is 0.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return moveToContentElement;
            } catch (System.Xml.XmlException xe) {
                throw new com.objsys.xbinder.runtime.XBException(xe.ToString(), xe);
            }
        }
        /// <summary>
        /// Writes the children only, in the same order decodeContent expects; the caller has
        /// already opened the element, and encode has written any attributes.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Enforces the same minimum as decoding: a null or empty citizenship list throws with
            // the current count, 0 in both cases, before anything is written.
            if (sTAATSBUERGERSCHAFT == null || sTAATSBUERGERSCHAFT.Count < 1) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(sTAATSBUERGERSCHAFT == null ? 0 : sTAATSBUERGERSCHAFT.Count);
            }
            if (sTAATSBUERGERSCHAFT != null) {
                foreach (string eli_sTAATSBUERGERSCHAFT in sTAATSBUERGERSCHAFT) {
                    encoder.encodeStartElement("STAATSBUERGERSCHAFT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    string e_sTAATSBUERGERSCHAFT;
                    e_sTAATSBUERGERSCHAFT = eli_sTAATSBUERGERSCHAFT;
                    encoder.encodeChars(e_sTAATSBUERGERSCHAFT);
                    encoder.encodeEndElement();
                }
            }
            // WOHNSITZSTAAT is always written, whether or not a value was assigned.
            string eh_wOHNSITZSTAAT;
            encoder.encodeStartElement("WOHNSITZSTAAT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
            eh_wOHNSITZSTAAT = wOHNSITZSTAAT;
            encoder.encodeChars(eh_wOHNSITZSTAAT);
            encoder.encodeEndElement();
        }
        /// <summary>
        /// Reads the attributes while the reader is on this element's start tag, then either checks
        /// that a nilled element is empty or decodes the children. The boolean returned by
        /// decodeContent is discarded here, and hasDefault is not used.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // Must be evaluated before the attribute loop moves the reader onto attributes, and
            // before decodeContent, which depends on it.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            string value;
            string ns;
            string name;
            string prefix;
            for (bool moved = reader.MoveToFirstAttribute(); moved; moved = reader.MoveToNextAttribute()) {
                value = reader.Value;
                ns = reader.NamespaceURI;
                name = reader.LocalName;
                prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil,
                // and namespace declarations are skipped. Every other attribute is offered to
                // decodeAttr, and its result is ignored.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            // For an element marked nil by the caller, content is not decoded, so the fields keep
            // whatever they held before.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// Writes namespace declarations, an optional xsi:type, then the attributes and, last,
        /// either the nil marker or the children. Attributes come first because they belong to the
        /// start tag that the caller opened.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // The xsi:type attribute is added only when the caller names a declared type that
            // differs from this one; passing null, as PER_Typ.encodeContent does, never adds it.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // When ignoreContent is true, xsi:nil="true" is written in place of the children, so
            // the required-citizenship check in encodeContent is skipped.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
        public PE_STAAT_A_Typ() {
        }
        /// <summary>
        /// Qualified name of this schema type; encode compares it with the declared type to decide
        /// on xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PE_STAAT_A_Typ");
        /// <summary>
        /// Index 0 is the citizenship element name and index 1 is the residence element name;
        /// decodeContent relies on this order.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "STAATSBUERGERSCHAFT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "WOHNSITZSTAAT")};
    }
    /// <summary>
    /// Binds a person element with an optional PNR attribute and six optional, repeatable child
    /// groups. The groups must appear in a fixed order: PE_DKZ02, PE_DKZ03, PE_DKZ06, PE_DKZ09,
    /// PE_STAAT, RECHTSTATSACHE.
    /// </summary>
    public class PER_Typ : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Only meaningful while _set_pNR is true; the flag, not a null check, decides whether PNR
        /// is present.
        /// </summary>
        protected string pNR;
        protected bool _set_pNR;
        protected bool elementEmpty;
        /// <summary>
        /// Each list is null until it is accessed or decoded; null and empty are both written as no
        /// elements.
        /// </summary>
        protected System.Collections.Generic.IList<PE_DKZ02_A_Typ> pE_DKZ02;
        protected System.Collections.Generic.IList<PE_DKZ03_A_Typ> pE_DKZ03;
        protected System.Collections.Generic.IList<PE_DKZ06_A_Typ> pE_DKZ06;
        protected System.Collections.Generic.IList<PE_DKZ09_A_Typ> pE_DKZ09;
        protected System.Collections.Generic.IList<PE_STAAT_A_Typ> pE_STAAT;
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Throws instead of returning null when the attribute was never set or decoded.
        /// </summary>
        public string getPNR() {
            if (!_set_pNR) {
                throw new com.objsys.xbinder.runtime.XBException("field pNR not set");
            }
            return pNR;
        }
        public bool isSetPNR() {
            return _set_pNR;
        }
        /// <summary>
        /// Marks the attribute present even when value is null, so encodeAttrs will then write it.
        /// </summary>
        public void setPNR(string value) {
            pNR = value;
            _set_pNR = true;
        }
        /// <summary>
        /// This overload takes no value and only clears the presence flag; the old pNR text stays
        /// in the field but is neither returned nor encoded.
        /// </summary>
        public void setPNR() {
            _set_pNR = false;
        }
        /// <summary>
        /// Behaves like getPNR and setPNR(string): reading an unset value throws, and assigning
        /// marks it present.
        /// </summary>
        public string PNR {
            get {
                if (!_set_pNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field pNR not set");
                }
                return pNR;
            }
            set {
                pNR = value;
                _set_pNR = true;
            }
        }
        /// <summary>
        /// Like all the list accessors below, creates the list on first access, so calling it makes
        /// isSetPE_DKZ02 return true.
        /// </summary>
        public System.Collections.Generic.IList<PE_DKZ02_A_Typ> getPE_DKZ02() {
            if (pE_DKZ02 == null) {
                pE_DKZ02 = new System.Collections.Generic.List<PE_DKZ02_A_Typ>();
            }
            return pE_DKZ02;
        }
        /// <summary>
        /// True once the list exists, even if it is empty; encodeContent writes nothing for an
        /// empty list either way.
        /// </summary>
        public bool isSetPE_DKZ02() {
            return pE_DKZ02 != null;
        }
        public void unsetPE_DKZ02() {
            pE_DKZ02 = null;
        }
        public System.Collections.Generic.IList<PE_DKZ02_A_Typ> PE_DKZ02 {
            get {
                if (pE_DKZ02 == null) {
                    pE_DKZ02 = new System.Collections.Generic.List<PE_DKZ02_A_Typ>();
                }
                return pE_DKZ02;
            }
        }
        public System.Collections.Generic.IList<PE_DKZ03_A_Typ> getPE_DKZ03() {
            if (pE_DKZ03 == null) {
                pE_DKZ03 = new System.Collections.Generic.List<PE_DKZ03_A_Typ>();
            }
            return pE_DKZ03;
        }
        public bool isSetPE_DKZ03() {
            return pE_DKZ03 != null;
        }
        public void unsetPE_DKZ03() {
            pE_DKZ03 = null;
        }
        public System.Collections.Generic.IList<PE_DKZ03_A_Typ> PE_DKZ03 {
            get {
                if (pE_DKZ03 == null) {
                    pE_DKZ03 = new System.Collections.Generic.List<PE_DKZ03_A_Typ>();
                }
                return pE_DKZ03;
            }
        }
        public System.Collections.Generic.IList<PE_DKZ06_A_Typ> getPE_DKZ06() {
            if (pE_DKZ06 == null) {
                pE_DKZ06 = new System.Collections.Generic.List<PE_DKZ06_A_Typ>();
            }
            return pE_DKZ06;
        }
        public bool isSetPE_DKZ06() {
            return pE_DKZ06 != null;
        }
        public void unsetPE_DKZ06() {
            pE_DKZ06 = null;
        }
        public System.Collections.Generic.IList<PE_DKZ06_A_Typ> PE_DKZ06 {
            get {
                if (pE_DKZ06 == null) {
                    pE_DKZ06 = new System.Collections.Generic.List<PE_DKZ06_A_Typ>();
                }
                return pE_DKZ06;
            }
        }
        public System.Collections.Generic.IList<PE_DKZ09_A_Typ> getPE_DKZ09() {
            if (pE_DKZ09 == null) {
                pE_DKZ09 = new System.Collections.Generic.List<PE_DKZ09_A_Typ>();
            }
            return pE_DKZ09;
        }
        public bool isSetPE_DKZ09() {
            return pE_DKZ09 != null;
        }
        public void unsetPE_DKZ09() {
            pE_DKZ09 = null;
        }
        public System.Collections.Generic.IList<PE_DKZ09_A_Typ> PE_DKZ09 {
            get {
                if (pE_DKZ09 == null) {
                    pE_DKZ09 = new System.Collections.Generic.List<PE_DKZ09_A_Typ>();
                }
                return pE_DKZ09;
            }
        }
        /// <summary>
        /// Entries are PE_STAAT_A_Typ objects, each of which must hold at least one citizenship
        /// before it can be encoded.
        /// </summary>
        public System.Collections.Generic.IList<PE_STAAT_A_Typ> getPE_STAAT() {
            if (pE_STAAT == null) {
                pE_STAAT = new System.Collections.Generic.List<PE_STAAT_A_Typ>();
            }
            return pE_STAAT;
        }
        public bool isSetPE_STAAT() {
            return pE_STAAT != null;
        }
        public void unsetPE_STAAT() {
            pE_STAAT = null;
        }
        public System.Collections.Generic.IList<PE_STAAT_A_Typ> PE_STAAT {
            get {
                if (pE_STAAT == null) {
                    pE_STAAT = new System.Collections.Generic.List<PE_STAAT_A_Typ>();
                }
                return pE_STAAT;
            }
        }
        /// <summary>
        /// Last group in schema order; decodeContent reads it only after all PE_STAAT elements.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE() {
            return rECHTSTATSACHE != null;
        }
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }
        /// <summary>
        /// No attribute is required, so there is nothing to check.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// Accepts PNR only when the attribute's namespace equals the namespace of this schema, the
        /// one in XSD_TYPE. Any other attribute returns false and is ignored by decode.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (name.CompareTo("PNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
                pNR = text;
                _set_pNR = true;
                return true;
            }
            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // The attribute is written only while the presence flag is set, so setPNR() with no
            // argument suppresses it.
            if (_set_pNR) {
                string a_pNR;
                a_pNR = pNR;
                encoder.encodeAttr("PNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, a_pNR);
            }
        }
        /// <summary>
        /// Walks the six groups in schema order, each with a loop that consumes consecutive
        /// elements whose name matches the group's particleInfo entry. A non-matching element is
        /// left in place for the next group, which lets any group be absent. It returns whether the
        /// reader still sits on a child element after the last group.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool moveToContentElement;
                // For an empty element no group is read, and no list is reset, so an empty element
                // is accepted without error.
                if (elementEmpty) {
                    moveToContentElement = false;
                } else {
                    moveToContentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moveToContentElement) {
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    int parDecNum = 0;
                    // Each group's list is replaced before its loop runs, so an absent group ends
                    // up as an empty, non-null list.
                    pE_DKZ02 = new System.Collections.Generic.List<PE_DKZ02_A_Typ>();
                    if (moveToContentElement) {
                        // The loop condition compares the current child's namespace and local name
                        // with the expected group name; the same pattern is repeated for each of
                        // the other groups.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, localName)) {
                            PE_DKZ02_A_Typ ei_pE_DKZ02;
                            ei_pE_DKZ02 = new PE_DKZ02_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The child object decodes its own attributes and content, leaving the
                            // reader at or near its end tag; decodeSchemaLocationAttrs is called
                            // first with the reader still on the child.
                            ei_pE_DKZ02.decode(reader, xbContext, false, false);
                            pE_DKZ02.Add(ei_pE_DKZ02);
                            parDecNum++;
                            // Advances to the next sibling element. False means the person element
                            // has ended, and every later group's loop is then skipped because
                            // moveToContentElement stays false.
                            moveToContentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveToContentElement) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // The count is reset for each group but no minimum is enforced, because every
                    // group may occur zero times.
                    parDecNum = 0;
                    pE_DKZ03 = new System.Collections.Generic.List<PE_DKZ03_A_Typ>();
                    if (moveToContentElement) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, localName)) {
                            PE_DKZ03_A_Typ ei_pE_DKZ03;
                            ei_pE_DKZ03 = new PE_DKZ03_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            ei_pE_DKZ03.decode(reader, xbContext, false, false);
                            pE_DKZ03.Add(ei_pE_DKZ03);
                            parDecNum++;
                            moveToContentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveToContentElement) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    parDecNum = 0;
                    pE_DKZ06 = new System.Collections.Generic.List<PE_DKZ06_A_Typ>();
                    if (moveToContentElement) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, localName)) {
                            PE_DKZ06_A_Typ ei_pE_DKZ06;
                            ei_pE_DKZ06 = new PE_DKZ06_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            ei_pE_DKZ06.decode(reader, xbContext, false, false);
                            pE_DKZ06.Add(ei_pE_DKZ06);
                            parDecNum++;
                            moveToContentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveToContentElement) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    parDecNum = 0;
                    pE_DKZ09 = new System.Collections.Generic.List<PE_DKZ09_A_Typ>();
                    if (moveToContentElement) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], ns, localName)) {
                            PE_DKZ09_A_Typ ei_pE_DKZ09;
                            ei_pE_DKZ09 = new PE_DKZ09_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            ei_pE_DKZ09.decode(reader, xbContext, false, false);
                            pE_DKZ09.Add(ei_pE_DKZ09);
                            parDecNum++;
                            moveToContentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveToContentElement) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    parDecNum = 0;
                    pE_STAAT = new System.Collections.Generic.List<PE_STAAT_A_Typ>();
                    if (moveToContentElement) {
                        // For example, with children PE_DKZ03 then PE_STAAT, the PE_DKZ02 loop
                        // adds nothing, one PE_DKZ03 and one PE_STAAT are decoded, and the
                        // RECHTSTATSACHE loop is skipped because the reader has run out of
                        // children.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], ns, localName)) {
                            PE_STAAT_A_Typ ei_pE_STAAT;
                            ei_pE_STAAT = new PE_STAAT_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            ei_pE_STAAT.decode(reader, xbContext, false, false);
                            pE_STAAT.Add(ei_pE_STAAT);
                            parDecNum++;
                            moveToContentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveToContentElement) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // Last group; after its loop, any element still under the reader is out of
                    // order or unknown.
                    parDecNum = 0;
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (moveToContentElement) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], ns, localName)) {
                            RECHTSTATSACHE_Typ ei_rECHTSTATSACHE;
                            ei_rECHTSTATSACHE = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            ei_rECHTSTATSACHE.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(ei_rECHTSTATSACHE);
                            parDecNum++;
                            moveToContentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveToContentElement) {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // For example, children PE_STAAT then PE_DKZ02 leave PE_DKZ02 unconsumed,
                    // because its group was already passed, so a full decode fails here with that
                    // element's name.
                    if (decodeAllContent & moveToContentElement) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moveToContentElement;
            } catch (System.Xml.XmlException xe) {
                throw new com.objsys.xbinder.runtime.XBException(xe.ToString(), xe);
            }
        }
        /// <summary>
        /// Writes each list in the same group order decodeContent reads, wrapping every entry in
        /// its own start and end tag around the entry's encode call.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (pE_DKZ02 != null) {
                foreach (PE_DKZ02_A_Typ eli_pE_DKZ02 in pE_DKZ02) {
                    encoder.encodeStartElement("PE_DKZ02", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    PE_DKZ02_A_Typ e_pE_DKZ02;
                    e_pE_DKZ02 = eli_pE_DKZ02;
                    // Passing a null declared type keeps the child from writing xsi:type, and
                    // false for ignoreContent makes it write its full content.
                    e_pE_DKZ02.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (pE_DKZ03 != null) {
                foreach (PE_DKZ03_A_Typ eli_pE_DKZ03 in pE_DKZ03) {
                    encoder.encodeStartElement("PE_DKZ03", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    PE_DKZ03_A_Typ e_pE_DKZ03;
                    e_pE_DKZ03 = eli_pE_DKZ03;
                    e_pE_DKZ03.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (pE_DKZ06 != null) {
                foreach (PE_DKZ06_A_Typ eli_pE_DKZ06 in pE_DKZ06) {
                    encoder.encodeStartElement("PE_DKZ06", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    PE_DKZ06_A_Typ e_pE_DKZ06;
                    e_pE_DKZ06 = eli_pE_DKZ06;
                    e_pE_DKZ06.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (pE_DKZ09 != null) {
                foreach (PE_DKZ09_A_Typ eli_pE_DKZ09 in pE_DKZ09) {
                    encoder.encodeStartElement("PE_DKZ09", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    PE_DKZ09_A_Typ e_pE_DKZ09;
                    e_pE_DKZ09 = eli_pE_DKZ09;
                    e_pE_DKZ09.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (pE_STAAT != null) {
                foreach (PE_STAAT_A_Typ eli_pE_STAAT in pE_STAAT) {
                    encoder.encodeStartElement("PE_STAAT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    PE_STAAT_A_Typ e_pE_STAAT;
                    e_pE_STAAT = eli_pE_STAAT;
                    e_pE_STAAT.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Typ eli_rECHTSTATSACHE in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    RECHTSTATSACHE_Typ e_rECHTSTATSACHE;
                    e_rECHTSTATSACHE = eli_rECHTSTATSACHE;
                    e_rECHTSTATSACHE.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Same sequence as PE_STAAT_A_Typ.decode, except that decodeAttr here can fill PNR;
        /// hasDefault is not used.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // Captured before the attribute loop so that decodeContent knows whether any children
            // can follow.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            string value;
            string ns;
            string name;
            string prefix;
            for (bool moved = reader.MoveToFirstAttribute(); moved; moved = reader.MoveToNextAttribute()) {
                value = reader.Value;
                ns = reader.NamespaceURI;
                name = reader.LocalName;
                prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                // Requires every child to belong to a known group in order; the method's return
                // value is not needed here.
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// Attributes are written before the children because PNR belongs to the start tag that the
        /// caller has already opened.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // Only a declared type that differs from PER_Typ causes xsi:type to be written.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // A nilled person gets xsi:nil="true" and no children; the PNR attribute is still
            // written if it is set.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
        public PER_Typ() {
        }
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PER_Typ");
        /// <summary>
        /// Qualified names of the six groups, in schema order; decodeContent indexes them 0 to 5,
        /// one per loop.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PE_DKZ02"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PE_DKZ03"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PE_DKZ06"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PE_DKZ09"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PE_STAAT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RECHTSTATSACHE")};
    }
}
