/*
 * Holds four optional attributes on top of the PE_NAME_A_Typ base and maps them to and from XML
 * attributes in the response namespace. Each value has a presence flag. The setters and attribute
 * decoding raise it, the no-argument set overload lowers it, and the getters throw XBException
 * while it is down. decode reads namespace declarations, sends every attribute outside the xsi and
 * xmlns namespaces through decodeAttr, and then decodes content. encode writes namespaces, an
 * optional xsi:type, the flagged attributes, and then content or xsi:nil. Child content is left to
 * the base class, and any child element the base does not consume is rejected here.
 */
using System;
using System.Resources;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
    /// <summary>
    /// Generated from Complex Schema Type PE_DKZ02_A_Typ
    /// Content model = none
    /// </summary>
    public class PE_DKZ02_A_Typ : PE_NAME_A_Typ
    {
        /// <summary>
        /// Qualified name of this top-level XSD element
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PE_DKZ02_A_Typ");
        
        /// <summary>
        /// Meaningful only while _set_vNR is true; encodeAttrs writes the VNR attribute only in
        /// that case.
        /// </summary>
        protected String vNR;
        protected bool _set_vNR;

        /// <summary>
        /// Stored as a bool. It is parsed from the attribute text after whitespace collapse and
        /// written back as lowercase true or false.
        /// </summary>
        protected bool aUFRECHT;
        protected bool _set_aUFRECHT;

        protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

        protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;


        /// <summary>
        /// Throws XBException instead of returning null when the attribute was never set or was
        /// cleared; call isSetVNR first to avoid the exception.
        /// </summary>
        public  String getVNR() {
            if (!_set_vNR)
              {
                throw new XBException("field vNR not set");
              }
            return vNR;
            }   

        public bool isSetVNR() { return _set_vNR; }

        /// <summary>
        /// Accepts null and still marks the field as set.
        /// </summary>
        public  void setVNR(String  value) {
            vNR = value;
            _set_vNR = true;
        }
       
        /// <summary>
        /// The no-argument overload only clears the presence flag. The old string stays in vNR, but
        /// the getters throw and encodeAttrs omits VNR.
        /// </summary>
        public void setVNR() { _set_vNR = false; }
       

        /// <summary>
        /// Property form of getVNR and setVNR, with the same rule of throwing while unset.
        /// </summary>
        public String VNR
        {
            get
            {
            if (!_set_vNR)
              {
                throw new XBException("field vNR not set");
              }
            return vNR;
            }

            set
            {
            vNR = value;
            _set_vNR = true;
            }
        
        }
        
        /// <summary>
        /// Throws XBException while the flag is down, so an unset attribute is never confused with
        /// false.
        /// </summary>
        public  bool getAUFRECHT() {
            if (!_set_aUFRECHT)
              {
                throw new XBException("field aUFRECHT not set");
              }
            return aUFRECHT;
            }   

        public bool isSetAUFRECHT() { return _set_aUFRECHT; }

        public  void setAUFRECHT(bool  value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
       
        /// <summary>
        /// Clears only the flag, so a later getAUFRECHT throws even though aUFRECHT keeps its last
        /// bool.
        /// </summary>
        public void setAUFRECHT() { _set_aUFRECHT = false; }
       

        public bool AUFRECHT
        {
            get
            {
            if (!_set_aUFRECHT)
              {
                throw new XBException("field aUFRECHT not set");
              }
            return aUFRECHT;
            }

            set
            {
            aUFRECHT = value;
            _set_aUFRECHT = true;
            }
        
        }
        
        /// <summary>
        /// Throws XBException while _set_mIT_FIRMA_GELOESCHT_DURCH_VNR is false.
        /// </summary>
        public  String getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
              {
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
              }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }   

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() { return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; }

        public  void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String  value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
       
        /// <summary>
        /// Clears the flag only; the stored string remains, but encoding omits the attribute.
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() { _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false; }
       

        public String MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get
            {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
              {
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
              }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }

            set
            {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        
        }
        
        public  String getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
              {
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
              }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }   

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() { return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; }

        public  void setMIT_ZWL_GELOESCHT_DURCH_VNR(String  value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
       
        /// <summary>
        /// Clears the flag only; the stored string remains, but encoding omits the attribute.
        /// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() { _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false; }
       

        public String MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get
            {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
              {
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
              }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }

            set
            {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        
        }
        


        /// <summary>
        /// There is nothing to check at this level, but the base checks still run. decode passes
        /// null for the flags.
        /// </summary>
        protected override void  validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// Returns true when the attribute was consumed. Local name and namespace must both match
        /// exactly, so an unqualified VNR attribute with an empty namespace falls through to the
        /// base. If the base does not claim it either, decode ignores it.
        /// </summary>
        protected override bool decodeAttr(String name, 
                                          String ns,
                                          String prefix,
                                          String text,
                                          bool[] _attrPresenceFlags,
                                          XBContext xbContext)
        {
            if (name.CompareTo("VNR") == 0 &&
                ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
            
                vNR = text;
                _set_vNR = true;
                return true;
            
            }
            if (name.CompareTo("AUFRECHT") == 0 &&
                ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
            
                // Example: the text " true " collapses to "true" and parses to true. The flag is
                // raised only after parsing, so if parseBoolean throws, AUFRECHT stays unset.
                text = XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            
            }
            if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
                ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
            
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            
            }
            if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
                ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
            
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            
            }
            // Attributes this type does not own are offered to the base. False means no level
            // claimed the attribute.
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) return true;
            return false;
        }

        protected override void encodeAttrs(XBXmlEncoder encoder,
                                           XBContext xbContext)
        {
            // Base attributes are written first, then this type's four in a fixed order, each only
            // when its flag is set.
            base.encodeAttrs(encoder, xbContext);
            if (_set_vNR)
            {
               
                String strValue = vNR;
                encoder.encodeAttr("VNR", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX, strValue);
            }
            if (_set_aUFRECHT)
            {
               
                // bool.ToString yields True or False, and lowercasing gives true or false, the
                // form parseBoolean reads back.
                String strValue = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX, strValue);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
               
                String strValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX, strValue);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
               
                String strValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", auszugResponse_v1._auszugResponse_v1.NS_URI, auszugResponse_v1._auszugResponse_v1.NS_PREFIX, strValue);
            }
        }

        protected override bool decodeContent(XmlTextReader reader,
                                             XBContext xbContext,
                                             bool decodeAllContent)
        {
            // The base is called with false so it returns at leftover children instead of
            // throwing. The check for content this type cannot read is then made here.
            bool hasMoreContent = base.decodeContent(reader,
                                                         xbContext,
                                                         false);

            if (decodeAllContent && hasMoreContent)
            {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            return hasMoreContent;
        } //End of method decodeContent

        protected override void encodeContent(XBXmlEncoder encoder,
                                             XBContext xbContext)
        {
            /* Encode base class content */
            base.encodeContent(encoder, xbContext);

        }//End of method encodeContent


        public override void decode(XmlTextReader reader,
                                   XBContext xbContext,
                                   bool isNilled,
                                   bool hasDefault)
        {
            /* Decode namespace declarations */
            base.decodeNamespaces(reader);            
            
            // Captured while the reader still sits on the element itself, before the attribute
            // loop moves it onto attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            

            /* Decode attributes, skip namespace declarations */
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; 
                      moreAttrs = reader.MoveToNextAttribute())
            {
                String attrText = reader.Value;
                String attrUri = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix; 

                // Attributes in the xsi namespace and namespace declarations are skipped here. The
                // false that decodeAttr returns for unknown attributes is ignored, so they are
                // dropped without error.
                if (!(attrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                      ||  attrUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0 ))
                {
                    decodeAttr(attrName, attrUri, attrPrefix, attrText, null, xbContext);
                }
            }
            validateAttrs(null);

            // A nilled element must carry no content, so emptiness is asserted and content
            // decoding is skipped.
            if (isNilled) 
            {
                /* Be sure there isn't any character data */
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
                decodeContent(reader, xbContext, true);
        } //End of method decode






        /// <summary>
        /// Namespace declarations and all attributes, including xsi:type and xsi:nil, are emitted
        /// before any content, because XML attributes belong in the start tag. ignoreContent set to
        /// true writes xsi:nil="true" in place of content.
        /// </summary>
        public override void encode(XBXmlEncoder encoder,
                                   XBContext xbContext,
                                   XBQualifiedName elemDeclType,
                                   bool ignoreContent)
        {
            /* Encode namespace declarations */
            base.encodeNamespaces(encoder);

            /* Encode xsi:type */
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                // Example: if the caller declared the element with another type name, such as a
                // base type, xsi:type names PE_DKZ02_A_Typ. A null or identical declared type
                // writes nothing.
                encoder.encodeXsiType(XSD_TYPE);
            }

            /* Encode attributes */
            encodeAttrs(encoder, xbContext);
            
            /* Encode element content */
            if (ignoreContent) 
            {
                /* Encode xsi:nil attribute */
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
                encodeContent(encoder, xbContext);


        } //End of method encode


    }//End of class PE_DKZ02_A_Typ
}//End of namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
