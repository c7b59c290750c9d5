/*
 * Tests the ERV filing module end to end against a host whose MEF composition exports the module's
 * nine ErvApp versions and selected serializer and parser infos. Each test calls CreateHost first,
 * which replaces the host's composition and refreshes the shared ErvAppVersionManager.Instance, so
 * any lookup depends on that order. The tests then pick versions by date, serialise filing models
 * into message files and decode them with the XBinder codecs, parse incoming XML through the
 * chosen parser, run validators, and convert a legacy model. The tests share the manager singleton
 * and the host's values, so a test that changes the composition must refresh the manager again.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using com.objsys.xbinder.runtime;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Tests.DbPersistence;
using Garnodex.ObjectUI.Validation;
using Garnodex.Tests.ERV;
using Garnodex.Tests.Infrastructure;
using Xunit;
using Begehren = Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenGmbH;
using Metadaten = Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbMetadaten1_9;
using Payload = Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload;
using V = Garnodex.ERV.Firmenbuch.ErvApp;

namespace Garnodex.Tests.ErvFirmenbuchModule
{
    /// <summary>
    /// The xUnit collection keeps these tests from running in parallel with other classes of the
    /// same collection, which matters because each test overwrites the host values and the version
    /// manager singleton.
    /// </summary>
    [Collection("LxApp")]
    public class ErvFirmenbuchTests
    {
        /// <summary>
        /// Listed oldest to newest. These types are both the composition's parts and, in the first
        /// test, created with Activator.CreateInstance, so each needs a parameterless constructor.
        /// </summary>
        private static readonly Type[] Versions =
        {
            typeof(V.V1.VersionInfo), typeof(V.V2.VersionInfo), typeof(V.V3.VersionInfo), typeof(V.V4.VersionInfo), typeof(V.V5.VersionInfo),
            typeof(V.V6.VersionInfo), typeof(V.V7.VersionInfo), typeof(V.V8.VersionInfo), typeof(V.V9.VersionInfo),
        };

        /// <summary>
        /// A host whose composition holds the nine ErvApp versions, the V9 serializers and the V9 and V8
        /// parsers of incoming documents, as the module's exports.
        /// </summary>
        private static ErvTestHost CreateHost()
        {
            // host.Host.Values is the dictionary the host proxy answers from by member name, so
            // the "Composition" key makes the host's Composition member return this container.
            var host = new ErvTestHost();
            host.Host.Values["Composition"] = new TestComposition(new TypeCatalog(Versions.Concat(new[]
            {
                typeof(V.V9.Serializers.FbAntragSerializerInfo), typeof(V.V9.Serializers.VivaFbAntragSerializerInfo),
                typeof(V.V9.Parsers.ZahlungParserInfo), typeof(V.V9.Parsers.SonstigerBeschlussParserInfo), typeof(V.V9.Parsers.FbErgebnisParserInfo),
                typeof(V.V8.Parsers.AktenzeichenrueckmeldungParserInfo),
            })));
            // The manager is refreshed after the composition is replaced so that its lookups use
            // these exports and not those left by an earlier test.
            ErvAppVersionManager.Instance.Update();
            return host;
        }

        [Fact]
        public void EachErvAppVersionIsChosenInsideItsValidityWindowAndNotBeforeIt()
        {
            // The returned host is not needed here; the call only installs the composition and
            // refreshes the manager.
            CreateHost();
            var appId = V.ErvAppConstants.AppInfo.Id;
            foreach (var info in Versions.Select(t => (IErvAppVersionInfo)Activator.CreateInstance(t)))
            {
                // A version whose end is on or before PastDate is treated as never chosen by date.
                // A null ValidUntil makes this lifted comparison false, so open-ended versions
                // fall through to the window checks.
                if (info.ValidUntil <= Garnodex.ERV.Firmenbuch.Constants.PastDate)
                {
                    // V1 ended before any date the program sees: never chosen by date
                    Assert.NotEqual(info.Id, ErvAppVersionManager.Instance.GetVersionInfo(appId, timeStamp: new DateTime(2000, 1, 1)).Id);
                    continue;
                }
                // Probes one minute before the end. For an open-ended version the probe is now
                // plus ten years minus one minute, which stays inside the window as long as no
                // later version starts before that point.
                var inside = (info.ValidUntil ?? DateTime.Now.AddYears(10)).AddMinutes(-1);
                Assert.Equal(info.Id, ErvAppVersionManager.Instance.GetVersionInfo(appId, timeStamp: inside).Id);
                if (info.ValidFrom.HasValue)
                {
                    // One minute before the start, some other version must win, so a window may
                    // not take effect early. Versions without ValidFrom skip this check.
                    Assert.NotEqual(info.Id, ErvAppVersionManager.Instance.GetVersionInfo(appId, timeStamp: info.ValidFrom.Value.AddMinutes(-1)).Id);
                }
            }
            // At the current time V9 must be chosen; this holds only while now lies inside V9's
            // window.
            Assert.Equal(new V.V9.VersionInfo().Id, ErvAppVersionManager.Instance.GetVersionInfo(appId, timeStamp: DateTime.Now).Id);
        }

        /// <summary>
        /// The company name has a line break and surrounding spaces. The VIVA test expects these to
        /// become the trimmed lines "Muster" and "Handels GmbH".
        /// </summary>
        private static Antrag NewAntrag()
        {
            // as the edit page fills it: kind, register number, company name over two lines, sender and bank data
            return new Antrag
            {
                AntragArt = AntragArt.NeuerAntragZuBestehenderFirma,
                Fn = "123456a",
                Firmenwortlaut = "Muster" + Environment.NewLine + " Handels GmbH ",
                SenderCode = "R123456",
                Bezug = "Akt 1",
                Iban = "AT611904300234573201",
                Bic = "BKAUATWW",
            };
        }

        [Fact]
        public void TheNewestErvAppSerialisesAnAntragIntoTheFilingMessageThatDecodesBack()
        {
            var host = CreateHost();
            // Same code as the Antrag's SenderCode; it is set before serialising and later read
            // back as the Einschreiter code.
            host.AddCode("R123456");
            var antrag = NewAntrag();
            // Assert.Equal on the sequence fixes both which properties fail and the order in which
            // the validator reports them.
            var validation = new FBAntragValidator().Validate(antrag);
            // complete for the filing message: only its folder and its attachments are missing, which the message does not carry
            Assert.Equal(new[] { "Owner", "Anhänge" }, validation.Errors.Where(e => e.Severity == ValidationState.Error).Select(e => e.PropertyName));

            var version = ErvAppVersionManager.Instance.GetVersionInfo(V.ErvAppConstants.AppInfo.Id, timeStamp: DateTime.Now);
            // The serializer info is looked up by version id and model type. Serialize writes the
            // payload to a file whose path comes back in message.Payload.FilePath.
            var message = ErvAppVersionManager.Instance.GetSerializerInfo(version.Id, typeof(Antrag)).CreateSerializer().Serialize(antrag);

            // The payload is read with the codec behind the Payload alias, from the V8 namespace.
            // The newest serializer's output must therefore decode under that schema.
            var decoded = new Payload.FBAntrag_CC();
            using (var reader = new XmlTextReader(message.Payload.FilePath))
            {
                decoded.decodeDocument(reader);
            }
            var daten = decoded.FBAntrag.Antragsdaten;
            Assert.Equal("A001", daten.Antragscode);
            Assert.Equal(antrag.Fn, daten.FN);
            // a filing for an existing company carries the register number, not the company name
            Assert.False(daten.isSetFirmenwortlaut());
            Assert.Equal("R123456", decoded.FBAntrag.Einschreiter.EinschreiterTyp_1.Code);
            Assert.Equal("Akt 1", decoded.FBAntrag.Einschreiter.Bezug);
            Assert.Equal("BKAUATWW", decoded.FBAntrag.Einschreiter.BIC);
            // The payload file is removed only when every assertion above passes.
            File.Delete(message.Payload.FilePath);
        }

        /// <summary>
        /// The new() constraint lets the helper create the codec itself. The reader is disposed
        /// before the decoded codec is returned, so the file can be deleted or read again
        /// afterwards.
        /// </summary>
        private static T Decode<T>(string path) where T : XBDocumentCodec, new()
        {
            var cc = new T();
            using (var reader = new XmlTextReader(path))
            {
                cc.decodeDocument(reader);
            }
            return cc;
        }

        [Fact]
        public void TheNewestErvAppSerialisesAVivaApplicationIntoTheFilingMessageWithTheVivaDocument()
        {
            var host = CreateHost();
            host.AddCode("R123456");
            host.Host.Values["SoftwareName"] = "Garnodex";
            host.Host.Values["SoftwareVersion"] = "1.0";
            var wien = new PolitischeGemeinde { Number = "90001", Name = "Wien" };
            var plz = new Postleitzahl { Plz = "1010", Bestimmungsort = "Wien" };
            var oesterreich = new Country { Iso3 = "AUT", Name = "Österreich" };
            // GetObject finds the first of the three objects whose Id equals the first argument,
            // and returns null for any other id. Sitz, PLZOrt and Staat hold these Ids and are
            // resolved through it during serialisation.
            host.Host.Values["ObjectAccess"] = new Fake<IObjectAccess>().On("GetObject", a => new LxObject[] { wien, plz, oesterreich }.FirstOrDefault(o => o.Id.Equals(a[0]))).Object;

            // as the VIVA edit page fills the founding of a GmbH
            var antrag = new VivaFbAntrag
            {
                FirmenArt = VivaFirmenArt.GmbH,
                AntragArt = VivaAntragArt.Neueintragung,
                Firmenwortlaut = "Muster" + Environment.NewLine + " Handels GmbH ",
                Sitz = wien.Id,
                Kapital = 35000m,
                Waehrung = "EUR",
                SenderCode = "R123456",
                Bezug = "Akt 2",
                Iban = "AT611904300234573201",
                Bic = "BKAUATWW",
            };
            antrag.Adresse.SubObject.Strasse = "Ring";
            antrag.Adresse.SubObject.Hausnummer = "1";
            antrag.Adresse.SubObject.PLZOrt = plz.Id;
            antrag.Adresse.SubObject.Staat = oesterreich.Id;
            // The key is drawn from the Antrag before the person is added to Personen. The same
            // value is expected back as PNRneu in the encoded document.
            var person = new VivaPerson { PersKennung = Garnodex.ERV.Firmenbuch.Logic.VivaPersonLogic.GetNextPersonenKennung(antrag) };
            person.Name.SubObject.Vorname = "Eva";
            person.Name.SubObject.Nachname = "Muster";
            person.Name.SubObject.Geburtsdatum = new DateTime(1980, 2, 3);
            person.Adresse.SubObject.Strasse = "Gasse";
            person.Adresse.SubObject.PLZOrt = plz.Id;
            person.Adresse.SubObject.Staat = oesterreich.Id;
            antrag.Personen.Add(person);

            // the VIVA check sends the application document of Garnodex.Services.ERV.External.VIVA and keeps the checked one as the file ANTRAG
            var vivaApp = Garnodex.ERV.Firmenbuch.VivaApp.GetVivaApp.GetApp(DateTime.Now.Date);
            byte[] checkedApplication;
            using (var stream = new MemoryStream())
            {
                var encoder = vivaApp.GetEncoder(stream, antrag);
                vivaApp.SerizalizeAntrag(antrag).encodeDocument(encoder);
                // Flush runs before ToArray so that output still buffered in the encoder reaches
                // the stream.
                encoder.Flush();
                checkedApplication = stream.ToArray();
            }
            // The attachment is registered under the name "ANTRAG"; its content is supplied
            // through the file handler swapped in below.
            antrag.LxFiles.Add(new LxFile("ANTRAG", "application/xml", "antrag.xml"));
            // Reflection replaces LxFileOperator's private static _Handler. The fake's
            // SaveDataToDisk writes the checked bytes to the path given as its second argument and
            // returns that path, so the serializer finds the encoded application where it asked
            // for it.
            var fileHandler = typeof(LxFileOperator).GetField("_Handler", BindingFlags.NonPublic | BindingFlags.Static);
            var previousHandler = fileHandler.GetValue(null);
            fileHandler.SetValue(null, new Fake<ILxFileHandler>().On("SaveDataToDisk", a => { File.WriteAllBytes((string)a[1], checkedApplication); return a[1]; }).Object);
            MessageData message;
            try
            {
                var version = ErvAppVersionManager.Instance.GetVersionInfo(V.ErvAppConstants.AppInfo.Id, timeStamp: DateTime.Now);
                message = ErvAppVersionManager.Instance.GetSerializerInfo(version.Id, typeof(VivaFbAntrag)).CreateSerializer().Serialize(antrag);
            }
            finally
            {
                // The previous handler is restored in finally so that later tests see the real one
                // even when serialising throws.
                fileHandler.SetValue(null, previousHandler);
            }

            var payload = Decode<Payload.FBAntrag_CC>(message.Payload.FilePath).FBAntrag;
            Assert.Equal("A001", payload.Antragsdaten.Antragscode);
            // "Muster" + newline + " Handels GmbH " is split at the line break and each line is
            // trimmed, giving two entries.
            Assert.Equal(new[] { "Muster", "Handels GmbH" }, payload.Antragsdaten.Firmenwortlaut.Zeile);
            // Sitz holds the municipality's Id. The serializer resolves it through ObjectAccess
            // and writes its Number "90001" as the integer 90001.
            Assert.Equal(90001, payload.Antragsdaten.Sitz);
            Assert.Equal("R123456", payload.Einschreiter.EinschreiterTyp_1.Code);
            // the checked application goes as the primary attachment with the metadata of the newest schema
            var primary = Assert.IsType<Attachment>(Assert.Single(message.Attachments));
            Assert.Equal(AttachmentKind.Primary, primary.Kind);
            // The attachment's metadata is a separate file, decoded with the codec behind the
            // Metadaten alias.
            Assert.Equal(150u, Decode<Metadaten.FBMetadaten_CC>(primary.MetaData.FilePath).FBMetadaten.DokTyp);
            var gruendung = Decode<Begehren.FBBegehrenGmbHGruendung_CC>(primary.FilePath).FBBegehrenGmbHGruendung.FBAntrag;
            var firma = gruendung.FIRMA;
            Assert.Equal(new[] { "Muster", "Handels GmbH" }, firma.FIRMENNAME.BEZEICHNUNG);
            Assert.False(firma.FIRMENNAME.AUSLAND);
            // The same municipality gives ORTNR from its Number and SITZ from its Name. PLZ and
            // STAAT come from the Postleitzahl's Plz and the Country's Iso3.
            Assert.Equal("90001", firma.FIRMENSITZ.ORTNR.elemValue);
            Assert.Equal("Wien", firma.FIRMENSITZ.SITZ);
            Assert.Equal("Ring", firma.FIRMENADRESSE.STRASSE);
            Assert.Equal("1010", firma.FIRMENADRESSE.PLZ);
            Assert.Equal("AUT", firma.FIRMENADRESSE.STAAT);
            Assert.Equal(35000m, firma.KAPITAL.KAPITAL);
            var gesellschafterin = Assert.Single(gruendung.PERSON);
            Assert.Equal(person.PersKennung, gesellschafterin.KEY.PNRneu);
            Assert.Equal("Muster", gesellschafterin.PER_NAME.PE_NAME_E_Typ_1.NACHNAME);
            // The birth date is held as an XML date string in the document and is parsed back
            // before comparing.
            Assert.Equal(new DateTime(1980, 2, 3), gesellschafterin.PER_NAME.PE_NAME_E_Typ_1.GEBURTSDATUM.ParseXmlDateTimeString());
        }

        [Fact]
        public void TheNewestErvAppWritesTheStatisticalFiguresOfAnAttachmentWithAPointUnderAGermanCulture()
        {
            var host = CreateHost();
            host.AddCode("R123456");
            // annual accounts kept in an archive, with the figures of one year as the attachment page fills them
            var antrag = NewAntrag();
            var anhang = new FbAnhang { Typ = AnhangTyp.Jahresabschluss, Archiv = Archiv.Archivium, ArchivId = "AB1234XY", Datum = new DateTime(2025, 6, 30) };
            // Umsatzerloese has three decimals, so the written value shows both the rounding and
            // the decimal separator.
            anhang.StatistischeDaten.Add(new Garnodex.ERV.Firmenbuch.Models.AnhangMetadata.FbAnhangStatistischeDaten { Jahr = new DateTime(2024, 12, 31), Umsatzerloese = 1234.567m, Mitarbeiteranzahl = 12.5m });
            antrag.FbAnhaenge.Add(anhang);

            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-AT writes a comma as the decimal separator, so any culture-dependent formatting
            // would show up in the metadata. The culture is set back in finally.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-AT");
            MessageData message;
            try
            {
                var version = ErvAppVersionManager.Instance.GetVersionInfo(V.ErvAppConstants.AppInfo.Id, timeStamp: DateTime.Now);
                message = ErvAppVersionManager.Instance.GetSerializerInfo(version.Id, typeof(Antrag)).CreateSerializer().Serialize(antrag);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            // the schema's decimals take a point whatever the user's culture
            var attachment = Assert.IsType<Attachment>(Assert.Single(message.Attachments));
            var jahr = Assert.Single(Decode<Metadaten.FBMetadaten_CC>(attachment.MetaData.FilePath).FBMetadaten.StatistischeAngaben.StatistischeDaten);
            // 1234.567 is written rounded to two places with a point, as "1234.57". 12.5 keeps its
            // single decimal.
            Assert.Equal("1234.57", jahr.Umsatzerloese);
            Assert.Equal("12.5", jahr.Mitarbeiteranzahl);
        }

        /// <summary>
        /// An incoming document parsed as the ERV service does it: the parser chosen by the root
        /// element of the payload, from today's ErvApp version or, where that has none, an older one.
        /// </summary>
        private static Schriftsatz ParseIncoming(string xml)
        {
            // GetTempFileName creates an empty file that is overwritten with the XML. The finally
            // block deletes it even when parsing throws.
            var path = Path.GetTempFileName();
            File.WriteAllText(path, xml);
            try
            {
                // Only the root element's qualified name, namespace included, is offered to the
                // manager for choosing the parser.
                var infos = new[] { new AttachmentInfo(AttachmentInfoKind.Document, XDocument.Load(path).Root.Name) };
                // The returned version is not used; only the out parser info is.
                ErvAppVersionManager.Instance.GetVersionAndParserInfo(V.ErvAppConstants.AppInfo.Id, infos, out var parserInfo);
                // The created parser is cast to IErvIncomingParser, so a parser info that creates
                // anything else throws here.
                return ((IErvIncomingParser)parserInfo.CreateParser()).Parse(new MessageData(new AttachmentPayload(path)));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void IncomingCaseNumberAndPaymentDocumentsAreParsedIntoTheirObjects()
        {
            CreateHost();
            // The default namespace on the root passes to every child, so the whole document is in
            // the V1_7 namespace.
            const string Ns = "xmlns=\"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7\"";
            // Register number and case number fragments are shared by both documents, so both
            // parsed objects must give the same values.
            const string Register = "<Firmenbuchnummer><FNR>123456</FNR><Pruefzeichen>a</Pruefzeichen></Firmenbuchnummer>" +
                "<Aktenzeichen><Dienststelle>068</Dienststelle><Geschaeftsabteilung>074</Geschaeftsabteilung><Gattung>Fr</Gattung><Aktenzahl>1234</Aktenzahl><Jahr>25</Jahr><Pruefzeichen>x</Pruefzeichen></Aktenzeichen>";
            const string Gericht = "<Bezeichnung><Zeile>Handelsgericht</Zeile><Zeile>Wien</Zeile></Bezeichnung>" +
                "<Anschrift><Strasse>Marxergasse</Strasse><Hausnummer>1a</Hausnummer><Postleitzahl>1030</Postleitzahl><Ort>Wien</Ort><Staat>AUT</Staat></Anschrift><Code>068</Code>";

            var rueckmeldung = Assert.IsType<Aktenzeichenrueckmeldung>(ParseIncoming(
                $"<FBAktenzeichenRueckmeldung {Ns}><Bezug>Akt 1</Bezug><EingabeMessageId>M-1</EingabeMessageId><EingabeMessageId>M-2</EingabeMessageId>{Register}" +
                $"<Dienststellendaten>{Gericht}<Bankverbindung><IBAN>AT020100000005660001</IBAN><BIC>BUNDATWW</BIC></Bankverbindung></Dienststellendaten></FBAktenzeichenRueckmeldung>"));
            // The case number parts are joined with spaces and a slash before the year: 068, 074,
            // Fr, 1234, 25 and x give "068 074 Fr 1234/25 x". FNR and Pruefzeichen are
            // concatenated into "123456a".
            Assert.Equal("068 074 Fr 1234/25 x", rueckmeldung.Aktenzeichen);
            Assert.Equal("123456a", rueckmeldung.FbNummer);
            Assert.Equal("Akt 1", rueckmeldung.AntragBezug);
            Assert.Equal(new[] { "M-1", "M-2" }, rueckmeldung.EingabeMessageIds.Select(m => m.MsgId));
            // Bezeichnung lines are joined with Environment.NewLine, while street and house number
            // are joined with a single space.
            Assert.Equal("Handelsgericht" + Environment.NewLine + "Wien", rueckmeldung.GerichtBezeichnung);
            Assert.Equal("Marxergasse 1a", rueckmeldung.GerichtStrasseNummer);
            Assert.Equal("1030", rueckmeldung.GerichtPlz);
            Assert.Equal("AT020100000005660001", rueckmeldung.GerichtIban);

            var zahlung = Assert.IsType<Zahlung>(ParseIncoming(
                $"<FBZahlung {Ns}><DokId>D-77</DokId><EingabeMessageId>M-1</EingabeMessageId>{Register}<Dienststellendaten>{Gericht}</Dienststellendaten>" +
                "<Empfaenger><Bezeichnung><Zeile>Kanzlei Muster</Zeile></Bezeichnung><Anschrift><Strasse>Ring</Strasse><Postleitzahl>1010</Postleitzahl><Ort>Wien</Ort><Staat>AUT</Staat></Anschrift><Code>R123456</Code></Empfaenger>" +
                "<Fertigung><Unterfertigender>Mag. Richter</Unterfertigender><UnterfertigenderRolle>Rechtspfleger</UnterfertigenderRolle><Verfuegungsdatum>2025-12-01</Verfuegungsdatum><Vollzugsdatum>2025-12-02</Vollzugsdatum></Fertigung>" +
                "<Antragsdaten><Antragscode>A001</Antragscode><Geschaeftsfallbezeichnung>Neueintragung</Geschaeftsfallbezeichnung></Antragsdaten>" +
                "<Firmenbuchsache><Firmenwortlaut><Zeile>Muster GmbH</Zeile></Firmenwortlaut></Firmenbuchsache><Verfahrensschritt><VSCode>ZA</VSCode><VSBezeichnung>Zahlung</VSBezeichnung></Verfahrensschritt>" +
                "<Einziehung><EinschreiterCode>R123456</EinschreiterCode><Waehrung>EUR</Waehrung><Betrag>55.50</Betrag><Bankverbindung><IBAN>AT611904300234573201</IBAN><BIC>BKAUATWW</BIC></Bankverbindung></Einziehung>" +
                "<Kosten><Gebuehrentext>Eintragungsgebuehr</Gebuehrentext><Waehrung>EUR</Waehrung><Betrag>40.00</Betrag></Kosten><Kosten><Waehrung>EUR</Waehrung><Betrag>15.50</Betrag></Kosten></FBZahlung>"));
            Assert.Equal("D-77", zahlung.DocId);
            Assert.Equal("068 074 Fr 1234/25 x", zahlung.Aktenzeichen);
            Assert.Equal("Kanzlei Muster", zahlung.EmpfaengerName);
            // The recipient has no Hausnummer, so the joined value is the street alone, without a
            // trailing space.
            Assert.Equal("Ring", zahlung.EmpfaengerStrasseNummer);
            Assert.Equal(new DateTime(2025, 12, 1), zahlung.Verfuegungsdatum);
            Assert.Equal("A001", zahlung.AntragCode);
            Assert.Equal("Muster GmbH", zahlung.Firmenwortlaut);
            Assert.Equal("R123456", zahlung.EinziehungEinschreitercode);
            Assert.Equal(55.50m, zahlung.EinziehungBetrag);
            Assert.Equal("EUR", zahlung.EinziehungWaehrung);
            Assert.Equal("AT611904300234573201", zahlung.EinziehungIban);
            // The second Kosten entry has no Gebuehrentext and maps to null. The tuples are typed
            // (string, decimal?, string) so both entries compare against the parsed sequence in
            // order.
            Assert.Equal(new[] { ("Eintragungsgebuehr", (decimal?)40.00m, "EUR"), (null, 15.50m, "EUR") }, zahlung.Kosten.Select(k => (k.Gebuehrentext, k.Betrag, k.Waehrung)));
        }

        [Fact]
        public void TheV8ErvAppFindsItsParserForAnIncomingOtherDecision()
        {
            var host = CreateHost();
            // The composition is replaced by one holding only the versions and the V7 and V8
            // decision parsers, so the manager must be refreshed again.
            host.Host.Values["Composition"] = new TestComposition(new TypeCatalog(Versions.Concat(new[]
            {
                typeof(V.V7.Parsers.SonstigerBeschlussParserInfo), typeof(V.V8.Parsers.SonstigerBeschlussParserInfo),
            })));
            ErvAppVersionManager.Instance.Update();

            // a decision of the V8 schema is read by the V8 parser, under V8 alone
            var infos = new[] { new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get("FBSonstigerBeschluss", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7")) };
            // Asked under the V8 id, the V1_7 payload root resolves to V8's parser type.
            Assert.IsType<V.V8.Parsers.SonstigerBeschlussParserInfo>(ErvAppVersionManager.Instance.GetParserInfo(new V.V8.VersionInfo().Id, infos));
            // Under the V7 id, a main document in the V1_4 namespace resolves to V7's own parser
            // type.
            Assert.IsType<V.V7.Parsers.SonstigerBeschlussParserInfo>(ErvAppVersionManager.Instance.GetParserInfo(new V.V7.VersionInfo().Id,
                new[] { new AttachmentInfo(AttachmentInfoKind.MainDocument, XName.Get("FBSonstigerBeschluss", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4")) }));
        }

        [Fact]
        public void TheNewestErvAppFindsItsOwnParserForAnIncomingOtherDecision()
        {
            CreateHost();
            var infos = new[] { new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get("FBSonstigerBeschluss", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7")) };
            // With the full composition and the current time, both the version and the parser come
            // from V9, even though the V8 payload namespace is the one offered.
            var version = ErvAppVersionManager.Instance.GetVersionAndParserInfo(V.ErvAppConstants.AppInfo.Id, infos, out var parserInfo, timeStamp: DateTime.Now);
            Assert.IsType<V.V9.Parsers.SonstigerBeschlussParserInfo>(parserInfo);
            Assert.Equal(new V.V9.VersionInfo().Id, version.Id);
        }

        [Fact]
        public void TheValidatorRefusesAnAntragWithoutAMandatoryField()
        {
            CreateHost();
            var antrag = NewAntrag();
            // With the register number set, no error may name Fn; this is the baseline for the
            // next step.
            Assert.DoesNotContain(new FBAntragValidator().Validate(antrag).Errors, e => e.Severity == ValidationState.Error && e.PropertyName == nameof(Antrag.Fn));

            antrag.Fn = null;
            // Assert.Single with a predicate requires exactly one error for Fn, and returns it for
            // the message check.
            var error = Assert.Single(new FBAntragValidator().Validate(antrag).Errors, e => e.Severity == ValidationState.Error && e.PropertyName == nameof(Antrag.Fn));
            // the message is the module's text for a missing register number
            Assert.Equal(ErvFirmenbuchRes.AntragFirmenbuchnummerRule, error.Message);
            // Fn stays null here; the test only requires that the AntragArt error appears as well.
            antrag.AntragArt = AntragArt.None;
            Assert.Contains(new FBAntragValidator().Validate(antrag).Errors, e => e.Severity == ValidationState.Error && e.PropertyName == nameof(Antrag.AntragArt));
        }

        [Fact]
        public void TheValidatorNormalisesACaseNumberWithoutCheckLetter()
        {
            CreateHost();
            var antrag = NewAntrag();
            antrag.AntragArt = AntragArt.Folgeantrag;
            // Validate rewrites Gz in place: "12 3 fr 45/2019" becomes "012 3 Fr 45/19", with the
            // first part padded to three digits, the kind capitalised and the four-digit year cut
            // to two.
            antrag.Gz = "12 3 fr 45/2019";
            new FBAntragValidator().Validate(antrag);
            Assert.Equal("012 3 Fr 45/19", antrag.Gz);
        }

        [Fact]
        public void ANewNaturalPersonWithAResidenceNeedsNoForeignCompanyData()
        {
            CreateHost();
            var antrag = new VivaFbAntrag { FirmenArt = VivaFirmenArt.GmbH, AntragArt = VivaAntragArt.Neueintragung };
            // WohnsitzStaat takes the Id of a new Country whose Iso3 is "AUT"; the validator is
            // run on the person alone.
            var person = new VivaPerson { PersKennung = Garnodex.ERV.Firmenbuch.Logic.VivaPersonLogic.GetNextPersonenKennung(antrag), WohnsitzStaat = new Country { Iso3 = "AUT" }.Id };
            person.Name.SubObject.Vorname = "Eva";
            person.Name.SubObject.Nachname = "Muster";
            antrag.Personen.Add(person);

            // only the citizenship that goes with the residence is asked for
            var errors = new VivaPersonValidator().Validate(person).Errors.Where(e => e.Severity == ValidationState.Error).ToList();
            Assert.Contains(errors, e => e.Message == ErvFirmenbuchRes.VivaPersonStaatsbuergerschaftRequired);
            // PropertyName may be null, so the comparison with true treats those errors as not
            // matching.
            Assert.DoesNotContain(errors, e => e.PropertyName?.StartsWith("Auslaendisch") == true);
        }

        [Fact]
        public void AStoredLegacyVivaApplicationKeepsItsFactsWhenRead()
        {
            // No host is created here; the conversion of the compat model runs without the
            // composition.
            var legacy = new Garnodex.ERV.Firmenbuch.ModelCompat.VivaFbAntragCompat { Fn = "301122k" };
            legacy.Rechtstatsache.Add(new Garnodex.ERV.Firmenbuch.ModelCompat.VivaRechtstatsacheCompat { Code = "B01", Kennung = "1", Beschreibung = "Prokura", Zusatztext = "gemeinsam" });

            // ConvertToCurrent returns the current VivaFbAntrag. Each legacy fact keeps its Code,
            // and its Beschreibung and Zusatztext move into a single MultiRechtstatsachen entry.
            var antrag = Assert.IsType<VivaFbAntrag>(legacy.ConvertToCurrent());
            var fact = Assert.Single(antrag.Rechtstatsache);
            Assert.Equal("B01", fact.Code);
            var multi = Assert.Single(fact.MultiRechtstatsachen);
            Assert.Equal(("Prokura", "gemeinsam"), (multi.Beschreibung, multi.Zusatztext));
        }
    }
}
