/*
 * Binds an XML complex type to fields exposed through getters, setters and properties; the type
 * has an optional fee text followed by a required currency and a required amount, in that order.
 * decode handles attributes and nil, then decodeContent walks the children, converting the
 * currency through WaehrungTyp and the amount through BetragTyp. encode writes namespaces, an
 * optional xsi:type and then either xsi:nil or the children via encodeContent. The presence of the
 * text is tracked by a separate flag, the currency's presence is its non-null reference, and the
 * amount has no presence marker. A 150-character limit on the text is enforced both when reading
 * and when writing.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
    public class KostenTyp : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "KostenTyp");
        /// <summary>
        /// Child names in schema order; decodeContent checks index 0, then 1, then 2 against the
        /// current element.
        /// </summary>
        protected static object[] particleInfo = new object[3]
        {
      (object) new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Gebuehrentext"),
      (object) new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Waehrung"),
      (object) new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Betrag")
        };
        /// <summary>
        /// Set by decode from the start tag; when true, decodeContent seeks no children and throws
        /// XBOccurrencesException.
        /// </summary>
        protected bool elementEmpty;
        protected string gebuehrentext;
        /// <summary>
        /// Tracks presence of gebuehrentext apart from its value, so an empty string can still
        /// count as set and be written as an empty element.
        /// </summary>
        protected bool _set_gebuehrentext;
        protected WaehrungTyp waehrung;
        /// <summary>
        /// Has no presence flag, so it reads as 0 until set and is always encoded.
        /// </summary>
        protected System.Decimal betrag;

        public string getGebuehrentext()
        {
            if (!this._set_gebuehrentext)
                throw new XBException("field gebuehrentext not set");
            return this.gebuehrentext;
        }

        public System.Boolean isSetGebuehrentext()
        {
            return this._set_gebuehrentext;
        }

        public void setGebuehrentext(System.String value)
        {
            this.gebuehrentext = value;
            this._set_gebuehrentext = true;
        }

        /// <summary>
        /// The parameterless overload clears only the presence flag; the old string stays in the
        /// field but is no longer returned or encoded.
        /// </summary>
        public void setGebuehrentext()
        {
            this._set_gebuehrentext = false;
        }

        public string Gebuehrentext
        {
            get
            {
                if (!this._set_gebuehrentext)
                    throw new XBException("field gebuehrentext not set");
                return this.gebuehrentext;
            }
            set
            {
                this.gebuehrentext = value;
                this._set_gebuehrentext = true;
            }
        }

        /// <summary>
        /// Throws XBException when no currency is set; isSetWaehrung lets callers test first.
        /// </summary>
        public WaehrungTyp getWaehrung()
        {
            if (this.waehrung == null)
                throw new XBException("field waehrung not set");
            return this.waehrung;
        }

        public System.Boolean isSetWaehrung()
        {
            return this.waehrung != null;
        }

        public void setWaehrung(WaehrungTyp value)
        {
            this.waehrung = value;
        }

        public WaehrungTyp Waehrung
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

        protected virtual void validateAttrs(System.Boolean[] _attrPresenceFlags)
        {
        }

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
        /// Reads the optional fee text, then the required currency and amount. num1 records whether
        /// the reader is on a child element. A missing Gebuehrentext falls through to the currency
        /// check with the same element, whereas a missing or misplaced Waehrung or Betrag throws.
        /// An empty element throws XBOccurrencesException(0), and with decodeAllContent true any
        /// element after Betrag throws XBUnexpectedElementException.
        /// </summary>
        protected virtual System.Boolean decodeContent(
          XmlTextReader reader,
          XBContext xbContext,
          System.Boolean decodeAllContent)
        {
            try
            {
                int num1 = this.elementEmpty ? 0 : (XMLStreamHelper.moveToContentElement(reader) ? 1 : 0);
                if (num1 != 0)
                {
                    string localName = reader.LocalName;
                    string namespaceUri = reader.NamespaceURI;
                    // There is no else branch, because the fee text is optional; a non-matching
                    // element is left for the Waehrung check below.
                    if (num1 != 0 && XBQualifiedName.namesMatch((XBQualifiedName)KostenTyp.particleInfo[0], namespaceUri, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Raw text is kept without a whitespace collapse, and the 150-character
                        // limit applies to it as read. For example, a 151-character text raises
                        // XBLengthVioException(151) and leaves _set_gebuehrentext unchanged, even
                        // though the field already holds the long text.
                        string str1 = reader.ReadString();
                        this.gebuehrentext = str1;
                        if (this.gebuehrentext.Length > 150)
                            throw new XBLengthVioException(this.gebuehrentext.Length);
                        this._set_gebuehrentext = true;
                        // Advances to the next child and refreshes the cached name and namespace
                        // that the currency check compares.
                        num1 = XMLStreamHelper.moveToContentElement(reader) ? 1 : 0;
                        if (num1 != 0)
                        {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    if (num1 != 0 && XBQualifiedName.namesMatch((XBQualifiedName)KostenTyp.particleInfo[1], namespaceUri, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string input = reader.ReadString();
                        // Whitespace is collapsed before WaehrungTyp.decode, which checks the
                        // character pattern and then the allowed codes ATS and EUR.
                        string text = XBSimpleType.whitespaceCollapse(input);
                        this.waehrung = WaehrungTyp.decode(text, xbContext);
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
                    if (num1 != 0 && XBQualifiedName.namesMatch((XBQualifiedName)KostenTyp.particleInfo[2], namespaceUri, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string input = reader.ReadString();
                        string str2 = XBSimpleType.whitespaceCollapse(input);
                        this.betrag = BetragTyp.decode(str2, xbContext);
                        // No name is cached after Betrag, because only the leftover check below
                        // still looks at the reader.
                        num1 = XMLStreamHelper.moveToContentElement(reader) ? 1 : 0;
                    }
                    else
                    {
                        if (num1 != 0)
                            throw new XBUnexpectedElementException(namespaceUri, localName);
                        throw new XBOccurrencesException(0, "betrag");
                    }
                    // A leftover element is an error only when the caller asked for all content to
                    // be consumed.
                    if (decodeAllContent && num1 != 0)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);
                return num1 != 0;
            }
            catch (XmlException ex)
            {
                // Wraps reader errors in XBException and keeps the original as the inner
                // exception.
                throw new XBException(ex.ToString(), (Exception)ex);
            }
        }

        /// <summary>
        /// Writes Gebuehrentext only when its flag is set, then Waehrung and Betrag
        /// unconditionally. The length check runs after the Gebuehrentext start tag is written, so
        /// a text that is too long throws with a partial element already in the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this._set_gebuehrentext)
            {
                encoder.encodeStartElement("Gebuehrentext", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                if (this.gebuehrentext.Length > 150)
                    throw new XBLengthVioException(this.gebuehrentext.Length);
                string toEncode = this.gebuehrentext;
                encoder.encodeChars(toEncode);
                encoder.encodeEndElement();
            }
            // A missing currency raises XBException here, after any Gebuehrentext output.
            if (this.waehrung == null)
                throw new XBException("field waehrung not set");
            encoder.encodeStartElement("Waehrung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            string toEncode1 = WaehrungTyp.encode(this.waehrung, xbContext);
            encoder.encodeChars(toEncode1);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Betrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            string toEncode2 = BetragTyp.encode(this.betrag, xbContext);
            // A formatted decimal holds nothing that needs escaping.
            encoder.encodeCharsNoEscaping(toEncode2);
            encoder.encodeEndElement();
        }

        public virtual void decode(
          XmlTextReader reader,
          XBContext xbContext,
          System.Boolean isNilled,
          System.Boolean hasDefault)
        {
            // Reads namespaces, checks for an empty tag while still on the start tag, and offers
            // attributes outside xsi and xmlns to decodeAttr, which recognises none. A nilled
            // element must then be empty; otherwise all content is decoded. hasDefault is unused.
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool flag = reader.MoveToFirstAttribute(); flag; flag = reader.MoveToNextAttribute())
            {
                string str1 = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                string str2 = ns;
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
        /// The caller writes the start and end tags. This adds xsi:type only when elemDeclType is
        /// non-null and differs from XSD_TYPE, and writes xsi:nil="true" instead of the children
        /// when ignoreContent is true.
        /// </summary>
        public virtual void encode(
          XBXmlEncoder encoder,
          XBContext xbContext,
          XBQualifiedName elemDeclType,
          System.Boolean ignoreContent)
        {
            this.encodeNamespaces(encoder);
            if (elemDeclType != (XBQualifiedName)null && !KostenTyp.XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(KostenTyp.XSD_TYPE);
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

        public KostenTyp()
        {
        }
    }
}
