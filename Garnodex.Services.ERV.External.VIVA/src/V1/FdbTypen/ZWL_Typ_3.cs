/*
 * Holds the ZWL_Typ_3 branch of the ZWL_Typ_2 choice. This is a sequence of five optional
 * elements, ZWL_NAME, ZWL_ADRESSE, ZWL_UNTERNEHMENSDAUER, ZWL_GESCHAEFTSZWEIG and ZWL_SITZ, in
 * that fixed order and with no wrapper element. acceptsElem lets ZWL_Typ_2 recognise any of the
 * five as the start of this branch. decode walks the five positions once in order, reads each
 * element that is present and skips absent ones. encode writes the set members in the same order,
 * and null marks a member as absent.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    using System;
    using System.Xml;

    using com.objsys.xbinder.runtime;


    /// <summary>
    /// Has no start tag or attributes of its own: it reads and writes content inside the parent
    /// ZWL_Typ element.
    /// </summary>
    public class ZWL_Typ_3 {

        public static readonly XBQualifiedName XSD_TYPE
          = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                        , "ZWL_Typ_3");

        #region Public Static Methods


        /// <summary>
        /// Any of the five names may start the sequence, because every member is optional.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if ( XBQualifiedName.namesMatch(
                     (XBQualifiedName)particleInfo[0],  elemNs, elemLocalName))
                return true;
            if ( XBQualifiedName.namesMatch(
                     (XBQualifiedName)particleInfo[1],  elemNs, elemLocalName))
                return true;
            if ( XBQualifiedName.namesMatch(
                     (XBQualifiedName)particleInfo[2],  elemNs, elemLocalName))
                return true;
            if ( XBQualifiedName.namesMatch(
                     (XBQualifiedName)particleInfo[3],  elemNs, elemLocalName))
                return true;
            if ( XBQualifiedName.namesMatch(
                     (XBQualifiedName)particleInfo[4],  elemNs, elemLocalName))
                return true;
            return false;
        }


        #endregion


        #region Accessor Methods


        /// <summary>
        /// Throws when ZWL_NAME is absent, so test with isSetZWL_NAME first. Setting null marks it
        /// absent again.
        /// </summary>
        public ZW_DKZ02_E_Typ getZWL_NAME() {
            if(zWL_NAME == null) {
                throw new XBException(
                    "field zWL_NAME not set");
            }
            return zWL_NAME;
        }
        public bool isSetZWL_NAME()
        {
            return (zWL_NAME != null);
        }

        public void setZWL_NAME(
            ZW_DKZ02_E_Typ value
        ) {
            this.zWL_NAME = value;
        }
        public ZW_DKZ02_E_Typ ZWL_NAME {
            get {
                if(zWL_NAME == null) {
                    throw new XBException(
                        "field zWL_NAME not set");
                }
                return zWL_NAME;
            }
            set {
                this.zWL_NAME = value;
            }
        }
        /// <summary>
        /// Follows the same pattern as the other members: null means absent, reading an absent
        /// member throws, and encode skips it.
        /// </summary>
        public DKZ03_E_Typ getZWL_ADRESSE() {
            if(zWL_ADRESSE == null) {
                throw new XBException(
                    "field zWL_ADRESSE not set");
            }
            return zWL_ADRESSE;
        }
        public bool isSetZWL_ADRESSE()
        {
            return (zWL_ADRESSE != null);
        }

        public void setZWL_ADRESSE(
            DKZ03_E_Typ value
        ) {
            this.zWL_ADRESSE = value;
        }
        public DKZ03_E_Typ ZWL_ADRESSE {
            get {
                if(zWL_ADRESSE == null) {
                    throw new XBException(
                        "field zWL_ADRESSE not set");
                }
                return zWL_ADRESSE;
            }
            set {
                this.zWL_ADRESSE = value;
            }
        }
        public DKZ04_E_Typ getZWL_UNTERNEHMENSDAUER() {
            if(zWL_UNTERNEHMENSDAUER == null) {
                throw new XBException(
                    "field zWL_UNTERNEHMENSDAUER not set");
            }
            return zWL_UNTERNEHMENSDAUER;
        }
        public bool isSetZWL_UNTERNEHMENSDAUER()
        {
            return (zWL_UNTERNEHMENSDAUER != null);
        }

        public void setZWL_UNTERNEHMENSDAUER(
            DKZ04_E_Typ value
        ) {
            this.zWL_UNTERNEHMENSDAUER = value;
        }
        public DKZ04_E_Typ ZWL_UNTERNEHMENSDAUER {
            get {
                if(zWL_UNTERNEHMENSDAUER == null) {
                    throw new XBException(
                        "field zWL_UNTERNEHMENSDAUER not set");
                }
                return zWL_UNTERNEHMENSDAUER;
            }
            set {
                this.zWL_UNTERNEHMENSDAUER = value;
            }
        }
        public ZW_DKZ05_E_Typ getZWL_GESCHAEFTSZWEIG() {
            if(zWL_GESCHAEFTSZWEIG == null) {
                throw new XBException(
                    "field zWL_GESCHAEFTSZWEIG not set");
            }
            return zWL_GESCHAEFTSZWEIG;
        }
        public bool isSetZWL_GESCHAEFTSZWEIG()
        {
            return (zWL_GESCHAEFTSZWEIG != null);
        }

        public void setZWL_GESCHAEFTSZWEIG(
            ZW_DKZ05_E_Typ value
        ) {
            this.zWL_GESCHAEFTSZWEIG = value;
        }
        public ZW_DKZ05_E_Typ ZWL_GESCHAEFTSZWEIG {
            get {
                if(zWL_GESCHAEFTSZWEIG == null) {
                    throw new XBException(
                        "field zWL_GESCHAEFTSZWEIG not set");
                }
                return zWL_GESCHAEFTSZWEIG;
            }
            set {
                this.zWL_GESCHAEFTSZWEIG = value;
            }
        }
        public DKZ06_E_Typ getZWL_SITZ() {
            if(zWL_SITZ == null) {
                throw new XBException(
                    "field zWL_SITZ not set");
            }
            return zWL_SITZ;
        }
        public bool isSetZWL_SITZ()
        {
            return (zWL_SITZ != null);
        }

        public void setZWL_SITZ(
            DKZ06_E_Typ value
        ) {
            this.zWL_SITZ = value;
        }
        public DKZ06_E_Typ ZWL_SITZ {
            get {
                if(zWL_SITZ == null) {
                    throw new XBException(
                        "field zWL_SITZ not set");
                }
                return zWL_SITZ;
            }
            set {
                this.zWL_SITZ = value;
            }
        }

        #endregion
        #region XBContentElement Methods


        /// <summary>
        /// Expects the reader on the first element of the sequence. Each block runs only while done
        /// is true and the current child matches that block's position. After reading a member, the
        /// block advances to the next content and, if there is one, reloads the current name.
        /// Example: the children ZWL_ADRESSE then ZWL_SITZ fill zWL_ADRESSE and zWL_SITZ and leave
        /// the other three null.
        /// </summary>
        public virtual void decode(XmlTextReader reader
                                 , XBContext xbContext) {
            try {
                string xmlEltName = null, xmlEltNS = null;
                xmlEltName = reader.LocalName;
                xmlEltNS = reader.NamespaceURI;
                bool done = true;

                // done starts true because the caller has already matched the current element with
                // acceptsElem.
                if(done && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[0], xmlEltNS, xmlEltName)) {
                    zWL_NAME = new ZW_DKZ02_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    zWL_NAME.decode(reader, xbContext, false, false);
                    done = XMLStreamHelper.moveToContentElement(reader);
                    if(done) {
                        xmlEltName = reader.LocalName;
                        xmlEltNS = reader.NamespaceURI;
                    }
                }

                if(done && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[1], xmlEltNS, xmlEltName)) {
                    // createObject receives the xsi:type read from the element and picks the
                    // object to build from it. ZWL_NAME and ZWL_GESCHAEFTSZWEIG are always created
                    // with new instead.
                    zWL_ADRESSE = DKZ03_E_Typ
                          .createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    zWL_ADRESSE.decode(reader, xbContext, false, false);
                    done = XMLStreamHelper.moveToContentElement(reader);
                    if(done) {
                        xmlEltName = reader.LocalName;
                        xmlEltNS = reader.NamespaceURI;
                    }
                }

                if(done && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[2], xmlEltNS, xmlEltName)) {
                    zWL_UNTERNEHMENSDAUER = DKZ04_E_Typ
                          .createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    zWL_UNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
                    done = XMLStreamHelper.moveToContentElement(reader);
                    if(done) {
                        xmlEltName = reader.LocalName;
                        xmlEltNS = reader.NamespaceURI;
                    }
                }

                if(done && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[3], xmlEltNS, xmlEltName)) {
                    zWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    zWL_GESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
                    done = XMLStreamHelper.moveToContentElement(reader);
                    if(done) {
                        xmlEltName = reader.LocalName;
                        xmlEltNS = reader.NamespaceURI;
                    }
                }

                // This is the last position, and any child that does not fit a remaining position
                // stays unread for the caller. Example: ZWL_SITZ followed by ZWL_NAME decodes only
                // ZWL_SITZ. Back in ZWL_Typ.decodeContent, ZWL_NAME is not a RECHTSTATSACHE, so
                // with decodeAllContent true it raises XBUnexpectedElementException.
                if(done && XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[4], xmlEltNS, xmlEltName)) {
                    zWL_SITZ = DKZ06_E_Typ
                          .createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    zWL_SITZ.decode(reader, xbContext, false, false);
                    done = XMLStreamHelper.moveToContentElement(reader);
                }
            } catch(XmlException xmle) {
                throw new XBException(xmle.ToString(), (Exception)xmle);
            }
        }

        /// <summary>
        /// Writes the set members in schema order with no enclosing element. If all five are null
        /// nothing is written, and ZWL_Typ_2 then emits nothing for this choice either.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder,
                                   XBContext xbContext) {
            if(zWL_NAME != null) {
                encoder.encodeStartElement("ZWL_NAME",
                                            _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                zWL_NAME.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if(zWL_ADRESSE != null) {
                encoder.encodeStartElement("ZWL_ADRESSE",
                                            _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // The declared type is passed so the member's encode can compare it with the
                // object's actual type. ZWL_Typ.encode shows that comparison, writing xsi:type
                // only when the two differ, which pairs with readXsiType in decode. ZWL_NAME and
                // ZWL_GESCHAEFTSZWEIG pass null.
                zWL_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if(zWL_UNTERNEHMENSDAUER != null) {
                encoder.encodeStartElement("ZWL_UNTERNEHMENSDAUER",
                                            _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                zWL_UNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if(zWL_GESCHAEFTSZWEIG != null) {
                encoder.encodeStartElement("ZWL_GESCHAEFTSZWEIG",
                                            _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                zWL_GESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if(zWL_SITZ != null) {
                encoder.encodeStartElement("ZWL_SITZ",
                                            _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                zWL_SITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
        }

        #endregion


        #region Protected Fields

        protected bool elementEmpty;
        /// <summary>
        /// Each member is null until it is set or decoded, and null means the element is absent.
        /// </summary>
        protected ZW_DKZ02_E_Typ zWL_NAME;
        protected DKZ03_E_Typ zWL_ADRESSE;
        protected DKZ04_E_Typ zWL_UNTERNEHMENSDAUER;
        protected ZW_DKZ05_E_Typ zWL_GESCHAEFTSZWEIG;
        protected DKZ06_E_Typ zWL_SITZ;

        /// <summary>
        /// decode and acceptsElem index this array by position, so each entry must stay in line
        /// with the member that the matching decode block fills: 0 ZWL_NAME through 4 ZWL_SITZ.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_NAME")
            ,new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_ADRESSE")
            ,new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_UNTERNEHMENSDAUER")
            ,new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_GESCHAEFTSZWEIG")
            ,new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_SITZ")
        };

        #endregion
    }
}
