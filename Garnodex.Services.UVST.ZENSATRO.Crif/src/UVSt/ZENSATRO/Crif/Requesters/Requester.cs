/*
 * Runs CRIF checks for persons and companies: Create picks a concrete requester from the runtime
 * type of the object, and that subclass's Request combines the shared helpers below. A check sends
 * a SOAP request through CrifPortClient, which must be assigned first. If the reply is a hit list
 * rather than a single match, the candidates are stored and a MultipleHitException is thrown,
 * unless the Crif already carries a ChosenId, in which case the request is sent again for that
 * address. A successful reply is stored as XML and as parsed data, and is also dumped as JSON in
 * plugin mode. The PDF report is then downloaded and attached, and a fingerprint hash is added.
 */
using Garnodex.Base;
using Garnodex.Excerpts;
using static Garnodex.Excerpts.CRIF.Constants;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Interfaces;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.SubObjects;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.CRIF.CRIF36;
using Garnodex.Services.External.RENROTRO;
using Garnodex.Services.External.RENROTRO.V2;
using Garnodex.Json.ContractResolvers;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Resources;
using Garnodex.SyncFusion;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters
{
    using Crif = Garnodex.Excerpts.CRIF.Entities.Crif;
    using CrifType = Garnodex.Excerpts.CRIF.Entities.CrifType;

    public abstract class Requester
    {
        private uvstPortClient _UVStPortClient;
        private OrderCheckServicePortClient _CrifPortClient;
        private bool _TestServer;



        public uvstPortClient UVStPortClient
        {
            get { return _UVStPortClient; }
            set { _UVStPortClient = value; }
        }

        public OrderCheckServicePortClient CrifPortClient
        {
            get { return _CrifPortClient; }
            set { _CrifPortClient = value; }
        }

        public bool TestServer
        {
            get { return _TestServer; }
            set { _TestServer = value; }
        }


        /// <summary>
        /// Returns null for any object type not listed, so callers must check the result before
        /// calling Request.
        /// </summary>
        public static Requester Create(LxObject lxObject)
        {
            switch(lxObject)
            {
                case CrifAML _:
                    return new AMLRequester();
                case CrifAddressCheck _:
                    return new AddressCheckRequester();
                case CrifBirthdayCheck _:
                    return new BirthdayCheckRequester();
                case CrifCreditCheck _:
                    return new CreditCheckRequester();
                case CrifRiskCheck _:
                    return new RiskCheckRequester();
                case CrifCollectionCheck _:
                    return new CollectionCheckRequester();
                case CrifCSCOrganigramm _:
                    return new CSCOrganigrammRequester();
                case CrifCompanyStructureCheck _:
                    return new CompanyStructureCheckRequester();
                case CrifBeneficialOwnerCheck _:
                    return new BeneficialOwnerCheckRequester();
                case CrifImmoCheck _:
                    return new ImmoCheckRequester();
            }

            return null;
        }


        /// <summary>
        /// testsystem is passed on to request building and to the PDF and archive URL lookups, so
        /// it decides which CRIF endpoints a run talks to.
        /// </summary>
        public abstract void Request(LxObject lxObject, bool testsystem, ExcerptRequestResult result, CancellationToken cancellationToken);
        /// <summary>
        /// Throws an error describing the type of hit, unless the hit is unique
        /// </summary>
        protected void ThrowPersonError(int typeofhit)
        {
            string txt = string.Empty;
            // Only 1 returns normally. Values 2 to 6 each throw their own message, and 0, 7 and
            // any other value throw the no-hit message; for example, 4 throws
            // HouseOnlyErrorMessage as a plain Exception.
            switch(typeofhit)
            {
                case 1:
                    return;
                case 2:
                    txt = ZensatroCrifRes.SurnameOnlyErrorMessage;
                    break;
                case 3:
                    txt = ZensatroCrifRes.HouseholdIdentifietErrorMessage;
                    break;
                case 4:
                    txt = ZensatroCrifRes.HouseOnlyErrorMessage;
                    break;
                case 5:
                    txt = ZensatroCrifRes.StreetOnlyErrorMessage;
                    break;
                case 6:
                    txt = ZensatroCrifRes.PlaceOnlyErrorMessage;
                    break;
                case 0:
                case 7:
                default:
                    txt = ZensatroCrifRes.NoHitErrorMessage;
                    break;
            }

            throw new Exception(txt);
        }

        /// <summary>
        /// Flattens every entry's Items into one CrifHit each, replacing PossibleHits, then always
        /// throws so the UI can offer the list. An item that is neither a SelectableIndividual nor
        /// a SelectableCompany is still added, but with only city, zip and street set.
        /// </summary>
        protected void SetupMultipleHitError(Crif lxObject, IEnumerable<HitListEntry> entries)
        {
            // Clearing first keeps candidates from an earlier search out of the new list.
            lxObject.PossibleHits.Clear();
            foreach(var hit in entries)
            {
                foreach(var entry in hit.Items)
                {
                    var crifhit = new CrifHit
                    {
                        City = entry.city,
                        PostalCode = entry.zip,
                        Street = $"{entry.street} {entry.houseNumber}"
                    };
                    switch (entry)
                    {
                        case SelectableIndividual person:
                            crifhit.Type = CrifType.Person;
                            crifhit.CrifId = person.addressSelectionId;
                            crifhit.Name = $"{person.firstName} {person.name}";
                            // The birth date is parsed only when the reply flags it as present;
                            // otherwise BirthFoundDate is left unset.
                            if(person.birthdateSpecified)
                                crifhit.BirthFoundDate = CrifSoapHelpers.ParseCrifBirthDate(person.birthdate);
                            break;
                        case SelectableCompany company:
                            crifhit.Type = CrifType.Company;
                            crifhit.RegistrationNumber = company.registrationNumber;
                            crifhit.CrifId = company.addressSelectionId;
                            crifhit.Name = $"{company.name} {company.firstName}";
                            if (company.birthdateSpecified)
                                crifhit.BirthFoundDate = CrifSoapHelpers.ParseCrifBirthDate(company.birthdate);
                            break;
                    }

                    lxObject.PossibleHits.Add(crifhit);
                }
            }
            // Callers depend on this throw: it is what keeps them from reading ChosenId.Value when
            // no id was chosen.
            throw new MultipleHitException();
        }

        /// <summary>
        /// A typeOfHit of 1 is a unique match, and that reply is returned as is. Otherwise a hit
        /// list either throws through SetupMultipleHitError or leads to a second call with the
        /// chosen address; if there is no list, or the second reply is still not 1,
        /// ThrowPersonError throws. ireq is changed in place for the second call.
        /// </summary>
        protected checkIndividualResponse SendRequestAndHandleHitlist(Crif person, checkIndividualRequest ireq)
        {
            var res = CrifPortClient.checkIndividual(ireq);
            if(res.individualOrderCheckReply.typeOfHit != 1)
            {
                // Single-Person-Mode, Multiple persons found. We cant't process this due to the UI-Architecture
                if(res.individualOrderCheckReply.hitList != null)
                {
                    // With no chosen id this call throws, so the lines below only run when
                    // ChosenId has a value.
                    if (!person.ChosenId.HasValue)
                        SetupMultipleHitError(person, res.individualOrderCheckReply.hitList);

                    // The hit-list reply is saved before res is overwritten by the second call.
                    person.StoreCrifResponseXML(res, "hitlistResponse");
                    // With the hit list turned off and the selected address id set, the service is
                    // asked for that one address instead of a new list.
                    ireq.individualOrderCheckRequest.isHitListEnabled = false;
                    ireq.individualOrderCheckRequest.selectedAddressId = person.ChosenId.Value;
                    ireq.individualOrderCheckRequest.selectedAddressIdSpecified = true;

                    res = CrifPortClient.checkIndividual(ireq);
                    if(res.individualOrderCheckReply.typeOfHit != 1)
                        ThrowPersonError(res.individualOrderCheckReply.typeOfHit);
                }
                else
                    ThrowPersonError(res.individualOrderCheckReply.typeOfHit);
            }

            return res;
        }

        /// <summary>
        /// Handles the difference between Person- and Company-Search
        /// </summary>
        protected virtual void StoreData(Crif crifsearch, object response)
        {
            // The response must be a checkIndividualResponse for Person searches and a
            // checkCompanyResponse for any other SearchType; with the wrong type, the as-cast
            // gives null and reading the reply throws.
            if (crifsearch.SearchType == CrifType.Person)
            {
                var orderCheck = (response as checkIndividualResponse).individualOrderCheckReply;
                crifsearch.StoreCrifResponseXML(orderCheck, "response");
                crifsearch.StoreCrifPersonData(orderCheck);
            }
            else
            {
                var orderCheck = (response as checkCompanyResponse).companyOrderCheckReply;
                crifsearch.StoreCrifResponseXML(orderCheck, "response");
                crifsearch.StoreCrifCompanyData(orderCheck);
            }
            // StoreJSON reads Entity, Address and Result from crifsearch, so it is called after
            // the reply has been stored; outside plugin mode it does nothing.
            StoreJSON(crifsearch, response);
        }

        /// <summary>
        /// Loads the whole report from the entity's report URL into memory, then attaches it to the
        /// entity as an application/pdf file.
        /// </summary>
        protected async Task DownloadPDFAsync(Crif legalEntity, bool testSystem, string caption = "PDF Report", string filename = "report.pdf")
        {
            var client = Garnodex.Base.Web.GetSharedHttpClient();
            var uri = legalEntity.GetPDFReportURL(testSystem);
            using (var ms = await client.GetMemoryStreamAsync(uri))
            {
                LxFileOperator.AddFile(legalEntity, caption, filename, "application/pdf", null, ms, true, false);
            }
        }

        /// <summary>
        /// The archive URL comes from the ICrifTools export in the composition container and is
        /// built from ArchiveID, so ArchiveID must already be set.
        /// </summary>
        protected async Task DownloadHtmlAsync(Crif crif, bool testSystem, string filename = "archive.html", string caption = "Archive")
        {
            var crifapi = LxApp.Instance.Composition.GetExportedValue<ICrifTools>();
            var url = crifapi.GetArchiveURI(crif.ArchiveID, testSystem);
            var httpClient = Garnodex.Base.Web.GetSharedHttpClient();
            using (var request = new HttpRequestMessage(HttpMethod.Get, url))
            {
                using (HttpResponseMessage response = await httpClient.SendAsync(request))
                using (var cStream = await response.Content.ReadAsStreamAsync())

                // the ms-Stream is a workaround for LxFileOperator, 
                // which does not support CopyToAsync and would run indefinitely
                using (MemoryStream ms = new MemoryStream())
                {
                    await cStream.CopyToAsync(ms);
                    // Rewinding is required: after the copy the position sits at the end, and
                    // AddFile would read an empty stream.
                    ms.Position = 0;

                    LxFileOperator.AddFile(crif, caption, filename, "text/html", null, ms, false, false);
                }
            }
        }

        /// <summary>
        /// Hashes the first name, last name and archive id behind fixed markers; for example,
        /// FirstName "X", LastName "Y" and ArchiveID 7 hash the text "VN X NN Y CRIFAID 7".
        /// </summary>
        protected void AddFingerprint(Crif person)
        {
            person.DataFingerprints.Add(new DataFingerprint { Fingerprint = ("VN " + person.FirstName + " NN " + person.LastName + " CRIFAID " + person.ArchiveID).ComputeHash() });
        }

        /// <summary>
        /// Steps run in a fixed order: build the request, resolve hits, store, attach the PDF,
        /// fingerprint. Any throw during hit resolution ends the call before anything is stored or
        /// downloaded.
        /// </summary>
        protected void PersonRequest(Crif person, bool testSystem)
        {
            // .Result blocks until the request is built; a failure inside surfaces wrapped in an
            // AggregateException.
            var req = CrifSoapHelpers.IndividualCheckInitAsync(person, testSystem, true, CrifPortClient).Result;
            var response = SendRequestAndHandleHitlist(person, req);

            StoreData(person, response);

            MultithreadingHelper.Synchronize(async () => await DownloadPDFAsync(person, testSystem));

            AddFingerprint(person);
        }

        /// <summary>
        /// Follows the same hit-list flow as SendRequestAndHandleHitlist, but here success means a
        /// non-null bestHit rather than typeOfHit 1. A second miss throws ErrorWhileFetchingData,
        /// and a reply with neither bestHit nor hit list throws InsufficientSearchdata.
        /// </summary>
        protected void CompanyRequest(Crif company, bool testSystem)
        {
            var req = CrifSoapHelpers.CompanyCheckInitAsync(company, testSystem, true, CrifPortClient).Result;
            var response = CrifPortClient.checkCompany(req);

            if(response.companyOrderCheckReply.bestHit == null)
            {
                // Single-Person-Mode, Multiple companies found. We cant't process this due to the UI-Architecture
                if(response.companyOrderCheckReply.hitList != null)
                {
                    // As in the person flow, this throws when nothing was chosen, which guards
                    // ChosenId.Value below.
                    if(!company.ChosenId.HasValue)
                        SetupMultipleHitError(company, response.companyOrderCheckReply.hitList);

                    company.StoreCrifResponseXML(response, "hitlistResponse");
                    req.companyOrderCheckRequest.isHitListEnabled = false;
                    req.companyOrderCheckRequest.selectedAddressId = company.ChosenId.Value;
                    req.companyOrderCheckRequest.selectedAddressIdSpecified = true;

                    response = CrifPortClient.checkCompany(req);
                    if (response.companyOrderCheckReply.bestHit == null)
                        throw new Exception(ZensatroCrifRes.ErrorWhileFetchingData);
                }
                else
                    throw new Exception(ZensatroCrifRes.InsufficientSearchdata);
            }

            StoreData(company, response);

            MultithreadingHelper.Synchronize(async () => await DownloadPDFAsync(company, testSystem));

            // Builds the same fingerprint text as AddFingerprint, written out inline.
            company.DataFingerprints.Add(new DataFingerprint { Fingerprint = ("VN " + company.FirstName + " NN " + company.LastName + " CRIFAID " + company.ArchiveID).ComputeHash() });
        }


        #region Plugin Data / debugging helpers
        /// <summary>
        /// True when the run mode has either plugin flag; StoreJSON writes nothing unless this
        /// holds.
        /// </summary>
        protected bool IsPlugin => LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.PlugIn1, AppRunMode.PlugIn2);

        /// <summary>
        /// Convenience method that stores data as a JSON file on the target object.
        /// Strings are stored as they are; other objects are serialized without bookkeeping properties.
        /// </summary>
        /// <param name="target">The target LX object where the data will be dumped into (e.g. the Crif LX object)</param>
        /// <param name="data">The data object to dump into json</param>
        /// <param name="name">The file caption</param>
        /// <param name="filename">The file name</param>
        protected void AddJSON(LxObject target, object data, string name, string filename = "data.json")
        {
            // The file is added while the writer is still open: disposing the StreamWriter also
            // disposes jsonMs, so AddFile must read the stream inside this block, after the flush
            // and the rewind.
            void WriteToLxFile(string jsonData)
            {
                // store the json into the file
                using (MemoryStream jsonMs = new MemoryStream())
                {
                    using (StreamWriter writer = new StreamWriter(jsonMs))
                    {
                        writer.Write(jsonData);
                        writer.Flush();
                        jsonMs.Position = 0;
                        LxFileOperator.AddFile(target, name, filename, "text/json", null, jsonMs, true, false);
                    }
                }
            }

            // Strings are written verbatim, not JSON-encoded, so callers can pass text that is
            // already JSON.
            if(data is string str)
            {
                WriteToLxFile(str);
                return;
            }

            // Skip entries tell LxContractResolver which properties to leave out for each
            // declaring type.
            var rn = new List<Skip>();
            // remove properties that only serve bookkeeping purposes as-is

            // these objects just have an Id that is also visible on the LxBaseObject.Id
            rn.Add(new Skip(typeof(LxSubObject), nameof(LxSubObject.ObjectId), nameof(LxSubObject.Standard), nameof(LxSubObject.Position)));
            // Leaves out the base object's Id, so the dump holds data values only.
            rn.Add(new Skip(typeof(LxBaseObject), nameof(LxBaseObject.Id)));

            var settings = new JsonSerializerSettings
            {
                ContractResolver = new LxContractResolver(rn)
            };
            WriteToLxFile(JsonConvert.SerializeObject(data, settings));
        }

        /// <summary>
        /// Defines the person JSON dump, with keys person, mainaddress and result; OptOut
        /// serializes every public member unless it is marked otherwise.
        /// </summary>
        [JsonObject(MemberSerialization.OptOut)]
        protected class CrifJSONPersonData
        {
            [JsonProperty("person")]
            public Excerpts.CRIF.SubObjects.CrifPerson Person { get; set; }

            [JsonProperty("mainaddress")]
            public Excerpts.CRIF.SubObjects.CrifAddress Mainaddress { get; set; }

            [JsonProperty("result")]
            public string Result { get; set; }
        }

        /// <summary>
        /// The company counterpart uses public fields instead of properties; under OptOut both are
        /// serialized the same way.
        /// </summary>
        [JsonObject(MemberSerialization.OptOut)]
        protected class CrifJSONCompanyData
        {
            [JsonProperty("company")]
            public Excerpts.CRIF.SubObjects.CrifCompany Company;

            [JsonProperty("mainaddress")]
            public Excerpts.CRIF.SubObjects.CrifAddress Mainaddress;

            [JsonProperty("result")]
            public string Result;
        }

        /// <summary>
        /// Chooses the person or company shape by SearchType. If Entity.SubObject is not the
        /// expected type, the as-cast stores null and the "person" or "company" key is written as
        /// null.
        /// </summary>
        protected virtual void StoreJSON(Crif crifsearch, object checkResponse)
        {
            if (!IsPlugin) return;

            // This placeholder is always replaced by one of the two branches below.
            object jsonSec = new object();
            if (crifsearch.SearchType == CrifType.Person)
            {
                jsonSec = new CrifJSONPersonData
                {
                    Person = ((crifsearch.Entity.SubObject) as Excerpts.CRIF.SubObjects.CrifPerson),
                    Mainaddress = crifsearch.Address.SubObject,
                    Result = crifsearch.Result.ToString()
                };
            }
            else
            {
                jsonSec = new CrifJSONCompanyData
                {
                    Company = ((crifsearch.Entity.SubObject)) as Excerpts.CRIF.SubObjects.CrifCompany,
                    Mainaddress = crifsearch.Address.SubObject,
                    Result = crifsearch.Result.ToString()
                };
            }

            // store as JSON
            AddJSON(crifsearch, jsonSec, "Ergebnisdaten JSON", "data.json");
        }
        #endregion
    }
}
