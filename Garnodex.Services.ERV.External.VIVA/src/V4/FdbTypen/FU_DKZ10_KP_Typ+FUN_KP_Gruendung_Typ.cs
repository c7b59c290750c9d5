/*
 * Two XML data-binding classes map schema complex types to fields. They read elements from an
 * XmlTextReader and write them through an XBXmlEncoder. FUN_KP_Gruendung_Typ holds a KEY, a
 * FU_DKZ10_KP_Typ under FUN_FUNKTIONSDATEN and a list of RECHTSTATSACHE items, and hands the
 * nested element to FU_DKZ10_KP_Typ's own decode and encode. In each class the public decode first
 * reads namespaces, then notes whether the element is empty, then passes attributes to decodeAttr,
 * and finally calls decodeContent. decodeContent walks the child elements in fixed schema order
 * and throws on a missing or unexpected element. encode writes namespaces, an optional xsi:type
 * and then the children in that same order. Getters of required fields throw XBException while the
 * field is unset.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    /*
    Complex Type  :  FU_DKZ10_KP_Typ
    */
    public class FU_DKZ10_KP_Typ : XBComplexType {
        /// <summary>
        /// Schema type name; encode compares it with the declared element type to decide whether an
        /// xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_KP_Typ");
        /// <summary>
        /// Set by decode from checkEmptyElement before decodeContent runs. When true, decodeContent
        /// does not look for children, so it ends in XBOccurrencesException(0).
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// First child element in both directions; its text is converted with FBGross1.decode on
        /// input and FBGross1.encode on output.
        /// </summary>
        protected string vERTRETUNGSART;
        /// <summary>
        /// Nested group with no entry in particleInfo: FU_DKZ10_KP_Typ_2.acceptsElem decides during
        /// decoding whether the current element starts it.
        /// </summary>
        protected FU_DKZ10_KP_Typ_2 fU_DKZ10_KP_Typ_2;
        /// <summary>
        /// Nillable element: when isNilled is true, the element is written with xsi:nil and
        /// elemValue is not used.
        /// </summary>
        protected XBNillableElem<string> dATBIS;
        /// <summary>
        /// Backing array that can be longer than the number of values in use; decodeContent
        /// allocates 13 slots even when fewer TXTVERTR elements are present.
        /// </summary>
        protected string[] tXTVERTR;
        /// <summary>
        /// Logical count of used entries in tXTVERTR. Every getter and encodeContent work only up
        /// to this count, not up to the array length.
        /// </summary>
        protected int _length_tXTVERTR;
        /// <summary>
        /// Qualified names that decodeContent matches in order: index 0 is VERTRETUNGSART, 1 is
        /// DATBIS and 2 is TXTVERTR.
        /// </summary>
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VERTRETUNGSART"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR")  
        };

        public string getVERTRETUNGSART() {
            return vERTRETUNGSART;
        }
        public void setVERTRETUNGSART(string value) {
            vERTRETUNGSART=value;
            return;
        }
        public string VERTRETUNGSART {
            get {
                return vERTRETUNGSART;
            }
            set {
                vERTRETUNGSART=value;
            }
        }
        /// <summary>
        /// Throws instead of returning null; callers that accept an unset group should test
        /// isSetFU_DKZ10_KP_Typ_2 first.
        /// </summary>
        public FU_DKZ10_KP_Typ_2 getFU_DKZ10_KP_Typ_2() {
            if (fU_DKZ10_KP_Typ_2 == null) {
                throw new XBException("field fU_DKZ10_KP_Typ_2 not set");
            }
            return fU_DKZ10_KP_Typ_2;
        }
        public bool isSetFU_DKZ10_KP_Typ_2() {
            return (fU_DKZ10_KP_Typ_2 != null);
        }
        public void setFU_DKZ10_KP_Typ_2(FU_DKZ10_KP_Typ_2 value) {
            fU_DKZ10_KP_Typ_2=value;
            return;
        }
        public FU_DKZ10_KP_Typ_2 FU_DKZ10_KP_Typ_2 {
            get {
                if (fU_DKZ10_KP_Typ_2 == null) {
                    throw new XBException("field fU_DKZ10_KP_Typ_2 not set");
                }
                return fU_DKZ10_KP_Typ_2;
            }
            set {
                fU_DKZ10_KP_Typ_2=value;
            }
        }
        /// <summary>
        /// Throws XBException while unset; a present but nilled DATBIS is returned as an object
        /// whose isNilled is true.
        /// </summary>
        public XBNillableElem<string> getDATBIS() {
            if (dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            return dATBIS;
        }
        public bool isSetDATBIS() {
            return (dATBIS != null);
        }
        public void setDATBIS(XBNillableElem<string> value) {
            dATBIS=value;
            return;
        }
        public XBNillableElem<string> DATBIS {
            get {
                if (dATBIS == null) {
                    throw new XBException("field dATBIS not set");
                }
                return dATBIS;
            }
            set {
                dATBIS=value;
            }
        }
        /// <summary>
        /// Returns a new array cut to the logical length, so changing it does not change the stored
        /// values. For example, with 13 slots and a count of 2, the result has length 2.
        /// </summary>
        public string[] getTXTVERTR() {
            if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
            string[] array=new string[_length_tXTVERTR];
            Array.Copy(tXTVERTR, array, _length_tXTVERTR);
            return array;
        }
        /// <summary>
        /// Only the upper bound is checked against the logical count; a negative index reaches the
        /// array indexer, which throws IndexOutOfRangeException.
        /// </summary>
        public string getTXTVERTR(int index) {
            if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
            if (index >= _length_tXTVERTR) throw new XBArrayException(index);
            return tXTVERTR[index];
        }
        public int getTXTVERTRLength() {
            if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
            return _length_tXTVERTR;
        }
        public bool isSetTXTVERTR() {
            return (tXTVERTR != null);
        }
        /// <summary>
        /// Stores a copy of the given array, so later changes to the caller's array have no effect
        /// here; the count becomes value.Length.
        /// </summary>
        public void setTXTVERTR(string[] value) {
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
            return;
        }
        /// <summary>
        /// Replaces an existing entry only and cannot add one; the array must first be set by one
        /// of the other setters.
        /// </summary>
        public void setTXTVERTR(int index, string value) {
            if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
            if (index >= _length_tXTVERTR) throw new XBArrayException(index);
            tXTVERTR[index] = value;
            return;
        }
        /// <summary>
        /// Allocates a new array of null entries with the given count and discards earlier values.
        /// Individual entries can then be filled with setTXTVERTR(index, value).
        /// </summary>
        public void setTXTVERTR(int length) {
            _length_tXTVERTR = length;
            tXTVERTR = new string[length];
        }
        /// <summary>
        /// The getter returns a trimmed copy like getTXTVERTR(), and the setter stores a copy of
        /// the given array and updates the count.
        /// </summary>
        public string[] TXTVERTR {
            get {
                if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
                string[] array=new string[_length_tXTVERTR];
                Array.Copy(tXTVERTR, array, _length_tXTVERTR);
                return array;
            }
            set {
                tXTVERTR = value;
                tXTVERTR=new string[value.Length];
                value.CopyTo(tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }
        /// <summary>
        /// No attributes are declared for this type, so the three attribute hooks do nothing;
        /// decode still calls them, and subclasses can override them.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        protected virtual bool decodeAttr(String name,String ns,String prefix,String text,bool[] _attrPresenceFlags,XBContext xbContext) {
            return false;
        }
        protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext) {
        }
        /// <summary>
        /// Reads the children in schema order, leaving the reader on the element after the last one
        /// consumed. It returns whether another element follows, and throws when a required element
        /// is missing or out of place.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader,XBContext xbContext,bool decodeAllContent) {
            try {
                bool more;
                // An empty element has no children, so content scanning is skipped.
                if (elementEmpty)
                    more = false;
                else
                    more = XMLStreamHelper.moveToContentElement(reader);

                if (more) {
                    String localName = null;
                    String nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    // VERTRETUNGSART is required as the first child; any other element in that
                    // position throws XBUnexpectedElementException.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String strValue = reader.ReadString();
                        // ReadString consumes the text content; moveToContentElement then advances
                        // to the next element and reports whether there is one.
                        vERTRETUNGSART=FBGross1.decode(strValue, xbContext);
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if(more) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    } else {
                        if (more) {
                            throw new XBUnexpectedElementException(nsURI, localName);
                        } else {
                            throw new XBOccurrencesException(0, "vERTRETUNGSART");
                        }
                    }
                    // The nested group is required here; its decode consumes its own elements,
                    // after which isEndContent tells whether another sibling follows.
                    if (more && Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_KP_Typ_2.acceptsElem(nsURI, localName)) {
                        fU_DKZ10_KP_Typ_2 = new FU_DKZ10_KP_Typ_2();
                        fU_DKZ10_KP_Typ_2.decode(reader, xbContext);
                        more = !XMLStreamHelper.isEndContent(reader);
                        if(more) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    } else {
                        if (more) {
                            throw new XBUnexpectedElementException(nsURI, localName);
                        } else {
                            throw new XBOccurrencesException(0, "fU_DKZ10_KP_Typ_2");
                        }
                    }
                    // DATBIS is required but may be nilled. A nilled element that still has text
                    // throws, and a non-nilled value is passed through whitespaceCollapse before
                    // being stored.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
                        dATBIS = new XBNillableElem<string>();
                        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String strValue = reader.ReadString();
                        if (dATBIS.isNilled) {
                            if (strValue.Length != 0) {
                                throw new XBException("nilled element contains content");
                            }
                        } else {
                            strValue = XBSimpleType.whitespaceCollapse(strValue);
                            dATBIS.elemValue = strValue;
                        }
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if(more) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    } else {
                        if (more) {
                            throw new XBUnexpectedElementException(nsURI, localName);
                        } else {
                            throw new XBOccurrencesException(0, "dATBIS");
                        }
                    }
                    // TXTVERTR must occur between 1 and 13 times. With 14 such elements, the loop
                    // stops after the thirteenth with more still true, and the check for leftover
                    // content then throws on the fourteenth.
                    const int TXTVERTR_MAX_OCCURS = 13;
                    _length_tXTVERTR=0;
                    tXTVERTR = new string[TXTVERTR_MAX_OCCURS];
                    if (more) {
                        // Stops at the first element with a different name, which is left for the
                        // checks below.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String strValue = reader.ReadString();
                            tXTVERTR[_length_tXTVERTR] = FBString60.decode(strValue, xbContext);
                            _length_tXTVERTR++;
                            more = XMLStreamHelper.moveToContentElement(reader);
                            if(more) {
                                localName = reader.LocalName;
                                nsURI = reader.NamespaceURI;
                            }
                            // Leaves the loop at the end of content or when all 13 slots are
                            // filled, since a further write would exceed the array.
                            if (!more || _length_tXTVERTR >= TXTVERTR_MAX_OCCURS) {
                                break;
                            }
                        }
                    }
                    // No TXTVERTR and no further element means the required minimum of one was not
                    // met.
                    if (_length_tXTVERTR < 1 && !more) {
                        throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    }
                    // No TXTVERTR but some other element at that position is reported as that
                    // unexpected element instead.
                    if ((_length_tXTVERTR == 0) & more) {
                        throw new XBUnexpectedElementException(nsURI, localName);
                    }
                    // The public decode passes true, so any element left after TXTVERTR is an
                    // error. With false, the caller gets more set to true and can continue from
                    // the current element.
                    if (decodeAllContent & more) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // Reached for an empty element or one without child elements.
                    throw new XBOccurrencesException(0);
                }
                return more;
            }
            catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }
        /// <summary>
        /// Writes the children in the order decodeContent expects. The required checks run only as
        /// each child is reached, so a failure can leave earlier elements already written to the
        /// encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext) {
            encoder.encodeStartElement("VERTRETUNGSART",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
            String strValue = FBGross1.encode(vERTRETUNGSART, xbContext);
            encoder.encodeChars(strValue);
            encoder.encodeEndElement();
            if (fU_DKZ10_KP_Typ_2 == null) {
                throw new XBException("field fU_DKZ10_KP_Typ_2 not set");
            }
            // The nested group writes its own elements directly; no wrapping start or end element
            // is written here.
            fU_DKZ10_KP_Typ_2.encode(encoder,xbContext);
            if (dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
            // A nilled DATBIS becomes an empty element with xsi:nil="true"; otherwise elemValue is
            // written as stored, with no further whitespace handling.
            if (dATBIS.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                strValue = dATBIS.elemValue;
                encoder.encodeChars(strValue);
            }
            encoder.encodeEndElement();
            // A count outside 1 to 13 throws before any TXTVERTR is written. For example, after
            // setTXTVERTR(new string[0]) the count is 0 and XBOccurrencesException(0) is thrown.
            if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
                throw new XBOccurrencesException((tXTVERTR == null) ? 0 : _length_tXTVERTR);
            }
            if (tXTVERTR != null) {
                for(int i=0;i<_length_tXTVERTR;i++) {
                    encoder.encodeStartElement("TXTVERTR",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
                    strValue = FBString60.encode(tXTVERTR[i], xbContext);
                    encoder.encodeChars(strValue);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// With isNilled true the element must be empty and no content is decoded. Otherwise
        /// decodeContent runs with decodeAllContent true, so trailing unknown children throw.
        /// </summary>
        public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Must run before decodeContent, which relies on elementEmpty to decide whether to
            // look for children.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool more = reader.MoveToFirstAttribute();more;more=reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped; all
                // others go to decodeAttr, whose return value is ignored.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(name,ns,prefix,value,null,xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// A null elemDeclType writes no xsi:type, and a different declared type adds xsi:type
        /// naming this type. When ignoreContent is true, xsi:nil="true" is written in place of the
        /// children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder,xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder,xbContext);
            }
        }
    }

    /*
    Complex Type  :  FUN_KP_Gruendung_Typ
    */
    public class FUN_KP_Gruendung_Typ : XBComplexType {
        /// <summary>
        /// Schema type name written as xsi:type when encode is given a different declared element
        /// type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_KP_Gruendung_Typ");
        protected bool elementEmpty;
        /// <summary>
        /// Required first child, decoded and encoded by KEY_FUN_Gruendung_Typ inside a KEY element.
        /// </summary>
        protected KEY_FUN_Gruendung_Typ kEY;
        /// <summary>
        /// Required second child; its content is handled by FU_DKZ10_KP_Typ inside a
        /// FUN_FUNKTIONSDATEN element.
        /// </summary>
        protected FU_DKZ10_KP_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Optional repeating child with no upper limit in this code; null and an empty list both
        /// encode to no RECHTSTATSACHE elements.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")  
        };

        public KEY_FUN_Gruendung_Typ getKEY() {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }
        public bool isSetKEY() {
            return (kEY != null);
        }
        public void setKEY(KEY_FUN_Gruendung_Typ value) {
            kEY=value;
            return;
        }
        public KEY_FUN_Gruendung_Typ KEY {
            get {
                if (kEY == null) {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
            set {
                kEY=value;
            }
        }
        public FU_DKZ10_KP_Typ getFUN_FUNKTIONSDATEN() {
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        public bool isSetFUN_FUNKTIONSDATEN() {
            return (fUN_FUNKTIONSDATEN != null);
        }
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_KP_Typ value) {
            fUN_FUNKTIONSDATEN=value;
            return;
        }
        public FU_DKZ10_KP_Typ FUN_FUNKTIONSDATEN {
            get {
                if (fUN_FUNKTIONSDATEN == null) {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set {
                fUN_FUNKTIONSDATEN=value;
            }
        }
        /// <summary>
        /// Creates an empty list on first access, so it never throws; after a call on a new
        /// instance, isSetRECHTSTATSACHE returns true even though nothing was added.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE() {
            return (rECHTSTATSACHE != null);
        }
        /// <summary>
        /// Makes the list unset again; the next access through the getter or the property creates a
        /// new empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }
        /// <summary>
        /// Has no setter; entries are added or removed through the returned list, which is the
        /// stored instance.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        protected virtual bool decodeAttr(String name,String ns,String prefix,String text,bool[] _attrPresenceFlags,XBContext xbContext) {
            return false;
        }
        protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext) {
        }
        /// <summary>
        /// Reads KEY and FUN_FUNKTIONSDATEN as required children, then any number of RECHTSTATSACHE
        /// elements. The list is always replaced with a new one, so after decoding it is set even
        /// when no RECHTSTATSACHE is present.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader,XBContext xbContext,bool decodeAllContent) {
            try {
                bool more;
                if (elementEmpty)
                    more = false;
                else
                    more = XMLStreamHelper.moveToContentElement(reader);

                if (more) {
                    String localName = null;
                    String nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    // KEY is decoded by its own type with isNilled false, so its content is
                    // decoded in full.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                        kEY= new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, (Boolean)false, (Boolean)false);
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if(more) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    } else {
                        if (more) {
                            throw new XBUnexpectedElementException(nsURI, localName);
                        } else {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    // The nested FU_DKZ10_KP_Typ enforces its own child rules, including the 1 to
                    // 13 TXTVERTR limit.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
                        fUN_FUNKTIONSDATEN= new FU_DKZ10_KP_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, (Boolean)false, (Boolean)false);
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if(more) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    } else {
                        if (more) {
                            throw new XBUnexpectedElementException(nsURI, localName);
                        } else {
                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }
                    int RECHTSTATSACHE_count=0;
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (more) {
                        // Adds one decoded item for each consecutive RECHTSTATSACHE element and
                        // stops at the first element with another name.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
                            RECHTSTATSACHE_Gruendung_Typ _item_rECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _item_rECHTSTATSACHE.decode(reader, xbContext, (Boolean)false, (Boolean)false);
                            rECHTSTATSACHE.Add(_item_rECHTSTATSACHE);
                            RECHTSTATSACHE_count++;
                            more = XMLStreamHelper.moveToContentElement(reader);
                            if(more) {
                                localName = reader.LocalName;
                                nsURI = reader.NamespaceURI;
                            }
                            if (!more) {
                                break;
                            }
                        }
                    }
                    // decode passes true, so an element left after the RECHTSTATSACHE run throws
                    // XBUnexpectedElementException.
                    if (decodeAllContent & more) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    throw new XBOccurrencesException(0);
                }
                return more;
            }
            catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }
        /// <summary>
        /// Each child is wrapped in a start and end element named here and encoded with a null
        /// declared type, so no xsi:type is written for it. Required fields are checked just before
        /// they are written.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext) {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
            kEY.encode(encoder,xbContext,null,false);
            encoder.encodeEndElement();
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder,xbContext,null,false);
            encoder.encodeEndElement();
            // RECHTSTATSACHE is optional, so an unset or empty list writes nothing instead of
            // throwing.
            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Gruendung_Typ item_rECHTSTATSACHE in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
                    item_rECHTSTATSACHE.encode(encoder,xbContext,null,false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Follows the same sequence as FU_DKZ10_KP_Typ.decode: namespaces, empty check, attribute
        /// hooks, then full content decoding unless nilled.
        /// </summary>
        public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool more = reader.MoveToFirstAttribute();more;more=reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(name,ns,prefix,value,null,xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// Follows the same rules as FU_DKZ10_KP_Typ.encode for xsi:type and xsi:nil before writing
        /// the three children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder,xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder,xbContext);
            }
        }
    }
}
