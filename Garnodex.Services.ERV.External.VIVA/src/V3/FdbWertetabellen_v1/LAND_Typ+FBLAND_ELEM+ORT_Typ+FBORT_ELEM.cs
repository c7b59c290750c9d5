#pragma warning disable 108
#pragma warning disable 162

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1 {
    /// <summary>
    /// Record with seven required string children that are read and written in one fixed order:
    /// STAAT_KURZ, STAAT_TEXT, EWR, STATUT, STATUT_TEXT, VON, BIS. Each value is kept as the raw
    /// element text, with no parsing or conversion in this class.
    /// </summary>
    public class LAND_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Qualified schema type name. encode compares it with the declared type the caller passes
        /// in and writes it as xsi:type only when the two differ.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "LAND_Typ" );
        
        /// <summary>
        /// Set by decode from the start tag and read by decodeContent. When it is true the content
        /// step sees no children at all, so decodeContent must only run after decode has set the
        /// flag for the current element.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Expected child names in schema order; decodeContent checks index 0 through 6 in
        /// sequence. encodeContent writes the same names as literals, so adding, renaming or
        /// reordering a child means changing both places.
        /// </summary>
        protected static object[] particleInfo = new object[]
        {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STAAT_KURZ"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STAAT_TEXT"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EWR"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STATUT"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STATUT_TEXT"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "VON"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "BIS")
        };
        /// <summary>
        /// Backing fields for the seven children. Each is reachable through a get/set method pair
        /// and through a property that read and write the same field, and each stays null until
        /// decode or a setter fills it.
        /// </summary>
        protected string sTAAT_KURZ;
        protected string sTAAT_TEXT;
        protected string eWR;
        protected string sTATUT;
        protected string sTATUT_TEXT;
        protected string vON;
        protected string bIS;
        public string getSTAAT_KURZ()
        {
            return this.sTAAT_KURZ;
        }
        
        public void setSTAAT_KURZ( string value)
        {
            this.sTAAT_KURZ = value;
        }
        
        /// <summary>
        /// Property form of the same field that getSTAAT_KURZ and setSTAAT_KURZ use; the two access
        /// paths are interchangeable, as for every child below.
        /// </summary>
        public string STAAT_KURZ {
            get {
                return this.sTAAT_KURZ;
            } set {
                this.sTAAT_KURZ = value;
            }
        }
        
        public string getSTAAT_TEXT()
        {
            return this.sTAAT_TEXT;
        }
        
        public void setSTAAT_TEXT( string value)
        {
            this.sTAAT_TEXT = value;
        }
        
        public string STAAT_TEXT {
            get {
                return this.sTAAT_TEXT;
            } set {
                this.sTAAT_TEXT = value;
            }
        }
        
        public string getEWR()
        {
            return this.eWR;
        }
        
        public void setEWR( string value)
        {
            this.eWR = value;
        }
        
        public string EWR {
            get {
                return this.eWR;
            } set {
                this.eWR = value;
            }
        }
        
        public string getSTATUT()
        {
            return this.sTATUT;
        }
        
        public void setSTATUT( string value)
        {
            this.sTATUT = value;
        }
        
        public string STATUT {
            get {
                return this.sTATUT;
            } set {
                this.sTATUT = value;
            }
        }
        
        public string getSTATUT_TEXT()
        {
            return this.sTATUT_TEXT;
        }
        
        public void setSTATUT_TEXT( string value)
        {
            this.sTATUT_TEXT = value;
        }
        
        public string STATUT_TEXT {
            get {
                return this.sTATUT_TEXT;
            } set {
                this.sTATUT_TEXT = value;
            }
        }
        
        public string getVON()
        {
            return this.vON;
        }
        
        public void setVON( string value)
        {
            this.vON = value;
        }
        
        public string VON {
            get {
                return this.vON;
            } set {
                this.vON = value;
            }
        }
        
        public string getBIS()
        {
            return this.bIS;
        }
        
        public void setBIS( string value)
        {
            this.bIS = value;
        }
        
        public string BIS {
            get {
                return this.bIS;
            } set {
                this.bIS = value;
            }
        }
        
        /// <summary>
        /// Hook for checking attributes after all have been read. This type declares no attributes,
        /// so the hook does nothing, and decode passes null for the presence flags.
        /// </summary>
        protected virtual void validateAttrs( bool[] _attrPresenceFlags)
        {
        }
        
        /// <summary>
        /// Returns false for every attribute, meaning the attribute is not recognised. Nothing is
        /// stored, so attributes outside the xsi and xmlns namespaces are read by decode but their
        /// values are not kept.
        /// </summary>
        protected virtual bool decodeAttr( string name, string ns, string prefix, string text,  bool[] _attrPresenceFlags,  com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return(false);
        }
        
        /// <summary>
        /// Writes no attributes. encode calls it before the content, so anything added here would
        /// land in the start tag.
        /// </summary>
        protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder,  com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /// <summary>
        /// Reads the children of the current element in strict sequence and returns whether the
        /// reader still stands on further element content. At each step the expected name either
        /// matches the current element, whose text is then stored, or an exception is thrown:
        /// XBUnexpectedElementException when some other element is there, or XBOccurrencesException
        /// naming the field when input ran out. With decodeAllContent true, any element after BIS
        /// also throws.
        /// </summary>
        protected virtual bool decodeContent( System.Xml.XmlTextReader reader,  com.objsys.xbinder.runtime.XBContext xbContext,  bool decodeAllContent)
        {
            try
            {
                bool moreInputEvents;
                // An empty start tag has no children, so the reader is not moved; the else branch
                // at the end then reports the missing content.
                if ( this.elementEmpty) {
                    moreInputEvents = false;
                }
                else {
                    // Positions the reader on the first child element. False means no element
                    // content follows.
                    moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                }
                if ( moreInputEvents)
                {
                    string currentElementName = null;
                    string currentElementNsURI = null;
                    // Caches the name and namespace of the element under the reader. The cache is
                    // refreshed after each consumed child, so each step compares the next expected
                    // name against it.
                    currentElementName = reader.LocalName;
                    currentElementNsURI = reader.NamespaceURI;
                    // First required child. Example: for children STAAT_KURZ then STAAT_TEXT, this
                    // branch stores the first text, moves on and caches STAAT_TEXT, which the next
                    // check then matches.
                    if ( moreInputEvents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) ( LAND_Typ.particleInfo[0])), currentElementNsURI, currentElementName)) {
                        xbContext.decodeSchemaLocationAttrs( reader);
                        // ReadString returns the element's text content; for an element with no
                        // text it gives an empty string rather than null.
                        string tempContent = reader.ReadString();
                        this.sTAAT_KURZ = tempContent;
                        // Looks for the next child element. The cached name is only refreshed when
                        // another element exists, because each following check tests
                        // moreInputEvents before it compares names.
                        moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                        if ( moreInputEvents) {
                            currentElementName = reader.LocalName;
                            currentElementNsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        // The branch above has already failed, so a true flag here means the wrong
                        // element is present, and false means the children ended before this
                        // required one. The second exception form names the missing field.
                        if ( moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( currentElementNsURI, currentElementName);
                        else throw new com.objsys.xbinder.runtime.XBOccurrencesException( 0, "sTAAT_KURZ");
                    }
                    
                    // Second child, same pattern. A document that skips STAAT_TEXT and goes
                    // straight to EWR fails here with an unexpected-element error for EWR.
                    if ( moreInputEvents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) ( LAND_Typ.particleInfo[1])), currentElementNsURI, currentElementName)) {
                        xbContext.decodeSchemaLocationAttrs( reader);
                        string tempContent = reader.ReadString();
                        this.sTAAT_TEXT = tempContent;
                        moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                        if ( moreInputEvents) {
                            currentElementName = reader.LocalName;
                            currentElementNsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if ( moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( currentElementNsURI, currentElementName);
                        else throw new com.objsys.xbinder.runtime.XBOccurrencesException( 0, "sTAAT_TEXT");
                    }
                    
                    // The third to sixth children follow the identical match, read, advance and
                    // refresh pattern. Order matters, since each check looks only at the element
                    // the previous step left under the reader.
                    if ( moreInputEvents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) ( LAND_Typ.particleInfo[2])), currentElementNsURI, currentElementName)) {
                        xbContext.decodeSchemaLocationAttrs( reader);
                        string tempContent = reader.ReadString();
                        this.eWR = tempContent;
                        moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                        if ( moreInputEvents) {
                            currentElementName = reader.LocalName;
                            currentElementNsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if ( moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( currentElementNsURI, currentElementName);
                        else throw new com.objsys.xbinder.runtime.XBOccurrencesException( 0, "eWR");
                    }
                    
                    if ( moreInputEvents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) ( LAND_Typ.particleInfo[3])), currentElementNsURI, currentElementName)) {
                        xbContext.decodeSchemaLocationAttrs( reader);
                        string tempContent = reader.ReadString();
                        this.sTATUT = tempContent;
                        moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                        if ( moreInputEvents) {
                            currentElementName = reader.LocalName;
                            currentElementNsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if ( moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( currentElementNsURI, currentElementName);
                        else throw new com.objsys.xbinder.runtime.XBOccurrencesException( 0, "sTATUT");
                    }
                    
                    if ( moreInputEvents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) ( LAND_Typ.particleInfo[4])), currentElementNsURI, currentElementName)) {
                        xbContext.decodeSchemaLocationAttrs( reader);
                        string tempContent = reader.ReadString();
                        this.sTATUT_TEXT = tempContent;
                        moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                        if ( moreInputEvents) {
                            currentElementName = reader.LocalName;
                            currentElementNsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if ( moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( currentElementNsURI, currentElementName);
                        else throw new com.objsys.xbinder.runtime.XBOccurrencesException( 0, "sTATUT_TEXT");
                    }
                    
                    if ( moreInputEvents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) ( LAND_Typ.particleInfo[5])), currentElementNsURI, currentElementName)) {
                        xbContext.decodeSchemaLocationAttrs( reader);
                        string tempContent = reader.ReadString();
                        this.vON = tempContent;
                        moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                        if ( moreInputEvents) {
                            currentElementName = reader.LocalName;
                            currentElementNsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if ( moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( currentElementNsURI, currentElementName);
                        else throw new com.objsys.xbinder.runtime.XBOccurrencesException( 0, "vON");
                    }
                    
                    // Last child. After reading it the cached name is not refreshed, because from
                    // here on only the reader itself is consulted.
                    if ( moreInputEvents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) ( LAND_Typ.particleInfo[6])), currentElementNsURI, currentElementName)) {
                        xbContext.decodeSchemaLocationAttrs( reader);
                        string tempContent = reader.ReadString();
                        this.bIS = tempContent;
                        moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                    }
                    else {
                        if ( moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( currentElementNsURI, currentElementName);
                        else throw new com.objsys.xbinder.runtime.XBOccurrencesException( 0, "bIS");
                    }
                    
                    // The non-short-circuit & on two booleans gives the same result as && here.
                    // When the whole content was requested, any element left after BIS is an
                    // error. decode always passes true; passing false leaves trailing elements to
                    // the caller and signals them through the return value.
                    if ( decodeAllContent & moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
                }
                else {
                    // Reached for an empty element or one with no child elements. All seven
                    // children are required, so this is reported as zero occurrences.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException( 0);
                }
                
                // Can only be true when decodeAllContent was false and more elements follow BIS;
                // otherwise it is false.
                return(moreInputEvents);
            }
            catch ( System.Xml.XmlException xbe)
            {
                // Only System.Xml.XmlException is caught here. It is rethrown as XBException
                // carrying the text of the original and keeping it as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(( xbe.ToString()), xbe);
            }
        }
        
        /// <summary>
        /// Writes all seven children in the order decodeContent expects, each as a start tag, text
        /// and end tag. No child is skipped, so null fields are still written as elements, and what
        /// appears inside them depends on encodeChars.
        /// </summary>
        protected virtual void encodeContent( com.objsys.xbinder.runtime.XBXmlEncoder encoder,  com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("STAAT_KURZ", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            // One local is reused for every child's value. Its name comes from the first field,
            // but it carries each field in turn.
            System.String sTAAT_KURZTempVar = this.sTAAT_KURZ;
            encoder.encodeChars(sTAAT_KURZTempVar);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("STAAT_TEXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            sTAAT_KURZTempVar = this.sTAAT_TEXT;
            encoder.encodeChars(sTAAT_KURZTempVar);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("EWR", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            sTAAT_KURZTempVar = this.eWR;
            encoder.encodeChars(sTAAT_KURZTempVar);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("STATUT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            sTAAT_KURZTempVar = this.sTATUT;
            encoder.encodeChars(sTAAT_KURZTempVar);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("STATUT_TEXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            sTAAT_KURZTempVar = this.sTATUT_TEXT;
            encoder.encodeChars(sTAAT_KURZTempVar);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("VON", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            sTAAT_KURZTempVar = this.vON;
            encoder.encodeChars(sTAAT_KURZTempVar);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("BIS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            sTAAT_KURZTempVar = this.bIS;
            encoder.encodeChars(sTAAT_KURZTempVar);
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// Reads one LAND_Typ element with the reader on its start tag. The order is namespaces,
        /// then the empty-element flag, then attributes, then either the nil check or the child
        /// elements.
        /// </summary>
        public virtual void decode( System.Xml.XmlTextReader reader,  com.objsys.xbinder.runtime.XBContext xbContext,  bool isNilled,  bool hasDefault)
        {
            base.decodeNamespaces( reader);
            // Must be taken while the reader still stands on the element itself, before the
            // attribute loop moves it onto attributes; decodeContent later relies on this flag.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement( reader);
            // Walks every attribute of the start tag, reading its value, namespace, name and
            // prefix.
            for ( bool _moreAttributes = reader.MoveToFirstAttribute(); _moreAttributes == true; _moreAttributes = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNS   = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Skips attributes in the XML Schema instance namespace, such as xsi:nil and
                // xsi:type, and namespace declarations. Only the rest reach decodeAttr.
                if ( attrNS.CompareTo( "http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo( "http://www.w3.org/2000/xmlns/") != 0) {
                    this.decodeAttr( attrName, attrNS, attrPrefix, attrValue, null, xbContext);
                }
            }
            this.validateAttrs( null);
            // For a nilled element the helper checks that the element is empty. No content is
            // decoded, so the fields keep whatever values they had.
            if ( isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement( reader);
            }
            else {
                // Passing true requires the children to end exactly after BIS. The returned flag
                // is not used here.
                this.decodeContent( reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Writes the attributes and content of a LAND_Typ element whose start tag the caller has
        /// opened and later closes, as FBLAND_ELEM.encodeContent does around each item.
        /// </summary>
        public virtual void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder,  com.objsys.xbinder.runtime.XBContext xbContext,  com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,  bool ignoreContent)
        {
            base.encodeNamespaces( encoder);
            // Example: a null elemDeclType, as the list types pass, or one equal to LAND_Typ's own
            // name writes no xsi:type. Any other declared type gets xsi:type set to LAND_Typ's
            // name.
            if ( ( elemDeclType != null) && (!LAND_Typ.XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType( LAND_Typ.XSD_TYPE);
            }
            this.encodeAttrs( encoder, xbContext);
            // A nil element gets xsi:nil="true" and no children, so the field values are not
            // written.
            if ( ignoreContent) {
                encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            // encodeAttrs has already run, because attributes must be written before any child
            // element opens.
            this.encodeContent( encoder, xbContext);
        }
    }
}

#pragma warning restore 108
#pragma warning restore 162

#pragma warning disable 108
#pragma warning disable 162

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1 {
    /// <summary>
    /// Container for a run of LAND_Typ records, each wrapped in a LANDElement child. Zero or more
    /// items are accepted.
    /// </summary>
    public class FBLAND_ELEM : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Schema type name, used in encode the same way as LAND_Typ.XSD_TYPE.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBLAND_ELEM" );
        
        /// <summary>
        /// Same role as in LAND_Typ, but here an empty element yields no items rather than an
        /// error.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// The single expected child name, checked before each item is read.
        /// </summary>
        protected static object[] particleInfo = new object[]
        {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "LANDElement")
        };
        /// <summary>
        /// Null means not set. The getter and the property create an empty list on first access, so
        /// isSetLANDElement turns true after the list has merely been read.
        /// </summary>
        protected System.Collections.Generic.IList<LAND_Typ> lANDElement;
        /// <summary>
        /// Creates the list lazily so callers can add items directly. The property below does the
        /// same and shares the field.
        /// </summary>
        public System.Collections.Generic.IList<LAND_Typ> getLANDElement()
        {
            if ( lANDElement == null) {
                lANDElement = new System.Collections.Generic.List<LAND_Typ> ();
            }
            return this.lANDElement;
        }
        
        /// <summary>
        /// Tells a list that was never created or was unset apart from an existing list, which may
        /// still be empty.
        /// </summary>
        public bool isSetLANDElement()
        {
            return ( this.lANDElement != null);
        }
        
        /// <summary>
        /// Drops the list. encodeContent then writes no items, which is the same output as an empty
        /// list.
        /// </summary>
        public void unsetLANDElement()
        {
            this.lANDElement = null;
        }
        
        /// <summary>
        /// Read-only property: the list can be changed in place but not replaced from outside.
        /// </summary>
        public System.Collections.Generic.IList<LAND_Typ> LANDElement {
            get {
                if ( lANDElement == null) {
                    lANDElement = new System.Collections.Generic.List<LAND_Typ> ();
                }
                return this.lANDElement;
            }
        }
        
        /// <summary>
        /// No attributes are declared, so there is nothing to validate.
        /// </summary>
        protected virtual void validateAttrs( bool[] _attrPresenceFlags)
        {
        }
        
        /// <summary>
        /// As in LAND_Typ, no attribute is recognised and every value is dropped.
        /// </summary>
        protected virtual bool decodeAttr( string name, string ns, string prefix, string text,  bool[] _attrPresenceFlags,  com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return(false);
        }
        
        protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder,  com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /// <summary>
        /// Reads a run of LANDElement children into a fresh list and returns whether more content
        /// follows the run. Unlike the record types, it throws nothing for zero items: an empty
        /// element returns false straight away.
        /// </summary>
        protected virtual bool decodeContent( System.Xml.XmlTextReader reader,  com.objsys.xbinder.runtime.XBContext xbContext,  bool decodeAllContent)
        {
            try
            {
                bool moreInputEvents;
                // For an empty element the list is left untouched, so a reused object keeps its
                // earlier items and a new object keeps a null list.
                if ( this.elementEmpty) {
                    moreInputEvents = false;
                }
                else {
                    moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                }
                if ( moreInputEvents)
                {
                    string currentElementName = null;
                    string currentElementNsURI = null;
                    currentElementName = reader.LocalName;
                    currentElementNsURI = reader.NamespaceURI;
                    int lANDElementCount = 0;
                    // Any earlier items are discarded once content exists. Example: an element
                    // with three LANDElement children ends with a list of exactly three.
                    this.lANDElement = new System.Collections.Generic.List<LAND_Typ> ();
                    if ( moreInputEvents) {
                        // Loops while the element under the reader is LANDElement. The update part
                        // refreshes the cached name after each item, so the condition tests the
                        // next sibling. A different element ends the loop and is left for the
                        // check below.
                        for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) ( FBLAND_ELEM.particleInfo[0])), currentElementNsURI, currentElementName); currentElementName = reader.LocalName, currentElementNsURI = reader.NamespaceURI) {
                            LAND_Typ newLANDElementItem = new LAND_Typ();
                            xbContext.decodeSchemaLocationAttrs( reader);
                            // Each item is read by LAND_Typ.decode, which enforces the seven-child
                            // sequence and may throw. isNilled is passed as false.
                            newLANDElementItem.decode( reader, xbContext, false, false);
                            this.lANDElement.Add( newLANDElementItem);
                            ++lANDElementCount;
                            // Moves to the next element after the item. When none is left the loop
                            // ends here, skipping the refresh in the for header.
                            moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                            if (!moreInputEvents) break;
                        }
                    }
                    // decode passes true, so an element other than LANDElement, whether before the
                    // first item or after the last, is rejected here.
                    if ( decodeAllContent & moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
                }
                // An empty element and a clean end of content both return false.
                return(moreInputEvents);
            }
            catch ( System.Xml.XmlException xbe)
            {
                // Only XmlException is caught; it is rethrown as XBException with the original as
                // the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(( xbe.ToString()), xbe);
            }
        }
        
        /// <summary>
        /// Writes one LANDElement wrapper per item in list order and lets each item write its own
        /// children. A null list and an empty list both produce no output.
        /// </summary>
        protected virtual void encodeContent( com.objsys.xbinder.runtime.XBXmlEncoder encoder,  com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if ( lANDElement != null) {
                foreach ( LAND_Typ tmpLANDElementVar in lANDElement) {
                    encoder.encodeStartElement("LANDElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    // Passing null as the declared type keeps xsi:type off the item, and false
                    // writes its content rather than xsi:nil.
                    tmpLANDElementVar.encode( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Same sequence as LAND_Typ.decode: namespaces, empty flag, attributes, then the nil check
        /// or the content read with decodeAllContent true.
        /// </summary>
        public virtual void decode( System.Xml.XmlTextReader reader,  com.objsys.xbinder.runtime.XBContext xbContext,  bool isNilled,  bool hasDefault)
        {
            base.decodeNamespaces( reader);
            // Taken before the attribute loop moves the reader, because decodeContent uses it to
            // return early.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement( reader);
            for ( bool _moreAttributes = reader.MoveToFirstAttribute(); _moreAttributes == true; _moreAttributes = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNS   = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                if ( attrNS.CompareTo( "http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo( "http://www.w3.org/2000/xmlns/") != 0) {
                    this.decodeAttr( attrName, attrNS, attrPrefix, attrValue, null, xbContext);
                }
            }
            this.validateAttrs( null);
            if ( isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement( reader);
            }
            else {
                this.decodeContent( reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Same as LAND_Typ.encode, but compares elemDeclType against FBLAND_ELEM's own type name.
        /// </summary>
        public virtual void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder,  com.objsys.xbinder.runtime.XBContext xbContext,  com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,  bool ignoreContent)
        {
            base.encodeNamespaces( encoder);
            if ( ( elemDeclType != null) && (!FBLAND_ELEM.XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType( FBLAND_ELEM.XSD_TYPE);
            }
            this.encodeAttrs( encoder, xbContext);
            if ( ignoreContent) {
                encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent( encoder, xbContext);
        }
    }
}

#pragma warning restore 108
#pragma warning restore 162

#pragma warning disable 108
#pragma warning disable 162

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1 {
    /// <summary>
    /// Record with two required string children, ORTNR followed by ORT, handled the same way as
    /// LAND_Typ's seven.
    /// </summary>
    public class ORT_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORT_Typ" );
        
        protected bool elementEmpty;
        /// <summary>
        /// Index 0 is ORTNR and index 1 is ORT. encodeContent repeats both names as literals, so
        /// changes must be made in both places.
        /// </summary>
        protected static object[] particleInfo = new object[]
        {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORTNR"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORT")
        };
        /// <summary>
        /// Both fields stay null until they are set or decoded. The get/set methods and the
        /// properties share them.
        /// </summary>
        protected string oRTNR;
        protected string oRT;
        public string getORTNR()
        {
            return this.oRTNR;
        }
        
        public void setORTNR( string value)
        {
            this.oRTNR = value;
        }
        
        public string ORTNR {
            get {
                return this.oRTNR;
            } set {
                this.oRTNR = value;
            }
        }
        
        public string getORT()
        {
            return this.oRT;
        }
        
        public void setORT( string value)
        {
            this.oRT = value;
        }
        
        public string ORT {
            get {
                return this.oRT;
            } set {
                this.oRT = value;
            }
        }
        
        protected virtual void validateAttrs( bool[] _attrPresenceFlags)
        {
        }
        
        protected virtual bool decodeAttr( string name, string ns, string prefix, string text,  bool[] _attrPresenceFlags,  com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return(false);
        }
        
        protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder,  com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /// <summary>
        /// Requires ORTNR and then ORT. Example: children ORT then ORTNR fail at the first check
        /// with an unexpected-element error naming ORT, and an ORTNR with nothing after it fails
        /// with an occurrence error naming oRT.
        /// </summary>
        protected virtual bool decodeContent( System.Xml.XmlTextReader reader,  com.objsys.xbinder.runtime.XBContext xbContext,  bool decodeAllContent)
        {
            try
            {
                bool moreInputEvents;
                // An empty start tag skips the reader move, and the else branch at the end then
                // reports the missing children.
                if ( this.elementEmpty) {
                    moreInputEvents = false;
                }
                else {
                    moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                }
                if ( moreInputEvents)
                {
                    string currentElementName = null;
                    string currentElementNsURI = null;
                    currentElementName = reader.LocalName;
                    currentElementNsURI = reader.NamespaceURI;
                    // First required child. The cached name is refreshed only when another element
                    // follows it.
                    if ( moreInputEvents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) ( ORT_Typ.particleInfo[0])), currentElementNsURI, currentElementName)) {
                        xbContext.decodeSchemaLocationAttrs( reader);
                        // Stores the element text as read; a text-less element gives an empty
                        // string.
                        string tempContent = reader.ReadString();
                        this.oRTNR = tempContent;
                        moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                        if ( moreInputEvents) {
                            currentElementName = reader.LocalName;
                            currentElementNsURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        // A true flag means some other element stands where ORTNR belongs; false
                        // means there was no element left to read.
                        if ( moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( currentElementNsURI, currentElementName);
                        else throw new com.objsys.xbinder.runtime.XBOccurrencesException( 0, "oRTNR");
                    }
                    
                    if ( moreInputEvents && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) ( ORT_Typ.particleInfo[1])), currentElementNsURI, currentElementName)) {
                        xbContext.decodeSchemaLocationAttrs( reader);
                        string tempContent = reader.ReadString();
                        this.oRT = tempContent;
                        // After ORT the cached name is not refreshed, because the final check
                        // reads the reader directly.
                        moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                    }
                    else {
                        if ( moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( currentElementNsURI, currentElementName);
                        else throw new com.objsys.xbinder.runtime.XBOccurrencesException( 0, "oRT");
                    }
                    
                    // decode passes true, so any element after ORT is rejected here.
                    if ( decodeAllContent & moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
                }
                else {
                    // Both children are required, so an element without element content is
                    // reported as zero occurrences.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException( 0);
                }
                
                return(moreInputEvents);
            }
            catch ( System.Xml.XmlException xbe)
            {
                // XmlException is rethrown as XBException, keeping the original as the inner
                // exception.
                throw new com.objsys.xbinder.runtime.XBException(( xbe.ToString()), xbe);
            }
        }
        
        /// <summary>
        /// Writes ORTNR and ORT in that order using one reused local. Null fields are still written
        /// as elements.
        /// </summary>
        protected virtual void encodeContent( com.objsys.xbinder.runtime.XBXmlEncoder encoder,  com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("ORTNR", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            System.String oRTNRTempVar = this.oRTNR;
            encoder.encodeChars(oRTNRTempVar);
            encoder.encodeEndElement();
            
            encoder.encodeStartElement("ORT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            oRTNRTempVar = this.oRT;
            encoder.encodeChars(oRTNRTempVar);
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// Reads one ORT_Typ element: namespaces, empty flag, attributes filtered as in LAND_Typ,
        /// then the nil check or the strict two-child read.
        /// </summary>
        public virtual void decode( System.Xml.XmlTextReader reader,  com.objsys.xbinder.runtime.XBContext xbContext,  bool isNilled,  bool hasDefault)
        {
            base.decodeNamespaces( reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement( reader);
            for ( bool _moreAttributes = reader.MoveToFirstAttribute(); _moreAttributes == true; _moreAttributes = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNS   = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                if ( attrNS.CompareTo( "http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo( "http://www.w3.org/2000/xmlns/") != 0) {
                    this.decodeAttr( attrName, attrNS, attrPrefix, attrValue, null, xbContext);
                }
            }
            this.validateAttrs( null);
            if ( isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement( reader);
            }
            else {
                this.decodeContent( reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Writes xsi:type only for a non-null declared type that differs from ORT_Typ's name, then
        /// either xsi:nil or both children.
        /// </summary>
        public virtual void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder,  com.objsys.xbinder.runtime.XBContext xbContext,  com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,  bool ignoreContent)
        {
            base.encodeNamespaces( encoder);
            if ( ( elemDeclType != null) && (!ORT_Typ.XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType( ORT_Typ.XSD_TYPE);
            }
            this.encodeAttrs( encoder, xbContext);
            if ( ignoreContent) {
                encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent( encoder, xbContext);
        }
    }
}

#pragma warning restore 108
#pragma warning restore 162

#pragma warning disable 108
#pragma warning disable 162

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1 {
    /// <summary>
    /// List container for ORT_Typ records, each in an ORTElement child. It behaves like
    /// FBLAND_ELEM, including accepting zero items.
    /// </summary>
    public class FBORT_ELEM : com.objsys.xbinder.runtime.XBComplexType
    {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBORT_ELEM" );
        
        protected bool elementEmpty;
        protected static object[] particleInfo = new object[]
        {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORTElement")
        };
        /// <summary>
        /// Null means not set. The getter and the property create an empty list on demand, which
        /// makes isSetORTElement true.
        /// </summary>
        protected System.Collections.Generic.IList<ORT_Typ> oRTElement;
        public System.Collections.Generic.IList<ORT_Typ> getORTElement()
        {
            if ( oRTElement == null) {
                oRTElement = new System.Collections.Generic.List<ORT_Typ> ();
            }
            return this.oRTElement;
        }
        
        /// <summary>
        /// False only while the list was never created or after unsetORTElement.
        /// </summary>
        public bool isSetORTElement()
        {
            return ( this.oRTElement != null);
        }
        
        /// <summary>
        /// After this call encodeContent writes nothing, the same as for an empty list.
        /// </summary>
        public void unsetORTElement()
        {
            this.oRTElement = null;
        }
        
        public System.Collections.Generic.IList<ORT_Typ> ORTElement {
            get {
                if ( oRTElement == null) {
                    oRTElement = new System.Collections.Generic.List<ORT_Typ> ();
                }
                return this.oRTElement;
            }
        }
        
        protected virtual void validateAttrs( bool[] _attrPresenceFlags)
        {
        }
        
        protected virtual bool decodeAttr( string name, string ns, string prefix, string text,  bool[] _attrPresenceFlags,  com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return(false);
        }
        
        protected virtual void encodeAttrs( com.objsys.xbinder.runtime.XBXmlEncoder encoder,  com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        
        /// <summary>
        /// Collects consecutive ORTElement children into a new list and returns whether content
        /// remains after them. An empty element returns false without touching the list.
        /// </summary>
        protected virtual bool decodeContent( System.Xml.XmlTextReader reader,  com.objsys.xbinder.runtime.XBContext xbContext,  bool decodeAllContent)
        {
            try
            {
                bool moreInputEvents;
                if ( this.elementEmpty) {
                    moreInputEvents = false;
                }
                else {
                    moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                }
                if ( moreInputEvents)
                {
                    string currentElementName = null;
                    string currentElementNsURI = null;
                    currentElementName = reader.LocalName;
                    currentElementNsURI = reader.NamespaceURI;
                    int oRTElementCount = 0;
                    // Replaces any earlier list, so decoding into a reused object does not append
                    // to old items.
                    this.oRTElement = new System.Collections.Generic.List<ORT_Typ> ();
                    if ( moreInputEvents) {
                        // Continues while the current element is ORTElement. The update part
                        // caches the next sibling's name for the next test.
                        for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName) ( FBORT_ELEM.particleInfo[0])), currentElementNsURI, currentElementName); currentElementName = reader.LocalName, currentElementNsURI = reader.NamespaceURI) {
                            ORT_Typ newORTElementItem = new ORT_Typ();
                            xbContext.decodeSchemaLocationAttrs( reader);
                            // ORT_Typ.decode enforces ORTNR then ORT for each item and throws on
                            // any deviation.
                            newORTElementItem.decode( reader, xbContext, false, false);
                            this.oRTElement.Add( newORTElementItem);
                            ++oRTElementCount;
                            // Stops the loop when no element follows the item just read.
                            moreInputEvents = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement( reader);
                            if (!moreInputEvents) break;
                        }
                    }
                    // An element other than ORTElement remaining here is an error whenever all
                    // content was requested, which decode always does.
                    if ( decodeAllContent & moreInputEvents) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
                }
                return(moreInputEvents);
            }
            catch ( System.Xml.XmlException xbe)
            {
                throw new com.objsys.xbinder.runtime.XBException(( xbe.ToString()), xbe);
            }
        }
        
        /// <summary>
        /// Emits one ORTElement wrapper per item, in list order. A null list produces no output,
        /// just like an empty one.
        /// </summary>
        protected virtual void encodeContent( com.objsys.xbinder.runtime.XBXmlEncoder encoder,  com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if ( oRTElement != null) {
                foreach ( ORT_Typ tmpORTElementVar in oRTElement) {
                    encoder.encodeStartElement("ORTElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    // A null declared type suppresses xsi:type on each item, and false writes the
                    // item's children.
                    tmpORTElementVar.encode( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Same steps as the other decode methods. With isNilled true only the emptiness check runs
        /// and the list is left unchanged.
        /// </summary>
        public virtual void decode( System.Xml.XmlTextReader reader,  com.objsys.xbinder.runtime.XBContext xbContext,  bool isNilled,  bool hasDefault)
        {
            base.decodeNamespaces( reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement( reader);
            for ( bool _moreAttributes = reader.MoveToFirstAttribute(); _moreAttributes == true; _moreAttributes = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNS   = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                if ( attrNS.CompareTo( "http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo( "http://www.w3.org/2000/xmlns/") != 0) {
                    this.decodeAttr( attrName, attrNS, attrPrefix, attrValue, null, xbContext);
                }
            }
            this.validateAttrs( null);
            if ( isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement( reader);
            }
            else {
                this.decodeContent( reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Writes namespaces, an xsi:type when the declared type differs from FBORT_ELEM's name,
        /// then either xsi:nil="true" or the list items.
        /// </summary>
        public virtual void encode( com.objsys.xbinder.runtime.XBXmlEncoder encoder,  com.objsys.xbinder.runtime.XBContext xbContext,  com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,  bool ignoreContent)
        {
            base.encodeNamespaces( encoder);
            if ( ( elemDeclType != null) && (!FBORT_ELEM.XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType( FBORT_ELEM.XSD_TYPE);
            }
            this.encodeAttrs( encoder, xbContext);
            if ( ignoreContent) {
                encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent( encoder, xbContext);
        }
    }
}

#pragma warning restore 108
#pragma warning restore 162
