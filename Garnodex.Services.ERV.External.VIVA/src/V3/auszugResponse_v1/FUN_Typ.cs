/*
 * Binds one XML complex type to a C# object with three optional string attributes and four
 * repeating child elements held as lists. Each attribute has its own presence flag. decode reads
 * the attributes first and then hands the reader to decodeContent, which takes the children
 * strictly in the order FU_DKZ10, FU_DKZ11, FU_DKZ12, RECHTSTATSACHE. encode writes namespaces, an
 * optional xsi:type, the set attributes, then either xsi:nil or the children in that same order.
 * The elementEmpty field is shared state between the two decode methods, so decodeContent depends
 * on decode having run first on the same element.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {

    using com.objsys.xbinder.runtime;

    public class FUN_Typ : XBComplexType {

        /// <summary>
        /// Qualified name of this schema type; encode compares it with the declared element type
        /// and writes xsi:type only when the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FUN_Typ");

        /// <summary>
        /// Expected child names by position: decodeContent tests entries 0 to 3 in turn, so this
        /// order is the order the children must appear in the input, and encodeContent writes them
        /// in the same order.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FU_DKZ10"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FU_DKZ11"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FU_DKZ12"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RECHTSTATSACHE")
        };

        /// <summary>
        /// Each attribute value has a companion _set_ flag. The flag, not a null check, decides
        /// whether the getter returns or throws and whether encodeAttrs writes the attribute, so a
        /// null string that was set still counts as present.
        /// </summary>
        protected string pNR;
        protected bool _set_pNR;
        
        protected string fKEN;
        protected bool _set_fKEN;
        
        protected string fKENTEXT;
        protected bool _set_fKENTEXT;
        
        /// <summary>
        /// Holds the result of XMLStreamHelper.checkEmptyElement taken in decode; when true,
        /// decodeContent skips the child scan and leaves the four lists as they were.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// The four list fields stay null until a getter, the property or decodeContent creates
        /// them. isSet reports whether the list exists, so an empty list counts as set, yet it
        /// encodes no elements.
        /// </summary>
        protected System.Collections.Generic.IList<FU_DKZ10_A_Typ> fU_DKZ10;
        
        protected System.Collections.Generic.IList<FU_DKZ11_A_Typ> fU_DKZ11;
        
        protected System.Collections.Generic.IList<FU_DKZ12_A_Typ> fU_DKZ12;
        
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Throws XBException instead of returning null when the attribute was never set or has
        /// been cleared by the parameterless setPNR.
        /// </summary>
        public string getPNR() {
            if (!_set_pNR) {
                throw new XBException("field pNR not set");
            }
            return this.pNR;
        }

        public bool isSetPNR() {
            return this._set_pNR;
        }

        public void setPNR(string value) {
            this.pNR = value;
            this._set_pNR = true;
        }

        /// <summary>
        /// This parameterless overload marks PNR as absent: the old string stays in pNR, but getPNR
        /// and PNR then throw and encodeAttrs omits the attribute.
        /// </summary>
        public void setPNR() {
            this._set_pNR = false;
        }
        
        /// <summary>
        /// Same rule as getPNR and setPNR in property form: reading before any set throws
        /// XBException.
        /// </summary>
        public string PNR {
            get {
                if (!_set_pNR) {
                    throw new XBException("field pNR not set");
                }
                return this.pNR;
            }
            set {
                this.pNR = value;
                this._set_pNR = true;
            }
        }

        /// <summary>
        /// FKEN and FKENTEXT follow the same presence-flag pattern as PNR, including the
        /// parameterless setter that clears only the flag.
        /// </summary>
        public string getFKEN() {
            if (!_set_fKEN) {
                throw new XBException("field fKEN not set");
            }
            return this.fKEN;
        }

        public bool isSetFKEN() {
            return this._set_fKEN;
        }

        public void setFKEN(string value) {
            this.fKEN = value;
            this._set_fKEN = true;
        }

        public void setFKEN() {
            this._set_fKEN = false;
        }
        
        public string FKEN {
            get {
                if (!_set_fKEN) {
                    throw new XBException("field fKEN not set");
                }
                return this.fKEN;
            }
            set {
                this.fKEN = value;
                this._set_fKEN = true;
            }
        }

        public string getFKENTEXT() {
            if (!_set_fKENTEXT) {
                throw new XBException("field fKENTEXT not set");
            }
            return this.fKENTEXT;
        }

        public bool isSetFKENTEXT() {
            return this._set_fKENTEXT;
        }

        public void setFKENTEXT(string value) {
            this.fKENTEXT = value;
            this._set_fKENTEXT = true;
        }

        public void setFKENTEXT() {
            this._set_fKENTEXT = false;
        }
        
        public string FKENTEXT {
            get {
                if (!_set_fKENTEXT) {
                    throw new XBException("field fKENTEXT not set");
                }
                return this.fKENTEXT;
            }
            set {
                this.fKENTEXT = value;
                this._set_fKENTEXT = true;
            }
        }

        /// <summary>
        /// Creates an empty list on first access so callers can add items directly; this also makes
        /// isSetFU_DKZ10 return true even if nothing is added.
        /// </summary>
        public System.Collections.Generic.IList<FU_DKZ10_A_Typ> getFU_DKZ10() {
            if (this.fU_DKZ10 == null) {
                this.fU_DKZ10 = new System.Collections.Generic.List<FU_DKZ10_A_Typ>();
            }
            return this.fU_DKZ10;
        }

        /// <summary>
        /// Reports only whether the list object exists; a list the caller has emptied still reports
        /// true.
        /// </summary>
        public bool isSetFU_DKZ10() {
            return (this.fU_DKZ10 != null);
        }

        /// <summary>
        /// Setting the list back to null makes encodeContent skip FU_DKZ10 and lets the next getter
        /// call start a fresh empty list.
        /// </summary>
        public void unsetFU_DKZ10(){
            this.fU_DKZ10 = null;
        }
        
        /// <remarks>
        /// Generator comment:
        ///  element is repeating
        /// </remarks>
        public System.Collections.Generic.IList<FU_DKZ10_A_Typ> FU_DKZ10 {
            get {
                if (this.fU_DKZ10 == null) {
                    this.fU_DKZ10 = new System.Collections.Generic.List<FU_DKZ10_A_Typ>();
                }
                return this.fU_DKZ10;
            }
        }

        /// <summary>
        /// The FU_DKZ11, FU_DKZ12 and RECHTSTATSACHE accessors repeat the lazy-list pattern of
        /// FU_DKZ10.
        /// </summary>
        public System.Collections.Generic.IList<FU_DKZ11_A_Typ> getFU_DKZ11() {
            if (this.fU_DKZ11 == null) {
                this.fU_DKZ11 = new System.Collections.Generic.List<FU_DKZ11_A_Typ>();
            }
            return this.fU_DKZ11;
        }

        public bool isSetFU_DKZ11() {
            return (this.fU_DKZ11 != null);
        }

        public void unsetFU_DKZ11(){
            this.fU_DKZ11 = null;
        }
        
        /// <remarks>
        /// Generator comment:
        ///  element is repeating
        /// </remarks>
        public System.Collections.Generic.IList<FU_DKZ11_A_Typ> FU_DKZ11 {
            get {
                if (this.fU_DKZ11 == null) {
                    this.fU_DKZ11 = new System.Collections.Generic.List<FU_DKZ11_A_Typ>();
                }
                return this.fU_DKZ11;
            }
        }

        public System.Collections.Generic.IList<FU_DKZ12_A_Typ> getFU_DKZ12() {
            if (this.fU_DKZ12 == null) {
                this.fU_DKZ12 = new System.Collections.Generic.List<FU_DKZ12_A_Typ>();
            }
            return this.fU_DKZ12;
        }

        public bool isSetFU_DKZ12() {
            return (this.fU_DKZ12 != null);
        }

        public void unsetFU_DKZ12(){
            this.fU_DKZ12 = null;
        }
        
        /// <remarks>
        /// Generator comment:
        ///  element is repeating
        /// </remarks>
        public System.Collections.Generic.IList<FU_DKZ12_A_Typ> FU_DKZ12 {
            get {
                if (this.fU_DKZ12 == null) {
                    this.fU_DKZ12 = new System.Collections.Generic.List<FU_DKZ12_A_Typ>();
                }
                return this.fU_DKZ12;
            }
        }

        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (this.rECHTSTATSACHE == null) {
                this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return this.rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE() {
            return (this.rECHTSTATSACHE != null);
        }

        public void unsetRECHTSTATSACHE(){
            this.rECHTSTATSACHE = null;
        }
        
        /// <remarks>
        /// Generator comment:
        ///  element is repeating
        /// </remarks>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (this.rECHTSTATSACHE == null) {
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// No attribute is checked for required presence here, and decode passes null for the flags
        /// array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Matches on both local name and namespace. An attribute with another name or namespace
        /// returns false, and decode ignores that result, so such attributes are dropped without
        /// error. Attribute text is stored as read, with no whitespace handling.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if ((name.CompareTo("PNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.pNR = text;
                this._set_pNR = true;
                return true;
            }
            if ((name.CompareTo("FKEN") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.fKEN = text;
                this._set_fKEN = true;
                return true;
            }
            if ((name.CompareTo("FKENTEXT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.fKENTEXT = text;
                this._set_fKENTEXT = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes only attributes whose presence flag is set, in the fixed order PNR, FKEN,
        /// FKENTEXT, under the module's namespace URI and prefix.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (this._set_pNR) {
                string strValue = this.pNR;
                encoder.encodeAttr("PNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strValue);
            }

            if (this._set_fKEN) {
                string strValue = this.fKEN;
                encoder.encodeAttr("FKEN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strValue);
            }

            if (this._set_fKENTEXT) {
                string strValue = this.fKENTEXT;
                encoder.encodeAttr("FKENTEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, strValue);
            }
        }

        /// <summary>
        /// Returns true when an element is still unconsumed after the four runs. With
        /// decodeAllContent true, that case throws instead, so the return value only matters when
        /// the method is called with false.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContentElements;
                // An empty element has no children to move to, so the scan is skipped and none of
                // the lists is reset.
                if (this.elementEmpty) {
                    moreContentElements = false;
                }
                else {
                    moreContentElements = XMLStreamHelper.moveToContentElement(reader);
                }

                // The lists are replaced with new empty ones only on this path. After decoding
                // non-empty content, all four isSet methods therefore return true, even for
                // children that were absent.
                if (moreContentElements) {
                    string curName = null;
                    string curNamespace = null;
                    curName = reader.LocalName;
                    curNamespace = reader.NamespaceURI;
                    int count = 0;
                    this.fU_DKZ10 = new System.Collections.Generic.List<FU_DKZ10_A_Typ>();
                    if (moreContentElements) {
                        // Each run takes consecutive matching elements. The new item decodes its
                        // own subtree, then the reader moves to the next content element and its
                        // name is read again for the next test. When no content elements remain,
                        // the loop breaks with moreContentElements false and every later run is
                        // skipped.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], curNamespace, curName)) {
                            FU_DKZ10_A_Typ item = new FU_DKZ10_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            this.fU_DKZ10.Add(item);
                            count++;
                            moreContentElements = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreContentElements) {
                                break;
                            }
                            curName = reader.LocalName;
                            curNamespace = reader.NamespaceURI;
                        }
                    }
                    // Example: input FU_DKZ10, FU_DKZ10, FU_DKZ12 gives two items in fU_DKZ10.
                    // fU_DKZ11 stays empty because its first test fails on FU_DKZ12, and fU_DKZ12
                    // gets one item.
                    count = 0;
                    this.fU_DKZ11 = new System.Collections.Generic.List<FU_DKZ11_A_Typ>();
                    if (moreContentElements) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], curNamespace, curName)) {
                            FU_DKZ11_A_Typ item = new FU_DKZ11_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            this.fU_DKZ11.Add(item);
                            count++;
                            moreContentElements = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreContentElements) {
                                break;
                            }
                            curName = reader.LocalName;
                            curNamespace = reader.NamespaceURI;
                        }
                    }
                    count = 0;
                    this.fU_DKZ12 = new System.Collections.Generic.List<FU_DKZ12_A_Typ>();
                    if (moreContentElements) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], curNamespace, curName)) {
                            FU_DKZ12_A_Typ item = new FU_DKZ12_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            this.fU_DKZ12.Add(item);
                            count++;
                            moreContentElements = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreContentElements) {
                                break;
                            }
                            curName = reader.LocalName;
                            curNamespace = reader.NamespaceURI;
                        }
                    }
                    count = 0;
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (moreContentElements) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], curNamespace, curName)) {
                            RECHTSTATSACHE_Typ item = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(item);
                            count++;
                            moreContentElements = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreContentElements) {
                                break;
                            }
                            curName = reader.LocalName;
                            curNamespace = reader.NamespaceURI;
                        }
                    }
                    // An element left over here is unknown or out of order. For input FU_DKZ11,
                    // FU_DKZ10, the FU_DKZ11 run takes the first element; FU_DKZ10 then matches no
                    // later run and raises XBUnexpectedElementException.
                    if (decodeAllContent && moreContentElements) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moreContentElements;
            }
            catch (System.Xml.XmlException ex) {
                // XML parse errors from the reader reach callers as XBException, with the original
                // exception kept as the inner exception.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Null lists write nothing. This method writes each item's start and end tag, and the item
        /// fills in its own attributes and content between them, with null passed as its declared
        /// type.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (this.fU_DKZ10 != null) {
                foreach( FU_DKZ10_A_Typ item in this.fU_DKZ10 ) {
                    encoder.encodeStartElement("FU_DKZ10", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.fU_DKZ11 != null) {
                foreach( FU_DKZ11_A_Typ item in this.fU_DKZ11 ) {
                    encoder.encodeStartElement("FU_DKZ11", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.fU_DKZ12 != null) {
                foreach( FU_DKZ12_A_Typ item in this.fU_DKZ12 ) {
                    encoder.encodeStartElement("FU_DKZ12", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.rECHTSTATSACHE != null) {
                foreach( RECHTSTATSACHE_Typ item in this.rECHTSTATSACHE ) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Order matters here: namespaces and the empty-element check are taken while the reader is
        /// still on the start tag, before MoveToFirstAttribute moves it onto the attributes.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool more = reader.MoveToFirstAttribute();
            while (more) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace (such as xsi:type or xsi:nil)
                // and namespace declarations are not passed to decodeAttr as data.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
                }
                more = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            // A nilled element must have no content. assertEmptyElement checks that, and the early
            // return leaves all four lists untouched.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true requires all children to be consumed, so any element left over after
            // the four runs throws.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Attributes, including xsi:type, are written before any child content, because XML
        /// requires attributes to precede child elements. xsi:type is written only when a declared
        /// type is given and differs from XSD_TYPE.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))){
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent, xsi:nil="true" is added after the data attributes and no
            // children are written, even if the lists hold items.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
