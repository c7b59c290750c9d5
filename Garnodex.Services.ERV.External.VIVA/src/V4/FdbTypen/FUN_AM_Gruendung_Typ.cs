/*
 * Maps one schema complex type onto a C# object, reading it from an XmlTextReader and writing it
 * through an XBXmlEncoder. Its content is a strict sequence: one KEY, one FUN_FUNKTIONSDATEN of
 * type FU_DKZ10_AM_Typ, then zero or more RECHTSTATSACHE elements, each handled by that child
 * type's own decode or encode. decode processes namespaces, attributes and xsi:nil and then calls
 * decodeContent; encode mirrors it through encodeContent. decodeContent depends on the
 * elementEmpty flag that decode sets, so decode must run first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FUN_AM_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified name of this type; encode writes xsi:type only when the declared element type
        /// differs from it.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_AM_Gruendung_Typ");

        /// <summary>
        /// Child names in sequence order; decodeContent checks indexes 0, 1 and 2 in exactly this
        /// order.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
        };

        /// <summary>
        /// Set by decode for a start tag without content; decodeContent then throws an occurrences
        /// error, since KEY is mandatory.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_AM_Typ fUN_FUNKTIONSDATEN;
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Throws XBException rather than returning null while unset; isSetKEY tests without
        /// throwing.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            if (kEY == null) throw new XBException("field kEY not set");
            return kEY;
        }

        public bool isSetKEY()
        {
            return (kEY != null);
        }

        /// <summary>
        /// Null is accepted and clears the field, after which encodeContent throws.
        /// </summary>
        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            kEY = value;
        }

        public KEY_FUN_Gruendung_Typ KEY
        {
            get
            {
                if (kEY == null) throw new XBException("field kEY not set");
                return kEY;
            }
            set
            {
                kEY = value;
            }
        }

        /// <summary>
        /// Throws while unset, like getKEY.
        /// </summary>
        public FU_DKZ10_AM_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return (fUN_FUNKTIONSDATEN != null);
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AM_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_AM_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
                return fUN_FUNKTIONSDATEN;
            }
            set
            {
                fUN_FUNKTIONSDATEN = value;
            }
        }

        /// <summary>
        /// Creates an empty list on first access, so isSetRECHTSTATSACHE reports true afterwards
        /// even with no items.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            return rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE()
        {
            return (rECHTSTATSACHE != null);
        }

        /// <summary>
        /// Resets to null; encodeContent then writes no RECHTSTATSACHE elements, just as for an
        /// empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Read-only; items are added through the returned live list.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                return rECHTSTATSACHE;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
            // no attributes from xsd
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // no attributes from xsd
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            // no attributes from xsd
        }

        /// <summary>
        /// Consumes the children in sequence order and throws at the first misplaced one. The
        /// return value says whether the reader is on another element afterwards, which is only
        /// possible when decodeAllContent is false; with true, a leftover element throws. Example:
        /// KEY, FUN_FUNKTIONSDATEN and three RECHTSTATSACHE give a list of three, while a missing
        /// KEY fails at the first check.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool isElement;

                if (elementEmpty)
                    isElement = false;
                else
                    isElement = XMLStreamHelper.moveToContentElement(reader);

                if (isElement)
                {
                    string localName = null, uri = null;
                    localName = reader.LocalName;
                    uri = reader.NamespaceURI;
                    // isElement is true here, so a non-KEY first element always yields
                    // XBUnexpectedElementException below.
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], uri, localName))
                    {
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);

                        // Steps past the decoded child. Names are refreshed only if another
                        // element exists; the next check tests isElement first, so stale names are
                        // ignored.
                        isElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isElement)
                        {
                            localName = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isElement)
                            throw new XBUnexpectedElementException(uri, localName);
                        else
                            throw new XBOccurrencesException(0, "kEY");
                    }

                    // When KEY was the only child, isElement is false and the else path throws
                    // XBOccurrencesException for the missing FUN_FUNKTIONSDATEN.
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], uri, localName))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_AM_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);

                        isElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isElement)
                        {
                            localName = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isElement)
                            throw new XBUnexpectedElementException(uri, localName);
                        else
                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }

                    int _count_rECHTSTATSACHE = 0;
                    // Replaced on every decode, so items from an earlier decode are discarded and
                    // isSetRECHTSTATSACHE is true afterwards even with none decoded.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();

                    if (isElement)
                    {
                        // Reads any number of consecutive RECHTSTATSACHE elements; the first other
                        // name stops the loop and is left for the final check.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], uri, localName))
                        {
                            RECHTSTATSACHE_Gruendung_Typ _rECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _rECHTSTATSACHE.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(_rECHTSTATSACHE);
                            _count_rECHTSTATSACHE++;

                            isElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!isElement)
                                break; // break when no more elements
                            localName = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }

                    // An element left over after the sequence means the content does not match
                    // this type.
                    if (decodeAllContent && isElement)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                {
                    // No child at all, as with a self-closing tag, fails because KEY is required.
                    throw new XBOccurrencesException(0);
                }
                return isElement;
            }
            catch (XmlException xe)
            {
                // XML parsing errors are wrapped in XBException, keeping the original as the inner
                // exception.
                throw new XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// Output order matches what decodeContent expects. A missing FUN_FUNKTIONSDATEN throws
        /// after KEY has already been written to the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (kEY == null) throw new XBException("field kEY not set");
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // Null or empty lists both emit no RECHTSTATSACHE elements.
            if (rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Gruendung_Typ _rECHTSTATSACHE in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    _rECHTSTATSACHE.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag; isNilled decides whether content is
        /// checked as empty or decoded.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);

            // Determine if element is empty
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // The empty-element check above is made first, while the reader is still on the start
            // tag, because this call moves it onto an attribute.
            bool hasAttributes = reader.MoveToFirstAttribute();
            while (hasAttributes)
            {
                String attrValue = reader.Value;
                String attrNS = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                // Schema-instance and xmlns attributes are skipped. Others go to decodeAttr, which
                // returns false here and stores nothing; the result is not used.
                if (String.Compare(attrNS, "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    String.Compare(attrNS, "http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
                }
                hasAttributes = reader.MoveToNextAttribute();
            }

            validateAttrs(null);

            // Nilled elements must be empty. Otherwise decoding uses decodeAllContent true, so
            // trailing children raise an error.
            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// xsi:type is added only when a declared type is given and differs from XSD_TYPE.
        /// ignoreContent replaces the children with xsi:nil="true", which skips the required-field
        /// checks in encodeContent.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
                encodeContent(encoder, xbContext);
        }
    }
}
