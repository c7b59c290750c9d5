namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    using System.Xml;
    using System;
    
    
    /// <summary>
    /// Holds exactly one of two alternative person references, BEZPNR or BEZPNRneu; _whichField
    /// records which one is current, and only that one can be read or encoded.
    /// </summary>
    public class FU_DKZ10_GV_Typ_3 {
        /// <summary>Qualified (with targetnamespace prefix) xsi:type of generated class</summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_GV_Typ_3");
        
        /// <summary>Identifies which particle was decoded (generateChoiceEnums==true)</summary>
        public enum Choice {
            None,
            
            /// <summary>Identifies that field 'BEZPNR' is present</summary>
            bEZPNR,
            
            /// <summary>Identifies that field 'BEZPNRneu' is present</summary>
            bEZPNRneu,
        }
        
        /// <summary>Type that indicates which field was decoded (generateChoiceEnums==true)</summary>
        protected Choice _whichField;
        
        /// <summary>The particle info array (XBQualifiedName objects)</summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "BEZPNR"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "BEZPNRneu")};
        
        /// <summary>Determine if the element with the given qualified name can be decoded into this class</summary>
        /// <param name="elemNs">Namespace URI of the element</param>
        /// <param name="elemLocalName">Local name of the element</param>
        /// <returns>TRUE if this class can decode the element</returns>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) (particleInfo[0])), elemNs, elemLocalName)) {
                return true;
            }
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) (particleInfo[1])), elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }

        /// <summary>True if the element content is empty</summary>
        protected bool elementEmpty;

        /// <summary>The 'BEZPNR' element content (generateChoiceEnums==true)</summary>
        protected string bEZPNR;

        /// <summary>The 'BEZPNRneu' element content (generateChoiceEnums==true)</summary>
        protected string bEZPNRneu;

        /// <summary>Get "BEZPNR" element content</summary>
        /// <returns>String representing "BEZPNR" element</returns>
        public string getBEZPNR () {
            // Reading the alternative that is not current throws, even when its field still holds
            // an older value from before the choice was switched.
            if ((this._whichField != Choice.bEZPNR)) {
                throw new com.objsys.xbinder.runtime.XBException("field bEZPNR not set");
            }
            return bEZPNR;
        }
        
        /// <summary>Check to see if "BEZPNR" element has been set</summary>
        /// <returns>TRUE if "BEZPNR" element exists</returns>
        public bool isSetBEZPNR() {
            return (this._whichField==Choice.bEZPNR);
        }
        
        /// <summary>Set "BEZPNR" element content</summary>
        /// <param name="value">"BEZPNR" element content</param>
        public void setBEZPNR(string value) {
            // Setting one alternative leaves the other field's old value in place; only
            // _whichField decides which one counts.
            bEZPNR = value;
            _whichField = Choice.bEZPNR;
        }
        
        /// <summary>Remove "BEZPNR" element from the choice</summary>
        /// <remarks>Will change the choice as a result</remarks>
        public void setBEZPNR() {
            // This overload clears the choice as a whole, so afterwards neither alternative is
            // readable and encode throws until one is set again.
            _whichField = Choice.None;
        }

        /// <summary>Property for "BEZPNR" element</summary>
        public string BEZPNR {
            get {
                return this.getBEZPNR();
            }
            set {
                this.setBEZPNR(value);
            }
        }
        
        /// <summary>Get "BEZPNRneu" element content</summary>
        /// <returns>String representing "BEZPNRneu" element</returns>
        public string getBEZPNRneu () {
            // As with BEZPNR, this throws unless BEZPNRneu is the current alternative.
            if ((this._whichField != Choice.bEZPNRneu)) {
                throw new com.objsys.xbinder.runtime.XBException("field bEZPNRneu not set");
            }
            return bEZPNRneu;
        }
        
        /// <summary>Check to see if "BEZPNRneu" element has been set</summary>
        /// <returns>TRUE if "BEZPNRneu" element exists</returns>
        public bool isSetBEZPNRneu() {
            return (this._whichField==Choice.bEZPNRneu);
        }
        
        /// <summary>Set "BEZPNRneu" element content</summary>
        /// <param name="value">"BEZPNRneu" element content</param>
        public void setBEZPNRneu(string value) {
            // Choosing BEZPNRneu makes BEZPNR unreadable without clearing its stored value.
            bEZPNRneu = value;
            _whichField = Choice.bEZPNRneu;
        }
        
        /// <summary>Remove "BEZPNRneu" element from the choice</summary>
        /// <remarks>Will change the choice as a result</remarks>
        public void setBEZPNRneu() {
            // This clears the whole choice, not only BEZPNRneu, so encode throws afterwards.
            _whichField = Choice.None;
        }

        /// <summary>Property for "BEZPNRneu" element</summary>
        public string BEZPNRneu {
            get {
                return this.getBEZPNRneu();
            }
            set {
                this.setBEZPNRneu(value);
            }
        }
        
        /// <summary>Identify which field has be set in the choice group</summary>
        /// <returns>The field identifier</returns>
        public Choice getWhichField() {
            return _whichField;
        }

        /// <summary>Decode the specified instance and place values in the local data fields</summary>
        /// <param name="reader">The input XmlTextReader instance</param>
        /// <param name="xbContext">The context for an XBinder operation</param>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            // The reader must already sit on the start tag of one of the two alternatives; any
            // other element name throws and leaves the choice unchanged.
            try {
                string localName = null;
                string @namespace = null;
                localName = reader.LocalName;
                @namespace = reader.NamespaceURI;
                if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) (particleInfo[0])), @namespace, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString moves past the element's text, so the reader must be advanced to
                    // the next content element afterwards.
                    string value0_0 = reader.ReadString();
                    {
                        // BEZPNR text goes through the FB__A simple type and BEZPNRneu text
                        // through FBZifferGenau3, so each alternative is converted by its own
                        // type.
                        this.bEZPNR = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FB__A.decode(value0_0, xbContext);
                    }
                    // _whichField is set only after the value has decoded, so a failed conversion
                    // leaves the previous choice in place.
                    this._whichField = Choice.bEZPNR;

                    // This leaves the reader on the next element or end tag, where the containing
                    // type's decodeContent continues with isEndContent.
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) (particleInfo[1])), @namespace, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string value0_1 = reader.ReadString();
                    {
                        this.bEZPNRneu = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBZifferGenau3.decode(value0_1, xbContext);
                    }
                    this._whichField = Choice.bEZPNRneu;

                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    throw new com.objsys.xbinder.runtime.XBException("Unexpected element: " + com.objsys.xbinder.runtime.XBQualifiedName.toString(@namespace, localName));
                }
            }
            catch (XmlException e) {
                // XML parse errors are wrapped, so callers only need to catch XBException.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        /// <summary>
        ///     Encode the class as an XML instance document
        /// </summary>
        /// <param name="encoder">The input encoder instance</param>
        /// <param name="xbContext">The context for an XBinder operation</param>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // An empty choice is refused here rather than writing nothing, because the containing
            // sequence requires exactly one alternative.
            if ((this._whichField == Choice.None)) {
                throw new com.objsys.xbinder.runtime.XBException("no field set in choice group");
            }
            switch (this._whichField) {
                case Choice.bEZPNR:
                    encoder.encodeStartElement("BEZPNR", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
                    // Encode the content
                    string value0_0 = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FB__A.encode(this.bEZPNR, xbContext);
                    encoder.encodeChars(value0_0);
                    // Write ending tag
                    encoder.encodeEndElement();
                    break;
                case Choice.bEZPNRneu:
                    encoder.encodeStartElement("BEZPNRneu", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
                    // Encode the content
                    string value0_1 = global::Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBZifferGenau3.encode(this.bEZPNRneu, xbContext);
                    encoder.encodeChars(value0_1);
                    // Write ending tag
                    encoder.encodeEndElement();
                    break;
                default:
                    throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
            }
        }
    }
}
