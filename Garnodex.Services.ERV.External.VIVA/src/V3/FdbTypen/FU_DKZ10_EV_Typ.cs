/*
 * Maps a schema complex type to and from XML with the children DATVON, DATBIS, a choice group held
 * in FU_DKZ10_EV_Typ_3, and then 1 to 13 TXTVERTR strings, in that order. decode reads and
 * discards attributes and then calls decodeContent. decodeContent reads the children in sequence
 * and hands the choice group to FU_DKZ10_EV_Typ_3, which leaves the reader on the next child. The
 * TXTVERTR values sit in an array whose valid part is tracked by a separate count, and every
 * getter copies out only that part. encodeContent writes the same sequence and rejects a TXTVERTR
 * count outside 1 to 13.
 */
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen 
{
    //  Definition of type FU_DKZ10_EV_Typ
    public  class FU_DKZ10_EV_Typ : com.objsys.xbinder.runtime.XBComplexType 
    {
        /// <summary>
        /// Qualified schema name of this type, compared in encode to decide whether to write
        /// xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
                new com.objsys.xbinder.runtime.XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_EV_Typ");

        /// <summary>
        /// Only the fixed-name children are listed here. The choice group in between is matched by
        /// FU_DKZ10_EV_Typ_3.acceptsElem instead.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),                               // DATVON
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),                               // DATBIS
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")       };                        // TXTVERTR


        /// <summary>
        /// Set in decode from the start tag. When true, decodeContent finds no children and throws
        /// an XBOccurrencesException, since DATVON is required.
        /// </summary>
        protected bool elementEmpty;

        // ELEMENT DECLARATIONS 
        protected String dATVON;
        /// <summary>
        /// Null means the element is absent. A wrapper whose isNilled flag is true means the
        /// element is present with xsi:nil and carries no value.
        /// </summary>
        protected com.objsys.xbinder.runtime.XBNillableElem<String> dATBIS;
        /// <summary>
        /// Holds whichever single element of the choice group was read or set.
        /// </summary>
        protected FU_DKZ10_EV_Typ_3 fU_DKZ10_EV_Typ_3;
        /// <summary>
        /// The capacity can exceed the number of values: decodeContent allocates 13 slots, and only
        /// the first _length_tXTVERTR entries are meaningful.
        /// </summary>
        protected String[] tXTVERTR;
        /// <summary>
        /// Count of valid entries in tXTVERTR. Every getter, setter and encode step bounds its
        /// access by this value, not by the array length.
        /// </summary>
        protected int  _length_tXTVERTR;


        //
        // Getter for element dATVON
        //
        public String getDATVON()
        {
            // Unlike the other getters, this one does not throw when the value is unset and simply
            // returns null.
            return dATVON;
        }

        public void setDATVON(String value)
        {
            dATVON = value;
        }

        public String DATVON
        {
            get{
            return dATVON;
        }
            set{
            dATVON = value;
        }
        }
        //
        // Getter for element dATBIS
        //
        public com.objsys.xbinder.runtime.XBNillableElem<String> getDATBIS()
        {
            // Throws while DATBIS is absent. A nilled DATBIS counts as set.
            if (dATBIS == null)
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");

            return dATBIS;
        }

        public bool isSetDATBIS()
        {
            return dATBIS != null;
        }

        public void setDATBIS(com.objsys.xbinder.runtime.XBNillableElem<String> value)
        {
            dATBIS = value;
        }

        public com.objsys.xbinder.runtime.XBNillableElem<String> DATBIS
        {
            get{
                if (dATBIS == null)
                    throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");

                return dATBIS;
            }
            set{
            dATBIS = value;
        }
        }
        //
        // Getter for element fU_DKZ10_EV_Typ_3
        //
        public FU_DKZ10_EV_Typ_3 getFU_DKZ10_EV_Typ_3()
        {
            if (fU_DKZ10_EV_Typ_3 == null)
                throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_EV_Typ_3 not set");

            return fU_DKZ10_EV_Typ_3;
        }

        public bool isSetFU_DKZ10_EV_Typ_3()
        {
            return fU_DKZ10_EV_Typ_3 != null;
        }

        public void setFU_DKZ10_EV_Typ_3(FU_DKZ10_EV_Typ_3 value)
        {
            fU_DKZ10_EV_Typ_3 = value;
        }

        public FU_DKZ10_EV_Typ_3 FU_DKZ10_EV_Typ_3
        {
            get{
                if (fU_DKZ10_EV_Typ_3 == null)
                    throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_EV_Typ_3 not set");

                return fU_DKZ10_EV_Typ_3;
            }
            set{
            fU_DKZ10_EV_Typ_3 = value;
        }
        }
        //
        // Getter for element tXTVERTR
        //
        public String[] getTXTVERTR()
        {
            // Returns a copy trimmed to the valid count. For example, after decoding 3 values into
            // the 13-slot array, the result has length 3 and changing it does not affect this
            // object.
            if (tXTVERTR == null)
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");

            String[] copy = new String[_length_tXTVERTR];
            Array.Copy(tXTVERTR, copy, _length_tXTVERTR);
            return copy;
        }

        public String getTXTVERTR(int index)
        {
            if (tXTVERTR == null)
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            
            // Only the upper bound is checked, against the valid count rather than the array
            // capacity.
            if (index >= _length_tXTVERTR)
                throw new com.objsys.xbinder.runtime.XBArrayException(index);

            return tXTVERTR[index];
        }

        //
        // Getter for the number of occurrences of the array type TXTVERTR
        //
        public int getTXTVERTRLength()
        {
            if (tXTVERTR == null)
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");

            return _length_tXTVERTR;
        }

        //
        // Setter for element tXTVERTR
        //
        public bool isSetTXTVERTR()
        {
            return tXTVERTR != null;
        }

        public void setTXTVERTR(String[] value)
        {
            // Copies the caller's array and takes its length as the count. The 1 to 13 range is
            // not checked here; encodeContent enforces it.
            tXTVERTR = new String[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        public void setTXTVERTR(int index, String value)
        {
            if (tXTVERTR == null)
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            
            if (index >= _length_tXTVERTR)
                throw new com.objsys.xbinder.runtime.XBArrayException(index);

            // Replaces an existing slot only. This cannot grow the count; use setTXTVERTR(int) or
            // setTXTVERTR(String[]) to change the size.
            tXTVERTR[index] = value;
        }

        //
        // Setter for the number of occurrences of the array type TXTVERTR
        //
        public void setTXTVERTR(int length)
        {
            // Discards all previous values and allocates that many null slots, which are then
            // filled one by one with setTXTVERTR(index, value).
            _length_tXTVERTR = length;

            tXTVERTR = new String[length];
        }

        public String[] TXTVERTR
        {
            get{
                if (tXTVERTR == null)
                    throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");

                String[] copy = new String[_length_tXTVERTR];
                Array.Copy(tXTVERTR, copy, _length_tXTVERTR);
                return copy;
            }
            set{
            // Same copy semantics as setTXTVERTR(String[]).
            tXTVERTR = new String[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }
        }

        //
        //  Validate the element's attribute values.
        //
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

        }

        //
        //  Decode attributes from the XML document.
        //
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }

        //
        //  Encode the element's attributes in the XML document.
        //
        protected virtual void encodeAttrs (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }

        //
        //  Decode the element's content from the XML document.
        //
        protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)  
        {

            try {
            bool hasNext;
            
            // An empty element yields no children, so the else branch at the end throws an
            // XBOccurrencesException.
            if (elementEmpty == true)
            {
                hasNext = false;
            }
            else
            {
                hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
            if (hasNext) {
                String localName = null;
                String nsURI     = null;
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
                
            // DATVON must be the first child. Any other first child is reported as unexpected.
            if ((hasNext) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, localName)))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String tempString;
                    // ReadString takes the text content of the current element. The value is then
                    // passed through the runtime's whitespace-collapse routine before it is
                    // stored.
                    tempString = reader.ReadString();
                    tempString = (String) com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(tempString);
                    dATVON = tempString;

                    hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (hasNext) {
                        localName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (hasNext) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                    }
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATVON");
                }

            if ((hasNext) && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, localName)))
                {
                    // A fresh wrapper is created for each decode, so a previously set value or nil
                    // flag is not carried over.
                    dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<String>();
                    // The nil flag must be read while the reader is still on the start tag,
                    // because ReadString moves the reader past it.
                    dATBIS.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);

                    xbContext.decodeSchemaLocationAttrs(reader);
                    String tempString;
                    tempString = reader.ReadString();
                    
                // A nilled DATBIS with any text, even a single space, is rejected. Its elemValue
                // is left unassigned.
                if (dATBIS.isNilled) {
                        if (tempString.Length != 0)
                            throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");
                    }
                else
                {
                        // Only a non-nilled value is collapsed and stored.
                        tempString = (String) com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(tempString);
                        dATBIS.elemValue = tempString;

                    }
                

                    hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (hasNext) {
                        localName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (hasNext) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                    }
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATBIS");
                }

            // The group has no wrapper element of its own, so the current child itself is tested
            // against the group's possible names.
            if ((hasNext) && (FU_DKZ10_EV_Typ_3.acceptsElem(nsURI, localName)))
                {
                    fU_DKZ10_EV_Typ_3 = new FU_DKZ10_EV_Typ_3 ();
                    fU_DKZ10_EV_Typ_3.decode(reader, xbContext);

                    // The group's decode has already advanced the reader and dropped the result of
                    // that move. Here the code only checks whether the parent's content has ended.
                    hasNext = ! com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                    if (hasNext) {
                        localName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (hasNext) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                    }
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fU_DKZ10_EV_Typ_3");
                }
                // Reset on every decode, so values from an earlier decode or set are dropped even
                // if no TXTVERTR follows.
                _length_tXTVERTR = 0;
                tXTVERTR = new String[13];
                if (hasNext) {
                    // The update clause reloads the name after each value, so the loop stops at
                    // the first child that is not TXTVERTR.
                    for (; (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], nsURI, localName)); localName = reader.LocalName, nsURI = reader.NamespaceURI) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempString;
                        tempString = reader.ReadString();
                        // Each raw text value is converted by FBString60.decode before it is
                        // stored.
                        tXTVERTR[_length_tXTVERTR] = FBString60.decode(tempString, xbContext);
                        _length_tXTVERTR++;
                        hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        // Stops at 13 values. With 14 TXTVERTR children, 13 are stored, the 14th
                        // stays current with hasNext true, and the leftover-content check below
                        // rejects it.
                        if ((!hasNext) || (_length_tXTVERTR >= 13))
                            break;
                    }
                }
                // No TXTVERTR and no further children means the required element is missing, so
                // the exception reports 0 occurrences.
                if (_length_tXTVERTR < 1 && !hasNext) {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                }
                // No TXTVERTR but another child follows means that child is out of place, so it is
                // reported by name instead.
                if (_length_tXTVERTR == 0 && hasNext) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                }                
                
                // Allow derived classes to decode additional content
                if (decodeAllContent && hasNext) {
                    // decode passes decodeAllContent as true, so any child left over after
                    // TXTVERTR fails.
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
            }
            

            // Tells a caller that passed decodeAllContent as false whether unread child content
            // remains.
            return hasNext;
        }
        catch (XmlException e) {
            // Wraps parser errors in the runtime's exception type.
            throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
        }
        }

        //
        //  Encode the element's content in the XML document.
        //
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // DATVON is written without a null check, unlike the fields that follow.
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String elementStr = this.dATVON;
            encoder.encodeChars(elementStr);
            encoder.encodeEndElement();
            if (this.dATBIS == null)
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS is written as an empty element with xsi:nil="true". Otherwise its
            // elemValue is written as text.
            if (this.dATBIS.isNilled) {
                encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
            }
            else
            {
                elementStr = this.dATBIS.elemValue;
                encoder.encodeChars(elementStr);
            }
            encoder.encodeEndElement();
            if (this.fU_DKZ10_EV_Typ_3 == null)
                throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_EV_Typ_3 not set");
            // The group writes its own chosen element directly, with no surrounding wrapper, which
            // matches how decodeContent reads it.
            this.fU_DKZ10_EV_Typ_3.encode(encoder, xbContext);
            // The count must lie between 1 and 13 before anything is written. For example, a count
            // of 0 or 14 throws, and a null array is reported as 0 occurrences.
            if (this.tXTVERTR == null || this._length_tXTVERTR < 1 || this._length_tXTVERTR > 13)
                throw new com.objsys.xbinder.runtime.XBOccurrencesException((this.tXTVERTR == null ? 0 : this._length_tXTVERTR));
            if (this.tXTVERTR != null) {
                for (int tXTVERTRIter = 0; tXTVERTRIter < this._length_tXTVERTR; tXTVERTRIter++) {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // Each value passes through FBString60.encode, the mirror of the decode step.
                    elementStr = FBString60.encode(tXTVERTR[tXTVERTRIter], xbContext);
                    encoder.encodeChars(elementStr);
                    encoder.encodeEndElement();
                }
            }

        }

        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {

            decodeNamespaces(reader);
            // Read while the reader is still on the start tag, before the attribute loop moves it.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            bool hasAttr = reader.MoveToFirstAttribute();
            while (hasAttr) {
                String val = reader.Value;
                String nsURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;

                // Schema-instance and xmlns attributes are skipped. All others go to decodeAttr,
                // which ignores them for this type.
                if ((nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                    (nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {   
                    decodeAttr(localName, nsURI, prefix, val, null, xbContext);
                }
                hasAttr = reader.MoveToNextAttribute();
            }
            validateAttrs(null);

            // A nilled element must be empty, and its content is not decoded.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when the declared element type is a different type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // With ignoreContent the element gets xsi:nil="true" and no children.
            if (ignoreContent) {
                encoder.encodeAttr ("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
