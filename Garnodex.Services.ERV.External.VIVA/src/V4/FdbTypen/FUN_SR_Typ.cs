/*
 * Converts a complex schema type between XML and objects. The type holds a required KEY element,
 * an optional FUN_SR_Typ_2 choice and zero or more RECHTSTATSACHE elements, in that order. decode
 * handles namespaces and attributes and records whether the tag is empty, then calls
 * decodeContent. decodeContent reads the children in sequence, using FUN_SR_Typ_2.acceptsElem to
 * decide whether the choice is present. encodeContent writes the three parts back in the same
 * order, throwing when KEY is missing.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    using System;

    public class FUN_SR_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Filled by decode and read by decodeContent, so decodeContent depends on decode running
        /// first.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Required. A null value makes the getters and encodeContent throw.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KEY_FUN_Typ kEY;
        /// <summary>
        /// Holds which alternative of the choice was read, if any. Null means the choice was
        /// absent.
        /// </summary>
        protected FUN_SR_Typ_2 fUN_SR_Typ_2;
        /// <summary>
        /// Encoding treats a null list the same as an empty one: no elements are written.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Compared in encode with the declared type; a mismatch causes xsi:type to be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_SR_Typ");
        /// <summary>
        /// decodeContent uses entry 0 for the KEY check and entry 1 for the RECHTSTATSACHE loop, so
        /// the order of the entries matters.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
        };

        // Element KEY: com.objsys.xbinder.runtime.XBComplexType
        public KEY_FUN_Typ getKEY()
        {
            // Reading an unset KEY throws rather than returning null; isSetKEY is the way to test
            // for it.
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
            // A null argument unsets KEY, and encoding then fails.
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
                this.kEY = value;
            }
        }


        // Element FUN_SR_Typ_2
        public FUN_SR_Typ_2 getFUN_SR_Typ_2()
        {
            // The choice is optional in the input, so this getter throws on any object decoded
            // without it.
            if (fUN_SR_Typ_2 == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_SR_Typ_2 not set");
            }
            return fUN_SR_Typ_2;
        }

        public bool isSetFUN_SR_Typ_2()
        {
            return fUN_SR_Typ_2 != null;
        }

        /// <summary>
        /// The choice object keeps its own record of which alternative was chosen; this setter only
        /// stores the reference.
        /// </summary>
        public void setFUN_SR_Typ_2(FUN_SR_Typ_2 value)
        {
            fUN_SR_Typ_2 = value;
        }

        public FUN_SR_Typ_2 FUN_SR_Typ_2
        {
            get
            {
                if (fUN_SR_Typ_2 == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_SR_Typ_2 not set");
                }
                return fUN_SR_Typ_2;
            }
            set
            {
                this.fUN_SR_Typ_2 = value;
            }
        }


        // Element RECHTSTATSACHE: com.objsys.xbinder.runtime.XBComplexType
        public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            // Creating the list on first access means this getter alone makes isSetRECHTSTATSACHE
            // report true.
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
        /// Resetting to null leaves no RECHTSTATSACHE elements to encode.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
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
        /// No attributes exist for this type, so the three attribute hooks are empty virtual
        /// methods.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string
            text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Reports the attribute as unknown; decode discards the result.
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        #endregion

        #region Element

        /// <summary>
        /// Returns true only when decodeAllContent is false and an element remains after the
        /// RECHTSTATSACHE run; with true, a remaining element throws.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            bool hasMore;
            try
            {
                // With a self-closing tag there is nothing to move to, and the required KEY is
                // then reported as missing below.
                if (elementEmpty)
                {
                    hasMore = false;
                }
                else
                {
                    // Moves to the first child element, if there is one.
                    hasMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (hasMore)
                {
                    string curElemLocalName = null;
                    string curElemNs = null;
                    curElemLocalName = reader.LocalName;
                    curElemNs = reader.NamespaceURI;

                    // Only KEY is allowed first; any other leading element is rejected as
                    // unexpected.
                    if (hasMore && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], curElemNs, curElemLocalName))
                    {
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // Advance past KEY and take the next element's names for the choice check.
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
                    if (hasMore && Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ_2.acceptsElem(curElemNs, curElemLocalName))
                    {
                        // acceptsElem has matched either FUN_FUNKTIONSDATEN or FUN_LOESCHUNG, so
                        // the choice decode finds one of its two alternatives.
                        fUN_SR_Typ_2 = new FUN_SR_Typ_2();
                        // FUN_SR_Typ_2.decode reads one alternative and ends by moving to the next
                        // content element.
                        fUN_SR_Typ_2.decode(reader, xbContext);
                        // Because the choice's decode has already advanced the reader, only an
                        // end-of-content test is needed here.
                        hasMore = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (hasMore)
                        {
                            curElemLocalName = reader.LocalName;
                            curElemNs = reader.NamespaceURI;
                        }
                    }

                    //---------------------------
                    int RECHTSTATSACHE_cnt = 0;
                    // A new list on each decode keeps entries from an earlier decode out of the
                    // result.
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
                    if (hasMore)
                    {
                        // Collects consecutive RECHTSTATSACHE elements. Example: after KEY and
                        // FUN_LOESCHUNG, three RECHTSTATSACHE elements and then the closing tag
                        // give a list of three, with hasMore false.
                        for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], curElemNs, curElemLocalName); curElemLocalName = reader.LocalName, curElemNs = reader.NamespaceURI)
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ tmpValue = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpValue.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(tmpValue);
                            RECHTSTATSACHE_cnt++;
                            hasMore = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // Stops as soon as the children run out, so the names are not reloaded
                            // from the end of content.
                            if (!hasMore)
                            {
                                break;
                            }
                        }
                    }

                    // Rejects any element left over, such as a second FUN_FUNKTIONSDATEN placed
                    // after RECHTSTATSACHE.
                    if (decodeAllContent & hasMore)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // The element had no children, so the required KEY is counted as occurring
                    // zero times.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return hasMore;
            }
            catch (System.Xml.XmlException e)
            {
                // XML parse errors are passed on as the runtime exception, keeping the original as
                // the inner exception.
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
                // Checked before any child element is written.
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            // The KEY tags come from here; the nested encode writes only KEY's content.
            encoder.encodeStartElement("KEY", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            //------------------
            // Element FUN_SR_Typ_2
            // 
            if (fUN_SR_Typ_2 != null)
            {
                // The choice's encode writes its own element tags, and writes nothing when no
                // alternative is selected.
                fUN_SR_Typ_2.encode(encoder, xbContext);
            }

            //------------------
            // Element RECHTSTATSACHE
            // 
            if (rECHTSTATSACHE != null)
            {
                // Each entry is wrapped in its own RECHTSTATSACHE tags, in list order.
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
            // Namespace declarations are handled before the attribute scan.
            decodeNamespaces(reader);
            // Taken while still on the start tag, before the attribute loop moves off it.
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

                // Schema-instance attributes and namespace declarations are skipped; nil arrives
                // through the isNilled parameter.
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrLocalName, attrNs, attrPrefix, attrText, null, xbContext);
                }
            }
            // Null flags are passed because there are no attributes to validate.
            validateAttrs(null);

            if (isNilled)
            {
                // A nilled element must be empty, and no fields are filled.
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true makes any trailing unrecognised child an error.
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // A null declared type skips the xsi:type check; a declared type different from
            // XSD_TYPE gets xsi:type written.
            if (elemDeclType != null)
            {
                if (!(XSD_TYPE.equals(elemDeclType)))
                    encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // A nil encoding writes only the xsi:nil attribute and skips the KEY check in
            // encodeContent.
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
