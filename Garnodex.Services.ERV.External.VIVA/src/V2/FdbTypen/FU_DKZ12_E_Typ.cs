/*
 * Converts between a class holding a string and a decimal and an XML complex type whose content is
 * a WHR element followed by a KAPITAL_PRIVILEG element. decode records whether the start tag is
 * empty and forwards its attributes. It then calls decodeContent, which demands exactly the two
 * children in order and throws otherwise. encode writes namespaces, xsi:type when the declared
 * type is another one, and then either xsi:nil or the two children via encodeContent. FBGross3
 * handles WHR text in both directions, while KAPITAL_PRIVILEG is parsed and formatted as a
 * decimal.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    public class FU_DKZ12_E_Typ : XBComplexType {
        
        /// <summary>
        /// decode fills this from the start tag; decodeContent reads it so that an empty element
        /// goes directly to the occurrences exception without moving the reader.
        /// </summary>
        protected bool elementEmpty = false;
        
        /// <summary>
        /// The same field backs getWHR, setWHR and the WHR property.
        /// </summary>
        protected string wHR;
        
        /// <summary>
        /// Remains 0 when a nilled element is decoded, with wHR remaining null.
        /// </summary>
        protected decimal kAPITAL_PRIVILEG;
        
        public string getWHR() {
            return this.wHR;
        }
        
        public void setWHR(string value) {
            this.wHR = value;
        }
        
        public string WHR {
            get {
                return this.wHR;
            }
            set {
                this.wHR = value;
            }
        }
        
        public decimal getKAPITAL_PRIVILEG() {
            return this.kAPITAL_PRIVILEG;
        }
        
        public void setKAPITAL_PRIVILEG(decimal value) {
            this.kAPITAL_PRIVILEG = value;
        }
        
        public decimal KAPITAL_PRIVILEG {
            get {
                return this.kAPITAL_PRIVILEG;
            }
            set {
                this.kAPITAL_PRIVILEG = value;
            }
        }
        
        /// <summary>
        /// Does nothing in this type; being virtual lets a subclass enforce attributes, and decode
        /// always calls it with null.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Returns false unconditionally, so forwarded attributes are dropped.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// Reads WHR and then KAPITAL_PRIVILEG, returning whether the reader is left on a content
        /// element, true only if decodeAllContent is false and more siblings follow. For example,
        /// an element containing only KAPITAL_PRIVILEG fails at WHR with
        /// XBUnexpectedElementException, and one with WHR, KAPITAL_PRIVILEG and a third child fails
        /// at the end when decodeAllContent is true.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            
            try {
                bool inContent;
                if (this.elementEmpty) {
                    inContent = false;
                }
                else {
                    inContent = XMLStreamHelper.moveToContentElement(reader);
                }
                // enter sequence: WHR
                if (inContent) {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // Distinguishes two failures: another element in WHR's place is unexpected, no
                    // element at all means WHR is missing.
                    if (inContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string et = reader.ReadString();
                        this.wHR = FBGross3.decode(et, xbContext);
                        // The reader advances past the WHR text, and the captured names change
                        // only if a next element exists, which is what the KAPITAL_PRIVILEG test
                        // below compares.
                        inContent = XMLStreamHelper.moveToContentElement(reader);
                        if (inContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (inContent) {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "wHR");
                        }
                    }
                    // enter sequence: KAPITAL_PRIVILEG
                    if (inContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string et = reader.ReadString();
                        // Collapsing whitespace before parsing means text with leading or trailing
                        // whitespace still yields a decimal.
                        et = XBSimpleType.whitespaceCollapse(et);
                        this.kAPITAL_PRIVILEG = XBSimpleType.parseDecimal(et);
                        inContent = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (inContent) {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "kAPITAL_PRIVILEG");
                        }
                    }
                    // When all content must be consumed, any element after KAPITAL_PRIVILEG raises
                    // an exception.
                    if (decodeAllContent && inContent) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // An empty element, or one without a child element, ends here because WHR must
                    // come first.
                    throw new XBOccurrencesException(0);
                }
                return inContent;
            }
            catch (XmlException e) {
                // Wraps XmlException from the reader into XBException, keeping the original as the
                // cause.
                throw new XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Emits WHR and KAPITAL_PRIVILEG in sequence order, unconditionally.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("WHR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string et = FBGross3.encode(this.wHR, xbContext);
            encoder.encodeChars(et);
            encoder.encodeEndElement();
            encoder.encodeStartElement("KAPITAL_PRIVILEG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // 0 is written as plain 0; other values, for example 250.75, are formatted by
            // formatDecimal using the fixed arguments shown.
            et = (this.kAPITAL_PRIVILEG != 0) ? XBSimpleType.formatDecimal(this.kAPITAL_PRIVILEG, 20, 4, 0, 0, false, false, false) : "0";
            encoder.encodeCharsNoEscaping(et);
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// encode tests this against the declared element type to decide on writing xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ12_E_Typ");
        
        /// <summary>
        /// Child names in sequence order, WHR at index 0 and KAPITAL_PRIVILEG at index 1, used by
        /// decodeContent when matching.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "WHR"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KAPITAL_PRIVILEG")};
        
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // Read while the reader is on the start tag; the attribute loop that follows moves it
            // onto the attributes.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attr = reader.MoveToFirstAttribute(); attr; attr = reader.MoveToNextAttribute()) {
                string attrVal = reader.Value;
                string nsUri = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Skips attributes in the schema-instance and xmlns namespaces and forwards every
                // other attribute to decodeAttr.
                if ((("http://www.w3.org/2001/XMLSchema-instance".CompareTo(nsUri) != 0) 
                            && ("http://www.w3.org/2000/xmlns/".CompareTo(nsUri) != 0))) {
                    this.decodeAttr(localName, nsUri, prefix, attrVal, null, xbContext);
                }
            }
            this.validateAttrs(null);
            // A nilled element must have no content; decoding stops with the fields at their
            // defaults.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // With decodeAllContent true, trailing elements cause an exception; the boolean result
            // is ignored.
            this.decodeContent(reader, xbContext, true);
        }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // Writes xsi:type only when a declared type is given and it differs from XSD_TYPE.
            if (((elemDeclType != null) 
                        && (XSD_TYPE.equals(elemDeclType) != true))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes are emitted first; ignoreContent then adds xsi:nil="true" and returns
            // before any children are written.
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
}
