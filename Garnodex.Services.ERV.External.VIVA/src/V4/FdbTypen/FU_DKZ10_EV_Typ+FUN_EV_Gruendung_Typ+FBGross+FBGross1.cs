namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    using Garnodex.Services.ERV.External.VIVA.V4;
    using System.Collections.Generic;
    using com.objsys.xbinder.runtime;

    public class FU_DKZ10_EV_Typ : XBComplexType {

        /// <summary>
        /// Set by decode from the start tag before decodeContent runs; when true, decodeContent
        /// sees no children and throws at once, because DATVON is required.
        /// </summary>
        protected bool elementEmpty;

        protected string dATVON;

        /// <summary>
        /// Null means the element is not set, which differs from a present but nilled DATBIS, where
        /// isNilled is true and elemValue stays unset.
        /// </summary>
        protected XBNillableElem<string> dATBIS;

        protected FU_DKZ10_EV_Typ_3 fU_DKZ10_EV_Typ_3;

        /// <summary>
        /// The backing array can be longer than the logical count; only the first _length_tXTVERTR
        /// slots are valid.
        /// </summary>
        protected string[] tXTVERTR;

        /// <summary>
        /// For example, decoding three TXTVERTR elements leaves 3 here while the array from
        /// decodeContent still has 13 slots, slots 3 to 12 holding null.
        /// </summary>
        protected int _length_tXTVERTR;

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_EV_Typ");

        /// <summary>
        /// decodeContent reads these by index 0, 1 and 2 in schema order; the nested
        /// FU_DKZ10_EV_Typ_3 value has no entry because it is matched through its own acceptsElem.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR")
        };

        public FU_DKZ10_EV_Typ() {
        }

        public string getDATVON() {
            return dATVON;
        }

        public void setDATVON(string value) {
            dATVON = value;
        }

        public string DATVON {
            get {
                return dATVON;
            }
            set {
                dATVON = value;
            }
        }

        /// <summary>
        /// Throws instead of returning null, so callers must check isSetDATBIS first when DATBIS
        /// may be missing.
        /// </summary>
        public XBNillableElem<string> getDATBIS() {
            if (dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            return dATBIS;
        }

        public bool isSetDATBIS() {
            return dATBIS != null;
        }

        public void setDATBIS(XBNillableElem<string> value) {
            dATBIS = value;
        }

        public XBNillableElem<string> DATBIS {
            get {
                if (dATBIS == null) {
                    throw new XBException("field dATBIS not set");
                }
                return dATBIS;
            }
            set {
                dATBIS = value;
            }
        }

        public FU_DKZ10_EV_Typ_3 getFU_DKZ10_EV_Typ_3() {
            if (fU_DKZ10_EV_Typ_3 == null) {
                throw new XBException("field fU_DKZ10_EV_Typ_3 not set");
            }
            return fU_DKZ10_EV_Typ_3;
        }

        public bool isSetFU_DKZ10_EV_Typ_3() {
            return fU_DKZ10_EV_Typ_3 != null;
        }

        public void setFU_DKZ10_EV_Typ_3(FU_DKZ10_EV_Typ_3 value) {
            fU_DKZ10_EV_Typ_3 = value;
        }

        public FU_DKZ10_EV_Typ_3 FU_DKZ10_EV_Typ_3 {
            get {
                if (fU_DKZ10_EV_Typ_3 == null) {
                    throw new XBException("field fU_DKZ10_EV_Typ_3 not set");
                }
                return fU_DKZ10_EV_Typ_3;
            }
            set {
                fU_DKZ10_EV_Typ_3 = value;
            }
        }

        /// <summary>
        /// Returns a new array trimmed to the logical length, so callers never see unused slots and
        /// cannot change the stored entries through it.
        /// </summary>
        public string[] getTXTVERTR() {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            string[] copy = new string[_length_tXTVERTR];
            System.Array.Copy(tXTVERTR, copy, _length_tXTVERTR);
            return copy;
        }

        /// <summary>
        /// Indexes at or beyond the logical length raise XBArrayException even when the backing
        /// array is larger.
        /// </summary>
        public string getTXTVERTR(int index) {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            if (index >= _length_tXTVERTR) {
                throw new XBArrayException(index);
            }
            return tXTVERTR[index];
        }

        public int getTXTVERTRLength() {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            return _length_tXTVERTR;
        }

        public bool isSetTXTVERTR() {
            return tXTVERTR != null;
        }

        /// <summary>
        /// Copies the caller's array, so later changes to it do not reach this object;
        /// encodeContent later requires the length to be between 1 and 13.
        /// </summary>
        public void setTXTVERTR(string[] value) {
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        /// <summary>
        /// Only replaces an existing slot and cannot grow the list; use setTXTVERTR(string[]) or
        /// setTXTVERTR(int) to change the count.
        /// </summary>
        public void setTXTVERTR(int index, string value) {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            if (index >= _length_tXTVERTR) {
                throw new XBArrayException(index);
            }
            tXTVERTR[index] = value;
        }

        /// <summary>
        /// Allocates length empty slots to fill later with setTXTVERTR(index, value); each slot
        /// should be filled before encoding.
        /// </summary>
        public void setTXTVERTR(int length) {
            _length_tXTVERTR = length;
            tXTVERTR = new string[length];
        }

        public string[] TXTVERTR {
            get {
                if (tXTVERTR == null) {
                    throw new XBException("field tXTVERTR not set");
                }
                string[] copy = new string[_length_tXTVERTR];
                System.Array.Copy(tXTVERTR, copy, _length_tXTVERTR);
                return copy;
            }
            set {
                tXTVERTR = new string[value.Length];
                value.CopyTo(tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }

        /// <summary>
        /// The type declares no attributes, so these hooks do nothing, and decodeAttr returns false
        /// for every attribute it is given.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns whether an element still follows the content; with decodeAllContent true that
        /// case throws instead of returning.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                // An empty start tag means no children at all, which fails because DATVON must
                // occur once.
                bool hasElement = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
                if (!hasElement) {
                    throw new XBOccurrencesException(0);
                }
                string localName = reader.LocalName;
                string nsUri = reader.NamespaceURI;

                if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
                    throw new XBUnexpectedElementException(nsUri, localName);
                }
                xbContext.decodeSchemaLocationAttrs(reader);
                // DATVON is only whitespace-collapsed, with no pattern or length check.
                dATVON = XBSimpleType.whitespaceCollapse(reader.ReadString());
                hasElement = XMLStreamHelper.moveToContentElement(reader);
                if (hasElement) {
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                }

                if (!hasElement) {
                    // Throws when the content ends after DATVON, since DATBIS is required even
                    // though it may be nilled.
                    throw new XBOccurrencesException(0, "dATVON".Length == 0 ? "" : "dATBIS");
                }
                if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)) {
                    throw new XBUnexpectedElementException(nsUri, localName);
                }
                // DATBIS is created before its text is read, so it counts as set even when nilled.
                dATBIS = new XBNillableElem<string>();
                dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                xbContext.decodeSchemaLocationAttrs(reader);
                string dateText = reader.ReadString();
                // A nilled DATBIS must carry no text; otherwise the text is collapsed, so " a  b "
                // becomes "a b".
                if (dATBIS.isNilled) {
                    if (dateText.Length != 0) {
                        throw new XBException("nilled element contains content");
                    }
                } else {
                    dATBIS.elemValue = XBSimpleType.whitespaceCollapse(dateText);
                }
                hasElement = XMLStreamHelper.moveToContentElement(reader);
                if (hasElement) {
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                }

                if (!hasElement) {
                    throw new XBOccurrencesException(0, "fU_DKZ10_EV_Typ_3");
                }
                // Whether the next element starts the nested group is decided by
                // FU_DKZ10_EV_Typ_3.acceptsElem; its decode consumes the group, and isEndContent
                // then tells whether more elements follow.
                if (!Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_EV_Typ_3.acceptsElem(nsUri, localName)) {
                    throw new XBUnexpectedElementException(nsUri, localName);
                }
                fU_DKZ10_EV_Typ_3 = new FU_DKZ10_EV_Typ_3();
                fU_DKZ10_EV_Typ_3.decode(reader, xbContext);
                hasElement = !XMLStreamHelper.isEndContent(reader);
                if (hasElement) {
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                }

                // The array is sized to the schema maximum of 13, so the loop must stop at 13 to
                // stay within it.
                _length_tXTVERTR = 0;
                tXTVERTR = new string[13];
                if (hasElement) {
                    // Reads consecutive TXTVERTR elements, each passed through FBString60.decode,
                    // until a different name, the end of content, or the thirteenth entry.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        tXTVERTR[_length_tXTVERTR] = FBString60.decode(reader.ReadString(), xbContext);
                        _length_tXTVERTR++;
                        hasElement = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasElement || _length_tXTVERTR >= 13) {
                            break;
                        }
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }
                // No TXTVERTR and nothing left fails the minimum of one; no TXTVERTR but another
                // element present means the wrong element sits there.
                if (_length_tXTVERTR < 1 && !hasElement) {
                    throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                }
                if (_length_tXTVERTR == 0 && hasElement) {
                    throw new XBUnexpectedElementException(nsUri, localName);
                }
                // Trace for fourteen TXTVERTR elements: after the thirteenth, moveToContentElement
                // finds the fourteenth, the loop breaks at 13, hasElement stays true, and this
                // check throws.
                if (decodeAllContent && hasElement) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return hasElement;
            } catch (System.Xml.XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes child elements in the same order decodeContent expects; this element's own start
        /// and end tags are written by the caller.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            encoder.encodeChars(dATVON);
            encoder.encodeEndElement();

            if (dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS is written as an empty element with xsi:nil="true" and no text.
            if (dATBIS.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encoder.encodeChars(dATBIS.elemValue);
            }
            encoder.encodeEndElement();

            if (fU_DKZ10_EV_Typ_3 == null) {
                throw new XBException("field fU_DKZ10_EV_Typ_3 not set");
            }
            fU_DKZ10_EV_Typ_3.encode(encoder, xbContext);

            // The count must lie in 1 to 13 before anything is written for TXTVERTR, matching the
            // bounds applied while decoding.
            if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
                throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
            }
            for (int i = 0; i < _length_tXTVERTR; i++) {
                encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                encoder.encodeChars(FBString60.encode(tXTVERTR[i], xbContext));
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Reads namespace declarations and attributes of the current start tag; attributes in the
        /// xsi and xmlns namespaces are skipped, the rest go to decodeAttr.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool hasAttribute = reader.MoveToFirstAttribute(); hasAttribute; hasAttribute = reader.MoveToNextAttribute()) {
                string value = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty and leaves every field as it was.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any element left after TXTVERTR an error rather than a return
            // value.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes only attributes and content, not the start tag, so the caller must open and close
        /// the element, as FUN_EV_Gruendung_Typ.encodeContent does.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // xsi:type is added only when the declared element type is given and differs, letting
            // a reader pick this type for a differently declared element.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the element is written as xsi:nil and its fields are not checked
            // or written.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }

    public class FUN_EV_Gruendung_Typ : XBComplexType {

        /// <summary>
        /// Set from the start tag in decode; when true, decodeContent throws because KEY is
        /// required.
        /// </summary>
        protected bool elementEmpty;

        protected KEY_FUN_Gruendung_Typ kEY;

        protected FU_DKZ10_EV_Typ fUN_FUNKTIONSDATEN;

        /// <summary>
        /// Unlike the required fields, this list is optional, and its getters create it instead of
        /// throwing.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_EV_Gruendung_Typ");

        /// <summary>
        /// decodeContent reads these by index in schema order: KEY, then FUN_FUNKTIONSDATEN, then
        /// any RECHTSTATSACHE elements.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
        };

        public FUN_EV_Gruendung_Typ() {
        }

        public KEY_FUN_Gruendung_Typ getKEY() {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }

        public bool isSetKEY() {
            return kEY != null;
        }

        public void setKEY(KEY_FUN_Gruendung_Typ value) {
            kEY = value;
        }

        public KEY_FUN_Gruendung_Typ KEY {
            get {
                if (kEY == null) {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
            set {
                kEY = value;
            }
        }

        public FU_DKZ10_EV_Typ getFUN_FUNKTIONSDATEN() {
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN() {
            return fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_EV_Typ value) {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_EV_Typ FUN_FUNKTIONSDATEN {
            get {
                if (fUN_FUNKTIONSDATEN == null) {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set {
                fUN_FUNKTIONSDATEN = value;
            }
        }

        /// <summary>
        /// Creates an empty list on first access, so after any call isSetRECHTSTATSACHE reports
        /// true even if nothing was added.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE() {
            return rECHTSTATSACHE != null;
        }

        /// <summary>
        /// After unsetting, encodeContent writes no RECHTSTATSACHE elements, the same as with an
        /// empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }

        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns whether an element still follows RECHTSTATSACHE; with decodeAllContent true that
        /// case throws instead.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasElement = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
                if (!hasElement) {
                    throw new XBOccurrencesException(0);
                }
                string localName = reader.LocalName;
                string nsUri = reader.NamespaceURI;

                if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
                    throw new XBUnexpectedElementException(nsUri, localName);
                }
                // KEY is decoded with isNilled and hasDefault false, so its content is read in
                // full.
                kEY = new KEY_FUN_Gruendung_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                kEY.decode(reader, xbContext, false, false);
                hasElement = XMLStreamHelper.moveToContentElement(reader);
                if (hasElement) {
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                }

                if (!hasElement) {
                    throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                }
                if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)) {
                    throw new XBUnexpectedElementException(nsUri, localName);
                }
                // FUN_FUNKTIONSDATEN goes through FU_DKZ10_EV_Typ.decode, which in turn requires
                // every child of that type to be present.
                fUN_FUNKTIONSDATEN = new FU_DKZ10_EV_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                hasElement = XMLStreamHelper.moveToContentElement(reader);
                if (hasElement) {
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                }

                // Always replaced by a new list, so decoding zero RECHTSTATSACHE elements gives an
                // empty list, not null, and earlier entries are dropped.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                if (hasElement) {
                    // No upper bound applies here; the loop ends at the first element with another
                    // name or at the end of content.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName)) {
                        RECHTSTATSACHE_Gruendung_Typ fact = new RECHTSTATSACHE_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fact.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(fact);
                        hasElement = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasElement) {
                            break;
                        }
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }
                }
                // An element other than RECHTSTATSACHE after FUN_FUNKTIONSDATEN is rejected here
                // when all content must be consumed.
                if (decodeAllContent && hasElement) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return hasElement;
            } catch (System.Xml.XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Each child is wrapped in its own start and end tag here, because the children's encode
        /// writes only their attributes and content.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // A null list and an empty list both produce no RECHTSTATSACHE elements.
            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Gruendung_Typ fact in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    fact.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Same flow as FU_DKZ10_EV_Typ.decode: namespaces and non-xsi, non-xmlns attributes first,
        /// then the empty-element check for a nilled value, otherwise the full content.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool hasAttribute = reader.MoveToFirstAttribute(); hasAttribute; hasAttribute = reader.MoveToNextAttribute()) {
                string value = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes no start tag; xsi:type only when a differing declared type is given, and xsi:nil
        /// without content when ignoreContent is true.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }

    /// <summary>
    /// Static-only helper; the private constructor prevents instances.
    /// </summary>
    public class FBGross {

        private static XBPatternValidator patternValidator;

        /// <summary>
        /// The validator is built once in the static constructor and shared by every call to encode
        /// and decode.
        /// </summary>
        static FBGross() {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[A-Z]*");
        }

        private FBGross() {
        }

        /// <summary>
        /// Returns the value unchanged; the only work in both directions is the pattern check.
        /// </summary>
        public static string encode(string value, XBContext xbContext) {
            patternValidator.validate(value);
            return value;
        }

        public static string decode(string text, XBContext xbContext) {
            patternValidator.validate(text);
            return text;
        }
    }

    public class FBGross1 {

        private static XBPatternValidator patternValidator;

        /// <summary>
        /// Same pattern as FBGross, kept in a separate validator instance.
        /// </summary>
        static FBGross1() {
            patternValidator = new XBPatternValidator();
            patternValidator.addPattern("[A-Z]*");
        }

        private FBGross1() {
        }

        /// <summary>
        /// Encoding checks the length before the pattern, so "AB" raises XBLengthVioException with
        /// length 2 without reaching the validator.
        /// </summary>
        public static string encode(string value, XBContext xbContext) {
            if (value.Length > 1) {
                throw new XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
            return value;
        }

        /// <summary>
        /// Decoding checks the pattern first and the length second, so the text reaches the
        /// validator before the one-character limit is applied.
        /// </summary>
        public static string decode(string text, XBContext xbContext) {
            patternValidator.validate(text);
            if (text.Length > 1) {
                throw new XBLengthVioException(text.Length);
            }
            return text;
        }
    }
}
