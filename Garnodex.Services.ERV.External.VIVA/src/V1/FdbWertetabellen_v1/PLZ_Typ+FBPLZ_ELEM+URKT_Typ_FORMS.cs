/*
 * Three classes bind XML elements of one namespace to objects and back: PLZ_Typ holds four
 * required text fields, FBPLZ_ELEM holds zero or more PLZ_Typ items, and URKT_Typ_FORMS holds one
 * or more strings. In each class, decode reads namespace declarations, records whether the element
 * is empty, and passes every attribute outside the xsi and xmlns namespaces to decodeAttr. It then
 * either checks that a nilled element is empty or calls decodeContent, which walks the child
 * elements in schema order. encode mirrors this: it writes namespaces, an optional xsi:type and
 * attributes, then either xsi:nil="true" or the child content. FBPLZ_ELEM builds its list by
 * calling PLZ_Typ.decode and PLZ_Typ.encode for each item.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbWertetabellen_v1 {
    /// <summary>
    /// Holds four strings that decodeContent requires in the fixed order STAAT, PLZ, ORT,
    /// GUELTIG_BIS. encodeContent always writes all four elements in that same order, so an encoded
    /// object decodes back into the same fields.
    /// </summary>
    public class PLZ_Typ : XBComplexType {

        // Constructors
        public PLZ_Typ() {
        }

        /// <summary>
        /// encode compares this name with the declared element type to decide whether to write
        /// xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "PLZ_Typ");

        // Member variables
        protected bool elementEmpty;
        /// <summary>
        /// The fields stay null until decodeContent or an accessor assigns them. Assignment does no
        /// checking of any kind.
        /// </summary>
        protected String sTAAT;
        protected String pLZ;
        protected String oRT;
        protected String gUELTIG_BIS;

        // Accessors
        public String getSTAAT() {
            return this.sTAAT;
        }
        public void setSTAAT(String value) {
            this.sTAAT = value;
        }
        /// <summary>
        /// The property and the get/set method pair read and write the same field, so either form
        /// can be used.
        /// </summary>
        public String STAAT {
            get {
                return this.sTAAT;
            }
            set {
                this.sTAAT = value;
            }
        }

        public String getPLZ() {
            return this.pLZ;
        }
        public void setPLZ(String value) {
            this.pLZ = value;
        }
        public String PLZ {
            get {
                return this.pLZ;
            }
            set {
                this.pLZ = value;
            }
        }

        public String getORT() {
            return this.oRT;
        }
        public void setORT(String value) {
            this.oRT = value;
        }
        public String ORT {
            get {
                return this.oRT;
            }
            set {
                this.oRT = value;
            }
        }

        public String getGUELTIG_BIS() {
            return this.gUELTIG_BIS;
        }
        public void setGUELTIG_BIS(String value) {
            this.gUELTIG_BIS = value;
        }
        public String GUELTIG_BIS {
            get {
                return this.gUELTIG_BIS;
            }
            set {
                this.gUELTIG_BIS = value;
            }
        }

        // Methods
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false, which marks the attribute as not recognised. decode ignores the return
        /// value, so unknown attributes are skipped silently rather than rejected.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix,
               String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// decodeContent expects the entries in this order: index 0 is checked first, then 1, 2 and
        /// 3. Reordering the array changes the element order that decode accepts.
        /// </summary>
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STAAT"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "PLZ"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORT"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "GUELTIG_BIS"),
        };

        /// <summary>
        /// Each step compares the current child element with the next expected name. On a match it
        /// reads the element text and moves to the next element. If a different element is present
        /// it throws XBUnexpectedElementException, and if no elements are left it throws
        /// XBOccurrencesException. The method returns whether another element follows.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader,
            XBContext xbContext, bool decodeAllContent)
        {
            try {
                // When decode found the element empty, there is nothing to read, so more is false
                // and the final else throws XBOccurrencesException(0), because all four children
                // are required.
                bool more = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    String localName = null;
                    String nsURI = null;
                    localName = reader.LocalName; nsURI = reader.NamespaceURI;

                    // Example: with the children STAAT and then ORT, this check passes. The PLZ
                    // check then sees ORT while more is true and throws
                    // XBUnexpectedElementException for ORT.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString takes the element's text. moveToContentElement then positions
                        // the reader on the next element, and its result says whether one exists.
                        String sTAAT_ = reader.ReadString();
                        this.sTAAT = sTAAT_;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName; nsURI = reader.NamespaceURI;
                        }
                    } else {
                        // A mismatch with another element present is reported as an unexpected
                        // element. With nothing left, it is reported as a missing occurrence of
                        // this field.
                        if (more)
                            throw new XBUnexpectedElementException(nsURI,localName);
                        throw new XBOccurrencesException(0,"sTAAT");
                    }
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String pLZ_ = reader.ReadString();
                        this.pLZ = pLZ_;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName; nsURI = reader.NamespaceURI;
                        }
                    } else {
                        if (more)
                            throw new XBUnexpectedElementException(nsURI,localName);
                        throw new XBOccurrencesException(0,"pLZ");
                    }
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String oRT_ = reader.ReadString();
                        this.oRT = oRT_;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName; nsURI = reader.NamespaceURI;
                        }
                    } else {
                        if (more)
                            throw new XBUnexpectedElementException(nsURI,localName);
                        throw new XBOccurrencesException(0,"oRT");
                    }
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String gUELTIG_BIS_ = reader.ReadString();
                        this.gUELTIG_BIS = gUELTIG_BIS_;
                        // No name refresh is needed after the last field, because only the reader
                        // itself is consulted from here on.
                        more = XMLStreamHelper.moveToContentElement(reader);
                    } else {
                        if (more)
                            throw new XBUnexpectedElementException(nsURI,localName);
                        throw new XBOccurrencesException(0,"gUELTIG_BIS");
                    }
                    // With decodeAllContent true, as decode always passes, any element after
                    // GUELTIG_BIS is an error.
                    if (decodeAllContent && more)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                } else throw new XBOccurrencesException(0);
                return more;
            } catch (XmlException ex) {
                // XmlException from the reader is wrapped in XBException, keeping the original
                // exception as the inner cause.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes each field as a child element in the namespace's URI and prefix. There is no null
        /// check here, unlike the list-holding classes.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder,
                                                  XBContext xbContext)
        {
            encoder.encodeStartElement(
                "STAAT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            String sTAAT_ = sTAAT;
            encoder.encodeChars(sTAAT_);
            encoder.encodeEndElement();
            encoder.encodeStartElement(
                "PLZ", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            String pLZ_ = pLZ;
            encoder.encodeChars(pLZ_);
            encoder.encodeEndElement();
            encoder.encodeStartElement(
                "ORT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            String oRT_ = oRT;
            encoder.encodeChars(oRT_);
            encoder.encodeEndElement();
            encoder.encodeStartElement(
                "GUELTIG_BIS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            String gUELTIG_BIS_ = gUELTIG_BIS;
            encoder.encodeChars(gUELTIG_BIS_);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// hasDefault is not used. Attributes must be scanned before decodeContent, because the
        /// scan leaves the reader on the attributes and the content helper moves it on from there.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
        decodeNamespaces(reader);
        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        // MoveToFirstAttribute returns false when there are no attributes, so the loop body never
        // runs in that case.
        for (bool more = reader.MoveToFirstAttribute();
                                        more ; more = reader.MoveToNextAttribute()) {
            String t = reader.Value ;
            String nsURI = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;
            // Attributes in the xsi and xmlns namespaces are handled elsewhere (namespaces by
            // decodeNamespaces), so only the others reach decodeAttr.
            if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
            && nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                this.decodeAttr(localName, nsURI, prefix, t, null, xbContext);
            }
        }
        // Passing null is allowed because this class's validateAttrs does nothing.
        validateAttrs(null);
 // A nilled element must have no content, and its fields keep whatever values they had before.
 if (isNilled)
                {
                    XMLStreamHelper.assertEmptyElement(reader);
                    return;
                }
                decodeContent(reader, xbContext, true);
                }

    

        /// <summary>
        /// elemDeclType null means no xsi:type is written. A differing type name makes the element
        /// carry xsi:type for this class.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                                 XBQualifiedName elemDeclType, bool ignoreContent)
        {
        encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                    encoder.encodeXsiType(XSD_TYPE);
                encodeAttrs(encoder, xbContext);
                // ignoreContent writes xsi:nil="true" instead of child elements. Attributes were
                // already written just above.
                if (ignoreContent) {
                    encoder.encodeAttr("nil",
                        "http://www.w3.org/2001/XMLSchema-instance",
                        "xsi", "true");
                    return;
                }
                encodeContent(encoder, xbContext);
        }
    }
    /// <summary>
    /// Wraps a list of PLZ_Typ values, each written as a PLZElement child. Zero items is valid in
    /// both directions.
    /// </summary>
    public class FBPLZ_ELEM : XBComplexType {

        // Constructors
        public FBPLZ_ELEM() {
        }

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBPLZ_ELEM");

        // Member variables
        protected bool elementEmpty;
        /// <summary>
        /// null means the list is unset, which isSetPLZElement reports as false. This is a
        /// different state from an empty list.
        /// </summary>
        protected System.Collections.Generic.IList<PLZ_Typ> pLZElement = null;

        // Accessors
        public System.Collections.Generic.IList<PLZ_Typ> getPLZElement() {
            // Reading through this getter creates an empty list, so isSetPLZElement returns true
            // afterwards even if nothing is added.
            if (this.pLZElement == null) {
                this.pLZElement = new System.Collections.Generic.List<PLZ_Typ>();
            }
            return this.pLZElement;
        }
        public bool isSetPLZElement() {
            return this.pLZElement != null;
        }
        public void unsetPLZElement() {
            this.pLZElement = null;
        }
        /// <summary>
        /// There is no setter, so callers change contents through the returned list, or reset it
        /// with unsetPLZElement.
        /// </summary>
        public System.Collections.Generic.IList<PLZ_Typ> PLZElement {
            get {
                if (this.pLZElement == null) {
                    this.pLZElement = new System.Collections.Generic.List<PLZ_Typ>();
                }
                return this.pLZElement;
            }
        }

        // Methods
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix,
               String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "PLZElement"),
        };
        /// <summary>
        /// Unlike PLZ_Typ, an empty element is accepted: more is false and the method returns false
        /// without throwing, leaving pLZElement unchanged.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader,
            XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool more = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                String localName = null;
                String nsURI = null;
                localName = reader.LocalName; nsURI = reader.NamespaceURI;
                int pLZElement_Found = 0;
                // Any earlier list is replaced, so repeated decodes do not accumulate items.
                this.pLZElement = new System.Collections.Generic.List<PLZ_Typ>();
                    if (more) {
                    // The loop stops at the first child whose name differs. Example: the children
                    // PLZElement, PLZElement, X give a list of two, then the decodeAllContent
                    // check below throws for X.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {

                        PLZ_Typ pLZElement_elem = new PLZ_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Each item decodes with isNilled false. Its own decodeContent runs with
                        // decodeAllContent true, so every item must contain exactly its four
                        // fields.
                        pLZElement_elem.decode(reader, xbContext, false, false);
                        pLZElement.Add(pLZElement_elem);
                        pLZElement_Found++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        // When the last item was at the end of the content, the loop exits with
                        // more false and the method returns false.
                        if (!more)
                            break;
                            localName = reader.LocalName; nsURI = reader.NamespaceURI;
                    }
                    }
                if (decodeAllContent && more)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return more;
            } catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// A null list writes nothing. Each item is wrapped in a PLZElement element and encoded
        /// with a null declared type, so no xsi:type is written for items.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder,
                                                  XBContext xbContext)
        {
            if (pLZElement != null) {
                foreach (PLZ_Typ pLZElement_iter in pLZElement) {
                    encoder.encodeStartElement(
                        "PLZElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    PLZ_Typ pLZElement_elem = pLZElement_iter;
                    pLZElement_elem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
        decodeNamespaces(reader);
        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool more = reader.MoveToFirstAttribute();
                                        more ; more = reader.MoveToNextAttribute()) {
            String t = reader.Value ;
            String nsURI = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;
            if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
            && nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                this.decodeAttr(localName, nsURI, prefix, t, null, xbContext);
            }
        }
        validateAttrs(null);
 if (isNilled)
                {
                    XMLStreamHelper.assertEmptyElement(reader);
                    return;
                }
                decodeContent(reader, xbContext, true);
                }

    

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                                 XBQualifiedName elemDeclType, bool ignoreContent)
        {
        encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                    encoder.encodeXsiType(XSD_TYPE);
                encodeAttrs(encoder, xbContext);
                if (ignoreContent) {
                    encoder.encodeAttr("nil",
                        "http://www.w3.org/2001/XMLSchema-instance",
                        "xsi", "true");
                    return;
                }
                encodeContent(encoder, xbContext);
        }
    }
    /// <summary>
    /// Wraps a list of strings, each written as a FORM child element. Both decode and encode
    /// require at least one string.
    /// </summary>
    public class URKT_Typ_FORMS : XBComplexType {

        // Constructors
        public URKT_Typ_FORMS() {
        }

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "URKT_Typ_FORMS");

        // Member variables
        protected bool elementEmpty;
        /// <summary>
        /// null means unset, as in FBPLZ_ELEM. The getter and property create an empty list on
        /// first access.
        /// </summary>
        protected System.Collections.Generic.IList<String> fORM = null;

        // Accessors
        public System.Collections.Generic.IList<String> getFORM() {
            if (this.fORM == null)
                this.fORM = new System.Collections.Generic.List<String>();
            return this.fORM;
        }
        public bool isSetFORM() {
            return this.fORM != null;
        }
        public void unsetFORM() {
            this.fORM = null;
        }
        public System.Collections.Generic.IList<String> FORM {
            get {
                if (this.fORM == null)
                this.fORM = new System.Collections.Generic.List<String>();
                return this.fORM;
            }
        }

        // Methods
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix,
               String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORM"),
        };
        /// <summary>
        /// Works like FBPLZ_ELEM.decodeContent but reads text instead of nested objects, and
        /// enforces a minimum of one FORM element.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader,
            XBContext xbContext, bool decodeAllContent)
        {
            try {
                // An empty element leads to the final else and XBOccurrencesException(0).
                bool more = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                String localName = null;
                String nsURI = null;
                localName = reader.LocalName; nsURI = reader.NamespaceURI;
                int fORM_Found = 0;
                // The new list replaces any previous one before the loop adds the decoded strings.
                this.fORM = new System.Collections.Generic.List<String>();
                    if (more) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                        String fORM_elem = reader.ReadString();
                        fORM.Add(fORM_elem);
                        fORM_Found++;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (!more)
                            break;
                            localName = reader.LocalName; nsURI = reader.NamespaceURI;
                    }
                    }
                    // These two checks split the zero-found case. Example: if the first child is
                    // X, the loop never runs, fORM_Found is 0 and more is true, so
                    // XBUnexpectedElementException names X.
                    if (fORM_Found < 1 && !more)
                        throw new XBOccurrencesException(fORM_Found, "fORM");
                    if (fORM_Found == 0 && more)
                        throw new XBUnexpectedElementException(nsURI, localName);
                // After at least one FORM, any following element is still an error, because decode
                // passes decodeAllContent as true.
                if (decodeAllContent && more)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                } else throw new XBOccurrencesException(0);
                return more;
            } catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder,
                                                  XBContext xbContext)
        {
            // Encoding fails before anything is written when the list is null or empty. Example:
            // an empty list throws XBOccurrencesException(0), matching the minimum that decode
            // enforces.
            if (fORM == null || fORM.Count < 1)
                throw new XBOccurrencesException(
                    fORM == null ? 0 : fORM.Count);
            if (fORM != null) {
                foreach (String fORM_iter in fORM) {
                    encoder.encodeStartElement(
                        "FORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    String fORM_elem = fORM_iter;
                    // Each string becomes the text of its own FORM element, in list order.
                    encoder.encodeChars(fORM_elem);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Same flow as the other decode methods. Because of the one-item minimum, a non-nilled
        /// empty element fails inside decodeContent.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
        decodeNamespaces(reader);
        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool more = reader.MoveToFirstAttribute();
                                        more ; more = reader.MoveToNextAttribute()) {
            String t = reader.Value ;
            String nsURI = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;
            if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
            && nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                this.decodeAttr(localName, nsURI, prefix, t, null, xbContext);
            }
        }
        validateAttrs(null);
 if (isNilled)
                {
                    XMLStreamHelper.assertEmptyElement(reader);
                    return;
                }
                decodeContent(reader, xbContext, true);
                }

    

        /// <summary>
        /// Same flow as the other encode methods. With ignoreContent false, encodeContent throws
        /// for a null or empty list.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                                 XBQualifiedName elemDeclType, bool ignoreContent)
        {
        encodeNamespaces(encoder);
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                    encoder.encodeXsiType(XSD_TYPE);
                encodeAttrs(encoder, xbContext);
                if (ignoreContent) {
                    encoder.encodeAttr("nil",
                        "http://www.w3.org/2001/XMLSchema-instance",
                        "xsi", "true");
                    return;
                }
                encodeContent(encoder, xbContext);
        }
    }
}
