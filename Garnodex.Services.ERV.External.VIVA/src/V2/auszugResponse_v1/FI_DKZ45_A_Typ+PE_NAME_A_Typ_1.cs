using System;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1 
{
    public class FI_DKZ45_A_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE
            = new com.objsys.xbinder.runtime.XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
                "FI_DKZ45_A_Typ");



        /**
         * particleInfo[0] is the name of the TEXT element.
         */
        protected static Object [] particleInfo =
               {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","TEXT"),
               };
        protected string vNR;
        /// <summary>
        /// Gets/sets the value of the vNR field.
        /// </summary>
        /// <returns> Gets the value</returns>
        public String getVNR(){
            // The getter throws instead of returning null or default. Callers must check isSetVNR
            // first when the attribute is optional. The property getter throws in the same way.
            if( !_set_vNR ) {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }
            return this.vNR;
        }
        /// <summary>
        /// Determines if the vNR field has been set.
        /// </summary>
        /// <returns> True if the vNR field has been set; false otherwise.</returns>
        public bool isSetVNR(){
            return _set_vNR;
        }
        /// <summary>
        /// Sets the value of the vNR field.
        /// </summary>
        /// <param name="value"> the value to set the vNR field to.</param>
        public void setVNR(String value){
            this.vNR = value;
            _set_vNR = true;
        }
        /// <summary>
        /// Unsets the vNR field.
        /// </summary>
        public void setVNR() {
            _set_vNR = false;
        }
        public String VNR {
            get { return getVNR(); }
            set { setVNR(value); }
        }
        protected bool _set_vNR = false;
        protected bool aUFRECHT;
        /// <summary>
        /// Gets/sets the value of the aUFRECHT field.
        /// </summary>
        /// <returns> Gets the value</returns>
        public bool getAUFRECHT(){
            // Without the set flag, a false value could not be told apart from an absent
            // attribute. That is why the getter throws when the flag is clear.
            if( !_set_aUFRECHT ) {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }
            return this.aUFRECHT;
        }
        /// <summary>
        /// Determines if the aUFRECHT field has been set.
        /// </summary>
        /// <returns> True if the aUFRECHT field has been set; false otherwise.</returns>
        public bool isSetAUFRECHT(){
            return _set_aUFRECHT;
        }
        /// <summary>
        /// Sets the value of the aUFRECHT field.
        /// </summary>
        /// <param name="value"> the value to set the aUFRECHT field to.</param>
        public void setAUFRECHT(bool value){
            this.aUFRECHT = value;
            _set_aUFRECHT = true;
        }
        /// <summary>
        /// Unsets the aUFRECHT field.
        /// </summary>
        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }
        public bool AUFRECHT {
            get { return getAUFRECHT(); }
            set { setAUFRECHT(value); }
        }
        protected bool _set_aUFRECHT = false;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Gets/sets the value of the mIT_FIRMA_GELOESCHT_DURCH_VNR field.
        /// </summary>
        /// <returns> Gets the value</returns>
        public String getMIT_FIRMA_GELOESCHT_DURCH_VNR(){
            if( !_set_mIT_FIRMA_GELOESCHT_DURCH_VNR ) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        /// <summary>
        /// Determines if the mIT_FIRMA_GELOESCHT_DURCH_VNR field has been set.
        /// </summary>
        /// <returns> True if the mIT_FIRMA_GELOESCHT_DURCH_VNR field has been set; false otherwise.</returns>
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR(){
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        /// <summary>
        /// Sets the value of the mIT_FIRMA_GELOESCHT_DURCH_VNR field.
        /// </summary>
        /// <param name="value"> the value to set the mIT_FIRMA_GELOESCHT_DURCH_VNR field to.</param>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value){
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        /// <summary>
        /// Unsets the mIT_FIRMA_GELOESCHT_DURCH_VNR field.
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get { return getMIT_FIRMA_GELOESCHT_DURCH_VNR(); }
            set { setMIT_FIRMA_GELOESCHT_DURCH_VNR(value); }
        }
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Gets/sets the value of the mIT_ZWL_GELOESCHT_DURCH_VNR field.
        /// </summary>
        /// <returns> Gets the value</returns>
        public String getMIT_ZWL_GELOESCHT_DURCH_VNR(){
            if( !_set_mIT_ZWL_GELOESCHT_DURCH_VNR ) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        /// <summary>
        /// Determines if the mIT_ZWL_GELOESCHT_DURCH_VNR field has been set.
        /// </summary>
        /// <returns> True if the mIT_ZWL_GELOESCHT_DURCH_VNR field has been set; false otherwise.</returns>
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR(){
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        /// <summary>
        /// Sets the value of the mIT_ZWL_GELOESCHT_DURCH_VNR field.
        /// </summary>
        /// <param name="value"> the value to set the mIT_ZWL_GELOESCHT_DURCH_VNR field to.</param>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value){
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        /// <summary>
        /// Unsets the mIT_ZWL_GELOESCHT_DURCH_VNR field.
        /// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        public String MIT_ZWL_GELOESCHT_DURCH_VNR {
            get { return getMIT_ZWL_GELOESCHT_DURCH_VNR(); }
            set { setMIT_ZWL_GELOESCHT_DURCH_VNR(value); }
        }
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        protected bool elementEmpty;
        protected System.Collections.Generic.IList<String> tEXT;
        /// <summary>
        /// Returns the TEXT field array. This field is created
        /// if it does not exist yet.
        /// </summary>
        /// <returns>TEXT field array <see cref="Type.String"/></returns>
        public System.Collections.Generic.IList<String> getTEXT() {
            // The list is created lazily, so reading TEXT or calling getTEXT() makes isSetTEXT()
            // true. If that list is empty, encodeContent writes nothing.
            if (null == tEXT) {
                tEXT = new System.Collections.Generic.List<string>();
            }
            return tEXT;
        }
        /// <summary>
        /// Determines if the tEXT array has been allocated
        /// </summary>
        /// <returns>true if allocated, false otherwise</returns>
        public bool isSetTEXT() {
            return null != tEXT;
        }
        /// <summary>
        /// Deletes the tEXT field array if it exists.
        /// </summary>
        public void unsetTEXT() {
            tEXT = null;
        }
        public System.Collections.Generic.IList<String> TEXT {
            get { return getTEXT(); }
        }
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // An attribute is accepted only when both its local name and its namespace match.
            // Attributes with the same name but no namespace, or a different one, are not
            // recognised.
            if (name.CompareTo("VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0) {
                this.vNR = text;
                _set_vNR = true;
                return true;
            } else if (name.CompareTo("AUFRECHT")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0) {
                // The value is collapsed first so that padded values such as " true " still parse.
                // Only VNR-type strings are kept verbatim.
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            } else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            } else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Only fields marked as set are written. A field set to null is still emitted, with
            // the null passed to the encoder.
            if (_set_vNR) {
                String value = this.vNR;
                encoder.encodeAttr("VNR",
                                        _auszugResponse_v1.NS_URI,
                                        _auszugResponse_v1.NS_PREFIX,
                                        value);
            }
            if (_set_aUFRECHT) {
                // bool.ToString() gives "True" or "False". Lowercasing yields "true" or "false",
                // the XML Schema boolean lexical form that decodeAttr reads back.
                String value = this.aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT",
                                        _auszugResponse_v1.NS_URI,
                                        _auszugResponse_v1.NS_PREFIX,
                                        value);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                String value = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",
                                        _auszugResponse_v1.NS_URI,
                                        _auszugResponse_v1.NS_PREFIX,
                                        value);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                String value = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",
                                        _auszugResponse_v1.NS_URI,
                                        _auszugResponse_v1.NS_PREFIX,
                                        value);
            }
        }
        /// <summary>
        /// Reads the element's child content: zero or more TEXT elements in a row. Returns true if
        /// the reader is left on an element that was not consumed. With decodeAllContent true, any
        /// such leftover element is an error, because TEXT is the only child this type allows.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool done;
                // For an empty element such as <X/>, there is no content to move into. Stepping
                // forward would land on the next sibling's element, which would then be read as
                // our own child.
                if ( ! elementEmpty ) {
                    done = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    done = false;
                }
                if ( done ) {
                    String localName = null;
                    String ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    int i = 0;
                    // The list is replaced only when at least one child element exists. If the
                    // element is empty, a list left from an earlier decode or from getTEXT() stays
                    // as it was.
                    this.tEXT = new System.Collections.Generic.List<String>();
                    if (done) {
                        // occurrence constraint for TEXT is *
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), ns, localName)) 
                        {
                            // This consumes the xsi:schemaLocation attributes on each item
                            // element. ReadString then takes the text content and moves past the
                            // item's end tag.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string arrayItem = reader.ReadString();
                            this.tEXT.Add(arrayItem);
                            i++;
                            // A false result means the parent's end tag was reached, so there are
                            // no more children. The loop stops there, and done stays false for the
                            // caller.
                            done = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!done) {
                                break;
                            } else { 
                                localName = reader.LocalName;
                                ns = reader.NamespaceURI;
                            }
                        }
                    }
                    // Reaching this point with done still true means the reader is on a sibling
                    // element that is not TEXT.
                    if (decodeAllContent && done) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return done;
            }
            catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // A null list and an empty list both produce no TEXT elements. Items are written in
            // list order, one element each.
            if (this.tEXT != null) {
                foreach (String listObj in tEXT) {
                    encoder.encodeStartElement("TEXT",
                                               _auszugResponse_v1.NS_URI,
                                               _auszugResponse_v1.NS_PREFIX);
                    String val = listObj;
                    encoder.encodeChars(val);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <seealso cref="XBDecoder.decode(XmlTextReader, XBContext, bool, bool)"> </seealso>
        public virtual void decode(System.Xml.XmlTextReader reader, 
                           com.objsys.xbinder.runtime.XBContext xbContext, 
                           bool isNilled, 
                           bool hasDefault) 
        {
            decodeNamespaces(reader);
            // Emptiness must be checked before the attribute loop moves the reader onto the
            // attributes. It is checked here and then used by decodeContent.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool attr = reader.MoveToFirstAttribute();
                 attr;
                 attr = reader.MoveToNextAttribute()) 
            {
                String attrVal = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                // Namespace declarations and xsi attributes such as type, nil and schemaLocation
                // are skipped. They are not data fields, and decodeAttr would return false for
                // them anyway.
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                    || attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0) 
                {
                    continue;
                }
                else 
                {
                    // The false result for an unknown attribute is ignored, so unexpected
                    // attributes are dropped without an error.
                    decodeAttr(attrName, attrNs, attrPrefix, attrVal, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no children. Here the attributes are still decoded, but
            // the content is not.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
        /// <seealso cref="XBEncoder.encode(XBXmlEncoder, XBContext, XBQualifiedName, bool)"> </seealso>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
                          com.objsys.xbinder.runtime.XBContext xbContext, 
                          com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, 
                          bool ignoreContent) 
        {
            encodeNamespaces(encoder);
            // An xsi:type is written only when the declared element type differs from this type.
            // This lets a reader pick the right class when this type stands in for a base type.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // When content is ignored, the element is marked xsi:nil="true" after its attributes,
            // and no TEXT children are written.
            if (ignoreContent) {
                encoder.encodeAttr("nil", 
                                   "http://www.w3.org/2001/XMLSchema-instance", 
                                   "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }

    /// <summary>
    /// This class is a model group, not a complete element: it holds a fixed sequence of child
    /// elements inside some enclosing element. It has no attributes and no xsi handling of its own,
    /// so the owner positions the reader and writes the element tags.
    /// </summary>
    public class PE_NAME_A_Typ_1
    {
        /// <summary>
        /// This reports whether an element with this name could start or continue this group. Each
        /// of the six child names qualifies, since every member except GEBURTSDATUM can be skipped
        /// on its way to the next.
        /// </summary>
        public static bool acceptsElem(String elemNs, String elemLocalName)
        {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), elemNs, elemLocalName)) return true;
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1]), elemNs, elemLocalName)) return true;
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2]), elemNs, elemLocalName)) return true;
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3]), elemNs, elemLocalName)) return true;
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4]), elemNs, elemLocalName)) return true;
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5]), elemNs, elemLocalName)) return true;
            return false;
        }
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE
            = new com.objsys.xbinder.runtime.XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
                "PE_NAME_A_Typ_1");



        /**
         * particleInfo[0] is the name of the TITELVOR element.
         * particleInfo[1] is the name of the VORNAME element.
         * particleInfo[2] is the name of the NACHNAME element.
         * particleInfo[3] is the name of the TITELNACH element.
         * particleInfo[4] is the name of the NAME_FORMATIERT element.
         * particleInfo[5] is the name of the GEBURTSDATUM element.
         */
        protected static Object [] particleInfo =
               {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","TITELVOR"),
               new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","VORNAME"),
               new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","NACHNAME"),
               new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","TITELNACH"),
               new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","NAME_FORMATIERT"),
               new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","GEBURTSDATUM"),
               };
        protected bool elementEmpty;
        protected string tITELVOR;
        /// <summary>
        /// Gets/sets the value of the tITELVOR field.
        /// </summary>
        /// <returns> Gets the value</returns>
        public String getTITELVOR(){
            if( !_set_tITELVOR ) {
                throw new com.objsys.xbinder.runtime.XBException("field tITELVOR not set");
            }
            return this.tITELVOR;
        }
        /// <summary>
        /// Determines if the tITELVOR field has been set.
        /// </summary>
        /// <returns> True if the tITELVOR field has been set; false otherwise.</returns>
        public bool isSetTITELVOR(){
            return _set_tITELVOR;
        }
        /// <summary>
        /// Sets the value of the tITELVOR field.
        /// </summary>
        /// <param name="value"> the value to set the tITELVOR field to.</param>
        public void setTITELVOR(String value){
            this.tITELVOR = value;
            _set_tITELVOR = true;
        }
        /// <summary>
        /// Unsets the tITELVOR field.
        /// </summary>
        public void setTITELVOR() {
            _set_tITELVOR = false;
        }
        public String TITELVOR {
            get { return getTITELVOR(); }
            set { setTITELVOR(value); }
        }
        protected bool _set_tITELVOR = false;
        protected string vORNAME;
        /// <summary>
        /// Gets/sets the value of the vORNAME field.
        /// </summary>
        /// <returns> Gets the value</returns>
        public String getVORNAME(){
            if( !_set_vORNAME ) {
                throw new com.objsys.xbinder.runtime.XBException("field vORNAME not set");
            }
            return this.vORNAME;
        }
        /// <summary>
        /// Determines if the vORNAME field has been set.
        /// </summary>
        /// <returns> True if the vORNAME field has been set; false otherwise.</returns>
        public bool isSetVORNAME(){
            return _set_vORNAME;
        }
        /// <summary>
        /// Sets the value of the vORNAME field.
        /// </summary>
        /// <param name="value"> the value to set the vORNAME field to.</param>
        public void setVORNAME(String value){
            this.vORNAME = value;
            _set_vORNAME = true;
        }
        /// <summary>
        /// Unsets the vORNAME field.
        /// </summary>
        public void setVORNAME() {
            _set_vORNAME = false;
        }
        public String VORNAME {
            get { return getVORNAME(); }
            set { setVORNAME(value); }
        }
        protected bool _set_vORNAME = false;
        protected string nACHNAME;
        /// <summary>
        /// Gets/sets the value of the nACHNAME field.
        /// </summary>
        /// <returns> Gets the value</returns>
        public String getNACHNAME(){
            if( !_set_nACHNAME ) {
                throw new com.objsys.xbinder.runtime.XBException("field nACHNAME not set");
            }
            return this.nACHNAME;
        }
        /// <summary>
        /// Determines if the nACHNAME field has been set.
        /// </summary>
        /// <returns> True if the nACHNAME field has been set; false otherwise.</returns>
        public bool isSetNACHNAME(){
            return _set_nACHNAME;
        }
        /// <summary>
        /// Sets the value of the nACHNAME field.
        /// </summary>
        /// <param name="value"> the value to set the nACHNAME field to.</param>
        public void setNACHNAME(String value){
            this.nACHNAME = value;
            _set_nACHNAME = true;
        }
        /// <summary>
        /// Unsets the nACHNAME field.
        /// </summary>
        public void setNACHNAME() {
            _set_nACHNAME = false;
        }
        public String NACHNAME {
            get { return getNACHNAME(); }
            set { setNACHNAME(value); }
        }
        protected bool _set_nACHNAME = false;
        protected string tITELNACH;
        /// <summary>
        /// Gets/sets the value of the tITELNACH field.
        /// </summary>
        /// <returns> Gets the value</returns>
        public String getTITELNACH(){
            if( !_set_tITELNACH ) {
                throw new com.objsys.xbinder.runtime.XBException("field tITELNACH not set");
            }
            return this.tITELNACH;
        }
        /// <summary>
        /// Determines if the tITELNACH field has been set.
        /// </summary>
        /// <returns> True if the tITELNACH field has been set; false otherwise.</returns>
        public bool isSetTITELNACH(){
            return _set_tITELNACH;
        }
        /// <summary>
        /// Sets the value of the tITELNACH field.
        /// </summary>
        /// <param name="value"> the value to set the tITELNACH field to.</param>
        public void setTITELNACH(String value){
            this.tITELNACH = value;
            _set_tITELNACH = true;
        }
        /// <summary>
        /// Unsets the tITELNACH field.
        /// </summary>
        public void setTITELNACH() {
            _set_tITELNACH = false;
        }
        public String TITELNACH {
            get { return getTITELNACH(); }
            set { setTITELNACH(value); }
        }
        protected bool _set_tITELNACH = false;
        protected System.Collections.Generic.IList<String> nAME_FORMATIERT;
        /// <summary>
        /// Returns the NAME_FORMATIERT field array. This field is created
        /// if it does not exist yet.
        /// </summary>
        /// <returns>NAME_FORMATIERT field array <see cref="Type.String"/></returns>
        public System.Collections.Generic.IList<String> getNAME_FORMATIERT() {
            if (null == nAME_FORMATIERT) {
                nAME_FORMATIERT = new System.Collections.Generic.List<string>();
            }
            return nAME_FORMATIERT;
        }
        /// <summary>
        /// Determines if the nAME_FORMATIERT array has been allocated
        /// </summary>
        /// <returns>true if allocated, false otherwise</returns>
        public bool isSetNAME_FORMATIERT() {
            return null != nAME_FORMATIERT;
        }
        /// <summary>
        /// Deletes the nAME_FORMATIERT field array if it exists.
        /// </summary>
        public void unsetNAME_FORMATIERT() {
            nAME_FORMATIERT = null;
        }
        public System.Collections.Generic.IList<String> NAME_FORMATIERT {
            get { return getNAME_FORMATIERT(); }
        }
        protected string gEBURTSDATUM;
        /// <summary>
        /// Gets/sets the value of the gEBURTSDATUM field.
        /// </summary>
        /// <returns> Gets the value</returns>
        public String getGEBURTSDATUM(){
            if( !_set_gEBURTSDATUM ) {
                throw new com.objsys.xbinder.runtime.XBException("field gEBURTSDATUM not set");
            }
            return this.gEBURTSDATUM;
        }
        /// <summary>
        /// Determines if the gEBURTSDATUM field has been set.
        /// </summary>
        /// <returns> True if the gEBURTSDATUM field has been set; false otherwise.</returns>
        public bool isSetGEBURTSDATUM(){
            return _set_gEBURTSDATUM;
        }
        /// <summary>
        /// Sets the value of the gEBURTSDATUM field.
        /// </summary>
        /// <param name="value"> the value to set the gEBURTSDATUM field to.</param>
        public void setGEBURTSDATUM(String value){
            this.gEBURTSDATUM = value;
            _set_gEBURTSDATUM = true;
        }
        /// <summary>
        /// Unsets the gEBURTSDATUM field.
        /// </summary>
        public void setGEBURTSDATUM() {
            _set_gEBURTSDATUM = false;
        }
        public String GEBURTSDATUM {
            get { return getGEBURTSDATUM(); }
            set { setGEBURTSDATUM(value); }
        }
        protected bool _set_gEBURTSDATUM = false;
        /// <seealso cref="XBDecoder.decode(XmlTextReader, XBContext)"> </seealso>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            try {
                String localName = null;
                String ns = null;
                localName = reader.LocalName;
                ns = reader.NamespaceURI;
                int partCntr;
                // done starts true because the caller guarantees the reader is on an element.
                // After that, each step sets it from moveToContentElement.
                bool done = true;
                // Each optional member is consumed only if the current element matches its name.
                // Otherwise the same current element is tried against the next member.
                if (done && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), ns, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string valueObject = reader.ReadString();
                    tITELVOR = valueObject;
                    _set_tITELVOR = true;
                    done = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (done) { 
                        localName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }
                if (done && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1]), ns, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string valueObject = reader.ReadString();
                    vORNAME = valueObject;
                    _set_vORNAME = true;
                    done = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (done) { 
                        localName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }
                if (done && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2]), ns, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string valueObject = reader.ReadString();
                    nACHNAME = valueObject;
                    _set_nACHNAME = true;
                    done = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (done) { 
                        localName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }
                if (done && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3]), ns, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string valueObject = reader.ReadString();
                    tITELNACH = valueObject;
                    _set_tITELNACH = true;
                    done = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (done) { 
                        localName = reader.LocalName;
                        ns = reader.NamespaceURI;
                    }
                }
                partCntr = 0;
                // The list is always replaced here, even when no NAME_FORMATIERT element follows.
                // After decode, isSetNAME_FORMATIERT() is therefore always true, and any earlier
                // items are discarded.
                this.nAME_FORMATIERT = new System.Collections.Generic.List<string>();
                if (done) {
                    // occurrence constraint for NAME_FORMATIERT is *
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4]), ns, localName) )
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string arrayItem = reader.ReadString();
                        nAME_FORMATIERT.Add(arrayItem);
                        partCntr++;
                        done = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if ( !done ) {
                            break;
                        } else { 
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                // GEBURTSDATUM is the last member. A missing element here is not reported, and the
                // reader stays on whatever element follows.
                if (done && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5]), ns, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string valueObject = reader.ReadString();
                    gEBURTSDATUM = valueObject;
                    _set_gEBURTSDATUM = true;
                    // The reader moves past GEBURTSDATUM, but the result is not recorded. The
                    // reader's position afterwards tells the caller whether more content follows.
                    com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        /// <seealso cref="XBEncoder.encode(XBXmlEncoder, XBContext)"> </seealso>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                            com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (this._set_tITELVOR) {
                encoder.encodeStartElement("TITELVOR",
                                        _auszugResponse_v1.NS_URI,
                                        _auszugResponse_v1.NS_PREFIX);
                string value = tITELVOR;
                encoder.encodeChars(value);
                encoder.encodeEndElement();
            }
            if (this._set_vORNAME) {
                encoder.encodeStartElement("VORNAME",
                                        _auszugResponse_v1.NS_URI,
                                        _auszugResponse_v1.NS_PREFIX);
                string value = vORNAME;
                encoder.encodeChars(value);
                encoder.encodeEndElement();
            }
            if (this._set_nACHNAME) {
                encoder.encodeStartElement("NACHNAME",
                                        _auszugResponse_v1.NS_URI,
                                        _auszugResponse_v1.NS_PREFIX);
                string value = nACHNAME;
                encoder.encodeChars(value);
                encoder.encodeEndElement();
            }
            if (this._set_tITELNACH) {
                encoder.encodeStartElement("TITELNACH",
                                        _auszugResponse_v1.NS_URI,
                                        _auszugResponse_v1.NS_PREFIX);
                string value = tITELNACH;
                encoder.encodeChars(value);
                encoder.encodeEndElement();
            }
            // Each list entry becomes one NAME_FORMATIERT element, in list order. For example, a
            // list ["A", "B"] produces two elements, between TITELNACH and GEBURTSDATUM.
            if (this.nAME_FORMATIERT != null) {
                foreach(string listObj in nAME_FORMATIERT) {
                    encoder.encodeStartElement("NAME_FORMATIERT",
                                           _auszugResponse_v1.NS_URI,
                                           _auszugResponse_v1.NS_PREFIX);
                    string arrayItem = listObj;
                    encoder.encodeChars(arrayItem);
                    encoder.encodeEndElement();
                }
            }
            if (this._set_gEBURTSDATUM) {
                encoder.encodeStartElement("GEBURTSDATUM",
                                        _auszugResponse_v1.NS_URI,
                                        _auszugResponse_v1.NS_PREFIX);
                string value = gEBURTSDATUM;
                encoder.encodeChars(value);
                encoder.encodeEndElement();
            }
        }
    }
}
