/*
 * Extends the base type with four attributes: VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR and
 * MIT_ZWL_GELOESCHT_DURCH_VNR. Each is stored as a value plus a presence flag, like the base
 * scalars. decodeAttr claims these by name and namespace and passes anything else to the base,
 * while encodeAttrs writes the base attributes first and then these. Content is unchanged from the
 * base; decodeContent only moves the leftover-content check up to this level. decode and encode
 * follow the base sequence, so the virtual hooks dispatch to these overrides.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    using System;
    using System.Xml;
    
    using com.objsys.xbinder.runtime;
    
    
    public class FI_DKZ03_A_Typ : DKZ03_A_Typ {
        /// <summary>
        /// Hides the base name so that encode here compares against, and writes, the subclass type
        /// name.
        /// </summary>
        public static new readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse","FI_DKZ03_A_Typ");
        
        protected System.String vNR;
        
        protected bool _set_vNR;
        
        public string getVNR () {
            if (!_set_vNR)
                throw new XBException ("field vNR not set");
            return this.vNR;
        }
        
        public string VNR { 
            get {
                if (!_set_vNR)
                    throw new XBException ("field vNR not set");
                return this.vNR;}
            set {
                this.vNR = value;_set_vNR = true;}
        }
        
        
        public bool isSetVNR ()
        {
            return this._set_vNR;
        }
        
        public void setVNR (string value)
        {
            this.vNR = value;
            _set_vNR = true;
        }
        
        public void setVNR ()
        {
            _set_vNR = false;
        }
        
        /// <summary>
        /// Needs its own flag because the default false cannot tell an absent attribute from a
        /// false one.
        /// </summary>
        protected bool aUFRECHT;
        
        protected bool _set_aUFRECHT;
        
        public bool getAUFRECHT () {
            if (!_set_aUFRECHT)
                throw new XBException ("field aUFRECHT not set");
            return this.aUFRECHT;
        }
        
        public bool AUFRECHT { 
            get {
                if (!_set_aUFRECHT)
                    throw new XBException ("field aUFRECHT not set");
                return this.aUFRECHT;}
            set {
                this.aUFRECHT = value;_set_aUFRECHT = true;}
        }
        
        
        public bool isSetAUFRECHT ()
        {
            return this._set_aUFRECHT;
        }
        
        public void setAUFRECHT (bool value)
        {
            this.aUFRECHT = value;
            _set_aUFRECHT = true;
        }
        
        /// <summary>
        /// Clears only the flag; getters then throw and encodeAttrs omits the attribute.
        /// </summary>
        public void setAUFRECHT ()
        {
            _set_aUFRECHT = false;
        }
        
        protected System.String mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR () {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR { 
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                    throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;}
            set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;}
        }
        
        
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR ()
        {
            return this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (string value)
        {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR ()
        {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        
        protected System.String mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR () {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public string MIT_ZWL_GELOESCHT_DURCH_VNR { 
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                    throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                return this.mIT_ZWL_GELOESCHT_DURCH_VNR;}
            set {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;}
        }
        
        
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR ()
        {
            return this._set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR (string value)
        {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR ()
        {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        
        /// <summary>
        /// Adds no checks of its own; the base version is also empty.
        /// </summary>
        protected override void validateAttrs (bool[] _attrPresenceFlags)
        {
            /*** fields from base class ***/
            base.validateAttrs (_attrPresenceFlags);
        }
        
        /// <summary>
        /// A match needs both the local name and the namespace. An unprefixed VNR attribute has an
        /// empty namespace, so it falls through to the base, which returns false.
        /// </summary>
        protected override bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            /*** attribute: vNR ***/
            if ((name.CompareTo("VNR") == 0)&& (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                string val = text;
                vNR = val; _set_vNR = true;
                return true;
                
            }
            /*** attribute: aUFRECHT ***/
            if ((name.CompareTo("AUFRECHT") == 0)&& (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                bool val;
                // Whitespace is collapsed before parsing, as in the base ZUSTELLBAR element.
                text = XBSimpleType.whitespaceCollapse(text);
                val = XBSimpleType.parseBoolean(text);
                aUFRECHT = val; _set_aUFRECHT = true;
                return true;
                
            }
            /*** attribute: mIT_FIRMA_GELOESCHT_DURCH_VNR ***/
            if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0)&& (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                string val = text;
                mIT_FIRMA_GELOESCHT_DURCH_VNR = val; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
                
            }
            /*** attribute: mIT_ZWL_GELOESCHT_DURCH_VNR ***/
            if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0)&& (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)) {
                string val = text;
                mIT_ZWL_GELOESCHT_DURCH_VNR = val; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
                
            }
            /*** attribute: from base class ***/
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
                return true;
            // An attribute that neither this class nor the base claims returns false and is
            // dropped by decode.
            return false;
        }
        
        protected override void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
        {
            // Base attributes are written first, so the output order is base attributes followed
            // by these four.
            base.encodeAttrs(encoder, xbContext);
            /*** attribute: vNR ***/
            if (_set_vNR) {
                string val = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
            }
            /*** attribute: aUFRECHT ***/
            if (_set_aUFRECHT) {
                // Lowercasing turns "True" or "False" into the schema form "true" or "false".
                string val = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
            }
            /*** attribute: mIT_FIRMA_GELOESCHT_DURCH_VNR ***/
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string val = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
            }
            /*** attribute: mIT_ZWL_GELOESCHT_DURCH_VNR ***/
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string val = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
            }
        }
        
        /// <summary>
        /// The base is called with decodeAllContent false, so it never throws for leftovers; the
        /// check is applied here instead, where further subclass content would be read.
        /// </summary>
        protected override bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            bool haveContent;
            /*** fields from base class ***/
            haveContent = base.decodeContent(reader, xbContext, false);
            // Any element left after the base fields is unexpected for this type as well.
            if (decodeAllContent && haveContent)
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            return haveContent;
        }
        
        protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
        {
            /*** fields from base class ***/
            base.encodeContent(encoder, xbContext);
        }
        
        /// <summary>
        /// Repeats the base sequence, so the attribute loop reaches the decodeAttr override and
        /// validateAttrs, and decodeContent runs the override above.
        /// </summary>
        public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
            for(bool attrFound = reader.MoveToFirstAttribute();attrFound;attrFound = reader.MoveToNextAttribute()) {
                String val = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPfx = reader.Prefix;
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(attrName,attrNs,attrPfx,val,null,xbContext);
            }
            // Called with null presence flags, as in the base.
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
                return;
            }
            decodeContent (reader, xbContext, true);
        }
        
        public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            // When an element declared with the base type holds this subclass, xsi:type names
            // FI_DKZ03_A_Typ, so a reader using createObject rebuilds the subclass.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // A nilled element still carries its attributes, including these four, since
                // encodeAttrs has already run.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent (encoder, xbContext);
        }
    }
}
