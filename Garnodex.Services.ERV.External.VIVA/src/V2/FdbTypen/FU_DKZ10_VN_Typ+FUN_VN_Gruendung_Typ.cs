/*
 * Maps two XML complex types to objects and back: each class reads its child elements from an
 * XmlTextReader in a fixed order and writes them back in the same order through an XBXmlEncoder.
 * FU_DKZ10_VN_Typ holds a required DATVON string, a required DATBIS that may be nil, a required
 * nested FU_DKZ10_VN_Typ_3 group, and one to thirteen TXTVERTR strings kept in an array with a
 * separate count. FUN_VN_Gruendung_Typ holds a KEY, a FUN_FUNKTIONSDATEN element handled by
 * FU_DKZ10_VN_Typ, and an unbounded list of RECHTSTATSACHE entries. Callers enter through decode,
 * which records emptiness and attributes before calling decodeContent, and through encode, which
 * writes namespaces, an optional xsi:type and then encodeContent.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {

    /// <summary>
    /// Required fields stay null until decoded or set, and their getters throw XBException instead
    /// of returning null, so test with the isSet methods first.
    /// </summary>
    public class FU_DKZ10_VN_Typ : XBComplexType {

        /// <summary>
        /// encode compares this name with the declared element type it is given and writes xsi:type
        /// only when they differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_VN_Typ");
        
        /// <summary>
        /// Child names in the order decodeContent checks them, read by index (0 DATVON, 1 DATBIS, 2
        /// TXTVERTR); the nested group has no entry because FU_DKZ10_VN_Typ_3.acceptsElem decides
        /// that match.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","DATVON"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","DATBIS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","TXTVERTR")
		};
        
        /// <summary>
        /// Set by decode before decodeContent runs; when true, decodeContent reads no children and
        /// fails with XBOccurrencesException because DATVON is required.
        /// </summary>
        protected bool elementEmpty;
        protected string dATVON;
        /// <summary>
        /// Null means never set; a non-null wrapper with isNilled true means the element was
        /// present as xsi:nil with no value.
        /// </summary>
        protected XBNillableElem<string> dATBIS;
        protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_VN_Typ_3 fU_DKZ10_VN_Typ_3;
        /// <summary>
        /// Only the first _length_tXTVERTR slots are valid; the array can be longer, since decoding
        /// always allocates 13 slots.
        /// </summary>
        protected string[] tXTVERTR;
        /// <summary>
        /// Every TXTVERTR accessor reads or copies only this many entries, not the array length.
        /// </summary>
        protected int _length_tXTVERTR;

        public string getDATVON() {
            return this.dATVON;
        }

        public void setDATVON(string value) {
            this.dATVON = value;
        }

	    /// <summary>
        /// Gets or sets the value of the DATVON element.
        /// </summary>
        public string DATVON {
            get {
                return dATVON;
            }
            set {
                 dATVON = value;
            }
        }

        /// <summary>
        /// Throws rather than returning null so a missing required element is reported at access
        /// time.
        /// </summary>
        public XBNillableElem<string> getDATBIS() {
            if (this.dATBIS == null)
                throw new XBException("field dATBIS not set");
            return this.dATBIS;
        }

        public bool isSetDATBIS() {
            return this.dATBIS != null;
        }

        public void setDATBIS(XBNillableElem<string> value) {
            this.dATBIS = value;
        }

	    /// <summary>
        /// Gets or sets the value of the DATBIS element.
        /// </summary>
        public XBNillableElem<string> DATBIS {
            get {
                if (this.dATBIS == null)
                    throw new XBException("field dATBIS not set");
                return dATBIS;
            }
            set {
                 dATBIS = value;
            }
        }

        public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_VN_Typ_3 getFU_DKZ10_VN_Typ_3() {
            if (this.fU_DKZ10_VN_Typ_3 == null)
                throw new XBException("field fU_DKZ10_VN_Typ_3 not set");
            return this.fU_DKZ10_VN_Typ_3;
        }

        public bool isSetFU_DKZ10_VN_Typ_3() {
            return this.fU_DKZ10_VN_Typ_3 != null;
        }

        public void setFU_DKZ10_VN_Typ_3(Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_VN_Typ_3 value) {
            this.fU_DKZ10_VN_Typ_3 = value;
        }

	    /// <summary>
        /// Gets or sets the value of the Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_VN_Typ_3 element.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_VN_Typ_3 FU_DKZ10_VN_Typ_3 {
            get {
                if (this.fU_DKZ10_VN_Typ_3 == null)
                    throw new XBException("field fU_DKZ10_VN_Typ_3 not set");
                return fU_DKZ10_VN_Typ_3;
            }
            set {
                 fU_DKZ10_VN_Typ_3 = value;
            }
        }

        /// <summary>
        /// Returns a copy trimmed to the used count, so edits to the result do not reach this
        /// object; with 13 slots holding 2 entries, a 2-element array comes back.
        /// </summary>
        public string[] getTXTVERTR() {
            if (this.tXTVERTR == null)
                throw new XBException("field tXTVERTR not set");
            string[] array = new string[this._length_tXTVERTR];
            System.Array.Copy(this.tXTVERTR, 0, array, 0, this._length_tXTVERTR);
            return array;
        }

        /// <summary>
        /// Only the upper bound is checked against the used count, so with two entries set, index 5
        /// throws XBArrayException even though the decoded array has 13 slots.
        /// </summary>
        public string getTXTVERTR(int index) {
            if (this.tXTVERTR == null)
                throw new XBException("field tXTVERTR not set");
            if (index >= this._length_tXTVERTR)
                throw new XBArrayException(index);
            return this.tXTVERTR[index];
        }

        public int getTXTVERTRLength() {
            if (this.tXTVERTR == null)
                throw new XBException("field tXTVERTR not set");
            return this._length_tXTVERTR;
        }

        public bool isSetTXTVERTR() {
            return this.tXTVERTR != null;
        }

        /// <summary>
        /// The caller's array is copied, so later changes to it are not seen; the count becomes its
        /// full length.
        /// </summary>
        public void setTXTVERTR(string[] value) {
            this.tXTVERTR = new string[value.Length];
            value.CopyTo(this.tXTVERTR, 0);
            this._length_tXTVERTR = value.Length;
        }

        /// <summary>
        /// Replaces an existing entry only and cannot grow the list, so size it first with the int
        /// or array overload.
        /// </summary>
        public void setTXTVERTR(int index, string value) {
            if (this.tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            if (index >= _length_tXTVERTR) {
                throw new XBArrayException(index);
            }
            this.tXTVERTR[index] = value;
        }

        /// <summary>
        /// Counts every new slot as used, so each holds null until filled by the index overload;
        /// encodeContent rejects lengths outside 1 to 13.
        /// </summary>
        public void setTXTVERTR(int length) {
            this._length_tXTVERTR = length;
            this.tXTVERTR = new string[length];
        }

	    /// <summary>
        /// Gets or sets the value of the TXTVERTR element.
        /// </summary>
        public string[] TXTVERTR {
            // Same trimmed copy as getTXTVERTR(), so assigning into the returned array changes
            // nothing here.
            get {
                if (this.tXTVERTR == null)
                    throw new XBException("field tXTVERTR not set");
                string[] array = new string[this._length_tXTVERTR];
                System.Array.Copy(this.tXTVERTR, 0, array, 0, this._length_tXTVERTR);
                return array;
            }
            // Ends with a private copy of value and a count equal to its length, like
            // setTXTVERTR(string[]).
            set {
                this.tXTVERTR = value;
                this.tXTVERTR = new string[value.Length];
                value.CopyTo(this.tXTVERTR, 0);
                this._length_tXTVERTR = value.Length;
            }
        }

        /// <summary>
        /// No attributes are declared for this type, so these hooks do nothing; decode still passes
        /// each attribute outside the xsi and xmlns namespaces to decodeAttr and ignores its
        /// result.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Reads children strictly in order: each required element must be the next one seen,
        /// otherwise XBUnexpectedElementException names the element found, or
        /// XBOccurrencesException is raised if content ended. Returns whether an element remains
        /// after the TXTVERTR run.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreElements;
                // An empty element has no content to move into, so the reader is not advanced.
                if (this.elementEmpty)
                    moreElements = false;
                else
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                if (moreElements) {
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;

                    if (moreElements && XBQualifiedName.namesMatch(particleInfo[0], ns, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string item = reader.ReadString();
                        item = XBSimpleType.whitespaceCollapse(item);
                        this.dATVON = item;
                        // After ReadString the reader is moved to the next child; localName and ns
                        // are refreshed only when one exists, because the following checks compare
                        // against them.
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else if (moreElements)
                        throw new XBUnexpectedElementException(ns, localName);
                    else
                        throw new XBOccurrencesException(0, "dATVON");

                    if (moreElements && XBQualifiedName.namesMatch(particleInfo[1], ns, localName)) {
                        // A wrapper is created even for a nil element, so isSetDATBIS is true
                        // after decoding xsi:nil.
                        this.dATBIS = new XBNillableElem<string>();
                        // The nil flag is taken from the start tag before ReadString consumes the
                        // element.
                        this.dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string item = reader.ReadString();
                        // A nilled DATBIS must have no text, and elemValue is then left
                        // unassigned.
                        if (this.dATBIS.isNilled) {
                            if (item.Length != 0)
                                throw new XBException("nilled element contains content");
                        }
                        else {
                            item = XBSimpleType.whitespaceCollapse(item);
                            this.dATBIS.elemValue = item;
                        }
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else if (moreElements)
                        throw new XBUnexpectedElementException(ns, localName);
                    else
                        throw new XBOccurrencesException(0, "dATBIS");

                    // The nested group decides whether the current element starts it, and its own
                    // decode consumes its elements.
                    if (moreElements && FU_DKZ10_VN_Typ_3.acceptsElem(ns, localName)) {
                        this.fU_DKZ10_VN_Typ_3 = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_VN_Typ_3();
                        this.fU_DKZ10_VN_Typ_3.decode(reader, xbContext);
                        // The nested decode leaves the reader positioned, so only the end of this
                        // element's content is checked here instead of moving again.
                        moreElements = ! XMLStreamHelper.isEndContent(reader);
                        if (moreElements) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else if (moreElements)
                        throw new XBUnexpectedElementException(ns, localName);
                    else
                        throw new XBOccurrencesException(0, "fU_DKZ10_VN_Typ_3");

                    // The 13-slot maximum is allocated up front and the loop stops at 13, so
                    // writes never pass the array end.
                    this._length_tXTVERTR = 0;
                    this.tXTVERTR = new string[13];
                    if (moreElements) {
                        do {
                            // Consumes consecutive TXTVERTR elements; the first other element
                            // breaks the loop and is left for the checks below.
                            if (XBQualifiedName.namesMatch(particleInfo[2], ns, localName)) {
                                xbContext.decodeSchemaLocationAttrs(reader);
                                string item = reader.ReadString();
                                // Each text is passed through FBString60.decode before being
                                // stored.
                                tXTVERTR[this._length_tXTVERTR] = FBString60.decode(item, xbContext);
                                this._length_tXTVERTR ++;
                                moreElements = XMLStreamHelper.moveToContentElement(reader);
                                if (moreElements) {
                                    localName = reader.LocalName;
                                    ns = reader.NamespaceURI;
                                }
                            } else
                                break;
                        } while (moreElements && this._length_tXTVERTR < 13);
                    }
                    // At least one TXTVERTR is required: none with content ended gives
                    // XBOccurrencesException, none with another element present names that
                    // element. With 14 TXTVERTR children the loop stops after 13, so the
                    // fourteenth reaches the check below.
                    if (this._length_tXTVERTR < 1 && ! moreElements)
                        throw new XBOccurrencesException(this._length_tXTVERTR, "tXTVERTR");
                    else if (this._length_tXTVERTR ==0 & moreElements)
                        throw new XBUnexpectedElementException(ns, localName);

                    // decode passes true, so any element left after TXTVERTR, including a
                    // fourteenth TXTVERTR, is an error there.
                    if (decodeAllContent & moreElements)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                } else
                    throw new XBOccurrencesException(0);
                return moreElements;
            }
            catch (System.Xml.XmlException xe) {
                throw new XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// Writes children in the order decodeContent expects. DATBIS, the nested group and
        /// TXTVERTR throw when unset, after earlier elements have already gone to the encoder, so a
        /// failed call leaves partial output.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string buf = this.dATVON;
            encoder.encodeChars(buf);
            encoder.encodeEndElement();
            if (this.dATBIS == null)
                throw new XBException("field dATBIS not set");
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS is written as an empty element with xsi:nil="true", which
            // decodeContent reads back as isNilled.
            if (this.dATBIS.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                buf = this.dATBIS.elemValue;
                encoder.encodeChars(buf);
            }
            encoder.encodeEndElement();
            if (this.fU_DKZ10_VN_Typ_3 == null)
                throw new XBException("field fU_DKZ10_VN_Typ_3 not set");
            this.fU_DKZ10_VN_Typ_3.encode(encoder, xbContext);
            // Applies the same 1 to 13 bound that decoding allows: a count of 0 or 14 throws
            // XBOccurrencesException with that count, and a null array reports 0.
            if (this.tXTVERTR == null || this._length_tXTVERTR < 1 || this._length_tXTVERTR > 13) {
                throw new XBOccurrencesException(this.tXTVERTR == null ? 0 : this._length_tXTVERTR);
            }
            if (this.tXTVERTR != null) {
                for (int i = 0; i < this._length_tXTVERTR; i++) {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // Each entry goes through FBString60.encode before its text is written.
                    buf = FBString60.encode(this.tXTVERTR[i], xbContext);
                    encoder.encodeChars(buf);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for one element whose start tag the reader stands on. elementEmpty is
        /// captured here because decodeContent reads it later. When isNilled is true the element
        /// must be empty and no content is decoded, leaving all fields null.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs) {
                string attrText = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                if ((attrNS != "http://www.w3.org/2001/XMLSchema-instance") && (attrNS != "http://www.w3.org/2000/xmlns/"))
                    this.decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext);
                moreAttrs = reader.MoveToNextAttribute();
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
        /// The caller writes this element's start and end tags, as
        /// FUN_VN_Gruendung_Typ.encodeContent does around it. With ignoreContent true only
        /// xsi:nil="true" is written and the fields are not checked.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    }

    /// <summary>
    /// Follows the same decode and encode pattern as FU_DKZ10_VN_Typ, but holds its repeated
    /// children in a list instead of a counted array.
    /// </summary>
    public class FUN_VN_Gruendung_Typ : XBComplexType {

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VN_Gruendung_Typ");
        
        /// <summary>
        /// Checked by index in decodeContent: KEY, then FUN_FUNKTIONSDATEN, then RECHTSTATSACHE.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE")
		};
        
        protected bool elementEmpty;
        protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.KEY_FUN_Gruendung_Typ kEY;
        protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_VN_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Null means unset; both getters create an empty list on demand, so merely reading it
        /// makes isSetRECHTSTATSACHE return true.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.KEY_FUN_Gruendung_Typ getKEY() {
            if (this.kEY == null)
                throw new XBException("field kEY not set");
            return this.kEY;
        }

        public bool isSetKEY() {
            return this.kEY != null;
        }

        public void setKEY(Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.KEY_FUN_Gruendung_Typ value) {
            this.kEY = value;
        }

	    /// <summary>
        /// Gets or sets the value of the Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.KEY_FUN_Gruendung_Typ element.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.KEY_FUN_Gruendung_Typ KEY {
            get {
                if (this.kEY == null)
                    throw new XBException("field kEY not set");
                return kEY;
            }
            set {
                 kEY = value;
            }
        }

        public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_VN_Typ getFUN_FUNKTIONSDATEN() {
            if (this.fUN_FUNKTIONSDATEN == null)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            return this.fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN() {
            return this.fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_VN_Typ value) {
            this.fUN_FUNKTIONSDATEN = value;
        }

	    /// <summary>
        /// Gets or sets the value of the Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_VN_Typ element.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_VN_Typ FUN_FUNKTIONSDATEN {
            get {
                if (this.fUN_FUNKTIONSDATEN == null)
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                return fUN_FUNKTIONSDATEN;
            }
            set {
                 fUN_FUNKTIONSDATEN = value;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy; adding to it is the only way to fill it because the
        /// property has no setter.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            if (this.rECHTSTATSACHE == null)
                this.rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
            return this.rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE() {
            return this.rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Back to null, so isSetRECHTSTATSACHE is false until the next read or decode.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            this.rECHTSTATSACHE = null;
        }

	    /// <summary>
        /// Gets or sets the value of the RECHTSTATSACHE element.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                if (this.rECHTSTATSACHE == null)
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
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
        /// KEY and FUN_FUNKTIONSDATEN are required in that order; RECHTSTATSACHE may follow zero or
        /// more times with no upper limit, unlike the 13-entry cap on TXTVERTR.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreElements;
                if (this.elementEmpty)
                    moreElements = false;
                else
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                if (moreElements) {
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;

                    if (moreElements && XBQualifiedName.namesMatch(particleInfo[0], ns, localName)) {
                        this.kEY = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // KEY_FUN_Gruendung_Typ decodes its own element; the reader is then moved
                        // to the next sibling.
                        this.kEY.decode(reader, xbContext, false, false);
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else if (moreElements)
                        throw new XBUnexpectedElementException(ns, localName);
                    else
                        throw new XBOccurrencesException(0, "kEY");

                    if (moreElements && XBQualifiedName.namesMatch(particleInfo[1], ns, localName)) {
                        this.fUN_FUNKTIONSDATEN = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_VN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // FU_DKZ10_VN_Typ.decode applies its own rules here, so a
                        // FUN_FUNKTIONSDATEN without DATVON, DATBIS, the nested group or at least
                        // one TXTVERTR fails the whole decode.
                        this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else if (moreElements)
                        throw new XBUnexpectedElementException(ns, localName);
                    else
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");

                    // The list is replaced on every decode, so entries added earlier are dropped
                    // even when no RECHTSTATSACHE follows.
                    int length = 0;
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
                    if (moreElements) {
                        do {
                            // Stops at the first non-RECHTSTATSACHE element, which the check below
                            // then rejects as trailing content.
                            if (XBQualifiedName.namesMatch(particleInfo[2], ns, localName)) {
                                Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ item2 = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ();
                                xbContext.decodeSchemaLocationAttrs(reader);
                                item2.decode(reader, xbContext, false, false);
                                this.rECHTSTATSACHE.Add(item2);
                                length ++;
                                moreElements = XMLStreamHelper.moveToContentElement(reader);
                                if (moreElements) {
                                    localName = reader.LocalName;
                                    ns = reader.NamespaceURI;
                                }
                            } else
                                break;
                        } while (moreElements);
                    }
                    // decode passes true, so an unknown element after the last RECHTSTATSACHE
                    // raises XBUnexpectedElementException.
                    if (decodeAllContent & moreElements)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                } else
                    throw new XBOccurrencesException(0);
                return moreElements;
            }
            catch (System.Xml.XmlException xe) {
                throw new XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// Writes the start and end tags around each child itself and passes null as the declared
        /// type, so the children's encode never adds xsi:type.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (this.kEY == null)
                throw new XBException("field kEY not set");
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (this.fUN_FUNKTIONSDATEN == null)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null list and an empty list both write nothing, and both decode back to an empty
            // list.
            if (this.rECHTSTATSACHE != null) {
                foreach (object item in this.rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    ((Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ)item).encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Same sequence as FU_DKZ10_VN_Typ.decode: emptiness and namespaces are taken before the
        /// reader moves through the attributes, then content is decoded unless the element is
        /// nilled.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs) {
                string attrText = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                if ((attrNS != "http://www.w3.org/2001/XMLSchema-instance") && (attrNS != "http://www.w3.org/2000/xmlns/"))
                    this.decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext);
                moreAttrs = reader.MoveToNextAttribute();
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
        /// Identical to FU_DKZ10_VN_Typ.encode apart from XSD_TYPE; the caller supplies the
        /// surrounding tags.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    }
}
