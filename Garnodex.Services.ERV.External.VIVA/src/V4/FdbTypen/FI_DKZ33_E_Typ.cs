/*
 * Binds one XML complex type whose content is a single required, nillable KOBILANZ element, read
 * and written as text through FBZiffer4. Decoding starts at decode. It records whether the element
 * is empty and passes attributes outside the xsi and xmlns namespaces to decodeAttr. Unless the
 * element is nilled, it then calls decodeContent, which reads the elementEmpty flag that decode
 * set, so decode must run first. Encoding starts at encode, which may add xsi:type and then writes
 * either xsi:nil or the content from encodeContent. The kOBILANZ field is the state that both
 * directions share.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    public class FI_DKZ33_E_Typ : XBComplexType {
        /// <summary>
        /// Set by decode just before decodeContent runs. When true, decodeContent does not move the
        /// reader and, since KOBILANZ is required, throws XBOccurrencesException(0).
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Null means unset, and the getter, the property and encodeContent then throw XBException.
        /// A non-null holder whose isNilled is true is a set value that encodes as xsi:nil.
        /// </summary>
        protected XBNillableElem<string> kOBILANZ;
        
        public XBNillableElem<string> getKOBILANZ() {
            if ((this.kOBILANZ == null)) {
                throw new XBException("field kOBILANZ not set");
            }
            return this.kOBILANZ;
        }
        
        public bool isSetKOBILANZ() {
            return (this.kOBILANZ != null);
        }
        
        public void setKOBILANZ(XBNillableElem<string> value) {
            this.kOBILANZ = value;
        }
        
        /// <summary>
        /// Uses the same field and the same unset check as getKOBILANZ, so reading it before a set
        /// or a decode throws XBException instead of returning null.
        /// </summary>
        public XBNillableElem<string> KOBILANZ {
            get {
                if ((this.kOBILANZ == null)) {
                    throw new XBException("field kOBILANZ not set");
                }
                return this.kOBILANZ;
            }
            set {
                this.kOBILANZ = value;
            }
        }
        
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ33_E_Typ");
        
        /// <summary>
        /// Holds the qualified name that decodeContent compares against the first child element.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KOBILANZ")};
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// The type declares no attributes. decodeAttr reports every attribute as unhandled and
        /// nothing is stored, so stray attributes are ignored rather than rejected.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// Returns whether the reader is left on another content element. An empty element, or one
        /// with no child, gives XBOccurrencesException(0). A first child other than KOBILANZ gives
        /// XBUnexpectedElementException. With decodeAllContent true, any element after KOBILANZ is
        /// rejected.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool nextContentElement;
                if (this.elementEmpty) {
                    nextContentElement = false;
                }
                else {
                    nextContentElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (nextContentElement) {
                    string _localName = null;
                    string _namespaceURI = null;
                    _localName = reader.LocalName;
                    _namespaceURI = reader.NamespaceURI;
                    if ((nextContentElement &&
                                XBQualifiedName.namesMatch(((XBQualifiedName)(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ.particleInfo[0])), _namespaceURI, _localName))) {
                        this.kOBILANZ = new XBNillableElem<string>();
                        // The nil flag is read before ReadString, because ReadString moves the
                        // reader past the start tag that carries the xsi:nil attribute.
                        this.kOBILANZ.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string xbText = reader.ReadString();
                        // A nilled element must have no text, so a KOBILANZ element with xsi:nil
                        // set to true and the text 5 throws.
                        if (this.kOBILANZ.isNilled) {
                            if ((xbText.Length != 0)) {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else {
                            this.kOBILANZ.elemValue = FBZiffer4.decode(xbText, xbContext);
                        }
                        nextContentElement = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (nextContentElement) {
                            throw new XBUnexpectedElementException(_namespaceURI, _localName);
                        }
                        throw new XBOccurrencesException(0, "kOBILANZ");
                    }
                    if ((decodeAllContent & nextContentElement)) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new XBOccurrencesException(0);
                }
                return nextContentElement;
            }
            catch (XmlException xmle) {
                throw new XBException(xmle.ToString(), xmle);
            }
        }
        
        /// <summary>
        /// Throws if KOBILANZ is unset. A nilled value is written as an empty element with
        /// xsi:nil="true"; otherwise the value goes through FBZiffer4.encode.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if ((this.kOBILANZ == null)) {
                throw new XBException("field kOBILANZ not set");
            }
            encoder.encodeStartElement("KOBILANZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (this.kOBILANZ.isNilled) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                string xbText = FBZiffer4.encode(this.kOBILANZ.elemValue, xbContext);
                encoder.encodeChars(xbText);
            }
            encoder.encodeEndElement();
        }
        
        /// <summary>
        /// When isNilled is true, the element must be empty and kOBILANZ keeps whatever value it
        /// had. Otherwise decodeContent runs with decodeAllContent true, so no trailing element is
        /// allowed.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool nextAttribute = reader.MoveToFirstAttribute();
            while (nextAttribute) {
                string value = reader.Value;
                string ns = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces are skipped here, so only attributes
                // in other namespaces reach decodeAttr.
                if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(localName, ns, prefix, value, null, xbContext);
                }
                nextAttribute = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                this.decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// xsi:type is written only when a declared type is given and differs from XSD_TYPE. With
        /// ignoreContent true only xsi:nil is written, so KOBILANZ need not be set.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if ((((System.Xml.XmlQualifiedName)(elemDeclType)) 
                        != ((System.Xml.XmlQualifiedName)(null)))) {
                if ((XSD_TYPE.equals(elemDeclType) != true)) {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
