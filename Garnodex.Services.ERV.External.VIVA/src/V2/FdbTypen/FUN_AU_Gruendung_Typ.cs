/*
 * Holds one KEY, one FUN_FUNKTIONSDATEN and a list of RECHTSTATSACHE entries, and maps them to and
 * from an XML element. decode reads the start element's attributes and then hands off to
 * decodeContent. decodeContent walks the child elements in a fixed order: KEY and
 * FUN_FUNKTIONSDATEN are required, followed by zero or more RECHTSTATSACHE. encode writes the same
 * children in the same order, or writes xsi:nil instead. The elementEmpty flag is set by decode
 * and read by decodeContent, so decodeContent relies on decode having run first on the same
 * element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    public class FUN_AU_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Compared in encode against the declared element type to decide whether an xsi:type
        /// attribute has to be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AU_Gruendung_Typ");
        /// <summary>
        /// Set by decode from the reader's current start element. It lets decodeContent skip
        /// reading children, and that path ends in an occurrences exception because KEY is
        /// required.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_AU_Typ fUN_FUNKTIONSDATEN;
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Throws rather than returning null, so callers test isSetKEY first. setKEY(null) clears
        /// the field, and encodeContent will then throw.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            if ((kEY == null))
            {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }
        public bool isSetKEY()
        {
            return (kEY != null);
        }
        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            kEY = value;
        }
        public KEY_FUN_Gruendung_Typ KEY
        {
get
            {
                if ((kEY == null))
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
        public FU_DKZ10_AU_Typ getFUN_FUNKTIONSDATEN()
        {
            if ((fUN_FUNKTIONSDATEN == null))
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return (fUN_FUNKTIONSDATEN != null);
        }
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AU_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }
        public FU_DKZ10_AU_Typ FUN_FUNKTIONSDATEN
        {
get
            {
                if ((fUN_FUNKTIONSDATEN == null))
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
        /// Creates the list on first access, so merely calling this getter makes
        /// isSetRECHTSTATSACHE return true. An empty list encodes no elements.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if ((rECHTSTATSACHE == null))
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE()
        {
            return (rECHTSTATSACHE != null);
        }
        /// <summary>
        /// After this, isSetRECHTSTATSACHE is false, but the RECHTSTATSACHE property or getter
        /// creates a new empty list again.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            this.rECHTSTATSACHE = null;
        }
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
get
            {
                if ((rECHTSTATSACHE == null))
                {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }
        /// <summary>
        /// The order of these names is relied on: decodeContent uses index 0 for KEY, 1 for
        /// FUN_FUNKTIONSDATEN and 2 for RECHTSTATSACHE.
        /// </summary>
        protected static Object[] particleInfo = new System.Object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
        /// <summary>
        /// This type has no attributes of its own, so the three attribute hooks do nothing. They
        /// are virtual so a derived type can add attributes.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        /// <summary>
        /// Returning false means the attribute was not handled. decode does not look at the result,
        /// so foreign attributes are skipped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        /// <summary>
        /// Returns true only when another sibling element follows and decodeAllContent is false.
        /// With decodeAllContent true, a leftover element throws instead, so a successful call
        /// returns false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool elementDone;
                // An empty element yields false here. It then reaches the
                // XBOccurrencesException(0) below, because KEY must be present.
                if (elementEmpty)
                {
                    elementDone = false;
                }
                else
                {
                    elementDone = XMLStreamHelper.moveToContentElement(reader);
                }
                if ((elementDone == true))
                {
                    String name = null;
                    String ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    if (((elementDone == true)
                                && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), ns, name)))
                    {
                        this.kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kEY.decode(reader, xbContext, false, false);
                        elementDone = XMLStreamHelper.moveToContentElement(reader);
                        if (elementDone == true)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if ((elementDone == true))
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    // If the content ended after KEY, elementDone is false and the missing
                    // FUN_FUNKTIONSDATEN is reported as an occurrences error. A differently named
                    // element is reported as unexpected.
                    if (((elementDone == true)
                                && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), ns, name)))
                    {
                        this.fUN_FUNKTIONSDATEN = new FU_DKZ10_AU_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        elementDone = XMLStreamHelper.moveToContentElement(reader);
                        if (elementDone == true)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if ((elementDone == true))
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }
                    int occurs = 0;
                    // The list is replaced on every decode, so earlier entries are dropped. Even
                    // with no RECHTSTATSACHE children it stays non-null and empty.
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (elementDone == true)
                    {
                        // Consumes consecutive matching elements and stops at the first other
                        // name. Example: KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE, RECHTSTATSACHE,
                        // X gives two entries and leaves the reader on X.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), ns, name))
                        {
                            RECHTSTATSACHE_Gruendung_Typ newField = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            newField.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(newField);
                            occurs = (occurs + 1);
                            elementDone = XMLStreamHelper.moveToContentElement(reader);
                            if (!(elementDone == true))
                            {
                                break;
                            }
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // With decodeAllContent, any element left after the sequence, such as X in the
                    // example above, is rejected.
                    if (((decodeAllContent == true) 
                                && (elementDone == true)))
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return (elementDone == true);
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Children are written in the same order that decodeContent expects. If FUN_FUNKTIONSDATEN
        /// is missing, the exception comes after KEY has already been written to the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if ((kEY == null))
            {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if ((fUN_FUNKTIONSDATEN == null))
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null list and an empty list both produce no RECHTSTATSACHE elements.
            if ((rECHTSTATSACHE != null))
            {
                for (int _cnt = 0; (_cnt < rECHTSTATSACHE.Count); _cnt++)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    rECHTSTATSACHE[_cnt].encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Expects the reader to be on this element's start tag. Attributes in the xsi and xmlns
        /// namespaces are skipped, and the rest go to decodeAttr with null presence flags. A nilled
        /// element must be empty and leaves the fields untouched. Otherwise all child content is
        /// decoded, and extra elements are rejected.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Read before the loop below moves the reader onto the attributes.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); (more == true); more = reader.MoveToNextAttribute())
            {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            if ((isNilled == true))
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// xsi:type is written only when a declared type is given and differs from XSD_TYPE; a null
        /// elemDeclType writes none. With ignoreContent, only xsi:nil="true" is written, so the
        /// required-field checks in encodeContent are not run.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if (((elemDeclType != null) 
                        && !XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if ((ignoreContent == true))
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
