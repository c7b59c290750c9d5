/*
 * Maps a complex type with a fixed sequence to an object: DATVON text, a DATBIS element that may
 * be nilled, a choice between BEZPNR and BEZPNRneu held in FU_DKZ10_GV_Typ_3, and then 1 to 13
 * TXTVERTR strings. decode handles attributes and passes the reader to decodeContent, which fills
 * the fields in that order and lets FU_DKZ10_GV_Typ_3.decode read the choice; encodeContent writes
 * the same order and enforces the same required parts. TXTVERTR is kept as an array plus a
 * separate count, and the array accessors read only the first count slots, so the two must change
 * together.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    using System.Xml;

    public class FU_DKZ10_GV_Typ : com.objsys.xbinder.runtime.XBComplexType
    {


        /// <summary>
        /// Set by decode before content is read; when true, decodeContent skips parsing and reports
        /// the missing required content.
        /// </summary>
        protected bool elementEmpty;


        /// <summary>
        /// Whitespace-collapsed text with no further checking; unlike the other fields it has no
        /// unset check in its getter or in encodeContent.
        /// </summary>
        protected string dATVON;
        /// <summary>
        /// Wrapper that separates an explicit xsi:nil from a value; a null wrapper means DATBIS was
        /// never set, which the getter and encodeContent reject.
        /// </summary>
        protected com.objsys.xbinder.runtime.XBNillableElem<string> dATBIS;
        protected FU_DKZ10_GV_Typ_3 fU_DKZ10_GV_Typ_3;
        /// <summary>
        /// Backing array for TXTVERTR; decode allocates 13 slots and fills from the front, so its
        /// length can exceed the count of entries in use.
        /// </summary>
        protected string[] tXTVERTR;
        /// <summary>
        /// Number of TXTVERTR entries in use; every accessor and encodeContent go by this count,
        /// not by the array length.
        /// </summary>
        protected int _length_tXTVERTR;



        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_GV_Typ");


        /// <summary>
        /// Child names in schema order, matched by index in decodeContent; the choice part has no
        /// entry because FU_DKZ10_GV_Typ_3 matches its own names.
        /// </summary>
        protected static object[] particleInfo = new object[]
        {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
        };






        /// <summary>
        /// Returns null when DATVON was never set, without throwing.
        /// </summary>
        public string getDATVON()
        {
            return dATVON;
        }

        public void setDATVON(string value)
        {
            dATVON = value;
        }

        public string DATVON { get { return dATVON; } set { dATVON = value; } }


        public com.objsys.xbinder.runtime.XBNillableElem<string> getDATBIS()
        {
            if (dATBIS == null)
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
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

        public com.objsys.xbinder.runtime.XBNillableElem<string> DATBIS { get { if (dATBIS == null) throw new
                    com.objsys.xbinder.runtime.XBException("field dATBIS not set"); return dATBIS; } set { dATBIS = value;
                }
        }


        public FU_DKZ10_GV_Typ_3 getFU_DKZ10_GV_Typ_3()
        {
            if (fU_DKZ10_GV_Typ_3 == null)
                throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_GV_Typ_3 not set");
            return fU_DKZ10_GV_Typ_3;
        }

        public bool isSetFU_DKZ10_GV_Typ_3()
        {
            return fU_DKZ10_GV_Typ_3 != null;
        }

        public void setFU_DKZ10_GV_Typ_3(FU_DKZ10_GV_Typ_3 value)
        {
            fU_DKZ10_GV_Typ_3 = value;
        }

        public FU_DKZ10_GV_Typ_3 FU_DKZ10_GV_Typ_3 { get { if (fU_DKZ10_GV_Typ_3 == null) throw new
                    com.objsys.xbinder.runtime.XBException("field fU_DKZ10_GV_Typ_3 not set"); return fU_DKZ10_GV_Typ_3; } set {
                    fU_DKZ10_GV_Typ_3 = value; } }


        /// <summary>
        /// Returns a copy of the used part only, so changing the result does not alter this object.
        /// Example: 13 slots with a count of 3 yield a new array of length 3.
        /// </summary>
        public string[] getTXTVERTR()
        {
            if (tXTVERTR == null)
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            string[] tmpArray = new string[_length_tXTVERTR];
            System.Array.Copy(tXTVERTR, tmpArray, _length_tXTVERTR);
            return tmpArray;
        }

        /// <summary>
        /// Indices at or above the count throw XBArrayException even when the backing array has
        /// more slots.
        /// </summary>
        public string getTXTVERTR(int index)
        {
            if (tXTVERTR == null)
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            if (index >= _length_tXTVERTR)
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            return tXTVERTR[index];
        }

        public int getTXTVERTRLength()
        {
            if (tXTVERTR == null)
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            return _length_tXTVERTR;
        }

        public bool isSetTXTVERTR()
        {
            return tXTVERTR != null;
        }

        /// <summary>
        /// Copies the input, so later changes to the caller's array do not reach this object; the
        /// count becomes the full input length.
        /// </summary>
        public void setTXTVERTR(string[] value)
        {
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        /// <summary>
        /// Replaces an existing entry in place; it cannot extend the list, since indices at or past
        /// the count throw.
        /// </summary>
        public void setTXTVERTR(int index, string value)
        {
            if (tXTVERTR == null)
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            if (index >= _length_tXTVERTR)
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            tXTVERTR[index] = value;
        }

        /// <summary>
        /// Allocates length new slots and sets the count to match, discarding earlier entries; the
        /// slots stay null until set by index.
        /// </summary>
        public void setTXTVERTR(int length)
        {
            _length_tXTVERTR = length;
            tXTVERTR = new string[length];
        }

        /// <summary>
        /// Mirrors getTXTVERTR() and setTXTVERTR(string[]): reading returns a copy of the used
        /// entries, assigning stores a copy of the array with its full length as the count.
        /// </summary>
        public string[] TXTVERTR { get { if (tXTVERTR == null) throw new
                    com.objsys.xbinder.runtime.XBException("field tXTVERTR not set"); string[] tmpArray = new string[_length_tXTVERTR];
                    System.Array.Copy(tXTVERTR, tmpArray, _length_tXTVERTR); return tmpArray; } set { tXTVERTR = value; tXTVERTR = new string[value.Length];
                    value.CopyTo(tXTVERTR, 0); _length_tXTVERTR = value.Length; } }



        /// <summary>
        /// No attributes are declared for this type, so these hooks do nothing and decodeAttr
        /// reports every attribute as not handled.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
            bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the four parts in schema order and returns whether another element follows. DATVON
        /// and DATBIS are read as element text with ReadString, the choice part is read by
        /// FU_DKZ10_GV_Typ_3 on the current element, and each TXTVERTR text passes through
        /// FBString60.decode. A missing required part raises XBOccurrencesException naming its
        /// field; a different element in its place raises XBUnexpectedElementException.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
            com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreContentToDecode;
                // An empty element has no DATVON, so it ends in XBOccurrencesException(0) from the
                // final else.
                if (elementEmpty)
                    moreContentToDecode = false;
                else
                    moreContentToDecode = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                if (moreContentToDecode)
                {
                    string name = null;
                    string ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    if (moreContentToDecode && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name))
                    {

                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString takes the text content of the element; whitespaceCollapse
                        // trims the ends and reduces inner runs of whitespace to one space, so "
                        // a   b " is stored as "a b".
                        string elemText = reader.ReadString();
                        elemText = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(elemText);
                        dATVON = elemText;
                        moreContentToDecode = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContentToDecode)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContentToDecode)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATVON");
                    }

                    if (moreContentToDecode && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, name))
                    {

                        // A new wrapper on each decode; the nil flag is read from the start tag
                        // before ReadString moves the reader past it.
                        dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<string> ();
                        dATBIS.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemText = reader.ReadString();
                        // A nilled DATBIS must be empty and leaves elemValue unset; any text
                        // inside it raises XBException.
                        if (dATBIS.isNilled)
                        {
                            if (elemText.Length != 0)
                                throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");
                        }
                        else
                        {
                            elemText = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(elemText);
                            dATBIS.elemValue = elemText;
                        }
                        moreContentToDecode = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContentToDecode)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContentToDecode)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATBIS");
                    }

                    // The choice has no wrapper element, so it is recognised by either of its two
                    // names through acceptsElem, and FU_DKZ10_GV_Typ_3.decode reads that element
                    // and advances the reader itself.
                    if (moreContentToDecode && FU_DKZ10_GV_Typ_3.acceptsElem(ns, name))
                    {
                        fU_DKZ10_GV_Typ_3 = new FU_DKZ10_GV_Typ_3();
                        fU_DKZ10_GV_Typ_3.decode(reader, xbContext);
                        // Because the choice decoder has already moved on, only an end-of-content
                        // test is needed here, not another moveToContentElement.
                        moreContentToDecode = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (moreContentToDecode)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContentToDecode)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fU_DKZ10_GV_Typ_3");
                    }

                    // Each decode starts a new array of 13 slots with a count of 0, discarding
                    // entries set earlier.
                    _length_tXTVERTR = 0;
                    tXTVERTR = new string[13];
                if (moreContentToDecode)
                    {
                    // Stops at the first element with another name, at the end of content or once
                    // 13 entries are stored. A 14th TXTVERTR then stays as the current element and
                    // is rejected by the decodeAllContent check below.
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, name))
                    {

                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemText = reader.ReadString();
                        tXTVERTR[_length_tXTVERTR] = FBString60.decode(elemText, xbContext);
                        _length_tXTVERTR++;

                        moreContentToDecode = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContentToDecode || _length_tXTVERTR >= 13)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }
                    // At least one entry is required: with no entries and no content left the
                    // error is XBOccurrencesException(0); with no entries but another element
                    // present, that element is reported as unexpected.
                    if (_length_tXTVERTR < 1 && !moreContentToDecode)
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    if (_length_tXTVERTR == 0 && moreContentToDecode)
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);

                    // Any element left after the TXTVERTR entries is rejected when the caller asks
                    // for all content to be decoded, as decode does.
                    if (decodeAllContent && moreContentToDecode)
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                return moreContentToDecode;
            }
            catch (XmlException xmle)
            {
                // Reader XmlExceptions are wrapped in XBException; other exceptions pass through
                // unchanged.
                throw new com.objsys.xbinder.runtime.XBException(xmle.ToString(), xmle);
            }
        }

        /// <summary>
        /// Writes the parts in the order decodeContent expects; DATVON is written unconditionally,
        /// while DATBIS, the choice and TXTVERTR are checked first.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string t = dATVON;
            encoder.encodeChars(t);
            encoder.encodeEndElement();

            if (dATBIS == null)
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS gets xsi:nil="true" and no text; otherwise its elemValue is written
            // as the text.
            if (dATBIS.isNilled)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else {
                t = dATBIS.elemValue;
                encoder.encodeChars(t);
            }
            encoder.encodeEndElement();


            if (fU_DKZ10_GV_Typ_3 == null)
                throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_GV_Typ_3 not set");
            // The choice writes its own BEZPNR or BEZPNRneu element, since it has no wrapper of
            // its own.
            fU_DKZ10_GV_Typ_3.encode(encoder, xbContext);

            // Enforces the 1 to 13 range before any TXTVERTR is written. Example: a count of 0
            // raises XBOccurrencesException(0), and a null array reports 0 as well.
            if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
            if (tXTVERTR != null)
            {
                for (int i = 0; i < _length_tXTVERTR; i++)
                {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // Each entry passes through FBString60.encode before it is written as text.
                    t = FBString60.encode(tXTVERTR[i], xbContext);
                    encoder.encodeChars(t);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Emptiness is checked before the attribute loop moves the reader off the start tag; xsi
        /// and namespace-declaration attributes are skipped, and a nilled element must be empty
        /// instead of having its content decoded.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
            com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled,
            bool hasDefault)
        {
            base.decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
                moreAttrs = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;

                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, prefix, text, null, xbContext);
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
        /// The start tag gets namespace declarations and, only when a differing declared type is
        /// given, xsi:type; with ignoreContent it receives xsi:nil="true" and no children.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            if (elemDeclType != null)
            {
                if (!XSD_TYPE.equals(elemDeclType))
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


    }

}
