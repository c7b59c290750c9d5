/*
 * Maps one XML complex type to an object and back. decode reads the element's attributes and then
 * calls decodeContent, which walks the children in a fixed order: a required KEY, a required
 * FUN_FUNKTIONSDATEN, then any number of RECHTSTATSACHE elements. Each child is handed to its own
 * type's decode. encodeContent writes the children in the same order. Required fields stay null
 * until they are set or decoded, and their getters throw XBException while unset; the
 * RECHTSTATSACHE list is instead created empty on first access. decodeContent reads the
 * elementEmpty flag that decode sets, so it only works after decode has run on the same reader.
 */
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xbinder", "1.0.1")]
    [global::System.SerializableAttribute()]
    public class FUN_VN_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// Qualified type name that encode compares with the declared element type to decide
        /// whether an xsi:type attribute must be written.
        /// </summary>
        public readonly static com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_VN_Gruendung_Typ");
        
        /// <summary>
        /// Expected child names by position (0 KEY, 1 FUN_FUNKTIONSDATEN, 2 RECHTSTATSACHE);
        /// decodeContent picks entries by index, so the order here must match the sequence it
        /// checks.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")};
        
        /// <summary>
        /// Set by decode from checkEmptyElement; when true, decodeContent does not move the reader
        /// and treats the content as missing.
        /// </summary>
        protected bool elementEmpty;
        
        protected KEY_FUN_Gruendung_Typ kEY;
        
        protected FU_DKZ10_VN_Typ fUN_FUNKTIONSDATEN;
        
        /// <summary>
        /// Null means never set; decodeContent always replaces it with a new list, even when no
        /// RECHTSTATSACHE follows, so isSetRECHTSTATSACHE is true after any successful decode.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        
        /// <summary>
        /// Throws rather than returning null, so callers handling a possibly missing KEY should
        /// test isSetKEY first.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY() {
            if ((this.kEY == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return this.kEY;
        }
        
        public bool isSetKEY() {
            return (this.kEY != null);
        }
        
        public void setKEY(KEY_FUN_Gruendung_Typ value) {
            this.kEY = value;
        }
        
        /// <summary>
        /// Same checks as getKEY and setKEY; XmlIgnore keeps the System.Xml serializer away from
        /// it, since XML goes through encode and decode.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public KEY_FUN_Gruendung_Typ KEY {
            get {
                if ((this.kEY == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }
                return this.kEY;
            }
            set {
                this.kEY = value;
            }
        }
        
        public FU_DKZ10_VN_Typ getFUN_FUNKTIONSDATEN() {
            if ((this.fUN_FUNKTIONSDATEN == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return this.fUN_FUNKTIONSDATEN;
        }
        
        public bool isSetFUN_FUNKTIONSDATEN() {
            return (this.fUN_FUNKTIONSDATEN != null);
        }
        
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_VN_Typ value) {
            this.fUN_FUNKTIONSDATEN = value;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public FU_DKZ10_VN_Typ FUN_FUNKTIONSDATEN {
            get {
                if ((this.fUN_FUNKTIONSDATEN == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return this.fUN_FUNKTIONSDATEN;
            }
            set {
                this.fUN_FUNKTIONSDATEN = value;
            }
        }
        
        /// <summary>
        /// Creates and stores an empty list on first call, so merely reading it makes
        /// isSetRECHTSTATSACHE true, and items added to the returned list are encoded.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            if ((this.rECHTSTATSACHE == null)) {
                this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return this.rECHTSTATSACHE;
        }
        
        public bool isSetRECHTSTATSACHE() {
            return (this.rECHTSTATSACHE != null);
        }
        
        /// <summary>
        /// With the list null, encodeContent writes no RECHTSTATSACHE elements, the same output as
        /// an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            this.rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// No setter: callers change the contents of the returned list, which is the stored
        /// instance.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                if ((this.rECHTSTATSACHE == null)) {
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }
        
        /// <summary>
        /// The type has no attributes of its own, so these hooks do nothing and decodeAttr reports
        /// every attribute as unhandled; they are virtual so a derived type can add attributes.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Returns true when the reader is still on an element it has not consumed; with
        /// decodeAllContent true such a leftover element throws instead.
        /// </summary>
        protected virtual bool decodeContent(global::System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool go = false;
                string localName = null;
                string namespaceURI = null;
                // An empty element leaves go false and reaches the final else, which throws
                // XBOccurrencesException(0) because KEY is required.
                if ((this.elementEmpty == true)) {
                    go = false;
                }
                else {
                    go = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if ((go == true)) {
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // KEY must be the first child: another element name throws
                    // XBUnexpectedElementException, and reaching the end of content throws
                    // XBOccurrencesException for kEY.
                    if (((go == true) 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), namespaceURI, localName))) {
                        this.kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kEY.decode(reader, xbContext, false, false);
                        // After each child is decoded, the reader moves to the next start element;
                        // go false means the parent's end was reached, and the cached names are
                        // refreshed only when there is a next element.
                        go = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if ((go == true)) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if ((go == true)) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                    }
                    // FUN_FUNKTIONSDATEN must come directly after KEY, with the same two failure
                    // cases as KEY.
                    if (((go == true) 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), namespaceURI, localName))) {
                        this.fUN_FUNKTIONSDATEN = new FU_DKZ10_VN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        go = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if ((go == true)) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if ((go == true)) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                    // Zero matches are allowed, so RECHTSTATSACHE is optional and has no upper
                    // bound; for KEY, FUN_FUNKTIONSDATEN and then two RECHTSTATSACHE, the list
                    // ends with 2 items and go false. The counter is only incremented.
                    int _length_rECHTSTATSACHE = 0;
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                    if ((go == true)) {
                        while (((go == true) 
                                    && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])), namespaceURI, localName))) {
                            RECHTSTATSACHE_Gruendung_Typ itemRECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            itemRECHTSTATSACHE.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(itemRECHTSTATSACHE);
                            _length_rECHTSTATSACHE = (_length_rECHTSTATSACHE + 1);
                            go = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if ((go != true)) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Any element left after the sequence, such as a second KEY, is rejected when
                    // the whole content has to be consumed.
                    if (((decodeAllContent == true) 
                                && (go == true))) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return go;
            }
            catch (global::System.Xml.XmlException ex) {
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }
        
        /// <summary>
        /// Each required field is checked just before it is written; if kEY is set but
        /// fUN_FUNKTIONSDATEN is null, the KEY element is already in the encoder when the exception
        /// is thrown.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((this.kEY == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if ((this.fUN_FUNKTIONSDATEN == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null list and an empty list both produce no output; items are written in list
            // order.
            if ((this.rECHTSTATSACHE != null)) {
                foreach (var itemRECHTSTATSACHE in this.rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    itemRECHTSTATSACHE.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag: namespaces and emptiness are recorded
        /// before the reader moves onto the attributes.
        /// </summary>
        public virtual void decode(global::System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool more = reader.MoveToFirstAttribute();
            while (more) {
                string valueStr = reader.Value;
                string namespaceURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string _prefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces are skipped, so xsi:nil reaches this
                // method only through isNilled.
                if (((namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(localName, namespaceURI, _prefix, valueStr, null, xbContext);
                }
                more = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            // A nilled element must have no content; the fields keep whatever values they already
            // had.
            if ((isNilled == true)) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            this.decodeContent(reader, xbContext, decodeAllContent: true);
        }
        
        /// <summary>
        /// If elemDeclType is null or equals XSD_TYPE, no xsi:type is written; a different declared
        /// type gets xsi:type so a reader can recover the actual type. With ignoreContent, only
        /// xsi:nil="true" is written and the checks on required fields are skipped.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if (((elemDeclType != null) 
                        && (FUN_VN_Gruendung_Typ.XSD_TYPE.equals(elemDeclType) != true))) {
                encoder.encodeXsiType(FUN_VN_Gruendung_Typ.XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if ((ignoreContent == true)) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
}
