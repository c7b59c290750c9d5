/*
 * Maps one XML element to objects and back; the element has a required DATVON text, then a
 * required DATBIS text that may be xsi:nil, then one to thirteen TXTVERTR texts, in that order.
 * decode handles namespaces and attributes, then either asserts a nilled element is empty or calls
 * decodeContent, which matches children by position against particleInfo. encode mirrors this
 * through encodeContent. TXTVERTR is held in an array plus a separate count, _length_tXTVERTR;
 * only the first count entries are valid, and the accessors copy and bounds-check against the
 * count, not the array length. TXTVERTR values pass through FBString60 on the way in and out,
 * while DATVON and DATBIS are only whitespace-collapsed when read.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FU_DKZ10_RK_Typ : XBComplexType
    {
        protected bool elementEmpty;
        /// <summary>
        /// Has no isSet method and no null check: the getter returns null when unset, and
        /// encodeContent writes it regardless.
        /// </summary>
        protected string dATVON;
        /// <summary>
        /// The isNilled flag tells an element marked xsi:nil apart from one with text. A null field
        /// means the element was never set, and both getDATBIS and encodeContent throw in that
        /// case.
        /// </summary>
        protected XBNillableElem<string> dATBIS;
        /// <summary>
        /// After decode this array always has 13 slots, usually more than the number of values
        /// read, so its Length must not be used as the count.
        /// </summary>
        protected string[] tXTVERTR;
        /// <summary>
        /// Number of valid entries at the front of tXTVERTR. For example, three decoded TXTVERTR
        /// elements leave 3 here and ten null slots in the array.
        /// </summary>
        protected int _length_tXTVERTR;
        public string getDATVON()
        {
            return dATVON;
        }
        public void setDATVON(string value)
        {
            dATVON = value;
        }
        public string DATVON {
            get
            {
                return dATVON;
            }
            set
            {
                dATVON = value;
            }
        }
        public XBNillableElem<string> getDATBIS()
        {
            if (dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            return dATBIS;
        }
        public bool isSetDATBIS()
        {
            return dATBIS != null;
        }
        public void setDATBIS(XBNillableElem<string> value)
        {
            dATBIS = value;
        }
        public XBNillableElem<string> DATBIS {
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
        /// <summary>
        /// Returns a new array of exactly _length_tXTVERTR entries, so in the example above the
        /// result has 3 entries, and edits to it do not reach this object.
        /// </summary>
        public string[] getTXTVERTR()
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            string[] retArray = new string[_length_tXTVERTR];
            Array.Copy(tXTVERTR, retArray, _length_tXTVERTR);
            return retArray;
        }
        public string getTXTVERTR(int index)
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }
            // The index is checked against the count, not the array size. After decoding three
            // values, index 5 throws XBArrayException although the array has 13 slots.
            if (index >= _length_tXTVERTR)
            {
                throw new XBArrayException(index);
            }
            return tXTVERTR[index];
        }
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
            return tXTVERTR != null;
        }
        /// <summary>
        /// Copies the caller's array, so later changes to it have no effect here. The count becomes
        /// value.Length.
        /// </summary>
        public void setTXTVERTR(string[] value)
        {
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }
        /// <summary>
        /// Replaces an entry in place. Use it instead of editing the copy returned by getTXTVERTR.
        /// </summary>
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
        }
        /// <summary>
        /// Allocates a new array of the given length with every entry null, discarding earlier
        /// values. Entries are then filled with setTXTVERTR(index, value). encodeContent throws for
        /// a length outside 1 to 13.
        /// </summary>
        public void setTXTVERTR(int length)
        {
            _length_tXTVERTR = length;
            tXTVERTR = new string[length];
        }
        public string[] TXTVERTR {
            get
            {
                if (tXTVERTR == null)
                {
                    throw new XBException("field tXTVERTR not set");
                }
                string[] retArray = new string[_length_tXTVERTR];
                Array.Copy(tXTVERTR, retArray, _length_tXTVERTR);
                return retArray;
            }
            set
            {
                tXTVERTR = value;
                // The stored array is a copy of value, so the count equals value.Length, as with
                // setTXTVERTR(string[]).
                tXTVERTR = new string[value.Length];
                value.CopyTo(tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        /// <summary>
        /// Returns whether an element follows the children. With decodeAllContent true, a following
        /// element throws, so a normal return is then false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool more;
                if (elementEmpty == true)
                {
                    more = false;
                }
                else
                {
                    more = XMLStreamHelper.moveToContentElement(reader);
                }
                if (more == true)
                {
                    string localName = default(string);
                    string ns = default(string);
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // particleInfo[0] holds the DATVON name. A different first child throws, and
                    // an empty element fails below, since DATVON is required.
                    if ((more == true) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(0)], ns, localName) == true))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string dATVONtmp = null;
                        dATVONtmp = reader.ReadString();
                        // DATVON is stored after whitespace collapsing only; its format is not
                        // checked here.
                        dATVONtmp = XBSimpleType.whitespaceCollapse(dATVONtmp);
                        dATVON = dATVONtmp;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more == true)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (more == true)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dATVON");
                        }
                    }
                    if ((more == true) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(1)], ns, localName) == true))
                    {
                        dATBIS = new XBNillableElem<string>();
                        // Read while the reader is still on the DATBIS start tag, before
                        // ReadString consumes its content.
                        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string dATBIStmp = null;
                        dATBIStmp = reader.ReadString();
                        // A nilled DATBIS must have no text, so a nil-marked DATBIS containing
                        // text throws. When nilled, elemValue is left unset.
                        if (dATBIS.isNilled == true)
                        {
                            if (dATBIStmp.Length != 0)
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            dATBIStmp = XBSimpleType.whitespaceCollapse(dATBIStmp);
                            dATBIS.elemValue = dATBIStmp;
                        }
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more == true)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (more == true)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            // Reached when the element closes right after DATVON.
                            throw new XBOccurrencesException(0, "dATBIS");
                        }
                    }
                    _length_tXTVERTR = 0;
                    // Each decode resets the count and allocates 13 slots, discarding earlier
                    // values.
                    tXTVERTR = new string[13];
                    if (more == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(2)], ns, localName) == true)
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string tXTVERTRtmp = null;
                            tXTVERTRtmp = reader.ReadString();
                            tXTVERTR[_length_tXTVERTR] = FBString60.decode(tXTVERTRtmp, xbContext);
                            _length_tXTVERTR++;
                            more = XMLStreamHelper.moveToContentElement(reader);
                            // Stops at the 13th value even if more TXTVERTR elements follow. A
                            // 14th one then stays current with more true and is rejected below
                            // when decodeAllContent is true.
                            if ((more == false) || (_length_tXTVERTR >= 13))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // At least one TXTVERTR is required. If nothing follows DATBIS, this gives
                    // XBOccurrencesException(0, ...); a different element in its place gives
                    // XBUnexpectedElementException on the next check.
                    if ((_length_tXTVERTR < 1) && (more == false))
                    {
                        throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    }
                    if ((_length_tXTVERTR == 0) && (more == true))
                    {
                        throw new XBUnexpectedElementException(ns, localName);
                    }
                    // Also catches anything after the last accepted TXTVERTR, including a 14th
                    // TXTVERTR.
                    if ((decodeAllContent == true) && (more == true))
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return more;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes DATVON, DATBIS and TXTVERTR in particleInfo order. DATVON has no null check,
        /// while a null DATBIS throws after DATVON has been written.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string dATVONtmp = dATVON;
            encoder.encodeChars(dATVONtmp);
            encoder.encodeEndElement();
            if (dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS becomes an element carrying xsi:nil="true", and its elemValue is not
            // written.
            if (dATBIS.isNilled == true)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                string dATBIStmp = dATBIS.elemValue;
                encoder.encodeChars(dATBIStmp);
            }
            encoder.encodeEndElement();
            // Requires 1 to 13 values before any TXTVERTR is written. For example, after
            // setTXTVERTR(new string[0]) this throws XBOccurrencesException(0), although DATVON
            // and DATBIS were already passed to the encoder.
            if ((tXTVERTR == null) || (_length_tXTVERTR < 1) || (_length_tXTVERTR > 13))
            {
                throw new XBOccurrencesException(((tXTVERTR == null) ? (0) : (_length_tXTVERTR)));
            }
            if (tXTVERTR != null)
            {
                // Only the first _length_tXTVERTR slots are written, so the unused slots left by
                // decode never appear in the output.
                for (int i = 0; i < _length_tXTVERTR; i++)
                {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string tXTVERTRtmp = FBString60.encode(tXTVERTR[i], xbContext);
                    encoder.encodeChars(tXTVERTRtmp);
                    encoder.encodeEndElement();
                }
            }
        }
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Read before the attribute loop moves the reader onto attribute nodes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrMore = reader.MoveToFirstAttribute(); attrMore == true;attrMore = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi attributes and namespace declarations are skipped. All others go to
                // decodeAttr, which ignores them here.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled == true)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any trailing element inside this one an error.
            decodeContent(reader, xbContext, true);
        }
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_RK_Typ");
        /// <summary>
        /// decodeContent uses indices 0, 1 and 2 for DATVON, DATBIS and TXTVERTR, so the entries
        /// must stay in element order.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR") };
        /// <summary>
        /// xsi:type is written only when elemDeclType is given and differs from XSD_TYPE. With
        /// ignoreContent true, the element gets xsi:nil="true" and no children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if ((elemDeclType != null) && (XSD_TYPE.equals(elemDeclType) == false))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent == true)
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
