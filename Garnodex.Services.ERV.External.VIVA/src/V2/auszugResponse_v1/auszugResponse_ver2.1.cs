namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1 {
    using System;
    using System.Xml;
    using System.Collections.Generic;

    using com.objsys.xbinder.runtime;
    /// <summary>
    /// Class FI_DKZ17_A_Typ.
    /// </summary>
    public class FI_DKZ17_A_Typ : DKZ17_A_Typ {
        /// <summary>
        /// Field vNR of type string mapped to attribute VNR.
        /// </summary>
        protected string vNR;

        /// <summary>
        /// Flag indicating whether field vNR is set.
        /// </summary>
        protected bool _set_vNR = false;

        /// <summary>
        /// Field aUFRECHT of type bool mapped to attribute AUFRECHT.
        /// </summary>
        protected bool aUFRECHT;

        /// <summary>
        /// Flag indicating whether field aUFRECHT is set.
        /// </summary>
        protected bool _set_aUFRECHT = false;

        /// <summary>
        /// Field mIT_FIRMA_GELOESCHT_DURCH_VNR of type string mapped to attribute MIT_FIRMA_GELOESCHT_DURCH_VNR.
        /// </summary>
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;

        /// <summary>
        /// Flag indicating whether field mIT_FIRMA_GELOESCHT_DURCH_VNR is set.
        /// </summary>
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;

        /// <summary>
        /// Field mIT_ZWL_GELOESCHT_DURCH_VNR of type string mapped to attribute MIT_ZWL_GELOESCHT_DURCH_VNR.
        /// </summary>
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// <summary>
        /// Flag indicating whether field mIT_ZWL_GELOESCHT_DURCH_VNR is set.
        /// </summary>
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

        /// <summary>
        /// Method getVNR is a member function of class FI_DKZ17_A_Typ.
        /// </summary>
        /// <returns>The string value of the property</returns>
        /// <throws>XBException thrown if the property value was not set.</throws>
        public string getVNR() {
            if (!_set_vNR) {
                string missing_field_name = "vNR";
                throw (new XBException("field "+ missing_field_name +" not set"));
            }
            return vNR;
        }

        /// <summary>
        /// Method isSetVNR is a member function of class FI_DKZ17_A_Typ.
        /// </summary>
        /// <returns>Boolean indicating whether or not the property is set.</returns>
        public bool isSetVNR() {
            return _set_vNR;
        }

        /// <summary>
        /// Method setVNR sets the value of property vNR.
        /// </summary>
        /// <param name="value">The new value for this property.</param>
        public void setVNR(string value) {
            vNR = value;
            _set_vNR = true;
        }

        /// <summary>
        /// Method setVNR marks property vNR as not being set.
        /// </summary>
        public void setVNR() {
            _set_vNR = false;
        }

        // Properties

        /// <summary>
        /// Property VNR.
        /// </summary>
        /// <remarks>
        /// Getter: Method getVNR is a member function of class FI_DKZ17_A_Typ.
        /// </remarks>
        /// <remarks>
        /// Setter: Method setVNR sets the value of property vNR.
        /// </remarks>
        public string VNR {
            get {
                if (!_set_vNR) {
                    string missing_field_name = "vNR";
                    throw (new XBException("field "+ missing_field_name +" not set"));
                }
                return vNR;
            }
            set {
                vNR = value;
                _set_vNR = true;
            }
        }

        /// <summary>
        /// Method getAUFRECHT is a member function of class FI_DKZ17_A_Typ.
        /// </summary>
        /// <returns>The bool value of the property</returns>
        /// <throws>XBException thrown if the property value was not set.</throws>
        public bool getAUFRECHT() {
            if (!_set_aUFRECHT) {
                string missing_field_name = "aUFRECHT";
                throw (new XBException("field "+ missing_field_name +" not set"));
            }
            return aUFRECHT;
        }

        /// <summary>
        /// Method isSetAUFRECHT is a member function of class FI_DKZ17_A_Typ.
        /// </summary>
        /// <returns>Boolean indicating whether or not the property is set.</returns>
        public bool isSetAUFRECHT() {
            return _set_aUFRECHT;
        }

        /// <summary>
        /// Method setAUFRECHT sets the value of property aUFRECHT.
        /// </summary>
        /// <param name="value">The new value for this property.</param>
        public void setAUFRECHT(bool value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }

        /// <summary>
        /// Method setAUFRECHT marks property aUFRECHT as not being set.
        /// </summary>
        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }

        /// <summary>
        /// Property AUFRECHT.
        /// </summary>
        /// <remarks>
        /// Getter: Method getAUFRECHT is a member function of class FI_DKZ17_A_Typ.
        /// </remarks>
        /// <remarks>
        /// Setter: Method setAUFRECHT sets the value of property aUFRECHT.
        /// </remarks>
        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) {
                    string missing_field_name = "aUFRECHT";
                    throw (new XBException("field "+ missing_field_name +" not set"));
                }
                return aUFRECHT;
            }
            set {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }

        /// <summary>
        /// Method getMIT_FIRMA_GELOESCHT_DURCH_VNR is a member function of class FI_DKZ17_A_Typ.
        /// </summary>
        /// <returns>The string value of the property</returns>
        /// <throws>XBException thrown if the property value was not set.</throws>
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string missing_field_name = "mIT_FIRMA_GELOESCHT_DURCH_VNR";
                throw (new XBException("field "+ missing_field_name +" not set"));
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        /// <summary>
        /// Method isSetMIT_FIRMA_GELOESCHT_DURCH_VNR is a member function of class FI_DKZ17_A_Typ.
        /// </summary>
        /// <returns>Boolean indicating whether or not the property is set.</returns>
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        /// <summary>
        /// Method setMIT_FIRMA_GELOESCHT_DURCH_VNR sets the value of property mIT_FIRMA_GELOESCHT_DURCH_VNR.
        /// </summary>
        /// <param name="value">The new value for this property.</param>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        /// <summary>
        /// Method setMIT_FIRMA_GELOESCHT_DURCH_VNR marks property mIT_FIRMA_GELOESCHT_DURCH_VNR as not being set.
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        /// <summary>
        /// Property MIT_FIRMA_GELOESCHT_DURCH_VNR.
        /// </summary>
        /// <remarks>
        /// Getter: Method getMIT_FIRMA_GELOESCHT_DURCH_VNR is a member function of class FI_DKZ17_A_Typ.
        /// </remarks>
        /// <remarks>
        /// Setter: Method setMIT_FIRMA_GELOESCHT_DURCH_VNR sets the value of property mIT_FIRMA_GELOESCHT_DURCH_VNR.
        /// </remarks>
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                    string missing_field_name = "mIT_FIRMA_GELOESCHT_DURCH_VNR";
                    throw (new XBException("field "+ missing_field_name +" not set"));
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Method getMIT_ZWL_GELOESCHT_DURCH_VNR is a member function of class FI_DKZ17_A_Typ.
        /// </summary>
        /// <returns>The string value of the property</returns>
        /// <throws>XBException thrown if the property value was not set.</throws>
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string missing_field_name = "mIT_ZWL_GELOESCHT_DURCH_VNR";
                throw (new XBException("field "+ missing_field_name +" not set"));
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        /// <summary>
        /// Method isSetMIT_ZWL_GELOESCHT_DURCH_VNR is a member function of class FI_DKZ17_A_Typ.
        /// </summary>
        /// <returns>Boolean indicating whether or not the property is set.</returns>
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        /// <summary>
        /// Method setMIT_ZWL_GELOESCHT_DURCH_VNR sets the value of property mIT_ZWL_GELOESCHT_DURCH_VNR.
        /// </summary>
        /// <param name="value">The new value for this property.</param>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        /// <summary>
        /// Method setMIT_ZWL_GELOESCHT_DURCH_VNR marks property mIT_ZWL_GELOESCHT_DURCH_VNR as not being set.
        /// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        /// <summary>
        /// Property MIT_ZWL_GELOESCHT_DURCH_VNR.
        /// </summary>
        /// <remarks>
        /// Getter: Method getMIT_ZWL_GELOESCHT_DURCH_VNR is a member function of class FI_DKZ17_A_Typ.
        /// </remarks>
        /// <remarks>
        /// Setter: Method setMIT_ZWL_GELOESCHT_DURCH_VNR sets the value of property mIT_ZWL_GELOESCHT_DURCH_VNR.
        /// </remarks>
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                    string missing_field_name = "mIT_ZWL_GELOESCHT_DURCH_VNR";
                    throw (new XBException("field "+ missing_field_name +" not set"));
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Method validateAttrs is a member function of class FI_DKZ17_A_Typ.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// Method decodeAttr is a member function of class FI_DKZ17_A_Typ.
        /// This method decodes an attribute value for the represented element.
        /// </summary>
        /// <param name="name"> is the local name of the attribute.</param>
        /// <param name="ns"> is the namespace of the attribute.</param>
        /// <param name="prefix"> is the prefix used for the attribute in the XML instance.</param>
        /// <param name="text"> is a copy of the text of the XML txttribute.</param>
        /// <param name="_attrPresenceFlags"> is a bool array for the attributes which, 
        /// for each attribute, is  used to indicate the presence of an attributes.</param>
        /// <returns> A bool indicating whether a valid attributes was decoded.  If it returns false, the calling decodeAttr 
        /// should attempt to decode the attributes.</returns>
        /// <exception cref= XBException thrown for any error.>
        protected override bool decodeAttr(string name,  
                                             string ns,
                                             string prefix,
                                             string text,
                                             bool[]  _attrPresenceFlags,
                                             XBContext xbContext) {
            // Each attribute is matched on both local name and namespace, so an attribute with the
            // right name in another namespace is passed to the base class.
            if (name.CompareTo("VNR")==0 && 
                     ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0) {
                // VNR is stored exactly as read, with no whitespace handling, so surrounding
                // spaces in the attribute survive into the field.
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if (name.CompareTo("AUFRECHT")==0 && 
                     ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0) {
                // Whitespace is collapsed before parsing so that padding like " true " inside the
                // attribute value still parses as a boolean.
                text = XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT= XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")==0 && 
                     ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")==0 && 
                     ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // An attribute that none of this type's own checks claim goes to the base class next,
            // so the base class's attributes still decode for this derived type.
            if(base.decodeAttr(name,
                                    ns,
                                    prefix,
                                    text,
                                    _attrPresenceFlags,
                                    xbContext)) {
                return true;
            }
            // Returning false tells the caller that neither this type nor its base recognised the
            // attribute. The caller in decode ignores the result, so unknown attributes are
            // dropped without an error.
            return false;
        }

        /// <summary>
        /// Method encodeAttrs is a member function of class FI_DKZ17_A_Typ.
        /// This method encodes the attributes of the represented element.
        /// </summary>
        /// <param name="encoder"> is used to encode the xml.</param>
        /// <param name="xbContext"> is the encoding context.</param>
        /// <exception cref= XBException thrown for any error.>
        protected override void encodeAttrs(XBXmlEncoder encoder,
                                       XBContext xbContext) {
            // The base attributes are written first, so in the output they come before VNR and the
            // other attributes declared here.
            base.encodeAttrs(encoder, xbContext);

            // An attribute is written only when its set flag is true. A field that was unset, or
            // never decoded, leaves no attribute at all, not an empty one.
            if (_set_vNR) {
                String stringValue_attr = this.vNR;
                encoder.encodeAttr("VNR",
                                _auszugResponse_v1.NS_URI,
                                _auszugResponse_v1.NS_PREFIX,
                                stringValue_attr);
            }
            if (_set_aUFRECHT) {
                // bool.ToString() gives "True" or "False". Lower-casing it produces "true" or
                // "false", which matches the lexical form that parseBoolean reads back.
                String stringValue_attr = this.aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT",
                                _auszugResponse_v1.NS_URI,
                                _auszugResponse_v1.NS_PREFIX,
                                stringValue_attr);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                String stringValue_attr = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",
                                _auszugResponse_v1.NS_URI,
                                _auszugResponse_v1.NS_PREFIX,
                                stringValue_attr);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                String stringValue_attr = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",
                                _auszugResponse_v1.NS_URI,
                                _auszugResponse_v1.NS_PREFIX,
                                stringValue_attr);
            }
        }

        /// <summary>
        /// Method decodeContent is a member function of class FI_DKZ17_A_Typ.
        /// </summary>
        /// <returns> Returns a bool indicating whether this is the last element for the containing sequence. 
        /// If it returns false, the calling decode method should attempt to decode the next element.</returns>
        /// <exception cref= XBException thrown for any error.>
        protected override bool decodeContent( System.Xml.XmlTextReader  reader,
                                                XBContext xbContext,
                                                bool decodeAllContent) {
             // The base content is decoded with decodeAllContent false, so the base does not throw
             // on trailing elements itself. This type decides that instead, because it adds no
             // content of its own.
             bool result = base.decodeContent(reader, xbContext, false);

            // When the caller expects the whole content and the base stopped while still
            // positioned on an element, that element does not belong to this type and is reported
            // as unexpected.
            if (decodeAllContent && result) {
                throw (XBUnexpectedElementException) new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return result;
        }


        /// <summary>
        /// Method encodeContent is a member function of class FI_DKZ17_A_Typ.
        /// This method encodes the content of the element.  
        /// </summary>
        /// <exception cref= XBException thrown for any error.>
        protected override void encodeContent(XBXmlEncoder encoder, 
                                               XBContext xbContext) {
             // This type declares no child elements, so its content is exactly the base content.
             base.encodeContent(encoder, xbContext);
        }///<summary>
	    ///Method decode is a member function of class FI_DKZ17_A_Typ.  The
	    ///<code>decode</code> method decodes an instance of the FI_DKZ17_A_Typ type
	    ///from the supplied <code> XmlTextReader </code>.
	    ///</summary>
        public override void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

            // Namespace declarations are taken from the start tag before the attributes are read,
            // so prefixes used by the attributes can be resolved.
            this.decodeNamespaces(reader);
            // Emptiness has to be recorded while the reader is still on the start tag. Moving to
            // the attributes later changes the reader's node, and decodeContent relies on this
            // flag to avoid reading past an empty element.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            /* decode this object's attributes */
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                    // Schema-instance attributes such as xsi:type or xsi:nil, and namespace
                    // declarations, are control attributes rather than data, so they are skipped
                    // here.
                    if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0 ||
                        ns.CompareTo("http://www.w3.org/2000/xmlns/")==0) {
                        continue;
                    }

                    // A null presence array is passed, so decodeAttr must not write to it.
                    // validateAttrs also receives null and does nothing with it.
                    decodeAttr(name, ns, prefix, value, null, xbContext);
            }
            validateAttrs(null);

            // A nilled element must have no content. The assertion rejects any content, and
            // content decoding is skipped altogether.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            this.decodeContent(reader, xbContext, true);
        }
	    ///<summary>
	    ///Method encode is a member function of class FI_DKZ17_A_Typ. The
	    ///<code>encode</code> method encodes this element as XML using the supplied
	    ///<code>XBXmlEncodeer</code>.
	    ///</summary>
        public override void  encode( XBXmlEncoder encoder, 
                                 XBContext xbContext,
                                 XBQualifiedName elemDeclType, 
                                 bool ignoreContent) {

            this.encodeNamespaces(encoder);

            // xsi:type is written only when the declared element type differs from this type, so
            // the reader's createObject can rebuild the derived class.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
           
            encodeAttrs(encoder, xbContext);

            // When content is ignored, the element is marked xsi:nil="true" after its attributes
            // and before any content. The attributes are still written.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            this.encodeContent(encoder, xbContext);
        }///<summary>
	    ///Constructor FI_DKZ17_A_Typ is the default constructor for the
	    ///FI_DKZ17_A_Typ class.
	    ///</summary>
        public FI_DKZ17_A_Typ() : base() {
        }

        /// <summary>
        /// Field XSD_TYPE.
        /// </summary>
        /// <remarks>
        /// The XSD_TYPE field has the following value:
        /// <code>
        /// ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse:FI_DKZ17_A_Typ
        /// </code>
        /// </remarks>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ17_A_Typ");

    }/// <summary>
    /// Class DKZ20_A_Typ.
    /// </summary>
    public class DKZ20_A_Typ : XBComplexType {
        /// <summary>
        /// Flag indicating whether the decoded element is empty.
        /// </summary>
        protected bool elementEmpty = false;

        /// <summary>
        /// Field wHR of type string mapped to element WHR.
        /// </summary>
        protected string  wHR;

        /// <summary>
        /// Flag indicating whether field wHR is set.
        /// </summary>
        protected bool _set_wHR = false;

        /// <summary>
        /// Field kAPITAL of type decimal mapped to element KAPITAL.
        /// </summary>
        protected decimal  kAPITAL;

        /// <summary>
        /// Flag indicating whether field kAPITAL is set.
        /// </summary>
        protected bool _set_kAPITAL = false;

        /// <summary>
        /// Field pRIVILEG of type bool mapped to element PRIVILEG.
        /// </summary>
        protected bool  pRIVILEG;

        /// <summary>
        /// Flag indicating whether field pRIVILEG is set.
        /// </summary>
        protected bool _set_pRIVILEG = false;

        /// <summary>
        /// Field gSMIN of type string mapped to element GSMIN.
        /// </summary>
        protected string  gSMIN;

        /// <summary>
        /// Flag indicating whether field gSMIN is set.
        /// </summary>
        protected bool _set_gSMIN = false;

        /// <summary>
        /// Field zAHLBAR of type array Of string mapped to element ZAHLBAR.
        /// This field is an array containing all occurrences of the element ZAHLBAR.
        /// </summary>
        protected System.Collections.Generic.IList<string> zAHLBAR;

        /// <summary>
        /// Field tEXT of type array Of string mapped to element TEXT.
        /// This field is an array containing all occurrences of the element TEXT.
        /// </summary>
        protected System.Collections.Generic.IList<string> tEXT;

        /// <summary>
        /// Method createObject type gets objects by xsi:type.
        /// </summary>
        /// <param name="type"> of type XBQualifiedName that represents the type of the required object.</param>
        /// <returns>Returns the class object.</returns>
        /// <exception cref="XBValidationException.RELEASE"> if the type is not recognized.</exception>
        public static DKZ20_A_Typ  createObject(XBQualifiedName type) {
            // A missing xsi:type, or this type's own name, yields the base class. Only the derived
            // type name is recognised besides that, and any other name throws.
            if (type == null || type.equals(XSD_TYPE)) {
                return(new DKZ20_A_Typ());
            } else if (type.equals(FI_DKZ20_A_Typ.XSD_TYPE)) {
                return(new FI_DKZ20_A_Typ());
            } else {
                throw new XBValidationException("unknown type:" + type); 
            }
        }

        /// <summary>
        /// Qualified names of the child elements WHR to TEXT.
        /// This field is used to validate the particles in this type.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "WHR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KAPITAL"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PRIVILEG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "GSMIN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZAHLBAR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT")
        };

        /// <summary>
        /// Method getWHR is a member function of class DKZ20_A_Typ.
        /// </summary>
        /// <returns>The string value of the property</returns>
        /// <throws>XBException thrown if the property value was not set.</throws>
        public string getWHR() {
            if (!_set_wHR) {
                string missing_field_name = "wHR";
                throw (new XBException("field "+ missing_field_name +" not set"));
            }
            return wHR;
        }

        /// <summary>
        /// Method isSetWHR is a member function of class DKZ20_A_Typ.
        /// </summary>
        /// <returns>Boolean indicating whether or not the property is set.</returns>
        public bool isSetWHR() {
            return _set_wHR;
        }

        /// <summary>
        /// Method setWHR sets the value of property wHR.
        /// </summary>
        /// <param name="value">The new value for this property.</param>
        public void setWHR(string value) {
            wHR = value;
            _set_wHR = true;
        }

        /// <summary>
        /// Method setWHR marks property wHR as not being set.
        /// </summary>
        public void setWHR() {
            _set_wHR = false;
        }

        // Properties

        /// <summary>
        /// Property WHR.
        /// </summary>
        /// <remarks>
        /// Getter: Method getWHR is a member function of class DKZ20_A_Typ.
        /// </remarks>
        /// <remarks>
        /// Setter: Method setWHR sets the value of property wHR.
        /// </remarks>
        public string WHR {
            get {
                if (!_set_wHR) {
                    string missing_field_name = "wHR";
                    throw (new XBException("field "+ missing_field_name +" not set"));
                }
                return wHR;
            }
            set {
                wHR = value;
                _set_wHR = true;
            }
        }

        /// <summary>
        /// Method getKAPITAL is a member function of class DKZ20_A_Typ.
        /// </summary>
        /// <returns>The decimal value of the property</returns>
        /// <throws>XBException thrown if the property value was not set.</throws>
        public decimal getKAPITAL() {
            if (!_set_kAPITAL) {
                string missing_field_name = "kAPITAL";
                throw (new XBException("field "+ missing_field_name +" not set"));
            }
            return kAPITAL;
        }

        /// <summary>
        /// Method isSetKAPITAL is a member function of class DKZ20_A_Typ.
        /// </summary>
        /// <returns>Boolean indicating whether or not the property is set.</returns>
        public bool isSetKAPITAL() {
            return _set_kAPITAL;
        }

        /// <summary>
        /// Method setKAPITAL sets the value of property kAPITAL.
        /// </summary>
        /// <param name="value">The new value for this property.</param>
        public void setKAPITAL(decimal value) {
            kAPITAL = value;
            _set_kAPITAL = true;
        }

        /// <summary>
        /// Method setKAPITAL marks property kAPITAL as not being set.
        /// </summary>
        public void setKAPITAL() {
            _set_kAPITAL = false;
        }

        /// <summary>
        /// Property KAPITAL.
        /// </summary>
        /// <remarks>
        /// Getter: Method getKAPITAL is a member function of class DKZ20_A_Typ.
        /// </remarks>
        /// <remarks>
        /// Setter: Method setKAPITAL sets the value of property kAPITAL.
        /// </remarks>
        public decimal KAPITAL {
            get {
                if (!_set_kAPITAL) {
                    string missing_field_name = "kAPITAL";
                    throw (new XBException("field "+ missing_field_name +" not set"));
                }
                return kAPITAL;
            }
            set {
                kAPITAL = value;
                _set_kAPITAL = true;
            }
        }

        /// <summary>
        /// Method getPRIVILEG is a member function of class DKZ20_A_Typ.
        /// </summary>
        /// <returns>The bool value of the property</returns>
        /// <throws>XBException thrown if the property value was not set.</throws>
        public bool getPRIVILEG() {
            if (!_set_pRIVILEG) {
                string missing_field_name = "pRIVILEG";
                throw (new XBException("field "+ missing_field_name +" not set"));
            }
            return pRIVILEG;
        }

        /// <summary>
        /// Method isSetPRIVILEG is a member function of class DKZ20_A_Typ.
        /// </summary>
        /// <returns>Boolean indicating whether or not the property is set.</returns>
        public bool isSetPRIVILEG() {
            return _set_pRIVILEG;
        }

        /// <summary>
        /// Method setPRIVILEG sets the value of property pRIVILEG.
        /// </summary>
        /// <param name="value">The new value for this property.</param>
        public void setPRIVILEG(bool value) {
            pRIVILEG = value;
            _set_pRIVILEG = true;
        }

        /// <summary>
        /// Method setPRIVILEG marks property pRIVILEG as not being set.
        /// </summary>
        public void setPRIVILEG() {
            _set_pRIVILEG = false;
        }

        /// <summary>
        /// Property PRIVILEG.
        /// </summary>
        /// <remarks>
        /// Getter: Method getPRIVILEG is a member function of class DKZ20_A_Typ.
        /// </remarks>
        /// <remarks>
        /// Setter: Method setPRIVILEG sets the value of property pRIVILEG.
        /// </remarks>
        public bool PRIVILEG {
            get {
                if (!_set_pRIVILEG) {
                    string missing_field_name = "pRIVILEG";
                    throw (new XBException("field "+ missing_field_name +" not set"));
                }
                return pRIVILEG;
            }
            set {
                pRIVILEG = value;
                _set_pRIVILEG = true;
            }
        }

        /// <summary>
        /// Method getGSMIN is a member function of class DKZ20_A_Typ.
        /// </summary>
        /// <returns>The string value of the property</returns>
        /// <throws>XBException thrown if the property value was not set.</throws>
        public string getGSMIN() {
            if (!_set_gSMIN) {
                string missing_field_name = "gSMIN";
                throw (new XBException("field "+ missing_field_name +" not set"));
            }
            return gSMIN;
        }

        /// <summary>
        /// Method isSetGSMIN is a member function of class DKZ20_A_Typ.
        /// </summary>
        /// <returns>Boolean indicating whether or not the property is set.</returns>
        public bool isSetGSMIN() {
            return _set_gSMIN;
        }

        /// <summary>
        /// Method setGSMIN sets the value of property gSMIN.
        /// </summary>
        /// <param name="value">The new value for this property.</param>
        public void setGSMIN(string value) {
            gSMIN = value;
            _set_gSMIN = true;
        }

        /// <summary>
        /// Method setGSMIN marks property gSMIN as not being set.
        /// </summary>
        public void setGSMIN() {
            _set_gSMIN = false;
        }

        /// <summary>
        /// Property GSMIN.
        /// </summary>
        /// <remarks>
        /// Getter: Method getGSMIN is a member function of class DKZ20_A_Typ.
        /// </remarks>
        /// <remarks>
        /// Setter: Method setGSMIN sets the value of property gSMIN.
        /// </remarks>
        public string GSMIN {
            get {
                if (!_set_gSMIN) {
                    string missing_field_name = "gSMIN";
                    throw (new XBException("field "+ missing_field_name +" not set"));
                }
                return gSMIN;
            }
            set {
                gSMIN = value;
                _set_gSMIN = true;
            }
        }

        /// <summary>
        /// Method getZAHLBAR is a member function of class DKZ20_A_Typ.
        /// </summary>
        /// <returns> A IList of type string with 0 (i.e. empty list) to unbounded number of items.</returns>
        public System.Collections.Generic.IList<string> getZAHLBAR() {
            // The list is created lazily on read, so a plain read makes isSetZAHLBAR return true
            // afterwards even if nothing was added.
            if (zAHLBAR ==null) {
                zAHLBAR = new System.Collections.Generic.List<string>();
            }
            return zAHLBAR;
        }

        /// <summary>
        /// Method isSetZAHLBAR is a member function of class DKZ20_A_Typ.
        /// This method checks whether any ZAHLBAR
        /// element was added to the object.
        /// </summary>
        public bool isSetZAHLBAR() {
            // This checks for a non-null list, not a non-empty one. After any decode the list is
            // always non-null, even when no ZAHLBAR elements were present.
            return zAHLBAR != null;
        }

        /// <summary>
        /// Method unsetZAHLBAR is a member function of class DKZ20_A_Typ.
        /// This method explicitly unsets all ZAHLBAR element by
        /// setting the value of the IList of type string to null.
        /// </summary>
        public void unsetZAHLBAR() {
            // A null list writes no ZAHLBAR elements. An empty list also writes none, so the two
            // differ only in what isSetZAHLBAR reports.
            zAHLBAR = null;
        }

        /// <summary>
        /// Property ZAHLBAR.
        /// </summary>
        /// <remarks>
        /// Getter: Property ZAHLBAR w/ 0 to unbounded occurrences is a member of class DKZ20_A_Typ.
        /// </remarks>
        public System.Collections.Generic.IList<string> ZAHLBAR {
            get {
                if (zAHLBAR ==null) {
                    zAHLBAR = new System.Collections.Generic.List<string>();
                }
                return zAHLBAR;
            }
        }

        /// <summary>
        /// Method getTEXT is a member function of class DKZ20_A_Typ.
        /// </summary>
        /// <returns> A IList of type string with 0 (i.e. empty list) to unbounded number of items.</returns>
        public System.Collections.Generic.IList<string> getTEXT() {
            // As with ZAHLBAR, reading through the getter creates an empty list, which makes
            // isSetTEXT return true afterwards.
            if (tEXT ==null) {
                tEXT = new System.Collections.Generic.List<string>();
            }
            return tEXT;
        }

        /// <summary>
        /// Method isSetTEXT is a member function of class DKZ20_A_Typ.
        /// This method checks whether any TEXT
        /// element was added to the object.
        /// </summary>
        public bool isSetTEXT() {
            // This checks for a non-null list, not a non-empty one. Decoding always assigns a
            // list.
            return tEXT != null;
        }

        /// <summary>
        /// Method unsetTEXT is a member function of class DKZ20_A_Typ.
        /// This method explicitly unsets all TEXT element by
        /// setting the value of the IList of type string to null.
        /// </summary>
        public void unsetTEXT() {
            tEXT = null;
        }

        /// <summary>
        /// Property TEXT.
        /// </summary>
        /// <remarks>
        /// Getter: Property TEXT w/ 0 to unbounded occurrences is a member of class DKZ20_A_Typ.
        /// </remarks>
        public System.Collections.Generic.IList<string> TEXT {
            get {
                if (tEXT ==null) {
                    tEXT = new System.Collections.Generic.List<string>();
                }
                return tEXT;
            }
        }

        /// <summary>
        /// Method validateAttrs is a member function of class DKZ20_A_Typ.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Method decodeAttr is a member function of class DKZ20_A_Typ.
        /// This method decodes an attribute value for the represented element.
        /// </summary>
        /// <param name="name"> is the local name of the attribute.</param>
        /// <param name="ns"> is the namespace of the attribute.</param>
        /// <param name="prefix"> is the prefix used for the attribute in the XML instance.</param>
        /// <param name="text"> is a copy of the text of the XML txttribute.</param>
        /// <param name="_attrPresenceFlags"> is a bool array for the attributes which, 
        /// for each attribute, is  used to indicate the presence of an attributes.</param>
        /// <returns> A bool indicating whether a valid attributes was decoded.  If it returns false, the calling decodeAttr 
        /// should attempt to decode the attributes.</returns>
        /// <exception cref= XBException thrown for any error.>
        protected virtual bool decodeAttr(string name,  
                                             string ns,
                                             string prefix,
                                             string text,
                                             bool[]  _attrPresenceFlags,
                                             XBContext xbContext) {
            return false;
        }

        /// <summary>
        /// Method encodeAttrs is a member function of class DKZ20_A_Typ.
        /// This method encodes the attributes of the represented element.
        /// </summary>
        /// <param name="encoder"> is used to encode the xml.</param>
        /// <exception cref= XBException thrown for any error.>
        protected virtual void encodeAttrs(XBXmlEncoder encoder,
                                           XBContext xbContext) {
        }


        /// <summary>
        /// Method decodeContent is a member function of class DKZ20_A_Typ.
        /// </summary>
        /// <returns> Returns a bool indicating whether this is the last element for the containing sequence. 
        /// If it returns false, the calling decode method should attempt to decode the next element.</returns>
        /// <exception cref= XBException thrown for any error.>
        protected virtual bool decodeContent( System.Xml.XmlTextReader  reader,
                                                XBContext xbContext,
                                                bool decodeAllContent) {
            try {
                bool more;

                // For a self-closing element the reader has no children to visit, so the decoder
                // must not advance. Advancing would consume siblings that belong to the parent.
                if (elementEmpty) {
                    more = false;
                }
                else {
                    more = XMLStreamHelper.moveToContentElement(reader);
                }

                String localName = null;
                String childns = null;

                if (more) {
                    localName = reader.LocalName;
                childns = reader.NamespaceURI;

                // Every child is optional. If the element under the reader does not match the
                // expected name, that field is left unset and matching moves on to the next
                // particle, with the reader not advanced.
                if (more && XBQualifiedName.namesMatch(particleInfo[0], childns, localName)) {

                    xbContext.decodeSchemaLocationAttrs(reader);
                
                    // ReadString takes the text content and leaves the reader at the end tag.
                    // moveToContentElement then advances to the next start element.
                    string childValue_WHR = reader.ReadString();

                    this.wHR = childValue_WHR; 
                    this._set_wHR = true;

                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        localName = reader.LocalName;
                        childns = reader.NamespaceURI;
                    }
                }

                if (more && XBQualifiedName.namesMatch(particleInfo[1], childns, localName)) {

                    xbContext.decodeSchemaLocationAttrs(reader);
                
                    string childValue_KAPITAL = reader.ReadString();
                    // The decimal and boolean children are whitespace-collapsed before parsing.
                    // The string children WHR and GSMIN are kept verbatim.
                    childValue_KAPITAL = XBSimpleType.whitespaceCollapse(childValue_KAPITAL);

                    // parseDecimal is expected to throw for text that is not a valid decimal, so a
                    // malformed KAPITAL aborts the whole decode.
                    this.kAPITAL = XBSimpleType.parseDecimal(childValue_KAPITAL);
                    this._set_kAPITAL = true;

                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        localName = reader.LocalName;
                        childns = reader.NamespaceURI;
                    }
                }

                if (more && XBQualifiedName.namesMatch(particleInfo[2], childns, localName)) {

                    xbContext.decodeSchemaLocationAttrs(reader);
                
                    string childValue_PRIVILEG = reader.ReadString();
                    childValue_PRIVILEG = XBSimpleType.whitespaceCollapse(childValue_PRIVILEG);

                    this.pRIVILEG = XBSimpleType.parseBoolean(childValue_PRIVILEG);
                    this._set_pRIVILEG = true;

                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        localName = reader.LocalName;
                        childns = reader.NamespaceURI;
                    }
                }

                if (more && XBQualifiedName.namesMatch(particleInfo[3], childns, localName)) {

                    xbContext.decodeSchemaLocationAttrs(reader);
                
                    string childValue_GSMIN = reader.ReadString();

                    this.gSMIN = childValue_GSMIN; 
                    this._set_gSMIN = true;

                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more) {
                        localName = reader.LocalName;
                        childns = reader.NamespaceURI;
                    }
                }
                // current_item counts the decoded items but is not read anywhere. The list itself
                // holds the items.
                int current_item = 0;
                // The list is replaced rather than appended to, so decoding into a reused object
                // discards any earlier ZAHLBAR values. It also makes the list non-null even when
                // there are no matches.
                zAHLBAR = new System.Collections.Generic.List<string>();
                if (more) {
                    // This consumes consecutive ZAHLBAR elements until a different name appears.
                    // For example, three ZAHLBAR elements followed by a TEXT leave three items in
                    // the list, with the reader on the TEXT element.
                    while(XBQualifiedName.namesMatch(particleInfo[4], childns, localName)) {

                        xbContext.decodeSchemaLocationAttrs(reader);

                        string childValue_ZAHLBAR = reader.ReadString();

                zAHLBAR.Add(childValue_ZAHLBAR);
                     current_item++;

                        more = XMLStreamHelper.moveToContentElement(reader);
                        // If the reader reaches the parent's end, the loop stops before reading a
                        // name, so the name check never runs against a stale node.
                        if (!more) {
                            break;
                        }
                        localName = reader.LocalName;
                childns = reader.NamespaceURI;
                    }
                }
                current_item = 0;
                // A fresh TEXT list is always assigned, just as for ZAHLBAR.
                tEXT = new System.Collections.Generic.List<string>();
                if (more) {
                    while(XBQualifiedName.namesMatch(particleInfo[5], childns, localName)) {

                        xbContext.decodeSchemaLocationAttrs(reader);

                        string childValue_TEXT = reader.ReadString();

                tEXT.Add(childValue_TEXT);
                     current_item++;

                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more) {
                            break;
                        }
                        localName = reader.LocalName;
                childns = reader.NamespaceURI;
                    }
                }

                // Any element left after TEXT is out of order or unknown. When the full content is
                // required this is an error. Otherwise it is left for the caller, such as a
                // derived class.
                if (decodeAllContent && more) {
                    throw (XBUnexpectedElementException) new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                }

                // A return value of true means the reader is positioned on an element this type
                // did not consume.
                return more;
            } catch (XmlException ex) {
                // XmlException is wrapped in XBException so callers handle one exception type. The
                // original is kept as the inner exception.
                throw (XBException) new XBException(ex.ToString(), ex);
            }
        }


        /// <summary>
        /// Method encodeContent is a member function of class DKZ20_A_Typ.
        /// This method encodes the content of the element.  
        /// </summary>
        /// <exception cref= XBException thrown for any error.>
        protected virtual void encodeContent(XBXmlEncoder encoder, 
                                               XBContext xbContext) {
            

            if (_set_wHR) {
                encoder.encodeStartElement("WHR",
                           _auszugResponse_v1.NS_URI,
                                             _auszugResponse_v1.NS_PREFIX);
                // The string children are written through encodeChars, which escapes markup
                // characters. The numeric and boolean children use the non-escaping variant,
                // because their text comes only from formatting.
                String stringValue = wHR;
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();
            }

            if (_set_kAPITAL) {
                encoder.encodeStartElement("KAPITAL",
                           _auszugResponse_v1.NS_URI,
                                             _auszugResponse_v1.NS_PREFIX);
                // Zero is written as the literal "0", which avoids whatever form formatDecimal
                // would give for zero. Non-zero values are formatted with the numeric arguments
                // 20, 4, 0 and 0, which are passed through unexplained.
                String stringValue = kAPITAL != 0? XBSimpleType.formatDecimal(kAPITAL, 20, 4, 0, 0, false,false,false): "0";
                encoder.encodeCharsNoEscaping(stringValue);
                encoder.encodeEndElement();
            }

            if (_set_pRIVILEG) {
                encoder.encodeStartElement("PRIVILEG",
                           _auszugResponse_v1.NS_URI,
                                             _auszugResponse_v1.NS_PREFIX);
                // The value is lower-cased so that the output is "true" or "false", the form that
                // parseBoolean accepts when it is read back.
                String stringValue = pRIVILEG.ToString().ToLower();
                encoder.encodeCharsNoEscaping(stringValue);
                encoder.encodeEndElement();
            }

            if (_set_gSMIN) {
                encoder.encodeStartElement("GSMIN",
                           _auszugResponse_v1.NS_URI,
                                             _auszugResponse_v1.NS_PREFIX);
                String stringValue = gSMIN;
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();
            }

            // Each list item becomes its own element, in list order. The elements follow the same
            // fixed sequence that decodeContent expects, so the encoded output can be decoded
            // again.
            if (zAHLBAR !=null) {
                foreach(string item in zAHLBAR) {
                    encoder.encodeStartElement("ZAHLBAR",
                       _auszugResponse_v1.NS_URI,
                                             _auszugResponse_v1.NS_PREFIX);
                    String stringValue = item;
                    encoder.encodeChars(stringValue);
                    encoder.encodeEndElement();
                }
            }

            if (tEXT !=null) {
                foreach(string item in tEXT) {
                    encoder.encodeStartElement("TEXT",
                       _auszugResponse_v1.NS_URI,
                                             _auszugResponse_v1.NS_PREFIX);
                    String stringValue = item;
                    encoder.encodeChars(stringValue);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Method decode is a member function of class DKZ20_A_Typ.  The
        /// <code>decode</code> method decodes an instance of the DKZ20_A_Typ type
        /// from the supplied <code> XmlTextReader </code>.
        /// </summary>
        public virtual void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

            this.decodeNamespaces(reader);
            // This is captured on the start tag before the attribute loop moves the reader.
            // decodeContent depends on it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            /* decode this object's attributes */
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                    if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0 ||
                        ns.CompareTo("http://www.w3.org/2000/xmlns/")==0) {
                        continue;
                    }

                    // The result is ignored, so attributes this type does not know are silently
                    // dropped.
                    decodeAttr(name, ns, prefix, value, null, xbContext);
            }
            validateAttrs(null);

            // With nil, any content is rejected and the fields keep their defaults.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            this.decodeContent(reader, xbContext, true);
        }
        /// <summary>
        /// Method encode is a member function of class DKZ20_A_Typ. The
        /// <code>encode</code> method encodes this element as XML using the supplied
        /// <code>XBXmlEncodeer</code>.
        /// </summary>
        public virtual void  encode( XBXmlEncoder encoder, 
                                 XBContext xbContext,
                                 XBQualifiedName elemDeclType, 
                                 bool ignoreContent) {

            this.encodeNamespaces(encoder);

            // The type is written only when it differs from the declared element type. A reader
            // that sees no xsi:type builds the base class through createObject.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
           
            encodeAttrs(encoder, xbContext);

            if (ignoreContent) {
                // The nil marker is written as an attribute, so it must come before any content is
                // encoded.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            this.encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Constructor DKZ20_A_Typ is the default constructor for the
        /// DKZ20_A_Typ class.
        /// </summary>
        public DKZ20_A_Typ() : base() {
        }

        /// <summary>
        /// Field XSD_TYPE.
        /// </summary>
        /// <remarks>
        /// The XSD_TYPE field has the following value:
        /// <code>
        /// ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse:DKZ20_A_Typ
        /// </code>
        /// </remarks>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","DKZ20_A_Typ");

    }        
}
