/*
 * Maps one XML complex type onto an object that has an optional nested choice and four optional
 * scalar elements, each scalar held as a value plus a presence flag. decode reads the namespace
 * declarations and records whether the element is empty. It then hands each ordinary attribute to
 * decodeAttr, runs validateAttrs, and either asserts emptiness for a nilled element or calls
 * decodeContent, which reads child elements in a fixed order. encode mirrors that sequence:
 * namespaces, an xsi:type when needed, attributes, then either xsi:nil or encodeContent.
 * createObject picks this class or one of three subclasses from a qualified type name, and
 * subclasses plug in through the four protected virtual hooks.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    using System;
    using System.Xml;
    
    using com.objsys.xbinder.runtime;
    
    
    public class DKZ03_A_Typ : XBComplexType {
        /// <summary>
        /// Compared against the declared type in createObject and encode; a subclass hides it with
        /// its own name so that encode reports the subclass.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","DKZ03_A_Typ");
        
        /// <summary>
        /// Set by decode before any content is read; when true, decodeContent reads no children and
        /// reports no content.
        /// </summary>
        protected bool elementEmpty = false;
        
        
        /// <summary>
        /// A null type or this type's own name gives a base instance. Passing
        /// FI_DKZ03_A_Typ.XSD_TYPE returns an FI_DKZ03_A_Typ typed as the base class, and any other
        /// name throws XBValidationException.
        /// </summary>
        public static DKZ03_A_Typ createObject (XBQualifiedName type) {
            if (type == null || type.equals(XSD_TYPE))
            return new DKZ03_A_Typ();
            if (type.equals(FI_DKZ03_A_Typ.XSD_TYPE))
            return new FI_DKZ03_A_Typ();
            if (type.equals(ZW_DKZ03_A_Typ.XSD_TYPE))
            return new ZW_DKZ03_A_Typ();
            if (type.equals(PE_DKZ03_A_Typ.XSD_TYPE))
            return new PE_DKZ03_A_Typ();
            throw new XBValidationException ("unknown type:" + type);
        }
        
        /// <summary>
        /// Expected child element names by slot: 0 STAAT, 1 PLZ, 2 ORT, 3 ZUSTELLBAR. decodeContent
        /// indexes these slots directly, so reordering the array changes which field each element
        /// lands in.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","STAAT"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","PLZ"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","ORT"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","ZUSTELLBAR")};
        
        /// <summary>
        /// Presence of the nested choice is tracked by null rather than by a flag, so assigning
        /// null through the setter makes isSetDKZ03_A_Typ_1 false again.
        /// </summary>
        protected DKZ03_A_Typ_1 dKZ03_A_Typ_1;
        
        public DKZ03_A_Typ_1 getDKZ03_A_Typ_1 () {
            if (this.dKZ03_A_Typ_1 == null)
                throw new XBException ("field dKZ03_A_Typ_1 not set");
            return this.dKZ03_A_Typ_1;
        }
        
        public DKZ03_A_Typ_1 DKZ03_A_Typ_1 { 
            get {
                if (this.dKZ03_A_Typ_1 == null)
                    throw new XBException ("field dKZ03_A_Typ_1 not set");
                return this.dKZ03_A_Typ_1;}
            set {this.dKZ03_A_Typ_1 = value;
            }
        }
        
        public bool isSetDKZ03_A_Typ_1 ()
        {
            return this.dKZ03_A_Typ_1 != null;
        }
        
        public void setDKZ03_A_Typ_1 (DKZ03_A_Typ_1 value)
        {
            this.dKZ03_A_Typ_1 = value;
        }
        
        /// <summary>
        /// Each scalar pairs a value field with a _set_ flag; the flag, not the value, decides
        /// whether the getters succeed and whether encodeContent writes the element.
        /// </summary>
        protected System.String sTAAT;
        
        protected bool _set_sTAAT;
        
        public string getSTAAT () {
            if (!_set_sTAAT)
                throw new XBException ("field sTAAT not set");
            return this.sTAAT;
        }
        
        public string STAAT { 
            get {
                if (!_set_sTAAT)
                    throw new XBException ("field sTAAT not set");
                return this.sTAAT;}
            set {
                // Assigning through the property marks the field present even when the value is
                // null.
                this.sTAAT = value;_set_sTAAT = true;}
        }
        
        
        public bool isSetSTAAT ()
        {
            return this._set_sTAAT;
        }
        
        public void setSTAAT (string value)
        {
            this.sTAAT = value;
            _set_sTAAT = true;
        }
        
        /// <summary>
        /// The overload with no argument only clears the flag. The old value stays in the field,
        /// but getters throw and encoding skips the element.
        /// </summary>
        public void setSTAAT ()
        {
            _set_sTAAT = false;
        }
        
        protected System.String pLZ;
        
        protected bool _set_pLZ;
        
        public string getPLZ () {
            if (!_set_pLZ)
                throw new XBException ("field pLZ not set");
            return this.pLZ;
        }
        
        public string PLZ { 
            get {
                if (!_set_pLZ)
                    throw new XBException ("field pLZ not set");
                return this.pLZ;}
            set {
                this.pLZ = value;_set_pLZ = true;}
        }
        
        
        public bool isSetPLZ ()
        {
            return this._set_pLZ;
        }
        
        public void setPLZ (string value)
        {
            this.pLZ = value;
            _set_pLZ = true;
        }
        
        public void setPLZ ()
        {
            _set_pLZ = false;
        }
        
        protected System.String oRT;
        
        protected bool _set_oRT;
        
        public string getORT () {
            if (!_set_oRT)
                throw new XBException ("field oRT not set");
            return this.oRT;
        }
        
        public string ORT { 
            get {
                if (!_set_oRT)
                    throw new XBException ("field oRT not set");
                return this.oRT;}
            set {
                this.oRT = value;_set_oRT = true;}
        }
        
        
        public bool isSetORT ()
        {
            return this._set_oRT;
        }
        
        public void setORT (string value)
        {
            this.oRT = value;
            _set_oRT = true;
        }
        
        public void setORT ()
        {
            _set_oRT = false;
        }
        
        /// <summary>
        /// A separate flag is needed here because the bool default false cannot tell an absent
        /// element from a false one.
        /// </summary>
        protected bool zUSTELLBAR;
        
        protected bool _set_zUSTELLBAR;
        
        public bool getZUSTELLBAR () {
            if (!_set_zUSTELLBAR)
                throw new XBException ("field zUSTELLBAR not set");
            return this.zUSTELLBAR;
        }
        
        public bool ZUSTELLBAR { 
            get {
                if (!_set_zUSTELLBAR)
                    throw new XBException ("field zUSTELLBAR not set");
                return this.zUSTELLBAR;}
            set {
                this.zUSTELLBAR = value;_set_zUSTELLBAR = true;}
        }
        
        
        public bool isSetZUSTELLBAR ()
        {
            return this._set_zUSTELLBAR;
        }
        
        public void setZUSTELLBAR (bool value)
        {
            this.zUSTELLBAR = value;
            _set_zUSTELLBAR = true;
        }
        
        public void setZUSTELLBAR ()
        {
            _set_zUSTELLBAR = false;
        }
        
        /// <summary>
        /// Does nothing at this level; decode calls it with null presence flags, so overrides must
        /// not rely on the array.
        /// </summary>
        protected virtual void validateAttrs (bool[] _attrPresenceFlags)
        {
        }
        
        /// <summary>
        /// Returning false means the attribute was not consumed; decode ignores the result, so an
        /// unmatched attribute is simply dropped.
        /// </summary>
        protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        
        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        
        /// <summary>
        /// Returns true while unread child content remains. With decodeAllContent set, leftover
        /// content throws; a subclass passes false so that it can consume further content itself.
        /// </summary>
        protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                // moveToContentElement positions the reader on the first child element and returns
                // false when there is none.
                bool haveContent = (elementEmpty == true) ? false : XMLStreamHelper.moveToContentElement(reader);
                if (haveContent) {
                    /*** field: dKZ03_A_Typ_1 ***/
                    string elemLocalName = null;
                    string elemNs = null;
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    // The choice part must come first; acceptsElem tells whether the current
                    // element can start either of its alternatives.
                    if (haveContent && DKZ03_A_Typ_1.acceptsElem(elemNs, elemLocalName)) {
                        dKZ03_A_Typ_1 = new DKZ03_A_Typ_1();
                        dKZ03_A_Typ_1.decode (reader, xbContext);
                        // The nested decode leaves the reader after its own elements, so the check
                        // asks whether the parent's content has ended there.
                        haveContent = XMLStreamHelper.isEndContent (reader) == false;
                        if (haveContent) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    
                    /*** field: sTAAT ***/
                    if (haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
                        // decode scalar element
                        xbContext.decodeSchemaLocationAttrs (reader);
                        // ReadString takes the text of the current element; the following
                        // moveToContentElement advances to the next sibling element, or returns
                        // false at the end of the parent.
                        String val = reader.ReadString();
                        sTAAT = val; _set_sTAAT = true;
                        haveContent = XMLStreamHelper.moveToContentElement(reader);
                        if (haveContent) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    
                    /*** field: pLZ ***/
                    if (haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
                        // decode scalar element
                        xbContext.decodeSchemaLocationAttrs (reader);
                        String val = reader.ReadString();
                        pLZ = val; _set_pLZ = true;
                        haveContent = XMLStreamHelper.moveToContentElement(reader);
                        if (haveContent) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    
                    /*** field: oRT ***/
                    if (haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName)) {
                        // decode scalar element
                        xbContext.decodeSchemaLocationAttrs (reader);
                        String val = reader.ReadString();
                        oRT = val; _set_oRT = true;
                        haveContent = XMLStreamHelper.moveToContentElement(reader);
                        if (haveContent) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    
                    /*** field: zUSTELLBAR ***/
                    if (haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNs, elemLocalName)) {
                        // decode scalar element
                        xbContext.decodeSchemaLocationAttrs (reader);
                        string val = reader.ReadString();
                        // Whitespace is collapsed before parsing, so " true " with surrounding
                        // spaces still parses as true.
                        val = XBSimpleType.whitespaceCollapse(val);
                        zUSTELLBAR = XBSimpleType.parseBoolean(val); _set_zUSTELLBAR = true;
                        haveContent = XMLStreamHelper.moveToContentElement(reader);
                    }
                    
                    // An element that matched no slot in order ends up here. For example, ORT
                    // followed by PLZ: ORT is consumed, PLZ is still current, no later check
                    // matches it, and this throws.
                    if (decodeAllContent && haveContent)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return haveContent;
                
            } 
            catch (XmlException e) {
                // XmlException is wrapped so that callers only need to handle the XBException
                // family.
                throw new XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Writes only present fields, in the same order decodeContent expects them, so an encoded
        /// object decodes back into the same fields.
        /// </summary>
        protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
        {
            /*** field: dKZ03_A_Typ_1 ***/
            if (this.dKZ03_A_Typ_1 != null)
                dKZ03_A_Typ_1.encode (encoder, xbContext);
            
            /*** field: sTAAT ***/
            if (_set_sTAAT) {
                encoder.encodeStartElement("STAAT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string val = sTAAT; 
                encoder.encodeChars(val);
                encoder.encodeEndElement();
            }
            /*** field: pLZ ***/
            if (_set_pLZ) {
                encoder.encodeStartElement("PLZ", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string val = pLZ; 
                encoder.encodeChars(val);
                encoder.encodeEndElement();
            }
            /*** field: oRT ***/
            if (_set_oRT) {
                encoder.encodeStartElement("ORT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string val = oRT; 
                encoder.encodeChars(val);
                encoder.encodeEndElement();
            }
            /*** field: zUSTELLBAR ***/
            if (_set_zUSTELLBAR) {
                encoder.encodeStartElement("ZUSTELLBAR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                // bool.ToString gives "True" or "False", and lowercasing yields the schema form
                // "true" or "false". Those fixed letters need no escaping.
                string val = zUSTELLBAR.ToString().ToLower(); 
                encoder.encodeCharsNoEscaping(val);
                encoder.encodeEndElement();
            }
        }
        
        public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // The emptiness check is recorded before the attribute loop moves the reader onto
            // attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
            for(bool attrFound = reader.MoveToFirstAttribute();attrFound;attrFound = reader.MoveToNextAttribute()) {
                String val = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPfx = reader.Prefix;
                // Namespace declarations are read by decodeNamespaces above, and xsi attributes
                // are not data, so both are kept away from decodeAttr.
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(attrName,attrNs,attrPfx,val,null,xbContext);
            }
            validateAttrs(null);
            // A nilled element must have no content; none of its fields are decoded and they stay
            // unset.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
                return;
            }
            decodeContent (reader, xbContext, true);
        }
        
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from this one,
            // for instance when a subclass instance fills an element declared with the base type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // The nil attribute is written after the other attributes, and content is skipped
            // entirely.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent (encoder, xbContext);
        }
    }
}
