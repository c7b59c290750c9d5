/*
 * Tests the CRIF credit check of the ZENSATRO service. It covers the SOAP company and individual
 * built from a check, replies stored into an excerpt's entity, address and ids, and holders found
 * by following report pages. A whole request also runs through ExcerptRequester against local
 * servers for the CRIF port and the downloads. That run sends twice: first the port answers with a
 * hit list, then, with ChosenId set, the request carries selectedAddressId and gets the company.
 * Soap wraps a reply the way the port writes it, and CrifAccount supplies fixed account data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using Garnodex.BaseEntities;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Interfaces;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.CRIF.CRIF36;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.ZENSATRO.Crif;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers;
using Garnodex.Tests.ERVBox;
using Garnodex.Tests.Excerpts;
using Garnodex.Tests.ZensatroFirmenbuchXml;
using HtmlAgilityPack;
using Xunit;

namespace Garnodex.Tests.ZensatroCrif
{
    public class CrifServiceTests
    {
        // before a test method is compiled: its types name WPF types in their signatures
        public CrifServiceTests() => ExcerptsTestHost.AllowWpfSignatures();

        [Fact]
        public void TheCompanyRequestCarriesTheSearchDataAndTheCountryCode()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var check = new CrifCreditCheck { SearchType = CrifType.Company, LastName = "Muster GmbH", RegistrationNumber = "123456a",
                BirthDate = new DateTime(1999, 3, 7), Streetname = "Ring", Number = "1", PostalCode = "1010", City = "Wien", Country = CrifStaaten.Österreich };

            var company = CrifSoapHelpers.GenerateCompany(check);

            // The birth date 1999-03-07 becomes the number 19990307, and its Specified flag is
            // set.
            Assert.Equal(("Muster GmbH", "123456a", 19990307, true), (company.name, company.registrationNumber, company.birthdate, company.birthdateSpecified));
            // Österreich is sent as the country code "AT".
            Assert.Equal(("Ring", "1", "1010", "Wien", "AT"), (company.street, company.houseNumber, company.zip, company.city, company.country));
        }

        [Fact]
        public void ThePersonRequestMapsTheGenderToTheServicesSex()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var male = CrifSoapHelpers.GenerateIndividual(new CrifAML { FirstName = "Max", LastName = "Muster", Gender = CrifGender.Male });
            var female = CrifSoapHelpers.GenerateIndividual(new CrifAML { FirstName = "Eva", LastName = "Muster", Gender = CrifGender.Female, Nationality = CrifStaaten.Deutschland });
            // Neither gender, birth date nor country is set, so both flags stay false and country
            // stays null.
            var unknown = CrifSoapHelpers.GenerateIndividual(new CrifAML { LastName = "Muster" });

            // Male is sent as Sex.M with its Specified flag set.
            Assert.Equal(("Max", "Muster", Sex.M, true), (male.firstName, male.name, male.sex, male.sexSpecified));
            // Deutschland goes into nationality as "DE".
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
            // foundingDate 19990307 is read back as the DateTime 1999-03-07 into Birthday.
            Assert.Equal(("Muster GmbH", "123456a", new DateTime(1999, 3, 7)), (company.Name, company.RegistrationNumber, company.Birthday));
            // The address comes from the best hit's company, and country "AT" maps back to
            // Österreich.
            Assert.Equal(("Ring", "1", "1010", "Wien", CrifStaaten.Österreich), (check.Address.SubObject.Streetname, check.Address.SubObject.Number, check.Address.SubObject.Zip, check.Address.SubObject.City, check.Address.SubObject.Country));
            // checkId and crifId are kept as text, and decision 2 becomes gelb.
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
            // Sex M maps to PersonKind.Male, 19700102 to 1970-01-02, and "DE" to Deutschland.
            Assert.Equal(("Muster", "Max", PersonKind.Male, new DateTime(1970, 1, 2), CrifStaaten.Deutschland), (person.Name, person.FirstName, person.Gender, person.Birthday, person.Nationality));
            // Street "Gasse" exists only in bestDeliverableLocation, so the address is taken from
            // there and not from the individual.
            Assert.Equal(("Gasse", "2", "8010", "Graz"), (aml.Address.SubObject.Streetname, aml.Address.SubObject.Number, aml.Address.SubObject.Zip, aml.Address.SubObject.City));
            // no check id and no decision in the reply: none is kept
            Assert.Equal((null, "987", Crif.CheckResult.unbekannt), (aml.ArchiveID, aml.CRIFID, aml.Result));
        }

        /// <summary>
        /// The ownership of a company from its report pages: the start page names its only holder, a company (100 %),
        /// whose own page is fetched and names a person with a birth date inside longer text. The holder stands once,
        /// under the start company, and the person's birth date is read.
        /// </summary>
        [Fact]
        public void AFullyHeldSubsidiaryIsListedOnceAndABirthDateIsReadFromLongerText()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            // A table row whose first cell reads kind plus id (e.g. "Company200"), whose second
            // links to /sb/check plus kind with mainId set to id, followed by any extra cells.
            string Row(string cell, string kind, string id, string rest) => "<tr><td " + cell + ">" + kind + id + "</td><td><a href=\"/sb/check" + kind + "?mainId=" + id + "&amp;displayMode=embedded\">x</a></td>" + rest + "</tr>";
            // A report page: archive id in a meta tag, the page's own company under
            // Unternehmensumfeld, and its holders under Funktionstr.
            HtmlDocument Page(string archiveId, string id, string holder) => Html("<html><head><meta name=\"crifArchiveId\" content=\"" + archiveId + "\"></head><body><table>" +
                "<tr id=\"Unternehmensumfeld\"><td><table><tbody>" + Row("width=\"55%\" nowrap=\"nowrap\"", "Company", id, "") + "</tbody></table></td></tr>" +
                "<tr id=\"Funktionstr\"><td><table><tbody>" + holder + "</tbody></table></td></tr></table></body></html>");
            // Page 100 names Company 200 at 100%; page 200 names Person 300, with the birth date
            // inside "geb. 01.02.1960 in Wien".
            var pages = new Dictionary<string, HtmlDocument>
            {
                ["100"] = Page("A-1", "100", Row("colspan=\"2\"", "Company", "200", "<td>100%</td>")),
                ["200"] = Page("A-2", "200", Row("colspan=\"2\"", "Person", "300", "<td>geb. 01.02.1960 in Wien</td><td>100%</td>")),
            };
            // Pages come from the dictionary, so a fetch of any id other than 100 or 200 would
            // throw KeyNotFoundException.
            var analysis = new CSCPersonOfInterest("CSC") { RetrieveCrifDocument = id => pages[id] };

            var holders = analysis.GetShareholdersById("100");

            // Owns holds the id of the company held, and the start company owns nothing;
            // 01.02.1960 is read day first, as 1 February 1960.
            Assert.Equal(new[] { ("Person300", "200", (DateTime?)new DateTime(1960, 2, 1)), ("Company200", "100", null), ("Company100", null, null) },
                holders.OrderByDescending(h => h.WebId).Select(h => (h.Name, h.Owns, h.Birthday)));
            // Archive ids come from each fetched page's meta tag, in fetch order.
            Assert.Equal(new[] { "A-1", "A-2" }, analysis.RetrievedDocuments.Select(d => d.ArchiveId));
        }

        private static HtmlDocument Html(string html)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html);
            return doc;
        }

        /// <summary>
        /// A company credit check as the RequestExcerpt command starts it (ExcerptRequester.StartExcerptRequest with the
        /// CRIF service chosen for the CRIF group), against an HTTPS server for the CRIF port and one for the downloads:
        /// the UVSt user system id is known (no login runs), no licence and no use charge. The first answer is a hit
        /// list: the check ends as an error with the multiple-hits code and the hits to choose from; with a hit chosen
        /// (as the input page does) the second request gets the company and ends FinishedOK.
        /// </summary>
        [Fact]
        public void ACompanyCheckListsItsHitsAndEndsFinishedOKOnceAHitIsChosen()
        {
            var user = Guid.NewGuid();
            // The host exports the credentials, tools and module infos, plus the CRIF service
            // under the RENROTRO CRIF service id.
            var host = ExcerptsTestHost.Install(user, ExcerptsTestHost.Export<IGetCrifCredentials>(new CrifAccount()), ExcerptsTestHost.Export<ICrifTools>(new CrifTools()),
                ExcerptsTestHost.Export<IExcerptRequester>(new ZensatroCrifService(), ZensatroCrifModule.CrifServiceRENROTROId), ExcerptsTestHost.Export<IExcerptServiceInfos>(new ZensatroCrifModule()));
            // the registry keeps the services it read first (another test's host may have been the first)
            ExcerptServiceRegistry.Instance.UpdateExcerptServiceInfos();
            host.Values["TempDir"] = Path.GetTempPath();
            // Any type asked about gets a new id and its own name.
            host.Values["GetTypeInfo"] = (Func<object[], object>)(a => ExcerptsTestHost.NewTypeInfo(Guid.NewGuid(), ((Type)a[0]).Name, (Type)a[0]));
            host.Values["Licensing"] = new ExcerptsTestHost(typeof(ILicensing)).Get<ILicensing>();
            host.Values["Telemetry"] = new ExcerptsTestHost(typeof(ITelemetry)).Get<ITelemetry>();
            // Its Names are checked at the end, and it is disposed in the finally block even when
            // an assertion fails.
            var files = new RecordedFiles();
            // One selectable company whose addressSelectionId 17 becomes the hit's id.
            var hits = new CompanyOrderCheckReply { hitList = new[] { new HitListEntry { Items = new LegalEntity[] {
                new SelectableCompany { name = "Muster GmbH", registrationNumber = "123456a", street = "Ring", houseNumber = "1", zip = "1010", city = "Wien", addressSelectionId = 17 } } } } };
            var company = new CompanyOrderCheckReply { checkId = 4711, checkIdSpecified = true, crifId = 123456789, crifIdSpecified = true,
                bestHit = new CompanyAddressDetails { corporate = new Company { name = "Muster GmbH", registrationNumber = "123456a", city = "Wien", country = "AT" } } };
            try
            {
                // Calls whose SOAPAction lacks checkCompany get an account reply; a check carrying
                // selectedAddressId gets the company, and any other check gets the hit list.
                using (var server = new TlsLocalServer(r => ("text/xml; charset=utf-8",
                    Soap(!r.Headers["SOAPAction"].Contains("checkCompany") ? new RegisterAccountReply() : r.Body.Contains("selectedAddressId") ? company : hits))))
                using (var downloads = new LocalServer(r => (200, "application/octet-stream", "%PDF-1.4")))
                {
                    // A known system user id SYS1 means no login runs; the check goes to
                    // orderCheck on the TLS server, and report and archive downloads go to the
                    // second server.
                    var values = new Dictionary<Guid, object>
                    {
                        [Garnodex.Excerpts.Constants.ExcerptProviderSettingId] = Guid.Parse(ZensatroCrifModule.CrifServiceRENROTROId), [Garnodex.Excerpts.Constants.DSGVOCustomerVerviedId] = true,
                        [RENROTROModule.RenrotroUserNameSettingId] = "kanzlei", [RENROTROModule.RenrotroPasswordSettingId] = "geheim",
                        [RENROTROModule.ZensatroSysUserIDSettingId] = "SYS1", [RENROTROModule.UVStPortAddressId] = server.Url,
                        [ZensatroCrifModule.CrifPortAddressId] = server.Url + "orderCheck", [ZensatroCrifModule.CrifDownloadAddressId] = downloads.Url + "/report",
                        [ZensatroCrifModule.CrifArchiveAddressId] = downloads.Url + "/archive",
                    };
                    // five minutes: the timeout that the shared HTTP client of the downloads keeps from its first use
                    host.UseSettings(values, TimeSpan.FromMinutes(5));
                    var check = new CrifCreditCheck { SearchType = CrifType.Company, LastName = "Muster", City = "Wien" };

                    Request(check, user);

                    Assert.Equal(StateType.FinishedError, check.State);
                    var hit = Assert.Single(check.PossibleHits);
                    // The name keeps a trailing space, and street and house number are joined as
                    // "Ring 1".
                    Assert.Equal((CrifType.Company, 17, "Muster GmbH ", "123456a", "Ring 1", "1010"), (hit.Type, hit.CrifId, hit.Name, hit.RegistrationNumber, hit.Street, hit.PostalCode));
                    var error = Assert.Single(check.Errors);
                    Assert.Equal(("LX-5234", "Es wurden mehrere Treffer gefunden"), (error.Code, error.Message));
                    // the check went out with the account from the vendor backend and the hit list switched on
                    var sent = XElement.Parse(server.Requests[server.Requests.Count - 1].Body.TrimStart('\uFEFF')).Descendants().ToLookup(e => e.Name.LocalName, e => e.Value);
                    // The first name element carries the account's user name and the last one the
                    // searched company; customerId 42 comes from CrifAccount.
                    Assert.Equal(("crif-user", "42", "Muster", "true"), (sent["name"].First(), sent["customerId"].First(), sent["name"].Last(), sent["isHitListEnabled"].Single()));

                    // With ChosenId set to 17, the next request carries selectedAddressId, which
                    // switches the server to the company reply.
                    check.ChosenId = hit.CrifId;
                    Request(check, user);

                    // Errors and warnings are compared as an empty list so that a failure prints
                    // their messages.
                    Assert.Equal(new string[0], check.Errors.Concat(check.Warnings).Select(e => e.Message + e.Details));
                    Assert.Equal(StateType.FinishedOK, check.State);
                    Assert.Equal(("Muster GmbH", "4711"), (Assert.IsType<CrifCompany>(check.Entity.SubObject).Name, check.ArchiveID));
                    Assert.Contains("report.pdf", files.Names);
                    Assert.Contains("archive.html", files.Names);
                }
            }
            finally
            {
                files.Dispose();
            }
        }

        /// <summary>Starts the request as the RequestExcerpt command does and waits for its end.</summary>
        private static void Request(Crif check, Guid user)
        {
            // Set by the end callback that StartExcerptRequest receives.
            var ended = new ManualResetEventSlim();
            ExcerptRequester.StartExcerptRequest(check, user, true, r => ended.Set());
            // Fails after 60 seconds instead of hanging the test run.
            Assert.True(ended.Wait(TimeSpan.FromSeconds(60)), "the request did not end");
        }

        private static string Soap(object body)
        {
            // Only two reply kinds are ever written, so any body that is not an account reply is a
            // company check reply.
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
            /// <summary>
            /// User name, password and customer id, in that order; the check sends "crif-user" and
            /// customer id 42.
            /// </summary>
            public (string, string, string) GetCreds(bool? testSystem) => ("crif-user", "crif-pw", "42");
            /// <summary>
            /// Customer name, street, number, postal code and city, with an empty last value.
            /// </summary>
            public Task<(string, string, string, string, string, string)> GetUserDataAsync(bool? testSystem) => Task.FromResult(("Kanzlei", "Gasse", "2", "8010", "Graz", ""));
        }
    }
}
