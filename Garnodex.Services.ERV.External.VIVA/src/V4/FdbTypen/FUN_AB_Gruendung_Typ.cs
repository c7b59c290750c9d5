/*
 * Maps one schema complex type onto a C# object, reading it from an XmlTextReader and writing it
 * through an XBXmlEncoder. Its content is a strict sequence: one KEY, one FUN_FUNKTIONSDATEN, then
 * zero or more RECHTSTATSACHE elements, each handled by that child type's own decode or encode.
 * decode processes namespaces, attributes and xsi:nil, then passes the children to decodeContent;
 * encode does the same in reverse and calls encodeContent. decodeContent reads the elementEmpty
 * flag that decode sets, so decode must run first for the same element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FUN_AB_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified name of this type; encode compares it with the declared element type to decide
        /// whether an xsi:type attribute has to be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_AB_Gruendung_Typ");

        /// <summary>
        /// Expected child names in sequence order; decodeContent tests index 0, 1 and 2 against the
        /// reader's current element, so this order and those checks must stay aligned.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
        };

        /// <summary>
        /// Set by decode when the start tag has no content; decodeContent then reads nothing and
        /// throws an occurrences error, because KEY is required.
        /// </summary>
        protected bool elementEmpty;
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_AB_Typ fUN_FUNKTIONSDATEN;
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Throws instead of returning null while KEY is unset, so code that may see an unset value
        /// should call isSetKEY first.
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
        /// Accepts null, which makes isSetKEY false again and makes encodeContent throw until a
        /// value is set.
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
        /// Same contract as getKEY: it throws XBException while the field is unset.
        /// </summary>
        public FU_DKZ10_AB_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return (fUN_FUNKTIONSDATEN != null);
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AB_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_AB_Typ FUN_FUNKTIONSDATEN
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
        /// Creates an empty list on first access, so isSetRECHTSTATSACHE returns true afterwards
        /// even if nothing was added.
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
        /// Back to null; encodeContent treats a null list and an empty list alike and writes no
        /// RECHTSTATSACHE elements.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// There is no setter; callers add items to the returned live list, for example
        /// RECHTSTATSACHE.Add(item).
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
        /// Walks the children in sequence order and throws as soon as one appears out of place. It
        /// returns whether the reader stands on a further element afterwards. That can only be true
        /// when decodeAllContent is false; with true, any leftover element throws. Example: KEY,
        /// FUN_FUNKTIONSDATEN, RECHTSTATSACHE, RECHTSTATSACHE gives a list of two, while KEY
        /// followed directly by RECHTSTATSACHE fails at the FUN_FUNKTIONSDATEN check.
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
                    // isElement is already true inside this branch, so a wrong first element
                    // always ends in XBUnexpectedElementException in the else path.
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], uri, localName))
                    {
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);

                        // Moves past the decoded child. Name and namespace are refreshed only when
                        // another element exists, and the next test checks isElement first, so
                        // stale names are never matched.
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

                    // If KEY was the last child, isElement is false here and the else path reports
                    // the missing FUN_FUNKTIONSDATEN as an occurrences error.
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], uri, localName))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_AB_Typ();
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
                    // The list is replaced on every decode, even when no RECHTSTATSACHE follows,
                    // so earlier items are dropped and isSetRECHTSTATSACHE becomes true.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();

                    if (isElement)
                    {
                        // Consumes consecutive RECHTSTATSACHE elements with no upper limit; the
                        // first element with another name ends the loop and is left for the check
                        // below.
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

                    // Any element remaining after the sequence does not fit this type.
                    if (decodeAllContent && isElement)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                {
                    // Reached when there is no child element at all, including a self-closing tag,
                    // because KEY is required.
                    throw new XBOccurrencesException(0);
                }
                return isElement;
            }
            catch (XmlException xe)
            {
                // Reader-level XML errors are rethrown as XBException, with the original kept as
                // the inner exception.
                throw new XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// Writes the children in the order decodeContent requires. If FUN_FUNKTIONSDATEN is unset,
        /// the exception comes after the KEY element has already been written to the encoder.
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

            // A null list and an empty list both produce no RECHTSTATSACHE output.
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
        /// The reader must be on this element's start tag. isNilled selects between checking for
        /// empty content and decoding the children.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);

            // Determine if element is empty
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // The empty-element check is made first, while the reader is still on the start tag,
            // because this call moves it onto an attribute node.
            bool hasAttributes = reader.MoveToFirstAttribute();
            while (hasAttributes)
            {
                String attrValue = reader.Value;
                String attrNS = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                // Attributes in the schema-instance and xmlns namespaces are skipped. Every other
                // attribute goes to decodeAttr, which in this type returns false without storing
                // anything; its result is ignored.
                if (String.Compare(attrNS, "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    String.Compare(attrNS, "http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
                }
                hasAttributes = reader.MoveToNextAttribute();
            }

            validateAttrs(null);

            // A nilled element must have no content. Otherwise the children are decoded with
            // decodeAllContent true, so trailing elements raise an error.
            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// elemDeclType is the type the enclosing declaration expects; when it differs from
        /// XSD_TYPE, an xsi:type attribute names the actual type. ignoreContent writes
        /// xsi:nil="true" in place of all children, so unset required fields are not checked in
        /// that case.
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
