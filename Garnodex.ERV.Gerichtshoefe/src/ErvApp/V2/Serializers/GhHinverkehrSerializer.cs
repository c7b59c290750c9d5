/*
 * Turns a court filing of type T into a MessageData made of one encoded XML message file and a
 * list of attachments. Serialize builds the message through CreateEingang, which maps each party
 * by its Art to a natural person, legal person, lawyer or lawyer company. The party builders share
 * helpers that fill IDs, addresses, contact data and the procedural role, and subclasses add the
 * filing-specific part through AddSpecificEingang. Each attachment becomes its own AnhangInfo XML
 * metadata file plus a copy of its data, and every file is written under LxApp.Instance.TempDir.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.BaseEntities;

using Garnodex.ERV.Models;
using Garnodex.ERV.Serializers;
using Garnodex.ERV.Gerichtshoefe;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.ErvAttachments;

using LxERV = Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_GH_V1_22;
using LxERVTypen = Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22;
using LxAnhangInfo = Garnodex.Services.ERV.External.Gerichtshoefe.V2.AnhangInfo_GH_V1_22;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Serializers
{
    /// <summary>
    /// Generic serializer for filings derived from GhHinverkehr; the only per-instance state is the
    /// info object passed in, so subclasses differ only by T and by what they write in
    /// AddSpecificEingang.
    /// </summary>
    public class GhHinverkehrSerializer<T> : IErvSerializer
        where T : Garnodex.ERV.Gerichtshoefe.Models.GhHinverkehr
    {
        /// <summary>
        /// Set once by the constructor and only read through Info.
        /// </summary>
        private IErvSerializerInfo _Info;

        public GhHinverkehrSerializer(IErvSerializerInfo info)
        {
            this._Info = info;
        }

        public IErvSerializerInfo Info
        {
            get { return this._Info; }
        }

        public MessageData Serialize(Schriftsatz schriftsatz)
        {
            // A filing that is not a T yields null here; CreateEingang copes with that, but the
            // attachment loop below reads antrag.GhAnhaenge, so a non-null T is required.
            var antrag = schriftsatz as T;

            var ervDocument = new LxERV.Eingang_CC();
            // CreateEingang fills the whole party and reference data, including the subclass part,
            // before encoding starts.
            ervDocument.setEingang(this.CreateEingang(antrag));
            // The message goes to a fresh temp file whose path is handed on in the payload, so the
            // file has to outlive this method.
            string nachrichtXml = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervgh");
            using (var fs = new FileStream(nachrichtXml, FileMode.Create, FileAccess.Write))
            {
                // The encoder is disposed in the inner using before the stream closes, so whatever
                // it still holds reaches the file while the stream is open.
                using (var encoder = new com.objsys.xbinder.runtime.XBXmlEncoder(fs))
                {
                    ervDocument.encodeDocument(encoder);
                }
                fs.Close();
            }

            // The payload carries the path of the encoded message file, not its content.
            var payload = new AttachmentPayload(nachrichtXml);

            List<AttachmentBase> anhangList = new List<AttachmentBase>();
            // ERVBox entries become a container keyed by the entry's Id and Bemerkung that holds
            // its ERVBoxAnhaenge; every other entry becomes a single attachment. Inner entries are
            // not checked for ERVBox again, so nesting stops at one level.
            foreach (var anhang in antrag.GhAnhaenge)
            {
                if (anhang.Archiv == Archiv.ERVBox)
                {
                    var attachment = new AttachmentContainer(anhang.Id, anhang.Bemerkung);
                    foreach (GhAnhang innerAnhang in anhang.ERVBoxAnhaenge)
                    {
                        attachment.Attachments.Add(GenerateAttachment(innerAnhang, antrag));
                    }
                    anhangList.Add(attachment);
                }
                else
                {
                    anhangList.Add(GenerateAttachment(anhang, antrag));
                }
            }

            return new MessageData(payload, anhangList);
        }

        /// <summary>
        /// Returns an empty AbstractEingangType for a null filing; otherwise fills parties, the
        /// submitter mark and the court reference numbers, then the subclass part.
        /// </summary>
        private LxERV.AbstractEingangType CreateEingang(T antrag)
        {
            var eingang = new LxERV.AbstractEingangType();

            if (antrag != null)
            {
                foreach (GhBeteiligter pt in antrag.Verfahrensparteien)
                {
                    LxERVTypen._VerfahrensparteiSG partei = new LxERVTypen._VerfahrensparteiSG();
                    // An Art without a case still adds a partei to the list, just with none of its
                    // choices set.
                    switch (pt.Art)
                    {
                        case GhArt.NatuerlichePerson:
                            partei.setNatuerlichePerson(this.CreateNatuerlichePerson(pt));
                            break;
                        case GhArt.JuristischePerson:
                            partei.setNichtNatuerlichePerson(this.CreateNichtNatuerlichePerson(pt));
                            break;
                        case GhArt.Rechtsanwalt:
                            partei.setRechtsanwalt(this.CreateRechtsanwalt(pt));
                            break;
                        case GhArt.Rechtsanwaltsgesellschaft:
                            partei.setRechtsanwaltGesellschaft(this.CreateRechtsanwaltGesellschaft(pt));
                            break;
                        default:
                            break;
                    }
                    // Parties are added in the order of Verfahrensparteien, which is also the
                    // order they appear in the message.
                    eingang.Verfahrenspartei.Add(partei);
                }

                // EinbringerZeichen is set only when present; the reference numbers are copied one
                // by one in list order.
                if (antrag.EinbringerZeichen != null) eingang.setEinbringerZeichen(antrag.EinbringerZeichen);
                foreach (string zahl in antrag.Bezugszahlen)
                {
                    eingang.Bezugszahlgericht.Add(zahl);
                }

                // The second part is always attached, even when the subclass hook leaves it empty.
                var aet2 = new LxERV.AbstractEingangType_2();
                this.AddSpecificEingang(aet2, antrag);

                eingang.setAbstractEingangType_2(aet2);
            }
            return eingang;
        }

        /// <summary>
        /// Empty in this class; subclasses override it to fill the filing-specific part of the
        /// message for their T.
        /// </summary>
        protected virtual void AddSpecificEingang(LxERV.AbstractEingangType_2 aet2, T antrag)
        {
        }

        /// <summary>
        /// Returns an empty person object when pt is null rather than null itself.
        /// </summary>
        private LxERVTypen.NatuerlichePersonTyp CreateNatuerlichePerson(GhBeteiligter pt)
        {
            LxERVTypen.NatuerlichePersonTyp partei = new LxERVTypen.NatuerlichePersonTyp();
            if (pt != null)
            {
                this.SetNatPersParteiData(partei, pt);
            }
            return partei;
        }

        private LxERVTypen.NichtNatuerlichePersonTyp CreateNichtNatuerlichePerson(GhBeteiligter pt)
        {
            LxERVTypen.NichtNatuerlichePersonTyp partei = new LxERVTypen.NichtNatuerlichePersonTyp();
            if (pt != null)
            {
                this.SetJurPersParteiData(partei, pt);
            }
            return partei;
        }

        /// <summary>
        /// The lawyer object is filled through SetNatPersParteiData, so it carries all
        /// natural-person fields first; bank data, lawyer code and power of attorney are added only
        /// when set on pt.
        /// </summary>
        private LxERVTypen.RechtsanwaltTyp CreateRechtsanwalt(GhBeteiligter pt)
        {
            var partei = new LxERVTypen.RechtsanwaltTyp();
            if (pt != null)
            {
                this.SetNatPersParteiData(partei, pt);

                // Bank data is keyed on IBAN alone; a missing BIC still passes to
                // CreateBankverbindung unchanged.
                if (!string.IsNullOrEmpty(pt.Iban))
                {
                    partei.setBankverbindung(this.CreateBankverbindung(pt));
                }
                if (pt.Rechtsanwaltcode != null)
                {
                    partei.setRechtsanwaltcode(pt.Rechtsanwaltcode);
                }
                if (pt.Vollmacht != null)
                {
                    // The nullable flag is unwrapped only after the null check above, so the cast
                    // cannot fail here.
                    partei.setVollmacht((Boolean)pt.Vollmacht);
                }
            }
            return partei;
        }

        /// <summary>
        /// Mirrors CreateRechtsanwalt but takes its name fields from SetJurPersParteiData.
        /// </summary>
        private LxERVTypen.RechtsanwaltGesellschaftTyp CreateRechtsanwaltGesellschaft(GhBeteiligter pt)
        {
            var partei = new LxERVTypen.RechtsanwaltGesellschaftTyp();
            if (pt != null)
            {
                this.SetJurPersParteiData(partei, pt);

                if (!string.IsNullOrEmpty(pt.Iban))
                {
                    partei.setBankverbindung(this.CreateBankverbindung(pt));
                }

                if (pt.Rechtsanwaltcode != null)
                {
                    partei.setRechtsanwaltcode(pt.Rechtsanwaltcode);
                }

                if (pt.Vollmacht != null)
                {
                    partei.setVollmacht((Boolean)pt.Vollmacht);
                }
            }
            return partei;
        }

        /// <summary>
        /// Returns null only for a null pt. A KontoTyp of Einzahlung maps to Einzahlungskonto and
        /// every other value to Einziehungskonto, and IBAN and BIC always go into the international
        /// bank link.
        /// </summary>
        private LxERVTypen.BankverbindungTyp CreateBankverbindung(GhBeteiligter pt)
        {
            LxERVTypen.BankverbindungTyp bv = null;
            if (pt != null)
            {
                bv = new LxERVTypen.BankverbindungTyp();
                var ibv = new LxERVTypen.InternationaleBankverbindungTyp();
                bv.setTyp(pt.KontoTyp == GhKontoTyp.Einzahlung ? LxERVTypen.KontoTyp.Einzahlungskonto : LxERVTypen.KontoTyp.Einziehungskonto);
                ibv.setBIC(pt.Bic);
                ibv.setIBAN(pt.Iban);
                bv.setInternationaleBankverbindung(ibv);
            }
            return bv;
        }

        /// <summary>
        /// Name1 becomes the family name and Name2 the first name. Optional fields are written only
        /// when set, and enum fields are skipped at their None value.
        /// </summary>
        private void SetNatPersParteiData(LxERVTypen.NatuerlichePersonTyp partei, GhBeteiligter pt)
        {
            if (partei != null && pt != null)
            {
                this.SetCommonParteiData(partei, pt);

                var personenName = new LxERVTypen.PersonenNameTyp();
                personenName.setVorname(pt.Name2);
                personenName.setFamilienname(pt.Name1);
                if (pt.Affix != null) personenName.setAffix(pt.Affix);

                if (pt.Anrede != null) partei.setAnrede(pt.Anrede);
                if (pt.Geschlecht != GhGeschlecht.None)
                    partei.setGeschlecht(LxERVTypen.Geschlecht_ELEM.validate(pt.Geschlecht.GetExportValue()));

                // Birth dates are written as date only, through GhDateString, as yyyy-MM-dd.
                if (pt.Geburtsdatum != null) partei.setGeburtsdatum(GhDateString(pt.Geburtsdatum.Value));
                if (pt.Geburtsort != null) partei.setGeburtsort(pt.Geburtsort);

                // A three-character value is treated as an ISO country code; "0", "1" and "2" map
                // to the statuses stateless, unresolved and unknown. Any other value still
                // attaches an empty citizenship element.
                if (!string.IsNullOrEmpty(pt.Staatsangehoerigkeit))
                {
                    var staat = pt.Staatsangehoerigkeit;
                    if (!string.IsNullOrEmpty(staat))
                    {
                        var sta = new LxERVTypen.StaatsangehoerigkeitTyp();
                        var sta1 = new LxERVTypen.StaatsangehoerigkeitTyp_1();
                        if (staat.Length == 3)
                        {
                            sta1.setISOCode3(LxERVTypen.ISOStaat.validate(staat));
                        }
                        else
                        {
                            LxERVTypen.StatusStaat status = null;
                            switch (staat)
                            {
                                case "0":
                                    status = LxERVTypen.StatusStaat.Staatenlos;
                                    break;
                                case "1":
                                    status = LxERVTypen.StatusStaat.Ungeklaert;
                                    break;
                                case "2":
                                    status = LxERVTypen.StatusStaat.Unbekannt;
                                    break;
                                default:
                                    break;
                            }

                            if (status != null)
                            {
                                sta1.setStatus(status);
                            }
                        }
                        sta.setStaatsangehoerigkeitTyp_1(sta1);
                        partei.setStaatsangehoerigkeit(sta);
                    }
                }

                if (pt.Beruf != null) partei.setBeruf(pt.Beruf);
                if (pt.Familienstand != GhFamilienstand.None)
                    partei.setFamilienstand(LxERVTypen.Familienstand_ELEM.validate(pt.Familienstand.GetExportValue()));

                // Alias names are appended in list order; a null list adds none.
                if (pt.AliasNamen != null)
                {
                    foreach (string name in pt.AliasNamen)
                    {
                        partei.AliasName.Add(name);
                    }
                }
                if (pt.Herkunftsland != null) partei.setHerkunftsland(pt.Herkunftsland);
                if (pt.Sozialversicherungsnummer != null) partei.setSozialversicherungsnummer(pt.Sozialversicherungsnummer);

                partei.setPersonenName(personenName);
            }
        }

        /// <summary>
        /// Name1 is required as the first name part; Name2 is added only when not null.
        /// </summary>
        private void SetJurPersParteiData(LxERVTypen.NichtNatuerlichePersonTyp partei, GhBeteiligter pt)
        {
            if (partei != null && pt != null)
            {
                this.SetCommonParteiData(partei, pt);
                partei.setErsterNamensteil(pt.Name1);
                if (pt.Name2 != null) partei.setZweiterNamensteil(pt.Name2);
            }
        }

        /// <summary>
        /// Shared by both person kinds: sets the ID, then addresses before contact data, then role
        /// and representation.
        /// </summary>
        private void SetCommonParteiData(LxERVTypen.AbstractParteiType partei, GhBeteiligter pt)
        {
            if (partei != null && pt != null)
            {
                // IDs come from GuidToId so that VertretenDurch below can point at another party's
                // ID in the same message.
                partei.setID(GuidToId(pt.Id));

                foreach (GhAdresse adr in pt.Adressen)
                {
                    // Each address and contact goes through AddAddress, which wraps it in the
                    // matching choice element.
                    this.AddAddress(partei, this.CreatePostAdresse(adr));
                }

                foreach (GhKontakt kt in pt.Kontaktdaten)
                {
                    this.AddAddress(partei, this.CreateKontakt(kt));
                }

                LxERVTypen.VerfahrensbeteiligungTyp verfBet = null;
                // Roles without a case leave the role unset rather than failing.
                switch (pt.Verfahrensbeteiligung)
                {
                    case GhVerfahrensbeteiligung.Antragsteller:
                        verfBet = LxERVTypen.VerfahrensbeteiligungTyp.Antragsteller;
                        break;
                    case GhVerfahrensbeteiligung.Vertreter:
                        verfBet = LxERVTypen.VerfahrensbeteiligungTyp.Vertreter;
                        break;
                    case GhVerfahrensbeteiligung.Antragsgegner:
                        verfBet = LxERVTypen.VerfahrensbeteiligungTyp.Antragsgegner;
                        break;
                    case GhVerfahrensbeteiligung.AllenfallsVertretenDurch:
                        verfBet = LxERVTypen.VerfahrensbeteiligungTyp.AllenfallsVertretenDurch;
                        break;
                    case GhVerfahrensbeteiligung.MitbeteiligtePartei:
                        verfBet = LxERVTypen.VerfahrensbeteiligungTyp.MitbeteiligtePartei;
                        break;
                }
                if (verfBet != null)
                {
                    partei.setVerfahrensbeteiligung(verfBet);
                }

                if (pt.VertretenDurch != null)
                {
                    // The cast is guarded by the null check, and the same GuidToId format makes
                    // this value match the referenced party's ID.
                    partei.setVertretenDurch(GuidToId((Guid)pt.VertretenDurch));
                }
            }
        }


        /// <summary>
        /// Picks the choice setter by the runtime type of address; any other subtype falls back to
        /// the generic setAddress. Null arguments add nothing.
        /// </summary>
        private void AddAddress(LxERVTypen.AbstractParteiType partei, LxERVTypen.AbstractAddressType address)
        {
            if (partei != null && address != null)
            {
                var adr = new LxERVTypen._AddressSG();
                if (address is LxERVTypen.TypisiertePostAdresseTyp)
                {
                    adr.setTypisiertePostAdresse(address as LxERVTypen.TypisiertePostAdresseTyp);
                }
                else if (address is LxERVTypen.EmailAdresseTyp)
                {
                    adr.setEmailAdresse(address as LxERVTypen.EmailAdresseTyp);
                }
                else if (address is LxERVTypen.InternetAdresseTyp)
                {
                    adr.setInternetAdresse(address as LxERVTypen.InternetAdresseTyp);
                }
                else if (address is LxERVTypen.TelefonAdresseTyp)
                {
                    adr.setTelefonAdresse(address as LxERVTypen.TelefonAdresseTyp);
                }
                else
                {
                    adr.setAddress(address);
                }
                partei.Address.Add(adr);
            }
        }

        /// <summary>
        /// Telephone and fax both produce a phone address; CreateTelefonAdresse tells them apart
        /// through the Art export value. Any other Art throws, which aborts the whole Serialize
        /// call.
        /// </summary>
        private LxERVTypen.AbstractAddressType CreateKontakt(GhKontakt kt)
        {
            switch (kt.Art)
            {
                case KontaktArt.Telefon:
                case KontaktArt.Fax:
                    return this.CreateTelefonAdresse(kt);
                case KontaktArt.Mail:
                    return this.CreateEmailAdresse(kt);
                case KontaktArt.Web:
                    return this.CreateInternetAdresse(kt);
                default:
                    throw new Exception(string.Format("Ungültiger Kontakt-Typ {0}", kt.Art));
            }
        }

        /// <summary>
        /// The country is looked up as a Country object by ad.Staat and written as its three-letter
        /// code only when found. Postcode, place, street and number are always set, Sonstiges only
        /// when present.
        /// </summary>
        private LxERVTypen.TypisiertePostAdresseTyp CreatePostAdresse(GhAdresse ad)
        {
            var typPostAdr = new LxERVTypen.TypisiertePostAdresseTyp();

            if (ad != null)
            {
                var postAdr = new LxERVTypen.PostAdresseTyp();
                var land = LxApp.Instance.ObjectAccess.GetObject<Country>(ad.Staat);
                if (land != null) postAdr.setStaatscode(LxERVTypen.ISOStaat.validate(land.Iso3));
                postAdr.setPostleitzahl(ad.Postleitzahl);
                postAdr.setOrtschaft(ad.Ort);

                typPostAdr.setPostAdresse(postAdr);

                typPostAdr.setStrasse(ad.Strasse);
                typPostAdr.setNummer(ad.Nummer);

                if (ad.Sonstiges != null) typPostAdr.setSonstiges(ad.Sonstiges);
            }

            return typPostAdr;
        }

        /// <summary>
        /// The Art export value is validated against the Telfax type, so only values that type
        /// accepts pass; the number is sent as formatted text from Wert.
        /// </summary>
        private LxERVTypen.TelefonAdresseTyp CreateTelefonAdresse(GhKontakt tf)
        {
            var typTfAdr = new LxERVTypen.TelefonAdresseTyp();

            if (tf != null)
            {
                typTfAdr.setTyp(LxERVTypen.Telfax.validate(tf.Art.GetExportValue()));
                var tfNr = new LxERVTypen.TelekomNummerTyp();
                tfNr.setFormatierteNummer(tf.Wert);

                typTfAdr.setNummer(tfNr);
            }

            return typTfAdr;
        }

        /// <summary>
        /// Returns an empty mail element for a null contact; the address text is copied from Wert
        /// without checks.
        /// </summary>
        private LxERVTypen.EmailAdresseTyp CreateEmailAdresse(GhKontakt ea)
        {
            var typMail = new LxERVTypen.EmailAdresseTyp();

            if (ea != null)
            {
                typMail.setAdresse(ea.Wert);
            }

            return typMail;
        }

        private LxERVTypen.InternetAdresseTyp CreateInternetAdresse(GhKontakt ia)
        {
            var typInet = new LxERVTypen.InternetAdresseTyp();

            if (ia != null)
            {
                typInet.setAdresse(ia.Wert);
            }

            return typInet;
        }


        /// <summary>
        /// The "s" format is culture-invariant and gives yyyy-MM-ddTHH:mm:ss with no time zone
        /// part; null stays null.
        /// </summary>
        protected static string GhDateTimeString(DateTime? dt)
        {
            if (dt == null)
                return null;

            return ((DateTime)dt).ToString("s");
        }

        /// <summary>
        /// Because the "s" output always starts with the ten characters yyyy-MM-dd, cutting at 10
        /// leaves the date alone.
        /// </summary>
        protected static string GhDateString(DateTime? dt)
        {
            var dtS = GhDateTimeString(dt);
            if (dtS == null)
                return null;

            return dtS.Substring(0, 10);
        }

        /// <summary>
        /// The "N" format writes the 32 hex digits without hyphens, so every ID is "ID" plus 32
        /// characters, 34 in all.
        /// </summary>
        protected static string GuidToId(Guid guid)
        {
            return string.Format("ID{0:N}", guid);
        }

        /// <summary>
        /// Builds one attachment from a filing entry: writes its AnhangInfo metadata to its own
        /// temp XML file, then saves the entry's file data from schriftsatz.LxFiles to a temp file.
        /// PDFs become attachments, XML files become documents, and other types, or an entry
        /// without LxFileId, throw.
        /// </summary>
        internal static Attachment GenerateAttachment(GhAnhang anhang, GhHinverkehr schriftsatz)
        {
            var anhangInfo = new LxAnhangInfo.AnhangInfo();
            if (anhang.Datum != null)
            {
                anhangInfo.setDatum(GhDateString(anhang.Datum));
            }
            else
            {
                // Without a date on the entry, the current local date is used.
                anhangInfo.setDatum(GhDateString(DateTime.Now));
            }
            if (!string.IsNullOrEmpty(anhang.Bemerkung))
            {
                anhangInfo.setBemerkung(anhang.Bemerkung);
            }
            anhangInfo.setBezeichnung(anhang.Bezeichnung);
            // Size, remark and Zeichen are written only when set; the designation is always
            // written.
            if (anhang.Groesse != null)
            {
                anhangInfo.setGroesse(anhang.Groesse.Value);
            }
            if (!string.IsNullOrEmpty(anhang.Zeichen))
            {
                anhangInfo.setZeichen(anhang.Zeichen);
            }

            // Each attachment gets its own metadata file, separate from the main message file.
            var nachrichtXml = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervgh");
            var ervDocument = new LxAnhangInfo.AnhangInfo_CC();
            ervDocument.setAnhangInfo(anhangInfo);
            using (var fs = new FileStream(nachrichtXml, FileMode.Create, FileAccess.Write))
            {
                using (var encoder = new com.objsys.xbinder.runtime.XBXmlEncoder(fs))
                {
                    ervDocument.encodeDocument(encoder);
                }
                fs.Close();
            }

            AttachmentMetadata metadata = new AttachmentMetadata(nachrichtXml);
            Attachment att = null;
            if (anhang.LxFileId != null)
            {
                // The data file is matched by Id among the filing's LxFiles.
                LxFile lxFile = schriftsatz.LxFiles.FirstOrDefault(lx => anhang.LxFileId.Equals(lx.Id));
                string tempPath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervgh");
                // The path returned by SaveDataToDisk, not the one requested, is the one passed on
                // to the attachment.
                tempPath = LxFileOperator.SaveDataToDisk(lxFile, tempPath);
                // Mime types are compared as exact strings, so case or parameter variants fall
                // into the exception branch.
                if (lxFile.MimeType == "application/pdf")
                {
                    att = new Attachment(AttachmentKind.Attachment, lxFile.Filename, tempPath, lxFile.MimeType, metadata);
                }
                else if (lxFile.MimeType == "text/xml" || lxFile.MimeType == "application/xml")
                {
                    att = new Attachment(AttachmentKind.Document, lxFile.Filename, tempPath, lxFile.MimeType, metadata);
                }
                else
                {
                    throw new Exception(string.Format("Unbekannter Mime-Type {0}", lxFile.MimeType));
                }
            }
            else
            {
                throw new Exception("Unbekannter Anhangstyp");
            }

            return att;
        }
    }
}
