/*
 * Maps one complex type of the FBTypen namespace between XML and fields. decode reads the
 * attributes and then calls decodeContent, which walks the child elements in a fixed sequence into
 * the protected fields: VERTRETUNGSART, DATVON, DATBIS, VSBEIDE and one to thirteen TXTVERTR.
 * encode writes namespaces, an optional xsi:type and attributes, then calls encodeContent, which
 * emits the same sequence. The get/set methods and the C# properties share the same fields, so
 * either can be used. decode must set elementEmpty before decodeContent runs, and encodeContent
 * throws if a required field is missing.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    using com.objsys.xbinder.runtime;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    public class FU_DKZ10_EW_Typ : XBComplexType
    {
        /// <summary>
        /// encode compares this type name with the declared type of the element and writes it as
        /// xsi:type only when they differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_EW_Typ");
        /// <summary>
        /// Element names in sequence order. decodeContent indexes them 0 to 4, so reordering this
        /// array changes which element each step expects.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSART"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR") };
        /// <summary>
        /// decode sets this from XMLStreamHelper.checkEmptyElement before decodeContent runs. When
        /// true, decodeContent looks for no children and throws an occurrence error, because
        /// VERTRETUNGSART is required.
        /// </summary>
        protected bool elementEmpty = false;
        protected string vERTRETUNGSART;
        /// <summary>
        /// Null means the element was never set or decoded. A non-null wrapper with isNilled true
        /// stands for an element carrying xsi:nil and no text.
        /// </summary>
        protected XBNillableElem<string> dATVON;
        protected XBNillableElem<string> dATBIS;
        protected string vSBEIDE;
        /// <summary>
        /// The buffer can be longer than the logical count: decodeContent allocates 13 slots, and
        /// _length_tXTVERTR tracks how many are filled. Only the first _length_tXTVERTR entries are
        /// meaningful.
        /// </summary>
        protected string[] tXTVERTR;
        protected int _length_tXTVERTR;

        /// <summary>
        /// Returns null when nothing has been set, with no not-set check unlike DATVON and DATBIS.
        /// The value is validated only when encodeContent runs.
        /// </summary>
        public string getVERTRETUNGSART()
        {
            return vERTRETUNGSART;
        }

        public void setVERTRETUNGSART(string value)
        {
            vERTRETUNGSART = value;
            return;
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
        /// <exception cref="XBGenException"/>
        public XBNillableElem<string> getDATVON()
        {
            // Throws rather than returning null, so callers that may meet an unset field should
            // test isSetDATVON first. A nilled element still counts as set.
            if (dATVON == null)
            {
                throw new XBException("field dATVON not set");
            }
            return dATVON;
        }

        public bool isSetDATVON()
        {
            return (dATVON != null);
        }

        /// <summary>
        /// Passing null clears the field, after which the getter throws and encodeContent fails.
        /// </summary>
        public void setDATVON(XBNillableElem<string> value)
        {
            dATVON = value;
            return;
        }

        public XBNillableElem<string> DATVON
        {
            get
            {
                if (dATVON == null)
                {
                    throw new XBException("field dATVON not set");
                }
                return dATVON;
            }
            set
            {
                dATVON = value;
            }
        }
        /// <exception cref="XBGenException"/>
        public XBNillableElem<string> getDATBIS()
        {
            // Same not-set rule as DATVON.
            if (dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            return dATBIS;
        }

        public bool isSetDATBIS()
        {
            return (dATBIS != null);
        }

        public void setDATBIS(XBNillableElem<string> value)
        {
            dATBIS = value;
            return;
        }

        public XBNillableElem<string> DATBIS
        {
            get
            {
                if (dATBIS == null)
                {
                    throw new XBException("field dATBIS not set");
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
            return;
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
        /// <exception cref="XBGenException"/>
        public string[] getTXTVERTR()
        {
            // Returns a fresh array trimmed to the filled count. For example, 3 decoded lines held
            // in the 13-slot buffer come back as a 3-element array, and changes to it do not reach
            // this object.
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            string[] array = new string[_length_tXTVERTR];
            Array.Copy(tXTVERTR, array, _length_tXTVERTR);
            return array;
        }

        /// <exception cref="XBGenException"/>
        public string getTXTVERTR(int index)
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            // Only the upper bound is checked, and against the filled count rather than the buffer
            // size. An index past the count throws XBArrayException even when the buffer has spare
            // slots.
            if (index >= _length_tXTVERTR)
            {
                throw new XBArrayException(index);
            }
            return tXTVERTR[index];
        }
        /// <exception cref="XBGenException"/>
        public int getTXTVERTRLength()
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            return _length_tXTVERTR;
        }

        public bool isSetTXTVERTR()
        {
            return (tXTVERTR != null);
        }

        public void setTXTVERTR(string[] value)
        {
            // Copies the caller's array so later changes to it do not affect this object, and sets
            // the count to the full array length. A null argument throws when Length is read.
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
            return;
        }

        public void setTXTVERTR(int index, string value)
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
            return;
        }

        public void setTXTVERTR(int length)
        {
            // Allocates length empty slots and counts all of them as filled. Each slot should then
            // be set through setTXTVERTR(index, value) before encoding, otherwise null entries are
            // passed to FBString60.encode.
            _length_tXTVERTR = length;
            tXTVERTR = new string[length];
        }

        public string[] TXTVERTR
        {
            get
            {
                if (tXTVERTR == null)
                {
                    throw new XBException("field tXTVERTR not set");
                }
                string[] array = new string[_length_tXTVERTR];
                Array.Copy(tXTVERTR, array, _length_tXTVERTR);
                return array;
            }
            set
            {
                // Ends in the same state as setTXTVERTR(string[]): the stored array is a copy and
                // the count is the full length.
                tXTVERTR = value;
                tXTVERTR = new string[value.Length];
                value.CopyTo(tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }
        /// <summary>
        /// The attribute hooks do nothing here. decode sends every attribute outside the xsi and
        /// namespace-declaration namespaces to decodeAttr and does not check its false result.
        /// validateAttrs and encodeAttrs add nothing, and subclasses may override all three.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
            return;
        }

        /// <exception cref="XBGenException"/>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            return;
        }

        /// <exception cref="XBGenException"/>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            // The catch below wraps any XmlException raised by the reader in XBException.
            try
            {
                bool moveNext;
                // An element that decode recorded as empty has no children to look for, so
                // moveNext stays false and the final else throws XBOccurrencesException(0).
                if (this.elementEmpty)
                {
                    moveNext = false;
                }
                else
                {
                    moveNext = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moveNext)
                {
                    string elemName = null;
                    string elemNS = null;
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                    string temp1; // for String type temporary values
                    // Each required element follows the same steps. On a name match, its text is
                    // decoded and the reader moves to the next element, whose name and namespace
                    // are cached for the next test. Otherwise, an element in the wrong place
                    // throws XBUnexpectedElementException, and running out of elements throws
                    // XBOccurrencesException for that field.
                    if (moveNext && XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_EW_Typ.particleInfo[0], elemNS, elemName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        temp1 = reader.ReadString();
                        // FBGross1.decode accepts at most one capital letter, so text such as "AB"
                        // or a lowercase letter fails here.
                        vERTRETUNGSART = FBGross1.decode(temp1, xbContext);
                        moveNext = XMLStreamHelper.moveToContentElement(reader);
                        if (moveNext)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moveNext)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        throw new XBOccurrencesException(0, "vERTRETUNGSART");
                    }
                    if (moveNext && XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_EW_Typ.particleInfo[1], elemNS, elemName))
                    {
                        dATVON = new XBNillableElem<string>();
                        // The nil state is read before ReadString, which consumes the element's
                        // text and moves the reader on.
                        dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempLex1; // for String type temporary values
                        string temp11; // for String type temporary values
                        tempLex1 = reader.ReadString();
                        // A nilled element must have no text. Otherwise the text is
                        // whitespace-collapsed and stored with no further format check, so " A  B
                        // " becomes "A B".
                        if (dATVON.isNilled)
                        {
                            if (tempLex1.Length != 0)
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            tempLex1 = XBSimpleType.whitespaceCollapse(tempLex1);
                            temp11 = tempLex1;
                            dATVON.elemValue = temp11;
                        }
                        moveNext = XMLStreamHelper.moveToContentElement(reader);
                        if (moveNext)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moveNext)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        throw new XBOccurrencesException(0, "dATVON");
                    }
                    if (moveNext && XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_EW_Typ.particleInfo[2], elemNS, elemName))
                    {
                        dATBIS = new XBNillableElem<string>();
                        // Same nil handling as DATVON.
                        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempLex2; // for String type temporary values
                        string temp12; // for String type temporary values
                        tempLex2 = reader.ReadString();
                        if (dATBIS.isNilled)
                        {
                            if (tempLex2.Length != 0)
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            tempLex2 = XBSimpleType.whitespaceCollapse(tempLex2);
                            temp12 = tempLex2;
                            dATBIS.elemValue = temp12;
                        }
                        moveNext = XMLStreamHelper.moveToContentElement(reader);
                        if (moveNext)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moveNext)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        throw new XBOccurrencesException(0, "dATBIS");
                    }
                    if (moveNext && XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_EW_Typ.particleInfo[3], elemNS, elemName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        temp1 = reader.ReadString();
                        // VSBEIDE uses the same one-capital-letter rule as VERTRETUNGSART.
                        vSBEIDE = FBGross1.decode(temp1, xbContext);
                        moveNext = XMLStreamHelper.moveToContentElement(reader);
                        if (moveNext)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moveNext)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        throw new XBOccurrencesException(0, "vSBEIDE");
                    }
                    // The buffer is allocated at the maximum of 13 before any TXTVERTR is read,
                    // replacing any earlier array, and the count restarts at zero.
                    _length_tXTVERTR = 0;
                    tXTVERTR = new string[13];
                    string temp2; // for String type temporary values
                    if (moveNext)
                    {
                        // The loop runs while the current element is a TXTVERTR and stops when the
                        // content ends or the 13th entry is stored. With 14 TXTVERTR elements, the
                        // 14th is left under the reader and rejected by the decodeAllContent check
                        // below.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)FU_DKZ10_EW_Typ.particleInfo[4], elemNS, elemName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            temp2 = reader.ReadString();
                            tXTVERTR[_length_tXTVERTR] = FBString60.decode(temp2, xbContext);
                            _length_tXTVERTR++;
                            moveNext = XMLStreamHelper.moveToContentElement(reader);
                            if (!moveNext || _length_tXTVERTR >= 13)
                            {
                                break;
                            }
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    // These two checks require at least one TXTVERTR. None and no further content
                    // is an occurrence error with count 0; none but another element present means
                    // that element is out of place.
                    if (_length_tXTVERTR < 1 && !moveNext)
                    {
                        throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    }
                    if (_length_tXTVERTR == 0 & moveNext)
                    {
                        throw new XBUnexpectedElementException(elemNS, elemName);
                    }
                    // When decoding the whole element, anything left after the sequence, such as a
                    // 14th TXTVERTR, is unexpected. When decodeAllContent is false, the method
                    // instead returns true with the reader on that element.
                    if (decodeAllContent & moveNext)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                // True here means another element follows, which can only happen when
                // decodeAllContent is false.
                return moveNext;
            }
            catch (XmlException xmle)
            {
                throw new XBException(xmle.ToString(), xmle);
            }
        }

        /// <exception cref="XBGenException"/>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Elements are written in the same order decodeContent expects. VERTRETUNGSART goes
            // through FBGross1.encode, so a value longer than one character or not made of
            // capitals throws after its start tag has already been written.
            encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string temp1; // for String type temporary values
            temp1 = vERTRETUNGSART;
            temp1 = FBGross1.encode(temp1, xbContext);
            encoder.encodeChars(temp1);
            encoder.encodeEndElement();
            // An unset DATVON or DATBIS is an error. A nilled one is written as an empty element
            // with xsi:nil="true", and a non-nilled value is written as stored, without collapsing
            // or checks.
            if (dATVON == null)
            {
                throw new XBException("field dATVON not set");
            }
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (dATVON.isNilled)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                string temp2; // for String type temporary values
                temp2 = dATVON.elemValue;
                encoder.encodeChars(temp2);
            }
            encoder.encodeEndElement();
            if (dATBIS == null)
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
                string temp3; // for String type temporary values
                temp3 = dATBIS.elemValue;
                encoder.encodeChars(temp3);
            }
            encoder.encodeEndElement();
            encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string temp4; // for String type temporary values
            temp4 = vSBEIDE;
            temp4 = FBGross1.encode(temp4, xbContext);
            encoder.encodeChars(temp4);
            encoder.encodeEndElement();
            // The count must be 1 to 13, matching the decoder's limits. The exception carries the
            // count, or 0 when the array was never set.
            if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
            {
                throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
            }
            string temp5; // for String type temporary values
            string[] temp6 = tXTVERTR; // for String[] type temporary values
            if (temp6 != null)
            {
                // Only the first _length_tXTVERTR slots are written, so spare slots left from
                // decoding are not emitted. Each line passes through FBString60.encode before its
                // text is written.
                for (int i0 = 0; i0 < _length_tXTVERTR; ++i0)
                {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    temp5 = tXTVERTR[i0];
                    temp5 = FBString60.encode(temp5, xbContext);
                    encoder.encodeChars(temp5);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <exception cref="XBGenException"/>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Namespaces and the empty-element flag are taken while the reader is still on the
            // start tag. This happens before the attribute loop moves the reader onto attributes,
            // and before decodeContent relies on elementEmpty.
            decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool moveNext;
            for (moveNext = reader.MoveToFirstAttribute(); moveNext; moveNext = reader.MoveToNextAttribute())
            {
                string attrText, attrName, attrNS, attrPrefix;
                attrText = reader.Value;
                attrNS = reader.NamespaceURI;
                attrName = reader.LocalName;
                attrPrefix = reader.Prefix;
                if ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) || (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
                {
                    continue; // Ignore schema instance attributes and namespace declarations
                }
                decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext);
            }
            validateAttrs(null);
            // When the caller reports the element as nilled, the element must be empty and no
            // field is assigned. getDATVON, getDATBIS and encodeContent then throw on a fresh
            // object.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // decodeAllContent is true here, so any element after the TXTVERTR sequence is
            // rejected.
            decodeContent(reader, xbContext, true);
            return;
        }

        /// <exception cref="XBGenException"/>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from XSD_TYPE. A
            // null elemDeclType writes none.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and no children, the counterpart of decode with
            // isNilled true. The required-field checks in encodeContent are skipped in that case.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
            return;
        }
    }
}
