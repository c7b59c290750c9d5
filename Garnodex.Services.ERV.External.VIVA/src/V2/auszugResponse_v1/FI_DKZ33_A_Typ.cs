namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
    using global::System;
    
    
    /// <summary>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XBinder", "2.20.2")]
    public class FI_DKZ33_A_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// </summary>
        public readonly static com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ33_A_Typ");
        /// <summary>
        /// </summary>
        protected string vNR;
        
        /// <summary>
        /// </summary>
        protected bool _set_vNR;
        
        /// <summary>
        /// </summary>
        protected bool aUFRECHT;
        
        /// <summary>
        /// </summary>
        protected bool _set_aUFRECHT;
        
        /// <summary>
        /// </summary>
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
        /// <summary>
        /// </summary>
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        
        /// <summary>
        /// </summary>
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        /// <summary>
        /// </summary>
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        
        /// <summary>
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// </summary>
        protected string kOBILANZ;
        
        /// <summary>
        /// </summary>
        protected bool _set_kOBILANZ;
        
        /// <summary>
        /// </summary>
        public string getVNR()
        {
            if ((this._set_vNR == false))
            {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }
            return this.vNR;
        }
        
        /// <summary>
        /// </summary>
        public bool isSetVNR()
        {
            return this._set_vNR;
        }
        
        /// <summary>
        /// </summary>
        public void setVNR(string value)
        {
            this.vNR = value;
            this._set_vNR = true;
        }
        
        /// <summary>
        /// </summary>
        public void setVNR()
        {
            this._set_vNR = false;
        }
        
        /// <summary>
        /// </summary>
        public string VNR
        {
            get
            {
                if ((this._set_vNR == false))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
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
        /// </summary>
        public bool getAUFRECHT()
        {
            if ((this._set_aUFRECHT == false))
            {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }
            return this.aUFRECHT;
        }
        
        /// <summary>
        /// </summary>
        public bool isSetAUFRECHT()
        {
            return this._set_aUFRECHT;
        }
        
        /// <summary>
        /// </summary>
        public void setAUFRECHT(bool value)
        {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }
        
        /// <summary>
        /// </summary>
        public void setAUFRECHT()
        {
            this._set_aUFRECHT = false;
        }
        
        /// <summary>
        /// </summary>
        public bool AUFRECHT
        {
            get
            {
                if ((this._set_aUFRECHT == false))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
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
        /// </summary>
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            if ((this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR == false))
            {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        /// <summary>
        /// </summary>
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            return this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        /// <summary>
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
        {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        
        /// <summary>
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        
        /// <summary>
        /// </summary>
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get
            {
                if ((this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR == false))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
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
        /// </summary>
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            if ((this._set_mIT_ZWL_GELOESCHT_DURCH_VNR == false))
            {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return this.mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        /// <summary>
        /// </summary>
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            return this._set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        /// <summary>
        /// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
        {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        
        /// <summary>
        /// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        
        /// <summary>
        /// </summary>
        public string MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get
            {
                if ((this._set_mIT_ZWL_GELOESCHT_DURCH_VNR == false))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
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
        /// </summary>
        public string getKOBILANZ()
        {
            if ((this._set_kOBILANZ == false))
            {
                throw new com.objsys.xbinder.runtime.XBException("field kOBILANZ not set");
            }
            return this.kOBILANZ;
        }
        
        /// <summary>
        /// </summary>
        public bool isSetKOBILANZ()
        {
            return this._set_kOBILANZ;
        }
        
        /// <summary>
        /// </summary>
        public void setKOBILANZ(string value)
        {
            this.kOBILANZ = value;
            this._set_kOBILANZ = true;
        }
        
        /// <summary>
        /// </summary>
        public void setKOBILANZ()
        {
            this._set_kOBILANZ = false;
        }
        
        /// <summary>
        /// </summary>
        public string KOBILANZ
        {
            get
            {
                if ((this._set_kOBILANZ == false))
                {
                    throw new com.objsys.xbinder.runtime.XBException("field kOBILANZ not set");
                }
                return this.kOBILANZ;
            }
            set
            {
                this.kOBILANZ = value;
                this._set_kOBILANZ = true;
            }
        }
        
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KOBILANZ")};
        
        /// <summary>
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        
        /// <summary>
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (((name.CompareTo("VNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)))
            {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            if (((name.CompareTo("AUFRECHT") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)))
            {
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            if (((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)))
            {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)))
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if ((this._set_vNR != false))
            {
                string encodeStr;
                encodeStr = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encodeStr);
            }
            if ((this._set_aUFRECHT != false))
            {
                string encodeStr;
                encodeStr = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encodeStr);
            }
            if ((this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR != false))
            {
                string encodeStr;
                encodeStr = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encodeStr);
            }
            if ((this._set_mIT_ZWL_GELOESCHT_DURCH_VNR != false))
            {
                string encodeStr;
                encodeStr = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, encodeStr);
            }
        }
        
        /// <summary>
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreElems;
                if ((this.elementEmpty == true))
                {
                    moreElems = false;
                }
                else
                {
                    moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if ((moreElems == true))
                {
                    string localName = null;
                    string nsUri = null;
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    if (((moreElems == true) 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), nsUri, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string text;
                        text = reader.ReadString();
                        kOBILANZ = text;
                        _set_kOBILANZ = true;
                        moreElems = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    if (((decodeAllContent == true) 
                                && (moreElems == true)))
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return moreElems;
            }
            catch (System.Xml.XmlException xmle)
            {
                throw new com.objsys.xbinder.runtime.XBException(xmle.ToString(), xmle);
            }
        }
        
        /// <summary>
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if ((this._set_kOBILANZ != false))
            {
                encoder.encodeStartElement("KOBILANZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string encodeStr;
                encodeStr = kOBILANZ;
                encoder.encodeChars(encodeStr);
                encoder.encodeEndElement();
            }
        }
        
        /// <summary>
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool success = reader.MoveToFirstAttribute(); success; success = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string uri = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                if (((uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    this.decodeAttr(localName, uri, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            if ((isNilled == true))
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            if (((((System.Xml.XmlQualifiedName)(elemDeclType)) != null) 
                        && (XSD_TYPE.equals(elemDeclType) == false)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if ((ignoreContent == true))
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
