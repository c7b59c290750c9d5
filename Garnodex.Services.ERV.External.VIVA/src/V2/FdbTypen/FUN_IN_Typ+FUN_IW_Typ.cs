/*
 * Maps two XML complex types, FUN_IN_Typ and FUN_IW_Typ, to objects and back, along with
 * FUN_IW_Typ_2, the choice group nested inside FUN_IW_Typ. Both complex types hold the same
 * sequence: a required KEY element, an optional choice group, and zero or more RECHTSTATSACHE
 * elements. They differ only in which group class fills the middle slot. Public decode reads
 * namespaces and attributes from the start tag and then calls decodeContent, which walks the child
 * elements in schema order on one forward-only reader; encode mirrors it through encodeContent and
 * writes children in the same order. The choice group has no element of its own: its decode and
 * encode run inline on the parent's reader and encoder, and a Choice discriminator records which
 * alternative holds data.
 */
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    // CHECKSTYLE OFF: NamingCheck

    public class FUN_IN_Typ : XBComplexType
    {
        /* 
         * The Datatype Descriptor overrides the field 'XSD_TYPE' of XBUserDefType.
         */
        public new static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "FUN_IN_Typ");
    
        /* 
         * All XML names occuring in the content model are collected in
         * various arrays for internal use only.
         */
        protected static object[] particleInfo =
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "RECHTSTATSACHE"),
        };
    
        /* 
         * Instance variables.
         * A boolean flag elementEmpty is defined which is set during decoding
         * in case the element has no content at all.
         */
        protected bool                                  elementEmpty;
        /// <summary>
        /// Required first child; null means not set, and both the getter and encodeContent throw
        /// while it is null.
        /// </summary>
        protected KEY_FUN_Typ                           kEY;
        /// <summary>
        /// Optional choice group placed between KEY and the RECHTSTATSACHE elements; null means the
        /// group is absent and nothing is written for it.
        /// </summary>
        protected FUN_IN_Typ_2                          fUN_IN_Typ_2;
        /// <summary>
        /// Repeating RECHTSTATSACHE children in document order; null and an empty list both encode
        /// no elements, but only null makes isSetRECHTSTATSACHE return false.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ>
                                                              rECHTSTATSACHE;
        /* 
         * Methods for accessing the member variables.
         */
        public KEY_FUN_Typ getKEY()
        {
            // Throws rather than returning null, so callers that may meet a missing KEY should
            // test isSetKEY first.
            if (kEY == null)
                throw new XBException("field kEY not set");
            return kEY;
        }
    
        public bool isSetKEY()
        {
            return kEY != null;
        }
    
        /// <summary>
        /// Accepts null, which puts the field back into the not-set state.
        /// </summary>
        public void setKEY(KEY_FUN_Typ value)
        {
            kEY = value;
        }
    
        /// <summary>
        /// Property form of the same accessors; the getter throws on null exactly as getKEY does.
        /// </summary>
        public KEY_FUN_Typ KEY
        {
            get
            {
                if (kEY == null)
                    throw new XBException("field kEY not set");
                return kEY;
            }
            set
            {
                kEY = value;
            }
        }
    
        /// <summary>
        /// Same throwing getter pattern as for KEY; use isSetFUN_IN_Typ_2 to probe the optional
        /// group.
        /// </summary>
        public FUN_IN_Typ_2 getFUN_IN_Typ_2()
        {
            if (fUN_IN_Typ_2 == null)
                throw new XBException("field fUN_IN_Typ_2 not set");
            return fUN_IN_Typ_2;
        }
    
        public bool isSetFUN_IN_Typ_2()
        {
            return fUN_IN_Typ_2 != null;
        }
    
        public void setFUN_IN_Typ_2(FUN_IN_Typ_2 value)
        {
            fUN_IN_Typ_2 = value;
        }
    
        public FUN_IN_Typ_2 FUN_IN_Typ_2
        {
            get
            {
                if (fUN_IN_Typ_2 == null)
                    throw new XBException("field fUN_IN_Typ_2 not set");
                return fUN_IN_Typ_2;
            }
            set
            {
                fUN_IN_Typ_2 = value;
            }
        }
    
        /// <summary>
        /// Lazily creates an empty list on first access, so reading through this getter makes
        /// isSetRECHTSTATSACHE return true from then on. Items added to the returned list are the
        /// ones encodeContent writes.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            return rECHTSTATSACHE;
        }
    
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }
    
        /// <summary>
        /// Nulling the list drops all items; a later getter call starts a new empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }
    
        /// <summary>
        /// Read-only property: the list object is replaced only by decoding or unsetRECHTSTATSACHE,
        /// while its contents are edited in place.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get {
                if (rECHTSTATSACHE == null)
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                return rECHTSTATSACHE;
            }
        }
    
        /* 
         * Inherited methods from XBTypeBase or its super classes.
         */
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
    
        /// <summary>
        /// Returns false for every attribute because the type declares none; decode does not act on
        /// the result.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
    
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
    
        /// <summary>
        /// Decodes the children after the start tag in schema order: KEY, then the optional group,
        /// then any RECHTSTATSACHE elements. Each step tests elemNs and elemLocalName of the
        /// element the reader is on and refreshes them only after moving. The return value tells
        /// whether the reader still sits on an unconsumed element, which can only be true when
        /// decodeAllContent is false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreElements;
                // An empty element such as a self-closing tag has no children to move to, so the
                // reader is not advanced and the missing KEY is reported below.
                if (elementEmpty)
                    moreElements = false;
                else
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                if (moreElements)
                {
                    string elemLocalName = null;
                    string elemNs = null;
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    // KEY must be the first child; any other element name here fails with an
                    // unexpected-element error naming it.
                    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                    {
                        kEY = new KEY_FUN_Typ();
                        // Schema-location attributes on the child are handed to the shared context
                        // before the child reads its own start tag.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext,
                                   false, false);
                            // Moves past KEY to the next child element; false means the parent's
                            // content has ended.
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreElements)
                            throw new XBUnexpectedElementException(elemNs, elemLocalName);
                        else
                            throw new XBOccurrencesException(0, "kEY");
                    }
    
                    // The group has no wrapper element, so membership is decided by the current
                    // child's own name through the group class's static acceptsElem.
                    if (moreElements && FUN_IN_Typ_2.acceptsElem(elemNs, elemLocalName))
                    {
                        fUN_IN_Typ_2 = new FUN_IN_Typ_2();
                        fUN_IN_Typ_2.decode(reader, xbContext
                        );
                        // The reader is not moved again here; this only tests whether it now
                        // stands at the parent's end tag, leaving it where the group's decode put
                        // it.
                        moreElements = !XMLStreamHelper.isEndContent(reader);
                        if (moreElements)
                        {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
        
                    }
    
                    int i_9 = 0;
                    // The list is replaced on every decode, so earlier items are discarded and,
                    // after a successful decode, isSetRECHTSTATSACHE is true even when no
                    // RECHTSTATSACHE element appeared.
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (moreElements)
                    {
                        // Loops while the current child is RECHTSTATSACHE; the first other name
                        // stops the loop and is left for the leftover check below.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                        {
                            RECHTSTATSACHE_Typ rECHTSTATSACHE_tmp =
                                new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            rECHTSTATSACHE_tmp.decode(reader,
                                                      xbContext,
                                                      false, false);
                            rECHTSTATSACHE.Add(rECHTSTATSACHE_tmp);
                            i_9 += 1;
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                            // Leaving here keeps the names of the element just decoded from being
                            // matched a second time.
                            if (!moreElements)
                                break;
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    // With decodeAllContent set, anything left over is an error. For children KEY,
                    // RECHTSTATSACHE, KEY the loop stops at the second KEY, moreElements is still
                    // true, and an unexpected-element exception naming KEY is thrown.
                    if (decodeAllContent && moreElements)
                        throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                               reader.LocalName);
                }
                else
                {
                    // Reached when the element is empty, so an element with no children fails
                    // because KEY occurs zero times.
                    throw new XBOccurrencesException(0);
                }
                return moreElements;
            }
            catch (XmlException e)
            {
                // Wraps reader parse errors in the binding's own exception type, keeping the
                // original as inner exception.
                throw new XBException(e.ToString(), e);
            }
        }
    
        /// <summary>
        /// Writes children in the order decodeContent expects, so an encoded object decodes back
        /// into the same structure.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (kEY == null)
                throw new XBException("field kEY not set");
            encoder.encodeStartElement("KEY",
                                       _FdbTypen.NS_URI,
                                       _FdbTypen.NS_PREFIX);
            // KEY's start and end tags are written here around the child's own encode call, which
            // adds only its attributes and content.
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // The group writes its alternative's element directly, without a wrapper.
            if (fUN_IN_Typ_2 != null)
                fUN_IN_Typ_2.encode(encoder, xbContext
                );
    
            if (rECHTSTATSACHE != null)
            {
                // Each list item gets its own RECHTSTATSACHE start and end tag; an empty list
                // writes nothing.
                foreach (RECHTSTATSACHE_Typ rECHTSTATSACHE_tmp in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE",
                                               _FdbTypen.NS_URI,
                                               _FdbTypen.NS_PREFIX);
                    rECHTSTATSACHE_tmp.encode(encoder, xbContext,
                                              null, false);
                    encoder.encodeEndElement();
                }
            }
        }
    
        /// <summary>
        /// Entry point for reading a FUN_IN_Typ element; the reader must stand on its start tag.
        /// hasDefault is not used here.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
    
            // The emptiness check runs before the attribute loop moves the reader onto attribute
            // nodes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    
            string attrValue;
            string attrNs;
            string attrName;
            string attrPrefix;
            for (bool b = reader.MoveToFirstAttribute(); b;
                 b = reader.MoveToNextAttribute())
            {
                attrValue = reader.Value;
                attrNs = reader.NamespaceURI;
                attrName = reader.LocalName;
                attrPrefix = reader.Prefix;
                // Instance-namespace attributes and namespace declarations are not content
                // attributes of this type; nil reaches this method through isNilled instead.
                if(!"http://www.w3.org/2001/XMLSchema-instance".Equals(attrNs) &&
                    !"http://www.w3.org/2000/xmlns/".Equals(attrNs))
                {
                    decodeAttr(attrName, attrNs, attrPrefix, attrValue, null, xbContext);
                }
            }
    
            // validateAttrs does nothing here, so no attribute is required.
            validateAttrs(null);

            // A nilled element must have no content, so content decoding is skipped and emptiness
            // is only asserted.
            if (isNilled)
            {
                /*
                 * In case element is nilled no content is decoded.
                 */
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
                decodeContent(reader, xbContext, true);

        }
    
        /// <summary>
        /// Writes the attributes and content of an element whose start tag the caller has already
        /// opened; the caller also writes the end tag, as encodeContent does for KEY.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
    
            // xsi:type is added only when the caller names a declared type that differs: null
            // writes none, and FUN_IN_Typ itself writes none.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
    
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the element is marked xsi:nil="true" and no field is checked, so
            // a missing KEY does not throw.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil",
                                   "http://www.w3.org/2001/XMLSchema-instance",
                                   "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
    
    /// <summary>
    /// A choice between a FUN_FUNKTIONSDATEN element and a FUN_LOESCHUNG element that appears
    /// inline in FUN_IW_Typ's content; having no element of its own, its decode and encode take no
    /// nil or type arguments.
    /// </summary>
    public class FUN_IW_Typ_2
    {
        /* 
         * The qualified name of this content group.
         */
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "FUN_IW_Typ_2");
    
        /* 
         * All XML names occuring in the content model are collected in
         * various arrays for internal use only.
         */
        protected static object[] particleInfo =
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "FUN_LOESCHUNG"),
        };
    
        /* 
         * The following enumeration tells which field of the choice group is set.
         */
        public enum Choice
        {
            /// <summary>
            /// Default value of _whichField, so a new instance holds no alternative and encodes
            /// nothing.
            /// </summary>
            None,
            fUN_FUNKTIONSDATEN,
            fUN_LOESCHUNG,
        }
        /// <summary>
        /// Discriminator checked by every getter; it, not the field values, decides which
        /// alternative counts as set.
        /// </summary>
        protected Choice _whichField;
    
        /* 
         * Instance variables.
         */
        protected bool                              elementEmpty;
        protected FU_DKZ10_IW_Typ                   fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Holds the text after conversion by DKZ99_Typ.decode; it is passed through
        /// DKZ99_Typ.encode when written.
        /// </summary>
        protected string                            fUN_LOESCHUNG;
    
        /* 
         * Methods for accessing the member variables.
         */
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            // Matches FUN_FUNKTIONSDATEN by namespace and local name; the next test does the same
            // for FUN_LOESCHUNG.
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                return true;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                return true;
            return false;
        }
    
        /// <summary>
        /// Throws unless the discriminator names this alternative, even if a value was stored
        /// before switching to the other one.
        /// </summary>
        public FU_DKZ10_IW_Typ getFUN_FUNKTIONSDATEN()
        {
            if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
        }
    
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return _whichField == Choice.fUN_FUNKTIONSDATEN;
        }
    
        /// <summary>
        /// Setting one alternative leaves the other's stored value in place; only _whichField
        /// changes which one is visible.
        /// </summary>
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_IW_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
            _whichField = Choice.fUN_FUNKTIONSDATEN;
        }
    
        public FU_DKZ10_IW_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (_whichField != Choice.fUN_FUNKTIONSDATEN)
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                return fUN_FUNKTIONSDATEN;
            }
            set
            {
                fUN_FUNKTIONSDATEN = value;
                _whichField = Choice.fUN_FUNKTIONSDATEN;
            }
        }
    
        public string getFUN_LOESCHUNG()
        {
            if (_whichField != Choice.fUN_LOESCHUNG)
                throw new XBException("field fUN_LOESCHUNG not set");
            return fUN_LOESCHUNG;
        }
    
        public bool isSetFUN_LOESCHUNG()
        {
            return _whichField == Choice.fUN_LOESCHUNG;
        }
    
        public void setFUN_LOESCHUNG(string value)
        {
            fUN_LOESCHUNG = value;
            _whichField = Choice.fUN_LOESCHUNG;
        }
        
        /// <summary>
        /// Resets the discriminator to None without clearing either stored value, so afterwards
        /// both getters throw and encode writes nothing.
        /// </summary>
        public void setFUN_LOESCHUNG()
        {
            _whichField = Choice.None;
        }
    
        public string FUN_LOESCHUNG
        {
            get
            {
                if (_whichField != Choice.fUN_LOESCHUNG)
                    throw new XBException("field fUN_LOESCHUNG not set");
                return fUN_LOESCHUNG;
            }
            set
            {
                fUN_LOESCHUNG = value;
                _whichField = Choice.fUN_LOESCHUNG;
            }
        }
    
        /// <summary>
        /// Lets callers branch on the alternative without catching a getter's exception.
        /// </summary>
        public Choice getWhichField()
        {
            return _whichField;
        }
    
        /* 
         * Inherited methods from XBTypeBase or its super classes.
         */
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Decodes whichever alternative the reader's current element is. The caller must
            // already stand on that element and should check acceptsElem first, because any other
            // name falls through and leaves both the object and the reader unchanged.
            try {
                string elemLocalName = null;
                string elemNs = null;
                elemLocalName = reader.LocalName;
                elemNs = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                {
                    // A new object on each decode, so values from an earlier decode are not merged
                    // in.
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_IW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext,
                                 false, false);
                    // The discriminator is set only after the child decoded without an exception.
                    _whichField = Choice.fUN_FUNKTIONSDATEN;
                                 // Advances to the next sibling, so FUN_IW_Typ only needs to test
                                 // for the end of its content without moving the reader again.
                                 XMLStreamHelper.moveToContentElement(reader);
                }
                else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // FUN_LOESCHUNG is a simple element, so its text is read straight from the
                    // reader instead of through a child object.
                    string fUN_LOESCHUNG_tmp = reader.ReadString();
                    // The raw text is converted by DKZ99_Typ before being stored.
                    fUN_LOESCHUNG =
                       DKZ99_Typ.decode(fUN_LOESCHUNG_tmp,
                                        xbContext);
                    _whichField = Choice.fUN_LOESCHUNG;
                                 XMLStreamHelper.moveToContentElement(reader);
                }
                 }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }
    
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // With no alternative chosen nothing is written, the same output as an absent optional
            // group.
            if (_whichField != Choice.None)
            {
                switch(_whichField)
                {
                case Choice.fUN_FUNKTIONSDATEN:
                    // Unlike FUN_IW_Typ's own fields, the group writes the alternative's start and
                    // end tags itself.
                    encoder.encodeStartElement("FUN_FUNKTIONSDATEN",
                                               _FdbTypen.NS_URI,
                                               _FdbTypen.NS_PREFIX);
                    fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                    break;
                case Choice.fUN_LOESCHUNG:
                    encoder.encodeStartElement("FUN_LOESCHUNG",
                                               _FdbTypen.NS_URI,
                                               _FdbTypen.NS_PREFIX);
                    // The stored value is formatted through DKZ99_Typ and written as character
                    // content.
                    string fUN_LOESCHUNG_tmp =
                       DKZ99_Typ.encode(fUN_LOESCHUNG,
                                        xbContext);
                    encoder.encodeChars(fUN_LOESCHUNG_tmp);
                    encoder.encodeEndElement();
                    break;
                default:
                    throw new XBException("no field set for choice group");
                }
            }
        }
    }
    
    /// <summary>
    /// Same sequence and behavior as FUN_IN_Typ, except that the middle slot is the FUN_IW_Typ_2
    /// choice between FUN_FUNKTIONSDATEN and FUN_LOESCHUNG.
    /// </summary>
    public class FUN_IW_Typ : XBComplexType
    {
        /* 
         * The Datatype Descriptor overrides the field 'XSD_TYPE' of XBUserDefType.
         */
        public new static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "FUN_IW_Typ");
    
        /* 
         * All XML names occuring in the content model are collected in
         * various arrays for internal use only.
         */
        protected static object[] particleInfo =
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "RECHTSTATSACHE"),
        };
    
        /* 
         * Instance variables.
         * A boolean flag elementEmpty is defined which is set during decoding
         * in case the element has no content at all.
         */
        protected bool                                  elementEmpty;
        /// <summary>
        /// Required first child; getKEY, the KEY property and encodeContent all throw while it is
        /// null.
        /// </summary>
        protected KEY_FUN_Typ                           kEY;
        /// <summary>
        /// Optional choice group; null means absent, and a present group whose Choice is None also
        /// writes nothing.
        /// </summary>
        protected FUN_IW_Typ_2                          fUN_IW_Typ_2;
        /// <summary>
        /// Null and an empty list both produce no RECHTSTATSACHE elements on output.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ>
                                                              rECHTSTATSACHE;
        /* 
         * Methods for accessing the member variables.
         */
        public KEY_FUN_Typ getKEY()
        {
            if (kEY == null)
                throw new XBException("field kEY not set");
            return kEY;
        }
    
        public bool isSetKEY()
        {
            return kEY != null;
        }
    
        public void setKEY(KEY_FUN_Typ value)
        {
            kEY = value;
        }
    
        public KEY_FUN_Typ KEY
        {
            get
            {
                if (kEY == null)
                    throw new XBException("field kEY not set");
                return kEY;
            }
            set
            {
                kEY = value;
            }
        }
    
        /// <summary>
        /// Throws when the group is absent; probe with isSetFUN_IW_Typ_2.
        /// </summary>
        public FUN_IW_Typ_2 getFUN_IW_Typ_2()
        {
            if (fUN_IW_Typ_2 == null)
                throw new XBException("field fUN_IW_Typ_2 not set");
            return fUN_IW_Typ_2;
        }
    
        public bool isSetFUN_IW_Typ_2()
        {
            return fUN_IW_Typ_2 != null;
        }
    
        public void setFUN_IW_Typ_2(FUN_IW_Typ_2 value)
        {
            fUN_IW_Typ_2 = value;
        }
    
        public FUN_IW_Typ_2 FUN_IW_Typ_2
        {
            get
            {
                if (fUN_IW_Typ_2 == null)
                    throw new XBException("field fUN_IW_Typ_2 not set");
                return fUN_IW_Typ_2;
            }
            set
            {
                fUN_IW_Typ_2 = value;
            }
        }
    
        /// <summary>
        /// Creating the list on first read means isSetRECHTSTATSACHE turns true after this call.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            return rECHTSTATSACHE;
        }
    
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }
    
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }
    
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get {
                if (rECHTSTATSACHE == null)
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                return rECHTSTATSACHE;
            }
        }
    
        /* 
         * Inherited methods from XBTypeBase or its super classes.
         */
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
    
        /// <summary>
        /// No attributes are declared, so every attribute is reported as unhandled and ignored.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
    
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
    
        /// <summary>
        /// Mirrors FUN_IN_Typ's decodeContent. For children KEY, FUN_LOESCHUNG, RECHTSTATSACHE,
        /// RECHTSTATSACHE: KEY is decoded, the group takes FUN_LOESCHUNG and moves to the first
        /// RECHTSTATSACHE, the loop adds two items, then moveToContentElement returns false and the
        /// method returns false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreElements;
                // A self-closing element skips the move and ends in the zero-occurrence error for
                // KEY.
                if (elementEmpty)
                    moreElements = false;
                else
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                if (moreElements)
                {
                    string elemLocalName = null;
                    string elemNs = null;
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    // KEY must come first; any other first child is rejected by name.
                    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                    {
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext,
                                   false, false);
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreElements)
                            throw new XBUnexpectedElementException(elemNs, elemLocalName);
                        else
                            throw new XBOccurrencesException(0, "kEY");
                    }
    
                    // acceptsElem is true for either alternative name; when the second child is
                    // RECHTSTATSACHE instead, the group stays null and decoding goes straight to
                    // the list.
                    if (moreElements && FUN_IW_Typ_2.acceptsElem(elemNs, elemLocalName))
                    {
                        fUN_IW_Typ_2 = new FUN_IW_Typ_2();
                        fUN_IW_Typ_2.decode(reader, xbContext
                        );
                        // FUN_IW_Typ_2.decode already called moveToContentElement, so here the
                        // reader is only tested for the end of content.
                        moreElements = !XMLStreamHelper.isEndContent(reader);
                        if (moreElements)
                        {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
        
                    }
    
                    int i_9 = 0;
                    // Replaced on each decode, so after a successful decode the list is never
                    // null.
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (moreElements)
                    {
                        // Collects consecutive RECHTSTATSACHE children; a different name ends the
                        // run.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                        {
                            RECHTSTATSACHE_Typ rECHTSTATSACHE_tmp =
                                new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            rECHTSTATSACHE_tmp.decode(reader,
                                                      xbContext,
                                                      false, false);
                            rECHTSTATSACHE.Add(rECHTSTATSACHE_tmp);
                            i_9 += 1;
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreElements)
                                break;
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    // Out-of-order content fails here: a FUN_FUNKTIONSDATEN after a RECHTSTATSACHE
                    // stops the loop and is reported as unexpected.
                    if (decodeAllContent && moreElements)
                        throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                               reader.LocalName);
                }
                else
                {
                    // No children at all means KEY occurred zero times.
                    throw new XBOccurrencesException(0);
                }
                return moreElements;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }
    
        /// <summary>
        /// Output order KEY, group, RECHTSTATSACHE items matches the order decodeContent reads.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (kEY == null)
                throw new XBException("field kEY not set");
            encoder.encodeStartElement("KEY",
                                       _FdbTypen.NS_URI,
                                       _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A group whose Choice is None writes nothing here, just like a null group.
            if (fUN_IW_Typ_2 != null)
                fUN_IW_Typ_2.encode(encoder, xbContext
                );
    
            if (rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Typ rECHTSTATSACHE_tmp in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE",
                                               _FdbTypen.NS_URI,
                                               _FdbTypen.NS_PREFIX);
                    rECHTSTATSACHE_tmp.encode(encoder, xbContext,
                                              null, false);
                    encoder.encodeEndElement();
                }
            }
        }
    
        /// <summary>
        /// The reader must stand on the FUN_IW_Typ start tag; attributes are read before content.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
    
            // Checked while the reader is still on the element node, before the attribute loop
            // moves it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    
            string attrValue;
            string attrNs;
            string attrName;
            string attrPrefix;
            for (bool b = reader.MoveToFirstAttribute(); b;
                 b = reader.MoveToNextAttribute())
            {
                attrValue = reader.Value;
                attrNs = reader.NamespaceURI;
                attrName = reader.LocalName;
                attrPrefix = reader.Prefix;
                // Instance-namespace attributes and namespace declarations are passed over; nil
                // arrives through isNilled.
                if(!"http://www.w3.org/2001/XMLSchema-instance".Equals(attrNs) &&
                    !"http://www.w3.org/2000/xmlns/".Equals(attrNs))
                {
                    decodeAttr(attrName, attrNs, attrPrefix, attrValue, null, xbContext);
                }
            }
    
            validateAttrs(null);

            // A nilled element is only asserted empty, so none of the sequence rules apply.
            if (isNilled)
            {
                /*
                 * In case element is nilled no content is decoded.
                 */
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
                decodeContent(reader, xbContext, true);

        }
    
        /// <summary>
        /// The caller opens and closes the element's tag; this writes the optional xsi:type,
        /// attributes, and either nil or content.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
    
            // xsi:type is written only for a non-null declared type other than FUN_IW_Typ.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
    
            encodeAttrs(encoder, xbContext);
            // ignoreContent emits xsi:nil="true" instead of content and skips the KEY check.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil",
                                   "http://www.w3.org/2001/XMLSchema-instance",
                                   "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
    
    // CHECKSTYLE ON: NamingCheck
}
