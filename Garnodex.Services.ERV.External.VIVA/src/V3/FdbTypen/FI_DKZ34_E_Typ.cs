/*
 * Holds one XML complex type whose content is, in fixed order, a required nillable REVVON string,
 * a required nillable REVBIS string and one or two REVJJJJ strings, and converts it to and from
 * XML. Callers fill the fields through the get/set/isSet methods or the properties. Each getter
 * throws XBException while its field is still null, so the isSet method is the test that does not
 * throw. decode reads the element's namespaces and attributes, then passes the child elements to
 * decodeContent, which fills the three fields in schema order. encode writes an optional xsi:type,
 * then either xsi:nil or the content written by encodeContent, which requires all three fields to
 * be set.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using com.objsys.xbinder.runtime;

    public class FI_DKZ34_E_Typ : XBComplexType
    {

        /// <summary>
        /// Schema-qualified name of this type; encode compares it with the declared element type to
        /// decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ34_E_Typ");

        /// <summary>
        /// Expected child element names in content order: index 0 is REVVON, 1 is REVBIS and 2 is
        /// REVJJJJ. decodeContent matches the reader's current element against these entries.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "REVVON"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "REVBIS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "REVJJJJ")
        };

        /// <summary>
        /// Set by decode from checkEmptyElement. When true, decodeContent reads no children and,
        /// because REVVON is required, ends in XBOccurrencesException.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Null means not set. A non-null wrapper can still be nilled, in which case elemValue is
        /// not filled on decode and encodeContent writes xsi:nil instead of text.
        /// </summary>
        protected XBNillableElem<string> rEVVON = null;

        protected XBNillableElem<string> rEVBIS = null;

        /// <summary>
        /// Backing buffer for REVJJJJ. Only the first _length_rEVJJJJ slots are valid;
        /// decodeContent always allocates two slots, even when only one element is read.
        /// </summary>
        protected string[] rEVJJJJ = null;

        /// <summary>
        /// Count of valid entries in rEVJJJJ; encodeContent accepts only 1 or 2.
        /// </summary>
        protected int _length_rEVJJJJ;

        /// <summary>
        /// Returns the stored wrapper reference itself and throws XBException while REVVON is
        /// unset; call isSetREVVON first to avoid the exception.
        /// </summary>
        public XBNillableElem<string> getREVVON()
        {

            if (rEVVON == null)
            {
                throw new XBException("field rEVVON not set");
            }
            return rEVVON;
        }

        public bool isSetREVVON()
        {
            return rEVVON != null;
        }

        /// <summary>
        /// Passing null returns the field to the not-set state, after which getREVVON and
        /// encodeContent throw.
        /// </summary>
        public void setREVVON(XBNillableElem<string> value)
        {

            rEVVON = value;
        }

        /// <summary>
        /// Property form of getREVVON/setREVVON, with the same throw-on-null rule in the getter.
        /// </summary>
        public XBNillableElem<string> REVVON
        {
            get
            {

                if (rEVVON == null)
                {
                    throw new XBException("field rEVVON not set");
                }
                return rEVVON;
            }
            set
            {

                rEVVON = value;
            }
        }

        /// <summary>
        /// Same contract as getREVVON: throws XBException until REVBIS has been set.
        /// </summary>
        public XBNillableElem<string> getREVBIS()
        {

            if (rEVBIS == null)
            {
                throw new XBException("field rEVBIS not set");
            }
            return rEVBIS;
        }

        public bool isSetREVBIS()
        {
            return rEVBIS != null;
        }

        public void setREVBIS(XBNillableElem<string> value)
        {

            rEVBIS = value;
        }

        public XBNillableElem<string> REVBIS
        {
            get
            {

                if (rEVBIS == null)
                {
                    throw new XBException("field rEVBIS not set");
                }
                return rEVBIS;
            }
            set
            {

                rEVBIS = value;
            }
        }

        /// <summary>
        /// Returns a new array trimmed to _length_rEVJJJJ, so changes to the result do not reach
        /// this object and spare buffer slots stay hidden. Example: after decoding one REVJJJJ, the
        /// buffer has 2 slots but a 1-element array is returned.
        /// </summary>
        public string[] getREVJJJJ()
        {

            if (rEVJJJJ == null)
            {
                throw new XBException("field rEVJJJJ not set");
            }
            string[] rEVJJJJCopy = new string[_length_rEVJJJJ];
            Array.Copy(rEVJJJJ, 0, rEVJJJJCopy, 0, _length_rEVJJJJ);
            return rEVJJJJCopy;

        }

        /// <summary>
        /// The index is checked against _length_rEVJJJJ, not the buffer size. With a 2-slot buffer
        /// that holds 1 value, index 1 throws XBArrayException.
        /// </summary>
        public string getREVJJJJ(int index)
        {

            if (rEVJJJJ == null)
            {
                throw new XBException("field rEVJJJJ not set");
            }
            if (index >= _length_rEVJJJJ)
            {
                throw new XBArrayException(index);
            }
            return rEVJJJJ[index];

        }

        public int getREVJJJJLength()
        {

            if (rEVJJJJ == null)
            {
                throw new XBException("field rEVJJJJ not set");
            }
            return _length_rEVJJJJ;
        }

        public bool isSetREVJJJJ()
        {
            return rEVJJJJ != null;
        }

        /// <summary>
        /// Stores a copy of the caller's array, so later edits to that array do not affect this
        /// object; the count becomes the full array length. A null value fails on value.Length.
        /// </summary>
        public void setREVJJJJ(string[] value)
        {

            rEVJJJJ = new string[value.Length];
            value.CopyTo(rEVJJJJ, 0);
            _length_rEVJJJJ = value.Length;

        }

        /// <summary>
        /// Replaces an existing entry only. The array must already exist and index must be below
        /// _length_rEVJJJJ, so setREVJJJJ(int) or setREVJJJJ(string[]) has to be called first.
        /// </summary>
        public void setREVJJJJ(int index, string value)
        {

            if (rEVJJJJ == null)
            {
                throw new XBException("field rEVJJJJ not set");
            }
            if (index >= _length_rEVJJJJ)
            {
                throw new XBArrayException(index);
            }
            rEVJJJJ[index] = value;

        }

        /// <summary>
        /// Allocates length null slots and counts every one as valid. Each slot should be filled
        /// with setREVJJJJ(index, value) before encoding, because encodeContent passes every slot
        /// to FBZiffer4.encode.
        /// </summary>
        public void setREVJJJJ(int length)
        {

            _length_rEVJJJJ = length;
            rEVJJJJ = new string[length];

        }

        /// <summary>
        /// Property form of the array accessors: get returns a trimmed copy, and set stores a copy
        /// of the given array and takes its full length as the count.
        /// </summary>
        public string[] REVJJJJ
        {
            get
            {
                if (rEVJJJJ == null)
                {
                    throw new XBException("field rEVJJJJ not set");
                }
                string[] rEVJJJJCopy = new string[_length_rEVJJJJ];
                Array.Copy(rEVJJJJ, 0, rEVJJJJCopy, 0, _length_rEVJJJJ);
                return rEVJJJJCopy;
            }
            set
            {

                rEVJJJJ = value;
                rEVJJJJ = new string[value.Length];
                value.CopyTo(rEVJJJJ, 0);
                _length_rEVJJJJ = value.Length;
            }
        }

        /// <summary>
        /// This type declares no attributes, so the attribute hooks do nothing; decode still calls
        /// validateAttrs after its attribute loop.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returning false reports the attribute as not handled. decode ignores the result, so
        /// foreign attributes are skipped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the children in schema order: one REVVON, one REVBIS, then one or two REVJJJJ.
        /// After each element is consumed, the reader advances and localName and uri are refreshed,
        /// so the next check compares against the following element. The method returns whether an
        /// element remains after REVJJJJ; when decodeAllContent is true, such an element is an
        /// error. An XmlException from the reader is rethrown wrapped in XBException.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {

            try
            {
                bool haveContentElement;
                // An empty element has no children, so the lookup is skipped and the outer else
                // throws because the children are required.
                if (elementEmpty)
                {
                    haveContentElement = false;
                }
                else
                {
                    haveContentElement = XMLStreamHelper.moveToContentElement(reader);
                }

                if (haveContentElement)
                {

                    string localName = null;
                    string uri = null;

                    localName = reader.LocalName;
                    uri = reader.NamespaceURI;

                    // REVVON must be the first child. A first child with a different name throws
                    // XBUnexpectedElementException.
                    if (haveContentElement && XBQualifiedName.namesMatch(
                            (XBQualifiedName)particleInfo[0], uri, localName))
                    {

                        rEVVON = new XBNillableElem<string>();
                        // The nil flag is taken while the reader is still on the start tag;
                        // ReadString then consumes the element's text.
                        rEVVON.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        {
                            string REVVON = reader.ReadString();

                            // A nilled element must carry no text, or XBException is thrown.
                            // Non-nilled text goes through XBSimpleType.whitespaceCollapse before
                            // it is stored.
                            if (rEVVON.isNilled)
                            {
                                if (REVVON.Length != 0)
                                {
                                    throw new XBException("nilled element contains content");
                                }
                            }
                            else
                            {
                                REVVON = XBSimpleType.whitespaceCollapse(REVVON);

                                rEVVON.elemValue = REVVON;
                            }
                        }

                        // Moves to the next element and captures its name for the REVBIS check. If
                        // no element is left, REVBIS counts as missing and XBOccurrencesException
                        // is thrown.
                        haveContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (haveContentElement)
                        {
                            localName = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (haveContentElement)
                        {
                            throw new XBUnexpectedElementException(uri, localName);
                        }
                        throw new XBOccurrencesException(0, "rEVVON");
                    }

                    // Same pattern as REVVON: REVBIS is required and must follow REVVON directly.
                    if (haveContentElement && XBQualifiedName.namesMatch(
                            (XBQualifiedName)particleInfo[1], uri, localName))
                    {

                        rEVBIS = new XBNillableElem<string>();
                        rEVBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        {
                            string REVBIS = reader.ReadString();

                            if (rEVBIS.isNilled)
                            {
                                if (REVBIS.Length != 0)
                                {
                                    throw new XBException("nilled element contains content");
                                }
                            }
                            else
                            {
                                REVBIS = XBSimpleType.whitespaceCollapse(REVBIS);

                                rEVBIS.elemValue = REVBIS;
                            }
                        }

                        haveContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (haveContentElement)
                        {
                            localName = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (haveContentElement)
                        {
                            throw new XBUnexpectedElementException(uri, localName);
                        }
                        throw new XBOccurrencesException(0, "rEVBIS");
                    }
                    // REVJJJJ starts from a fresh two-slot buffer, the maximum occurrence count,
                    // which discards any values set earlier.
                    _length_rEVJJJJ = 0;
                    rEVJJJJ = new string[2];
                    if (haveContentElement)
                    {
                        // Collects consecutive REVJJJJ elements, passing each text through
                        // FBZiffer4.decode. The loop stops when no element follows or after the
                        // second entry. Example: with three REVJJJJ elements, the length stops at
                        // 2, the third stays current, and the decodeAllContent check below rejects
                        // it as unexpected.
                        while (XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[2], uri, localName))
                        {

                            xbContext.decodeSchemaLocationAttrs(reader);
                            {
                                string REVJJJJ = reader.ReadString();

                                rEVJJJJ[_length_rEVJJJJ] = FBZiffer4.decode(REVJJJJ, xbContext);
                                _length_rEVJJJJ++;
                            }

                            haveContentElement = XMLStreamHelper.moveToContentElement(reader);
                            if ((!haveContentElement) || (_length_rEVJJJJ >= 2))
                            {
                                break;
                            }

                            localName = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    // At least one REVJJJJ is required. If nothing follows REVBIS, this is an
                    // occurrence error; if a different element follows, it is reported as
                    // unexpected.
                    if (_length_rEVJJJJ < 1 && !haveContentElement)
                    {
                        throw new XBOccurrencesException(_length_rEVJJJJ, "rEVJJJJ");
                    }
                    if (_length_rEVJJJJ == 0 && haveContentElement)
                    {
                        throw new XBUnexpectedElementException(uri, localName);
                    }

                    // When the whole element is decoded, nothing may follow the last accepted
                    // child.
                    if (decodeAllContent && haveContentElement)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }

                }
                else
                {
                    // No content element was found at all, so the required children are missing.
                    throw new XBOccurrencesException(0);
                }

                // True only when decodeAllContent is false and another element follows; the caller
                // then continues from that element.
                return haveContentElement;
            }

            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes REVVON, REVBIS and then every valid REVJJJJ entry, in the order decodeContent
        /// expects. A missing REVVON or REVBIS throws XBException at the point it is reached. A
        /// nilled wrapper produces an element with xsi:nil="true" and no text.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {

            if (rEVVON == null)
            {
                throw new XBException("field rEVVON not set");
            }

            encoder.encodeStartElement("REVVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (rEVVON.isNilled)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                String rEVVON1 = rEVVON.elemValue;

                encoder.encodeChars(rEVVON1);
            }
            encoder.encodeEndElement();

            if (rEVBIS == null)
            {
                throw new XBException("field rEVBIS not set");
            }

            encoder.encodeStartElement("REVBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (rEVBIS.isNilled)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                String rEVBIS1 = rEVBIS.elemValue;

                encoder.encodeChars(rEVBIS1);
            }
            encoder.encodeEndElement();

            // The count must be in the schema range 1 to 2. For example, after setREVJJJJ(3) this
            // throws XBOccurrencesException(3), and with no array it reports 0.
            if (rEVJJJJ == null || _length_rEVJJJJ < 1 || _length_rEVJJJJ > 2)
            {
                throw new XBOccurrencesException((rEVJJJJ == null ? 0 : _length_rEVJJJJ));
            }

            if (rEVJJJJ != null)
            {
                for (int i1 = 0; i1 < _length_rEVJJJJ; i1++)
                {
                    encoder.encodeStartElement("REVJJJJ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                    {
                        string REVJJJJ = FBZiffer4.encode(rEVJJJJ[i1], xbContext);
                        encoder.encodeChars(REVJJJJ);
                    }
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag, because attributes are read from there.
        /// Namespace declarations and the empty-element flag are captured first; then each
        /// attribute outside the xsi and xmlns namespaces goes to decodeAttr. A nilled element must
        /// be empty. Otherwise decodeContent reads the children with decodeAllContent true, so any
        /// trailing element is rejected.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);

            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool haveAttrs;
            for (haveAttrs = reader.MoveToFirstAttribute(); haveAttrs; haveAttrs = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi attributes and namespace declarations are not attributes of this type: nil
                // arrives through isNilled and namespaces through decodeNamespaces.
                if (!ns.Equals("http://www.w3.org/2001/XMLSchema-instance") && !ns.Equals("http://www.w3.org/2000/xmlns/"))
                {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {

                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes attributes and content into an element the caller has already started. When the
        /// declared element type differs from XSD_TYPE, xsi:type is written so a reader can select
        /// this type. With ignoreContent, only xsi:nil is written and encodeContent is not called,
        /// so its field checks are skipped.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);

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

    }

}
