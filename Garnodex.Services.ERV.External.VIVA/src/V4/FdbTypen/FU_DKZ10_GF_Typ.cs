/*
 * Maps an XML complex type to an object and back, in this order: a VERTRETUNGSART string, a nested
 * group held by FU_DKZ10_GF_Typ_2, a nillable DATBIS, a VSBEIDE string, and one to thirteen
 * TXTVERTR strings. decode handles attributes and nil, then decodeContent reads the children in
 * order and stops with an exception on any missing or out-of-place element. encodeContent writes
 * the fields back in the same order. VERTRETUNGSART and VSBEIDE pass through FBGross1.decode and
 * FBGross1.encode, TXTVERTR through FBString60, while DATBIS keeps its text after whitespace
 * collapsing. TXTVERTR is stored as a backing array plus a separate count, and only the first
 * count entries are valid.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FU_DKZ10_GF_Typ : XBComplexType
    {

        /// <summary>
        /// encode compares this name with the caller's declared element type to decide whether an
        /// xsi:type attribute has to be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_GF_Typ");

        /// <summary>
        /// The nested group has no entry here because FU_DKZ10_GF_Typ_2.acceptsElem recognizes it.
        /// The indices are 0 for VERTRETUNGSART, 1 for DATBIS, 2 for VSBEIDE and 3 for TXTVERTR.
        /// </summary>
        protected static Object[] particleInfo = { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VERTRETUNGSART"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VSBEIDE"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR")
		};

        protected Boolean elementEmpty;
        /// <summary>
        /// Unlike the other fields, VERTRETUNGSART and VSBEIDE have no isSet method and no null
        /// check in their getters. encodeContent writes them whatever they hold.
        /// </summary>
        protected string vERTRETUNGSART;	// Root/Element
        /// <summary>
        /// The group has no wrapping element of its own. decodeContent hands the reader to it at
        /// the group's first child, and encodeContent calls its encode without writing a start tag.
        /// </summary>
        protected FU_DKZ10_GF_Typ_2 fU_DKZ10_GF_Typ_2;	// Root/Element
        /// <summary>
        /// isNilled records xsi:nil and elemValue holds the text. A null wrapper counts as unset
        /// and encodeContent rejects it, while a nilled wrapper is valid.
        /// </summary>
        protected XBNillableElem<string> dATBIS;	// Root/Element
        protected string vSBEIDE;	// Root/Element
        /// <summary>
        /// The array can be longer than the number of values it holds. decode allocates 13 slots
        /// and fills only the front, so _length_tXTVERTR, not tXTVERTR.Length, gives the number of
        /// valid entries.
        /// </summary>
        protected string[] tXTVERTR;	// Root/Element
        protected int _length_tXTVERTR;


        public string getVERTRETUNGSART()
        {
            return vERTRETUNGSART;
        }

        public void setVERTRETUNGSART(string value)
        {
            this.vERTRETUNGSART = value;
        }

        public string VERTRETUNGSART
        {
            get
            {
                return (this.vERTRETUNGSART);
            }
            set
            {
                this.vERTRETUNGSART = value;
            }
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GF_Typ_2 getFU_DKZ10_GF_Typ_2()
        {
            if (this.fU_DKZ10_GF_Typ_2 == null)
            {
                throw new XBException("field fU_DKZ10_GF_Typ_2 not set");
            }
            return this.fU_DKZ10_GF_Typ_2;
        }

        public bool isSetFU_DKZ10_GF_Typ_2()
        {
            return this.fU_DKZ10_GF_Typ_2 != null;
        }

        public void setFU_DKZ10_GF_Typ_2(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GF_Typ_2 value)
        {
            this.fU_DKZ10_GF_Typ_2 = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GF_Typ_2 FU_DKZ10_GF_Typ_2
        {
            get
            {
                if (this.fU_DKZ10_GF_Typ_2 == null)
                {
                    throw new XBException("field fU_DKZ10_GF_Typ_2 not set");
                }
                return (this.fU_DKZ10_GF_Typ_2);
            }
            set
            {
                this.fU_DKZ10_GF_Typ_2 = value;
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
                return (this.dATBIS);
            }
            set
            {
                this.dATBIS = value;
            }
        }

        public string getVSBEIDE()
        {
            return vSBEIDE;
        }

        public void setVSBEIDE(string value)
        {
            this.vSBEIDE = value;
        }

        public string VSBEIDE
        {
            get
            {
                return (this.vSBEIDE);
            }
            set
            {
                this.vSBEIDE = value;
            }
        }

        /// <summary>
        /// Returns a copy of the first _length_tXTVERTR entries. For example, after decoding two
        /// TXTVERTR elements into the 13-slot array this returns a two-element array, and changing
        /// it does not affect this object.
        /// </summary>
        public string[] getTXTVERTR()
        {
            if (this.tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            else
            {
                String[] arr = new String[_length_tXTVERTR];
                Array.Copy(this.tXTVERTR, arr, _length_tXTVERTR);
                return arr;
            }
        }

        /// <summary>
        /// The index is checked against the count, not the array length, so the unused slots of the
        /// 13-slot array cannot be read.
        /// </summary>
        public string getTXTVERTR(int index)
        {
            if (this.tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            if (index >= _length_tXTVERTR)
            {
                throw new XBArrayException(index);
            }
            return this.tXTVERTR[index];
        }

        public int getTXTVERTRLength()
        {
            if (this.tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            return _length_tXTVERTR;
        }

        public bool isSetTXTVERTR()
        {
            return this.tXTVERTR != null;
        }

        /// <summary>
        /// Copies the input, so later changes to the caller's array are not seen. The count becomes
        /// value.Length, and a null value throws NullReferenceException.
        /// </summary>
        public void setTXTVERTR(string[] value)
        {
            this.tXTVERTR = new String[value.Length];
            value.CopyTo(this.tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        /// <summary>
        /// Can only replace an existing entry. It cannot grow the array, so use setTXTVERTR(int
        /// length) or setTXTVERTR(string[]) to change the size.
        /// </summary>
        public void setTXTVERTR(int index, string value)
        {
            if (this.tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }

            if (index >= _length_tXTVERTR)
            {
                throw new XBArrayException(index);
            }
            this.tXTVERTR[index] = value;
        }

        /// <summary>
        /// The new slots start out null and are filled one at a time through setTXTVERTR(index,
        /// value). encodeContent writes all length entries.
        /// </summary>
        public void setTXTVERTR(int length)
        {
            _length_tXTVERTR = length;
            this.tXTVERTR = new String[length];
        }

        /// <summary>
        /// Both accessors copy: get returns only the valid prefix, and set stores a private copy of
        /// the assigned array.
        /// </summary>
        public string[] TXTVERTR
        {
            get
            {
                if (this.tXTVERTR == null)
                {
                    throw new XBException("field tXTVERTR not set");
                }
                else
                {
                    String[] arr = new String[_length_tXTVERTR];
                    Array.Copy(this.tXTVERTR, arr, _length_tXTVERTR);
                    return arr;
                }
            }
            set
            {
                this.tXTVERTR = value;
                this.tXTVERTR = new String[value.Length];
                value.CopyTo(this.tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual Boolean decodeAttr(String name, String ns, String prefix,
            String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            return false; // not handled
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Each step matches the current child, converts it, advances and reloads particleName and
        /// particleNs. The return value tells whether an unread element follows.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool isValid;
                String particleName = null;
                String particleNs = null;
                if (this.elementEmpty)
                {
                    isValid = false;
                }
                else
                {
                    isValid = XMLStreamHelper.moveToContentElement(reader);
                }
                if (isValid)
                {
                    particleName = reader.LocalName;
                    particleNs = reader.NamespaceURI;

                    // VERTRETUNGSART must come first. ReadString takes its text content, and
                    // FBGross1.decode turns that text into the stored value.
                    if (isValid && XBQualifiedName.namesMatch(particleInfo[0], particleNs, particleName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String elementVal = reader.ReadString();
                        this.vERTRETUNGSART = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBGross1.decode(elementVal, xbContext);

                        isValid = XMLStreamHelper.moveToContentElement(reader);
                        if (isValid)
                        {
                            particleName = reader.LocalName;
                            particleNs = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isValid)
                        {
                            throw new XBUnexpectedElementException(particleNs, particleName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "vERTRETUNGSART");
                        }
                    }
                    // The group must follow VERTRETUNGSART. After the group decodes itself, this
                    // code uses isEndContent instead of moveToContentElement to learn whether the
                    // parent's content continues, then reads the current element's name.
                    if (isValid && (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GF_Typ_2.acceptsElem(particleNs, particleName)))
                    {
                        this.fU_DKZ10_GF_Typ_2 = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GF_Typ_2();
                        fU_DKZ10_GF_Typ_2.decode(reader, xbContext);


                        isValid = !XMLStreamHelper.isEndContent(reader);
                        if (isValid)
                        {
                            particleName = reader.LocalName;
                            particleNs = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isValid)
                        {
                            throw new XBUnexpectedElementException(particleNs, particleName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "fU_DKZ10_GF_Typ_2");
                        }
                    }
                    // DATBIS is required even though it is nillable, so leaving it out throws. A
                    // nilled DATBIS must have empty text or XBException is thrown. Otherwise the
                    // text is whitespace-collapsed and stored without any further conversion.
                    if (isValid && XBQualifiedName.namesMatch(particleInfo[1], particleNs, particleName))
                    {
                        dATBIS = new XBNillableElem<string>();
                        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elementVal = reader.ReadString();
                        if (dATBIS.isNilled)
                        {
                            if (elementVal.Length != 0)
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            elementVal = XBSimpleType.whitespaceCollapse(elementVal);
                            dATBIS.elemValue = elementVal;
                        }

                        isValid = XMLStreamHelper.moveToContentElement(reader);
                        if (isValid)
                        {
                            particleName = reader.LocalName;
                            particleNs = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isValid)
                        {
                            throw new XBUnexpectedElementException(particleNs, particleName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dATBIS");
                        }
                    }
                    // VSBEIDE is required after DATBIS and is converted the same way as
                    // VERTRETUNGSART.
                    if (isValid && XBQualifiedName.namesMatch(particleInfo[2], particleNs, particleName))
                    {

                        xbContext.decodeSchemaLocationAttrs(reader);
                        String elementVal = reader.ReadString();
                        this.vSBEIDE = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBGross1.decode(elementVal, xbContext);

                        isValid = XMLStreamHelper.moveToContentElement(reader);
                        if (isValid)
                        {
                            particleName = reader.LocalName;
                            particleNs = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isValid)
                        {
                            throw new XBUnexpectedElementException(particleNs, particleName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "vSBEIDE");
                        }
                    }
                    // Resets the count and allocates a fresh 13-slot array, so any earlier
                    // TXTVERTR values are dropped.
                    this._length_tXTVERTR = 0;
                    {
                        this.tXTVERTR = new String[13];
                        // Stops at the first other name, at the end of the content, or once 13
                        // entries are stored. For example, with 14 TXTVERTR children the loop
                        // breaks at 13 with isValid still true, and the check under
                        // decodeAllContent then throws XBUnexpectedElementException for the
                        // fourteenth.
                        while (isValid && XBQualifiedName.namesMatch(particleInfo[3], particleNs, particleName))
                        {

                            xbContext.decodeSchemaLocationAttrs(reader);
                            String elementVal = reader.ReadString();
                            this.tXTVERTR[_length_tXTVERTR] = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBString60.decode(elementVal, xbContext);

                            _length_tXTVERTR++;
                            isValid = XMLStreamHelper.moveToContentElement(reader);
                            if (isValid)
                            {
                                particleName = reader.LocalName;
                                particleNs = reader.NamespaceURI;
                            }
                            else
                            {
                                break;
                            }

                            if (_length_tXTVERTR >= 13)
                            {
                                break;
                            }
                        }
                    }
                    // At least one TXTVERTR is required. Zero entries with the content ended
                    // throws XBOccurrencesException, and zero entries with some other element
                    // present throws XBUnexpectedElementException for that element.
                    if (_length_tXTVERTR < 1 && isValid == false)
                    {
                        throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    }
                    if ((_length_tXTVERTR == 0) && isValid)
                    {
                        {
                            throw new XBUnexpectedElementException(particleNs, particleName);
                        }
                    }
                    if (decodeAllContent && isValid)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return isValid;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes the fields in schema order. VERTRETUNGSART is written without a null check, and
        /// the group is written inline. DATBIS must be set: a nilled value gets xsi:nil="true" and
        /// no text, otherwise elemValue is written as it is.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String rawStringvERTRETUNGSART = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBGross1.encode(this.vERTRETUNGSART, xbContext);
          
              encoder.encodeChars(rawStringvERTRETUNGSART);
            encoder.encodeEndElement(); // VERTRETUNGSART
            if (this.fU_DKZ10_GF_Typ_2 == null)
            {
                throw new XBException("field fU_DKZ10_GF_Typ_2 not set");
            }
            fU_DKZ10_GF_Typ_2.encode(encoder, xbContext);

            if (this.dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (dATBIS.isNilled)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                String rawString = (global::System.String)dATBIS.elemValue;
              
                    encoder.encodeChars((global::System.String)rawString);
              
            }
            encoder.encodeEndElement(); // DATBIS
            encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String rawStringvSBEIDE = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBGross1.encode(this.vSBEIDE, xbContext);
          
              encoder.encodeChars(rawStringvSBEIDE);
            encoder.encodeEndElement(); // VSBEIDE
            // The count must be between 1 and 13, matching the decode limits. This check runs
            // after the earlier elements are already written, so a bad count leaves partial output
            // when it throws.
            if (this.tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
            {
                throw new XBOccurrencesException((this.tXTVERTR == null ? 0 : _length_tXTVERTR));
            }

            if (this.tXTVERTR != null)
            {
                for (int i = 0; i < _length_tXTVERTR; i++)
                {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    String rawStringtXTVERTR = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBString60.encode(this.tXTVERTR[i], xbContext);
                  
              encoder.encodeChars(rawStringtXTVERTR);
                    encoder.encodeEndElement(); // TXTVERTR
                }
            }
        }

        /// <summary>
        /// Attributes in the XML Schema instance and xmlns namespaces are skipped, and the rest go
        /// to decodeAttr, which handles none. When isNilled is true, the element must be empty and
        /// no field changes. Otherwise decodeContent must consume the whole content.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
            {
                String attrVal = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                     attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(attrName, attrNs, attrPrefix, attrVal, null, xbContext);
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
        /// xsi:type is written only when a declared type is given and differs from XSD_TYPE. With
        /// ignoreContent, only xsi:nil="true" is written, and the required fields and the TXTVERTR
        /// count are not checked.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            this.encodeNamespaces(encoder);
            if ((object)elemDeclType != (object)null && !XSD_TYPE.equals(elemDeclType))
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
