/*
 * Maps the FUN_BW_Gruendung_Typ XML complex type to an object and back. decode reads the element's
 * attributes and passes the reader to decodeContent. decodeContent expects a KEY child, then a
 * FUN_FUNKTIONSDATEN child, then any number of RECHTSTATSACHE children, in that order, and hands
 * each child to its own type's decode. encode writes an optional xsi:type and then either xsi:nil
 * or, through encodeContent, the same three children in the same order. The two required children
 * stay null until set or decoded, and the typed getters and encodeContent throw XBException while
 * they are null.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    using System;

    public class FUN_BW_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
    {

        /// <summary>
        /// Qualified schema type name; encode compares it with the declared element type to decide
        /// whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_BW_Gruendung_Typ");

        /// <summary>
        /// Set by decode before any content is read; when true, decodeContent looks for no children
        /// and fails with XBOccurrencesException, because KEY is required.
        /// </summary>
        protected bool elementEmpty = false;

        protected KEY_FUN_Gruendung_Typ kEY;

        protected FU_DKZ10_BW_Typ fUN_FUNKTIONSDATEN;

        /// <summary>
        /// Stays null until first read through the getter or property, or until decodeContent runs;
        /// encodeContent writes nothing for null, the same output as for an empty list.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE = null;

        /// <summary>
        /// Expected child names in schema order; decodeContent uses index 0, 1 and 2 to match KEY,
        /// FUN_FUNKTIONSDATEN and RECHTSTATSACHE, so reordering this array changes which element
        /// each step accepts.
        /// </summary>
        protected static Object[] particleInfo = new Object[]{
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
};

        public KEY_FUN_Gruendung_Typ getKEY()
        {
            // A required child has no default, so reading it before setKEY or decode throws
            // instead of returning null; call isSetKEY to test first.
            if (this.kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }

            return this.kEY;
        }

        public bool isSetKEY()
        {
            return this.kEY != null;
        }

        /// <summary>
        /// Null is accepted here, which returns the object to the unset state and makes a later
        /// encode throw.
        /// </summary>
        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            this.kEY = value;
        }

        public KEY_FUN_Gruendung_Typ KEY
        {
            get
            {
                if (this.kEY == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }

                return this.kEY;
            }

            set
            {
                this.kEY = value;
            }
        }

        public FU_DKZ10_BW_Typ getFUN_FUNKTIONSDATEN()
        {
            if (this.fUN_FUNKTIONSDATEN == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }

            return this.fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return this.fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_BW_Typ value)
        {
            this.fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_BW_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (this.fUN_FUNKTIONSDATEN == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
                }

                return this.fUN_FUNKTIONSDATEN;
            }

            set
            {
                this.fUN_FUNKTIONSDATEN = value;
            }
        }

        /// <summary>
        /// Creates an empty list on first call so callers can add entries directly; after that call
        /// isSetRECHTSTATSACHE returns true even if nothing is added.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (this.rECHTSTATSACHE == null)
            {
                this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
            }

            return this.rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE()
        {
            return this.rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Sets the list back to null; encodeContent then writes no RECHTSTATSACHE elements, the
        /// same output as for an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            this.rECHTSTATSACHE = null;
        }

        /// <summary>
        /// There is only a getter: entries are changed through the returned list, which is the
        /// object's own list.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get
            {
                if (this.rECHTSTATSACHE == null)
                {
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                }

                return this.rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// No attributes are declared for this type, so attribute validation, decoding and encoding
        /// do nothing; decodeAttr returning false means the attribute was not consumed.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        /// <summary>
        /// Returns whether the reader still stands on an element after the children; with
        /// decodeAllContent true, such a leftover element raises XBUnexpectedElementException.
        /// Example: KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE, RECHTSTATSACHE decodes into two list
        /// entries; KEY followed directly by RECHTSTATSACHE fails at the second step with
        /// XBUnexpectedElementException naming RECHTSTATSACHE.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool contentElement;
                if (elementEmpty)
                {
                    contentElement = false;
                }
                else
                {
                    // The result serves as the flag for whether a child element is available to
                    // match.
                    contentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (contentElement)
                {
                    string name = null;
                    string nsURI = null;
                    name = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    if (contentElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, name))
                    {
                        // A fresh child object is created on each decode, so values from an
                        // earlier decode on this instance are replaced, not merged.
                        this.kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kEY.decode(reader, xbContext, false, false);
                        // Moves past the decoded child and refreshes name and nsURI, so the next
                        // particle check sees the following element.
                        contentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (contentElement)
                        {
                            name = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (contentElement)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, name);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                        }
                    }

                    if (contentElement && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, name))
                    {
                        this.fUN_FUNKTIONSDATEN = new FU_DKZ10_BW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        contentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (contentElement)
                        {
                            name = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // If the children end right after KEY, the missing required
                        // FUN_FUNKTIONSDATEN is reported as an occurrence error rather than as an
                        // unexpected element.
                        if (contentElement)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, name);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }

                    int maxOccurs_rECHTSTATSACHE = 0;
                    // The list is replaced by a new empty one before the loop, so after a
                    // successful decode isSetRECHTSTATSACHE is true even when no RECHTSTATSACHE
                    // element was present.
                    this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (contentElement)
                    {
                        // Consumes consecutive RECHTSTATSACHE elements with no upper bound; the
                        // first element that does not match stops the loop and is left for the
                        // leftover check below.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], nsURI, name))
                        {
                            RECHTSTATSACHE_Gruendung_Typ tmpObj = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(tmpObj);
                            maxOccurs_rECHTSTATSACHE = maxOccurs_rECHTSTATSACHE + 1;
                            contentElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!contentElement)
                            {
                                break;
                            }

                            name = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }

                    if (decodeAllContent && contentElement)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element is empty or has no child element; since KEY is
                    // required, this is reported as zero occurrences.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                return contentElement;
            }
            catch (System.Xml.XmlException exc)
            {
                // XML parser errors are wrapped so that callers see only the XBException family.
                throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
            }
        }

        /// <summary>
        /// Children are written in schema order and each required one is checked just before its
        /// turn, so a missing FUN_FUNKTIONSDATEN throws after the KEY element has already gone to
        /// the encoder.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (this.kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }

            // Each child's encode writes only its content, so the start and end tags around it are
            // written here.
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (this.fUN_FUNKTIONSDATEN == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            }

            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (this.rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Gruendung_Typ tmpObj in this.rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    tmpObj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// hasDefault is not used. When the caller passes isNilled true, the element must be empty
        /// and no children are read, so the fields keep their earlier values.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool attrExists = reader.MoveToFirstAttribute();
            while (attrExists)
            {
                string text = reader.Value;
                string nsURI = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                System.String tmpStr = nsURI;
                // Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil,
                // and namespace declarations are not passed to decodeAttr.
                if ((tmpStr.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (tmpStr.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(name, nsURI, prefix, text, null, xbContext);
                }

                attrExists = reader.MoveToNextAttribute();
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

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from this type; a
            // null elemDeclType writes none.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                // With ignoreContent, the element gets xsi:nil="true" and no children, so the
                // required fields are not checked.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
} // END namespace
