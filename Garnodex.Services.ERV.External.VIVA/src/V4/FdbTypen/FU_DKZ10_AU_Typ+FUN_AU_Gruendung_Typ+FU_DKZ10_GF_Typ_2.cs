namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    
    /// <summary>
    /// Holds the function data as a sequence of one to thirteen TXTVERTR text lines. Decoding and
    /// encoding both enforce that count range.
    /// </summary>
    public class FU_DKZ10_AU_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// The XML Schema type for this complex type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_AU_Typ");
        
        /// <summary>
        /// Qualified names of the child elements of this type.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR")};
        
        /// <summary>
        /// Set by decode when the start tag is self-closing. decodeContent then treats the element
        /// as having no children, which is an occurrence error here.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// The TXTVERTR element.
        /// </summary>
        protected string[] tXTVERTR;
        /// <summary>
        /// Number of valid entries in tXTVERTR. After a decode the backing array is always 13 long,
        /// so this count, not the array length, marks where the data ends.
        /// </summary>
        protected int _length_tXTVERTR;
        
        /// <summary>
        /// Returns all <code>TXTVERTR</code> elements in an array.
        /// </summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// If the field is not set.
        /// </exception>
        /// <returns>
        /// The value of field tXTVERTR.
        /// </returns>
        public string[] getTXTVERTR() {
            if ((this.tXTVERTR == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            // Returns only the first _length_tXTVERTR entries. This drops the unused slots of the
            // 13-slot decode buffer. Changing the returned array does not change this object.
            string[] tmp_Type = new string[this._length_tXTVERTR];
            System.Array.Copy(this.tXTVERTR, tmp_Type, this._length_tXTVERTR);
            return tmp_Type;
        }
        
        /// <summary>
        /// Returns a single element of the <code>TXTVERTR</code> array.
        /// </summary>
        /// <param name="index">
        /// The zero-based index of the <code>TXTVERTR</code> element.
        /// </param>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// If the field is not set.
        /// </exception>
        /// <exception cref="com.objsys.xbinder.runtime.XBArrayException">
        /// If the index is out of range.
        /// </exception>
        /// <returns>
        /// The indexed element of field tXTVERTR.
        /// </returns>
        public string getTXTVERTR(int index) {
            if ((this.tXTVERTR == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            // The index is checked against the logical count, not the array length. After decoding
            // two lines, index 5 throws even though the backing array has 13 slots.
            if ((index >= this._length_tXTVERTR)) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            return this.tXTVERTR[index];
        }
        
        /// <summary>
        /// Returns the number of elements in the <code>TXTVERTR</code> array.
        /// </summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// If the field is not set.
        /// </exception>
        /// <returns>
        /// The number of elements in the field tXTVERTR.
        /// </returns>
        public int getTXTVERTRLength() {
            if ((this.tXTVERTR == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            return this._length_tXTVERTR;
        }
        
        /// <summary>
        /// Returns true if the <code>TXTVERTR</code> field is set.
        /// </summary>
        public bool isSetTXTVERTR() {
            return (this.tXTVERTR != null);
        }
        
        /// <summary>
        /// Sets the field value.
        /// </summary>
        /// <param name="value">
        /// The <code>TXTVERTR</code> value.
        /// </param>
        public void setTXTVERTR(string[] value) {
            // Copies the caller's array, so later changes to it do not reach this object. A null
            // argument throws when Length is read.
            this.tXTVERTR = new string[value.Length];
            value.CopyTo(this.tXTVERTR, 0);
            this._length_tXTVERTR = value.Length;
        }
        
        /// <summary>
        /// Sets the value of the indexed element in the <code>TXTVERTR</code> array.
        /// </summary>
        /// <param name="index">
        /// Zero based index of the element in the <code>TXTVERTR</code> element array.
        /// </param>
        /// <param name="value">
        /// The <code>TXTVERTR</code> value.
        /// </param>
        public void setTXTVERTR(int index, string value) {
            if ((this.tXTVERTR == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
            }
            // Only existing positions can be replaced. The array is sized by one of the other
            // setters, and this method never grows it.
            if ((index >= this._length_tXTVERTR)) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            this.tXTVERTR[index] = value;
        }
        
        /// <summary>
        /// Creates an array element with the specified length.
        /// </summary>
        /// <param name="length">
        /// The number of elements in the created array.
        /// </param>
        public void setTXTVERTR(int length) {
            // Allocates an array of the given size with every entry null and takes the size as the
            // count. encodeContent still rejects sizes outside one to thirteen.
            this._length_tXTVERTR = length;
            this.tXTVERTR = new string[length];
        }
        
        /// <summary>
        /// Returns all <code>TXTVERTR</code> elements in an array.
        /// </summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// If the field is not set.
        /// </exception>
        /// <returns>
        /// The value of field tXTVERTR.
        /// </returns>
        public string[] TXTVERTR {
            get {
                if ((this.tXTVERTR == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field tXTVERTR not set");
                }
                string[] tmp_Type = new string[this._length_tXTVERTR];
                System.Array.Copy(this.tXTVERTR, tmp_Type, this._length_tXTVERTR);
                return tmp_Type;
            }
            // Copies the assigned array just like setTXTVERTR(string[]). The first assignment is
            // immediately replaced by the copy.
            set {
                this.tXTVERTR = value;
                this.tXTVERTR = new string[value.Length];
                value.CopyTo(this.tXTVERTR, 0);
                this._length_tXTVERTR = value.Length;
            }
        }
        
        /// <summary>
        /// Validates all attributes for this element. Each argument is an array of booleans that
        /// parallels the XML order of the attributes.
        /// </summary>
        /// <param name="_attrPresenceFlags">
        /// A parallel array containing <code>true</code> if the attribute is present or
        /// <code>false</code> if the attribute is not present in the document being decoded.
        /// </param>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Decodes a single attribute (and embedded simple type value) from the current
        /// position in the specified XML reader.
        /// </summary>
        /// <param name="name">
        /// The attribute local name.
        /// </param>
        /// <param name="ns">
        /// The attribute namespace.
        /// </param>
        /// <param name="prefix">
        /// The attribute namespace prefix.
        /// </param>
        /// <param name="text">
        /// The attribute value.
        /// </param>
        /// <param name="_attrPresenceFlags">
        /// A parallel array contain <code>true</code> if the attribute is present or 
        /// <code>false</code> if the attribute is not present in the document being decoded.
        /// </param>
        /// <param name="xbContext">
        /// The decode context object.
        /// </param>
        /// <returns>
        /// True if the attribute is recognized, false otherwise.
        /// </returns>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        /// <summary>
        /// Encodes all attributes from the current instance of this class to the specified XML encoder.
        /// </summary>
        /// <param name="encoder">
        /// The XML encoder to use.
        /// </param>
        /// <param name="xbContext">
        /// The encode context object.
        /// </param>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Decodes all the class content (child elements, text, and attributes) from the
        /// specified XML reader.
        /// </summary>
        /// <param name="reader">
        /// The XML reader to use.
        /// </param>
        /// <param name="xbContext">
        /// The decode context object.
        /// </param>
        /// <param name="decodeAllContent">
        /// If true, XBind checks if all element children are valid. If false, XBind does not.
        /// You should set it to true to verify all content.
        /// </param>
        /// <exception cref="System.Xml.XmlException">
        /// Indicates an XML processing error.
        /// </exception>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// Indicates an error in the generated code or some other runtime error.
        /// </exception>
        /// <returns>
        /// The next element name if one is peeked.
        /// </returns>
		/// <remarks>
		/// This method is called from within the <code>decode()</code> method to read
		/// element sub-content.
		/// This is the common code to decode in both content mode as:-
		/// <p>
		/// <pre>
		/// {@code <element>...content...</element> }</pre>
		/// </p>
		/// <p>
		/// or empty element mode like:-
		/// <p>
		/// <pre>
		/// {@code <element /> }</pre>
		/// </p>
		/// </remarks>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasNext;
                // A self-closing element skips reading the children. It then falls through to the
                // occurrence error below, because at least one TXTVERTR is required.
                if (this.elementEmpty) {
                    hasNext = false;
                }
                else {
                    // Move to the first element within the begin (start) element
                    hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasNext) {
                    string localName = null;
                    string nsURI = null;
                    // Save the local name of the topmost element
                    localName = reader.LocalName;
                    // Save the namespace of the topmost element
                    nsURI = reader.NamespaceURI;
                    this._length_tXTVERTR = 0;
                    // Thirteen is the upper bound on TXTVERTR lines. The buffer is sized to it so
                    // the loop below never grows it.
                    this.tXTVERTR = new string[13];
                    // The first repeating element is the first in the loop
                    if (((hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), nsURI, localName)) 
                                && (this._length_tXTVERTR < 13))) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), nsURI, localName)) {
                            {
                                xbContext.decodeSchemaLocationAttrs(reader);
                                string tmp_3 = reader.ReadString();
                                // Each line is read as element text and passed through
                                // FBString60.decode before it is stored.
                                this.tXTVERTR[this._length_tXTVERTR] = FBString60.decode(tmp_3, xbContext);
                                this._length_tXTVERTR++;
                            }
                            hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!hasNext) {
                                break;
                            }
                            // Stops after the thirteenth line even if more TXTVERTR elements
                            // follow. A fourteenth one is left as the next element and is then
                            // reported as unexpected when decodeAllContent is true.
                            if ((this._length_tXTVERTR >= 13)) {
                                break;
                            }
                            // Save the local name
                            localName = reader.LocalName;
                            // Save the namespace
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    // No line was read and nothing follows, so the required minimum of one is not
                    // met.
                    if (((this._length_tXTVERTR < 1) 
                                && !hasNext)) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(this._length_tXTVERTR, "tXTVERTR");
                    }
                    // No line was read but some other element came first. That element is reported
                    // instead of a count error.
                    if (((this._length_tXTVERTR == 0) 
                                && hasNext)) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                    }
                    // With decodeAllContent, any element left after the lines is an error. The
                    // return value only matters to callers that pass false.
                    if ((decodeAllContent 
                                && hasNext)) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached for a self-closing element or one with no child elements. This
                    // reports zero occurrences.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return hasNext;
            }
            catch (System.Xml.XmlException tmp_2) {
                // XML reader errors are rethrown as XBException, so callers see a single exception
                // type.
                throw new com.objsys.xbinder.runtime.XBException(tmp_2.ToString(), tmp_2);
            }
        }
        
        /// <summary>
        /// Encodes all the class content (child elements and text) from the current instance
        /// of this class to the specified XML encoder.
        /// </summary>
        /// <param name="encoder">
        /// The XML encoder to use.
        /// </param>
        /// <param name="xbContext">
        /// The decode context object.
        /// </param>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Writing needs between one and thirteen lines. For example, setTXTVERTR(14) followed
            // by encode throws with count 14, and a null array throws with count 0.
            if ((((this.tXTVERTR == null) 
                        || (this._length_tXTVERTR < 1)) 
                        || (this._length_tXTVERTR > 13))) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(((this.tXTVERTR == null) ? 0 : this._length_tXTVERTR));
            }
            if ((this.tXTVERTR != null)) {
                // Writes one TXTVERTR element per line in array order, up to the logical count.
                // Unused buffer slots are not written.
                for (int tmpIndex = 0; (tmpIndex < this._length_tXTVERTR); tmpIndex++) {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string tmpString = FBString60.encode(this.tXTVERTR[tmpIndex], xbContext);
                    encoder.encodeChars(tmpString);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Decodes an instance of this class from the specified XML reader.
        /// </summary>
        /// <param name="reader">
        /// The XML reader to use.
        /// </param>
        /// <param name="xbContext">
        /// The decode context object.
        /// </param>
        /// <param name="isNilled">
        /// True if this element was nilled with xsi:nil
        /// </param>
        /// <param name="hasDefault">
        /// True if this element has a default value if it is empty
        /// </param>
        /// <exception cref="System.Xml.XmlException">
        /// Indicates an XML processing error.
        /// </exception>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// Indicates an error in the generated code or some other runtime error.
        /// </exception>
		/// <remarks>
		/// This method is called from within the <code>decode(XmlTextReader)</code> 
		/// method to read element sub-content.
		/// If the "isNilled" argument is true, the empty element test will assert
		/// that no content present.
		/// </remarks>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            // Decode the namespace declarations in this element
            this.decodeNamespaces(reader);
            // Initialize the element empty test
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            // Decode all embedded attributes
            bool notFound = reader.MoveToFirstAttribute();
            while (notFound) {
                {
                    // Save the current attribute value
                    string attrText = reader.Value;
                    // Save the namespace of the current attribute
                    string attrNsURI = reader.NamespaceURI;
                    // Save the local name of the current attribute
                    string attrLocalName = reader.LocalName;
                    // Save the prefix of the current attribute
                    string attrPrefix = reader.Prefix;
                    // Only decode non-XML schema instance attributes
                    if (((attrNsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                                && (attrNsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                        // The result is ignored, and decodeAttr in this class always returns
                        // false. Attributes other than xsi and xmlns are therefore read and
                        // dropped.
                        this.decodeAttr(attrLocalName, attrNsURI, attrPrefix, attrText, null, xbContext);
                    }
                    notFound = reader.MoveToNextAttribute();
                }
            }
            // Check the presence constraints on the attributes
            this.validateAttrs(null);
            // A nilled element has no content to read. tXTVERTR stays null, so every getter throws
            // afterwards.
            if (isNilled) {
                // Check for empty element
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Decode all element content (child elements and text)
            this.decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// Encodes the specified instance of this class to the specified XML encoder.
        /// </summary>
        /// <param name="encoder">
        /// The XML encoder to use.
        /// </param>
        /// <param name="xbContext">
        /// The encode context object.
        /// </param>
        /// <param name="elemDeclType">
        /// The XSD type of the containing element declaration (or <code>null</code>).
        /// </param>
        /// <param name="ignoreContent">
        /// True if the element content should not be encoded.
        /// </param>
        /// <exception cref="System.Xml.XmlException">
        /// Indicates an XML processing error.
        /// </exception>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// Indicates an error in the generated code or some other runtime error.
        /// </exception>
		/// <remarks>
		/// This method is called by the <code>encode(XmlEncoder)</code> method to write the element
		/// sub-content.
		/// </remarks>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            // Declare namespaces
            this.encodeNamespaces(encoder);
            // Writes xsi:type only when the declared element type differs from this type. That
            // lets a reader pick this class for an element declared with another type.
            if (((elemDeclType != null) 
                        && !XSD_TYPE.equals(elemDeclType))) {
                // The type is an extension, so specify it.
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Encode all the attributes
            this.encodeAttrs(encoder, xbContext);
            // Attributes are already written at this point, so xsi:nil must come before any child
            // content. With ignoreContent the lines are not written, and the count check is
            // skipped.
            if (ignoreContent) {
                // Encode the element as nilled if instructed to
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                // Encode the element as the content otherwise
                this.encodeContent(encoder, xbContext);
            }
        }
        
        /// <summary>
        /// The class constructor.
        /// </summary>
        public FU_DKZ10_AU_Typ() {
        }
    }

    /// <summary>
    /// Founding entry for a function. It is a strict sequence of KEY, then FUN_FUNKTIONSDATEN, then
    /// zero or more RECHTSTATSACHE, and decode rejects any other order.
    /// </summary>
    public class FUN_AU_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// The XML Schema type for this complex type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_AU_Gruendung_Typ");
        
        /// <summary>
        /// Qualified names of the child elements of this type.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")};
        
        /// <summary>
        /// Set by decode for a self-closing start tag. A self-closing element fails in
        /// decodeContent because KEY is required.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// The KEY element.
        /// </summary>
        protected KEY_FUN_Gruendung_Typ kEY;
        
        /// <summary>
        /// The FUN_FUNKTIONSDATEN element.
        /// </summary>
        protected FU_DKZ10_AU_Typ fUN_FUNKTIONSDATEN;
        
        /// <summary>
        /// List of zero or more RECHTSTATSACHE_Gruendung_Typ.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        
        /// <summary>
        /// Returns the <code>KEY</code> element.
        /// </summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// If the field is not set.
        /// </exception>
        /// <returns>
        /// The value of field kEY.
        /// </returns>
        public KEY_FUN_Gruendung_Typ getKEY() {
            if ((this.kEY == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return kEY;
        }
        
        /// <summary>
        /// Returns true if the <code>KEY</code> field is set.
        /// </summary>
        public bool isSetKEY() {
            return (this.kEY != null);
        }
        
        /// <summary>
        /// Sets the field value.
        /// </summary>
        /// <param name="value">
        /// The KEY value.
        /// </param>
        public void setKEY(KEY_FUN_Gruendung_Typ value) {
            // Accepts null. The missing KEY is only detected when getKEY or encodeContent runs.
            this.kEY = value;
        }
        
        /// <summary>
        /// Returns the <code>KEY</code> element.
        /// </summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// If the field is not set.
        /// </exception>
        /// <returns>
        /// The value of field kEY.
        /// </returns>
        public KEY_FUN_Gruendung_Typ KEY {
            get {
                if ((this.kEY == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }
                return kEY;
            }
            set {
                this.kEY = value;
            }
        }
        
        /// <summary>
        /// Returns the <code>FUN_FUNKTIONSDATEN</code> element.
        /// </summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// If the field is not set.
        /// </exception>
        /// <returns>
        /// The fUNFUNKTIONSDATEN.
        /// </returns>
        public FU_DKZ10_AU_Typ getFUN_FUNKTIONSDATEN() {
            if ((this.fUN_FUNKTIONSDATEN == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        
        /// <summary>
        /// Returns true if the <code>FUN_FUNKTIONSDATEN</code> field is set.
        /// </summary>
        public bool isSetFUN_FUNKTIONSDATEN() {
            return (this.fUN_FUNKTIONSDATEN != null);
        }
        
        /// <summary>
        /// Sets the field value.
        /// </summary>
        /// <param name="value">
        /// The FUN_FUNKTIONSDATEN value.
        /// </param>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AU_Typ value) {
            // Accepts null. The missing function data is only detected when its getter or
            // encodeContent runs.
            this.fUN_FUNKTIONSDATEN = value;
        }
        
        /// <summary>
        /// Returns the <code>FUN_FUNKTIONSDATEN</code> element.
        /// </summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// If the field is not set.
        /// </exception>
        /// <returns>
        /// The fUNFUNKTIONSDATEN.
        /// </returns>
        public FU_DKZ10_AU_Typ FUN_FUNKTIONSDATEN {
            get {
                if ((this.fUN_FUNKTIONSDATEN == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set {
                this.fUN_FUNKTIONSDATEN = value;
            }
        }
        
        /// <summary>
        /// Returns all <code>RECHTSTATSACHE</code> elements in a list.
        /// </summary>
        /// <returns>
        /// The value of field rECHTSTATSACHE.
        /// </returns>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            // Creates an empty list on first access. isSetRECHTSTATSACHE therefore returns true
            // after any call to this getter.
            if ((this.rECHTSTATSACHE == null)) {
                this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return this.rECHTSTATSACHE;
        }
        
        /// <summary>
        /// Returns true if the <code>rECHTSTATSACHE</code> field is set.
        /// </summary>
        public bool isSetRECHTSTATSACHE() {
            return (this.rECHTSTATSACHE != null);
        }
        
        /// <summary>
        /// Un-sets the field value.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            // After unsetting, encodeContent writes no RECHTSTATSACHE elements. The result is the
            // same as an empty list.
            this.rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// Returns all <code>RECHTSTATSACHE</code> elements in a list.
        /// </summary>
        /// <returns>
        /// The value of field rECHTSTATSACHE.
        /// </returns>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                if ((this.rECHTSTATSACHE == null)) {
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }
        
        /// <summary>
        /// Validates all attributes for this element. Each argument is an array of booleans that
        /// parallels the XML order of the attributes.
        /// </summary>
        /// <param name="_attrPresenceFlags">
        /// A parallel array containing <code>true</code> if the attribute is present or
        /// <code>false</code> if the attribute is not present in the document being decoded.
        /// </param>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Decodes a single attribute (and embedded simple type value) from the current
        /// position in the specified XML reader.
        /// </summary>
        /// <param name="name">
        /// The attribute local name.
        /// </param>
        /// <param name="ns">
        /// The attribute namespace.
        /// </param>
        /// <param name="prefix">
        /// The attribute namespace prefix.
        /// </param>
        /// <param name="text">
        /// The attribute value.
        /// </param>
        /// <param name="_attrPresenceFlags">
        /// A parallel array contain <code>true</code> if the attribute is present or 
        /// <code>false</code> if the attribute is not present in the document being decoded.
        /// </param>
        /// <param name="xbContext">
        /// The decode context object.
        /// </param>
        /// <returns>
        /// True if the attribute is recognized, false otherwise.
        /// </returns>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        /// <summary>
        /// Encodes all attributes from the current instance of this class to the specified XML encoder.
        /// </summary>
        /// <param name="encoder">
        /// The XML encoder to use.
        /// </param>
        /// <param name="xbContext">
        /// The encode context object.
        /// </param>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Decodes all the class content (child elements, text, and attributes) from the
        /// specified XML reader.
        /// </summary>
        /// <param name="reader">
        /// The XML reader to use.
        /// </param>
        /// <param name="xbContext">
        /// The decode context object.
        /// </param>
        /// <param name="decodeAllContent">
        /// If true, XBind checks if all element children are valid. If false, XBind does not.
        /// You should set it to true to verify all content.
        /// </param>
        /// <exception cref="System.Xml.XmlException">
        /// Indicates an XML processing error.
        /// </exception>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// Indicates an error in the generated code or some other runtime error.
        /// </exception>
        /// <returns>
        /// The next element name if one is peeked.
        /// </returns>
		/// <remarks>
		/// This method is called from within the <code>decode()</code> method to read
		/// element sub-content.
		/// This is the common code to decode in both content mode as:-
		/// <p>
		/// <pre>
		/// {@code <element>...content...</element> }</pre>
		/// </p>
		/// <p>
		/// or empty element mode like:-
		/// <p>
		/// <pre>
		/// {@code <element /> }</pre>
		/// </p>
		/// </remarks>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasNext;
                // A self-closing element skips reading the children and ends in the
                // zero-occurrence error below.
                if (this.elementEmpty) {
                    hasNext = false;
                }
                else {
                    // Move to the first element within the begin (start) element
                    hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasNext) {
                    string localName = null;
                    string nsURI = null;
                    // Save the local name of the topmost element
                    localName = reader.LocalName;
                    // Save the namespace of the topmost element
                    nsURI = reader.NamespaceURI;
                    // Check if element is present
                    if ((hasNext 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), nsURI, localName))) {
                        // Each decode replaces KEY with a new object rather than filling the
                        // existing one.
                        this.kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kEY.decode(reader, xbContext, false, false);
                        // Find the next element
                        hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            // Save the local name
                            localName = reader.LocalName;
                            // Save the namespace
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        // The first child must be KEY. Any other element is reported by name, and
                        // an empty element is reported as zero occurrences of kEY.
                        if (hasNext) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                    }
                    // Check if element is present
                    if ((hasNext 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), nsURI, localName))) {
                        this.fUN_FUNKTIONSDATEN = new FU_DKZ10_AU_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        // Find the next element
                        hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            // Save the local name
                            localName = reader.LocalName;
                            // Save the namespace
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        // FUN_FUNKTIONSDATEN must follow KEY directly. A RECHTSTATSACHE in its
                        // place is an unexpected element.
                        if (hasNext) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                    int occursCountrECHTSTATSACHE = 0;
                    // The list is replaced on every decode, even when no RECHTSTATSACHE follows.
                    // isSetRECHTSTATSACHE is therefore true after a successful decode.
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                    // The first repeating element is the first in the loop
                    if (hasNext) {
                        // Collects RECHTSTATSACHE elements in document order, with no upper limit.
                        // The loop ends at the first element with another name.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])), nsURI, localName)) {
                            {
                                RECHTSTATSACHE_Gruendung_Typ tmp_4 = new RECHTSTATSACHE_Gruendung_Typ();
                                xbContext.decodeSchemaLocationAttrs(reader);
                                tmp_4.decode(reader, xbContext, false, false);
                                this.rECHTSTATSACHE.Add(tmp_4);
                                occursCountrECHTSTATSACHE++;
                            }
                            // Find the next repeating element
                            hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!hasNext) {
                                break;
                            }
                            // Save the local name
                            localName = reader.LocalName;
                            // Save the namespace
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    // Anything left after the RECHTSTATSACHE run is rejected when decodeAllContent
                    // is true. This includes a second KEY.
                    if ((decodeAllContent 
                                && hasNext)) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // An element with no child elements at all is reported as zero occurrences.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return hasNext;
            }
            catch (System.Xml.XmlException tmp_3) {
                throw new com.objsys.xbinder.runtime.XBException(tmp_3.ToString(), tmp_3);
            }
        }
        
        /// <summary>
        /// Encodes all the class content (child elements and text) from the current instance
        /// of this class to the specified XML encoder.
        /// </summary>
        /// <param name="encoder">
        /// The XML encoder to use.
        /// </param>
        /// <param name="xbContext">
        /// The decode context object.
        /// </param>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Required fields are checked just before writing each one. A missing
            // FUN_FUNKTIONSDATEN throws after KEY has already been written to the encoder.
            if ((this.kEY == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if ((this.fUN_FUNKTIONSDATEN == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null list and an empty list produce the same output, with no RECHTSTATSACHE
            // elements.
            if ((this.rECHTSTATSACHE != null)) {
                foreach (RECHTSTATSACHE_Gruendung_Typ tmpIteration in this.rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    tmpIteration.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Decodes an instance of this class from the specified XML reader.
        /// </summary>
        /// <param name="reader">
        /// The XML reader to use.
        /// </param>
        /// <param name="xbContext">
        /// The decode context object.
        /// </param>
        /// <param name="isNilled">
        /// True if this element was nilled with xsi:nil
        /// </param>
        /// <param name="hasDefault">
        /// True if this element has a default value if it is empty
        /// </param>
        /// <exception cref="System.Xml.XmlException">
        /// Indicates an XML processing error.
        /// </exception>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// Indicates an error in the generated code or some other runtime error.
        /// </exception>
		/// <remarks>
		/// This method is called from within the <code>decode(XmlTextReader)</code> 
		/// method to read element sub-content.
		/// If the "isNilled" argument is true, the empty element test will assert
		/// that no content present.
		/// </remarks>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            // Decode the namespace declarations in this element
            this.decodeNamespaces(reader);
            // Initialize the element empty test
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            // Decode all embedded attributes
            bool notFound = reader.MoveToFirstAttribute();
            while (notFound) {
                {
                    // Save the current attribute value
                    string attrText = reader.Value;
                    // Save the namespace of the current attribute
                    string attrNsURI = reader.NamespaceURI;
                    // Save the local name of the current attribute
                    string attrLocalName = reader.LocalName;
                    // Save the prefix of the current attribute
                    string attrPrefix = reader.Prefix;
                    // Only decode non-XML schema instance attributes
                    if (((attrNsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                                && (attrNsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                        this.decodeAttr(attrLocalName, attrNsURI, attrPrefix, attrText, null, xbContext);
                    }
                    notFound = reader.MoveToNextAttribute();
                }
            }
            // Check the presence constraints on the attributes
            this.validateAttrs(null);
            // A nilled element leaves kEY, fUN_FUNKTIONSDATEN and rECHTSTATSACHE as they were
            // before the call.
            if (isNilled) {
                // Check for empty element
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Decode all element content (child elements and text)
            this.decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// Encodes the specified instance of this class to the specified XML encoder.
        /// </summary>
        /// <param name="encoder">
        /// The XML encoder to use.
        /// </param>
        /// <param name="xbContext">
        /// The encode context object.
        /// </param>
        /// <param name="elemDeclType">
        /// The XSD type of the containing element declaration (or <code>null</code>).
        /// </param>
        /// <param name="ignoreContent">
        /// True if the element content should not be encoded.
        /// </param>
        /// <exception cref="System.Xml.XmlException">
        /// Indicates an XML processing error.
        /// </exception>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// Indicates an error in the generated code or some other runtime error.
        /// </exception>
		/// <remarks>
		/// This method is called by the <code>encode(XmlEncoder)</code> method to write the element
		/// sub-content.
		/// </remarks>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            // Declare namespaces
            this.encodeNamespaces(encoder);
            // Writes xsi:type only when the declared element type differs from this type.
            if (((elemDeclType != null) 
                        && !XSD_TYPE.equals(elemDeclType))) {
                // The type is an extension, so specify it.
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Encode all the attributes
            this.encodeAttrs(encoder, xbContext);
            // Attributes are already written, so xsi:nil can still be added to the start tag. With
            // ignoreContent no child is written, and the required-field checks are skipped.
            if (ignoreContent) {
                // Encode the element as nilled if instructed to
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                // Encode the element as the content otherwise
                this.encodeContent(encoder, xbContext);
            }
        }
        
        /// <summary>
        /// The class constructor.
        /// </summary>
        public FUN_AU_Gruendung_Typ() {
        }
    }

    /// <summary>
    /// Choice group of DATVON or MITEINTRAGUNG, not an element type of its own. decode expects the
    /// reader already on the chosen child, and encode writes only that child.
    /// </summary>
    public class FU_DKZ10_GF_Typ_2 {
        
        /// <summary>
        /// The XML Schema type for this complex type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_GF_Typ_2");
        
        /// <summary>
        /// Qualified names of the elements of this choice group.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "MITEINTRAGUNG")};
        
        /// <summary>
        /// Shared by all instances and set up once in the static constructor. It checks
        /// MITEINTRAGUNG text on both decode and encode.
        /// </summary>
        private static com.objsys.xbinder.runtime.XBPatternValidator mITEINTRAGUNG_patval;
        
        /// <summary>
        /// The different kind of choices valid in this group.
        /// </summary>
        protected Choice _whichField;
        
        /// <summary>
        /// Never read in this class, because decode works on the chosen child element directly.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// The DATVON element.
        /// </summary>
        protected string dATVON;
        
        /// <summary>
        /// The MITEINTRAGUNG element.
        /// </summary>
        protected bool mITEINTRAGUNG;
        
        /// <summary>
        /// Sets up the pattern validator of the MITEINTRAGUNG element.
        /// </summary>
        static FU_DKZ10_GF_Typ_2() {
            mITEINTRAGUNG_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            // The only accepted lexical forms are "true" and "1". MITEINTRAGUNG can therefore only
            // carry a true value in the XML, and "false" or "0" is rejected.
            mITEINTRAGUNG_patval.addPattern("true|1");
        }
        
        /// <summary>
        /// Checks whether an element can be present in this content model.
        /// </summary>
        /// <param name="elemNs">
        /// The element namespace.
        /// </param>
        /// <param name="elemLocalName">
        /// The element name.
        /// </param>
        /// <returns>
        /// True if it's present, false otherwise.
        /// </returns>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            // Lets a containing type test whether the current element starts this choice before it
            // calls decode.
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), elemNs, elemLocalName)) {
                return true;
            }
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns the <code>DATVON</code> value.
        /// </summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// If the field is not set.
        /// </exception>
        /// <returns>
        /// The value of field dATVON.
        /// </returns>
        public string getDATVON() {
            // Only the last set alternative is readable. After setMITEINTRAGUNG, the old DATVON
            // value is still stored but this getter throws.
            if ((this._whichField != Choice.dATVON)) {
                throw new com.objsys.xbinder.runtime.XBException("field dATVON not set");
            }
            return dATVON;
        }
        
        /// <summary>
        /// Returns true if the <code>DATVON</code> field is set.
        /// </summary>
        public bool isSetDATVON() {
            return (this._whichField == Choice.dATVON);
        }
        
        /// <summary>
        /// Sets the <code>DATVON</code> value.
        /// </summary>
        /// <param name="value">
        /// The value of dATVON.
        /// </param>
        public void setDATVON(string value) {
            // Setting DATVON switches the choice to it. The stored MITEINTRAGUNG value is kept but
            // is no longer reachable.
            this.dATVON = value;
            this._whichField = Choice.dATVON;
        }
        
        /// <summary>
        /// Un-sets the field value.
        /// </summary>
        public void setDATVON() {
            // Clears the whole choice, whichever alternative was set. encode then throws until one
            // of the alternatives is set again.
            this._whichField = Choice.@None;
        }

        /// <summary>
        /// Gets or sets of the <code>DATVON</code> field value.
        /// </summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// If the field is not set.
        /// </exception>
        /// <returns>
        /// The value of field dATVON.
        /// </returns>
        public string DATVON {
            get {
                if ((this._whichField != Choice.dATVON)) {
                    throw new com.objsys.xbinder.runtime.XBException("field dATVON not set");
                }
                return dATVON;
            }
            set {
                this.dATVON = value;
                this._whichField = Choice.dATVON;
            }
        }
        
        /// <summary>
        /// Returns the value of field 'MITEINTRAGUNG'.
        /// </summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// If the field is not set.
        /// </exception>
        /// <returns>
        /// The value of field 'mITEINTRAGUNG'.
        /// </returns>
        public bool getMITEINTRAGUNG() {
            // Only readable when MITEINTRAGUNG is the current choice.
            if ((this._whichField != Choice.mITEINTRAGUNG)) {
                throw new com.objsys.xbinder.runtime.XBException("field mITEINTRAGUNG not set");
            }
            return mITEINTRAGUNG;
        }
        
        /// <summary>
        /// Returns true if the <code>MITEINTRAGUNG</code> field is set.
        /// </summary>
        public bool isSetMITEINTRAGUNG() {
            return (this._whichField == Choice.mITEINTRAGUNG);
        }
        
        /// <summary>
        /// Sets the value of field 'MITEINTRAGUNG'.
        /// </summary>
        /// <param name="value">
        /// The value of field 'mITEINTRAGUNG'.
        /// </param>
        public void setMITEINTRAGUNG(bool value) {
            // Setting false is allowed here, but encode rejects it because the pattern only admits
            // "true" or "1".
            this.mITEINTRAGUNG = value;
            this._whichField = Choice.mITEINTRAGUNG;
        }
        
        /// <summary>
        /// Un-sets the field value.
        /// </summary>
        public void setMITEINTRAGUNG() {
            // Clears the whole choice, including a DATVON value that was set.
            this._whichField = Choice.@None;
        }

        /// <summary>
        /// Gets or sets of the <code>MITEINTRAGUNG</code> field value.
        /// </summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// If the field is not set.
        /// </exception>
        /// <returns>
        /// The value of field 'mITEINTRAGUNG'.
        /// </returns>
        public bool MITEINTRAGUNG {
            get {
                if ((this._whichField != Choice.mITEINTRAGUNG)) {
                    throw new com.objsys.xbinder.runtime.XBException("field mITEINTRAGUNG not set");
                }
                return mITEINTRAGUNG;
            }
            set {
                this.mITEINTRAGUNG = value;
                this._whichField = Choice.mITEINTRAGUNG;
            }
        }
        
        /// <summary>
        /// Returns which field is set.
        /// </summary>
        /// <returns>
        /// The Choice value of the field that is set.
        /// </returns>
        public Choice getWhichField() {
            // Returns None for a new instance, because None is the enum value zero.
            return this._whichField;
        }
        
        /// <summary>
        /// Decodes the class from the specified XML reader and sets the object
        /// values of this class by reading the XML data.
        /// </summary>
        /// <param name="reader">
        /// The XML reader to use.
        /// </param>
        /// <param name="xbContext">
        /// The decode context object.
        /// </param>
        /// <exception cref="System.Xml.XmlException">
        /// Indicates an XML processing error.
        /// </exception>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// Indicates an error in the generated code or some other runtime error.
        /// </exception>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            try {
                // Save the local name of the element
                string localName = null;
                // Save the namespace of the element
                string nsURI = null;
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
                // The reader must already be on the DATVON or MITEINTRAGUNG element itself, not on
                // an enclosing element.
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), nsURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string tmpValue;
                    tmpValue = reader.ReadString();
                    // Whitespace is collapsed before the value is stored. For example, "
                    // 2020-01-01 " is stored without the spaces. No date format is checked here.
                    tmpValue = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(tmpValue);
                    dATVON = tmpValue;
                    this._whichField = Choice.dATVON;
                    // Moves past the value to the next element, so the containing type can read on
                    // from there.
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), nsURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string tmpString;
                    tmpString = reader.ReadString();
                    // The collapse happens before pattern validation. " 1 " is accepted and parsed
                    // as true.
                    tmpString = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(tmpString);
                    // Validation runs before parsing, so text outside "true|1" is rejected before
                    // _whichField changes.
                    mITEINTRAGUNG_patval.validate(tmpString);
                    mITEINTRAGUNG = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(tmpString);
                    this._whichField = Choice.mITEINTRAGUNG;
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    // Any other element is an error, because this choice has no empty option.
                    throw new com.objsys.xbinder.runtime.XBException("Unexpected element: " + com.objsys.xbinder.runtime.XBQualifiedName.toString(nsURI, localName));
                }
            }
            catch (System.Xml.XmlException tmp_0) {
                throw new com.objsys.xbinder.runtime.XBException(tmp_0.ToString(), tmp_0);
            }
        }
        
        /// <summary>
        /// Encodes the class to the specified XML encoder with the current cluster
        /// of values set in the class.
        /// </summary>
        /// <param name="encoder">
        /// The XML encoder to use.
        /// </param>
        /// <param name="xbContext">
        /// The encode context object.
        /// </param>
        /// <exception cref="System.Xml.XmlException">
        /// Indicates an XML processing error.
        /// </exception>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// Indicates an error in the generated code or some other runtime error.
        /// </exception>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // An instance with no alternative set cannot be written, because the group requires
            // exactly one element.
            if ((this._whichField == Choice.@None)) {
                throw new com.objsys.xbinder.runtime.XBException("no field set in choice group");
            }
            switch (_whichField) {
                case Choice.dATVON:
                    encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string dATVONValue = this.dATVON;
                    // DATVON is written as escaped character data exactly as stored. It is not
                    // collapsed or validated on the way out.
                    encoder.encodeChars(dATVONValue);
                    encoder.encodeEndElement();
                    break;
                case Choice.mITEINTRAGUNG:
                    encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // bool.ToString gives "True" or "False". Lower-casing turns true into "true"
                    // so it matches the pattern, while "false" still fails it.
                    string mITEINTRAGUNGValue = this.mITEINTRAGUNG.ToString().ToLower();
                    mITEINTRAGUNG_patval.validate(mITEINTRAGUNGValue);
                    // Written without escaping. Validation has just limited the text to "true" or
                    // "1", so no characters need escaping.
                    encoder.encodeCharsNoEscaping(mITEINTRAGUNGValue);
                    encoder.encodeEndElement();
                    break;
                // Only reached if _whichField holds a value outside the declared enum members.
                default:
                    throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
            }
        }
        
        /// <summary>
        /// The class constructor.
        /// </summary>
        public FU_DKZ10_GF_Typ_2() {
        }
       
        /// <summary>
        /// The possible choices within the FU_DKZ10_GF_Typ_2.
        /// </summary>
        public enum Choice {
            
            /// <summary>
            /// No field is set.
            /// </summary>
            None=0,
            
            /// <summary>
            /// The DATVON field is set.
            /// </summary>
            dATVON=1,
            
            /// <summary>
            /// The MITEINTRAGUNG field is set.
            /// </summary>
            mITEINTRAGUNG=2,
        }
    }
}
