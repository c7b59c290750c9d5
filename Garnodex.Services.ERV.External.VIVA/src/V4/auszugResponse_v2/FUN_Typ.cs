/*
 * Maps one XML complex type onto an object with three optional string attributes, each tracked by
 * its own presence flag, and four repeated child element groups held as lists. decode captures
 * namespaces and emptiness, passes each attribute outside the schema-instance and xmlns namespaces
 * to decodeAttr, and then calls decodeContent. decodeContent reads child elements in a fixed
 * order: every FU_DKZ10, then FU_DKZ11, then FU_DKZ12, then RECHTSTATSACHE. encode writes the
 * flagged attributes and then the lists in that same order. The lazy list accessors and the decode
 * path share the same list fields, so a decode that finds child content replaces lists built
 * before it.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {
    public class FUN_Typ : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Each attribute value is paired with a _set_ flag, and that flag alone decides presence.
        /// A null stored through the setter therefore still counts as set and is passed on to the
        /// encoder.
        /// </summary>
        protected string pNR;
        protected bool _set_pNR;
        protected string fKEN;
        protected bool _set_fKEN;
        protected string fKENTEXT;
        protected bool _set_fKENTEXT;
        /// <summary>
        /// Recorded by decode while the reader is still on the start tag. When true, decodeContent
        /// reads no children and leaves all four lists as they were.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null means never touched or explicitly unset. An empty list and a null list both encode
        /// to no elements, but isSetFU_DKZ10 reports them differently.
        /// </summary>
        protected System.Collections.Generic.IList<FU_DKZ10_A_Typ> fU_DKZ10;
        protected System.Collections.Generic.IList<FU_DKZ11_A_Typ> fU_DKZ11;
        protected System.Collections.Generic.IList<FU_DKZ12_A_Typ> fU_DKZ12;
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        /// <summary>
        /// encode compares this name with the declared element type and writes an xsi:type only
        /// when the two differ.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FUN_Typ");
        public FUN_Typ() {
        }
        /// <summary>
        /// Expected child names, indexed in the order decodeContent consumes them: entry 0 drives
        /// the FU_DKZ10 loop and entry 3 the RECHTSTATSACHE loop. Reordering this array changes
        /// which loop accepts which element.
        /// </summary>
        protected static object[] particleInfo = { 
          new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FU_DKZ10"), 
          new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FU_DKZ11"), 
          new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FU_DKZ12"), 
          new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RECHTSTATSACHE")
        };
        /// <summary>
        /// Throws rather than returning null when the attribute was never decoded or set. Callers
        /// that must handle an absent attribute should test isSetPNR first.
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
        public void setPNR(string value) {
            pNR = value;
            _set_pNR = true;
        }
        /// <summary>
        /// This parameterless overload only clears the presence flag. The old string stays in the
        /// field, but getPNR no longer returns it and encodeAttrs no longer writes it.
        /// </summary>
        public void setPNR() {
            _set_pNR = false;
        }
        /// <summary>
        /// Property form with the same throw-when-unset read and flag-setting write as getPNR and
        /// setPNR.
        /// </summary>
        public string PNR {
            get {
                if (!_set_pNR) {
                    throw new com.objsys.xbinder.runtime.XBException("field pNR not set");
                }
                return this.pNR;
            } set {
                this.pNR = value;
                _set_pNR = true;
            }
        }
        /// <summary>
        /// FKEN follows the same presence-flag rules as PNR: reading it before any set or decode
        /// throws XBException.
        /// </summary>
        public string getFKEN() {
            if (!_set_fKEN) {
                throw new com.objsys.xbinder.runtime.XBException("field fKEN not set");
            }
            return fKEN;
        }
        public bool isSetFKEN() {
            return _set_fKEN;
        }
        public void setFKEN(string value) {
            fKEN = value;
            _set_fKEN = true;
        }
        /// <summary>
        /// Clears only the flag, as setPNR() does; the stored text is kept but treated as absent.
        /// </summary>
        public void setFKEN() {
            _set_fKEN = false;
        }
        public string FKEN {
            get {
                if (!_set_fKEN) {
                    throw new com.objsys.xbinder.runtime.XBException("field fKEN not set");
                }
                return this.fKEN;
            } set {
                this.fKEN = value;
                _set_fKEN = true;
            }
        }
        /// <summary>
        /// FKENTEXT uses the same flag pattern, so the getter and the property both throw until a
        /// value is assigned or decoded.
        /// </summary>
        public string getFKENTEXT() {
            if (!_set_fKENTEXT) {
                throw new com.objsys.xbinder.runtime.XBException("field fKENTEXT not set");
            }
            return fKENTEXT;
        }
        public bool isSetFKENTEXT() {
            return _set_fKENTEXT;
        }
        public void setFKENTEXT(string value) {
            fKENTEXT = value;
            _set_fKENTEXT = true;
        }
        public void setFKENTEXT() {
            _set_fKENTEXT = false;
        }
        public string FKENTEXT {
            get {
                if (!_set_fKENTEXT) {
                    throw new com.objsys.xbinder.runtime.XBException("field fKENTEXT not set");
                }
                return this.fKENTEXT;
            } set {
                this.fKENTEXT = value;
                _set_fKENTEXT = true;
            }
        }
        /// <summary>
        /// Creates and stores an empty list on first call. Merely calling this getter therefore
        /// makes isSetFU_DKZ10 return true, even if nothing is added.
        /// </summary>
        public System.Collections.Generic.IList<FU_DKZ10_A_Typ> getFU_DKZ10() {
            if (fU_DKZ10 == null) {
                fU_DKZ10 = new System.Collections.Generic.List<FU_DKZ10_A_Typ>();
            }
            return this.fU_DKZ10;
        }
        public bool isSetFU_DKZ10() {
            return this.fU_DKZ10 != null;
        }
        /// <summary>
        /// After this, encodeContent writes no FU_DKZ10 elements, and the next getter call
        /// allocates a fresh empty list.
        /// </summary>
        public void unsetFU_DKZ10() {
            this.fU_DKZ10 = null;
        }
        /// <summary>
        /// Read-only property. Callers change the group by mutating the returned list, which is the
        /// same instance held in the field.
        /// </summary>
        public System.Collections.Generic.IList<FU_DKZ10_A_Typ> FU_DKZ10 {
            get {
                if (this.fU_DKZ10 == null) {
                    this.fU_DKZ10 = new System.Collections.Generic.List<FU_DKZ10_A_Typ>();
                }
                return this.fU_DKZ10;
            }
        }
        /// <summary>
        /// Lazy creation as for FU_DKZ10; the returned list is the live field and is not a copy.
        /// </summary>
        public System.Collections.Generic.IList<FU_DKZ11_A_Typ> getFU_DKZ11() {
            if (fU_DKZ11 == null) {
                fU_DKZ11 = new System.Collections.Generic.List<FU_DKZ11_A_Typ>();
            }
            return this.fU_DKZ11;
        }
        public bool isSetFU_DKZ11() {
            return this.fU_DKZ11 != null;
        }
        public void unsetFU_DKZ11() {
            this.fU_DKZ11 = null;
        }
        public System.Collections.Generic.IList<FU_DKZ11_A_Typ> FU_DKZ11 {
            get {
                if (this.fU_DKZ11 == null) {
                    this.fU_DKZ11 = new System.Collections.Generic.List<FU_DKZ11_A_Typ>();
                }
                return this.fU_DKZ11;
            }
        }
        /// <summary>
        /// Same lazy rule: the first call allocates the list, and later calls return that same
        /// instance.
        /// </summary>
        public System.Collections.Generic.IList<FU_DKZ12_A_Typ> getFU_DKZ12() {
            if (fU_DKZ12 == null) {
                fU_DKZ12 = new System.Collections.Generic.List<FU_DKZ12_A_Typ>();
            }
            return this.fU_DKZ12;
        }
        public bool isSetFU_DKZ12() {
            return this.fU_DKZ12 != null;
        }
        public void unsetFU_DKZ12() {
            this.fU_DKZ12 = null;
        }
        public System.Collections.Generic.IList<FU_DKZ12_A_Typ> FU_DKZ12 {
            get {
                if (this.fU_DKZ12 == null) {
                    this.fU_DKZ12 = new System.Collections.Generic.List<FU_DKZ12_A_Typ>();
                }
                return this.fU_DKZ12;
            }
        }
        /// <summary>
        /// Same lazy allocation; isSetRECHTSTATSACHE becomes true as soon as this runs.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return this.rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE() {
            return this.rECHTSTATSACHE != null;
        }
        public void unsetRECHTSTATSACHE() {
            this.rECHTSTATSACHE = null;
        }
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (this.rECHTSTATSACHE == null) {
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }
        /// <summary>
        /// Has no body here, so no attribute is required; decode passes null for the presence
        /// flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// Accepts an attribute only when both its local name and its namespace match exactly. An
        /// attribute named PNR with no namespace prefix falls through and returns false, and decode
        /// ignores that return value, so unknown attributes are dropped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((name.CompareTo("PNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                this.pNR = text;
                _set_pNR = true;
                return true;
            }
            if ((name.CompareTo("FKEN") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                this.fKEN = text;
                _set_fKEN = true;
                return true;
            }
            if ((name.CompareTo("FKENTEXT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                this.fKENTEXT = text;
                _set_fKENTEXT = true;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Writes only the attributes whose flag is set, always in the order PNR, FKEN, FKENTEXT,
        /// using the shared namespace URI and prefix.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (_set_pNR) {
                string tmp = this.pNR;
                encoder.encodeAttr("PNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp);
            }
            if (_set_fKEN) {
                string tmp = this.fKEN;
                encoder.encodeAttr("FKEN", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp);
            }
            if (_set_fKENTEXT) {
                string tmp = this.fKENTEXT;
                encoder.encodeAttr("FKENTEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmp);
            }
        }
        /// <summary>
        /// Returns true when an element is still left after the last known group, meaning the
        /// reader has stopped on something this type does not accept; with decodeAllContent true,
        /// that case throws instead. Each loop runs only while the current name matches its
        /// particleInfo entry, so a group may have zero items. An element that arrives after a
        /// later group has started, such as FU_DKZ10 after FU_DKZ11, is never matched and is
        /// reported as unexpected.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool flg;
                // For an empty element no child search is made; flg stays false, so the method
                // returns false with the lists untouched.
                if (this.elementEmpty) {
                    flg = false;
                } else {
                    flg = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (flg) {
                    string localName = null;
                    string nsName = null;
                    localName = reader.LocalName;
                    nsName = reader.NamespaceURI;
                    int idx = 0;
                    // The list is replaced before its loop even when no FU_DKZ10 follows. After a
                    // decode with content, all four groups therefore report isSet as true,
                    // possibly with zero items.
                    fU_DKZ10 = new System.Collections.Generic.List<FU_DKZ10_A_Typ>();
                    if (flg) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), nsName, localName)) {
                            FU_DKZ10_A_Typ tmp = new FU_DKZ10_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The child is decoded with isNilled and hasDefault false, and it
                            // consumes its own element before the loop moves on to the next one.
                            tmp.decode(reader, xbContext, false, false);
                            this.fU_DKZ10.Add(tmp);
                            idx++;
                            // When no further child element is found, flg becomes false, and the
                            // if (flg) guard skips every remaining group loop.
                            flg = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!flg) {
                                break;
                            }
                            localName = reader.LocalName;
                            nsName = reader.NamespaceURI;
                        }
                    }
                    idx = 0;
                    // Trace: for the children FU_DKZ10, FU_DKZ10, RECHTSTATSACHE, the first loop
                    // takes two items and stops on RECHTSTATSACHE. This loop and the FU_DKZ12 loop
                    // match nothing and stay empty, and the last loop takes the final element.
                    fU_DKZ11 = new System.Collections.Generic.List<FU_DKZ11_A_Typ>();
                    if (flg) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1]), nsName, localName)) {
                            FU_DKZ11_A_Typ tmp = new FU_DKZ11_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmp.decode(reader, xbContext, false, false);
                            this.fU_DKZ11.Add(tmp);
                            idx++;
                            flg = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!flg) {
                                break;
                            }
                            localName = reader.LocalName;
                            nsName = reader.NamespaceURI;
                        }
                    }
                    idx = 0;
                    fU_DKZ12 = new System.Collections.Generic.List<FU_DKZ12_A_Typ>();
                    if (flg) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2]), nsName, localName)) {
                            FU_DKZ12_A_Typ tmp = new FU_DKZ12_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmp.decode(reader, xbContext, false, false);
                            this.fU_DKZ12.Add(tmp);
                            idx++;
                            flg = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!flg) {
                                break;
                            }
                            localName = reader.LocalName;
                            nsName = reader.NamespaceURI;
                        }
                    }
                    idx = 0;
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (flg) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3]), nsName, localName)) {
                            RECHTSTATSACHE_Typ tmp = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmp.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(tmp);
                            idx++;
                            flg = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!flg) {
                                break;
                            }
                            localName = reader.LocalName;
                            nsName = reader.NamespaceURI;
                        }
                    }
                    // The & on two bools gives the same result as &&. The exception names the
                    // element the reader stopped on.
                    if (decodeAllContent & flg) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return flg;
            } catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes each list item as its own element, in the same group order that decodeContent
        /// requires, passing null as the declared type. Null or empty lists write nothing.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (fU_DKZ10 != null) {
                foreach (FU_DKZ10_A_Typ item in fU_DKZ10) {
                    encoder.encodeStartElement("FU_DKZ10", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fU_DKZ11 != null) {
                foreach (FU_DKZ11_A_Typ item in fU_DKZ11) {
                    encoder.encodeStartElement("FU_DKZ11", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (fU_DKZ12 != null) {
                foreach (FU_DKZ12_A_Typ item in fU_DKZ12) {
                    encoder.encodeStartElement("FU_DKZ12", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Typ item in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Order matters here: namespaces and emptiness are captured while the reader is on the
        /// start tag, before MoveToFirstAttribute moves it onto the attributes. With isNilled true
        /// the element must be empty and no children are read. Otherwise decodeContent runs with
        /// decodeAllContent true, so an unrecognised trailing child throws.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool flg = reader.MoveToFirstAttribute(); flg; flg = reader.MoveToNextAttribute()) {
                string value = reader.Value;
                string ns = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                    continue;
                }
                decodeAttr(localName, ns, prefix, value, null, xbContext);
            }
            validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }
        /// <summary>
        /// Writes namespaces, then an xsi:type only when a declared type is given and differs from
        /// XSD_TYPE, then the attributes. With ignoreContent true it adds xsi:nil="true" and skips
        /// the children, so the attributes still appear on the nil element.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
