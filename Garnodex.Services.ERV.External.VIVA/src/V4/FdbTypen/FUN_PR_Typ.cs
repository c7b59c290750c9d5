/*
 * Binds one XML complex type of the schema namespace to C# objects. FUN_PR_Typ holds a required
 * KEY, an optional either-or group kept in FUN_PR_Typ_2, and a list of RECHTSTATSACHE entries, in
 * that element order. Decoding starts in FUN_PR_Typ.decode, which skips schema-instance and
 * namespace attributes and hands the reader to decodeContent. That method walks child elements in
 * order and lets FUN_PR_Typ_2.acceptsElem decide whether the group is present before calling its
 * decode. Encoding mirrors this through encode and encodeContent; FUN_PR_Typ_2 records its active
 * alternative in _whichField, and its getters throw unless that alternative was set.
 */
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    public class FUN_PR_Typ_2 {
        public static readonly XBQualifiedName XSD_TYPE
            = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_PR_Typ_2");
    
        /// <summary>
        /// Element names of the two alternatives; acceptsElem and decode read them by index 0 and
        /// 1, so the order must match those indexes.
        /// </summary>
        protected static object[] particleInfo = new object[]
        { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG")
        };

        /// <summary>
        /// Tags which alternative holds data; None means neither is active, and encode then writes
        /// nothing.
        /// </summary>
        public enum Choice
        {
            None,
            fUN_FUNKTIONSDATEN, // FU_DKZ10_PR_Typ
            fUN_LOESCHUNG,  // string
        };

        /// <summary>
        /// Starts as None. Each setter overwrites it, and the previously active field keeps its old
        /// value but can no longer be read through the getters.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;
        protected FU_DKZ10_PR_Typ fUN_FUNKTIONSDATEN;
        protected string fUN_LOESCHUNG;
    
        /// <summary>
        /// Lets the enclosing sequence decoder check the current element before creating a group
        /// object. It returns true for FUN_FUNKTIONSDATEN or FUN_LOESCHUNG in the schema namespace
        /// and false otherwise, so an absent group is simply skipped.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }
    
        /// <summary>
        /// Throws XBException when the other alternative, or none, is active, even if this field
        /// was assigned earlier.
        /// </summary>
        public FU_DKZ10_PR_Typ getFUN_FUNKTIONSDATEN() {
            if ((_whichField != Choice.fUN_FUNKTIONSDATEN)) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
    
        public Boolean isSetFUN_FUNKTIONSDATEN() {
            return (_whichField == Choice.fUN_FUNKTIONSDATEN);
        }
    
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PR_Typ value) {
            this.fUN_FUNKTIONSDATEN = value;
            this._whichField = Choice.fUN_FUNKTIONSDATEN;
        }
    
        /**
         * Field Property for FUN_FUNKTIONSDATEN.
         */
        public FU_DKZ10_PR_Typ FUN_FUNKTIONSDATEN {
            get {
                if ((_whichField != Choice.fUN_FUNKTIONSDATEN)) {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set {
                this.fUN_FUNKTIONSDATEN = value;
                this._whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }

        public string getFUN_LOESCHUNG() {
            if ((_whichField != Choice.fUN_LOESCHUNG)) {
                throw new XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }
    
        public Boolean isSetFUN_LOESCHUNG() {
            return (_whichField == Choice.fUN_LOESCHUNG);
        }
    
        public void setFUN_LOESCHUNG(string value) {
            this.fUN_LOESCHUNG = value;
            this._whichField = Choice.fUN_LOESCHUNG;
        }
        
        /// <summary>
        /// This parameterless overload clears the choice to None instead of storing a value.
        /// Afterwards both getters throw and encode emits no element, while the old string stays in
        /// the field.
        /// </summary>
        public void setFUN_LOESCHUNG() {
            this._whichField = Choice.None;
        }
    
        /**
         * Field Property for FUN_LOESCHUNG.
         */
        public string FUN_LOESCHUNG {
            get {
                if ((_whichField != Choice.fUN_LOESCHUNG)) {
                    throw new XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }
            set {
                this.fUN_LOESCHUNG = value;
                this._whichField = Choice.fUN_LOESCHUNG;
            }
        }

        public Choice getWhichField() {
            return _whichField;
        }
    
        /// <summary>
        /// Expects the reader on the start of one alternative's element. The complex alternative
        /// decodes itself; the text alternative is read with ReadString and converted by
        /// DKZ99_Typ.decode. Either way the reader then moves to the next content element, which
        /// the caller's end-of-content check relies on. If the name matches neither entry, the
        /// reader is left in place and the choice stays None.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            try {
                string elemName = null;
                string elemNs = null;
                elemName = reader.LocalName;
                elemNs = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), elemNs, elemName)) {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_PR_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                    XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string xbTokString = reader.ReadString();
                    fUN_LOESCHUNG = DKZ99_Typ.decode(xbTokString, xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                    XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (XmlException ex) {
                // XML parse errors surface as XBException with the original exception kept as the
                // inner cause.
                throw new XBException(ex.ToString(), ex);
            }
        }
    
        /// <summary>
        /// Writes exactly one child element for the active alternative, or nothing when the choice
        /// is None. It writes no wrapper element or attributes of its own, because the group is
        /// written inline inside FUN_PR_Typ's content.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            if ((_whichField != Choice.None)) {
                switch (_whichField) {
                    case Choice.fUN_FUNKTIONSDATEN:
                        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                        break;
                    case Choice.fUN_LOESCHUNG:
                        encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        String xbToken_1 = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                        encoder.encodeChars(xbToken_1);
                        encoder.encodeEndElement();
                        break;
                    // Reached only by a Choice value outside its declared members.
                    default:
                        throw new XBException("no field set for choice group");
                }
            }
        }
    }

    /// <summary>
    /// Sequence of KEY, then at most one FUN_PR_Typ_2 group, then zero or more RECHTSTATSACHE
    /// elements.
    /// </summary>
    public class FUN_PR_Typ : XBComplexType {    
        public static readonly XBQualifiedName XSD_TYPE
            = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_PR_Typ");
    
        /// <summary>
        /// Index 0 is KEY and index 1 is RECHTSTATSACHE; decodeContent looks them up by these
        /// positions.
        /// </summary>
        protected static object[] particleInfo = new object[]
        { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
        };

        /// <summary>
        /// Set by decode when the element has no content. decodeContent then treats the content as
        /// absent and throws, because KEY is required.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Typ kEY;
        protected FUN_PR_Typ_2 fUN_PR_Typ_2;
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Throws XBException while kEY is null. Setting null through setKEY or the KEY property
        /// makes isSetKEY false and makes encodeContent throw.
        /// </summary>
        public KEY_FUN_Typ getKEY() {
            if ((kEY == null)) {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }
    
        public Boolean isSetKEY() {
            return (kEY != null);
        }
    
        public void setKEY(KEY_FUN_Typ value) {
            this.kEY = value;
        }
    
        /**
         * Field Property for KEY.
         */
        public KEY_FUN_Typ KEY {
            get {
                if ((kEY == null)) {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
            set {
                this.kEY = value;
            }
        }

        public FUN_PR_Typ_2 getFUN_PR_Typ_2() {
            if ((fUN_PR_Typ_2 == null)) {
                throw new XBException("field fUN_PR_Typ_2 not set");
            }
            return fUN_PR_Typ_2;
        }
    
        public Boolean isSetFUN_PR_Typ_2() {
            return (fUN_PR_Typ_2 != null);
        }
    
        public void setFUN_PR_Typ_2(FUN_PR_Typ_2 value) {
            this.fUN_PR_Typ_2 = value;
        }
    
        /**
         * Field Property for FUN_PR_Typ_2.
         */
        public FUN_PR_Typ_2 FUN_PR_Typ_2 {
            get {
                if ((fUN_PR_Typ_2 == null)) {
                    throw new XBException("field fUN_PR_Typ_2 not set");
                }
                return fUN_PR_Typ_2;
            }
            set {
                this.fUN_PR_Typ_2 = value;
            }
        }

        /// <summary>
        /// Creates an empty list on first call, so calling it also makes isSetRECHTSTATSACHE true.
        /// The stored list itself is returned, so adding to it changes what encodeContent writes.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
    
        public Boolean isSetRECHTSTATSACHE() {
            return (rECHTSTATSACHE != null);
        }
    
        /// <summary>
        /// Back at null, encodeContent skips the list; the next getter call creates a new empty
        /// one.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }
    
        /**
         * Field Property for RECHTSTATSACHE.
         */
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Empty hook, since the type declares no attributes. decodeAttr below likewise returns
        /// false, ignoring every attribute passed to it.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
    
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
    
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
    
        /// <summary>
        /// Walks child elements in schema order and returns whether unread content remains.
        /// Example: children KEY, FUN_LOESCHUNG, RECHTSTATSACHE, RECHTSTATSACHE give kEY set, a
        /// group holding the string alternative, and a list of two. Children KEY, RECHTSTATSACHE
        /// leave fUN_PR_Typ_2 null and give a list of one.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreContent;
                if (elementEmpty) {
                    moreContent = false;
                }
                else {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent) {
                    string elemName = null;
                    string elemNs = null;
                    elemName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    // KEY must come first; any other first element raises
                    // XBUnexpectedElementException.
                    if ((moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), elemNs, elemName))) {
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if ((moreContent)) {
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else {
                        if ((moreContent)) {
                            throw new XBUnexpectedElementException(elemNs, elemName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    if ((moreContent)) {
                        // The group is optional, so an element it does not accept falls through to
                        // the list loop with that same name still pending.
                        if (FUN_PR_Typ_2.acceptsElem(elemNs, elemName)) {
                            fUN_PR_Typ_2 = new FUN_PR_Typ_2();
                            fUN_PR_Typ_2.decode(reader, xbContext);
                            // The group's decode has already advanced to the next content element,
                            // so only an end-of-content check is needed here rather than another
                            // move.
                            moreContent = !XMLStreamHelper.isEndContent(reader);
                            if ((moreContent)) {
                                elemName = reader.LocalName;
                                elemNs = reader.NamespaceURI;
                            }
                        }
                    }
                    int xbCnt_2 = 0;
                    // The list is replaced on every decode, so afterwards isSetRECHTSTATSACHE is
                    // true even when no RECHTSTATSACHE element occurred.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                    while ((moreContent)) {
                        if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), elemNs, elemName)) {
                            RECHTSTATSACHE_Typ xbObject_2 = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xbObject_2.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(xbObject_2);
                            xbCnt_2++;
                            moreContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((!moreContent)) {
                                break;
                            }
                            elemName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                        else {
                            // A non-matching element stops the loop with moreContent still true.
                            break;
                        }
                    }
                    // When the caller asks for all content, leftover elements after the list are
                    // an error. With decodeAllContent false the method returns true and leaves
                    // them to the caller.
                    if ((decodeAllContent && moreContent)) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // No child content at all, including an empty element, fails because KEY is
                    // required.
                    throw new XBOccurrencesException(0);
                }
                return moreContent;
            }
            catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }
    
        /// <summary>
        /// Writes KEY, then the group's single element if a group is set, then one RECHTSTATSACHE
        /// element per list entry in list order. A null list and an empty list both produce no
        /// RECHTSTATSACHE elements.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if ((kEY == null)) {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if ((fUN_PR_Typ_2 != null)) {
                fUN_PR_Typ_2.encode(encoder, xbContext);
            }
            if ((rECHTSTATSACHE != null)) {
                for (int xbInd_3 = 0; (xbInd_3 < rECHTSTATSACHE.Count); xbInd_3++) {
                    RECHTSTATSACHE_Typ xbObj_4 = rECHTSTATSACHE[xbInd_3];
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    xbObj_4.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
    
        /// <summary>
        /// Reads namespace declarations and the empty flag before the attribute loop moves the
        /// reader onto attribute nodes. Attributes in the XML Schema instance and xmlns namespaces
        /// are skipped, and the rest go to decodeAttr, which ignores them. A nilled element must be
        /// empty and leaves all fields unset. Otherwise decodeContent runs with decodeAllContent
        /// true, so any extra trailing element throws.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    
            for (bool attrExists = reader.MoveToFirstAttribute(); attrExists; attrExists = reader.MoveToNextAttribute()) {
                string attrText = reader.Value;
                string attrNs = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
                            && (attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    this.decodeAttr(attrLocalName, attrNs, attrPrefix, attrText, null, xbContext);
                }
            }
            this.validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// An xsi:type attribute is added only when the caller passes a declared type that differs
        /// from XSD_TYPE. A null elemDeclType, as used by the nested encode calls here, adds none.
        /// ignoreContent writes xsi:nil="true" in place of content, so KEY is not checked in that
        /// case.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
