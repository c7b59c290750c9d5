/*
 * Maps one XML element of the FUN_BW_Gruendung_Typ schema type to an object and back. The element
 * holds a required KEY, then a required FUN_FUNKTIONSDATEN, then any number of RECHTSTATSACHE
 * children, in that order. Reading goes through decode, which skips schema-instance and namespace
 * attributes and then hands the children to decodeContent. decodeContent builds each child object
 * and lets it decode itself from the same reader. Writing goes through encode, which may add
 * xsi:type or xsi:nil before encodeContent writes the children in schema order. The getters for
 * the two required children throw XBException when unset, so callers test with the isSet methods
 * first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FUN_BW_Gruendung_Typ : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE
            = new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
            "FUN_BW_Gruendung_Typ");

        // Initializes complex type metadata for decoding and encoding.
        protected static object [] particleInfo = new object [] {
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY" ),
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN" ),
        new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE" ),
        };
        /// <summary>
        /// Set by decode from checkEmptyElement before decodeContent runs. When true, decodeContent
        /// reads no children and fails with XBOccurrencesException, because KEY is required.
        /// </summary>
        protected bool elementEmpty = false;

        /// <summary>
        /// Null means the required KEY child is absent; getKEY, the KEY property and encodeContent
        /// all throw XBException in that case.
        /// </summary>
        protected KEY_FUN_Gruendung_Typ kEY;

        public KEY_FUN_Gruendung_Typ getKEY() {
            if (this.kEY == null) throw new XBException("field kEY not set");
            return this.kEY;
        }

        /// <summary>
        /// Lets callers test for KEY without triggering the exception thrown by getKEY or the KEY
        /// property.
        /// </summary>
        public bool isSetKEY() { return this.kEY != null; }

        public void setKEY(KEY_FUN_Gruendung_Typ value) { this.kEY = value; }

        /// <summary>
        /// Key for sections in the Firmenbuch
        ///  produced by "Firmenbuch of Austria - XML VA Firmenbuchzugriff" for FUN sections FN and HR FL
        /// </summary>
        public KEY_FUN_Gruendung_Typ KEY {
            get {
                if (this.kEY == null) throw new XBException("field kEY not set");
                return this.kEY;
            }
            set { this.kEY = value; }
        }

        /// <summary>
        /// Null means the required FUN_FUNKTIONSDATEN child is absent; its getters and
        /// encodeContent throw XBException in that case.
        /// </summary>
        protected FU_DKZ10_BW_Typ fUN_FUNKTIONSDATEN;

        public FU_DKZ10_BW_Typ getFUN_FUNKTIONSDATEN() {
            if (this.fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
            return this.fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN() { return this.fUN_FUNKTIONSDATEN != null; }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_BW_Typ value) { this.fUN_FUNKTIONSDATEN = value; }

        /// <summary>
        /// shall be filled with given information
        /// </summary>
        public FU_DKZ10_BW_Typ FUN_FUNKTIONSDATEN {
            get {
                if (this.fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
                return this.fUN_FUNKTIONSDATEN;
            }
            set { this.fUN_FUNKTIONSDATEN = value; }
        }

        /// <summary>
        /// Null and empty both encode to no RECHTSTATSACHE elements. decodeContent always replaces
        /// this with a fresh list, so decoding into a reused instance drops earlier entries.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Legal Entity
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            // Creating the list on first read makes isSetRECHTSTATSACHE return true after any call
            // here, even if nothing was added. Entries are added through the returned list, since
            // there is no setter.
            if (this.rECHTSTATSACHE == null) {
                this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return this.rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE() { return this.rECHTSTATSACHE != null; }

        /// <summary>
        /// Puts the field back to null so isSetRECHTSTATSACHE reports false again; encoding then
        /// writes no RECHTSTATSACHE element, the same as for an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE() { this.rECHTSTATSACHE = null; }

        /// <summary>
        /// Legal Entity
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                if (this.rECHTSTATSACHE == null) {
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// No attributes are declared for this type, so there is nothing to check; decode calls
        /// this with null.
        /// </summary>
        protected virtual void validateAttrs(bool [] _attrPresenceFlags) 
        {
        }

        /// <summary>
        /// Returning false reports every attribute as unhandled. decode ignores that result, so
        /// unknown attributes are skipped without error.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool [] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the children in schema order with a one-element lookahead. After each child the
        /// reader is moved to the next content element, and that element's name is cached in
        /// childLocalName and childNS for the next match. Returns the last lookahead result, which
        /// is true when the reader stands on a further element.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool more;
                // An empty element such as <X/> has no content to move into, so the child search
                // is skipped.
                if (this.elementEmpty) more = false;
                else more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    String childLocalName = null;
                    String childNS = null;
                    childLocalName = reader.LocalName;
                    childNS = reader.NamespaceURI;
                    // KEY must come first. Any other element here is reported as unexpected, and
                    // no element at all is reported as a missing KEY occurrence.
                    if (more && XBQualifiedName.namesMatch(FUN_BW_Gruendung_Typ.particleInfo [0], childNS, childLocalName)) {
                        this.kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The child reads itself from the current reader position; the two false
                        // arguments mean not nilled and no default.
                        this.kEY.decode(reader, xbContext, false, false);

                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            childLocalName = reader.LocalName;
                            childNS = reader.NamespaceURI;
                        }
                    } else {
                        if (more) throw new XBUnexpectedElementException(childNS, childLocalName); else throw new XBOccurrencesException(0, "kEY");
                    }
                    // FUN_FUNKTIONSDATEN must follow KEY directly, and the same two errors apply
                    // when it does not.
                    if (more && XBQualifiedName.namesMatch(FUN_BW_Gruendung_Typ.particleInfo [1], childNS, childLocalName)) {
                        this.fUN_FUNKTIONSDATEN = new FU_DKZ10_BW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);

                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            childLocalName = reader.LocalName;
                            childNS = reader.NamespaceURI;
                        }
                    } else {
                        if (more) throw new XBUnexpectedElementException(childNS, childLocalName); else throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                    int rECHTSTATSACHE_count = 0;
                    // A fresh list replaces any earlier one, so only this element's entries end up
                    // in it; zero matches leave it empty, which is accepted.
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (more) {
                        // Consumes consecutive RECHTSTATSACHE elements. The loop ends at the first
                        // element with another name, or breaks when no element remains. Example:
                        // KEY, FUN_FUNKTIONSDATEN and two RECHTSTATSACHE with nothing after them
                        // give a list of two, and more ends false.
                        while (XBQualifiedName.namesMatch(FUN_BW_Gruendung_Typ.particleInfo [2], childNS, childLocalName)) {
                            {
                                RECHTSTATSACHE_Gruendung_Typ child = new RECHTSTATSACHE_Gruendung_Typ();
                                xbContext.decodeSchemaLocationAttrs(reader);
                                child.decode(reader, xbContext, false, false);

                                this.rECHTSTATSACHE.Add(child);
                            }
                            rECHTSTATSACHE_count++;
                            more = XMLStreamHelper.moveToContentElement(reader);
                            if (!more)
                                break;
                            childLocalName = reader.LocalName;
                            childNS = reader.NamespaceURI;
                        }
                    }
                    // With decodeAllContent set, any element left after the last RECHTSTATSACHE is
                    // an error; decode always passes true.
                    if (decodeAllContent & more) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                } else {
                    // Reached when the element is empty or has no child element at all; KEY is
                    // missing in both cases.
                    throw new XBOccurrencesException(0);
                }
                return more;
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in the order decodeContent expects. Each required child is checked
        /// just before it is written, so a missing FUN_FUNKTIONSDATEN is detected only after KEY
        /// has been sent to the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this.kEY == null) throw new XBException("field kEY not set");
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (this.fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null or empty list writes nothing, matching the zero occurrences that
            // decodeContent accepts.
            if (this.rECHTSTATSACHE != null) foreach (RECHTSTATSACHE_Gruendung_Typ entry in this.rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    entry.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. Attributes are read first; then the
        /// caller's isNilled flag decides between requiring an empty element and decoding the
        /// children.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool haveAttr = reader.MoveToFirstAttribute(); haveAttr; haveAttr = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String attrNS = reader.NamespaceURI;
                String attrLocalName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                // Schema-instance attributes and namespace declarations are left out here.
                // Namespaces are read by decodeNamespaces above, and nil arrives through isNilled.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrLocalName,  //  attribute must be non-empty
                        attrNS,  //  attribute must be non-empty
                        attrPrefix,  //  attribute may be empty
                        attrValue, (bool []) null, xbContext);
                }
            }
            this.validateAttrs(null);
            if (isNilled)
            {
                // A nilled element must be empty. No child is decoded here, so on a fresh object
                // the KEY and FUN_FUNKTIONSDATEN getters will throw.
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes the attributes and content of an element whose start tag the caller has already
        /// opened. The caller also closes it, as encodeContent does around each child's encode
        /// call.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // xsi:type is added only when a declared type is passed and differs from this one; a
            // null elemDeclType, as encodeContent passes to its children, adds nothing.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and skips the children, so the required-child
            // checks in encodeContent do not run.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
