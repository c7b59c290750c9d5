/*
 * Maps one XML element of the FBTypen namespace to an object with a required KEY child, a required
 * FUN_FUNKTIONSDATEN child and any number of RECHTSTATSACHE children, in that order. decode
 * records whether the element is empty, passes attributes to decodeAttr, then calls decodeContent.
 * decodeContent walks the children with the reader, matches each one by position against
 * particleInfo and hands it to its own type's decode. encodeContent writes the children back in
 * the same order through each child's encode. The getters and properties for the two required
 * children throw while those children are unset, while the list is created on first access.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    public class FUN_IW_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// True when the element being decoded has no content. decode sets it before decodeContent
        /// runs, and decodeContent uses it to skip looking for children.
        /// </summary>
        protected bool elementEmpty;

        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_IW_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Null means not set. decode always replaces it with a fresh list, so after decoding
        /// isSetRECHTSTATSACHE is true even when no RECHTSTATSACHE element was present.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Throws XBException instead of returning null when KEY has not been set or decoded; call
        /// isSetKEY first to avoid it.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY() {
            if (kEY == null)
                throw new XBException("field kEY not set");
            return kEY;
        }

        public bool isSetKEY() {
            return kEY != null;
        }

        public void setKEY(KEY_FUN_Gruendung_Typ value) {
            kEY = value;
        }

        /// <summary>
        /// The getter makes the same null check as getKEY. The setter accepts null, which makes KEY
        /// unset again, so a later encode throws.
        /// </summary>
        public KEY_FUN_Gruendung_Typ KEY {
            get {
                if (kEY == null)
                    throw new XBException("field kEY not set");
                return kEY;
            }

            set {
                kEY = value;
            }

        }

        public FU_DKZ10_IW_Typ getFUN_FUNKTIONSDATEN() {
            if (fUN_FUNKTIONSDATEN == null)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN() {
            return fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_IW_Typ value) {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_IW_Typ FUN_FUNKTIONSDATEN {
            get {
                if (fUN_FUNKTIONSDATEN == null)
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                return fUN_FUNKTIONSDATEN;
            }

            set {
                fUN_FUNKTIONSDATEN = value;
            }

        }

        /// <summary>
        /// Creates and stores an empty list on the first call, so calling it makes
        /// isSetRECHTSTATSACHE true. Callers add items to the returned list directly.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE() {
            return rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Setting the list to null and leaving it empty encode the same way, because neither
        /// writes a RECHTSTATSACHE element.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }

        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// encode compares this with the declared type to decide whether an xsi:type attribute is
        /// needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_IW_Gruendung_Typ");
        /// <summary>
        /// decodeContent reads this array by position: 0 is KEY, 1 is FUN_FUNKTIONSDATEN and 2 is
        /// RECHTSTATSACHE. Reordering it would change which child each check expects.
        /// </summary>
        protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns false for every attribute and stores nothing, so attributes outside the xsi and
        /// xmlns namespaces are ignored. It is virtual, so a subclass can override it.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns whether the reader is left on an element after the known children; when
        /// decodeAllContent is true, such an element throws instead. For input KEY,
        /// FUN_FUNKTIONSDATEN, RECHTSTATSACHE, RECHTSTATSACHE, the list ends with two items and the
        /// method returns false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasChildElement;
                // An empty element has no children to look for, so it goes straight to the
                // occurrences exception below, because KEY is required.
                if (elementEmpty)
                    hasChildElement = false;
                else
                    hasChildElement = XMLStreamHelper.moveToContentElement(reader);
                if (hasChildElement) {
                    string elemLocalName = null;
                    string elemNs = null;
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    // Any first child other than KEY throws XBUnexpectedElementException.
                    if (hasChildElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // Advances past KEY. The next name and namespace are captured only when
                        // another element follows; otherwise the next check fails on
                        // hasChildElement.
                        hasChildElement = XMLStreamHelper.moveToContentElement(reader);
                        if (hasChildElement) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (hasChildElement)
                            throw new XBUnexpectedElementException(elemNs, elemLocalName);
                        else
                            throw new XBOccurrencesException(0, "kEY");
                    }
                    // FUN_FUNKTIONSDATEN must follow KEY directly. If no element follows,
                    // XBOccurrencesException is thrown; if a different element stands here,
                    // XBUnexpectedElementException is thrown.
                    if (hasChildElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_IW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        hasChildElement = XMLStreamHelper.moveToContentElement(reader);
                        if (hasChildElement) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (hasChildElement)
                            throw new XBUnexpectedElementException(elemNs, elemLocalName);
                        else
                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                    int listSize_0 = 0;
                    // Assigned before the loop in every case, which replaces any list held from
                    // earlier use of the object.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (hasChildElement) {
                        // Consumes consecutive RECHTSTATSACHE elements. The first element that
                        // does not match, or the end of the children, stops the loop and leaves
                        // the reader where it is.
                        while (true) {
                            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName)) {
                                RECHTSTATSACHE_Gruendung_Typ item_0 = new RECHTSTATSACHE_Gruendung_Typ();
                                xbContext.decodeSchemaLocationAttrs(reader);
                                item_0.decode(reader, xbContext, false, false);
                                rECHTSTATSACHE.Add(item_0);
                                ++listSize_0;
                                hasChildElement = XMLStreamHelper.moveToContentElement(reader);
                                if (!hasChildElement)
                                    break;
                                elemLocalName = reader.LocalName;
                                elemNs = reader.NamespaceURI;
                            }
                            else
                                break;
                        }
                    }
                    // When decodeAllContent is false, the leftover element is reported through the
                    // return value, so a caller can go on from that position.
                    if (decodeAllContent && hasChildElement)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);
                return hasChildElement;
            }
            catch (XmlException ex) {
                // An XmlException from the reader is rethrown as an XBException, with the original
                // as its inner exception.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes no RECHTSTATSACHE element when the list is null or empty. It throws before
        /// writing anything if KEY is unset, and throws after KEY has already been written if
        /// FUN_FUNKTIONSDATEN is unset.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (kEY == null)
                throw new XBException("field kEY not set");
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUN_FUNKTIONSDATEN == null)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Gruendung_Typ item_0 in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    item_0.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // Read before the attribute loop moves the reader onto attribute nodes, where the
            // empty-element test would no longer refer to the element itself.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute()) {
                string attrValue = reader.Value;
                string attrNamespace = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped; all
                // others go to decodeAttr.
                if ((attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                    decodeAttr(attrLocalName, attrNamespace, attrPrefix, attrValue, null, xbContext);
            }
            validateAttrs(null);
            // A nilled element must have no content. Otherwise decodeContent runs with
            // decodeAllContent true, so any child after the last RECHTSTATSACHE throws.
            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes an xsi:type attribute only when a declared type is passed and it differs from
        /// XSD_TYPE. With ignoreContent true, the element gets xsi:nil="true" and no children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
                encodeContent(encoder, xbContext);
        }
    }
}
