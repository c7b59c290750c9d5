/*
 * Binds an XML complex type made of a required KEY element, a required FUN_FUNKTIONSDATEN element
 * and zero or more RECHTSTATSACHE elements, in that order. decode reads namespaces and attributes
 * through the overridable hooks. It then calls decodeContent, which walks the child elements in
 * schema order by matching names against particleInfo and hands each child to its own type's
 * decode. encode writes an xsi:type when needed and then either xsi:nil or encodeContent, which
 * emits the same three elements in the same order. Both single-valued fields must be set before
 * they are read or encoded, while the list is created on demand.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    public class FUN_TR_Gruendung_Typ : XBComplexType {
        /// <summary>
        /// Qualified schema name of this type; encode compares it with the declared element type to
        /// decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_TR_Gruendung_Typ");

        /// <summary>
        /// Set by decode from the reader before content is parsed; when true, decodeContent treats
        /// the element as having no children and fails with an occurrence error, because KEY is
        /// required.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_TR_Typ fUN_FUNKTIONSDATEN;
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Expected child names in schema order. decodeContent indexes it as 0 for KEY, 1 for
        /// FUN_FUNKTIONSDATEN and 2 for RECHTSTATSACHE, so the order here must match those indexes.
        /// </summary>
        protected static Object[] particleInfo = new System.Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };



        /// <summary>
        /// Throws instead of returning null, so a missing required element shows up at read time;
        /// call isSetKEY first to test without an exception.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY() {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }

        public bool isSetKEY() {
            return (kEY != null) ? true : false;
        }

        /// <summary>
        /// Accepts null, which makes isSetKEY false and makes encodeContent throw.
        /// </summary>
        public void setKEY(KEY_FUN_Gruendung_Typ value) {
            kEY = value;
        }

        public KEY_FUN_Gruendung_Typ KEY {
            get {
                if (kEY == null) {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
            set {
                kEY = value;
            }
        }

        public FU_DKZ10_TR_Typ getFUN_FUNKTIONSDATEN() {
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN() {
            return (fUN_FUNKTIONSDATEN != null) ? true : false;
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_TR_Typ value) {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_TR_Typ FUN_FUNKTIONSDATEN {
            get {
                if (fUN_FUNKTIONSDATEN == null) {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set {
                fUN_FUNKTIONSDATEN = value;
            }
        }

        /// <summary>
        /// Creates an empty list on first access, so after this call isSetRECHTSTATSACHE is true
        /// even if nothing was added; callers fill the returned list in place.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE() {
            return (rECHTSTATSACHE != null) ? true : false;
        }

        /// <summary>
        /// With the list null, encodeContent writes no RECHTSTATSACHE elements; a later get creates
        /// a fresh empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// There is no setter, so the list can only be changed through the instance returned here.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// No attributes are declared for this type, so these hooks do nothing, and decodeAttr
        /// returns false to report that the attribute was not consumed.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Parses the child sequence and returns whether further content follows it. After each
        /// decoded child the reader is advanced, and localName and namespaceURI are refreshed so
        /// that the next check sees the following sibling.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreAvailable;
                // An empty element skips the reader entirely and ends in the occurrence error at
                // the bottom, since at least KEY must be present.
                if (elementEmpty) {
                    moreAvailable = false;
                } else {
                    moreAvailable = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreAvailable) {
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // KEY must be the first child; any other name raises an unexpected-element
                    // error.
                    if (moreAvailable && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        moreAvailable = XMLStreamHelper.moveToContentElement(reader);
                        if (moreAvailable) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    } else {
                        if (moreAvailable) {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        } else {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    // If the content ended right after KEY, the else branch raises an occurrence
                    // error for the required FUN_FUNKTIONSDATEN.
                    if (moreAvailable && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_TR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        moreAvailable = XMLStreamHelper.moveToContentElement(reader);
                        if (moreAvailable) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    } else {
                        if (moreAvailable) {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        } else {
                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }
                    int count_0 = 0;
                    // The list is replaced on every decode, so items held from earlier are
                    // dropped; when no RECHTSTATSACHE follows, it stays empty but non-null.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (moreAvailable) {
                        // Consumes consecutive RECHTSTATSACHE siblings, stopping at the first
                        // other name or breaking when no more content is reported. For example,
                        // three RECHTSTATSACHE elements followed by the parent's end tag yield
                        // three list entries and moreAvailable false.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
                            RECHTSTATSACHE_Gruendung_Typ val_0 = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            val_0.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(val_0);
                            count_0++;
                            moreAvailable = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreAvailable)
                                break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // When all content must be consumed, as decode requests, any sibling left
                    // after the list is rejected.
                    if (decodeAllContent && moreAvailable) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    throw new XBOccurrencesException(0);
                }
                // The return value lets a caller that passes decodeAllContent false continue
                // reading the remaining siblings itself.
                return moreAvailable;
            }
            catch (System.Xml.XmlException e) {
                // XML parse errors are rewrapped as XBException with the original kept as inner
                // exception, so callers handle one exception type.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in the order decodeContent expects. A null required field throws
        /// partway through, after any earlier elements have already been written to the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null list and an empty list both emit no RECHTSTATSACHE element.
            if (rECHTSTATSACHE != null) {
                foreach (var val_1 in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    val_1.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }



        /// <summary>
        /// Entry point for one element. It reads namespace declarations and records whether the
        /// element is empty, which must happen before decodeContent runs. Each ordinary attribute
        /// is then passed to decodeAttr, and finally the method either checks that a nilled element
        /// is empty or parses the content.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool atLeastOne = reader.MoveToFirstAttribute();
            while (atLeastOne) {
                String value = reader.Value;
                String nsUri = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are not passed to
                // decodeAttr.
                if (nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0
                ) {
                    decodeAttr(name, nsUri, prefix,value, null, xbContext);
                }
                atLeastOne = reader.MoveToNextAttribute();
            }
            // Null presence flags are passed because this type tracks no attributes.
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// elemDeclType is the type declared by the enclosing element; when it is given and differs
        /// from XSD_TYPE, xsi:type is written so the actual type can be identified. ignoreContent
        /// writes xsi:nil="true" instead of the children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    }
}
