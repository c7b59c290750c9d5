namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
    /// <summary>
    ///  XBinder generated class for schema type ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse#FI_DKZ43_A_Typ.
    ///             
    /// 
    ///     
    /// 
    ///    Extension: Unterschied zu 41 ist, dass hier TEXT vorhanden ist.
    ///             
    ///         
    /// </summary>
    public class FI_DKZ43_A_Typ : com.objsys.xbinder.runtime.XBComplexType {
		  /// <summary>
		  /// This is compared with the declared element type in encode() to decide whether xsi:type
		  /// is written.
		  /// </summary>
		  public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", 
            "FI_DKZ43_A_Typ");

        /// <summary>
        /// Each value field is paired with a _set_ flag. The flag decides readability and encoding,
        /// not whether the value is null.
        /// </summary>
        protected string vNR; // element or attribute
        protected bool _set_vNR;
        protected bool aUFRECHT; // element or attribute
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR; // element or attribute
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR; // element or attribute
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// This is recorded by decode() before the attributes are read, and read by decodeContent.
        /// </summary>
        protected bool elementEmpty;
        protected System.Collections.Generic.IList<string> tEXT; // repeated simple element
        protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")};
		  
		  /// <summary>
		  /// Reading a never-set field throws instead of returning null. Check isSetVNR() first
		  /// when the attribute may be absent.
		  /// </summary>
		  public string getVNR() {
            if (!_set_vNR) {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }
            return this.vNR;
        }

        public bool isSetVNR() {
            return this._set_vNR;
        }
        
        public void setVNR(string value) {
            this.vNR = value;
            this._set_vNR = true;
        }
        
        /// <summary>
        /// This overload only clears the flag. The stored value stays, but it is neither readable
        /// nor encoded.
        /// </summary>
        public void setVNR() {
            this._set_vNR = false;
        }

        public string VNR {
            get {
                if (! _set_vNR) {
                throw new com.objsys.xbinder.runtime.XBException(
                    "field vNR not set");}
                return vNR;
            }
            set {
                this.vNR = value;
                this._set_vNR = true;
            }
        }
        /// <summary>
        /// The flag tells apart an absent attribute and an explicit false, which the bool alone
        /// cannot.
        /// </summary>
        public bool getAUFRECHT() {
            if (!_set_aUFRECHT) {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }
            return this.aUFRECHT;
        }

        public bool isSetAUFRECHT() {
            return this._set_aUFRECHT;
        }
        
        public void setAUFRECHT(bool value) {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }
        
        public void setAUFRECHT() {
            this._set_aUFRECHT = false;
        }

        public bool AUFRECHT {
            get {
                if (! _set_aUFRECHT) {
                throw new com.objsys.xbinder.runtime.XBException(
                    "field aUFRECHT not set");}
                return aUFRECHT;
            }
            set {
                this.aUFRECHT = value;
                this._set_aUFRECHT = true;
            }
        }
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException(
                    "field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");}
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return this._set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                throw new com.objsys.xbinder.runtime.XBException(
                    "field mIT_ZWL_GELOESCHT_DURCH_VNR not set");}
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }
        /// <summary>
        /// Getter for repeated simple element TEXT.
        /// If the element is not set, an empty list will be instantiated.
        /// </summary>
        public System.Collections.Generic.IList<string> getTEXT() 
            {
            // Calling this getter creates the list, so isSetTEXT() reports true afterwards even if
            // the list stays empty.
            if (this.tEXT == null) {
                this.tEXT = new System.Collections.Generic.List<string>();
            }
            return tEXT;
        }

        /// <summary>
        /// Indicates whether the repeated element is available to be read.
        /// </summary>
        /// <returns> true or false
        /// </returns>
        public bool isSetTEXT()
        {
            // A non-null list counts as set, even an empty one created by a getter.
            return this.tEXT != null;
        }

        /// <summary>
        /// resets/un-sets the element so that the isSet method will return false.
        /// </summary>
        public void unsetTEXT() {
            // Resetting to null makes the next getter call start a new empty list. Earlier list
            // references are detached from this object.
            this.tEXT = null;
        }

        /// <summary>
        /// This has the same lazy-creation side effect as getTEXT(). There is no setter, so callers
        /// change the returned list in place.
        /// </summary>
        public System.Collections.Generic.IList<string> TEXT {
            get {
                if (this.tEXT == null) {
                    this.tEXT = new System.Collections.Generic.List<string>();
                }
                return tEXT;
            }
        }
        /// <summary>
        /// 
        /// Checks whether all schema attributes defined as required are decoded. Throws an exception if a required attribute is missing, e.g. in XML instance.
        /// 
        /// </summary>
        /// <param name="_attrPresenceFlags">
        /// 
        /// A flag array which is true if the attribute is available in the XML instance.
        /// 
        /// </param>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// 
        /// Decodes an XML attribute of this class. Returns false if the attribute is unknown.
        /// 
        /// </summary>
        /// <param name="name">
        /// 
        /// local name of the attribute
        /// 
        /// </param>
        /// <param name="ns">
        /// 
        /// namespace URI of the attribute
        /// 
        /// </param>
        /// <param name="prefix">
        /// 
        /// namespace prefix of the attribute
        /// 
        /// </param>
        /// <param name="text">
        /// 
        /// attribute value
        /// 
        /// </param>
        /// <param name="_attrPresenceFlags">
        /// 
        /// A flag array which is true if the attribute is available in the XML instance.
        /// 
        /// </param>
        /// <param name="xbContext">
        /// 
        /// for future use, not used in code.
        /// 
        /// </param>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// 
        /// thrown on format errors in the attribute received
        /// 
        /// </exception>
        /// <returns>
        /// 
        /// true if the attribute is known, false otherwise
        /// 
        /// </returns>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
           
            // A match needs both the local name and the exact namespace URI. An unqualified
            // attribute or one with another namespace sets no field.
            if (name.CompareTo("VNR") == 0 && 
                    (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                // Simple Element decoding for vNR
                vNR = text;
                // Setting the flag makes the value readable and causes encodeAttrs to write it
                // again.
                _set_vNR = true;
                return true;
            }
            if (name.CompareTo("AUFRECHT") == 0 && 
                    (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                // Simple Element decoding for aUFRECHT
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && 
                    (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                // Simple Element decoding for mIT_FIRMA_GELOESCHT_DURCH_VNR
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && 
                    (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                // Simple Element decoding for mIT_ZWL_GELOESCHT_DURCH_VNR
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            
            
            return false;
        }

        /// <summary>
        /// 
        /// Encodes the attributes of this class.
        /// 
        /// </summary>
        /// <param name="encoder">
        /// 
        /// the XMLEncoder to use
        /// 
        /// </param>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// 
        /// thrown if encoding of any attribute fails
        /// 
        /// </exception>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            
            // Only fields whose flag is set are written. A field cleared with its no-argument
            // setter is omitted even though its value is still stored.
            if (this._set_vNR) {
                    // Simple Element encoding for vNR
                    string el_vNR = vNR;
                    
                    encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, 
                     _auszugResponse_v1.NS_PREFIX, el_vNR);
                }
                
            if (this._set_aUFRECHT) {
                    // Simple Element encoding for aUFRECHT
                    string s_aUFRECHT = aUFRECHT.ToString();
                    // bool.ToString() yields "True" or "False". Lowercasing gives "true" or
                    // "false", the XML Schema boolean form that the decode side parses back.
                    string s_aUFRECHT_1 = s_aUFRECHT.ToLower();
                    
                    encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, 
                     _auszugResponse_v1.NS_PREFIX, s_aUFRECHT_1);
                }
                
            if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    // Simple Element encoding for mIT_FIRMA_GELOESCHT_DURCH_VNR
                    string el_mIT_FIRMA_GELOESCHT_DURCH_VNR = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                    
                    encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, 
                     _auszugResponse_v1.NS_PREFIX, el_mIT_FIRMA_GELOESCHT_DURCH_VNR);
                }
                
            if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    // Simple Element encoding for mIT_ZWL_GELOESCHT_DURCH_VNR
                    string el_mIT_ZWL_GELOESCHT_DURCH_VNR = mIT_ZWL_GELOESCHT_DURCH_VNR;
                    
                    encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, 
                     _auszugResponse_v1.NS_PREFIX, el_mIT_ZWL_GELOESCHT_DURCH_VNR);
                }
                
        }

        
        /// <summary>
        /// 
        /// Decodes a derived type from the reader object given. It is mandatory to position the reader at the next START/END element in the stream. The element type is 'complex' which allows child elements.
        /// The caller of this method has to decode the START element (e.g. in a superclass) or has to position the reader accordingly.
        /// 
        /// </summary>
        /// <param name="reader">
        /// 
        /// with current parser context, which is positioned at the START or END element of the object to decode.
        /// 
        /// </param>
        /// <param name="xbContext">
        /// 
        /// the decoding context, used for schema location attributes.
        /// 
        /// </param>
        /// <param name="decodeAllContent">
        /// 
        /// indicates that all child element decoding loops are responsible to throw a DecodeException on unknown elements. This
        ///                        parameter is needed for XSD 'all' processing.   
        /// 
        /// </param>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// 
        /// thrown on a decoding exception, e.g. number format exception.
        /// 
        /// </exception>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool exitLoop = false;
                // An empty element has no content to move into, so exitLoop stays false. In that
                // case the TEXT list is not replaced and keeps its previous contents.
                if (elementEmpty) exitLoop = false; else
                    exitLoop = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
	    
	
                if (exitLoop == true) {
                    
                    // current element to test
                    string elemLocalName = null;
                    string elemNS = null;
                    elemLocalName = reader.LocalName;
                    elemNS = reader.NamespaceURI;;

int cntTEXT = 0;
// The list is replaced on every non-empty decode, so earlier entries never accumulate. Once
// replaced, isSetTEXT() returns true even if no TEXT child follows.
tEXT = new System.Collections.Generic.List<string>();
			
				if (exitLoop == true) {
                    // Only an unbroken run of TEXT children is consumed. The first child with
                    // another qualified name stops the loop and is left for the check below.
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0]), elemNS, elemLocalName)) {

                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Simple Element
                        string el_TEXT;
                        // ReadString returns the element's text content and advances past it. An
                        // empty TEXT element adds an empty string, so the count of entries matches
                        // the count of elements.
                        el_TEXT = reader.ReadString();
                        this.tEXT.Add(el_TEXT);

                        cntTEXT++;



                        // A false result ends the run. It becomes the return value, telling the
                        // caller there are no more child elements.
                        exitLoop = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (exitLoop == false) {
                            break;
                        }
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;;
                    }
                }
                    }
                    // exitLoop is still true only when a non-TEXT child is waiting. decode()
                    // always passes decodeAllContent as true, so such a child raises an exception.
                    if (decodeAllContent & exitLoop) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                    

                return exitLoop;
            } catch (System.Xml.XmlException e) {
                // XmlException is wrapped so callers only handle the XBinder exception type. The
                // original is kept as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// 
        /// Encodes the content of the (derived) element. See also decodeContent().
        /// 
        /// </summary>
        /// <param name="encoder">
        /// 
        /// the XMLEncoder to use
        /// 
        /// </param>
        /// <param name="xbContext">
        /// 
        /// for future use, not used in code.
        /// 
        /// </param>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        /// 
        /// if any of the child elements fails to encode
        /// 
        /// </exception>
        /// <seealso cref="decodeContent">
        /// decode the content of this element
        /// </seealso>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            

            // A null list and an empty list both produce no TEXT elements, so the two encode the
            // same way.
            if (tEXT != null) {
                 // Elements are written in list order, matching the order in which decodeContent
                 // read them.
                 foreach (string el_TEXT in tEXT) {
                     encoder.encodeStartElement("TEXT", 
                         _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

                    // Simple Element encoding for TEXT
                     string s_TEXT = el_TEXT;
                     
                    encoder.encodeChars(s_TEXT);
                    encoder.encodeEndElement();
                 }
            }

        }

        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // This must run before moving to the attributes. On an attribute node, the reader no
            // longer reports whether the element was empty.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            // decode attributes 

            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNsUri = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi and namespace-declaration attributes belong to the runtime, not to this
                // type. They are skipped so decodeAttr never sees them.
                if (attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                        || attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                    continue;
                } else {
                    // The false result for unknown attributes is not checked, so such attributes
                    // are silently ignored.
                    decodeAttr(attrLocalName, attrNsUri, prefix, attrValue, null, xbContext);
                }
            }
            validateAttrs(null);
            
            // A nilled element must be empty, so content decoding is skipped and the TEXT list is
            // left untouched.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
            
        }
        
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            
            // xsi:type is written only when the declared element type differs from this type.
            if (elemDeclType != null && !FI_DKZ43_A_Typ.XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(FI_DKZ43_A_Typ.XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent, attributes are still written, then xsi:nil is added and the TEXT
            // children are left out.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            
            encodeContent(encoder, xbContext);
        }
    }
}
