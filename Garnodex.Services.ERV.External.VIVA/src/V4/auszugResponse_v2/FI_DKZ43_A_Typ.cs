using System;
using System.Collections;
using System.Xml;
using com.objsys.xbinder.runtime;



namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{

	/// <summary>
	/// <p>Class for FI_DKZ43_A_Typ complex type.</p> 
	/// </summary>
	public class FI_DKZ43_A_Typ : XBComplexType
	{
	    /// <summary>
	    /// Each value field is paired with a _set_ flag, because a default such as false or null
	    /// cannot tell an absent attribute from one that was present; getters and encodeAttrs go by
	    /// the flag, not by the value.
	    /// </summary>
	    protected string vNR;
	    protected Boolean _set_vNR=false;
	    protected Boolean aUFRECHT;
	    protected Boolean _set_aUFRECHT=false;
	    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
	    protected Boolean _set_mIT_FIRMA_GELOESCHT_DURCH_VNR=false;
	    protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
	    protected Boolean _set_mIT_ZWL_GELOESCHT_DURCH_VNR=false;
	    /// <summary>
	    /// Set by decode from checkEmptyElement before any attributes are read; decodeContent then
	    /// skips the reader entirely, since a self-closing element has no children to move to.
	    /// </summary>
	    protected Boolean elementEmpty;
	        
	    
	    /// <summary>
	    /// Null means the TEXT list is unset, so no TEXT elements are written; an empty list is set
	    /// but also writes nothing.
	    /// </summary>
	    protected System.Collections.Generic.IList<string> tEXT;
	    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ43_A_Typ");
	    /// <summary>
	    /// Only the qualified name TEXT may appear as child content; decodeContent matches every
	    /// child against entry 0.
	    /// </summary>
	    protected static Object[] particleInfo =
	    {
	    	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TEXT")
	    };
	    
	    /**
	     * <p>Gets the value of the vNR property.</p> 
	     *     
	     * @return vNR value
	     */
	    public  string getVNR(){
	        // Reading a field that was never set throws instead of returning null or false, so
	        // callers should check isSetVNR first.
	        if (!_set_vNR){
	            throw new XBException("field vNR not set");
	        }
	        return vNR;
	    }
	    
	     /**
	     * <p>Checks if vNR is set.</p> 
	     *     
	     * @return true if set
	     */       
	    public  Boolean isSetVNR(){
	        return _set_vNR;
	    }
	    
	    /**
	     * <p>Set the value of the vNR property.</p> 
	     * 
	     * @param value vNR value
	     */
	    public  void setVNR(string value){
    	   vNR = value;
    	   _set_vNR = true;
	    }
	    
	    /**
	     * <p>Unset this field</p> 
	     */
        public void  setVNR(){
            // This overload takes no argument and clears only the flag; the old value stays in vNR
            // but is no longer encoded or returned.
            _set_vNR = false;
        }
    	   
	    /**
 	     * <p>Property which gets and sets the vNR element.</p>
	     */
        public string VNR
        {
            /**
	         * <p>Gets the vNR property.</p> 
	         *     
	         * @return vNR property
	         */
            get
            {
                if (!_set_vNR) {
                     throw new XBException("field vNR not set");
                }
                return vNR;
            }

            /**
	         * <p>Set the value of the VNR property.</p> 
	         * 
	         * @param value VNR property
	         */
            set{
                // Assigning null still marks the field as set, so encodeAttrs passes null on to
                // the encoder.
                vNR = value;
                _set_vNR = true;
            }
        }

	        
	    /**
	     * <p>Gets the value of the aUFRECHT property.</p> 
	     *     
	     * @return aUFRECHT value
	     */
	    public  Boolean getAUFRECHT(){
	        if (!_set_aUFRECHT){
	            throw new XBException("field aUFRECHT not set");
	        }
	        return aUFRECHT;
	    }
	    
	     /**
	     * <p>Checks if aUFRECHT is set.</p> 
	     *     
	     * @return true if set
	     */       
	    public  Boolean isSetAUFRECHT(){
	        return _set_aUFRECHT;
	    }
	    
	    /**
	     * <p>Set the value of the aUFRECHT property.</p> 
	     * 
	     * @param value aUFRECHT value
	     */
	    public  void setAUFRECHT(Boolean value){
    	   aUFRECHT = value;
    	   _set_aUFRECHT = true;
	    }
	    
	    /**
	     * <p>Unset this field</p> 
	     */
        public void  setAUFRECHT(){
            // Clearing the flag leaves aUFRECHT at its last value, which is hidden until it is set
            // again.
            _set_aUFRECHT = false;
        }
    	   
	    /**
 	     * <p>Property which gets and sets the aUFRECHT element.</p>
	     */
        public Boolean AUFRECHT
        {
            /**
	         * <p>Gets the aUFRECHT property.</p> 
	         *     
	         * @return aUFRECHT property
	         */
            get
            {
                if (!_set_aUFRECHT) {
                     throw new XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }

            /**
	         * <p>Set the value of the AUFRECHT property.</p> 
	         * 
	         * @param value AUFRECHT property
	         */
            set{
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }

	        
	    /**
	     * <p>Gets the value of the mIT_FIRMA_GELOESCHT_DURCH_VNR property.</p> 
	     *     
	     * @return mIT_FIRMA_GELOESCHT_DURCH_VNR value
	     */
	    public  string getMIT_FIRMA_GELOESCHT_DURCH_VNR(){
	        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR){
	            throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
	        }
	        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
	    }
	    
	     /**
	     * <p>Checks if mIT_FIRMA_GELOESCHT_DURCH_VNR is set.</p> 
	     *     
	     * @return true if set
	     */       
	    public  Boolean isSetMIT_FIRMA_GELOESCHT_DURCH_VNR(){
	        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
	    }
	    
	    /**
	     * <p>Set the value of the mIT_FIRMA_GELOESCHT_DURCH_VNR property.</p> 
	     * 
	     * @param value mIT_FIRMA_GELOESCHT_DURCH_VNR value
	     */
	    public  void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value){
    	   mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
    	   _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	    }
	    
	    /**
	     * <p>Unset this field</p> 
	     */
        public void  setMIT_FIRMA_GELOESCHT_DURCH_VNR(){
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
    	   
	    /**
 	     * <p>Property which gets and sets the mIT_FIRMA_GELOESCHT_DURCH_VNR element.</p>
	     */
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            /**
	         * <p>Gets the mIT_FIRMA_GELOESCHT_DURCH_VNR property.</p> 
	         *     
	         * @return mIT_FIRMA_GELOESCHT_DURCH_VNR property
	         */
            get
            {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                     throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }

            /**
	         * <p>Set the value of the MIT_FIRMA_GELOESCHT_DURCH_VNR property.</p> 
	         * 
	         * @param value MIT_FIRMA_GELOESCHT_DURCH_VNR property
	         */
            set{
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

	        
	    /**
	     * <p>Gets the value of the mIT_ZWL_GELOESCHT_DURCH_VNR property.</p> 
	     *     
	     * @return mIT_ZWL_GELOESCHT_DURCH_VNR value
	     */
	    public  string getMIT_ZWL_GELOESCHT_DURCH_VNR(){
	        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR){
	            throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
	        }
	        return mIT_ZWL_GELOESCHT_DURCH_VNR;
	    }
	    
	     /**
	     * <p>Checks if mIT_ZWL_GELOESCHT_DURCH_VNR is set.</p> 
	     *     
	     * @return true if set
	     */       
	    public  Boolean isSetMIT_ZWL_GELOESCHT_DURCH_VNR(){
	        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
	    }
	    
	    /**
	     * <p>Set the value of the mIT_ZWL_GELOESCHT_DURCH_VNR property.</p> 
	     * 
	     * @param value mIT_ZWL_GELOESCHT_DURCH_VNR value
	     */
	    public  void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value){
    	   mIT_ZWL_GELOESCHT_DURCH_VNR = value;
    	   _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	    }
	    
	    /**
	     * <p>Unset this field</p> 
	     */
        public void  setMIT_ZWL_GELOESCHT_DURCH_VNR(){
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
    	   
	    /**
 	     * <p>Property which gets and sets the mIT_ZWL_GELOESCHT_DURCH_VNR element.</p>
	     */
        public string MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            /**
	         * <p>Gets the mIT_ZWL_GELOESCHT_DURCH_VNR property.</p> 
	         *     
	         * @return mIT_ZWL_GELOESCHT_DURCH_VNR property
	         */
            get
            {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                     throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }

            /**
	         * <p>Set the value of the MIT_ZWL_GELOESCHT_DURCH_VNR property.</p> 
	         * 
	         * @param value MIT_ZWL_GELOESCHT_DURCH_VNR property
	         */
            set{
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

	    /**
	     * <p>Gets the value of the tEXT property.</p> 
	     *     
	     *         This accessor method returns a reference to the live object,
         *         not a snapshot. Therefore any modification you make to the
         *         returned field will be present inside the object. This is why
         *         there is no set method for the tEXT property.
 	    * <p>tEXT is a list of string(s).</p>
	     * <p>getTEXT() is the access method for the MAXOCCURS="unbounded" elements.  Note the property 
	     * may be unset by calling <b>unsetTEXT()</b>.</p>
	     *     
	     * @return tEXT value
	     */
	    public System.Collections.Generic.IList<string> getTEXT()
	    {
	        // The list is created on first read, so calling this getter makes isSetTEXT true even
	        // if nothing is added.
	        if (tEXT == null){
	            tEXT = new System.Collections.Generic.List<string>();
	        }
	        return tEXT;
	    }
	    
	    /**
	     * <p>Checks if tEXT exists.</p> 
	     *     
	     * @return true if set
	     */       
	    public Boolean isSetTEXT()
	    {
	        return tEXT != null;
	    }
	    
	    /**
	     * <p>Unset this field</p> 
	     */
        public void  unsetTEXT()
        {
            // After this, encodeContent writes no TEXT elements and the next getTEXT or TEXT call
            // returns a new empty list.
            tEXT = null;
        }
    	   
	    /**
 	     * <p>accessor which gets the tEXT collection.</p>
	     */        
	    public System.Collections.Generic.IList<string> TEXT
	    {
	        get
	        {
	            // Same lazy creation as getTEXT; reading the property alone turns the field into
	            // set.
	            if (tEXT == null){
	                tEXT = new System.Collections.Generic.List<string>();
	            }
	            return tEXT;
	        }
	    }

	   /**
	    * <p>Validate the attributes of the element.</p>
	    * 
	    * @param _attrPresenceFlags list of flags for the attributes. If flag is true, attribute was
	    * present in xml, false otherwise.
	    * @exception XBException if validation fails.
	    * 
	    */
	    protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
	    {
	    }
	    
	    protected virtual Boolean decodeAttr(string name,string ns,string prefix,string text,Boolean[] _attrPresenceFlags,XBContext xbContext)
	    {
	        // Attributes match only when both local name and namespace agree; an unqualified VNR
	        // attribute has an empty namespace, falls through every branch and is ignored.
	        if (name.CompareTo("VNR") == 0
                    && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
	        {
	            // Text is stored as given, without whitespace collapsing, unlike AUFRECHT below.
	            vNR = text;
	            _set_vNR = true;
	            return true;
	        }

	        if (name.CompareTo("AUFRECHT") == 0
                    && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
	        {
	            // Whitespace is collapsed first so that a padded value such as " true " still
	            // parses as a boolean.
	            text = XBSimpleType.whitespaceCollapse(text);
	            aUFRECHT = XBSimpleType.parseBoolean(text);
	            _set_aUFRECHT = true;
	            return true;
	        }

	        if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0
                    && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
	        {
	            mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
	            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	            return true;
	        }

	        if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0
                    && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
	        {
	            mIT_ZWL_GELOESCHT_DURCH_VNR = text;
	            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	            return true;
	        }

	        // Returning false means the attribute is unknown here; decode ignores the result, so
	        // unknown attributes are dropped silently.
	        return false;
	    }
	    
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_set_vNR) {
                string _string = vNR;
                encoder.encodeAttr("VNR",_auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, _string);
            }

            if (_set_aUFRECHT) {
                // Boolean.ToString gives "True" or "False", so it is lower-cased to the XML Schema
                // literals "true" and "false".
                string _string = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT",_auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, _string);
            }

            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string _string = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",_auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, _string);
            }

            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string _string = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",_auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, _string);
            }

        }
	    
        protected virtual Boolean decodeContent(XmlTextReader reader,XBContext xbContext,Boolean decodeAllContent)
        {
            try
            {
                Boolean atEOF;
                // For an empty element the reader must not be advanced, or it would step past this
                // element into a sibling's content.
                if (elementEmpty)
		            atEOF = false;
	            else
		            atEOF = XMLStreamHelper.moveToContentElement(reader);

	            if (atEOF)
	            {               
		            // this is the value of a sequence element
                    string currentElement = null; string currentNSURI = null;
		            currentElement = reader.LocalName;
		            currentNSURI = reader.NamespaceURI;

		            int count = 0;

                    
		            // Decoding replaces any list held before, so TEXT lines from an earlier decode
		            // into the same instance are lost; when no child element follows, the old list
		            // is kept.
		            this.tEXT = new System.Collections.Generic.List<string>();
		        
		            if (atEOF)
                    {
			            // The loop reads consecutive TEXT children only; the first child with
			            // another name ends it and is handled by the check after the loop.
			            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],currentNSURI,currentElement))
			            {
			                /* The schema level namespace and schema 
                             * space have to be handled before the start element
                             * is decoded as they otherwise may got overwritten 
                             * by decodings of the child elements. */
				            xbContext.decodeSchemaLocationAttrs(reader);
                            string _string;
				        // ReadString returns the text content of the current TEXT element and
				        // moves the reader to its end tag, ready for the next
				        // moveToContentElement.
				        _string = reader.ReadString();
				            tEXT.Add(_string);
                            


                            count++;

                            atEOF = XMLStreamHelper.moveToContentElement(reader);
                            // false means the reader has reached the closing tag of this element
                            // and no further child follows.
                            if (atEOF == false)									
				            break;

                            currentElement = reader.LocalName;
                            currentNSURI = reader.NamespaceURI;
			            }
		            }                 
		            // Any child still pending after the TEXT run is not part of this type, so a
		            // full decode rejects it rather than skipping it.
		            if (decodeAllContent && atEOF)
			            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
	            }
	            

                return atEOF;
            }
            catch (XmlException ex)
            {
                // Parser errors are rewrapped as XBException so callers handle one exception type;
                // the XmlException stays as the inner exception.
                throw new XBException(ex.ToString(),ex);
            }
        }
	    
	    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {

    	    // An unset list writes nothing; each string becomes its own TEXT element, in list
    	    // order.
    	    if ( tEXT != null )
            {
                foreach (string _stringItem in tEXT)
                {
                    encoder.encodeStartElement("TEXT",_auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                        string _string = _stringItem;
encoder.encodeChars(_string);
                    encoder.encodeEndElement();
                }
    		}

	    }

	   /**
	    * <p>Decode an instance of FI_DKZ43_A_Typ complex type.</p> 
	     *
	    * @exception XBException if a problem during decoding has occured 
	    */
	    public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
	    {
            // Decode the namespaces (including defaultNamespace) of the current element
            this.decodeNamespaces(reader);

    	    // first check whether element is empty.
		    this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	  		
    	    // do the the decoding of attributes
    	    for (Boolean returnvalue = reader.MoveToFirstAttribute(); returnvalue == true; returnvalue = reader.MoveToNextAttribute())
	        {
    		    // Attributes in the XML Schema instance and xmlns namespaces are skipped below,
    		    // because xsi:type, xsi:nil and namespace declarations are not data of this type.
    		    string attrValue = reader.Value;
        	    string attrNS = reader.NamespaceURI;
			    string attrLocalName = reader.LocalName;
			    string attrPrefix = reader.Prefix;
		        if(attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					attrNS.CompareTo("http://www.w3.org/2000/xmlns/") !=0 )
             	    {
                        decodeAttr(attrLocalName,attrNS,attrPrefix,attrValue,null,xbContext);
             	    }
                        
                }

                // Null is passed because no presence flags are collected; with the empty body this
                // check never fails.
                this.validateAttrs(null);
                
                // If decoding a nullable element which is nil ("nil=true") then don't decode any more content
                if (isNilled)
                {
                    // A nilled element must have no content; the check is made after the
                    // attributes so they are still decoded.
                    XMLStreamHelper.assertEmptyElement(reader);
                    return;
                }

                // Decode element content
                decodeContent(reader, xbContext, true);
        }
	    
	    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
	    {
            // Encode the namespaces (including defaultNamespace) of the current element
            this.encodeNamespaces(encoder);

    	    // if element type differs, then encode xsi:type
    	    if( elemDeclType != null
    	      && !( XSD_TYPE.equals( elemDeclType ) )
    	      )
            {
                // xsi:type is written only when the declared element type differs from this one,
                // so a reader can pick this class over the declared type.
                encoder.encodeXsiType( XSD_TYPE );
            }

            // do the the encoding of attributes
            encodeAttrs(encoder, xbContext);

            // do the the encoding of xsi:nil instead if need be
            if (ignoreContent)
            {
                // With ignoreContent the element is written as xsi:nil="true" and no TEXT children
                // follow; attributes were written before, so they still appear.
                encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );            
                return;           
            }

            // do the the encoding of content
            encodeContent(encoder, xbContext);
	    }
	    
	}

}
