/*
 * Maps one KostenTyp XML element to an optional Gebuehrentext and a required Waehrung and Betrag.
 * decode skips xsi and xmlns attributes, and then decodeContent reads the children in that order.
 * It caps Gebuehrentext at 150 characters and converts the other two through WaehrungTyp and
 * BetragTyp. encodeContent writes the children back in the same order and applies the same length
 * cap. Gebuehrentext tracks its presence with a separate flag, so an empty string still counts as
 * present, while Waehrung uses null as its not-set marker.
 */
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
    public class KostenTyp : com.objsys.xbinder.runtime.XBComplexType
    {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "KostenTyp");
        /// <summary>
        /// Indexes 0 to 2 are matched in this order by decodeContent.
        /// </summary>
        protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Gebuehrentext"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Waehrung"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Betrag")};
        protected new bool elementEmpty;
        protected string gebuehrentext;
        /// <summary>
        /// Presence flag for gebuehrentext; only this flag, not the string, decides whether the
        /// getter returns the text and whether encodeContent writes it.
        /// </summary>
        protected bool _set_gebuehrentext;
        protected WaehrungTyp waehrung;
        /// <summary>
        /// A decimal has no not-set state: it reads 0 until assigned or decoded, and it is always
        /// encoded.
        /// </summary>
        protected decimal betrag;
        /// <summary>
        /// Throws until a value is set or decoded, even if gebuehrentext holds text left from a
        /// decode that failed the length check.
        /// </summary>
        public string getGebuehrentext()
        {
            if(!_set_gebuehrentext)
                throw new com.objsys.xbinder.runtime.XBException("field gebuehrentext not set");
            return gebuehrentext;
        }

        public bool isSetGebuehrentext()
        {
            return _set_gebuehrentext;
        }

        public void setGebuehrentext(string value)
        {
            gebuehrentext = value;
            _set_gebuehrentext = true;
        }

        /// <summary>
        /// Clears only the flag; the old string stays in the field but is no longer returned or
        /// encoded.
        /// </summary>
        public void setGebuehrentext()
        {
            _set_gebuehrentext = false;
        }

        public string Gebuehrentext
        {
            get
            {
                if(!_set_gebuehrentext)
                    throw new com.objsys.xbinder.runtime.XBException("field gebuehrentext not set");
                return gebuehrentext;
            }

            set
            {
                gebuehrentext = value;
                _set_gebuehrentext = true;
            }
        }

        /// <summary>
        /// Throws XBException while waehrung is null; isSetWaehrung tests for that without
        /// throwing.
        /// </summary>
        public WaehrungTyp getWaehrung()
        {
            if(waehrung == null)
                throw new com.objsys.xbinder.runtime.XBException("field waehrung not set");
            return waehrung;
        }

        public bool isSetWaehrung()
        {
            return waehrung != null;
        }

        /// <summary>
        /// A null value returns the field to not set, after which encodeContent throws once it has
        /// written any Gebuehrentext.
        /// </summary>
        public void setWaehrung(WaehrungTyp value)
        {
            waehrung = value;
        }

        public WaehrungTyp Waehrung
        {
            get
            {
                if(waehrung == null)
                    throw new com.objsys.xbinder.runtime.XBException("field waehrung not set");
                return waehrung;
            }

            set
            {
                waehrung = value;
            }
        }

        public decimal getBetrag()
        {
            return betrag;
        }

        public void setBetrag(decimal value)
        {
            betrag = value;
        }

        public decimal Betrag
        {
            get
            {
                return betrag;
            }

            set
            {
                betrag = value;
            }
        }

        /// <summary>
        /// No attributes are declared, so these hooks do nothing and decode ignores every non-xsi
        /// attribute.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        /// <summary>
        /// Returns true only when decodeAllContent is false and another element follows Betrag;
        /// with it true that case throws.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool pastEnd;
                // An empty element leaves pastEnd false and ends in the XBOccurrencesException
                // below, because Waehrung and Betrag are required.
                if(elementEmpty)
                {
                    pastEnd = false;
                }
                else
                {
                    pastEnd = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if(pastEnd)
                {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // Gebuehrentext is optional and this branch has no else, so a first child with
                    // another name falls through to the Waehrung check with its name still cached.
                    if(pastEnd && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string txt = reader.ReadString();
                        // Stored as read, without whitespace collapsing, so leading and trailing
                        // spaces count toward the limit.
                        this.gebuehrentext = txt;
                        // The text is assigned before the check, so on failure the field holds the
                        // rejected text while the flag keeps its previous value. For example, 151
                        // characters throw XBLengthVioException(151), and exactly 150 pass.
                        if(this.gebuehrentext.Length > 150)
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.gebuehrentext.Length);
                        _set_gebuehrentext = true;
                        pastEnd = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if(pastEnd)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Waehrung is required: a different element raises
                    // XBUnexpectedElementException, and reaching the end raises
                    // XBOccurrencesException for waehrung. For example, Gebuehrentext followed
                    // directly by Betrag fails here.
                    if(pastEnd && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string txt = reader.ReadString();
                        txt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(txt);
                        // WaehrungTyp.decode runs its pattern check first and then accepts only
                        // ATS or EUR.
                        this.waehrung = WaehrungTyp.decode(txt, xbContext);
                        pastEnd = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if(pastEnd)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if(pastEnd)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "waehrung");
                    }
                    // Betrag is the last child, so its name is not cached after moving on; the
                    // final check reads the name from the reader directly.
                    if(pastEnd && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string txt = reader.ReadString();
                        txt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(txt);
                        this.betrag = BetragTyp.decode(txt, xbContext);
                        pastEnd = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if(pastEnd)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "betrag");
                    }
                    // With decodeAllContent true, any child after Betrag is rejected.
                    if(decodeAllContent && pastEnd)
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                return pastEnd;
            }
            catch(System.Xml.XmlException exc)
            {
                // Reader errors become XBException, with the original kept as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
            }
        }

        /// <summary>
        /// Writes the children in decode order, but the checks run after writing has started. The
        /// Gebuehrentext start tag is emitted before its length check, and Gebuehrentext is
        /// complete before the waehrung null check, so a failure leaves partial output in the
        /// encoder.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            string txt;
            if(_set_gebuehrentext)
            {
                encoder.encodeStartElement("Gebuehrentext", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                // When the flag is set the string must be non-null, because reading Length on null
                // throws NullReferenceException here.
                if(this.gebuehrentext.Length > 150)
                    throw new com.objsys.xbinder.runtime.XBLengthVioException(this.gebuehrentext.Length);
                txt = gebuehrentext;
                encoder.encodeChars(txt);
                encoder.encodeEndElement();
            }
            if(waehrung == null)
                throw new com.objsys.xbinder.runtime.XBException("field waehrung not set");
            encoder.encodeStartElement("Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            txt = WaehrungTyp.encode(waehrung, xbContext);
            encoder.encodeChars(txt);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            txt = BetragTyp.encode(betrag, xbContext);
            // The formatted amount is written without escaping, unlike the two text children.
            encoder.encodeCharsNoEscaping(txt);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag; emptiness is recorded before the
        /// attribute loop moves the reader onto attribute nodes.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for(bool attrPresent = reader.MoveToFirstAttribute(); attrPresent; attrPresent = reader.MoveToNextAttribute())
            {
                string atvalue = reader.Value;
                string atNS = reader.NamespaceURI;
                string atLocalName = reader.LocalName;
                string atPrefix = reader.Prefix;
                if(atNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || atNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                    continue;
                this.decodeAttr(atLocalName, atNS, atPrefix, atvalue, null, xbContext);
            }
            validateAttrs(null);
            // A nilled element must be empty, and it leaves all fields and the flag unchanged.
            if(isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            this.decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// xsi:type is written only for a non-null declared type that differs from KostenTyp;
        /// ignoreContent writes xsi:nil="true" instead of the children and skips the required-field
        /// checks.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            if(ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
