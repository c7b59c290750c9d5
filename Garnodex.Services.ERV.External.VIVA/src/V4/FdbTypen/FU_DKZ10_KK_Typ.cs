/*
 * Holds a record made of a DATVON text, a required but nillable DATBIS, a nested FU_DKZ10_KK_Typ_3
 * group, and one to thirteen TXTVERTR strings, read and written in that order. decode and encode
 * follow the same steps as the other complex types: record namespaces and emptiness, skip xsi and
 * xmlns attributes, then call decodeContent or encodeContent. TXTVERTR is stored in an array
 * together with a separate count, and its getters copy out only the counted entries. The nested
 * group decides for itself which element it accepts and reads and writes its own elements, so no
 * wrapper element name is written for it here.
 */
#pragma warning disable 1591

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    
    
    /// <summary>
    /// Class ?? for global type FU_DKZ10_KK_Typ.<br />
    /// Target Namespace: ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen
    /// </summary>
    // <complexType name="FU_DKZ10_KK_Typ">
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xbinder", "6.0.0.0-b020")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FU_DKZ10_KK_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// encode compares this name with the declared element type and writes it as xsi:type when
        /// they differ.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_KK_Typ");
        
        /// <summary>
        /// Set by decode from checkEmptyElement. When true, decodeContent reads no children and
        /// throws an occurrence error.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Child names in schema order, used by fixed index: 0 is DATVON, 1 is DATBIS, 2 is
        /// TXTVERTR. The nested group is not listed because decodeContent matches it through
        /// FU_DKZ10_KK_Typ_3.acceptsElem.
        /// </summary>
        protected static object[] particleInfo = {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "DATVON"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "DATBIS"), 
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
                        "TXTVERTR")};
        
        // <element name="DATVON" type="FBTypen:FBDatumFLW" nillable="false" minOccurs="1" maxOccurs="1">
        protected string dATVON;
        
        /// <summary>
        /// XML schema local name for <c>DATVON</c>.
        /// </summary>
        public string getDATVON() {
            // Returns null when unset, unlike the other getters, and there is no isSet method for
            // DATVON. encodeContent writes this value without a null check.
            return dATVON;
        }
        
        /// <summary>
        /// XML schema local name for <c>DATVON</c>.
        /// </summary>
        public void setDATVON(string value) {
            this.dATVON = value;
        }
        
        /// <summary>
        /// XML schema element name for <c>DATVON</c>.
        /// </summary>
        public string DATVON {
            set {
                this.dATVON = value;
            }
            get {
                return this.dATVON;
            }
        }
        
        // <element name="DATBIS" type="FBTypen:FBDatumFLW" nillable="true" minOccurs="1" maxOccurs="1">
        protected com.objsys.xbinder.runtime.XBNillableElem<string> dATBIS;
        
        /// <summary>
        /// XML schema local name for <c>DATBIS</c>.
        /// </summary>
        public com.objsys.xbinder.runtime.XBNillableElem<string> getDATBIS() {
            // The returned wrapper carries isNilled and elemValue. An unset field throws;
            // isSetDATBIS is the non-throwing check.
            if (null == this.dATBIS) {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }
            return this.dATBIS;
        }
        
        /// <summary>
        /// Check if <c>DATBIS</c> is set.
        /// </summary>
        public bool isSetDATBIS() {
            return null != this.dATBIS;
        }
        
        /// <summary>
        /// XML schema local name for <c>DATBIS</c>.
        /// </summary>
        public void setDATBIS(com.objsys.xbinder.runtime.XBNillableElem<string> value) {
            // Setting null makes encodeContent throw when it reaches DATBIS.
            this.dATBIS = value;
        }
        
        /// <summary>
        /// XML schema element name for <c>DATBIS</c>.<br />
        /// </summary>
        public com.objsys.xbinder.runtime.XBNillableElem<string> DATBIS {
            set {
                this.dATBIS = value;
            }
            get {
                if (null == this.dATBIS) {
                    throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
                }
                return this.dATBIS;
            }
        }
        
        // <element name="FU_DKZ10_KK_Typ_3" type="FBTypen:FUFunktionsdatenFLW" nillable="false" minOccurs="1" maxOccurs="1">
        protected FU_DKZ10_KK_Typ_3 fU_DKZ10_KK_Typ_3;
        
        /// <summary>
        /// XML schema local name for <c>FU_DKZ10_KK_Typ_3</c>.
        /// </summary>
        public FU_DKZ10_KK_Typ_3 getFU_DKZ10_KK_Typ_3() {
            // Throws when unset. encodeContent has the same requirement, because the group is
            // mandatory.
            if (null == this.fU_DKZ10_KK_Typ_3) {
                throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_KK_Typ_3 not set");
            }
            return this.fU_DKZ10_KK_Typ_3;
        }
        
        /// <summary>
        /// Check if <c>FU_DKZ10_KK_Typ_3</c> is set.
        /// </summary>
        public bool isSetFU_DKZ10_KK_Typ_3() {
            return null != this.fU_DKZ10_KK_Typ_3;
        }
        
        /// <summary>
        /// XML schema local name for <c>FU_DKZ10_KK_Typ_3</c>.
        /// </summary>
        public void setFU_DKZ10_KK_Typ_3(FU_DKZ10_KK_Typ_3 value) {
            this.fU_DKZ10_KK_Typ_3 = value;
        }
        
        /// <summary>
        /// XML schema element name for <c>FU_DKZ10_KK_Typ_3</c>.<br />
        /// </summary>
        public FU_DKZ10_KK_Typ_3 FU_DKZ10_KK_Typ_3 {
            set {
                this.fU_DKZ10_KK_Typ_3 = value;
            }
            get {
                if (null == this.fU_DKZ10_KK_Typ_3) {
                    throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_KK_Typ_3 not set");
                }
                return this.fU_DKZ10_KK_Typ_3;
            }
        }
        
        // <element name="TXTVERTR" type="FBTypen:FBString60FLW" nillable="false" minOccurs="1" maxOccurs="13">
        protected string[] tXTVERTR;
        
        /// <summary>
        /// Number of used entries in tXTVERTR, which can be less than the array length.
        /// decodeContent allocates 13 slots, so after reading 2 TXTVERTR elements this is 2 while
        /// the array length is 13.
        /// </summary>
        protected int _length_tXTVERTR;
        
        /// <summary>
        /// XML schema local name for <c>TXTVERTR</c>.
        /// </summary>
        public string[] getTXTVERTR() {
            // Returns a copy of the first _length_tXTVERTR entries. Changing the returned array
            // does not change this object.
            if (null == this.tXTVERTR) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            string[] ret = new string[this._length_tXTVERTR];
            global::System.Array.Copy(this.tXTVERTR, ret, this._length_tXTVERTR);                            
            return ret;
        }
        
        /// <summary>
        /// XML schema local name for <c>TXTVERTR</c>.
        /// </summary>
        public string getTXTVERTR(int index) {
            if (null == this.tXTVERTR) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            // Only the upper bound is checked against the count. A negative index passes this
            // check and then throws IndexOutOfRangeException at the array access.
            if (index >= this._length_tXTVERTR) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            return this.tXTVERTR[index];
        }
        
        /// <summary>
        /// XML schema local name for <c>TXTVERTR</c>.
        /// </summary>
        public int getTXTVERTRLength() {
            // Reports the counted entries, not the array capacity.
            if (null == this.tXTVERTR) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            return this._length_tXTVERTR;
        }
        
        /// <summary>
        /// Check if <c>TXTVERTR</c> is set.
        /// </summary>
        public bool isSetTXTVERTR() {
            return null != this.tXTVERTR;
        }
        
        /// <summary>
        /// XML schema local name for <c>TXTVERTR</c>.
        /// </summary>
        public void setTXTVERTR(string[] value) {
            // Stores a copy, so later changes to the caller's array have no effect. A null
            // argument fails at value.Length. The 1 to 13 range is not checked here; encodeContent
            // enforces it.
            this.tXTVERTR = new string[value.Length];
            value.CopyTo(this.tXTVERTR, 0);
            this._length_tXTVERTR = value.Length;                  
        }
        
        /// <summary>
        /// XML schema local name for <c>TXTVERTR</c>.
        /// </summary>
        public void setTXTVERTR(int index, string value) {
            // Replaces one counted entry in place. It needs the array to exist already, from a
            // previous set or decode.
            if (null == this.tXTVERTR) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            if (index >= this._length_tXTVERTR) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            this.tXTVERTR[index] = value;
        }
        
        /// <summary>
        /// XML schema local name for <c>TXTVERTR</c>.
        /// </summary>
        public void setTXTVERTR(int length) {
            // Discards previous content and allocates length null slots, which setTXTVERTR(index,
            // value) then fills. Any slot left null is passed as null to FBString60.encode when
            // writing.
            this._length_tXTVERTR = length;
            this.tXTVERTR = new string[length];           
        }
        
        /// <summary>
        /// XML schema element name for <c>TXTVERTR</c>.<br />
        /// </summary>
        public string[] TXTVERTR {
            // Ends with the same state as setTXTVERTR(string[]): a private copy, with the count
            // equal to value.Length.
            set {
                this.tXTVERTR = value;
                this.tXTVERTR = new string[value.Length];
                value.CopyTo(this.tXTVERTR, 0);
                this._length_tXTVERTR = value.Length;       
            }
            get {
                // Copy-out getter with the same behaviour as getTXTVERTR().
                if (null == this.tXTVERTR) {
                    throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
                }
                string[] ret = new string[this._length_tXTVERTR];
                global::System.Array.Copy(this.tXTVERTR, ret, this._length_tXTVERTR);                            
                return ret;
            }
        }
        
        /// <summary>
        /// Empty because the type declares no attributes. decode calls it with null flags.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Returns false for every attribute, and decode ignores the result.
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
        /// Reads DATVON, DATBIS, the nested group and the TXTVERTR run in that order. Each step
        /// checks the current element, decodes it, and advances. The return value says whether an
        /// element is still pending afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected virtual bool decodeContent(
                    global::System.Xml.XmlTextReader reader,
                    com.objsys.xbinder.runtime.XBContext xbContext,
                    bool decodeAllContent) {
            try {
                bool hasMoreElements;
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
                    // DATVON must be first. Its text is passed through whitespaceCollapse and
                    // stored as a string; it is not parsed as a date.
                    if (hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FU_DKZ10_KK_Typ.particleInfo[0], ns, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string text228 = reader.ReadString();
                        text228 = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text228);
                        this.dATVON = text228;                    
                        hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);                
                        if (hasMoreElements) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    } else {
                        if (hasMoreElements) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        } else {          
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATVON");
                        }
                    }
                    if (hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FU_DKZ10_KK_Typ.particleInfo[1], ns, localName)) {
                        this.dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<string>();
                        // isNilled is read from the start tag before ReadString moves the reader
                        // past it.
                        dATBIS.isNilled = 
                                com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string text229 = reader.ReadString();
                        // A nilled DATBIS must have no text, and its elemValue is left unset.
                        // Example: <DATBIS xsi:nil="true"/> sets isNilled true and elemValue stays
                        // unset; <DATBIS xsi:nil="true">x</DATBIS> throws.
                        if (dATBIS.isNilled) {
                            if (text229.Length != 0) {
                                throw new com.objsys.xbinder.runtime.XBException(
                                        "nilled element contains content");
                            }
                        } else {
                            text229 = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text229);
                            dATBIS.elemValue = text229;
                        }                    
                        hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);                
                        if (hasMoreElements) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    } else {
                        if (hasMoreElements) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        } else {          
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATBIS");
                        }
                    }
                    // The nested group is recognised by its own acceptsElem rather than by a
                    // particleInfo entry. Its decode takes no nil or default flags.
                    if (hasMoreElements && global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_KK_Typ_3.acceptsElem(ns, localName)) {
                        this.fU_DKZ10_KK_Typ_3 = new FU_DKZ10_KK_Typ_3();
                        fU_DKZ10_KK_Typ_3.decode(reader, xbContext);                    
                        // After the group, the code does not move to the next element. It asks
                        // isEndContent whether content has ended and uses the reader's current
                        // position.
                        hasMoreElements = 
                                !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);                
                        if (hasMoreElements) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    } else {
                        if (hasMoreElements) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                        } else {          
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fU_DKZ10_KK_Typ_3");
                        }
                    }
                    this._length_tXTVERTR = 0;
                    // Each decode starts with a fresh 13-slot array, the schema maximum, and a
                    // zero count.
                    this.tXTVERTR = new string[13];
                    if (hasMoreElements) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FU_DKZ10_KK_Typ.particleInfo[2], ns, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string text230 = reader.ReadString();
                            // Each TXTVERTR text goes through FBString60.decode before it is
                            // stored. No separate whitespaceCollapse is applied here.
                            this.tXTVERTR[this._length_tXTVERTR] = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBString60.decode(text230, xbContext);                        
                            _length_tXTVERTR++;
                            hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);                    
                            if (hasMoreElements) {
                                localName = reader.LocalName;
                                ns = reader.NamespaceURI;
                            }
                            // Stops at end of content or after 13 items, which keeps writes inside
                            // the array. Example: with 14 TXTVERTR elements, 13 are stored and the
                            // loop breaks with the fourteenth pending; the decodeAllContent check
                            // below then throws.
                            if (!(hasMoreElements && _length_tXTVERTR < 13)) {
                                break;
                            }
                        }
                    }
                    // If no TXTVERTR was read and content has ended, an occurrence error with
                    // count 0 is raised. If another element is pending instead, that element is
                    // reported as unexpected.
                    if ((_length_tXTVERTR < 1) && (!hasMoreElements)) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    } else
                    if ((_length_tXTVERTR == 0) & hasMoreElements) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, localName);
                    }
                    // decode passes true, so any element left after the TXTVERTR run throws.
                    if (decodeAllContent & hasMoreElements) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }                
                } else {
                    // Reached for an empty element or one with no child element, meaning the
                    // required DATVON is missing.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return hasMoreElements;
            } catch (global::System.Xml.XmlException e) {
                // Wraps XmlException so callers see only XBException from reading.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes children in the order decodeContent expects. Each check runs only when its
        /// element is reached, so earlier elements may already be written when a later one fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected virtual void encodeContent(
                    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                    com.objsys.xbinder.runtime.XBContext xbContext) {
            encoder.encodeStartElement("DATVON", global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_PREFIX);
            // DATVON is written as stored, without FBString60 encoding or any check.
            string encStr231 = this.dATVON;
            encoder.encodeChars(encStr231);
            encoder.encodeEndElement();
            // emit <DATBIS> :
            if (null == this.dATBIS) {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_PREFIX);            
            // A nilled DATBIS gets xsi:nil="true" and no text. Otherwise elemValue is written as
            // its text.
            if (dATBIS.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                string encStr232 = dATBIS.elemValue;
                encoder.encodeChars(encStr232);
            }            
            encoder.encodeEndElement();
            // emit <FU_DKZ10_KK_Typ_3> :
            if (null == this.fU_DKZ10_KK_Typ_3) {
                throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_KK_Typ_3 not set");
            }
            // The group writes its own elements. No wrapper start element is emitted here.
            fU_DKZ10_KK_Typ_3.encode(encoder, xbContext);
            // emit <TXTVERTR>:
            if (this.tXTVERTR == null || this._length_tXTVERTR < 1 || this._length_tXTVERTR > 13) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(
                        this.tXTVERTR == null ? 0 : this._length_tXTVERTR);
            }
            if (this.tXTVERTR != null) {
                for (int i = 0; i < this._length_tXTVERTR; i++) {
                    encoder.encodeStartElement("TXTVERTR", global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen.NS_PREFIX);
                    // Each entry goes through FBString60.encode, the counterpart of the decode
                    // used when reading.
                    string encStr233 = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBString60.encode(this.tXTVERTR[i], xbContext);
                    encoder.encodeChars(encStr233);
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
            // element node, before the attribute loop moves onto attributes.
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
            this.validateAttrs(null);
            // A nilled element must be empty. decodeContent is skipped, so all fields stay unset.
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
            // xsi:type is added only for a non-null declared type that differs from XSD_TYPE.
            if ((elemDeclType != null) && (!thisType.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent, only xsi:nil="true" is written, which also skips the
            // required-field and TXTVERTR count checks in encodeContent.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);    
            }
        }
    }
}
#pragma warning restore 1591
