/*
 * Reads an outgoing court message (Ausgang GH) from an XML file and builds a GhRueckverkehr record
 * of type T, with its documents attached. Parse decodes the payload file into Ausgang_CC and
 * requires the AusgangSG element. It then creates a fresh T and hands both to the ParseMessage
 * hook. Subclasses override that hook to copy message-specific fields, using the protected helpers
 * for file number, sender and parties. Afterwards the payload's main document and each further
 * attachment are stored as files and listed in GhAnhaenge.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Parsers
{
    using ErvAttachments;
    using Infrastructure;
    using Infrastructure.Logic;
    using Garnodex.BaseEntities.Logic;
    using Logic;
    using Models;
    using ERV.Parsers;
    using Garnodex.Services.ERV.External.Gerichtshoefe.V2.AnhangInfo_GH_V1_22;
    using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22;
    using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22;
    using System.Xml;

    /// <summary>
    /// Basis-Klasse aller Parser für alle Gerichtshöfe.
    /// </summary>
    public abstract class GhRueckverkehrParser<T> where T : GhRueckverkehr, new()
    {
        private IErvParserInfo _Info;
        /// <summary>
        /// Distinct reference strings in order of first appearance. RefToInt creates the list
        /// lazily and keeps it for the parser's lifetime, so numbering continues across calls on
        /// the same instance.
        /// </summary>
        private List<String> refList = null;
        public GhRueckverkehrParser(IErvParserInfo info)
        {
            _Info = info;
        }

        /// <summary>
        /// The info object this parser was created with; the Vfgh parser info classes pass
        /// themselves in CreateParser.
        /// </summary>
        public IErvParserInfo Info
        {
            get { return _Info; }
        }

        /// <summary>
        /// Hook for filling the new message from AusgangSG. The base does nothing; the override in
        /// GhZustellstueckdatenParser calls it first and then adds its own fields.
        /// </summary>
        protected virtual void ParseMessage(_AusgangSG ausgangSg, T schriftsatz)
        {

        }

        /// <summary>
        /// Relies on the new() constraint on T. The object is fully populated by ParseMessage
        /// before Parse attaches any documents to it.
        /// </summary>
        private T Create(_AusgangSG ausgangSg)
        {
            T schriftsatz = new T();
            ParseMessage(ausgangSg, schriftsatz);
            return schriftsatz;
        }

        /// <summary>
        /// Throws when AusgangSG is missing, and lets exceptions from file access, XML decoding,
        /// ParseMessage or AddAnhang propagate to the caller. The result is returned through the
        /// general Schriftsatz type.
        /// </summary>
        public ERV.Models.Schriftsatz Parse(MessageData data)
        {
            GhRueckverkehr rv = null;
            Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.Ausgang_CC cc = new Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.Ausgang_CC();

            using (var stream = new System.IO.FileStream(data.Payload.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                using (var xmlreader = new XmlTextReader(stream))
                {
                    // With no resolver set, the reader does not fetch external DTDs or entities
                    // that the document refers to.
                    xmlreader.XmlResolver = null;
                    cc.decodeDocument(xmlreader);
                }
            }

            if (cc.isSet_AusgangSG())
            {
                rv = Create(cc._AusgangSGProperty);
                if (rv != null)
                {
                    // The payload's own document is added before the other attachments, so the
                    // main document comes first in GhAnhaenge.
                    AddAnhang(rv, data.Payload);
                    // Attachments may be null when the message carries no further files.
                    if (data.Attachments != null)
                    {
                        foreach (var att in data.Attachments)
                        {
                            AddAnhang(rv, att);
                        }
                    }
                }
                return rv;
            }

            throw new Exception(@"Element AusgangSG nicht gesetzt.");
        }

        /// <summary>
        /// Does nothing if either argument is null. Aktenzahlgericht is always copied. The
        /// responsible unit and case officer are copied only when present, so earlier values
        /// survive when they are absent.
        /// </summary>
        protected void SetAktenzeichen(GhRueckverkehr rv, AktenzeichenTyp aktz)
        {
            if ((rv != null) && (aktz != null))
            {
                rv.Aktenzahl = aktz.Aktenzahlgericht;
                if (aktz.isSetZustaendigeOE())
                {
                    rv.ZustaendigeOE = aktz.ZustaendigeOE;
                }
                if (aktz.isSetZustaendigerReferent())
                {
                    rv.ZustaendigerReferent = aktz.ZustaendigerReferent;
                }
            }
        }

        /// <summary>
        /// Does nothing for null arguments. Bezeichnung, Ort, Strasse, Postleitzahl and Telefon are
        /// copied as given; Durchwahl is copied only when set.
        /// </summary>
        protected void SetAbsender(GhRueckverkehr rv, AbsenderTyp abs)
        {
            if ((rv != null) && (abs != null))
            {
                rv.AbsenderBezeichnung = abs.Bezeichnung;
                rv.AbsenderOrt = abs.Ort;
                rv.AbsenderStrasse = abs.Strasse;
                rv.AbsenderPostleitzahl = abs.Postleitzahl;
                rv.AbsenderTelefon = abs.Telefon;
                if (abs.isSetDurchwahl())
                {
                    rv.AbsenderDurchwahl = abs.Durchwahl;
                }
            }
        }

        /// <summary>
        /// Maps one party choice to a GhBeteiligter: first the name data by party kind, then
        /// addresses and Verfahrensbeteiligung from the common AbstractParteiType. A plain
        /// Verfahrenspartei gets only addresses and Verfahrensbeteiligung and keeps the default
        /// Art. A choice not matched by any case returns an empty GhBeteiligter.
        /// </summary>
        protected GhBeteiligter CreatePartei(_VerfahrensparteiSG vpSg)
        {
            GhBeteiligter btg = new GhBeteiligter();
            AbstractParteiType apt = null;

            switch (vpSg.getWhichField())
            {
                case _VerfahrensparteiSG.Choice.NatuerlichePerson:
                    apt = vpSg.NatuerlichePerson;
                    btg.Art = GhArt.NatuerlichePerson;
                    SetNatPerson(btg, vpSg.NatuerlichePerson);
                    break;
                case _VerfahrensparteiSG.Choice.NichtNatuerlichePerson:
                    btg.Art = GhArt.JuristischePerson;
                    apt = vpSg.NichtNatuerlichePerson;
                    SetJurPerson(btg, vpSg.NichtNatuerlichePerson);
                    break;
                case _VerfahrensparteiSG.Choice.Rechtsanwalt:
                    SetNatPerson(btg, vpSg.Rechtsanwalt);
                    // SetNatPerson has just set Art to NatuerlichePerson, so Art is assigned
                    // afterwards to end up as Rechtsanwalt.
                    btg.Art = GhArt.Rechtsanwalt;
                    if (vpSg.Rechtsanwalt.isSetBankverbindung())
                    {
                        AddBankverbindung(btg, vpSg.Rechtsanwalt.Bankverbindung);
                    }
                    if (vpSg.Rechtsanwalt.isSetRechtsanwaltcode())
                    {
                        btg.Rechtsanwaltcode = vpSg.Rechtsanwalt.Rechtsanwaltcode;
                    }
                    if (vpSg.Rechtsanwalt.isSetVollmacht())
                    {
                        btg.Vollmacht = vpSg.Rechtsanwalt.Vollmacht;
                    }
                    apt = vpSg.Rechtsanwalt;
                    break;
                case _VerfahrensparteiSG.Choice.RechtsanwaltGesellschaft:
                    // SetJurPerson writes Art as JuristischePerson, so it runs before Art is set
                    // to Rechtsanwaltsgesellschaft.
                    SetJurPerson(btg, vpSg.RechtsanwaltGesellschaft);
                    btg.Art = GhArt.Rechtsanwaltsgesellschaft;
                    if (vpSg.RechtsanwaltGesellschaft.isSetBankverbindung())
                    {
                        AddBankverbindung(btg, vpSg.RechtsanwaltGesellschaft.Bankverbindung);
                    }
                    if (vpSg.RechtsanwaltGesellschaft.isSetRechtsanwaltcode())
                    {
                        btg.Rechtsanwaltcode = vpSg.RechtsanwaltGesellschaft.Rechtsanwaltcode;
                    }
                    if (vpSg.RechtsanwaltGesellschaft.isSetVollmacht())
                    {
                        btg.Vollmacht = vpSg.RechtsanwaltGesellschaft.Vollmacht;
                    }
                    apt = vpSg.RechtsanwaltGesellschaft;
                    break;
                case _VerfahrensparteiSG.Choice.Verfahrenspartei:
                    apt = vpSg.Verfahrenspartei;
                    break;
            }
            if (apt != null)
            {
                SetAdressen(btg, apt);
                if (apt.isSetVerfahrensbeteiligung())
                {
                    // The name of the schema enum value is matched against the export values of
                    // GhVerfahrensbeteiligung.
                    btg.Verfahrensbeteiligung = BaseLogic.GetFromExportValue<GhVerfahrensbeteiligung>(apt.Verfahrensbeteiligung.ToString());
                }
            }
            return btg;
        }

        /// <summary>
        /// Only Einzahlungskonto maps to GhKontoTyp.Einzahlung; any other set type gives
        /// Einziehung. An unset type leaves KontoTyp unchanged. BIC and IBAN are taken from the
        /// international bank details.
        /// </summary>
        private void AddBankverbindung(GhBeteiligter btg, BankverbindungTyp bv)
        {
            if (bv.isSetTyp())
            {
                btg.KontoTyp = (bv.Typ.ToString() == KontoTyp.Einzahlungskonto.ToString()) ? GhKontoTyp.Einzahlung : GhKontoTyp.Einziehung;
            }
            btg.Bic = bv.InternationaleBankverbindung.BIC;
            btg.Iban = bv.InternationaleBankverbindung.IBAN;
        }

        /// <summary>
        /// Returns without change for null inputs, and copies each optional field only when it is
        /// set. Familienname goes to Name1 and Vorname to Name2, the same slots SetJurPerson fills
        /// with the first and second name parts.
        /// </summary>
        private void SetNatPerson(GhBeteiligter btg, NatuerlichePersonTyp np)
        {
            if ((btg != null) && (np != null))
            {
                btg.Art = GhArt.NatuerlichePerson;
                if (np.isSetPersonenName())
                {
                    btg.Name2 = np.PersonenName.Vorname;
                    btg.Name1 = np.PersonenName.Familienname;
                    if (np.PersonenName.isSetAffix())
                    {
                        btg.Affix = np.PersonenName.Affix;
                    }

                }
                if (np.isSetAnrede())
                {
                    btg.Anrede = np.Anrede;
                }
                if (np.isSetGeschlecht())
                {
                    btg.Geschlecht = BaseLogic.GetFromExportValue<GhGeschlecht>(np.Geschlecht.ToString());
                }
                if (np.isSetGeburtsdatum())
                {
                    // A date that cannot be parsed becomes null instead of throwing.
                    btg.Geburtsdatum = GhStrToDateTime(np.Geburtsdatum);
                }
                if (np.isSetGeburtsort())
                {
                    btg.Geburtsort = np.Geburtsort;
                }
                if (np.isSetStaatsangehoerigkeit())
                {
                    var stags = np.Staatsangehoerigkeit;
                    if (stags.isSetStaatsangehoerigkeitTyp_1())
                    {
                        var stag = stags.StaatsangehoerigkeitTyp_1;
                        String staatstxt = null;
                        // ISOCode3 takes precedence over Status. Staatenlos, Ungeklaert and
                        // Unbekannt map to "0", "1" and "2"; any other status leaves
                        // Staatsangehoerigkeit unchanged.
                        if (stag.isSetISOCode3())
                        {
                            staatstxt = stag.ISOCode3.ToString();
                        }
                        else if (stag.isSetStatus())
                        {
                            switch (stag.Status.ToString())
                            {
                                case "Staatenlos":
                                    staatstxt = "0";
                                    break;
                                case "Ungeklaert":
                                    staatstxt = "1";
                                    break;
                                case "Unbekannt":
                                    staatstxt = "2";
                                    break;
                                default:
                                    break;

                            }
                        }
                        if (!String.IsNullOrEmpty(staatstxt))
                        {
                            btg.Staatsangehoerigkeit = staatstxt;

                        }
                    }
                }
                if (np.isSetBeruf())
                {
                    btg.Beruf = np.Beruf;
                }
                if (np.isSetFamilienstand())
                {
                    btg.Familienstand = BaseLogic.GetFromExportValue<GhFamilienstand>(np.Familienstand.ToString());
                }
                if (np.isSetAliasName())
                {
                    // Aliases are appended to the existing list, so running this twice on one
                    // object duplicates them.
                    foreach (var asn in np.AliasName)
                    {
                        btg.AliasNamen.Add(asn);
                    }
                }
                if (np.isSetHerkunftsland())
                {
                    btg.Herkunftsland = np.Herkunftsland;
                }
                if (np.isSetSozialversicherungsnummer())
                {
                    btg.Sozialversicherungsnummer = np.Sozialversicherungsnummer.ToString();
                }

            }
        }
        /// <summary>
        /// Always sets Art to JuristischePerson, so callers that need another Art must assign it
        /// afterwards. Name2 is set only when the second name part exists.
        /// </summary>
        private void SetJurPerson(GhBeteiligter btg, NichtNatuerlichePersonTyp jp)
        {
            if ((btg != null) && (jp != null))
            {
                btg.Art = GhArt.JuristischePerson;
                btg.Name1 = jp.ErsterNamensteil;
                if (jp.isSetZweiterNamensteil())
                {
                    btg.Name2 = jp.ZweiterNamensteil;
                }
            }
        }
        /// <summary>
        /// Walks the address list in order. Postal addresses go to Adressen, and telephone, e-mail
        /// and web entries go to Kontaktdaten; any other choice is skipped.
        /// </summary>
        private void SetAdressen(GhBeteiligter btg, AbstractParteiType pt)
        {
            if (pt.isSetAddress())
            {
                foreach (var a in pt.Address)
                {
                    switch (a.getWhichField())
                    {
                        case _AddressSG.Choice.TypisiertePostAdresse:
                            btg.Adressen.Add(CreateAdresse(a.TypisiertePostAdresse));
                            break;
                        case _AddressSG.Choice.TelefonAdresse:
                            btg.Kontaktdaten.Add(CreateKontakt(a.TelefonAdresse));
                            break;
                        case _AddressSG.Choice.EmailAdresse:
                            btg.Kontaktdaten.Add(CreateKontakt(a.EmailAdresse));
                            break;
                        case _AddressSG.Choice.InternetAdresse:
                            btg.Kontaktdaten.Add(CreateKontakt(a.InternetAdresse));
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// A null input or a missing PostAdresse still yields an address object, with only the
        /// fields that are present filled in. CountryLogic turns the three-letter country code into
        /// an internal country id.
        /// </summary>
        private GhAdresse CreateAdresse(TypisiertePostAdresseTyp ad)
        {
            GhAdresse adresse = new GhAdresse();
            if (ad != null)
            {
                if (ad.isSetPostAdresse())
                {
                    if (ad.PostAdresse.isSetStaatscode())
                    {
                        adresse.Staat = CountryLogic.GetIdFromIso3(ad.PostAdresse.Staatscode.ToString());
                    }
                    adresse.Postleitzahl = ad.PostAdresse.Postleitzahl;
                    adresse.Ort = ad.PostAdresse.Ortschaft;
                }
                adresse.Strasse = ad.Strasse;
                adresse.Nummer = ad.Nummer;
                if (ad.isSetSonstiges())
                {
                    adresse.Sonstiges = ad.Sonstiges;
                }
            }
            return adresse;
        }

        /// <summary>
        /// Typ F gives Fax and any other set type gives Telefon; without Typ the contact keeps its
        /// default Art. The formatted number is stored as the value.
        /// </summary>
        private GhKontakt CreateKontakt(TelefonAdresseTyp tf)
        {
            GhKontakt kontakt = new GhKontakt();
            if (tf != null)
            {
                if (tf.isSetTyp())
                {
                    kontakt.Art = (tf.Typ == Telfax.F) ? KontaktArt.Fax : KontaktArt.Telefon;
                }
                if (tf.isSetNummer())
                {
                    kontakt.Wert = tf.Nummer.FormatierteNummer;
                }
            }
            return kontakt;
        }
        /// <summary>
        /// E-mail contacts store the address string under Art Mail. A null input returns an empty
        /// contact.
        /// </summary>
        private GhKontakt CreateKontakt(EmailAdresseTyp ea)
        {
            GhKontakt kontakt = new GhKontakt();
            if (ea != null)
            {
                kontakt.Art = KontaktArt.Mail;
                kontakt.Wert = ea.Adresse;
            }
            return kontakt;
        }
        /// <summary>
        /// Web contacts store the address string under Art Web. A null input returns an empty
        /// contact.
        /// </summary>
        private GhKontakt CreateKontakt(InternetAdresseTyp ia)
        {
            GhKontakt kontakt = new GhKontakt();
            if (ia != null)
            {
                kontakt.Art = KontaktArt.Web;
                kontakt.Wert = ia.Adresse;
            }
            return kontakt;
        }
        /// <summary>
        /// Datum is converted by the XML date helper. Bezeichnung and Groesse are copied
        /// unconditionally; Bemerkung and Zeichen only when set.
        /// </summary>
        public static void ParseMetadaten(GhAnhang anhang, AnhangInfo metadaten)
        {
            anhang.Datum = Helpers.Extensions.XmlDateExtensions.ParseXmlDateTimeString(metadaten.Datum);
            if (metadaten.isSetBemerkung())
            {
                anhang.Bemerkung = metadaten.Bemerkung;
            }
            if (metadaten.isSetZeichen())
            {
                anhang.Zeichen = metadaten.Zeichen;
            }
            anhang.Bezeichnung = metadaten.Bezeichnung;
            anhang.Groesse = metadaten.Groesse;
        }

        /// <summary>
        /// Stores an attachment as a file on the message and records it in GhAnhaenge. A payload
        /// contributes its main document only if it has one, and that entry is flagged Standard. A
        /// regular attachment is stored as Anhang, and its metadata XML, if any, is parsed into the
        /// same GhAnhang. Archive references raise an exception, which ends the whole Parse.
        /// </summary>
        public static void AddAnhang(GhRueckverkehr schriftsatz, AttachmentBase attachmentBase)
        {
            if (attachmentBase is AttachmentPayload)
            {

                AttachmentPayload payload = attachmentBase as AttachmentPayload;

                // Hauptdokument
                if (payload.HasDocument)
                {

                    // The file name's extension is derived from the document's MIME type. The
                    // returned file id links the GhAnhang to the stored file.
                    LxFile f = Base.LxFileOperator.AddFile(schriftsatz, @"Hauptdokument", @"Hauptdokument." + Helpers.MimeTypesAndExtensions.GetExtensionFromMimeType(payload.Document.MimeType), payload.Document.MimeType, null, payload.Document.FilePath, false, false);

                    GhAnhang anhang = new GhAnhang();
                    schriftsatz.GhAnhaenge.Add(anhang);

                    anhang.LxFileId = f.Id;
                    anhang.Standard = true;
                }
            }
            else if (attachmentBase is Attachment)
            {
                Attachment attachment = attachmentBase as Attachment;
                LxFile f = null;

                GhAnhang anhang = new GhAnhang();
                schriftsatz.GhAnhaenge.Add(anhang);

                if (attachment.Kind != AttachmentKind.Archivreferenz)
                {
                    f = Base.LxFileOperator.AddFile(schriftsatz, @"Anhang", @"Anhang." + Helpers.MimeTypesAndExtensions.GetExtensionFromMimeType(attachment.MimeType), attachment.MimeType, null, attachment.FilePath, false, false);
                    anhang.LxFileId = f.Id;
                }
                else if (attachment.Kind == AttachmentKind.Archivreferenz)
                {
                    throw new Exception("Archivreferenzen sind im VfGH/VwGH/BvwG nicht zulässig.");
                }

                try
                {
                    if (attachment.HasMetaData)
                    {
                        AnhangInfo_CC metadatenCc = new AnhangInfo_CC();
                        // The metadata file is decoded with the same resolver-free reader setup as
                        // the main message.
                        using (var stream = new System.IO.FileStream(attachment.MetaData.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            using (var xmlreader = new XmlTextReader(stream))
                            {
                                xmlreader.XmlResolver = null;
                                metadatenCc.decodeDocument(xmlreader);
                            }
                        }
                        ParseMetadaten(anhang, metadatenCc.AnhangInfo);

                    }
                }
                catch (Exception)
                { }

            }
        }
        /// <summary>
        /// Maps each distinct non-empty string to a stable 1-based number in order of first use.
        /// For example, "A", "B", "A" give 1, 2, 1. Null or empty input gives null.
        /// </summary>
        private Int32? RefToInt(String refStr)
        {
            Int32? refInt = null;
            if (!String.IsNullOrEmpty(refStr))
            {
                if (refList == null)
                {
                    refList = new List<string>();
                }
                if (!refList.Contains(refStr))
                {
                    refList.Add(refStr);
                }
                refInt = refList.IndexOf(refStr) + 1;
            }
            return refInt;
        }
        /// <summary>
        /// Uses DateTime.TryParse with the current culture's formats. Empty or unparsable input
        /// gives null.
        /// </summary>
        private static DateTime? GhStrToDateTime(String str)
        {
            DateTime? dtm = null;
            DateTime tmpdtm;

            if (!String.IsNullOrEmpty(str))
            {
                if (DateTime.TryParse(str, out tmpdtm))
                {
                    dtm = tmpdtm;
                }
            }

            return dtm;
        }
    }
}
