/*
 * Maps four XML schema types from a single namespace onto objects that decode themselves from an
 * XmlTextReader and encode themselves through an XBXmlEncoder. FUNH_Typ and
 * FUNK_Typ_VSBALLE_VSBEIDE each hold a fixed sequence of required text elements, six and two.
 * FBFUNH_ELEM and FUNK_Typ_VSBALLE each hold a repeating list of those types and pass every child
 * element to the child's own decode and encode. A decode call records whether the element is
 * empty, walks its attributes, and then calls decodeContent, which reads child elements strictly
 * in particleInfo order. encode mirrors this by writing namespaces, an optional xsi:type and
 * attributes, then either the content or xsi:nil. decodeContent reads the elementEmpty flag that
 * decode sets just before it, so it relies on decode having run first at the same reader position.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1 {
    /// <summary>
    /// Holds six string values that map to the child elements FKEN, AUSLAND, RFORM, EIGENS, ORGFORM
    /// and Z_M_V. decodeContent requires all six in exactly that order; a value stays null until it
    /// is set or decoded.
    /// </summary>
    public class FUNH_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// Qualified name of this schema type. encode compares it with the declared element type to
        /// decide whether to write an xsi:type attribute.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNH_Typ");
        
        /// <summary>
        /// Expected child element names in document order. decodeContent checks index 0 through 5
        /// one after another, so reordering the entries changes which element is expected at each
        /// step.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FKEN"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "AUSLAND"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "RFORM"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EIGENS"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORGFORM"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "Z_M_V")};
        
        /// <summary>
        /// Set by decode from the start tag, before the attribute loop moves the reader. When true,
        /// decodeContent does not move the reader and treats the element as having no children.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Backing fields for the six child values. The get/set methods and the property of the
        /// same name read and write the same field, so either style can be used.
        /// </summary>
        protected string fKEN;
        
        protected string aUSLAND;
        
        protected string rFORM;
        
        protected string eIGENS;
        
        protected string oRGFORM;
        
        protected string z_M_V;
        
        public string getFKEN() {
            return this.fKEN;
        }
        
        public void setFKEN(string value) {
            this.fKEN = value;
        }

        public string FKEN {
            get {
                return this.fKEN;
            }
            set {
                this.fKEN = value;
            }
        }

        public string getAUSLAND() {
            return this.aUSLAND;
        }
        
        public void setAUSLAND(string value) {
            this.aUSLAND = value;
        }

        public string AUSLAND {
            get {
                return this.aUSLAND;
            }
            set {
                this.aUSLAND = value;
            }
        }

        public string getRFORM() {
            return this.rFORM;
        }
        
        public void setRFORM(string value) {
            this.rFORM = value;
        }

        public string RFORM {
            get {
                return this.rFORM;
            }
            set {
                this.rFORM = value;
            }
        }

        public string getEIGENS() {
            return this.eIGENS;
        }
        
        public void setEIGENS(string value) {
            this.eIGENS = value;
        }

        public string EIGENS {
            get {
                return this.eIGENS;
            }
            set {
                this.eIGENS = value;
            }
        }

        public string getORGFORM() {
            return this.oRGFORM;
        }
        
        public void setORGFORM(string value) {
            this.oRGFORM = value;
        }

        public string ORGFORM {
            get {
                return this.oRGFORM;
            }
            set {
                this.oRGFORM = value;
            }
        }

        public string getZ_M_V() {
            return this.z_M_V;
        }
        
        public void setZ_M_V(string value) {
            this.z_M_V = value;
        }

        public string Z_M_V {
            get {
                return this.z_M_V;
            }
            set {
                this.z_M_V = value;
            }
        }
        
        /// <summary>
        /// No attributes are declared for this type, so there is nothing to check; decode passes
        /// null for the presence flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Returns false for every attribute. Any attribute outside the xsi and xmlns namespaces is
        /// therefore read by decode and then ignored.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        /// <summary>
        /// Writes nothing because this type carries no attributes. The method is virtual, and
        /// encode calls it before the content, so attributes from an override would appear ahead of
        /// the child elements.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Reads the six child elements as plain strings in schema order and returns whether the
        /// reader still sits on a further content element afterwards. Each step accepts only the
        /// element at the matching particleInfo index; a different name throws
        /// XBUnexpectedElementException. Example: FKEN, AUSLAND, RFORM, EIGENS, ORGFORM and then
        /// EIGENS again passes five steps and fails at the sixth with an unexpected-element error
        /// naming EIGENS.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContent;
                // An empty start tag has no children, so the reader is left where it is.
                if (this.elementEmpty) {
                    moreContent = false;
                }
                else {
                    // Advances to the first child element; the boolean result is used as whether
                    // one was found.
                    moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent) {
                    string content;
                    string localName = null;
                    string namespaceURI = null;
                    // Name and namespace are cached so that each step can test the current element
                    // and, on a mismatch, report it.
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), namespaceURI, localName)) {
                        // Schema-location attributes on the child are passed to the context before
                        // ReadString consumes the child's text.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString returns the element's text content and leaves the reader at
                        // the end of this child. moveToContentElement then steps to the next
                        // sibling element, if there is one.
                        content = reader.ReadString();
                        this.fKEN = content;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        // The cached name is refreshed only when another element follows.
                        // Otherwise the next step's moreContent test fails first.
                        if (moreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fKEN");
                        }
                    }
                    // Each later step repeats this pattern: it accepts the element only if one
                    // remains and its name matches the next particleInfo entry.
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        content = reader.ReadString();
                        this.aUSLAND = content;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        // Two cases reach this branch. A foreign element standing here is reported
                        // as unexpected; running out of elements after FKEN reports aUSLAND as
                        // missing with a count of 0.
                        if (moreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else {
                            // For example, an element holding only FKEN ends here, because
                            // moveToContentElement returned false after FKEN.
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aUSLAND");
                        }
                    }
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])), namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        content = reader.ReadString();
                        this.rFORM = content;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else {
                            // The same rule applies at every position: the name given to
                            // XBOccurrencesException is the field of the first element that was
                            // not found.
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "rFORM");
                        }
                    }
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[3])), namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        content = reader.ReadString();
                        this.eIGENS = content;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "eIGENS");
                        }
                    }
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[4])), namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        content = reader.ReadString();
                        this.oRGFORM = content;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "oRGFORM");
                        }
                    }
                    // Z_M_V is the last expected element, so the name is not cached again; the
                    // trailing check below reads the reader directly.
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[5])), namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        content = reader.ReadString();
                        this.z_M_V = content;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (moreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "z_M_V");
                        }
                    }
                    // With decodeAllContent true, which decode always passes, any element still
                    // left after Z_M_V is rejected. The & evaluates both operands but gives the
                    // same result as && here.
                    if ((decodeAllContent & moreContent)) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached when the element is empty or contains no child element. All six
                    // children are required, so the absence is reported as an occurrence error.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                // After a full decode with decodeAllContent true the value here is false, since
                // true would already have thrown. With false passed in, the caller can get true
                // back and continue with the following element.
                return moreContent;
            }
            catch (System.Xml.XmlException e1) {
                // An XmlException from the reader is wrapped in XBException, with the original
                // kept as the inner exception, so reader errors surface as the binding's exception
                // type.
                throw new com.objsys.xbinder.runtime.XBException(e1.ToString(), e1);
            }
        }

        /// <summary>
        /// Writes the six children in the order decodeContent expects: for each, a start element in
        /// the _FdbWertetabellen_v1 namespace, its text, and an end element. No field is checked
        /// first, so all six elements are always emitted.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            encoder.encodeStartElement("FKEN", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            string fKENVal = fKEN;
            encoder.encodeChars(fKENVal);
            encoder.encodeEndElement();
            encoder.encodeStartElement("AUSLAND", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            string aUSLANDVal = aUSLAND;
            encoder.encodeChars(aUSLANDVal);
            encoder.encodeEndElement();
            encoder.encodeStartElement("RFORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            string rFORMVal = rFORM;
            encoder.encodeChars(rFORMVal);
            encoder.encodeEndElement();
            encoder.encodeStartElement("EIGENS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            string eIGENSVal = eIGENS;
            encoder.encodeChars(eIGENSVal);
            encoder.encodeEndElement();
            encoder.encodeStartElement("ORGFORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            string oRGFORMVal = oRGFORM;
            encoder.encodeChars(oRGFORMVal);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Z_M_V", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            string z_M_VVal = z_M_V;
            encoder.encodeChars(z_M_VVal);
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// Reads one FUNH_Typ element; the reader must be on its start tag. A true isNilled means
        /// the element carries xsi:nil and is expected to be empty.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            // Namespace declarations are recorded first, while the reader is still on the element
            // node.
            this.decodeNamespaces(reader);
            // Emptiness is captured here, before the attribute loop moves the reader off the
            // element node.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool attrMore = reader.MoveToFirstAttribute();
            while (attrMore) {
                string attrVal = reader.Value;
                string attrURI = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace and namespace declarations are
                // skipped here; only the remaining ones reach decodeAttr.
                if (((attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(attrName, attrURI, prefix, attrVal, null, xbContext);
                }
                attrMore = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            // A nilled element must not have content. assertEmptyElement checks this,
            // decodeContent is skipped, and every field keeps its current value.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                // Content is decoded with decodeAllContent true, so trailing unexpected elements
                // throw; the returned flag is discarded.
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes the namespaces, attributes and content of an element whose start tag the caller
        /// has already opened. The caller also closes it, as FBFUNH_ELEM.encodeContent does for
        /// each item.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // xsi:type is added only when the declared element type is known and differs from this
            // type. With a null elemDeclType, as the list types pass for their items, no xsi:type
            // is written.
            if (((elemDeclType != null) 
                        && (XSD_TYPE.equals(elemDeclType) != true))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // When ignoreContent is set, xsi:nil="true" is written in place of all child elements.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
    
    /// <summary>
    /// Wraps zero or more FUNHElement children, each a FUNH_Typ, into a list. Unlike FUNH_Typ, none
    /// of its children is required.
    /// </summary>
    public class FBFUNH_ELEM : com.objsys.xbinder.runtime.XBComplexType {
        
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNH_ELEM");
        
        /// <summary>
        /// Single expected child name; decodeContent matches every child against it.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNHElement")};
        
        /// <summary>
        /// Same role as in FUNH_Typ: set in decode, read by decodeContent to skip moving the
        /// reader.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Null means not set. decodeContent replaces it with a fresh list, and encodeContent
        /// writes nothing while it is null.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNH_Typ> fUNHElement;
        
        /// <summary>
        /// Creates an empty list on first access, so after this call isSetFUNHElement returns true
        /// even if no item was added.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNH_Typ> getFUNHElement() {
            if ((this.fUNHElement == null)) {
                this.fUNHElement = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNH_Typ>();
            }
            return this.fUNHElement;
        }
        
        /// <summary>
        /// Tells a list that was never created, or was cleared by unsetFUNHElement, apart from an
        /// empty list.
        /// </summary>
        public bool isSetFUNHElement() {
            return (this.fUNHElement != null);
        }
        
        /// <summary>
        /// Afterwards encodeContent emits no FUNHElement children, and the next getter call starts
        /// a new empty list.
        /// </summary>
        public void unsetFUNHElement() {
            this.fUNHElement = null;
        }

        /// <summary>
        /// Behaves like getFUNHElement, including the lazy creation. There is no setter, so the
        /// list is changed in place or reset through unsetFUNHElement.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNH_Typ> FUNHElement {
            get {
                if ((this.fUNHElement == null)) {
                    this.fUNHElement = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNH_Typ>();
                }
                return this.fUNHElement;
            }
        }
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Ignores every attribute, as in FUNH_Typ.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Collects consecutive FUNHElement children into a new list and returns whether another
        /// content element follows. An empty element, or one without child elements, returns false
        /// without throwing and leaves fUNHElement as it was. Example: three FUNHElement children
        /// give a list of three items and a return of false. A foreign element after the second
        /// child leaves two items and, with decodeAllContent true, throws
        /// XBUnexpectedElementException.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContent;
                if (this.elementEmpty) {
                    moreContent = false;
                }
                else {
                    moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent) {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    int i = 0;
                  // Any previous list is replaced rather than appended to, so decoding the same
                  // object twice does not accumulate items. The field is assigned before the loop,
                  // so items already read stay in it if a later child throws.
                  this.fUNHElement = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNH_Typ>();
                    if (moreContent) {
                        // The loop runs while the current element is FUNHElement; the first
                        // element with another name ends it with moreContent still true.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), namespaceURI, localName)) {
                            // Each child gets its own FUNH_Typ, which reads its start tag and all
                            // its children. isNilled is passed as false, so every child must
                            // contain its six elements or its decode throws.
                            Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNH_Typ newChild = new Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNH_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            newChild.decode(reader, xbContext, false, false);
                            this.fUNHElement.Add(newChild);
                            i++;
                            // After the child's decode the reader is at the end of that child.
                            // This call moves to the next sibling element, and the loop stops when
                            // none is left.
                            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moreContent) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // A non-matching element left after the loop is rejected here when
                    // decodeAllContent is true.
                    if ((decodeAllContent & moreContent)) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moreContent;
            }
            catch (System.Xml.XmlException e1) {
                throw new com.objsys.xbinder.runtime.XBException(e1.ToString(), e1);
            }
        }

        /// <summary>
        /// Writes each list item inside its own FUNHElement start and end tags and passes a null
        /// declared type, so items never get xsi:type. Both a null list and an empty list produce
        /// no output.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((this.fUNHElement != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNH_Typ item in fUNHElement) {
                    encoder.encodeStartElement("FUNHElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Same flow as FUNH_Typ.decode. For a nilled element decodeContent is skipped, so the list
        /// keeps its previous state.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool attrMore = reader.MoveToFirstAttribute();
            while (attrMore) {
                string attrVal = reader.Value;
                string attrURI = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string prefix = reader.Prefix;
                if (((attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(attrName, attrURI, prefix, attrVal, null, xbContext);
                }
                attrMore = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Same flow as FUNH_Typ.encode; the content written is the FUNHElement list.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if (((elemDeclType != null) 
                        && (XSD_TYPE.equals(elemDeclType) != true))) {
                encoder.encodeXsiType(XSD_TYPE);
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
    
    /// <summary>
    /// Holds a pair of required string elements, CODE then TEXT, which are read and written in that
    /// order.
    /// </summary>
    public class FUNK_Typ_VSBALLE_VSBEIDE : com.objsys.xbinder.runtime.XBComplexType {
        
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNK_Typ_VSBALLE_VSBEIDE");
        
        /// <summary>
        /// CODE at index 0 and TEXT at index 1; decodeContent checks them in that order.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "CODE"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "TEXT")};
        
        protected bool elementEmpty;
        
        /// <summary>
        /// Backing fields read and written both by the get/set methods and by the properties of the
        /// same name.
        /// </summary>
        protected string cODE;
        
        protected string tEXT;
        
        public string getCODE() {
            return this.cODE;
        }
        
        public void setCODE(string value) {
            this.cODE = value;
        }

        public string CODE {
            get {
                return this.cODE;
            }
            set {
                this.cODE = value;
            }
        }

        public string getTEXT() {
            return this.tEXT;
        }
        
        public void setTEXT(string value) {
            this.tEXT = value;
        }

        public string TEXT {
            get {
                return this.tEXT;
            }
            set {
                this.tEXT = value;
            }
        }
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Ignores every attribute, so non-xsi, non-xmlns attributes on this element have no
        /// effect.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Uses the same step-by-step scheme as FUNH_Typ.decodeContent, with two steps. Example:
        /// CODE then TEXT decode into cODE and tEXT and return false. TEXT alone throws
        /// XBUnexpectedElementException for TEXT at the first step. CODE alone throws
        /// XBOccurrencesException naming tEXT, since moreContent is false at the second step.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContent;
                if (this.elementEmpty) {
                    moreContent = false;
                }
                else {
                    moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent) {
                    string content;
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The element's text becomes cODE; the reader then moves on to look for
                        // TEXT.
                        content = reader.ReadString();
                        this.cODE = content;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "cODE");
                        }
                    }
                    // TEXT is the last expected element, so the cached name is not refreshed after
                    // it.
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        content = reader.ReadString();
                        this.tEXT = content;
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (moreContent) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "tEXT");
                        }
                    }
                    // Any element after TEXT fails here when decodeAllContent is true.
                    if ((decodeAllContent & moreContent)) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // An empty element, or one with no child element, is rejected because CODE is
                    // required.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return moreContent;
            }
            catch (System.Xml.XmlException e1) {
                throw new com.objsys.xbinder.runtime.XBException(e1.ToString(), e1);
            }
        }

        /// <summary>
        /// Writes CODE and then TEXT, matching the order decodeContent demands; both are always
        /// emitted.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            encoder.encodeStartElement("CODE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            string cODEVal = cODE;
            encoder.encodeChars(cODEVal);
            encoder.encodeEndElement();
            encoder.encodeStartElement("TEXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            string tEXTVal = tEXT;
            encoder.encodeChars(tEXTVal);
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// Reads one CODE/TEXT pair element; with isNilled true it only asserts that the element is
        /// empty and leaves both fields unchanged.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool attrMore = reader.MoveToFirstAttribute();
            while (attrMore) {
                string attrVal = reader.Value;
                string attrURI = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string prefix = reader.Prefix;
                if (((attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(attrName, attrURI, prefix, attrVal, null, xbContext);
                }
                attrMore = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes xsi:type only when a differing declared type is given; list parents pass null, so
        /// items are written without it.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if (((elemDeclType != null) 
                        && (XSD_TYPE.equals(elemDeclType) != true))) {
                encoder.encodeXsiType(XSD_TYPE);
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
    
    /// <summary>
    /// Holds a list of VSBEIDE children, each a FUNK_Typ_VSBALLE_VSBEIDE, handled the same way
    /// FBFUNH_ELEM handles FUNHElement.
    /// </summary>
    public class FUNK_Typ_VSBALLE : com.objsys.xbinder.runtime.XBComplexType {
        
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUNK_Typ_VSBALLE");
        
        /// <summary>
        /// Single expected child name, matched for every child in decodeContent.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "VSBEIDE")};
        
        protected bool elementEmpty;
        
        /// <summary>
        /// Null means not set; encodeContent writes nothing while it is null.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNK_Typ_VSBALLE_VSBEIDE> vSBEIDE;
        
        /// <summary>
        /// Lazily creates an empty list, which makes isSetVSBEIDE return true from then on.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNK_Typ_VSBALLE_VSBEIDE> getVSBEIDE() {
            if ((this.vSBEIDE == null)) {
                this.vSBEIDE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNK_Typ_VSBALLE_VSBEIDE>();
            }
            return this.vSBEIDE;
        }
        
        /// <summary>
        /// False only before the first getter call, after unsetVSBEIDE, or when decoding has not
        /// yet filled the list.
        /// </summary>
        public bool isSetVSBEIDE() {
            return (this.vSBEIDE != null);
        }
        
        /// <summary>
        /// Clears the list so that no VSBEIDE children are encoded.
        /// </summary>
        public void unsetVSBEIDE() {
            this.vSBEIDE = null;
        }

        /// <summary>
        /// Read-only property with the same lazy creation as getVSBEIDE; items are added to the
        /// returned list directly.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNK_Typ_VSBALLE_VSBEIDE> VSBEIDE {
            get {
                if ((this.vSBEIDE == null)) {
                    this.vSBEIDE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNK_Typ_VSBALLE_VSBEIDE>();
                }
                return this.vSBEIDE;
            }
        }
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Collects consecutive VSBEIDE children into a new list and returns whether another
        /// content element follows. No child is required, so an empty element returns false and
        /// leaves vSBEIDE unchanged. Example: two VSBEIDE elements, each with CODE and TEXT, yield
        /// a list of two. A VSBEIDE that lacks TEXT throws from the child's decode while the list
        /// holds the items read before it.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContent;
                if (this.elementEmpty) {
                    moreContent = false;
                }
                else {
                    moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent) {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    int i = 0;
                  // A fresh list replaces any earlier one, so a second decode starts from zero
                  // items.
                  this.vSBEIDE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNK_Typ_VSBALLE_VSBEIDE>();
                    if (moreContent) {
                        // Stops at the first element not named VSBEIDE, leaving moreContent true
                        // for the trailing check.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), namespaceURI, localName)) {
                            Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNK_Typ_VSBALLE_VSBEIDE newChild = new Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNK_Typ_VSBALLE_VSBEIDE();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The child reads its own start tag, attributes and CODE/TEXT content;
                            // isNilled is false, so both elements are required in each child.
                            newChild.decode(reader, xbContext, false, false);
                            this.vSBEIDE.Add(newChild);
                            i++;
                            // Moves past the decoded child to the next sibling element; the loop
                            // ends when there is none.
                            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moreContent) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // An element other than VSBEIDE after the list is rejected here when
                    // decodeAllContent is true.
                    if ((decodeAllContent & moreContent)) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moreContent;
            }
            catch (System.Xml.XmlException e1) {
                throw new com.objsys.xbinder.runtime.XBException(e1.ToString(), e1);
            }
        }

        /// <summary>
        /// Wraps each item in VSBEIDE start and end tags and has the item write its own CODE and
        /// TEXT; a null or empty list writes no children.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((this.vSBEIDE != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1.FUNK_Typ_VSBALLE_VSBEIDE item in vSBEIDE) {
                    encoder.encodeStartElement("VSBEIDE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Same flow as FBFUNH_ELEM.decode, with VSBEIDE children in place of FUNHElement children.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool attrMore = reader.MoveToFirstAttribute();
            while (attrMore) {
                string attrVal = reader.Value;
                string attrURI = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string prefix = reader.Prefix;
                if (((attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(attrName, attrURI, prefix, attrVal, null, xbContext);
                }
                attrMore = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes namespaces, an optional xsi:type, and then either xsi:nil or the VSBEIDE list.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if (((elemDeclType != null) 
                        && (XSD_TYPE.equals(elemDeclType) != true))) {
                encoder.encodeXsiType(XSD_TYPE);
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
