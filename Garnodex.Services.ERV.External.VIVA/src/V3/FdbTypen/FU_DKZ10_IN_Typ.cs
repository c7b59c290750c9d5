/*
 * Maps one XML element whose content is a sequence of three parts. The first is a required inline
 * choice of DATVON or MITEINTRAGUNG, held by FU_DKZ10_IN_Typ_1. The second is a required DATBIS
 * that may be nilled. The third is 1 to 13 TXTVERTR strings. decodeContent reads these in order
 * and hands the choice to FU_DKZ10_IN_Typ_1, which consumes its element and advances the shared
 * reader itself. TXTVERTR is stored as an array plus a separate count of valid entries, and its
 * accessors use only the first count slots. encodeContent writes the same order and enforces the
 * same counts.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    using com.objsys.xbinder.runtime;
    using System.Xml;
    
    
    public class FU_DKZ10_IN_Typ : XBComplexType {
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_IN_Typ");
        
        /// <summary>
        /// Lists only DATBIS and TXTVERTR. The choice elements have no wrapper element and are
        /// recognised through FU_DKZ10_IN_Typ_1.acceptsElem instead.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")};
        
        protected bool elementEmpty;
        
        /// <summary>
        /// The choice group's value. Its encode writes the chosen element directly among this
        /// element's children.
        /// </summary>
        protected FU_DKZ10_IN_Typ_1 fU_DKZ10_IN_Typ_1;
        
        /// <summary>
        /// A set DATBIS may still be nilled. Check isNilled on the wrapper before using elemValue,
        /// which decode leaves unassigned for a nilled element.
        /// </summary>
        protected XBNillableElem<string> dATBIS;
        
        /// <summary>
        /// Backing store for TXTVERTR, in which only the first _length_tXTVERTR slots are valid.
        /// After decoding it always has 13 slots. For example, 2 decoded values leave slots 2 to 12
        /// null.
        /// </summary>
        protected string[] tXTVERTR;
        
        /// <summary>
        /// Count of valid entries in tXTVERTR. The indexed accessors and encodeContent check
        /// against this count, not against the array's length.
        /// </summary>
        protected int _length_tXTVERTR;
        
        public FU_DKZ10_IN_Typ_1 getFU_DKZ10_IN_Typ_1() {
            if ((this.fU_DKZ10_IN_Typ_1 == null)) {
                throw new XBException("field fU_DKZ10_IN_Typ_1 not set");
            }
            return this.fU_DKZ10_IN_Typ_1;
        }
        
        public bool isSetFU_DKZ10_IN_Typ_1() {
            return (this.fU_DKZ10_IN_Typ_1 != null);
        }
        
        public void setFU_DKZ10_IN_Typ_1(FU_DKZ10_IN_Typ_1 value) {
            this.fU_DKZ10_IN_Typ_1 = value;
        }
        
        public FU_DKZ10_IN_Typ_1 FU_DKZ10_IN_Typ_1 {
            get {
                if ((this.fU_DKZ10_IN_Typ_1 == null)) {
                    throw new XBException("field fU_DKZ10_IN_Typ_1 not set");
                }
                return this.fU_DKZ10_IN_Typ_1;
            }
            set {
                this.fU_DKZ10_IN_Typ_1 = value;
            }
        }
        
        public XBNillableElem<string> getDATBIS() {
            if ((this.dATBIS == null)) {
                throw new XBException("field dATBIS not set");
            }
            return this.dATBIS;
        }
        
        public bool isSetDATBIS() {
            return (this.dATBIS != null);
        }
        
        public void setDATBIS(XBNillableElem<string> value) {
            this.dATBIS = value;
        }
        
        public XBNillableElem<string> DATBIS {
            get {
                if ((this.dATBIS == null)) {
                    throw new XBException("field dATBIS not set");
                }
                return this.dATBIS;
            }
            set {
                this.dATBIS = value;
            }
        }
        
        /// <summary>
        /// Returns a new array holding only the valid entries. For example, 3 entries in 13 slots
        /// give a 3-element array. Changing the result does not change this object.
        /// </summary>
        public string[] getTXTVERTR() {
            if ((this.tXTVERTR == null)) {
                throw new XBException("field tXTVERTR not set");
            }
            string[] ret = new string[this._length_tXTVERTR];
            System.Array.Copy(this.tXTVERTR, 0, ret, 0, this._length_tXTVERTR);
            return ret;
        }
        
        /// <summary>
        /// An index at or past the valid count throws XBArrayException, even when the backing array
        /// has room for it.
        /// </summary>
        public string getTXTVERTR(int index) {
            if ((this.tXTVERTR == null)) {
                throw new XBException("field tXTVERTR not set");
            }
            if ((index >= this._length_tXTVERTR)) {
                throw new XBArrayException(index);
            }
            return this.tXTVERTR[index];
        }
        
        public int getTXTVERTRLength() {
            if ((this.tXTVERTR == null)) {
                throw new XBException("field tXTVERTR not set");
            }
            return this._length_tXTVERTR;
        }
        
        public bool isSetTXTVERTR() {
            return (this.tXTVERTR != null);
        }
        
        /// <summary>
        /// Stores a copy of the caller's array, so later changes to that array do not reach this
        /// object. The count becomes the array's full length.
        /// </summary>
        public void setTXTVERTR(string[] value) {
            this.tXTVERTR = new string[value.Length];
            value.CopyTo(this.tXTVERTR, 0);
            this._length_tXTVERTR = value.Length;
        }
        
        /// <summary>
        /// Only replaces an existing valid slot. It cannot grow the count, so use the length or
        /// array overload to add entries.
        /// </summary>
        public void setTXTVERTR(int index, string value) {
            if ((this.tXTVERTR == null)) {
                throw new XBException("field tXTVERTR not set");
            }
            if ((index >= this._length_tXTVERTR)) {
                throw new XBArrayException(index);
            }
            this.tXTVERTR[index] = value;
        }
        
        /// <summary>
        /// Allocates length empty slots and counts them all as valid. Slots stay null until filled
        /// through setTXTVERTR(index, value).
        /// </summary>
        public void setTXTVERTR(int length) {
            this._length_tXTVERTR = length;
            this.tXTVERTR = new string[length];
        }
        
        public string[] TXTVERTR {
            get {
                if ((this.tXTVERTR == null)) {
                    throw new XBException("field tXTVERTR not set");
                }
                string[] ret = new string[this._length_tXTVERTR];
                System.Array.Copy(this.tXTVERTR, 0, ret, 0, this._length_tXTVERTR);
                return ret;
            }
            // As with setTXTVERTR(string[]), what ends up stored is a copy of value, with the
            // count set to its length.
            set {
                this.tXTVERTR = value;
                this.tXTVERTR = new string[value.Length];
                value.CopyTo(this.tXTVERTR, 0);
                this._length_tXTVERTR = value.Length;
            }
        }
        
        /// <summary>
        /// This type declares no attributes, so these hooks do nothing and decodeAttr accepts
        /// nothing. They are virtual, so a subclass can override them.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// Decodes the sequence from the reader's current position and returns whether another
        /// element follows it. In the decode path, decodeAllContent is true, so a leftover element
        /// throws instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreElemsExist;
                if (this.elementEmpty) {
                    moreElemsExist = false;
                }
                else {
                    moreElemsExist = XMLStreamHelper.moveToContentElement(reader);
                }
                if ((moreElemsExist == true)) {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // The choice group has no element of its own. The current child is therefore
                    // tested against both choice names, and the choice object's decode reads that
                    // element.
                    if (((moreElemsExist == true) 
                                && (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FU_DKZ10_IN_Typ_1.acceptsElem(namespaceURI, localName) == true))) {
                        this.fU_DKZ10_IN_Typ_1 = new FU_DKZ10_IN_Typ_1();
                        this.fU_DKZ10_IN_Typ_1.decode(reader, xbContext);
                        // The choice decoder has already advanced the reader, so this only checks
                        // whether the content has ended instead of moving the reader a second
                        // time.
                        moreElemsExist = (XMLStreamHelper.isEndContent(reader) == false);
                        if ((moreElemsExist == true)) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if ((moreElemsExist == true)) {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        throw new XBOccurrencesException(0, "fU_DKZ10_IN_Typ_1");
                    }
                    if (((moreElemsExist == true) 
                                && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), namespaceURI, localName))) {
                        // A nilled DATBIS is kept with isNilled set and no value, and it must have
                        // no text or decoding fails. Text that is not nilled is
                        // whitespace-collapsed, for example "  a   b " becomes "a b".
                        this.dATBIS = new XBNillableElem<string>();
                        this.dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempStr = reader.ReadString();
                        if (this.dATBIS.isNilled) {
                            if ((tempStr.Length != 0)) {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else {
                            tempStr = XBSimpleType.whitespaceCollapse(tempStr);
                            this.dATBIS.elemValue = tempStr;
                        }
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
                        throw new XBOccurrencesException(0, "dATBIS");
                    }
                    // The array is sized to the schema maximum up front. The loop stops after the
                    // 13th TXTVERTR, so a 14th is left unconsumed.
                    int maxOccurs_tXTVERTR = 13;
                    this._length_tXTVERTR = 0;
                    this.tXTVERTR = new string[13];
                    if ((moreElemsExist == true)) {
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), namespaceURI, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string tempStr_tXTVERTR = reader.ReadString();
                            // Each value passes through FBString60.decode before it is stored at
                            // the next free slot.
                            this.tXTVERTR[this._length_tXTVERTR] = FBString60.decode(tempStr_tXTVERTR, xbContext);
                            this._length_tXTVERTR = (this._length_tXTVERTR + 1);
                            moreElemsExist = XMLStreamHelper.moveToContentElement(reader);
                            if (((moreElemsExist == false) 
                                        || (this._length_tXTVERTR >= maxOccurs_tXTVERTR))) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Worked cases. No TXTVERTR with content ended gives an occurrence error with
                    // count 0. No TXTVERTR with another element present names that element as
                    // unexpected. With 14 TXTVERTR, the loop stops at 13 and the 14th is rejected
                    // just below when decodeAllContent is set.
                    if (((this._length_tXTVERTR < 1) 
                                && (moreElemsExist == false))) {
                        throw new XBOccurrencesException(this._length_tXTVERTR, "tXTVERTR");
                    }
                    if (((this._length_tXTVERTR == 0) 
                                && (moreElemsExist == true))) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    if ((decodeAllContent && (moreElemsExist == true))) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // An element with no children fails because the choice is required.
                    throw new XBOccurrencesException(0);
                }
                return moreElemsExist;
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Writes the choice element directly with no wrapper, then DATBIS, then every valid
        /// TXTVERTR. Required parts are checked only just before they are written, so a failure can
        /// leave earlier elements already in the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if ((this.fU_DKZ10_IN_Typ_1 == null)) {
                throw new XBException("field fU_DKZ10_IN_Typ_1 not set");
            }
            this.fU_DKZ10_IN_Typ_1.encode(encoder, xbContext);
            if ((this.dATBIS == null)) {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS is written as an empty element carrying xsi:nil="true". Its
            // elemValue is not read.
            if (this.dATBIS.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                string tempStr = this.dATBIS.elemValue;
                encoder.encodeChars(tempStr);
            }
            encoder.encodeEndElement();
            // The count must be from 1 to 13. For example, a count of 0 or of 14 (possible through
            // the array setters) throws, and a never-set array is reported with count 0.
            if (((this.tXTVERTR == null) 
                        || ((this._length_tXTVERTR < 1) 
                        || (13 < this._length_tXTVERTR)))) {
                throw new XBOccurrencesException(((this.tXTVERTR == null) ? 0 : this._length_tXTVERTR));
            }
            if ((this.tXTVERTR != null)) {
                for (int i = 0; (i < this._length_tXTVERTR); i = (i + 1)) {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // Values are passed through FBString60.encode before being written as text.
                    string tempStr_tXTVERTR = FBString60.encode(this.tXTVERTR[i], xbContext);
                    encoder.encodeChars(tempStr_tXTVERTR);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Same steps as in the other element types. Namespaces and the empty-tag check come first,
        /// because decodeContent relies on elementEmpty.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string uri = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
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
        /// xsi:type is written only when a declared type is given and differs from XSD_TYPE.
        /// ignoreContent writes xsi:nil="true" and no children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if (((((XmlQualifiedName)(elemDeclType)) != ((XmlQualifiedName)(null))) 
                        && (XSD_TYPE.equals(elemDeclType) != true))) {
                encoder.encodeXsiType(FU_DKZ10_IN_Typ.XSD_TYPE);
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
