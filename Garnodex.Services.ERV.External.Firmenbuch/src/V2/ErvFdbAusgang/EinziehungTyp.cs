/*
 * Maps one EinziehungTyp XML element to four fields and back. decode skips xsi and xmlns
 * attributes and hands the rest to decodeAttr. decodeContent then reads the child elements in the
 * fixed order EinschreiterCode, Waehrung, Betrag, Bankverbindung, all of them required, converting
 * text through CodeTyp, EinziehungTyp_Waehrung and BetragTyp and recursing into BankverbindungTyp.
 * encode writes the optional xsi:type or xsi:nil markers, and encodeContent writes the same four
 * children in the same order. Callers fill the object through the getter/setter pairs or the
 * properties, which share the fields; the getters for the two reference fields throw until a value
 * is present.
 */
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
    public class EinziehungTyp : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Schema type name that encode compares against the declared type to decide whether an
        /// xsi:type attribute must be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EinziehungTyp");
        /// <summary>
        /// Expected child names; decodeContent matches index 0 to 3 in this order, so reordering
        /// the array changes which element each decoding step accepts.
        /// </summary>
        protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EinschreiterCode"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Waehrung"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Betrag"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankverbindung")};
        /// <summary>
        /// Set in decode from the start tag before the attribute loop; the new modifier hides the
        /// base member, so base-class code reading its own elementEmpty does not see this value.
        /// </summary>
        protected new bool elementEmpty;
        protected string einschreiterCode;
        protected EinziehungTyp_Waehrung waehrung;
        /// <summary>
        /// A decimal has no not-set state: it reads 0 until assigned or decoded, and encodeContent
        /// always writes a Betrag element for it.
        /// </summary>
        protected decimal betrag;
        protected BankverbindungTyp bankverbindung;
        /// <summary>
        /// Returns null without throwing when nothing was set, unlike getWaehrung and
        /// getBankverbindung.
        /// </summary>
        public string getEinschreiterCode()
        {
            return einschreiterCode;
        }

        public void setEinschreiterCode(string value)
        {
            einschreiterCode = value;
        }

        /// <summary>
        /// Property view over the same field as getEinschreiterCode and setEinschreiterCode, so
        /// both styles see each other's writes.
        /// </summary>
        public string EinschreiterCode
        {
            get
            {
                return einschreiterCode;
            }

            set
            {
                einschreiterCode = value;
            }
        }

        /// <summary>
        /// Throws XBException instead of returning null; call isSetWaehrung first when the field
        /// may still be empty.
        /// </summary>
        public EinziehungTyp_Waehrung getWaehrung()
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
        /// Passing null returns the field to the not-set state, after which getWaehrung, the
        /// Waehrung property and encodeContent all throw.
        /// </summary>
        public void setWaehrung(EinziehungTyp_Waehrung value)
        {
            waehrung = value;
        }

        public EinziehungTyp_Waehrung Waehrung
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
        /// Same null guard as getWaehrung; after a successful decodeContent this field is always
        /// set, because the element is required there.
        /// </summary>
        public BankverbindungTyp getBankverbindung()
        {
            if(bankverbindung == null)
                throw new com.objsys.xbinder.runtime.XBException("field bankverbindung not set");
            return bankverbindung;
        }

        public bool isSetBankverbindung()
        {
            return bankverbindung != null;
        }

        /// <summary>
        /// A null value makes encodeContent throw, but only after the first three children have
        /// already been written to the encoder.
        /// </summary>
        public void setBankverbindung(BankverbindungTyp value)
        {
            bankverbindung = value;
        }

        public BankverbindungTyp Bankverbindung
        {
            get
            {
                if(bankverbindung == null)
                    throw new com.objsys.xbinder.runtime.XBException("field bankverbindung not set");
                return bankverbindung;
            }

            set
            {
                bankverbindung = value;
            }
        }

        /// <summary>
        /// This type declares no attributes, so the three attribute hooks do nothing; decodeAttr
        /// returning false means every non-xsi attribute is read and then ignored.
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
        /// Returns true when the reader stops on a further element after Bankverbindung, which can
        /// only end normally when decodeAllContent is false; with it true that case throws instead.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool pastEnd;
                // An empty start tag has no children to read; pastEnd stays false and the method
                // ends in the XBOccurrencesException at the bottom, since this type needs four
                // children.
                if(elementEmpty)
                {
                    pastEnd = false;
                }
                else
                {
                    // From here pastEnd true means the reader sits on a child element's start tag;
                    // false means the parent's content has ended.
                    pastEnd = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if(pastEnd)
                {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // Each step follows one rule: a name match reads the element, a different
                    // element throws XBUnexpectedElementException, and running out of children
                    // throws XBOccurrencesException naming the missing field. For example,
                    // children Waehrung then Betrag with no EinschreiterCode fail here with the
                    // unexpected-element error for Waehrung.
                    if(pastEnd && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The text goes to CodeTyp.decode exactly as read, without the whitespace
                        // collapsing applied to Waehrung and Betrag below.
                        string txt = reader.ReadString();
                        this.einschreiterCode = CodeTyp.decode(txt, xbContext);
                        // Advances to the next child and caches its name and namespace, so the
                        // next step can test the match.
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
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "einschreiterCode");
                    }
                    if(pastEnd && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string txt = reader.ReadString();
                        // Collapsing first lets text such as " EUR " match the single allowed
                        // value; any other text raises XBEnumException from
                        // EinziehungTyp_Waehrung.validate.
                        txt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(txt);
                        this.waehrung = EinziehungTyp_Waehrung.decode(txt, xbContext);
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
                    if(pastEnd && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string txt = reader.ReadString();
                        txt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(txt);
                        // Parsing errors from the runtime decimal parser propagate out of
                        // decodeContent unchanged.
                        this.betrag = BetragTyp.decode(txt, xbContext);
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
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "betrag");
                    }
                    if(pastEnd && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], namespaceURI, localName))
                    {
                        // A fresh BankverbindungTyp replaces any earlier one and decodes its own
                        // attributes and children starting at the current element, with isNilled
                        // and hasDefault both false.
                        this.bankverbindung = new BankverbindungTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.bankverbindung.decode(reader, xbContext, false, false);
                        pastEnd = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if(pastEnd)
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "bankverbindung");
                    }
                    // With decodeAllContent true, any element after Bankverbindung is rejected
                    // instead of being left on the reader for the caller.
                    if(decodeAllContent && pastEnd)
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                return pastEnd;
            }
            catch(System.Xml.XmlException exc)
            {
                // XmlException from the reader is rethrown as XBException, with the original kept
                // as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
            }
        }

        /// <summary>
        /// Writes the children in the order decodeContent expects. The null checks run between
        /// elements, so a missing waehrung or bankverbindung throws after earlier children are
        /// already in the encoder's output.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            encoder.encodeStartElement("EinschreiterCode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            string txt = CodeTyp.encode(einschreiterCode, xbContext);
            encoder.encodeChars(txt);
            encoder.encodeEndElement();
            if(waehrung == null)
                throw new com.objsys.xbinder.runtime.XBException("field waehrung not set");
            encoder.encodeStartElement("Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            txt = EinziehungTyp_Waehrung.encode(waehrung, xbContext);
            encoder.encodeChars(txt);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            txt = BetragTyp.encode(betrag, xbContext);
            // The formatted decimal is written without escaping, while the code and currency texts
            // go through encodeChars.
            encoder.encodeCharsNoEscaping(txt);
            encoder.encodeEndElement();
            if(bankverbindung == null)
                throw new com.objsys.xbinder.runtime.XBException("field bankverbindung not set");
            encoder.encodeStartElement("Bankverbindung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            bankverbindung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag, because both the emptiness check and the
        /// attribute loop read from that position.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);
            // Captured before MoveToFirstAttribute, which moves the reader off the element node
            // onto its attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for(bool attrPresent = reader.MoveToFirstAttribute(); attrPresent; attrPresent = reader.MoveToNextAttribute())
            {
                string atvalue = reader.Value;
                string atNS = reader.NamespaceURI;
                string atLocalName = reader.LocalName;
                string atPrefix = reader.Prefix;
                // xsi attributes and namespace declarations carry no field data here; namespaces
                // were already taken in by decodeNamespaces.
                if(atNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || atNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                    continue;
                this.decodeAttr(atLocalName, atNS, atPrefix, atvalue, null, xbContext);
            }
            validateAttrs(null);
            // A nilled element must be empty, and all fields keep their previous values, so on a
            // new object getWaehrung still throws afterwards.
            if(isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any trailing child after Bankverbindung an error.
            this.decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// elemDeclType is the type the enclosing declaration expects; ignoreContent writes the
        /// element as nil instead of writing its children.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            // A null elemDeclType, or one equal to XSD_TYPE, never produces an xsi:type attribute.
            if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            if(ignoreContent)
            {
                // The nil marker replaces all children, so the required-field checks in
                // encodeContent are skipped in this case.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
