namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    public class FI_DKZ31_E_Typ : com.objsys.xbinder.runtime.XBComplexType {
    
        protected bool elementEmpty;
        protected com.objsys.xbinder.runtime.XBNillableElem<string> jJBILANZ;
        /// <summary>
        /// The getter and the property both throw instead of returning null when the field was
        /// never set; call isSetJJBILANZ first to probe without an exception.
        /// </summary>
        public com.objsys.xbinder.runtime.XBNillableElem<string> getJJBILANZ() {
            if (jJBILANZ == null) {
                throw new com.objsys.xbinder.runtime.XBException("field jJBILANZ not set");
            }
            return(jJBILANZ);
        }
        
        /**
         * Test if FI_DKZ31_E_Typ.jJBILANZ has been set.
         * @return True if the field has been set; false otherwise.
         */
        public bool isSetJJBILANZ() {
            return jJBILANZ != null;
        }
        public void setJJBILANZ( com.objsys.xbinder.runtime.XBNillableElem<string> value) {
            jJBILANZ = value;
        }
        public com.objsys.xbinder.runtime.XBNillableElem<string> JJBILANZ {
            get {
                if (jJBILANZ == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field jJBILANZ not set");
                }
                return(jJBILANZ);
            }
            set {
                jJBILANZ = value;
            }
        }
    
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ31_E_Typ");
    
        /** Validate attributes.
         * Perform validation of decoded attributes and/or presence of
         * required attributes that did not appear in the document.
         * @param _attrPresenceFlags array of boolean values indicating
         * which attributes have been decoded (true), or false, if not.
         * If the reference is null none of the attributes will be
         * validated.
         * @exception XBException
         */
        protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
        }
    
        /** Decode an attribute.
         * Decode an attribute from a given string.
         * Base/derived types should override this method.
         * @param name The name of the attribute.
         * @param ns The name space of the attribute.
         * @param prefix The attribute name space prefix currently used in the document.
         * @param text The text of the attribute.
         * @param _attrPresenceFlags Array of boolean values indicating
         * which attributes have been decoded (true), or false, if not.
         * May be null.
         * @param xbContext Decode context
         *
         * @return True if the attribute is decoded successfully and was
         * a member of this type; false otherwise.
         * @exception XBException
         **/
        protected virtual bool decodeAttr(string name,
                                   string ns,
                                   string prefix,
                                   string text,
                                   bool[] _attrPresenceFlags,
                                   com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return(false);
        }
    
        /**
         * Encode attributes.
         * Encode attributes of this type to an XML stream.
         * Base/derived types should override this method.
         * @param encoder The XBXmlEncoder instance to use.
         * @param xbContext Encode context
         * @exception XBException
         */
        protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                 com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /**
         * Decode element content.
         * Decode content of element from XML stream.
         * Base/derived types should override this method.
         * @param reader The XML stream to decode from.
         * @param xbContext Decode context
         * @return True if decoded; false otherwise.
         * @exception XBException
         */
        protected virtual bool decodeContent( System.Xml.XmlTextReader reader,
                                       com.objsys.xbinder.runtime.XBContext xbContext,
                                       bool decodeAllContent)
        {
            try {
                bool foundElement;
                if (elementEmpty) {
                    foundElement=false;
                }
                else {
                    foundElement=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (foundElement) {
                    string _elementName = null;
                    string _elementNS = null;
                    _elementName=reader.LocalName;
                    _elementNS=reader.NamespaceURI;
                    /* JJBILANZ */
                    
                    if (foundElement &&
                        com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _elementNS, _elementName)) {
                        // A fresh holder is created on every decode, so isSetJJBILANZ reports true
                        // after any successful decode, even for a nilled element.
                        jJBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>();
                        // The nil flag is read before ReadString moves the reader past the start
                        // tag, where the xsi:nil attribute would no longer be readable.
                        jJBILANZ.isNilled=com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);  
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempStr338968237_elemValue = reader.ReadString();
                        // A nilled JJBILANZ must have no text. Its elemValue is then left unset,
                        // and encodeContent writes xsi:nil instead of calling FBZiffer4.encode.
                        if (jJBILANZ.isNilled) {
                            if (tempStr338968237_elemValue.Length>0)
                                throw new com.objsys.xbinder.runtime.XBException("nilled element contains content"); 
                        } else {
                            jJBILANZ.elemValue = FBZiffer4.decode(tempStr338968237_elemValue,xbContext);
                        }
                        foundElement=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (foundElement) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elementNS, _elementName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "jJBILANZ");
                        }
                    }
                    
                    if(decodeAllContent&&foundElement) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // An element with no children fails, because the content model requires its
                    // first child.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return(foundElement);
            }
            catch (System.Xml.XmlException e) {
                // XML parse errors from the reader are wrapped, so callers need to handle only
                // XBException.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
    
        
        /**
         * Encode element content.
         * Encode element content to XML stream.
         * Base/derived types should override this method.
         * @param encoder The encoder instance to use.
         * @param xbContext Encode context
         * @exception XBException
         */
        protected virtual void encodeContent( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                    com.objsys.xbinder.runtime.XBContext xbContext)
        {
             /* JJBILANZ */
            if (jJBILANZ == null) {
              throw new com.objsys.xbinder.runtime.XBException("field jJBILANZ not set");
            }
            encoder.encodeStartElement("JJBILANZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if(jJBILANZ.isNilled) {
                encoder.encodeAttr("nil", 
                        "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                string temp_aCurBilanzstichtag = (string) FBZiffer4.encode(jJBILANZ.elemValue,xbContext);
                encoder.encodeChars(temp_aCurBilanzstichtag);
            }
            encoder.encodeEndElement();
        }
        
        /** Decode instance from an XML stream.
         * @param reader The XML stream to decode.
         * @param xbContext Decode context
         * @param isNilled If true,  element is nilled
         * @param hasDefault If true,  element has a default value
         * @exception XBException
         */
        public virtual void decode( System.Xml.XmlTextReader reader,
                          com.objsys.xbinder.runtime.XBContext xbContext,
                          bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            
            // The empty check is recorded before the attribute loop moves the reader onto
            // attributes. decodeContent uses it to report a missing-child error instead of reading
            // past a self-closed element.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            
            /* attributes */
                
            for (bool _moreAttrs=reader.MoveToFirstAttribute();        
                 _moreAttrs; 
                 _moreAttrs=reader.MoveToNextAttribute()) {
                string _attrText = reader.Value;
                string _attrNS = reader.NamespaceURI;
                string _attrName = reader.LocalName;
                string _attrPrefix = reader.Prefix;
                // Schema-instance and namespace-declaration attributes are skipped, so xsi:nil or
                // xsi:type never reach decodeAttr. This type's decodeAttr rejects every other
                // attribute by returning false, and that result is ignored here.
                if (_attrNS.CompareTo(
                    "http://www.w3.org/2001/XMLSchema-instance")!=0 &&
                    _attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
                    decodeAttr(
                        _attrName, 
                        _attrNS, 
                        _attrPrefix,
                        _attrText, null,  
                        xbContext);
                }
            }
    	    validateAttrs(null);
                
            
            // A nilled element must be empty; its children are not decoded and the fields keep
            // their earlier values.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader,xbContext,true);
            }
        }
        
        /** Encode instance to an XML stream.
         * @param encoder The stream to encode into.
         * @param xbContext Encode context
         * @param elemDeclType If null, includes xsi:type attribute; otherwise
         * not.
         * @param ignoreContent If true, does not encode element content and 
         *  a nil="true" attribute is encoded instead. 
         * @exception XBException
         */
        public virtual void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                          com.objsys.xbinder.runtime.XBContext xbContext,
                          com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) 
        { 
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared element type is given and it differs from
            // this type. A null elemDeclType writes no xsi:type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))  {   
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the element is written as nil and the fields are not encoded, so
            // even an unset required JJBILANZ raises no error on this path.
            if (ignoreContent) {
                encoder.encodeAttr("nil", 
                                   "http://www.w3.org/2001/XMLSchema-instance", 
                                   "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
        
        /// <summary>
        /// Expected child names in the order they must appear; decodeContent indexes this array by
        /// position.
        /// </summary>
        protected static object[]  particleInfo =
        {
           new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "JJBILANZ")
        };
    } //class FI_DKZ31_E_Typ
    
        public class FI_DKZ30_E_Typ : com.objsys.xbinder.runtime.XBComplexType {
    
        protected bool elementEmpty;
        protected string jJZUM;
        public string getJJZUM() {
            return(jJZUM);
        }
        public void setJJZUM( string value) {
            jJZUM = value;
        }
        public string JJZUM {
            get {
                return(jJZUM);
            }
            set {
                jJZUM = value;
            }
        }
    
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ30_E_Typ");
    
        /** Validate attributes.
         * Perform validation of decoded attributes and/or presence of
         * required attributes that did not appear in the document.
         * @param _attrPresenceFlags array of boolean values indicating
         * which attributes have been decoded (true), or false, if not.
         * If the reference is null none of the attributes will be
         * validated.
         * @exception XBException
         */
        protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
        }
    
        /** Decode an attribute.
         * Decode an attribute from a given string.
         * Base/derived types should override this method.
         * @param name The name of the attribute.
         * @param ns The name space of the attribute.
         * @param prefix The attribute name space prefix currently used in the document.
         * @param text The text of the attribute.
         * @param _attrPresenceFlags Array of boolean values indicating
         * which attributes have been decoded (true), or false, if not.
         * May be null.
         * @param xbContext Decode context
         *
         * @return True if the attribute is decoded successfully and was
         * a member of this type; false otherwise.
         * @exception XBException
         **/
        protected virtual bool decodeAttr(string name,
                                   string ns,
                                   string prefix,
                                   string text,
                                   bool[] _attrPresenceFlags,
                                   com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return(false);
        }
    
        /**
         * Encode attributes.
         * Encode attributes of this type to an XML stream.
         * Base/derived types should override this method.
         * @param encoder The XBXmlEncoder instance to use.
         * @param xbContext Encode context
         * @exception XBException
         */
        protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                 com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /**
         * Decode element content.
         * Decode content of element from XML stream.
         * Base/derived types should override this method.
         * @param reader The XML stream to decode from.
         * @param xbContext Decode context
         * @return True if decoded; false otherwise.
         * @exception XBException
         */
        protected virtual bool decodeContent( System.Xml.XmlTextReader reader,
                                       com.objsys.xbinder.runtime.XBContext xbContext,
                                       bool decodeAllContent)
        {
            try {
                bool foundElement;
                if (elementEmpty) {
                    foundElement=false;
                }
                else {
                    foundElement=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (foundElement) {
                    string _elementName = null;
                    string _elementNS = null;
                    _elementName=reader.LocalName;
                    _elementNS=reader.NamespaceURI;
                    /* JJZUM */
                    
                    if (foundElement &&
                        com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _elementNS, _elementName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempStr338968316_elemValue = reader.ReadString();
                        // JJZUM only gets whitespace collapsing and no length or pattern check, so
                        // any string passes on decode and is stored as collapsed.
                        tempStr338968316_elemValue = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(tempStr338968316_elemValue);
                        jJZUM = tempStr338968316_elemValue;
                        foundElement=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (foundElement) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elementNS, _elementName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "jJZUM");
                        }
                    }
                    
                    if(decodeAllContent&&foundElement) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return(foundElement);
            }
            catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
    
        
        /**
         * Encode element content.
         * Encode element content to XML stream.
         * Base/derived types should override this method.
         * @param encoder The encoder instance to use.
         * @param xbContext Encode context
         * @exception XBException
         */
        protected virtual void encodeContent( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                    com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("JJZUM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Written exactly as stored, with no restriction check. This differs from JJBILANZ,
            // which goes through FBZiffer4.
            string temp_aJJZUM =  jJZUM;
            encoder.encodeChars(temp_aJJZUM);
            encoder.encodeEndElement();
        }
        
        /** Decode instance from an XML stream.
         * @param reader The XML stream to decode.
         * @param xbContext Decode context
         * @param isNilled If true,  element is nilled
         * @param hasDefault If true,  element has a default value
         * @exception XBException
         */
        public virtual void decode( System.Xml.XmlTextReader reader,
                          com.objsys.xbinder.runtime.XBContext xbContext,
                          bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            
            /* attributes */
                
            for (bool _moreAttrs=reader.MoveToFirstAttribute();        
                 _moreAttrs; 
                 _moreAttrs=reader.MoveToNextAttribute()) {
                string _attrText = reader.Value;
                string _attrNS = reader.NamespaceURI;
                string _attrName = reader.LocalName;
                string _attrPrefix = reader.Prefix;
                if (_attrNS.CompareTo(
                    "http://www.w3.org/2001/XMLSchema-instance")!=0 &&
                    _attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
                    decodeAttr(
                        _attrName, 
                        _attrNS, 
                        _attrPrefix,
                        _attrText, null,  
                        xbContext);
                }
            }
    	    validateAttrs(null);
                
            
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader,xbContext,true);
            }
        }
        
        /** Encode instance to an XML stream.
         * @param encoder The stream to encode into.
         * @param xbContext Encode context
         * @param elemDeclType If null, includes xsi:type attribute; otherwise
         * not.
         * @param ignoreContent If true, does not encode element content and 
         *  a nil="true" attribute is encoded instead. 
         * @exception XBException
         */
        public virtual void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                          com.objsys.xbinder.runtime.XBContext xbContext,
                          com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) 
        { 
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))  {   
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", 
                                   "http://www.w3.org/2001/XMLSchema-instance", 
                                   "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
        
        protected static object[]  particleInfo =
        {
           new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "JJZUM")
        };
    } //class FI_DKZ30_E_Typ
    
    public class FI_DKZ22_E_Typ : com.objsys.xbinder.runtime.XBComplexType {
    
        protected bool elementEmpty;
        protected string bOERSE;
        public string getBOERSE() {
            return(bOERSE);
        }
        public void setBOERSE( string value) {
            bOERSE = value;
        }
        public string BOERSE {
            get {
                return(bOERSE);
            }
            set {
                bOERSE = value;
            }
        }
    
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ22_E_Typ");
    
        /** Validate attributes.
         * Perform validation of decoded attributes and/or presence of
         * required attributes that did not appear in the document.
         * @param _attrPresenceFlags array of boolean values indicating
         * which attributes have been decoded (true), or false, if not.
         * If the reference is null none of the attributes will be
         * validated.
         * @exception XBException
         */
        protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
        }
    
        /** Decode an attribute.
         * Decode an attribute from a given string.
         * Base/derived types should override this method.
         * @param name The name of the attribute.
         * @param ns The name space of the attribute.
         * @param prefix The attribute name space prefix currently used in the document.
         * @param text The text of the attribute.
         * @param _attrPresenceFlags Array of boolean values indicating
         * which attributes have been decoded (true), or false, if not.
         * May be null.
         * @param xbContext Decode context
         *
         * @return True if the attribute is decoded successfully and was
         * a member of this type; false otherwise.
         * @exception XBException
         **/
        protected virtual bool decodeAttr(string name,
                                   string ns,
                                   string prefix,
                                   string text,
                                   bool[] _attrPresenceFlags,
                                   com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return(false);
        }
    
        /**
         * Encode attributes.
         * Encode attributes of this type to an XML stream.
         * Base/derived types should override this method.
         * @param encoder The XBXmlEncoder instance to use.
         * @param xbContext Encode context
         * @exception XBException
         */
        protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                 com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /**
         * Decode element content.
         * Decode content of element from XML stream.
         * Base/derived types should override this method.
         * @param reader The XML stream to decode from.
         * @param xbContext Decode context
         * @return True if decoded; false otherwise.
         * @exception XBException
         */
        protected virtual bool decodeContent( System.Xml.XmlTextReader reader,
                                       com.objsys.xbinder.runtime.XBContext xbContext,
                                       bool decodeAllContent)
        {
            try {
                bool foundElement;
                if (elementEmpty) {
                    foundElement=false;
                }
                else {
                    foundElement=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (foundElement) {
                    string _elementName = null;
                    string _elementNS = null;
                    _elementName=reader.LocalName;
                    _elementNS=reader.NamespaceURI;
                    /* BOERSE */
                    
                    if (foundElement &&
                        com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _elementNS, _elementName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempStr338968316_elemValue = reader.ReadString();
                        // FBString1 applies the restriction of that type, so a value that breaks
                        // it fails here on decode and also in encodeContent.
                        bOERSE = FBString1.decode(tempStr338968316_elemValue,xbContext);
                        foundElement=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (foundElement) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elementNS, _elementName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "bOERSE");
                        }
                    }
                    
                    if(decodeAllContent&&foundElement) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return(foundElement);
            }
            catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
    
        
        /**
         * Encode element content.
         * Encode element content to XML stream.
         * Base/derived types should override this method.
         * @param encoder The encoder instance to use.
         * @param xbContext Encode context
         * @exception XBException
         */
        protected virtual void encodeContent( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                    com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("BOERSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string temp_aBOERSE = (string) FBString1.encode(bOERSE,xbContext);
            encoder.encodeChars(temp_aBOERSE);
            encoder.encodeEndElement();
        }
        
        /** Decode instance from an XML stream.
         * @param reader The XML stream to decode.
         * @param xbContext Decode context
         * @param isNilled If true,  element is nilled
         * @param hasDefault If true,  element has a default value
         * @exception XBException
         */
        public virtual void decode( System.Xml.XmlTextReader reader,
                          com.objsys.xbinder.runtime.XBContext xbContext,
                          bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            
            /* attributes */
                
            for (bool _moreAttrs=reader.MoveToFirstAttribute();        
                 _moreAttrs; 
                 _moreAttrs=reader.MoveToNextAttribute()) {
                string _attrText = reader.Value;
                string _attrNS = reader.NamespaceURI;
                string _attrName = reader.LocalName;
                string _attrPrefix = reader.Prefix;
                if (_attrNS.CompareTo(
                    "http://www.w3.org/2001/XMLSchema-instance")!=0 &&
                    _attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
                    decodeAttr(
                        _attrName, 
                        _attrNS, 
                        _attrPrefix,
                        _attrText, null,  
                        xbContext);
                }
            }
    	    validateAttrs(null);
                
            
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader,xbContext,true);
            }
        }
        
        /** Encode instance to an XML stream.
         * @param encoder The stream to encode into.
         * @param xbContext Encode context
         * @param elemDeclType If null, includes xsi:type attribute; otherwise
         * not.
         * @param ignoreContent If true, does not encode element content and 
         *  a nil="true" attribute is encoded instead. 
         * @exception XBException
         */
        public virtual void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                          com.objsys.xbinder.runtime.XBContext xbContext,
                          com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) 
        { 
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))  {   
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", 
                                   "http://www.w3.org/2001/XMLSchema-instance", 
                                   "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
        
        protected static object[]  particleInfo =
        {
           new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BOERSE")
        };
    } //class FI_DKZ22_E_Typ
    
    public class FI_DKZ21_E_Typ : com.objsys.xbinder.runtime.XBComplexType {
    
        protected bool elementEmpty;
        protected decimal aKTANZ;
        protected string aKTART;
        public decimal getAKTANZ() {
            return(aKTANZ);
        }
        public void setAKTANZ( decimal value) {
            aKTANZ = value;
        }
        public decimal AKTANZ {
            get {
                return(aKTANZ);
            }
            set {
                aKTANZ = value;
            }
        }
        public string getAKTART() {
            return(aKTART);
        }
        public void setAKTART( string value) {
            aKTART = value;
        }
        public string AKTART {
            get {
                return(aKTART);
            }
            set {
                aKTART = value;
            }
        }
    
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ21_E_Typ");
    
        /** Validate attributes.
         * Perform validation of decoded attributes and/or presence of
         * required attributes that did not appear in the document.
         * @param _attrPresenceFlags array of boolean values indicating
         * which attributes have been decoded (true), or false, if not.
         * If the reference is null none of the attributes will be
         * validated.
         * @exception XBException
         */
        protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
        }
    
        /** Decode an attribute.
         * Decode an attribute from a given string.
         * Base/derived types should override this method.
         * @param name The name of the attribute.
         * @param ns The name space of the attribute.
         * @param prefix The attribute name space prefix currently used in the document.
         * @param text The text of the attribute.
         * @param _attrPresenceFlags Array of boolean values indicating
         * which attributes have been decoded (true), or false, if not.
         * May be null.
         * @param xbContext Decode context
         *
         * @return True if the attribute is decoded successfully and was
         * a member of this type; false otherwise.
         * @exception XBException
         **/
        protected virtual bool decodeAttr(string name,
                                   string ns,
                                   string prefix,
                                   string text,
                                   bool[] _attrPresenceFlags,
                                   com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return(false);
        }
    
        /**
         * Encode attributes.
         * Encode attributes of this type to an XML stream.
         * Base/derived types should override this method.
         * @param encoder The XBXmlEncoder instance to use.
         * @param xbContext Encode context
         * @exception XBException
         */
        protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                 com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /**
         * Decode element content.
         * Decode content of element from XML stream.
         * Base/derived types should override this method.
         * @param reader The XML stream to decode from.
         * @param xbContext Decode context
         * @return True if decoded; false otherwise.
         * @exception XBException
         */
        protected virtual bool decodeContent( System.Xml.XmlTextReader reader,
                                       com.objsys.xbinder.runtime.XBContext xbContext,
                                       bool decodeAllContent)
        {
            try {
                bool foundElement;
                if (elementEmpty) {
                    foundElement=false;
                }
                else {
                    foundElement=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (foundElement) {
                    string _elementName = null;
                    string _elementNS = null;
                    _elementName=reader.LocalName;
                    _elementNS=reader.NamespaceURI;
                    /* AKTANZ */
                    
                    if (foundElement &&
                        com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _elementNS, _elementName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempStr338968316_elemValue = reader.ReadString();
                        tempStr338968316_elemValue = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(tempStr338968316_elemValue);
                        // The text is whitespace-collapsed before parsing, so " 1000 " reads as
                        // 1000. Text that is not a number makes parseDecimal fail; an absent
                        // AKTANZ element leaves the field at its default of 0, which encodes back
                        // as "0".
                        aKTANZ = (decimal) com.objsys.xbinder.runtime.XBSimpleType.parseDecimal(tempStr338968316_elemValue);
                        foundElement=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        // The name and namespace are refreshed here because the AKTART check that
                        // follows compares against them; without this, AKTART would be tested
                        // against the AKTANZ name and rejected.
                        if (foundElement) {
                            _elementName=reader.LocalName;
                            _elementNS=reader.NamespaceURI;
                        }
                    }
                    else {
                        if (foundElement) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elementNS, _elementName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aKTANZ");
                        }
                    }
                    
                    /* AKTART */
                    
                    if (foundElement &&
                        com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], _elementNS, _elementName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempStr338968317_elemValue = reader.ReadString();
                        aKTART = (string) FBString1.decode(tempStr338968317_elemValue,xbContext);
                        foundElement=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (foundElement) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elementNS, _elementName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aKTART");
                        }
                    }
                    
                    // When all content must be consumed, any element still left after the last
                    // expected child is rejected rather than silently skipped.
                    if(decodeAllContent&&foundElement) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return(foundElement);
            }
            catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
    
        
        /**
         * Encode element content.
         * Encode element content to XML stream.
         * Base/derived types should override this method.
         * @param encoder The encoder instance to use.
         * @param xbContext Encode context
         * @exception XBException
         */
        protected virtual void encodeContent( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                    com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("AKTANZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A zero count is written as the literal "0" instead of going through formatDecimal.
            // Any other value is formatted with the precision arguments 20 and 4 shown here, so it
            // must fit them or formatting fails. The result is written without escaping, which
            // relies on it holding only number characters.
            string temp_aAKTANZ = (aKTANZ != 0)?(string) com.objsys.xbinder.runtime.XBSimpleType.formatDecimal(aKTANZ,20,4,0,0, false, false, false):"0";
            encoder.encodeCharsNoEscaping(temp_aAKTANZ);
            encoder.encodeEndElement();
            // Both children are always written, so a null AKTART is passed to FBString1.encode
            // with no check here.
            encoder.encodeStartElement("AKTART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string temp_aAKTART = (string) FBString1.encode(aKTART,xbContext);
            encoder.encodeChars(temp_aAKTART);
            encoder.encodeEndElement();
        }
        
        /** Decode instance from an XML stream.
         * @param reader The XML stream to decode.
         * @param xbContext Decode context
         * @param isNilled If true,  element is nilled
         * @param hasDefault If true,  element has a default value
         * @exception XBException
         */
        public virtual void decode( System.Xml.XmlTextReader reader,
                          com.objsys.xbinder.runtime.XBContext xbContext,
                          bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            
            /* attributes */
                
            for (bool _moreAttrs=reader.MoveToFirstAttribute();        
                 _moreAttrs; 
                 _moreAttrs=reader.MoveToNextAttribute()) {
                string _attrText = reader.Value;
                string _attrNS = reader.NamespaceURI;
                string _attrName = reader.LocalName;
                string _attrPrefix = reader.Prefix;
                if (_attrNS.CompareTo(
                    "http://www.w3.org/2001/XMLSchema-instance")!=0 &&
                    _attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
                    decodeAttr(
                        _attrName, 
                        _attrNS, 
                        _attrPrefix,
                        _attrText, null,  
                        xbContext);
                }
            }
    	    validateAttrs(null);
                
            
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader,xbContext,true);
            }
        }
        
        /** Encode instance to an XML stream.
         * @param encoder The stream to encode into.
         * @param xbContext Encode context
         * @param elemDeclType If null, includes xsi:type attribute; otherwise
         * not.
         * @param ignoreContent If true, does not encode element content and 
         *  a nil="true" attribute is encoded instead. 
         * @exception XBException
         */
        public virtual void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                          com.objsys.xbinder.runtime.XBContext xbContext,
                          com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) 
        { 
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))  {   
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", 
                                   "http://www.w3.org/2001/XMLSchema-instance", 
                                   "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
        
        /// <summary>
        /// The order AKTANZ then AKTART is the required sequence; decodeContent reads index 0
        /// before index 1, and swapping them would reject valid input.
        /// </summary>
        protected static object[]  particleInfo =
        {
           new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AKTANZ")
           , new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AKTART")
        };
    } //class FI_DKZ21_E_Typ
    
        public class FI_DKZ17_E_Typ : com.objsys.xbinder.runtime.XBComplexType {
    
        protected bool elementEmpty;
        protected string aUSL_SITZ;
        protected string aUSL_FN;
        public string getAUSL_SITZ() {
            return(aUSL_SITZ);
        }
        public void setAUSL_SITZ( string value) {
            aUSL_SITZ = value;
        }
        public string AUSL_SITZ {
            get {
                return(aUSL_SITZ);
            }
            set {
                aUSL_SITZ = value;
            }
        }
        public string getAUSL_FN() {
            return(aUSL_FN);
        }
        public void setAUSL_FN( string value) {
            aUSL_FN = value;
        }
        public string AUSL_FN {
            get {
                return(aUSL_FN);
            }
            set {
                aUSL_FN = value;
            }
        }
    
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ17_E_Typ");
    
        /** Validate attributes.
         * Perform validation of decoded attributes and/or presence of
         * required attributes that did not appear in the document.
         * @param _attrPresenceFlags array of boolean values indicating
         * which attributes have been decoded (true), or false, if not.
         * If the reference is null none of the attributes will be
         * validated.
         * @exception XBException
         */
        protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
        }
    
        /** Decode an attribute.
         * Decode an attribute from a given string.
         * Base/derived types should override this method.
         * @param name The name of the attribute.
         * @param ns The name space of the attribute.
         * @param prefix The attribute name space prefix currently used in the document.
         * @param text The text of the attribute.
         * @param _attrPresenceFlags Array of boolean values indicating
         * which attributes have been decoded (true), or false, if not.
         * May be null.
         * @param xbContext Decode context
         *
         * @return True if the attribute is decoded successfully and was
         * a member of this type; false otherwise.
         * @exception XBException
         **/
        protected virtual bool decodeAttr(string name,
                                   string ns,
                                   string prefix,
                                   string text,
                                   bool[] _attrPresenceFlags,
                                   com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return(false);
        }
    
        /**
         * Encode attributes.
         * Encode attributes of this type to an XML stream.
         * Base/derived types should override this method.
         * @param encoder The XBXmlEncoder instance to use.
         * @param xbContext Encode context
         * @exception XBException
         */
        protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                 com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /**
         * Decode element content.
         * Decode content of element from XML stream.
         * Base/derived types should override this method.
         * @param reader The XML stream to decode from.
         * @param xbContext Decode context
         * @return True if decoded; false otherwise.
         * @exception XBException
         */
        protected virtual bool decodeContent( System.Xml.XmlTextReader reader,
                                       com.objsys.xbinder.runtime.XBContext xbContext,
                                       bool decodeAllContent)
        {
            try {
                bool foundElement;
                if (elementEmpty) {
                    foundElement=false;
                }
                else {
                    foundElement=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (foundElement) {
                    string _elementName = null;
                    string _elementNS = null;
                    _elementName=reader.LocalName;
                    _elementNS=reader.NamespaceURI;
                    /* AUSL_SITZ */
                    
                    if (foundElement &&
                        com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _elementNS, _elementName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempStr338968316_elemValue = reader.ReadString();
                        // Seat and register number share the FBString114 restriction both when
                        // decoding and when encoding.
                        aUSL_SITZ = FBString114.decode(tempStr338968316_elemValue,xbContext);
                        foundElement=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        // Refreshes the current element name so the AUSL_FN check tests the
                        // element the reader now sits on, not AUSL_SITZ.
                        if (foundElement) {
                            _elementName=reader.LocalName;
                            _elementNS=reader.NamespaceURI;
                        }
                    }
                    else {
                        if (foundElement) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elementNS, _elementName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aUSL_SITZ");
                        }
                    }
                    
                    /* AUSL_FN */
                    
                    if (foundElement &&
                        com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], _elementNS, _elementName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tempStr338968317_elemValue = reader.ReadString();
                        aUSL_FN = FBString114.decode(tempStr338968317_elemValue,xbContext);
                        foundElement=com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (foundElement) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_elementNS, _elementName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "aUSL_FN");
                        }
                    }
                    
                    if(decodeAllContent&&foundElement) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return(foundElement);
            }
            catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
    
        
        /**
         * Encode element content.
         * Encode element content to XML stream.
         * Base/derived types should override this method.
         * @param encoder The encoder instance to use.
         * @param xbContext Encode context
         * @exception XBException
         */
        protected virtual void encodeContent( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                    com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Both strings are always encoded; FBString114 decides what happens with a null or an
            // over-long value.
            encoder.encodeStartElement("AUSL_SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string temp_aAUSL_SITZ = (string) FBString114.encode(aUSL_SITZ,xbContext);
            encoder.encodeChars(temp_aAUSL_SITZ);
            encoder.encodeEndElement();
            encoder.encodeStartElement("AUSL_FN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string temp_aAUSL_FN = (string) FBString114.encode(aUSL_FN,xbContext);
            encoder.encodeChars(temp_aAUSL_FN);
            encoder.encodeEndElement();
        }
        
        /** Decode instance from an XML stream.
         * @param reader The XML stream to decode.
         * @param xbContext Decode context
         * @param isNilled If true,  element is nilled
         * @param hasDefault If true,  element has a default value
         * @exception XBException
         */
        public virtual void decode( System.Xml.XmlTextReader reader,
                          com.objsys.xbinder.runtime.XBContext xbContext,
                          bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            
            /* attributes */
                
            for (bool _moreAttrs=reader.MoveToFirstAttribute();        
                 _moreAttrs; 
                 _moreAttrs=reader.MoveToNextAttribute()) {
                string _attrText = reader.Value;
                string _attrNS = reader.NamespaceURI;
                string _attrName = reader.LocalName;
                string _attrPrefix = reader.Prefix;
                if (_attrNS.CompareTo(
                    "http://www.w3.org/2001/XMLSchema-instance")!=0 &&
                    _attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
                    decodeAttr(
                        _attrName, 
                        _attrNS, 
                        _attrPrefix,
                        _attrText, null,  
                        xbContext);
                }
            }
    	    validateAttrs(null);
                
            
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader,xbContext,true);
            }
        }
        
        /** Encode instance to an XML stream.
         * @param encoder The stream to encode into.
         * @param xbContext Encode context
         * @param elemDeclType If null, includes xsi:type attribute; otherwise
         * not.
         * @param ignoreContent If true, does not encode element content and 
         *  a nil="true" attribute is encoded instead. 
         * @exception XBException
         */
        public virtual void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                          com.objsys.xbinder.runtime.XBContext xbContext,
                          com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) 
        { 
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))  {   
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", 
                                   "http://www.w3.org/2001/XMLSchema-instance", 
                                   "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
        
        /// <summary>
        /// AUSL_SITZ must come before AUSL_FN; decodeContent reads the entries in this order.
        /// </summary>
        protected static object[]  particleInfo =
        {
           new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSL_SITZ")
           , new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSL_FN")
        };
    } //class FI_DKZ17_E_Typ
    
}

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    /// <summary>
    /// Restriction helper for values made of up to four digits; used for JJBILANZ, where a value
    /// must pass both the length check and the digit pattern in each direction.
    /// </summary>
    public class FBZiffer4  {
        /// <summary>
        /// Shared by every call through the static methods; it is built once in the static
        /// constructor with the single pattern "[0-9]+".
        /// </summary>
        static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
        static FBZiffer4() {
            patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
            patternValidator.addPattern("[0-9]+");
        }
        private FBZiffer4() { } // Prevents instantiation
        /// <summary>
        /// Accepts one to four ASCII digits, for example "2023" or "7"; a longer value throws
        /// XBLengthVioException with the actual length, for example 5 for "12345". A null value
        /// throws on the Length access before any validation runs.
        /// </summary>
        public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext) { 
            if (value.Length>4)
                throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
            patternValidator.validate(value);
return value; }
        /// <summary>
        /// Decode checks the digit pattern before the length, so a non-digit value fails the
        /// pattern check even when it is also too long; encode checks the length first. Both throw
        /// rather than trim, so "20231" is rejected with a length violation and "" fails the
        /// "[0-9]+" pattern, which needs at least one digit.
        /// </summary>
        public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext) { 
            patternValidator.validate(text);
            if (text.Length>4)
                throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
return text; }
    }
}
