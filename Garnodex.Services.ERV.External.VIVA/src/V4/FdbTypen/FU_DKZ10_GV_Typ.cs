namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    using com.objsys.xbinder.runtime;
    using System.Xml;
    using System;
    
    
    /// <summary>
    /// Officer term data in schema order: DATVON, then DATBIS (always written, may be xsi:nil),
    /// then the person-reference choice, then 1 to 13 TXTVERTR lines.
    /// </summary>
    public class FU_DKZ10_GV_Typ : XBComplexType {
        /// <summary>Qualified (with targetnamespace prefix) xsi:type of generated class</summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_GV_Typ");
        
        /// <summary>The particle info array (XBQualifiedName objects)</summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR")};

        /// <summary>True if the element content is empty</summary>
        protected bool elementEmpty;

        /// <summary>The 'DATVON' sequence particle content</summary>
        protected string dATVON;

        /// <summary>The 'DATBIS' sequence particle content</summary>
        protected XBNillableElem<string> dATBIS;

        /// <summary>The 'FU_DKZ10_GV_Typ_3' sequence particle content</summary>
        protected FU_DKZ10_GV_Typ_3 fU_DKZ10_GV_Typ_3;

        /// <summary>Array of 'TXTVERTR' element</summary>
        protected string[] tXTVERTR;

        /// <summary>Valid length of array
        ///      '_length_tXTVERTR'</summary>
        protected int _length_tXTVERTR;

        /// <summary>Get value of sequence particle 'DATVON'</summary>
        /// <returns>Value of 'DATVON'</returns>
        public string getDATVON() {
            return dATVON;
        }
        
        /// <summary>Set value of sequence particle 'DATVON'</summary>
        /// <param name="value">Value of 'DATVON'</param>
        public void setDATVON(string value) {
            dATVON = value;
        }

        /// <summary>Property for sequence particle 'DATVON'</summary>
        public string DATVON {
            get {
                return this.getDATVON();
            }
            set {
                this.setDATVON(value);
            }
        }

        /// <summary>Get value of sequence particle 'DATBIS'</summary>
        /// <returns>Value of 'DATBIS'</returns>
        public XBNillableElem<string> getDATBIS() {
            if ((dATBIS == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }
            return dATBIS;
        }
        
        /// <summary>Check to see if value of sequence particle type 'DATBIS' is set</summary>
        /// <returns>TRUE if 'DATBIS' is set</returns>
        public bool isSetDATBIS() {
            return (dATBIS!=null);
        }
        
        /// <summary>Set value of sequence particle 'DATBIS'</summary>
        /// <param name="value">Value of 'DATBIS'</param>
        public void setDATBIS(XBNillableElem<string> value) {
            dATBIS = value;
        }

        /// <summary>Property for sequence particle 'DATBIS'</summary>
        public XBNillableElem<string> DATBIS {
            get {
                return this.getDATBIS();
            }
            set {
                this.setDATBIS(value);
            }
        }

        /// <summary>Get value of sequence particle 'FU_DKZ10_GV_Typ_3'</summary>
        /// <returns>Value of 'FU_DKZ10_GV_Typ_3'</returns>
        public FU_DKZ10_GV_Typ_3 getFU_DKZ10_GV_Typ_3() {
            if ((fU_DKZ10_GV_Typ_3 == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_GV_Typ_3 not set");
            }
            return fU_DKZ10_GV_Typ_3;
        }
        
        /// <summary>Check to see if value of sequence particle type 'FU_DKZ10_GV_Typ_3' is set</summary>
        /// <returns>TRUE if 'FU_DKZ10_GV_Typ_3' is set</returns>
        public bool isSetFU_DKZ10_GV_Typ_3() {
            return (fU_DKZ10_GV_Typ_3!=null);
        }
        
        /// <summary>Set value of sequence particle 'FU_DKZ10_GV_Typ_3'</summary>
        /// <param name="value">Value of 'FU_DKZ10_GV_Typ_3'</param>
        public void setFU_DKZ10_GV_Typ_3(FU_DKZ10_GV_Typ_3 value) {
            fU_DKZ10_GV_Typ_3 = value;
        }

        /// <summary>Property for sequence particle 'FU_DKZ10_GV_Typ_3'</summary>
        public FU_DKZ10_GV_Typ_3 FU_DKZ10_GV_Typ_3 {
            get {
                return this.getFU_DKZ10_GV_Typ_3();
            }
            set {
                this.setFU_DKZ10_GV_Typ_3(value);
            }
        }

        /// <summary>Get the array 'TXTVERTR'</summary>
        /// <returns>The array 'TXTVERTR'</returns>
        public string[] getTXTVERTR() {
            if ((tXTVERTR == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            // Callers get a copy cut to the valid length, so changes to the returned array do not
            // reach this object.
            string[] copy_tXTVERTR = new string[_length_tXTVERTR];
            System.Array.Copy(tXTVERTR, copy_tXTVERTR, _length_tXTVERTR);
            return copy_tXTVERTR;
        }

        /// <summary>Get an occurence of the 'TXTVERTR' array</summary>
        /// <param name="index">Index of the array element to return</param>
        /// <returns>Array element value</returns>
        public string getTXTVERTR(int index) {
            if ((tXTVERTR == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            // Only the upper bound is checked here; a negative index is caught by the array access
            // itself.
            if ((index >= _length_tXTVERTR)) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            return tXTVERTR[index];
        }

        /// <summary>Get the length of the array '_length_tXTVERTR'</summary>
        /// <returns>The _length_tXTVERTR</returns>
        public int getTXTVERTRLength() {
            if ((tXTVERTR == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            return _length_tXTVERTR;
        }

        /// <summary>Check to see if array 'TXTVERTR' has been set</summary>
        /// <returns>TRUE if array exists</returns>
        public bool isSetTXTVERTR() {
            return (tXTVERTR!=null);
        }
        
        /// <summary>Set the array 'tXTVERTR'</summary>
        /// <param name="value">Array value to set</param>
        public void setTXTVERTR(string[] value) {
            // The input is copied, so changing the caller's array later has no effect here; a null
            // value throws on value.Length.
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        /// <summary>Set the value of indexed field in array 'TXTVERTR'</summary>
        /// <param name="index">Index of the array element to set</param>
        /// <param name="value">Value to set</param>
        public void setTXTVERTR(int index, string value) {
            if ((tXTVERTR == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            if ((index >= _length_tXTVERTR)) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            tXTVERTR[index] = value;
        }

        /// <summary>Set length and invalidate the array 'TXTVERTR'</summary>
        /// <param name="length">Length of array to set</param>
        public void setTXTVERTR(int length) {
            // This resets every line to null; encode then writes empty content for any slot that
            // is not filled before encoding.
            _length_tXTVERTR = length;
            tXTVERTR = new string[length];
        }

        /// <summary>Property for array 'TXTVERTR'</summary>
        public string[] TXTVERTR {
            get {
                return this.getTXTVERTR();
            }
            set {
                this.setTXTVERTR(value);
            }
        }

        /// <summary>Validates content of attribute required fields within this type extensions</summary>
        /// <param name="_attrPresenceFlags">Flags array indicating if an attribute from complex content extension is set</param>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>Decodes attributes within this type extensions</summary>
        /// <param name="name">Qualified name of attribute</param>
        /// <param name="ns">Namespace name of attribute to decode</param>
        /// <param name="prefix">Prefix of the attribute to decode</param>
        /// <param name="text">Text value of attribute to decode</param>
        /// <param name="_attrPresenceFlags">Flags array indicating if an attribute from complex content extension is set</param>
        /// <param name="xbContext">The context for an XBinder operation</param>
        /// <returns>TRUE if attribute was decoded</returns>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        /// <summary>Encodes attributes within this type extensions</summary>
        /// <param name="encoder">XBinder XML encoder</param>
        /// <param name="xbContext">The context for an XBinder operation</param>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>Decode element content within this type extensions</summary>
        /// <param name="reader">The input XmlTextReader instance</param>
        /// <param name="xbContext">The context for an XBinder operation</param>
        /// <param name="decodeAllContent">Check for no more unresolved elements at the end</param>
        /// <returns>TRUE if there's an unprocessed extension start tag</returns>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool readNext;                

                // A self-closing element has no content to move into, so decoding goes straight to
                // the error for missing DATVON.
                if (this.elementEmpty) {
                    readNext = false;
                }
                else {
                    readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (readNext)
                {
                    string localName = null;
                    string @namespace = null;
                    localName = reader.LocalName;
                    @namespace = reader.NamespaceURI;

                    if (readNext && XBQualifiedName.namesMatch(((XBQualifiedName) (particleInfo[0])), @namespace, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemStrVal0_0 = reader.ReadString();
                        // DATVON and DATBIS are whitespace-collapsed but stored without any date
                        // check.
                        elemStrVal0_0 = XBSimpleType.whitespaceCollapse(elemStrVal0_0);
                        this.dATVON = elemStrVal0_0;
                        readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (readNext)
                        {
                            localName = reader.LocalName;
                            @namespace = reader.NamespaceURI;
                        }

                    }
                    else
                    {
                        if(readNext)
                        {
                            throw new XBUnexpectedElementException(@namespace, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dATVON");
                        }
                    }
                    // DATBIS is required even though it can be nil; leaving it out throws instead
                    // of leaving dATBIS null.
                    if (readNext && XBQualifiedName.namesMatch(((XBQualifiedName) (particleInfo[1])), @namespace, localName))
                    {
                        this.dATBIS = new XBNillableElem<string>();
                        this.dATBIS.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string elemStrVal0_1 = reader.ReadString();
                        if ((this.dATBIS.isNilled == true))
                        {
                            // A nilled DATBIS must be empty; any text at all is rejected.
                            if ((elemStrVal0_1.Length != 0))
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            elemStrVal0_1 = XBSimpleType.whitespaceCollapse(elemStrVal0_1);
                            this.dATBIS.elemValue = elemStrVal0_1;
                        }
                        readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (readNext)
                        {
                            localName = reader.LocalName;
                            @namespace = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if(readNext)
                        {
                            throw new XBUnexpectedElementException(@namespace, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dATBIS");
                        }
                    }
                    // The choice element is not wrapped in its own tag, so it is chosen by the
                    // names the choice type accepts.
                    if (readNext && global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GV_Typ_3.acceptsElem(@namespace, localName))
                    {
                        this.fU_DKZ10_GV_Typ_3 = new global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GV_Typ_3();
                        this.fU_DKZ10_GV_Typ_3.decode(reader, xbContext);
                        // The choice's decode has already moved the reader on, so here the code
                        // only tests for end of content instead of moving again.
                        readNext = (com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader) == false);
                        if (readNext)
                        {
                            localName = reader.LocalName;
                            @namespace = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if(readNext)
                        {
                            throw new XBUnexpectedElementException(@namespace, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "fU_DKZ10_GV_Typ_3");
                        }
                    }
                    this._length_tXTVERTR = 0;
                    // A fixed 13-slot buffer matches the upper limit of 13 lines; the loop stops
                    // at 13, so a 14th TXTVERTR remains unread and is rejected as unexpected
                    // content.
                    this.tXTVERTR = new string[13];
                    if (readNext)
                    {
                        for(; XBQualifiedName.namesMatch(((XBQualifiedName) (particleInfo[2])), @namespace, localName); localName=reader.LocalName, @namespace=reader.NamespaceURI)
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string elemStrVal0 = reader.ReadString();
                            this.tXTVERTR[this._length_tXTVERTR] = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBString60.decode(elemStrVal0, xbContext);
                            this._length_tXTVERTR++;
                            readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if ((readNext == false))
                            {
                                break;
                            }
                            // The limit is tested after the increment so no write can go past slot
                            // 12.
                            if ((this._length_tXTVERTR >= 13))
                            {
                                break;
                            }
                        }
                    }
                    // No TXTVERTR with nothing left to read means the required line count was not
                    // reached.
                    if (((this._length_tXTVERTR < 1) 
                                && (readNext == false)))
                    {
                        throw new XBOccurrencesException(this._length_tXTVERTR, "tXTVERTR");
                    }
                        // No TXTVERTR but another element waiting means the wrong element was
                        // found where the first line should be.
                        if (((this._length_tXTVERTR == 0) 
                                    && (readNext == true)))
                        {
                            throw new XBUnexpectedElementException(@namespace, localName);
                        }

                    // With decodeAllContent set, anything after the last TXTVERTR, such as a 14th
                    // line, makes decoding fail.
                    if (((decodeAllContent == true) 
                                && (readNext == true)))
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }

                }
                else
                {
                    // An empty or self-closing element lacks the required DATVON, so it is
                    // reported as an occurrence error.
                    throw new XBOccurrencesException(0);
                }
                return readNext;
            }
            catch (XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        
        /// <summary>Encode content within this type extensions</summary>
        /// <param name="encoder">XBinder XML encoder</param>
        /// <param name="xbContext">The context for an XBinder operation</param>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // DATVON is written without any null check; only DATBIS, the choice and the lines are
            // checked before they are written.
            encoder.encodeStartElement("DATVON", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
            // Encode the content
            string value0_0 = this.dATVON;
            encoder.encodeChars(value0_0);
            // Write ending tag
            encoder.encodeEndElement();
            // Elements before this check have already been written when it throws, so the encoder
            // output is partial on failure.
            if ((dATBIS == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
            if ((this.dATBIS.isNilled == true))
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {

                // Encode the content
                string value_0_0 = this.dATBIS.elemValue;
                encoder.encodeChars(value_0_0);

            }
            // Write ending tag
            encoder.encodeEndElement();
            if ((this.fU_DKZ10_GV_Typ_3 == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fU_DKZ10_GV_Typ_3 not set");
            }
            this.fU_DKZ10_GV_Typ_3.encode(encoder, xbContext);
            // The line count must be 1 to 13; setTXTVERTR(int) with 0 or 14 is accepted but makes
            // encode fail here.
            if (((this.tXTVERTR == null) 
                        || ((this._length_tXTVERTR < 1) 
                        || (this._length_tXTVERTR > 13))))
            {
                throw new XBOccurrencesException(((this.tXTVERTR == null) 
                                ? 0
                                : this._length_tXTVERTR));
            }
            if ((this.tXTVERTR != null))
            {
                for (int index_tXTVERTR = 0; (index_tXTVERTR < this._length_tXTVERTR); index_tXTVERTR = (index_tXTVERTR + 1))
                {
                    encoder.encodeStartElement("TXTVERTR", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
                    // Encode the content
                    string value_tXTVERTR = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBString60.encode(this.tXTVERTR[index_tXTVERTR], xbContext);
                    encoder.encodeChars(value_tXTVERTR);
                    // Write ending tag
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>Decode the specified instance and place values in the local data fields</summary>
        /// <param name="reader">The input XmlTextReader instance</param>
        /// <param name="xbContext">The context for an XBinder operation</param>
        /// <param name="isNilled">Is the instance document "nilled"</param>
        /// <param name="hasDefault">Does the instance document have a default element</param>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            // Namespaces and the empty-element flag are read before the attribute loop moves the
            // reader onto attributes.
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            for(bool hasMoreAttrs = reader.MoveToFirstAttribute(); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute())
            {
                string attrVal = reader.Value;
                string attrNamespace = reader.NamespaceURI;
                string attrLocal = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // xsi and xmlns attributes are skipped here because they are handled by the
                // namespace and nil logic, not by this type.
                if (((attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    // Decode a single attribute
                    this.decodeAttr(attrLocal, attrNamespace, attrPrefix, attrVal, null, xbContext);
                }
            }

            // See if any (extended type) required attributes were not found
                    this.validateAttrs(null);
            // A nilled instance may have no content, so content decoding is skipped.
            if ((isNilled == true))
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            this.decodeContent(reader, xbContext, true);
        }
        
        /// <summary>Encode the class as an XML instance document</summary>
        /// <param name="encoder">The input encoder instance</param>
        /// <param name="xbContext">The context for an XBinder operation</param>
        /// <param name="elemDeclType">XML type of element declaration</param>
        /// <param name="ignoreContent">Ignore the content of the instance document</param>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null)) {
                // xsi:type is written only when the declared element type differs from this type.
                if ((XSD_TYPE.equals(elemDeclType) == false)) {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            this.encodeAttrs(encoder, xbContext);
            // ignoreContent writes the element as xsi:nil with no children, so its required parts
            // are not checked.
            if ((ignoreContent == true)) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
}
