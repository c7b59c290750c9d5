/*
 * Binds one XML namespace's outgoing root elements to typed objects: a shared namespace table and
 * constants, one complex type that adds nothing to its base and only delegates to it, and one
 * document codec per root element. Each codec decodes by having decodeDocument position the
 * reader, checking the root element's qualified name against particleInfo, creating the payload
 * object, handing the reader to that object's decode, and rejecting any further element. Encoding
 * runs the other way: a null check, then the start element, the stored schemaLocation attributes,
 * the payload's own encode, and the end element. The per-instance _xbContext carries
 * schemaLocation attributes from a decode to a later encode. Pruefzeichen_CC holds a plain string
 * instead of an object and checks it against a one-character pattern and an exact length of 1 in
 * both directions.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{
    public class _ErvFdbAusgang
    {
        /// <summary>
        /// Prefix-to-URI table shared by every user of this class; the entry with the empty prefix
        /// makes NS_URI the default namespace, which matches NS_PREFIX being empty.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
        {
            new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),
            new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
            new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7"),
            new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
            new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7")
        };
        /// <summary>
        /// Every root element name in particleInfo and SonstigerBeschlussTyp.XSD_TYPE is qualified
        /// with this URI, so decoding only matches elements in this exact namespace.
        /// </summary>
        public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7";
        /// <summary>
        /// Passed to encodeStartElement for every root element here, so roots are written without a
        /// prefix, in line with the empty-prefix entry of namespaceContext.
        /// </summary>
        public static readonly String NS_PREFIX = "";
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

        public _ErvFdbAusgang()
        {
        }
    } // end of class _ErvFdbAusgang

    // Complex Type -- SonstigerBeschlussTyp

    public class SonstigerBeschlussTyp : Zustellstueckdaten
    {
        /// <summary>
        /// Compared in encode against the element's declared type to decide whether an xsi:type
        /// attribute has to be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_ErvFdbAusgang.NS_URI, "SonstigerBeschlussTyp");

        public SonstigerBeschlussTyp()
        {
        }

        /// <summary>
        /// This type declares no attributes of its own, so the whole check is the base's; decode
        /// passes null presence flags.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// Returns true only when the base recognised the attribute. decode ignores this result, so
        /// on that path an attribute the base does not know causes no error here.
        /// </summary>
        protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
                return true;

            return false;
        }

        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
        }

        /// <summary>
        /// The base is told not to insist on consuming all content. When the caller does insist, a
        /// true result from the base becomes an XBUnexpectedElementException naming the element the
        /// reader stands on, because this type has no child elements of its own to consume it.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            bool decoded = base.decodeContent(reader, xbContext, false);

            if (decodeAllContent && decoded)
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

            return decoded;
        }

        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Namespace declarations are read first, and the empty-element check runs before the
        /// attribute loop moves the reader onto attributes. The content is then decoded, or, when
        /// nilled, the element is only required to be empty.
        /// </summary>
        public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);

            // Check if element is empty
            elementEmpty =
                XMLStreamHelper.checkEmptyElement(reader);

            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String attrNSName = reader.NamespaceURI;
                String attrLocalName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                // The xsi attributes (nil, type, schemaLocation) and namespace declarations are
                // not attributes of the type, so they are skipped rather than handed to
                // decodeAttr.
                if (attrNSName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrNSName.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                    continue;

                decodeAttr(attrLocalName, attrNSName, attrPrefix, attrValue, null, xbContext);
            }

            // No presence flags are collected in the loop, so null is passed and the base decides
            // what to check.
            validateAttrs(null);

            // A nilled element must have no content; content decoding is skipped entirely.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            // true requires every child to be consumed: leftover elements raise
            // XBUnexpectedElementException in decodeContent.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// The codec in this file passes null for elemDeclType, so no xsi:type is written. If a
        /// caller passes the base type name Zustellstueckdaten, the names differ and xsi:type
        /// SonstigerBeschlussTyp is emitted so a reader can restore the subtype.
        /// </summary>
        public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            // xsi:nil is written after the regular attributes, and content encoding is skipped,
            // which mirrors the isNilled path in decode.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }
    } // end of class SonstigerBeschlussTyp

    // Complex type codec -- FBZahlung_CC

    public class FBZahlung_CC : XBDocumentCodec
    {
        /// <summary>
        /// Holds the single qualified name accepted as the document root; decode compares the
        /// reader's current element against index 0.
        /// </summary>
        protected static Object[] particleInfo = {
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "FBZahlung")
        };

        /// <summary>
        /// Per-instance context used by decodeDocument and encodeDocument. schemaLocation
        /// attributes read by a decode are kept here and written again by a later encode on the
        /// same instance.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        protected ZahlungTyp fBZahlung;

        public FBZahlung_CC()
        {
        }

        /// <summary>
        /// Throws instead of returning null; call isSetFBZahlung first when the element may be
        /// absent.
        /// </summary>
        public ZahlungTyp getFBZahlung()
        {
            if (fBZahlung == null)
            {
                throw new XBException("field fBZahlung not set");
            }
            return fBZahlung;
        }

        public bool isSetFBZahlung()
        {
            return fBZahlung != null;
        }

        public void setFBZahlung(ZahlungTyp value)
        {
            this.fBZahlung = value;
        }

        /// <summary>
        /// Same rules as the get/set methods: setting null makes later reads and encode throw
        /// XBException.
        /// </summary>
        public ZahlungTyp FBZahlung
        {
            get
            {
                if (fBZahlung == null)
                {
                    throw new XBException("field fBZahlung not set");
                }
                return fBZahlung;

            }
            set { this.fBZahlung = value; }
        }

        /// <summary>
        /// beginDocumentDecode must run first so that decode reads LocalName and NamespaceURI from
        /// the root element. Calling decode directly requires the reader to be on that element
        /// already.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);

            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();

            encode(encoder, _xbContext);
        }

        /// <summary>
        /// Clearing first keeps schemaLocation attributes from an earlier decode on the same
        /// context from leaking into this one. After the payload is decoded, a true result from
        /// moveToContentElement means another element follows, which is rejected so the document
        /// holds exactly one root.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                bool arrived = true;
                if (arrived && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                {
                    // The new object is assigned before it is decoded, so if its decode throws,
                    // the field keeps a partly filled instance instead of its previous value.
                    fBZahlung = new ZahlungTyp();
                    // schemaLocation attributes are taken from the root element before the
                    // payload's decode moves the reader away from it.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The root is never treated as nilled or defaulted here, so its content is
                    // always decoded.
                    fBZahlung.decode(reader, xbContext, false, false);
                    arrived = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (arrived)
                    throw new XBUnexpectedElementException(ns, name);
                else
                    throw new XBOccurrencesException(0, "fBZahlung");

                if (arrived)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

            }
            catch (XmlException e)
            {
                // Parser errors are rewrapped so callers only need to catch XBException; ToString
                // puts the full exception text into the message.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// The null check comes before any output, so a missing payload writes nothing at all.
        /// schemaLocation attributes must follow the start element and precede the payload, since
        /// attributes belong to the open start tag.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBZahlung == null)
                throw new XBException("field fBZahlung not set");

            encoder.encodeStartElement("FBZahlung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

            xbContext.encodeSchemaLocationAttrs(encoder);
            fBZahlung.encode(encoder, xbContext, null, false);

            encoder.encodeEndElement();
        }
    } // end of class FBZahlung_CC

    // Complex type codec -- FBSonstigerBeschluss_CC

    public class FBSonstigerBeschluss_CC : XBDocumentCodec
    {
        protected static Object[] particleInfo = {
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "FBSonstigerBeschluss")
        };

        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        /// <summary>
        /// SonstigerBeschlussTyp only delegates to Zustellstueckdaten, so this root element carries
        /// exactly the base type's attributes and content.
        /// </summary>
        protected SonstigerBeschlussTyp fBSonstigerBeschluss;

        public FBSonstigerBeschluss_CC()
        {
        }

        /// <summary>
        /// Throws when unset; isSetFBSonstigerBeschluss is the non-throwing test.
        /// </summary>
        public SonstigerBeschlussTyp getFBSonstigerBeschluss()
        {
            if (fBSonstigerBeschluss == null)
            {
                throw new XBException("field fBSonstigerBeschluss not set");
            }
            return fBSonstigerBeschluss;
        }

        public bool isSetFBSonstigerBeschluss()
        {
            return fBSonstigerBeschluss != null;
        }

        public void setFBSonstigerBeschluss(SonstigerBeschlussTyp value)
        {
            this.fBSonstigerBeschluss = value;
        }

        public SonstigerBeschlussTyp FBSonstigerBeschluss
        {
            get
            {
                if (fBSonstigerBeschluss == null)
                {
                    throw new XBException("field fBSonstigerBeschluss not set");
                }
                return fBSonstigerBeschluss;

            }
            set { this.fBSonstigerBeschluss = value; }
        }

        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);

            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();

            encode(encoder, _xbContext);
        }

        /// <summary>
        /// The decode sequence matches FBZahlung_CC: clear the context, match the root name, decode
        /// the payload, then reject any second element.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                bool arrived = true;
                if (arrived && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                {
                    // Assigned before decoding, so a failure leaves a partly decoded
                    // SonstigerBeschlussTyp in the field.
                    fBSonstigerBeschluss = new SonstigerBeschlussTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBSonstigerBeschluss.decode(reader, xbContext, false, false);
                    arrived = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (arrived)
                    throw new XBUnexpectedElementException(ns, name);
                else
                    throw new XBOccurrencesException(0, "fBSonstigerBeschluss");

                if (arrived)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// null is passed as elemDeclType, so SonstigerBeschlussTyp.encode writes no xsi:type for
        /// this root.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBSonstigerBeschluss == null)
                throw new XBException("field fBSonstigerBeschluss not set");

            encoder.encodeStartElement("FBSonstigerBeschluss", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

            xbContext.encodeSchemaLocationAttrs(encoder);
            fBSonstigerBeschluss.encode(encoder, xbContext, null, false);

            encoder.encodeEndElement();
        }
    } // end of class FBSonstigerBeschluss_CC

    // Complex type codec -- FBAktenzeichenRueckmeldung_CC

    public class FBAktenzeichenRueckmeldung_CC : XBDocumentCodec
    {
        protected static Object[] particleInfo = {
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "FBAktenzeichenRueckmeldung")
        };

        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        /// <summary>
        /// Payload of the FBAktenzeichenRueckmeldung root; it stays null until decode or a setter
        /// assigns it.
        /// </summary>
        protected AktenzeichenRueckmeldungTyp fBAktenzeichenRueckmeldung;

        public FBAktenzeichenRueckmeldung_CC()
        {
        }

        public AktenzeichenRueckmeldungTyp getFBAktenzeichenRueckmeldung()
        {
            if (fBAktenzeichenRueckmeldung == null)
            {
                throw new XBException("field fBAktenzeichenRueckmeldung not set");
            }
            return fBAktenzeichenRueckmeldung;
        }

        public bool isSetFBAktenzeichenRueckmeldung()
        {
            return fBAktenzeichenRueckmeldung != null;
        }

        public void setFBAktenzeichenRueckmeldung(AktenzeichenRueckmeldungTyp value)
        {
            this.fBAktenzeichenRueckmeldung = value;
        }

        public AktenzeichenRueckmeldungTyp FBAktenzeichenRueckmeldung
        {
            get
            {
                if (fBAktenzeichenRueckmeldung == null)
                {
                    throw new XBException("field fBAktenzeichenRueckmeldung not set");
                }
                return fBAktenzeichenRueckmeldung;

            }
            set { this.fBAktenzeichenRueckmeldung = value; }
        }

        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);

            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();

            encode(encoder, _xbContext);
        }

        /// <summary>
        /// A root with any other name or namespace fails with XBUnexpectedElementException carrying
        /// the name that was actually found.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                bool arrived = true;
                if (arrived && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                {
                    fBAktenzeichenRueckmeldung = new AktenzeichenRueckmeldungTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBAktenzeichenRueckmeldung.decode(reader, xbContext, false, false);
                    arrived = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (arrived)
                    throw new XBUnexpectedElementException(ns, name);
                else
                    throw new XBOccurrencesException(0, "fBAktenzeichenRueckmeldung");

                if (arrived)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Throws XBException before writing anything when no payload has been set.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBAktenzeichenRueckmeldung == null)
                throw new XBException("field fBAktenzeichenRueckmeldung not set");

            encoder.encodeStartElement("FBAktenzeichenRueckmeldung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

            xbContext.encodeSchemaLocationAttrs(encoder);
            fBAktenzeichenRueckmeldung.encode(encoder, xbContext, null, false);

            encoder.encodeEndElement();
        }
    } // end of class FBAktenzeichenRueckmeldung_CC

    // Complex type codec -- FBRueckmeldungStrukturierterAntrag_CC

    public class FBRueckmeldungStrukturierterAntrag_CC : XBDocumentCodec
    {
        protected static Object[] particleInfo = {
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "FBRueckmeldungStrukturierterAntrag")
        };

        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        /// <summary>
        /// Payload of the FBRueckmeldungStrukturierterAntrag root; it stays null until decode or a
        /// setter assigns it.
        /// </summary>
        protected RueckmeldungStrukturierterAntragTyp fBRueckmeldungStrukturierterAntrag;

        public FBRueckmeldungStrukturierterAntrag_CC()
        {
        }

        public RueckmeldungStrukturierterAntragTyp getFBRueckmeldungStrukturierterAntrag()
        {
            if (fBRueckmeldungStrukturierterAntrag == null)
            {
                throw new XBException("field fBRueckmeldungStrukturierterAntrag not set");
            }
            return fBRueckmeldungStrukturierterAntrag;
        }

        public bool isSetFBRueckmeldungStrukturierterAntrag()
        {
            return fBRueckmeldungStrukturierterAntrag != null;
        }

        public void setFBRueckmeldungStrukturierterAntrag(RueckmeldungStrukturierterAntragTyp value)
        {
            this.fBRueckmeldungStrukturierterAntrag = value;
        }

        public RueckmeldungStrukturierterAntragTyp FBRueckmeldungStrukturierterAntrag
        {
            get
            {
                if (fBRueckmeldungStrukturierterAntrag == null)
                {
                    throw new XBException("field fBRueckmeldungStrukturierterAntrag not set");
                }
                return fBRueckmeldungStrukturierterAntrag;

            }
            set { this.fBRueckmeldungStrukturierterAntrag = value; }
        }

        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);

            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();

            encode(encoder, _xbContext);
        }

        /// <summary>
        /// Same single-root sequence as the other codecs; XmlException from the reader is rewrapped
        /// as XBException.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                bool arrived = true;
                if (arrived && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                {
                    fBRueckmeldungStrukturierterAntrag = new RueckmeldungStrukturierterAntragTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fBRueckmeldungStrukturierterAntrag.decode(reader, xbContext, false, false);
                    arrived = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (arrived)
                    throw new XBUnexpectedElementException(ns, name);
                else
                    throw new XBOccurrencesException(0, "fBRueckmeldungStrukturierterAntrag");

                if (arrived)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes a start element, the schemaLocation attributes, the payload and an end element,
        /// in that order.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fBRueckmeldungStrukturierterAntrag == null)
                throw new XBException("field fBRueckmeldungStrukturierterAntrag not set");

            encoder.encodeStartElement("FBRueckmeldungStrukturierterAntrag", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

            xbContext.encodeSchemaLocationAttrs(encoder);
            fBRueckmeldungStrukturierterAntrag.encode(encoder, xbContext, null, false);

            encoder.encodeEndElement();
        }
    } // end of class FBRueckmeldungStrukturierterAntrag_CC

    // Simple type -- Pruefzeichen_CC

    public class Pruefzeichen_CC : XBDocumentCodec
    {
        protected static Object[] particleInfo = {
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "Pruefzeichen")
        };

        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        /// <summary>
        /// The raw element text. Unlike the other codecs, the getter and property return null when
        /// it is unset instead of throwing.
        /// </summary>
        protected String pruefzeichen;

        /// <summary>
        /// Built once in the static constructor and shared by all instances; the pattern is one
        /// character class of allowed lowercase letters.
        /// </summary>
        private static XBPatternValidator pruefzeichen_patval;

        static Pruefzeichen_CC()
        {
            pruefzeichen_patval = new XBPatternValidator();
            pruefzeichen_patval.addPattern("[abdfghikmpstvwxyz]");
        }

        public Pruefzeichen_CC()
        {
        }

        public string getPruefzeichen()
        {
            // No check here: null is returned when nothing has been decoded or set.
            return pruefzeichen;
        }

        public void setPruefzeichen(string value)
        {
            this.pruefzeichen = value;
        }

        public string Pruefzeichen
        {
            get
            {
                return pruefzeichen;
            }
            set { this.pruefzeichen = value; }
        }

        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);

            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();

            encode(encoder, _xbContext);
        }

        /// <summary>
        /// Text content replaces the payload object of the other codecs. It is read, checked
        /// against the pattern, stored, and only then checked for length.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();
            try
            {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                bool arrived = true;
                if (arrived && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString collects the element's text, so for a value such as "k" tmp_0 is
                    // "k", which is in the allowed class.
                    String tmp_0 = reader.ReadString();
                    pruefzeichen_patval.validate(tmp_0);
                    // Stored before the length check, so a value rejected by that check still
                    // stays in the field.
                    pruefzeichen = tmp_0;
                    // The two-sided test passes only length 1. A two-character value such as "km"
                    // would raise XBLengthVioException(2) unless the pattern validator rejects it
                    // first.
                    if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
                        throw new XBLengthVioException(pruefzeichen.Length);
                    arrived = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (arrived)
                    throw new XBUnexpectedElementException(ns, name);
                else
                    throw new XBOccurrencesException(0, "pruefzeichen");

                if (arrived)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// There is no unset check before output: the start element and schemaLocation attributes
        /// are written before the length and pattern checks. If a check fails, the encoder is left
        /// with an open element.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("Pruefzeichen", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

            xbContext.encodeSchemaLocationAttrs(encoder);
            // The checks run in the opposite order to decode (length, then pattern), but the same
            // values pass: exactly one character from the allowed class.
            if (pruefzeichen.Length < 1 || pruefzeichen.Length > 1)
                throw new XBLengthVioException(pruefzeichen.Length);

            String tmp_0 = pruefzeichen;
            pruefzeichen_patval.validate(tmp_0);
            // Written as character data only after both checks pass, so invalid text never reaches
            // the output.
            encoder.encodeChars(tmp_0);
            encoder.encodeEndElement();
        }
    } // end of class Pruefzeichen_CC

} // end of namespace ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7
