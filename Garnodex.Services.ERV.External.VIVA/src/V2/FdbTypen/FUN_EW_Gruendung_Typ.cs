/*
 * Maps one XML complex type onto three fields and reads or writes it through the XBinder runtime.
 * decode first records whether the start tag is self-closing, then walks the attributes, then
 * hands off to decodeContent, which reads the children strictly in schema order and lets each
 * child object decode its own element. encode writes the optional xsi:type and either an xsi:nil
 * marker or the children via encodeContent. The elementEmpty flag set by decode is the only state
 * passed between calls, so decodeContent depends on decode having run first on the same start tag.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    using com.objsys.xbinder.runtime;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Founding record: a required KEY, the required function data, then any number of
    /// RECHTSTATSACHE entries, read in that order.
    /// </summary>
    public class FUN_EW_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// encode compares a caller's declared type with this name and writes xsi:type only when
        /// the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EW_Gruendung_Typ");
        /// <summary>
        /// Entry order matches the schema sequence that decodeContent reads in turn.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };
        /// <summary>
        /// Set by decode from the start tag and read only by decodeContent; before any decode it is
        /// false, so the content reader tries to move to a child.
        /// </summary>
        protected bool elementEmpty = false;
        /// <summary>
        /// A null field means unset: the getters for KEY and function data throw, and encodeContent
        /// refuses to write a record while either is null.
        /// </summary>
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_EW_Typ fUN_FUNKTIONSDATEN;
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <exception cref="XBGenException"/>
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            // Reading an unset KEY throws rather than returning null, so callers that only need to
            // test presence should use isSetKEY.
            if (kEY == null)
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
            // Null is accepted and returns the field to the unset state, after which getKEY and
            // encodeContent both throw.
            kEY = value;
            return;
        }

        /// <summary>
        /// The property getter throws on an unset field just like getKEY, while its setter, like
        /// setKEY, accepts null.
        /// </summary>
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
        /// <exception cref="XBGenException"/>
        public FU_DKZ10_EW_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        /// <summary>
        /// Lets callers test presence without triggering the exception thrown by the getter.
        /// </summary>
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return (fUN_FUNKTIONSDATEN != null);
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_EW_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
            return;
        }

        public FU_DKZ10_EW_Typ FUN_FUNKTIONSDATEN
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
        /// The getter creates an empty list when none is set, so once it has been called
        /// isSetRECHTSTATSACHE returns true even if nothing was added.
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
            return (rECHTSTATSACHE != null);
        }

        /// <summary>
        /// After this call the list is null again; encodeContent writes no RECHTSTATSACHE elements
        /// for a null list, just as for an empty one.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// There is no setter; callers change the returned list in place, and that list is the
        /// stored one, not a copy.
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
        /// No attributes are declared for this type, so there is nothing to check.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
            return;
        }

        /// <exception cref="XBGenException"/>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // Every attribute is reported as not recognised, and decode ignores this result, so
            // unknown attributes are skipped without error.
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            return;
        }

        /// <exception cref="XBGenException"/>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moveNext;
                // An empty element has no KEY, so it fails with the occurrence error below.
                if (this.elementEmpty)
                {
                    moveNext = false;
                }
                else
                {
                    moveNext = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moveNext)
                {
                    string elemName = null;
                    string elemNS = null;
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                    // The first child must be KEY; any other element here throws
                    // XBUnexpectedElementException with that element's namespace and name.
                    if (moveNext && XBQualifiedName.namesMatch((XBQualifiedName)FUN_EW_Gruendung_Typ.particleInfo[0], elemNS, elemName))
                    {
                        // A new object is created on each decode, so a KEY from an earlier decode
                        // is replaced, never merged.
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The child object reads its own element, including any nested content,
                        // before the loop moves on to the next sibling.
                        kEY.decode(reader, xbContext, false, false);
                        // Moves to the next sibling element; the names are refreshed only when one
                        // exists, and the stale names left otherwise are never used because each
                        // later check tests moveNext first.
                        moveNext = XMLStreamHelper.moveToContentElement(reader);
                        if (moveNext)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moveNext)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        throw new XBOccurrencesException(0, "kEY");
                    }
                    // If KEY was the last child, moveNext is false here and decoding fails with
                    // the missing-function-data occurrence error.
                    if (moveNext && XBQualifiedName.namesMatch((XBQualifiedName)FUN_EW_Gruendung_Typ.particleInfo[1], elemNS, elemName))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_EW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        moveNext = XMLStreamHelper.moveToContentElement(reader);
                        if (moveNext)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moveNext)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                    // The list is replaced on every decode, so earlier entries are dropped; the
                    // counter is kept but nothing reads it.
                    int _length_rECHTSTATSACHE = 0;
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    RECHTSTATSACHE_Gruendung_Typ item;
                    if (moveNext)
                    {
                        // Zero entries is allowed; any element after FUN_FUNKTIONSDATEN that is
                        // not RECHTSTATSACHE stops the loop and is left for the check below.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)FUN_EW_Gruendung_Typ.particleInfo[2], elemNS, elemName))
                        {
                            item = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(item);
                            _length_rECHTSTATSACHE++;
                            moveNext = XMLStreamHelper.moveToContentElement(reader);
                            // Leaving the loop with moveNext false at the end of the children lets
                            // the trailing-content check below pass.
                            if (!moveNext)
                            {
                                break;
                            }
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    // With decodeAllContent set, an element left over after the entries, such as a
                    // second KEY, throws; without it the method returns true with the reader still
                    // on that element.
                    if (decodeAllContent & moveNext)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                // True only when decodeAllContent is false and an unconsumed sibling element
                // remains.
                return moveNext;
            }
            catch (XmlException xmle)
            {
                // Reader failures are rethrown as the runtime's exception with the original as the
                // inner exception.
                throw new XBException(xmle.ToString(), xmle);
            }
        }

        /// <exception cref="XBGenException"/>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // KEY and function data are required on encode; a null one throws, and for the
            // function data that happens after KEY has already been written.
            if (kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            // This class writes the KEY start and end tags itself; the child object only fills in
            // what goes between them.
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
            // A null list and an empty list both write no RECHTSTATSACHE elements; a null entry
            // inside the list would throw when encoded.
            if (rECHTSTATSACHE != null)
            {
                // Entries are written in list order, so a decode followed by an encode keeps their
                // order.
                foreach (RECHTSTATSACHE_Gruendung_Typ i0 in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    i0.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <exception cref="XBGenException"/>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Namespace declarations are taken from the start tag before the reader is moved onto
            // its attributes.
            decodeNamespaces(reader);
            // Emptiness belongs to the start tag, so it has to be read here, before the attribute
            // loop moves the reader.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool moveNext;
            for (moveNext = reader.MoveToFirstAttribute(); moveNext; moveNext = reader.MoveToNextAttribute())
            {
                string attrText, attrName, attrNS, attrPrefix;
                attrText = reader.Value;
                attrNS = reader.NamespaceURI;
                attrName = reader.LocalName;
                attrPrefix = reader.Prefix;
                if ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) || (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
                {
                    continue; // Ignore schema instance attributes and namespace declarations
                }
                // The return value is ignored, so an attribute that decodeAttr does not accept is
                // simply skipped.
                decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext);
            }
            validateAttrs(null);
            // A nilled record must be empty and keeps all fields unset.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any unexpected element after the RECHTSTATSACHE entries an error
            // rather than leaving it for the caller.
            decodeContent(reader, xbContext, true);
            return;
        }

        /// <exception cref="XBGenException"/>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // A null declared type writes no xsi:type, and so does a declared type equal to
            // XSD_TYPE.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                // On this path encodeContent is not called, so a record with unset KEY or function
                // data still encodes as a nil element without throwing.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
            return;
        }
    }
}
