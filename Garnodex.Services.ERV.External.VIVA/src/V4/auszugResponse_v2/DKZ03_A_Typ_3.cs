namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    using com.objsys.xbinder.runtime;
    using System;
    using System.Xml;


    /// \~English
    /// <summary><para><remarks><para>Java class "DKZ03_A.Typ_3.java" generated from Schema Definition File</para>
    /// <para>NameSpace: ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse </para>
    /// <para>If ZUSTELLANWEISUNG is to optional, then always set field ZUSTELLANWEISUNG or specify call explicitly the method setZUSTELLANWEISUNG()<para>If STRASSE is to optional, then always set field STRASSE or specify call explicitly the method setSTRASSE()<para>If HAUSNUMMER is to optional, then always set field HAUSNUMMER or specify call explicitly the method setHAUSNUMMER()<para>If STIEGE is to optional, then always set field STIEGE or specify call explicitly the method setSTIEGE()<para>If TUERNUMMER is to optional, then always set field TUERNUMMER or specify call explicitly the method setTUERNUMMER()</para>
    /// </remarks>
    /// </para></summary> 
    public class DKZ03_A_Typ_3
    {
        /// <summary>
        /// Unlike FI_DKZ02_A_Typ, this type has no attributes and no empty or nil handling. decode
        /// and encode cover only the five child elements.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "DKZ03_A_Typ_3" );
        /// <summary>
        /// Element names in the fixed sequence order ZUSTELLANWEISUNG, STRASSE, HAUSNUMMER, STIEGE,
        /// TUERNUMMER; decode relies on this order.
        /// </summary>
        protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZUSTELLANWEISUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "STRASSE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "HAUSNUMMER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "STIEGE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TUERNUMMER")};

        protected bool elementEmpty;
        protected string zUSTELLANWEISUNG;
        protected System.Boolean _set_zUSTELLANWEISUNG;
        protected string sTRASSE;
        protected System.Boolean _set_sTRASSE;
        protected string hAUSNUMMER;
        protected System.Boolean _set_hAUSNUMMER;
        protected string sTIEGE;
        protected System.Boolean _set_sTIEGE;
        protected string tUERNUMMER;
        protected System.Boolean _set_tUERNUMMER;

        /// <summary>
        /// Tells whether an element can begin or continue this group. Any of the five names
        /// matches, since each one is optional.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
                return true;
            }
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
                return true;
            }
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName)) {
                return true;
            }
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNs, elemLocalName)) {
                return true;
            }
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Gets the value of field 'ZUSTELLANWEISUNG'.
        /// 
        /// </summary>
        /// <return>the value of the field 'ZUSTELLANWEISUNG'.</return>
        public string getZUSTELLANWEISUNG()
        { 
        	if (! this._set_zUSTELLANWEISUNG) {
            	throw new XBException("field zUSTELLANWEISUNG not set");
            }
            return this.zUSTELLANWEISUNG; 
        } 

        /// <summary>
        /// Verifies the value of field 'ZUSTELLANWEISUNG' is set.
        /// 
        /// </summary>
        /// <return> true if field 'ZUSTELLANWEISUNG' has been set, otherwise false</return>
        public bool isSetZUSTELLANWEISUNG()
        { 
           return this._set_zUSTELLANWEISUNG; 
        } 


        /// <summary>
        /// Sets the value of field 'ZUSTELLANWEISUNG'.
        /// 
        /// </summary>
        /// <param name = "ZUSTELLANWEISUNG">the value of the field 'ZUSTELLANWEISUNG'.</param>
        /// <return>void</return>
        public void setZUSTELLANWEISUNG( string value)
        { 
            this.zUSTELLANWEISUNG = value;
            this._set_zUSTELLANWEISUNG = true;
        } 

        /// <summary>
        /// Unsets the value of field 'zUSTELLANWEISUNG'.
        /// </summary>
        public void setZUSTELLANWEISUNG()
        { 
            // This overload clears only the flag and keeps the stored string, which stays hidden
            // from getters and from encode.
            this._set_zUSTELLANWEISUNG = false;
        } 


        /// <summary>
        /// Property for field zUSTELLANWEISUNG
        /// </summary>
        public string ZUSTELLANWEISUNG
        {
            get
            {
            	if (! this._set_zUSTELLANWEISUNG) {
                	throw new XBException("field zUSTELLANWEISUNG not set");
                }
                return this.zUSTELLANWEISUNG; 
            }
            set
            {
                this.zUSTELLANWEISUNG = value;
                this._set_zUSTELLANWEISUNG = true;
            }
        }

        /// <summary>
        /// Gets the value of field 'STRASSE'.
        /// 
        /// </summary>
        /// <return>the value of the field 'STRASSE'.</return>
        public string getSTRASSE()
        { 
        	if (! this._set_sTRASSE) {
            	throw new XBException("field sTRASSE not set");
            }
            return this.sTRASSE; 
        } 

        /// <summary>
        /// Verifies the value of field 'STRASSE' is set.
        /// 
        /// </summary>
        /// <return> true if field 'STRASSE' has been set, otherwise false</return>
        public bool isSetSTRASSE()
        { 
           return this._set_sTRASSE; 
        } 


        /// <summary>
        /// Sets the value of field 'STRASSE'.
        /// 
        /// </summary>
        /// <param name = "STRASSE">the value of the field 'STRASSE'.</param>
        /// <return>void</return>
        public void setSTRASSE( string value)
        { 
            this.sTRASSE = value;
            this._set_sTRASSE = true;
        } 

        /// <summary>
        /// Unsets the value of field 'sTRASSE'.
        /// </summary>
        public void setSTRASSE()
        { 
            this._set_sTRASSE = false;
        } 


        /// <summary>
        /// Property for field sTRASSE
        /// </summary>
        public string STRASSE
        {
            get
            {
            	if (! this._set_sTRASSE) {
                	throw new XBException("field sTRASSE not set");
                }
                return this.sTRASSE; 
            }
            set
            {
                this.sTRASSE = value;
                this._set_sTRASSE = true;
            }
        }

        /// <summary>
        /// Gets the value of field 'HAUSNUMMER'.
        /// 
        /// </summary>
        /// <return>the value of the field 'HAUSNUMMER'.</return>
        public string getHAUSNUMMER()
        { 
        	if (! this._set_hAUSNUMMER) {
            	throw new XBException("field hAUSNUMMER not set");
            }
            return this.hAUSNUMMER; 
        } 

        /// <summary>
        /// Verifies the value of field 'HAUSNUMMER' is set.
        /// 
        /// </summary>
        /// <return> true if field 'HAUSNUMMER' has been set, otherwise false</return>
        public bool isSetHAUSNUMMER()
        { 
           return this._set_hAUSNUMMER; 
        } 


        /// <summary>
        /// Sets the value of field 'HAUSNUMMER'.
        /// 
        /// </summary>
        /// <param name = "HAUSNUMMER">the value of the field 'HAUSNUMMER'.</param>
        /// <return>void</return>
        public void setHAUSNUMMER( string value)
        { 
            this.hAUSNUMMER = value;
            this._set_hAUSNUMMER = true;
        } 

        /// <summary>
        /// Unsets the value of field 'hAUSNUMMER'.
        /// </summary>
        public void setHAUSNUMMER()
        { 
            this._set_hAUSNUMMER = false;
        } 


        /// <summary>
        /// Property for field hAUSNUMMER
        /// </summary>
        public string HAUSNUMMER
        {
            get
            {
            	if (! this._set_hAUSNUMMER) {
                	throw new XBException("field hAUSNUMMER not set");
                }
                return this.hAUSNUMMER; 
            }
            set
            {
                this.hAUSNUMMER = value;
                this._set_hAUSNUMMER = true;
            }
        }

        /// <summary>
        /// Gets the value of field 'STIEGE'.
        /// 
        /// </summary>
        /// <return>the value of the field 'STIEGE'.</return>
        public string getSTIEGE()
        { 
        	if (! this._set_sTIEGE) {
            	throw new XBException("field sTIEGE not set");
            }
            return this.sTIEGE; 
        } 

        /// <summary>
        /// Verifies the value of field 'STIEGE' is set.
        /// 
        /// </summary>
        /// <return> true if field 'STIEGE' has been set, otherwise false</return>
        public bool isSetSTIEGE()
        { 
           return this._set_sTIEGE; 
        } 


        /// <summary>
        /// Sets the value of field 'STIEGE'.
        /// 
        /// </summary>
        /// <param name = "STIEGE">the value of the field 'STIEGE'.</param>
        /// <return>void</return>
        public void setSTIEGE( string value)
        { 
            this.sTIEGE = value;
            this._set_sTIEGE = true;
        } 

        /// <summary>
        /// Unsets the value of field 'sTIEGE'.
        /// </summary>
        public void setSTIEGE()
        { 
            this._set_sTIEGE = false;
        } 


        /// <summary>
        /// Property for field sTIEGE
        /// </summary>
        public string STIEGE
        {
            get
            {
            	if (! this._set_sTIEGE) {
                	throw new XBException("field sTIEGE not set");
                }
                return this.sTIEGE; 
            }
            set
            {
                this.sTIEGE = value;
                this._set_sTIEGE = true;
            }
        }

        /// <summary>
        /// Gets the value of field 'TUERNUMMER'.
        /// 
        /// </summary>
        /// <return>the value of the field 'TUERNUMMER'.</return>
        public string getTUERNUMMER()
        { 
        	if (! this._set_tUERNUMMER) {
            	throw new XBException("field tUERNUMMER not set");
            }
            return this.tUERNUMMER; 
        } 

        /// <summary>
        /// Verifies the value of field 'TUERNUMMER' is set.
        /// 
        /// </summary>
        /// <return> true if field 'TUERNUMMER' has been set, otherwise false</return>
        public bool isSetTUERNUMMER()
        { 
           return this._set_tUERNUMMER; 
        } 


        /// <summary>
        /// Sets the value of field 'TUERNUMMER'.
        /// 
        /// </summary>
        /// <param name = "TUERNUMMER">the value of the field 'TUERNUMMER'.</param>
        /// <return>void</return>
        public void setTUERNUMMER( string value)
        { 
            this.tUERNUMMER = value;
            this._set_tUERNUMMER = true;
        } 

        /// <summary>
        /// Unsets the value of field 'tUERNUMMER'.
        /// </summary>
        public void setTUERNUMMER()
        { 
            this._set_tUERNUMMER = false;
        } 


        /// <summary>
        /// Property for field tUERNUMMER
        /// </summary>
        public string TUERNUMMER
        {
            get
            {
            	if (! this._set_tUERNUMMER) {
                	throw new XBException("field tUERNUMMER not set");
                }
                return this.tUERNUMMER; 
            }
            set
            {
                this.tUERNUMMER = value;
                this._set_tUERNUMMER = true;
            }
        }
        /// <summary>
        /// The reader must already sit on the first candidate child element; decode reads nothing
        /// to position itself.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
        {
            String lname = null;
            String lns = null;
            try {
                // These names come from the current element. If that element is not one of the
                // five, every step is skipped and nothing is consumed.
                lname = reader.LocalName;
                lns = reader.NamespaceURI;
                bool stillDecodingFlg = true;
            
                { /* declContent */
                    {   /* 1 */
                        if (stillDecodingFlg) {
                            // Each element is optional and taken at most once, strictly in
                            // sequence order. For example, in STRASSE, ZUSTELLANWEISUNG only
                            // STRASSE is read, and the caller sees the leftover element.
                            if (stillDecodingFlg && XBQualifiedName.namesMatch((XBQualifiedName)DKZ03_A_Typ_3.particleInfo[0], lns, lname)) {
                                xbContext.decodeSchemaLocationAttrs(reader);
                                string tmpElem = reader.ReadString();
                                this.zUSTELLANWEISUNG = tmpElem;
                                this._set_zUSTELLANWEISUNG = true;
                                // Moves past the element just read. The name is refreshed only
                                // while content remains; otherwise the later checks end because
                                // the flag is false.
                                stillDecodingFlg = XMLStreamHelper.moveToContentElement(reader);
                                if (stillDecodingFlg) {
                                    lname = reader.LocalName; lns = reader.NamespaceURI;
                                }
                            }
                        }
                        if (stillDecodingFlg) {
                            if (stillDecodingFlg && XBQualifiedName.namesMatch((XBQualifiedName)DKZ03_A_Typ_3.particleInfo[1], lns, lname)) {
                                xbContext.decodeSchemaLocationAttrs(reader);
                                string tmpElem = reader.ReadString();
                                this.sTRASSE = tmpElem;
                                this._set_sTRASSE = true;
                                stillDecodingFlg = XMLStreamHelper.moveToContentElement(reader);
                                if (stillDecodingFlg) {
                                    lname = reader.LocalName; lns = reader.NamespaceURI;
                                }
                            }
                        }
                        if (stillDecodingFlg) {
                            if (stillDecodingFlg && XBQualifiedName.namesMatch((XBQualifiedName)DKZ03_A_Typ_3.particleInfo[2], lns, lname)) {
                                xbContext.decodeSchemaLocationAttrs(reader);
                                string tmpElem = reader.ReadString();
                                this.hAUSNUMMER = tmpElem;
                                this._set_hAUSNUMMER = true;
                                stillDecodingFlg = XMLStreamHelper.moveToContentElement(reader);
                                if (stillDecodingFlg) {
                                    lname = reader.LocalName; lns = reader.NamespaceURI;
                                }
                            }
                        }
                        if (stillDecodingFlg) {
                            if (stillDecodingFlg && XBQualifiedName.namesMatch((XBQualifiedName)DKZ03_A_Typ_3.particleInfo[3], lns, lname)) {
                                xbContext.decodeSchemaLocationAttrs(reader);
                                string tmpElem = reader.ReadString();
                                this.sTIEGE = tmpElem;
                                this._set_sTIEGE = true;
                                stillDecodingFlg = XMLStreamHelper.moveToContentElement(reader);
                                if (stillDecodingFlg) {
                                    lname = reader.LocalName; lns = reader.NamespaceURI;
                                }
                            }
                        }
                        if (stillDecodingFlg) {
                            if (stillDecodingFlg && XBQualifiedName.namesMatch((XBQualifiedName)DKZ03_A_Typ_3.particleInfo[4], lns, lname)) {
                                xbContext.decodeSchemaLocationAttrs(reader);
                                string tmpElem = reader.ReadString();
                                this.tUERNUMMER = tmpElem;
                                this._set_tUERNUMMER = true;
                                stillDecodingFlg = XMLStreamHelper.moveToContentElement(reader);
                                if (stillDecodingFlg) {
                                    lname = reader.LocalName; lns = reader.NamespaceURI;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Xml.XmlException ex) {
                // XML reader errors are rethrown as XBException, with the original kept as the
                // inner exception.
                throw new XBException(ex.ToString(), ex);
            }
        }
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            {   /* DKZ03_A_Typ.-3 */
            {   /* sequence */
                // Only fields whose flag is set are written, in sequence order, so that decode
                // reads them back. A field that is set but holds an empty string still writes an
                // empty element.
                if (this._set_zUSTELLANWEISUNG) {
                    encoder.encodeStartElement("ZUSTELLANWEISUNG", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    string elem=this.zUSTELLANWEISUNG;
                    encoder.encodeChars(elem);

                    encoder.encodeEndElement();
                }
                if (this._set_sTRASSE) {
                    encoder.encodeStartElement("STRASSE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    string elem=this.sTRASSE;
                    encoder.encodeChars(elem);

                    encoder.encodeEndElement();
                }
                if (this._set_hAUSNUMMER) {
                    encoder.encodeStartElement("HAUSNUMMER", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    string elem=this.hAUSNUMMER;
                    encoder.encodeChars(elem);

                    encoder.encodeEndElement();
                }
                if (this._set_sTIEGE) {
                    encoder.encodeStartElement("STIEGE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    string elem=this.sTIEGE;
                    encoder.encodeChars(elem);

                    encoder.encodeEndElement();
                }
                if (this._set_tUERNUMMER) {
                    encoder.encodeStartElement("TUERNUMMER", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                    string elem=this.tUERNUMMER;
                    encoder.encodeChars(elem);

                    encoder.encodeEndElement();
                }
            }
            }
        }
    } /* DKZ03_A.Typ-3 */
} /* auszugResponse_v2 */
