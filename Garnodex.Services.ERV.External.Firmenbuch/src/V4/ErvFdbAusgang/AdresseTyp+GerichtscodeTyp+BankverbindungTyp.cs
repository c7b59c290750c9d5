/*
 * Binds three XML schema types from one namespace to C# objects through the xbinder runtime.
 * AdresseTyp and BankverbindungTyp hold child-element values and read and write them, and
 * GerichtscodeTyp checks a three-character digit code. For the two complex types, decode handles
 * the start element and its attributes and then calls decodeContent, which walks the children in
 * the fixed order held in particleInfo. encode writes namespaces, an optional xsi:type and the
 * attributes, then calls encodeContent, which writes the children in that same order. Length and
 * pattern limits are checked both when reading and when writing, so a bad value set from code only
 * fails at encode time.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
    /// <summary>
    /// Sequence of four required children (Bezeichnung, Ort, Strasse, Postleitzahl) followed by an
    /// optional DVR. Bezeichnung and Strasse are objects that decode and encode themselves, and
    /// null marks them as unset. DVR uses a separate flag instead.
    /// </summary>
    public class AdresseTyp : com.objsys.xbinder.runtime.XBComplexType
    {


        /// <summary>
        /// Compared against the declared element type in encode to decide whether xsi:type must be
        /// written, and in createObject to pick the concrete class.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AdresseTyp");

        /// <summary>
        /// Index order is the order decodeContent requires the children in: 0 Bezeichnung, 1 Ort, 2
        /// Strasse, 3 Postleitzahl, 4 DVR. Reordering this array changes which element each decode
        /// step matches.
        /// </summary>
        protected static Object[] particleInfo = new Object[]{
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bezeichnung"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Ort"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Strasse"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Postleitzahl"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "DVR")};



        /// <summary>
        /// Factory keyed by schema type name. A null name yields a plain AdresseTyp, and two other
        /// type names yield GerichtsdatenTyp or EmpfaengerTyp, which the return type requires to be
        /// convertible to AdresseTyp.
        /// </summary>
        public static AdresseTyp createObject(XBQualifiedName type)
        {
            if (type == null || type.equals(XSD_TYPE))
            {
                return new AdresseTyp();
            }
            else if (type.equals(GerichtsdatenTyp.XSD_TYPE))
            {
                return new GerichtsdatenTyp();
            }
            else if (type.equals(EmpfaengerTyp.XSD_TYPE))
            {
                return new EmpfaengerTyp();
            }
            // Any other name fails here, and the message carries the name, for example "unknown
            // type:" followed by the name's text.
            throw new XBValidationException("unknown type:" + type);
        }
        /// <summary>
        /// Set by decode from the start tag and read by decodeContent, which does not step into
        /// children when it is true.
        /// </summary>
        protected bool elementEmpty;
        protected AdresseTyp_Bezeichnung bezeichnung;
        /// <summary>
        /// Required in the schema but has no set flag. A null here is only detected when
        /// encodeContent reads its Length.
        /// </summary>
        protected string ort;
        protected AdresseTyp_Strasse strasse;
        protected string postleitzahl;
        /// <summary>
        /// Static field initializer, so it already exists when the static constructor below adds
        /// its pattern.
        /// </summary>
        private static XBPatternValidator postleitzahl_patval = new XBPatternValidator();
        static AdresseTyp()
        {
            // Postleitzahl must be four digits with a first digit of 1 to 9. For example "1010"
            // passes and "0999" fails. The length check in decode and encode enforces exactly four
            // characters on top of this.
            postleitzahl_patval.addPattern(@"[1-9][0-9]{3}");
        }
        protected string dVR;
        /// <summary>
        /// Tracks DVR separately from its value because DVR is optional, so an empty or null string
        /// is not read as "absent".
        /// </summary>
        protected bool _set_dVR = false;

        /// <summary>
        /// Throws instead of returning null so that callers cannot treat a missing required child
        /// as present. Use isSetBezeichnung to test first.
        /// </summary>
        public AdresseTyp_Bezeichnung getBezeichnung()
        {
            if (bezeichnung == null)
            {
                throw new XBException("field bezeichnung not set");
            }
            return bezeichnung;
        }

        public bool isSetBezeichnung()
        {
            return (bezeichnung != null);
        }

        public void setBezeichnung(AdresseTyp_Bezeichnung value)
        {
            bezeichnung = value;
        }

        public AdresseTyp_Bezeichnung Bezeichnung
        {
            get
            {
                if (bezeichnung == null)
                {
                    throw new XBException("field bezeichnung not set");
                }
                return bezeichnung;
            }
            set { bezeichnung = value; }
        }

        /// <summary>
        /// Unlike the Bezeichnung and Strasse getters, this returns null without throwing when Ort
        /// was never set.
        /// </summary>
        public string getOrt()
        {
            return ort;
        }

        public void setOrt(string value)
        {
            ort = value;
        }

        public string Ort
        {
            get
            {
                return ort;
            }
            set { ort = value; }
        }

        public AdresseTyp_Strasse getStrasse()
        {
            if (strasse == null)
            {
                throw new XBException("field strasse not set");
            }
            return strasse;
        }

        public bool isSetStrasse()
        {
            return (strasse != null);
        }

        public void setStrasse(AdresseTyp_Strasse value)
        {
            strasse = value;
        }

        public AdresseTyp_Strasse Strasse
        {
            get
            {
                if (strasse == null)
                {
                    throw new XBException("field strasse not set");
                }
                return strasse;
            }
            set { strasse = value; }
        }

        /// <summary>
        /// Returns the raw field with no check. The four-digit rule is only applied in
        /// decodeContent and encodeContent.
        /// </summary>
        public string getPostleitzahl()
        {
            return postleitzahl;
        }

        public void setPostleitzahl(string value)
        {
            postleitzahl = value;
        }

        public string Postleitzahl
        {
            get
            {
                return postleitzahl;
            }
            set { postleitzahl = value; }
        }

        /// <summary>
        /// Throws while the flag is false, even if a value was stored earlier and then cleared with
        /// setDVR().
        /// </summary>
        public string getDVR()
        {
            if (!_set_dVR)
            {
                throw new XBException("field dVR not set");
            }
            return dVR;
        }

        public bool isSetDVR()
        {
            return _set_dVR;
        }

        public void setDVR(string value)
        {
            dVR = value;
            _set_dVR = true;
        }

        /// <summary>
        /// Clears only the flag and leaves the old string in dVR. The getters throw afterwards and
        /// encodeContent omits the DVR element.
        /// </summary>
        public void setDVR()
        {
            _set_dVR = false;
        }

        public string DVR
        {
            get
            {
                if (!_set_dVR)
                {
                    throw new XBException("field dVR not set");
                }
                return dVR;
            }
            set
            {
                dVR = value;
                _set_dVR = true;
            }
        }

        /// <summary>
        /// Empty because this type declares no attributes. decode calls it with null once all
        /// attributes have been seen.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returning false means the attribute was not consumed. decode ignores the result, so
        /// unknown attributes are silently skipped here.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the children in schema order, one step per particleInfo entry, and returns whether
        /// an element is still current afterwards. Each required child that is missing throws:
        /// XBUnexpectedElementException if some other element stands in its place,
        /// XBOccurrencesException if the content has already ended. With decodeAllContent true, any
        /// element left over after DVR is also an error.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                /* decode non-attribute content */
                bool moreElements = false;
                // For an empty start tag the reader is never advanced, so moreElements stays false
                // and the else branch at the end reports zero occurrences.
                if (!elementEmpty)
                {
                    moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreElements)
                {
                    String sawElementLocalName = null;
                    String sawElementUri = null;
                    sawElementLocalName = reader.LocalName;
                    sawElementUri = reader.NamespaceURI;
                    // After each matched child the reader is moved to the next element and the
                    // name pair is refreshed, so every later step compares against the element
                    // that is now current.
                    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], sawElementUri, sawElementLocalName))
                    {
                        bezeichnung = new AdresseTyp_Bezeichnung();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        bezeichnung.decode(reader, xbContext, false, false);
                        moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            sawElementLocalName = reader.LocalName;
                            sawElementUri = reader.NamespaceURI;
                        }
                    }
                    else if (moreElements)
                    {
                        // An element is present but is not Bezeichnung. For example, content that
                        // starts with Ort fails here, because Bezeichnung is required first.
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(sawElementUri, sawElementLocalName);
                    }
                    else
                    {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "bezeichnung");
                    }
                    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], sawElementUri, sawElementLocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string str;
                        // ReadString collects the text content of the current element. The value
                        // is stored before the length check, so a rejected Ort stays in the field
                        // while the exception propagates.
                        str = reader.ReadString();
                        ort = str;
                        // Ort must have 1 to 30 characters. An empty <Ort/> gives length 0 and
                        // throws.
                        if (ort.Length < 1 || ort.Length > 30)
                        {
                            throw new XBLengthVioException(ort.Length);
                        }
                        moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            sawElementLocalName = reader.LocalName;
                            sawElementUri = reader.NamespaceURI;
                        }
                    }
                    else if (moreElements)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(sawElementUri, sawElementLocalName);
                    }
                    else
                    {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "ort");
                    }
                    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], sawElementUri, sawElementLocalName))
                    {
                        strasse = new AdresseTyp_Strasse();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        strasse.decode(reader, xbContext, false, false);
                        moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            sawElementLocalName = reader.LocalName;
                            sawElementUri = reader.NamespaceURI;
                        }
                    }
                    else if (moreElements)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(sawElementUri, sawElementLocalName);
                    }
                    else
                    {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "strasse");
                    }
                    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], sawElementUri, sawElementLocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string str;
                        str = reader.ReadString();
                        // Pattern is checked before the value is stored, so a pattern failure
                        // leaves postleitzahl unchanged. A length failure only comes after the
                        // assignment.
                        postleitzahl_patval.validate(str);
                        postleitzahl = str;
                        // Exactly four characters. For example "12345" passes neither the pattern
                        // nor this check, and decode stops at the pattern check above.
                        if (postleitzahl.Length < 4 || postleitzahl.Length > 4)
                        {
                            throw new XBLengthVioException(postleitzahl.Length);
                        }
                        moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            sawElementLocalName = reader.LocalName;
                            sawElementUri = reader.NamespaceURI;
                        }
                    }
                    else if (moreElements)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(sawElementUri, sawElementLocalName);
                    }
                    else
                    {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "postleitzahl");
                    }
                    // DVR is optional, so if the current element is not DVR no error is raised
                    // here. That element is left for the decodeAllContent check below.
                    if (moreElements)
                    {
                        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], sawElementUri, sawElementLocalName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string str;
                            str = reader.ReadString();
                            dVR = str;
                            // Only an upper limit of 10 characters applies, so an empty DVR is
                            // accepted. On failure the string is stored but _set_dVR stays false.
                            if (dVR.Length > 10)
                            {
                                throw new XBLengthVioException(dVR.Length);
                            }
                            _set_dVR = true;
                            moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        }
                    }
                    // Extra content is only rejected when the caller asked for all content to be
                    // consumed. decode always passes true.
                    if (decodeAllContent && moreElements)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element had no child elements at all, which breaks the
                    // required Bezeichnung.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return moreElements;
            }
            catch (XmlException e)
            {
                // Parser errors from the reader are rethrown as the runtime's XBException, with
                // the original kept as the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in particleInfo order and runs the same limits as decodeContent, so
        /// an object that passes here would decode again. Checks run just before each element, so a
        /// failure can leave the earlier elements already written to the encoder.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            string chars;
            if (bezeichnung == null)
            {
                throw new XBException("field bezeichnung not set");
            }
            encoder.encodeStartElement("Bezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            bezeichnung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // Precondition: Ort must be non-null, because its Length is read with no null test.
            if (ort.Length < 1 || ort.Length > 30)
            {
                throw new XBLengthVioException(ort.Length);
            }
            chars = ort;
            encoder.encodeStartElement("Ort", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            encoder.encodeChars(chars);
            encoder.encodeEndElement();
            if (strasse == null)
            {
                throw new XBException("field strasse not set");
            }
            encoder.encodeStartElement("Strasse", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            strasse.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // The length check comes before the pattern check here, the reverse of decodeContent.
            // Either way a value such as "999" is rejected.
            if (postleitzahl.Length < 4 || postleitzahl.Length > 4)
            {
                throw new XBLengthVioException(postleitzahl.Length);
            }
            chars = postleitzahl;
            postleitzahl_patval.validate(chars);
            encoder.encodeStartElement("Postleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            encoder.encodeChars(chars);
            encoder.encodeEndElement();
            // The element is written only while the flag is true. A cleared DVR is omitted even if
            // dVR still holds text.
            if (_set_dVR)
            {
                if (dVR.Length > 10)
                {
                    throw new XBLengthVioException(dVR.Length);
                }
                chars = dVR;
                encoder.encodeStartElement("DVR", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                encoder.encodeChars(chars);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Entry point for decoding, called with the reader on this type's start element. It
        /// records emptiness, passes each ordinary attribute on, then decodes the children unless
        /// the element is nilled.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Must be taken while the reader is still on the start tag. The attribute loop below
            // moves the reader onto the attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace (xsi:type, xsi:nil and the like)
                // and namespace declarations are handled elsewhere, so only the rest reach
                // decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localName, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content. The fields are then left as they were before
            // the call, so required children may remain unset.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes this object's namespaces, type marker and attributes onto the element the caller
        /// has already started, then its content. The caller writes the end tag.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is added only when the element is declared with a different type. A null
            // declared type, or one equal to XSD_TYPE, writes none.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent marks the element as nil with xsi:nil="true" and skips all children,
            // so the required-field checks in encodeContent are not applied.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }

    /// <summary>
    /// Static helper for a simple string type, with no instances. encode and decode both require
    /// exactly three characters matching [0-9]{3}, and both return the string unchanged.
    /// </summary>
    public class GerichtscodeTyp
    {
        /// <summary>
        /// C# runs static field initializers before the static constructor body, so
        /// patternValidator below is already created when this adds its pattern, despite being
        /// declared later.
        /// </summary>
        static GerichtscodeTyp()
        {
            patternValidator.addPattern(@"[0-9]{3}");
        }
        private GerichtscodeTyp()
        {
        }
        private static XBPatternValidator patternValidator = new XBPatternValidator();

        /// <summary>
        /// Length is checked before the pattern. For example "42" fails with XBLengthVioException,
        /// while "4a2" passes the length check and fails the pattern. A null value throws when
        /// Length is read.
        /// </summary>
        public static string encode(String value, XBContext xbContext)
        {
            if (value.Length < 3 || value.Length > 3)
            {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
            }
            patternValidator.validate(value);
            return value;
        }

        /// <summary>
        /// Same two checks as encode, in the opposite order, so the exception type for a bad input
        /// can differ between the two directions.
        /// </summary>
        public static String decode(String text, XBContext xbContext)
        {
            patternValidator.validate(text);
            if (text.Length < 3 || text.Length > 3)
            {
                throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
            }
            return (text);
        }
    }

    /// <summary>
    /// Sequence of four optional string children: Bankleitzahl, Kontonummer, IBAN and BIC. Any
    /// subset may appear, but only in that order. Each field has a _set_ flag that is the only
    /// record of whether it is present.
    /// </summary>
    public class BankverbindungTyp : com.objsys.xbinder.runtime.XBComplexType
    {


        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "BankverbindungTyp");

        protected static Object[] particleInfo = new Object[]{
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bankleitzahl"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Kontonummer"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "IBAN"),
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "BIC")};

        /// <summary>
        /// Set by decode, and when true decodeContent does not look for children. An empty element
        /// is valid here because every child is optional.
        /// </summary>
        protected bool elementEmpty;
        protected string bankleitzahl;
        protected bool _set_bankleitzahl = false;
        private static XBPatternValidator bankleitzahl_patval = new XBPatternValidator();
        protected string kontonummer;
        protected bool _set_kontonummer = false;
        private static XBPatternValidator kontonummer_patval = new XBPatternValidator();
        protected string iBAN;
        protected bool _set_iBAN = false;
        private static XBPatternValidator iBAN_patval = new XBPatternValidator();
        protected string bIC;
        protected bool _set_bIC = false;
        private static XBPatternValidator bIC_patval = new XBPatternValidator();
        /// <summary>
        /// Bankleitzahl and Kontonummer allow only digits, and their length comes from the explicit
        /// checks (1 to 5 and 1 to 11). IBAN and BIC carry their length inside the pattern: 5 to 34
        /// and 8 to 11 characters of digits or upper-case letters.
        /// </summary>
        static BankverbindungTyp()
        {
            bankleitzahl_patval.addPattern(@"[0-9]*");
            kontonummer_patval.addPattern(@"[0-9]*");
            iBAN_patval.addPattern(@"[0-9A-Z]{5,34}");
            bIC_patval.addPattern(@"[0-9A-Z]{8,11}");
        }

        public string getBankleitzahl()
        {
            if (!_set_bankleitzahl)
            {
                throw new XBException("field bankleitzahl not set");
            }
            return bankleitzahl;
        }

        public bool isSetBankleitzahl()
        {
            return _set_bankleitzahl;
        }

        public void setBankleitzahl(string value)
        {
            bankleitzahl = value;
            _set_bankleitzahl = true;
        }

        /// <summary>
        /// Marks the field as absent without clearing the stored string. The getter then throws and
        /// encodeContent omits the element. The other parameterless setters below behave the same
        /// way.
        /// </summary>
        public void setBankleitzahl()
        {
            _set_bankleitzahl = false;
        }

        public string Bankleitzahl
        {
            get
            {
                if (!_set_bankleitzahl)
                {
                    throw new XBException("field bankleitzahl not set");
                }
                return bankleitzahl;
            }
            set
            {
                bankleitzahl = value;
                _set_bankleitzahl = true;
            }
        }

        public string getKontonummer()
        {
            if (!_set_kontonummer)
            {
                throw new XBException("field kontonummer not set");
            }
            return kontonummer;
        }

        public bool isSetKontonummer()
        {
            return _set_kontonummer;
        }

        public void setKontonummer(string value)
        {
            kontonummer = value;
            _set_kontonummer = true;
        }

        public void setKontonummer()
        {
            _set_kontonummer = false;
        }

        public string Kontonummer
        {
            get
            {
                if (!_set_kontonummer)
                {
                    throw new XBException("field kontonummer not set");
                }
                return kontonummer;
            }
            set
            {
                kontonummer = value;
                _set_kontonummer = true;
            }
        }

        public string getIBAN()
        {
            if (!_set_iBAN)
            {
                throw new XBException("field iBAN not set");
            }
            return iBAN;
        }

        public bool isSetIBAN()
        {
            return _set_iBAN;
        }

        public void setIBAN(string value)
        {
            iBAN = value;
            _set_iBAN = true;
        }

        public void setIBAN()
        {
            _set_iBAN = false;
        }

        public string IBAN
        {
            get
            {
                if (!_set_iBAN)
                {
                    throw new XBException("field iBAN not set");
                }
                return iBAN;
            }
            set
            {
                iBAN = value;
                _set_iBAN = true;
            }
        }

        public string getBIC()
        {
            if (!_set_bIC)
            {
                throw new XBException("field bIC not set");
            }
            return bIC;
        }

        public bool isSetBIC()
        {
            return _set_bIC;
        }

        public void setBIC(string value)
        {
            bIC = value;
            _set_bIC = true;
        }

        public void setBIC()
        {
            _set_bIC = false;
        }

        public string BIC
        {
            get
            {
                if (!_set_bIC)
                {
                    throw new XBException("field bIC not set");
                }
                return bIC;
            }
            set
            {
                bIC = value;
                _set_bIC = true;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        /// <summary>
        /// Each of the four steps consumes its element only if it matches, so a missing child is
        /// simply skipped. Unlike AdresseTyp, no element is required and an empty element returns
        /// false without error.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                /* decode non-attribute content */
                bool moreElements = false;
                // For an empty start tag nothing is read and all four flags keep their previous
                // values.
                if (!elementEmpty)
                {
                    moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreElements)
                {
                    String sawElementLocalName = null;
                    String sawElementUri = null;
                    sawElementLocalName = reader.LocalName;
                    sawElementUri = reader.NamespaceURI;
                    if (moreElements)
                    {
                        // The current element is checked against each particle once, in order. An
                        // element that matches none of them stays current until the
                        // decodeAllContent check at the end.
                        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], sawElementUri, sawElementLocalName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string str;
                            str = reader.ReadString();
                            bankleitzahl_patval.validate(str);
                            bankleitzahl = str;
                            // Pattern first, then length. For example "123456" passes [0-9]* but
                            // its length of 6 exceeds 5 and throws after the string has been
                            // stored, with _set_bankleitzahl still false.
                            if (bankleitzahl.Length < 1 || bankleitzahl.Length > 5)
                            {
                                throw new XBLengthVioException(bankleitzahl.Length);
                            }
                            _set_bankleitzahl = true;
                            moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (moreElements)
                            {
                                sawElementLocalName = reader.LocalName;
                                sawElementUri = reader.NamespaceURI;
                            }
                        }
                    }
                    if (moreElements)
                    {
                        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], sawElementUri, sawElementLocalName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string str;
                            str = reader.ReadString();
                            kontonummer_patval.validate(str);
                            kontonummer = str;
                            if (kontonummer.Length < 1 || kontonummer.Length > 11)
                            {
                                throw new XBLengthVioException(kontonummer.Length);
                            }
                            _set_kontonummer = true;
                            moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (moreElements)
                            {
                                sawElementLocalName = reader.LocalName;
                                sawElementUri = reader.NamespaceURI;
                            }
                        }
                    }
                    if (moreElements)
                    {
                        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], sawElementUri, sawElementLocalName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string str;
                            str = reader.ReadString();
                            // IBAN gets no separate length check. The 5 to 34 limit is enforced
                            // only by the pattern.
                            iBAN_patval.validate(str);
                            iBAN = str;
                            _set_iBAN = true;
                            moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (moreElements)
                            {
                                sawElementLocalName = reader.LocalName;
                                sawElementUri = reader.NamespaceURI;
                            }
                        }
                    }
                    if (moreElements)
                    {
                        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], sawElementUri, sawElementLocalName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string str;
                            str = reader.ReadString();
                            bIC_patval.validate(str);
                            bIC = str;
                            _set_bIC = true;
                            moreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        }
                    }
                    // Catches children that are out of order or unknown. For example, content with
                    // BIC before IBAN matches BIC at step four, leaves IBAN current and throws
                    // here.
                    if (decodeAllContent && moreElements)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // Returns false when the content is exhausted. It can only return true when the
                // caller did not demand that all content be consumed.
                return moreElements;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes only the flagged fields, in schema order. Each value is checked before its start
        /// element is written, so a failure can leave the earlier children already in the encoder's
        /// output.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            string chars;
            if (_set_bankleitzahl)
            {
                // Length before pattern here, the reverse of decoding. An empty string fails the
                // length check even though [0-9]* would accept it.
                if (bankleitzahl.Length < 1 || bankleitzahl.Length > 5)
                {
                    throw new XBLengthVioException(bankleitzahl.Length);
                }
                chars = bankleitzahl;
                bankleitzahl_patval.validate(chars);
                encoder.encodeStartElement("Bankleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                encoder.encodeChars(chars);
                encoder.encodeEndElement();
            }
            if (_set_kontonummer)
            {
                if (kontonummer.Length < 1 || kontonummer.Length > 11)
                {
                    throw new XBLengthVioException(kontonummer.Length);
                }
                chars = kontonummer;
                kontonummer_patval.validate(chars);
                encoder.encodeStartElement("Kontonummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                encoder.encodeChars(chars);
                encoder.encodeEndElement();
            }
            // Only the pattern guards IBAN and BIC, because their length limits are part of those
            // patterns.
            if (_set_iBAN)
            {
                chars = iBAN;
                iBAN_patval.validate(chars);
                encoder.encodeStartElement("IBAN", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                encoder.encodeChars(chars);
                encoder.encodeEndElement();
            }
            if (_set_bIC)
            {
                chars = bIC;
                bIC_patval.validate(chars);
                encoder.encodeStartElement("BIC", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                encoder.encodeChars(chars);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Same flow as AdresseTyp.decode. Here decodeContent accepts an element with no children,
        /// so a nilled element and an empty one both finish without error.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localName, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Same flow as AdresseTyp.encode. The xsi:type decision uses this type's own XSD_TYPE.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
