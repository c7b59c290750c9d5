namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    using com.objsys.xbinder.runtime;
    using System;
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;


    /// \~English
    /// <summary><para><remarks><para>Java class "FI_DKZ02_A.Typ.java" generated from Schema Definition File</para>
    /// <para>NameSpace: ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse </para>
    /// <para>Always set field vNR if present in the XML Instance Document.<para>Always set field AUFRECHT if present in the XML Instance Document.<para>Always set field MIT_FIRMA_GELOESCHT_DURCH_VNR if present in the XML Instance Document.<para>If AUSLAND is to optional, then always set field AUSLAND or specify call explicitly the method setAUSLAND()</para>
    /// </remarks>
    /// </para></summary> 
    public class FI_DKZ02_A_Typ : XBComplexType
    {
        /// <summary>
        /// Schema type name of this class; encode compares it against the declared element type and
        /// writes xsi:type only when the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ02_A_Typ" );

        /// <summary>
        /// Each scalar field pairs with a _set_ flag, and that flag alone decides presence: getters
        /// throw while it is false and encoding skips the field, even when the value is null or
        /// empty.
        /// </summary>
        protected string vNR;
        protected System.Boolean _set_vNR;
        protected bool aUFRECHT;
        protected System.Boolean _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected System.Boolean _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected System.Boolean _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// <summary>
        /// True when the element was written as an empty tag; decodeContent then reads no children,
        /// so the address lines stay null and AUSLAND stays unset.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null means absent, which is a different state from an empty list; isSetBEZEICHNUNG
        /// reports only whether the list is non-null.
        /// </summary>
        protected IList<String> bEZEICHNUNG;
        protected string aUSLAND;
        protected System.Boolean _set_aUSLAND;

        /// <summary>
        /// Gets the value of field 'vNR'.
        /// 
        /// </summary>
        /// <return>the value of the field 'vNR'.</return>
        public string getVNR()
        { 
        	// An unset field throws XBException here instead of returning null or default; callers
        	// should check isSetVNR first.
        	if (! this._set_vNR) {
            	throw new XBException("field vNR not set");
            }
            return this.vNR; 
        } 

        /// <summary>
        /// Verifies the value of field 'vNR' is set.
        /// 
        /// </summary>
        /// <return> true if field 'vNR' has been set, otherwise false</return>
        public bool isSetVNR()
        { 
           return this._set_vNR; 
        } 


        /// <summary>
        /// Sets the value of field 'vNR'.
        /// 
        /// </summary>
        /// <param name = "vNR">the value of the field 'vNR'.</param>
        /// <return>void</return>
        public void setVNR( string value)
        { 
            this.vNR = value;
            this._set_vNR = true;
        } 

        /// <summary>
        /// Unsets the value of field 'vNR'.
        /// </summary>
        public void setVNR()
        { 
            // The overload with no argument clears only the flag. The old value stays in the field
            // but is never returned or encoded while unset.
            this._set_vNR = false;
        } 


        /// <summary>
        /// Property for field vNR
        /// </summary>
        public string VNR
        {
            get
            {
            	if (! this._set_vNR) {
                	throw new XBException("field vNR not set");
                }
                return this.vNR; 
            }
            set
            {
                this.vNR = value;
                this._set_vNR = true;
            }
        }

        /// <summary>
        /// Gets the value of field 'AUFRECHT'.
        /// 
        /// </summary>
        /// <return>the value of the field 'AUFRECHT'.</return>
        public bool getAUFRECHT()
        { 
        	// False is a valid value for AUFRECHT, so only the flag can show that the attribute
        	// was missing.
        	if (! this._set_aUFRECHT) {
            	throw new XBException("field aUFRECHT not set");
            }
            return this.aUFRECHT; 
        } 

        /// <summary>
        /// Verifies the value of field 'AUFRECHT' is set.
        /// 
        /// </summary>
        /// <return> true if field 'AUFRECHT' has been set, otherwise false</return>
        public bool isSetAUFRECHT()
        { 
           return this._set_aUFRECHT; 
        } 


        /// <summary>
        /// Sets the value of field 'AUFRECHT'.
        /// 
        /// </summary>
        /// <param name = "AUFRECHT">the value of the field 'AUFRECHT'.</param>
        /// <return>void</return>
        public void setAUFRECHT( bool value)
        { 
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        } 

        /// <summary>
        /// Unsets the value of field 'aUFRECHT'.
        /// </summary>
        public void setAUFRECHT()
        { 
            this._set_aUFRECHT = false;
        } 


        /// <summary>
        /// Property for field aUFRECHT
        /// </summary>
        public bool AUFRECHT
        {
            get
            {
            	if (! this._set_aUFRECHT) {
                	throw new XBException("field aUFRECHT not set");
                }
                return this.aUFRECHT; 
            }
            set
            {
                this.aUFRECHT = value;
                this._set_aUFRECHT = true;
            }
        }

        /// <summary>
        /// Gets the value of field 'MIT_FIRMA_GELOESCHT_DURCH_VNR'.
        /// 
        /// </summary>
        /// <return>the value of the field 'MIT_FIRMA_GELOESCHT_DURCH_VNR'.</return>
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        { 
        	if (! this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            	throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR; 
        } 

        /// <summary>
        /// Verifies the value of field 'MIT_FIRMA_GELOESCHT_DURCH_VNR' is set.
        /// 
        /// </summary>
        /// <return> true if field 'MIT_FIRMA_GELOESCHT_DURCH_VNR' has been set, otherwise false</return>
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
        { 
           return this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR; 
        } 


        /// <summary>
        /// Sets the value of field 'MIT_FIRMA_GELOESCHT_DURCH_VNR'.
        /// 
        /// </summary>
        /// <param name = "MIT_FIRMA_GELOESCHT_DURCH_VNR">the value of the field 'MIT_FIRMA_GELOESCHT_DURCH_VNR'.</param>
        /// <return>void</return>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR( string value)
        { 
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        } 

        /// <summary>
        /// Unsets the value of field 'mIT_FIRMA_GELOESCHT_DURCH_VNR'.
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
        { 
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        } 


        /// <summary>
        /// Property for field mIT_FIRMA_GELOESCHT_DURCH_VNR
        /// </summary>
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get
            {
            	if (! this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                	throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_FIRMA_GELOESCHT_DURCH_VNR; 
            }
            set
            {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Gets the value of field 'MIT_ZWL_GELOESCHT_DURCH_VNR'.
        /// 
        /// </summary>
        /// <return>the value of the field 'MIT_ZWL_GELOESCHT_DURCH_VNR'.</return>
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
        { 
        	if (! this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            	throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR; 
        } 

        /// <summary>
        /// Verifies the value of field 'MIT_ZWL_GELOESCHT_DURCH_VNR' is set.
        /// 
        /// </summary>
        /// <return> true if field 'MIT_ZWL_GELOESCHT_DURCH_VNR' has been set, otherwise false</return>
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
        { 
           return this._set_mIT_ZWL_GELOESCHT_DURCH_VNR; 
        } 


        /// <summary>
        /// Sets the value of field 'MIT_ZWL_GELOESCHT_DURCH_VNR'.
        /// 
        /// </summary>
        /// <param name = "MIT_ZWL_GELOESCHT_DURCH_VNR">the value of the field 'MIT_ZWL_GELOESCHT_DURCH_VNR'.</param>
        /// <return>void</return>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR( string value)
        { 
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        } 

        /// <summary>
        /// Unsets the value of field 'mIT_ZWL_GELOESCHT_DURCH_VNR'.
        /// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        { 
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        } 


        /// <summary>
        /// Property for field mIT_ZWL_GELOESCHT_DURCH_VNR
        /// </summary>
        public string MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get
            {
            	if (! this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                	throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_ZWL_GELOESCHT_DURCH_VNR; 
            }
            set
            {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Gets the value of field 'BEZEICHNUNG'.
        /// 
        /// </summary>
        /// <return> the value of the field 'BEZEICHNUNG'.</return>
        public IList<string> getBEZEICHNUNG() {
            // Reading the list creates an empty one, which flips isSetBEZEICHNUNG to true as a
            // side effect. Encoding still writes no BEZEICHNUNG element for an empty list.
            if(this.bEZEICHNUNG == null) {
                this.bEZEICHNUNG = new List<string>();
            }
            return this.bEZEICHNUNG; 
        } 

        /// <summary>
        /// Verifies the value of field 'BEZEICHNUNG' is set.
        /// 
        /// </summary>
        /// <return> true if field 'BEZEICHNUNG' has been set, otherwise false</return>
        public bool isSetBEZEICHNUNG()
        { 
            return this.bEZEICHNUNG != null; 
        } 

        /// <summary>
        /// Unsets the value of field 'bEZEICHNUNG'.
        /// </summary>
        public void unsetBEZEICHNUNG()
        { 
            // Setting the list back to null is the only way to make isSetBEZEICHNUNG false again.
            this.bEZEICHNUNG = null; 
        } 

        /// <summary>
        /// Property for field bEZEICHNUNG
        /// </summary>
        public IList<string> BEZEICHNUNG
        {
            // The property has no setter; callers fill the list returned here in place.
            get
            {
                if(this.bEZEICHNUNG == null) {
                    this.bEZEICHNUNG = new List<string>();
                }
                return this.bEZEICHNUNG; 
            }
        } 

        /// <summary>
        /// Gets the value of field 'AUSLAND'.
        /// 
        /// </summary>
        /// <return>the value of the field 'AUSLAND'.</return>
        public string getAUSLAND()
        { 
        	if (! this._set_aUSLAND) {
            	throw new XBException("field aUSLAND not set");
            }
            return this.aUSLAND; 
        } 

        /// <summary>
        /// Verifies the value of field 'AUSLAND' is set.
        /// 
        /// </summary>
        /// <return> true if field 'AUSLAND' has been set, otherwise false</return>
        public bool isSetAUSLAND()
        { 
           return this._set_aUSLAND; 
        } 


        /// <summary>
        /// Sets the value of field 'AUSLAND'.
        /// 
        /// </summary>
        /// <param name = "AUSLAND">the value of the field 'AUSLAND'.</param>
        /// <return>void</return>
        public void setAUSLAND( string value)
        { 
            this.aUSLAND = value;
            this._set_aUSLAND = true;
        } 

        /// <summary>
        /// Unsets the value of field 'aUSLAND'.
        /// </summary>
        public void setAUSLAND()
        { 
            this._set_aUSLAND = false;
        } 


        /// <summary>
        /// Property for field aUSLAND
        /// </summary>
        public string AUSLAND
        {
            get
            {
            	if (! this._set_aUSLAND) {
                	throw new XBException("field aUSLAND not set");
                }
                return this.aUSLAND; 
            }
            set
            {
                this.aUSLAND = value;
                this._set_aUSLAND = true;
            }
        }
        /// <summary>
        /// Child element names in schema order: index 0 is BEZEICHNUNG and index 1 is AUSLAND.
        /// decodeContent matches children against these indexes in this order.
        /// </summary>
        protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "BEZEICHNUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "AUSLAND")};

        /// <summary>
        /// This type defines no attribute rules, so the check is empty; decode passes null flags to
        /// it.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

      
        }

        /// <summary>
        /// Returns true when the attribute belongs to this type. Names are matched case-sensitively
        /// and ordinally, and the namespace must be the AuszugResponse one. Unknown attributes
        /// return false and decode ignores that result.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {




            // VNR and the two ..._GELOESCHT_DURCH_VNR values are stored verbatim, with no
            // whitespace collapse.
            if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
                // The whitespace is collapsed before parsing, so an attribute value such as " true
                // " is read as true.
                text = XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
            }

        protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext)
        {	
            if (this._set_vNR) {
                string tmpStr = this.vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmpStr);
            }

            if (this._set_aUFRECHT) {
                // bool.ToString gives "True" or "False"; lowering the case produces the xs:boolean
                // form "true" or "false".
                string tmpStr = this.aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmpStr);
            }

            if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string tmpStr = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmpStr);
            }

            if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string tmpStr = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, tmpStr);
            }
        
        }

        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            String lname = null;
            String lns = null;
            try {
                bool stillDecodingFlg;
                // An empty element has no child reader position to move to, so decoding stops
                // before the reader is advanced.
                if (this.elementEmpty) {
                    stillDecodingFlg = false;
                }
                else {
                    stillDecodingFlg = XMLStreamHelper.moveToContentElement(reader);
                }

                if (stillDecodingFlg) {
                    lname = reader.LocalName;
                    lns = reader.NamespaceURI;

                    { /*str: FI_DKZ02_A.Typ*/
                        int curPosn = 0;
                        {
                            // The list is replaced rather than appended to, so decoding twice does
                            // not mix lines from both passes. It is also created when no
                            // BEZEICHNUNG child follows, which leaves isSetBEZEICHNUNG true.
                            this.bEZEICHNUNG = new List<string>();

                            if (stillDecodingFlg) {
                                // Takes any number of BEZEICHNUNG children in a row, zero
                                // included. The loop ends at the first child with a different
                                // name, or when the content runs out.
                                while (XBQualifiedName.namesMatch((XBQualifiedName)FI_DKZ02_A_Typ.particleInfo[0], lns, lname)) {
                                    xbContext.decodeSchemaLocationAttrs(reader);
                                    string tmpElem = reader.ReadString();
                                    this.bEZEICHNUNG.Add(tmpElem);
                                    curPosn++;
                                    // ReadString leaves the reader past the text, so the reader
                                    // moves to the next start element before the name is checked
                                    // again.
                                    stillDecodingFlg =  XMLStreamHelper.moveToContentElement(reader);
                                    if (!stillDecodingFlg) {
                                        break;
                                    }

                                    lname = reader.LocalName; lns = reader.NamespaceURI;
                                }
                            }
                        }
                    }
                    // AUSLAND is optional and may appear at most once, and only after all
                    // BEZEICHNUNG lines; one that comes earlier is left unread here.
                    if (stillDecodingFlg && XBQualifiedName.namesMatch((XBQualifiedName)FI_DKZ02_A_Typ.particleInfo[1], lns, lname)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string tmpElem = reader.ReadString();
                        this.aUSLAND = tmpElem;
                        this._set_aUSLAND = true;
                        stillDecodingFlg = XMLStreamHelper.moveToContentElement(reader);
                    }


                    // In whole-content mode, any element left unread is rejected, for example a
                    // second AUSLAND or AUSLAND placed before BEZEICHNUNG.
                    if (decodeAllContent && stillDecodingFlg) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return stillDecodingFlg;
            }
            catch (System.Xml.XmlException ex) {
                // XML reader errors are rethrown as XBException, with the original kept as the
                // inner exception.
                throw new XBException(ex.ToString(), ex);
            }
        }

        protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext)
        {
            {   /* FI_DKZ02_A.Typ */

                // Elements are written in schema order, all BEZEICHNUNG lines and then AUSLAND,
                // because decodeContent accepts only that order.
                if (this.bEZEICHNUNG != null) {
                    foreach(var bEZEICHNUNG_lc in this.bEZEICHNUNG) {
                        encoder.encodeStartElement("BEZEICHNUNG", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                        string elem=bEZEICHNUNG_lc;
                        encoder.encodeChars(elem);

                        encoder.encodeEndElement();
                    }
                }
                if (this._set_aUSLAND) {
                    encoder.encodeStartElement("AUSLAND", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    string elem=this.aUSLAND;
                    encoder.encodeChars(elem);

                    encoder.encodeEndElement();
                }
            }
        
        }

        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // The empty-tag check must run before MoveToFirstAttribute moves the reader off the
            // element, because decodeContent relies on this flag.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool retCode = reader.MoveToFirstAttribute();
            while (retCode) {
                String attrValue = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrLname = reader.LocalName;
                String attrPrefix = reader.Prefix;

                // xsi:* and xmlns declarations are handled by the runtime, so they are not passed
                // to decodeAttr.
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(attrLname, attrNs, attrPrefix, attrValue, null, xbContext);
                }

                retCode = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);


            // A nilled element must have no content; assertEmptyElement enforces this in place of
            // reading children.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            // A null declared type, or one equal to XSD_TYPE, writes no xsi:type.
            if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }

            // Attributes must be written before any child content, and before the xsi:nil
            // attribute.
            encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil="true" and no children, while attributes set earlier
            // are still written.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true"); 
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    } /* FI_DKZ02_A_Typ */
} /* auszugResponse_v2 */
