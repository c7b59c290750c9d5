/*
 * Binds one XML complex type to a C# object on the XBinder runtime. The type is a fixed sequence:
 * a required KEY child, a required FUN_FUNKTIONSDATEN child and any number of RECHTSTATSACHE
 * children. decode handles namespaces and attributes, then calls decodeContent, which walks the
 * child elements in schema order by matching them against particleInfo and hands each child to its
 * own type's decode. encode writes xsi:type or xsi:nil as needed, then calls encodeContent, which
 * writes the children in the same order. The single-value getters throw while a field is unset,
 * while the list accessors create an empty list on first use.
 */
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    public class FUN_AB_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AB_Gruendung_Typ");
    
        /// <summary>
        /// decode sets this from checkEmptyElement before it calls decodeContent; when it is true,
        /// decodeContent reads no children and fails because KEY is required.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_AB_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Null means unset, which isSetRECHTSTATSACHE reports. An empty list is a set value that
        /// encodes to no elements.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
    
    
        /// <summary>
        /// Throws instead of returning null, so call isSetKEY first when the field may be absent.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY() {
            if (kEY == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return kEY;
        }
        
        public bool isSetKEY() {
            return kEY != null;
        }
        
        public void setKEY(KEY_FUN_Gruendung_Typ value) {
            kEY = value;
        }
        
        
        /// <summary>
        /// Same behaviour as getKEY/setKEY. Assigning null is accepted here, but encodeContent then
        /// throws.
        /// </summary>
        public KEY_FUN_Gruendung_Typ KEY {
            get {
                if (kEY == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }
                return kEY;
            }
            set { kEY = value; }
        }
        
        
        public FU_DKZ10_AB_Typ getFUN_FUNKTIONSDATEN() {
            if (fUN_FUNKTIONSDATEN == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        
        public bool isSetFUN_FUNKTIONSDATEN() {
            return fUN_FUNKTIONSDATEN != null;
        }
        
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AB_Typ value) {
            fUN_FUNKTIONSDATEN = value;
        }
        
        
        public FU_DKZ10_AB_Typ FUN_FUNKTIONSDATEN {
            get {
                if (fUN_FUNKTIONSDATEN == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set { fUN_FUNKTIONSDATEN = value; }
        }
        
        
        /// <summary>
        /// Creates the list when it is null, so after this call isSetRECHTSTATSACHE is true even if
        /// nothing is added.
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
        /// After this, encodeContent writes no RECHTSTATSACHE elements, which is the same result as
        /// an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// There is no setter; callers add to or remove from the returned list in place.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE { // list
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }
    
        
        /// <summary>
        /// The index order 0, 1, 2 is the sequence order that decodeContent relies on, so
        /// reordering these entries makes it match the wrong element at each step.
        /// </summary>
        protected static object[] particleInfo = {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
    
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
    
        /// <summary>
        /// decode ignores the return value, so attributes on this element are passed here and then
        /// dropped.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
    
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
    
        /// <summary>
        /// Returns true when the reader is left on a further element after this content. With
        /// decodeAllContent true, such an element is an error instead.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool readNext;
                // An empty element has no children, so readNext stays false and the final else
                // throws XBOccurrencesException(0), because KEY must appear.
                if (elementEmpty == true) {
                    readNext = false;
                } else {
                    readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (readNext) {
                    string localName = null;
                    string nsURI = null;
                    localName = reader.LocalName; nsURI = reader.NamespaceURI;
                    // Each required child follows the same steps: match the name, create the
                    // object, decode it, then move to the next element and refresh localName and
                    // nsURI for the next check.
                    if (readNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, localName)) {
                        kEY = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (readNext) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
                    } else {
                        // A different element in this position raises an unexpected-element error.
                        // Running out of elements raises an occurrence error with count 0.
                        if (readNext) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                    }
    
                    if (readNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, localName)) {
                        fUN_FUNKTIONSDATEN = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FU_DKZ10_AB_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (readNext) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
                    } else {
                        if (readNext) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
    
                    int tmp_rECHTSTATSACHE = 0;
                    // A fresh list replaces any earlier one, so decoding into an existing object
                    // discards the entries it already held.
                    rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
                    if (readNext) {
                        // Consumes consecutive RECHTSTATSACHE elements with no upper limit and
                        // stops at the first other name or at the end. For example, KEY,
                        // FUN_FUNKTIONSDATEN and two RECHTSTATSACHE elements leave the list with a
                        // count of 2 and readNext false.
                        for (;;) {
                            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], nsURI, localName)) {
                                Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ tlist_rECHTSTATSACHE = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ();
                                xbContext.decodeSchemaLocationAttrs(reader);
                                tlist_rECHTSTATSACHE.decode(reader, xbContext, false, false);
                                rECHTSTATSACHE.Add(tlist_rECHTSTATSACHE);
                                tmp_rECHTSTATSACHE++;
                                readNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                                if (readNext == false) {
                                    break;
                                }
                                localName = reader.LocalName; nsURI = reader.NamespaceURI;
                            } else {
                                break;
                            }
                        }
                    }
    
                    // decode passes true, so any element that follows the last RECHTSTATSACHE is
                    // rejected here.
                    if (decodeAllContent & readNext == true) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return readNext;
            } catch (System.Xml.XmlException ex) {
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }
    
        /// <summary>
        /// kEY is checked before anything is written. fUN_FUNKTIONSDATEN is checked after KEY has
        /// been written, so a missing value there leaves a partial KEY element in the encoder
        /// output.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if (kEY == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUN_FUNKTIONSDATEN == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (rECHTSTATSACHE != null) {
                foreach (RECHTSTATSACHE_Gruendung_Typ item_rECHTSTATSACHE in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    item_rECHTSTATSACHE.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
    
        /// <summary>
        /// The steps run in this order: namespace declarations, empty-element check, attributes,
        /// then either the nil check or the content.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // Captured before the attribute loop runs, so that decodeContent knows whether any
            // child content exists.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs) {
                string AttValue = reader.Value;
                string AttNsURI = reader.NamespaceURI;
                string AttName = reader.LocalName;
                string AttPrefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces are skipped; every other attribute
                // goes to decodeAttr.
                if (AttNsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && AttNsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(AttName, AttNsURI, AttPrefix, AttValue, null, xbContext); // cannot generate attr prsnt flags
                }
                moreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null); // cannot generate attr prsnt flags
            // A nilled element must be empty, and in that case no field is touched.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            } else {
                decodeContent(reader, xbContext, true);
            }
        }
    
        /// <summary>
        /// xsi:type is written only when a declared type is given and differs from XSD_TYPE.
        /// ignoreContent writes xsi:nil="true" and no children.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    
    } // type class FUN_AB_Gruendung_Typ
}
