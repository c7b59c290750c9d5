/*
 * Maps one XML complex type to an object and back. The sequence is DATVON, DATBIS (which may be
 * nilled), a group read and written by FU_DKZ10_VN_Typ_3, and then between 1 and 13 TXTVERTR
 * strings. decode handles the attributes and calls decodeContent, which checks each child in
 * order. Plain text children are read with whitespace collapse, while TXTVERTR values pass through
 * FBString60.decode and FBString60.encode. TXTVERTR is kept as an array plus a separate count,
 * _length_tXTVERTR, and only the first count entries are meaningful. decodeContent reads the
 * elementEmpty flag that decode sets, so decode must run first.
 */
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xbinder", "1.0.1")]
    [global::System.SerializableAttribute()]
    public class FU_DKZ10_VN_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// Qualified type name that encode compares with the declared element type to decide
        /// whether xsi:type is written.
        /// </summary>
        public readonly static com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_VN_Typ");
        
        /// <summary>
        /// Holds only three names; the FU_DKZ10_VN_Typ_3 group is not listed and is recognized by
        /// its own acceptsElem.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR")};
        
        protected bool elementEmpty;
        
        /// <summary>
        /// Has no isSet method and its getter does not throw, so an unset DATVON reads as null.
        /// </summary>
        protected string dATVON;
        
        /// <summary>
        /// A null wrapper means DATBIS is missing, which the getters and encodeContent reject; a
        /// wrapper with isNilled true stands for an element written with xsi:nil and no value.
        /// </summary>
        protected com.objsys.xbinder.runtime.XBNillableElem<string> dATBIS;
        
        protected FU_DKZ10_VN_Typ_3 fU_DKZ10_VN_Typ_3;
        
        /// <summary>
        /// The backing array can be longer than the logical count: after decoding it always has 13
        /// slots, of which only _length_tXTVERTR are filled.
        /// </summary>
        protected string[] tXTVERTR;
        
        /// <summary>
        /// Number of valid TXTVERTR entries; the index checks, copies and the encoding loop all use
        /// it.
        /// </summary>
        protected int _length_tXTVERTR;
        
        public string getDATVON() {
            return this.dATVON;
        }
        
        public void setDATVON(string value) {
            this.dATVON = value;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DATVON {
            get {
                return this.dATVON;
            }
            set {
                this.dATVON = value;
            }
        }
        
        public com.objsys.xbinder.runtime.XBNillableElem<string> getDATBIS() {
            if ((this.dATBIS == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }
            return this.dATBIS;
        }
        
        public bool isSetDATBIS() {
            return (this.dATBIS != null);
        }
        
        public void setDATBIS(com.objsys.xbinder.runtime.XBNillableElem<string> value) {
            this.dATBIS = value;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public com.objsys.xbinder.runtime.XBNillableElem<string> DATBIS {
            get {
                if ((this.dATBIS == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
                }
                return this.dATBIS;
            }
            set {
                this.dATBIS = value;
            }
        }
        
        public FU_DKZ10_VN_Typ_3 getFU_DKZ10_VN_Typ_3() {
            if ((this.fU_DKZ10_VN_Typ_3 == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_VN_Typ_3 not set");
            }
            return this.fU_DKZ10_VN_Typ_3;
        }
        
        public bool isSetFU_DKZ10_VN_Typ_3() {
            return (this.fU_DKZ10_VN_Typ_3 != null);
        }
        
        public void setFU_DKZ10_VN_Typ_3(FU_DKZ10_VN_Typ_3 value) {
            this.fU_DKZ10_VN_Typ_3 = value;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public FU_DKZ10_VN_Typ_3 FU_DKZ10_VN_Typ_3 {
            get {
                if ((this.fU_DKZ10_VN_Typ_3 == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_VN_Typ_3 not set");
                }
                return this.fU_DKZ10_VN_Typ_3;
            }
            set {
                this.fU_DKZ10_VN_Typ_3 = value;
            }
        }
        
        /// <summary>
        /// Returns a copy trimmed to the count; for example, 2 decoded values in a 13-slot array
        /// give a 2-element array, and changing it does not affect this object.
        /// </summary>
        public string[] getTXTVERTR() {
            if ((this.tXTVERTR == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            string[] tmp = new string[this._length_tXTVERTR];
            global::System.Array.Copy(this.tXTVERTR, tmp, this._length_tXTVERTR);
            return tmp;
        }
        
        /// <summary>
        /// Bounds are checked against the count, not the array length, so slots past the count are
        /// out of reach.
        /// </summary>
        public string getTXTVERTR(int index) {
            if ((this.tXTVERTR == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            else {
                if ((index >= this._length_tXTVERTR)) {
                    throw new com.objsys.xbinder.runtime.XBArrayException(index);
                }
            }
            return this.tXTVERTR[index];
        }
        
        public int getTXTVERTRLength() {
            if ((this.tXTVERTR == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            return this._length_tXTVERTR;
        }
        
        public bool isSetTXTVERTR() {
            return (this.tXTVERTR != null);
        }
        
        /// <summary>
        /// Copies the caller's array, so later changes to it are not seen here, and the count
        /// becomes its length; a null argument fails on value.Length.
        /// </summary>
        public void setTXTVERTR(string[] value) {
            this.tXTVERTR = new string[value.Length];
            value.CopyTo(this.tXTVERTR, 0);
            this._length_tXTVERTR = value.Length;
        }
        
        /// <summary>
        /// Can only replace an existing entry; it cannot grow the count.
        /// </summary>
        public void setTXTVERTR(int index, string value) {
            if ((this.tXTVERTR == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            else {
                if ((index >= this._length_tXTVERTR)) {
                    throw new com.objsys.xbinder.runtime.XBArrayException(index);
                }
            }
            this.tXTVERTR[index] = value;
        }
        
        /// <summary>
        /// Allocates length null slots and counts all of them, so each slot should be filled
        /// through setTXTVERTR(index, value) before encoding.
        /// </summary>
        public void setTXTVERTR(int length) {
            this._length_tXTVERTR = length;
            this.tXTVERTR = new string[length];
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public string[] TXTVERTR {
            get {
                if ((this.tXTVERTR == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
                }
                string[] tmp = new string[this._length_tXTVERTR];
                global::System.Array.Copy(this.tXTVERTR, tmp, this._length_tXTVERTR);
                return tmp;
            }
            // Ends with a private copy of value and a count equal to its length, the same outcome
            // as setTXTVERTR(string[]).
            set {
                this.tXTVERTR = value;
                this.tXTVERTR = new string[value.Length];
                value.CopyTo(this.tXTVERTR, 0);
                this._length_tXTVERTR = value.Length;
            }
        }
        
        /// <summary>
        /// No attributes are defined, so these hooks do nothing and every attribute is reported as
        /// unhandled; they are virtual for derived types.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Returns whether an unconsumed element remains; with decodeAllContent true any leftover
        /// throws instead.
        /// </summary>
        protected virtual bool decodeContent(global::System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool go = false;
                string localName = null;
                string namespaceURI = null;
                // An empty element leaves go false, and the final else throws, because DATVON is
                // required.
                if ((this.elementEmpty == true)) {
                    go = false;
                }
                else {
                    go = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if ((go == true)) {
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if (((go == true) 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), namespaceURI, localName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Reads the element's text and collapses its whitespace; DATVON must be
                        // the first child, or an unexpected-element or occurrences error follows.
                        string textVal = reader.ReadString();
                        textVal = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(textVal);
                        this.dATVON = textVal;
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
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATVON");
                    }
                    if (((go == true) 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), namespaceURI, localName))) {
                        // The nil flag is read before ReadString moves past the element; a nilled
                        // DATBIS with any text, such as xsi:nil="true" around a value, throws, and
                        // a nilled DATBIS keeps elemValue unset.
                        this.dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<string>();
                        this.dATBIS.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string textVal = reader.ReadString();
                        if ((this.dATBIS.isNilled == true)) {
                            if ((textVal.Length != 0)) {
                                throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");
                            }
                        }
                        else {
                            textVal = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(textVal);
                            this.dATBIS.elemValue = textVal;
                        }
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
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATBIS");
                    }
                    // The group decides from the current name whether it starts here and then
                    // consumes its own elements. Afterwards go is simply the opposite of
                    // isEndContent, instead of the moveToContentElement step used elsewhere.
                    if (((go == true) 
                                && FU_DKZ10_VN_Typ_3.acceptsElem(namespaceURI, localName))) {
                        this.fU_DKZ10_VN_Typ_3 = new FU_DKZ10_VN_Typ_3();
                        this.fU_DKZ10_VN_Typ_3.decode(reader, xbContext);
                        go = !(com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader));
                        if ((go == true)) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if ((go == true)) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fU_DKZ10_VN_Typ_3");
                    }
                    // Both the count and the array are reset, so values from an earlier decode on
                    // this object are discarded.
                    this._length_tXTVERTR = 0;
                    this.tXTVERTR = new string[13];
                    if ((go == true)) {
                        while (((go == true) 
                                    && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])), namespaceURI, localName))) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string textVal = reader.ReadString();
                            this.tXTVERTR[this._length_tXTVERTR] = FBString60.decode(textVal, xbContext);
                            this._length_tXTVERTR = (this._length_tXTVERTR + 1);
                            go = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // Stops after 13 values. With a 14th TXTVERTR, go stays true on that
                            // element, and the decodeAllContent check below rejects it as
                            // unexpected.
                            if (((go != true) 
                                        || 13 <= this._length_tXTVERTR)) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Reaching the end with no TXTVERTR breaks the minimum of one and reports a
                    // count of 0.
                    if (((this._length_tXTVERTR < 1) 
                                && (go != true))) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(this._length_tXTVERTR, "tXTVERTR");
                    }
                    // No TXTVERTR but some other element present: that element is reported as
                    // unexpected.
                    if (((this._length_tXTVERTR == 0) 
                                && (go == true))) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                    }
                    // When the whole content must be consumed, any element left after the sequence
                    // throws.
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
        /// DATVON is written without a null check, unlike the other required fields.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string charValue = this.dATVON;
            encoder.encodeChars(charValue);
            encoder.encodeEndElement();
            if ((this.dATBIS == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS becomes an empty element carrying xsi:nil="true"; otherwise its
            // elemValue is written as text.
            if ((this.dATBIS.isNilled == true)) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                charValue = this.dATBIS.elemValue;
                encoder.encodeChars(charValue);
            }
            encoder.encodeEndElement();
            if ((this.fU_DKZ10_VN_Typ_3 == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_VN_Typ_3 not set");
            }
            // The group writes its own elements directly into this element's content, with no
            // wrapper element here.
            this.fU_DKZ10_VN_Typ_3.encode(encoder, xbContext);
            // The count must be between 1 and 13 and the array non-null. Because this check runs
            // after DATVON, DATBIS and the group, those elements are already in the encoder when
            // it throws.
            if ((((this.tXTVERTR == null) 
                        || (this._length_tXTVERTR < 1)) 
                        || (this._length_tXTVERTR > 13))) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(((this.tXTVERTR == null) ? 0 : this._length_tXTVERTR));
            }
            if ((this.tXTVERTR != null)) {
                for (int i1 = 0; (i1 < this._length_tXTVERTR); i1 = (i1 + 1)) {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // Each value passes through FBString60.encode before it is written, mirroring
                    // FBString60.decode on input.
                    charValue = FBString60.encode(this.tXTVERTR[i1], xbContext);
                    encoder.encodeChars(charValue);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Expects the reader on the start tag: namespaces and emptiness are recorded first, then
        /// attributes outside the xsi and xmlns namespaces go to decodeAttr.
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
                if (((namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(localName, namespaceURI, _prefix, valueStr, null, xbContext);
                }
                more = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            // A nilled element must be empty, and its content is not decoded.
            if ((isNilled == true)) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            this.decodeContent(reader, xbContext, decodeAllContent: true);
        }
        
        /// <summary>
        /// xsi:type is written only when elemDeclType is given and differs from XSD_TYPE. With
        /// ignoreContent, xsi:nil="true" replaces the content, so the checks in encodeContent are
        /// not run.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if (((elemDeclType != null) 
                        && (FU_DKZ10_VN_Typ.XSD_TYPE.equals(elemDeclType) != true))) {
                encoder.encodeXsiType(FU_DKZ10_VN_Typ.XSD_TYPE);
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
