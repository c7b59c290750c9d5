/*
 * Maps an XML complex type to an object and back: a required KEY element, then a required
 * FUN_FUNKTIONSDATEN element, then any number of RECHTSTATSACHE elements. decode skips xsi and
 * xmlns attributes and records whether the element is empty. It then hands the children to
 * decodeContent, which matches each one against particleInfo in sequence and lets the child's own
 * type decode it. encode may write xsi:type, then writes either xsi:nil or the three children, in
 * the same order, through encodeContent. Reading either required field while it is unset throws
 * XBException, while the list is created on first read.
 */
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
using System;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    public class FUN_AM_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Compared with elemDeclType in encode; xsi:type is written only when a declared type is
        /// passed and differs from this name.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AM_Gruendung_Typ");
        /// <summary>
        /// Captured by decode before decodeContent runs; when true, decodeContent reads no children
        /// and so throws XBOccurrencesException, because KEY cannot be absent.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_AM_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Null means never set or unset. decodeContent always assigns a new list, so a decoded
        /// object reports isSetRECHTSTATSACHE true even with zero entries.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// decodeContent uses index 0 for KEY, 1 for FUN_FUNKTIONSDATEN and 2 for RECHTSTATSACHE,
        /// so reordering these entries changes which element each step accepts.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
        };

        /// <summary>
        /// Throws XBException rather than returning null; check isSetKEY first when the field may
        /// be absent.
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

        /// <summary>
        /// Accepts null, which makes isSetKEY false and makes encodeContent throw on the next
        /// encode.
        /// </summary>
        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            kEY = value;
        }

        public KEY_FUN_Gruendung_Typ KEY
        {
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

        public FU_DKZ10_AM_Typ getFUN_FUNKTIONSDATEN()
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

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AM_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_AM_Typ FUN_FUNKTIONSDATEN
        {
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
        /// Returns the stored list itself, creating an empty one if needed, so items added to it
        /// are encoded; merely calling this turns isSetRECHTSTATSACHE true.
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

        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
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
        /// The type has no attributes of its own: this reports every attribute as not consumed,
        /// validateAttrs checks nothing and encodeAttrs writes nothing.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Returns readNext, which is true when the reader is left on a further element after the
        /// last RECHTSTATSACHE; that case throws when decodeAllContent is true, so only callers
        /// passing false ever get true back.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool readNext;
                if (elementEmpty)
                {
                    readNext = false;
                }
                else
                {
                    // Moves to the first child element; false means none follows, which ends in
                    // the zero-occurrence error below.
                    readNext = XMLStreamHelper.moveToContentElement(reader);
                }

                if (readNext)
                {
                    String name = null;
                    String ns = null;

                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // KEY must come first: for content <KEY/><FUN_FUNKTIONSDATEN/> this branch
                    // decodes KEY, then moves on and reloads name and ns for the next check.
                    if (readNext && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), ns, name))
                    {
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        readNext = XMLStreamHelper.moveToContentElement(reader);
                        if (readNext)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (readNext)
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        throw new XBOccurrencesException(0, "kEY");
                    }

                    // If KEY was the last child, readNext is false here and the else branch throws
                    // XBOccurrencesException for the missing FUN_FUNKTIONSDATEN.
                    if (readNext && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[1]), ns, name))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_AM_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        readNext = XMLStreamHelper.moveToContentElement(reader);
                        if (readNext)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (readNext)
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }

                    int length_rECHTSTATSACHE = 0;
                    // Replaced even when no RECHTSTATSACHE follows, so a later decode never keeps
                    // items from an earlier one.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (readNext)
                    {
                        // Consumes consecutive RECHTSTATSACHE elements with no upper bound; the
                        // loop stops at the first element with another name or when content ends.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[2]), ns, name))
                        {
                            RECHTSTATSACHE_Gruendung_Typ value_rECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value_rECHTSTATSACHE.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(value_rECHTSTATSACHE);
                            length_rECHTSTATSACHE++;

                            readNext = XMLStreamHelper.moveToContentElement(reader);
                            if (!readNext)
                            {
                                break;
                            }
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

                    // Anything left after the RECHTSTATSACHE run, such as a second KEY, is
                    // rejected when the whole content must be consumed.
                    if (decodeAllContent && readNext)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element has no child elements, for example when it is
                    // written self-closing.
                    throw new XBOccurrencesException(0);
                }

                return readNext;
              
            }
            catch (System.Xml.XmlException e)
            {
                // Wraps reader errors so callers see only XBException types; the original
                // exception stays attached as the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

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

            if (rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE1 in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    rECHTSTATSACHE1.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Order is namespaces, empty check, attributes, content. With isNilled true the element
        /// must be empty and no field is touched.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool attrFollows = reader.MoveToFirstAttribute();
            while (attrFollows)
            {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;

                // Attributes in the xsi and xmlns namespaces are skipped; the rest go to
                // decodeAttr, whose result is ignored here.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
                attrFollows = reader.MoveToNextAttribute();
            }

            validateAttrs(null);

            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Example: with elemDeclType null, no xsi:type is written; with ignoreContent true,
        /// xsi:nil="true" is written and encodeContent is skipped, so unset required fields do not
        /// throw.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            if ((elemDeclType != null) && !(FUN_AM_Gruendung_Typ.XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(FUN_AM_Gruendung_Typ.XSD_TYPE);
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
    }
}
