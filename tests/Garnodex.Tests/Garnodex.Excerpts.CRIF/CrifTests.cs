/*
 * Checks how credit-check replies and reports become excerpt data and how parsed data is adopted
 * into new checks. The Parse helper registers the parser set for Crif and creates a parser for the
 * given excerpt. It feeds each fixture string to that parser as a UTF-8 stream, and all files
 * share one result, so warnings and data from a reply and its report add up in the same excerpt.
 * The XML fixtures put their child elements in one namespace. The HTML fixture holds a functionary
 * table with one hidden row and a related-company table. Each test installs a fresh
 * ExcerptsTestHost under a new Guid first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF;
using Garnodex.Excerpts.CRIF.Adoptions;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Parsers;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Tests.Excerpts;
using Xunit;

namespace Garnodex.Tests.CRIF
{
    public class CrifTests
    {
        // a company check reply as CrifSoapHelpers.StoreCrifResponseXML stores it (response.xml): the root under the
        // type's name, its parts in the service's namespace
        const string Cc = "xmlns='http://www.deltavista.at/schema/creditcheck'";

        /// <summary>
        /// The birth date is a parameter so the same reply can carry a malformed date. The second
        /// owner carries only a name and a level.
        /// </summary>
        static string CompanyReply(string ownerBirthdate) =>
            $@"<CompanyOrderCheckReply><checkId {Cc}>4242</checkId><crifId {Cc}>99887766</crifId>
                <bestHit {Cc}><corporate><city>Wien</city><name>Huber GmbH</name></corporate></bestHit>
                <companyDetails {Cc}><beneficialOwners>
                  <owner><name>Huber</name><firstName>Karl</firstName><crifId>55</crifId><birthdate>{ownerBirthdate}</birthdate>
                    <participation>75.5</participation><levelOfParticipation>1</levelOfParticipation>
                    <street>Ring</street><houseNumber>1</houseNumber><zip>1010</zip><city>Wien</city></owner>
                  <owner><name>Huber Holding GmbH</name><levelOfParticipation>2</levelOfParticipation></owner>
                </beneficialOwners></companyDetails>
              </CompanyOrderCheckReply>";

        // an individual check: the reply (response.xml) and the archived report (archive.html)
        const string IndividualReply =
            @"<IndividualOrderCheckReply><checkId " + Cc + @">77</checkId><crifId " + Cc + @">4711</crifId>
                <bestHit " + Cc + @"><private><city>Graz</city><name>Muster</name><firstName>Max</firstName></private></bestHit>
              </IndividualOrderCheckReply>";

        /// <summary>
        /// Max Muster appears in both sections, and Muster &amp; Handel KG is entity-encoded. The
        /// related-company rows carry the name in the seventh cell and the role in the ninth, and
        /// one role ends in a non-breaking space.
        /// </summary>
        const string IndividualReport =
            @"<html><body><table>
              <tr id='Funktionsträger'><td><table><tbody>
                <tr><td colspan='2'>Max Muster</td><td>Geschäftsführer</td><td>02.01.1970</td></tr>
                <tr style='display: none'><td colspan='2'>Verborgen Person</td><td>Prokurist</td></tr>
                <tr><td colspan='2'>Muster Beteiligungs GmbH</td><td>Gesellschafter&nbsp;</td></tr>
              </tbody></table></td></tr>
              <tr id='Unternehmensumfeld'><td><table><tbody>
                <tr class='odd clickable'><td>0</td><td>1</td><td>2</td><td>3</td><td>4</td><td>5</td><td>Muster &amp; Handel KG</td><td>7</td><td>Kommanditist</td></tr>
                <tr class='even clickable'><td>0</td><td>1</td><td>2</td><td>3</td><td>4</td><td>5</td><td>Max Muster</td><td>7</td><td>Gesellschafter</td></tr>
              </tbody></table></td></tr>
            </table></body></html>";

        static ExcerptRequestResult Parse(Excerpt excerpt, params string[] files)
        {
            // as CrifModule registers the parsers and Crif.DoParse hands each stored file to the excerpt's parser
            BaseResponseParser.ResponseParsers[typeof(Crif)] = new GetParsers();
            var result = new ExcerptRequestResult();
            // One parser reads every file passed in, which is how a reply and its report end up in
            // the same excerpt.
            IResponseParser parser = BaseResponseParser.Create(excerpt);
            foreach (var file in files)
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(file)))
                    parser.ParseFrom(stream, result);
            return result;
        }

        [Fact]
        public void ACompanyCheckReplyFillsTheBeneficialOwnerCheck()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var check = new CrifBeneficialOwnerCheck { LastName = "Huber GmbH" };

            var result = Parse(check, CompanyReply("19600304"));

            Assert.False(result.HasWarnings);
            var owners = check.Antwort.SubObject.BeneficialOwners;
            Assert.Equal(2, owners.Count);
            // Worked values: birthdate 19600304 is read as year, month, day, giving 4 March 1960.
            // Participation 75.5 becomes the decimal 75.5m, and the level the integer 1.
            Assert.Equal(("Huber", "Karl", "55", new DateTime(1960, 3, 4), 75.5m, 1), (owners[0].Name, owners[0].FirstName, owners[0].CrifID, owners[0].Birthday, owners[0].Participation, owners[0].LevelOfParticipation));
            var address = owners[0].Address.SubObject;
            Assert.Equal(("Ring", "1", "1010", "Wien"), (address.Streetname, address.Number, address.Zip, address.City));
            // what the reply leaves out stays unset
            Assert.Equal(("Huber Holding GmbH", null, null, null, 2), (owners[1].Name, owners[1].CrifID, owners[1].Birthday, owners[1].Participation, owners[1].LevelOfParticipation));
        }

        [Fact]
        public void AnIndividualCheckReplyAndItsReportFillTheCreditCheck()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var check = new CrifCreditCheck { SearchType = CrifType.Person, FirstName = "Max", LastName = "Muster" };

            var result = Parse(check, IndividualReply, IndividualReport);

            // the reply's data is stored by ZensatroCrifService; the parser reads the report: the visible functionaries, then
            // the related companies not named before, a person split into first and last name, a company kept whole
            Assert.False(result.HasWarnings);
            var persons = check.Antwort.SubObject.Persons;
            // Three entries come out. The hidden row adds nothing, nor does the second Max Muster
            // row in the related-company table.
            Assert.Equal(3, persons.Count);
            var person = Assert.IsType<CrifPerson>(persons[0]);
            // The report date 02.01.1970 is read day first, giving 2 January 1970.
            Assert.Equal(("Muster", "Max", new DateTime(1970, 1, 2)), (person.Name, person.FirstName, person.Birthday));
            // The functionary company comes before the related company, and &amp; is decoded to &.
            Assert.Equal(new[] { "Muster Beteiligungs GmbH", "Muster & Handel KG" }, persons.Skip(1).Select(p => Assert.IsType<CrifCompany>(p).Name));

            // the property check's report is read the same way
            var immo = new CrifImmoCheck { LastName = "Muster Beteiligungs GmbH" };
            // Only the report is passed for the property check, with no reply, and it still yields
            // the same three entries.
            Parse(immo, IndividualReport);
            Assert.Equal(3, immo.Antwort.SubObject.Persons.Count);
        }

        [Fact]
        public void AFunctionaryNameWithAnEntityIsStoredDecodedAndNotRepeatedAmongTheRelatedCompanies()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var check = new CrifCreditCheck { LastName = "Muster & Handel KG" };

            // After the replace, the functionary company has the same name as the related-company
            // row.
            Parse(check, IndividualReport.Replace("Muster Beteiligungs GmbH", "Muster &amp; Handel KG"));

            // Only one company is left, stored with & decoded. The related-company row with the
            // same name adds no second entry.
            Assert.Equal(new[] { "Muster & Handel KG" }, check.Antwort.SubObject.Persons.OfType<CrifCompany>().Select(c => c.Name));
        }

        [Fact]
        public void AnOwnerFromTheReplyIsAdoptedIntoANewCreditCheck()
        {
            var host = ExcerptsTestHost.Install(Guid.NewGuid(), ExcerptsTestHost.Export<IAdoptionDefinition>(new BeneficialOwnerCheckAdoptions()),
                ExcerptsTestHost.Export<IAdoptionDefinition>(new CreditCheckAdoption()));
            // Given a Type, the fake answers with the beneficial-owner type id and that type's
            // name. Any other argument is cast to Guid and answered with credit-check type info.
            host.Values["GetTypeInfo"] = (Func<object[], object>)(a => a[0] is Type t ? ExcerptsTestHost.NewTypeInfo(Constants.CrifBeneficialOwnerCheckTypeInfoId, t.Name, t)
                : ExcerptsTestHost.NewTypeInfo((Guid)a[0], "Bonitätsprüfung", typeof(CrifCreditCheck)));
            // the registry keeps the definitions it found first; this test's host has its own
            typeof(AdoptionRegistry).GetField("_Instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            var check = new CrifBeneficialOwnerCheck { LastName = "Huber GmbH" };
            Parse(check, CompanyReply("19600304"));
            var sources = new List<IAdoptionItem>();
            check.GetAdoptionSources(sources);
            // Single fails unless exactly one adoption source carries the person name Huber.
            var owner = sources.OfType<AdoptionSource>().Single(s => s.SourceValues["PersonName"] == "Huber");

            // GetAdoptionTargets fills owner.Targets, which the next lines read.
            AdoptionRegistry.Instance.GetAdoptionTargets(check, owner);

            // a person offers a credit check (name and CRIF id), not another company check
            var target = Assert.Single(owner.Targets.Values);
            var adopted = Assert.IsType<CrifCreditCheck>(target.Defintion.CreateExcerpt(target));
            Assert.Equal((CrifType.Person, "Huber", "Karl", new DateTime(1960, 3, 4), "55"), (adopted.SearchType, adopted.LastName, adopted.FirstName, adopted.BirthDate, adopted.CRIFID));
            // The owner's address from the reply is carried over as well, with its zip code as
            // PostalCode.
            Assert.Equal(("Ring", "1", "1010", "Wien"), (adopted.Streetname, adopted.Number, adopted.PostalCode, adopted.City));
        }

        [Fact]
        public void AnInvoiceAmountWithADecimalPointIsReadAlikeUnderACommaCulture()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var target = new AdoptionTarget(new CollectionAdoption(), "Inkasso", 0, 0);
            target.Parameters["PersonName"] = "Huber";
            // The amount is given as text with a decimal point, not a comma.
            target.Parameters["InvoiceAmount"] = "250.50";
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-AT uses a comma as decimal separator, so reading "250.50" through the current
            // culture would not give 250.50.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-AT");
            try
            {
                var adopted = Assert.IsType<CrifCollectionCheck>(target.Defintion.CreateExcerpt(target));
                // Both the amount and the open amount get the same value.
                Assert.Equal((250.50m, 250.50m), (adopted.Amount, adopted.AmountOpen));
            }
            finally
            {
                // The culture is restored in finally, so later tests on this thread do not run
                // under de-AT.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TheSurnameFingerprintOfACollectionCheckTakesTheSurnameAndNotTheFirstName()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            // The checks differ only in first and last name. The element at index 1 of the input
            // hash is the line compared.
            Func<string, string, byte[]> surnameLine = (first, last) => new CrifCollectionCheck
            { FirstName = first, LastName = last, Streetname = "Ring", Number = "1", City = "Wien", CaseID = "C7", Amount = 250m }.GetInputHash().ElementAt(1);

            // as the warning on a repeated request (ExcerptRequester.GetSimilarExcerpt) compares them
            Assert.Equal(surnameLine("Anna", "Huber"), surnameLine("Eva", "Huber"));
            Assert.NotEqual(surnameLine("Anna", "Huber"), surnameLine("Anna", "Maier"));
        }

        [Fact]
        public void AReplyThatCannotBeReadEndsAsAParseWarning()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var check = new CrifBeneficialOwnerCheck();
            // An owner from an earlier parse is already in the list.
            check.Antwort.SubObject.BeneficialOwners.Add(new BeneficialOwner { Name = "Alt" });

            // a birth date not in yyyyMMdd form
            var result = Parse(check, CompanyReply("1960"));

            // The bad date ends as exactly one warning with code EXCERPT_1020 instead of an
            // exception out of Parse.
            Assert.Equal("EXCERPT_1020", Assert.Single(result.GetWarnings()).Code);
            // After the failed parse the list is empty: neither the earlier owner nor any owner
            // from this reply is kept.
            Assert.Empty(check.Antwort.SubObject.BeneficialOwners);
        }
    }
}
