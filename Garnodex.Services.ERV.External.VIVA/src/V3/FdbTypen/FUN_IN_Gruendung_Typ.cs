/*
 * Maps one XML element whose content is a fixed sequence: a required KEY, a required
 * FUN_FUNKTIONSDATEN and any number of RECHTSTATSACHE elements. decode reads the start tag and its
 * attributes and sets elementEmpty, and decodeContent then walks the children in schema order,
 * building each child object and calling its own decode. encode and encodeContent write the same
 * children in the same order. Reading fails if either required child is missing. Writing fails if
 * either required field is null. RECHTSTATSACHE may be empty.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    using com.objsys.xbinder.runtime;
    using System.Collections.Generic;
    using System.Xml;
    
    
    public class FUN_IN_Gruendung_Typ : XBComplexType {
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_IN_Gruendung_Typ");
        
        /// <summary>
        /// Expected child element names in schema order. decodeContent tests the reader's current
        /// element against entries 0, 1 and 2 in turn, so reordering this array changes which field
        /// each element is decoded into.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
        
        /// <summary>
        /// Set by decode from the start tag before decodeContent runs. When true, decodeContent
        /// does not move the reader at all and treats the content as having no children.
        /// </summary>
        protected bool elementEmpty;
        
        protected KEY_FUN_Gruendung_Typ kEY;
        
        protected FU_DKZ10_IN_Typ fUN_FUNKTIONSDATEN;
        
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        
        /// <summary>
        /// KEY is required. This getter and the KEY property throw XBException instead of returning
        /// null, for example on a freshly built instance, so call isSetKEY first when the value may
        /// be missing.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY() {
            if ((this.kEY == null)) {
                throw new XBException("field kEY not set");
            }
            return this.kEY;
        }
        
        public bool isSetKEY() {
            return (this.kEY != null);
        }
        
        public void setKEY(KEY_FUN_Gruendung_Typ value) {
            this.kEY = value;
        }
        
        public KEY_FUN_Gruendung_Typ KEY {
            get {
                if ((this.kEY == null)) {
                    throw new XBException("field kEY not set");
                }
                return this.kEY;
            }
            set {
                this.kEY = value;
            }
        }
        
        /// <summary>
        /// Same required-field rule as KEY: reading it unset throws rather than returning null.
        /// </summary>
        public FU_DKZ10_IN_Typ getFUN_FUNKTIONSDATEN() {
            if ((this.fUN_FUNKTIONSDATEN == null)) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return this.fUN_FUNKTIONSDATEN;
        }
        
        public bool isSetFUN_FUNKTIONSDATEN() {
            return (this.fUN_FUNKTIONSDATEN != null);
        }
        
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_IN_Typ value) {
            this.fUN_FUNKTIONSDATEN = value;
        }
        
        public FU_DKZ10_IN_Typ FUN_FUNKTIONSDATEN {
            get {
                if ((this.fUN_FUNKTIONSDATEN == null)) {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return this.fUN_FUNKTIONSDATEN;
            }
            set {
                this.fUN_FUNKTIONSDATEN = value;
            }
        }
        
        /// <summary>
        /// Creates an empty list on first access, so isSetRECHTSTATSACHE reports true after this
        /// call even if nothing is added. Callers fill the field by adding to the returned list,
        /// since there is no setter.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            if ((this.rECHTSTATSACHE == null)) {
                this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return this.rECHTSTATSACHE;
        }
        
        public bool isSetRECHTSTATSACHE() {
            return (this.rECHTSTATSACHE != null);
        }
        
        /// <summary>
        /// With the list unset, encodeContent writes no RECHTSTATSACHE elements. An empty list
        /// gives the same output.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            this.rECHTSTATSACHE = null;
        }
        
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                if ((this.rECHTSTATSACHE == null)) {
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }
        
        /// <summary>
        /// This type declares no attributes. The attribute hooks do nothing, and decodeAttr accepts
        /// nothing by returning false. They are virtual, so a subclass can override them.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// Decodes the children in schema order from the reader's current position. It returns
        /// whether another element follows the sequence. decode passes true for decodeAllContent,
        /// so in that path any leftover element throws instead of being returned.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreElemsExist;
                if (this.elementEmpty) {
                    moreElemsExist = false;
                }
                else {
                    // The result of moveToContentElement is taken as whether a child element is
                    // present. The current element's name is read once here and read again after
                    // each child is consumed.
                    moreElemsExist = XMLStreamHelper.moveToContentElement(reader);
                }
                if ((moreElemsExist == true)) {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if (((moreElemsExist == true) 
                                && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), namespaceURI, localName))) {
                        // A new instance replaces any earlier KEY. The child's decode consumes its
                        // element, and the reader is then moved to the next element.
                        this.kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kEY.decode(reader, xbContext, false, false);
                        moreElemsExist = XMLStreamHelper.moveToContentElement(reader);
                        if ((moreElemsExist == true)) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        // Two failure cases. A different element in first position is reported as
                        // unexpected. Content that ends before KEY gives an occurrence error with
                        // count 0.
                        if ((moreElemsExist == true)) {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        throw new XBOccurrencesException(0, "kEY");
                    }
                    if (((moreElemsExist == true) 
                                && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), namespaceURI, localName))) {
                        this.fUN_FUNKTIONSDATEN = new FU_DKZ10_IN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        moreElemsExist = XMLStreamHelper.moveToContentElement(reader);
                        if ((moreElemsExist == true)) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if ((moreElemsExist == true)) {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                    int _c_rECHTSTATSACHE = 0;
                    // The list is replaced on every decode, so entries from an earlier decode or
                    // added by a caller are dropped. Zero RECHTSTATSACHE elements is valid and
                    // leaves the list empty.
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if ((moreElemsExist == true)) {
                        // Repeats while the current element is RECHTSTATSACHE. For example, three
                        // in a row give a list of 3. The loop ends at the first other element, or
                        // breaks when content ends.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), namespaceURI, localName)) {
                            RECHTSTATSACHE_Gruendung_Typ temp = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            temp.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(temp);
                            _c_rECHTSTATSACHE = (_c_rECHTSTATSACHE + 1);
                            moreElemsExist = XMLStreamHelper.moveToContentElement(reader);
                            if ((moreElemsExist == false)) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Any element still present after the sequence, such as a second KEY, is
                    // rejected here when decodeAllContent is set. Otherwise it is left for the
                    // caller.
                    if ((decodeAllContent && (moreElemsExist == true))) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // An element with no children fails because KEY is required.
                    throw new XBOccurrencesException(0);
                }
                return moreElemsExist;
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Writes the children in the order KEY, FUN_FUNKTIONSDATEN, then each RECHTSTATSACHE in
        /// list order. A missing required field throws before its element is started. Elements
        /// already written stay in the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if ((this.kEY == null)) {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if ((this.fUN_FUNKTIONSDATEN == null)) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if ((this.rECHTSTATSACHE != null)) {
                // Each item is framed by its own RECHTSTATSACHE start and end tags. The child
                // writes only what goes inside.
                foreach (object _item in rECHTSTATSACHE) {
                    RECHTSTATSACHE_Gruendung_Typ _value = ((RECHTSTATSACHE_Gruendung_Typ)(_item));
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    _value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Entry point for one element. It records namespace declarations, notes whether the start
        /// tag is empty, and walks the attributes. It then decodes the children, unless the element
        /// is nilled, in which case it must be empty.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string uri = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace (xsi:type, xsi:nil) and
                // namespace declarations are skipped. Every other attribute goes to decodeAttr,
                // and its result is not checked.
                if (((uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(localName, uri, prefix, attrValue, null, xbContext);
                }
            }
            this.validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                this.decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Writes the attributes and content of an element that the caller has already started, the
        /// same way encodeContent starts each child element before calling its encode. xsi:type is
        /// written only when a declared type is given and differs from XSD_TYPE. ignoreContent
        /// writes xsi:nil="true" in place of the children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if (((((XmlQualifiedName)(elemDeclType)) != ((XmlQualifiedName)(null))) 
                        && (XSD_TYPE.equals(elemDeclType) != true))) {
                encoder.encodeXsiType(FUN_IN_Gruendung_Typ.XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
