/*
 * Maps one XML element of the FBTypen namespace to an object holding a required KEY, a required
 * FUN_FUNKTIONSDATEN and any number of RECHTSTATSACHE children, in that order. The public decode
 * reads the element's attributes, skipping those in the xsi and xmlns namespaces, and records
 * whether the element is empty. It then lets decodeContent read the children strictly in sequence,
 * handing each child to its own type's decode. The public encode writes namespace declarations, an
 * optional xsi:type and then either xsi:nil or the children through encodeContent, which refuses
 * to run while either required child is unset. The caller opens and closes the element around
 * decode and encode, as encodeContent itself does for each child.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FUN_MW_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified schema type name, compared with the caller's declared type in encode to decide
        /// whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_MW_Gruendung_Typ");

        /// <summary>
        /// Expected child names by position: index 0 is KEY, 1 is FUN_FUNKTIONSDATEN and 2 is
        /// RECHTSTATSACHE. decodeContent checks them by these indexes, so reordering the array
        /// changes which child each check accepts.
        /// </summary>
        protected static object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_FUNKTIONSDATEN"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE")
    };

        /// <summary>
        /// Set by decode before decodeContent runs; when true, decodeContent sees no children and
        /// reports the required KEY as missing.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_MW_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Null means the list was never created or was unset; the getters and decodeContent create
        /// it.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Throws instead of returning null, so callers that may meet an unset KEY should test
        /// isSetKEY first.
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
            return kEY != null;
        }

        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            this.kEY = value;
        }

        /// <summary>
        /// Same guard as getKEY. The setter accepts null, which makes KEY count as unset again and
        /// causes encodeContent to throw.
        /// </summary>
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

        /// <summary>
        /// Throws while unset; check isSetFUN_FUNKTIONSDATEN first when the caller may see an
        /// object without it.
        /// </summary>
        public FU_DKZ10_MW_Typ getFUN_FUNKTIONSDATEN()
        {
            if ((fUN_FUNKTIONSDATEN == null))
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_MW_Typ value)
        {
            this.fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_MW_Typ FUN_FUNKTIONSDATEN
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
        /// Creates the list on first access, so merely calling this makes isSetRECHTSTATSACHE
        /// return true. Entries are added through the returned list.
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
        /// After this, encodeContent writes no RECHTSTATSACHE element, just as with an empty list,
        /// and the next getter call starts a new empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// No setter: callers fill the lazily created list in place.
        /// </summary>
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

        /// <summary>
        /// Checks nothing; decode passes null flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute, so decode ignores any attribute outside the xsi and
        /// xmlns namespaces without error.
        /// </summary>
        protected virtual bool decodeAttr(
            String name,
            String ns,
            String prefix,
            String text,
            bool[] _attrPresenceFlags,
            XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the children in schema order and returns whether the reader still stands on an
        /// element afterwards. Example: KEY, FUN_FUNKTIONSDATEN and two RECHTSTATSACHE elements
        /// give a list of two and return false, while a further unknown element after them throws
        /// when decodeAllContent is set. An XmlException from the reader is rethrown as
        /// XBException.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool isElement;
                // An empty element has no children to move to, so the reader is not touched and
                // control goes straight to the missing-content error below.
                if (elementEmpty)
                {
                    isElement = false;
                }
                else
                {
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (isElement)
                {
                    String localName = null;
                    String ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
                    {
                        // A new instance on each decode, so values from an earlier decode of this
                        // object are replaced, not merged.
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader,
                                xbContext,
                                false,
                                false);
                        // Advance to the next child and cache its name for the following check;
                        // when no element remains, isElement becomes false.
                        isElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isElement)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // isElement is always true at this point, so a wrong first element raises
                        // an unexpected-element error.
                        if (isElement)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_MW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader,
                                xbContext,
                                false,
                                false);
                        isElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isElement)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // Reached either with a non-matching element or with no element left after
                        // KEY; the latter reports that FUN_FUNKTIONSDATEN occurs zero times.
                        if (isElement)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }
                    int cnt = 0;
                    // Replaced on every decode, so the list is non-null afterwards even when no
                    // RECHTSTATSACHE element follows.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (isElement)
                    {
                        // Consumes consecutive RECHTSTATSACHE elements; the loop stops at the
                        // first other element or when the reader finds no further element.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, localName))
                        {
                            RECHTSTATSACHE_Gruendung_Typ item = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader,
                                    xbContext,
                                    false,
                                    false);
                            rECHTSTATSACHE.Add(item);
                            cnt++;
                            isElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!isElement)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // An element left over after the last RECHTSTATSACHE is an error when the
                    // whole content must be consumed; otherwise it is left to the caller,
                    // signalled by a true return value.
                    if (decodeAllContent & isElement)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                { throw new XBOccurrencesException(0); }
                return isElement;
            }
            catch (XmlException ex)
            {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes each child inside its own start/end element pair, in the order decodeContent
        /// expects. KEY is checked before anything is written, but a missing FUN_FUNKTIONSDATEN
        /// throws only after KEY has already been emitted.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if ((kEY == null))
            {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if ((fUN_FUNKTIONSDATEN == null))
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null list and an empty list both produce no RECHTSTATSACHE elements.
            if ((rECHTSTATSACHE != null))
            {
                IEnumerator enum0 = rECHTSTATSACHE.GetEnumerator();
                while (enum0.MoveNext())
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    RECHTSTATSACHE_Gruendung_Typ child = (RECHTSTATSACHE_Gruendung_Typ)enum0.Current;
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading one element the reader is positioned on; with isNilled the
        /// element must be empty and no field is changed.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            bool[] _attrPresenceFlags = null;
            // Captured here for decodeContent, which otherwise has no way of knowing the element
            // was written empty.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool gotattr = reader.MoveToFirstAttribute(); gotattr; gotattr = reader.MoveToNextAttribute())
            {
                String value_Renamed = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Namespace declarations and xsi attributes are skipped; the nil state arrives
                // through the isNilled argument instead.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
                decodeAttr(name, ns, prefix, value_Renamed, _attrPresenceFlags, xbContext);
            }
            validateAttrs(_attrPresenceFlags);
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // decodeAllContent is true, so any element after the last expected child throws.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes into an element the caller has already started, as encodeContent does for each
        /// child; elemDeclType is the type the caller's schema declares for that element.
        /// </summary>
        public virtual void encode(
            XBXmlEncoder encoder,
            XBContext xbContext,
            XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is emitted only when a declared type is given and differs from this type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // Writes xsi:nil="true" after the attributes and skips all children, so the
            // required-field checks in encodeContent do not run.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }

        public FUN_MW_Gruendung_Typ()
        {
        }
    }
}
