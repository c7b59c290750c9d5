/*
 * Maps three XML schema types to objects and back. FBGELD_ELEM and FBHG_ELEM each wrap a repeated
 * child element as a list, and HG_Typ holds three required string elements in a fixed order.
 * Reading enters through decode, which records whether the element is empty and offers each
 * ordinary attribute to decodeAttr. It then calls decodeContent to walk the child elements on the
 * shared reader, and the list wrappers call the item type's decode once per matching child, so
 * FBHG_ELEM drives HG_Typ. Writing enters through encode, which may add xsi:type or xsi:nil before
 * encodeContent emits the children in schema order.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1 {
    using System;
    using System.Collections.Generic;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Wraps zero or more GELD_Typ children, all named GELDElement, in one list.
    /// </summary>
    public class FBGELD_ELEM : XBComplexType {
        /// <summary>
        /// Set by decode and read by decodeContent, so decode has to run first on each read; when
        /// true, no child elements are read.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Stays null until a getter creates it or decodeContent finds child elements; null and an
        /// empty list both encode to no children.
        /// </summary>
        protected IList<GELD_Typ> gELDElement;
        /// <summary>
        /// Creates the list on first call, so after any call isSetGELDElement returns true even if
        /// nothing was added.
        /// </summary>
        public IList<GELD_Typ> getGELDElement() {
            if (gELDElement == null){
                gELDElement = new List<GELD_Typ>();
            }
            return gELDElement;
        }
        public bool isSetGELDElement() {
            return gELDElement != null;
        }
        /// <summary>
        /// Resetting to null makes isSetGELDElement false; the next getter call starts a fresh
        /// empty list.
        /// </summary>
        public void unsetGELDElement() {
            gELDElement = null;
        }
        /// <summary>
        /// Same lazy creation as getGELDElement; there is no setter, so callers fill the list
        /// through the returned reference.
        /// </summary>
        public IList<GELD_Typ> GELDElement {
            get {
                if (gELDElement == null){
                    gELDElement = new List<GELD_Typ>();
                }
                return gELDElement;
            }
        }

        /// <summary>
        /// encode compares a caller's declared type against this name to decide whether to write
        /// xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBGELD_ELEM");
        /// <summary>
        /// Index 0 is the only child name decodeContent accepts; its namespace and local name must
        /// both match.
        /// </summary>
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "GELDElement"),
        };

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// The type declares no attributes, so every attribute is reported as not handled (false),
        /// and decode ignores that result.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return (false);
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns true when the reader stops on a child element it did not consume; with
        /// decodeAllContent true, such an element is an error instead.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {

                bool moreXMLElements = false;
                String _xmlElementName = null;
                String _xmlNamespaceURI = null;
                // An empty element such as a self-closing tag has no children, so the reader is
                // not moved and the list is left as it was.
                if (elementEmpty) {
                    moreXMLElements = false;
                }
                else {
                    moreXMLElements = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreXMLElements) {
                    _xmlElementName = reader.LocalName;
                    _xmlNamespaceURI = reader.NamespaceURI;
                }
                {
                    int occurs_0_0 = 0;
                    if (moreXMLElements) {
                        // Replaces any earlier list only when at least one child element exists;
                        // on an empty element a new instance keeps a null list.
                        gELDElement = new List<GELD_Typ>();
                        // Reads consecutive matching children and stops at the first child with a
                        // different name or namespace, leaving moreXMLElements true for the check
                        // below.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), _xmlNamespaceURI, _xmlElementName)) {
                            GELD_Typ item_0 = new GELD_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // Passing false for isNilled makes the item read its own content;
                            // errors inside the item propagate out of this loop.
                            item_0.decode(reader, xbContext, false, false);
                            gELDElement.Add(item_0);
                            occurs_0_0++;
                            // A false result means no further child element, which ends the loop
                            // without reading the name of a node that is not an element.
                            moreXMLElements = XMLStreamHelper.moveToContentElement(reader);
                            if (!(moreXMLElements)) {
                                break;
                            }
                            _xmlElementName = reader.LocalName;
                            _xmlNamespaceURI = reader.NamespaceURI;
                        }
                    }
                }

                // Example: children GELDElement, GELDElement, Other give two items, then the loop
                // stops on Other and this throws naming it. If the first child is already Other,
                // the list is left empty and the same exception follows.
                if (decodeAllContent && moreXMLElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return moreXMLElements;
            } catch (System.Xml.XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes one GELDElement wrapper per item in list order; a null or empty list writes
        /// nothing.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (gELDElement != null) {
                foreach (var item_0 in gELDElement) {
                    encoder.encodeStartElement("GELDElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    // A null declared type means the item never adds xsi:type, because its element
                    // name already fixes the type.
                    item_0.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading: the reader must sit on this type's start element. The steps run
        /// in order: namespaces, emptiness, attributes, then content.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // Taken while the reader is still on the element node, before the attribute loop moves
            // it onto attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrExists = reader.MoveToFirstAttribute(); attrExists; attrExists = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // xsi attributes such as nil or type and namespace declarations are skipped here;
                // declarations were already taken by decodeNamespaces.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content, so children are not decoded and the list
            // keeps its current state.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                // Passing true makes any child left after the list an error rather than a value
                // handed back to the caller.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Entry point for writing: the caller has already opened the element, and attributes and
        /// children go inside it.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // Example: a null declared type or one equal to XSD_TYPE writes no xsi:type; a
            // different declared type, as when this object stands in for a base type, writes it.
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" in place of any children, even if the list holds
            // items.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    }
}
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1 {
    using System;
    using System.Collections.Generic;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Holds the three text values CDE3, CDE5 and NAME, each required exactly once and in that
    /// order when decoded.
    /// </summary>
    public class HG_Typ : XBComplexType {
        /// <summary>
        /// Set by decode and read by decodeContent; an empty element here always fails, since CDE3
        /// is required.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// The three fields stay null until set or decoded; decodeContent assigns each one only
        /// after the elements before it have matched.
        /// </summary>
        protected String cDE3;
        protected String cDE5;
        protected String nAME;
        public String getCDE3() {
            return cDE3;
        }
        public void setCDE3(String value) {
            cDE3 = value;
        }
        public String CDE3 {
            get { return cDE3; }
            set { cDE3 = value; }
        }
        public String getCDE5() {
            return cDE5;
        }
        public void setCDE5(String value) {
            cDE5 = value;
        }
        public String CDE5 {
            get { return cDE5; }
            set { cDE5 = value; }
        }
        public String getNAME() {
            return nAME;
        }
        public void setNAME(String value) {
            nAME = value;
        }
        public String NAME {
            get { return nAME; }
            set { nAME = value; }
        }

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "HG_Typ");
        /// <summary>
        /// The order of entries must match the order decodeContent checks them, because each
        /// element is accepted only right after the previous one.
        /// </summary>
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "CDE3"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "CDE5"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "NAME"),
        };

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// No attributes are declared; every attribute is reported as not handled and decode
        /// ignores the result.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return (false);
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Matches CDE3, CDE5 and NAME strictly one after another. A missing element or any other
        /// name in its place throws, and fields already read keep their new values.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {

                bool moreXMLElements = false;
                String _xmlElementName = null;
                String _xmlNamespaceURI = null;
                // Emptiness leaves moreXMLElements false, which sends the CDE3 check to the
                // occurrence error below.
                if (elementEmpty) {
                    moreXMLElements = false;
                }
                else {
                    moreXMLElements = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreXMLElements) {
                    _xmlElementName = reader.LocalName;
                    _xmlNamespaceURI = reader.NamespaceURI;
                }
                if (moreXMLElements && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), _xmlNamespaceURI, _xmlElementName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString takes the element's text content; an element with no text yields
                    // an empty string rather than null.
                    System.String cDE3_0 = reader.ReadString();
                    cDE3 = cDE3_0;
                    // Moves to the next sibling element; its name is captured only if one exists,
                    // for the CDE5 check.
                    moreXMLElements = XMLStreamHelper.moveToContentElement(reader);
                    if (moreXMLElements) {
                        _xmlElementName = reader.LocalName;
                        _xmlNamespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    // Distinguishes a wrong element in CDE3's place from no elements at all.
                    if (moreXMLElements) {
                        throw new XBUnexpectedElementException(_xmlNamespaceURI, _xmlElementName);
                    } else {
                        throw new XBOccurrencesException(0);
                    }
                }
                // Example: children CDE3 then NAME fail here, because NAME does not match CDE5 and
                // moreXMLElements is true, so the unexpected-element exception names NAME.
                if (moreXMLElements && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), _xmlNamespaceURI, _xmlElementName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    System.String cDE5_0 = reader.ReadString();
                    cDE5 = cDE5_0;
                    moreXMLElements = XMLStreamHelper.moveToContentElement(reader);
                    if (moreXMLElements) {
                        _xmlElementName = reader.LocalName;
                        _xmlNamespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (moreXMLElements) {
                        throw new XBUnexpectedElementException(_xmlNamespaceURI, _xmlElementName);
                    } else {
                        throw new XBOccurrencesException(0, "cDE5");
                    }
                }
                if (moreXMLElements && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), _xmlNamespaceURI, _xmlElementName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    System.String nAME_0 = reader.ReadString();
                    nAME = nAME_0;
                    // No name is captured after NAME; any further element is reported below from
                    // the reader's current position.
                    moreXMLElements = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (moreXMLElements) {
                        throw new XBUnexpectedElementException(_xmlNamespaceURI, _xmlElementName);
                    } else {
                        throw new XBOccurrencesException(0, "nAME");
                    }
                }

                // With decodeAllContent true, any element after NAME is rejected; with false it is
                // left for the caller and true is returned.
                if (decodeAllContent && moreXMLElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return moreXMLElements;
            } catch (System.Xml.XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes all three elements in schema order every time, with no check for null fields, so
        /// the output order matches what decodeContent expects.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("CDE3", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            System.String cDE3_0 = cDE3;
            encoder.encodeChars(cDE3_0);
            encoder.encodeEndElement();

            encoder.encodeStartElement("CDE5", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            System.String cDE5_0 = cDE5;
            encoder.encodeChars(cDE5_0);
            encoder.encodeEndElement();

            encoder.encodeStartElement("NAME", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            System.String nAME_0 = nAME;
            encoder.encodeChars(nAME_0);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Same read sequence as the list wrappers: the reader must be on this element, and
        /// emptiness is recorded before the attributes are visited.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrExists = reader.MoveToFirstAttribute(); attrExists; attrExists = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Skips xsi attributes and namespace declarations; the rest go to decodeAttr,
                // which accepts none.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty, and the three fields are left unchanged.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                // true makes any element after NAME an error.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Called by FBHG_ELEM with a null declared type, so in that case no xsi:type is written.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // xsi:nil="true" replaces the three child elements.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    }
}
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1 {
    using System;
    using System.Collections.Generic;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Wraps zero or more HG_Typ children, all named HGElement, in one list; decoding each child
    /// runs HG_Typ's strict three-element check.
    /// </summary>
    public class FBHG_ELEM : XBComplexType {
        /// <summary>
        /// Read by decodeContent after decode sets it; when true, no children are read.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Stays null until a getter creates it or decodeContent finds child elements; null and
        /// empty both encode to nothing.
        /// </summary>
        protected IList<HG_Typ> hGElement;
        /// <summary>
        /// Lazy creation here means any call makes isSetHGElement true.
        /// </summary>
        public IList<HG_Typ> getHGElement() {
            if (hGElement == null){
                hGElement = new List<HG_Typ>();
            }
            return hGElement;
        }
        public bool isSetHGElement() {
            return hGElement != null;
        }
        /// <summary>
        /// After this call encodeContent writes no HGElement children.
        /// </summary>
        public void unsetHGElement() {
            hGElement = null;
        }
        /// <summary>
        /// Read-only property with the same lazy creation as getHGElement; items are added through
        /// the returned list.
        /// </summary>
        public IList<HG_Typ> HGElement {
            get {
                if (hGElement == null){
                    hGElement = new List<HG_Typ>();
                }
                return hGElement;
            }
        }

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBHG_ELEM");
        /// <summary>
        /// HGElement is the only accepted child name for decodeContent.
        /// </summary>
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "HGElement"),
        };

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// No attributes are declared, so each one is reported as not handled.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return (false);
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns true when the reader stops on an unconsumed child element; with decodeAllContent
        /// true, that case throws instead.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {

                bool moreXMLElements = false;
                String _xmlElementName = null;
                String _xmlNamespaceURI = null;
                // An empty element leaves the reader in place and the list unchanged.
                if (elementEmpty) {
                    moreXMLElements = false;
                }
                else {
                    moreXMLElements = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreXMLElements) {
                    _xmlElementName = reader.LocalName;
                    _xmlNamespaceURI = reader.NamespaceURI;
                }
                {
                    int occurs_0_0 = 0;
                    if (moreXMLElements) {
                        // Replaced only when a child element exists, so an empty element keeps a
                        // new instance's list null.
                        hGElement = new List<HG_Typ>();
                        // Example: HGElement, HGElement, Other give two items, then the check
                        // below throws for Other. A child missing CDE5 makes HG_Typ throw instead,
                        // and the items read before it stay in the list.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), _xmlNamespaceURI, _xmlElementName)) {
                            HG_Typ item_0 = new HG_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item_0.decode(reader, xbContext, false, false);
                            hGElement.Add(item_0);
                            occurs_0_0++;
                            // False means no further child element, which stops the loop before
                            // reading a name.
                            moreXMLElements = XMLStreamHelper.moveToContentElement(reader);
                            if (!(moreXMLElements)) {
                                break;
                            }
                            _xmlElementName = reader.LocalName;
                            _xmlNamespaceURI = reader.NamespaceURI;
                        }
                    }
                }

                // Any element left after the run of HGElement children is rejected when all
                // content must be consumed.
                if (decodeAllContent && moreXMLElements) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return moreXMLElements;
            } catch (System.Xml.XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Each item goes inside its own HGElement wrapper in list order; HG_Typ then writes CDE3,
        /// CDE5 and NAME within it.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (hGElement != null) {
                foreach (var item_0 in hGElement) {
                    encoder.encodeStartElement("HGElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    item_0.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading; it must be called with the reader on the start element, and it
        /// records emptiness before visiting attributes.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrExists = reader.MoveToFirstAttribute(); attrExists; attrExists = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Skips xsi attributes and namespace declarations, which decodeNamespaces and the
                // caller deal with.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty, and the list is not touched.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Entry point for writing inside an element the caller has already opened.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from XSD_TYPE.
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // The nil marker replaces all HGElement children, even if the list holds items.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    }
}
