/*
 * Binds one XML element of schema type FUN_TR_Typ to an object and back. Its children are a
 * required KEY, then an optional choice group held in a FUN_TR_Typ_2, then any number of
 * RECHTSTATSACHE elements, in that order. decode reads namespaces and attributes and passes the
 * children to decodeContent. decodeContent walks them with one cursor (moreFlag plus the current
 * local name and namespace) and hands each child to its own type's decode. encode writes
 * namespaces, an optional xsi:type and the attributes, then encodeContent emits the children in
 * the same order. The particleInfo table supplies the names that decodeContent matches.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
    public class FUN_TR_Typ : XBComplexType {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_TR_Typ");

        /// <summary>
        /// Set by decode from the start tag; when true, decodeContent does not advance the reader
        /// because the element has no children.
        /// </summary>
        protected bool          elementEmpty;
        /// <summary>
        /// Required child; null means not set, and both the getter and encodeContent throw
        /// XBException rather than return or skip it.
        /// </summary>
        protected KEY_FUN_Typ   kEY;

        public KEY_FUN_Typ                getKEY() {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }

        public bool                   isSetKEY() {
            return kEY != null;
        }

        public void                    setKEY(KEY_FUN_Typ value) {
            kEY = value;
        }

        /// <summary>
        /// The KEY property and getKEY/setKEY share one field, so reading an unset value throws;
        /// call isSetKEY first when KEY may be absent.
        /// </summary>
        public KEY_FUN_Typ KEY {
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

        /// <summary>
        /// Optional choice group; null means it was absent in the decoded XML, and encodeContent
        /// then writes nothing for it.
        /// </summary>
        protected FUN_TR_Typ_2      fUN_TR_Typ_2;
        /// <summary>
        /// RECHTSTATSACHE children in document order; a null list and an empty list both encode to
        /// no elements.
        /// </summary>
        protected IList<RECHTSTATSACHE_Typ>   rECHTSTATSACHE;

        public FUN_TR_Typ_2             getFUN_TR_Typ_2() {
            if (fUN_TR_Typ_2 == null) {
                throw new XBException("field fUN_TR_Typ_2 not set");
            }
            return fUN_TR_Typ_2;
        }

        public bool                   isSetFUN_TR_Typ_2() {
            return fUN_TR_Typ_2 != null;
        }

        public void                    setFUN_TR_Typ_2(FUN_TR_Typ_2 value) {
            fUN_TR_Typ_2 = value;
        }

        public FUN_TR_Typ_2 FUN_TR_Typ_2 {
            get {
                if (fUN_TR_Typ_2 == null) {
                    throw new XBException("field fUN_TR_Typ_2 not set");
                }
                return fUN_TR_Typ_2;
            }
            set {
                fUN_TR_Typ_2 = value;
            }

        }

        /// <summary>
        /// The list is created lazily, so merely calling this, or reading the RECHTSTATSACHE
        /// property, makes isSetRECHTSTATSACHE return true even if nothing is added.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ>        getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }

        public bool                   isSetRECHTSTATSACHE() {
            return rECHTSTATSACHE != null;
        }

        /// <summary>
        /// After this, isSetRECHTSTATSACHE is false, and the next getter call hands back a new
        /// empty list.
        /// </summary>
        public void                    unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }

        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }

        }

        /// <summary>
        /// This type declares no attributes, so there is nothing to validate unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual void          validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returning false means the attribute was not consumed; decode ignores the result, so
        /// other attributes have no effect here.
        /// </summary>
        protected virtual bool          decodeAttr(String name, String ns, String prefix,
                                                    String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void          encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns whether an unconsumed child element remains. With decodeAllContent true, that
        /// case throws instead, so decode only ever sees a fully consumed element.
        /// </summary>
        protected virtual bool          decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreFlag;
                // An empty element such as <X/> has no children to move to; because KEY is
                // required, this leads straight to the occurrences exception below.
                if (elementEmpty) {
                    moreFlag = false;
                }
                else {
                    moreFlag = XMLStreamHelper.moveToContentElement(reader);
                }
                String localName = null;
                String namespaceURI = null;
                if (moreFlag) {
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                }
                else {
                    throw new XBOccurrencesException(0);
                }
                // particleInfo[0] is the KEY name. The first child must be KEY; any other first
                // child raises XBUnexpectedElementException naming that element.
                if ((moreFlag) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
                    kEY = new KEY_FUN_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);
                    // Advance past KEY so the cursor names the next child for the choice test.
                    moreFlag = XMLStreamHelper.moveToContentElement(reader);
                    if (moreFlag) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;

                    }
                }
                else {
                    if (moreFlag) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "kEY");
                    }
                }
                // The group is optional. If the current child is neither of its two names,
                // decoding falls through to RECHTSTATSACHE with the cursor unchanged.
                if ((moreFlag) && (FUN_TR_Typ_2.acceptsElem(namespaceURI, localName))) {
                    fUN_TR_Typ_2 = new FUN_TR_Typ_2();
                    fUN_TR_Typ_2.decode(reader, xbContext);
                    // FUN_TR_Typ_2.decode has already moved the reader to the next content
                    // element, so this step only checks whether the content has ended instead of
                    // advancing again.
                    moreFlag = !(XMLStreamHelper.isEndContent(reader));
                    if (moreFlag) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;

                    }
                }
                int rECHTSTATSACHE_occur = 0;
                // Replaces any list from earlier use, so after a decode isSetRECHTSTATSACHE is
                // true even when there are zero occurrences.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                if (moreFlag) {
                    // Consumes consecutive RECHTSTATSACHE children and stops at the first child
                    // with another name or at the end of content. For example, KEY, FUN_LOESCHUNG,
                    // RECHTSTATSACHE, RECHTSTATSACHE yields a list of two and moreFlag false.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
                    {
                        RECHTSTATSACHE_Typ item_rECHTSTATSACHE = new RECHTSTATSACHE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        item_rECHTSTATSACHE.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(item_rECHTSTATSACHE);
                        rECHTSTATSACHE_occur++;
                        moreFlag = XMLStreamHelper.moveToContentElement(reader);
                        if (!moreFlag) {
                            break;
                        }
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // A child left here is out of order or unknown. For example, KEY, RECHTSTATSACHE,
                // FUN_AENDERUNGSDATUM stops the loop on the date element and throws here.
                if (decodeAllContent & moreFlag) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }

                return moreFlag;
            }
            catch (XmlException e) {
                // Reader errors are rewrapped with the XmlException kept as the inner exception,
                // so callers deal only with XBException types.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Each child type writes only its content; the KEY and RECHTSTATSACHE tags are opened and
        /// closed here. Passing a null declared type to those children means no xsi:type is written
        /// for them.
        /// </summary>
        protected virtual void          encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI,
                                    _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUN_TR_Typ_2 != null) {
                fUN_TR_Typ_2.encode(encoder, xbContext);
            }
            if (rECHTSTATSACHE != null) {
                foreach(RECHTSTATSACHE_Typ wh_rECHTSTATSACHE in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI
                                            , _FdbTypen.NS_PREFIX);
                    wh_rECHTSTATSACHE.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Index 0 holds the KEY name and index 1 the RECHTSTATSACHE name; decodeContent relies on
        /// this order.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};

        public virtual void              decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Read while the reader is still on the start tag, before the attribute loop moves it
            // onto attribute nodes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrMoreFlag = reader.MoveToFirstAttribute(); attrMoreFlag; attrMoreFlag = reader.MoveToNextAttribute()) {
                String attrValue = reader.Value;
                String attrNS = reader.NamespaceURI;
                String attrLocalName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                // Schema-instance attributes and namespace declarations are skipped here;
                // namespace declarations were already read by decodeNamespaces.
                if ((0 != attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")) && (0 != attrNS.CompareTo("http://www.w3.org/2000/xmlns/"))){
                    decodeAttr(attrLocalName, attrNS, attrPrefix,
                    attrValue, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty; its content is not decoded, so KEY stays unset.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void              encode(XBXmlEncoder encoder, XBContext xbContext,
                                        XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is written only when the caller's declared element type is given and
            // differs from FUN_TR_Typ; a null declared type never adds it.
            if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent, xsi:nil="true" is written and encodeContent is skipped, so a
            // missing KEY does not throw in this case.
            if (ignoreContent) {
                encoder.encodeAttr("nil",
                                    "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    }

}
