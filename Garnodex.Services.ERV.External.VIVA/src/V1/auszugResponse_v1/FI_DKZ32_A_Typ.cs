/*
 * Binds the complex type FI_DKZ32_A_Typ to an object holding four attributes (VNR, AUFRECHT and
 * two further strings) and two text elements, KOAM and KOZUM, each paired with a presence flag.
 * decode walks the start tag's attributes through decodeAttr and then reads KOAM followed by KOZUM
 * in decodeContent. encode emits the namespaces, an optional xsi:type and the attributes via
 * encodeAttrs, then either an xsi:nil marker or the children via encodeContent. A clear flag makes
 * the getters and properties throw XBException and keeps the value out of the output, so presence
 * is tracked apart from the stored value.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
    /**
     *  Complex type
     *  <pre>
     *  &lt;xsd:complexType name="FI_DKZ32_A_Typ">
     *  &lt;xsd:all minOccurs="1" maxOccurs="1">
     *  &lt;xsd:element name="KOAM" type="xsd:string" minOccurs="1" maxOccurs="1"/>
     *  &lt;xsd:element name="KOZUM" type="xsd:string" minOccurs="1" maxOccurs="1"/>
     *  &lt;/xsd:all>
     *  &lt;xsd:attribute name="VNR" type="xsd:string" use="required"/>
     *  &lt;xsd:attribute name="AUFRECHT" type="xsd:boolean" use="required"/>
     *  &lt;xsd:attribute name="MIT_FIRMA_GELOESCHT_DURCH_VNR" type="xsd:string" use="required"/>
     *  &lt;xsd:attribute name="MIT_ZWL_GELOESCHT_DURCH_VNR" type="xsd:string" use="required"/>
     *  &lt;/xsd:complexType>
     *  </pre>
     */
    public class FI_DKZ32_A_Typ : XBComplexType {
        // Member Variables

        // attributes
        protected string vNR;
        /// <summary>
        /// Records whether vNR holds a value. The getters, the property and encodeAttrs test this
        /// flag, never the string, so a null set through setVNR still counts as present.
        /// </summary>
        protected bool _set_vNR;
        protected bool aUFRECHT;
        /// <summary>
        /// The only record of AUFRECHT's presence: the bool field starts as false, which looks the
        /// same as a decoded "false".
        /// </summary>
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        // elements
        protected bool elementEmpty;
        protected string kOAM;
        /// <summary>
        /// Set by decodeContent or setKOAM and cleared by the parameterless setKOAM; encodeContent
        /// writes the KOAM element only while this is true.
        /// </summary>
        protected bool _set_kOAM;
        protected string kOZUM;
        /// <summary>
        /// Same role for kOZUM. Because the two flags are independent, a decode can leave either
        /// element unset if its child is missing.
        /// </summary>
        protected bool _set_kOZUM;

        // Constructor

        public FI_DKZ32_A_Typ () {
        }


        // getter/setters for attributes
        /**
         * Since no default is specified for this member and hasDefault
         * is false, this will throw an XBException if the member is
         * not set.
         */
        public string getVNR () {
            if (!_set_vNR)
                throw new XBException("field vNR not set");
            // Reached only when the flag is set, so after setVNR(null) the result is null rather
            // than an exception.
            return vNR;
        }

        /**
         * Has this field been set.
         */
        public bool isSetVNR () {
            return (_set_vNR);
        }

        /// <summary>
        /// Marks VNR present whatever the value, so encodeAttrs includes it from then on.
        /// </summary>
        public void setVNR (string value) {
            vNR = value;
            _set_vNR = true;
        }

        /**
         * Unsets this field.
         */
        public void setVNR () {
            // Only the flag drops. vNR keeps its string, yet the getter throws and VNR is left out
            // of the encoded attributes.
            _set_vNR = false;
        }

        /// <summary>
        /// Getter and setter behave exactly like getVNR and setVNR(string), since they use the same
        /// field and flag.
        /// </summary>
        public string VNR {
            get {
                if (!_set_vNR)
                    throw new XBException("field vNR not set");
                return vNR;
            }
            set {
                vNR = value;
                _set_vNR = true;
            }
        }

        /**
         * Since no default is specified for this member and hasDefault
         * is false, this will throw an XBException if the member is
         * not set.
         */
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR () {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        /**
         * Has this field been set.
         */
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR () {
            return (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR);
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (string value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        /**
         * Unsets this field.
         */
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR () {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        /**
         * Since no default is specified for this member and hasDefault
         * is false, this will throw an XBException if the member is
         * not set.
         */
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR () {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        /**
         * Has this field been set.
         */
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR () {
            return (_set_mIT_ZWL_GELOESCHT_DURCH_VNR);
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR (string value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        /**
         * Unsets this field.
         */
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR () {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Throws rather than returning the bool default, so code never mistakes an absent AUFRECHT
        /// for false.
        /// </summary>
        public bool getAUFRECHT () {
            if (!_set_aUFRECHT)
                throw new XBException("field aUFRECHT not set");
            return aUFRECHT;
        }

        public bool isSetAUFRECHT () {
            return (_set_aUFRECHT);
        }

        public void setAUFRECHT (bool value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }

        /// <summary>
        /// The stored bool survives, but nothing reads or writes it until AUFRECHT is assigned
        /// again.
        /// </summary>
        public void setAUFRECHT () {
            _set_aUFRECHT = false;
        }

        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT)
                    throw new XBException("field aUFRECHT not set");
                return aUFRECHT;
            }
            set {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }

        // getter/setters for elements
        /**
         * Since no default is specified for this member and hasDefault
         * is false, this will throw an XBException if the member is
         * not set.
         */
        public string getKOAM () {
            if (!_set_kOAM)
                throw new XBException("field kOAM not set");
            return kOAM;
        }

        /**
         * Has this field been set.
         */
        public bool isSetKOAM () {
            return (_set_kOAM);
        }

        public void setKOAM (string value) {
            kOAM = value;
            _set_kOAM = true;
        }

        /**
         * Unsets this field.
         */
        public void setKOAM () {
            // From here on, encodeContent writes no KOAM element.
            _set_kOAM = false;
        }

        public string KOAM {
            get {
                if (!_set_kOAM)
                    throw new XBException("field kOAM not set");
                return kOAM;
            }
            set {
                kOAM = value;
                _set_kOAM = true;
            }
        }

        /**
         * Since no default is specified for this member and hasDefault
         * is false, this will throw an XBException if the member is
         * not set.
         */
        public string getKOZUM () {
            if (!_set_kOZUM)
                throw new XBException("field kOZUM not set");
            return kOZUM;
        }

        /**
         * Has this field been set.
         */
        public bool isSetKOZUM () {
            return (_set_kOZUM);
        }

        public void setKOZUM (string value) {
            kOZUM = value;
            _set_kOZUM = true;
        }

        /**
         * Unsets this field.
         */
        public void setKOZUM () {
            // From here on, encodeContent writes no KOZUM element.
            _set_kOZUM = false;
        }

        public string KOZUM {
            get {
                if (!_set_kOZUM)
                    throw new XBException("field kOZUM not set");
                return kOZUM;
            }
            set {
                kOZUM = value;
                _set_kOZUM = true;
            }
        }
        // Other methods

        protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Each branch needs both the attribute's local name and its namespace URI to match the
        /// schema namespace, so an unprefixed attribute, which has no namespace, is not taken. It
        /// returns true when a field was filled and false otherwise; decode ignores the result, so
        /// an unknown attribute is passed over.
        /// </summary>
        protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (name.CompareTo("VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0) {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            else if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            else if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            else if (name.CompareTo("AUFRECHT")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0) {
                // Collapsing whitespace first means input such as " false " is parsed as "false".
                text = XBSimpleType.whitespaceCollapse(text);
                bool aUFRECHT = XBSimpleType.parseBoolean(text);
                this.aUFRECHT = aUFRECHT;
                _set_aUFRECHT = true;
                return true;
            }
            return false;
        }

        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_vNR) {
                string xgen_vNR = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, xgen_vNR);
            }
            if (_set_aUFRECHT) {
                // bool.ToString() gives "True" or "False"; ToLower turns these into the lowercase
                // xsd:boolean forms "true" and "false".
                string xgen_aUFRECHT = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, xgen_aUFRECHT);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                string xgen_mIT_FIRMA_GELOESCHT_DURCH_VNR = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, xgen_mIT_FIRMA_GELOESCHT_DURCH_VNR);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                string xgen_mIT_ZWL_GELOESCHT_DURCH_VNR = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, xgen_mIT_ZWL_GELOESCHT_DURCH_VNR);
            }
        }


        // Methods to handle element content
        protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool validParticle;
                // For a self-closing element, decode has recorded emptiness; no child is looked
                // for and the method returns false.
                if (elementEmpty) {
                    validParticle = false;
                } else {
                    validParticle = XMLStreamHelper.moveToContentElement(reader);
                }
                if (validParticle) {
                    string localName = null;
                    string nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    // Children are matched in particleInfo order, so KOAM is only recognised as
                    // the first child.
                    if (validParticle && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                        // Schema-location attributes must be read from the child's start tag
                        // before ReadString moves past it.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // An empty <KOAM/> yields an empty string, which still counts as set.
                        string __el_kOAM = reader.ReadString();
                        this.kOAM = __el_kOAM;
                        _set_kOAM = true;
                        validParticle = XMLStreamHelper.moveToContentElement(reader);
                        // Refresh the names for the next child. Without this, the KOZUM test would
                        // compare against the KOAM names read earlier and never match.
                        if (validParticle) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    // Trace for input KOZUM then KOAM: the KOAM test fails on KOZUM, this branch
                    // reads KOZUM, the next move lands on KOAM, and the leftover check throws
                    // XBUnexpectedElementException. With only KOZUM present, KOAM stays unset and
                    // getKOAM throws.
                    if (validParticle && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string __el_kOZUM = reader.ReadString();
                        this.kOZUM = __el_kOZUM;
                        _set_kOZUM = true;
                        // True here means yet another element follows KOZUM.
                        validParticle = XMLStreamHelper.moveToContentElement(reader);
                    } // End particle branches

                    // decode always passes true, so any element after the matched ones is
                    // rejected. A caller passing false instead receives true as a sign that
                    // content remains for it.
                    if (decodeAllContent && validParticle) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return validParticle;
            } catch (XmlException e) {
                // XmlException from the reader is wrapped in XBException with the original kept as
                // the inner exception, so callers handle one exception type.
                throw new XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
            // Each element is written only if set, KOAM first and then KOZUM; an unset one leaves
            // no trace in the output.
            if (_set_kOAM) {
                encoder.encodeStartElement("KOAM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string __content_kOAM = kOAM;
                encoder.encodeChars(__content_kOAM);
                encoder.encodeEndElement();
            }
            if (_set_kOZUM) {
                encoder.encodeStartElement("KOZUM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string __content_kOZUM = kOZUM;
                encoder.encodeChars(__content_kOZUM);
                encoder.encodeEndElement();
            }
        }


        /// <summary>
        /// Order matters: namespaces and the empty-element state are read on the start tag, the
        /// attributes are then walked, and the content is decoded last.
        /// </summary>
        public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Must happen before MoveToFirstAttribute repositions the reader away from the element
            // node; decodeContent relies on it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool hasMoreAttrs = reader.MoveToFirstAttribute();
            while (hasMoreAttrs) {
                string __attrValue = reader.Value;
                string nsURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Namespace declarations and xsi attributes such as xsi:nil are handled outside
                // this type and are never offered to decodeAttr.
                if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                       nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localName, nsURI, prefix, __attrValue, null, xbContext);
                }
                hasMoreAttrs = reader.MoveToNextAttribute();
            }
            // validateAttrs is empty here, so required attributes are not enforced during decode;
            // an absent one surfaces only as the getter's XBException.
            validateAttrs(null);

            // A nilled element may still carry the attributes read above, but it must be empty, so
            // its content is not decoded.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }


            // The result is dropped because, with decodeAllContent true, any leftover element
            // throws rather than returning true.
            this.decodeContent(reader, xbContext, true);
        }

        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is written only for a non-null declared type other than FI_DKZ32_A_Typ,
            // marking the substituted type for a reader.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // In nil mode the attributes written above stay, xsi:nil="true" is added, and KOAM and
            // KOZUM are not written.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            this.encodeContent(encoder, xbContext);

        }

        // Static, final and initializer values
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ32_A_Typ");
        /// <summary>
        /// Index 0 (KOAM) and index 1 (KOZUM) are the positions decodeContent reads, so reordering
        /// this array changes the order in which children are accepted. It is shared by all
        /// instances.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KOAM"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KOZUM")
        };
    }
}
