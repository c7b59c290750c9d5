/*
 * Binds an XML complex type whose sequence is VERTRETUNGSART, a nested group held in a
 * FU_DKZ10_AB_Typ_2 object, a nillable DATBIS element, and one to thirteen TXTVERTR strings.
 * decode handles namespaces and attributes, then decodeContent reads the children in that order.
 * It converts VERTRETUNGSART through FBGross1 and each TXTVERTR through FBString60, collapses
 * whitespace in DATBIS, and lets FU_DKZ10_AB_Typ_2.acceptsElem decide whether the nested group
 * starts. TXTVERTR lives in a fixed array together with a separate count, _length_tXTVERTR, and
 * the array accessors only use the first count entries. encodeContent writes the same order back
 * and checks the required parts and the 1 to 13 bound.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    using System;

    using System.Xml;

    using com.objsys.xbinder.runtime;


    using System.Collections.Generic;


/**
 * Schema Component Type: globalComplexType
 */
    public class FU_DKZ10_AB_Typ : XBComplexType {

        /// <summary>
        /// Compared by encode with the declared element type to decide whether an xsi:type
        /// attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new
            XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_AB_Typ");

        /// <summary>
        /// Set by decode; when true, decodeContent fails immediately because VERTRETUNGSART must
        /// occur.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Unlike the other fields it has no isSet method, its getter returns null rather than
        /// throwing, and encodeContent writes it without a null check.
        /// </summary>
        protected string vERTRETUNGSART;

        /// <summary>
        /// Nested group with no wrapping element: encodeContent calls its encode without writing
        /// start or end tags, so its children appear inline between VERTRETUNGSART and DATBIS.
        /// </summary>
        protected FU_DKZ10_AB_Typ_2 fU_DKZ10_AB_Typ_2;

        /// <summary>
        /// Wrapper carrying isNilled and elemValue. Null means not set, which encodeContent rejects
        /// because DATBIS is always written; a nilled value is written as DATBIS with
        /// xsi:nil="true" and no text.
        /// </summary>
        protected XBNillableElem<string> dATBIS;

        /// <summary>
        /// Backing array whose length can exceed the number of valid entries; decodeContent
        /// allocates 13 slots whatever the input.
        /// </summary>
        protected string[] tXTVERTR;

        /// <summary>
        /// Number of valid entries in tXTVERTR. Example: after decoding three TXTVERTR elements the
        /// array has 13 slots and this count is 3, so getTXTVERTR returns a three-element copy.
        /// </summary>
        protected int _length_tXTVERTR;

        /// <summary>
        /// Child names by index: 0 VERTRETUNGSART, 1 DATBIS, 2 TXTVERTR. The nested group has no
        /// entry because its start is tested with FU_DKZ10_AB_Typ_2.acceptsElem.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "VERTRETUNGSART"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "DATBIS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "TXTVERTR")
        };

        public string getVERTRETUNGSART() {
            return vERTRETUNGSART;
        }

        public void setVERTRETUNGSART(string value) {
            vERTRETUNGSART = value;
        }

/**
 * Element accessor property.
 */
        public string VERTRETUNGSART {
            get {
                return vERTRETUNGSART;
            }

            set {
                vERTRETUNGSART = value;
            }
        }

        public FU_DKZ10_AB_Typ_2 getFU_DKZ10_AB_Typ_2() {
            if (fU_DKZ10_AB_Typ_2 == null)
                throw new XBException("field fU_DKZ10_AB_Typ_2 not set");
            return fU_DKZ10_AB_Typ_2;
        }

        public bool isSetFU_DKZ10_AB_Typ_2() {
            return (fU_DKZ10_AB_Typ_2 != null);
        }

        public void setFU_DKZ10_AB_Typ_2(FU_DKZ10_AB_Typ_2 value) {
            fU_DKZ10_AB_Typ_2 = value;
        }

/**
 * Element accessor property.
 * Corresponds to XML type <code>FU_DKZ10_AB_Typ_2</code>.
 */
        public FU_DKZ10_AB_Typ_2 FU_DKZ10_AB_Typ_2 {
            get {
                if (fU_DKZ10_AB_Typ_2 == null)
                    throw new XBException("field fU_DKZ10_AB_Typ_2 not set");
                return fU_DKZ10_AB_Typ_2;
            }

            set {
                fU_DKZ10_AB_Typ_2 = value;
            }
        }

        public XBNillableElem<string> getDATBIS() {
            if (dATBIS == null)
                throw new XBException("field dATBIS not set");
            return dATBIS;
        }

        public bool isSetDATBIS() {
            return (dATBIS != null);
        }

        public void setDATBIS(XBNillableElem<string> value) {
            dATBIS = value;
        }

/**
 * Element accessor property.
 */
        public XBNillableElem<string> DATBIS {
            get {
                if (dATBIS == null)
                    throw new XBException("field dATBIS not set");
                return dATBIS;
            }

            set {
                dATBIS = value;
            }
        }

        /// <summary>
        /// Returns a copy trimmed to the count, so changing the returned array does not change this
        /// object.
        /// </summary>
        public string[] getTXTVERTR() {
            if (tXTVERTR == null)
                throw new XBException("field tXTVERTR not set");
            else {
                var retArray = new string[_length_tXTVERTR];
                System.Array.Copy(tXTVERTR, 0, retArray, 0, _length_tXTVERTR);
                return retArray;
            }

        }

        /// <summary>
        /// The bound is the count, not the array length. With count 3, index 3 throws
        /// XBArrayException even though slot 3 exists.
        /// </summary>
        public string getTXTVERTR(int index) {
            if (tXTVERTR == null)
                throw new XBException("field tXTVERTR not set");
            if (index >= _length_tXTVERTR)
                throw new XBArrayException(index);
            return tXTVERTR[index];
        }

        /// <summary>
        /// Reports the count of valid entries, not the capacity of the backing array.
        /// </summary>
        public int getTXTVERTRLength() {
            if (tXTVERTR == null)
                throw new XBException("field tXTVERTR not set");
            return _length_tXTVERTR;
        }

        public bool isSetTXTVERTR() {
            return (tXTVERTR != null);
        }

        /// <summary>
        /// Copies the caller's array and sets the count to its full length. That length may be 0 or
        /// above 13, and encodeContent then refuses to write.
        /// </summary>
        public void setTXTVERTR(string[] value) {
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        /// <summary>
        /// Only replaces an existing entry; it cannot grow the list, since the index must be below
        /// the current count.
        /// </summary>
        public void setTXTVERTR(int index, string value) {
            if (tXTVERTR == null)
                throw new XBException("field tXTVERTR not set");
            if (index >= _length_tXTVERTR)
                throw new XBArrayException(index);
            tXTVERTR[index] = value;
        }

        /// <summary>
        /// Allocates length empty slots and sets the count to length; entries stay null until
        /// filled with setTXTVERTR(index, value).
        /// </summary>
        public void setTXTVERTR(int length) {
            _length_tXTVERTR = length;
            tXTVERTR = new string[length];
        }

/**
 * Element accessor property.
 */
        public string[] TXTVERTR {
            // Like getTXTVERTR, returns a trimmed copy and throws when nothing has been set.
            get {
                if (tXTVERTR == null)
                    throw new XBException("field tXTVERTR not set");
                else {
                    var retArray = new string[_length_tXTVERTR];
                    System.Array.Copy(tXTVERTR, 0, retArray, 0, _length_tXTVERTR);
                    return retArray;
                }

            }

            // Stores a copy of the assigned array and takes its full length as the count, as
            // setTXTVERTR(string[]) does.
            set {
                tXTVERTR = value;
                tXTVERTR = new string[value.Length];
                value.CopyTo(tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

        }

        /// <summary>
        /// Returns false for every attribute, so decode ignores every non-xsi, non-xmlns attribute.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
                                          bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                           XBContext xbContext) {
        }

        /// <summary>
        /// Reads the children in schema order and refreshes localName and namespaceURI after each
        /// one for the next check. It returns whether elements remain; with decodeAllContent true,
        /// a leftover element throws. Reader XmlExceptions are wrapped in XBException.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
                                             XBContext xbContext,
                                             bool decodeAllContent) {
            try {
                bool _moreElements;

                if (elementEmpty)
                    _moreElements = false;
                else
                    _moreElements = XMLStreamHelper.moveToContentElement(reader);

                // An empty element or one without children fails here, since VERTRETUNGSART is
                // required.
                if (!_moreElements)
                    throw new XBOccurrencesException(0);

                string localName = null;
                string namespaceURI = null;

                // element 'ns1:VERTRETUNGSART'
                if (_moreElements) {
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                }

                if (_moreElements &&
                    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString takes the text content, and FBGross1.decode converts it before it
                    // is stored.
                    string nsVal2_4 = reader.ReadString();
                    vERTRETUNGSART = FBGross1.decode(nsVal2_4, xbContext);
                    _moreElements = XMLStreamHelper.moveToContentElement(reader);

                    if (_moreElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (_moreElements)
                        throw new XBUnexpectedElementException(namespaceURI,
                                                               localName);
                    else
                        throw new XBOccurrencesException(0, "vERTRETUNGSART");
                }

                // The group decides from the current name whether it begins here. Its decode
                // consumes its own elements, so afterwards the reader is checked in place with
                // isEndContent rather than advanced again.
                if (_moreElements &&
                    FU_DKZ10_AB_Typ_2.acceptsElem(namespaceURI, localName)) {
                    fU_DKZ10_AB_Typ_2 = new FU_DKZ10_AB_Typ_2();
                    fU_DKZ10_AB_Typ_2.decode(reader, xbContext);
                    _moreElements = !XMLStreamHelper.isEndContent(reader);

                    if (_moreElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (_moreElements)
                        throw new XBUnexpectedElementException(namespaceURI,
                                                               localName);
                    else
                        throw new XBOccurrencesException(0, "fU_DKZ10_AB_Typ_2");
                }

                // element 'ns1:DATBIS'
                if (_moreElements &&
                    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                    // DATBIS must be present even when nilled; absence raises an occurrences error
                    // in the else branch.
                    dATBIS =
                        new XBNillableElem<string>();
                    // Nil is tested before ReadString, while the reader is still on the start tag.
                    dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string nsVal2_8 = reader.ReadString();
                    // A nilled DATBIS must have no text. Otherwise the text is
                    // whitespace-collapsed before storing, so " a  b " becomes "a b".
                    if (dATBIS.isNilled) {
                        if (nsVal2_8.Length != 0)
                            throw new XBException(
                                "nilled element contains content");
                    }
                    else {
                        nsVal2_8 = XBSimpleType.whitespaceCollapse(nsVal2_8);
                        dATBIS.elemValue = nsVal2_8;
                    }
                    _moreElements = XMLStreamHelper.moveToContentElement(reader);

                    if (_moreElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (_moreElements)
                        throw new XBUnexpectedElementException(namespaceURI,
                                                               localName);
                    else
                        throw new XBOccurrencesException(0, "dATBIS");
                }

                // Resets the count and allocates 13 slots, discarding any TXTVERTR values held
                // before this decode.
                _length_tXTVERTR = 0;
                tXTVERTR = new string[13];

                // element 'ns1:TXTVERTR'
                if (_moreElements) {
                    // Collects consecutive TXTVERTR elements until a different element, the end of
                    // content, or the 13th entry is reached. A 14th TXTVERTR is left as the
                    // current element; with decodeAllContent true it then raises an
                    // unexpected-element error.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string nsVal2_14 = reader.ReadString();
                        tXTVERTR[_length_tXTVERTR] = FBString60.decode(nsVal2_14, xbContext);
                        _length_tXTVERTR++;
                        _moreElements = XMLStreamHelper.moveToContentElement(reader);

                        if (_moreElements) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }

                        // The end-of-content test is needed because the cached name is not
                        // refreshed at the end and would still match. The 13 test keeps the index
                        // within the fixed array.
                        if (!_moreElements || _length_tXTVERTR >= 13)
                            break;
                    }
                }

                // No TXTVERTR and nothing after DATBIS: occurrences error with count 0.
                if ((_length_tXTVERTR < 1) && !_moreElements) {
                    throw new XBOccurrencesException(
                        _length_tXTVERTR,
                        "tXTVERTR");
                }

                // No TXTVERTR but another element follows DATBIS: the error names that element
                // instead. Past these two checks the count is between 1 and 13.
                if ((_length_tXTVERTR == 0) && _moreElements) {
                    throw new XBUnexpectedElementException(namespaceURI,
                                                           localName);
                }

                if (decodeAllContent && _moreElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return (_moreElements);
            }
            catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes the children in schema order. VERTRETUNGSART goes first with no set check, and
        /// each later required part is checked just before it is written, so a failure can come
        /// after earlier elements are already written.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                             XBContext xbContext) {
            encoder.encodeStartElement("VERTRETUNGSART",
                                       _FdbTypen.NS_URI,
                                       _FdbTypen.NS_PREFIX);
            string nsVal1_0 = FBGross1.encode(vERTRETUNGSART, xbContext);
            encoder.encodeChars(nsVal1_0);
            encoder.encodeEndElement();

            if (fU_DKZ10_AB_Typ_2 == null)
                throw new XBException("field fU_DKZ10_AB_Typ_2 not set");

            // Written inline: the group's encode is called with no surrounding start or end tag.
            fU_DKZ10_AB_Typ_2.encode(encoder, xbContext);

            if (dATBIS == null)
                throw new XBException("field dATBIS not set");

            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

            // A nilled value gets the xsi:nil attribute and no text. Otherwise elemValue is
            // written as stored, with no whitespace collapsing on output.
            if (dATBIS.isNilled)
                encoder.encodeAttr("nil",
                                   "http://www.w3.org/2001/XMLSchema-instance",
                                   "xsi",
                                   "true");
            else {
                string nsVal1_2 = dATBIS.elemValue;
                encoder.encodeChars(nsVal1_2);
            }

            encoder.encodeEndElement();

            // Enforces 1 to 13 entries. For example, a count of 14 after setTXTVERTR with 14 items
            // throws XBOccurrencesException(14) before any TXTVERTR is written.
            if ((tXTVERTR == null) || (_length_tXTVERTR < 1) || (_length_tXTVERTR > 13))
                throw new XBOccurrencesException(
                    (tXTVERTR == null) ? 0 : _length_tXTVERTR);

            if (tXTVERTR != null) {

                // xs:string tXTVERTR[13]
                for (int i = 0; i < _length_tXTVERTR; i++) {
                    encoder.encodeStartElement("TXTVERTR",
                                               _FdbTypen.NS_URI,
                                               _FdbTypen.NS_PREFIX);
                    string nsVal2_0 = FBString60.encode(tXTVERTR[i], xbContext);
                    encoder.encodeChars(nsVal2_0);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Reads namespaces, records emptiness, and passes attributes outside the xsi and xmlns
        /// namespaces to decodeAttr. It then either asserts that a nilled element is empty or
        /// decodes content with decodeAllContent true.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
                                   XBContext xbContext,
                                   bool isNilled,
                                   bool hasDefault) {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool nsMore = reader.MoveToFirstAttribute();

            while (nsMore) {
                string nsVal = reader.Value;
                string nsURI = reader.NamespaceURI;
                string nsLocal = reader.LocalName;
                string nsPrefix = reader.Prefix;

                if ((System.String.Compare(nsURI,
                                           "http://www.w3.org/2001/XMLSchema-instance") !=
                     0) &&
                    (System.String.Compare(nsURI, "http://www.w3.org/2000/xmlns/") !=
                     0))
                    decodeAttr(nsLocal, nsURI, nsPrefix, nsVal, null, xbContext);

                nsMore = reader.MoveToNextAttribute();
            }

            // Called with null flags; for this type it does nothing.
            validateAttrs(null);

            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                decodeContent(reader, xbContext, true);

        }

        /// <summary>
        /// Writes namespaces, an xsi:type only when a non-null declared type differs from XSD_TYPE,
        /// and attributes. Then it writes either xsi:nil="true" or the children; the caller writes
        /// this element's own start and end tags.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                   XBContext xbContext,
                                   XBQualifiedName elemDeclType,
                                   bool ignoreContent) {
            base.encodeNamespaces(encoder);

            if ((elemDeclType != null) &&
                !(XSD_TYPE.equals(elemDeclType)))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            if (ignoreContent)
                encoder.encodeAttr("nil",
                                   "http://www.w3.org/2001/XMLSchema-instance",
                                   "xsi",
                                   "true");
            else
                encodeContent(encoder, xbContext);

        }

    } // FU_DKZ10_AB_Typ

} // Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
