/*
 * Runs the CRIF AML check and stores the result on a Crif entity. When a WebId is set, Request
 * first downloads the direct-check HTML page, keeps it as a file and scrapes an archive id from
 * it. If there is an archive id, the archived SOAP reply is loaded; otherwise a fresh person or
 * company check is sent. Either reply goes through StoreAMLReply. That method fills the entity's
 * person or company, its address and its base data, then attaches the PDF report and a
 * fingerprint.
 */
using HtmlAgilityPack;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.External.CRIF.CRIF36;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers;
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Garnodex.Helpers;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters
{
	public class AMLRequester : Requester
	{
		#region Requester Overrides

		/// <summary>
		/// Every async helper here is read through .Result, so the whole request runs synchronously
		/// on the calling thread.
		/// </summary>
		public override void Request(LxObject lxObject, bool testSystem, ExcerptRequestResult result, CancellationToken cancellationToken)
		{
			// The as-cast gives null for an object that is not a Crif or a Crif subtype.
			Garnodex.Excerpts.CRIF.Entities.Crif entityData = lxObject as Garnodex.Excerpts.CRIF.Entities.Crif;
			if (!String.IsNullOrWhiteSpace(entityData.WebId))
			{
				// The product code is passed through, and the person flag follows the search type.
				using (var stream = RetrieveCrifHtmlByMainIdAsync(entityData.WebId, entityData.CrifProductCode, testSystem, entityData.SearchType == CrifType.Person).Result)
				{
					// The raw page is stored under the caption "AML" before any parsing, so it is
					// kept even when no archive id is found.
					LxFileOperator.AddFile(entityData, "AML", "AML.html", "text/html", null, stream);
					// Rewinds the stream so the HTML parser reads from the start, whatever
					// position AddFile left it at.
					stream.Position = 0;
					var doc = new HtmlAgilityPack.HtmlDocument();
					doc.Load(stream);
					// Picks the first table cell whose text contains "Archiv ID".
					HtmlNode archiveIdCell = doc.DocumentNode.SelectSingleNode("//td[text()[contains(.,\"Archiv ID\")]]");
					if (archiveIdCell != null)
					{
						// Captures the digits after "Archiv ID "; e.g. the cell text "Archiv ID
						// 12345 ..." gives ArchiveID "12345". With no match, ArchiveID keeps
						// whatever value it already had.
						Match match = Regex.Match(archiveIdCell.InnerText, "Archiv ID (\\d+)");
						if (match.Success)
							entityData.ArchiveID = match.Groups[1].Value;
					}
				}
			}
			// ArchiveID may come from the scrape above or may already be set on the entity. Either
			// way, the stored archive is read instead of running a new check.
			if (!String.IsNullOrWhiteSpace(entityData.ArchiveID))
			{
				// The archived reply has both an individual part and a company part; the search
				// type picks which one is stored.
				var reply = CrifSoapHelpers.RetrieveArchiveDataAsync(entityData, testSystem).Result;
				if (entityData.SearchType == CrifType.Person)
					StoreAMLReply(entityData, reply.individualOrderCheckReply, testSystem);
				else
					StoreAMLReply(entityData, reply.companyOrderCheckReply, testSystem);
			}
			else
			{
				if (entityData.SearchType == CrifType.Person)
				{
					var request = CrifSoapHelpers.IndividualCheckInitAsync(entityData, testSystem, false, CrifPortClient).Result;
					var response = CrifPortClient.checkIndividual(request);
					// checkIdSpecified marks that the reply carries a check id. Without it,
					// ThrowPersonError(99) is called instead of storing the reply.
					if (response.individualOrderCheckReply.checkIdSpecified)
					{
						StoreAMLReply(entityData, response.individualOrderCheckReply, testSystem);
					}
					else
					{
						ThrowPersonError(99);
					}
				}
				else
				{
					var request = CrifSoapHelpers.CompanyCheckInitAsync(entityData, testSystem, false, CrifPortClient).Result;
					var response = CrifPortClient.checkCompany(request);
					// Same handling as the person branch, using the company part of the reply.
					if (response.companyOrderCheckReply.checkIdSpecified)
					{
						StoreAMLReply(entityData, response.companyOrderCheckReply, testSystem);
					}
					else
					{
						ThrowPersonError(99);
					}
				}
			}
		}

		/// <summary>
		/// Copies the checked entity of a CRIF reply onto entityData. It sets a CrifPerson or
		/// CrifCompany by search type, then a CrifAddress from the checked location, then the base
		/// data. reply.complianceCheckResult.checkedEntity.checkedAddress must be present.
		/// </summary>
		private void StoreAMLReply(Garnodex.Excerpts.CRIF.Entities.Crif entityData, CreditCheckReply reply, bool testSystem)
		{

			AddressDescription checkedAddress = reply.complianceCheckResult.checkedEntity.checkedAddress;
			LocationDescription location = checkedAddress.location;
			if (entityData.SearchType == CrifType.Person)
			{
				var person = new CrifPerson();
				person.Name = checkedAddress.name;
				person.FirstName = checkedAddress.firstName;
				if (!string.IsNullOrEmpty(checkedAddress.birthDate))
				{
					// birthDate must be exactly yyyy-MM-dd, or ParseExact throws FormatException;
					// an empty value leaves Birthday unset.
					person.Birthday = DateTime.ParseExact(checkedAddress.birthDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
				}
				// Any value other than Sex.M maps to Female.
				person.Gender = checkedAddress.sex == Sex.M ? PersonKind.Male : PersonKind.Female;
				entityData.Entity.SubObject = person;
			}
			else
			{
				var company = new CrifCompany();
				company.Name = checkedAddress.name;
				company.FirstName = checkedAddress.firstName;
				entityData.Entity.SubObject = company;
			}
			var address = new CrifAddress();
			address.Streetname = location.street;
			address.Number = location.houseNumber;
			address.City = location.city;
			address.Zip = location.zip;
			address.Country = CrifSoapHelpers.GetStateFromString(location.country);
			entityData.Address.SubObject = address;
			CrifSoapHelpers.StoreCrifBaseData(entityData, reply);
			// Synchronize runs the async PDF download to completion before the fingerprint is
			// added.
			MultithreadingHelper.Synchronize(() => DownloadPDFAsync(entityData, testSystem, "PDF Report", "report.pdf"));
			AddFingerprint(entityData);
		}

		#endregion

		#region Auxiliar Functions

		/// <summary>
		/// Sends a GET for the direct-check page on the shared HttpClient. The request and response
		/// are disposed here; only the returned MemoryStream outlives them, and the caller disposes
		/// it.
		/// </summary>
		private async System.Threading.Tasks.Task<System.IO.MemoryStream> RetrieveCrifHtmlByMainIdAsync(string crifMainId, string productCode, bool isTestSystem, bool isPerson)
		{
			var uri = CrifSoapHelpers.GetDirectCheckURI(crifMainId, productCode, isTestSystem, isPerson);
			var client = Web.GetSharedHttpClient();
			using (var request = new HttpRequestMessage(HttpMethod.Get, uri))
			{
				using (var response = await client.SendAsync(request))
				{
					return await response.Content.ReadAsMemoryStreamAsync();
				}
			}
		}

		#endregion
	}
}
