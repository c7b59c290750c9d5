/*
 * Extends DKZ03_A_Typ with four attributes in the AuszugResponse namespace: the strings VNR,
 * MIT_FIRMA_GELOESCHT_DURCH_VNR and MIT_ZWL_GELOESCHT_DURCH_VNR, and the boolean AUFRECHT, each
 * paired with a _set_ presence flag. decode walks the start tag's attributes through decodeAttr,
 * which claims these four and offers anything else to the base, then reads content through the
 * base's decodeContent. encode writes the base's attributes, then these four when set, then the
 * base's content or xsi:nil. The class adds no child elements of its own.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
    public class FI_DKZ03_A_Typ : DKZ03_A_Typ
    {
        /// <summary>
        /// Own qualified name, hiding the base's static field; encode is overridden here, so this
        /// name is the one compared with the declared type and written as xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ03_A_Typ");
        
        /// <summary>
        /// Each attribute value has a presence flag; getters and properties throw XBException while
        /// it is false, and encodeAttrs writes only flagged attributes.
        /// </summary>
        protected string vNR;
        protected bool _set_vNR = false;
        /// <summary>
        /// AUFRECHT is a bool, so an attribute set to false and an absent attribute are told apart
        /// only by _set_aUFRECHT.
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
        /// This parameterless overload clears only the flag; the stored string stays until
        /// overwritten, but getVNR throws and encodeAttrs omits VNR.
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

        /// <summary>
        /// Clears the flag; the bool field keeps its last value, but getAUFRECHT throws until it is
        /// set again.
        /// </summary>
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
        /// No attribute here is required, so validation only defers to the base.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }
        
        /// <summary>
        /// Matches on both local name and namespace, so an unprefixed VNR attribute, which has an
        /// empty namespace in XML, does not match and goes to the base. Returns true when it claims
        /// an attribute; decode does not look at the result.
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
                // Whitespace is collapsed before parsing, so a value padded with spaces or line
                // breaks parses like its trimmed form.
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
                // Attributes this class does not know are offered to the base, and the base's
                // answer becomes the result.
                if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
                return true;

            return false;
        }
        
        /// <summary>
        /// Base attributes come first, then these four in a fixed order; unset ones are left out.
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
                // Convert.ToString on a bool gives True or False, and lowercasing yields true or
                // false.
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
                /// Calls the base with false so a leftover element does not throw there; this level
                /// adds no elements, so it then applies the caller's decodeAllContent rule itself.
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
            	/// Order: namespaces, then the empty-element flag while the reader is still on the
            	/// start tag, then every attribute outside the xsi and xmlns namespaces through
            	/// decodeAttr, then content.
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
                // xsi and xmlns attributes are never passed to decodeAttr, so they are not stored
                // as data; an unclaimed attribute is skipped because decodeAttr's result is
                // ignored.
                if (!((attrNameSpace.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) == 0 ||
                      (attrNameSpace.CompareTo("http://www.w3.org/2000/xmlns/")) == 0))
                {
                    decodeAttr(attrLocalName,attrNameSpace,attrPrefix,attrValue,null,xbContext);
                }
            }
            validateAttrs(null);
            
            // Check for the xsi:nil attribute
            if(isNilled)  // skip content and the end tag
            {
                // A nilled element has no content to read, so decodeContent is skipped and only
                // the attribute fields are filled.
                XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader,xbContext,true);
        }
        
        /// <summary>
        /// Same steps as the base: namespaces, an optional xsi:type with this class's name,
        /// attributes, then content or xsi:nil. Example: encoded into an element declared with any
        /// other type name, the output carries xsi:type FI_DKZ03_A_Typ.
        /// </summary>
        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
		    base.encodeNamespaces(encoder);
            
            if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
                encoder.encodeXsiType(XSD_TYPE);
            
            encodeAttrs(encoder, xbContext);
            
            // Attributes have been written by this point, so a nilled element still carries VNR
            // and the others.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
