/*
 * Converts one XML element of the schema type named in XSD_TYPE to an object and back: a
 * PRUEFSUMME attribute plus a fixed sequence of child elements SACHVERHALT, FIRMA, FUNKTION,
 * ZWEIGNIEDERLASSUNG, PERSON and KUMULIERTER_ANTRAG. decode reads the attributes through
 * decodeAttr and records in elementEmpty whether the element has content. It then hands the reader
 * to decodeContent, which walks the children in schema order using the names in particleInfo and
 * passes each child to its own type's decode. encode mirrors this: encodeAttrs writes the
 * attribute, then encodeContent writes the children in the same order. The accessors throw
 * XBException when an unset single part is read, and they create a list the first time a list is
 * read.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH
{


    /// <summary>
    /// Every part stays null or unset until a setter or decode fills it. The required parts (FIRMA,
    /// FUNKTION and at least one PERSON) are checked only while decoding or encoding, never by the
    /// setters.
    /// </summary>
    public class FBAntrag_Gruendung_Typ : XBComplexType
    {

        /// <summary>
        /// Qualified name of this schema type. encode compares the declared element type against it
        /// and writes xsi:type only when the two differ, so a null or equal elemDeclType writes no
        /// xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
                    new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", @"FBAntrag_Gruendung_Typ");

        /// <summary>
        /// Presence is tracked by the separate flag rather than by null, so an attribute that is
        /// absent and a null value that was set stay distinct.
        /// </summary>
        protected string pRUEFSUMME;
        protected bool _set_pRUEFSUMME;
        /// <summary>
        /// decode writes this before it calls decodeContent, which only reads it. When it is true,
        /// decodeContent never touches the reader and fails at once, because FIRMA is required.
        /// </summary>
        protected bool elementEmpty;

        // sequence
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
        protected FIRMA_Gruendung_Typ fIRMA;
        protected FUN_Gruendung_Typ fUNKTION;
        /// <summary>
        /// Repeating parts are kept as lists. Null means the list was never read, set or decoded;
        /// the accessors replace null with an empty list on first read.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG;
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ> pERSON;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
        /// <summary>
        /// Child element names in the order the sequence expects. decodeContent picks them by index
        /// 0 to 5 and casts each one, so this order must match both the schema and those indexes.
        /// </summary>
        protected static object[] particleInfo = {
                new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", @"SACHVERHALT"),
                new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", @"FIRMA"),
                new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", @"FUNKTION"),
                new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", @"ZWEIGNIEDERLASSUNG"),
                new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", @"PERSON"),
                new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", @"KUMULIERTER_ANTRAG")
        };
        /// <summary>
        /// Throws instead of returning a value while the flag is clear, even when a string is still
        /// stored from an earlier set followed by the parameterless setPRUEFSUMME.
        /// </summary>
        public string getPRUEFSUMME()
        {
            if (!_set_pRUEFSUMME)
                throw new XBException("field pRUEFSUMME not set");
            return pRUEFSUMME;
        }

        public bool isSetPRUEFSUMME()
        {
            return _set_pRUEFSUMME;
        }

        public void setPRUEFSUMME(string value)
        {
            pRUEFSUMME = value;
            _set_pRUEFSUMME = true;
        }

        /// <summary>
        /// Clears only the flag and leaves the old string in place. Afterwards isSetPRUEFSUMME is
        /// false, both getters throw and encodeAttrs omits the attribute.
        /// </summary>
        public void setPRUEFSUMME()
        {
            _set_pRUEFSUMME = false;
        }

        /// <summary>
        /// Same rules as getPRUEFSUMME and setPRUEFSUMME(string); assigning null still marks the
        /// attribute as set, and the getter then returns null.
        /// </summary>
        public string PRUEFSUMME
        {
            get
            {
                if (!_set_pRUEFSUMME)
                    throw new XBException("field pRUEFSUMME not set");
                return pRUEFSUMME;
            }
            set
            {
                pRUEFSUMME = value;
                _set_pRUEFSUMME = true;
            }
        }
        /// <summary>
        /// Single parts have no flag of their own: null is the unset state. So this getter throws
        /// on null, and isSetSACHVERHALT is simply a null test.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ getSACHVERHALT()
        {
            if (sACHVERHALT == null)
                throw new XBException("field sACHVERHALT not set");
            return sACHVERHALT;
        }

        public bool isSetSACHVERHALT()
        {
            return sACHVERHALT != null;
        }

        /// <summary>
        /// Passing null unsets the part. Because SACHVERHALT is optional, encodeContent then skips
        /// it without error.
        /// </summary>
        public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ value)
        {
            sACHVERHALT = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ SACHVERHALT
        {
            get
            {
                if (sACHVERHALT == null)
                    throw new XBException("field sACHVERHALT not set");
                return sACHVERHALT;
            }
            set
            {
                sACHVERHALT = value;
            }
        }
        public FIRMA_Gruendung_Typ getFIRMA()
        {
            if (fIRMA == null)
                throw new XBException("field fIRMA not set");
            return fIRMA;
        }

        public bool isSetFIRMA()
        {
            return fIRMA != null;
        }

        /// <summary>
        /// FIRMA is required, so leaving it null, or setting it to null here, makes encodeContent
        /// throw XBException when the object is written.
        /// </summary>
        public void setFIRMA(FIRMA_Gruendung_Typ value)
        {
            fIRMA = value;
        }

        public FIRMA_Gruendung_Typ FIRMA
        {
            get
            {
                if (fIRMA == null)
                    throw new XBException("field fIRMA not set");
                return fIRMA;
            }
            set
            {
                fIRMA = value;
            }
        }
        public FUN_Gruendung_Typ getFUNKTION()
        {
            if (fUNKTION == null)
                throw new XBException("field fUNKTION not set");
            return fUNKTION;
        }

        public bool isSetFUNKTION()
        {
            return fUNKTION != null;
        }

        /// <summary>
        /// Like FIRMA, a null FUNKTION is accepted here but makes encodeContent throw.
        /// </summary>
        public void setFUNKTION(FUN_Gruendung_Typ value)
        {
            fUNKTION = value;
        }

        public FUN_Gruendung_Typ FUNKTION
        {
            get
            {
                if (fUNKTION == null)
                    throw new XBException("field fUNKTION not set");
                return fUNKTION;
            }
            set
            {
                fUNKTION = value;
            }
        }
        /// <summary>
        /// Never returns null: the first call stores a new empty list and returns that same list
        /// object, so callers add entries to it directly. From then on isSetZWEIGNIEDERLASSUNG
        /// reports true even while the list is empty.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG()
        {
            if (zWEIGNIEDERLASSUNG == null)
            {
                zWEIGNIEDERLASSUNG = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ>();
            }
            return zWEIGNIEDERLASSUNG;
        }

        public bool isSetZWEIGNIEDERLASSUNG()
        {
            return zWEIGNIEDERLASSUNG != null;
        }

        /// <summary>
        /// After this, the next read creates a fresh empty list. encodeContent writes nothing for a
        /// null or empty list.
        /// </summary>
        public void unsetZWEIGNIEDERLASSUNG()
        {
            zWEIGNIEDERLASSUNG = null;
        }

        /// <summary>
        /// Read-only property with the same lazy creation. The list object is replaced only by
        /// unsetZWEIGNIEDERLASSUNG or by decodeContent.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ> ZWEIGNIEDERLASSUNG
        {
            get
            {
                if (zWEIGNIEDERLASSUNG == null)
                {
                    zWEIGNIEDERLASSUNG = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ>();
                }
                return zWEIGNIEDERLASSUNG;
            }
        }
        /// <summary>
        /// PERSON needs at least one entry when encoded. The empty list this getter creates on
        /// first call does not meet that on its own.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ> getPERSON()
        {
            if (pERSON == null)
            {
                pERSON = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ>();
            }
            return pERSON;
        }

        public bool isSetPERSON()
        {
            return pERSON != null;
        }

        public void unsetPERSON()
        {
            pERSON = null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ> PERSON
        {
            get
            {
                if (pERSON == null)
                {
                    pERSON = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ>();
                }
                return pERSON;
            }
        }
        /// <summary>
        /// KUMULIERTER_ANTRAG is optional: null is the unset state, and encodeContent skips it.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()
        {
            if (kUMULIERTER_ANTRAG == null)
                throw new XBException("field kUMULIERTER_ANTRAG not set");
            return kUMULIERTER_ANTRAG;
        }

        public bool isSetKUMULIERTER_ANTRAG()
        {
            return kUMULIERTER_ANTRAG != null;
        }

        public void setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ value)
        {
            kUMULIERTER_ANTRAG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG
        {
            get
            {
                if (kUMULIERTER_ANTRAG == null)
                    throw new XBException("field kUMULIERTER_ANTRAG not set");
                return kUMULIERTER_ANTRAG;
            }
            set
            {
                kUMULIERTER_ANTRAG = value;
            }
        }

        /// <summary>
        /// Hook for checks after all attributes are read. It is empty here and decode passes null
        /// flags, so input without PRUEFSUMME is accepted.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Receives one attribute from decode and returns whether it was recognised. Only
        /// PRUEFSUMME is taken; every other attribute returns false, which decode ignores.
        /// </summary>
        protected virtual bool decodeAttr(
           string name,
           string ns,
           string prefix,
           string text,
           bool[] _attrPresenceFlags,
           XBContext xbContext)
        {
            // Both the local name and the namespace must match. An unprefixed PRUEFSUMME attribute
            // has an empty namespace URI, so it falls through to false and is dropped.
            if (name.CompareTo(@"PRUEFSUMME") == 0
                   && ns.CompareTo(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH") == 0)
            {
                pRUEFSUMME = text;
                _set_pRUEFSUMME = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes PRUEFSUMME only while its flag is set, qualified with the namespace and prefix
        /// from _FdbAntragGmbH.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_set_pRUEFSUMME)
            {
                string pRUEFSUMME_ = pRUEFSUMME;
                encoder.encodeAttr(@"PRUEFSUMME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, pRUEFSUMME_);
            }
        }

        /// <summary>
        /// Reads the child elements in schema order and returns whether an element is still current
        /// afterwards. An optional part is decoded only if the current name matches its
        /// particleInfo entry; a required part throws when it does not match. decode passes
        /// decodeAllContent as true, so a leftover element throws instead of being returned.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                                             bool decodeAllContent)
        {
            try
            {
                // Despite its name, noMoreTags is true while a child element is current: every
                // branch below reads the name only when it is true. An empty element skips the
                // reader call and yields false.
                bool noMoreTags = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
                // No first child means FIRMA is missing, so decoding stops here with an occurrence
                // count of 0.
                if (!noMoreTags)
                {
                    throw new XBOccurrencesException(0);
                }
                string lName = null;
                string nsURI = null;
                lName = reader.LocalName;
                nsURI = reader.NamespaceURI;
                // SACHVERHALT is optional, so a different first name skips this block and is left
                // for the FIRMA check. After each decoded child, the reader moves on and the next
                // element's name is captured if there is one.
                if (noMoreTags
                    && XBQualifiedName.namesMatch(
                           (XBQualifiedName)particleInfo[0],
                           nsURI,
                           lName))
                {
                    sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.SACHVERHALT_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    sACHVERHALT.decode(reader, xbContext, false, false);

                    noMoreTags = XMLStreamHelper.moveToContentElement(reader);
                    if (noMoreTags)
                    {
                        lName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                // FIRMA is required. If a different element is current,
                // XBUnexpectedElementException names it; if no element follows (only SACHVERHALT
                // was present), XBOccurrencesException is raised for fIRMA.
                if (noMoreTags
                    && XBQualifiedName.namesMatch(
                           (XBQualifiedName)particleInfo[1],
                           nsURI,
                           lName))
                {
                    fIRMA = new FIRMA_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fIRMA.decode(reader, xbContext, false, false);

                    noMoreTags = XMLStreamHelper.moveToContentElement(reader);
                    if (noMoreTags)
                    {
                        lName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (noMoreTags)
                    {
                        throw new XBUnexpectedElementException(nsURI, lName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "fIRMA");
                    }
                }
                // FUNKTION uses the same required pattern. For example, FIRMA followed directly by
                // PERSON throws XBUnexpectedElementException naming PERSON.
                if (noMoreTags
                    && XBQualifiedName.namesMatch(
                           (XBQualifiedName)particleInfo[2],
                           nsURI,
                           lName))
                {
                    fUNKTION = new FUN_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUNKTION.decode(reader, xbContext, false, false);

                    noMoreTags = XMLStreamHelper.moveToContentElement(reader);
                    if (noMoreTags)
                    {
                        lName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (noMoreTags)
                    {
                        throw new XBUnexpectedElementException(nsURI, lName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "fUNKTION");
                    }
                }
                // The list is replaced before anything is matched. So after decoding,
                // isSetZWEIGNIEDERLASSUNG is true even with zero entries, and entries from an
                // earlier decode into the same instance are dropped.
                int _zWEIGNIEDERLASSUNGOccurrences = 0;
                zWEIGNIEDERLASSUNG = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ>();
                if (noMoreTags)
                {
                    // Takes consecutive ZWEIGNIEDERLASSUNG elements, zero or more. The loop ends
                    // at the first other name, or breaks when no element follows.
                    while (XBQualifiedName.namesMatch(
                                                 (XBQualifiedName)particleInfo[3],
                                                 nsURI,
                                                 lName))
                    {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ _zWEIGNIEDERLASSUNGVar = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _zWEIGNIEDERLASSUNGVar.decode(reader, xbContext, false, false);
                        zWEIGNIEDERLASSUNG.Add(_zWEIGNIEDERLASSUNGVar);
                        _zWEIGNIEDERLASSUNGOccurrences++;

                        noMoreTags = XMLStreamHelper.moveToContentElement(reader);
                        if (noMoreTags)
                        {
                            lName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                        else
                            break;
                    }
                }
                // The PERSON list is replaced in the same way; its counter drives the minimum
                // check after the loop.
                int _pERSONOccurrences = 0;
                pERSON = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ>();
                if (noMoreTags)
                {
                    while (XBQualifiedName.namesMatch(
                                                 (XBQualifiedName)particleInfo[4],
                                                 nsURI,
                                                 lName))
                    {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ _pERSONVar = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _pERSONVar.decode(reader, xbContext, false, false);
                        pERSON.Add(_pERSONVar);
                        _pERSONOccurrences++;

                        noMoreTags = XMLStreamHelper.moveToContentElement(reader);
                        if (noMoreTags)
                        {
                            lName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                        else
                            break;
                    }
                }
                // At least one PERSON is required. With zero and no element left, the error is an
                // occurrence count. With zero and another element current, e.g. KUMULIERTER_ANTRAG
                // directly after FUNKTION, that element is reported as unexpected.
                if (_pERSONOccurrences < 1 && !noMoreTags)
                {
                    throw new XBOccurrencesException(_pERSONOccurrences, "pERSON");
                }
                else if (_pERSONOccurrences == 0 && noMoreTags)
                {
                    throw new XBUnexpectedElementException(nsURI, lName);
                }
                // KUMULIERTER_ANTRAG is optional and matched only after the PERSON entries. Its
                // successor's name is not re-read, because no further name is compared.
                if (noMoreTags
                    && XBQualifiedName.namesMatch(
                           (XBQualifiedName)particleInfo[5],
                           nsURI,
                           lName))
                {
                    kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.KUMULIERTER_ANTRAG_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);

                    noMoreTags = XMLStreamHelper.moveToContentElement(reader);
                }
                // Any element still current here lies outside the sequence. With decodeAllContent
                // it is an error; otherwise the caller gets true and continues from that element.
                if (decodeAllContent && noMoreTags)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                return noMoreTags;
            }
            catch (XmlException xmlException)
            {
                // A reader XmlException is rethrown as XBException, with the original as inner
                // exception and its text as the message.
                throw new XBException(xmlException.ToString(), xmlException);
            }
        }

        /// <summary>
        /// Writes the children in the order decodeContent expects. Each child is wrapped in its own
        /// start and end element, qualified with the namespace and prefix of _FdbAntragGmbH.
        /// Optional parts are skipped when null.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (sACHVERHALT != null)
            {
                encoder.encodeStartElement(@"SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                sACHVERHALT.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // Required parts are checked just before each is written, so a missing FIRMA or
            // FUNKTION throws XBException after any SACHVERHALT has been passed to the encoder.
            if (fIRMA == null)
                throw new XBException("field fIRMA not set");
            encoder.encodeStartElement(@"FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            fIRMA.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUNKTION == null)
                throw new XBException("field fUNKTION not set");
            encoder.encodeStartElement(@"FUNKTION", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            fUNKTION.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (zWEIGNIEDERLASSUNG != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Gruendung_Typ _zWEIGNIEDERLASSUNGVal in zWEIGNIEDERLASSUNG)
                {
                    encoder.encodeStartElement(@"ZWEIGNIEDERLASSUNG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    _zWEIGNIEDERLASSUNGVal.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Enforces at least one PERSON. The exception carries the actual count, which is 0 for
            // both a null and an empty list.
            if (pERSON == null || pERSON.Count < 1)
            {
                throw new XBOccurrencesException((pERSON == null?0:pERSON.Count));
            }
            if (pERSON != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Gruendung_Typ _pERSONVal in pERSON)
                {
                    encoder.encodeStartElement(@"PERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    _pERSONVal.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Optional last part, written only when set.
            if (kUMULIERTER_ANTRAG != null)
            {
                encoder.encodeStartElement(@"KUMULIERTER_ANTRAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        // XBComplexType interface
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Namespace declarations are read first. Whether the element is empty is captured
            // while the reader is still on the element, for decodeContent. Fields are not cleared
            // beforehand, so decoding into a reused instance keeps an earlier PRUEFSUMME,
            // SACHVERHALT or KUMULIERTER_ANTRAG when the new input lacks them.
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool r = reader.MoveToFirstAttribute(); r;
                 r = reader.MoveToNextAttribute())
            {
                string aText = reader.Value;
                string aNS = reader.NamespaceURI;
                string aName = reader.LocalName;
                string aPrefix = reader.Prefix;
                // xsi attributes (such as type or nil) and namespace declarations are skipped.
                // Every other attribute goes to decodeAttr, and decode ignores its false result
                // for unknown names.
                if (aNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                    || aNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                {
                    continue;
                }
                decodeAttr(
                    aName,
                    aNS,
                    aPrefix,
                    aText,
                    null,
                    xbContext);
            }
            // Runs once after all attributes are read; the flags are null because decodeAttr here
            // keeps no presence array.
            validateAttrs(null);
            // A nilled element must be empty and its content is not decoded, so required parts
            // such as FIRMA stay as they were and go unchecked.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // decodeAllContent is true here, so any child left after the sequence throws
            // XBUnexpectedElementException.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes namespaces, then an optional xsi:type, then attributes, all before any child
        /// content. It ends either with xsi:nil="true" or with the children from encodeContent.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                                   XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // For example, a null elemDeclType, or one equal to XSD_TYPE, writes no xsi:type; any
            // other declared type gets one naming this type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);

            // With ignoreContent set, encodeContent never runs, so the required-part checks are
            // skipped and only attributes plus xsi:nil are written.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                                   "xsi", "true");
                return;
            }
            // Children come last; this is where a missing FIRMA, FUNKTION or PERSON makes encode
            // throw.
            encodeContent(encoder, xbContext);
        }
    }
}
