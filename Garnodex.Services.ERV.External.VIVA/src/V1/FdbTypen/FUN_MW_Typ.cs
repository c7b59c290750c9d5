/*
 * Binds the schema type FUN_MW_Typ to an object and converts it to and from XML. The type holds a
 * required KEY element, an optional choice group kept in FUN_MW_Typ_2, and a list of
 * RECHTSTATSACHE elements, in that fixed order. Reading starts at decode, which records whether
 * the element is empty, skips its attributes and passes child parsing to decodeContent. Writing
 * starts at encode, which adds xsi:type or xsi:nil as needed and then calls encodeContent. Both
 * directions share the three fields, and the getters for KEY and the choice group throw
 * XBException while those are unset.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FUN_MW_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Qualified name of this schema type; encode compares it with the declared element type to
        /// decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_MW_Typ");
        /// <summary>
        /// Child element names by position: index 0 is KEY and index 1 is RECHTSTATSACHE. The
        /// choice group's own names are checked by FUN_MW_Typ_2.acceptsElem instead.
        /// </summary>
        protected static object[] particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
        /// <summary>
        /// Set by decode before decodeContent runs; true means a self-closing tag, so decodeContent
        /// must not try to move into children.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Typ kEY;
        /// <summary>
        /// Throws rather than returning null, so a freshly constructed object fails here until KEY
        /// is set or decoded; test with isSetKEY first.
        /// </summary>
        public KEY_FUN_Typ getKEY()
        {
            if (kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return kEY;
        }
        public bool isSetKEY()
        {
            return kEY != null;
        }
        /// <summary>
        /// Passing null returns KEY to the unset state, after which encodeContent throws because
        /// KEY is required.
        /// </summary>
        public void setKEY(KEY_FUN_Typ value)
        {
            kEY = value;
        }
        public KEY_FUN_Typ KEY
        {
            get
            {
                if (kEY == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }
                return kEY;
            }
            set
            {
                kEY = value;
            }
        }
        /// <summary>
        /// Optional choice group written between KEY and the RECHTSTATSACHE list; null means no
        /// such element is read or written.
        /// </summary>
        protected FUN_MW_Typ_2 fUN_MW_Typ_2;
        public FUN_MW_Typ_2 getFUN_MW_Typ_2()
        {
            if (fUN_MW_Typ_2 == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_MW_Typ_2 not set");
            }
            return fUN_MW_Typ_2;
        }
        public bool isSetFUN_MW_Typ_2()
        {
            return fUN_MW_Typ_2 != null;
        }
        public void setFUN_MW_Typ_2(FUN_MW_Typ_2 value)
        {
            fUN_MW_Typ_2 = value;
        }
        public FUN_MW_Typ_2 FUN_MW_Typ_2
        {
            get
            {
                if (fUN_MW_Typ_2 == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_MW_Typ_2 not set");
                }
                return fUN_MW_Typ_2;
            }
            set
            {
                fUN_MW_Typ_2 = value;
            }
        }
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Creates an empty list on first call, so isSetRECHTSTATSACHE reports true afterwards even
        /// with no entries; callers add entries to the returned list.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }
        /// <summary>
        /// Back to null; encodeContent then writes no RECHTSTATSACHE element, the same output an
        /// empty list gives.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = default(System.Collections.Generic.IList<RECHTSTATSACHE_Typ>);
        }
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }
        /// <summary>
        /// This type declares no XML attributes, so the attribute hooks do nothing.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {

        }
        /// <summary>
        /// Returns false for every attribute; decode ignores the result, so extra attributes are
        /// dropped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {


            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {

        }
        /// <summary>
        /// Reads children in schema order and keeps elemLocalName and elemNs in step with the
        /// reader after each step; returns whether an element is left over. Example: children KEY,
        /// RECHTSTATSACHE, RECHTSTATSACHE give kEY set, no choice group, two list entries and
        /// false; children KEY, RECHTSTATSACHE, KEY stop the loop at the second KEY and, with
        /// decodeAllContent true, throw XBUnexpectedElementException.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool hasNextElement;
                // A self-closing element has no children, so the else branch below raises
                // XBOccurrencesException for the missing KEY.
                if (elementEmpty)
                {
                    hasNextElement = false;
                }
                else
                {
                    hasNextElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasNextElement)
                {
                    string elemLocalName = null;
                    string elemNs = null;
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    // KEY must be the first child; any other element name here throws
                    // XBUnexpectedElementException.
                    if (hasNextElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_MW_Typ.particleInfo[0], elemNs, elemLocalName))
                    {
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // A false result means the parent closed right after KEY, leaving the
                        // choice group unset and the list empty.
                        hasNextElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasNextElement)
                        {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (hasNextElement)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elemNs, elemLocalName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                    }
                    // The group is optional, so a non-matching name falls through unchanged to the
                    // list loop.
                    if (hasNextElement && FUN_MW_Typ_2.acceptsElem(elemNs, elemLocalName))
                    {
                        fUN_MW_Typ_2 = new FUN_MW_Typ_2();
                        fUN_MW_Typ_2.decode(reader, xbContext);
                        // No further move is made: the next name is read from wherever the choice
                        // decoder left the reader, and isEndContent tells whether that is the
                        // parent's closing tag.
                        hasNextElement = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (hasNextElement)
                        {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    int RECHTSTATSACHECount = 0;
                    // The list is replaced on every decode, dropping entries from earlier use of
                    // this object.
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (hasNextElement)
                    {
                        // Consumes consecutive RECHTSTATSACHE elements; the first other name ends
                        // the loop and is left for the check below.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_MW_Typ.particleInfo[1], elemNs, elemLocalName))
                        {
                            RECHTSTATSACHE_Typ tmp_RECHTSTATSACHE_Typ = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmp_RECHTSTATSACHE_Typ.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(tmp_RECHTSTATSACHE_Typ);
                            RECHTSTATSACHECount++;
                            // Breaking when the parent ends keeps the stale name of the entry just
                            // read from being matched again.
                            hasNextElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!hasNextElement)
                            {
                                break;
                            }
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    // A leftover child is an error only when the whole element is decoded;
                    // otherwise it is reported through the return value.
                    if (decodeAllContent && hasNextElement)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element has no child element at all, which fails because
                    // KEY is mandatory.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return hasNextElement;
            }
            catch (System.Xml.XmlException e)
            {
                // XML syntax errors from the reader surface as XBException, with the original kept
                // as inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes children in the order decodeContent expects, each under the _FdbTypen namespace
        /// and prefix.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Checked before anything is written, so a missing KEY produces no partial output from
            // this method.
            if (kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUN_MW_Typ_2 != null) {
                fUN_MW_Typ_2.encode(encoder, xbContext);
            }
            // Entries are written in list order, each wrapped in its own RECHTSTATSACHE element.
            if (rECHTSTATSACHE != null) {
                for (int rECHTSTATSACHECount = 0; rECHTSTATSACHECount < rECHTSTATSACHE.Count; rECHTSTATSACHECount++)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    RECHTSTATSACHE[rECHTSTATSACHECount].encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Must run while the reader is still on the start tag, before the attribute loop moves
            // it onto attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool hasNextAttr = reader.MoveToFirstAttribute(); (hasNextAttr); hasNextAttr = reader.MoveToNextAttribute())
            {
                string attrValue = reader.Value;
                string attrNameSpaceURI = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped; only
                // others reach decodeAttr.
                if (attrNameSpaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNameSpaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrLocalName, attrNameSpaceURI, attrPrefix, attrValue, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty; assertEmptyElement checks that instead of decoding
            // children, so the fields keep their previous values.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // Example: a null elemDeclType writes no xsi:type; a declared type other than
            // FUN_MW_Typ writes xsi:type naming FUN_MW_Typ.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the element gets xsi:nil="true" and no children, so KEY is not
            // required in that case.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
