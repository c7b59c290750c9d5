/*
 * Maps one XML complex type to an object and back. decode reads a KEY element, then a
 * FUN_FUNKTIONSDATEN element, then zero or more RECHTSTATSACHE elements from an XmlTextReader, in
 * that strict order, and encode writes them back in the same order. decode records namespaces,
 * checks whether the element is empty, walks the attributes and then hands over to decodeContent,
 * which fills the fields and lets each child type decode itself. The getters for the two single
 * children throw XBException while their field is null, so callers test isSet first; the list
 * accessors instead create an empty list on demand.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    using System.Xml;

    public class FUN_GV_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
    {


        /// <summary>
        /// Set by decode through checkEmptyElement before any content is read; decodeContent uses
        /// it to skip child parsing, so an empty element goes straight to the occurrence error for
        /// the required KEY.
        /// </summary>
        protected bool elementEmpty;


        /// <summary>
        /// Required single child; null means not yet set or decoded, and both the getter and
        /// encodeContent throw in that state.
        /// </summary>
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_GV_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Repeating child; null and an empty list differ only for isSetRECHTSTATSACHE, because
        /// encodeContent writes nothing for either.
        /// </summary>
        protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;



        /// <summary>
        /// Schema type name; encode compares it with the declared element type to decide whether an
        /// xsi:type attribute must be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GV_Gruendung_Typ");


        /// <summary>
        /// Expected child element names in schema order; decodeContent matches them by index 0, 1
        /// and 2, so reordering this array changes which field each element is decoded into.
        /// </summary>
        protected static object[] particleInfo = new object[]
        {
            new com.objsys.xbinder.runtime.XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
            new com.objsys.xbinder.runtime.XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
            new com.objsys.xbinder.runtime.XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
        };



        public KEY_FUN_Gruendung_Typ getKEY()
        {
            if (kEY == null)
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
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
        /// Shares the field and the not-set check with getKEY and setKEY; assigning null puts the
        /// field back into the unset state.
        /// </summary>
        public KEY_FUN_Gruendung_Typ KEY { get { if (kEY == null) throw new
                    com.objsys.xbinder.runtime.XBException("field kEY not set"); return kEY; } set { kEY = value; } }


        public FU_DKZ10_GV_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null)
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GV_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_GV_Typ FUN_FUNKTIONSDATEN { get { if (fUN_FUNKTIONSDATEN == null) throw new
                    com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set"); return fUN_FUNKTIONSDATEN; } set
                { fUN_FUNKTIONSDATEN = value; } }


        /// <summary>
        /// Creates and stores an empty list the first time it is called, so afterwards
        /// isSetRECHTSTATSACHE returns true even if nothing was added; items added to the returned
        /// list are encoded.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }

        /// <summary>
        /// After clearing, the next getRECHTSTATSACHE or property read creates a fresh empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Read-only property with the same lazy creation as getRECHTSTATSACHE; callers fill the
        /// list through Add instead of assigning a new one.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE { get {
                    if (rECHTSTATSACHE == null) rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                    return rECHTSTATSACHE;
                } }




        /// <summary>
        /// The type declares no attributes, so these hooks do nothing; decodeAttr reports every
        /// attribute as not handled, and decode ignores that result.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
            bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the children in schema order and returns whether the reader still stands on a
        /// further element. Each step matches the current element against particleInfo, lets the
        /// child decode itself, advances with moveToContentElement and reloads name and ns only
        /// when another element follows. A missing required child raises XBOccurrencesException
        /// naming its field; a different element in its place raises XBUnexpectedElementException.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
            com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreContentToDecode;
                if (elementEmpty)
                    moreContentToDecode = false;
                else
                    moreContentToDecode = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                if (moreContentToDecode)
                {
                    string name = null;
                    string ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    if (moreContentToDecode && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name))
                    {
                        kEY = new KEY_FUN_Gruendung_Typ();

                        // Schema location attributes on the child are consumed into the shared
                        // context before the child decodes itself.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // When no element follows, name and ns keep their old values, but
                        // moreContentToDecode is false and guards every later match.
                        moreContentToDecode = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContentToDecode)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContentToDecode)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                    }

                    // FUN_FUNKTIONSDATEN is also required and must directly follow KEY; if KEY was
                    // the last element, the else branch reports a missing fUN_FUNKTIONSDATEN.
                    if (moreContentToDecode && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, name))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_GV_Typ();

                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        moreContentToDecode = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContentToDecode)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContentToDecode)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }

                    int count1 = 0;
                    // Each decode replaces any earlier list, so after a successful decode
                    // isSetRECHTSTATSACHE is true even when no RECHTSTATSACHE element was present.
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                if (moreContentToDecode)
                    {
                    // Consumes consecutive RECHTSTATSACHE elements with no upper limit and stops
                    // at the first element with another name or at the end of content. Example:
                    // KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE, RECHTSTATSACHE gives a list of two
                    // and returns false.
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, name))
                    {
                        RECHTSTATSACHE_Gruendung_Typ tmpObject = new RECHTSTATSACHE_Gruendung_Typ();

                        xbContext.decodeSchemaLocationAttrs(reader);
                        tmpObject.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(tmpObject);
                        count1++;

                        moreContentToDecode = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContentToDecode)
                            break;
                        name = reader.LocalName;
                        ns = reader.NamespaceURI;
                        }
                    }

                    // Any element left after the list, such as a stray element following the last
                    // RECHTSTATSACHE, is rejected when the caller asks for all content to be
                    // decoded, as decode does.
                    if (decodeAllContent && moreContentToDecode)
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                // With decodeAllContent true this is false by now; a caller passing false can get
                // true and go on reading the remaining siblings itself.
                return moreContentToDecode;
            }
            catch (XmlException xmle)
            {
                // XmlException from the reader is wrapped in XBException, so callers handle one
                // exception family; other exceptions pass through unchanged.
                throw new com.objsys.xbinder.runtime.XBException(xmle.ToString(), xmle);
            }
        }

        /// <summary>
        /// Writes the children in the order decodeContent expects, each wrapped in its own start
        /// and end element in the _FdbTypen namespace while the child writes only its content.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext)
        {
            if (kEY == null)
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (fUN_FUNKTIONSDATEN == null)
                throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // A null list and an empty list both produce no RECHTSTATSACHE elements.
            if (rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Gruendung_Typ tmpObject in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    tmpObject.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Emptiness is checked while the reader is still on the start tag, before the attribute
        /// loop moves it onto attribute nodes.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
            com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled,
            bool hasDefault)
        {
            base.decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
                moreAttrs = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;

                // Namespace declarations and XML Schema instance attributes such as xsi:nil are
                // skipped; all others go to decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            validateAttrs(null);
            // A nilled element must have no content; assertEmptyElement checks this instead of
            // decoding children, so every field stays unset.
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
        /// Namespace declarations and xsi:type go out first, while the start tag is still open.
        /// xsi:type is written only when a declared type is given and differs from XSD_TYPE; a null
        /// elemDeclType writes none.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
            com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            if (elemDeclType != null)
            {
                if (!XSD_TYPE.equals(elemDeclType))
                    encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent only xsi:nil="true" is written, so the required fields need not
            // be set in that case.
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
