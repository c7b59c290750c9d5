/*
 * Maps one XML element type to objects and back, with a subtype that adds four attributes to the
 * same child content. Each scalar child or attribute is stored in a value field plus a `_set_`
 * flag, and its getter throws until the flag is true. The two repeating children are lists, where
 * null means absent. `decode` first reads namespaces, records whether the element is empty, and
 * feeds every non-xsi, non-xmlns attribute to `decodeAttr`; it then either asserts the element is
 * empty when nilled or calls `decodeContent`. `encode` mirrors this by writing namespaces, an
 * optional xsi:type, the attributes, and then either xsi:nil or the content. `createObject` picks
 * the base class or the subtype from a schema type name.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    /// <summary>
    /// Holds four optional scalar children and two repeating string children. Its decode and encode
    /// hooks are virtual, so `FI_DKZ20_A_Typ` can add attributes without redoing the content
    /// handling.
    /// </summary>
    public class DKZ20_A_Typ : XBComplexType {
        
        /// <summary>
        /// A null name or the base name builds a base object, and the subtype's name builds
        /// `FI_DKZ20_A_Typ`. Any other name throws `XBValidationException` with the name in the
        /// message, so callers never get a null back.
        /// </summary>
        public static DKZ20_A_Typ createObject(XBQualifiedName type) {
            if (((XmlQualifiedName)(type)) == null || (type.equals(XSD_TYPE))) {
                return new DKZ20_A_Typ();
            }
            else if (type.equals(FI_DKZ20_A_Typ.XSD_TYPE)) {
                return new FI_DKZ20_A_Typ();
            }
            else {
                throw new XBValidationException("unknown type:" + type);
            }
        }
        
        /// <summary>
        /// Set by `decode` before the attribute loop moves the reader; `decodeContent` trusts it
        /// and reads no children when it is true.
        /// </summary>
        protected bool elementEmpty;
        protected string wHR;
        /// <summary>
        /// Presence is kept apart from the value because the decimal and bool fields cannot be
        /// null; for example, an unset KAPITAL and a KAPITAL of 0 differ only in `_set_kAPITAL`.
        /// </summary>
        protected bool _set_wHR;
        protected decimal kAPITAL;
        protected bool _set_kAPITAL;
        protected bool pRIVILEG;
        protected bool _set_pRIVILEG;
        protected string gSMIN;
        protected bool _set_gSMIN;
        /// <summary>
        /// Null means the child is absent. The getters create an empty list on first call, so
        /// merely reading one makes its `isSet` method return true.
        /// </summary>
        protected IList<string> zAHLBAR;
        protected IList<string> tEXT;
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/" +
                "Abfrage/v1/AuszugResponse", "DKZ20_A_Typ");
        
        /// <summary>
        /// The index order here is the only child order `decodeContent` accepts: 0 WHR, 1 KAPITAL,
        /// 2 PRIVILEG, 3 GSMIN, 4 ZAHLBAR, 5 TEXT.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "WHR"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KAPITAL"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PRIVILEG"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "GSMIN"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZAHLBAR"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")};
        
        /// <summary>
        /// Throws `XBException` whenever the flag is false, even if a value was stored earlier and
        /// later cleared by `setWHR()`.
        /// </summary>
        public string getWHR() {
            if (!_set_wHR) {
                throw new XBException("field wHR not set");
            }
            return this.wHR;
        }
        
        public bool isSetWHR() {
            return _set_wHR;
        }
        
        public void setWHR(string value) {
            this.wHR = value;
            this._set_wHR = true;
        }
        
        /// <summary>
        /// Clears only the flag and leaves the stored string in place; after this call the getter
        /// throws and `encodeContent` omits WHR.
        /// </summary>
        public void setWHR() {
            this._set_wHR = false;
        }
        
        /// <summary>
        /// Shares the field and flag with `getWHR`/`setWHR`, so either API can be mixed freely.
        /// </summary>
        public string WHR {
            get {
                if (!_set_wHR) {
                    throw new XBException("field wHR not set");
                }
                return this.wHR;
            }
            set {
                this.wHR = value;
                this._set_wHR = true;
            }
        }
        
        /// <summary>
        /// An unset flag throws instead of returning the decimal default 0.
        /// </summary>
        public decimal getKAPITAL() {
            if (!_set_kAPITAL) {
                throw new XBException("field kAPITAL not set");
            }
            return this.kAPITAL;
        }
        
        public bool isSetKAPITAL() {
            return _set_kAPITAL;
        }
        
        public void setKAPITAL(decimal value) {
            this.kAPITAL = value;
            this._set_kAPITAL = true;
        }
        
        /// <summary>
        /// Marks KAPITAL absent, so it will not be encoded; the old number stays in the field.
        /// </summary>
        public void setKAPITAL() {
            this._set_kAPITAL = false;
        }
        
        public decimal KAPITAL {
            get {
                if (!_set_kAPITAL) {
                    throw new XBException("field kAPITAL not set");
                }
                return this.kAPITAL;
            }
            set {
                this.kAPITAL = value;
                this._set_kAPITAL = true;
            }
        }
        
        /// <summary>
        /// An unset flag throws rather than returning false, so callers must check `isSetPRIVILEG`
        /// before reading an optional value.
        /// </summary>
        public bool getPRIVILEG() {
            if (!_set_pRIVILEG) {
                throw new XBException("field pRIVILEG not set");
            }
            return this.pRIVILEG;
        }
        
        public bool isSetPRIVILEG() {
            return _set_pRIVILEG;
        }
        
        public void setPRIVILEG(bool value) {
            this.pRIVILEG = value;
            this._set_pRIVILEG = true;
        }
        
        /// <summary>
        /// Clears presence only; encoding then skips PRIVILEG.
        /// </summary>
        public void setPRIVILEG() {
            this._set_pRIVILEG = false;
        }
        
        public bool PRIVILEG {
            get {
                if (!_set_pRIVILEG) {
                    throw new XBException("field pRIVILEG not set");
                }
                return this.pRIVILEG;
            }
            set {
                this.pRIVILEG = value;
                this._set_pRIVILEG = true;
            }
        }
        
        /// <summary>
        /// Like WHR, the stored string is returned exactly as decoded or set, without trimming.
        /// </summary>
        public string getGSMIN() {
            if (!_set_gSMIN) {
                throw new XBException("field gSMIN not set");
            }
            return this.gSMIN;
        }
        
        public bool isSetGSMIN() {
            return _set_gSMIN;
        }
        
        public void setGSMIN(string value) {
            this.gSMIN = value;
            this._set_gSMIN = true;
        }
        
        /// <summary>
        /// Clears presence only; encoding then skips GSMIN.
        /// </summary>
        public void setGSMIN() {
            this._set_gSMIN = false;
        }
        
        public string GSMIN {
            get {
                if (!_set_gSMIN) {
                    throw new XBException("field gSMIN not set");
                }
                return this.gSMIN;
            }
            set {
                this.gSMIN = value;
                this._set_gSMIN = true;
            }
        }
        
        /// <summary>
        /// Lazily creates the list, so callers can add items directly, and from then on
        /// `isSetZAHLBAR` is true. An empty list still encodes no elements.
        /// </summary>
        public IList<string> getZAHLBAR() {
            if (zAHLBAR == null) {
                zAHLBAR = new List<string>();
            }
            return this.zAHLBAR;
        }
        
        public bool isSetZAHLBAR() {
            return (zAHLBAR != null);
        }
        
        /// <summary>
        /// Returning to null makes both `isSetZAHLBAR` false and `encodeContent` write no ZAHLBAR
        /// elements.
        /// </summary>
        public void unsetZAHLBAR() {
            this.zAHLBAR = null;
        }
        
        /// <summary>
        /// There is no setter, so content changes go through the returned list instance.
        /// </summary>
        public IList<string> ZAHLBAR {
            get {
                if (zAHLBAR == null) {
                    zAHLBAR = new List<string>();
                }
                return this.zAHLBAR;
            }
        }
        
        /// <summary>
        /// Same lazy creation as ZAHLBAR; a call here makes `isSetTEXT` true.
        /// </summary>
        public IList<string> getTEXT() {
            if (tEXT == null) {
                tEXT = new List<string>();
            }
            return this.tEXT;
        }
        
        public bool isSetTEXT() {
            return (tEXT != null);
        }
        
        /// <summary>
        /// Null means absent; the next getter call creates a fresh empty list.
        /// </summary>
        public void unsetTEXT() {
            this.tEXT = null;
        }
        
        public IList<string> TEXT {
            get {
                if (tEXT == null) {
                    tEXT = new List<string>();
                }
                return this.tEXT;
            }
        }
        
        /// <summary>
        /// The base type declares no attributes, so these three hooks do nothing here and are
        /// overridden in `FI_DKZ20_A_Typ`.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// A false return means the attribute is not recognised. `decode` ignores the return value,
        /// so unknown attributes are dropped silently.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// Walks the children in the fixed `particleInfo` order. Each optional slot is consumed
        /// only if the current element's name matches it, otherwise that slot is skipped. The
        /// method returns whether the reader still stands on an unconsumed element, and when
        /// `decodeAllContent` is true such a leftover element throws.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasMoreContent;
                // A self-closing element has no children to read, so all fields and lists keep
                // their previous state.
                if (elementEmpty) {
                    hasMoreContent = false;
                }
                else {
                    hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                // The lists at 302 and 319 are only re-created inside this branch. An element with
                // no child elements therefore leaves them null on a new object.
                if (hasMoreContent) {
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String localWHR;
                        // String children are stored as read, without whitespace collapsing,
                        // unlike KAPITAL and PRIVILEG below.
                        localWHR = reader.ReadString();
                        this.wHR = localWHR;
                        this._set_wHR = true;
                        // After consuming a child, the reader advances and the names are refreshed
                        // so the next slot compares against the new element. When nothing follows,
                        // `hasMoreContent` false keeps the stale names from being tested.
                        hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String localKAPITAL;
                        localKAPITAL = reader.ReadString();
                        // Whitespace is collapsed before parsing so padded text still parses; for
                        // example " 1500.50 " becomes "1500.50".
                        localKAPITAL = XBSimpleType.whitespaceCollapse(localKAPITAL);
                        this.kAPITAL = XBSimpleType.parseDecimal(localKAPITAL);
                        this._set_kAPITAL = true;
                        hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String localPRIVILEG;
                        localPRIVILEG = reader.ReadString();
                        // Collapsing first lets padded boolean text reach `parseBoolean` in its
                        // bare form.
                        localPRIVILEG = XBSimpleType.whitespaceCollapse(localPRIVILEG);
                        this.pRIVILEG = XBSimpleType.parseBoolean(localPRIVILEG);
                        this._set_pRIVILEG = true;
                        hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String localGSMIN;
                        localGSMIN = reader.ReadString();
                        this.gSMIN = localGSMIN;
                        this._set_gSMIN = true;
                        hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    int count;
                    count = 0;
                    // This replaces any list left by earlier use of the object, so decoding into a
                    // reused instance does not append to old items.
                    zAHLBAR = new List<string>();
                    if (hasMoreContent) {
                        // Consumes consecutive ZAHLBAR elements. With ZAHLBAR, ZAHLBAR, TEXT the
                        // loop adds two items and exits with the names pointing at TEXT for the
                        // next loop.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String value;
                            value = reader.ReadString();
                            zAHLBAR.Add(value);
                            count = (count + 1);
                            hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                            // Without this break the condition would re-test the names of the
                            // element just read, which still match, and keep reading.
                            if (!hasMoreContent) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    count = 0;
                    tEXT = new List<string>();
                    if (hasMoreContent) {
                        // This works the same way as the ZAHLBAR loop. TEXT can appear only after
                        // all ZAHLBAR elements, so a ZAHLBAR after a TEXT is left over.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceURI, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String value;
                            value = reader.ReadString();
                            tEXT.Add(value);
                            count = (count + 1);
                            hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!hasMoreContent) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Anything still unconsumed at this point is out of order or unknown, for
                    // example a WHR after a TEXT. The subtype passes false here and applies the
                    // check itself.
                    if ((decodeAllContent && hasMoreContent)) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return hasMoreContent;
            }
            catch (XmlException cause) {
                throw new XBException(cause.ToString(), cause);
            }
        }
        
        /// <summary>
        /// Writes children in the same order `decodeContent` expects. Unset scalars and null lists
        /// are skipped, and an empty list writes nothing.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_wHR) {
                encoder.encodeStartElement("WHR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string localWHR;
                localWHR = wHR;
                encoder.encodeChars(localWHR);
                encoder.encodeEndElement();
            }
            if (_set_kAPITAL) {
                encoder.encodeStartElement("KAPITAL", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string localKAPITAL;
                // Zero is written literally as "0"; every other value goes through `formatDecimal`
                // with these fixed arguments.
                localKAPITAL = (kAPITAL != 0) ? (XBSimpleType.formatDecimal(kAPITAL, 20, 4, 0, 0, false, false, false)) : ("0");
                // Decimal and boolean text is written without escaping, while free-text strings go
                // through `encodeChars`.
                encoder.encodeCharsNoEscaping(localKAPITAL);
                encoder.encodeEndElement();
            }
            if (_set_pRIVILEG) {
                encoder.encodeStartElement("PRIVILEG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string localPRIVILEG;
                // `bool.ToString` yields "True" or "False", so it is lowercased to the XML Schema
                // boolean form "true" or "false".
                localPRIVILEG = this.pRIVILEG.ToString().ToLower();
                encoder.encodeCharsNoEscaping(localPRIVILEG);
                encoder.encodeEndElement();
            }
            if (_set_gSMIN) {
                encoder.encodeStartElement("GSMIN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string localGSMIN;
                localGSMIN = gSMIN;
                encoder.encodeChars(localGSMIN);
                encoder.encodeEndElement();
            }
            if ((zAHLBAR != null)) {
                foreach (string nextItem in zAHLBAR) {
                    encoder.encodeStartElement("ZAHLBAR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    string value;
                    value = nextItem;
                    encoder.encodeChars(value);
                    encoder.encodeEndElement();
                }
            }
            if ((tEXT != null)) {
                foreach (string nextItem in tEXT) {
                    encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    string value;
                    value = nextItem;
                    encoder.encodeChars(value);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Emptiness is checked before the attribute loop, while the reader is still on the element
        /// node. `MoveToFirstAttribute` moves the reader onto attribute nodes.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            XmlTextReader r0 = (XmlTextReader)reader;
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool r0_res = r0.MoveToFirstAttribute(); r0_res; r0_res = r0.MoveToNextAttribute()) {
                {
                    String r0_text = r0.Value;
                    String r0_uri = r0.NamespaceURI;
                    String r0_name = r0.LocalName;
                    String r0_prefix = r0.Prefix;
                    // xsi and xmlns attributes are not data attributes, so they never reach
                    // `decodeAttr`; the namespace declarations were already taken by
                    // `decodeNamespaces`.
                    if ((r0_uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                        (r0_uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                        decodeAttr(r0_name, r0_uri, r0_prefix, r0_text, null, xbContext);
                    }
                }
            }
            // Passing null flags is accepted here because neither `validateAttrs` override reads
            // them.
            validateAttrs(null);
            // A nilled element must be empty, and its content is not decoded, so the child fields
            // keep their prior state.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// The xsi:type is written only when a declared type is given and differs from this type,
        /// so a plain element of the declared type carries no xsi:type.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if ((((XmlQualifiedName)(elemDeclType)) != null) && (!XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // Attributes have already been written, and the nil marker replaces the content. Set
            // child fields are therefore not encoded.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
    
    /// <summary>
    /// Adds four optional attributes in the response namespace and keeps the base child content
    /// unchanged.
    /// </summary>
    public class FI_DKZ20_A_Typ : auszugResponse_v1.DKZ20_A_Typ {
        
        /// <summary>
        /// Hides the base `XSD_TYPE`; `createObject` and this class's `encode` use it to identify
        /// the subtype.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/" +
                "Abfrage/v1/AuszugResponse", "FI_DKZ20_A_Typ");
        
        /// <summary>
        /// Each attribute is paired with a presence flag, as in the base class, and each getter
        /// throws while its flag is false.
        /// </summary>
        protected string vNR;
        protected bool _set_vNR;
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        public string getVNR() {
            if (!_set_vNR) {
                throw new XBException("field vNR not set");
            }
            return this.vNR;
        }
        
        public bool isSetVNR() {
            return _set_vNR;
        }
        
        public void setVNR(string value) {
            this.vNR = value;
            this._set_vNR = true;
        }
        
        /// <summary>
        /// Clears only the flag, so VNR is no longer encoded and the getter throws.
        /// </summary>
        public void setVNR() {
            this._set_vNR = false;
        }
        
        public string VNR {
            get {
                if (!_set_vNR) {
                    throw new XBException("field vNR not set");
                }
                return this.vNR;
            }
            set {
                this.vNR = value;
                this._set_vNR = true;
            }
        }
        
        /// <summary>
        /// Throws while unset instead of returning false.
        /// </summary>
        public bool getAUFRECHT() {
            if (!_set_aUFRECHT) {
                throw new XBException("field aUFRECHT not set");
            }
            return this.aUFRECHT;
        }
        
        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }
        
        public void setAUFRECHT(bool value) {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }
        
        /// <summary>
        /// Marks AUFRECHT absent for encoding; the stored bool stays.
        /// </summary>
        public void setAUFRECHT() {
            this._set_aUFRECHT = false;
        }
        
        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) {
                    throw new XBException("field aUFRECHT not set");
                }
                return this.aUFRECHT;
            }
            set {
                this.aUFRECHT = value;
                this._set_aUFRECHT = true;
            }
        }
        
        /// <summary>
        /// Same flag-guarded pattern; the value is the raw attribute text.
        /// </summary>
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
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
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        
        /// <summary>
        /// Same flag-guarded pattern as the other string attributes.
        /// </summary>
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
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
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }
        
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }
        
        /// <summary>
        /// Matches both the local name and the namespace. An unqualified attribute with an empty
        /// namespace falls through to the base, returns false, and is dropped. String attributes
        /// are stored raw, and only AUFRECHT is collapsed and parsed.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                text = XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // Passes unmatched names to the base so attributes declared higher up would still be
            // recognised.
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Writes the base attributes first, then each set attribute with the shared namespace
        /// prefix. AUFRECHT is lowercased for the same reason as PRIVILEG.
        /// </summary>
        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeAttrs(encoder, xbContext);
            if (_set_vNR) {
                string localVNR;
                localVNR = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, localVNR);
            }
            if (_set_aUFRECHT) {
                string localAUFRECHT;
                localAUFRECHT = this.aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, localAUFRECHT);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string localMIT_FIRMA_GELOESCHT_DURCH_VNR;
                localMIT_FIRMA_GELOESCHT_DURCH_VNR = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, localMIT_FIRMA_GELOESCHT_DURCH_VNR);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string localMIT_ZWL_GELOESCHT_DURCH_VNR;
                localMIT_ZWL_GELOESCHT_DURCH_VNR = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, localMIT_ZWL_GELOESCHT_DURCH_VNR);
            }
        }
        
        /// <summary>
        /// Calls the base with false so the base does not throw, then applies the leftover check
        /// here. Because no child elements are added, the result matches a base call with true.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            bool localHasMoreContent;
            localHasMoreContent = base.decodeContent(reader, xbContext, false);
            if ((decodeAllContent && localHasMoreContent)) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return localHasMoreContent;
        }
        
        /// <summary>
        /// The subtype has no child elements of its own.
        /// </summary>
        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeContent(encoder, xbContext);
        }
        
        /// <summary>
        /// Repeats the base steps. The `decodeAttr`, `validateAttrs` and `decodeContent` calls here
        /// reach this class's overrides, so VNR and the other attributes are picked up.
        /// </summary>
        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            XmlTextReader r0 = (XmlTextReader)reader;
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool r0_res = r0.MoveToFirstAttribute(); r0_res; r0_res = r0.MoveToNextAttribute()) {
                {
                    String r0_text = r0.Value;
                    String r0_uri = r0.NamespaceURI;
                    String r0_name = r0.LocalName;
                    String r0_prefix = r0.Prefix;
                    if ((r0_uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                        (r0_uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                        decodeAttr(r0_name, r0_uri, r0_prefix, r0_text, null, xbContext);
                    }
                }
            }
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Compares the declared type with the subtype name. When an element declares `DKZ20_A_Typ`
        /// but holds this object, xsi:type names `FI_DKZ20_A_Typ`, and `createObject` uses that
        /// name on decoding to build the subtype again.
        /// </summary>
        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if ((((XmlQualifiedName)(elemDeclType)) != null) && (!XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
