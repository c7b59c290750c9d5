/*
 * Maps one XML complex type to an object and back: a required KEY element, then an optional choice
 * group held in a ZWL_Typ_2, then any number of RECHTSTATSACHE elements, in that order. decode
 * reads the element's attributes and hands off to decodeContent, which walks the children in
 * schema order. decodeContent passes the choice group to ZWL_Typ_2, which may pass it on to
 * ZWL_Typ_3. Each step leaves the reader on the next content element so the following step can
 * test its name. encode writes namespaces, an optional xsi:type and the attributes before
 * encodeContent writes the children in the same order, so a decoded object can be encoded again
 * from the same fields.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {

    using System;
    using com.objsys.xbinder.runtime;
    using System.Xml;
    using FdbTypen = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen;

    public class ZWL_Typ : com.objsys.xbinder.runtime.XBComplexType {
        public readonly static com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_Typ");

        /// <summary>
        /// Expected element names, read by index in decodeContent: index 0 is KEY and index 1 is
        /// RECHTSTATSACHE, both in the same namespace as XSD_TYPE.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")};

        /// <summary>
        /// Set by decode before any content is read. When true, decodeContent does not look for
        /// children at all and fails with an occurrences error, because KEY is required.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Required child; null means not set, and getKEY, the KEY getter and encodeContent all
        /// throw XBException then.
        /// </summary>
        protected KEY_ZWL_Typ kEY;

        /// <summary>
        /// Optional choice group; when null, encodeContent writes nothing for it and decode leaves
        /// it null if the element after KEY is not part of the group.
        /// </summary>
        protected ZWL_Typ_2 zWL_Typ_2;

        /// <summary>
        /// Stays null until a getter, decode or the caller creates it; null and an empty list both
        /// encode to no RECHTSTATSACHE elements.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        public KEY_ZWL_Typ getKEY() {
            if ((this.kEY == null)) {
                throw new XBException("field kEY not set");
            }
            return this.kEY;
        }

        public bool isSetKEY() {
            return (this.kEY != null);
        }

        public void setKEY(KEY_ZWL_Typ value) {
            this.kEY = value;
        }

        public KEY_ZWL_Typ KEY {
            get {
                if ((this.kEY == null)) {
                    throw new XBException("field kEY not set");
                }
                return this.kEY;
            }
            // The setter accepts null, which makes isSetKEY false again and makes encodeContent
            // throw.
            set {
                this.kEY = value;
            }
        }

        public ZWL_Typ_2 getZWL_Typ_2() {
            if ((this.zWL_Typ_2 == null)) {
                throw new XBException("field zWL_Typ_2 not set");
            }
            return this.zWL_Typ_2;
        }

        public bool isSetZWL_Typ_2() {
            return (this.zWL_Typ_2 != null);
        }

        public void setZWL_Typ_2(ZWL_Typ_2 value) {
            this.zWL_Typ_2 = value;
        }

        public ZWL_Typ_2 ZWL_Typ_2 {
            get {
                if ((this.zWL_Typ_2 == null)) {
                    throw new XBException("field zWL_Typ_2 not set");
                }
                return this.zWL_Typ_2;
            }
            set {
                this.zWL_Typ_2 = value;
            }
        }

        /// <summary>
        /// Creates the list on first read so a caller can add items straight away; after this call
        /// isSetRECHTSTATSACHE returns true even if the list stays empty.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if ((this.rECHTSTATSACHE == null)) {
                this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return this.rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE() {
            return (this.rECHTSTATSACHE != null);
        }

        /// <summary>
        /// Drops the list, so isSetRECHTSTATSACHE is false until the next get or decode.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            this.rECHTSTATSACHE = null;
        }

        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if ((this.rECHTSTATSACHE == null)) {
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Attribute hooks: this type declares no attributes, so validation and encoding do nothing
        /// and decodeAttr returns false for every attribute; subclasses can override them.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }

        /// <summary>
        /// Returns whether the reader still sits on an unread element after the last
        /// RECHTSTATSACHE. Example: children KEY, ZWL_NAME, ZWL_SITZ, RECHTSTATSACHE,
        /// RECHTSTATSACHE give kEY set, a choice group holding the name and seat, and a list of two
        /// items, and the method returns false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool havePeerElements;
                if ((this.elementEmpty == false)) {
                    havePeerElements = XMLStreamHelper.moveToContentElement(reader);
                } else {
                    havePeerElements = false;
                }
                if (havePeerElements) {
                    String elemName = null;
                    String elemNs = null;
                    elemName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    // The first child must be KEY; any other element name raises
                    // XBUnexpectedElementException.
                    if ((havePeerElements && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNs, elemName))) {
                        this.kEY = new KEY_ZWL_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kEY.decode(reader, xbContext, false, false);
                        havePeerElements = XMLStreamHelper.moveToContentElement(reader);
                        if (havePeerElements) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    } else {
                        if (havePeerElements) {
                            throw new XBUnexpectedElementException(elemNs, elemName);
                        } else {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    // ZWL_Typ_2.decode already leaves the reader on the next content element, so
                    // here the code only checks for end of content; moving again would skip an
                    // element.
                    if ((havePeerElements && Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ_2.acceptsElem(elemNs, elemName))) {
                        this.zWL_Typ_2 = new ZWL_Typ_2();
                        this.zWL_Typ_2.decode(reader, xbContext);
                        havePeerElements = (XMLStreamHelper.isEndContent(reader) == false);
                        if (havePeerElements) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    int occurs = 0;
                    // A new list is made even when no RECHTSTATSACHE follows, so after decode
                    // isSetRECHTSTATSACHE is true and the list may be empty.
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (havePeerElements) {
                        // Reads consecutive RECHTSTATSACHE elements until another name appears or
                        // content ends; a different name leaves the loop with havePeerElements
                        // still true.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), elemNs, elemName)) {
                            RECHTSTATSACHE_Typ elem = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            elem.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(elem);
                            ++occurs;
                            havePeerElements = XMLStreamHelper.moveToContentElement(reader);
                            if ((havePeerElements == false)) {
                                break;
                            }
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    // With decodeAllContent, any element left over after the list, such as one out
                    // of schema order, is rejected.
                    if ((decodeAllContent && havePeerElements)) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    throw new XBOccurrencesException(0);
                }
                return havePeerElements;
            } catch (XmlException tempE) {
                throw new XBException(tempE.ToString(), tempE);
            }
        }

        /// <summary>
        /// KEY gets its own start and end tags here, while the choice group writes its elements
        /// directly into this content with no wrapper element of its own.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((this.kEY == null)) {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", FdbTypen.NS_URI, FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if ((this.zWL_Typ_2 != null)) {
                this.zWL_Typ_2.encode(encoder, xbContext);
            }
            if ((this.rECHTSTATSACHE != null)) {
                foreach (RECHTSTATSACHE_Typ elem in this.rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", FdbTypen.NS_URI, FdbTypen.NS_PREFIX);
                    elem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Attributes in the XML Schema instance and xmlns namespaces are skipped. A nilled element
        /// must then be empty; otherwise content is decoded with decodeAllContent true, so leftover
        /// child elements are errors.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrStatus = reader.MoveToFirstAttribute();
                attrStatus == true;
                attrStatus = reader.MoveToNextAttribute()) {
                String attrValue = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrLocalName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                if (((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
                            && (attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(attrLocalName, attrNs, attrPrefix, attrValue, ((bool[])(null)), xbContext);
                }
            }
            validateAttrs(((bool[])(null)));
            if ((isNilled == true)) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// elemDeclType is the type the enclosing element declares, and xsi:type is written only
        /// when it is given and differs from XSD_TYPE. With ignoreContent true the element is
        /// marked xsi:nil and no children are written, not even KEY.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if (((elemDeclType != null)
                        && (XSD_TYPE.equals(elemDeclType) == false))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if ((ignoreContent == true)) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
}
