/*
 * Maps one XML complex type to an object with a required KEY child, a required FUN_FUNKTIONSDATEN
 * child and any number of RECHTSTATSACHE children, and reads and writes them in that fixed order.
 * Reading starts in decode. It records namespaces and whether the element is empty, skips xsi and
 * xmlns attributes, and hands the child sequence to decodeContent. Writing starts in encode, which
 * may add an xsi:type, then either marks the element nil or calls encodeContent. Each child object
 * reads and writes its own content; this class only chooses the element names and order and
 * enforces how often each may occur.
 */
#pragma warning disable 1591

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    
    
    /// <summary>
    /// Class ?? for global type FUN_KK_Gruendung_Typ.<br />
    /// Target Namespace: ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen
    /// </summary>
    // <complexType name="FUN_KK_Gruendung_Typ">
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xbinder", "6.0.0.0-b020")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FUN_KK_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// The qualified type name. encode compares it with the declared element type it is given
        /// and writes it as xsi:type only when the two differ.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_KK_Gruendung_Typ");
        
        /// <summary>
        /// Set by decode before decodeContent runs. When true, decodeContent reads no children, so
        /// the required-KEY error is raised at once.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Expected child names in schema order, read by fixed index in decodeContent: 0 is KEY, 1
        /// is FUN_FUNKTIONSDATEN, 2 is RECHTSTATSACHE. Reordering the entries would make
        /// decodeContent match the wrong element at each step.
        /// </summary>
        protected static object[] particleInfo = {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "KEY"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "FUN_FUNKTIONSDATEN"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "RECHTSTATSACHE")};
        
        // <element name="KEY" type="FBTypen:KEY-FUN-Gruendung-Typ" nillable="false" minOccurs="1" maxOccurs="1">
        protected KEY_FUN_Gruendung_Typ kEY;
        
        /// <summary>
        /// XML schema local name for <c>KEY</c>.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY() {
            // Throws instead of returning null. Callers that may see an absent KEY should test
            // isSetKEY first.
            if (null == this.kEY) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return this.kEY;
        }
        
        /// <summary>
        /// Check if <c>KEY</c> is set.
        /// </summary>
        public bool isSetKEY() {
            return null != this.kEY;
        }
        
        /// <summary>
        /// XML schema local name for <c>KEY</c>.
        /// </summary>
        public void setKEY(KEY_FUN_Gruendung_Typ value) {
            // Null is accepted here. It makes isSetKEY false, and encodeContent then throws when
            // it reaches KEY.
            this.kEY = value;
        }
        
        /// <summary>
        /// XML schema element name for <c>KEY</c>.<br />
        /// </summary>
        public KEY_FUN_Gruendung_Typ KEY {
            set {
                this.kEY = value;
            }
            get {
                if (null == this.kEY) {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }
                return this.kEY;
            }
        }
        
        // <element name="FUN_FUNKTIONSDATEN" type="FBTypen:FU-DKZ10-KK-Typ" nillable="false" minOccurs="1" maxOccurs="1">
        protected FU_DKZ10_KK_Typ fUN_FUNKTIONSDATEN;
        
        /// <summary>
        /// XML schema local name for <c>FUN_FUNKTIONSDATEN</c>.
        /// </summary>
        public FU_DKZ10_KK_Typ getFUN_FUNKTIONSDATEN() {
            // Same rule as getKEY: an unset value throws, and isSetFUN_FUNKTIONSDATEN is the
            // non-throwing check.
            if (null == this.fUN_FUNKTIONSDATEN) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return this.fUN_FUNKTIONSDATEN;
        }
        
        /// <summary>
        /// Check if <c>FUN_FUNKTIONSDATEN</c> is set.
        /// </summary>
        public bool isSetFUN_FUNKTIONSDATEN() {
            return null != this.fUN_FUNKTIONSDATEN;
        }
        
        /// <summary>
        /// XML schema local name for <c>FUN_FUNKTIONSDATEN</c>.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_KK_Typ value) {
            this.fUN_FUNKTIONSDATEN = value;
        }
        
        /// <summary>
        /// XML schema element name for <c>FUN_FUNKTIONSDATEN</c>.<br />
        /// </summary>
        public FU_DKZ10_KK_Typ FUN_FUNKTIONSDATEN {
            set {
                this.fUN_FUNKTIONSDATEN = value;
            }
            get {
                if (null == this.fUN_FUNKTIONSDATEN) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return this.fUN_FUNKTIONSDATEN;
            }
        }
        
        // <element name="RECHTSTATSACHE" type="FBTypen:RECHTSTATSACHE-Gruendung-Typ" nillable="false" minOccurs="0" maxOccurs="unbounded">
        protected global::System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        
        /// <summary>
        /// XML schema local name for <c>RECHTSTATSACHE</c>.
        /// </summary>
        public global::System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            // Creates and stores an empty list on first call. After that, isSetRECHTSTATSACHE is
            // true even if nothing was added. Items added to the returned list are the ones
            // encodeContent writes.
            if (null == this.rECHTSTATSACHE) {
                this.rECHTSTATSACHE = new global::System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();                
            }
            return this.rECHTSTATSACHE;
        }
        
        /// <summary>
        /// Check if <c>RECHTSTATSACHE</c> is set.
        /// </summary>
        public bool isSetRECHTSTATSACHE() {
            return null != this.rECHTSTATSACHE;
        }
        
        /// <summary>
        /// Un-set action for <c>RECHTSTATSACHE</c>.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            // After this, encodeContent writes no RECHTSTATSACHE elements, the same result as an
            // empty list.
            this.rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// XML schema element name for <c>RECHTSTATSACHE</c>.<br />
        /// </summary>
        public global::System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            // Same lazy creation as getRECHTSTATSACHE. There is no setter, so the list is changed
            // in place.
            get {
                if (null == this.rECHTSTATSACHE) {
                    this.rECHTSTATSACHE = new global::System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }
        
        /// <summary>
        /// Empty because the type declares no attributes. decode still calls it, passing null
        /// flags.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Returns false for every attribute. decode ignores the result, so unknown attributes are
        /// skipped without error.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected virtual bool decodeAttr(
                    string name, 
                    string ns, 
                    string prefix,
                    string text,
                    bool[] _attrPresenceFlags,
                    com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected virtual void encodeAttrs(
                    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                    com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Reads the children in schema order. Each step matches the current element name against
        /// particleInfo, decodes it, moves on, and refreshes localName and ns. The return value
        /// says whether an element is still pending after this sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected virtual bool decodeContent(
                    global::System.Xml.XmlTextReader reader,
                    com.objsys.xbinder.runtime.XBContext xbContext,
                    bool decodeAllContent) {
            try {
                bool hasMoreElements;
                // An empty element such as <X/> has no children. No reader move is attempted, and
                // the outer else reports the missing required KEY.
                if (this.elementEmpty) {
                    hasMoreElements = false;
                } else {
                    hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasMoreElements) {
                    string localName = null; 
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // KEY must be the first child. Any other element here throws
                    // XBUnexpectedElementException with that element's name.
                    if (hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_KK_Gruendung_Typ.particleInfo[0], ns, localName)) {
                        this.kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // localName and ns are refreshed only when another element follows.
                        // Otherwise they keep the old name, and every later check is guarded by
                        // hasMoreElements.
                        hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);                
                        if (hasMoreElements) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    } else {
                        if (hasMoreElements) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        } else {          
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                        }
                    }
                    // FUN_FUNKTIONSDATEN must come right after KEY. If a different element is
                    // there it is reported as unexpected; if content has ended, an occurrence
                    // error with count 0 is raised.
                    if (hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_KK_Gruendung_Typ.particleInfo[1], ns, localName)) {
                        this.fUN_FUNKTIONSDATEN = new FU_DKZ10_KK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);                
                        if (hasMoreElements) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    } else {
                        if (hasMoreElements) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        } else {          
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }
                    int itemCount = 0;
                    // A new list replaces any earlier one, so decoding into a reused object drops
                    // items from a previous decode.
                    this.rECHTSTATSACHE = new global::System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (hasMoreElements) {
                        // Consumes consecutive RECHTSTATSACHE elements, and zero is allowed.
                        // Example: KEY, FUN_FUNKTIONSDATEN and two RECHTSTATSACHE give a list of
                        // 2, with hasMoreElements false on return.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_KK_Gruendung_Typ.particleInfo[2], ns, localName)) {
                            RECHTSTATSACHE_Gruendung_Typ item = new RECHTSTATSACHE_Gruendung_Typ();                        
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(item);
                            itemCount++;                    
                            hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);                    
                            if (hasMoreElements) {
                                localName = reader.LocalName;
                                ns = reader.NamespaceURI;
                            }
                            // This break is needed. At end of content localName and ns still say
                            // RECHTSTATSACHE, so the while test would match again and decode once
                            // more.
                            if (!(hasMoreElements)) {
                                break;
                            }
                        }
                    }
                    // decode passes true here. Any element left after the RECHTSTATSACHE run, such
                    // as an unknown fourth kind of child, throws.
                    if (decodeAllContent & hasMoreElements) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }                
                } else {
                    // Reached when the element is empty or has no child element, meaning the
                    // required KEY is missing.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return hasMoreElements;
            } catch (global::System.Xml.XmlException e) {
                // Wraps XmlException so callers see only XBException from reading.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes children in the order decodeContent expects. Checks happen as each element is
        /// reached, so a missing FUN_FUNKTIONSDATEN is found only after KEY has already been
        /// written to the encoder.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected virtual void encodeContent(
                    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                    com.objsys.xbinder.runtime.XBContext xbContext) {
            // emit <KEY> :
            if (null == this.kEY) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_PREFIX);
            // Passing null as elemDeclType means the child's encode never adds an xsi:type.
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // emit <FUN_FUNKTIONSDATEN> :
            if (null == this.fUN_FUNKTIONSDATEN) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // emit <RECHTSTATSACHE>:
            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Gruendung_Typ RECHTSTATSACHE_item in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_PREFIX);            
                    RECHTSTATSACHE_item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// This method is "internal" since it could become private or
        /// package protected. It just must not be used outside of this
        /// class (i.e. application code), but can't be private
        /// since it should also be callable by subclasses.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void decode(
                    global::System.Xml.XmlTextReader reader,
                    com.objsys.xbinder.runtime.XBContext xbContext,
                    bool isNilled,
                    bool hasDefault) {
            // Namespaces are recorded first. Emptiness is checked while the reader is still on the
            // element node, before the attribute loop moves it onto attributes.
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAtts = reader.MoveToFirstAttribute(); moreAtts; moreAtts = reader.MoveToNextAttribute()) {
                string val = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                if (System.String.CompareOrdinal(ns, 
                        "http://www.w3.org/2001/XMLSchema-instance") == 0) {
                    // Ignore NS_SCHEMA_INSTANCE ("xsi") attributes.
                } else if (System.String.CompareOrdinal(ns, 
                        "http://www.w3.org/2000/xmlns/") == 0) {
                    // Ignore namespace declaration attributes.
                } else {
                    decodeAttr(name, ns, prefix, val, null, xbContext);
                }
            }
            // Null flags are passed because this type tracks no attribute presence.
            this.validateAttrs(null);
            // A nilled element must be empty. Its content is not read, so every field stays unset.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// This method is "internal" since it could become private or
        /// package protected. It just must not be used outside of this
        /// class (i.e. application code), but can't be private
        /// since it should also be callable by subclasses.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public virtual void encode(
                    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                    com.objsys.xbinder.runtime.XBContext xbContext,
                    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
                    bool ignoreContent) {
            this.encodeNamespaces(encoder);
            com.objsys.xbinder.runtime.XBQualifiedName thisType = XSD_TYPE;
            // xsi:type is written only when the caller names a declared type that differs from
            // XSD_TYPE. A null elemDeclType, as used for the children above, never adds it.
            if ((elemDeclType != null) && (!thisType.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent, only xsi:nil="true" is written and encodeContent is skipped.
            // This also skips its checks for required fields.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);    
            }
        }
    }
}
#pragma warning restore 1591
