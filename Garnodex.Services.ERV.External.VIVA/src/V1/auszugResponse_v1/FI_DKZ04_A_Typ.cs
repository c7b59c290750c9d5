/*
 * Adds four attributes in the AuszugResponse namespace to DKZ04_A_Typ: the strings VNR,
 * MIT_FIRMA_GELOESCHT_DURCH_VNR and MIT_ZWL_GELOESCHT_DURCH_VNR, and the boolean AUFRECHT. Its
 * child content stays the base's VON, BIS and TEXT elements. DKZ04_A_Typ.createObject returns an
 * instance of this class when the xsi:type name equals its XSD_TYPE. During decode the attribute
 * loop feeds decodeAttr, which fills the four fields and their _set_ flags, and decodeContent
 * delegates to the base; encode writes the set attributes before the base's children.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
    public class FI_DKZ04_A_Typ : DKZ04_A_Typ
    {
        /// <summary>
        /// Hides DKZ04_A_Typ.XSD_TYPE; createObject compares xsi:type names against this field, and
        /// this class's encode writes it.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ04_A_Typ");
        
        /// <summary>
        /// Values with separate presence flags: a flag stays false until a setter, property or
        /// decodeAttr sets it, and the getters throw while it is false.
        /// </summary>
        protected string vNR;
        protected bool _set_vNR = false;
        /// <summary>
        /// Because a bool field defaults to false, only _set_aUFRECHT tells an absent AUFRECHT
        /// attribute from one set to false.
        /// </summary>
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT = false;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        
        public String getVNR()
        {
            if (!_set_vNR)
            {
                throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
            }
            return vNR;
        }
        
        public bool isSetVNR()
        {
            return _set_vNR;
        }
        
        public void setVNR(String value)
        {
            this.vNR = value;
            this._set_vNR = true;
        }

        /// <summary>
        /// Clears the presence flag only; encodeAttrs then leaves VNR out even though vNR still
        /// holds its string.
        /// </summary>
        public void setVNR()
        {
            this._set_vNR = false;
        }

        public String VNR
        {
            get
            {
                if (!_set_vNR)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field vNR not set");
                }
                return vNR;
            }
            set
            {
                this.vNR = value;
                this._set_vNR = true;
            }
        }

        public bool getAUFRECHT()
        {
            if (!_set_aUFRECHT)
            {
                throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
            }
            return aUFRECHT;
        }
        
        public bool isSetAUFRECHT()
        {
            return _set_aUFRECHT;
        }
        
        public void setAUFRECHT(bool value)
        {
            this.aUFRECHT = value;
            this._set_aUFRECHT = true;
        }

        public void setAUFRECHT()
        {
            this._set_aUFRECHT = false;
        }

        public bool AUFRECHT
        {
            get
            {
                if (!_set_aUFRECHT)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set");
                }
                return aUFRECHT;
            }
            set
            {
                this.aUFRECHT = value;
                this._set_aUFRECHT = true;
            }
        }

        public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
        {
            this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        /// <summary>
        /// Clears the flag without touching the string, so the attribute is dropped from the next
        /// encode and the getter throws.
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public String MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set
            {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
        {
            this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public String MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set
            {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// DKZ04_A_Typ.validateAttrs is empty, so this checks nothing.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }
        
        /// <summary>
        /// Example: AUFRECHT carried with a prefix bound to the AuszugResponse namespace is
        /// collapsed, passed to parseBoolean and flagged. Any other name, or any of these names in
        /// another or empty namespace, reaches DKZ04_A_Typ.decodeAttr, which returns false.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            
            if(name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                this.vNR = text;
                this._set_vNR = true;
                return true;
            }
            if(name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                this.aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                this._set_aUFRECHT = true;
                return true;
            }
            if(name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                this.mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if(name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                this.mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
                // The base claims no attributes, so an unknown one ends with false here, and
                // decode skips it.
                if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
                return true;

            return false;
        }
        
        /// <summary>
        /// The base writes no attributes, so only these four appear, in this fixed order, each only
        /// when flagged.
        /// </summary>
        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeAttrs(encoder, xbContext);

            if (this._set_vNR)
            {
                string val = this.vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, val);
            }
            if (this._set_aUFRECHT)
            {
                // Example: aUFRECHT true becomes True from Convert.ToString, then true after
                // ToLower.
                string val = Convert.ToString(this.aUFRECHT).ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, val);
            }
            if (this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                string val = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, val);
            }
            if (this._set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                string val = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, val);
            }
        }
        
                /// <summary>
                /// The base reads VON, BIS and TEXT and, given false, returns true instead of
                /// throwing when an element is left over. This class adds no elements, so it raises
                /// the same XBUnexpectedElementException when the caller asked for all content.
                /// </summary>
                protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            bool prevOpen = base.decodeContent(reader, xbContext, false);
            if (decodeAllContent && prevOpen)
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                        
            return prevOpen;
        }
        
        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeContent(encoder, xbContext);
        }
        
            	/// <summary>
            	/// elementEmpty is the base's protected field; it is read before
            	/// MoveToFirstAttribute moves the reader off the start tag, and decodeContent uses
            	/// it to skip the child lookup.
            	/// </summary>
            	public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
    		this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool moreAttributes = reader.MoveToFirstAttribute(); moreAttributes; moreAttributes = reader.MoveToNextAttribute())
            {
                string attrValue = (string)reader.Value;
                string attrNameSpace = (string)reader.NamespaceURI;
                string attrLocalName = (string)reader.LocalName;
                string attrPrefix = (string)reader.Prefix;
                if (!((attrNameSpace.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) == 0 ||
                      (attrNameSpace.CompareTo("http://www.w3.org/2000/xmlns/")) == 0))
                {
                    // Null is passed for the presence flags; neither this decodeAttr nor the
                    // base's reads them.
                    decodeAttr(attrLocalName,attrNameSpace,attrPrefix,attrValue,null,xbContext);
                }
            }
            validateAttrs(null);
            
            // Check for the xsi:nil attribute
            if(isNilled)  // skip content and the end tag
            {
                // For a nilled element only attributes are kept; VON, BIS and TEXT are not read.
                XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Passing true makes any element after the TEXT run an error.
			decodeContent(reader,xbContext,true);
        }
        
        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
		    base.encodeNamespaces(encoder);
            
            // Compares with this class's own XSD_TYPE, so an instance written into an element
            // declared as DKZ04_A_Typ gets xsi:type FI_DKZ04_A_Typ, which DKZ04_A_Typ.createObject
            // turns back into this class.
            if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
                encoder.encodeXsiType(XSD_TYPE);
            
            encodeAttrs(encoder, xbContext);
            
            // xsi:nil follows the attributes, so VNR, AUFRECHT and the rest still appear on a
            // nilled element, with no VON, BIS or TEXT after them.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
