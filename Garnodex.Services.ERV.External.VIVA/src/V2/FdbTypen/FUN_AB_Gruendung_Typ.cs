/*
 * Binds one XML complex type to a C# object holding a required KEY child, a required
 * FUN_FUNKTIONSDATEN child and a list of RECHTSTATSACHE children, in that schema order. decode
 * reads namespaces and attributes and records whether the element is empty. decodeContent then
 * walks the child elements one at a time: it hands each child to that child type's own decode and
 * moves the reader to the next content element. encodeContent writes the same children back in the
 * same order and throws if either required child is null. The elementEmpty flag is set by decode
 * and read first by decodeContent, so decodeContent relies on decode having run.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    using System;

    using System.Xml;

    using com.objsys.xbinder.runtime;

    using System.Collections;

    using System.Collections.Generic;


/**
 * Schema Component Type: globalComplexType
 */
    public class FUN_AB_Gruendung_Typ : XBComplexType {

        /// <summary>
        /// Qualified schema type name; encode compares it with the caller's declared element type
        /// to decide whether to write an xsi:type attribute.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new
            XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AB_Gruendung_Typ");

        /// <summary>
        /// Recorded by decode; when true, decodeContent treats the element as having no children
        /// and fails at once, because KEY must occur.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Required child; null means not set, and the getter, the property and encodeContent all
        /// throw in that case.
        /// </summary>
        protected KEY_FUN_Gruendung_Typ kEY;

        protected FU_DKZ10_AB_Typ fUN_FUNKTIONSDATEN;

        /// <summary>
        /// Null means unset; decodeContent always replaces it with a new list, so a decoded object
        /// holds an empty list rather than null when no RECHTSTATSACHE occurs.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Expected child names indexed in schema order (0 KEY, 1 FUN_FUNKTIONSDATEN, 2
        /// RECHTSTATSACHE); decodeContent compares the reader's current element against these by
        /// index.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "RECHTSTATSACHE")
        };

        /// <summary>
        /// Throws instead of returning null, so callers that may see an unset KEY test isSetKEY
        /// first.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY() {
            if (kEY == null)
                throw new XBException("field kEY not set");
            return kEY;
        }

        public bool isSetKEY() {
            return (kEY != null);
        }

        /// <summary>
        /// Accepts null, which puts the field back into the unset state that encodeContent rejects.
        /// </summary>
        public void setKEY(KEY_FUN_Gruendung_Typ value) {
            kEY = value;
        }

/**
 * Element accessor property.
 * Corresponds to XML type <code>KEY_FUN_Gruendung_Typ</code>.
 */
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

        public FU_DKZ10_AB_Typ getFUN_FUNKTIONSDATEN() {
            if (fUN_FUNKTIONSDATEN == null)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN() {
            return (fUN_FUNKTIONSDATEN != null);
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AB_Typ value) {
            fUN_FUNKTIONSDATEN = value;
        }

/**
 * Element accessor property.
 * Corresponds to XML type <code>FU_DKZ10_AB_Typ</code>.
 */
        public FU_DKZ10_AB_Typ FUN_FUNKTIONSDATEN {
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
        /// Creates an empty list on first call, so after calling it isSetRECHTSTATSACHE reports
        /// true even if nothing was added.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE() {
            return ((rECHTSTATSACHE != null));
        }

        /// <summary>
        /// After this, encodeContent writes no RECHTSTATSACHE elements, the same output as an empty
        /// list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }

/**
 * Represents element accessor property.
 * Corresponds to XML type <code>RECHTSTATSACHE_Gruendung_Typ</code>.
 */
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            // No setter exists, so callers fill the list returned here in place; it is created
            // lazily like getRECHTSTATSACHE.
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

        }

        /// <summary>
        /// Returns false for every attribute, so decode's attribute loop ignores all non-xsi,
        /// non-xmlns attributes on this element.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
                                          bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                           XBContext xbContext) {
        }

        /// <summary>
        /// Reads the children in schema order. For each one it checks the current name, decodes the
        /// child, moves to the next content element and refreshes localName and namespaceURI for
        /// the next check. It returns whether elements remain after the sequence; when
        /// decodeAllContent is true, any remaining element throws instead. XmlException from the
        /// reader is wrapped in XBException.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
                                             XBContext xbContext,
                                             bool decodeAllContent) {
            try {
                bool _moreElements;

                if (elementEmpty)
                    _moreElements = false;
                else
                    _moreElements = XMLStreamHelper.moveToContentElement(reader);

                // An empty element, or one with no child elements, fails here because KEY is
                // required.
                if (!_moreElements)
                    throw new XBOccurrencesException(0);

                string localName = null;
                string namespaceURI = null;

                // element 'ns1:KEY'
                if (_moreElements) {
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                }

                // If the first child is anything other than KEY, the else branch raises an
                // unexpected-element error naming it.
                if (_moreElements &&
                    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
                    kEY = new KEY_FUN_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);
                    // Advancing and caching the new name here is what the next step's name check
                    // reads; skipping it would compare against the element just decoded.
                    _moreElements = XMLStreamHelper.moveToContentElement(reader);

                    if (_moreElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (_moreElements)
                        throw new XBUnexpectedElementException(namespaceURI,
                                                               localName);
                    else
                        throw new XBOccurrencesException(0, "kEY");
                }

                // element 'ns1:FUN_FUNKTIONSDATEN'
                if (_moreElements &&
                    XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_AB_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    _moreElements = XMLStreamHelper.moveToContentElement(reader);

                    if (_moreElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (_moreElements)
                        throw new XBUnexpectedElementException(namespaceURI,
                                                               localName);
                    else
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                }


                int arrayCount0 = 0;
                // Replaced on every decode, so list contents from an earlier decode or from
                // callers are discarded.
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();

                // element 'ns1:RECHTSTATSACHE'
                if (_moreElements) {
                    // Repeats while the current element is RECHTSTATSACHE, with no lower or upper
                    // count; the first non-matching element ends the list. Example: KEY,
                    // FUN_FUNKTIONSDATEN, two RECHTSTATSACHE and then the end of content give a
                    // two-entry list and a return value of false.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
                        RECHTSTATSACHE_Gruendung_Typ newElement0 = new RECHTSTATSACHE_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        newElement0.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(newElement0);
                        arrayCount0++;
                        _moreElements = XMLStreamHelper.moveToContentElement(reader);

                        if (_moreElements) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }

                        // Needed because localName is not refreshed at the end of content; without
                        // the break the stale name would still match and the loop would decode
                        // again.
                        if (!_moreElements)
                            break;
                    }
                }


                if (decodeAllContent && _moreElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return (_moreElements);
            }
            catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Checks each required child before writing it. When FUN_FUNKTIONSDATEN is missing, KEY
        /// has already been written by the time the exception is thrown.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                             XBContext xbContext) {
            if (kEY == null)
                throw new XBException("field kEY not set");

            // This class writes the child's start and end tags itself and passes a null declared
            // type, so the child's encode only adds attributes and content.
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (fUN_FUNKTIONSDATEN == null)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");

            encoder.encodeStartElement("FUN_FUNKTIONSDATEN",
                                       _FdbTypen.NS_URI,
                                       _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // A null list and an empty list both produce no RECHTSTATSACHE output.
            if (rECHTSTATSACHE != null) {

                // element ref 'RECHTSTATSACHE'
                foreach(RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_array_0 in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE",
                                               _FdbTypen.NS_URI,
                                               _FdbTypen.NS_PREFIX);
                    rECHTSTATSACHE_array_0.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Reads namespace declarations, records emptiness and passes attributes to decodeAttr.
        /// Then either asserts that a nilled element is empty or decodes content with
        /// decodeAllContent true, so extra trailing children are an error.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
                                   XBContext xbContext,
                                   bool isNilled,
                                   bool hasDefault) {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool nsMore = reader.MoveToFirstAttribute();

            while (nsMore) {
                string nsVal = reader.Value;
                string nsURI = reader.NamespaceURI;
                string nsLocal = reader.LocalName;
                string nsPrefix = reader.Prefix;

                // Skips xsi and xmlns attributes; the return value of decodeAttr is not used.
                if ((System.String.Compare(nsURI,
                                           "http://www.w3.org/2001/XMLSchema-instance") !=
                     0) &&
                    (System.String.Compare(nsURI, "http://www.w3.org/2000/xmlns/") !=
                     0))
                    decodeAttr(nsLocal, nsURI, nsPrefix, nsVal, null, xbContext);

                nsMore = reader.MoveToNextAttribute();
            }

            validateAttrs(null);

            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                decodeContent(reader, xbContext, true);

        }

        /// <summary>
        /// Writes namespaces, then an xsi:type only when a non-null declared type differs from
        /// XSD_TYPE, then attributes. Finally it writes either xsi:nil="true" in place of content
        /// or the children. The element's own start and end tags come from the caller.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                   XBContext xbContext,
                                   XBQualifiedName elemDeclType,
                                   bool ignoreContent) {
            base.encodeNamespaces(encoder);

            if ((elemDeclType != null) &&
                !(XSD_TYPE.equals(elemDeclType)))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            if (ignoreContent)
                encoder.encodeAttr("nil",
                                   "http://www.w3.org/2001/XMLSchema-instance",
                                   "xsi",
                                   "true");
            else
                encodeContent(encoder, xbContext);

        }

    } // FUN_AB_Gruendung_Typ

} // Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
