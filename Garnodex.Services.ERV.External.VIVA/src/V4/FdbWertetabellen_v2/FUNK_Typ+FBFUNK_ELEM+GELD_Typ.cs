/*
 * Maps three XML complex types to C# objects and back through the XB runtime: a record of seven
 * child elements, a list wrapper holding those records, and a pair of two text elements. Each
 * class reads with decode, which handles namespaces and attributes on the start tag and then calls
 * decodeContent to walk the child elements in a fixed order. Each class writes with encode, which
 * may add xsi attributes and then calls encodeContent. The wrapper's decode builds one FUNK_Typ
 * per matching child and calls that record's decode, and its encodeContent calls each record's
 * encode, so the record's element order governs both directions. The elementEmpty flag is set in
 * decode and read later by decodeContent, so decode must run first.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2 {
    // Schema file:   FdbWertetabellen_v2.xsd
    public class FUNK_Typ : XBComplexType {

        /// <summary>
        /// Qualified schema type name; encode compares a caller-supplied declared type against it
        /// to decide whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FUNK_Typ");
        /// <summary>
        /// Set by decode while the reader is on the start tag and read by decodeContent; an empty
        /// element skips the child scan, which for this type ends in an occurrences error because
        /// FKEN is required.
        /// </summary>
        protected bool elementEmpty;
        protected String fKEN;
        /// <summary>
        /// Only optional child of this type: null means absent, so encodeContent omits its element
        /// and getVSBALLE throws instead of returning null.
        /// </summary>
        protected FUNK_Typ_VSBALLE vSBALLE;
        protected String fKENTXT;
        protected String aBFOLGE;
        protected String vARTALLE;
        protected String nEUERLAUBT;
        protected String fKENTEXT_TAGNAME;

        /// <summary>
        /// Expected child names in schema sequence order; decodeContent matches index 0 through 6
        /// one after another, and encodeContent writes the same names in the same order, so both
        /// must change together.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FKEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "VSBALLE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FKENTXT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "ABFOLGE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "VARTALLE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "NEUERLAUBT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FKENTEXT_TAGNAME")};

        public String getFKEN() {
            return fKEN;
        }

        /// <summary>
        /// Method and property pairs share one field with no checks, so null is stored as given and
        /// encodeContent later passes it straight to encodeChars.
        /// </summary>
        public void setFKEN(String value) {
            this.fKEN = value;
        }
        public String FKEN {
            get {
                return fKEN;
            }
            set {
                this.fKEN = value;
            }
        }

        /// <summary>
        /// Throws XBException when the optional child was neither decoded nor set; call
        /// isSetVSBALLE first to test presence.
        /// </summary>
        public FUNK_Typ_VSBALLE getVSBALLE() {
            if (vSBALLE == null) {
                throw new XBException("field vSBALLE not set");
            }

            return vSBALLE;
        }

        public bool isSetVSBALLE() {
            return (vSBALLE != null);
        }

        /// <summary>
        /// Passing null clears the child, which is then left out on encode.
        /// </summary>
        public void setVSBALLE(FUNK_Typ_VSBALLE value) {
            this.vSBALLE = value;
        }
        /// <summary>
        /// Property form with the same throw-on-null rule as getVSBALLE, so a null test on this
        /// property throws instead of yielding null.
        /// </summary>
        public FUNK_Typ_VSBALLE VSBALLE {
            get {
                if (vSBALLE == null) {
                    throw new XBException("field vSBALLE not set");
                }

                return vSBALLE;
            }
            set {
                this.vSBALLE = value;
            }
        }

        public String getFKENTXT() {
            return fKENTXT;
        }

        public void setFKENTXT(String value) {
            this.fKENTXT = value;
        }
        public String FKENTXT {
            get {
                return fKENTXT;
            }
            set {
                this.fKENTXT = value;
            }
        }

        public String getABFOLGE() {
            return aBFOLGE;
        }

        public void setABFOLGE(String value) {
            this.aBFOLGE = value;
        }
        public String ABFOLGE {
            get {
                return aBFOLGE;
            }
            set {
                this.aBFOLGE = value;
            }
        }

        public String getVARTALLE() {
            return vARTALLE;
        }

        public void setVARTALLE(String value) {
            this.vARTALLE = value;
        }
        public String VARTALLE {
            get {
                return vARTALLE;
            }
            set {
                this.vARTALLE = value;
            }
        }

        public String getNEUERLAUBT() {
            return nEUERLAUBT;
        }

        public void setNEUERLAUBT(String value) {
            this.nEUERLAUBT = value;
        }
        public String NEUERLAUBT {
            get {
                return nEUERLAUBT;
            }
            set {
                this.nEUERLAUBT = value;
            }
        }

        public String getFKENTEXT_TAGNAME() {
            return fKENTEXT_TAGNAME;
        }

        public void setFKENTEXT_TAGNAME(String value) {
            this.fKENTEXT_TAGNAME = value;
        }
        public String FKENTEXT_TAGNAME {
            get {
                return fKENTEXT_TAGNAME;
            }
            set {
                this.fKENTEXT_TAGNAME = value;
            }
        }

        /// <summary>
        /// No attributes are declared for this type, so validation, attribute decoding and
        /// attribute encoding are empty hooks; decode ignores decodeAttr's false result, so any
        /// other attribute is dropped without error.
        /// </summary>
        protected virtual void validateAttrs(bool [] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool [] _attrPresenceFlags, XBContext xbContext) {
            return (false);
        }
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Walks the children in schema order, with readNextElement telling whether the reader sits
        /// on a further child element and elemName and elemNS holding that element's name. Each
        /// required step either consumes a matching child or throws. Returns whether an element
        /// remains after the last child.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool readNextElement;
                // An element flagged empty has no children, so no movement is attempted and
                // control falls through to the occurrences error at the end.
                if (elementEmpty) {
                    readNextElement = false;
                }
                else {
                    // Advances to the first child element; false means the content ended without
                    // one.
                    readNextElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (readNextElement) {
                    String elemName = null;
                    String elemNS = null;
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                    // FKEN is required first; ReadString takes the element's text, then the reader
                    // is advanced to the next child element and its name is cached for the
                    // following test.
                    if (readNextElement && (XBQualifiedName.namesMatch((((XBQualifiedName) particleInfo[0]))!=null?(((XBQualifiedName) particleInfo[0])):new XBQualifiedName(null, null), elemNS, elemName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String fKEN_tmp = (reader.ReadString());
                        this.setFKEN(fKEN_tmp);
                        readNextElement = XMLStreamHelper.moveToContentElement(reader);
                        if (readNextElement) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (readNextElement) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "fKEN");
                        }
                    }
                    // VSBALLE is optional: with no else branch, a non-matching element is left for
                    // the FKENTXT test. A fresh FUNK_Typ_VSBALLE is created on each match and
                    // decodes its own subtree.
                    if (readNextElement && (XBQualifiedName.namesMatch((((XBQualifiedName) particleInfo[1]))!=null?(((XBQualifiedName) particleInfo[1])):new XBQualifiedName(null, null), elemNS, elemName))) {
                        vSBALLE = new FUNK_Typ_VSBALLE();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        vSBALLE.decode(reader, xbContext, false, false);
                        readNextElement = XMLStreamHelper.moveToContentElement(reader);
                        if (readNextElement) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    // FKENTXT is required after FKEN or VSBALLE; for example, FKEN followed
                    // directly by ABFOLGE fails here with XBUnexpectedElementException naming
                    // ABFOLGE.
                    if (readNextElement && (XBQualifiedName.namesMatch((((XBQualifiedName) particleInfo[2]))!=null?(((XBQualifiedName) particleInfo[2])):new XBQualifiedName(null, null), elemNS, elemName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String fKENTXT_tmp = (reader.ReadString());
                        this.setFKENTXT(fKENTXT_tmp);
                        readNextElement = XMLStreamHelper.moveToContentElement(reader);
                        if (readNextElement) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else {
                        // A different element raises XBUnexpectedElementException, while running
                        // out of children raises XBOccurrencesException with the field name; the
                        // same pattern repeats for every required child below.
                        if (readNextElement) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "fKENTXT");
                        }
                    }
                    // ABFOLGE, VARTALLE and NEUERLAUBT follow the same single required element
                    // pattern, each stored as raw text with no trimming or parsing.
                    if (readNextElement && (XBQualifiedName.namesMatch((((XBQualifiedName) particleInfo[3]))!=null?(((XBQualifiedName) particleInfo[3])):new XBQualifiedName(null, null), elemNS, elemName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String aBFOLGE_tmp = (reader.ReadString());
                        this.setABFOLGE(aBFOLGE_tmp);
                        readNextElement = XMLStreamHelper.moveToContentElement(reader);
                        if (readNextElement) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (readNextElement) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "aBFOLGE");
                        }
                    }
                    if (readNextElement && (XBQualifiedName.namesMatch((((XBQualifiedName) particleInfo[4]))!=null?(((XBQualifiedName) particleInfo[4])):new XBQualifiedName(null, null), elemNS, elemName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String vARTALLE_tmp = (reader.ReadString());
                        this.setVARTALLE(vARTALLE_tmp);
                        readNextElement = XMLStreamHelper.moveToContentElement(reader);
                        if (readNextElement) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (readNextElement) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "vARTALLE");
                        }
                    }
                    if (readNextElement && (XBQualifiedName.namesMatch((((XBQualifiedName) particleInfo[5]))!=null?(((XBQualifiedName) particleInfo[5])):new XBQualifiedName(null, null), elemNS, elemName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String nEUERLAUBT_tmp = (reader.ReadString());
                        this.setNEUERLAUBT(nEUERLAUBT_tmp);
                        readNextElement = XMLStreamHelper.moveToContentElement(reader);
                        if (readNextElement) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (readNextElement) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "nEUERLAUBT");
                        }
                    }
                    // The last child does not refresh elemName and elemNS, since nothing after it
                    // is matched by name; only readNextElement matters from here.
                    if (readNextElement && (XBQualifiedName.namesMatch((((XBQualifiedName) particleInfo[6]))!=null?(((XBQualifiedName) particleInfo[6])):new XBQualifiedName(null, null), elemNS, elemName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String fKENTEXT_TAGNAME_tmp = (reader.ReadString());
                        this.setFKENTEXT_TAGNAME(fKENTEXT_TAGNAME_tmp);
                        readNextElement = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (readNextElement) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "fKENTEXT_TAGNAME");
                        }
                    }
                    // decode passes decodeAllContent as true, so any element after
                    // FKENTEXT_TAGNAME is rejected rather than left for a caller.
                    if (decodeAllContent && readNextElement) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached for an empty element or for one without child elements, since FKEN
                    // is required.
                    throw new XBOccurrencesException(0);
                }
                return readNextElement;
            }
            catch (XmlException e2) {
                throw new XBException(e2.ToString(), e2);
            }
        }
        /// <summary>
        /// Writes children in the order decodeContent expects. The start and end element calls for
        /// every string field run unconditionally, even when the field is null; only VSBALLE is
        /// skipped when null.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("FKEN", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
            String fKEN_tmp = (this.fKEN);
            encoder.encodeChars(fKEN_tmp);
            encoder.encodeEndElement();
            if (vSBALLE != null) {
                encoder.encodeStartElement("VSBALLE", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
                // The nested encode gets a null declared type, so no xsi:type is written for the
                // child, and false, so its content is written.
                vSBALLE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            encoder.encodeStartElement("FKENTXT", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
            String fKENTXT_tmp = (this.fKENTXT);
            encoder.encodeChars(fKENTXT_tmp);
            encoder.encodeEndElement();
            encoder.encodeStartElement("ABFOLGE", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
            String aBFOLGE_tmp = (this.aBFOLGE);
            encoder.encodeChars(aBFOLGE_tmp);
            encoder.encodeEndElement();
            encoder.encodeStartElement("VARTALLE", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
            String vARTALLE_tmp = (this.vARTALLE);
            encoder.encodeChars(vARTALLE_tmp);
            encoder.encodeEndElement();
            encoder.encodeStartElement("NEUERLAUBT", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
            String nEUERLAUBT_tmp = (this.nEUERLAUBT);
            encoder.encodeChars(nEUERLAUBT_tmp);
            encoder.encodeEndElement();
            encoder.encodeStartElement("FKENTEXT_TAGNAME", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
            String fKENTEXT_TAGNAME_tmp = (this.fKENTEXT_TAGNAME);
            encoder.encodeChars(fKENTEXT_TAGNAME_tmp);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Reads one element of this type with the reader on its start tag. The empty check is
        /// taken while the reader is still on that tag, before the attribute loop moves it onto
        /// attributes. isNilled, chosen by the caller, replaces content decoding with a check that
        /// the element is empty.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Stored on the instance rather than passed along, so decodeContent must only run
            // after this assignment.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Attributes in the XML Schema instance and xmlns namespaces are skipped because they
            // carry type, nil and namespace data; every other attribute goes to decodeAttr.
            for (bool ok = reader.MoveToFirstAttribute(); ok; ok = reader.MoveToNextAttribute()) {
                String attValue = reader.Value;
                String attNS = reader.NamespaceURI;
                String attName = reader.LocalName;
                String attPrefix = reader.Prefix;
                if (attNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && attNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
                    {
                        decodeAttr(attName, attNS, attPrefix, attValue, null, xbContext);
                    }
                }
            }
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes namespace declarations and attributes, then either the children or an xsi:nil
        /// marker. For example, an elemDeclType that is null or equal to XSD_TYPE writes no
        /// xsi:type, and any other qualified name writes xsi:type naming FUNK_Typ.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // With ignoreContent true no child elements are written, which matches decode's nilled
            // path that expects an empty element.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    }

    // Schema file:   FdbWertetabellen_v2.xsd
    public class FBFUNK_ELEM : XBComplexType {

        /// <summary>
        /// Qualified schema type name that encode uses to decide on xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBFUNK_ELEM");
        protected bool elementEmpty;
        /// <summary>
        /// Repeated FUNKElement children in document order; null means never set, and encodeContent
        /// writes nothing for either null or an empty list.
        /// </summary>
        protected IList<FUNK_Typ> fUNKElement;

        protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FUNKElement")};

        /// <summary>
        /// Creates an empty list on first access, so after this call isSetFUNKElement reports true
        /// even with no entries; callers add items through the returned list.
        /// </summary>
        public IList<FUNK_Typ> getFUNKElement() {
            if (this.fUNKElement == null) {
                this.fUNKElement = (new List<FUNK_Typ>());
            }
            return fUNKElement;
        }

        public bool isSetFUNKElement() {
            return (this.fUNKElement != null);
        }

        /// <summary>
        /// Resets to null; the next getter call creates a fresh empty list.
        /// </summary>
        public void unsetFUNKElement() {
            this.fUNKElement = null;
        }

        /// <summary>
        /// Read-only property with the same lazy creation as getFUNKElement; there is no setter, so
        /// contents change only through the returned list.
        /// </summary>
        public IList<FUNK_Typ> FUNKElement {
            get {
                if (this.fUNKElement == null) {
                    this.fUNKElement = (new List<FUNK_Typ>());
                }
                return fUNKElement;
            }
        }

        protected virtual void validateAttrs(bool [] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool [] _attrPresenceFlags, XBContext xbContext) {
            return (false);
        }
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Reads zero or more FUNKElement children into a newly created list, one FUNK_Typ per
        /// element, each decoded by FUNK_Typ.decode. Unlike the other two types, an empty element
        /// is accepted: it returns false without touching fUNKElement, so an instance decoded again
        /// keeps its earlier list in that case.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool readNextElement;
                if (elementEmpty) {
                    readNextElement = false;
                }
                else {
                    readNextElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (readNextElement) {
                    String elemName = null;
                    String elemNS = null;
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                    int count0 = 0;
                    // The list is replaced rather than appended to, so decoding a non-empty
                    // element discards entries from any earlier decode or from callers.
                    fUNKElement = new List<FUNK_Typ>();
                    if (readNextElement) {
                        // Loops while the current child is named FUNKElement. For example, three
                        // FUNKElement children give a list of three in order. The loop exits on a
                        // differently named element or at the end of content.
                        while (XBQualifiedName.namesMatch((((XBQualifiedName) particleInfo[0]))!=null?(((XBQualifiedName) particleInfo[0])):new XBQualifiedName(null, null), elemNS, elemName)) {
                            FUNK_Typ fUNKElement_tmp;
                            fUNKElement_tmp = new FUNK_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The child record reads its whole subtree, including its own
                            // required-field checks, before the reader is advanced past it.
                            fUNKElement_tmp.decode(reader, xbContext, false, false);
                            this.fUNKElement.Add(fUNKElement_tmp);
                            count0++;
                            readNextElement = XMLStreamHelper.moveToContentElement(reader);
                            // Breaking at the end of content leaves readNextElement false, so the
                            // trailing check below passes.
                            if (!readNextElement) break;
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        } //:~while
                    }
                    // An element other than FUNKElement ends the loop and is rejected here, even
                    // when it comes before any FUNKElement, because decode passes true.
                    if (decodeAllContent && readNextElement) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return readNextElement;
            }
            catch (XmlException e2) {
                throw new XBException(e2.ToString(), e2);
            }
        }
        /// <summary>
        /// Each record is wrapped in a FUNKElement element and encoded with a null declared type,
        /// so no xsi:type is written for it.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (fUNKElement != null) {
                foreach (FUNK_Typ this1 in fUNKElement) {
                    encoder.encodeStartElement("FUNKElement", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
                    this1.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Same decode sequence as FUNK_Typ: namespaces, empty check on the start tag, an attribute
        /// scan skipping xsi and xmlns entries, then either the nilled empty check or content
        /// decoding.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool ok = reader.MoveToFirstAttribute(); ok; ok = reader.MoveToNextAttribute()) {
                String attValue = reader.Value;
                String attNS = reader.NamespaceURI;
                String attName = reader.LocalName;
                String attPrefix = reader.Prefix;
                if (attNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && attNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
                    {
                        decodeAttr(attName, attNS, attPrefix, attValue, null, xbContext);
                    }
                }
            }
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes xsi:type only for a declared type other than FBFUNK_ELEM, and writes xsi:nil
        /// instead of the list when ignoreContent is true.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    }

    // Schema file:   FdbWertetabellen_v2.xsd
    public class GELD_Typ : XBComplexType {

        /// <summary>
        /// Qualified schema type name compared against the declared type in encode.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "GELD_Typ");
        protected bool elementEmpty;
        /// <summary>
        /// Both text fields are required on decode, while setters accept null without checks.
        /// </summary>
        protected String kURZ;
        protected String wAEHRUNG;

        /// <summary>
        /// KURZ must precede WAEHRUNG; decodeContent and encodeContent both rely on this order.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "KURZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "WAEHRUNG")};

        public String getKURZ() {
            return kURZ;
        }

        public void setKURZ(String value) {
            this.kURZ = value;
        }
        public String KURZ {
            get {
                return kURZ;
            }
            set {
                this.kURZ = value;
            }
        }

        public String getWAEHRUNG() {
            return wAEHRUNG;
        }

        public void setWAEHRUNG(String value) {
            this.wAEHRUNG = value;
        }
        public String WAEHRUNG {
            get {
                return wAEHRUNG;
            }
            set {
                this.wAEHRUNG = value;
            }
        }

        protected virtual void validateAttrs(bool [] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool [] _attrPresenceFlags, XBContext xbContext) {
            return (false);
        }
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Reads exactly KURZ then WAEHRUNG as raw text. For example, WAEHRUNG alone raises
        /// XBUnexpectedElementException for WAEHRUNG, KURZ alone raises XBOccurrencesException
        /// naming wAEHRUNG, and an empty element raises XBOccurrencesException(0) at the end.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool readNextElement;
                if (elementEmpty) {
                    readNextElement = false;
                }
                else {
                    readNextElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (readNextElement) {
                    String elemName = null;
                    String elemNS = null;
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                    if (readNextElement && (XBQualifiedName.namesMatch((((XBQualifiedName) particleInfo[0]))!=null?(((XBQualifiedName) particleInfo[0])):new XBQualifiedName(null, null), elemNS, elemName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String kURZ_tmp = (reader.ReadString());
                        this.setKURZ(kURZ_tmp);
                        readNextElement = XMLStreamHelper.moveToContentElement(reader);
                        if (readNextElement) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (readNextElement) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "kURZ");
                        }
                    }
                    if (readNextElement && (XBQualifiedName.namesMatch((((XBQualifiedName) particleInfo[1]))!=null?(((XBQualifiedName) particleInfo[1])):new XBQualifiedName(null, null), elemNS, elemName))) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String wAEHRUNG_tmp = (reader.ReadString());
                        this.setWAEHRUNG(wAEHRUNG_tmp);
                        // The last child does not cache its successor's name; the trailing check
                        // reads it from the reader directly.
                        readNextElement = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (readNextElement) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "wAEHRUNG");
                        }
                    }
                    // Any third child element is rejected when this runs from decode, which passes
                    // true.
                    if (decodeAllContent && readNextElement) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    throw new XBOccurrencesException(0);
                }
                return readNextElement;
            }
            catch (XmlException e2) {
                throw new XBException(e2.ToString(), e2);
            }
        }
        /// <summary>
        /// Writes both elements unconditionally in schema order, so null fields still get their
        /// start and end element calls.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("KURZ", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
            String kURZ_tmp = (this.kURZ);
            encoder.encodeChars(kURZ_tmp);
            encoder.encodeEndElement();
            encoder.encodeStartElement("WAEHRUNG", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
            String wAEHRUNG_tmp = (this.wAEHRUNG);
            encoder.encodeChars(wAEHRUNG_tmp);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Same sequence as the other types; the empty check must come before the attribute loop,
        /// which moves the reader off the start tag.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool ok = reader.MoveToFirstAttribute(); ok; ok = reader.MoveToNextAttribute()) {
                String attValue = reader.Value;
                String attNS = reader.NamespaceURI;
                String attName = reader.LocalName;
                String attPrefix = reader.Prefix;
                if (attNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && attNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
                    {
                        decodeAttr(attName, attNS, attPrefix, attValue, null, xbContext);
                    }
                }
            }
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// xsi:type is written only when elemDeclType is non-null and differs from GELD_Typ;
        /// ignoreContent writes xsi:nil instead of KURZ and WAEHRUNG.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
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
