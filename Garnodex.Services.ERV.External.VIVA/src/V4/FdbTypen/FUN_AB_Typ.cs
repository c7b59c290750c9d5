/*
 * Binds one XML element whose children must appear in a fixed order: a required KEY, then an
 * optional choice group held in a FUN_AB_Typ_2, then any number of RECHTSTATSACHE elements. decode
 * reads the element's attributes and then hands off to decodeContent, which walks the children in
 * that order and throws when KEY is missing or out of place. encode writes the same sequence back
 * through encodeContent. The elementEmpty flag is shared state: decode sets it before calling
 * decodeContent, which relies on it. Accessors for the required KEY and the choice group throw
 * XBException when the field is null rather than returning null.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    using com.objsys.xbinder.runtime;
    using System;
    using System.Collections.Generic;
    using System.Xml;
    
    public class FUN_AB_Typ : XBComplexType {
        /// <summary>
        /// encode compares this type name with the declared element type to decide whether an
        /// xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_AB_Typ");
        
        /// <summary>
        /// decode sets this from checkEmptyElement before calling decodeContent; when it is true,
        /// decodeContent reads no children.
        /// </summary>
        protected bool elementEmpty;
        
        protected KEY_FUN_Typ kEY;
        
        /// <summary>
        /// Null means the choice group was absent; encodeContent then writes nothing for it.
        /// </summary>
        protected FUN_AB_Typ_2 fUN_AB_Typ_2;
        
        /// <summary>
        /// Null means unset; decodeContent always replaces this with a new list, so after a decode
        /// it is non-null even when no RECHTSTATSACHE elements occurred.
        /// </summary>
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        
        /// <summary>
        /// Index 0 is matched against the first child and index 1 against each repeated element in
        /// decodeContent; the choice group's names are checked by FUN_AB_Typ_2.acceptsElem instead.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")};
        
        /// <summary>
        /// Throws instead of returning null, so callers that may meet an absent KEY should check
        /// isSetKEY first.
        /// </summary>
        public KEY_FUN_Typ getKEY() {
            if ((this.kEY == null)) {
                throw new XBException("field kEY not set");
            }
            return this.kEY;
        }
        
        public bool isSetKEY() {
            return (this.kEY != null);
        }
        
        public void setKEY(KEY_FUN_Typ value) {
            this.kEY = value;
        }
        
        /// <summary>
        /// The setter accepts null, which makes later reads and encodeContent throw.
        /// </summary>
        public KEY_FUN_Typ KEY {
            get {
                if ((this.kEY == null)) {
                    throw new XBException("field kEY not set");
                }
                return this.kEY;
            }
            set {
                this.kEY = value;
            }
        }
        
        public FUN_AB_Typ_2 getFUN_AB_Typ_2() {
            if ((this.fUN_AB_Typ_2 == null)) {
                throw new XBException("field fUN_AB_Typ_2 not set");
            }
            return this.fUN_AB_Typ_2;
        }
        
        public bool isSetFUN_AB_Typ_2() {
            return (this.fUN_AB_Typ_2 != null);
        }
        
        public void setFUN_AB_Typ_2(FUN_AB_Typ_2 value) {
            this.fUN_AB_Typ_2 = value;
        }
        
        public FUN_AB_Typ_2 FUN_AB_Typ_2 {
            get {
                if ((this.fUN_AB_Typ_2 == null)) {
                    throw new XBException("field fUN_AB_Typ_2 not set");
                }
                return this.fUN_AB_Typ_2;
            }
            set {
                this.fUN_AB_Typ_2 = value;
            }
        }
        
        /// <summary>
        /// Creates an empty list on first call, so calling this getter makes isSetRECHTSTATSACHE
        /// return true; the returned list is the stored one, so edits to it change this object.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if ((rECHTSTATSACHE == null)) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        
        public bool isSetRECHTSTATSACHE() {
            return (this.rECHTSTATSACHE != null);
        }
        
        /// <summary>
        /// After this, isSetRECHTSTATSACHE is false, and the next getter call creates a fresh empty
        /// list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            this.rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// There is no setter, so callers change the contents of the returned list in place.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if ((rECHTSTATSACHE == null)) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }
        
        /// <summary>
        /// Empty because this type declares no attributes; the virtual hooks let a subclass add
        /// attribute handling.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Returning false reports that the attribute was not consumed; decode ignores the result.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// Returns whether the reader is still on an element after the sequence. Example: children
        /// KEY, FUN_LOESCHUNG, RECHTSTATSACHE, RECHTSTATSACHE give a set kEY, a choice group
        /// holding FUN_LOESCHUNG and a list of 2, and the method returns false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool moreElements;
                // An empty element has no KEY, so this path ends in the XBOccurrencesException
                // below.
                if (this.elementEmpty) {
                    moreElements = false;
                }
                else {
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                }
                System.String localName = null;
                System.String nsName = null;
                if (moreElements) {
                    localName = reader.LocalName;
                    nsName = reader.NamespaceURI;
                }
                // KEY must be the first child: any other element throws
                // XBUnexpectedElementException, and no element at all throws
                // XBOccurrencesException(0).
                if (moreElements && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), nsName, localName)) {
                    this.kEY = new KEY_FUN_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.kEY.decode(reader, xbContext, false, false);
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                    if (moreElements) {
                        localName = reader.LocalName;
                        nsName = reader.NamespaceURI;
                    }
                }
                else if (moreElements) {
                    throw new XBUnexpectedElementException(nsName, localName);
                }
                else {
                    throw new XBOccurrencesException(0);
                }
                // FUN_AB_Typ_2.decode already ends by moving to the next content element, so this
                // only checks whether content has ended rather than moving the reader again.
                if (moreElements && FUN_AB_Typ_2.acceptsElem(nsName, localName)) {
                    this.fUN_AB_Typ_2 = new FUN_AB_Typ_2();
                    this.fUN_AB_Typ_2.decode(reader, xbContext);
                    moreElements = !XMLStreamHelper.isEndContent(reader);
                    if (moreElements) {
                        localName = reader.LocalName;
                        nsName = reader.NamespaceURI;
                    }
                }
                int iRECHTSTATSACHE = 0;
                // Replaces any earlier list, so a decode into a reused object drops the
                // RECHTSTATSACHE entries it held before.
                this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                if (moreElements) {
                    // Consumes consecutive RECHTSTATSACHE elements and stops at the first element
                    // with another name or at the end of the content.
                    while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), nsName, localName)) {
                        RECHTSTATSACHE_Typ aRECHTSTATSACHE_Typ = new RECHTSTATSACHE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        aRECHTSTATSACHE_Typ.decode(reader, xbContext, false, false);
                        this.rECHTSTATSACHE.Add(aRECHTSTATSACHE_Typ);
                        iRECHTSTATSACHE = (iRECHTSTATSACHE + 1);
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (!moreElements) {
                            break;
                        }
                        localName = reader.LocalName;
                        nsName = reader.NamespaceURI;
                        continue;
                    }
                }
                // decode passes true, so a trailing element the sequence did not consume makes the
                // whole decode fail.
                if ((decodeAllContent && moreElements)) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return moreElements;
            }
            catch (System.Xml.XmlException x) {
                throw new XBException(x.ToString(), x);
            }
        }
        
        /// <summary>
        /// Throws before writing anything when KEY is null; otherwise writes KEY, then the choice
        /// group if one is present, then each list entry, matching the order decodeContent expects.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if ((this.kEY == null)) {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if ((this.fUN_AB_Typ_2 != null)) {
                this.fUN_AB_Typ_2.encode(encoder, xbContext);
            }
            // A null list and an empty list both write no RECHTSTATSACHE elements.
            if ((this.rECHTSTATSACHE != null)) {
                for (int i = 0; (i < this.rECHTSTATSACHE.Count); i = (i + 1)) {
                    RECHTSTATSACHE_Typ aRECHTSTATSACHE_Typ = ((RECHTSTATSACHE_Typ)(this.rECHTSTATSACHE[i]));
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    aRECHTSTATSACHE_Typ.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Namespaces and the empty-element flag are read first, then each attribute, then either
        /// the nil check or the child content.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            System.String[] attrVals = null;
            bool nextAttr = reader.MoveToFirstAttribute();
            while (nextAttr) {
                System.String value = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String localName = reader.LocalName;
                System.String prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are not this type's
                // own attributes, so only the rest reach decodeAttr.
                if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(localName, ns, prefix, value, null, xbContext);
                }
                nextAttr = reader.MoveToNextAttribute();
            }
            this.validateAttrs(null);
            // A nilled element must have no content; the method returns early, and the fields keep
            // whatever values they already held.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            this.decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// With ignoreContent true, attributes are still written, but the element gets
        /// xsi:nil="true" and no children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // The casts make this a null check through XmlQualifiedName; a null declared type
            // writes no xsi:type, and a declared type other than XSD_TYPE writes one.
            if ((((System.Xml.XmlQualifiedName)(elemDeclType)) != ((System.Xml.XmlQualifiedName)(null)))) {
                if ((!(XSD_TYPE.equals(elemDeclType)))) {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            this.encodeContent(encoder, xbContext);
        }
    }
}
