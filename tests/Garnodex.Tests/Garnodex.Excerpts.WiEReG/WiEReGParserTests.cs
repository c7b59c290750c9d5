/*
 * Tests how the WiEReG parser turns a stored register extract into the persons of a WiEReGAuszug.
 * Parse installs a fresh test host and registers GetWiEReGParser under the WiEReG entity type. It
 * then parses the XML from a UTF-8 stream into a new excerpt and returns the excerpt, whether
 * parsing succeeded, and the request result that collects warnings. The facts check the persons
 * and addresses read from the extract, the adoption values of a legal person whose address is
 * abroad, and the warning for a file that is not an extract.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.WiEReG.Entities;
using Garnodex.Excerpts.WiEReG.Parsers;
using Garnodex.Excerpts.WiEReG.SubObjects;
using Garnodex.Tests.Excerpts;
using Xunit;

namespace Garnodex.Tests.WiEReG
{
    /// <summary>
    /// Each fact builds its own host and parser registration through Parse, so no state is shared
    /// between facts.
    /// </summary>
    public class WiEReGParserTests
    {
        // before a test method is compiled: its types name WPF types in their signatures
        public WiEReGParserTests() => ExcerptsTestHost.AllowWpfSignatures();

        // the register's extract as the ZENSATRO WiEReG AuszugRequester stores it (Xml.xml) for the parser: the root unqualified
        private const string Extract =
            @"<GetAuszugResponse xmlns:w='http://brz.gv.at/namespace/wiereg' xmlns:wr1='http://statistik.at/namespace/wiereg/1#'
                 xmlns:pd='http://statistik.at/namespace/wiereg/persondata/1#'>
                <w:ReturnCode>0</w:ReturnCode>
                <w:AktuellerErweiterterAuszug>
                  <wr1:Personen>
                    <wr1:NatuerlichePerson personennummer='1'><pd:PersonenName><pd:Vorname>Karl</pd:Vorname><pd:Familienname>Huber</pd:Familienname></pd:PersonenName>
                      <wr1:ZMR>J</wr1:ZMR><pd:Geburtsdatum>1960-03-04</pd:Geburtsdatum></wr1:NatuerlichePerson>
                    <wr1:EinschraenkungDSGVONatuerlichePerson personennummer='2'/>
                    <wr1:EinschraenkungPar10ANatuerlichePerson personennummer='3'><pd:PersonenName><pd:Vorname>Eva</pd:Vorname>
                      <pd:Familienname>Berg</pd:Familienname></pd:PersonenName><pd:Geburtsdatum>1970-05-06</pd:Geburtsdatum></wr1:EinschraenkungPar10ANatuerlichePerson>
                    <wr1:RechtstraegerInland personennummer='4'><wr1:VollerName>Verein X</wr1:VollerName><wr1:RechtsformCode>5</wr1:RechtsformCode>
                      <wr1:Geschaeftsadresse><pd:Staatscode>AT</pd:Staatscode><pd:Postleitzahl>1010</pd:Postleitzahl><pd:Ortschaft>Wien</pd:Ortschaft>
                        <pd:Zustelladresse><pd:Strassenname>Graben</pd:Strassenname><pd:Orientierungsnummer>1</pd:Orientierungsnummer></pd:Zustelladresse></wr1:Geschaeftsadresse>
                      <wr1:Identification Type='ZVR'>987654321</wr1:Identification></wr1:RechtstraegerInland>
                  </wr1:Personen>
                </w:AktuellerErweiterterAuszug>
              </GetAuszugResponse>";

        /// <summary>The parser the WiEReG module registers, as the excerpt code finds it for an excerpt.</summary>
        private static (WiEReGAuszug auszug, bool parsed, ExcerptRequestResult result) Parse(string xml)
        {
            // Install replaces LxApp.Instance, so each Parse works against a new host with a
            // random user.
            ExcerptsTestHost.Install(Guid.NewGuid());
            // The parser is put into the static table under the WiEReG entity type, which is where
            // Create looks for the excerpt's parser.
            BaseResponseParser.ResponseParsers[typeof(Garnodex.Excerpts.WiEReG.Entities.WiEReG)] = new GetWiEReGParser();
            var auszug = new WiEReGAuszug { Stammzahl = "FN 123 456a" };
            var result = new ExcerptRequestResult();
            // ParseFrom reports success as its return value and puts any problems into result as
            // warnings rather than throwing.
            bool parsed = BaseResponseParser.Create(auszug).ParseFrom(new MemoryStream(Encoding.UTF8.GetBytes(xml)), result);
            return (auszug, parsed, result);
        }

        [Fact]
        public void AnExtractBecomesThePersonsOfTheExcerptWithoutTheDeletedOnes()
        {
            // The extract holds four person entries, numbered 1 to 4, of three different element
            // kinds.
            var (auszug, parsed, result) = Parse(Extract);

            Assert.True(parsed);
            Assert.Empty(result.GetWarnings());
            var personen = auszug.Antwort.SubObject.Personen;
            // Entry 2 is an empty DSGVO-restriction element and is dropped. Entry 3 is a
            // Par10A-restricted person and is kept. The remaining order follows the document.
            Assert.Equal(new[] { "1", "3", "4" }, personen.Select(p => p.PersonenNummer));
            var karl = Assert.IsType<NatuerlichePerson>(personen[0]);
            // The birth date comes from the ISO text 1960-03-04 and is compared as a nullable
            // DateTime.
            Assert.Equal(("Karl", "Huber", (DateTime?)new DateTime(1960, 3, 4)), (karl.Vorname, karl.Nachname, karl.Geburtsdatum));
            var eva = Assert.IsType<NatuerlichePerson>(personen[1]);
            Assert.Equal(("Eva", "Berg"), (eva.Vorname, eva.Nachname));
            // Eva's entry has no address element, so her address list is empty rather than null.
            Assert.Empty(eva.Adressen);
            var verein = Assert.IsType<JuristischePerson>(personen[2]);
            // The Identification element gives the number from its text and the number type from
            // its Type attribute 'ZVR'.
            Assert.Equal(("Verein X", "987654321", JuristischeNummerTyp.ZVR), (verein.Bezeichnung, verein.Nummer, verein.NummernTyp));
            var adresse = Assert.Single(verein.Adressen);
            // Street and house number come from Strassenname and Orientierungsnummer inside the
            // nested Zustelladresse of the Geschaeftsadresse.
            Assert.Equal(("AT", "1010", "Wien", "Graben", "1"), (adresse.Staatscode, adresse.Postleitzahl, adresse.Ortschaft, adresse.Strassenname, adresse.Hausnummer));
            // One successful parse leaves exactly one data fingerprint.
            Assert.Single(auszug.DataFingerprints);

            // parsed again, the answer is replaced, not added to
            BaseResponseParser.Create(auszug).ParseFrom(new MemoryStream(Encoding.UTF8.GetBytes(Extract)), result);
            // Three persons, not six.
            Assert.Equal(3, auszug.Antwort.SubObject.Personen.Count);
        }

        [Fact]
        public void ALegalPersonAbroadOffersItsWholeAddressForAdoption()
        {
            // The extract has only one Staatscode, so the Replace moves just the legal person's
            // business address abroad.
            var (auszug, parsed, _) = Parse(Extract.Replace("<pd:Staatscode>AT<", "<pd:Staatscode>DEU<"));
            Assert.True(parsed);

            var sources = new List<IAdoptionItem>();
            // GetAdoptionSources fills the list and reports success; the sources follow the person
            // order 1, 3, 4.
            Assert.True(auszug.GetAdoptionSources(sources));

            // Index 2 is therefore the third source, the legal person 'Verein X'.
            var verein = ((AdoptionSource)sources[2]).SourceValues;
            Assert.Equal(("Verein X", "Graben", "1", "1010", "Wien", "DEU"),
                (verein["LegalPersonName"], verein["AddressStreet"], verein["AddressNumber"], verein["AddressZIP"], verein["AddressCity"], verein["AddressCountry"]));
        }

        [Fact]
        public void AFileThatIsNoExtractEndsAsAWarning()
        {
            // The XML is well formed but has no GetAuszugResponse root and no extract in it.
            var (auszug, parsed, result) = Parse("<Auszug/>");

            // A failed parse gives false and exactly one warning, and it adds no fingerprint.
            Assert.False(parsed);
            Assert.Single(result.GetWarnings());
            Assert.Empty(auszug.DataFingerprints);
        }
    }
}
