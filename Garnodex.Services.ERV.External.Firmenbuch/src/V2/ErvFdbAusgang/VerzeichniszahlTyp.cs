/*
 * Maps a VerzeichniszahlTyp XML element to two optional children: VZZahl as an unsigned number and
 * VZJahr as exactly two characters that must also pass a two-digit pattern. Each field pairs a
 * value with a _set flag; decodeContent sets the flag when it reads the element, and encodeContent
 * tests it to decide what to write. decode skips xsi and xmlns attributes before decodeContent,
 * and encode adds the optional xsi:type or xsi:nil markers before encodeContent. Unlike KostenTyp
 * and EinziehungTyp, an empty element is valid here and yields an object with nothing set.
 */
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
    public class VerzeichniszahlTyp : com.objsys.xbinder.runtime.XBComplexType
    {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VerzeichniszahlTyp");
        /// <summary>
        /// Filled in the static constructor with the two child names, index 0 VZZahl and index 1
        /// VZJahr, in the order decodeContent reads them.
        /// </summary>
        protected static object[] particleInfo;
        protected new bool elementEmpty;
        protected uint vZZahl;
        /// <summary>
        /// Needed because a uint cannot be null: a VZZahl of 0 that was set explicitly must differ
        /// from one that was never set.
        /// </summary>
        protected bool _set_vZZahl;
        protected string vZJahr;
        protected bool _set_vZJahr;
        /// <summary>
        /// Shared by decodeContent and encodeContent; built once in the static constructor with the
        /// two-digit pattern.
        /// </summary>
        private static com.objsys.xbinder.runtime.XBPatternValidator vZJahr_patval;
        /// <summary>
        /// Runs before the type is first used, so particleInfo and the validator exist before any
        /// decode or encode.
        /// </summary>
        static VerzeichniszahlTyp()
        {
            particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VZZahl"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VZJahr")};
            vZJahr_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            vZJahr_patval.addPattern("[0-9]{2}");
        }

        /// <summary>
        /// Throws XBException while the flag is false, even though the field itself holds 0.
        /// </summary>
        public uint getVZZahl()
        {
            if(!_set_vZZahl)
                throw new com.objsys.xbinder.runtime.XBException("field vZZahl not set");
            return vZZahl;
        }

        public bool isSetVZZahl()
        {
            return _set_vZZahl;
        }

        public void setVZZahl(uint value)
        {
            vZZahl = value;
            _set_vZZahl = true;
        }

        /// <summary>
        /// Clears only the flag; the number stays in the field but is no longer returned or
        /// written.
        /// </summary>
        public void setVZZahl()
        {
            _set_vZZahl = false;
        }

        public uint VZZahl
        {
            get
            {
                if(!_set_vZZahl)
                    throw new com.objsys.xbinder.runtime.XBException("field vZZahl not set");
                return vZZahl;
            }

            set
            {
                vZZahl = value;
                _set_vZZahl = true;
            }
        }

        public string getVZJahr()
        {
            if(!_set_vZJahr)
                throw new com.objsys.xbinder.runtime.XBException("field vZJahr not set");
            return vZJahr;
        }

        public bool isSetVZJahr()
        {
            return _set_vZJahr;
        }

        /// <summary>
        /// No validation happens here; bad text is rejected only when encodeContent runs.
        /// </summary>
        public void setVZJahr(string value)
        {
            vZJahr = value;
            _set_vZJahr = true;
        }

        /// <summary>
        /// Clears only the presence flag and leaves the old string in the field.
        /// </summary>
        public void setVZJahr()
        {
            _set_vZJahr = false;
        }

        public string VZJahr
        {
            get
            {
                if(!_set_vZJahr)
                    throw new com.objsys.xbinder.runtime.XBException("field vZJahr not set");
                return vZJahr;
            }

            set
            {
                vZJahr = value;
                _set_vZJahr = true;
            }
        }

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
        /// Returns true only when decodeAllContent is false and an element follows the optional
        /// children.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool pastEnd;
                // An empty element is not an error here: pastEnd stays false, and the method
                // returns false with both flags unchanged.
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
                    // Both children are optional and neither branch has an else, so an unknown
                    // first child skips both and is rejected by the trailing check when
                    // decodeAllContent is true.
                    if(pastEnd && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string txt = reader.ReadString();
                        txt = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(txt);
                        // The text is collapsed and then parsed as an unsigned 32-bit value, so "
                        // 42 " becomes 42.
                        this.vZZahl = com.objsys.xbinder.runtime.XBSimpleType.parseUInt32(txt);
                        _set_vZZahl = true;
                        pastEnd = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if(pastEnd)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if(pastEnd && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // This text is not whitespace-collapsed, so surrounding spaces stay in the
                        // text being checked.
                        string txt = reader.ReadString();
                        // On decode the pattern check runs before the length check, the reverse of
                        // the order in encodeContent.
                        vZJahr_patval.validate(txt);
                        this.vZJahr = txt;
                        // Requires exactly two characters: "07" has length 2 and passes, while a
                        // text of length 1 or 3 that got past the pattern check would throw
                        // XBLengthVioException with that length.
                        if(this.vZJahr.Length < 2 || this.vZJahr.Length > 2)
                            throw new com.objsys.xbinder.runtime.XBLengthVioException(this.vZJahr.Length);
                        _set_vZJahr = true;
                        pastEnd = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    // With decodeAllContent true, any element left after the optional children,
                    // including an unknown first child, is rejected.
                    if(decodeAllContent && pastEnd)
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return pastEnd;
            }
            catch(System.Xml.XmlException exc)
            {
                // XmlException from the reader is rethrown as XBException, with the original kept
                // as the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
            }
        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // A field whose flag is clear writes no element, so an object with neither flag set
            // encodes as an empty element.
            if(_set_vZZahl)
            {
                encoder.encodeStartElement("VZZahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                // Formatting a uint gives plain digits, for example 42 becomes "42", which is why
                // the text can go out without escaping.
                string txt = vZZahl.ToString();
                encoder.encodeCharsNoEscaping(txt);
                encoder.encodeEndElement();
            }
            if(_set_vZJahr)
            {
                // The start tag is emitted before validation, so a failed check leaves a partial
                // element in the encoder.
                encoder.encodeStartElement("VZJahr", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                // On encode the length check runs first: "7" fails with XBLengthVioException(1)
                // before the pattern is tried.
                if(this.vZJahr.Length < 2 || this.vZJahr.Length > 2)
                    throw new com.objsys.xbinder.runtime.XBLengthVioException(this.vZJahr.Length);
                string txt = vZJahr;
                vZJahr_patval.validate(txt);
                encoder.encodeChars(txt);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the element's start tag; emptiness is recorded before the
        /// attribute loop moves the reader onto attributes.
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
            // A nilled element must be empty, and it leaves both flags and both values unchanged.
            if(isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            this.decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// xsi:type is written only for a non-null declared type that differs from
        /// VerzeichniszahlTyp; ignoreContent writes xsi:nil="true" instead of any children.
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
