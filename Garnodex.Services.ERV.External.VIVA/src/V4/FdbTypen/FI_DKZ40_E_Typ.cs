/*
 * Binds an XML complex type whose content is one to thirteen TEXT elements, each read and written
 * through FBString60. The values sit in an array with a separate count, _length_tEXT, which the
 * getters, the indexed setter and encodeContent use instead of the array length. decode records
 * whether the element is empty, passes attributes outside the xsi and xmlns namespaces to
 * decodeAttr, and then calls decodeContent, which depends on that recorded flag. encode optionally
 * adds xsi:type and writes either xsi:nil or the TEXT elements.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    public class FI_DKZ40_E_Typ : XBComplexType {
        /// <summary>
        /// Set by decode. When true, decodeContent throws XBOccurrencesException(0), since at least
        /// one TEXT is required.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Backing array. Decoding always allocates 13 slots, so when three TEXT elements are read
        /// only the first three slots are used and the count is 3.
        /// </summary>
        protected string[] tEXT;
        
        protected int _length_tEXT;
        
        public string[] getTEXT() {
            if ((this.tEXT == null)) {
                throw new XBException("field tEXT not set");
            }
            // Returns a copy trimmed to the count, so callers get exactly the decoded values and
            // cannot alter the stored array through it.
            string[] r_temp = new string[this._length_tEXT];
            System.Array.Copy(this.tEXT, r_temp, this._length_tEXT);
            return r_temp;
        }
        
        public string getTEXT(int index) {
            if ((this.tEXT == null)) {
                throw new XBException("field tEXT not set");
            }
            // An index at or past the count throws XBArrayException even where the 13-slot array
            // has room.
            if ((index >= this._length_tEXT)) {
                throw new XBArrayException(index);
            }
            return this.tEXT[index];
        }
        
        public int getTEXTLength() {
            if ((this.tEXT == null)) {
                throw new XBException("field tEXT not set");
            }
            return this._length_tEXT;
        }
        
        public bool isSetTEXT() {
            return (this.tEXT != null);
        }
        
        /// <summary>
        /// Copies the argument and takes its length as the count. encodeContent accepts it only if
        /// that length is 1 to 13.
        /// </summary>
        public void setTEXT(string[] value) {
            this.tEXT = new string[value.Length];
            value.CopyTo(this.tEXT, 0);
            this._length_tEXT = value.Length;
        }
        
        public void setTEXT(int index, string value) {
            if ((this.tEXT == null)) {
                throw new XBException("field tEXT not set");
            }
            if ((index >= this._length_tEXT)) {
                throw new XBArrayException(index);
            }
            this.tEXT[index] = value;
        }
        
        /// <summary>
        /// Creates length empty slots for later setTEXT(index, value) calls and sets the count to
        /// length.
        /// </summary>
        public void setTEXT(int length) {
            this._length_tEXT = length;
            this.tEXT = new string[length];
        }
        
        public string[] TEXT {
            get {
                if ((this.tEXT == null)) {
                    throw new XBException("field tEXT not set");
                }
                string[] r_temp = new string[this._length_tEXT];
                System.Array.Copy(this.tEXT, r_temp, this._length_tEXT);
                return r_temp;
            }
            // The setter ends up storing a copy of value with the count set to value.Length, the
            // same as setTEXT(string[]).
            set {
                this.tEXT = value;
                this.tEXT = new string[value.Length];
                value.CopyTo(this.tEXT, 0);
                this._length_tEXT = value.Length;
            }
        }
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ40_E_Typ");
        
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TEXT")};
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// No attributes are declared, so every attribute is reported as unhandled and dropped.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// Collects consecutive TEXT children starting from the first one. Two TEXT elements
        /// followed by the end of content give a count of 2 and a false result. A first child of
        /// another name gives XBUnexpectedElementException. With fourteen TEXT elements, thirteen
        /// are stored and the fourteenth is rejected by the decodeAllContent check.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool nextContentElement;
                if (this.elementEmpty) {
                    nextContentElement = false;
                }
                else {
                    nextContentElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (nextContentElement) {
                    string _localName = null;
                    string _namespaceURI = null;
                    _localName = reader.LocalName;
                    _namespaceURI = reader.NamespaceURI;
                    this._length_tEXT = 0;
                    // Capacity equals the maximum of 13, and the break at a count of 13 keeps the
                    // write index inside the array.
                    this.tEXT = new string[13];
                    if (nextContentElement) {
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ.particleInfo[0])), _namespaceURI, _localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string stringValue = reader.ReadString();
                            // There is no nil check, since TEXT values are not nillable; the text
                            // is converted by FBString60.decode.
                            this.tEXT[this._length_tEXT] = FBString60.decode(stringValue, xbContext);
                            this._length_tEXT = (this._length_tEXT + 1);
                            nextContentElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!nextContentElement
                                        || (this._length_tEXT >= 13)) {
                                break;
                            }
                            _localName = reader.LocalName;
                            _namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (((this._length_tEXT < 1) 
                                && !nextContentElement)) {
                        throw new XBOccurrencesException(this._length_tEXT, "tEXT");
                    }
                    // The first child is not TEXT, so no value was read and that element is
                    // reported by name.
                    if (((this._length_tEXT == 0) 
                                && nextContentElement)) {
                        throw new XBUnexpectedElementException(_namespaceURI, _localName);
                    }
                    // With decodeAllContent true, any element after the TEXT run, including a
                    // fourteenth TEXT, is rejected.
                    if ((decodeAllContent && nextContentElement)) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new XBOccurrencesException(0);
                }
                return nextContentElement;
            }
            catch (XmlException xmle) {
                throw new XBException(xmle.ToString(), xmle);
            }
        }
        
        /// <summary>
        /// The count must be 1 to 13 before anything is written; for example, setTEXT(0) or an
        /// unset array throws XBOccurrencesException with 0. Each value is then written as its own
        /// TEXT element after FBString60.encode.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (((this.tEXT == null) 
                        || ((this._length_tEXT < 1) 
                        || (this._length_tEXT > 13)))) {
                throw new XBOccurrencesException(((this.tEXT == null) ? 0 : this._length_tEXT));
            }
            if ((this.tEXT != null)) {
                int i;
                for (i = 0; (i < this._length_tEXT); i = (i + 1)) {
                    encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string xbText = FBString60.encode(this.tEXT[i], xbContext);
                    encoder.encodeChars(xbText);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// A nilled element must be empty and leaves tEXT unchanged. Otherwise decodeContent runs
        /// with decodeAllContent true, so nothing may follow the TEXT elements.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool nextAttribute = reader.MoveToFirstAttribute();
            while (nextAttribute) {
                string value = reader.Value;
                string ns = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(localName, ns, prefix, value, null, xbContext);
                }
                nextAttribute = reader.MoveToNextAttribute();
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
        /// xsi:type is added only for a given declared type other than XSD_TYPE. With ignoreContent
        /// true only xsi:nil is written, so tEXT need not be set.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if ((((System.Xml.XmlQualifiedName)(elemDeclType)) 
                        != ((System.Xml.XmlQualifiedName)(null)))) {
                if ((XSD_TYPE.equals(elemDeclType) != true)) {
                    encoder.encodeXsiType(XSD_TYPE);
                }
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
