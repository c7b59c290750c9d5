/*
 * Maps two record types of the AuszugResponse namespace onto objects that the XBinder runtime can
 * read from and write to XML. Each class keeps four attributes (VNR, AUFRECHT and the two
 * "GELOESCHT_DURCH_VNR" numbers), each paired with a _set_ presence flag, plus one optional
 * CODE_TEXT_Typ child element whose presence is tracked by null. Reading runs decode, then
 * decodeAttr for each attribute, then validateAttrs, then decodeContent. Writing runs encode, then
 * encodeAttrs, then encodeContent, and the flags and null checks decide what gets written. The two
 * classes differ only in their schema type name and the name of their child element.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1;


namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1 {
    /// <summary>
    /// Complex type declaration corresponding to the schema type "FI_DKZ14_A_Typ".
    /// </summary>
    public class FI_DKZ14_A_Typ : com.objsys.xbinder.runtime.XBComplexType {

        /// <summary>
        /// Qualified name of this schema type; encode compares the element's declared type against
        /// it to decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ14_A_Typ");
        /// <summary>
        /// Static and shared by all instances: the child element names in content-model order.
        /// decodeContent matches the current element against entry 0, the only entry, so any added
        /// child would need both a new entry and a new index check there.
        /// </summary>
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ORGANISATIONSFORM")
        };

        // Element value for schema field "VNR"
        protected string vNR;
        /// <summary>
        /// Presence flag for VNR. setVNR(value), the VNR setter and decodeAttr turn it on; setVNR()
        /// turns it off. Both getters throw and encodeAttrs writes nothing while it is false.
        /// </summary>
        protected bool _set_vNR;

        // Element value for schema field "AUFRECHT"
        protected bool aUFRECHT;
        /// <summary>
        /// A bool field defaults to false, so without this flag an absent AUFRECHT attribute could
        /// not be told apart from AUFRECHT="false".
        /// </summary>
        protected bool _set_aUFRECHT;

        // Element value for schema field "MIT_FIRMA_GELOESCHT_DURCH_VNR"
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Presence flag with the same rules as _set_vNR, consulted by the getters, decodeAttr and
        /// encodeAttrs.
        /// </summary>
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

        // Element value for schema field "MIT_ZWL_GELOESCHT_DURCH_VNR"
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Presence flag for the ZWL deletion number; it works the same way as the other _set_
        /// flags.
        /// </summary>
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// <summary>
        /// Recorded by decode for the element currently being read and consulted by decodeContent,
        /// so decodeContent relies on decode having set it first for the same element.
        /// </summary>
        protected bool elementEmpty;

        // Element value for schema field "ORGANISATIONSFORM"
        protected CODE_TEXT_Typ oRGANISATIONSFORM;

        /// <summary>
        /// Handling for schema element "VNR".
        /// </summary>
        public string getVNR() {
            // An unset field throws XBException rather than returning null, so unset is never
            // mistaken for a value; callers check isSetVNR first.
            if (!_set_vNR) { throw new com.objsys.xbinder.runtime.XBException("field vNR not set"); }
            return vNR;
        }

        public bool isSetVNR() { return _set_vNR; }

        public void setVNR(string value) {
            vNR = value;
            _set_vNR = true;
        }

        /// <summary>
        /// This overload clears only the flag. The old string stays in vNR, but getVNR and VNR
        /// throw and encodeAttrs leaves the attribute out until a value is set again.
        /// </summary>
        public void setVNR() {
            _set_vNR = false;
        }

        /// <summary>
        /// Same behaviour as getVNR/setVNR(value); assigning null still marks the field as set.
        /// </summary>
        public string VNR {
            get {
                if (!_set_vNR) { throw new com.objsys.xbinder.runtime.XBException("field vNR not set"); }
                return vNR;
            }
            set {
                vNR = value;
                _set_vNR = true;
            }
        }

        /// <summary>
        /// Handling for schema element "AUFRECHT".
        /// </summary>
        public bool getAUFRECHT() {
            // For example, after decoding AUFRECHT="false" this returns false, while a record
            // without the attribute throws.
            if (!_set_aUFRECHT) { throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set"); }
            return aUFRECHT;
        }

        public bool isSetAUFRECHT() { return _set_aUFRECHT; }

        public void setAUFRECHT(bool value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }

        /// <summary>
        /// Marks AUFRECHT as absent; the stored bool is kept but is no longer readable or encoded.
        /// </summary>
        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }

        /// <summary>
        /// 
		///			Handelt es sich um ein noch aufrechtes Verfahren oder um ein bereits gelöschtes? Wenn false: MIT_FIRMA_GELOESCHT_DURCH_VNR oder MIT_ZWL_GELOESCHT_DURCH_VNR enthalten in manchen Fällen die Löschungsänderungsmitteilung an das GISA .	
		///		
        /// </summary>
        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) { throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set"); }
                return aUFRECHT;
            }
            set {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }

        /// <summary>
        /// Handling for schema element "MIT_FIRMA_GELOESCHT_DURCH_VNR".
        /// </summary>
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) { throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() { return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        /// <summary>
        /// 
		///			wenn das Verfahren bereits gelöscht wurde: VNR des Verfahrens, welches die Löschung durchgeführt hat.
		///		
        /// </summary>
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) { throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Handling for schema element "MIT_ZWL_GELOESCHT_DURCH_VNR".
        /// </summary>
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) { throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() { return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        /// <summary>
        /// 
		///			wenn das Verfahren bereits gelöscht wurde: VNR des Zwischenverfahrens  oder Rechtsmittelverfahrens  welches die Löschung durchgeführt hat.
		///		
        /// </summary>
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) { throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Handling for schema element "ORGANISATIONSFORM".
        /// </summary>
        public CODE_TEXT_Typ getORGANISATIONSFORM() {
            // This child has no separate flag: null means absent, so this getter throws exactly
            // when isSetORGANISATIONSFORM returns false.
            if (oRGANISATIONSFORM == null) { throw new com.objsys.xbinder.runtime.XBException("field oRGANISATIONSFORM not set"); }
            return oRGANISATIONSFORM;
        }

        public bool isSetORGANISATIONSFORM() { return oRGANISATIONSFORM != null; }

        /// <summary>
        /// Passing null unsets the child: isSetORGANISATIONSFORM becomes false and encodeContent
        /// writes no ORGANISATIONSFORM element.
        /// </summary>
        public void setORGANISATIONSFORM(CODE_TEXT_Typ value) {
            oRGANISATIONSFORM = value;
        }

        public CODE_TEXT_Typ ORGANISATIONSFORM {
            get {
                if (oRGANISATIONSFORM == null) { throw new com.objsys.xbinder.runtime.XBException("field oRGANISATIONSFORM not set"); }
                return oRGANISATIONSFORM;
            }
            set {
                oRGANISATIONSFORM = value;
            }
        }

        /// <summary>
        /// Check if values of attributes comply to facets defined in the schema.
        /// To be overriden in derived classes.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Consumes one attribute when both its local name and its namespace match exactly, and
        /// returns true. An attribute written without the AuszugResponse namespace has ns "" and
        /// falls through to false, and decode ignores that result, so the attribute is dropped.
        /// prefix, _attrPresenceFlags and xbContext are not read here.
        /// </summary>
        protected virtual bool decodeAttr(
            string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // VNR text is stored exactly as received, with no whitespace handling, unlike AUFRECHT
            // below.
            if (String.Compare(name, "VNR") == 0 &&
                String.Compare(ns, "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            if (String.Compare(name, "AUFRECHT") == 0 &&
                String.Compare(ns, "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                // The text is passed through whitespaceCollapse before parseBoolean, so a value
                // such as " true " is parsed in its collapsed form.
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                // The flag is set only after parseBoolean returns, so if parsing throws, AUFRECHT
                // keeps its previous presence state.
                _set_aUFRECHT = true;
                return true;
            }
            if (String.Compare(name, "MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
                String.Compare(ns, "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (String.Compare(name, "MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
                String.Compare(ns, "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // Any other attribute name or namespace is not consumed; decode does not treat this as
            // an error.
            return false;
        }

        /// <summary>
        /// Writes each attribute whose flag is set, always in the order VNR, AUFRECHT,
        /// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR, each qualified with the
        /// namespace URI and prefix from _auszugResponse_v1.
        /// </summary>
        protected virtual void encodeAttrs(
            com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            String _s;
            if (_set_vNR) {
                _s = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _s);
            }
            if (_set_aUFRECHT) {
                // bool.ToString yields "True" or "False"; lowercasing gives "true" or "false", the
                // XML Schema boolean form that decodeAttr reads back.
                _s = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _s);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                _s = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _s);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                _s = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _s);
            }
        }

        /// <summary>
        /// Reads the optional ORGANISATIONSFORM child and returns whether any element content
        /// remains after it. When decodeAllContent is true, any remaining element throws instead,
        /// so a true return only reaches callers that pass false.
        /// </summary>
        protected virtual bool decodeContent(
            XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool contentAvailable;
                // An element written as a self-closing tag has no children, so the reader is not
                // advanced at all and nothing beyond the element is consumed.
                if (elementEmpty) { contentAvailable = false; }
                else contentAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (contentAvailable) {
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // Only an element whose namespace and local name match particleInfo[0] is
                    // taken as ORGANISATIONSFORM. Any other element skips this block with
                    // contentAvailable still true.
                    if (contentAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                        // A fresh CODE_TEXT_Typ is created on each decode, so a value from an
                        // earlier decode is replaced, not merged.
                        oRGANISATIONSFORM = new CODE_TEXT_Typ();
                        // The context sees the child's start element before CODE_TEXT_Typ.decode
                        // moves the reader on.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        oRGANISATIONSFORM.decode(reader, xbContext, false, false);
                        // Checks again after the child so that anything following
                        // ORGANISATIONSFORM is detected.
                        contentAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    // Example: two ORGANISATIONSFORM children leave the second one current here,
                    // and XBUnexpectedElementException names it. An unknown first child fails the
                    // same way, because the match above did not consume it.
                    if (decodeAllContent && contentAvailable) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return contentAvailable;
            } catch (XmlException e) {
                // Parser errors raised inside this method reach callers as XBException, with the
                // XmlException kept as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the child only when it is non-null, as a start element in the AuszugResponse
        /// namespace, then the child's own attributes and content, then the end element.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (oRGANISATIONSFORM != null) {
				encoder.encodeStartElement("ORGANISATIONSFORM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                // ignoreContent is false, so the child's content is written; the null elemDeclType
                // means no declared type is passed for comparison.
                oRGANISATIONSFORM.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Decode complex type contained by the current element.
        /// </summary>
        /// <param name="hasDefault">indicates whether the element declaration
        /// has the default value.</param>
        /// <exception cref="XBException">
        /// thrown when any error condition arises in the XBinder toolkit.
        /// </exception>
        /// <exception cref="XmlException">
        /// thrown when any error condition arises in the XML parser.
        /// </exception>
        public virtual void decode(XmlTextReader reader, 
            com.objsys.xbinder.runtime.XBContext xbContext,
            bool isNilled,
            bool hasDefault)
        {
            // The order matters: namespaces first, then the empty-element check, then attributes,
            // validation and finally content.
            decodeNamespaces(reader);
            // Captured while the reader is still on the element start, before the attribute loop
            // moves it onto attribute nodes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                // Decode attribute value
                String text, name, ns, prefix;
                text = reader.Value;
                ns = reader.NamespaceURI;
                name = reader.LocalName;
                prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace and namespace declarations, for
                // example xsi:type or xmlns:a, are never handed to decodeAttr.
                if (!(String.Equals(ns, "http://www.w3.org/2001/XMLSchema-instance")
                        || String.Equals(ns, "http://www.w3.org/2000/xmlns/"))) {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            // Empty in this class; it is a virtual hook called after every attribute has been
            // stored, so an override sees the complete set.
            validateAttrs(null);
            // A nilled element is checked for emptiness instead of being read, so
            // ORGANISATIONSFORM is not touched in that case.
            if (isNilled)
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            else decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Encode complex type contained by the current element.
        /// </summary>
        /// <param name="encoder">instance of the XML encoder used
        /// for encoding.</param>
        /// <param name="ignoreContent">if true content of the
        /// complex type is not encoded; otherwise content is encoded.</param>
        /// <exception cref="XBException">
        /// thrown when any error condition arises in the XBinder toolkit.
        /// </exception>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
            com.objsys.xbinder.runtime.XBContext xbContext,
            com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            // Attributes, including xsi:type and xsi:nil, are all emitted before encodeContent,
            // because they belong to the start tag that child elements follow.
            encodeNamespaces(encoder);
            // With elemDeclType null or equal to XSD_TYPE, no xsi:type is written; with any other
            // declared type, xsi:type names FI_DKZ14_A_Typ so readers can pick this class.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // ignoreContent still writes the attributes, but adds xsi:nil="true" and omits
            // ORGANISATIONSFORM even when it is set.
            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else encodeContent(encoder, xbContext);
        }
    
    }

    /// <summary>
    /// Complex type declaration corresponding to the schema type "FI_DKZ15_A_Typ".
    /// </summary>
    public class FI_DKZ15_A_Typ : com.objsys.xbinder.runtime.XBComplexType {

        /// <summary>
        /// Schema type name of this class, used by encode for the same xsi:type decision as in
        /// FI_DKZ14_A_Typ.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ15_A_Typ");
        /// <summary>
        /// Holds the single child name RECHTSEIGENSCHAFT at index 0, the index decodeContent uses.
        /// </summary>
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","RECHTSEIGENSCHAFT")
        };

        // Element value for schema field "VNR"
        protected string vNR;
        protected bool _set_vNR;

        // Element value for schema field "AUFRECHT"
        protected bool aUFRECHT;
        /// <summary>
        /// Separates an absent AUFRECHT attribute from an explicit false, just as in
        /// FI_DKZ14_A_Typ.
        /// </summary>
        protected bool _set_aUFRECHT;

        // Element value for schema field "MIT_FIRMA_GELOESCHT_DURCH_VNR"
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

        // Element value for schema field "MIT_ZWL_GELOESCHT_DURCH_VNR"
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

        /// <summary>
        /// Set by decode and read by decodeContent for the same element, so decodeContent must not
        /// run before decode has recorded it.
        /// </summary>
        protected bool elementEmpty;

        // Element value for schema field "RECHTSEIGENSCHAFT"
        protected CODE_TEXT_Typ rECHTSEIGENSCHAFT;

        /// <summary>
        /// Handling for schema element "VNR".
        /// </summary>
        public string getVNR() {
            if (!_set_vNR) { throw new com.objsys.xbinder.runtime.XBException("field vNR not set"); }
            return vNR;
        }

        public bool isSetVNR() { return _set_vNR; }

        public void setVNR(string value) {
            vNR = value;
            _set_vNR = true;
        }

        /// <summary>
        /// Clears only the presence flag; vNR keeps its string, but reads throw and the attribute
        /// is no longer encoded.
        /// </summary>
        public void setVNR() {
            _set_vNR = false;
        }

        public string VNR {
            get {
                if (!_set_vNR) { throw new com.objsys.xbinder.runtime.XBException("field vNR not set"); }
                return vNR;
            }
            set {
                vNR = value;
                _set_vNR = true;
            }
        }

        /// <summary>
        /// Handling for schema element "AUFRECHT".
        /// </summary>
        public bool getAUFRECHT() {
            // Throws XBException when the attribute was never set or was cleared by setAUFRECHT().
            if (!_set_aUFRECHT) { throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set"); }
            return aUFRECHT;
        }

        public bool isSetAUFRECHT() { return _set_aUFRECHT; }

        public void setAUFRECHT(bool value) {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }

        public void setAUFRECHT() {
            _set_aUFRECHT = false;
        }

        /// <summary>
        /// 
		///			Handelt es sich um ein noch aufrechtes Verfahren oder um ein bereits gelöschtes? Wenn false: MIT_FIRMA_GELOESCHT_DURCH_VNR oder MIT_ZWL_GELOESCHT_DURCH_VNR enthalten in manchen Fällen die Löschungsänderungsmitteilung an das GISA .	
		///		
        /// </summary>
        public bool AUFRECHT {
            get {
                if (!_set_aUFRECHT) { throw new com.objsys.xbinder.runtime.XBException("field aUFRECHT not set"); }
                return aUFRECHT;
            }
            set {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }

        /// <summary>
        /// Handling for schema element "MIT_FIRMA_GELOESCHT_DURCH_VNR".
        /// </summary>
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) { throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() { return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }

        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }

        /// <summary>
        /// 
		///			wenn das Verfahren bereits gelöscht wurde: VNR des Verfahrens, welches die Löschung durchgeführt hat.
		///		
        /// </summary>
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) { throw new com.objsys.xbinder.runtime.XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); }
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Handling for schema element "MIT_ZWL_GELOESCHT_DURCH_VNR".
        /// </summary>
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) { throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }

        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() { return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }

        public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }

        /// <summary>
        /// 
		///			wenn das Verfahren bereits gelöscht wurde: VNR des Zwischenverfahrens  oder Rechtsmittelverfahrens  welches die Löschung durchgeführt hat.
		///		
        /// </summary>
        public string MIT_ZWL_GELOESCHT_DURCH_VNR {
            get {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) { throw new com.objsys.xbinder.runtime.XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); }
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Handling for schema element "RECHTSEIGENSCHAFT".
        /// </summary>
        public CODE_TEXT_Typ getRECHTSEIGENSCHAFT() {
            // Presence follows the null state of rECHTSEIGENSCHAFT; there is no _set_ flag for the
            // child.
            if (rECHTSEIGENSCHAFT == null) { throw new com.objsys.xbinder.runtime.XBException("field rECHTSEIGENSCHAFT not set"); }
            return rECHTSEIGENSCHAFT;
        }

        public bool isSetRECHTSEIGENSCHAFT() { return rECHTSEIGENSCHAFT != null; }

        /// <summary>
        /// A null argument removes the child from encoding and makes isSetRECHTSEIGENSCHAFT false.
        /// </summary>
        public void setRECHTSEIGENSCHAFT(CODE_TEXT_Typ value) {
            rECHTSEIGENSCHAFT = value;
        }

        public CODE_TEXT_Typ RECHTSEIGENSCHAFT {
            get {
                if (rECHTSEIGENSCHAFT == null) { throw new com.objsys.xbinder.runtime.XBException("field rECHTSEIGENSCHAFT not set"); }
                return rECHTSEIGENSCHAFT;
            }
            set {
                rECHTSEIGENSCHAFT = value;
            }
        }

        /// <summary>
        /// Check if values of attributes comply to facets defined in the schema.
        /// To be overriden in derived classes.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Same matching rules as in FI_DKZ14_A_Typ: an exact local name plus the AuszugResponse
        /// namespace. An unqualified attribute is ignored without error.
        /// </summary>
        protected virtual bool decodeAttr(
            string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (String.Compare(name, "VNR") == 0 &&
                String.Compare(ns, "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            if (String.Compare(name, "AUFRECHT") == 0 &&
                String.Compare(ns, "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                // Whitespace is collapsed before the boolean parse; the three string attributes
                // are kept verbatim.
                text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            if (String.Compare(name, "MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
                String.Compare(ns, "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if (String.Compare(name, "MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
                String.Compare(ns, "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // Returning false leaves an unrecognised attribute unused; decode takes no further
            // action.
            return false;
        }

        protected virtual void encodeAttrs(
            com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            String _s;
            if (_set_vNR) {
                _s = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _s);
            }
            if (_set_aUFRECHT) {
                // Writes "true" or "false" in lower case, matching what decodeAttr parses on the
                // way back in.
                _s = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _s);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
                _s = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _s);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
                _s = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _s);
            }
        }

        /// <summary>
        /// Returns whether element content remains after the optional RECHTSEIGENSCHAFT child; with
        /// decodeAllContent true, remaining content throws instead.
        /// </summary>
        protected virtual bool decodeContent(
            XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool contentAvailable;
                // A self-closing element leaves the reader where it is, because there can be no
                // child to find.
                if (elementEmpty) { contentAvailable = false; }
                else contentAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                if (contentAvailable) {
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // Only RECHTSEIGENSCHAFT in the AuszugResponse namespace is consumed; any
                    // other first child stays current and causes the exception below when
                    // decodeAllContent is true.
                    if (contentAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                        // Every decode builds a new child object, replacing any value held before.
                        rECHTSEIGENSCHAFT = new CODE_TEXT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        rECHTSEIGENSCHAFT.decode(reader, xbContext, false, false);
                        contentAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    // For example, RECHTSEIGENSCHAFT followed by any further element leaves that
                    // element current here and raises XBUnexpectedElementException with its
                    // namespace and local name.
                    if (decodeAllContent && contentAvailable) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return contentAvailable;
            } catch (XmlException e) {
                // Wraps XmlException in XBException so that content errors surface as a toolkit
                // exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // No element is written when the child is null, which is how an unset
            // RECHTSEIGENSCHAFT is left out of the output.
            if (rECHTSEIGENSCHAFT != null) {
				encoder.encodeStartElement("RECHTSEIGENSCHAFT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                rECHTSEIGENSCHAFT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Decode complex type contained by the current element.
        /// </summary>
        /// <param name="hasDefault">indicates whether the element declaration
        /// has the default value.</param>
        /// <exception cref="XBException">
        /// thrown when any error condition arises in the XBinder toolkit.
        /// </exception>
        /// <exception cref="XmlException">
        /// thrown when any error condition arises in the XML parser.
        /// </exception>
        public virtual void decode(XmlTextReader reader, 
            com.objsys.xbinder.runtime.XBContext xbContext,
            bool isNilled,
            bool hasDefault)
        {
            decodeNamespaces(reader);
            // Must be read before MoveToFirstAttribute moves the reader off the element start.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                // Decode attribute value
                String text, name, ns, prefix;
                text = reader.Value;
                ns = reader.NamespaceURI;
                name = reader.LocalName;
                prefix = reader.Prefix;
                // Skips xsi:* attributes and xmlns declarations; every other attribute goes to
                // decodeAttr, which may ignore it.
                if (!(String.Equals(ns, "http://www.w3.org/2001/XMLSchema-instance")
                        || String.Equals(ns, "http://www.w3.org/2000/xmlns/"))) {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // With isNilled true, only the emptiness check runs and RECHTSEIGENSCHAFT is not
            // decoded.
            if (isNilled)
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            else decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Encode complex type contained by the current element.
        /// </summary>
        /// <param name="encoder">instance of the XML encoder used
        /// for encoding.</param>
        /// <param name="ignoreContent">if true content of the
        /// complex type is not encoded; otherwise content is encoded.</param>
        /// <exception cref="XBException">
        /// thrown when any error condition arises in the XBinder toolkit.
        /// </exception>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
            com.objsys.xbinder.runtime.XBContext xbContext,
            com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // Emits xsi:type only when a declared type is given and differs from FI_DKZ15_A_Typ.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // xsi:nil is written after the regular attributes, and in that case encodeContent does
            // not run.
            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else encodeContent(encoder, xbContext);
        }
    
    }

}
