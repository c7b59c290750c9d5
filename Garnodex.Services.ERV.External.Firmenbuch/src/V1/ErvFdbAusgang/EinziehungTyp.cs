/*
 * Binds one XML complex type to fields that callers read and set through getter/setter pairs and
 * matching properties; the type has four required children in a fixed order. decode reads the
 * element's attributes, skipping those in the xsi and xmlns namespaces, and then hands the reader
 * to decodeContent. decodeContent walks the children one by one and converts each child's text
 * through its simple type class. encode writes namespaces, an optional xsi:type and then either
 * xsi:nil or the children via encodeContent, while the caller writes the enclosing start and end
 * tags. Besides the reader, the only state decodeContent reads is the elementEmpty flag set by
 * decode.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
    public class EinziehungTyp : XBComplexType
    {
        /// <summary>
        /// Qualified schema type name; encode compares it with the declared element type to decide
        /// whether an xsi:type attribute has to be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EinziehungTyp");
        /// <summary>
        /// Expected child element names in document order; decodeContent matches the reader's
        /// current element against index 0, 1, 2 and 3 in turn, so this order has to follow the
        /// schema sequence.
        /// </summary>
        protected static object[] particleInfo = new object[4]
        {
      (object) new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EinschreiterCode"),
      (object) new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Waehrung"),
      (object) new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Betrag"),
      (object) new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankverbindung")
        };
        /// <summary>
        /// Set by decode from the start tag before decodeContent runs; when true, decodeContent
        /// looks for no children and fails with XBOccurrencesException.
        /// </summary>
        protected bool elementEmpty;
        protected string einschreiterCode;
        protected EinziehungTyp_Waehrung waehrung;
        /// <summary>
        /// Plain decimal with no presence flag, so it reads as 0 until set and encodeContent always
        /// writes it.
        /// </summary>
        protected System.Decimal betrag;
        protected BankverbindungTyp bankverbindung;

        /// <summary>
        /// Unlike the Waehrung and Bankverbindung getters, this one never throws and returns null
        /// while the code is unset.
        /// </summary>
        public string getEinschreiterCode()
        {
            return this.einschreiterCode;
        }

        public void setEinschreiterCode(System.String value)
        {
            this.einschreiterCode = value;
        }

        public string EinschreiterCode
        {
            get
            {
                return this.einschreiterCode;
            }
            set
            {
                this.einschreiterCode = value;
            }
        }

        /// <summary>
        /// Throws XBException instead of returning null, so callers that may face an unset currency
        /// should test isSetWaehrung first.
        /// </summary>
        public EinziehungTyp_Waehrung getWaehrung()
        {
            if (this.waehrung == null)
                throw new XBException("field waehrung not set");
            return this.waehrung;
        }

        public System.Boolean isSetWaehrung()
        {
            return this.waehrung != null;
        }

        public void setWaehrung(EinziehungTyp_Waehrung value)
        {
            this.waehrung = value;
        }

        public EinziehungTyp_Waehrung Waehrung
        {
            get
            {
                if (this.waehrung == null)
                    throw new XBException("field waehrung not set");
                return this.waehrung;
            }
            set
            {
                this.waehrung = value;
            }
        }

        public System.Decimal getBetrag()
        {
            return this.betrag;
        }

        public void setBetrag(System.Decimal value)
        {
            this.betrag = value;
        }

        public System.Decimal Betrag
        {
            get
            {
                return this.betrag;
            }
            set
            {
                this.betrag = value;
            }
        }

        /// <summary>
        /// The object cast makes this a plain reference comparison, so any equality operator on
        /// BankverbindungTyp is bypassed and only a real null counts as unset.
        /// </summary>
        public BankverbindungTyp getBankverbindung()
        {
            if ((object)this.bankverbindung == null)
                throw new XBException("field bankverbindung not set");
            return this.bankverbindung;
        }

        public System.Boolean isSetBankverbindung()
        {
            return (object)this.bankverbindung != null;
        }

        public void setBankverbindung(BankverbindungTyp value)
        {
            this.bankverbindung = value;
        }

        public BankverbindungTyp Bankverbindung
        {
            get
            {
                if ((object)this.bankverbindung == null)
                    throw new XBException("field bankverbindung not set");
                return this.bankverbindung;
            }
            set
            {
                this.bankverbindung = value;
            }
        }

        /// <summary>
        /// No attributes are defined for this type, so there is nothing to validate; decode passes
        /// null for the flags array, and this method never reads it.
        /// </summary>
        protected virtual void validateAttrs(System.Boolean[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute, so none is recognised; decode ignores the return
        /// value, which means unknown attributes are skipped without error.
        /// </summary>
        protected virtual System.Boolean decodeAttr(
          System.String name,
          System.String ns,
          System.String prefix,
          System.String text,
          System.Boolean[] _attrPresenceFlags,
          XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the four children in schema order and returns whether the reader is left on a
        /// further element. num1 is 1 while the reader stands on a child element and 0 once content
        /// runs out. Each step either consumes a matching child and advances, or throws:
        /// XBUnexpectedElementException for a wrong element, or XBOccurrencesException naming the
        /// missing field. With decodeAllContent true, any element left after Bankverbindung is an
        /// error, so in that case the method can only return false.
        /// </summary>
        protected virtual System.Boolean decodeContent(
          XmlTextReader reader,
          XBContext xbContext,
          System.Boolean decodeAllContent)
        {
            try
            {
                // An empty start tag skips the move, so no child is sought and control reaches the
                // XBOccurrencesException at the bottom.
                int num1 = this.elementEmpty ? 0 : (XMLStreamHelper.moveToContentElement(reader) ? 1 : 0);
                if (num1 != 0)
                {
                    string localName = reader.LocalName;
                    string namespaceUri = reader.NamespaceURI;
                    if (num1 != 0 && XBQualifiedName.namesMatch((XBQualifiedName)EinziehungTyp.particleInfo[0], namespaceUri, localName))
                    {
                        // Consumes any schema-location attributes on the child before its text is
                        // read.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // EinschreiterCode text goes to CodeTyp.decode without a whitespace
                        // collapse, unlike Waehrung and Betrag below.
                        string input = reader.ReadString();
                        this.einschreiterCode = CodeTyp.decode(input, xbContext);
                        // Moves to the next child element and refreshes the cached name and
                        // namespace, which the next particle check relies on.
                        num1 = XMLStreamHelper.moveToContentElement(reader) ? 1 : 0;
                        if (num1 != 0)
                        {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (num1 != 0)
                            throw new XBUnexpectedElementException(namespaceUri, localName);
                        throw new XBOccurrencesException(0, "einschreiterCode");
                    }
                    if (num1 != 0 && XBQualifiedName.namesMatch((XBQualifiedName)EinziehungTyp.particleInfo[1], namespaceUri, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string input = reader.ReadString();
                        // Collapses whitespace before the enum lookup, so text such as " EUR "
                        // still matches the single allowed value.
                        string text = XBSimpleType.whitespaceCollapse(input);
                        this.waehrung = EinziehungTyp_Waehrung.decode(text, xbContext);
                        num1 = XMLStreamHelper.moveToContentElement(reader) ? 1 : 0;
                        if (num1 != 0)
                        {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (num1 != 0)
                            throw new XBUnexpectedElementException(namespaceUri, localName);
                        throw new XBOccurrencesException(0, "waehrung");
                    }
                    if (num1 != 0 && XBQualifiedName.namesMatch((XBQualifiedName)EinziehungTyp.particleInfo[2], namespaceUri, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string input = reader.ReadString();
                        string str = XBSimpleType.whitespaceCollapse(input);
                        // For example, text " 12.50 " is collapsed to "12.50" before it is parsed
                        // into betrag.
                        this.betrag = BetragTyp.decode(str, xbContext);
                        num1 = XMLStreamHelper.moveToContentElement(reader) ? 1 : 0;
                        if (num1 != 0)
                        {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (num1 != 0)
                            throw new XBUnexpectedElementException(namespaceUri, localName);
                        throw new XBOccurrencesException(0, "betrag");
                    }
                    if (num1 != 0 && XBQualifiedName.namesMatch((XBQualifiedName)EinziehungTyp.particleInfo[3], namespaceUri, localName))
                    {
                        // A fresh BankverbindungTyp is created on every decode, so an earlier
                        // value is replaced rather than merged.
                        this.bankverbindung = new BankverbindungTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.bankverbindung.decode(reader, xbContext, false, false);
                        num1 = XMLStreamHelper.moveToContentElement(reader) ? 1 : 0;
                    }
                    else
                    {
                        if (num1 != 0)
                            throw new XBUnexpectedElementException(namespaceUri, localName);
                        throw new XBOccurrencesException(0, "bankverbindung");
                    }
                    // A leftover element is an error only when the whole content must be consumed;
                    // with decodeAllContent false, the caller gets true and can continue from that
                    // element.
                    if (decodeAllContent && num1 != 0)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);
                return num1 != 0;
            }
            catch (XmlException ex)
            {
                // XmlException from the reader is wrapped so callers see only XBException types,
                // with the original kept as the inner exception.
                throw new XBException(ex.ToString(), (Exception)ex);
            }
        }

        /// <summary>
        /// Writes the children in the same order decodeContent expects. Waehrung and Bankverbindung
        /// are checked for null and raise XBException before their start tags, but anything already
        /// written for earlier children stays in the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("EinschreiterCode", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            string toEncode1 = CodeTyp.encode(this.einschreiterCode, xbContext);
            encoder.encodeChars(toEncode1);
            encoder.encodeEndElement();
            if (this.waehrung == null)
                throw new XBException("field waehrung not set");
            encoder.encodeStartElement("Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            toEncode1 = EinziehungTyp_Waehrung.encode(this.waehrung, xbContext);
            encoder.encodeChars(toEncode1);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            string toEncode2 = BetragTyp.encode(this.betrag, xbContext);
            // The formatted decimal is written without escaping, because a number's digits, sign
            // and point need none.
            encoder.encodeCharsNoEscaping(toEncode2);
            encoder.encodeEndElement();
            if ((object)this.bankverbindung == null)
                throw new XBException("field bankverbindung not set");
            encoder.encodeStartElement("Bankverbindung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            // A null declared type keeps the child from writing xsi:type; the Bankverbindung start
            // and end tags around it come from this method, not from the child's encode.
            this.bankverbindung.encode(encoder, xbContext, (XBQualifiedName)null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Namespace declarations are read first, then the empty-tag check runs while the reader is
        /// still on the start tag, before the attribute loop moves it onto attributes. A nilled
        /// element must be empty; otherwise all content is decoded, and any extra child raises an
        /// error. hasDefault is not used.
        /// </summary>
        public virtual void decode(
          XmlTextReader reader,
          XBContext xbContext,
          System.Boolean isNilled,
          System.Boolean hasDefault)
        {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool flag = reader.MoveToFirstAttribute(); flag; flag = reader.MoveToNextAttribute())
            {
                string str1 = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                string str2 = ns;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped, so
                // xsi:type, xsi:nil and namespace declarations never reach decodeAttr.
                if (str2.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && str2.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    this.decodeAttr(name, ns, prefix, str1, (System.Boolean[])null, xbContext);
            }
            this.validateAttrs((System.Boolean[])null);
            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                this.decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes the body of an element whose start tag the caller has opened. When elemDeclType
        /// is null or equal to XSD_TYPE, no xsi:type is added; any other value adds one naming this
        /// type. When ignoreContent is true, xsi:nil="true" is written instead of the children.
        /// </summary>
        public virtual void encode(
          XBXmlEncoder encoder,
          XBContext xbContext,
          XBQualifiedName elemDeclType,
          System.Boolean ignoreContent)
        {
            this.encodeNamespaces(encoder);
            if (elemDeclType != (XBQualifiedName)null && !EinziehungTyp.XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(EinziehungTyp.XSD_TYPE);
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }

        public EinziehungTyp()
        {
        }
    }
}
