/*
 * Binds an XML complex type made of two optional children, an unsigned whole number and a
 * two-digit text, to fields whose presence is tracked by separate flags. Static state, namely the
 * type name, the child names and the pattern validator for the text, is built in the static
 * constructor, so it is ready before any instance decodes or encodes. decode handles attributes
 * and nil and then calls decodeContent, which accepts either child, both in order, or neither.
 * encodeContent writes only the children whose flags are set, checking length and pattern again on
 * the way out.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
    public class VerzeichniszahlTyp : XBComplexType
    {
        /// <summary>
        /// Throws XBException when the number was never set or was cleared with the parameterless
        /// setVZZahl, since 0 is a valid value and cannot signal absence.
        /// </summary>
        public System.UInt32 getVZZahl()
        {
            if (!this._set_vZZahl)
                throw new XBException("field vZZahl not set");
            return this.vZZahl;
        }

        public System.Boolean isSetVZZahl()
        {
            return this._set_vZZahl;
        }

        public void setVZZahl(System.UInt32 value)
        {
            this.vZZahl = value;
            this._set_vZZahl = true;
        }

        /// <summary>
        /// Clears only the flag; the stored number remains but is neither returned nor encoded.
        /// </summary>
        public void setVZZahl()
        {
            this._set_vZZahl = false;
        }

        public System.UInt32 VZZahl
        {
            get
            {
                if (!this._set_vZZahl)
                    throw new XBException("field vZZahl not set");
                return this.vZZahl;
            }
            set
            {
                this.vZZahl = value;
                this._set_vZZahl = true;
            }
        }

        public System.String getVZJahr()
        {
            if (!this._set_vZJahr)
                throw new XBException("field vZJahr not set");
            return this.vZJahr;
        }

        public System.Boolean isSetVZJahr()
        {
            return this._set_vZJahr;
        }

        public void setVZJahr(System.String value)
        {
            this.vZJahr = value;
            this._set_vZJahr = true;
        }

        /// <summary>
        /// Clears the presence flag while the old text stays in the field unused.
        /// </summary>
        public void setVZJahr()
        {
            this._set_vZJahr = false;
        }

        public System.String VZJahr
        {
            get
            {
                if (!this._set_vZJahr)
                    throw new XBException("field vZJahr not set");
                return this.vZJahr;
            }
            set
            {
                this.vZJahr = value;
                this._set_vZJahr = true;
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
        /// Both children are optional, so an empty element, or one with no children, returns false
        /// without throwing. A first child that matches neither name skips both branches and, with
        /// decodeAllContent true, throws XBUnexpectedElementException. A VZJahr before VZZahl is
        /// read as VZJahr alone, and a VZZahl after it then counts as a leftover element.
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
                    if (num1 != 0 && XBQualifiedName.namesMatch((XBQualifiedName)VerzeichniszahlTyp.particleInfo[0], namespaceUri, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string input = reader.ReadString();
                        string text = XBSimpleType.whitespaceCollapse(input);
                        // The collapsed text is parsed as a 32-bit unsigned value, and the flag is
                        // set only after parsing succeeds.
                        this.vZZahl = XBSimpleType.parseUInt32(text);
                        this._set_vZZahl = true;
                        num1 = XMLStreamHelper.moveToContentElement(reader) ? 1 : 0;
                        if (num1 != 0)
                        {
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }
                    if (num1 != 0 && XBQualifiedName.namesMatch((XBQualifiedName)VerzeichniszahlTyp.particleInfo[1], namespaceUri, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string str = reader.ReadString();
                        // The year text is pattern-checked without a whitespace collapse, so
                        // surrounding spaces count against it. It is then stored and must be
                        // exactly two characters long, and the flag is set only when both checks
                        // pass. A length failure leaves the new text in the field with the flag
                        // unchanged.
                        VerzeichniszahlTyp.vZJahr_patval.validate(str);
                        this.vZJahr = str;
                        if (this.vZJahr.Length < 2 || this.vZJahr.Length > 2)
                            throw new XBLengthVioException(this.vZJahr.Length);
                        this._set_vZJahr = true;
                        num1 = XMLStreamHelper.moveToContentElement(reader) ? 1 : 0;
                    }
                    // A leftover element is an error only when all content must be consumed.
                    if (decodeAllContent && num1 != 0)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                // Returns true only when decodeAllContent is false and an element follows the
                // consumed children.
                return num1 != 0;
            }
            catch (XmlException ex)
            {
                throw new XBException(ex.ToString(), (Exception)ex);
            }
        }

        /// <summary>
        /// Writes each child only when its flag is set, in schema order; with neither flag set, the
        /// element body stays empty.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this._set_vZZahl)
            {
                encoder.encodeStartElement("VZZahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                string toEncode = this.vZZahl.ToString();
                // A uint's ToString yields only digits, so no escaping is applied.
                encoder.encodeCharsNoEscaping(toEncode);
                encoder.encodeEndElement();
            }
            if (!this._set_vZJahr)
                return;
            encoder.encodeStartElement("VZJahr", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            // Length and pattern are checked again before writing, mirroring decode; a failure
            // throws after the VZJahr start tag has already gone to the encoder.
            if (this.vZJahr.Length < 2 || this.vZJahr.Length > 2)
                throw new XBLengthVioException(this.vZJahr.Length);
            string toEncode1 = this.vZJahr;
            VerzeichniszahlTyp.vZJahr_patval.validate(toEncode1);
            encoder.encodeChars(toEncode1);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Same steps as the other complex types: namespaces, empty-tag check, attributes outside
        /// xsi and xmlns, then an empty assertion for a nilled element or full content decoding.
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
        /// Adds xsi:type only for a non-null elemDeclType that differs from XSD_TYPE, and writes
        /// xsi:nil="true" instead of the children when ignoreContent is true.
        /// </summary>
        public virtual void encode(
          XBXmlEncoder encoder,
          XBContext xbContext,
          XBQualifiedName elemDeclType,
          System.Boolean ignoreContent)
        {
            this.encodeNamespaces(encoder);
            if (elemDeclType != (XBQualifiedName)null && !VerzeichniszahlTyp.XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(VerzeichniszahlTyp.XSD_TYPE);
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

        /// <summary>
        /// Runs once before first use and assigns the readonly XSD_TYPE, the child names in schema
        /// order and the year validator, which requires two ASCII digits and is shared by every
        /// instance for decoding and encoding.
        /// </summary>
        static VerzeichniszahlTyp()
        {
            VerzeichniszahlTyp.XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VerzeichniszahlTyp");
            VerzeichniszahlTyp.particleInfo = new object[2]
            {
         (object) new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VZZahl"),
         (object) new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VZJahr")
            };
            VerzeichniszahlTyp.vZJahr_patval = new XBPatternValidator();
            VerzeichniszahlTyp.vZJahr_patval.addPattern("[0-9]{2}");
        }

        public VerzeichniszahlTyp()
        {
        }

        /// <summary>
        /// Assigned in the static constructor above rather than inline.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE;
        protected static object[] particleInfo;
        private static XBPatternValidator vZJahr_patval;
        protected bool elementEmpty;
        /// <summary>
        /// Its default 0 only means something together with _set_vZZahl.
        /// </summary>
        protected uint vZZahl;
        protected bool _set_vZZahl;
        protected string vZJahr;
        protected bool _set_vZJahr;
    }
}
