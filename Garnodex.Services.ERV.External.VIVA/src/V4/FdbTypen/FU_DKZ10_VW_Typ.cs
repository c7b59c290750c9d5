/*
 * Maps one XML complex type to an object with five children in fixed order: VERTRETUNGSART,
 * DATVON, a nillable DATBIS, VSBEIDE and between 1 and 13 TXTVERTR strings, and converts it to and
 * from XML with the xbinder runtime. decode records whether the element is empty, skips
 * schema-instance and namespace attributes, and calls decodeContent, which tests each child
 * against particleInfo in turn and converts its text with FBGross1, FBString60 or whitespace
 * collapsing. encode optionally adds xsi:type or xsi:nil, then encodeContent writes the children
 * in the same order and enforces the DATBIS and TXTVERTR rules. TXTVERTR is held as an array plus
 * a separate count, and only the first _length_tXTVERTR entries count as content.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    using System;
    using System.Xml;

    public class FU_DKZ10_VW_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Qualified schema name of this type; encode compares it with the declared element type to
        /// decide whether xsi:type is written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_VW_Typ");
        /// <summary>
        /// Set by decode from the start tag and read by decodeContent, which then does not move the
        /// reader and ends in an XBOccurrencesException because VERTRETUNGSART is required.
        /// </summary>
        protected bool elementEmpty;
        protected string vERTRETUNGSART;
        protected string dATVON;
        /// <summary>
        /// Three states: a null field means absent, isNilled true means present with xsi:nil, and
        /// otherwise the text is in elemValue.
        /// </summary>
        protected com.objsys.xbinder.runtime.XBNillableElem<string> dATBIS;
        protected string vSBEIDE;
        /// <summary>
        /// The backing array can be longer than the content: decode allocates 13 slots, so
        /// _length_tXTVERTR, not tXTVERTR.Length, tells how many entries are valid.
        /// </summary>
        protected string[] tXTVERTR;
        protected int _length_tXTVERTR;
        /// <summary>
        /// Expected child names by position (0 VERTRETUNGSART, 1 DATVON, 2 DATBIS, 3 VSBEIDE, 4
        /// TXTVERTR); decodeContent relies on this order matching the schema sequence.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VERTRETUNGSART"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VSBEIDE"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR")};
        /// <summary>
        /// Unlike DATBIS and TXTVERTR, the plain string fields simply return null when unset
        /// instead of throwing.
        /// </summary>
        public string getVERTRETUNGSART()
        {
            return vERTRETUNGSART;
        }
        public void setVERTRETUNGSART(string value)
        {
            vERTRETUNGSART = value;
        }
        public string VERTRETUNGSART
        {
            get
            {
                return vERTRETUNGSART;
            }
            set
            {
                vERTRETUNGSART = value;
            }
        }
        public string getDATVON()
        {
            return dATVON;
        }
        public void setDATVON(string value)
        {
            dATVON = value;
        }
        public string DATVON
        {
            get
            {
                return dATVON;
            }
            set
            {
                dATVON = value;
            }
        }
        /// <summary>
        /// Throws XBException when DATBIS was never set; a nilled DATBIS counts as set.
        /// </summary>
        public com.objsys.xbinder.runtime.XBNillableElem<string> getDATBIS()
        {
            if (dATBIS == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }
            return dATBIS;
        }
        public bool isSetDATBIS()
        {
            return dATBIS != null;
        }
        public void setDATBIS(com.objsys.xbinder.runtime.XBNillableElem<string> value)
        {
            dATBIS = value;
        }
        public com.objsys.xbinder.runtime.XBNillableElem<string> DATBIS
        {
            get
            {
                if (dATBIS == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
                }
                return dATBIS;
            }
            set
            {
                dATBIS = value;
            }
        }
        public string getVSBEIDE()
        {
            return vSBEIDE;
        }
        public void setVSBEIDE(string value)
        {
            vSBEIDE = value;
        }
        public string VSBEIDE
        {
            get
            {
                return vSBEIDE;
            }
            set
            {
                vSBEIDE = value;
            }
        }
        /// <summary>
        /// Returns a new array holding only the valid entries; for example after decoding three
        /// TXTVERTR children the backing array has 13 slots and this returns three strings.
        /// Changing the returned array does not change this object.
        /// </summary>
        public string[] getTXTVERTR()
        {
            if (tXTVERTR == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            string[] copy = new string[_length_tXTVERTR];
            Array.Copy(tXTVERTR, copy, _length_tXTVERTR);
            return copy;
        }
        /// <summary>
        /// An index at or past the count throws XBArrayException even when the backing array has
        /// room, for example index 3 with a count of 3.
        /// </summary>
        public string getTXTVERTR(int index)
        {
            if (tXTVERTR == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            if (index >= _length_tXTVERTR)
            {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            return tXTVERTR[index];
        }
        /// <summary>
        /// Returns the number of valid entries, not the length of the backing array.
        /// </summary>
        public int getTXTVERTRLength()
        {
            if (tXTVERTR == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            return _length_tXTVERTR;
        }
        public bool isSetTXTVERTR()
        {
            return tXTVERTR != null;
        }
        /// <summary>
        /// Stores a copy, so later changes to the caller's array do not reach this object; the
        /// count becomes value.Length.
        /// </summary>
        public void setTXTVERTR(string[] value)
        {
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }
        /// <summary>
        /// Replaces one existing entry only; it cannot grow the content past the current count.
        /// </summary>
        public void setTXTVERTR(int index, string value)
        {
            if (tXTVERTR == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            if (index >= _length_tXTVERTR)
            {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            tXTVERTR[index] = value;
        }
        /// <summary>
        /// Allocates length null slots and makes all of them count as content; they are meant to be
        /// filled with setTXTVERTR(int, string) before encoding.
        /// </summary>
        public void setTXTVERTR(int length)
        {
            _length_tXTVERTR = length;
            tXTVERTR = new string[length];
        }
        /// <summary>
        /// The getter returns a trimmed copy like getTXTVERTR(); the setter ends up holding its own
        /// copy of the assigned array and sets the count to its length.
        /// </summary>
        public string[] TXTVERTR
        {
            get
            {
                if (tXTVERTR == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
                }
                string[] copy = new string[_length_tXTVERTR];
                Array.Copy(tXTVERTR, copy, _length_tXTVERTR);
                return copy;
            }
            set
            {
                tXTVERTR = value;
                tXTVERTR = new string[value.Length];
                value.CopyTo(tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }
        /// <summary>
        /// No attributes are declared for this type, so validateAttrs checks nothing, decodeAttr
        /// accepts no attribute and encodeAttrs writes none.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        /// <summary>
        /// Reads the five child kinds in schema order, checks their occurrence counts and returns
        /// whether a further element follows; decode passes decodeAllContent true, so a leftover
        /// element throws instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreElements;
                if (elementEmpty)
                {
                    moreElements = false;
                }
                else
                {
                    // moreElements tracks whether the reader stands on a further child element;
                    // localName and namespaceURI are refreshed after every move so each match test
                    // sees the current child.
                    moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreElements)
                {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // VERTRETUNGSART must be the first child; any other first child gives
                    // XBUnexpectedElementException, while no children at all lead to the
                    // occurrences exception at the end.
                    if (moreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                        // Schema-location attributes are read before ReadString, because
                        // ReadString moves the reader on past the element's text.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempvERTRETUNGSART = reader.ReadString();
                        vERTRETUNGSART = FdbTypen.FBGross1.decode(tempvERTRETUNGSART, xbContext);
                        moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreElements)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "vERTRETUNGSART");
                        }
                    }
                    if (moreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempdATVON = reader.ReadString();
                        // DATVON keeps the collapsed text with no further conversion, and
                        // encodeContent writes it back unchanged.
                        tempdATVON = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(tempdATVON);
                        dATVON = tempdATVON;
                        moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreElements)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATVON");
                        }
                    }
                    // DATBIS must be present as an element even though its value may be nil; a
                    // missing DATBIS throws just like a missing required child.
                    if (moreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], namespaceURI, localName))
                    {
                        dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<string>();
                        // The nil flag is taken from the start tag before ReadString moves past
                        // it.
                        dATBIS.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempdATBIS = reader.ReadString();
                        // A nilled DATBIS must have empty text, otherwise XBException is thrown,
                        // and its elemValue stays unset; a non-nilled value is
                        // whitespace-collapsed before it is stored.
                        if (dATBIS.isNilled)
                        {
                            if (tempdATBIS.Length != 0)
                            {
                                throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            tempdATBIS = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(tempdATBIS);
                            dATBIS.elemValue = tempdATBIS;
                        }
                        moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreElements)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATBIS");
                        }
                    }
                    if (moreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempvSBEIDE = reader.ReadString();
                        // VSBEIDE is decoded with FBGross1 just like VERTRETUNGSART, and is
                        // required in fourth position.
                        vSBEIDE = FdbTypen.FBGross1.decode(tempvSBEIDE, xbContext);
                        moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreElements)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "vSBEIDE");
                        }
                    }
                    // The count is reset and a new 13-slot array is allocated on every decode, so
                    // entries from an earlier decode are discarded.
                    _length_tXTVERTR = 0;
                    tXTVERTR = new string[13];
                    if (moreElements)
                    {
                        // Collects consecutive TXTVERTR children, at most 13; with 14 in a row the
                        // loop breaks after the 13th with moreElements still true, and the 14th is
                        // then rejected as an unexpected element below.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], namespaceURI, localName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string temptXTVERTR = reader.ReadString();
                            tXTVERTR[_length_tXTVERTR] = FdbTypen.FBString60.decode(temptXTVERTR, xbContext);
                            _length_tXTVERTR = _length_tXTVERTR + 1;
                            moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moreElements || _length_tXTVERTR >= 13)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // At least one TXTVERTR is required: reaching the end of content with none
                    // gives XBOccurrencesException with count 0, while a differently named element
                    // in its place gives XBUnexpectedElementException.
                    if (_length_tXTVERTR < 1 && !moreElements)
                    {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    }
                    if (_length_tXTVERTR == 0 && moreElements)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                    }
                    // Any element left after the TXTVERTR run is rejected when the whole content
                    // must be consumed.
                    if (decodeAllContent && moreElements)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached for an empty element or one with no child elements.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return moreElements;
            }
            catch (XmlException e)
            {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes the children in the order decodeContent expects; DATBIS and TXTVERTR are checked
        /// only when their turn comes, so an exception from them leaves the earlier children
        /// already written to the encoder.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // VERTRETUNGSART and VSBEIDE go through FBGross1.encode, matching the FBGross1.decode
            // used when reading.
            string temp = FdbTypen.FBGross1.encode(vERTRETUNGSART, xbContext);
            encoder.encodeChars(temp);
            encoder.encodeEndElement();
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            temp = dATVON;
            encoder.encodeChars(temp);
            encoder.encodeEndElement();
            if (dATBIS == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS is written as an empty element carrying xsi:nil="true"; otherwise
            // its elemValue is written as text.
            if (dATBIS.isNilled)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                temp = dATBIS.elemValue;
                encoder.encodeChars(temp);
            }
            encoder.encodeEndElement();
            encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            temp = FdbTypen.FBGross1.encode(vSBEIDE, xbContext);
            encoder.encodeChars(temp);
            encoder.encodeEndElement();
            // The count must lie between 1 and 13: for example an empty array set through
            // setTXTVERTR gives XBOccurrencesException with 0, and 14 entries give one with 14.
            if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
            {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
            }
            if (tXTVERTR != null)
            {
                // Only the first _length_tXTVERTR slots are written, each through
                // FBString60.encode in its own TXTVERTR element.
                for (int i = 0; i < _length_tXTVERTR; i++)
                {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    temp = FdbTypen.FBString60.encode(tXTVERTR[i], xbContext);
                    encoder.encodeChars(temp);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Entry point for reading, called with the reader on this element's start tag;
        /// elementEmpty is set here before decodeContent reads it, and isNilled true only asserts
        /// that the element is empty, leaving every field as it was.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAtts = reader.MoveToFirstAttribute(); moreAtts; moreAtts = reader.MoveToNextAttribute())
            {
                string attrValue = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Attributes in the schema-instance and namespace-declaration namespaces are
                // skipped, so xsi:nil, xsi:type and xmlns declarations never reach decodeAttr.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrLocalName, attrNS, attrPrefix, attrValue, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// Writes attributes and content for an element whose start tag the caller has already
        /// opened; xsi:type is added when elemDeclType is given and differs from XSD_TYPE, and
        /// ignoreContent true writes xsi:nil="true" and no children.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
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
        public FU_DKZ10_VW_Typ()
        {
        }
    }
}
