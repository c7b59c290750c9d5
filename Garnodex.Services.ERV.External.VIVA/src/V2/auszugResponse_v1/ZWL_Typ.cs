/*
 * Holds one complex XML value: a string attribute plus eight repeating child-element groups, and
 * reads and writes it as XML through the runtime's XmlTextReader and XBXmlEncoder helpers. Callers
 * enter through decode or encode. decode reads namespaces and attributes first and then hands the
 * children to decodeContent. encode writes the optional xsi:type, the attribute and then either
 * the children or an xsi:nil marker. The particleInfo table fixes the order of the eight child
 * groups, and decoding and encoding both follow that order, so anything this type writes can be
 * read back in the same sequence.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1 {
    /// <summary>
    /// Both the attribute and the child lists can be absent. The attribute's presence is tracked by
    /// a separate flag, and each list's presence by whether its field is null.
    /// </summary>
    public class ZWL_Typ : XBComplexType {

        /// <summary>
        /// Qualified schema type name of this type; encode compares it with the declared type of
        /// the enclosing element to decide whether xsi:type must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
                                   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZWL_Typ");
        /// <summary>
        /// Expected child element names in their required order; decodeContent reads entry 0 for
        /// the first group through entry 7 for the last, so these indexes must stay in step with
        /// the eight loops there.
        /// </summary>
        protected static Object[] particleInfo =
                     {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZW_DKZ02"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZW_DKZ03"),
                 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZW_DKZ04"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZW_DKZ05"),
                 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZW_DKZ06"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZW_DKZ09"),
                 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZW_DKZ17"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","RECHTSTATSACHE")};
        /// <summary>
        /// Value of the ZNR attribute; it only counts as present while _set_zNR is true.
        /// </summary>
        protected String zNR;
        /// <summary>
        /// Presence flag for zNR, kept apart from the value so that a null or empty string can
        /// still be a set value.
        /// </summary>
        protected bool _set_zNR;
        /// <summary>
        /// Set by decode from the reader before attributes are visited; decodeContent reads it to
        /// skip child scanning, so decodeContent depends on decode having run first.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Each child list stays null until a getter, a property or decoding creates it; null means
        /// the group was never set and is skipped on encode.
        /// </summary>
        protected System.Collections.Generic.IList<ZW_DKZ02_A_Typ> zW_DKZ02;
        protected System.Collections.Generic.IList<ZW_DKZ03_A_Typ> zW_DKZ03;
        protected System.Collections.Generic.IList<ZW_DKZ04_A_Typ> zW_DKZ04;
        protected System.Collections.Generic.IList<ZW_DKZ05_A_Typ> zW_DKZ05;
        protected System.Collections.Generic.IList<ZW_DKZ06_A_Typ> zW_DKZ06;
        protected System.Collections.Generic.IList<ZW_DKZ09_A_Typ> zW_DKZ09;
        protected System.Collections.Generic.IList<ZW_DKZ17_A_Typ> zW_DKZ17;
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Throws XBException rather than returning null when the attribute was never set, so check
        /// isSetZNR first when it is optional.
        /// </summary>
        public String getZNR() {
            if (!_set_zNR) {
                throw new XBException("field zNR not set");
            }
            return zNR;
        }

        public bool isSetZNR() {
            return _set_zNR;
        }

        /// <summary>
        /// Any value, null included, marks the attribute as present and makes encode write it.
        /// </summary>
        public void setZNR(String value) {
            zNR = value;
            _set_zNR = true;
        }

        /// <summary>
        /// This parameterless overload clears the presence flag but leaves the stored string in the
        /// field. A later getZNR throws, and encode omits the attribute.
        /// </summary>
        public void setZNR() {
            _set_zNR = false;
        }

        /// <summary>
        /// Property form with the same behaviour as getZNR and setZNR(value): reading throws while
        /// unset.
        /// </summary>
        public String ZNR {
            get {
                if (!_set_zNR) {
                    throw new XBException("field zNR not set");
                }
                return zNR;
            }

            set {
                zNR = value;
                _set_zNR = true;
            }

        }

        /// <summary>
        /// Creates an empty list on first access, so calling this getter makes isSetZW_DKZ02 true
        /// from then on. Add items to the returned list directly.
        /// </summary>
        public System.Collections.Generic.IList<ZW_DKZ02_A_Typ> getZW_DKZ02() {
            if (zW_DKZ02 == null) {
                zW_DKZ02 = new System.Collections.Generic.List<ZW_DKZ02_A_Typ>();
            }
            return zW_DKZ02;
        }

        /// <summary>
        /// Reports only whether the list object exists, so an empty list created by the getter
        /// still counts as set.
        /// </summary>
        public bool isSetZW_DKZ02() {
            return (zW_DKZ02 != null);
        }

        /// <summary>
        /// Dropping the list makes encodeContent skip this group entirely; a later getter call
        /// starts a fresh empty list.
        /// </summary>
        public void unsetZW_DKZ02() {
            zW_DKZ02 = null;
        }

        /// <summary>
        /// Same lazy creation as getZW_DKZ02; there is no setter, so contents change only through
        /// the returned list.
        /// </summary>
        public System.Collections.Generic.IList<ZW_DKZ02_A_Typ> ZW_DKZ02 {
            get {
                if (zW_DKZ02 == null) {
                    zW_DKZ02 = new System.Collections.Generic.List<ZW_DKZ02_A_Typ>();
                }
                return zW_DKZ02;
            }

        }

        /// <summary>
        /// The remaining groups repeat the same pattern of a lazy getter, an isSet check based on
        /// null, unset and a read-only property.
        /// </summary>
        public System.Collections.Generic.IList<ZW_DKZ03_A_Typ> getZW_DKZ03() {
            if (zW_DKZ03 == null) {
                zW_DKZ03 = new System.Collections.Generic.List<ZW_DKZ03_A_Typ>();
            }
            return zW_DKZ03;
        }

        public bool isSetZW_DKZ03() {
            return (zW_DKZ03 != null);
        }

        public void unsetZW_DKZ03() {
            zW_DKZ03 = null;
        }

        public System.Collections.Generic.IList<ZW_DKZ03_A_Typ> ZW_DKZ03 {
            get {
                if (zW_DKZ03 == null) {
                    zW_DKZ03 = new System.Collections.Generic.List<ZW_DKZ03_A_Typ>();
                }
                return zW_DKZ03;
            }

        }

        public System.Collections.Generic.IList<ZW_DKZ04_A_Typ> getZW_DKZ04() {
            if (zW_DKZ04 == null) {
                zW_DKZ04 = new System.Collections.Generic.List<ZW_DKZ04_A_Typ>();
            }
            return zW_DKZ04;
        }

        public bool isSetZW_DKZ04() {
            return (zW_DKZ04 != null);
        }

        public void unsetZW_DKZ04() {
            zW_DKZ04 = null;
        }

        public System.Collections.Generic.IList<ZW_DKZ04_A_Typ> ZW_DKZ04 {
            get {
                if (zW_DKZ04 == null) {
                    zW_DKZ04 = new System.Collections.Generic.List<ZW_DKZ04_A_Typ>();
                }
                return zW_DKZ04;
            }

        }

        public System.Collections.Generic.IList<ZW_DKZ05_A_Typ> getZW_DKZ05() {
            if (zW_DKZ05 == null) {
                zW_DKZ05 = new System.Collections.Generic.List<ZW_DKZ05_A_Typ>();
            }
            return zW_DKZ05;
        }

        public bool isSetZW_DKZ05() {
            return (zW_DKZ05 != null);
        }

        public void unsetZW_DKZ05() {
            zW_DKZ05 = null;
        }

        public System.Collections.Generic.IList<ZW_DKZ05_A_Typ> ZW_DKZ05 {
            get {
                if (zW_DKZ05 == null) {
                    zW_DKZ05 = new System.Collections.Generic.List<ZW_DKZ05_A_Typ>();
                }
                return zW_DKZ05;
            }

        }

        public System.Collections.Generic.IList<ZW_DKZ06_A_Typ> getZW_DKZ06() {
            if (zW_DKZ06 == null) {
                zW_DKZ06 = new System.Collections.Generic.List<ZW_DKZ06_A_Typ>();
            }
            return zW_DKZ06;
        }

        public bool isSetZW_DKZ06() {
            return (zW_DKZ06 != null);
        }

        public void unsetZW_DKZ06() {
            zW_DKZ06 = null;
        }

        public System.Collections.Generic.IList<ZW_DKZ06_A_Typ> ZW_DKZ06 {
            get {
                if (zW_DKZ06 == null) {
                    zW_DKZ06 = new System.Collections.Generic.List<ZW_DKZ06_A_Typ>();
                }
                return zW_DKZ06;
            }

        }

        public System.Collections.Generic.IList<ZW_DKZ09_A_Typ> getZW_DKZ09() {
            if (zW_DKZ09 == null) {
                zW_DKZ09 = new System.Collections.Generic.List<ZW_DKZ09_A_Typ>();
            }
            return zW_DKZ09;
        }

        public bool isSetZW_DKZ09() {
            return (zW_DKZ09 != null);
        }

        public void unsetZW_DKZ09() {
            zW_DKZ09 = null;
        }

        public System.Collections.Generic.IList<ZW_DKZ09_A_Typ> ZW_DKZ09 {
            get {
                if (zW_DKZ09 == null) {
                    zW_DKZ09 = new System.Collections.Generic.List<ZW_DKZ09_A_Typ>();
                }
                return zW_DKZ09;
            }

        }

        public System.Collections.Generic.IList<ZW_DKZ17_A_Typ> getZW_DKZ17() {
            if (zW_DKZ17 == null) {
                zW_DKZ17 = new System.Collections.Generic.List<ZW_DKZ17_A_Typ>();
            }
            return zW_DKZ17;
        }

        public bool isSetZW_DKZ17() {
            return (zW_DKZ17 != null);
        }

        public void unsetZW_DKZ17() {
            zW_DKZ17 = null;
        }

        public System.Collections.Generic.IList<ZW_DKZ17_A_Typ> ZW_DKZ17 {
            get {
                if (zW_DKZ17 == null) {
                    zW_DKZ17 = new System.Collections.Generic.List<ZW_DKZ17_A_Typ>();
                }
                return zW_DKZ17;
            }

        }

        /// <summary>
        /// Last group in the required order; decodeContent reads it through particleInfo[7] and
        /// encodeContent writes it last.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE() {
            return (rECHTSTATSACHE != null);
        }

        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }

        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }

        }

 /// <summary>
 /// Hook with no checks here; decode passes null for the presence flags, so an override must accept
 /// a null array.
 /// </summary>
 protected virtual void validateAttrs(bool[] _attrPresenceFlags)  {
        }

        /// <summary>
        /// Returns true only for an attribute with local name ZNR in the schema namespace. An
        /// unqualified ZNR attribute, whose namespace is empty, does not match and is ignored, as
        /// is any other attribute; decode does not act on the return value.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if ((name.CompareTo("ZNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
                zNR = text;
                _set_zNR = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes ZNR only while its flag is set. It is written qualified with the schema namespace
        /// and prefix, which matches what decodeAttr expects on the way back in.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_zNR) {
                String attval = zNR;
                encoder.encodeAttr("ZNR",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,attval);
            }
        }

        /// <summary>
        /// Reads the child elements as a sequence of eight groups, each zero or more consecutive
        /// elements with the same name, in particleInfo order. It returns true if the reader is
        /// left on an element that none of the groups consumed.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool nextElement;
                // An element that decode found empty has no children, so the reader is not
                // advanced and every list keeps its previous value.
                if (elementEmpty) {
                    nextElement = false;
                } else {
                    nextElement = XMLStreamHelper.moveToContentElement(reader);
                }
                // The lists are only replaced when at least one child element exists; with no
                // children they keep whatever they held before decoding.
                if (nextElement) {
                    String name = null;
                    String uri = null;
                    name = reader.LocalName;
                    uri = reader.NamespaceURI;
                    int idx = 0;
                    // A fresh list replaces any earlier contents, so decoding into a reused object
                    // does not append to old items.
                    zW_DKZ02 = (System.Collections.Generic.IList<ZW_DKZ02_A_Typ>)new System.Collections.Generic.List<ZW_DKZ02_A_Typ>();
                    if (nextElement) {
                        // Takes elements while the current name matches group 0. At the first
                        // mismatch control falls through to the next group with name and uri still
                        // pointing at that element, so the next loop tests the same element.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],uri,name)) {
                            ZW_DKZ02_A_Typ comp = new ZW_DKZ02_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The child decodes its own subtree; the reader is then advanced to
                            // the next content element below.
                            comp.decode(reader, xbContext,false,false);
                            zW_DKZ02.Add(comp);
                            idx++;
                            nextElement = XMLStreamHelper.moveToContentElement(reader);
                            // Running out of child elements ends this loop. Since nextElement is
                            // now false, every later group gets an empty list without testing any
                            // name.
                            if (!nextElement) {
                                break;
                            }
                            name = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    idx = 0;
                    // Groups that are absent from the input still get an empty list rather than
                    // null, so after a decode with children all eight isSet checks report true.
                    zW_DKZ03 = (System.Collections.Generic.IList<ZW_DKZ03_A_Typ>)new System.Collections.Generic.List<ZW_DKZ03_A_Typ>();
                    if (nextElement) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],uri,name)) {
                            ZW_DKZ03_A_Typ comp = new ZW_DKZ03_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            comp.decode(reader, xbContext,false,false);
                            zW_DKZ03.Add(comp);
                            idx++;
                            nextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!nextElement) {
                                break;
                            }
                            name = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    idx = 0;
                    zW_DKZ04 = (System.Collections.Generic.IList<ZW_DKZ04_A_Typ>)new System.Collections.Generic.List<ZW_DKZ04_A_Typ>();
                    if (nextElement) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],uri,name)) {
                            ZW_DKZ04_A_Typ comp = new ZW_DKZ04_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            comp.decode(reader, xbContext,false,false);
                            zW_DKZ04.Add(comp);
                            idx++;
                            nextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!nextElement) {
                                break;
                            }
                            name = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    idx = 0;
                    zW_DKZ05 = (System.Collections.Generic.IList<ZW_DKZ05_A_Typ>)new System.Collections.Generic.List<ZW_DKZ05_A_Typ>();
                    if (nextElement) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],uri,name)) {
                            ZW_DKZ05_A_Typ comp = new ZW_DKZ05_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            comp.decode(reader, xbContext,false,false);
                            zW_DKZ05.Add(comp);
                            idx++;
                            nextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!nextElement) {
                                break;
                            }
                            name = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    idx = 0;
                    zW_DKZ06 = (System.Collections.Generic.IList<ZW_DKZ06_A_Typ>)new System.Collections.Generic.List<ZW_DKZ06_A_Typ>();
                    if (nextElement) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],uri,name)) {
                            ZW_DKZ06_A_Typ comp = new ZW_DKZ06_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            comp.decode(reader, xbContext,false,false);
                            zW_DKZ06.Add(comp);
                            idx++;
                            nextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!nextElement) {
                                break;
                            }
                            name = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    idx = 0;
                    zW_DKZ09 = (System.Collections.Generic.IList<ZW_DKZ09_A_Typ>)new System.Collections.Generic.List<ZW_DKZ09_A_Typ>();
                    if (nextElement) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],uri,name)) {
                            ZW_DKZ09_A_Typ comp = new ZW_DKZ09_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            comp.decode(reader, xbContext,false,false);
                            zW_DKZ09.Add(comp);
                            idx++;
                            nextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!nextElement) {
                                break;
                            }
                            name = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    idx = 0;
                    zW_DKZ17 = (System.Collections.Generic.IList<ZW_DKZ17_A_Typ>)new System.Collections.Generic.List<ZW_DKZ17_A_Typ>();
                    if (nextElement) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],uri,name)) {
                            ZW_DKZ17_A_Typ comp = new ZW_DKZ17_A_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            comp.decode(reader, xbContext,false,false);
                            zW_DKZ17.Add(comp);
                            idx++;
                            nextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!nextElement) {
                                break;
                            }
                            name = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    idx = 0;
                    // Same step for the last group. Example: children ZW_DKZ02, ZW_DKZ02,
                    // RECHTSTATSACHE give two items in the first list, six empty lists, and one
                    // item here.
                    rECHTSTATSACHE = (System.Collections.Generic.IList<RECHTSTATSACHE_Typ>)new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (nextElement) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7],uri,name)) {
                            RECHTSTATSACHE_Typ comp = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            comp.decode(reader, xbContext,false,false);
                            rECHTSTATSACHE.Add(comp);
                            idx++;
                            nextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!nextElement) {
                                break;
                            }
                            name = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    // Leftover element after all groups. Example: ZW_DKZ03 followed by ZW_DKZ02
                    // leaves the ZW_DKZ02 unmatched, because earlier groups are never revisited;
                    // with decodeAllContent true that element raises XBUnexpectedElementException.
                    if (decodeAllContent && nextElement) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
                    }
                }
                return nextElement;
            } catch (XmlException xmle) {
                // Parser errors are rethrown as XBException, keeping the original as the inner
                // exception, so callers only need to handle the runtime's exception type.
                throw new XBException(xmle.ToString(), xmle);
            }
        }

        /// <summary>
        /// Writes the groups in the same order decodeContent expects. Each item gets its own start
        /// and end element named after its group, and null or empty lists produce no output.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (zW_DKZ02 != null) {
                foreach ( ZW_DKZ02_A_Typ x in zW_DKZ02) {
                    encoder.encodeStartElement("ZW_DKZ02",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX);
                    // Passing null as the declared type and false for ignoreContent asks the child
                    // for its full content.
                    x.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zW_DKZ03 != null) {
                foreach ( ZW_DKZ03_A_Typ x in zW_DKZ03) {
                    encoder.encodeStartElement("ZW_DKZ03",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX);
                    x.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zW_DKZ04 != null) {
                foreach ( ZW_DKZ04_A_Typ x in zW_DKZ04) {
                    encoder.encodeStartElement("ZW_DKZ04",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX);
                    x.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zW_DKZ05 != null) {
                foreach ( ZW_DKZ05_A_Typ x in zW_DKZ05) {
                    encoder.encodeStartElement("ZW_DKZ05",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX);
                    x.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zW_DKZ06 != null) {
                foreach ( ZW_DKZ06_A_Typ x in zW_DKZ06) {
                    encoder.encodeStartElement("ZW_DKZ06",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX);
                    x.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zW_DKZ09 != null) {
                foreach ( ZW_DKZ09_A_Typ x in zW_DKZ09) {
                    encoder.encodeStartElement("ZW_DKZ09",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX);
                    x.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zW_DKZ17 != null) {
                foreach ( ZW_DKZ17_A_Typ x in zW_DKZ17) {
                    encoder.encodeStartElement("ZW_DKZ17",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX);
                    x.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (rECHTSTATSACHE != null) {
                foreach ( RECHTSTATSACHE_Typ x in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE",_auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX);
                    x.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading one element of this type. The reader must be positioned on its
        /// start tag, because the empty check and the attribute walk both read from that position.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext,bool isNilled,bool hasDefault) {
            base.decodeNamespaces(reader);
            // Must run before the attribute loop moves the reader onto attributes; decodeContent
            // later relies on this result.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool atts = reader.MoveToFirstAttribute(); atts; atts = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String uri = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Namespace declarations and xsi attributes such as xsi:type or xsi:nil are
                // handled elsewhere and are not passed to decodeAttr.
                if ((uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(name,uri,prefix,text,null,xbContext);
                }
            }

            // Null flags because decodeAttr does not record presence in an array; the presence of
            // ZNR lives in _set_zNR.
            validateAttrs(null);

            // A nilled element must have no content, so it is asserted empty and the child lists
            // are left untouched.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                // True makes any child element that fits no group an error instead of being left
                // for the caller.
                decodeContent(reader,xbContext,true);
            }
        }

        /// <summary>
        /// Writes attributes and content into an element start that the caller has already opened;
        /// encodeContent follows the same convention for each child.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,bool ignoreContent) {

            // Namespace declarations come first so that the attribute and child prefixes written
            // afterwards are declared on this element.
            base.encodeNamespaces(encoder);

            // Check if xsi:type needs to be encoded
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
                // Written only when the element is declared with a different type, so a reader can
                // recognise the actual type; a null declared type means no xsi:type.
                encoder.encodeXsiType(XSD_TYPE);
            }

            // The attribute is written before any child element, since in a streamed XML element
            // the attributes cannot come after its content.
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // With ignoreContent the element is marked xsi:nil="true" and the child lists are
                // not written, even if they hold items.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                // Otherwise the eight groups are written in their fixed order, matching what
                // decode reads back.
                encodeContent(encoder, xbContext);
            }
        }
    }
}
