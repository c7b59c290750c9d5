/*
 * Maps the FU_DKZ10_BW_Typ element to an object and back: a DATVON text, a nillable DATBIS text
 * and one to thirteen TXTVERTR texts, in that order. decode reads the attributes, then lets
 * decodeContent walk the children with a cached name lookahead. decodeContent collapses whitespace
 * in DATVON and DATBIS and passes each TXTVERTR through FBString60.decode. encode and
 * encodeContent do the reverse, writing DATBIS as xsi:nil when it is flagged and rejecting a
 * TXTVERTR count outside one to thirteen. TXTVERTR is kept in an array plus a separate length, and
 * the accessors and the encoding loop use that length rather than the array size.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FU_DKZ10_BW_Typ : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE
            = new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
            "FU_DKZ10_BW_Typ");

        // Initializes complex type metadata for decoding and encoding.
        protected static object [] particleInfo = new object [] {
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON" ),
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS" ),
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR" ),
        };
        /// <summary>
        /// Set by decode from checkEmptyElement. When true, decodeContent reads nothing and throws
        /// XBOccurrencesException, since DATVON is required.
        /// </summary>
        protected bool elementEmpty = false;

        /// <summary>
        /// Unlike the other fields this has no set-check. The getter returns null when unset,
        /// although decodeContent still requires the element.
        /// </summary>
        protected string dATVON;

        public String getDATVON() { return this.dATVON; }

        public void setDATVON(String value) { this.dATVON = value; }

        /// <summary>
        /// Date value. Format YYYY-MM-DD
        /// </summary>
        public String DATVON { get { return this.dATVON; } set { this.dATVON = value; } }

        /// <summary>
        /// Null means DATBIS was not given. A holder with isNilled true stands for xsi:nil with no
        /// value; otherwise elemValue holds the text.
        /// </summary>
        protected XBNillableElem<String> dATBIS;

        public XBNillableElem<String> getDATBIS() {
            if (this.dATBIS == null) throw new XBException("field dATBIS not set");
            return this.dATBIS;
        }

        public bool isSetDATBIS() { return this.dATBIS != null; }

        public void setDATBIS(XBNillableElem<String> value) { this.dATBIS = value; }

        /// <summary>
        /// Date value. Format YYYY-MM-DD
        /// </summary>
        public XBNillableElem<String> DATBIS {
            get {
                if (this.dATBIS == null)
                {
                    throw new XBException("field dATBIS not set");
                }
                return this.dATBIS;
            }
            set {
                this.dATBIS = value;
            }
        }

        /// <summary>
        /// Backing array that can be longer than its used part: decodeContent allocates 13 slots,
        /// and only the first _length_tXTVERTR entries count.
        /// </summary>
        protected String [] tXTVERTR;
        /// <summary>
        /// Number of entries in use. Every getter, index check and the encoding loop go by this
        /// value, not by tXTVERTR.Length.
        /// </summary>
        protected int _length_tXTVERTR;

        /// <summary>
        /// Returns a copy trimmed to the used length, so changes to the result do not reach this
        /// object. Example: two decoded entries in the 13-slot array give a two-element result.
        /// </summary>
        public String [] getTXTVERTR() {
            if (this.tXTVERTR == null) throw new XBException("field tXTVERTR not set");
            String [] ret = new String [_length_tXTVERTR];
            Array.Copy(this.tXTVERTR, ret, _length_tXTVERTR);
            return ret;
        }

        public String getTXTVERTR(int index) {
            if (this.tXTVERTR == null) throw new XBException("field tXTVERTR not set");
            // The bound is the used length, not the array size: with two entries, index 5 throws
            // XBArrayException although the array has 13 slots.
            if (index >= _length_tXTVERTR) throw new XBArrayException(index);
            return this.tXTVERTR [index];
        }

        public int getTXTVERTRLength() {
            if (this.tXTVERTR == null) throw new XBException("field tXTVERTR not set");
            return _length_tXTVERTR;
        }

        public bool isSetTXTVERTR() { return this.tXTVERTR != null; }

        /// <summary>
        /// Copies the caller's array, so later changes to it do not affect this object, and counts
        /// every element as used.
        /// </summary>
        public void setTXTVERTR(String [] value) {
            this.tXTVERTR = new String [value.Length];
            value.CopyTo(this.tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        public void setTXTVERTR(int index, String value) {
            if (this.tXTVERTR == null) throw new XBException("field tXTVERTR not set");
            if (index >= _length_tXTVERTR) throw new XBArrayException(index);
            this.tXTVERTR [index] = value;
        }

        /// <summary>
        /// Allocates length null slots and counts all of them as used; setTXTVERTR(index, value)
        /// can then fill them one by one.
        /// </summary>
        public void setTXTVERTR(int length) {
            _length_tXTVERTR = length;
            this.tXTVERTR = new String [length];
        }

        /// <summary>
        /// Free text information
        /// </summary>
        public String [] TXTVERTR {
            get {
                if (this.tXTVERTR == null) throw new XBException("field tXTVERTR not set");
                String [] ret = new String [_length_tXTVERTR];
                Array.Copy(this.tXTVERTR, ret, _length_tXTVERTR);
                return ret;
            }
            set {
                this.tXTVERTR = value;
                this.tXTVERTR = new String [value.Length];
                value.CopyTo(this.tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }

        /// <summary>
        /// No attributes are declared for this type, so there is nothing to check; decode passes
        /// null.
        /// </summary>
        protected virtual void validateAttrs(bool [] _attrPresenceFlags) 
        {
        }

        /// <summary>
        /// Returning false marks every attribute as unhandled. decode ignores the result, so
        /// unknown attributes are skipped.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool [] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads DATVON and DATBIS, each required once, then up to 13 TXTVERTR entries. After each
        /// child the reader moves to the next content element and its name is cached for the next
        /// match. Returns the last lookahead result.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool more;
                if (this.elementEmpty) more = false;
                else more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    String childLocalName = null;
                    String childNS = null;
                    childLocalName = reader.LocalName;
                    childNS = reader.NamespaceURI;
                    if (more && XBQualifiedName.namesMatch(FU_DKZ10_BW_Typ.particleInfo [0], childNS, childLocalName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        {
                            String text = reader.ReadString();
                            // Whitespace collapse trims both ends and shrinks inner runs of
                            // whitespace to one space, so line breaks around the value are not
                            // stored.
                            text = XBSimpleType.whitespaceCollapse(text);
                            dATVON = text;
                        }
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            childLocalName = reader.LocalName;
                            childNS = reader.NamespaceURI;
                        }
                    } else {
                        if (more) throw new XBUnexpectedElementException(childNS, childLocalName); else throw new XBOccurrencesException(0, "dATVON");
                    }
                    if (more && XBQualifiedName.namesMatch(FU_DKZ10_BW_Typ.particleInfo [1], childNS, childLocalName)) {
                        dATBIS = new XBNillableElem<String>();
                        // The nil flag is read from the start tag before ReadString advances the
                        // reader past it.
                        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        {
                            String text = reader.ReadString();
                            if (dATBIS.isNilled)
                            {
                                // A nilled DATBIS may carry no text, and elemValue stays unset in
                                // that case.
                                if (text.Length != 0)
                                {
                                    throw new XBException("nilled element contains content");
                                }
                            }
                            else
                            {
                                text = XBSimpleType.whitespaceCollapse(
                                        text);
                                dATBIS.elemValue = text;
                            }
                        }
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            childLocalName = reader.LocalName;
                            childNS = reader.NamespaceURI;
                        }
                    } else {
                        if (more) throw new XBUnexpectedElementException(childNS, childLocalName); else throw new XBOccurrencesException(0, "dATBIS");
                    }
                    // Decoding replaces any earlier entries: the count restarts at zero in a fresh
                    // array of 13 slots, the most this type accepts.
                    this._length_tXTVERTR = 0;
                    this.tXTVERTR = new String [13];
                    if (more) {
                        // Consumes consecutive TXTVERTR elements and stops at the first element
                        // with another name.
                        while (XBQualifiedName.namesMatch(FU_DKZ10_BW_Typ.particleInfo [2], childNS, childLocalName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            {
                                String text = reader.ReadString();
                                this.tXTVERTR [this._length_tXTVERTR] = FBString60.decode(text, xbContext);
                            }
                            this._length_tXTVERTR++;
                            more = XMLStreamHelper.moveToContentElement(reader);
                            // Stops after the 13th entry even if more TXTVERTR elements follow. A
                            // 14th one is left on the reader and rejected by the decodeAllContent
                            // check below.
                            if (!more || this._length_tXTVERTR >= 13) break;
                            childLocalName = reader.LocalName;
                            childNS = reader.NamespaceURI;
                        }
                    }
                    // No TXTVERTR and nothing after DATBIS is a missing-occurrence error, since at
                    // least one entry is required.
                    if (this._length_tXTVERTR < 1 && more == false) throw new XBOccurrencesException(this._length_tXTVERTR, "tXTVERTR");
                    // No TXTVERTR but some other element after DATBIS is reported as that
                    // unexpected element instead.
                    if (this._length_tXTVERTR == 0 & more) throw new XBUnexpectedElementException(childNS, childLocalName);
                    // decode passes true, so any element left after the last TXTVERTR fails here.
                    if (decodeAllContent & more) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                } else {
                    throw new XBOccurrencesException(0);
                }
                return more;
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in the order decode reads them. DATVON is written without a
        /// set-check, while DATBIS and TXTVERTR must be set.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String text = this.dATVON;
            encoder.encodeChars(text);
            encoder.encodeEndElement();
            if (this.dATBIS == null) throw new XBException("field dATBIS not set");
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS is written as an empty element with xsi:nil="true", and its
            // elemValue is not written.
            if (dATBIS.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                text = this.dATBIS.elemValue;
                encoder.encodeChars(text);
            }
            encoder.encodeEndElement();
            // The count must lie between 1 and 13, the range decodeContent accepts. For example,
            // 14 entries set through setTXTVERTR fail with XBOccurrencesException(14), and an
            // unset field fails with XBOccurrencesException(0).
            if (this.tXTVERTR == null || this._length_tXTVERTR < 1 || this._length_tXTVERTR > 13)
            {
                throw new XBOccurrencesException((this.tXTVERTR == null) ? 0 : this._length_tXTVERTR);
            }
            if (this.tXTVERTR != null) for (int _i = 0; _i < this._length_tXTVERTR; _i++)
                {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // Each entry goes through FBString60.encode before it is written, the
                    // counterpart of the FBString60.decode call used on reading.
                    text = FBString60.encode(this.tXTVERTR [_i], xbContext);
                    encoder.encodeChars(text);
                    encoder.encodeEndElement();
                }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. Attributes come first; then isNilled
        /// decides between requiring an empty element and decoding the children.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool haveAttr = reader.MoveToFirstAttribute(); haveAttr; haveAttr = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String attrNS = reader.NamespaceURI;
                String attrLocalName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                // Schema-instance attributes and namespace declarations are skipped here.
                // Namespaces come through decodeNamespaces, and nil comes through isNilled.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrLocalName,  //  attribute must be non-empty
                        attrNS,  //  attribute must be non-empty
                        attrPrefix,  //  attribute may be empty
                        attrValue, (bool []) null, xbContext);
                }
            }
            this.validateAttrs(null);
            if (isNilled)
            {
                // A nilled element must be empty; DATVON, DATBIS and TXTVERTR are not decoded.
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes the attributes and content of an element whose start and end tags the caller
        /// writes.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from this type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" instead of the children, so the DATBIS and
            // TXTVERTR checks in encodeContent are skipped.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }

}
