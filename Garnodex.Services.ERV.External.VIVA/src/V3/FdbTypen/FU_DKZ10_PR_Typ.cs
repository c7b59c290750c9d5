/*
 * Maps an XML element to fields and converts between the two in both directions. Its children must
 * come in this order: VERTRETUNGSART, then a group handled by FU_DKZ10_PR_Typ_2, then a nillable
 * DATBIS, then 1 to 13 TXTVERTR strings, then one or more nillable VERTRETUNGSBEFUGTNURFUER
 * entries. decodeContent reads them in that order and passes simple values through the FBGross1,
 * FBString60 and FB__AorZiffer3 decode helpers. It hands the group to FU_DKZ10_PR_Typ_2, which
 * consumes its own elements, and enforces the occurrence bounds. encodeContent writes the same
 * order with the matching encode helpers and checks the counts as it reaches each item. TXTVERTR
 * is held as an array with spare capacity plus a separate count, and every TXTVERTR accessor goes
 * by that count, not the array's Length.
 */
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    public class FU_DKZ10_PR_Typ : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_PR_Typ");
        
        /// <summary>
        /// Positions 0 to 3 are VERTRETUNGSART, DATBIS, TXTVERTR and VERTRETUNGSBEFUGTNURFUER. The
        /// group has no entry here because FU_DKZ10_PR_Typ_2.acceptsElem decides whether an element
        /// starts it.
        /// </summary>
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSART"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSBEFUGTNURFUER") };
        protected FU_DKZ10_PR_Typ_2 fU_DKZ10_PR_Typ_2;
        /// <summary>
        /// The array can be longer than the number of entries in use. For example, decoding two
        /// TXTVERTR elements leaves a 13-slot array with _length_tXTVERTR at 2.
        /// </summary>
        protected string[] tXTVERTR = null;
        /// <summary>
        /// The number of valid leading entries in tXTVERTR. The getters, the indexed setter and
        /// encodeContent all use this count, not tXTVERTR.Length.
        /// </summary>
        protected int _length_tXTVERTR;
        protected IList<XBNillableElem<string>> vERTRETUNGSBEFUGTNURFUER = null;
        protected bool elementEmpty = false;
        /// <summary>
        /// Unlike the other required fields, this one has no set-check: the getter returns null
        /// when it is unset, and encodeContent hands the value straight to FBGross1.encode.
        /// </summary>
        protected string vERTRETUNGSART = null;
        
        /// <summary>
        /// Null means unset, and then getDATBIS and encodeContent throw. When set, isNilled tells
        /// an explicit xsi:nil apart from a text value.
        /// </summary>
        protected XBNillableElem<string> dATBIS = null;
        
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
            get {return this.vERTRETUNGSART;}
            set {this.@vERTRETUNGSART = value;}
        }
        
        public FU_DKZ10_PR_Typ_2 getFU_DKZ10_PR_Typ_2()
        {
            if (fU_DKZ10_PR_Typ_2 == null) {
                throw new XBException("field fU_DKZ10_PR_Typ_2 not set");
            }
            return fU_DKZ10_PR_Typ_2;
        }
        
        public bool isSetFU_DKZ10_PR_Typ_2()
        {
            return fU_DKZ10_PR_Typ_2 != null;
        }
        
        public void setFU_DKZ10_PR_Typ_2(FU_DKZ10_PR_Typ_2 value)
        {
            fU_DKZ10_PR_Typ_2 = value;
        }
        
        public FU_DKZ10_PR_Typ_2 FU_DKZ10_PR_Typ_2
        {
            get {

				if (fU_DKZ10_PR_Typ_2 == null)
                {
					throw new XBException("field fU_DKZ10_PR_Typ_2 not set");
				}
				else
				{
					return this.fU_DKZ10_PR_Typ_2; 
				}
			} 
            set {this.@fU_DKZ10_PR_Typ_2 = value;}
        }
        
        public XBNillableElem<string> getDATBIS()
        {
            if (dATBIS == null) {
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
        
        public XBNillableElem<string> DATBIS
        {
            get {

				if (dATBIS == null)
                {
					throw new XBException("field dATBIS not set");
				}
				else
				{
					return this.dATBIS; 
				}
			} 
            set {this.@dATBIS = value;}
        }
        
        /// <summary>
        /// Returns a copy cut to _length_tXTVERTR. Unused slots are dropped, and changing the
        /// returned array leaves the stored one unchanged.
        /// </summary>
        public string[] getTXTVERTR()
        {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            String[] arr = new String[this._length_tXTVERTR];
            Array.Copy(tXTVERTR, arr, this._length_tXTVERTR);
            return arr;
        }
        
        /// <summary>
        /// Only an index at or above _length_tXTVERTR raises XBArrayException, so slots between the
        /// count and the capacity are rejected. A negative index reaches the array access and gets
        /// the runtime's IndexOutOfRangeException.
        /// </summary>
        public String getTXTVERTR(int index)
        {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            else if (index >= this._length_tXTVERTR) {
                throw new XBArrayException(index);
            }
            return tXTVERTR[index];
        }
        
        public int getTXTVERTRLength()
        {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            return this._length_tXTVERTR;
        }
        
        public bool isSetTXTVERTR()
        {
            return tXTVERTR != null;
        }
        
        /// <summary>
        /// Stores a copy, so later changes to the caller's array are not seen. The count becomes
        /// value.Length, which may be 0 or more than 13; encodeContent rejects both.
        /// </summary>
        public void setTXTVERTR(String[] value)
        {
            this.tXTVERTR = new String[value.Length];
            value.CopyTo(this.tXTVERTR, 0);
            this._length_tXTVERTR = value.Length;
        }
        
        /// <summary>
        /// Can only replace an existing entry below the count. It never grows the array.
        /// </summary>
        public void setTXTVERTR(int index, String value)
        {
            if (tXTVERTR == null) {
                throw new XBException("field tXTVERTR not set");
            }
            else if (index >= this._length_tXTVERTR) {
                throw new XBArrayException(index);
            }
            tXTVERTR[index] = value;
        }
        
        /// <summary>
        /// Drops any previous entries and allocates length empty slots, which setTXTVERTR(index,
        /// value) can then fill one by one.
        /// </summary>
        public void setTXTVERTR(int length)
        {
            this._length_tXTVERTR = length;
            this.tXTVERTR = new String[length];
        }
        
        public String[] TXTVERTR
        {
            get {

				if (tXTVERTR == null)
                {
					throw new XBException("field tXTVERTR not set");
				}
				else
				{
					String[] arr_0000 = new String[this._length_tXTVERTR];
                    Array.Copy(tXTVERTR, arr_0000, this._length_tXTVERTR);
                    return arr_0000; 
				}
			}
            // The first assignment is immediately replaced by a copy, so the net effect matches
            // setTXTVERTR(String[]).
            set {
                 this.@tXTVERTR = value;
                 this.tXTVERTR = new String[value.Length];
                 value.CopyTo(this.tXTVERTR, 0);
                 this._length_tXTVERTR = value.Length;
}
        }
        
        /// <summary>
        /// The first call stores an empty list. encodeContent still rejects that list unless at
        /// least one entry is added.
        /// </summary>
        public IList<XBNillableElem<string>> getVERTRETUNGSBEFUGTNURFUER()
        {
            if (vERTRETUNGSBEFUGTNURFUER == null) {
                vERTRETUNGSBEFUGTNURFUER = new List<XBNillableElem<string>>();
            }
            return vERTRETUNGSBEFUGTNURFUER;
        }
        
        public bool isSetVERTRETUNGSBEFUGTNURFUER()
        {
            return vERTRETUNGSBEFUGTNURFUER != null;
        }
        
        public void unsetVERTRETUNGSBEFUGTNURFUER()
        {
            vERTRETUNGSBEFUGTNURFUER = null;
        }
        
        public IList<XBNillableElem<string>> VERTRETUNGSBEFUGTNURFUER
        {
            get {

				if (vERTRETUNGSBEFUGTNURFUER == null)
                {
					vERTRETUNGSBEFUGTNURFUER = new List<XBNillableElem<string>>();
				}
				return this.vERTRETUNGSBEFUGTNURFUER; 
			} 
        }
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            //	attributes: 0
            //	elements: 4
            //	simple content: false
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        
        /// <summary>
        /// Returns whether a further child follows the sequence. When decodeAllContent is true, any
        /// such child throws before the return.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool hasNext;
                if (elementEmpty)
                {
                    hasNext = false;
                }
                else
                {
                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasNext)
                {
                    String localName = null;
                    String namespaceName = null;
                    localName = reader.LocalName;
                    namespaceName = reader.NamespaceURI;
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceName, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString returns the element's text and moves the reader past it.
                        // FBGross1.decode then turns that text into the stored value.
                        String str = reader.ReadString();
                        this.vERTRETUNGSART = FBGross1.decode(str, xbContext);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext)
                        {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (hasNext)
                        {
                            throw new XBUnexpectedElementException(namespaceName, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "vERTRETUNGSART");
                        }
                    }
                    // Whether the current element starts the group is decided by
                    // FU_DKZ10_PR_Typ_2.acceptsElem, not by a name in particleInfo. The group is
                    // required, so a non-matching element or the end of content throws.
                    if (hasNext && FU_DKZ10_PR_Typ_2.acceptsElem(namespaceName, localName))
                    {
                        this.fU_DKZ10_PR_Typ_2 = new FU_DKZ10_PR_Typ_2();
                        this.fU_DKZ10_PR_Typ_2.decode(reader, xbContext);
                        // Unlike the other steps, this one does not call moveToContentElement. The
                        // group's decode is relied on to leave the reader on the next item, and
                        // isEndContent decides whether anything follows.
                        hasNext = !XMLStreamHelper.isEndContent(reader);
                        if (hasNext)
                        {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (hasNext)
                        {
                            throw new XBUnexpectedElementException(namespaceName, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "fU_DKZ10_PR_Typ_2");
                        }
                    }
                    // DATBIS is required even though it may be nil. If it is absent,
                    // XBOccurrencesException names dATBIS.
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceName, localName))
                    {
                        this.dATBIS = new XBNillableElem<string>();
                        // The nil flag is read from the start tag before ReadString moves the
                        // reader. A nilled DATBIS with any text throws "nilled element contains
                        // content".
                        this.dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String str = reader.ReadString();
                        if (this.dATBIS.isNilled)
                        {
                            if (str.Length != 0)
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            // Non-nil values are whitespace-collapsed: leading and trailing spaces
                            // are trimmed and inner runs become one space, so " a  b " is stored
                            // as "a b".
                            str = XBSimpleType.whitespaceCollapse(str);
                            this.dATBIS.elemValue = str;
                        }
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext)
                        {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (hasNext)
                        {
                            throw new XBUnexpectedElementException(namespaceName, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dATBIS");
                        }
                    }
                    /* array */
                    this._length_tXTVERTR = 0;
                    // The capacity of 13 matches the upper bound that encodeContent enforces and
                    // the loop below stops at.
                    this.tXTVERTR = new String[13];
                    if (hasNext)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceName, localName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String str = reader.ReadString();
                            this.tXTVERTR[_length_tXTVERTR] = FBString60.decode(str, xbContext);
                            this._length_tXTVERTR++;
                            if (!((hasNext = XMLStreamHelper.moveToContentElement(reader))))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                            // This check runs after the reader has advanced, so at most 13 entries
                            // are read. With 14 TXTVERTR elements, the 14th is left current, the
                            // list loop does not match it, and listSize 0 with hasNext true throws
                            // XBUnexpectedElementException naming TXTVERTR.
                            if (_length_tXTVERTR >= 13)
                            {
                                break;
                            }
                        }
                    }
                    /* MinMax */
                    if (this._length_tXTVERTR < 1)
                    {
                        // No TXTVERTR and nothing left after DATBIS throws XBOccurrencesException
                        // with count 0.
                        if (!(hasNext))
                        {
                            throw new XBOccurrencesException(this._length_tXTVERTR, "tXTVERTR");
                        }
                    }
                    // No TXTVERTR but another element present, for example a
                    // VERTRETUNGSBEFUGTNURFUER right after DATBIS, throws with that element's
                    // name.
                    if (this._length_tXTVERTR == 0 && hasNext)
                    {
                        throw new XBUnexpectedElementException(namespaceName, localName);
                    }
                    /* list */
                    int listSize = 0;
                    // A new list on each decode keeps entries from an earlier decode out.
                    this.vERTRETUNGSBEFUGTNURFUER = new List<XBNillableElem<string>>();
                    if (hasNext)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], namespaceName, localName))
                        {
                            XBNillableElem<string> obj;
                            obj = new XBNillableElem<string>();
                            obj.isNilled = XMLStreamHelper.isElementNilled(reader);
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String str = reader.ReadString();
                            if (obj.isNilled)
                            {
                                if (str.Length != 0)
                                {
                                    throw new XBException("nilled element contains content");
                                }
                            }
                            else
                            {
                                // Non-nil text is converted by FB__AorZiffer3.decode. A nil entry
                                // is still added with isNilled true and no value, and it counts
                                // toward the minimum of one.
                                obj.elemValue = FB__AorZiffer3.decode(str, xbContext);
                            }
                            vERTRETUNGSBEFUGTNURFUER.Add(obj);
                            listSize++;
                            if (!((hasNext = XMLStreamHelper.moveToContentElement(reader))))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    /* list MinMax */
                    if (listSize < 1)
                    {
                        // At least one VERTRETUNGSBEFUGTNURFUER is required. If the content ends
                        // before one appears, XBOccurrencesException reports count 0.
                        if (!(hasNext))
                        {
                            throw new XBOccurrencesException(listSize, "vERTRETUNGSBEFUGTNURFUER");
                        }
                    }
                    if (listSize == 0 && hasNext)
                    {
                        throw new XBUnexpectedElementException(namespaceName, localName);
                    }
                    // With decodeAllContent true, any element left after the list, such as a stray
                    // DATBIS, throws here.
                    if (decodeAllContent && hasNext)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return hasNext;
            }
            catch (XmlException e)
            {
                // XML parse errors are rethrown as XBException, which keeps the original as the
                // inner exception.
                throw new XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Each required item is checked only when it is reached, so a failure leaves the earlier
        /// elements already written. For example, an unset DATBIS throws after VERTRETUNGSART and
        /// the group are out.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String enc_0000;
            enc_0000 = FBGross1.encode(vERTRETUNGSART, xbContext);
            encoder.encodeChars(enc_0000);
            encoder.encodeEndElement();
            if (fU_DKZ10_PR_Typ_2 == null) {
                throw new XBException("field fU_DKZ10_PR_Typ_2 not set");
            }
            // The group writes its own elements. No wrapping start element is opened for it here,
            // unlike the other children.
            fU_DKZ10_PR_Typ_2.encode(encoder, xbContext);
            if (dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (dATBIS.isNilled)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                String enc_0001;
                // The DATBIS text is written as stored, with no type-specific encode helper. This
                // mirrors decoding, which only collapses whitespace.
                enc_0001 = dATBIS.elemValue;
                encoder.encodeChars(enc_0001);
            }
            encoder.encodeEndElement();
            // The count must be between 1 and 13. For example, after setTXTVERTR(new String[0]) or
            // with 14 entries, XBOccurrencesException is thrown before any TXTVERTR element is
            // written.
            if (this.tXTVERTR == null || this._length_tXTVERTR < 1 || this._length_tXTVERTR > 13)
            {
                throw new XBOccurrencesException(this.tXTVERTR == null ? 0 : this._length_tXTVERTR);
            }
            if (this.tXTVERTR != null) { for (int i = 0; i < this._length_tXTVERTR; i++) {
                encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String enc_0002;
                enc_0002 = FBString60.encode(tXTVERTR[i], xbContext);
                encoder.encodeChars(enc_0002);
                encoder.encodeEndElement();
            }}
            // An empty list, including the one a getter creates on demand, throws here with count
            // 0.
            if (vERTRETUNGSBEFUGTNURFUER == null || vERTRETUNGSBEFUGTNURFUER.Count < 1)
            {
                throw new XBOccurrencesException(vERTRETUNGSBEFUGTNURFUER == null ? 0 : vERTRETUNGSBEFUGTNURFUER.Count);
            }
            if (this.vERTRETUNGSBEFUGTNURFUER != null) { foreach (XBNillableElem<string> obj in vERTRETUNGSBEFUGTNURFUER)
            {
                encoder.encodeStartElement("VERTRETUNGSBEFUGTNURFUER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // A nilled entry is written as an empty element carrying xsi:nil="true", so a
                // decode of that output marks the entry nilled again.
                if (obj.isNilled)
                {
                    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                }
                else
                {
                    String enc_0004;
                    enc_0004 = FB__AorZiffer3.encode(obj.elemValue, xbContext);
                    encoder.encodeChars(enc_0004);
                }
                encoder.encodeEndElement();
            }}
        }
        
        /// <summary>
        /// Follows the same steps as FUN_PR_Gruendung_Typ.decode. When isNilled is true, the
        /// element must be empty and no field is touched.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);
            // This is read while the reader is on the element node, before the attribute loop
            // moves it onto attribute nodes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            /* handle attributes */
            for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr=reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                string ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                /* ignore XMLSchema-instance attributes */
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0))
                {
                    /* ignore namespace: attributes (currently not stored) */
                    if ((ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                    {
                        // The type has no attributes, so decodeAttr returns false and every
                        // attribute that is neither xsi nor xmlns is ignored.
                        decodeAttr(name, ns, prefix, text, null, xbContext);
                    }
                }
            }
            /* end for: more attributes */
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
        /// When ignoreContent is true, only xsi:nil="true" is written, so the count and set checks
        /// in encodeContent do not run.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            /* possibly override the type of the element being encoded */
            if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
            {
                // Written only when the caller gives a declared type that differs from XSD_TYPE.
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
