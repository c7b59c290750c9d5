/*
 * Extends Zustellstueckdaten with a required Verzeichniszahl, an optional Einziehung and any
 * number of Kosten entries, and converts it to and from XML in that order. decode walks the
 * attributes and nil state, then calls decodeContent, which lets the base consume its inherited
 * elements before matching the three children against particleInfo by position. encodeContent
 * mirrors that order after the base content. Accessors for the two single fields throw while
 * unset, whereas the Kosten list is created on first access.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using com.objsys.xbinder.runtime;


    public class ZahlungTyp
        : Zustellstueckdaten
    {


        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "ZahlungTyp");
        /// <summary>
        /// Order matters: index 0 is Verzeichniszahl, 1 Einziehung and 2 Kosten, and decodeContent
        /// refers to them by these indexes.
        /// </summary>
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Verzeichniszahl"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Einziehung"),
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Kosten"),
        };


        protected VerzeichniszahlTyp verzeichniszahl;
        protected EinziehungTyp einziehung;
        /// <summary>
        /// Null means unset; each successful decodeContent replaces it with a new list, which may
        /// be empty.
        /// </summary>
        protected IList<KostenTyp> kosten;


        public VerzeichniszahlTyp getVerzeichniszahl() {
            if (this.verzeichniszahl == null) {
                throw new XBException("field verzeichniszahl not set");
            }
            return this.verzeichniszahl;
        }
        public Boolean isSetVerzeichniszahl() {
            return (this.verzeichniszahl != null);
        }
        public void setVerzeichniszahl(VerzeichniszahlTyp value) {
            this.verzeichniszahl = value;
        }
        public VerzeichniszahlTyp Verzeichniszahl {
            get {
                if (this.verzeichniszahl == null) {
                    throw new XBException("field verzeichniszahl not set");
                }
                return this.verzeichniszahl;
            }
            set {
                this.verzeichniszahl = value;
            }
        }

        public EinziehungTyp getEinziehung() {
            if (this.einziehung == null) {
                throw new XBException("field einziehung not set");
            }
            return this.einziehung;
        }
        public Boolean isSetEinziehung() {
            return (this.einziehung != null);
        }
        public void setEinziehung(EinziehungTyp value) {
            this.einziehung = value;
        }
        public EinziehungTyp Einziehung {
            get {
                if (this.einziehung == null) {
                    throw new XBException("field einziehung not set");
                }
                return this.einziehung;
            }
            set {
                this.einziehung = value;
            }
        }

        /// <summary>
        /// Reading the list through this getter or the Kosten property creates an empty list, after
        /// which isSetKosten reports true even though nothing was added; unsetKosten sets it back
        /// to null.
        /// </summary>
        public IList<KostenTyp> getKosten() {
            if (this.kosten == null) {
                this.kosten = new List<KostenTyp>();
            }
            return this.kosten;
        }
        public Boolean isSetKosten() {
            return (this.kosten != null);
        }
        public void unsetKosten() {
            this.kosten = null;
        }
        /// <summary>
        /// There is no setter; callers add entries to the list returned here.
        /// </summary>
        public IList<KostenTyp> Kosten {
            get {
                if (this.kosten == null) {
                    this.kosten = new List<KostenTyp>();
                }
                return this.kosten;
            }
        }


        /// <summary>
        /// This type declares no attributes of its own, so validation, decoding and encoding of
        /// attributes are left entirely to Zustellstueckdaten.
        /// </summary>
        protected override void validateAttrs(Boolean[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }
        protected override Boolean decodeAttr(
          String name,
          String ns,
          String prefix,
          String text,
          Boolean[] _attrPresenceFlags,
          XBContext xbContext) {
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                return true;
            }
            return false;
        }
        protected override void encodeAttrs(
          XBXmlEncoder encoder,
          XBContext xbContext) {
            base.encodeAttrs(encoder, xbContext);
        }
        protected override Boolean decodeContent(
          XmlTextReader reader,
          XBContext xbContext,
          Boolean decodeAllContent) {
            try {
                // The base reads its inherited elements first with decodeAllContent false so it
                // does not reject the elements that belong here; its result tells whether another
                // element follows.
                Boolean foundContent = base.decodeContent(reader, xbContext, false);
                if (foundContent) {
                    String name = null;
                    String ns = null;
                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // Verzeichniszahl is mandatory and must be the first element after the
                    // inherited content; any other element raises XBUnexpectedElementException
                    // naming it.
                    if (foundContent && XBQualifiedName.namesMatch(particleInfo[0] as XBQualifiedName, ns, name)) {
                        this.verzeichniszahl = new VerzeichniszahlTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.verzeichniszahl.decode(reader, xbContext, false, false);
                        // name and ns are refreshed only when another element follows, so the next
                        // match always tests the current element.
                        foundContent = XMLStreamHelper.moveToContentElement(reader);
                        if (foundContent) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (foundContent) {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        else {
                            throw new XBOccurrencesException(0, "verzeichniszahl");
                        }
                    }
                    // Einziehung is optional; if the next element has another name the field is
                    // left as it was and matching moves on to Kosten.
                    if (foundContent && XBQualifiedName.namesMatch(particleInfo[1] as XBQualifiedName, ns, name)) {
                        this.einziehung = new EinziehungTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.einziehung.decode(reader, xbContext, false, false);
                        foundContent = XMLStreamHelper.moveToContentElement(reader);
                        if (foundContent) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

                    int nSeen_Kosten = 0;
                    // The list is replaced before the loop, so decoding never appends to entries
                    // from an earlier call.
                    this.kosten = new List<KostenTyp>();
                    if (foundContent) {
                        // Consumes consecutive Kosten elements and stops at the first other name
                        // or at the end of content. Example: Verzeichniszahl, Kosten, Kosten,
                        // Einziehung yields two list entries and leaves Einziehung unread, which
                        // the check below then rejects when decodeAllContent is true.
                        while (XBQualifiedName.namesMatch(particleInfo[2] as XBQualifiedName, ns, name)) {
                            KostenTyp value = new KostenTyp();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            this.kosten.Add(value);
                            ++nSeen_Kosten;
                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent) {
                                break;
                            }
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

                    // With decodeAllContent false a leftover element is left for the caller and
                    // signalled by returning true.
                    if (decodeAllContent && foundContent) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // No element after the inherited content means the required Verzeichniszahl is
                    // missing.
                    throw new XBOccurrencesException(0);
                }
                return foundContent;
            }
            catch (XmlException e) {
                // Reader-level XML errors are rethrown as XBException with the original as inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        }
        protected override void encodeContent(
          XBXmlEncoder encoder,
          XBContext xbContext) {
            base.encodeContent(encoder, xbContext);
            // Encoding follows the decode order; the base content is already written by the time a
            // missing Verzeichniszahl throws here.
            if (this.verzeichniszahl == null) {
                throw new XBException("field verzeichniszahl not set");
            }
            encoder.encodeStartElement("Verzeichniszahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            this.verzeichniszahl.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // Einziehung is written only when set; null produces no element.
            if (this.einziehung != null) {
                encoder.encodeStartElement("Einziehung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                this.einziehung.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // Each list entry becomes its own Kosten element in list order; an empty or null list
            // writes none.
            if (this.kosten != null) {
                foreach (KostenTyp value_Kosten in this.kosten) {
                    encoder.encodeStartElement("Kosten", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                    value_Kosten.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Same sequence as SonstigerBeschlussTyp.decode: namespaces, empty-element check,
        /// attributes except the xsi and xmlns ones, attribute validation, then content unless
        /// nilled.
        /// </summary>
        public override void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
            base.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            Boolean moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if (!(String.Compare(ns, "http://www.w3.org/2001/XMLSchema-instance") == 0
                        || String.Compare(ns, "http://www.w3.org/2000/xmlns/") == 0)) {
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
                }
                moreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // true asks decodeContent to reject anything that follows the Kosten entries.
            decodeContent(reader, xbContext, true);
        }
        public override void encode(
          XBXmlEncoder encoder,
          XBContext xbContext,
          XBQualifiedName elemDeclType,
          Boolean ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is added only when a declared type is given and differs from XSD_TYPE; the
            // root codec passes null, so none is written there.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent set, xsi:nil="true" is written after the attributes and the
            // children are omitted.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
