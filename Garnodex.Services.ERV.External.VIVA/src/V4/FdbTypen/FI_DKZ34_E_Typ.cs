/*
 * Binds an XML complex type whose content, in this order, is a required nillable REVVON text
 * element, a required nillable REVBIS text element, and one or two REVJJJJ elements read and
 * written through FBZiffer4. The repeated REVJJJJ values live in an array plus a separate count,
 * _length_rEVJJJJ. The getters, the indexed setter and encodeContent use that count instead of the
 * array length. decode records whether the element is empty, passes attributes outside the xsi and
 * xmlns namespaces to decodeAttr, and then calls decodeContent, which reads elementEmpty and fills
 * all three fields. encode optionally adds xsi:type and then writes xsi:nil or the content from
 * encodeContent.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    public class FI_DKZ34_E_Typ : XBComplexType {
        /// <summary>
        /// Written by decode just before decodeContent reads it. True makes decodeContent throw
        /// XBOccurrencesException(0), because REVVON is required.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Null means unset, and the getter, the property and encodeContent then throw XBException.
        /// rEVBIS follows the same rule, and a non-null holder with isNilled true encodes as
        /// xsi:nil.
        /// </summary>
        protected XBNillableElem<string> rEVVON;
        
        protected XBNillableElem<string> rEVBIS;
        
        /// <summary>
        /// Backing array for REVJJJJ. After decoding it has capacity 2 even when only one value was
        /// read, so _length_rEVJJJJ, not rEVJJJJ.Length, is the number of values.
        /// </summary>
        protected string[] rEVJJJJ;
        
        protected int _length_rEVJJJJ;
        
        public XBNillableElem<string> getREVVON() {
            if ((this.rEVVON == null)) {
                throw new XBException("field rEVVON not set");
            }
            return this.rEVVON;
        }
        
        public bool isSetREVVON() {
            return (this.rEVVON != null);
        }
        
        public void setREVVON(XBNillableElem<string> value) {
            this.rEVVON = value;
        }
        
        public XBNillableElem<string> REVVON {
            get {
                if ((this.rEVVON == null)) {
                    throw new XBException("field rEVVON not set");
                }
                return this.rEVVON;
            }
            set {
                this.rEVVON = value;
            }
        }
        
        public XBNillableElem<string> getREVBIS() {
            if ((this.rEVBIS == null)) {
                throw new XBException("field rEVBIS not set");
            }
            return this.rEVBIS;
        }
        
        public bool isSetREVBIS() {
            return (this.rEVBIS != null);
        }
        
        public void setREVBIS(XBNillableElem<string> value) {
            this.rEVBIS = value;
        }
        
        public XBNillableElem<string> REVBIS {
            get {
                if ((this.rEVBIS == null)) {
                    throw new XBException("field rEVBIS not set");
                }
                return this.rEVBIS;
            }
            set {
                this.rEVBIS = value;
            }
        }
        
        public string[] getREVJJJJ() {
            if ((this.rEVJJJJ == null)) {
                throw new XBException("field rEVJJJJ not set");
            }
            // Returns a copy trimmed to the count. After decoding a single REVJJJJ, the backing
            // array has 2 slots but this returns a 1-element array, and changes to that array do
            // not reach the stored one.
            string[] r_temp = new string[this._length_rEVJJJJ];
            System.Array.Copy(this.rEVJJJJ, r_temp, this._length_rEVJJJJ);
            return r_temp;
        }
        
        public string getREVJJJJ(int index) {
            if ((this.rEVJJJJ == null)) {
                throw new XBException("field rEVJJJJ not set");
            }
            // An index at or beyond the count throws XBArrayException even when the backing array
            // has a slot there, for example index 1 after one decoded value.
            if ((index >= this._length_rEVJJJJ)) {
                throw new XBArrayException(index);
            }
            return this.rEVJJJJ[index];
        }
        
        public int getREVJJJJLength() {
            if ((this.rEVJJJJ == null)) {
                throw new XBException("field rEVJJJJ not set");
            }
            return this._length_rEVJJJJ;
        }
        
        public bool isSetREVJJJJ() {
            return (this.rEVJJJJ != null);
        }
        
        /// <summary>
        /// Copies the caller's array, so later changes to it do not affect this object, and sets
        /// the count to its full length. A null argument fails on value.Length.
        /// </summary>
        public void setREVJJJJ(string[] value) {
            this.rEVJJJJ = new string[value.Length];
            value.CopyTo(this.rEVJJJJ, 0);
            this._length_rEVJJJJ = value.Length;
        }
        
        /// <summary>
        /// Needs the array to exist already, from decode or setREVJJJJ(int length). It only
        /// replaces an existing slot and cannot grow the count.
        /// </summary>
        public void setREVJJJJ(int index, string value) {
            if ((this.rEVJJJJ == null)) {
                throw new XBException("field rEVJJJJ not set");
            }
            if ((index >= this._length_rEVJJJJ)) {
                throw new XBArrayException(index);
            }
            this.rEVJJJJ[index] = value;
        }
        
        /// <summary>
        /// Allocates length empty slots and sets the count to match; they are filled through
        /// setREVJJJJ(index, value). encodeContent later rejects any length outside 1 to 2.
        /// </summary>
        public void setREVJJJJ(int length) {
            this._length_rEVJJJJ = length;
            this.rEVJJJJ = new string[length];
        }
        
        /// <summary>
        /// The setter ends up storing a copy of value with the count set to value.Length, the same
        /// as setREVJJJJ(string[]).
        /// </summary>
        public string[] REVJJJJ {
            get {
                if ((this.rEVJJJJ == null)) {
                    throw new XBException("field rEVJJJJ not set");
                }
                string[] r_temp = new string[this._length_rEVJJJJ];
                System.Array.Copy(this.rEVJJJJ, r_temp, this._length_rEVJJJJ);
                return r_temp;
            }
            set {
                this.rEVJJJJ = value;
                this.rEVJJJJ = new string[value.Length];
                value.CopyTo(this.rEVJJJJ, 0);
                this._length_rEVJJJJ = value.Length;
            }
        }
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ34_E_Typ");
        
        /// <summary>
        /// Qualified names of REVVON, REVBIS and REVJJJJ at indexes 0, 1 and 2, the order in which
        /// decodeContent expects them.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "REVVON"), 
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "REVBIS"), 
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "REVJJJJ")};
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// No attributes are declared, so decodeAttr reports each one as unhandled and it is
        /// dropped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// Reads the children strictly in order, keeping _localName and _namespaceURI on the
        /// current element so each step can test it. Returns whether the reader is left on a
        /// further element; that result can only be true when decodeAllContent is false, since
        /// otherwise a further element throws.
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
                    if ((nextContentElement &&
                                XBQualifiedName.namesMatch(((XBQualifiedName)(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ34_E_Typ.particleInfo[0])), _namespaceURI, _localName))) {
                        this.rEVVON = new XBNillableElem<string>();
                        // The nil flag is taken before ReadString moves the reader off the start
                        // tag that carries xsi:nil.
                        this.rEVVON.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string xbText = reader.ReadString();
                        if (this.rEVVON.isNilled) {
                            if ((xbText.Length != 0)) {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else {
                            // REVVON text has its whitespace collapsed and is stored with no other
                            // conversion. REVBIS is handled the same way, unlike REVJJJJ, which
                            // goes through FBZiffer4.
                            xbText = XBSimpleType.whitespaceCollapse(xbText);
                            this.rEVVON.elemValue = xbText;
                        }
                        nextContentElement = XMLStreamHelper.moveToContentElement(reader);
                        // The name of the following element is captured so the REVBIS test below
                        // looks at it. If there is none, the old name stays, but
                        // nextContentElement being false blocks the match.
                        if (nextContentElement) {
                            _localName = reader.LocalName;
                            _namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (nextContentElement) {
                            throw new XBUnexpectedElementException(_namespaceURI, _localName);
                        }
                        throw new XBOccurrencesException(0, "rEVVON");
                    }
                    if ((nextContentElement &&
                                XBQualifiedName.namesMatch(((XBQualifiedName)(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ34_E_Typ.particleInfo[1])), _namespaceURI, _localName))) {
                        this.rEVBIS = new XBNillableElem<string>();
                        this.rEVBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string xbText = reader.ReadString();
                        if (this.rEVBIS.isNilled) {
                            if ((xbText.Length != 0)) {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else {
                            xbText = XBSimpleType.whitespaceCollapse(xbText);
                            this.rEVBIS.elemValue = xbText;
                        }
                        nextContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (nextContentElement) {
                            _localName = reader.LocalName;
                            _namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        // REVBIS is missing. A different element in its place throws
                        // XBUnexpectedElementException, and the end of content throws
                        // XBOccurrencesException naming rEVBIS.
                        if (nextContentElement) {
                            throw new XBUnexpectedElementException(_namespaceURI, _localName);
                        }
                        throw new XBOccurrencesException(0, "rEVBIS");
                    }
                    // Capacity 2 matches the maximum occurrence count. The loop below breaks once
                    // two values are stored, so the index it writes never passes 1.
                    this._length_rEVJJJJ = 0;
                    this.rEVJJJJ = new string[2];
                    if (nextContentElement) {
                        // With three REVJJJJ elements, the first two are stored. The loop then
                        // breaks with the count at 2 while the reader sits on the third, and the
                        // decodeAllContent check below throws for it.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ34_E_Typ.particleInfo[2])), _namespaceURI, _localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // REVJJJJ is not nillable here: there is no nil check, and the text
                            // goes straight to FBZiffer4.decode.
                            string stringValue = reader.ReadString();
                            this.rEVJJJJ[this._length_rEVJJJJ] = FBZiffer4.decode(stringValue, xbContext);
                            this._length_rEVJJJJ = (this._length_rEVJJJJ + 1);
                            nextContentElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!nextContentElement
                                        || (this._length_rEVJJJJ >= 2)) {
                                break;
                            }
                            _localName = reader.LocalName;
                            _namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Content ended after REVBIS with no REVJJJJ, which is fewer than the one
                    // required; this is reported with a count of 0.
                    if (((this._length_rEVJJJJ < 1) 
                                && !nextContentElement)) {
                        throw new XBOccurrencesException(this._length_rEVJJJJ, "rEVJJJJ");
                    }
                    // Another element follows REVBIS but it is not REVJJJJ, so that element is
                    // reported by name.
                    if (((this._length_rEVJJJJ == 0) 
                                && nextContentElement)) {
                        throw new XBUnexpectedElementException(_namespaceURI, _localName);
                    }
                    // With decodeAllContent true, anything left after the REVJJJJ run is rejected,
                    // whether a third REVJJJJ or an element of another name.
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
        /// Writes the children in schema order, checking each one only as it is reached. An unset
        /// REVBIS therefore throws after REVVON has already been written to the encoder. REVVON and
        /// REVBIS text is written without conversion.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if ((this.rEVVON == null)) {
                throw new XBException("field rEVVON not set");
            }
            encoder.encodeStartElement("REVVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (this.rEVVON.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                string xbText = this.rEVVON.elemValue;
                encoder.encodeChars(xbText);
            }
            encoder.encodeEndElement();
            if ((this.rEVBIS == null)) {
                throw new XBException("field rEVBIS not set");
            }
            encoder.encodeStartElement("REVBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (this.rEVBIS.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                string xbText = this.rEVBIS.elemValue;
                encoder.encodeChars(xbText);
            }
            encoder.encodeEndElement();
            // The count must be 1 or 2. For example, setREVJJJJ(3) makes encoding throw
            // XBOccurrencesException(3), and an unset array reports 0.
            if (((this.rEVJJJJ == null) 
                        || ((this._length_rEVJJJJ < 1) 
                        || (this._length_rEVJJJJ > 2)))) {
                throw new XBOccurrencesException(((this.rEVJJJJ == null) ? 0 : this._length_rEVJJJJ));
            }
            if ((this.rEVJJJJ != null)) {
                int i;
                for (i = 0; (i < this._length_rEVJJJJ); i = (i + 1)) {
                    encoder.encodeStartElement("REVJJJJ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string xbText = FBZiffer4.encode(this.rEVJJJJ[i], xbContext);
                    encoder.encodeChars(xbText);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// A nilled element must be empty and leaves all three fields unchanged. Otherwise
        /// decodeContent runs with decodeAllContent true, which rejects any element after the
        /// REVJJJJ values.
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
                // Attributes in the xsi and xmlns namespaces are skipped, so only others reach
                // decodeAttr.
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
        /// true, xsi:nil is written instead of content, so no field needs to be set.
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
