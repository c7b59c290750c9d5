/*
 * Converts one complex schema type between XML and objects. The type holds a required KEY element,
 * an optional FUN_RK_Typ_2 group and any number of RECHTSTATSACHE elements, in that order. decode
 * first reads the namespaces and attributes, then hands the reader to decodeContent, which walks
 * the child elements and fills the three fields. encodeContent writes the fields back in the same
 * order. decode sets the elementEmpty flag and decodeContent reads it, so decodeContent gives a
 * correct result only after decode has run on the same element.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    using System;

    public class FUN_RK_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Set by decode when the element is written as a self-closing tag; decodeContent then
        /// reads no children and reports the missing KEY.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Required child. Null means not set, and then the getters and encodeContent throw.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KEY_FUN_Typ kEY;
        /// <summary>
        /// Optional group. Null means it was absent, and encodeContent writes nothing for it.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ_2 fUN_RK_Typ_2;
        /// <summary>
        /// A null list and an empty list both encode as no RECHTSTATSACHE elements. decodeContent
        /// replaces this field with a new list, so a list assigned earlier is dropped.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Schema type name that encode compares with the declared element type to decide whether
        /// to write xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_RK_Typ");
        /// <summary>
        /// decodeContent reads this array by position: entry 0 is matched for KEY and entry 1 for
        /// each RECHTSTATSACHE, so swapping the entries changes which element is accepted where.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
        };

        // Element KEY: com.objsys.xbinder.runtime.XBComplexType
        public KEY_FUN_Typ getKEY()
        {
            // Throws instead of returning null, so code reading data that may be absent should
            // call isSetKEY first.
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

        public void setKEY(KEY_FUN_Typ value)
        {
            // Passing null returns the field to the unset state, after which encodeContent throws.
            kEY = value;
        }

        /// <summary>
        /// Same checks as getKEY and setKEY: reading an unset value throws, and assigning null
        /// unsets it.
        /// </summary>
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
                this.kEY = value;
            }
        }


        // Element FUN_RK_Typ_2
        public FUN_RK_Typ_2 getFUN_RK_Typ_2()
        {
            // Throws when the optional group was not in the decoded input; test isSetFUN_RK_Typ_2
            // first.
            if (fUN_RK_Typ_2 == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_RK_Typ_2 not set");
            }
            return fUN_RK_Typ_2;
        }

        public bool isSetFUN_RK_Typ_2()
        {
            return fUN_RK_Typ_2 != null;
        }

        public void setFUN_RK_Typ_2(FUN_RK_Typ_2 value)
        {
            fUN_RK_Typ_2 = value;
        }

        public FUN_RK_Typ_2 FUN_RK_Typ_2
        {
            get
            {
                if (fUN_RK_Typ_2 == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_RK_Typ_2 not set");
                }
                return fUN_RK_Typ_2;
            }
            set
            {
                this.fUN_RK_Typ_2 = value;
            }
        }


        // Element RECHTSTATSACHE: com.objsys.xbinder.runtime.XBComplexType
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            // The list is created on first access, so just calling this getter makes
            // isSetRECHTSTATSACHE return true from then on.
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

        public void unsetRECHTSTATSACHE()
        {
            // After this call encodeContent writes no RECHTSTATSACHE elements, the same output as
            // an empty list.
            rECHTSTATSACHE = null;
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


        #region Attribute

        /// <summary>
        /// This type defines no attributes, so this method, decodeAttr and encodeAttrs do nothing.
        /// They are virtual, so a derived type can supply attribute handling.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string
            text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // False marks the attribute as not recognised; decode does not look at the result.
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        #endregion

        #region Element

        /// <summary>
        /// Returns whether the reader is still on an element after the last recognised child. When
        /// decodeAllContent is true that case throws instead, so a caller passing true only ever
        /// sees false.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            bool hasMore;
            try
            {
                // A self-closing tag has no children, so the reader is not moved.
                if (elementEmpty)
                {
                    hasMore = false;
                }
                else
                {
                    // False from moveToContentElement means no child element follows.
                    hasMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (hasMore)
                {
                    string curElemLocalName = null;
                    string curElemNs = null;
                    curElemLocalName = reader.LocalName;
                    curElemNs = reader.NamespaceURI;

                    // KEY must be the first child. Any other first element raises an
                    // unexpected-element exception.
                    if (hasMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], curElemNs, curElemLocalName))
                    {
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // Move past KEY and reload the current names, so the checks below test the
                        // next child.
                        hasMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMore)
                        {
                            curElemLocalName = reader.LocalName;
                            curElemNs = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (hasMore)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(curElemNs, curElemLocalName);
                        }
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                    }

                    //---------------------------
                    if (hasMore && Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ_2.acceptsElem(curElemNs, curElemLocalName))
                    {
                        // The group is optional: when acceptsElem rejects the current element,
                        // decoding goes on to the RECHTSTATSACHE loop with that same element.
                        fUN_RK_Typ_2 = new FUN_RK_Typ_2();
                        fUN_RK_Typ_2.decode(reader, xbContext);
                        // After the group, an end-of-content test decides whether more children
                        // follow; the reader is not advanced again here.
                        hasMore = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (hasMore)
                        {
                            curElemLocalName = reader.LocalName;
                            curElemNs = reader.NamespaceURI;
                        }
                    }

                    //---------------------------
                    int RECHTSTATSACHE_cnt = 0;
                    // Each decode starts from a new list, so decoding twice into one object does
                    // not keep the old entries.
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (hasMore)
                    {
                        // Loops while the current element is RECHTSTATSACHE; the third part of the
                        // for statement reloads the names after each move. Example: KEY followed
                        // by two RECHTSTATSACHE elements that the group does not accept, then the
                        // end of content, gives a list of two, and the break leaves hasMore false.
                        for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], curElemNs, curElemLocalName); curElemLocalName = reader.LocalName, curElemNs = reader.NamespaceURI)
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ tmpValue = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpValue.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(tmpValue);
                            RECHTSTATSACHE_cnt++;
                            hasMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // The break keeps the loop from reading names off a reader that has
                            // already reached the end of content.
                            if (!hasMore)
                            {
                                break;
                            }
                        }
                    }

                    // An unknown element, or one out of order such as a second KEY after
                    // RECHTSTATSACHE, leaves hasMore true and is rejected here.
                    if (decodeAllContent & hasMore)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached for a self-closing tag or an element with no child elements, where
                    // KEY occurs zero times.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return hasMore;
            }
            catch (System.Xml.XmlException e)
            {
                // XML parse errors are wrapped in the runtime exception type, with the original
                // kept as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            //-------------
            // Element KEY
            // 
            if (kEY == null)
            {
                // Encoding stops here, before any child element is written, when the required KEY
                // is missing.
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            // The KEY start and end tags are written here; KEY's own encode supplies only what
            // goes between them.
            encoder.encodeStartElement("KEY", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            //------------------
            // Element FUN_RK_Typ_2
            // 
            if (fUN_RK_Typ_2 != null)
            {
                // The group's encode is called directly, with no tags written around it here.
                fUN_RK_Typ_2.encode(encoder, xbContext);
            }

            //------------------
            // Element RECHTSTATSACHE
            // 
            if (rECHTSTATSACHE != null)
            {
                // Entries are written in list order, which after decoding is document order.
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ tmpValue in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
                    tmpValue.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        #endregion

        #region Serialisation

        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Namespace declarations are handled before the attributes are scanned.
            decodeNamespaces(reader);
            // Recorded while the reader is still on the start tag, before the attribute loop moves
            // it onto attribute nodes; decodeContent reads this flag.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            //-------------------
            // decode Attribute
            //
            for (bool hasMore = reader.MoveToFirstAttribute(); hasMore; hasMore = reader.MoveToNextAttribute())
            {
                string attrText = reader.Value;
                string attrNs = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;

                // Attributes in the XML Schema instance namespace (such as xsi:type and xsi:nil)
                // and namespace declarations are skipped; nil arrives through the isNilled
                // argument instead.
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrLocalName, attrNs, attrPrefix, attrText, null, xbContext);
                }
            }
            // Null presence flags are passed because this type has no attributes to track.
            validateAttrs(null);

            if (isNilled)
            {
                // A nilled element must have no content, and its fields stay as they were.
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true requires every child to be consumed, so trailing unknown elements
                // throw.
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // Example: when elemDeclType equals XSD_TYPE, no xsi:type is written; when it names
            // another type, xsi:type names this one so a reader can tell which type to build.
            if (elemDeclType != null)
            {
                if (!(XSD_TYPE.equals(elemDeclType)))
                    encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // On this path only xsi:nil="true" is added and no children follow, so a missing KEY
            // does not throw here.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }

        #endregion
    }
}
