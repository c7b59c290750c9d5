using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    // TYPE Plainname: FU_DKZ10_AB_Typ
    public class FU_DKZ10_AB_Typ : XBComplexType
    {

        // XML QName for this type
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_AB_Typ");

        // Special properties pertaining to elements.

        // All element objects contain the following fields:
        // _elem - the element object, or null if not set
        // _isDefault - whether the element is set to its default value
        // _xferType - specifies which of the following fields holds the transfer value
        // _fixedValue - for elements with fixed values, this gives the fixed value
        // _elemValue - for simple-type elements, this field gives the transfer value
        // _attrValue - for simple-type attributes, this field gives the transfer value
        // _isNilled - for all nillable elements, whether element is nil
        // _list - list of element names, arranged so that choice or sequence
        // structure can be reconstructed


        // simple element: VERTRETUNGSART (of type FBGross1)
        protected string vERTRETUNGSART = null;

        // string value

        // complex element: FU_DKZ10_AB_Typ_2
        protected FU_DKZ10_AB_Typ_2 fU_DKZ10_AB_Typ_2 = null;

        // nillable element: DATBIS (of type FBString79)
        protected XBNillableElem<string> dATBIS = null;

        // minOccurs or maxOccurs for array element: TXTVERTR, or just
        // some repeating element for which minOccurs != maxOccurs (ignoring
        // minOccurs=0)
        protected string[] tXTVERTR = null;
        /// <summary>
        /// This counts the used TXTVERTR entries. During decode the array is sized 13 while fewer
        /// may be filled, so readers must use this count, not tXTVERTR.Length.
        /// </summary>
        protected int _length_tXTVERTR = 0;

        /// <summary>
        /// Lists the names in document order. The choice group sits between VERTRETUNGSART and
        /// DATBIS and is matched through FU_DKZ10_AB_Typ_2.acceptsElem, so it has no entry here.
        /// </summary>
        protected static object[] particleInfo = {
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSART"),
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")};

        // Set if the current element empty
        protected bool elementEmpty = false;

        /// <summary>
        /// Returns null when VERTRETUNGSART is unset, unlike the other getters, which throw.
        /// </summary>
        public string getVERTRETUNGSART()
        {
            return this.vERTRETUNGSART;
        }
        public void setVERTRETUNGSART(string value)
        {
            this.vERTRETUNGSART = value;
        }

        public string VERTRETUNGSART

        {
            get
            {
                return this.vERTRETUNGSART;
            }
            set
            {
                this.vERTRETUNGSART = value;
            }
        }
        public FU_DKZ10_AB_Typ_2 getFU_DKZ10_AB_Typ_2()
        {
            if (this.fU_DKZ10_AB_Typ_2 == null)
            {
                throw new XBException("field fU_DKZ10_AB_Typ_2 not set");
            }
            return this.fU_DKZ10_AB_Typ_2;
        }
        public bool isSetFU_DKZ10_AB_Typ_2()
        {
            return this.fU_DKZ10_AB_Typ_2 != null;
        }
        public void setFU_DKZ10_AB_Typ_2(FU_DKZ10_AB_Typ_2 value)
        {
            this.fU_DKZ10_AB_Typ_2 = value;
        }

        public FU_DKZ10_AB_Typ_2 FU_DKZ10_AB_Typ_2

        {
            get
            {
                if (this.fU_DKZ10_AB_Typ_2 == null)
                {
                    throw new XBException("field fU_DKZ10_AB_Typ_2 not set");
                }
                return this.fU_DKZ10_AB_Typ_2;
            }
            set
            {
                this.fU_DKZ10_AB_Typ_2 = value;
            }
        }
        public XBNillableElem<string> getDATBIS()
        {
            if (this.dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            return this.dATBIS;
        }

        public bool isSetDATBIS()
        {
            return this.dATBIS != null;
        }
        public void setDATBIS(XBNillableElem<string> value)
        {
            this.dATBIS = value;
        }

        public XBNillableElem<string> DATBIS

        {
            get
            {
                if (this.dATBIS == null)
                {
                    throw new XBException("field dATBIS not set");
                }
                return this.dATBIS;
            }
            set
            {
                this.dATBIS = value;
            }
        }
        /// <summary>
        /// Returns a copy cut to the used count, so changing the result does not change this
        /// object.
        /// </summary>
        public string[] getTXTVERTR()
        {
            if (tXTVERTR == null) { throw new XBException("field tXTVERTR not set"); }
            string[] tmp = new string[_length_tXTVERTR];
            Array.Copy(tXTVERTR, tmp, _length_tXTVERTR);
            return tmp;
        }
        public string getTXTVERTR(int index)
        {
            if (tXTVERTR == null) { throw new XBException("field tXTVERTR not set"); }
            // Only the upper bound is checked; a negative index reaches the array and throws
            // IndexOutOfRangeException.
            if (index >= _length_tXTVERTR) { throw new XBArrayException(index); }
            return tXTVERTR[index];
        }
        public int getTXTVERTRLength()
        {
            if (tXTVERTR == null) { throw new XBException("field tXTVERTR not set"); }
            return _length_tXTVERTR;
        }
        public bool isSetTXTVERTR()
        {
            return tXTVERTR != null;
        }
        /// <summary>
        /// Copies the given array, so later changes to it are not seen here. A null array throws
        /// NullReferenceException.
        /// </summary>
        public void setTXTVERTR(string[] value)
        {
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            this._length_tXTVERTR = value.Length;
        }
        public void setTXTVERTR(int index, string value)
        {
            if (tXTVERTR == null) { throw new XBException("field tXTVERTR not set"); }
            if (index >= _length_tXTVERTR) { throw new XBArrayException(index); }

            this.tXTVERTR[index] = value;
        }
        /// <summary>
        /// Allocates length null entries. Each must be filled through setTXTVERTR(index, value)
        /// before encoding, since FBString60.encode receives every entry.
        /// </summary>
        public void setTXTVERTR(int length)
        {
            this._length_tXTVERTR = length;
            this.tXTVERTR = new string[length];
        }

        public string[] TXTVERTR

        {
            get
            {
                if (this.tXTVERTR == null)
                {
                    throw new XBException("field tXTVERTR not set");
                }
                string[] tmp = new string[_length_tXTVERTR];
                Array.Copy(tXTVERTR, tmp, _length_tXTVERTR);
                return tmp;
            }
            set
            {
                // This first assignment is replaced at once by the copy, so the stored array never
                // aliases the caller's.
                tXTVERTR = value;
                tXTVERTR = new string[value.Length];
                value.CopyTo(tXTVERTR, 0);
                this._length_tXTVERTR = value.Length;
            }
        }

        // Attribute processing code

        // Control for attribute processing
        // _attrPresenceFlags indicates which attributes are present and is to be
        // initialized immediately before decode/decodeAttrs() is called.



        // Check for illegal absence of any required attributes; called immediately
        // after processing all attributes.
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        // Decode and handles a single attribute.
        protected virtual bool decodeAttr(string name, string ns, string prefix,
                                 string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        // Encodes all attributes. 
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Decodes in schema order: VERTRETUNGSART, the DATVON/MITEINTRAGUNG choice, DATBIS, then 1
        /// to 13 TXTVERTR lines. Each required part that is missing or out of place throws, either
        /// as an unexpected element or as an occurrence error.
        /// </summary>
        protected virtual bool decodeContent(
              XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool ctag;
                if (elementEmpty == true)
                {
                    // empty element - already at end of element
                    ctag = false;
                }
                else
                {
                    ctag = XMLStreamHelper.moveToContentElement(reader);
                }

                // require at least 1 occurrence(s)
                if (ctag)
                {
                    string localName = null;
                    string nsUri = null;
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    // FU_DKZ10_AB_Typ
                    if (ctag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), nsUri, localName))
                    {
                        // VERTRETUNGSART (of type FBGross1)
                        // This will set up the dynamic namespace decls defined on this element
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string str = reader.ReadString();
                        // FBGross1.decode applies that type's own checks to the raw text, so
                        // invalid input throws here.
                        vERTRETUNGSART = (FBGross1.decode(str, xbContext));
                        ctag = XMLStreamHelper.moveToContentElement(reader);
                        // Get element name and namespace for subsequent processing
                        if (ctag) { localName = reader.LocalName; nsUri = reader.NamespaceURI; }
                    }
                    else
                    {
                        if (ctag) { throw new XBUnexpectedElementException(nsUri, localName); } else { throw new XBOccurrencesException((int)0, "vERTRETUNGSART"); }
                    }
                    // FU_DKZ10_AB_Typ_2
                    if (ctag && FU_DKZ10_AB_Typ_2.acceptsElem(nsUri, localName))
                    {
                        // FU_DKZ10_AB_Typ_2
                        // Read and create the complex object.
                        fU_DKZ10_AB_Typ_2 = new FU_DKZ10_AB_Typ_2();
                        fU_DKZ10_AB_Typ_2.decode(reader, xbContext);
                        // The choice decode has already moved past its element, so the reader is
                        // only tested for the parent's end, not moved again.
                        ctag = !(XMLStreamHelper.isEndContent(reader));
                        // Get element name and namespace for subsequent processing
                        if (ctag) { localName = reader.LocalName; nsUri = reader.NamespaceURI; }
                    }
                    else
                    {
                        if (ctag) { throw new XBUnexpectedElementException(nsUri, localName); } else { throw new XBOccurrencesException((int)0, "fU_DKZ10_AB_Typ_2"); }
                    }
                    // FU_DKZ10_AB_Typ
                    if (ctag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), nsUri, localName))
                    {
                        // DATBIS (of type FBString79)
                        dATBIS = new XBNillableElem<string>();
                        // Check for nill
                        this.dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        // This will set up the dynamic namespace decls defined on this element
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string str = reader.ReadString();
                        // A nilled DATBIS may have no text. elemValue stays unset, and encode
                        // writes xsi:nil again instead of the text.
                        if (this.dATBIS.isNilled == true)
                        {
                            if (str.Length > 0)
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            str = XBSimpleType.whitespaceCollapse(str);
                            this.dATBIS.elemValue = str;
                        }
                        ctag = XMLStreamHelper.moveToContentElement(reader);
                        // Get element name and namespace for subsequent processing
                        if (ctag) { localName = reader.LocalName; nsUri = reader.NamespaceURI; }
                    }
                    else
                    {
                        if (ctag) { throw new XBUnexpectedElementException(nsUri, localName); } else { throw new XBOccurrencesException((int)0, "dATBIS"); }
                    }
                    // The array is reset on each decode, so an earlier set of lines never mixes
                    // with newly read ones.
                    this._length_tXTVERTR = 0;
                    // Thirteen is the largest number of TXTVERTR lines allowed, so the fixed
                    // buffer cannot overflow because the loop stops at that count.
                    this.tXTVERTR = new string[13]; // reduce to minimum possible before reallocs
                    // FU_DKZ10_AB_Typ
                    if (ctag)
                    {
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), nsUri, localName))
                        {
                            // TXTVERTR (of type FBString60)
                            // This will set up the dynamic namespace decls defined on this element
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string str = reader.ReadString();
                            tXTVERTR[_length_tXTVERTR] = (FBString60.decode(str, xbContext));
                            _length_tXTVERTR++;
                            ctag = XMLStreamHelper.moveToContentElement(reader);


                            // Stops at 13 lines. A fourteenth TXTVERTR is then still the current
                            // element and, with decodeAllContent, is rejected as unexpected.
                            if (!(ctag && _length_tXTVERTR < 13))
                            {
                                break;
                            }
                            {
                                // Get element name and namespace for subsequent processing
                                localName = reader.LocalName; nsUri = reader.NamespaceURI;
                            }
                        }
                    }
                    // Should be at least 1 element at this point
                    if (_length_tXTVERTR < 1 && !ctag)
                    {
                        // Tag enclosed in the specified element is premature
                        throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    }
                    // Were any optional/repeating elements found that should not have been?
                    // If so, call the appropriate routines to handle them.
                    if (_length_tXTVERTR == 0 & ctag)
                    {
                        // An element other than TXTVERTR where the first line should be is
                        // reported as unexpected, not as a missing occurrence.
                        throw new XBUnexpectedElementException(nsUri, localName);
                    }

                    if (decodeAllContent == true && ctag == true)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // An empty element lacks the required VERTRETUNGSART, so it fails here.
                    throw new XBOccurrencesException(0);
                }

                return ctag;
            }
            catch (System.Xml.XmlException xe)
            {
                throw new XBException(xe.ToString(), xe);
            }
        }

        // Encodes all element content.
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // simple element: VERTRETUNGSART (of type FBGross1)
            encoder.encodeStartElement("VERTRETUNGSART",
                            _FdbTypen.NS_URI,
                            _FdbTypen.NS_PREFIX);
            // FBGross1.encode gets the value even when null, so an unset VERTRETUNGSART is
            // handled, or rejected, by that type.
            string encVar_vERTRETUNGSART = FBGross1.encode(this.vERTRETUNGSART, xbContext);

            // simple-type element

            encoder.encodeChars(encVar_vERTRETUNGSART);
            encoder.encodeEndElement();
            // complex element: FU_DKZ10_AB_Typ_2 (of type FU_DKZ10_AB_Typ_2)
            if (this.fU_DKZ10_AB_Typ_2 == null)
            {
                // The choice and DATBIS are required; DATBIS may be nilled but not left out.
                throw new XBException("field fU_DKZ10_AB_Typ_2 not set");
            }
            this.fU_DKZ10_AB_Typ_2.encode(encoder, xbContext);
            // DATBIS (of type FBString79)
            if (this.dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS",
                            _FdbTypen.NS_URI,
                            _FdbTypen.NS_PREFIX);
            if (this.dATBIS.isNilled == true)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                                "xsi", "true");
            }
            else
            {
                string enc_value_dATBIS = (string)(this.dATBIS.elemValue);
                encoder.encodeChars(enc_value_dATBIS);
            }
            encoder.encodeEndElement();
            // TXTVERTR
            if ((this.tXTVERTR == null) || (_length_tXTVERTR < 1) || (_length_tXTVERTR > 13))
            {
                throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
            }
            if (this.tXTVERTR != null)
            {
                for (int i = 0; i < _length_tXTVERTR; i++)
                {
                    encoder.encodeStartElement("TXTVERTR",
                                    _FdbTypen.NS_URI,
                                    _FdbTypen.NS_PREFIX);
                    string encVar_tXTVERTR_list_i = FBString60.encode(tXTVERTR[i], xbContext);
                    encoder.encodeChars(encVar_tXTVERTR_list_i);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Same attribute and nil handling as the other complex types; decodeContent is called with
        /// decodeAllContent true, so trailing elements are rejected.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled,
                 bool hasDefault)
        {
            // Add namespace declarations as local ns bindings
            this.decodeNamespaces(reader);

            // Set if the current element is empty
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool attrAvail = reader.MoveToFirstAttribute(); attrAvail == true;
                    attrAvail = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string nsURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                if (String.Compare(nsURI, "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    String.Compare(nsURI, "http://www.w3.org/2000/xmlns/") != 0)
                {
                    this.decodeAttr(localName, nsURI, prefix, text, null, xbContext);
                }
            }
            this.validateAttrs(null);
            if (isNilled == true) // Check for empty tag <..../>
            {
                XMLStreamHelper.assertEmptyElement(reader);

            }
            else
            {
                // decode content 
                decodeContent(reader, xbContext, true);
            }
        }
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Encode namespaces as local ns declarations...
            this.encodeNamespaces(encoder);
            if (elemDeclType != null)
            {
                if (XSD_TYPE.equals(elemDeclType) == false)
                {
                    // ...and encode xsi:type 
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            // ...and attributes
            encodeAttrs(encoder, xbContext);
            // With ignoreContent set only xsi:nil is written, and the required children are not
            // checked.
            if (ignoreContent == true)
            {
                // we do not need to encode content if nill is set
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                        "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
