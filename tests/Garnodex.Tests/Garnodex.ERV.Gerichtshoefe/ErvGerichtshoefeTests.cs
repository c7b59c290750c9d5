/*
 * Tests the court module from the application object down to the XML and back, on a host built by
 * ErvTestHost. CreateHost puts the module's exported ErvApp version types into the host's MEF
 * composition, fakes object access with two countries and one postal code, and then refreshes the
 * singleton version manager. NewAntrag builds a VfGH application from address-book persons. The
 * first test serialises it with the serializer of the version valid now and decodes the written
 * file with the GH binding. Receive hands reply XML to the parser that its root element selects,
 * which the remaining tests use for case-number replies and a service document; the last test runs
 * the validator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Linq;
using Garnodex.BaseEntities;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;
using Garnodex.ERV.Gerichtshoefe.ErvApp;
using Garnodex.ERV.Gerichtshoefe.Logic;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Validation;
using Garnodex.ERV.Parsers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.Tests.DbPersistence;
using Garnodex.Tests.ERV;
using Garnodex.Tests.Infrastructure;
using Xunit;
using Ein = Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_GH_V1_22;

namespace Garnodex.Tests.ErvGerichtshoefe
{
    /// <summary>
    /// Hosts set LxApp.Instance and refresh singleton managers, so tests sharing this xUnit
    /// collection are not run in parallel.
    /// </summary>
    [Collection("LxApp")]
    public class ErvGerichtshoefeTests
    {
        /// <summary>
        /// Each test instance has its own country and postal-code records; their Ids are the keys
        /// the fake object access resolves.
        /// </summary>
        private readonly Country _Austria = new Country { Iso3 = "AUT" }, _Germany = new Country { Iso3 = "DEU" };
        private readonly Postleitzahl _Vienna = new Postleitzahl { Plz = "1010", Bestimmungsort = "Wien" };

        /// <summary>
        /// A host whose composition holds the module's ErvApp versions, serializers and parsers, and whose object
        /// access knows two countries and a postal code.
        /// </summary>
        private ErvTestHost CreateHost()
        {
            var host = new ErvTestHost();
            // Only types in namespaces containing ".ErvApp.V" that carry ExportAttribute directly
            // (inherited attributes not counted) go into the catalog.
            var exports = typeof(VfghAntrag).Assembly.GetTypes().Where(t => t.Namespace != null && t.Namespace.Contains(".ErvApp.V") && t.IsDefined(typeof(ExportAttribute), false));
            host.Host.Values["Composition"] = new TestComposition(new TypeCatalog(exports));
            // GetObject returns the record whose Id matches its first argument, or null when that
            // argument is null or unknown.
            var objects = new LxObject[] { _Austria, _Germany, _Vienna }.ToDictionary(o => (Guid)o.Id);
            host.Host.Values["ObjectAccess"] = new Fake<IObjectAccess>()
                .On("GetObject", a => a[0] != null && objects.TryGetValue((LxId)a[0], out var o) ? o : null)
                .On("GetIdList", a => new[] { _Austria, _Germany }.Where((Func<Country, bool>)((LambdaExpression)a[1]).Compile()).Select(c => c.Id).ToList())
                .Object;
            // The version manager is refreshed after the composition value is set.
            ErvAppVersionManager.Instance.Update();
            return host;
        }

        /// <summary>A VfGH application as the edit page fills it: parties taken from the address book, sender as representative.</summary>
        private VfghAntrag NewAntrag()
        {
            // The applicant's one address has only street, number and a postal-code record and no
            // country; the first test expects it to be written as Austrian, with code and place
            // taken from that record.
            var applicant = new Person { Kind = PersonKind.Female, Name = "Muster", GivenName = "Anna", TitlePrefixed = "Mag.", DateOfBirth = new DateTime(1980, 5, 17) };
            applicant.Addresses.Add(new Address { Street = "Ring", Number = "1", Zip = _Vienna.Id });
            applicant.TelephoneNumbers.Add(new TelephoneNumber { Number = "01 234 5678", Kind = TelephoneKind.Fax });
            applicant.InternetAddresses.Add(new InternetAddress { Address = "anna@example.at", Kind = InternetAddressKind.EMail });
            var authority = new Person { Kind = PersonKind.PublicAuthority, Name = "Landesamt" };
            // The authority's address carries an explicit country and a free postal code and
            // place, which must pass through as given.
            authority.Addresses.Add(new Address { Street = "Platz", Number = "2", Country = _Germany.Id, PostalCode = "80331", Location = "München" });
            var lawyer = new Person { Kind = PersonKind.Male, Name = "Berger", GivenName = "Karl" };

            var antrag = new VfghAntrag
            {
                SenderCode = "R123456!", EinbringerZeichen = "Akt 7", Sachgebiet = VfghSachgebiet.Baurecht,
                Verfahrensart = VfghVerfahrensart.Bescheidbeschwerdeverfahren, Eingabengebuehr = Eingabengebuehr.Ja,
                AufschiebendeWirkung = true, DatumAngefochtenerRechtsakt = new DateTime(2026, 3, 5),
            };
            antrag.Normen.Add("Art 7 B-VG");
            var sender = GhBeteiligterLogic.CreateFromPerson(lawyer);
            // The lawyer code is the sender code with its trailing '!' trimmed, which is exactly
            // the value the first test expects on the Rechtsanwalt element.
            sender.Rechtsanwaltcode = antrag.SenderCode.TrimEnd('!');
            sender.Verfahrensbeteiligung = GhVerfahrensbeteiligung.Vertreter;
            sender.Art = GhArt.Rechtsanwalt;
            sender.Iban = "AT611904300234573201";
            sender.Bic = "BKAUATWW";
            sender.KontoTyp = GhKontoTyp.Einzahlung;
            var party = GhBeteiligterLogic.CreateFromPerson(applicant);
            party.Verfahrensbeteiligung = GhVerfahrensbeteiligung.Antragsteller;
            // The applicant points to the sender's Id; once serialised, that link must equal the
            // lawyer element's ID.
            party.VertretenDurch = sender.Id;
            var opponent = GhBeteiligterLogic.CreateFromPerson(authority);
            opponent.Verfahrensbeteiligung = GhVerfahrensbeteiligung.Antragsgegner;
            // The order party, opponent, sender is the order the first test reads at
            // Verfahrenspartei indices 0, 1 and 2.
            antrag.Verfahrensparteien.Add(party);
            antrag.Verfahrensparteien.Add(opponent);
            antrag.Verfahrensparteien.Add(sender);
            return antrag;
        }

        [Fact]
        public void TheNewestErvAppSerialisesAVfghAntragIntoTheCourtDocumentThatDecodesBack()
        {
            CreateHost();
            var antrag = NewAntrag();
            // The version valid at the current time is expected to be the V2 ErvApp.
            var version = ErvAppVersionManager.Instance.GetVersionInfo(ErvAppConstants.AppInfo.Id, timeStamp: DateTime.Now);
            Assert.Equal(ErvAppConstants.GhErvAppV2Id, version.Id);
            // The serializer is looked up per version and object type, and Serialize returns a
            // message whose payload is a file on disk.
            var message = ErvAppVersionManager.Instance.GetSerializerInfo(version.Id, typeof(VfghAntrag)).CreateSerializer().Serialize(antrag);

            var decoded = new Ein.Eingang_CC();
            // The using closes the reader before the payload file is deleted.
            using (var reader = new XmlTextReader(message.Payload.FilePath))
                decoded.decodeDocument(reader);
            File.Delete(message.Payload.FilePath);
            var eingang = decoded.Eingang;
            Assert.Equal("Akt 7", eingang.EinbringerZeichen);
            Assert.Equal(3, eingang.Verfahrenspartei.Count);

            var applicant = eingang.Verfahrenspartei[0].NatuerlichePerson;
            Assert.Equal("Anna", applicant.PersonenName.Vorname);
            Assert.Equal("Muster", applicant.PersonenName.Familienname);
            Assert.Equal("Mag.", applicant.PersonenName.Affix);
            // A female person is written with the gender code "W", and the date of birth as a
            // year-month-day string.
            Assert.Equal("W", applicant.Geschlecht.ToString());
            Assert.Equal("1980-05-17", applicant.Geburtsdatum);
            Assert.Equal("Antragsteller", applicant.Verfahrensbeteiligung.ToString());
            // an address without a country is Austrian: postal code and place come from the postal-code record
            var post = applicant.Address[0].TypisiertePostAdresse;
            Assert.Equal(new[] { "AUT", "1010", "Wien", "Ring" }, new[] { post.PostAdresse.Staatscode.ToString(), post.PostAdresse.Postleitzahl, post.PostAdresse.Ortschaft, post.Strasse });
            // The fax kind becomes type "F", and the formatted number drops the spaces of the
            // stored one.
            Assert.Equal("F", applicant.Address[1].TelefonAdresse.Typ.ToString());
            Assert.Equal("012345678", applicant.Address[1].TelefonAdresse.Nummer.FormatierteNummer);
            Assert.Equal("anna@example.at", applicant.Address[2].EmailAdresse.Adresse);

            // A public authority is written as a non-natural person with its name in
            // ErsterNamensteil.
            var opponent = eingang.Verfahrenspartei[1].NichtNatuerlichePerson;
            Assert.Equal("Landesamt", opponent.ErsterNamensteil);
            Assert.Equal(new[] { "DEU", "80331", "München" }, new[] { opponent.Address[0].TypisiertePostAdresse.PostAdresse.Staatscode.ToString(), opponent.Address[0].TypisiertePostAdresse.PostAdresse.Postleitzahl, opponent.Address[0].TypisiertePostAdresse.PostAdresse.Ortschaft });

            var lawyer = eingang.Verfahrenspartei[2].Rechtsanwalt;
            Assert.Equal("R123456", lawyer.Rechtsanwaltcode);
            Assert.Equal(lawyer.ID, applicant.VertretenDurch);
            // The deposit account kind is written as "Einzahlungskonto", and the IBAN passes
            // through unchanged.
            Assert.Equal("Einzahlungskonto", lawyer.Bankverbindung.Typ.ToString());
            Assert.Equal("AT611904300234573201", lawyer.Bankverbindung.InternationaleBankverbindung.IBAN);

            var vfgh = eingang.AbstractEingangType_2.ErstAntrag.Single().AntragVfgh;
            // Enum values become their schema codes: Baurecht to "BAR",
            // Bescheidbeschwerdeverfahren to "B", Eingabengebuehr.Ja to "J"; the date of the
            // contested act is written as a year-month-day string.
            Assert.Equal(new[] { "BAR", "B", "J", "2026-03-05" }, new[] { vfgh.Sachgebiet.ToString(), vfgh.Verfahrensart.ToString(), vfgh.Eingabengebuehr.ToString(), vfgh.DatumAngefochtenerRechtsakt });
            Assert.True(vfgh.AufschiebendeWirkung);
            Assert.Equal(new[] { "Art 7 B-VG" }, vfgh.Norm);
            // Verfahrenshilfe was never set on the application, so the element stays absent.
            Assert.False(vfgh.isSetVerfahrenshilfe());
        }

        private static Schriftsatz Receive(string xml)
        {
            // as the ERV service receives a reply: the payload's root element picks the version and parser
            var path = Path.GetTempFileName();
            File.WriteAllText(path, xml);
            try
            {
                // The attachment info carries the root's full XName, both namespace and local
                // name, which is what the version manager matches on.
                var infos = new[] { new AttachmentInfo(AttachmentInfoKind.Document, XDocument.Load(path).Root.Name) };
                ErvAppVersionManager.Instance.GetVersionAndParserInfo(ErvAppConstants.AppInfo.Id, infos, out var parserInfo, null, DateTime.Now);
                // The selected parser must implement IErvIncomingParser; it reads the file path
                // through the payload and returns the parsed Schriftsatz.
                return ((IErvIncomingParser)parserInfo.CreateParser()).Parse(new MessageData(new AttachmentPayload(path)));
            }
            finally
            {
                // The temporary file is removed even when version lookup or parsing throws.
                File.Delete(path);
            }
        }

        [Fact]
        public void AnIncomingCaseNumberReplyIsParsedIntoItsObject()
        {
            CreateHost();
            var reply = Assert.IsType<VfghAktenzeichenrueckmeldung>(Receive(
                "<AktenzeichenRueckmeldungVfgh xmlns=\"ns://brz.gv.at/erv/Ausgang_GH/V1_22\"><EingabeMessageId>M-1</EingabeMessageId>" +
                "<EinbringerZeichen>Akt 7</EinbringerZeichen><Aktenzeichen><Aktenzahlgericht>E 123/2026</Aktenzahlgericht>" +
                "<ZustaendigerReferent>Dr. Huber</ZustaendigerReferent></Aktenzeichen><Absender><Bezeichnung>Verfassungsgerichtshof</Bezeichnung>" +
                "<Strasse>Freyung 8</Strasse><Postleitzahl>1010</Postleitzahl><Ort>Wien</Ort><Telefon>01 531220</Telefon></Absender>" +
                "</AktenzeichenRueckmeldungVfgh>"));
            // ZustaendigeOE and AbsenderDurchwahl have no element in the reply, so both stay null.
            Assert.Equal(new[] { "M-1", "Akt 7", "E 123/2026", "Dr. Huber", null }, new[] { reply.EingabeMessageId, reply.EinbringerZeichen, reply.Aktenzahl, reply.ZustaendigerReferent, reply.ZustaendigeOE });
            Assert.Equal(new[] { "Verfassungsgerichtshof", "Freyung 8", "1010", "Wien", "01 531220", null },
                new[] { reply.AbsenderBezeichnung, reply.AbsenderStrasse, reply.AbsenderPostleitzahl, reply.AbsenderOrt, reply.AbsenderTelefon, reply.AbsenderDurchwahl });
            // a reply of the other court's root goes to that court's object
            Assert.IsType<VwghAktenzeichenrueckmeldung>(Receive("<AktenzeichenRueckmeldungVwgh xmlns=\"ns://brz.gv.at/erv/Ausgang_GH/V1_22\"><EingabeMessageId>M-2</EingabeMessageId><EinbringerZeichen>Akt 8</EinbringerZeichen>" +
                "<Aktenzeichen><Aktenzahlgericht>Ra 2026/01/0001</Aktenzahlgericht></Aktenzeichen></AktenzeichenRueckmeldungVwgh>"));
        }

        [Fact]
        public void AServiceDocumentKeepsALawyerRecipientAsLawyer()
        {
            CreateHost();
            var document = Assert.IsType<VfghZustellstueckdaten>(Receive(
                "<ZustellstueckdatenVfgh xmlns=\"ns://brz.gv.at/erv/Ausgang_GH/V1_22\" xmlns:t=\"ns://brz.gv.at/erv/Typen_GH/V1_22\"><DokId>D-1</DokId>" +
                "<Empfaenger><Verfahrenspartei><t:Rechtsanwalt><t:PersonenName><t:Vorname>Karl</t:Vorname><t:Familienname>Berger</t:Familienname>" +
                "</t:PersonenName><t:Rechtsanwaltcode>R123456</t:Rechtsanwaltcode></t:Rechtsanwalt></Verfahrenspartei></Empfaenger></ZustellstueckdatenVfgh>"));
            var recipient = document.Empfaenger.Single();
            Assert.Equal(GhArt.Rechtsanwalt, recipient.Art);
            // Name1 receives the family name and Name2 the given name, and the lawyer kind and
            // code are kept.
            Assert.Equal(new[] { "Berger", "Karl", "R123456" }, new[] { recipient.Name1, recipient.Name2, recipient.Rechtsanwaltcode });
        }

        [Fact]
        public void TheValidatorRefusesAVfghAntragWithoutSubjectAreaOrOpponent()
        {
            CreateHost();
            var antrag = NewAntrag();
            // A property counts as refused only when an Error-severity entry names it; each call
            // validates afresh with a new validator.
            Func<string, bool> refused = property => new VfghAntragValidator().Validate(antrag).Errors.Any(e => e.Severity == ValidationState.Error && e.PropertyName == property);
            Assert.False(refused(nameof(VfghAntrag.Sachgebiet)));
            Assert.False(refused(nameof(VfghAntrag.Verfahrensparteien)));

            // Removing index 1 removes the opponent, leaving the applicant and the representing
            // sender.
            antrag.Sachgebiet = VfghSachgebiet.None;
            antrag.Verfahrensparteien.RemoveAt(1);
            Assert.True(refused(nameof(VfghAntrag.Sachgebiet)));
            // The missing-opponent error is found by the code prefix of its message rather than by
            // its property name.
            Assert.Contains(new VfghAntragValidator().Validate(antrag).Errors, e => e.Message.StartsWith("VF-0003"));
        }
    }
}
