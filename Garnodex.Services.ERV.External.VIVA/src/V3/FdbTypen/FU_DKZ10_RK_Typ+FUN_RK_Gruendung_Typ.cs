/*
 * Binds two XML complex types to objects and back. FU_DKZ10_RK_Typ holds a required DATVON string,
 * a required nillable DATBIS and one to thirteen TXTVERTR strings. FUN_RK_Gruendung_Typ holds a
 * required KEY, a required FUN_FUNKTIONSDATEN of the first type and zero or more RECHTSTATSACHE
 * entries. In each class, decode reads namespaces, notes whether the element is empty and walks
 * the attributes, then decodeContent reads the children strictly in particleInfo order, advancing
 * the reader with moveToContentElement after each one. encode writes namespaces, an optional
 * xsi:type and either xsi:nil or the children from encodeContent, while the caller writes the
 * element's own start and end tags.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    /// <summary>
    /// Holds DATVON, a nillable DATBIS and a bounded list of TXTVERTR strings. Decode and encode
    /// both require them in exactly that order, and both sides enforce the 1 to 13 bound on
    /// TXTVERTR.
    /// </summary>
    public class FU_DKZ10_RK_Typ : XBComplexType
    {
        public FU_DKZ10_RK_Typ()
        {
        }

        /// <summary>
        /// Qualified schema type name. encode compares it with the declared element type and writes
        /// xsi:type only when the two differ.
        /// </summary>
        static readonly public XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"FU_DKZ10_RK_Typ");
        /// <summary>
        /// decode sets this from checkEmptyElement before decodeContent runs. When it is true,
        /// decodeContent skips the reader move and finds no content, so the required DATVON fails
        /// with XBOccurrencesException(0).
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Expected child names by position. decodeContent tests index 0, 1 and 2 in turn, so
        /// reordering this array changes which element each field is read from.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
					new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"DATVON"),
					new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"DATBIS"),
					new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"TXTVERTR")
					};

        /// <summary>
        /// Nothing checks this field for null. getDATVON returns null if the field was never set,
        /// and encodeContent passes that value straight to encodeChars.
        /// </summary>
        protected String dATVON;
        public String getDATVON()
        {
            return dATVON;
        }
        public void setDATVON(String value)
        {
            dATVON = value;
        }
        public String DATVON
        {
            get { return dATVON; }
            set { dATVON = value; }
        }

        /// <summary>
        /// Null means not set, which is distinct from a present but nilled element. The getter and
        /// property throw XBException on null, and encodeContent refuses to write the object until
        /// this is set.
        /// </summary>
        protected XBNillableElem<String> dATBIS;
        public XBNillableElem<String> getDATBIS()
        {
            if (dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            return dATBIS;
        }
        /// <summary>
        /// Tests presence without triggering the exception thrown by getDATBIS or the DATBIS
        /// property.
        /// </summary>
        public Boolean isSetDATBIS()
        {
            return (dATBIS != null);
        }
        public void setDATBIS(XBNillableElem<String> value)
        {
            dATBIS = value;
        }

        public XBNillableElem<String> DATBIS
        {
            get { if (dATBIS == null) { throw new XBException("field dATBIS not set"); }; return dATBIS; }
            set { dATBIS = value; }
        }

        /// <summary>
        /// The backing array can be longer than the logical count, because decodeContent allocates
        /// 13 slots. _length_tXTVERTR, not tXTVERTR.Length, tells how many entries are valid.
        /// </summary>
        protected String[] tXTVERTR;
        /// <summary>
        /// Number of valid leading entries in tXTVERTR, used as the bound by every getter and by
        /// encodeContent. For example, after decoding two TXTVERTR elements the array has 13 slots
        /// and this is 2.
        /// </summary>
        protected int _length_tXTVERTR = 0;
        public String[] getTXTVERTR()
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            // Copies only the valid prefix, so the caller gets exactly _length_tXTVERTR entries.
            // Changes to the returned array do not reach this object.
            String[] cpy = new String[_length_tXTVERTR];
            Array.Copy(tXTVERTR, cpy, _length_tXTVERTR);
            return cpy;
        }
        public String getTXTVERTR(int index)
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            // Checks against the logical count, not the array size. After decoding two entries,
            // index 5 is rejected here even though the slot exists in the 13-slot array.
            if (index >= _length_tXTVERTR)
            {
                throw new XBArrayException(index);
            }
            return tXTVERTR[index];
        }
        public Int32 getTXTVERTRLength()
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            return _length_tXTVERTR;
        }
        public Boolean isSetTXTVERTR()
        {
            return (tXTVERTR != null);
        }
        /// <summary>
        /// Copies the input, so later changes to the caller's array are not seen. The count becomes
        /// value.Length with no check against 13; encodeContent enforces that limit instead. A null
        /// value throws when value.Length is read.
        /// </summary>
        public void setTXTVERTR(String[] value)
        {
            tXTVERTR = new String[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }
        /// <summary>
        /// Replaces one existing entry. An earlier setTXTVERTR call must have sized the array,
        /// otherwise this throws XBException.
        /// </summary>
        public void setTXTVERTR(int index, String value)
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            if (index >= _length_tXTVERTR)
            {
                throw new XBArrayException(index);
            }
            tXTVERTR[index] = value;
        }
        /// <summary>
        /// Allocates a fresh array of the given length with every entry null and counts all of them
        /// as valid, discarding previous contents. Fill the entries afterwards with
        /// setTXTVERTR(index, value).
        /// </summary>
        public void setTXTVERTR(Int32 length)
        {
            _length_tXTVERTR = length;
            tXTVERTR = new String[length];
        }

        public String[] TXTVERTR
        {
            // Same copying behaviour as getTXTVERTR(): the caller receives a new array trimmed to
            // the logical count.
            get
            {
                if (tXTVERTR == null)
                {
                    throw new XBException("field tXTVERTR not set");
                }
                String[] cpy = new String[_length_tXTVERTR];
                Array.Copy(tXTVERTR, cpy, _length_tXTVERTR);
                return cpy;
            }
            // Ends up holding a copy of value, with the count set to its length, exactly as
            // setTXTVERTR(String[]) does.
            set
            {
                tXTVERTR = value;
                tXTVERTR = new String[value.Length];
                value.CopyTo(tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }

        /// <summary>
        /// The type declares no attributes, so there is nothing to validate. decode passes null for
        /// the flags.
        /// </summary>
        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute, so decode accepts and drops any attribute outside the
        /// xsi and xmlns namespaces without error.
        /// </summary>
        protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            // wildcard field (i.e. simpleContent element) isn't present
            return false;
        }

        /// <summary>
        /// Writes nothing because the type has no attributes. encode still calls it between the
        /// xsi:type and nil/content steps.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the three children in order, starting from this element's start tag where decode
        /// left the reader. Returns whether the reader stands on further content afterwards. With
        /// decodeAllContent true, any element left after the last TXTVERTR raises
        /// XBUnexpectedElementException.
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            try
            {
                Boolean morecontent;
                if (elementEmpty)
                {
                    morecontent = false;
                }
                else
                { morecontent = XMLStreamHelper.moveToContentElement(reader); }
                if (morecontent)
                {
                    String localName = null;
                    String nsUri = null;
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    // particle 0
                    if (morecontent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
                    {
                        // Runs while the reader is still on the child's start tag, before
                        // ReadString consumes the text content.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _simpleVal;
                        _simpleVal = reader.ReadString();
                        // Applies XML Schema whitespace collapse: inner runs become single spaces
                        // and the ends are trimmed, so " a  b " is stored as "a b".
                        _simpleVal = (string)XBSimpleType.whitespaceCollapse(_simpleVal);
                        dATVON = _simpleVal;
                        // Advances to the next element so the following particle test sees its
                        // name. localName and nsUri are refreshed only when such an element
                        // exists.
                        morecontent = XMLStreamHelper.moveToContentElement(reader);
                        if (morecontent)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // morecontent is always true when this branch is reached, so a mismatch
                        // here reports the element found in DATVON's place.
                        if (morecontent)
                        {
                            throw new XBUnexpectedElementException(nsUri, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dATVON");
                        }
                    }
                    // end of particle 0

                    // particle 1
                    if (morecontent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName))
                    {
                        // A fresh wrapper is created for every decoded DATBIS, so the element's
                        // mere presence makes isSetDATBIS true, even when it is nilled.
                        dATBIS = new XBNillableElem<String>();
                        // The nil flag is read from the start tag before ReadString moves past it.
                        // decode's attribute loop skipped xsi attributes, so this is where they
                        // matter.
                        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _simpleVal;
                        _simpleVal = reader.ReadString();
                        if (dATBIS.isNilled)
                        {
                            // The check runs before whitespace collapse, so a nilled DATBIS
                            // holding only spaces is also rejected as having content.
                            if (_simpleVal.Length != 0)
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            // Only non-nil values are collapsed and stored. A nilled DATBIS leaves
                            // elemValue unassigned.
                            _simpleVal = (string)XBSimpleType.whitespaceCollapse(_simpleVal);
                            dATBIS.elemValue = _simpleVal;
                        }
                        morecontent = XMLStreamHelper.moveToContentElement(reader);
                        if (morecontent)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (morecontent)
                        {
                            throw new XBUnexpectedElementException(nsUri, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dATBIS");
                        }
                    }
                    // end of particle 1

                    // particle 2
                    _length_tXTVERTR = 0;
   // The capacity of 13 matches the upper bound in encodeContent. The loop below stops at 13,
   // which keeps tXTVERTR[_length_tXTVERTR] in range.
   tXTVERTR = new string[13];
                    if (morecontent)
                    {
                        // Consumes consecutive TXTVERTR elements. The first element with another
                        // name ends the loop and is left for the checks below.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string _simpleVal;
                            _simpleVal = reader.ReadString();
                            // Each value passes through FBString60.decode with the context, and
                            // the result is stored in the next free slot.
                            tXTVERTR[_length_tXTVERTR] = (string)FBString60.decode(_simpleVal, xbContext);
                            _length_tXTVERTR++;
                            morecontent = XMLStreamHelper.moveToContentElement(reader);
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                            // Stops when the reader runs out of elements or 13 entries are filled.
                            // A fourteenth TXTVERTR is then still current and, with
                            // decodeAllContent true, triggers XBUnexpectedElementException at the
                            // end.
                            if (!morecontent || _length_tXTVERTR >= 13)
                            {
                                break;
                            }
                        }
                    }
                    // At least one TXTVERTR is required. With none found and nothing left, this is
                    // an occurrences error. With none found and another element present, the next
                    // check names that element.
                    if (_length_tXTVERTR < 1 && !morecontent)
                    { throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR"); }
                    if (_length_tXTVERTR == 0 & morecontent)
                    { throw new XBUnexpectedElementException(nsUri, localName); }
                    // end of particle 2

                    if (decodeAllContent & morecontent)
                    { throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName); }
                }
                else
                { throw new XBOccurrencesException(0); }
                // The return value lets a caller that passes decodeAllContent false know whether
                // sibling content follows.
                return morecontent;
            }
            catch (XmlException e)
            {
                // Wraps reader-level XmlException in XBException and keeps the original as the
                // inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the three children in schema order using _FdbTypen's namespace and prefix. DATVON
        /// is written even when null, while an unset DATBIS or TXTVERTR throws.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // field dATVON
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String _simpleVal;
            _simpleVal = dATVON;
            encoder.encodeChars(_simpleVal);
            encoder.encodeEndElement();

            // field dATBIS
            if (dATBIS == null) { throw new XBException("field dATBIS not set"); }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS is written as an empty element carrying xsi:nil="true", and its
            // elemValue is ignored.
            if (dATBIS.isNilled)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                _simpleVal = (String)dATBIS.elemValue;
                encoder.encodeChars(_simpleVal);
            }
            encoder.encodeEndElement();

            // field tXTVERTR
            if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
            {
                throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
            }
            if (tXTVERTR != null)
            {
                for (int i = 0; i < _length_tXTVERTR; i++)
                {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // Each entry goes through FBString60.encode, the counterpart of the
                    // FBString60.decode call in decodeContent.
                    _simpleVal = (String)FBString60.encode(tXTVERTR[i], xbContext);
                    encoder.encodeChars(_simpleVal);
                    encoder.encodeEndElement();
                }
            }
        }

        // decodes this complexType from an xml document -- it is assumed that the reader is pointing to either
        // the event START_ELEMENT or the START_TAG state of this element's START_ELEMENT event

        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            // Namespace declarations are read first. checkEmptyElement then records emptiness
            // while the reader is still on the element, before the attribute loop moves it onto
            // attributes.
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            Boolean moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs)
            {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Skips attributes in the xsi and xmlns namespaces. Every other attribute goes to
                // decodeAttr, and its return value is discarded.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                { decodeAttr(name, ns, prefix, value, null, xbContext); }

                moreAttrs = reader.MoveToNextAttribute();
            } // while(moreAttrs)

            validateAttrs(null);

            // When the caller reports xsi:nil, the element must be empty and no field is filled.
            // Otherwise the whole content must be consumed, since decodeAllContent is passed as
            // true.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }

        // ignoreContent = xsi:nil = true
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            // Namespaces, xsi:type, attributes and xsi:nil are written in this order, before any
            // child element, while the caller's start tag is open.
            encodeNamespaces(encoder);
            if (elemDeclType != null)
            {
                // xsi:type is written only when a declared type is given and differs from
                // XSD_TYPE. encodeContent in the class below passes null, so no xsi:type is
                // written there.
                if (!XSD_TYPE.equals(elemDeclType))
                {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent true, only xsi:nil is written and no children, so unset fields do
            // not throw in that case.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }

    }

    /// <summary>
    /// Groups a KEY, the function data as FU_DKZ10_RK_Typ and any number of RECHTSTATSACHE entries.
    /// Decode and encode both require the first two.
    /// </summary>
    public class FUN_RK_Gruendung_Typ : XBComplexType
    {
        public FUN_RK_Gruendung_Typ()
        {
        }

        static readonly public XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"FUN_RK_Gruendung_Typ");
        protected bool elementEmpty;
        /// <summary>
        /// Child names in the order decodeContent expects them. RECHTSTATSACHE at index 2 may
        /// repeat or be absent.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
					new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"KEY"),
					new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"FUN_FUNKTIONSDATEN"),
					new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", @"RECHTSTATSACHE")
					};

        /// <summary>
        /// Null until set or decoded. The getter and the KEY property throw rather than return
        /// null.
        /// </summary>
        protected KEY_FUN_Gruendung_Typ kEY;
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }
        public Boolean isSetKEY()
        {
            return (kEY != null);
        }
        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            kEY = value;
        }

        public KEY_FUN_Gruendung_Typ KEY
        {
            get { if (kEY == null) { throw new XBException("field kEY not set"); }; return kEY; }
            set { kEY = value; }
        }

        /// <summary>
        /// Holds the nested FU_DKZ10_RK_Typ. Decoding it applies that type's DATVON, DATBIS and
        /// TXTVERTR rules.
        /// </summary>
        protected FU_DKZ10_RK_Typ fUN_FUNKTIONSDATEN;
        public FU_DKZ10_RK_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        public Boolean isSetFUN_FUNKTIONSDATEN()
        {
            return (fUN_FUNKTIONSDATEN != null);
        }
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_RK_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_RK_Typ FUN_FUNKTIONSDATEN
        {
            get { if (fUN_FUNKTIONSDATEN == null) { throw new XBException("field fUN_FUNKTIONSDATEN not set"); }; return fUN_FUNKTIONSDATEN; }
            set { fUN_FUNKTIONSDATEN = value; }
        }

        /// <summary>
        /// Reading this list never throws. getRECHTSTATSACHE and the property create an empty list
        /// on first access, which also makes isSetRECHTSTATSACHE true from then on.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }
        public Boolean isSetRECHTSTATSACHE()
        {
            return (rECHTSTATSACHE != null);
        }
        /// <summary>
        /// After this, isSetRECHTSTATSACHE is false, and encodeContent writes no RECHTSTATSACHE
        /// elements, the same as for an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// There is no setter. Callers add entries to the returned list, which is the field itself.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get { if (rECHTSTATSACHE == null) { rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>(); } return rECHTSTATSACHE; }
        }

        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
        {
        }

        protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            // wildcard field (i.e. simpleContent element) isn't present
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Delegates each child to its own type's decode. After each child returns,
        /// moveToContentElement advances to the next sibling element.
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            try
            {
                Boolean morecontent;
                if (elementEmpty)
                {
                    morecontent = false;
                }
                else
                { morecontent = XMLStreamHelper.moveToContentElement(reader); }
                if (morecontent)
                {
                    String localName = null;
                    String nsUri = null;
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    // particle 0
                    if (morecontent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
                    {
                        // A new KEY object replaces any previous one and is decoded with isNilled
                        // false.
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        morecontent = XMLStreamHelper.moveToContentElement(reader);
                        if (morecontent)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (morecontent)
                        {
                            throw new XBUnexpectedElementException(nsUri, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    // end of particle 0

                    // particle 1
                    if (morecontent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName))
                    {
                        // Decoded by FU_DKZ10_RK_Typ.decode, which checks all of its own content
                        // with decodeAllContent true before control returns here.
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_RK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        morecontent = XMLStreamHelper.moveToContentElement(reader);
                        if (morecontent)
                        {
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (morecontent)
                        {
                            throw new XBUnexpectedElementException(nsUri, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }
                    // end of particle 1

                    // particle 2
                    int _length = 0;
                    // A new list replaces any earlier one, so decoding into a reused object drops
                    // previous entries. When nothing matches, the list stays empty but set.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (morecontent)
                    {
                        // Has no upper bound: every consecutive RECHTSTATSACHE element is decoded
                        // and appended in document order.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName))
                        {
                            RECHTSTATSACHE_Gruendung_Typ _simpleVal;
                            _simpleVal = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _simpleVal.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(_simpleVal);
                            _length++;
                            morecontent = XMLStreamHelper.moveToContentElement(reader);
                            // Leaves the loop when no further element follows. Otherwise the next
                            // element's name is loaded for the loop test.
                            if (!morecontent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                        }
                    }
                    // end of particle 2

                    if (decodeAllContent & morecontent)
                    { throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName); }
                }
                else
                { throw new XBOccurrencesException(0); }
                // Reports whether content remains after the children. decode ignores this value
                // because decodeAllContent already throws on leftovers.
                return morecontent;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Throws XBException if KEY or FUN_FUNKTIONSDATEN is unset. Each child is wrapped in its
        /// element tags here and encoded with a null declared type, so FUN_FUNKTIONSDATEN gets no
        /// xsi:type.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // field kEY
            if (kEY == null) { throw new XBException("field kEY not set"); }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // field fUN_FUNKTIONSDATEN
            if (fUN_FUNKTIONSDATEN == null) { throw new XBException("field fUN_FUNKTIONSDATEN not set"); }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // field rECHTSTATSACHE
            if (rECHTSTATSACHE != null)
            {
                // Writes one RECHTSTATSACHE element per list entry, in list order. An empty list
                // writes nothing.
                foreach (RECHTSTATSACHE_Gruendung_Typ _simpleVal in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    _simpleVal.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        // decodes this complexType from an xml document -- it is assumed that the reader is pointing to either
        // the event START_ELEMENT or the START_TAG state of this element's START_ELEMENT event

        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            // Follows the same sequence as FU_DKZ10_RK_Typ.decode: namespaces, empty check,
            // attribute loop, then nil check or content.
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            Boolean moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs)
            {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                { decodeAttr(name, ns, prefix, value, null, xbContext); }

                moreAttrs = reader.MoveToNextAttribute();
            } // while(moreAttrs)

            validateAttrs(null);

            // A nilled instance must be an empty element. Otherwise every child must be consumed,
            // or XBUnexpectedElementException is raised.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }

        // ignoreContent = xsi:nil = true
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            // Writes namespaces and the optional xsi:type before the nil attribute or children, in
            // the same order as FU_DKZ10_RK_Typ.encode.
            encodeNamespaces(encoder);
            if (elemDeclType != null)
            {
                if (!XSD_TYPE.equals(elemDeclType))
                {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }

    }

}
