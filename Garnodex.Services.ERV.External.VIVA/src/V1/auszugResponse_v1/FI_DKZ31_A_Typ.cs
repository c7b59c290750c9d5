/*
 * Binds the XML complex type FI_DKZ31_A_Typ to an object holding four attributes (VNR, AUFRECHT
 * and two further strings) and one text element, JJBILANZ, each kept together with its own
 * presence flag. decode reads the start tag's attributes through decodeAttr and then hands the
 * child to decodeContent. encode writes the namespaces, an optional xsi:type and the attributes
 * through encodeAttrs, then either an xsi:nil marker or the child through encodeContent. A clear
 * flag makes the matching getter and property throw XBException and keeps that value out of the
 * output, so the flags decide both what can be read and what is written.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
    /**
     *  Complex type
     *  <pre>
     *  &lt;xsd:complexType name="FI_DKZ31_A_Typ">
     *  &lt;xsd:all minOccurs="1" maxOccurs="1">
     *  &lt;xsd:element name="JJBILANZ" type="xsd:string" minOccurs="1" maxOccurs="1"/>
     *  &lt;/xsd:all>
     *  &lt;xsd:attribute name="VNR" type="xsd:string" use="required"/>
     *  &lt;xsd:attribute name="AUFRECHT" type="xsd:boolean" use="required"/>
     *  &lt;xsd:attribute name="MIT_FIRMA_GELOESCHT_DURCH_VNR" type="xsd:string" use="required"/>
     *  &lt;xsd:attribute name="MIT_ZWL_GELOESCHT_DURCH_VNR" type="xsd:string" use="required"/>
     *  &lt;/xsd:complexType>
     *  </pre>
     */
    public class FI_DKZ31_A_Typ : XBComplexType {
        // Member Variables

        // attributes
        protected string vNR;
        /// <summary>
        /// Presence flag for vNR. The getters, the property and encodeAttrs all test this flag
        /// rather than the value, so a string explicitly set to null still counts as present.
        /// </summary>
        protected bool _set_vNR;
        protected bool aUFRECHT;
        /// <summary>
        /// Needed because aUFRECHT is a bool: its default false cannot tell an absent attribute
        /// from one decoded as false, so only this flag records presence.
        /// </summary>
        protected bool _set_aUFRECHT;
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        // elements
        protected bool elementEmpty;
        /// <summary>
        /// Text of the JJBILANZ child, filled by decodeContent or setJJBILANZ and written by
        /// encodeContent only while _set_jJBILANZ is true.
        /// </summary>
        protected string jJBILANZ;
        protected bool _set_jJBILANZ;

        // Constructor

        public FI_DKZ31_A_Typ () {
        }


        // getter/setters for attributes
        /**
         * Since no default is specified for this member and hasDefault
         * is false, this will throw an XBException if the member is
         * not set.
         */
        public string getVNR () {
            // The flag decides, not a null check: after setVNR(null) this returns null instead of
            // throwing.
            if (!_set_vNR)
                throw new XBException("field vNR not set");
            return vNR;
        }

        /**
         * Has this field been set.
         */
        public bool isSetVNR () {
            return (_set_vNR);
        }

        public void setVNR (string value) {
            vNR = value;
            _set_vNR = true;
        }

        /**
         * Unsets this field.
         */
        public void setVNR () {
            // Clears only the flag. The old string stays in vNR, but getVNR and the property throw
            // and encodeAttrs omits VNR until a value is set again.
            _set_vNR = false;
        }

        /// <summary>
        /// Shares its field and flag with getVNR/setVNR, so a value assigned here is seen by
        /// isSetVNR and encodeAttrs.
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
        /// Throws when unset instead of returning the field's default false, so a missing AUFRECHT
        /// is never read as false.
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
        /// Clears presence only; the last bool stays in the field but cannot be read or encoded
        /// until a new value is assigned.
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
        public string getJJBILANZ () {
            if (!_set_jJBILANZ)
                throw new XBException("field jJBILANZ not set");
            return jJBILANZ;
        }

        /**
         * Has this field been set.
         */
        public bool isSetJJBILANZ () {
            return (_set_jJBILANZ);
        }

        public void setJJBILANZ (string value) {
            jJBILANZ = value;
            _set_jJBILANZ = true;
        }

        /**
         * Unsets this field.
         */
        public void setJJBILANZ () {
            // After this, encodeContent writes no JJBILANZ element at all.
            _set_jJBILANZ = false;
        }

        public string JJBILANZ {
            get {
                if (!_set_jJBILANZ)
                    throw new XBException("field jJBILANZ not set");
                return jJBILANZ;
            }
            set {
                jJBILANZ = value;
                _set_jJBILANZ = true;
            }
        }
        // Other methods

        protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Fills a field only when both the local name and the namespace URI match the schema
        /// namespace; an unqualified attribute has no namespace in XML and so matches no branch.
        /// Returns true when a field was filled, false otherwise. decode ignores the result, so an
        /// unknown attribute passes without error.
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
                // Whitespace is collapsed first, so a value such as " true " reaches parseBoolean
                // as "true".
                text = XBSimpleType.whitespaceCollapse(text);
                bool aUFRECHT = XBSimpleType.parseBoolean(text);
                // The local of the same name shadows the field, so this. is what stores into the
                // member.
                this.aUFRECHT = aUFRECHT;
                _set_aUFRECHT = true;
                return true;
            }
            return false;
        }

        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
            // Each attribute is written only if its flag is set, in the fixed order VNR, AUFRECHT,
            // MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR.
            if (_set_vNR) {
                string xgen_vNR = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, xgen_vNR);
            }
            if (_set_aUFRECHT) {
                // bool.ToString() yields "True" or "False"; lowering it gives "true" or "false",
                // the lexical form xsd:boolean uses.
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
                // When decode recorded a self-closing element, the reader is not moved and the
                // method returns false at once.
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
                    // particleInfo[0] holds the JJBILANZ name. Only a child with that namespace
                    // and local name is read here; any other element falls through to the leftover
                    // check below.
                    if (validParticle && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                        // Schema-location attributes are taken from the child's start tag before
                        // ReadString consumes the element.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // An empty <JJBILANZ/> yields an empty string, which still marks the
                        // element set.
                        string __el_jJBILANZ = reader.ReadString();
                        this.jJBILANZ = __el_jJBILANZ;
                        _set_jJBILANZ = true;
                        validParticle = XMLStreamHelper.moveToContentElement(reader);
                    } // End particle branches

                    // decode passes decodeAllContent as true, so any element still pending, such
                    // as an unknown child or a second JJBILANZ, is an error. With false, a true
                    // result tells the caller that content remains.
                    if (decodeAllContent && validParticle) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return validParticle;
            } catch (XmlException e) {
                // Reader errors on malformed XML are rethrown as XBException, keeping the original
                // as the inner exception, so callers deal with one exception type.
                throw new XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
            // An unset JJBILANZ produces no element; a set one is written as a start tag, its text
            // and an end tag.
            if (_set_jJBILANZ) {
                encoder.encodeStartElement("JJBILANZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string __content_jJBILANZ = jJBILANZ;
                encoder.encodeChars(__content_jJBILANZ);
                encoder.encodeEndElement();
            }
        }


        public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Taken while the reader still sits on the start tag, before MoveToFirstAttribute
            // moves it; decodeContent uses it to skip reading children.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool hasMoreAttrs = reader.MoveToFirstAttribute();
            while (hasMoreAttrs) {
                string __attrValue = reader.Value;
                string nsURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi attributes such as xsi:type or xsi:nil, and namespace declarations, are not
                // fields of this type, so they never reach decodeAttr.
                if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                       nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localName, nsURI, prefix, __attrValue, null, xbContext);
                }
                hasMoreAttrs = reader.MoveToNextAttribute();
            }
            // validateAttrs has an empty body, so a missing required attribute is not reported
            // here. It only shows later as the getter's XBException.
            validateAttrs(null);

            // A nilled element keeps the attributes decoded above but must be empty, so content
            // decoding is skipped.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }


            // The return value is not needed here: with decodeAllContent true, leftover content
            // throws instead of returning true.
            this.decodeContent(reader, xbContext, true);
        }

        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            // Namespaces, the optional xsi:type and the attributes all go out before any child,
            // since they belong on the start tag.
            encodeNamespaces(encoder);
            // xsi:type is added only when the caller names a declared type that differs from
            // FI_DKZ31_A_Typ; with null or the same type, nothing extra is written.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // A nil encoding still carries the attributes written above, adds xsi:nil="true" and
            // writes no children.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            this.encodeContent(encoder, xbContext);

        }

        // Static, final and initializer values
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ31_A_Typ");
        /// <summary>
        /// Index 0 is the name decodeContent compares against, so the order here must match the
        /// indexes used there. The array is static and shared by every instance.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "JJBILANZ")
        };
    }
}
