namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {
    using com.objsys.xbinder.runtime;
    
    public class FI_DKZ06_A_Typ : DKZ06_A_Typ {
        
        protected string vNR;
        
        protected bool _set_vNR;
        
        protected bool aUFRECHT;
        
        protected bool _set_aUFRECHT;
        
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ06_A_Typ");
        
        public string getVNR() {
            if ((_set_vNR != true)) {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }
            return this.vNR;
        }
        
        public bool isSetVNR() {
            return this._set_vNR;
        }
        
        public void setVNR(string value) {
            this.vNR = value;
            this._set_vNR = true;
        }
        
        public void setVNR() {
            this._set_vNR = false;
        }
        
        public string VNR {
            get {
                if ((_set_vNR != true)) {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
                }
                return this.vNR;
            }
            set {
                this.vNR = value;
                _set_vNR = true;
            }
        }
        
        public bool getAUFRECHT() {
            if ((_set_aUFRECHT != true)) {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }
            return this.aUFRECHT;
        }
        
        public bool isSetAUFRECHT() {
            return this._set_aUFRECHT;
        }
        
        public void setAUFRECHT(bool value) {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }
        
        public void setAUFRECHT() {
            this._set_aUFRECHT = false;
        }
        
        public bool AUFRECHT {
            get {
                if ((_set_aUFRECHT != true)) {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
                }
                return this.aUFRECHT;
            }
            set {
                this.aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }
        
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if ((_set_mIT_FIRMA_GELOESCHT_DURCH_VNR != true)) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if ((_set_mIT_FIRMA_GELOESCHT_DURCH_VNR != true)) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if ((_set_mIT_ZWL_GELOESCHT_DURCH_VNR != true)) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return this._set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if ((_set_mIT_ZWL_GELOESCHT_DURCH_VNR != true)) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }
        
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }
        
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (((name.CompareTo("VNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if (((name.CompareTo("AUFRECHT") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                text = XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if (((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return true;
            }
            return false;
        }
        
        protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeAttrs(encoder, xbContext);
            if (this._set_vNR) {
                string text = this.vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
            }
            if (this._set_aUFRECHT) {
                string text = this.aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
            }
            if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string text = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
            }
            if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string text = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
            }
        }
        
        protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            bool elementPresent;
            elementPresent = base.decodeContent(reader, xbContext, false);
            if ((decodeAllContent && elementPresent)) {
                throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return elementPresent;
        }
        
        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeContent(encoder, xbContext);
        }
        
        public override void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (
            bool _attrPresenceFlagsadvanceToNextValidAttr = reader.MoveToFirstAttribute(); _attrPresenceFlagsadvanceToNextValidAttr; _attrPresenceFlagsadvanceToNextValidAttr = reader.MoveToNextAttribute()) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) 
                            || (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0))) {
                    continue;
                }
                this.decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            this.validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }
        
        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if (((elemDeclType != null) 
                        && (FI_DKZ06_A_Typ.XSD_TYPE.equals(elemDeclType) != true))) {
                encoder.encodeXsiType(FI_DKZ06_A_Typ.XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
    
    public class FI_DKZ07_A_Typ : XBComplexType {
        
        protected string vNR;
        
        protected bool _set_vNR;
        
        protected bool aUFRECHT;
        
        protected bool _set_aUFRECHT;
        
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        protected bool elementEmpty;
        
        protected CODE_TEXT_Typ rECHTSFORM;
        
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "RECHTSFORM"),
        };
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ07_A_Typ");
        
        public string getVNR() {
            if ((_set_vNR != true)) {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }
            return this.vNR;
        }
        
        public bool isSetVNR() {
            return this._set_vNR;
        }
        
        public void setVNR(string value) {
            this.vNR = value;
            this._set_vNR = true;
        }
        
        public void setVNR() {
            this._set_vNR = false;
        }
        
        public string VNR {
            get {
                if ((_set_vNR != true)) {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
                }
                return this.vNR;
            }
            set {
                this.vNR = value;
                _set_vNR = true;
            }
        }
        
        public bool getAUFRECHT() {
            if ((_set_aUFRECHT != true)) {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }
            return this.aUFRECHT;
        }
        
        public bool isSetAUFRECHT() {
            return this._set_aUFRECHT;
        }
        
        public void setAUFRECHT(bool value) {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }
        
        public void setAUFRECHT() {
            this._set_aUFRECHT = false;
        }
        
        public bool AUFRECHT {
            get {
                if ((_set_aUFRECHT != true)) {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
                }
                return this.aUFRECHT;
            }
            set {
                this.aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }
        
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if ((_set_mIT_FIRMA_GELOESCHT_DURCH_VNR != true)) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            return this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if ((_set_mIT_FIRMA_GELOESCHT_DURCH_VNR != true)) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }
        
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if ((_set_mIT_ZWL_GELOESCHT_DURCH_VNR != true)) {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
            return this._set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if ((_set_mIT_ZWL_GELOESCHT_DURCH_VNR != true)) {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }
        
        public CODE_TEXT_Typ getRECHTSFORM() {
            if ((rECHTSFORM == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field rECHTSFORM not set");
            }
            return this.rECHTSFORM;
        }
        
        public bool isSetRECHTSFORM() {
            return (rECHTSFORM != null);
        }
        
        public void setRECHTSFORM(CODE_TEXT_Typ value) {
            this.rECHTSFORM = value;
        }
        
        public CODE_TEXT_Typ RECHTSFORM {
            get {
                if ((rECHTSFORM == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field rECHTSFORM not set");
                }
                return this.rECHTSFORM;
            }
            set {
                this.rECHTSFORM = value;
            }
        }
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (((name.CompareTo("VNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if (((name.CompareTo("AUFRECHT") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                text = XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if (((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))) {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext) {
            if (this._set_vNR) {
                string text = this.vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
            }
            if (this._set_aUFRECHT) {
                string text = this.aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
            }
            if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string text = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
            }
            if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string text = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, text);
            }
        }
        
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                string elemName = null;
                string elemNamespaceURI = null;
                bool elementPresent;
                if (elementEmpty) {
                    elementPresent = false;
                }
                else {
                    elementPresent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (elementPresent) {
                    elemName = reader.LocalName;
                    elemNamespaceURI = reader.NamespaceURI;
                }
                if ((elementPresent 
                            && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNamespaceURI, elemName))) {
                    this.rECHTSFORM = new CODE_TEXT_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.rECHTSFORM.decode(reader, xbContext, false, false);
                    elementPresent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if ((decodeAllContent && elementPresent)) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return elementPresent;
            }
            catch (System.Xml.XmlException exc) {
                throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
            }
        }
        
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext) {
            if ((rECHTSFORM != null)) {
                encoder.encodeStartElement("RECHTSFORM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                this.rECHTSFORM.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (
            bool _attrPresenceFlagsadvanceToNextValidAttr = reader.MoveToFirstAttribute(); _attrPresenceFlagsadvanceToNextValidAttr; _attrPresenceFlagsadvanceToNextValidAttr = reader.MoveToNextAttribute()) {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) 
                            || (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0))) {
                    continue;
                }
                this.decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            this.validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }
        
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if (((elemDeclType != null) 
                        && (FI_DKZ07_A_Typ.XSD_TYPE.equals(elemDeclType) != true))) {
                encoder.encodeXsiType(FI_DKZ07_A_Typ.XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
}
