/*
 * Exercises the V1 register-extract and company-search code. Parsers fill an Auszug or a
 * SucheFirma from XML in a MemoryStream, the adoption-source builders turn parsed data into
 * AdoptionSource items, the report builder turns an Auszug into table XML, and the request
 * serializer writes a search. Each test first calls ExcerptsTestHost.Install, which makes a fresh
 * host LxApp.Instance, so tests do not share settings or compositions. Variants come from string
 * replacements on Extract or from the Search builder, and ParsedExtract and ParsedSearch assert
 * that no warnings were raised before any field is checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.FirmenbuchXml.AdoptionDefinitions;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure;
using TypeInfo = Garnodex.Infrastructure.TypeInfo;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Excerpts.Services;
using Garnodex.Tests.Excerpts;
using Xunit;

namespace Garnodex.Tests.FirmenbuchXml
{
    public class ParserTests
    {
        // before a test method is compiled: its types name WPF types in their signatures
        public ParserTests() => ExcerptsTestHost.AllowWpfSignatures();

        /// <summary>
        /// Every element and attribute of the extract is qualified with this namespace through the
        /// fb prefix.
        /// </summary>
        private const string Ns = "ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse";

        // a V1 register extract: the company name, a historic entry (old courts, first entry), two functions and one
        // person
        private const string Extract =
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
            "<fb:AUSZUGRESPONSE xmlns:fb=\"" + Ns + "\" fb:FNR=\"123456a\" fb:STICHTAG=\"2024-05-01\">\n" +
            " <fb:FIRMA>\n" +
            "  <fb:FI_DKZ02 fb:VNR=\"001\" fb:AUFRECHT=\"true\"><fb:NAME>Muster</fb:NAME><fb:NAME>GmbH</fb:NAME></fb:FI_DKZ02>\n" +
            "  <fb:FI_DKZ09 fb:VNR=\"001\" fb:AUFRECHT=\"false\"><fb:DKZ09><fb:HRAHRB>HRB 4711</fb:HRAHRB>" +
            "<fb:HGALT><fb:CODE>068</fb:CODE><fb:TEXT>HG Wien alt</fb:TEXT></fb:HGALT>" +
            "<fb:BGALT><fb:CODE>011</fb:CODE><fb:TEXT>BG Innere Stadt</fb:TEXT></fb:BGALT>" +
            "<fb:DATERST>1990-02-03</fb:DATERST></fb:DKZ09></fb:FI_DKZ09>\n" +
            " </fb:FIRMA>\n" +
            " <fb:FUN fb:PNR=\"A\" fb:FKEN=\"GF\"><fb:FU_DKZ10 fb:VNR=\"002\" fb:AUFRECHT=\"true\"><fb:DATVON>2020-01-02</fb:DATVON></fb:FU_DKZ10></fb:FUN>\n" +
            " <fb:FUN fb:PNR=\"B\" fb:FKEN=\"P\"><fb:FU_DKZ10 fb:VNR=\"003\" fb:AUFRECHT=\"true\"><fb:TEXT>einzeln</fb:TEXT></fb:FU_DKZ10></fb:FUN>\n" +
            " <fb:VOLLZ><fb:VNR>1</fb:VNR><fb:VOLLZUGSDATUM>2020-01-02</fb:VOLLZUGSDATUM><fb:HG><fb:CODE>068</fb:CODE><fb:TEXT>HG Wien</fb:TEXT></fb:HG><fb:AZ>1 Fr 1/20</fb:AZ><fb:ANTRAGSTEXT>Neueintragung</fb:ANTRAGSTEXT></fb:VOLLZ>\n" +
            "</fb:AUSZUGRESPONSE>\n";

        [Fact]
        public void RegisterExtractFillsTheAuszug()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var auszug = new Auszug { Nummer = "123456a" };
            var result = new ExcerptRequestResult();

            // ParseFrom signals success through its return value and records problems as warnings
            // on result, which must be empty next.
            Assert.True(new Garnodex.Excerpts.FirmenbuchXml.Parsers.V1.AuszugParser(auszug).ParseFrom(new MemoryStream(Encoding.UTF8.GetBytes(Extract)), result));

            Assert.Equal(new string[0], result.GetWarnings().Select(w => w.Details));
            AuszugAntwort antwort = auszug.Antwort.SubObject;
            Assert.Equal("123456a", antwort.Nummer);
            Assert.Equal(new DateTime(2024, 5, 1), antwort.Stichtag);
            var attribute = antwort.Firma.SubObject.Attribute;
            // The two NAME elements are joined with a space: "Muster" and "GmbH" give "Muster
            // GmbH".
            Assert.Equal("Muster GmbH", attribute.OfType<FirmaNameAuslandInfo>().Single().Name);
            // This attribute comes from FI_DKZ09, whose AUFRECHT="false" makes Aufrecht false.
            var historisch = attribute.OfType<FirmenHistorischeDaten>().Single();
            Assert.False(historisch.Aufrecht);
            // HRAHRB and the code and text of HGALT and BGALT are copied as written, so the
            // leading zeros in "068" and "011" stay.
            Assert.Equal(("HRB 4711", "068", "HG Wien alt", "011", "BG Innere Stadt"),
                (historisch.HRAHRB, historisch.HandelsgerichtCode, historisch.HandelsgerichtName, historisch.BezirksgerichtCode, historisch.BezirksgerichtName));
            Assert.Equal(new DateTime(1990, 2, 3), historisch.Ersteintragung);
            // The functions keep document order: FKEN gives the function id and PNR the person id.
            Assert.Equal(new[] { "GF", "P" }, antwort.Funktionen.Select(f => f.Funktionskennung));
            Assert.Equal(new[] { "A", "B" }, antwort.Funktionen.Select(f => f.PersonenKennung));
            // The TEXT inside the second function's FU_DKZ10 becomes its FunktionAllgemein
            // attribute.
            Assert.Equal("einzeln", antwort.Funktionen[1].Attribute.OfType<FunktionAllgemein>().Single().Text);
            Assert.Equal("1 Fr 1/20", antwort.Vollzugsuebersichten.Single().Aktenzeichen);
            Assert.Single(auszug.DataFingerprints);
        }

        /// <summary>
        /// Parses into a fresh Auszug that carries the extract's number and fails the test if the
        /// parse fails or warns; the caller must Install a host first.
        /// </summary>
        private static Auszug ParsedExtract(string xml)
        {
            var auszug = new Auszug { Nummer = "123456a" };
            var result = new ExcerptRequestResult();
            Assert.True(new Garnodex.Excerpts.FirmenbuchXml.Parsers.V1.AuszugParser(auszug).ParseFrom(new MemoryStream(Encoding.UTF8.GetBytes(xml)), result));
            Assert.Equal(new string[0], result.GetWarnings().Select(w => w.Details));
            return auszug;
        }

        [Fact]
        public void AnExtractDateWithAZoneIsThatDay()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            // The zone offset is dropped and the calendar day is kept: "2024-05-01+02:00" gives 1
            // May 2024 with no shift.
            var auszug = ParsedExtract(Extract.Replace("fb:STICHTAG=\"2024-05-01\"", "fb:STICHTAG=\"2024-05-01+02:00\""));

            Assert.Equal(new DateTime(2024, 5, 1), auszug.Antwort.SubObject.Stichtag);
        }

        [Fact]
        public void EachCompletedEntryOfAnExtractIsAdoptedOnItsOwn()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            // A second VOLLZ with VNR 2 and its own file number is inserted after the first.
            var auszug = ParsedExtract(Extract.Replace("</fb:VOLLZ>", "</fb:VOLLZ><fb:VOLLZ><fb:VNR>2</fb:VNR><fb:VOLLZUGSDATUM>2021-03-04</fb:VOLLZUGSDATUM>" +
                "<fb:HG><fb:CODE>068</fb:CODE><fb:TEXT>HG Wien</fb:TEXT></fb:HG><fb:AZ>2 Fr 2/21</fb:AZ><fb:ANTRAGSTEXT>Änderung</fb:ANTRAGSTEXT></fb:VOLLZ>"));
            var sources = new List<IAdoptionItem>();

            // CreateAdoptionSources appends to the given list; Cast below throws if any item is
            // not an AdoptionSource.
            new CreateAuszugAdoptionSources().CreateAdoptionSources(auszug, sources);

            var entries = sources.Cast<AdoptionSource>().Where(s => s.SourceValues["Aktenzeichen"] != null).ToList();
            Assert.Equal(new[] { "1 Fr 1/20", "2 Fr 2/21" }, entries.Select(s => s.SourceValues["Aktenzeichen"]));
            // Each completed entry gets its own Occurence value, so the two entries are told
            // apart.
            Assert.NotEqual(entries[0].Occurence, entries[1].Occurence);
        }

        [Fact]
        public void TheReportNamesAFunctionWhosePersonHasOnlyAFormerName()
        {
            var host = ExcerptsTestHost.Install(Guid.NewGuid());
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // An empty template file named after Auszug's full type name is placed in a Template
            // folder under a fresh temp directory, and ProgramDir then points at that directory.
            Directory.CreateDirectory(Path.Combine(dir, "Template"));
            File.WriteAllText(Path.Combine(dir, "Template", typeof(Auszug).FullName + ".xaml"), "");
            host.Values["ProgramDir"] = dir;
            // Two PER entries are inserted before VOLLZ. Person A has only a name whose AUFRECHT
            // is false, and person B has a current name. Their PNR values match the function PNRs
            // A and B.
            var auszug = ParsedExtract(Extract.Replace(" <fb:VOLLZ>",
                " <fb:PER fb:PNR=\"A\"><fb:PE_DKZ02 fb:VNR=\"002\" fb:AUFRECHT=\"false\"><fb:PE_NAME><fb:NAME>Alt</fb:NAME><fb:NAME>GmbH</fb:NAME></fb:PE_NAME></fb:PE_DKZ02></fb:PER>\n" +
                " <fb:PER fb:PNR=\"B\"><fb:PE_DKZ02 fb:VNR=\"003\" fb:AUFRECHT=\"true\"><fb:PE_NAME><fb:NAME>Neu</fb:NAME><fb:NAME>AG</fb:NAME></fb:PE_NAME></fb:PE_DKZ02></fb:PER>\n <fb:VOLLZ>"));

            var report = new Garnodex.Excerpts.FirmenbuchXml.Report.AuszugReport().GetExcerptReport(auszug, null);

            // Rows are the child elements of each top-level element whose TableName attribute is
            // Funktion.
            var rows = report.XmlDocument.DocumentElement.ChildNodes.OfType<System.Xml.XmlElement>()
                .Where(t => t.GetAttribute("TableName") == nameof(Funktion)).SelectMany(t => t.ChildNodes.OfType<System.Xml.XmlElement>());
            // Each function row names its person by matching PNR, with the NAME parts joined as
            // for the company, even when the only name is not current ("Alt GmbH"); a row without
            // a Name element yields null and fails the comparison.
            Assert.Equal(new[] { "Alt GmbH", "Neu AG" }, rows.Select(r => r["Name"]?.InnerText));
        }

        [Fact]
        public void ACompanySearchForTheEuropeanCompanyFormSendsItsCode()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var suche = new SucheFirma { Firmenwortlaut = "Muster", Rechtsform = Rechtsform.EuropaeischeGesellschaft };
            var stream = new MemoryStream();

            Garnodex.Excerpts.FirmenbuchXml.Serializers.RequestSerializer.Create(suche).SerializeTo(stream);

            var request = new System.Xml.XmlDocument();
            request.Load(stream);
            // RECHTSFORM is found by local name in the search request namespace;
            // Rechtsform.EuropaeischeGesellschaft goes out as the code "SE".
            Assert.Equal("SE", request.DocumentElement.GetElementsByTagName("RECHTSFORM", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest")[0].InnerText);
        }

        // a V1 company search answer with three hits, the second one deleted
        private static string Search(params (string fnr, string status, string name)[] hits) =>
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
            "<s:SUCHEFIRMARESPONSE xmlns:s=\"ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse\" s:REQUEST_FIRMENWORTLAUT=\"Muster\">" +
            string.Concat(hits.Select(h => "<s:ERGEBNIS><s:FNR>" + h.fnr + "</s:FNR><s:STATUS>" + h.status + "</s:STATUS><s:NAME>" + h.name +
                "</s:NAME><s:NAME>GmbH</s:NAME><s:SITZ>Wien</s:SITZ><s:RECHTSFORM><s:CODE>GES</s:CODE><s:TEXT>Gesellschaft mit beschränkter Haftung</s:TEXT></s:RECHTSFORM>" +
                "<s:RECHTSEIGENSCHAFT>A</s:RECHTSEIGENSCHAFT><s:GERICHT><s:CODE>068</s:CODE><s:TEXT>HG Wien</s:TEXT></s:GERICHT></s:ERGEBNIS>")) +
            "</s:SUCHEFIRMARESPONSE>";

        /// <summary>
        /// There are three hits: the second has a space inside its number and the status
        /// "gelöscht". Only the absence of warnings is asserted, not ParseFrom's return value.
        /// </summary>
        private static SucheFirma ParsedSearch()
        {
            var suche = new SucheFirma { Firmenwortlaut = "Muster" };
            var result = new ExcerptRequestResult();
            var xml = Search(("123456a", "", "Muster"), ("654321 b", "gelöscht", "Muster Alt"), ("111111c", "", "Mustermann"));
            new Garnodex.Excerpts.FirmenbuchXml.Parsers.V1.SucheFirmaParser(suche).ParseFrom(new MemoryStream(Encoding.UTF8.GetBytes(xml)), result);
            Assert.Equal(new string[0], result.GetWarnings().Select(w => w.Details));
            return suche;
        }

        [Fact]
        public void CompanySearchListsEachHit()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var treffer = ParsedSearch().Antwort.SubObject.Treffer;

            // Numbers are kept as sent, space included: "654321 b".
            Assert.Equal(new[] { "123456a", "654321 b", "111111c" }, treffer.Select(t => t.Nummer));
            // Each hit's two NAME elements are joined with a space, for example "Muster Alt" and
            // "GmbH" give "Muster Alt GmbH".
            Assert.Equal(new[] { "Muster GmbH", "Muster Alt GmbH", "Mustermann GmbH" }, treffer.Select(t => t.Name));
            Assert.Equal(("gelöscht", "Wien", "GES", "068", "HG Wien"), (treffer[1].Status, treffer[1].Sitz, treffer[1].RechtsformCode, treffer[1].GerichtCode, treffer[1].GerichtText));
        }

        [Fact]
        public void ACompanyOfASearchHitIsAdoptedIntoANewAuszug()
        {
            // Both adoption definitions are exported under the IAdoptionDefinition contract, so
            // they reach the registry through the host's composition.
            var host = ExcerptsTestHost.Install(Guid.NewGuid(), ExcerptsTestHost.Export<IAdoptionDefinition>(new AuszugDefinition()),
                ExcerptsTestHost.Export<IAdoptionDefinition>(new SucheFirmaDefinition()));
            // A Type argument gets a TypeInfo with a new id and the type's name, and a Guid gets
            // an Auszug TypeInfo under that id; any other first argument makes the cast to Guid
            // throw.
            host.Values["GetTypeInfo"] = (Func<object[], object>)(a => a[0] is Type t ? ExcerptsTestHost.NewTypeInfo(Guid.NewGuid(), t.Name, t)
                : ExcerptsTestHost.NewTypeInfo((Guid)a[0], "Firmenbuchauszug", typeof(Auszug)));
            // the registry keeps the definitions it found first; this test's host has its own
            typeof(AdoptionRegistry).GetField("_Instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            var suche = ParsedSearch();
            var sources = new List<IAdoptionItem>();
            new CreateSucheFirmaAdoptionSources().CreateAdoptionSources(suche, sources);
            // The item at index 1 is the hit whose number "654321 b" is checked, without its
            // space, at the end.
            var hit = (AdoptionSource)sources[1];

            // GetAdoptionTargets fills hit.Targets, keyed by TypeInfo id.
            AdoptionRegistry.Instance.GetAdoptionTargets(suche, hit);

            // the hit offers a register extract (its register number) and a new search (its name)
            Assert.Equal(new[] { Garnodex.Excerpts.FirmenbuchXml.Constants.AuszugTypeInfoId, Garnodex.Excerpts.FirmenbuchXml.Constants.SucheFirmaTypeInfoId }.OrderBy(g => g),
                hit.Targets.Keys.OrderBy(g => g));
            var target = hit.Targets[Garnodex.Excerpts.FirmenbuchXml.Constants.AuszugTypeInfoId];
            var auszug = Assert.IsType<Auszug>(target.Defintion.CreateExcerpt(target));
            // The new extract takes the hit's register number with the space removed: "654321 b"
            // becomes "654321b".
            Assert.Equal("654321b", auszug.Nummer);
        }
    }
}
