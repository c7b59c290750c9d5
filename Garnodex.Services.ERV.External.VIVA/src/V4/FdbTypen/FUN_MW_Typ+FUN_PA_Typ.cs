#pragma warning disable 1591

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    
    /// <summary>
    ///<pre>
    /// Anwendungsbeispiel aus Schnittstellenbeschreibung
    ///
    /// <FUN_MW>
    /// <KEY>
    /// <FNR>12341</FNR>
    /// <GERICHT>Y</GERICHT>
    /// <FN>32576b</FN>
    /// </KEY>
    /// <FUN_MW_Typ_2>(FUN_MW_LOESCHUNG)<FUN_MW_LOESCHUNG/></FUN_MW_Typ_2>
    /// <RECHTSTATSACHE>
    /// <ORDNUNGSBEGRIFF>P 1230/5</ORDNUNGSBEGRIFF>
    /// <EINTRAGUNG_DAT>19980101</EINTRAGUNG_DAT>
    /// <EINTRAGUNG_REIHUNG>13</EINTRAGUNG_REIHUNG>
    /// <STATUS>C</STATUS>
    /// </RECHTSTATSACHE>
    /// <RECHTSTATSACHE>
    /// <ORDNUNGSBEGRIFF>P 1239/10</ORDNUNGSBEGRIFF>
    /// <EINTRAGUNG_DAT>19980101</EINTRAGUNG_DAT>
    /// <EINTRAGUNG_REIHUNG>12</EINTRAGUNG_REIHUNG>
    /// <STATUS>H</STATUS>
    /// </RECHTSTATSACHE>
    ///</FUN_MW>
    ///</pre>
    ///     <para>'FUN_MW_Typ' is a complex type.</para>
    ///     <para>This class corresponds to the global element {ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen}FUN_MW.</para>
    /// </summary>
    public class FUN_MW_Typ : com.objsys.xbinder.runtime.XBComplexType {

        /// <summary>
        ///<pre>
        ///  'XSD_TYPE' is the qualified schema type name of this type.
        ///<pre>
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_MW_Typ");
        
        
        /// <summary>
        ///<pre>
        ///  'particleInfo' contains the qualified names of the particles of this type.
        ///<pre>
        /// </summary>
        protected static object[] particleInfo = new object[] {
                        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
                        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")};
        
        /// <summary>
        ///<pre>
        ///  This attribute ('elementEmpty') records whether or not the element being 
        ///  decoded was empty.  If yes, it is set to <i>true</i>; otherwise it is set to <i>false</i>.
        ///<pre>
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        ///<pre>
        ///  Element 'kEY'.
        ///<pre>
        /// </summary>
        protected KEY_FUN_Typ kEY;
        
        /// <summary>
        ///<pre>
        ///  Optional element 'fUN_MW_Typ_2'.  This element does not correspond
        ///  to a schema particle (i.e. element or element reference), but was
        ///  inserted by the compiler into this class as part of a nested group.
        ///<pre>
        /// </summary>
        protected FUN_MW_Typ_2 fUN_MW_Typ_2;
        
        /// <summary>
        ///<pre>
        ///  List of element 'rECHTSTATSACHE'.
        ///<pre>
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        
        /// <summary>
        ///<pre>
        /// Get the element 'kEY'
        ///<pre>
        /// </summary>
        public KEY_FUN_Typ getKEY() {
            // Reads of a missing required key throw instead of returning null; use isSetKEY to
            // test without an exception.
            if (kEY == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return kEY;
        }
        
        /// <summary>
        ///<pre>
        /// Check whether element 'kEY' is set
        ///<pre>
        /// </summary>
        public bool isSetKEY() {
            return (kEY != null);
        }
        
        /// <summary>
        ///<pre>
        /// Set the element 'kEY'
        ///<pre>
        /// </summary>
        public void setKEY(KEY_FUN_Typ value) {
            kEY = value;
        }
        
        /// <summary>
        /// Property form of getKEY/setKEY with the same rule: the getter throws when the key is
        /// unset, and the setter accepts null, which makes the record fail on the next encode.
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
        ///<pre>
        /// Get the element 'fUN_MW_Typ_2'
        ///<pre>
        /// </summary>
        public FUN_MW_Typ_2 getFUN_MW_Typ_2() {
            // The choice group is optional, so callers should test isSetFUN_MW_Typ_2 first; this
            // getter throws when the group was absent in the decoded input.
            if (fUN_MW_Typ_2 == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_MW_Typ_2 not set");
            }
            return fUN_MW_Typ_2;
        }
        
        /// <summary>
        ///<pre>
        /// Check whether element 'fUN_MW_Typ_2' is set
        ///<pre>
        /// </summary>
        public bool isSetFUN_MW_Typ_2() {
            return (fUN_MW_Typ_2 != null);
        }
        
        /// <summary>
        ///<pre>
        /// Set the element 'fUN_MW_Typ_2'
        ///<pre>
        /// </summary>
        public void setFUN_MW_Typ_2(FUN_MW_Typ_2 value) {
            fUN_MW_Typ_2 = value;
        }
        
        public FUN_MW_Typ_2 FUN_MW_Typ_2 {
            get {
                if (fUN_MW_Typ_2 == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_MW_Typ_2 not set");
                }
                return fUN_MW_Typ_2;
            }
            set {
                fUN_MW_Typ_2 = value;
            }
        }
        
        /// <summary>
        ///<pre>
        /// Get the list of element 'rECHTSTATSACHE'
        ///<pre>
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            // The list is created lazily on first read, so calling this getter makes
            // isSetRECHTSTATSACHE true even if nothing is ever added.
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        
        /// <summary>
        ///<pre>
        /// Check whether list 'rECHTSTATSACHE' is set
        ///<pre>
        /// </summary>
        public bool isSetRECHTSTATSACHE() {
            // A list that is set but empty is treated like an unset list on encode: both write no
            // RECHTSTATSACHE elements.
            return (rECHTSTATSACHE != null);
        }
        
        /// <summary>
        ///<pre>
        /// Unset the list 'rECHTSTATSACHE'
        ///<pre>
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            // After this call the list is null again, and the next getter call hands out a new
            // empty list, not the one the caller held before.
            rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// This property has no setter; callers fill the list in place through the returned
        /// reference.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }
        
        /// <summary>
        ///<pre>
        /// overrideable routine which is called after the attributes have been decoded
        /// so that subclasses can validate that all required attributes were present  
        /// on this element.
        ///<pre>
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        ///<pre>
        /// overrideable routine which is called for each attribute of the element
        /// so that subclasses can decode their attributes.
        ///<pre>
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        /// <summary>
        ///<pre>
        /// Utility method to allow subclasses to write their attributes
        ///<pre>
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        ///<pre>
        /// decode the content of this complex instance
        ///<pre>
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool contentPending;
                // An element of the form <FUN_MW/> has no children to move to, so the reader is
                // not advanced; that case then fails below because KEY is required.
                if (elementEmpty) {
                    contentPending = false;
                }
                else {
                    contentPending = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (contentPending) {
                    string localName = null;
                    string namespaceUri = null;
                    localName = reader.LocalName;
                    namespaceUri = reader.NamespaceURI;
                    // Children must appear in schema order: KEY first, then the optional choice
                    // group, then zero or more RECHTSTATSACHE entries. Any element other than KEY
                    // in first position is rejected here.
                    if (contentPending && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), namespaceUri, localName)) {
                        // decode the KEY element of type KEY_FUN_Typ
                        kEY = new KEY_FUN_Typ();
                        // Any xsi:schemaLocation attributes on the child start tag are consumed
                        // before the child decodes its own attributes.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, ((bool)false), ((bool)false));
                        // After KEY, the reader is moved to the next child element; false means
                        // the parent end tag was reached, so neither the group nor the list is
                        // present.
                        contentPending = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (contentPending) {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (contentPending) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceUri, localName);
                        }
                        // Reached only when no content is pending, which is ruled out by the
                        // enclosing check; the occurrence error reports zero KEY elements.
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(((int)0), ("kEY"));
                    }
                    // The group has no wrapper element of its own on the wire; it is recognised by
                    // the name of the alternative it contains, as tested by acceptsElem.
                    if (contentPending && Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ_2.acceptsElem(namespaceUri, localName)) {
                        // decode the FUN_MW_Typ_2 element of local type FUN_MW_Typ_2
                        fUN_MW_Typ_2 = new FUN_MW_Typ_2();
                        fUN_MW_Typ_2.decode(reader, xbContext);
                        // The group decoder already moves the reader to the next content element,
                        // so this step only asks whether that element is the parent end tag,
                        // instead of moving again.
                        contentPending = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (contentPending) {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    int cnt = ((int)0);
                    // The list is always replaced on decode, so entries left over from an earlier
                    // decode of the same instance are dropped, and an input without entries yields
                    // an empty list rather than null.
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (contentPending) {
                        // The loop stops at the first element that is not RECHTSTATSACHE; that
                        // element is left pending for the unexpected-element check below.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1]), namespaceUri, localName)) {
                            // decode the RECHTSTATSACHE element of type RECHTSTATSACHE_Typ
                            RECHTSTATSACHE_Typ entry = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            entry.decode(reader, xbContext, ((bool)false), ((bool)false));
                            rECHTSTATSACHE.Add(entry);
                            // cnt is counted but not checked against any bound, so the list
                            // accepts any number of entries, including zero.
                            cnt = (cnt + 1);
                            contentPending = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!(contentPending)) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    // Non-short-circuit & on two bools gives the same result as &&. With
                    // decodeAllContent true, any element still pending after the list, for example
                    // a second KEY, is an error.
                    if (decodeAllContent & contentPending) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // An empty element, or one with no child elements, fails here because it lacks
                    // the required KEY.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(((int)0));
                }
                return contentPending;
            }
            catch (System.Xml.XmlException ex) {
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }
        
        /// <summary>
        ///<pre>
        /// encode the content in this complex instance
        ///<pre>
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Encoding is refused without a key, because the schema requires exactly one KEY as
            // the first child.
            if (kEY == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            // The parent writes the child's start and end tags and the child writes only its own
            // content, so start and end calls must stay paired around kEY.encode.
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, ((com.objsys.xbinder.runtime.XBQualifiedName)null), false);
            encoder.encodeEndElement();
            // The choice group writes its own element for the chosen alternative; a group whose
            // choice is None writes nothing.
            if (fUN_MW_Typ_2 != null) {
                fUN_MW_Typ_2.encode(encoder, xbContext);
            }
            // Entries are written in list order; a null entry in the list would fail on its encode
            // call.
            if (rECHTSTATSACHE != null) {
                System.Collections.Generic.IEnumerator<RECHTSTATSACHE_Typ> enumRECHTSTATSACHE = rECHTSTATSACHE.GetEnumerator();
                while (enumRECHTSTATSACHE.MoveNext()) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    enumRECHTSTATSACHE.Current.encode(encoder, xbContext, ((com.objsys.xbinder.runtime.XBQualifiedName)null), false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        ///<pre>
        /// Method decode
        ///
        /// @param reader Used to read data from the XmlStream being processed.
        /// @param xbContext Holds Context based XBinder data.
        /// @param isNilled  If true, then the xsi:nil=true was seen on the start element
        /// @param hasDefault  If true, then the element has a default/fixed value.
        ///<pre>
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            // Namespace declarations are read before the attribute loop, while the reader is still
            // on the start tag.
            this.decodeNamespaces(reader);
            // Emptiness must be recorded before the reader is moved onto the attributes, because
            // decodeContent later relies on this flag rather than on the reader position.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool ok = reader.MoveToFirstAttribute();
            while (ok) {
                string value = reader.Value;
                string attrNamespace = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the xsi namespace and namespace declarations are skipped here:
                // xsi:nil and xsi:type are passed in through the arguments, and declarations were
                // handled by decodeNamespaces.
                if (attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    // The base decodeAttr accepts and ignores every attribute and returns false;
                    // its result is not checked, so unknown attributes never cause an error at
                    // this level.
                    decodeAttr(localName, attrNamespace, prefix, value, ((bool[])null), xbContext);
                }
                ok = reader.MoveToNextAttribute();
            }
            validateAttrs(((bool[])null));
            // A nilled element must be empty and leaves every field unset, including the otherwise
            // required KEY.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                // no element content possible
                return ;
            }
            // decodeAllContent is true, so trailing unknown children are rejected instead of being
            // left for the caller.
            decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        ///<pre>
        /// Method encode
        ///
        /// @param encoder  Used to encode data into the Xml Stream being produced.
        /// @param xbContext  Holds Context based XBinder data.
        /// @param elemDeclType  Used by xmlencoder to encode xsi:type attribute if necessary.
        /// @param ignoreContent  If true, xsi:nil=true is written on the output element instead of the content.
        ///<pre>
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // xsi:type is written only when the declared type is given and differs from this type,
            // for example when the element is declared with a base type. A null elemDeclType means
            // the element name already implies the type.
            if (((System.Xml.XmlQualifiedName)(elemDeclType)) != ((System.Xml.XmlQualifiedName)(null)) && !(XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes must be written before xsi:nil and before any child content, while the
            // start tag is still open.
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // A nilled output carries no content at all, so a missing KEY does not raise an
                // error on this path.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return ;
            }
            encodeContent(encoder, xbContext);
        }
        
        /// <summary>
        ///<pre>
        /// constructor
        ///<pre>
        /// </summary>
        public FUN_MW_Typ() {
        }
    }
    
    /// <summary>
    ///<pre>
    /// Anwendungsbeispiel aus Schnittstellenbeschreibung
    ///
    /// <FUN_PA>
    /// <KEY>
    /// <FNR>12341</FNR>
    /// <GERICHT>Y</GERICHT>
    /// <FN>32576b</FN>
    /// </KEY>
    /// <FUN_PA_Typ_2>(FUN_FUNKTIONSDATEN)
    /// <FUN_FUNKTIONSDATEN>
    /// <GERICHT_NAESTE>Y</GERICHT_NAESTE>
    /// <EINTRAGUNG_DAT_AEND>20020114</EINTRAGUNG_DAT_AEND>
    /// <EINTRAGUNG_DAT_AEND_ZL>2</EINTRAGUNG_DAT_AEND_ZL>
    /// <EINTRAGUNG_DAT_ERST>19970804</EINTRAGUNG_DAT_ERST>
    /// <BUNDESLAND>05</BUNDESLAND>
    /// <RECHTSFORM>KG</RECHTSFORM>
    /// <EINGANGSDATUM>20020114</EINGANGSDATUM>
    /// </FUN_FUNKTIONSDATEN>
    /// <TEIL_AGG>1</TEIL_AGG>
    /// <TEIL_GGG>1111</TEIL_GGG>
    /// <TEIL_IBG>1</TEIL_IBG>
    /// <TEIL_KRG>1</TEIL_KRG>
    /// <TEIL_MEG>1111</TEIL_MEG>
    /// <TEIL_PMG>1</TEIL_PMG>
    /// <TEIL_PRG>1</TEIL_PRG>
    /// </FUN_PA_Typ_2>
    /// <RECHTSTATSACHE>
    /// <ORDNUNGSBEGRIFF>P 1230/5</ORDNUNGSBEGRIFF>
    /// <EINTRAGUNG_DAT>19980101</EINTRAGUNG_DAT>
    /// <EINTRAGUNG_REIHUNG>13</EINTRAGUNG_REIHUNG>
    /// <STATUS>C</STATUS>
    /// </RECHTSTATSACHE>
    /// <RECHTSTATSACHE>
    /// <ORDNUNGSBEGRIFF>P 1239/10</ORDNUNGSBEGRIFF>
    /// <EINTRAGUNG_DAT>19980101</EINTRAGUNG_DAT>
    /// <EINTRAGUNG_REIHUNG>12</EINTRAGUNG_REIHUNG>
    /// <STATUS>H</STATUS>
    /// </RECHTSTATSACHE>
    ///</FUN_PA>
    ///</pre>
    ///     <para>'FUN_PA_Typ_2' is an anonymous local complex type.  It is enclosed by element 'fUN_PA_Typ_2' of type 'FUN_PA_Typ'.</para>
    ///     <para>'FUN_PA_Typ_2' is a choice group, meaning only one of its possibilities may be set at a time.</para>
    /// </summary>
    public class FUN_PA_Typ_2 {
        
        /// <summary>
        ///<pre>
        ///  'Choice' is an enumeration of the various type choices of 'FUN_PA_Typ_2'.
        ///<pre>
        /// </summary>
        public enum Choice {
            
            /// <summary>
            ///<pre>
            ///  This value indicates that none of the choices have been set.
            ///<pre>
            /// </summary>
            None=0,
            /// <summary>
            /// Values start at 1 so that the default 0 (None) means that nothing is chosen on a
            /// newly constructed instance.
            /// </summary>
            fUN_FUNKTIONSDATEN=1,
            fUN_LOESCHUNG=2,
        }
        
        /// <summary>
        ///<pre>
        ///  'XSD_TYPE' is the qualified schema type name of this type.
        ///<pre>
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_PA_Typ_2");
        
        
        /// <summary>
        ///<pre>
        ///  'particleInfo' contains the qualified names of the particles of this type.
        ///<pre>
        /// </summary>
        protected static object[] particleInfo = new object[] {
                        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
                        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG")};
        
        /// <summary>
        ///<pre>
        ///  Holds the set choice of 'FUN_PA_Typ_2'.
        ///<pre>
        /// </summary>
        protected FUN_PA_Typ_2.Choice _whichField;
        
        /// <summary>
        ///<pre>
        ///  This attribute ('elementEmpty') records whether or not the element being 
        ///  decoded was empty.  If yes, it is set to <i>true</i>; otherwise it is set to <i>false</i>.
        ///<pre>
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        ///<pre>
        ///  Element 'fUN_FUNKTIONSDATEN'.
        ///<pre>
        /// </summary>
        protected FU_DKZ10_PA_Typ fUN_FUNKTIONSDATEN;
        
        /// <summary>
        ///<pre>
        ///  Element 'fUN_LOESCHUNG'.
        ///<pre>
        /// </summary>
        protected string fUN_LOESCHUNG;
        
        /// <summary>
        /// This lets a parent decoder tell whether the current element opens this group, which has
        /// no wrapper element, before it constructs the group.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), elemNs, elemLocalName)) {
                return true;
            }
            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1]), elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        ///<pre>
        /// Get the element 'fUN_FUNKTIONSDATEN'
        ///<pre>
        /// </summary>
        public FU_DKZ10_PA_Typ getFUN_FUNKTIONSDATEN() {
            // Only the alternative recorded in _whichField can be read; after another alternative
            // is set, the old value stays in its field but cannot be read through this getter.
            if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        
        /// <summary>
        ///<pre>
        /// Check whether element 'fUN_FUNKTIONSDATEN' is set
        ///<pre>
        /// </summary>
        public bool isSetFUN_FUNKTIONSDATEN() {
            return (_whichField == Choice.fUN_FUNKTIONSDATEN);
        }
        
        /// <summary>
        ///<pre>
        /// Set the element 'fUN_FUNKTIONSDATEN'
        ///<pre>
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PA_Typ value) {
            // Setting this alternative switches the choice even if value is null; encoding with a
            // null value then fails in the encoder.
            this.fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
        
        public FU_DKZ10_PA_Typ FUN_FUNKTIONSDATEN {
            get {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set {
                this.fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }
        
        /// <summary>
        ///<pre>
        /// Get the element 'fUN_LOESCHUNG'
        ///<pre>
        /// </summary>
        public string getFUN_LOESCHUNG() {
            // The check is on the recorded choice and not on null, so a chosen alternative whose
            // value is null still returns null.
            if (_whichField != Choice.fUN_LOESCHUNG) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
            }
            return fUN_LOESCHUNG;
        }
        
        /// <summary>
        ///<pre>
        /// Check whether element 'fUN_LOESCHUNG' is set
        ///<pre>
        /// </summary>
        public bool isSetFUN_LOESCHUNG() {
            return (_whichField == Choice.fUN_LOESCHUNG);
        }
        
        /// <summary>
        ///<pre>
        /// Set the element 'fUN_LOESCHUNG'
        ///<pre>
        /// </summary>
        public void setFUN_LOESCHUNG(string value) {
            // This switches the choice without clearing fUN_FUNKTIONSDATEN; only the value of the
            // chosen alternative is encoded.
            this.fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
        
        /// <summary>
        ///<pre>
        /// Unset the choice 'fUN_LOESCHUNG'
        ///<pre>
        /// </summary>
        public void setFUN_LOESCHUNG() {
            // In spite of its name, this overload takes no value and clears the choice to None,
            // leaving both stored values in place.
            _whichField = Choice.None;
        }
        
        /// <summary>
        /// Property form with the same rules as getFUN_LOESCHUNG/setFUN_LOESCHUNG: reading throws
        /// unless this alternative is chosen, and setting it makes it the chosen one.
        /// </summary>
        public string FUN_LOESCHUNG {
            get {
                if (_whichField != Choice.fUN_LOESCHUNG) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
                }
                return fUN_LOESCHUNG;
            }
            set {
                this.fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
        }
        
        /// <summary>
        /// Use this to branch before calling a getter, because each getter throws when its
        /// alternative is not the chosen one.
        /// </summary>
        public FUN_PA_Typ_2.Choice getWhichField() {
            return _whichField;
        }
        
        /// <summary>
        /// Decodes the alternative whose start tag the reader is on; if neither name matches,
        /// nothing is read and the choice stays None, with no error.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
            try {
                string localName = null;
                string namespaceUri = null;
                localName = reader.LocalName;
                namespaceUri = reader.NamespaceURI;
                    if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), namespaceUri, localName)) {
                            // decode the FUN_FUNKTIONSDATEN element of type FU_DKZ10_PA_Typ
                            fUN_FUNKTIONSDATEN = new FU_DKZ10_PA_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            fUN_FUNKTIONSDATEN.decode(reader, xbContext, ((bool)false), ((bool)false));
                            _whichField = Choice.fUN_FUNKTIONSDATEN;
                            // The reader is left on the next content element or the parent end
                            // tag, and the parent then asks isEndContent instead of moving again.
                            com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1]), namespaceUri, localName)) {
                            // decode the element fUN_LOESCHUNG of simple type DKZ99_Typ
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // ReadString reads text content only; a child element inside
                            // FUN_LOESCHUNG would stop the read there.
                            string eltValue = reader.ReadString();
                            // The text is passed through the simple-type decoder, which may check
                            // or convert it before it is stored.
                            fUN_LOESCHUNG = DKZ99_Typ.decode(eltValue, xbContext);
                            _whichField = Choice.fUN_LOESCHUNG;
                            com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
            }
            catch (System.Xml.XmlException ex) {
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }
        
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // With no choice made, the group is skipped silently instead of reaching the default
            // branch, so an optional group that is present but empty writes nothing.
            if (_whichField != Choice.None) {
                switch (_whichField) {
                    case Choice.fUN_FUNKTIONSDATEN: 
                        {
                            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, ((com.objsys.xbinder.runtime.XBQualifiedName)null), false);
                            encoder.encodeEndElement();
                            // end the fUN_FUNKTIONSDATEN element
                            break;
                        }
                    case Choice.fUN_LOESCHUNG: 
                        {
                            encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                            // The value goes through the simple-type encoder before it is written,
                            // mirroring the decode path.
                            string eltValue = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
                            encoder.encodeChars(eltValue);
                            encoder.encodeEndElement();
                            // end the fUN_LOESCHUNG element
                            break;
                        }
                    default: 
                        {
                            // Reached only if _whichField holds a value outside the enum members
                            // handled above.
                            throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
                        }
                    }
            }
        }
        
        /// <summary>
        ///<pre>
        /// constructor
        ///<pre>
        /// </summary>
        public FUN_PA_Typ_2() {
        }
    }
    
    /// <summary>
    ///<pre>
    /// Anwendungsbeispiel aus Schnittstellenbeschreibung
    ///
    /// <FUN_PA>
    /// <KEY>
    /// <FNR>12341</FNR>
    /// <GERICHT>Y</GERICHT>
    /// <FN>32576b</FN>
    /// </KEY>
    /// <FUN_PA_Typ_2>(FUN_FUNKTIONSDATEN)
    /// <FUN_FUNKTIONSDATEN>
    /// <GERICHT_NAESTE>Y</GERICHT_NAESTE>
    /// <EINTRAGUNG_DAT_AEND>20020114</EINTRAGUNG_DAT_AEND>
    /// <EINTRAGUNG_DAT_AEND_ZL>2</EINTRAGUNG_DAT_AEND_ZL>
    /// <EINTRAGUNG_DAT_ERST>19970804</EINTRAGUNG_DAT_ERST>
    /// <BUNDESLAND>05</BUNDESLAND>
    /// <RECHTSFORM>KG</RECHTSFORM>
    /// <EINGANGSDATUM>20020114</EINGANGSDATUM>
    /// </FUN_FUNKTIONSDATEN>
    /// <TEIL_AGG>1</TEIL_AGG>
    /// <TEIL_GGG>1111</TEIL_GGG>
    /// <TEIL_IBG>1</TEIL_IBG>
    /// <TEIL_KRG>1</TEIL_KRG>
    /// <TEIL_MEG>1111</TEIL_MEG>
    /// <TEIL_PMG>1</TEIL_PMG>
    /// <TEIL_PRG>1</TEIL_PRG>
    /// </FUN_PA_Typ_2>
    /// <RECHTSTATSACHE>
    /// <ORDNUNGSBEGRIFF>P 1230/5</ORDNUNGSBEGRIFF>
    /// <EINTRAGUNG_DAT>19980101</EINTRAGUNG_DAT>
    /// <EINTRAGUNG_REIHUNG>13</EINTRAGUNG_REIHUNG>
    /// <STATUS>C</STATUS>
    /// </RECHTSTATSACHE>
    /// <RECHTSTATSACHE>
    /// <ORDNUNGSBEGRIFF>P 1239/10</ORDNUNGSBEGRIFF>
    /// <EINTRAGUNG_DAT>19980101</EINTRAGUNG_DAT>
    /// <EINTRAGUNG_REIHUNG>12</EINTRAGUNG_REIHUNG>
    /// <STATUS>H</STATUS>
    /// </RECHTSTATSACHE>
    ///</FUN_PA>
    ///</pre>
    ///     <para>'FUN_PA_Typ' is a complex type.</para>
    ///     <para>This class corresponds to the global element {ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen}FUN_PA.</para>
    /// </summary>
    public class FUN_PA_Typ : com.objsys.xbinder.runtime.XBComplexType {

        /// <summary>
        ///<pre>
        ///  'XSD_TYPE' is the qualified schema type name of this type.
        ///<pre>
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_PA_Typ");
        
        
        /// <summary>
        ///<pre>
        ///  'particleInfo' contains the qualified names of the particles of this type.
        ///<pre>
        /// </summary>
        protected static object[] particleInfo = new object[] {
                        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
                        new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")};
        
        /// <summary>
        ///<pre>
        ///  This attribute ('elementEmpty') records whether or not the element being 
        ///  decoded was empty.  If yes, it is set to <i>true</i>; otherwise it is set to <i>false</i>.
        ///<pre>
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        ///<pre>
        ///  Element 'kEY'.
        ///<pre>
        /// </summary>
        protected KEY_FUN_Typ kEY;
        
        /// <summary>
        ///<pre>
        ///  Optional element 'fUN_PA_Typ_2'.  This element does not correspond
        ///  to a schema particle (i.e. element or element reference), but was
        ///  inserted by the compiler into this class as part of a nested group.
        ///<pre>
        /// </summary>
        protected FUN_PA_Typ_2 fUN_PA_Typ_2;
        
        /// <summary>
        ///<pre>
        ///  List of element 'rECHTSTATSACHE'.
        ///<pre>
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        
        /// <summary>
        ///<pre>
        /// Get the element 'kEY'
        ///<pre>
        /// </summary>
        public KEY_FUN_Typ getKEY() {
            // As in FUN_MW_Typ, the required key throws when it is read while unset; check it
            // first with isSetKEY.
            if (kEY == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return kEY;
        }
        
        /// <summary>
        ///<pre>
        /// Check whether element 'kEY' is set
        ///<pre>
        /// </summary>
        public bool isSetKEY() {
            return (kEY != null);
        }
        
        /// <summary>
        ///<pre>
        /// Set the element 'kEY'
        ///<pre>
        /// </summary>
        public void setKEY(KEY_FUN_Typ value) {
            kEY = value;
        }
        
        /// <summary>
        /// The setter accepts null, and a null key fails later in encodeContent, not at assignment.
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
        ///<pre>
        /// Get the element 'fUN_PA_Typ_2'
        ///<pre>
        /// </summary>
        public FUN_PA_Typ_2 getFUN_PA_Typ_2() {
            // The group is optional; it is left null when the input had no FUN_FUNKTIONSDATEN or
            // FUN_LOESCHUNG child.
            if (fUN_PA_Typ_2 == null) {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_PA_Typ_2 not set");
            }
            return fUN_PA_Typ_2;
        }
        
        /// <summary>
        ///<pre>
        /// Check whether element 'fUN_PA_Typ_2' is set
        ///<pre>
        /// </summary>
        public bool isSetFUN_PA_Typ_2() {
            return (fUN_PA_Typ_2 != null);
        }
        
        /// <summary>
        ///<pre>
        /// Set the element 'fUN_PA_Typ_2'
        ///<pre>
        /// </summary>
        public void setFUN_PA_Typ_2(FUN_PA_Typ_2 value) {
            fUN_PA_Typ_2 = value;
        }
        
        public FUN_PA_Typ_2 FUN_PA_Typ_2 {
            get {
                if (fUN_PA_Typ_2 == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_PA_Typ_2 not set");
                }
                return fUN_PA_Typ_2;
            }
            set {
                fUN_PA_Typ_2 = value;
            }
        }
        
        /// <summary>
        ///<pre>
        /// Get the list of element 'rECHTSTATSACHE'
        ///<pre>
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            // The list is created lazily on first read, so after this call isSetRECHTSTATSACHE
            // reports true even if the list is left empty.
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        
        /// <summary>
        ///<pre>
        /// Check whether list 'rECHTSTATSACHE' is set
        ///<pre>
        /// </summary>
        public bool isSetRECHTSTATSACHE() {
            return (rECHTSTATSACHE != null);
        }
        
        /// <summary>
        ///<pre>
        /// Unset the list 'rECHTSTATSACHE'
        ///<pre>
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            // Clearing to null has the same encoded result as an empty list: no RECHTSTATSACHE
            // elements are written.
            rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// There is no setter; the list is modified in place through the returned reference.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }
        
        /// <summary>
        ///<pre>
        /// overrideable routine which is called after the attributes have been decoded
        /// so that subclasses can validate that all required attributes were present  
        /// on this element.
        ///<pre>
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        ///<pre>
        /// overrideable routine which is called for each attribute of the element
        /// so that subclasses can decode their attributes.
        ///<pre>
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        /// <summary>
        ///<pre>
        /// Utility method to allow subclasses to write their attributes
        ///<pre>
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        ///<pre>
        /// decode the content of this complex instance
        ///<pre>
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool contentPending;
                // An empty start tag is not read past; it then fails with a missing KEY, because
                // KEY is required.
                if (elementEmpty) {
                    contentPending = false;
                }
                else {
                    contentPending = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (contentPending) {
                    string localName = null;
                    string namespaceUri = null;
                    localName = reader.LocalName;
                    namespaceUri = reader.NamespaceURI;
                    // KEY must be the first child element; anything else in that position is
                    // reported as unexpected.
                    if (contentPending && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0]), namespaceUri, localName)) {
                        // decode the KEY element of type KEY_FUN_Typ
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, ((bool)false), ((bool)false));
                        // False here means the parent end tag follows KEY directly, so the group
                        // and list checks below are skipped.
                        contentPending = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (contentPending) {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (contentPending) {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceUri, localName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(((int)0), ("kEY"));
                    }
                    // The group is recognised by the name of its chosen alternative,
                    // FUN_FUNKTIONSDATEN or FUN_LOESCHUNG, because it has no wrapper element.
                    if (contentPending && Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Typ_2.acceptsElem(namespaceUri, localName)) {
                        // decode the FUN_PA_Typ_2 element of local type FUN_PA_Typ_2
                        fUN_PA_Typ_2 = new FUN_PA_Typ_2();
                        fUN_PA_Typ_2.decode(reader, xbContext);
                        // The group decode already advanced past its element, so only the
                        // end-of-parent test is needed here.
                        contentPending = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (contentPending) {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    int cnt = ((int)0);
                    // A fresh list replaces any earlier contents, so a reused instance never mixes
                    // entries from two decodes.
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (contentPending) {
                        // Entries must be contiguous and come last; the first element with another
                        // name ends the loop.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1]), namespaceUri, localName)) {
                            // decode the RECHTSTATSACHE element of type RECHTSTATSACHE_Typ
                            RECHTSTATSACHE_Typ entry = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            entry.decode(reader, xbContext, ((bool)false), ((bool)false));
                            rECHTSTATSACHE.Add(entry);
                            cnt = (cnt + 1);
                            contentPending = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!(contentPending)) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    // Any element still pending after the list breaks the fixed order KEY, group,
                    // entries, so it is rejected when full decoding is requested.
                    if (decodeAllContent & contentPending) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // No child content at all means the required KEY is missing.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(((int)0));
                }
                return contentPending;
            }
            catch (System.Xml.XmlException ex) {
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }
        
        /// <summary>
        ///<pre>
        /// encode the content in this complex instance
        ///<pre>
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // A missing key is an error before anything is written, so the output never holds a
            // partial record without KEY.
            if (kEY == null) {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, ((com.objsys.xbinder.runtime.XBQualifiedName)null), false);
            encoder.encodeEndElement();
            // A group with choice None writes nothing and raises no error here.
            if (fUN_PA_Typ_2 != null) {
                fUN_PA_Typ_2.encode(encoder, xbContext);
            }
            if (rECHTSTATSACHE != null) {
                System.Collections.Generic.IEnumerator<RECHTSTATSACHE_Typ> enumRECHTSTATSACHE = rECHTSTATSACHE.GetEnumerator();
                while (enumRECHTSTATSACHE.MoveNext()) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    enumRECHTSTATSACHE.Current.encode(encoder, xbContext, ((com.objsys.xbinder.runtime.XBQualifiedName)null), false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        ///<pre>
        /// Method decode
        ///
        /// @param reader Used to read data from the XmlStream being processed.
        /// @param xbContext Holds Context based XBinder data.
        /// @param isNilled  If true, then the xsi:nil=true was seen on the start element
        /// @param hasDefault  If true, then the element has a default/fixed value.
        ///<pre>
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            // Namespace declarations must be captured while the reader is on the start tag, before
            // the attribute loop moves it.
            this.decodeNamespaces(reader);
            // This must be read before MoveToFirstAttribute changes the reader position;
            // decodeContent uses it to avoid reading past an empty tag.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool ok = reader.MoveToFirstAttribute();
            while (ok) {
                string value = reader.Value;
                string attrNamespace = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi attributes and xmlns declarations are not passed to decodeAttr; they are
                // handled through isNilled and decodeNamespaces.
                if (attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(localName, attrNamespace, prefix, value, ((bool[])null), xbContext);
                }
                ok = reader.MoveToNextAttribute();
            }
            validateAttrs(((bool[])null));
            // On xsi:nil="true" the element must have no content, and KEY stays unset even though
            // it is required otherwise.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                // no element content possible
                return ;
            }
            decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        ///<pre>
        /// Method encode
        ///
        /// @param encoder  Used to encode data into the Xml Stream being produced.
        /// @param xbContext  Holds Context based XBinder data.
        /// @param elemDeclType  Used by xmlencoder to encode xsi:type attribute if necessary.
        /// @param ignoreContent  If true, xsi:nil=true is written on the output element instead of the content.
        ///<pre>
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and it is not this type.
            if (((System.Xml.XmlQualifiedName)(elemDeclType)) != ((System.Xml.XmlQualifiedName)(null)) && !(XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // Nil output skips encodeContent, so a missing key is not reported on this path.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return ;
            }
            encodeContent(encoder, xbContext);
        }
        
        /// <summary>
        ///<pre>
        /// constructor
        ///<pre>
        /// </summary>
        public FUN_PA_Typ() {
        }
    }
}

#pragma warning restore 1591
