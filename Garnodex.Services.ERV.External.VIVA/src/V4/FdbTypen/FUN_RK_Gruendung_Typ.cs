/*
 * Maps one XML element to objects and back; the element has a required KEY child, then a required
 * FUN_FUNKTIONSDATEN child, then any number of RECHTSTATSACHE children, in that order. decode
 * reads namespaces, notes whether the element is empty and passes attributes to decodeAttr. It
 * then calls decodeContent, which matches the children by position against particleInfo and hands
 * each one to the child type's own decode. encode writes namespaces, an optional xsi:type and the
 * attributes, then either xsi:nil or encodeContent, which writes the children in the same order.
 * The typed getters and encodeContent throw XBException when a required field is null.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FUN_RK_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Set by decode before the content is parsed. When true, decodeContent reads no children
        /// and reports the required KEY as missing.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_RK_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Null means unset. decodeContent replaces it with a new list on every decode, and both
        /// getters create an empty list on first access, so reading it makes isSetRECHTSTATSACHE
        /// return true.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Throws instead of returning null, so call isSetKEY first when KEY may be missing, for
        /// example on an object built by hand.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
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
        /// The setter accepts null, which only fails later when getKEY or encodeContent runs.
        /// </summary>
        public KEY_FUN_Gruendung_Typ KEY {
            get
            {
                if (kEY == null)
                {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
            set
            {
                kEY = value;
            }
        }
        public FU_DKZ10_RK_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return fUN_FUNKTIONSDATEN != null;
        }
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_RK_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }
        public FU_DKZ10_RK_Typ FUN_FUNKTIONSDATEN {
            get
            {
                if (fUN_FUNKTIONSDATEN == null)
                {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
            set
            {
                fUN_FUNKTIONSDATEN = value;
            }
        }
        /// <summary>
        /// Unlike KEY, a missing list is not an error: an empty list is created and stored, so
        /// items added to the returned list are kept and encoded.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }
        /// <summary>
        /// After this call encodeContent writes no RECHTSTATSACHE elements, which is the same
        /// output as an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        /// <summary>
        /// Returning false and doing nothing means every attribute that reaches this method is
        /// ignored without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        /// <summary>
        /// Returns whether the reader stands on a further element after the children. With
        /// decodeAllContent true, any such element throws, so a normal return is then false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool more;
                // An empty element has no children, so this leads to XBOccurrencesException(0)
                // below, because KEY is required.
                if (elementEmpty == true)
                {
                    more = false;
                }
                else
                {
                    more = XMLStreamHelper.moveToContentElement(reader);
                }
                if (more == true)
                {
                    string localName = default(string);
                    string ns = default(string);
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // particleInfo[0] holds the KEY name. Any other first child, such as
                    // FUN_FUNKTIONSDATEN with KEY left out, throws XBUnexpectedElementException.
                    if ((more == true) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(0)], ns, localName) == true))
                    {
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // Advances past the decoded child. If no element follows, more turns false
                        // and localName and ns keep the KEY values, which the next check never
                        // looks at because it tests more first.
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more == true)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (more == true)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    if ((more == true) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(1)], ns, localName) == true))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_RK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more == true)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (more == true)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            // Reached when the element closes right after KEY, for example when
                            // KEY is its only child.
                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }
                    int count_rECHTSTATSACHE = 0;
                    // A fresh list on each decode, so entries from an earlier decode of the same
                    // object are dropped. It stays empty when no RECHTSTATSACHE follows.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (more == true)
                    {
                        // Collects consecutive RECHTSTATSACHE siblings with no upper bound. The
                        // first element that does not match ends the loop with more still true.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(2)], ns, localName) == true)
                        {
                            RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEtmp = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            rECHTSTATSACHEtmp.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(rECHTSTATSACHEtmp);
                            count_rECHTSTATSACHE++;
                            more = XMLStreamHelper.moveToContentElement(reader);
                            if (more == false)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // Any leftover element, such as a second KEY after the RECHTSTATSACHE run, is
                    // rejected when the whole content must be consumed.
                    if ((decodeAllContent == true) && (more == true))
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return more;
            }
            catch (XmlException e)
            {
                // Malformed XML surfaces as XBException, with the original XmlException kept as
                // the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes the children in the order decodeContent expects. A null KEY throws before
        /// anything is written, but a null FUN_FUNKTIONSDATEN throws after the KEY element has
        /// already gone to the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null list and an empty list both write nothing, matching the zero-or-more
            // occurrences that decodeContent accepts.
            if (rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEtmp in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    rECHTSTATSACHEtmp.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// isNilled comes from the caller. When it is true, the element must be empty and the
        /// fields are left as they were, so getKEY still throws on a fresh object.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Read before the attribute loop moves the reader onto attribute nodes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrMore = reader.MoveToFirstAttribute(); attrMore == true;attrMore = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi attributes and namespace declarations are skipped. All others go to
                // decodeAttr, which ignores them here.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled == true)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any trailing element inside this one an error.
            decodeContent(reader, xbContext, true);
        }
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_RK_Gruendung_Typ");
        /// <summary>
        /// decodeContent uses indices 0, 1 and 2 for KEY, FUN_FUNKTIONSDATEN and RECHTSTATSACHE, so
        /// the entries must stay in element order.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE") };
        /// <summary>
        /// xsi:type is written only when elemDeclType is given and differs from XSD_TYPE. With
        /// ignoreContent true, the element gets xsi:nil="true" and no children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if ((elemDeclType != null) && (XSD_TYPE.equals(elemDeclType) == false))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent == true)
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
