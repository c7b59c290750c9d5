/*
 * Turns a filing of type T into an ERV message: one encoded Eingang XML document plus one
 * attachment for each entry in GhAnhaenge, each attachment with its own metadata XML. Serialize
 * drives the flow. CreateEingang maps the parties, the EinbringerZeichen and the Bezugszahlen into
 * the generated Typen_GH/Eingang_GH types, then passes an AbstractEingangType_2 to the virtual
 * AddSpecificEingang so subclasses can add filing-specific content. The party builders share
 * SetCommonParteiData, which fills the ID, addresses, contacts and role. Each XML is written to
 * its own temporary file in the application temp directory, and the returned MessageData carries
 * only the file paths.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
using Garnodex.Infrastructure;
using Garnodex.Helpers;
using Garnodex.Base;
using Garnodex.ERV.Serializers;
using Garnodex.ERV.Models;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.ErvAttachments;

using Garnodex.Services.ERV.External.Gerichtshoefe.V1.AnhangInfo_GH_V1_2;

using Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2;

using Telfax = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Telfax;
using Geschlecht_ELEM = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Geschlecht_ELEM;
using Familienstand_ELEM = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Familienstand_ELEM;
using ISOStaat = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.ISOStaat;
using VerfahrensparteiSG = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2._VerfahrensparteiSG;
using NatuerlichePersonTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.NatuerlichePersonTyp;
using NichtNatuerlichePersonTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.NichtNatuerlichePersonTyp;
using RechtsanwaltTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.RechtsanwaltTyp;
using RechtsanwaltGesellschaftTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.RechtsanwaltGesellschaftTyp;
using AbstractParteiType = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.AbstractParteiType;
using PersonenNameTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.PersonenNameTyp;
using StaatsangehoerigkeitTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.StaatsangehoerigkeitTyp;
using StaatsangehoerigkeitTyp_1 = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.StaatsangehoerigkeitTyp_1;
using StatusStaat = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.StatusStaat;
using GarnodexVerfahrensbeteiligungTyp = Garnodex.ERV.Gerichtshoefe.Models.GhVerfahrensbeteiligung;
using ErvVerfahrensbeteiligungTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.VerfahrensbeteiligungTyp;
using BankverbindungTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.BankverbindungTyp;
using KontoTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.KontoTyp;
using InternationaleBankverbindungTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.InternationaleBankverbindungTyp;
using AbstractEingangType_2 = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType_2;
using AbstractAddressType = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.AbstractAddressType;
using _AddressSG = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2._AddressSG;
using TypisiertePostAdresseTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.TypisiertePostAdresseTyp;
using PostAdresseTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.PostAdresseTyp;
using TelefonAdresseTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.TelefonAdresseTyp;
using TelekomNummerTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.TelekomNummerTyp;
using EmailAdresseTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.EmailAdresseTyp;
using InternetAdresseTyp = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.InternetAdresseTyp;
using ErvAnhang = Garnodex.Services.ERV.External.Gerichtshoefe.V1.AnhangInfo_GH_V1_2.AnhangInfo;
using AnhangInfoErv_CC = Garnodex.Services.ERV.External.Gerichtshoefe.V1.AnhangInfo_GH_V1_2.AnhangInfo_CC;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Serializers
{
    /// <summary>
    /// Serializer für Hinverkehr und Ähnliches S3, GH00_V1-2
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class GhHinverkehrSerializer<T> : IErvSerializer where T: GhHinverkehr
    {
        /// <summary>
        /// Serializer info passed in through the constructor and returned unchanged by Info; this
        /// class does not read it.
        /// </summary>
        private IErvSerializerInfo _Info;

        public GhHinverkehrSerializer(IErvSerializerInfo info)
        {
            _Info = info;
        }

        /// <summary>
        /// Serializer-Info für GH00 versendungen
        /// </summary>
        public IErvSerializerInfo Info
        {
            get { return _Info; }
        }

        /// <summary>
        /// Serialisierung einer Nachricht für die Versendung
        /// </summary>
        /// <param name="schriftsatz">Schriftsatz</param>
        /// <returns>MessageData (XML + MailAnhänge)</returns>
        public MessageData Serialize(Schriftsatz schriftsatz)
        {
            //typecast schriftsatz to antrag
            T antrag = schriftsatz as T;

            // Nachrichten-Element
            var root = new Eingang_CC();
            // The whole Eingang tree is built in memory before any file is written, so an
            // exception in a party builder leaves no payload file behind.
            root.setEingang(CreateEingang(antrag));

            // Zieldateiname ermitteln
            string temp_file_name = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervgh");

            // Nachricht serialisieren/encodieren
            using (FileStream f = new FileStream(temp_file_name, FileMode.Create, FileAccess.Write))
            {
                // The encoder writes to the open stream and is disposed before the FileStream, so
                // the document is complete before the file is closed and its path is handed to
                // AttachmentPayload.
                using (XBXmlEncoder encoder = new XBXmlEncoder(f))
                {
                    root.encodeDocument(encoder);
                }
                f.Close();
            }

            // The payload holds only the path of the temporary XML file; the file must stay on
            // disk until the message has been sent.
            AttachmentPayload payload = new AttachmentPayload(temp_file_name);

            // Anhänge bestimmen
            var anhaenge = new List<Attachment>();
            // Attachments are processed in list order, and each one produces two temporary files:
            // its metadata XML and a copy of its content.
            foreach (var anhang in antrag.GhAnhaenge)
            {
                // Metadaten
                var info = new ErvAnhang();
                //Pflichtfeld
                if (anhang.Datum != null)
                    info.setDatum(GhDateString(anhang.Datum));
                else
                    info.setDatum(GhDateString(DateTime.Now));
                
                // Optional elements are set only when they have a value, so an empty Bemerkung or
                // Zeichen leaves the element out of the metadata XML.
                if (!String.IsNullOrEmpty(anhang.Bemerkung))
                    info.setBemerkung(anhang.Bemerkung);
                //Pflichtfeld
                info.setBezeichnung(anhang.Bezeichnung);
                //Pflichtfeld
                if (anhang.Groesse.HasValue) info.setGroesse(anhang.Groesse.Value);

                // Zeichen follows the same rule: a null or empty value omits the element.
                if (!String.IsNullOrEmpty(anhang.Zeichen))
                    info.setZeichen(anhang.Zeichen);

                // Zieldateiname ermitteln
                string md_file_name = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervgh");

                // Metadaten serialisieren/encodieren
                var id_cc = new AnhangInfoErv_CC();
                // The metadata is wrapped in its own document root so it is encoded as a separate
                // XML document, not as part of the Eingang.
                id_cc.setAnhangInfo(info);

                // Each attachment gets a fresh temporary file name, so metadata files never
                // overwrite each other or the payload file.
                using (FileStream f = new FileStream(md_file_name, FileMode.Create, FileAccess.Write))
                {
                    using (XBXmlEncoder encoder = new XBXmlEncoder(f))
                    {
                        id_cc.encodeDocument(encoder);
                    }
                    f.Close();
                }

                // The metadata is attached to the content below, which keeps each attachment and
                // its AnhangInfo document together.
                AttachmentMetadata d = new AttachmentMetadata(md_file_name);

                // Anhang
                Attachment e = null;
                // Only attachments that point to a stored file through LxFileId are supported; any
                // other attachment aborts the whole serialization with an exception.
                if (anhang.LxFileId != null)
                {
                    // The referenced file is looked up among the filing's own LxFiles by comparing
                    // its Id.
                    var lxfile = schriftsatz.LxFiles.FirstOrDefault(lx => anhang.LxFileId.Equals(lx.Id));
                    //lxfile in temp speichern
                    string temp_file_name_uchart = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervgh");
                    // SaveDataToDisk returns the path it actually used, so that return value
                    // replaces the suggested temporary name.
                    temp_file_name_uchart = LxFileOperator.SaveDataToDisk(lxfile, temp_file_name_uchart);

                    // The attachment kind depends only on the MIME type: application/pdf gives
                    // PDF, text/xml or application/xml gives XML, and any other type throws.
                    if (lxfile.MimeType == "application/pdf")
                        e = new Attachment(AttachmentKind.PDF, lxfile.Filename, temp_file_name_uchart, lxfile.MimeType, d);
                    else if (lxfile.MimeType == "text/xml" || lxfile.MimeType == "application/xml")
                        e = new Attachment(AttachmentKind.XML, lxfile.Filename, temp_file_name_uchart, lxfile.MimeType, d);
                    else throw new Exception(String.Format("Unbekannter Mime-Type {0}", lxfile.MimeType));
                }
                else
                    throw new Exception("Unbekannter Anhangstyp");

                // Hinzufügen
                anhaenge.Add(e);
            }

            // The attachment list keeps the order of GhAnhaenge.
            return new MessageData(payload, anhaenge);
        }

        /// <summary>
        /// Erstellen eines Eingang-Datenobjekts aus dem Antrag
        /// </summary>
        /// <param name="antrag">Antrag</param>
        /// <returns>Eingang-Datenobjekt</returns>
        private AbstractEingangType CreateEingang(T antrag)
        {
            // If antrag is null (for example because the cast in Serialize failed), an empty
            // Eingang is returned without parties or case numbers.
            var eingang = new AbstractEingangType();
            if (antrag != null)
            {
                // Each party becomes one VerfahrensparteiSG entry, and the output keeps the order
                // of Verfahrensparteien.
                foreach (var beteiligter in antrag.Verfahrensparteien)
                {
                    var partei = new VerfahrensparteiSG();
                    // Art selects the XML party type; natural persons and lawyers are filled
                    // through the natural-person path, legal persons and law firms through the
                    // non-natural-person path.
                    switch (beteiligter.Art)
                    {
                        case GhArt.NatuerlichePerson:
                            partei.setNatuerlichePerson(CreateNatuerlichePerson(beteiligter));
                            break;
                        case GhArt.JuristischePerson:
                            partei.setNichtNatuerlichePerson(CreateNichtNatuerlichePerson(beteiligter));
                            break;
                        case GhArt.Rechtsanwalt:
                            partei.setRechtsanwalt(CreateRechtsanwalt(beteiligter));
                            break;
                        case GhArt.Rechtsanwaltsgesellschaft:
                            partei.setRechtsanwaltGesellschaft(CreateRechtsanwaltGesellschaft(beteiligter));
                            break;
                    }
                    // The entry is added even when Art matches no case, in which case it carries
                    // no party data.
                    eingang.Verfahrenspartei.Add(partei);
                }

                // The submitter reference is optional and is set only when it is not null.
                if (antrag.EinbringerZeichen != null) eingang.setEinbringerZeichen(antrag.EinbringerZeichen);


                // Case numbers are copied one by one into the Bezugszahlgericht list, keeping
                // their order.
                foreach (var bz in antrag.Bezugszahlen)
                {
                    eingang.Bezugszahlgericht.Add(bz);
                }

                // The common part is finished before the specific part is added; subclasses fill
                // aeType through AddSpecificEingang.
                var aeType = new AbstractEingangType_2();
                AddSpecificEingang(aeType, antrag);

                // The specific part is always attached, even if the override added nothing.
                eingang.setAbstractEingangType_2(aeType);
            }
            return eingang;
        }

        /// <summary>
        /// Hook for subclasses to add the content that belongs to a particular filing type to aet2;
        /// the base class adds nothing. It is called once for each CreateEingang call, after
        /// parties, EinbringerZeichen and Bezugszahlen are set.
        /// </summary>
        protected virtual void AddSpecificEingang(AbstractEingangType_2 aet2, T antrag)
        {
            // Virtuelle Methode, kein Default-Code
        }

        /// <summary>
        /// Returns an empty NatuerlichePersonTyp for a null participant; otherwise
        /// SetNatPersParteiData fills it.
        /// </summary>
        private NatuerlichePersonTyp CreateNatuerlichePerson(GhBeteiligter pt)
        {
            var p = new NatuerlichePersonTyp();

            if (pt != null)
            {
                SetNatPersParteiData(p, pt);
            }
            return p;
        }

        /// <summary>
        /// Same pattern for legal persons: a null participant gives an empty element, otherwise
        /// SetJurPersParteiData fills it.
        /// </summary>
        private NichtNatuerlichePersonTyp CreateNichtNatuerlichePerson(GhBeteiligter pt)
        {
            var p = new NichtNatuerlichePersonTyp();

            if (pt != null)
            {
                SetJurPersParteiData(p, pt);
            }
            return p;
        }

        /// <summary>
        /// A lawyer is a natural person with extra fields: bank details, lawyer code and power of
        /// attorney.
        /// </summary>
        private RechtsanwaltTyp CreateRechtsanwalt(GhBeteiligter pt)
        {
            var p = new RechtsanwaltTyp();

            if (pt != null)
            {
                // RechtsanwaltTyp is passed as a NatuerlichePersonTyp, so name, personal data,
                // addresses and role are set by the shared method.
                SetNatPersParteiData(p, pt);

                // Bank details are written only when an IBAN is present; a BIC without an IBAN is
                // not exported.
                if (!String.IsNullOrEmpty(pt.Iban))
                    p.setBankverbindung(CreateBankverbindung(pt));

                if (pt.Rechtsanwaltcode != null)
                    p.setRechtsanwaltcode(pt.Rechtsanwaltcode);

                // Vollmacht is nullable, so the element is left out when it has no value rather
                // than written as false.
                if (pt.Vollmacht.HasValue)
                    p.setVollmacht(pt.Vollmacht.Value);
            }
            return p;
        }

        /// <summary>
        /// A law firm is a legal person with the same extra fields as a lawyer.
        /// </summary>
        private RechtsanwaltGesellschaftTyp CreateRechtsanwaltGesellschaft(GhBeteiligter pt)
        {
            var p = new RechtsanwaltGesellschaftTyp();

            if (pt != null)
            {
                // RechtsanwaltGesellschaftTyp is filled as a NichtNatuerlichePersonTyp, so it gets
                // ErsterNamensteil and ZweiterNamensteil instead of a personal name.
                SetJurPersParteiData(p, pt);

                if (!String.IsNullOrEmpty(pt.Iban))
                    p.setBankverbindung(CreateBankverbindung(pt));

                if (pt.Rechtsanwaltcode != null)
                    p.setRechtsanwaltcode(pt.Rechtsanwaltcode);

                if (pt.Vollmacht.HasValue)
                    p.setVollmacht(pt.Vollmacht.Value);
            }
            return p;
        }

        /// <summary>
        /// Builds an international bank connection from IBAN and BIC; returns null only for a null
        /// participant.
        /// </summary>
        private BankverbindungTyp CreateBankverbindung(GhBeteiligter pt)
        {
            BankverbindungTyp f = null;

            if (pt != null)
            {
                f = new BankverbindungTyp();

                var ibv = new InternationaleBankverbindungTyp();
                // Only Einzahlung maps to Einzahlungskonto; every other GhKontoTyp value becomes
                // Einziehungskonto.
                f.setTyp(pt.KontoTyp == GhKontoTyp.Einzahlung ? KontoTyp.Einzahlungskonto : KontoTyp.Einziehungskonto);

                ibv.setBIC(pt.Bic);
                ibv.setIBAN(pt.Iban);

                f.setInternationaleBankverbindung(ibv);
            }
            return f;
        }

        /// <summary>
        /// Fills the natural-person fields. Name1 is the family name and Name2 the first name.
        /// Optional values are set only when present, and the enum values None leave Geschlecht and
        /// Familienstand out.
        /// </summary>
        private void SetNatPersParteiData(NatuerlichePersonTyp partei, GhBeteiligter pt)
        {
            if (partei != null && pt != null)
            {
                // Common data (ID, addresses, contacts, role, representative) is set first and is
                // the same for every party type.
                SetCommonParteiData(partei, pt);
                var pn = new PersonenNameTyp();
                pn.setVorname(pt.Name2);
                pn.setFamilienname(pt.Name1);
                if (pt.Affix != null)
                    pn.setAffix(pt.Affix);
                if (pt.Anrede != null)
                    partei.setAnrede(pt.Anrede);

                // The enum is turned into its export value and checked against the schema type
                // Geschlecht_ELEM before it is set.
                if (pt.Geschlecht != Models.GhGeschlecht.None)
                    partei.setGeschlecht(Geschlecht_ELEM.validate(Garnodex.Infrastructure.Logic.BaseLogic.GetExportValue(pt.Geschlecht)));
                // Only the date part of Geburtsdatum is exported, formatted by GhDateString as
                // yyyy-MM-dd.
                if (pt.Geburtsdatum.HasValue)
                    partei.setGeburtsdatum(GhDateString(pt.Geburtsdatum.Value));

                if (pt.Geburtsort != null)
                    partei.setGeburtsort(pt.Geburtsort);

                // Nationality is a three-letter ISO code or one of the status codes "0", "1" or
                // "2".
                if (!String.IsNullOrEmpty(pt.Staatsangehoerigkeit))
                {
                    string staatsangehoerigkeit = pt.Staatsangehoerigkeit;


                    if (!String.IsNullOrEmpty(staatsangehoerigkeit))
                    {
                        var sa = new StaatsangehoerigkeitTyp();
                        var sata = new StaatsangehoerigkeitTyp_1();
                        // Any three-character value is treated as an ISO code and passed to
                        // ISOStaat.validate. For example, "0" maps to Staatenlos, "1" to
                        // Ungeklaert and "2" to Unbekannt.
                        if (staatsangehoerigkeit.Length == 3)
                            sata.setISOCode3(ISOStaat.validate(staatsangehoerigkeit));
                        else
                        {
                            StatusStaat status1 = null;
                            switch (staatsangehoerigkeit)
                            {
                                case "0": status1 = StatusStaat.Staatenlos; break;
                                case "1": status1 = StatusStaat.Ungeklaert; break;
                                case "2": status1 = StatusStaat.Unbekannt; break;
                            }
                            // For a value that is neither three characters long nor one of the
                            // status codes, no status is set, but the nationality element is still
                            // written without content.
                            if (status1 != null) sata.setStatus(status1);
                        }
                        sa.setStaatsangehoerigkeitTyp_1(sata);
                        partei.setStaatsangehoerigkeit(sa);
                    }
                }

                if (pt.Beruf != null)
                    partei.setBeruf(pt.Beruf);

                // Familienstand uses the same export-value and validate conversion as Geschlecht.
                if (pt.Familienstand != Models.GhFamilienstand.None)
                    partei.setFamilienstand(Familienstand_ELEM.validate(Garnodex.Infrastructure.Logic.BaseLogic.GetExportValue(pt.Familienstand)));

                // Alias names are appended in order; a null list adds none.
                if (pt.AliasNamen != null) foreach (string s in pt.AliasNamen) partei.AliasName.Add(s);

                if (pt.Herkunftsland != null) partei.setHerkunftsland(pt.Herkunftsland);

                if (pt.Sozialversicherungsnummer != null) partei.setSozialversicherungsnummer(pt.Sozialversicherungsnummer);

                // The name element is set last, after all optional personal fields.
                partei.setPersonenName(pn);
            }
        }

        /// <summary>
        /// Legal persons carry Name1 as the first name part and an optional Name2 as the second.
        /// </summary>
        private void SetJurPersParteiData(NichtNatuerlichePersonTyp partei, GhBeteiligter pt)
        {
            if (partei != null && pt != null)
            {
                SetCommonParteiData(partei, pt);
                partei.setErsterNamensteil(pt.Name1);
                if (pt.Name2 != null) partei.setZweiterNamensteil(pt.Name2);
            }
        }

        /// <summary>
        /// Sets the data that all four party types share, via their common base AbstractParteiType.
        /// </summary>
        private void SetCommonParteiData(AbstractParteiType partei, GhBeteiligter pt)
        {
            if (partei != null && pt != null)
            {
                // The cast to Guid throws if pt.Id is null. The ID becomes "ID" followed by the 32
                // hex digits of the GUID, so it is 34 characters long.
                partei.setID(GuidToId((Guid)pt.Id));

                // Postal addresses are added before contact entries, so the Address list always
                // starts with the postal addresses.
                foreach (var adr in pt.Adressen)
                {
                    AddAddress(partei, CreatePostAdresse(adr));
                }
                foreach (var ktk in pt.Kontaktdaten)
                {
                    AddAddress(partei, CreateKontakt(ktk));
                }

                ErvVerfahrensbeteiligungTyp vt = null;
                // Role values with no matching case leave vt null, and the Verfahrensbeteiligung
                // element is omitted.
                switch (pt.Verfahrensbeteiligung)
                {
                    case GarnodexVerfahrensbeteiligungTyp.Antragsteller: vt = ErvVerfahrensbeteiligungTyp.Antragsteller; break;
                    case GarnodexVerfahrensbeteiligungTyp.Vertreter: vt = ErvVerfahrensbeteiligungTyp.Vertreter; break;
                    case GarnodexVerfahrensbeteiligungTyp.Antragsgegner: vt = ErvVerfahrensbeteiligungTyp.Antragsgegner; break;
                    case GarnodexVerfahrensbeteiligungTyp.AllenfallsVertretenDurch: vt = ErvVerfahrensbeteiligungTyp.AllenfallsVertretenDurch; break;
                    case GarnodexVerfahrensbeteiligungTyp.MitbeteiligtePartei: vt = ErvVerfahrensbeteiligungTyp.MitbeteiligtePartei; break;
                }
                if (vt != null)
                    partei.setVerfahrensbeteiligung(vt);

                // The representative is referenced by the same ID scheme as setID, so it matches
                // the ID of the representing party in the same Eingang.
                if (pt.VertretenDurch != null)
                    partei.setVertretenDurch(GuidToId((Guid)pt.VertretenDurch));
            }
        }

        /// <summary>
        /// Wraps an address in the schema's choice element; the runtime type picks which setter is
        /// used, and a null address is skipped.
        /// </summary>
        private void AddAddress(AbstractParteiType partei, AbstractAddressType address)
        {
            if (partei != null && address != null)
            {
                var asg = new _AddressSG();

                // Typed postal addresses are checked first; any type not listed falls back to the
                // generic setAddress.
                if (address is TypisiertePostAdresseTyp)
                    asg.setTypisiertePostAdresse(address as TypisiertePostAdresseTyp);
                else if (address is EmailAdresseTyp)
                    asg.setEmailAdresse(address as EmailAdresseTyp);
                else if (address is InternetAdresseTyp)
                    asg.setInternetAdresse(address as InternetAdresseTyp);
                else if (address is TelefonAdresseTyp)
                    asg.setTelefonAdresse(address as TelefonAdresseTyp);
                else
                    asg.setAddress(address);

                // Each address becomes its own _AddressSG entry, kept in the order the calls are
                // made.
                partei.Address.Add(asg);

            }
        }

        /// <summary>
        /// Telefon and Fax share one address type and differ only in its Typ field; Mail and Web
        /// get their own types.
        /// </summary>
        private AbstractAddressType CreateKontakt(GhKontakt kt)
        {
            switch (kt.Art)
            {
                case KontaktArt.Telefon:
                case KontaktArt.Fax:
                    return CreateTelefonAdresse(kt);
                case KontaktArt.Mail:
                    return CreateEmailAdresse(kt);
                case KontaktArt.Web:
                    return CreateInternetAdresse(kt);
            }
            // Any other KontaktArt throws, which stops the whole serialization.
            throw new Exception(String.Format("Ungültiger Kontakt-Typ {0}", kt.Art));
        }

        /// <summary>
        /// Builds a typed postal address; the country is looked up by ad.Staat, and the ISO3 code
        /// of the found Country goes into Staatscode.
        /// </summary>
        private TypisiertePostAdresseTyp CreatePostAdresse(GhAdresse ad)
        {
            var p = new TypisiertePostAdresseTyp();

            if (ad != null)
            {
                var s = new PostAdresseTyp();
                var c = Garnodex.Infrastructure.LxApp.Instance.ObjectAccess.GetObject<Garnodex.BaseEntities.Country>(ad.Staat);
                // If no country is found, Staatscode is left out and the postal code and town are
                // still written.
                if (c != null)
                {
                    s.setStaatscode(ISOStaat.validate(c.Iso3));
                }
                s.setPostleitzahl(ad.Postleitzahl);
                s.setOrtschaft(ad.Ort);


                p.setPostAdresse(s);

                p.setStrasse(ad.Strasse);

                p.setNummer(ad.Nummer);
                // Only Sonstiges is optional here; Strasse and Nummer are always set.
                if (ad.Sonstiges != null) p.setSonstiges(ad.Sonstiges);
            }
            return p;
        }

        private TelefonAdresseTyp CreateTelefonAdresse(GhKontakt tf)
        {
            var p = new TelefonAdresseTyp();

            if (tf != null)
            {
                // The export value of Art (Telefon or Fax) is checked against the Telfax schema
                // type, so the XML says which of the two the number is.
                p.setTyp(Telfax.validate(Garnodex.Infrastructure.Logic.BaseLogic.GetExportValue(tf.Art)));

                var n = new TelekomNummerTyp();
                // The number is passed as stored in Wert, as a formatted number, and is not parsed
                // further.
                n.setFormatierteNummer(tf.Wert);

                p.setNummer(n);
            }
            return p;
        }

        private EmailAdresseTyp CreateEmailAdresse(GhKontakt ea)
        {
            var p = new EmailAdresseTyp();

            if (ea != null)
            {
                // The address string is copied from Wert as is.
                p.setAdresse(ea.Wert);
            }
            return p;
        }

        private InternetAdresseTyp CreateInternetAdresse(GhKontakt ia)
        {
            var p = new InternetAdresseTyp();

            if (ia != null)
            {
                // Same as for e-mail: Wert becomes the web address.
                p.setAdresse(ia.Wert);
            }
            return p;
        }

        #region Hilfsfunktionen

        /// <summary>
        /// The "s" format gives the sortable local time yyyy-MM-ddTHH:mm:ss with no time zone; null
        /// gives null.
        /// </summary>
        protected static string GhDateTimeString(DateTime? dt)
        {
            if (dt != null)
                return dt.Value.ToString("s");
            else
                return null;
        }

        /// <summary>
        /// Keeps the first ten characters of the sortable format: yyyy-MM-ddTHH:mm:ss becomes
        /// yyyy-MM-dd.
        /// </summary>
        protected static string GhDateString(DateTime? dt)
        {
            string s = GhDateTimeString(dt);
            if (s != null)
                return s.Substring(0, 10);
            else
                return null;
        }

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so for the same GUID setID and
        /// setVertretenDurch produce identical IDs.
        /// </summary>
        protected static string GuidToId(Guid guid)
        {
            return String.Format("ID{0:N}", guid);
        }
        #endregion
    }
}
