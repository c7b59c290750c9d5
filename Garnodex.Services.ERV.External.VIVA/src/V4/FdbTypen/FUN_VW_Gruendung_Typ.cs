/*
 * Maps one XML complex type, named by XSD_TYPE, to an object with a required KEY child, a required
 * FUN_FUNKTIONSDATEN child and zero or more RECHTSTATSACHE children, and converts it in both
 * directions with the xbinder runtime. Reading starts at decode: it records whether the element is
 * empty, skips schema-instance and namespace attributes, and then has decodeContent walk the
 * children in schema order, passing each one to the decode method of its own type. Writing starts
 * at encode, which may add xsi:type or xsi:nil before encodeContent emits the children in the same
 * order. The elementEmpty flag is shared state between the two reading steps: decode sets it and
 * decodeContent reads it, so decodeContent relies on decode having run first.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    using System.Xml;

    public class FUN_VW_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Qualified schema name of this type; encode compares it with the declared element type to
        /// decide whether an xsi:type attribute has to be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_VW_Gruendung_Typ");
        /// <summary>
        /// Set by decode from the current start tag; when true, decodeContent does not move the
        /// reader and treats the element as having no children, which ends in an
        /// XBOccurrencesException because KEY is required.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_VW_Typ fUN_FUNKTIONSDATEN;
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Expected child names in sequence order (0 KEY, 1 FUN_FUNKTIONSDATEN, 2 RECHTSTATSACHE);
        /// decodeContent tests each child against the entry for its position, so this order must
        /// follow the schema sequence.
        /// </summary>
        protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")};
        /// <summary>
        /// Throws XBException instead of returning null, so callers that may meet an unset KEY
        /// should ask isSetKEY first.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY()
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
        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            kEY = value;
        }
        /// <summary>
        /// Property form of getKEY and setKEY with the same throw-on-unset rule; assigning null
        /// makes isSetKEY false again and makes encodeContent throw.
        /// </summary>
        public KEY_FUN_Gruendung_Typ KEY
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
        /// Same contract as getKEY: unset means null, and reading it then throws XBException.
        /// </summary>
        public FU_DKZ10_VW_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return fUN_FUNKTIONSDATEN != null;
        }
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_VW_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }
        public FU_DKZ10_VW_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (fUN_FUNKTIONSDATEN == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set
            {
                fUN_FUNKTIONSDATEN = value;
            }
        }
        /// <summary>
        /// Never returns null: an unset list is replaced by a new empty list, so
        /// isSetRECHTSTATSACHE reports true after this call even if nothing was added.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }
        /// <summary>
        /// After this, encodeContent writes no RECHTSTATSACHE element, which is the same output as
        /// an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }
        /// <summary>
        /// Read-only property; callers change the content by adding to or removing from the
        /// returned list, which is the stored list itself.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }
        /// <summary>
        /// No attributes are declared for this type, so there is nothing to check; decode calls
        /// this with null flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        /// <summary>
        /// Returning false for every attribute means any attribute that decode passes on is
        /// ignored.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        /// <summary>
        /// Reads the children of the current element in sequence and returns whether the reader
        /// still stands on a further element afterwards; with decodeAllContent true, as decode
        /// passes it, a leftover element raises XBUnexpectedElementException instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreElements;
                if (elementEmpty)
                {
                    moreElements = false;
                }
                else
                {
                    // moreElements tracks whether the reader is on a further child element;
                    // localName and namespaceURI are refreshed after each move so the next match
                    // test sees the current child.
                    moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreElements)
                {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // KEY must come first: a different first child gives
                    // XBUnexpectedElementException naming that child.
                    if (moreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                        kEY = new KEY_FUN_Gruendung_Typ();
                        // Schema-location attributes are read while the reader is still on the
                        // child's start tag, before the child's own decode consumes it.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreElements)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                        }
                    }
                    // FUN_FUNKTIONSDATEN is required right after KEY; reaching the end of content
                    // instead gives XBOccurrencesException for it.
                    if (moreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_VW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreElements)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }
                    int count_rECHTSTATSACHE = 0;
                    // A fresh list replaces any earlier contents, so decoding into a reused object
                    // does not append to old entries.
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (moreElements)
                    {
                        // Collects consecutive RECHTSTATSACHE children; for example three of them
                        // followed by the closing tag leave three entries and moreElements false.
                        // The loop stops at the first child with another name, leaving
                        // moreElements true.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], namespaceURI, localName))
                        {
                            RECHTSTATSACHE_Gruendung_Typ temprECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            temprECHTSTATSACHE.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(temprECHTSTATSACHE);
                            count_rECHTSTATSACHE++;
                            moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moreElements)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Any child left after the RECHTSTATSACHE run, such as a second KEY, is
                    // rejected here when the whole content must be consumed.
                    if (decodeAllContent && moreElements)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached for an empty element or one without child elements, since KEY is
                    // required.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return moreElements;
            }
            catch (XmlException e)
            {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes the children in the order decodeContent expects; each required field is checked
        /// just before its element starts, so a missing FUN_FUNKTIONSDATEN throws after KEY has
        /// already been written to the encoder.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUN_FUNKTIONSDATEN == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null list and an empty list both produce no RECHTSTATSACHE element; each entry
            // gets its own wrapper element.
            if (rECHTSTATSACHE != null)
            {
                foreach(RECHTSTATSACHE_Gruendung_Typ elem in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    elem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Entry point for reading, called with the reader on this element's start tag; isNilled
        /// true skips content decoding and only asserts that the element is empty, leaving KEY and
        /// FUN_FUNKTIONSDATEN unset.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAtts = reader.MoveToFirstAttribute(); moreAtts; moreAtts = reader.MoveToNextAttribute())
            {
                string attrValue = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // Attributes in the schema-instance and namespace-declaration namespaces are
                // skipped, so xsi:nil, xsi:type and xmlns declarations never reach decodeAttr.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrLocalName, attrNS, attrPrefix, attrValue, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// Writes attributes and content for an element whose start tag the caller has already
        /// opened, as encodeContent does for each child; xsi:type is added when elemDeclType is
        /// given and differs from XSD_TYPE, and ignoreContent true writes xsi:nil="true" and no
        /// children.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
        public FUN_VW_Gruendung_Typ()
        {
        }
    }
}
