/*
 * Binds a second XML complex type, a sequence of four parts in fixed order. First comes a
 * VERTRETUNGSART string, converted through FBGross1. Next is an embedded group, FU_DKZ10_AB_Typ_2,
 * whose elements sit directly in this element rather than inside a wrapper. Then comes a nillable
 * DATBIS string, and last a TXTVERTR list of 1 to 13 strings converted through FBString60.
 * decodeContent reads the parts in that order and keeps TXTVERTR as an array plus a separate
 * logical length. encodeContent writes the parts back in the same order and checks the same
 * occurrence limits. The array accessors copy data in and out, so callers never hold the internal
 * array.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    public class FU_DKZ10_AB_Typ : com.objsys.xbinder.runtime.XBComplexType {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_AB_Typ");
    
        protected bool elementEmpty;
        /// <summary>
        /// The getter returns this as it is, even when it is null, unlike the object-valued fields.
        /// </summary>
        protected string vERTRETUNGSART;
        /// <summary>
        /// The group has no element of its own. It decodes from, and encodes into, this element's
        /// child stream, using its own acceptsElem to recognise where it starts.
        /// </summary>
        protected FU_DKZ10_AB_Typ_2 fU_DKZ10_AB_Typ_2;
        /// <summary>
        /// XBNillableElem tells xsi:nil apart from a text value, while a null field means unset.
        /// encodeContent rejects the unset state.
        /// </summary>
        protected com.objsys.xbinder.runtime.XBNillableElem<string> dATBIS;
        /// <summary>
        /// The array capacity can exceed the number of entries in use; only the first
        /// _length_tXTVERTR slots count.
        /// </summary>
        protected string[] tXTVERTR;
        /// <summary>
        /// Number of TXTVERTR slots in use. For example, decoding 3 entries leaves this at 3 while
        /// the array holds 13 slots.
        /// </summary>
        protected int _length_tXTVERTR;
    
    
        public string getVERTRETUNGSART() {
            return vERTRETUNGSART; // returns a primitive value
        }
    
        public void setVERTRETUNGSART(string value) {
            vERTRETUNGSART = value;
        }
    
        
        public string VERTRETUNGSART {
            get { return vERTRETUNGSART; } // primitive value
            set { vERTRETUNGSART = value; }
        }
        
        
        public FU_DKZ10_AB_Typ_2 getFU_DKZ10_AB_Typ_2() {
            if (fU_DKZ10_AB_Typ_2 == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_AB_Typ_2 not set");
            }
            return fU_DKZ10_AB_Typ_2;
        }
        
        public bool isSetFU_DKZ10_AB_Typ_2() {
            return fU_DKZ10_AB_Typ_2 != null;
        }
        
        public void setFU_DKZ10_AB_Typ_2(FU_DKZ10_AB_Typ_2 value) {
            fU_DKZ10_AB_Typ_2 = value;
        }
        
        
        public FU_DKZ10_AB_Typ_2 FU_DKZ10_AB_Typ_2 {
            get {
                if (fU_DKZ10_AB_Typ_2 == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_AB_Typ_2 not set");
                }
                return fU_DKZ10_AB_Typ_2;
            }
            set { fU_DKZ10_AB_Typ_2 = value; }
        }
        
        
        public com.objsys.xbinder.runtime.XBNillableElem<string> getDATBIS() {
            if (dATBIS == null) {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }
            return dATBIS;
        }
        
        public bool isSetDATBIS() {
            return dATBIS != null;
        }
        
        public void setDATBIS(com.objsys.xbinder.runtime.XBNillableElem<string> value) {
            dATBIS = value;
        }
        
        
        public com.objsys.xbinder.runtime.XBNillableElem<string> DATBIS {
            get {
                if (dATBIS == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
                }
                return dATBIS;
            }
            set { dATBIS = value; }
        }
        
        
        /// <summary>
        /// Returns a copy trimmed to the logical length, so a length of 3 yields a 3-element array
        /// and changes to it do not reach this object.
        /// </summary>
        public string[] getTXTVERTR() {
            if (tXTVERTR == null) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            string[] dest_tXTVERTR = new string[_length_tXTVERTR];
            System.Array.Copy(tXTVERTR, dest_tXTVERTR, _length_tXTVERTR);
            return dest_tXTVERTR;
        }
        
        /// <summary>
        /// The index is checked against the logical length rather than the array capacity, so
        /// unused slots beyond it raise XBArrayException.
        /// </summary>
        public string getTXTVERTR(int index) {
            if (tXTVERTR == null) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            if (index >= _length_tXTVERTR) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            return tXTVERTR[index]; // returns a primitive value
        }
        
        
        public int getTXTVERTRLength() {
            if (tXTVERTR == null) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            return _length_tXTVERTR;
        }
        
        public bool isSetTXTVERTR() {
            return tXTVERTR != null;
        }
        
        /// <summary>
        /// Copies the input, so later changes to the caller's array have no effect here; the
        /// logical length becomes value.Length.
        /// </summary>
        public void setTXTVERTR(string[] value) {
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }
        
        /// <summary>
        /// Replaces one entry inside the current logical length; it cannot grow the list.
        /// </summary>
        public void setTXTVERTR(int index, string value) {
            if (tXTVERTR == null) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            if (index >= _length_tXTVERTR) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            tXTVERTR[index] = value;
        }
        
        /// <summary>
        /// Allocates length slots that start as null until setTXTVERTR(index, value) fills them.
        /// </summary>
        public void setTXTVERTR(int length) {
            _length_tXTVERTR = length;
            tXTVERTR = new string[length];
        }
        
        
        /// <summary>
        /// The getter copies out the first _length_tXTVERTR entries. The setter stores a copy of
        /// the given array and sets the logical length to its size.
        /// </summary>
        public string[] TXTVERTR { // array
            get {
                if (tXTVERTR == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
                }
                string[] dest_tXTVERTR = new string[_length_tXTVERTR];
                System.Array.Copy(tXTVERTR, dest_tXTVERTR, _length_tXTVERTR);
                return dest_tXTVERTR;
            }
            set {
                tXTVERTR = value;
                tXTVERTR = new string[value.Length];
                value.CopyTo(tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }
    
        
        /// <summary>
        /// Holds only three names: the group's elements are recognised by
        /// FU_DKZ10_AB_Typ_2.acceptsElem, not by an entry here.
        /// </summary>
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSART"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")};
    
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
    
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
    
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
    
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool readNext;
                if (elementEmpty == true) {
                    readNext = false;
                } else {
                    // An empty element leaves readNext false, which leads to the occurrence error
                    // at the end, because VERTRETUNGSART is required.
                    readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (readNext) {
                    string localName = null;
                    string nsURI = null;
                    localName = reader.LocalName; nsURI = reader.NamespaceURI;
                    if (readNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString takes the element's text, and FBGross1.decode converts it
                        // into the stored string.
                        string strValue = reader.ReadString();
                        vERTRETUNGSART = FBGross1.decode(strValue, xbContext);
                        readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (readNext) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
                    } else {
                        if (readNext) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "vERTRETUNGSART");
                    }
    
                    // The group's decode consumes its own elements and leaves the reader on
                    // whatever follows. For that reason isEndContent is used here instead of
                    // another moveToContentElement call.
                    if (readNext && Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FU_DKZ10_AB_Typ_2.acceptsElem(nsURI, localName)) {
                        fU_DKZ10_AB_Typ_2 = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FU_DKZ10_AB_Typ_2();
                        fU_DKZ10_AB_Typ_2.decode(reader, xbContext);
                        readNext = com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader) == false;
                        if (readNext) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
                    } else {
                        if (readNext) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fU_DKZ10_AB_Typ_2");
                    }
    
                    if (readNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, localName)) {
                        dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<string>();
                        // The nil flag is read from the element before ReadString moves past it.
                        dATBIS.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string strValue = reader.ReadString();
                        // A nilled DATBIS must have no text. Otherwise the text is
                        // whitespace-collapsed before it is stored, so for example "a  b " becomes
                        // "a b".
                        if (dATBIS.isNilled) {
                            if (strValue.Length != 0) {
                                throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");
                            }
                        } else {
                            strValue = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(strValue);
                            dATBIS.elemValue = strValue;
                        }
                        readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (readNext) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
                    } else {
                        if (readNext) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATBIS");
                    }
    
                    // Resets the count and allocates the maximum of 13 slots, which discards
                    // entries from any earlier decode.
                    _length_tXTVERTR = 0;
                    tXTVERTR = new string[13];
                    if (readNext) {
                        for (;;) {
                            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], nsURI, localName)) {
                                xbContext.decodeSchemaLocationAttrs(reader);
                                string strValue = reader.ReadString();
                                tXTVERTR[_length_tXTVERTR] = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBString60.decode(strValue, xbContext);
                                _length_tXTVERTR++;
                                readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                                // Stops after the 13th entry even if more follow. With 14 TXTVERTR
                                // elements, 13 are stored and the 14th is left for the check
                                // below, which raises an unexpected-element error.
                                if (readNext == false || _length_tXTVERTR >= 13) {
                                    break;
                                }
                                localName = reader.LocalName; nsURI = reader.NamespaceURI;
                            } else {
                                break;
                            }
                        }
                    }
    
                    // At least one TXTVERTR is required. With none and no further element, this is
                    // an occurrence error; with none but a different element present, the next
                    // check reports that element as unexpected.
                    if (_length_tXTVERTR < 1 && readNext == false) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    }
                    if (_length_tXTVERTR == 0 & readNext) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                    }
                    // decode passes true, so any element left after the TXTVERTR entries is
                    // rejected.
                    if (decodeAllContent & readNext == true) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return readNext;
            } catch (System.Xml.XmlException ex) {
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }
    
        /// <summary>
        /// Writes the parts in schema order. VERTRETUNGSART is passed to FBGross1.encode without a
        /// null check, unlike the fields that follow.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string sValue = FBGross1.encode(vERTRETUNGSART, xbContext);
            encoder.encodeChars(sValue);
            encoder.encodeEndElement();
            if (fU_DKZ10_AB_Typ_2 == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_AB_Typ_2 not set");
            }
            // The group writes its own elements directly here, with no wrapping start or end
            // element around them.
            fU_DKZ10_AB_Typ_2.encode(encoder, xbContext);
            if (dATBIS == null) {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS gets an xsi:nil attribute and no text. Otherwise elemValue is
            // written unchanged, with no whitespace processing on output.
            if (dATBIS.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                sValue = dATBIS.elemValue;
                encoder.encodeChars(sValue);
            }
            encoder.encodeEndElement();
            // Enforces the 1 to 13 occurrence range. The check runs after the earlier elements
            // have already been written, so a failure leaves partial output in the encoder.
            if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
            }
            if (tXTVERTR != null) {
                for (int i = 0; i < _length_tXTVERTR; i++) {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    sValue = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBString60.encode(tXTVERTR[i], xbContext);
                    encoder.encodeChars(sValue);
                    encoder.encodeEndElement();
                }
            }
        }
    
        /// <summary>
        /// The flow matches the other complex type: namespaces, empty check, attributes (all
        /// ignored), then either the nil check or decodeContent with decodeAllContent true.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs) {
                string AttValue = reader.Value;
                string AttNsURI = reader.NamespaceURI;
                string AttName = reader.LocalName;
                string AttPrefix = reader.Prefix;
                if (AttNsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && AttNsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(AttName, AttNsURI, AttPrefix, AttValue, null, xbContext); // cannot generate attr prsnt flags
                }
                moreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null); // cannot generate attr prsnt flags
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
    
        /// <summary>
        /// xsi:type is added only when the declared type differs. ignoreContent produces an empty
        /// element marked xsi:nil="true".
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    
    } // type class FU_DKZ10_AB_Typ
}
