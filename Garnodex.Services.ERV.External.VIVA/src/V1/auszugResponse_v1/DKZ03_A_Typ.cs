/*
 * Maps one XML complex type to an object and back. decode reads the attributes, then decodeContent
 * walks the child elements in a fixed order: an optional DKZ03_A_Typ_1 group, then STAAT, PLZ, ORT
 * and ZUSTELLBAR. Each value is stored together with a presence flag. encode writes an optional
 * xsi:type or xsi:nil and calls encodeContent, which emits only the flagged or non-null members in
 * that same order. The getters throw XBException for members that were never set, so callers check
 * the isSet methods first, and createObject picks this class or one of three subtypes from an xsi
 * type name.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
    public class DKZ03_A_Typ : XBComplexType {

        /// <summary>
        /// Set by decode when the element was written as an empty tag; decodeContent then does not
        /// try to move to child content, since there is none.
        /// </summary>
        protected bool                  elementEmpty;

        /** DKZ03_A_Typ_1  detailType=element minOcc=0 id=545 classKind=POJO */
        protected DKZ03_A_Typ_1          dKZ03_A_Typ_1;

        /** STAAT align=1 minOcc=0  element */
        protected string                sTAAT;

        /** presence flag for sTAAT */
        protected bool                  _set_sTAAT;

        /** PLZ align=1 minOcc=0  element */
        protected string                pLZ;

        /** presence flag for pLZ */
        protected bool                  _set_pLZ;

        /** ORT align=1 minOcc=0  element */
        protected string                oRT;

        /** presence flag for oRT */
        protected bool                  _set_oRT;

        /** ZUSTELLBAR align=1 minOcc=0 unsignedBoolean element */
        protected bool                  zUSTELLBAR;

        /** presence flag for zUSTELLBAR */
        protected bool                  _set_zUSTELLBAR;

        /// <summary>
        /// Qualified name of this schema type; createObject compares against it, and encode writes
        /// it as xsi:type when the declared element type is a different one.
        /// </summary>
        public static readonly XBQualifiedName
                XSD_TYPE = new XBQualifiedName(
                    "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
                    "DKZ03_A_Typ");

        /// <summary>
        /// Names of the four simple child elements in schema order; decodeContent matches the
        /// reader against them by index (0 STAAT, 1 PLZ, 2 ORT, 3 ZUSTELLBAR), so reordering this
        /// array changes which field receives which element.
        /// </summary>
        protected static object[] particleInfo = new object [] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "STAAT"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PLZ"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ORT"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZUSTELLBAR"),
             }; 

        /// <summary>
        /// Chooses the class for an xsi type name: null or this type's own name gives a plain
        /// DKZ03_A_Typ, the three listed subtype names give their classes (returned through this
        /// base type), and any other name throws XBValidationException.
        /// </summary>
        public static DKZ03_A_Typ createObject(XBQualifiedName type) {
            if (type == null || type.equals(XSD_TYPE)) {
                return new DKZ03_A_Typ();
            }
            if (type.equals(FI_DKZ03_A_Typ.XSD_TYPE)) {
                return new FI_DKZ03_A_Typ();
            }
            if (type.equals(ZW_DKZ03_A_Typ.XSD_TYPE)) {
                return new ZW_DKZ03_A_Typ();
            }
            if (type.equals(PE_DKZ03_A_Typ.XSD_TYPE)) {
                return new PE_DKZ03_A_Typ();
            }
            throw new XBValidationException("unknown type:" + type);
        }

        /// <summary>
        /// The nested group has no separate presence flag; null means absent, so passing null to
        /// the setter marks it unset again and this getter then throws.
        /// </summary>
        public DKZ03_A_Typ_1 getDKZ03_A_Typ_1() {
            if (dKZ03_A_Typ_1 == null) {
                throw new XBException("field dKZ03_A_Typ_1 not set");
            }
            return dKZ03_A_Typ_1;
        }

        public bool isSetDKZ03_A_Typ_1() {
            return (dKZ03_A_Typ_1 != null);
        }

        public void setDKZ03_A_Typ_1(DKZ03_A_Typ_1 value) {
            dKZ03_A_Typ_1 = value;
        }

        public DKZ03_A_Typ_1 DKZ03_A_Typ_1 {
            get {
            if (dKZ03_A_Typ_1 == null) {
                throw new XBException("field dKZ03_A_Typ_1 not set");
            }
            return dKZ03_A_Typ_1;
            }
            set {
            dKZ03_A_Typ_1 = value;
            }
        }

        /// <summary>
        /// Throws XBException while the presence flag is false; a value that was set, even an empty
        /// string, is returned normally.
        /// </summary>
        public string getSTAAT() {
            if (!_set_sTAAT) {
                throw new XBException("field sTAAT not set");
            }
            return sTAAT;
        }

        public bool isSetSTAAT() {
            return _set_sTAAT;
        }

        /// <summary>
        /// Stores the value and raises the flag, so even null counts as set and encodeContent will
        /// write a STAAT element for it.
        /// </summary>
        public void setSTAAT(
        string 
        value) {
            sTAAT = value;
            _set_sTAAT = true;
        }

        /// <summary>
        /// This parameterless overload only lowers the presence flag: the old text stays in the
        /// field, but the getters throw and encodeContent leaves STAAT out.
        /// </summary>
        public void setSTAAT() {
            _set_sTAAT = false;
        }

        public string STAAT {
            get {
            if (!_set_sTAAT) {
                throw new XBException("field sTAAT not set");
            }
            return sTAAT;
            }
            set {
            sTAAT = value;
            _set_sTAAT = true;
            }
        }

        /// <summary>
        /// Same flag rules as STAAT; PLZ is kept as text exactly as read, with no numeric parsing.
        /// </summary>
        public string getPLZ() {
            if (!_set_pLZ) {
                throw new XBException("field pLZ not set");
            }
            return pLZ;
        }

        public bool isSetPLZ() {
            return _set_pLZ;
        }

        public void setPLZ(
        string 
        value) {
            pLZ = value;
            _set_pLZ = true;
        }

        public void setPLZ() {
            _set_pLZ = false;
        }

        public string PLZ {
            get {
            if (!_set_pLZ) {
                throw new XBException("field pLZ not set");
            }
            return pLZ;
            }
            set {
            pLZ = value;
            _set_pLZ = true;
            }
        }

        /// <summary>
        /// Same flag rules as STAAT; ORT is the third of the simple children and is also kept as
        /// plain text.
        /// </summary>
        public string getORT() {
            if (!_set_oRT) {
                throw new XBException("field oRT not set");
            }
            return oRT;
        }

        public bool isSetORT() {
            return _set_oRT;
        }

        public void setORT(
        string 
        value) {
            oRT = value;
            _set_oRT = true;
        }

        public void setORT() {
            _set_oRT = false;
        }

        public string ORT {
            get {
            if (!_set_oRT) {
                throw new XBException("field oRT not set");
            }
            return oRT;
            }
            set {
            oRT = value;
            _set_oRT = true;
            }
        }

        /// <summary>
        /// A bool cannot be null, so the flag is the only way to tell an absent ZUSTELLBAR from
        /// false; the getter throws rather than returning the default false.
        /// </summary>
        public bool getZUSTELLBAR() {
            if (!_set_zUSTELLBAR) {
                throw new XBException("field zUSTELLBAR not set");
            }
            return zUSTELLBAR;
        }

        public bool isSetZUSTELLBAR() {
            return _set_zUSTELLBAR;
        }

        public void setZUSTELLBAR(
        bool 
        value) {
            zUSTELLBAR = value;
            _set_zUSTELLBAR = true;
        }

        /// <summary>
        /// Lowers the flag only; the stored bool stays but is no longer returned or encoded.
        /// </summary>
        public void setZUSTELLBAR() {
            _set_zUSTELLBAR = false;
        }

        public bool ZUSTELLBAR {
            get {
            if (!_set_zUSTELLBAR) {
                throw new XBException("field zUSTELLBAR not set");
            }
            return zUSTELLBAR;
            }
            set {
            zUSTELLBAR = value;
            _set_zUSTELLBAR = true;
            }
        }

        /// <summary>
        /// This type declares no attributes, so attribute validation, decoding and encoding are
        /// empty virtual hooks that subtypes can override; decodeAttr returning false reports the
        /// attribute as not handled.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

        }
        protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
                 {
        }

        /// <summary>
        /// Returns whether unread content remains after the last matched child; when
        /// decodeAllContent is true, any such leftover throws instead of being returned.
        /// </summary>
        protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool moreContent;

            // An empty tag has no children, so the reader is not advanced past it.
            if (elementEmpty) {
                moreContent = false;
            }
            else {
                moreContent = XMLStreamHelper.moveToContentElement(reader);
            }

            if (moreContent) {
                String elemLocalName = null;
                String elemNamespaceURI = null;

                elemLocalName = reader.LocalName;
                elemNamespaceURI = reader.NamespaceURI;
                // The nested group has no wrapper element, so it is recognised by the name of its
                // first child: STELLE or any element name DKZ03_A_Typ_3 accepts.
                if (moreContent && DKZ03_A_Typ_1.acceptsElem(elemNamespaceURI, elemLocalName)) {
                    // DKZ03_A_Typ_1  type=DKZ03_A_Typ_1 is an XSD complexType
                    dKZ03_A_Typ_1 = new DKZ03_A_Typ_1();
                    dKZ03_A_Typ_1.decode(reader, xbContext);
                    // The group decoder leaves the reader on the following node; the name
                    // variables are refreshed so the STAAT test below looks at that node.
                    moreContent = ! XMLStreamHelper.isEndContent(reader);
                    if (moreContent) {
                        elemLocalName = reader.LocalName;
                        elemNamespaceURI = reader.NamespaceURI;
                    }
                }

                // Each optional child is tried once, in schema order, and a mismatch leaves the
                // reader in place for the next test. For example, ORT followed by STAAT decodes
                // ORT, STAAT is never retried, and the full decode then reports it as unexpected.
                if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespaceURI, elemLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString collects the element's text, and the string is stored as read,
                    // without whitespace changes.
                    sTAAT = reader.ReadString();
                    _set_sTAAT = true;
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        elemLocalName = reader.LocalName;
                        elemNamespaceURI = reader.NamespaceURI;
                    }
                }
                if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNamespaceURI, elemLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    pLZ = reader.ReadString();
                    _set_pLZ = true;
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        elemLocalName = reader.LocalName;
                        elemNamespaceURI = reader.NamespaceURI;
                    }
                }
                if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNamespaceURI, elemLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    oRT = reader.ReadString();
                    _set_oRT = true;
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        elemLocalName = reader.LocalName;
                        elemNamespaceURI = reader.NamespaceURI;
                    }
                }
                if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNamespaceURI, elemLocalName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // Unlike the string members, the boolean text is whitespace-collapsed before
                    // parsing, so surrounding spaces around true or false do not break it.
                    String tempStr = reader.ReadString();
                    tempStr = XBSimpleType.whitespaceCollapse(tempStr);
                    zUSTELLBAR = XBSimpleType.parseBoolean(tempStr);
                    _set_zUSTELLBAR = true;
                    // This is the last particle, so the name variables are not refreshed; any
                    // element still present here can only be unexpected.
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                // The non-short-circuit & evaluates both operands; the throw happens only when a
                // full decode was requested and content remains.
                if (decodeAllContent & moreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            return moreContent;
        }
        catch (XmlException e) {
            // Reader errors are rethrown as XBException, with the original XmlException kept as
            // the inner exception.
            throw new XBException(e.ToString(), e);
        }
        }

        /// <summary>
        /// Writes the children in the same order decodeContent expects them and skips absent
        /// members, so a decoded object re-encodes to the same element sequence.
        /// </summary>
        protected virtual  void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if( dKZ03_A_Typ_1 != null) {
                // DKZ03_A_Typ_1  type=DKZ03_A_Typ_1 is an XSD complexType
                dKZ03_A_Typ_1.encode(encoder, xbContext);
            }
            if (_set_sTAAT) {
            string tmpstr = sTAAT;
            encoder.encodeStartElement("STAAT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            encoder.encodeChars(tmpstr);
            encoder.encodeEndElement();
            }
            if (_set_pLZ) {
            string tmpstr = pLZ;
            encoder.encodeStartElement("PLZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            encoder.encodeChars(tmpstr);
            encoder.encodeEndElement();
            }
            if (_set_oRT) {
            string tmpstr = oRT;
            encoder.encodeStartElement("ORT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            encoder.encodeChars(tmpstr);
            encoder.encodeEndElement();
            }
            if (_set_zUSTELLBAR) {
            // bool.ToString gives True or False; lowering that yields true or false, which contain
            // no characters needing escapes, so encodeCharsNoEscaping is used.
            string tmpstr = zUSTELLBAR.ToString().ToLower();
            encoder.encodeStartElement("ZUSTELLBAR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            encoder.encodeCharsNoEscaping(tmpstr);
            encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Entry point for one element of this type: it handles namespaces and attributes first,
        /// then either checks for nil or decodes the full content.
        /// </summary>
        public virtual void decode (XmlTextReader        reader, 
                        XBContext            xbContext,
                        bool                 isNilled, 
                        bool                 hasDefault)
        {
            base.decodeNamespaces(reader);

            // Captured while the reader is still on the element node, before it moves onto the
            // attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Decode attributes and namespace declarations.
            bool moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace and namespace declarations are
                // skipped; every other attribute goes to decodeAttr, which this class ignores.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 
                && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
                moreAttrs = reader.MoveToNextAttribute();
            }
            // Null presence flags are passed because this type declares no attributes to track.
            validateAttrs(null);

            // A nilled element must be empty; otherwise all children must be consumed, because
            // decodeContent is called with decodeAllContent set to true.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);     // error if content not empty
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes namespaces, then xsi:type only when elemDeclType names another type; null or this
        /// type's own name omits it.
        /// </summary>
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes are emitted before any child content is written.
            encodeAttrs(encoder, xbContext);
            // With ignoreContent set, the element gets xsi:nil="true" and no children, which is
            // the form decode accepts when isNilled is true.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    }  // end of complexType DKZ03_A_Typ
}  // end of namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
