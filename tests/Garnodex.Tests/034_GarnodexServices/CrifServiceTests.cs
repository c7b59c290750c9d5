using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using Garnodex.BaseEntities;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Interfaces;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.Services;
using Garnodex.Services.External.CRIF.CRIF36;
using Garnodex.Services.UVSt.ZENSATRO.Crif;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters;
using Garnodex.Tests.ERVBox;
using Garnodex.Tests.Excerpts;
using Xunit;

namespace Garnodex.Tests.ZensatroCrif
{
    public class CrifServiceTests
    {
        [Fact]
        public void TheCompanyRequestCarriesTheSearchDataAndTheCountryCode()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var check = new CrifCreditCheck { SearchType = CrifType.Company, LastName = "Muster GmbH", RegistrationNumber = "123456a",
                BirthDate = new DateTime(1999, 3, 7), Streetname = "Ring", Number = "1", PostalCode = "1010", City = "Wien", Country = CrifStaaten.Österreich };

            var company = CrifSoapHelpers.GenerateCompany(check);

            Assert.Equal(("Muster GmbH", "123456a", 19990307, true), (company.name, company.registrationNumber, company.birthdate, company.birthdateSpecified));
            Assert.Equal(("Ring", "1", "1010", "Wien", "AT"), (company.street, company.houseNumber, company.zip, company.city, company.country));
        }

        [Fact]
        public void ThePersonRequestMapsTheGenderToTheServicesSex()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var male = CrifSoapHelpers.GenerateIndividual(new CrifAML { FirstName = "Max", LastName = "Muster", Gender = CrifGender.Male });
            var female = CrifSoapHelpers.GenerateIndividual(new CrifAML { FirstName = "Eva", LastName = "Muster", Gender = CrifGender.Female, Nationality = CrifStaaten.Deutschland });
            var unknown = CrifSoapHelpers.GenerateIndividual(new CrifAML { LastName = "Muster" });

            Assert.Equal(("Max", "Muster", Sex.M, true), (male.firstName, male.name, male.sex, male.sexSpecified));
            Assert.Equal((Sex.F, true, "DE"), (female.sex, female.sexSpecified, female.nationality));
            Assert.False(unknown.sexSpecified);
            Assert.False(unknown.birthdateSpecified);
            Assert.Null(unknown.country);
        }

        [Fact]
        public void ACompanyCheckReplyIsStoredInItsExcerpt()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var reply = new CompanyOrderCheckReply
            {
                checkId = 4711, checkIdSpecified = true, crifId = 123456789, crifIdSpecified = true, decision = 2, decisionSpecified = true,
                bestHit = new CompanyAddressDetails { corporate = new Company { name = "Muster GmbH", registrationNumber = "123456a", street = "Ring", houseNumber = "1", zip = "1010", city = "Wien", country = "AT" } },
                companyDetails = new CompanyDetails { registrationInfo = new CompanyRegistrationInfo { foundingDate = 19990307, foundingDateSpecified = true } }
            };
            var check = new CrifCreditCheck { SearchType = CrifType.Company, LastName = "Muster" };

            check.StoreCrifCompanyData(reply);

            var company = Assert.IsType<CrifCompany>(check.Entity.SubObject);
            Assert.Equal(("Muster GmbH", "123456a", new DateTime(1999, 3, 7)), (company.Name, company.RegistrationNumber, company.Birthday));
            Assert.Equal(("Ring", "1", "1010", "Wien", CrifStaaten.Österreich), (check.Address.SubObject.Streetname, check.Address.SubObject.Number, check.Address.SubObject.Zip, check.Address.SubObject.City, check.Address.SubObject.Country));
            Assert.Equal(("4711", "123456789", Crif.CheckResult.gelb), (check.ArchiveID, check.CRIFID, check.Result));
        }

        [Fact]
        public void AnIndividualCheckReplyIsStoredInItsExcerpt()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var reply = new IndividualOrderCheckReply
            {
                crifId = 987, crifIdSpecified = true,
                bestHit = new IndividualAddressDetails { @private = new Individual { name = "Muster", firstName = "Max", sex = Sex.M, sexSpecified = true, birthdate = 19700102, birthdateSpecified = true, nationality = "DE", city = "Graz" } },
                bestDeliverableLocation = new Location { street = "Gasse", houseNumber = "2", zip = "8010", city = "Graz" }
            };
            var aml = new CrifAML { LastName = "Muster" };

            aml.StoreCrifPersonData(reply);

            var person = Assert.IsType<CrifPerson>(aml.Entity.SubObject);
            Assert.Equal(("Muster", "Max", PersonKind.Male, new DateTime(1970, 1, 2), CrifStaaten.Deutschland), (person.Name, person.FirstName, person.Gender, person.Birthday, person.Nationality));
            Assert.Equal(("Gasse", "2", "8010", "Graz"), (aml.Address.SubObject.Streetname, aml.Address.SubObject.Number, aml.Address.SubObject.Zip, aml.Address.SubObject.City));
            // no check id and no decision in the reply: none is kept
            Assert.Equal((null, "987", Crif.CheckResult.unbekannt), (aml.ArchiveID, aml.CRIFID, aml.Result));
        }

        [Fact]
        public void ACompanyHitListFillsThePossibleHitsAndFailsWithTheMultipleHitsError()
        {
            ExcerptsTestHost.Install(Guid.NewGuid(), ExcerptsTestHost.Export<IGetCrifCredentials>(new CrifAccount()));
            var hits = new CompanyOrderCheckReply { hitList = new[] { new HitListEntry { Items = new LegalEntity[] {
                new SelectableCompany { name = "Muster GmbH", registrationNumber = "123456a", street = "Ring", houseNumber = "1", zip = "1010", city = "Wien", addressSelectionId = 17 } } } } };
            using (var server = new LocalServer(r => (200, "text/xml; charset=utf-8", Soap(r.Headers["SOAPAction"].Contains("checkCompany") ? (object)hits : new RegisterAccountReply()))))
            {
                var check = new CrifCreditCheck { SearchType = CrifType.Company, LastName = "Muster" };
                var requester = Requester.Create(check);
                requester.CrifPortClient = new OrderCheckServicePortClient(new BasicHttpBinding(), new EndpointAddress(server.Url + "/orderCheck"));
                var result = new ExcerptRequestResult(check, Guid.Empty);

                var failure = Record.Exception(() => requester.Request(check, true, result, CancellationToken.None));
                Assert.IsType<MultipleHitException>(failure);
                ZensatroCrifService.HandleException(failure, result);

                var hit = Assert.Single(check.PossibleHits);
                Assert.Equal((CrifType.Company, 17, "Muster GmbH ", "123456a", "Ring 1", "1010"), (hit.Type, hit.CrifId, hit.Name, hit.RegistrationNumber, hit.Street, hit.PostalCode));
                var error = Assert.Single(result.GetErrors());
                Assert.Equal(("LX-5234", "Es wurden mehrere Treffer gefunden"), (error.Code, error.Message));
                // the check went out with the account from the vendor backend and the hit list switched on
                var sent = XElement.Parse(server.Requests[server.Requests.Count - 1].Body).Descendants().ToLookup(e => e.Name.LocalName, e => e.Value);
                Assert.Equal(("crif-user", "42", "Muster", "true"), (sent["name"].First(), sent["customerId"].First(), sent["name"].Last(), sent["isHitListEnabled"].Single()));
            }
        }

        private static string Soap(object body)
        {
            var root = body is RegisterAccountReply ? "registerAccountReply" : "companyOrderCheckReply";
            var writer = new StringWriter();
            new XmlSerializer(body.GetType(), new XmlRootAttribute(root) { Namespace = "http://www.deltavista.at/schema/creditcheck" }).Serialize(writer, body);
            var xml = XElement.Parse(writer.ToString());
            // Mono's WCF writes and reads a message contract's body member without its namespace (see the request)
            xml.Attributes().Remove();
            xml.Name = root;
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + xml + "</s:Body></s:Envelope>";
        }

        /// <summary>The CRIF account that the vendor backend would hand out, and the customer data of the settings.</summary>
        private class CrifAccount : IGetCrifCredentials
        {
            public (string, string, string) GetCreds(bool? testSystem) => ("crif-user", "crif-pw", "42");
            public Task<(string, string, string, string, string, string)> GetUserDataAsync(bool? testSystem) => Task.FromResult(("Kanzlei", "Gasse", "2", "8010", "Graz", ""));
        }
    }
}
