/*
 * Holds a group of up to six optional elements in a fixed order: ZWL_NAME, ZWL_ADRESSE,
 * ZWL_UNTERNEHMENSDAUER, ZWL_GESCHAEFTSZWEIG, ZWL_SITZ and ZWL_AUSLSITZ. The group forms one
 * alternative of ZWL_Typ_2. acceptsElem tells the caller whether an element name belongs to the
 * group; decode then reads whichever of the six appear, in order, and encode writes the set fields
 * back in the same order. Fields are null when absent: getters throw XBException for a null field,
 * while setters accept null to clear it. Four of the fields may hold a derived type chosen from
 * xsi:type on decode.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {

    using System;
    using com.objsys.xbinder.runtime;
    using System.Xml;
    using FdbTypen = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen._FdbTypen; 

    public class ZWL_Typ_3 {
        public readonly static com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_Typ_3");

        /// <summary>
        /// The six element names in schema order; decode tests indexes 0 to 5 in turn and
        /// acceptsElem tests all of them.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_NAME"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_ADRESSE"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_UNTERNEHMENSDAUER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_GESCHAEFTSZWEIG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_SITZ"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_AUSLSITZ")};

        protected bool elementEmpty;

        protected ZW_DKZ02_E_Typ zWL_NAME;

        protected DKZ03_E_Typ zWL_ADRESSE;

        protected DKZ04_E_Typ zWL_UNTERNEHMENSDAUER;

        protected ZW_DKZ05_E_Typ zWL_GESCHAEFTSZWEIG;

        protected DKZ06_E_Typ zWL_SITZ;

        protected DKZ17_E_Typ zWL_AUSLSITZ;

        /// <summary>
        /// True for any one of the six names, not only the first, because every element in the
        /// group is optional and the group may start with any of them.
        /// </summary>
        public static bool acceptsElem(String elemNs, String elemLocalName) {
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[3])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[4])), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[5])), elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Every getter and property getter in this class throws XBException when its field is
        /// null, so callers check the matching isSet method first.
        /// </summary>
        public ZW_DKZ02_E_Typ getZWL_NAME() {
            if ((this.zWL_NAME == null)) {
                throw new XBException("field zWL_NAME not set");
            }
            return this.zWL_NAME;
        }

        public bool isSetZWL_NAME() {
            return (this.zWL_NAME != null);
        }

        public void setZWL_NAME(ZW_DKZ02_E_Typ value) {
            this.zWL_NAME = value;
        }

        public ZW_DKZ02_E_Typ ZWL_NAME {
            get {
                if ((this.zWL_NAME == null)) {
                    throw new XBException("field zWL_NAME not set");
                }
                return this.zWL_NAME;
            }
            set {
                this.zWL_NAME = value;
            }
        }

        public DKZ03_E_Typ getZWL_ADRESSE() {
            if ((this.zWL_ADRESSE == null)) {
                throw new XBException("field zWL_ADRESSE not set");
            }
            return this.zWL_ADRESSE;
        }

        public bool isSetZWL_ADRESSE() {
            return (this.zWL_ADRESSE != null);
        }

        public void setZWL_ADRESSE(DKZ03_E_Typ value) {
            this.zWL_ADRESSE = value;
        }

        public DKZ03_E_Typ ZWL_ADRESSE {
            get {
                if ((this.zWL_ADRESSE == null)) {
                    throw new XBException("field zWL_ADRESSE not set");
                }
                return this.zWL_ADRESSE;
            }
            set {
                this.zWL_ADRESSE = value;
            }
        }

        public DKZ04_E_Typ getZWL_UNTERNEHMENSDAUER() {
            if ((this.zWL_UNTERNEHMENSDAUER == null)) {
                throw new XBException("field zWL_UNTERNEHMENSDAUER not set");
            }
            return this.zWL_UNTERNEHMENSDAUER;
        }

        public bool isSetZWL_UNTERNEHMENSDAUER() {
            return (this.zWL_UNTERNEHMENSDAUER != null);
        }

        public void setZWL_UNTERNEHMENSDAUER(DKZ04_E_Typ value) {
            this.zWL_UNTERNEHMENSDAUER = value;
        }

        public DKZ04_E_Typ ZWL_UNTERNEHMENSDAUER {
            get {
                if ((this.zWL_UNTERNEHMENSDAUER == null)) {
                    throw new XBException("field zWL_UNTERNEHMENSDAUER not set");
                }
                return this.zWL_UNTERNEHMENSDAUER;
            }
            set {
                this.zWL_UNTERNEHMENSDAUER = value;
            }
        }

        public ZW_DKZ05_E_Typ getZWL_GESCHAEFTSZWEIG() {
            if ((this.zWL_GESCHAEFTSZWEIG == null)) {
                throw new XBException("field zWL_GESCHAEFTSZWEIG not set");
            }
            return this.zWL_GESCHAEFTSZWEIG;
        }

        public bool isSetZWL_GESCHAEFTSZWEIG() {
            return (this.zWL_GESCHAEFTSZWEIG != null);
        }

        public void setZWL_GESCHAEFTSZWEIG(ZW_DKZ05_E_Typ value) {
            this.zWL_GESCHAEFTSZWEIG = value;
        }

        public ZW_DKZ05_E_Typ ZWL_GESCHAEFTSZWEIG {
            get {
                if ((this.zWL_GESCHAEFTSZWEIG == null)) {
                    throw new XBException("field zWL_GESCHAEFTSZWEIG not set");
                }
                return this.zWL_GESCHAEFTSZWEIG;
            }
            set {
                this.zWL_GESCHAEFTSZWEIG = value;
            }
        }

        public DKZ06_E_Typ getZWL_SITZ() {
            if ((this.zWL_SITZ == null)) {
                throw new XBException("field zWL_SITZ not set");
            }
            return this.zWL_SITZ;
        }

        public bool isSetZWL_SITZ() {
            return (this.zWL_SITZ != null);
        }

        public void setZWL_SITZ(DKZ06_E_Typ value) {
            this.zWL_SITZ = value;
        }

        public DKZ06_E_Typ ZWL_SITZ {
            get {
                if ((this.zWL_SITZ == null)) {
                    throw new XBException("field zWL_SITZ not set");
                }
                return this.zWL_SITZ;
            }
            set {
                this.zWL_SITZ = value;
            }
        }

        public DKZ17_E_Typ getZWL_AUSLSITZ() {
            if ((this.zWL_AUSLSITZ == null)) {
                throw new XBException("field zWL_AUSLSITZ not set");
            }
            return this.zWL_AUSLSITZ;
        }

        public bool isSetZWL_AUSLSITZ() {
            return (this.zWL_AUSLSITZ != null);
        }

        public void setZWL_AUSLSITZ(DKZ17_E_Typ value) {
            this.zWL_AUSLSITZ = value;
        }

        public DKZ17_E_Typ ZWL_AUSLSITZ {
            get {
                if ((this.zWL_AUSLSITZ == null)) {
                    throw new XBException("field zWL_AUSLSITZ not set");
                }
                return this.zWL_AUSLSITZ;
            }
            set {
                this.zWL_AUSLSITZ = value;
            }
        }

        /// <summary>
        /// Expects the reader on an element that acceptsElem accepts. Each name is tried once, in
        /// order, and skipped if it does not match, so an element out of order is left unread for
        /// the caller. Example: ZWL_NAME followed by ZWL_SITZ sets zWL_NAME, fails the ADRESSE,
        /// UNTERNEHMENSDAUER and GESCHAEFTSZWEIG tests, then sets zWL_SITZ; the other four fields
        /// stay null.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            try {
                String elemName = null;
                String elemNs = null;
                elemName = reader.LocalName;
                elemNs = reader.NamespaceURI;
                // Starts true because the caller has already placed the reader on an element.
                bool havePeerElements = true;
                if ((havePeerElements && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNs, elemName))) {
                    this.zWL_NAME = new ZW_DKZ02_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.zWL_NAME.decode(reader, xbContext, false, false);
                    // Moves past the decoded element to the next content element; if none remains,
                    // all later tests are skipped.
                    havePeerElements = XMLStreamHelper.moveToContentElement(reader);
                    if (havePeerElements) {
                        elemName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }
                if ((havePeerElements && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), elemNs, elemName))) {
                    // createObject picks the object to build from the xsi:type read off the
                    // element, so a derived type can be decoded into this field; the SITZ and
                    // AUSLSITZ fields work the same way.
                    this.zWL_ADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.zWL_ADRESSE.decode(reader, xbContext, false, false);
                    havePeerElements = XMLStreamHelper.moveToContentElement(reader);
                    if (havePeerElements) {
                        elemName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }
                if ((havePeerElements && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), elemNs, elemName))) {
                    this.zWL_UNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.zWL_UNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
                    havePeerElements = XMLStreamHelper.moveToContentElement(reader);
                    if (havePeerElements) {
                        elemName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }
                if ((havePeerElements && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[3])), elemNs, elemName))) {
                    // This field and zWL_NAME are built directly with new, with no xsi:type
                    // lookup.
                    this.zWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.zWL_GESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
                    havePeerElements = XMLStreamHelper.moveToContentElement(reader);
                    if (havePeerElements) {
                        elemName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }
                if ((havePeerElements && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[4])), elemNs, elemName))) {
                    this.zWL_SITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.zWL_SITZ.decode(reader, xbContext, false, false);
                    havePeerElements = XMLStreamHelper.moveToContentElement(reader);
                    if (havePeerElements) {
                        elemName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                }
                if ((havePeerElements && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[5])), elemNs, elemName))) {
                    this.zWL_AUSLSITZ = DKZ17_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.zWL_AUSLSITZ.decode(reader, xbContext, false, false);
                    // The last element still moves the reader on, so ZWL_Typ_2 and ZWL_Typ find it
                    // on the next content element or at the end.
                    XMLStreamHelper.moveToContentElement(reader);
                }
            } catch (XmlException tempE) {
                throw new XBException(tempE.ToString(), tempE);
            }
        }

        /// <summary>
        /// Writes only the fields that are set, each inside its own start and end tags in the
        /// shared namespace; an object with no field set writes nothing.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((this.zWL_NAME != null)) {
                encoder.encodeStartElement("ZWL_NAME", FdbTypen.NS_URI, FdbTypen.NS_PREFIX);
                this.zWL_NAME.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this.zWL_ADRESSE != null)) {
                encoder.encodeStartElement("ZWL_ADRESSE", FdbTypen.NS_URI, FdbTypen.NS_PREFIX);
                // Passes the declared type so the value's encode can compare it with its own type,
                // as ZWL_Typ.encode does with its elemDeclType argument; ZWL_NAME and
                // ZWL_GESCHAEFTSZWEIG pass null instead.
                this.zWL_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if ((this.zWL_UNTERNEHMENSDAUER != null)) {
                encoder.encodeStartElement("ZWL_UNTERNEHMENSDAUER", FdbTypen.NS_URI, FdbTypen.NS_PREFIX);
                this.zWL_UNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if ((this.zWL_GESCHAEFTSZWEIG != null)) {
                encoder.encodeStartElement("ZWL_GESCHAEFTSZWEIG", FdbTypen.NS_URI, FdbTypen.NS_PREFIX);
                this.zWL_GESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this.zWL_SITZ != null)) {
                encoder.encodeStartElement("ZWL_SITZ", FdbTypen.NS_URI, FdbTypen.NS_PREFIX);
                this.zWL_SITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if ((this.zWL_AUSLSITZ != null)) {
                encoder.encodeStartElement("ZWL_AUSLSITZ", FdbTypen.NS_URI, FdbTypen.NS_PREFIX);
                this.zWL_AUSLSITZ.encode(encoder, xbContext, DKZ17_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
        }
    }
}
