namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    using com.objsys.xbinder.runtime;
    using System.Collections.Generic;
    using System.Xml;
    using System;
    using System.Collections;
    
    
    /// <summary>
    /// Founding entry for one officer function: a required KEY, required FUN_FUNKTIONSDATEN, then
    /// zero or more RECHTSTATSACHE legal facts in that order.
    /// </summary>
    public class FUN_GV_Gruendung_Typ : global::com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>Qualified (with targetnamespace prefix) xsi:type of generated class</summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_GV_Gruendung_Typ");
        
        /// <summary>The particle info array (XBQualifiedName objects)</summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")};

        /// <summary>True if the element content is empty</summary>
        protected bool elementEmpty;

        /// <summary>The 'KEY' sequence particle content</summary>
        protected KEY_FUN_Gruendung_Typ kEY;

        /// <summary>The 'FUN_FUNKTIONSDATEN' sequence particle content</summary>
        protected FU_DKZ10_GV_Typ fUN_FUNKTIONSDATEN;

        /// <summary>The 'RECHTSTATSACHE' list</summary>
        protected global::System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>Get value of sequence particle 'KEY'</summary>
        /// <returns>Value of 'KEY'</returns>
        public KEY_FUN_Gruendung_Typ getKEY() {
            if ((kEY == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return kEY;
        }
        
        /// <summary>Check to see if value of sequence particle type 'KEY' is set</summary>
        /// <returns>TRUE if 'KEY' is set</returns>
        public bool isSetKEY() {
            return (kEY!=null);
        }
        
        /// <summary>Set value of sequence particle 'KEY'</summary>
        /// <param name="value">Value of 'KEY'</param>
        public void setKEY(KEY_FUN_Gruendung_Typ value) {
            kEY = value;
        }

        /// <summary>Property for sequence particle 'KEY'</summary>
        public KEY_FUN_Gruendung_Typ KEY {
            get {
                return this.getKEY();
            }
            set {
                this.setKEY(value);
            }
        }

        /// <summary>Get value of sequence particle 'FUN_FUNKTIONSDATEN'</summary>
        /// <returns>Value of 'FUN_FUNKTIONSDATEN'</returns>
        public FU_DKZ10_GV_Typ getFUN_FUNKTIONSDATEN() {
            if ((fUN_FUNKTIONSDATEN == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        
        /// <summary>Check to see if value of sequence particle type 'FUN_FUNKTIONSDATEN' is set</summary>
        /// <returns>TRUE if 'FUN_FUNKTIONSDATEN' is set</returns>
        public bool isSetFUN_FUNKTIONSDATEN() {
            return (fUN_FUNKTIONSDATEN!=null);
        }
        
        /// <summary>Set value of sequence particle 'FUN_FUNKTIONSDATEN'</summary>
        /// <param name="value">Value of 'FUN_FUNKTIONSDATEN'</param>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GV_Typ value) {
            fUN_FUNKTIONSDATEN = value;
        }

        /// <summary>Property for sequence particle 'FUN_FUNKTIONSDATEN'</summary>
        public FU_DKZ10_GV_Typ FUN_FUNKTIONSDATEN {
            get {
                return this.getFUN_FUNKTIONSDATEN();
            }
            set {
                this.setFUN_FUNKTIONSDATEN(value);
            }
        }

        /// <summary>Get the 'RECHTSTATSACHE' list</summary>
        /// <returns>The 'RECHTSTATSACHE' list</returns>
        public global::System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            // The getter creates an empty list on first use, so isSetRECHTSTATSACHE returns true
            // after any read even when nothing was added.
            if ((rECHTSTATSACHE == null)) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }

        /// <summary>Check to see if 'RECHTSTATSACHE' has been set</summary>
        /// <returns>TRUE if list exists</returns>
        public bool isSetRECHTSTATSACHE() {
            return (this.rECHTSTATSACHE!=null);
        }
        
        /// <summary>Unset the list 'rECHTSTATSACHE'</summary>
        public void unsetRECHTSTATSACHE() {
            // After unset the list is null and encode writes no RECHTSTATSACHE; the next get
            // creates a new empty list.
            rECHTSTATSACHE = null;
        }

        /// <summary>Property for the list 'RECHTSTATSACHE'</summary>
        public global::System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                return this.getRECHTSTATSACHE();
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
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        /// <summary>Encodes attributes within this type extensions</summary>
        /// <param name="encoder">XBinder XML encoder</param>
        /// <param name="xbContext">The context for an XBinder operation</param>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }

        /// <summary>Decode element content within this type extensions</summary>
        /// <param name="reader">The input XmlTextReader instance</param>
        /// <param name="xbContext">The context for an XBinder operation</param>
        /// <param name="decodeAllContent">Check for no more unresolved elements at the end</param>
        /// <returns>TRUE if there's an unprocessed extension start tag</returns>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool readNext;                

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
                        this.kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // KEY and FUN_FUNKTIONSDATEN decode their own start tag, attributes and
                        // children; this method then moves to the next sibling.
                        this.kEY.decode(reader, xbContext, false, false);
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
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    if (readNext && XBQualifiedName.namesMatch(((XBQualifiedName) (particleInfo[1])), @namespace, localName))
                    {
                        this.fUN_FUNKTIONSDATEN = new FU_DKZ10_GV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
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
                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }
                    int rECHTSTATSACHElist = 0;
                    // Decoding always replaces the list, so a decoded instance reports isSet true
                    // even when it has no legal facts.
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (readNext)
                    {
                        // There is no upper bound, so any number of consecutive RECHTSTATSACHE
                        // elements is accepted; zero is also valid, with no minimum check.
                        for(; XBQualifiedName.namesMatch(((XBQualifiedName) (particleInfo[2])), @namespace, localName); localName=reader.LocalName, @namespace=reader.NamespaceURI)
                        {
                            RECHTSTATSACHE_Gruendung_Typ tempRECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tempRECHTSTATSACHE.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(tempRECHTSTATSACHE);
                            rECHTSTATSACHElist = (rECHTSTATSACHElist + 1);
                            readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if ((readNext == false))
                            {
                                break;
                            }

                        }
                    }
                    // An element after the legal facts, or out of order, such as a second KEY, is
                    // rejected here.
                    if (((decodeAllContent == true) 
                                && (readNext == true)))
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }

                }
                else
                {
                    // An empty element is missing the required KEY.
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
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((this.kEY == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            // The wrapper tags are written here because the child encode methods write only
            // attributes and content.
            encoder.encodeStartElement("KEY", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            // Write ending tag
            encoder.encodeEndElement();
            if ((this.fUN_FUNKTIONSDATEN == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
            this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            // Write ending tag
            encoder.encodeEndElement();
            // Null and empty lists both produce no RECHTSTATSACHE elements.
            if ((this.rECHTSTATSACHE != null))
            {
                foreach (RECHTSTATSACHE_Gruendung_Typ array_rECHTSTATSACHE in this.rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
                    array_rECHTSTATSACHE.encode(encoder, xbContext, null, false);
                    // Write ending tag
                    encoder.encodeEndElement();
                }
            }        }

        /// <summary>Decode the specified instance and place values in the local data fields</summary>
        /// <param name="reader">The input XmlTextReader instance</param>
        /// <param name="xbContext">The context for an XBinder operation</param>
        /// <param name="isNilled">Is the instance document "nilled"</param>
        /// <param name="hasDefault">Does the instance document have a default element</param>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            // This follows the same decode order as FU_DKZ10_GV_Typ: namespaces, empty flag,
            // attributes apart from xsi and xmlns, nil check, then content.
            this.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            for(bool hasMoreAttrs = reader.MoveToFirstAttribute(); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute())
            {
                string attrVal = reader.Value;
                string attrNamespace = reader.NamespaceURI;
                string attrLocal = reader.LocalName;
                string attrPrefix = reader.Prefix;
                if (((attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    // Decode a single attribute
                    this.decodeAttr(attrLocal, attrNamespace, attrPrefix, attrVal, null, xbContext);
                }
            }

            // See if any (extended type) required attributes were not found
                    this.validateAttrs(null);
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
                if ((XSD_TYPE.equals(elemDeclType) == false)) {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            this.encodeAttrs(encoder, xbContext);
            // A nil instance skips encodeContent, so neither the KEY check nor the
            // FUN_FUNKTIONSDATEN check runs.
            if ((ignoreContent == true)) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
}
