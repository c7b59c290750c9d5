/*
 * Maps the FU_DKZ10_BW_Typ XML complex type to an object and back. It has three children in fixed
 * order: a plain DATVON string, a required but nillable DATBIS wrapped in XBNillableElem, and one
 * to thirteen TXTVERTR strings. decodeContent reads them in that order, collapses whitespace on
 * DATVON and DATBIS, and passes each TXTVERTR through FBString60.decode. TXTVERTR is stored as an
 * array plus a separate count, _length_tXTVERTR, and every accessor works only with the first
 * count entries. encodeContent writes the same sequence back and enforces the one-to-thirteen
 * bound before writing any TXTVERTR item.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    using System;

    public class FU_DKZ10_BW_Typ : com.objsys.xbinder.runtime.XBComplexType
    {

        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_BW_Typ");

        protected bool elementEmpty = false;

        /// <summary>
        /// Unlike the other children, DATVON has no isSet method, and its getters return null when
        /// it is unset instead of throwing.
        /// </summary>
        protected string dATVON;

        /// <summary>
        /// Null means never set; a wrapper with isNilled true stands for an element present with
        /// xsi:nil, whose elemValue is neither read nor written.
        /// </summary>
        protected com.objsys.xbinder.runtime.XBNillableElem<string> dATBIS;

        /// <summary>
        /// Backing array for TXTVERTR values; its Length can exceed the number of valid entries
        /// (decoding allocates 13 slots), so the count field gives the real size.
        /// </summary>
        protected string[] tXTVERTR = null;
        /// <summary>
        /// Number of valid leading entries in tXTVERTR; getters, the indexed setter and
        /// encodeContent all bound themselves by this value.
        /// </summary>
        protected int _length_tXTVERTR;

        protected static Object[] particleInfo = new Object[]{
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
};

        public string getDATVON()
        {
            return this.dATVON;
        }

        public void setDATVON(string value)
        {
            this.dATVON = value;
        }

        public string DATVON
        {
            get
            {
                return this.dATVON;
            }

            set
            {
                this.dATVON = value;
            }
        }

        public com.objsys.xbinder.runtime.XBNillableElem<string> getDATBIS()
        {
            if (this.dATBIS == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }

            return this.dATBIS;
        }

        public bool isSetDATBIS()
        {
            return this.dATBIS != null;
        }

        /// <summary>
        /// Passing null returns DATBIS to the unset state, which makes encodeContent throw.
        /// </summary>
        public void setDATBIS(com.objsys.xbinder.runtime.XBNillableElem<string> value)
        {
            this.dATBIS = (com.objsys.xbinder.runtime.XBNillableElem<string>)value;
        }

        public com.objsys.xbinder.runtime.XBNillableElem<string> DATBIS
        {
            get
            {
                if (this.dATBIS == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
                }

                return this.dATBIS;
            }

            set
            {
                this.dATBIS = (com.objsys.xbinder.runtime.XBNillableElem<string>)value;
            }
        }

        /// <summary>
        /// Returns a copy trimmed to the count. For example, after decoding three TXTVERTR elements
        /// it returns a 3-element array, although the backing array has 13 slots; changes to the
        /// copy are not seen by this object.
        /// </summary>
        public string[] getTXTVERTR()
        {
            if (this.tXTVERTR == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }

            string[] value = new string[_length_tXTVERTR];
            Array.Copy(this.tXTVERTR, value, _length_tXTVERTR);
            return value;
        }

        public string getTXTVERTR(int index)
        {
            if (this.tXTVERTR == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }

            // An index at or beyond the count throws XBArrayException, even when the backing array
            // has room.
            if (index >= _length_tXTVERTR)
            {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }

            return this.tXTVERTR[index];
        }

        public int getTXTVERTRLength()
        {
            if (this.tXTVERTR == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }

            return _length_tXTVERTR;
        }

        public bool isSetTXTVERTR()
        {
            return this.tXTVERTR != null;
        }

        /// <summary>
        /// The input array is copied, so later changes to the caller's array do not affect this
        /// object; the count becomes value.Length.
        /// </summary>
        public void setTXTVERTR(string[] value)
        {
            this.tXTVERTR = new string[value.Length];
            value.CopyTo(this.tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        /// <summary>
        /// Replaces only an existing slot below the count and does not grow the array; call
        /// setTXTVERTR(int) or setTXTVERTR(string[]) first.
        /// </summary>
        public void setTXTVERTR(int index, string value)
        {
            if (this.tXTVERTR == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }

            if (index >= _length_tXTVERTR)
            {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }

            this.tXTVERTR[index] = value;
        }

        /// <summary>
        /// Discards earlier entries, allocates length null slots and sets the count; fill the slots
        /// afterwards with setTXTVERTR(index, value).
        /// </summary>
        public void setTXTVERTR(int length)
        {
            _length_tXTVERTR = length;
            this.tXTVERTR = new string[length];
        }

        /// <summary>
        /// Both accessors copy, in the same way as getTXTVERTR() and setTXTVERTR(string[]).
        /// </summary>
        public string[] TXTVERTR
        {
            get
            {
                if (this.tXTVERTR == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
                }

                string[] value = new string[_length_tXTVERTR];
                Array.Copy(this.tXTVERTR, value, _length_tXTVERTR);
                return value;
            }

            set
            {
                this.tXTVERTR = value;
                this.tXTVERTR = new string[value.Length];
                value.CopyTo(this.tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }

        /// <summary>
        /// No attributes are declared, so these attribute hooks do nothing, and decodeAttr reports
        /// each attribute as not consumed.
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
        /// Example: DATVON, DATBIS, then fourteen TXTVERTR elements. The loop stops after the
        /// thirteenth, the reader still stands on the fourteenth, and with decodeAllContent true
        /// that leftover raises XBUnexpectedElementException.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool contentElement;
                if (elementEmpty)
                {
                    contentElement = false;
                }
                else
                {
                    contentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (contentElement)
                {
                    string name = null;
                    string nsURI = null;
                    name = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    if (contentElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString collects the element's text; the collapsed text is stored
                        // with no further conversion.
                        string text = reader.ReadString();
                        text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                        dATVON = text;
                        contentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (contentElement)
                        {
                            name = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (contentElement)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, name);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATVON");
                        }
                    }

                    if (contentElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, name))
                    {
                        dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<string>();
                        // The xsi:nil state is read before the text, so a nilled DATBIS leaves
                        // elemValue unset, and any text inside it is an error.
                        dATBIS.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string text = reader.ReadString();
                        if (dATBIS.isNilled)
                        {
                            if (text.Length != 0)
                            {
                                throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                            dATBIS.elemValue = text;
                        }

                        contentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (contentElement)
                        {
                            name = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // DATBIS may be nil but must be present: if the children end after DATVON,
                        // this is reported as an occurrence error.
                        if (contentElement)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, name);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATBIS");
                        }
                    }

                    // Always allocates 13 slots, the same upper bound the loop and encodeContent
                    // enforce; the count restarts at zero, so earlier values are replaced.
                    _length_tXTVERTR = 0;
                    this.tXTVERTR = new string[13];
                    if (contentElement)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], nsURI, name))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string text = reader.ReadString();
                            tXTVERTR[_length_tXTVERTR] = FBString60.decode(text, xbContext);
                            _length_tXTVERTR = _length_tXTVERTR + 1;
                            contentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // Stopping at 13 keeps the write index inside the array; a fourteenth
                            // element is not read here and is left for the checks below.
                            if (!contentElement || _length_tXTVERTR >= 13)
                            {
                                break;
                            }

                            name = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }

                    // No TXTVERTR and no further element: at least one is required, so a count of
                    // 0 is reported as an occurrence error.
                    if ((_length_tXTVERTR < 1) && !contentElement)
                    {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    }

                    // No TXTVERTR, but another element follows DATBIS: that element is reported as
                    // unexpected.
                    if ((_length_tXTVERTR == 0) && contentElement)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, name);
                    }

                    if (decodeAllContent && contentElement)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                return contentElement;
            }
            catch (System.Xml.XmlException exc)
            {
                throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
            }
        }

        /// <summary>
        /// DATVON is written without a presence check, while a missing DATBIS or TXTVERTR throws.
        /// The DATVON and DATBIS tags are already written before the TXTVERTR count is checked.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string text = dATVON;
            encoder.encodeChars(text);
            encoder.encodeEndElement();
            if (dATBIS == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }

            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (dATBIS.isNilled)
            {
                // A nilled DATBIS is written as an empty element that carries xsi:nil="true".
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                text = dATBIS.elemValue;
                encoder.encodeChars(text);
            }

            encoder.encodeEndElement();
            // The count must be 1 to 13. For example, setTXTVERTR(new string[14]) gives
            // XBOccurrencesException(14), and an array never set gives XBOccurrencesException(0).
            if ((tXTVERTR == null) || (_length_tXTVERTR < 1) || (_length_tXTVERTR > 13))
            {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException((this.tXTVERTR == null) ? 0 : _length_tXTVERTR);
            }

            if (tXTVERTR != null)
            {
                for (int i = 0; i < _length_tXTVERTR; i = i + 1)
                {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // Each entry passes through FBString60.encode, the counterpart of the
                    // FBString60.decode used when reading.
                    text = FBString60.encode(tXTVERTR[i], xbContext);
                    encoder.encodeChars(text);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Skips xsi and namespace-declaration attributes; a nilled element must be empty,
        /// otherwise all children must be consumed.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool attrExists = reader.MoveToFirstAttribute();
            while (attrExists)
            {
                string text = reader.Value;
                string nsURI = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                System.String tmpStr = nsURI;
                if ((tmpStr.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (tmpStr.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(name, nsURI, prefix, text, null, xbContext);
                }

                attrExists = reader.MoveToNextAttribute();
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

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is added only when a declared type is given and differs from XSD_TYPE.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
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
} // END namespace
