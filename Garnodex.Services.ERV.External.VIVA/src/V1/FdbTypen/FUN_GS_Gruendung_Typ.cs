/*
 * Maps a sequence of child elements kept in a fixed order: KEY, FUN_FUNKTIONSDATEN and
 * FUN_EINBEZAHLT are required, FUN_GRUENDUNGSPRIVILEG is optional, and RECHTSTATSACHE may repeat.
 * decode first reads namespaces and attributes of the element itself, then decodeContent walks the
 * children in that order against particleInfo. It throws XBUnexpectedElementException or
 * XBOccurrencesException when a required child is out of place or missing. encode writes
 * namespaces, an optional xsi:type and attributes, then either xsi:nil or encodeContent, which
 * emits the children in the same order. A single field counts as set when it is non-null; the list
 * is created on demand.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    using System;
    using System.Collections.Generic;

    /// <summary>
    ///Generated class for XML schema complexType "FUN_GS_Gruendung_Typ" (Complex type) defined in schema namespace "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
    ///</summary>
    public class FUN_GS_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {

        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE
            = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                                            ,"FUN_GS_Gruendung_Typ");

        /// <summary>
        /// Indexes 0 to 4 follow the element order above, and decodeContent refers to them by fixed
        /// index, so the two must stay aligned.
        /// </summary>
        protected static object[] particleInfo =
                {
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                                                       ,"KEY"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                                                       ,"FUN_FUNKTIONSDATEN"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                                                       ,"FUN_EINBEZAHLT"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                                                       ,"FUN_GRUENDUNGSPRIVILEG"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"
                                                                       ,"RECHTSTATSACHE")
                };

        /// <summary>
        /// Set by decode from checkEmptyElement and read by decodeContent. An empty element then
        /// skips the search for children and fails because KEY is required.
        /// </summary>
        protected bool elementEmpty;

        protected KEY_FUN_Gruendung_Typ kEY;

        protected FU_DKZ10_GS_Typ fUN_FUNKTIONSDATEN;

        protected FU_DKZ11_E_Typ fUN_EINBEZAHLT;

        protected FU_DKZ12_E_Typ fUN_GRUENDUNGSPRIVILEG;

        /// <summary>
        /// Null means "not set". encodeContent writes no RECHTSTATSACHE elements whether the list
        /// is null or empty.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Throws XBException instead of returning null, so check isSetKEY first when KEY may be
        /// absent.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY() {
            if (kEY == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return kEY;
        }

        public bool isSetKEY() {
            return (kEY != null);
        }

        /// <summary>
        /// Passing null unsets KEY, after which encodeContent throws for the missing required
        /// field.
        /// </summary>
        public void setKEY(KEY_FUN_Gruendung_Typ value) {
            kEY = value;
        }

        public KEY_FUN_Gruendung_Typ KEY {
            set {
                this.kEY = value;
            }
            get {
                if (kEY == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }
                return (kEY);
            }
        }

        public FU_DKZ10_GS_Typ getFUN_FUNKTIONSDATEN() {
            if (fUN_FUNKTIONSDATEN == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN() {
            return (fUN_FUNKTIONSDATEN != null);
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GS_Typ value) {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_GS_Typ FUN_FUNKTIONSDATEN {
            set {
                this.fUN_FUNKTIONSDATEN = value;
            }
            get {
                if (fUN_FUNKTIONSDATEN == null) {
                    throw new
                          com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return (fUN_FUNKTIONSDATEN);
            }
        }

        public FU_DKZ11_E_Typ getFUN_EINBEZAHLT() {
            if (fUN_EINBEZAHLT == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_EINBEZAHLT not set");
            }
            return fUN_EINBEZAHLT;
        }

        public bool isSetFUN_EINBEZAHLT() {
            return (fUN_EINBEZAHLT != null);
        }

        public void setFUN_EINBEZAHLT(FU_DKZ11_E_Typ value) {
            fUN_EINBEZAHLT = value;
        }

        public FU_DKZ11_E_Typ FUN_EINBEZAHLT {
            set {
                this.fUN_EINBEZAHLT = value;
            }
            get {
                if (fUN_EINBEZAHLT == null) {
                    throw new
                          com.objsys.xbinder.runtime.XBException("field fUN_EINBEZAHLT not set");
                }
                return (fUN_EINBEZAHLT);
            }
        }

        public FU_DKZ12_E_Typ getFUN_GRUENDUNGSPRIVILEG() {
            if (fUN_GRUENDUNGSPRIVILEG == null) {
                throw new
                      com.objsys.xbinder.runtime.XBException("field fUN_GRUENDUNGSPRIVILEG not set");
            }
            return fUN_GRUENDUNGSPRIVILEG;
        }

        public bool isSetFUN_GRUENDUNGSPRIVILEG() {
            return (fUN_GRUENDUNGSPRIVILEG != null);
        }

        public void setFUN_GRUENDUNGSPRIVILEG(FU_DKZ12_E_Typ value) {
            fUN_GRUENDUNGSPRIVILEG = value;
        }

        public FU_DKZ12_E_Typ FUN_GRUENDUNGSPRIVILEG {
            set {
                this.fUN_GRUENDUNGSPRIVILEG = value;
            }
            get {
                if (fUN_GRUENDUNGSPRIVILEG == null) {
                    throw new
                          com.objsys.xbinder.runtime.XBException("field fUN_GRUENDUNGSPRIVILEG not set");
                }
                return (fUN_GRUENDUNGSPRIVILEG);
            }
        }

        /// <summary>
        /// Creates an empty list on first access, so isSetRECHTSTATSACHE returns true afterwards
        /// even if no item is ever added.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE() {
            return (rECHTSTATSACHE != null);
        }

        /// <summary>
        /// Returns the list to the unset state, so the next getter call creates a fresh empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// There is no setter; callers add to or remove from the returned list in place.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return (rECHTSTATSACHE);
            }
        }

        /// <summary>
        /// This hook and the two attribute hooks below do nothing. decodeAttr returns false for
        /// every attribute, and encodeAttrs writes none, so this type handles no attributes of its
        /// own unless a derived type overrides them.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[]
                                          _attrPresenceFlags,
                                          com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                           com.objsys.xbinder.runtime.XBContext xbContext) {
        }

        /// <summary>
        /// Returns whether the reader still sits on a content element after the last child
        /// consumed. With decodeAllContent true, any such leftover element raises
        /// XBUnexpectedElementException instead.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
                                             com.objsys.xbinder.runtime.XBContext xbContext,
                                             bool decodeAllContent) {
            try {
                bool ok;
                // An empty element has no children to visit, so ok stays false and control goes to
                // the XBOccurrencesException(0) branch at the end.
                if (elementEmpty) {
                    ok = false;
                }
                else {
                    // Moves to the first child element; false means the element has no child
                    // elements.
                    ok = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (ok) {
                /* decoding child element for field kEY */
                    string chName = null;
                    string chNs = null;
                    chName = reader.LocalName;
                    chNs = reader.NamespaceURI;
                    if (ok && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)
                                                                                    particleInfo[0],
                                                                                    chNs,
                                                                                    chName)) {
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader); // decode possible
                                                // schemaLocation attributes
                        kEY.decode(reader, xbContext, false, false);
                        // After each child the reader advances and chName/chNs are refreshed, so
                        // the next test compares against the following sibling. When ok turns
                        // false the names go stale, but every later test checks ok first.
                        ok = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (ok) {
                            chName = reader.LocalName;
                            chNs = reader.NamespaceURI;
                        }
                    }
                    else {
                    /* required element absent */
                        if (ok) {
                            throw new
                                  com.objsys.xbinder.runtime.XBUnexpectedElementException(chNs, chName);
                        }
                        else {
                            throw new
                                  com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                        }
                    }
                /* decoding child element for field fUN_FUNKTIONSDATEN */
                    if (ok && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
                              ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1],
                               chNs,
                               chName)) {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader); // decode possible
                                                // schemaLocation attributes
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        ok = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (ok) {
                            chName = reader.LocalName;
                            chNs = reader.NamespaceURI;
                        }
                    }
                    else {
                    /* required element absent */
                        if (ok) {
                            throw new com.objsys.xbinder.runtime.
                                  XBUnexpectedElementException(chNs, chName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.
                                  XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }
                /* decoding child element for field fUN_EINBEZAHLT */
                    if (ok && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
                              ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2],
                               chNs,
                               chName)) {
                        fUN_EINBEZAHLT = new FU_DKZ11_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader); // decode possible
                                                // schemaLocation attributes
                        fUN_EINBEZAHLT.decode(reader, xbContext, false, false);
                        ok = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (ok) {
                            chName = reader.LocalName;
                            chNs = reader.NamespaceURI;
                        }
                    }
                    else {
                    /* required element absent */
                        if (ok) {
                            throw new com.objsys.xbinder.runtime.
                                  XBUnexpectedElementException(chNs, chName);
                        }
                        else {
                            throw new com.objsys.xbinder.runtime.
                                  XBOccurrencesException(0, "fUN_EINBEZAHLT");
                        }
                    }
                /* decoding child element for field fUN_GRUENDUNGSPRIVILEG */
                    if (ok && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
                              ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3],
                               chNs,
                               chName)) {
                        fUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader); // decode possible
                                                // schemaLocation attributes
                        fUN_GRUENDUNGSPRIVILEG.decode(reader, xbContext, false, false);
                        ok = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (ok) {
                            chName = reader.LocalName;
                            chNs = reader.NamespaceURI;
                        }
                    } // not decodeMandatory
                    int occNumr = 0;
                    // A fresh list replaces any earlier one on each decode, so decoding into a
                    // reused instance drops previously held items.
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (ok) {
                    /* decoding child element for field rECHTSTATSACHE */
                        while (ok && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
                                   ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4],
                                    chNs,
                                    chName)) {
                            RECHTSTATSACHE_Gruendung_Typ arrayItem2 = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader); // decode possible
                                                // schemaLocation attributes
                            arrayItem2.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(arrayItem2);
                            occNumr++;
                            ok = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!ok) {
                                break;
                            }
                            chName = reader.LocalName;
                            chNs = reader.NamespaceURI;
                        } // not decodeMandatory
                    }
                    // The non-short-circuit & on two bools gives the same result as &&. A leftover
                    // element, such as a second FUN_GRUENDUNGSPRIVILEG, fails here when all
                    // content must be consumed.
                    if (decodeAllContent & ok) {
                        throw new com.objsys.xbinder.runtime.
                              XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached when there are no child elements at all, which violates the required
                    // KEY.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return ok;
            }
            catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in decode order. A required field that is null throws only when its
        /// turn comes, after the earlier elements have already gone to the encoder.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                             com.objsys.xbinder.runtime.XBContext xbContext) {
            if (kEY == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY",
                                       _FdbTypen.NS_URI,
                                       _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUN_FUNKTIONSDATEN == null) {
                throw new com.objsys.xbinder.runtime.
                      XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN",
                                       _FdbTypen.NS_URI,
                                       _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUN_EINBEZAHLT == null) {
                throw new com.objsys.xbinder.runtime.
                      XBException("field fUN_EINBEZAHLT not set");
            }
            encoder.encodeStartElement("FUN_EINBEZAHLT",
                                       _FdbTypen.NS_URI,
                                       _FdbTypen.NS_PREFIX);
            fUN_EINBEZAHLT.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // The optional element is written only when present; otherwise it is omitted.
            if (fUN_GRUENDUNGSPRIVILEG != null) {
                encoder.encodeStartElement("FUN_GRUENDUNGSPRIVILEG",
                                           _FdbTypen.NS_URI,
                                           _FdbTypen.NS_PREFIX);
                fUN_GRUENDUNGSPRIVILEG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (rECHTSTATSACHE != null) {
                // Items are written in list order, one RECHTSTATSACHE element each.
                foreach (RECHTSTATSACHE_Gruendung_Typ item in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE",
                                               _FdbTypen.NS_URI,
                                               _FdbTypen.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        public virtual void decode(System.Xml.XmlTextReader reader,
                                   com.objsys.xbinder.runtime.XBContext xbContext,
                                   bool isNilled,
                                   bool hasDefault) {
            base.decodeNamespaces(reader);
            // Recorded while the reader is still on the element node, before the attribute loop
            // moves it onto attribute nodes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool ok2 = reader.MoveToFirstAttribute(); ok2; ok2 = reader.MoveToNextAttribute()) {
                String attrVal = reader.Value;
                String attrNS = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                // Skips XML Schema instance attributes such as xsi:type and xsi:nil, as well as
                // namespace declarations. Every other attribute goes to decodeAttr without
                // presence flags.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    this.decodeAttr(attrName, attrNS, attrPrefix, attrVal, null, xbContext);
                }
            }
            this.validateAttrs(null);
            // A nilled element must be empty; its content is not decoded and the fields keep their
            // current values.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// If elemDeclType is null or equals XSD_TYPE, no xsi:type is written; any other declared
        /// type gets xsi:type set to this type. With ignoreContent true, only xsi:nil="true" is
        /// written, so the required-field checks in encodeContent do not run.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                   com.objsys.xbinder.runtime.XBContext xbContext,
                                   com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
                                   bool ignoreContent) {
            this.encodeNamespaces(encoder);
            if (elemDeclType != null) {
                if (!XSD_TYPE.equals(elemDeclType)) {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil",
                                   "http://www.w3.org/2001/XMLSchema-instance",
                                   "xsi",
                                   "true");
            }
            else {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
