/*
 * Binds the schema type FUN_PA_Typ to an object and converts it to and from XML. The type holds a
 * required KEY, an optional choice group kept in FUN_PA_Typ_2, and any number of RECHTSTATSACHE
 * elements, in that order. decode handles the element itself, namespaces, emptiness, attributes
 * and nil, and then passes the children to decodeContent. encode mirrors this, writing xsi:type or
 * xsi:nil when needed before encodeContent writes the children. The getters for KEY and the choice
 * group throw while unset, so isSet methods are the way to probe them.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FUN_PA_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Compared with the declared type in encode; a mismatch causes an xsi:type attribute
        /// naming this type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PA_Typ");
        /// <summary>
        /// Positional names used by decodeContent: index 0 is KEY and index 1 is RECHTSTATSACHE;
        /// the choice group's names live in FUN_PA_Typ_2.
        /// </summary>
        protected static object[] particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
        /// <summary>
        /// Written by decode and read by decodeContent, so the two must run in that order.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Typ kEY;
        /// <summary>
        /// Throws XBException for an unset KEY instead of returning null.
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
        /// Null is accepted and makes KEY unset again, which encodeContent rejects.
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
        /// Optional choice group; null means neither FUN_FUNKTIONSDATEN nor FUN_LOESCHUNG is
        /// present, and encodeContent then skips it.
        /// </summary>
        protected FUN_PA_Typ_2 fUN_PA_Typ_2;
        public FUN_PA_Typ_2 getFUN_PA_Typ_2()
        {
            if (fUN_PA_Typ_2 == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_PA_Typ_2 not set");
            }
            return fUN_PA_Typ_2;
        }
        public bool isSetFUN_PA_Typ_2()
        {
            return fUN_PA_Typ_2 != null;
        }
        /// <summary>
        /// Any FUN_PA_Typ_2 is accepted, including one whose tag is None, which encodes to nothing.
        /// </summary>
        public void setFUN_PA_Typ_2(FUN_PA_Typ_2 value)
        {
            fUN_PA_Typ_2 = value;
        }
        public FUN_PA_Typ_2 FUN_PA_Typ_2
        {
            get
            {
                if (fUN_PA_Typ_2 == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_PA_Typ_2 not set");
                }
                return fUN_PA_Typ_2;
            }
            set
            {
                fUN_PA_Typ_2 = value;
            }
        }
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Lazily creates an empty list, so calling it makes isSetRECHTSTATSACHE true even with no
        /// entries.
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
        /// Setting the list to null writes no RECHTSTATSACHE elements, the same as an empty list.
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
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {

        }
        /// <summary>
        /// No attributes are declared for this type, so every attribute is reported as unhandled
        /// and then ignored by decode.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {


            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {

        }
        /// <summary>
        /// Walks the children in schema order and returns whether an unconsumed element remains.
        /// Example: children KEY, FUN_LOESCHUNG, RECHTSTATSACHE give kEY set, a choice group tagged
        /// fUN_LOESCHUNG, one list entry and false. Children KEY, FUN_FUNKTIONSDATEN, FUN_LOESCHUNG
        /// leave FUN_LOESCHUNG after the group; it is not RECHTSTATSACHE, so with decodeAllContent
        /// true it throws XBUnexpectedElementException.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool hasNextElement;
                // For a self-closing tag there is nothing to move into, so the missing KEY is
                // reported below.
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
                    // Only KEY may come first; any other name throws XBUnexpectedElementException.
                    if (hasNextElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_PA_Typ.particleInfo[0], elemNs, elemLocalName))
                    {
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // False here means the parent ends after KEY, so the group stays null and
                        // the list ends up empty.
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
                    // acceptsElem is true for FUN_FUNKTIONSDATEN or FUN_LOESCHUNG; anything else
                    // skips the optional group.
                    if (hasNextElement && FUN_PA_Typ_2.acceptsElem(elemNs, elemLocalName))
                    {
                        fUN_PA_Typ_2 = new FUN_PA_Typ_2();
                        fUN_PA_Typ_2.decode(reader, xbContext);
                        // FUN_PA_Typ_2.decode already moves to the next content element, so only
                        // the closing-tag test is needed here.
                        hasNextElement = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (hasNextElement)
                        {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    int RECHTSTATSACHECount = 0;
                    // A new list on every decode discards entries from earlier use of this object.
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (hasNextElement)
                    {
                        // Reads entries until a name other than RECHTSTATSACHE appears, which is
                        // left in elemLocalName for the check below.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_PA_Typ.particleInfo[1], elemNs, elemLocalName))
                        {
                            RECHTSTATSACHE_Typ tmp_RECHTSTATSACHE_Typ = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmp_RECHTSTATSACHE_Typ.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(tmp_RECHTSTATSACHE_Typ);
                            RECHTSTATSACHECount++;
                            // Stops when the parent ends, before the old name could match again.
                            hasNextElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!hasNextElement)
                            {
                                break;
                            }
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    // With decodeAllContent false, a trailing element is returned to the caller
                    // instead of thrown.
                    if (decodeAllContent && hasNextElement)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Any element without child elements lands here because KEY is required.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return hasNextElement;
            }
            catch (System.Xml.XmlException e)
            {
                // Reader XML errors are rethrown as XBException with the original as inner
                // exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // KEY is required, so encoding fails before writing any child when it is missing.
            if (kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // The group writes its own element name, FUN_FUNKTIONSDATEN or FUN_LOESCHUNG, or
            // nothing when its tag is None.
            if (fUN_PA_Typ_2 != null) {
                fUN_PA_Typ_2.encode(encoder, xbContext);
            }
            if (rECHTSTATSACHE != null) {
                // Each entry gets its own RECHTSTATSACHE wrapper, written in list order.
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
            // Checked on the start tag before attribute navigation moves the reader.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool hasNextAttr = reader.MoveToFirstAttribute(); (hasNextAttr); hasNextAttr = reader.MoveToNextAttribute())
            {
                string attrValue = reader.Value;
                string attrNameSpaceURI = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped; the rest
                // go to decodeAttr.
                if (attrNameSpaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNameSpaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrLocalName, attrNameSpaceURI, attrPrefix, attrValue, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element is only checked for emptiness; no children are decoded and fields
            // are left as they were.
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
            // No xsi:type is written when elemDeclType is null or equals FUN_PA_Typ.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // xsi:nil="true" replaces the children, so encodeContent and its KEY check are
            // skipped.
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
