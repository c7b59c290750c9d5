/*
 * Builds CRIF order-check SOAP requests and maps their replies back onto the Crif excerpt entity.
 * Credentials come from the composed IGetCrifCredentials export and addresses from LxApp settings,
 * switched between test and production by each method's testsystem flag. Static state is shared by
 * every caller: one cached service client, the mode it was built for, and a flag recording that
 * the customer account was registered. Service calls register first while that flag is unset. The
 * *CheckInitAsync methods only build requests, while RetrieveArchiveDataAsync sends one and writes
 * the reply into the entity through the Store* methods.
 */
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Interfaces;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Infrastructure;
using Garnodex.Services.Debugging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Garnodex.Services.External.CRIF.CRIF36;



namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers
{
    public static class CrifSoapHelpers
    {
        /// <summary>
        /// Set to true only after registerAccount returns without throwing, and never reset. It is
        /// not keyed by the test flag, so after one successful registration none is sent for either
        /// system; if registration throws, it stays false and the next call tries again.
        /// </summary>
        private static bool CustomerRegistered=false;
        /// <summary>
        /// Cached client reused across calls; GetCrifClient rebuilds it when the requested mode
        /// differs from CrifClientIsTest.
        /// </summary>
        private static OrderCheckServicePortClient _CrifClient;
        private static bool CrifClientIsTest = false;

        /// <summary>
        /// Extension overload that takes the archive ID from the entity.
        /// </summary>
        public static string GetPDFReportURL(this Garnodex.Excerpts.CRIF.Entities.Crif cbase, bool testsystem)
        {
            return GetPDFReportURL(cbase.ArchiveID, testsystem);
        }
        /// <summary>
        /// Appends four query parameters in fixed order to the download address, e.g. ArchiveID 42
        /// gives
        /// ...?checkId=42&amp;auth.id=&lt;name&gt;&amp;auth.pw=&lt;password&gt;&amp;user.customerId=&lt;id&gt;;
        /// values are appended exactly as the credential provider returns them.
        /// </summary>
        public static string GetPDFReportURL(string ArchiveID, bool testsystem)
        {
            // Throughout this class, Item1, Item2 and Item3 of the credential tuple serve as login
            // name, password and user/customer ID.
            var cred = LxApp.Instance.Composition.GetExportedValue<IGetCrifCredentials>().GetCreds(testsystem);
            var username = cred.Item1;
            var password = cred.Item2;
            var userId = cred.Item3;
            var settingEntry = testsystem ? ZensatroCrifModule.CrifTestDownloadAddressId : ZensatroCrifModule.CrifDownloadAddressId;
            string ArchiveUri = LxApp.Instance.Settings.GetValue<string>(settingEntry);
            return ArchiveUri + "?checkId=" + ArchiveID
                + "&auth.id=" + username
                + "&auth.pw=" + password
                + "&user.customerId=" + userId;
        }
        /// <summary>
        /// Builds the embedded archive viewer address; both user.id and user.customerId carry Item3
        /// of the credentials.
        /// </summary>
        public static string GetArchiveURI(string ArchiveID, bool testsystem)
        {
            var cred = LxApp.Instance.Composition.GetExportedValue<IGetCrifCredentials>().GetCreds(testsystem);
            var username = cred.Item1;
            var password = cred.Item2; 
            var userId = cred.Item3;
            var settingEntry = testsystem ? ZensatroCrifModule.CrifTestArchiveAddressId : ZensatroCrifModule.CrifArchiveAddressId;
            string ArchiveUri = LxApp.Instance.Settings.GetValue<string>(settingEntry);
            var urlparams = new Dictionary<string, string>();
            urlparams.Add("auth.id", username);
            urlparams.Add("auth.pw", password);
            urlparams.Add("user.id", userId);
            urlparams.Add("user.customerId", userId);
            urlparams.Add("displayMode", "embedded");
            urlparams.Add("checkId", ArchiveID);
            string url = string.Empty;
            // Each pair is appended as key=value&, so the assembled string ends with one extra
            // '&'.
            foreach (var kv in urlparams)
            {
                url += string.Format("{0}={1}&",kv.Key, kv.Value);
            }
            // Drops that trailing '&'; six entries are always present, so url is never empty here
            // and the Substring length cannot go negative.
            url = url.Substring(0, url.Length - 1);
            return ArchiveUri + "?" + url;
        }

        public static string GetDirectCheckURI(string CrifID, string Product, bool testsystem, bool isPerson)
        {
            var cred = LxApp.Instance.Composition.GetExportedValue<IGetCrifCredentials>().GetCreds(testsystem);
            var username = cred.Item1;
            var password = cred.Item2;
            var userId = cred.Item3;

            var settingEntry = testsystem ? ZensatroCrifModule.CrifTestArchiveAddressId : ZensatroCrifModule.CrifArchiveAddressId;
            // Reuses the archive address setting but swaps its viewCheck segment for checkPerson
            // or checkCompany; an address without viewCheck passes through Replace unchanged.
            string ArchiveUri = LxApp.Instance.Settings.GetValue<string>(settingEntry).Replace("viewCheck", (isPerson) ? "checkPerson" : "checkCompany");

            // The command value already carries a percent-encoded slash, e.g. Product P1 gives
            // command=Check%2FP1.
            Dictionary<string, string> urlparams = new Dictionary<string, string>
            {
                { "auth.id", username },
                { "auth.pw", password },
                { "user.id", userId },
                { "user.customerId", userId },
                { "displayMode", "embedded" },
                { "mainId", CrifID },
                { "command", "Check%2F" + Product }
            };
            // String.Join puts '&' only between pairs, so no trimming is needed as in
            // GetArchiveURI.
            var urls = String.Join("&", urlparams.Select(e => e.Key + "=" + e.Value));
            return ArchiveUri + "?" + urls;
        }

        /// <summary>
        /// Street, number, zip and city are copied as they are; country is set only for a known
        /// state, so an Unbekannt country leaves p.country unassigned.
        /// </summary>
        internal static void AddAddress(LegalEntity p, Garnodex.Excerpts.CRIF.Entities.Crif source)
        {
            p.street = source.Streetname;
            p.houseNumber = source.Number;
            p.zip = source.PostalCode;
            p.city = source.City;
            if (source.Country != CrifStaaten.Unbekannt)
            {
                p.country = GetCodeFromState(source.Country);
            }
        }
        /// <summary>
        /// Maps a Crif search onto the service's Company type, sending LastName as name.
        /// </summary>
        internal static Company GenerateCompany(Garnodex.Excerpts.CRIF.Entities.Crif company)
        {
            var result = new Company
            {
                name = company.LastName,
                firstName = company.FirstName,
                registrationNumber = company.RegistrationNumber
            };

            if (company.BirthDate != null)
            {
                // The date goes out as a yyyyMMdd integer, e.g. 7 March 1985 becomes 19850307, and
                // the Specified flag makes XmlSerializer emit it.
                result.birthdate = int.Parse(company.BirthDate?.ToString("yyyyMMdd"));
                result.birthdateSpecified = true;
            }
            AddAddress(result, company);
            return result;
        }
        public static Individual GenerateIndividual(Garnodex.Excerpts.CRIF.Entities.Crif person)
        {
            var crifPerson = new Individual
            {
                name = person.LastName,
                firstName = person.FirstName
            };

            // Optional values are left unset when empty, so they are omitted from the request.
            if (!string.IsNullOrEmpty(person.MaidenName)) { crifPerson.maidenName = person.MaidenName; }
            if(person.Nationality != CrifStaaten.Unbekannt)
            {
                // GetCodeFromState can still return string.Empty, which is skipped as well.
                var nation = GetCodeFromState(person.Nationality);
                if(!string.IsNullOrEmpty(nation))
                {
                    crifPerson.nationality = nation;
                }
            }
            // The pattern matches only when the nullable BirthDate has a value.
            if (person.BirthDate is DateTime)
            {
                crifPerson.birthdate = int.Parse(person.BirthDate?.ToString("yyyyMMdd"));
                crifPerson.birthdateSpecified = true;
                }
            else
            {
                crifPerson.birthdateSpecified = false;
            }
            // Only Male and Female produce a sex element; any other value, including Unknown,
            // leaves sexSpecified false so the field is not serialized.
            if (person.Gender != CrifGender.Unknown)
            {
                crifPerson.sexSpecified = true;
                switch (person.Gender)
                {
                    case CrifGender.Male:
                        crifPerson.sex = Sex.M;
                        break;
                    case CrifGender.Female:
                        crifPerson.sex = Sex.F;
                        break;
                    default:
                        crifPerson.sexSpecified = false;
                        break;
                }
            }
            else
            {
                crifPerson.sexSpecified = false;

            }
            AddAddress(crifPerson, person);
            return crifPerson;
        }
        /// <summary>
        /// Converts by numeric value: the CrifStaaten member is cast to CrifStaatenCode and that
        /// member's name is returned, so both enums must keep matching underlying values; a value
        /// with no CrifStaatenCode member comes back as its number in text.
        /// </summary>
        private static string GetCodeFromState(CrifStaaten nationality)
        {
            if (nationality == CrifStaaten.Unbekannt)
            {
                return string.Empty;
            }
            CrifStaatenCode code = (CrifStaatenCode)nationality;
            return code.ToString();

        }
        /// <summary>
        /// Sends registerAccount with the login credentials and the customer master data from
        /// GetUserDataAsync; only the user-data lookup is awaited, and the service call itself is
        /// synchronous.
        /// </summary>
        private static async Task RegisterCustomerAsync(bool testsystem, OrderCheckServicePortClient client)
        {
            var CrifSettings = LxApp.Instance.Composition.GetExportedValue<IGetCrifCredentials>();
            var cred = CrifSettings.GetCreds(testsystem);
            string username = cred.Item1;
            string password = cred.Item2;
            string userId = cred.Item3;

            var userdata = await CrifSettings.GetUserDataAsync(testsystem);
            var customerName = userdata.Item1;
            var street = userdata.Item2;
            var houseNumber = userdata.Item3;
            var zip = userdata.Item4;
            var city = userdata.Item5;
            var regNr = userdata.Item6;

            var regRequest = new registerAccountRequest1();
            regRequest.registerAccountRequest = new RegisterAccountRequest()
            {
                credentials = new Credentials()
                {
                    name = username,
                    password = password
                },
                account = new SubProviderAccount
                {
                    customerId = userId,
                    customerName = customerName,
                    street = street,
                    houseNumber = houseNumber,
                    zip = zip,
                    city = city,
                    registrationNumber = regNr
                }
            };
            client.registerAccount(regRequest);
            CustomerRegistered = true;
        }
        /// <summary>
        /// Creates the shared client on first use or when the mode changes, using the port address
        /// for that mode.
        /// </summary>
        internal static OrderCheckServicePortClient GetCrifClient(bool testsystem)
        {
            if (_CrifClient == null || CrifClientIsTest != testsystem)
            {
                var address = LxApp.Instance.Settings.GetValue<string>(
                                    (testsystem) ? ZensatroCrifModule.CrifTestPortAddressId : ZensatroCrifModule.CrifPortAddressId);
                _CrifClient = new OrderCheckServicePortClient(CrifBindingFactory.Create(), new EndpointAddress(address));
                CrifClientIsTest = testsystem;
                // Tracing and the ChainTrust validation with revocation checks off are applied
                // only when tracing is active at creation time; a client built earlier keeps its
                // settings.
                if (MessageViewerInspector.TraceActive())
                {
                    _CrifClient.Endpoint.Behaviors.Add(new MessageViewerInspector());
                    // CRIF X509 zertifikat hat keine CRL Informationen...
                    _CrifClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;
                    _CrifClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;
                }
            }
            return _CrifClient;
        }
        /// <summary>
        /// Registers through the cached client for the given mode, and does nothing once
        /// CustomerRegistered is true.
        /// </summary>
        internal static async Task EnsureRegisteredAsync(bool testsystem)
        {
            if (!CustomerRegistered)
            {
                await RegisterCustomerAsync(testsystem, GetCrifClient(testsystem));
            }
        }
        #region Central Calls

        /// <summary>
        /// Fetches an archived check by its numeric ArchiveID and writes the result into target.
        /// </summary>
        public static async Task<ArchiveReply> RetrieveArchiveDataAsync(Garnodex.Excerpts.CRIF.Entities.Crif target, bool testsystem)
        {
            if (!CustomerRegistered)
            {
                await RegisterCustomerAsync(testsystem, GetCrifClient(testsystem));
            }
            var cred = LxApp.Instance.Composition.GetExportedValue<IGetCrifCredentials>().GetCreds(testsystem);
            var username = cred.Item1;
            var password = cred.Item2;
            var userId = cred.Item3;

            // The int.Parse of target.ArchiveID below throws for a null or non-numeric value
            // before any request is sent.
            var request = new retrieveCheckRequest();
            request.archiveRequest = new ArchiveRequest
            {
                credentials = new Credentials()
                {
                    name = username,
                    password = password,
                },
                user = new User()
                {
                    userId = userId,
                    customerId = userId
                },
                checkId = int.Parse(target.ArchiveID), // The unique identifier for the archived credit check.
                xmlProtocolVersion = "3.6"
            };

            // Synchronous call on the shared client; archiveReply is then read without a null
            // check.
            var xresp = GetCrifClient(testsystem).retrieveCheck(request);

            // A company hit takes precedence, and the person branch is tried only when the company
            // reply or its bestHit is missing. If neither has a bestHit, target is left untouched
            // and the raw reply is still returned.
            if (xresp.archiveReply.companyOrderCheckReply != null && xresp.archiveReply.companyOrderCheckReply.bestHit != null)
            {
                target.SearchType = CrifType.Company;
                var ccData = xresp.archiveReply.companyOrderCheckReply;
                StoreCrifCompanyData(target, ccData);
                StoreCrifResponseXML(target, ccData);

            }
            else if (xresp.archiveReply.individualOrderCheckReply != null && xresp.archiveReply.individualOrderCheckReply.bestHit != null)
            {
                target.SearchType = CrifType.Person;
                var ciData = xresp.archiveReply.individualOrderCheckReply;
                StoreCrifPersonData(target, ciData);
                StoreCrifResponseXML(target, ciData);
            }

            return xresp.archiveReply;
        }

        /// <summary>
        /// Only builds the request; pending registration goes through the client passed in rather
        /// than the cached one.
        /// </summary>
        public static async Task<checkCompanyRequest> CompanyCheckInitAsync(Garnodex.Excerpts.CRIF.Entities.Crif company, bool testsystem, bool hitlist, OrderCheckServicePortClient client)
        {
            if (!CustomerRegistered)
            {
                await RegisterCustomerAsync(testsystem, client);
            }
            var cred = LxApp.Instance.Composition.GetExportedValue<IGetCrifCredentials>().GetCreds(testsystem);
            var username = cred.Item1;
            var password = cred.Item2;
            var userId = cred.Item3;

            var request = new checkCompanyRequest();
            request.companyOrderCheckRequest = new CompanyOrderCheckRequest
            {
                credentials = new Credentials()
                {
                    name = username,
                    password = password
                },
                user = new User()
                {
                    userId = userId,
                    customerId = userId
                },
                product = company.CrifProductCode,
                corporate = GenerateCompany(company)
            };
            // Each Specified flag accompanies its optional value so XmlSerializer includes it;
            // options not set here stay out of the request.
            if (hitlist)
            {
                request.companyOrderCheckRequest.isHitListEnabled = true;
                request.companyOrderCheckRequest.isHitListEnabledSpecified = true;
            }
            long CrifId = 0;
            // CRIFID is sent only when it parses as a positive long; null, text, 0 or negative
            // values leave it out.
            if (long.TryParse(company.CRIFID, out CrifId) && CrifId > 0)
            {
                request.companyOrderCheckRequest.crifId = CrifId;
                request.companyOrderCheckRequest.crifIdSpecified = true;
            }
            // -1 means no address was picked from a hit list; any other value, including 0, is
            // sent as selectedAddressId.
            if (company.SelectedResult != -1)
            {
                request.companyOrderCheckRequest.selectedAddressId = company.SelectedResult;
                request.companyOrderCheckRequest.selectedAddressIdSpecified = true;
            }

            return request;
        }

        public static async Task<checkIndividualRequest> IndividualCheckInitAsync(Garnodex.Excerpts.CRIF.Entities.Crif person, bool testsystem, bool hitlist, OrderCheckServicePortClient client)
        {
            if (!CustomerRegistered)
            {
                await RegisterCustomerAsync(testsystem, client);
            }
            var cred = LxApp.Instance.Composition.GetExportedValue<IGetCrifCredentials>().GetCreds(testsystem);
            var username = cred.Item1;
            var password = cred.Item2;
            var userId = cred.Item3;

            var request = new checkIndividualRequest();
            request.individualOrderCheckRequest = new IndividualOrderCheckRequest
            {
                credentials = new Credentials()
                {
                    name = username,
                    password = password
                },
                user = new User()
                {
                    userId = userId,
                    customerId = userId
                },
                product = person.CrifProductCode,
                @private = GenerateIndividual(person)
            };
            if (hitlist)
            {
                request.individualOrderCheckRequest.isHitListEnabled = true;
                request.individualOrderCheckRequest.isHitListEnabledSpecified = true;
            }
            if (person.SelectedResult != -1)
            {
                request.individualOrderCheckRequest.selectedAddressId = person.SelectedResult;
                request.individualOrderCheckRequest.selectedAddressIdSpecified = true;
            }
            long CrifId = 0;
            if (long.TryParse(person.CRIFID, out CrifId) && CrifId > 0)
            {
                request.individualOrderCheckRequest.crifId = CrifId;
                request.individualOrderCheckRequest.crifIdSpecified = true;
            }
            return request;
        }

        #endregion

        #region HelperMethods
        /// <summary>
        /// Inverse of GetCodeFromState: parses a code name into CrifStaatenCode and casts by value.
        /// Null, empty or unmatched text yields Unbekannt, and Enum.TryParse also accepts numeric
        /// strings.
        /// </summary>
        internal static CrifStaaten GetStateFromString(string state)
        {
            CrifStaatenCode result;
            if (Enum.TryParse(state, out result))
            {
                return (CrifStaaten)result;
            }
            return CrifStaaten.Unbekannt;
        }
        /// <summary>
        /// Converts a yyyyMMdd integer to a date: 19850307 gives 7 March 1985, while null, 0 and
        /// invalid values such as 19851340 give null.
        /// </summary>
        internal static DateTime? ParseCrifBirthDate(int? date)
        {
            if (date == null)
            {
                return null;
            }
            if (date == 0)
            {
                return null;
            }
            DateTime result;
            if (DateTime.TryParseExact(date.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
            {
                return result;
            }
            return null;
        }

        internal static void StoreCrifPersonData(this Garnodex.Excerpts.CRIF.Entities.Crif personsearch, IndividualOrderCheckReply checkResponse)
        {
            var personData = checkResponse.bestHit?.@private;
            if (personData != null)
            {
                // Any sex other than Sex.M maps to Female here, and sexSpecified is not consulted.
                var cperson = new CrifPerson()
                {
                    Name = personData.name,
                    FirstName = personData.firstName,
                    MaidenName = personData.maidenName,
                    Nationality = GetStateFromString(personData.nationality),
                    Gender = (personData.sex == Sex.M) ? PersonKind.Male : PersonKind.Female
                };
                if (personData.birthdateSpecified)
                {
                    cperson.Birthday = ParseCrifBirthDate(personData.birthdate);
                }
                personsearch.Entity.SubObject = cperson;
            }
            else
            {
                // Without a best hit, the searched values are stored instead, so the person
                // sub-object is replaced in both branches.
                var cperson = new CrifPerson
                {
                    Name = personsearch.LastName,
                    FirstName = personsearch.FirstName,
                    MaidenName = personsearch.MaidenName,
                    Birthday = personsearch.BirthDate,
                    Nationality = personsearch.Nationality
                };
                switch (personsearch.Gender)
                {
                    case CrifGender.Male:
                        cperson.Gender = PersonKind.Male;
                        break;
                    case CrifGender.Female:
                        cperson.Gender = PersonKind.Female;
                        break;
                    default:
                        cperson.Gender = PersonKind.Unknown;
                        break;
                }
                personsearch.Entity.SubObject = cperson;
            }

            // The best deliverable location is preferred, then the hit's own address; with
            // neither, Address.SubObject keeps its previous value.
            var locadr = checkResponse.bestDeliverableLocation;
            if (locadr != null)
            {
                StoreCrifAddressData(personsearch, locadr);
            }
            else if (personData != null) // Letzter Versuch
            {
                StoreCrifAddressData(personsearch, personData);
            }
            StoreCrifBaseData(personsearch, checkResponse);
        }
        /// <summary>
        /// Always stores a new CrifCompany. Without a bestHit it holds at most a founding date, and
        /// Address is not touched.
        /// </summary>
        internal static void StoreCrifCompanyData(this Garnodex.Excerpts.CRIF.Entities.Crif companydata, CompanyOrderCheckReply checkResponse)
        {
            var companyData = new CrifCompany();

            if (checkResponse.bestHit != null)
            {
                // corporate is dereferenced without a null check once bestHit exists.
                var cc = checkResponse.bestHit.corporate;

                companyData.Name = cc.name;
                companyData.FirstName = cc.firstName;
                if (cc.birthdateSpecified)
                {
                    companyData.Birthday = ParseCrifBirthDate(cc.birthdate);
                }
                companyData.RegistrationNumber = cc.registrationNumber;

                StoreCrifAddressData(companydata, cc);
            }
            // A specified founding date overwrites any birthdate taken from the best hit.
            if (checkResponse.companyDetails != null && checkResponse.companyDetails.registrationInfo != null)
            {
                var cci = checkResponse.companyDetails.registrationInfo;
                if (cci.foundingDateSpecified)
                {
                    companyData.Birthday = ParseCrifBirthDate(cci.foundingDate);
                }
            }
            companydata.Entity.SubObject = companyData;
            StoreCrifBaseData(companydata, checkResponse);
        }
        /// <summary>
        /// Overload for full legal entities, which also parses the country code through
        /// GetStateFromString.
        /// </summary>
        private static void StoreCrifAddressData(Garnodex.Excerpts.CRIF.Entities.Crif cdata, LegalEntity data)
        {
            var caddress = new CrifAddress()
            {
                Streetname = data.street,
                Number = data.houseNumber,
                City = data.city,
                Zip = data.zip,
                Country = GetStateFromString(data.country)
            };
            cdata.Address.SubObject = caddress;
        }
        /// <summary>
        /// Location carries no country here, so Country keeps the CrifAddress default.
        /// </summary>
        private static void StoreCrifAddressData(Garnodex.Excerpts.CRIF.Entities.Crif cdata, Location data)
        {
            var caddress = new CrifAddress()
            {
                Streetname = data.street,
                Number = data.houseNumber,
                City = data.city,
                Zip = data.zip
            };
            cdata.Address.SubObject = caddress;
        }
        /// <summary>
        /// All three fields are overwritten, and values the reply does not mark as specified are
        /// reset to null or unbekannt, so IDs from an earlier check do not remain.
        /// </summary>
        public static void StoreCrifBaseData(Garnodex.Excerpts.CRIF.Entities.Crif cbase, CreditCheckReply data)
        {
            if (data.checkIdSpecified)
            {
                cbase.ArchiveID = data.checkId.ToString();
            }
            else
            {
                cbase.ArchiveID = null;
            }
            if (data.crifIdSpecified)
            {
                cbase.CRIFID = data.crifId.ToString();
            }
            else
            {
                cbase.CRIFID = null;
            }
            if (data.decisionSpecified)
            {
                // decision is cast to CheckResult by numeric value, so both enums must keep the
                // same underlying values.
                cbase.Result = (Garnodex.Excerpts.CRIF.Entities.Crif.CheckResult)data.decision;
            }
            else
            {
                cbase.Result = Garnodex.Excerpts.CRIF.Entities.Crif.CheckResult.unbekannt;
            }
        }
        /// <summary>
        /// Serializes the reply with XmlSerializer for its runtime type and attaches it to the
        /// entity as &lt;name&gt;.xml; the default name gives response.xml.
        /// </summary>
        public static void StoreCrifResponseXML(this Garnodex.Excerpts.CRIF.Entities.Crif person, object checkResponse, string name = "response")
        {
            using (MemoryStream ms = new MemoryStream())
            {
                var xml = new XmlSerializer(checkResponse.GetType());
                xml.Serialize(ms, checkResponse);
                // Rewinds after writing so AddFile reads from the start; the stream is disposed
                // once AddFile returns.
                ms.Position = 0;
                LxFileOperator.AddFile(person, name, string.Concat(name, ".xml"), "text/xml", null, ms, true);
            }
        }
        #endregion
    }
}
