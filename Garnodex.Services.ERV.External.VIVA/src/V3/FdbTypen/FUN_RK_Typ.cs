/*
 * Maps one schema complex type between XML and objects. decode starts on the element's start tag,
 * skips attributes in the XML Schema instance namespace and namespace declarations, and then calls
 * decodeContent. decodeContent reads a required KEY, an optional FUN_RK_Typ_2 choice group and any
 * number of RECHTSTATSACHE children, in that fixed order. encode follows the same order through
 * encodeContent and writes xsi:type or xsi:nil when asked. KEY must be set before content is
 * encoded, and XmlException from the reader is rethrown as XBException.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
    public class FUN_RK_Typ : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Qualified schema type name; encode compares it with the declared element type to decide
        /// whether xsi:type has to be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_RK_Typ");
        /// <summary>
        /// Child names in schema order, with index 0 for KEY and index 1 for RECHTSTATSACHE;
        /// decodeContent tests the reader's current element against these entries.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY"), new com.objsys.xbinder.runtime.XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE")};
        /// <summary>
        /// Set by decode when the element has no content, so decodeContent does not move the reader
        /// and instead reports the required KEY as missing.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Typ kEY;
        /// <summary>
        /// Throws instead of returning null, so code that may meet an absent KEY should call
        /// isSetKEY first.
        /// </summary>
        public KEY_FUN_Typ getKEY() {
            if (kEY == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
        
            return kEY;
        }
        
        public bool isSetKEY() {
            return (kEY != null);
        }
        
        public void setKEY(KEY_FUN_Typ value) {
            kEY = value;
        }
        
        /// <summary>
        /// Property form of getKEY and setKEY with the same throw; assigning null makes
        /// encodeContent throw later.
        /// </summary>
        public KEY_FUN_Typ KEY {
            get {
                if (kEY == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }
            
                return kEY;
            }
            
            set {
                kEY = value;
            }
            
        }
        
        /// <summary>
        /// Optional choice group placed between KEY and the RECHTSTATSACHE list; null means the
        /// group is left out when encoding.
        /// </summary>
        protected FUN_RK_Typ_2 fUN_RK_Typ_2;
        public FUN_RK_Typ_2 getFUN_RK_Typ_2() {
            if (fUN_RK_Typ_2 == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_RK_Typ_2 not set");
            }
        
            return fUN_RK_Typ_2;
        }
        
        public bool isSetFUN_RK_Typ_2() {
            return (fUN_RK_Typ_2 != null);
        }
        
        public void setFUN_RK_Typ_2(FUN_RK_Typ_2 value) {
            fUN_RK_Typ_2 = value;
        }
        
        public FUN_RK_Typ_2 FUN_RK_Typ_2 {
            get {
                if (fUN_RK_Typ_2 == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_RK_Typ_2 not set");
                }
            
                return fUN_RK_Typ_2;
            }
            
            set {
                fUN_RK_Typ_2 = value;
            }
            
        }
        
        /// <summary>
        /// Repeating RECHTSTATSACHE children; null and an empty list both encode to no elements,
        /// but isSetRECHTSTATSACHE tells them apart.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        
        
        /// <summary>
        /// Creates the list lazily, so after this call isSetRECHTSTATSACHE returns true even if
        /// nothing was added.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
        
            return rECHTSTATSACHE;
        }
        
        public bool isSetRECHTSTATSACHE() {
            return (rECHTSTATSACHE != null);
        }
        
        /// <summary>
        /// Returns the list to the unset state; the next getter call creates a fresh empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }
        
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
            
                return rECHTSTATSACHE;
            }
        }
        
        
        /// <summary>
        /// This type declares no attributes, so attribute validation, decoding and encoding are
        /// empty virtual hooks that subclasses may override.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Returning false reports the attribute as not consumed; decode does not look at the
        /// result.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Reads the children in schema order and returns whether an element is still current after
        /// the last one consumed; with decodeAllContent set, such a leftover is an error.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool _contentFound;
                // For an empty element the reader is not moved, and the missing KEY is reported in
                // the final else branch.
                if (elementEmpty) {
                    _contentFound = false;
                }
                else {
                    _contentFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (_contentFound) {
                    System.String _localName = null;
                    System.String _nsURI = null;
                    _localName = reader.LocalName;
                    _nsURI = reader.NamespaceURI;
                    // KEY must come first; any other first child raises an unexpected-element
                    // error that names it.
                    if (_contentFound && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],_nsURI, _localName))
                    {
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // Steps past KEY and loads the next child's name for the group and list
                        // checks below.
                        _contentFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (_contentFound) {
                            _localName = reader.LocalName;
                            _nsURI = reader.NamespaceURI;
        
                        }
                    }
                    else {
                        if (_contentFound)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_nsURI, _localName);
        
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,"kEY");
                        }
        
                    }
                    // acceptsElem is true only for FUN_FUNKTIONSDATEN or FUN_LOESCHUNG; for any
                    // other name the group stays null and decoding goes on with the list.
                    if (_contentFound && Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ_2.acceptsElem(_nsURI, _localName))
                    {
                        fUN_RK_Typ_2 = new FUN_RK_Typ_2();
                        fUN_RK_Typ_2.decode(reader, xbContext);
                        // FUN_RK_Typ_2.decode has already moved the reader to the next content
                        // element, so this step only tests whether this element's content has
                        // ended.
                        _contentFound =  !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (_contentFound) {
                            _localName = reader.LocalName;
                            _nsURI = reader.NamespaceURI;
        
                        }
                    }
                    System.Int32 rECHTSTATSACHE_nElements = 0;
                    // Replaced on every decode, so the list counts as set afterwards even when
                    // there are no RECHTSTATSACHE children.
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (_contentFound)
                    {
                        // Consumes consecutive RECHTSTATSACHE siblings: KEY, FUN_LOESCHUNG,
                        // RECHTSTATSACHE, RECHTSTATSACHE yields a list of two, and the loop ends
                        // when the content ends.
                        while (((com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1],_nsURI, _localName))))
                        {
                            RECHTSTATSACHE_Typ _rECHTSTATSACHE_Typ_ = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _rECHTSTATSACHE_Typ_.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(_rECHTSTATSACHE_Typ_);
                            rECHTSTATSACHE_nElements++;
                            _contentFound = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!_contentFound) {
                                break;
                            }
                            _localName = reader.LocalName;
                            _nsURI = reader.NamespaceURI;
                        }
                    }
        
                    // Rejects anything still current after the list; with KEY, RECHTSTATSACHE,
                    // FUN_LOESCHUNG, for example, the list takes one item and FUN_LOESCHUNG then
                    // throws here.
                    if (decodeAllContent & _contentFound) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached when the element has no child elements at all, which means the
                    // required KEY occurs zero times.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return _contentFound;
            } catch (System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        
        }
        
        /// <summary>
        /// Writes the children in the order decodeContent expects them.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Throws before anything is written for the content, so a missing KEY leaves no
            // partial children.
            if (kEY == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // The group writes its own element name, so no wrapper element is opened here.
            if (fUN_RK_Typ_2 != null) {
                fUN_RK_Typ_2.encode(encoder, xbContext);
        
            }
            if (rECHTSTATSACHE != null) {
                // Each list item gets its own RECHTSTATSACHE start and end element, and the item's
                // encode writes what goes between them.
                for (System.Collections.Generic.IEnumerator< RECHTSTATSACHE_Typ> it_ = rECHTSTATSACHE.GetEnumerator(); it_.MoveNext(); ) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ it2_ = it_.Current;
                    it2_.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
        
            }
        }
        
        /// <summary>
        /// Expects the reader on this type's start element. When isNilled is true the element must
        /// be empty and content decoding is skipped, so the fields keep their previous values.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // Stored for decodeContent, which checks this flag instead of probing the reader
            // itself.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (System.Boolean hasattr = reader.MoveToFirstAttribute(); hasattr; hasattr = reader.MoveToNextAttribute()) {
                System.String attrValue = reader.Value;
                System.String ns = reader.NamespaceURI;
                System.String attrName = reader.LocalName;
                System.String prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace and namespace declarations are
                // skipped; every other attribute goes to decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    this.decodeAttr(attrName, ns, prefix, attrValue, null, xbContext);
            }
        
            validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                this.decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// elemDeclType is the type the enclosing element declares; xsi:type is written only when
        /// it is given and differs from XSD_TYPE.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if (elemDeclType != null && !Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ.XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ.XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // A nil element gets xsi:nil="true" and no children, so KEY need not be set in that
            // case.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
        
    }
}
