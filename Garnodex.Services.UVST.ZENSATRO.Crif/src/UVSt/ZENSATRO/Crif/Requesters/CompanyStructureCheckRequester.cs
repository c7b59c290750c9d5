/*
 * Runs a CRIF company structure check and collects the company's shareholders and reports.
 * SendSingleCSCRequest sends the company check and resolves a hit list through the chosen address
 * id when CRIF returns no single match. It then stores the ids, the decision and the company data.
 * RetrievePoi reads shareholders from the archive page and downloads one PDF per retrieved
 * document. It merges them into one visible report and stores each PDF and HTML page as a hidden
 * file. Request sets isTestSystem, which RetrievePoi passes on; calling SendSingleCSCRequest
 * without Request leaves it false.
 */
using Garnodex.Base;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.SubObjects;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.External.CRIF.CRIF36;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Resources;
using Garnodex.SyncFusion;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters
{
	public class CompanyStructureCheckRequester : Requester
	{
		#region private vars

		/// <summary>
		/// Set by Request and read by RetrievePoi for the shareholder lookup.
		/// </summary>
		private bool isTestSystem = false;
		private string productCode = null;

		#endregion

		#region Requester Overrides

		public override void Request(LxObject lxObject, bool testSystem, ExcerptRequestResult result, CancellationToken cancellationToken)
		{
			CrifCompanyStructureCheck entityData = lxObject as CrifCompanyStructureCheck;
			productCode = entityData.CrifProductCode;
			isTestSystem = testSystem;
			SendSingleCSCRequest(entityData, testSystem, true);
		}

		protected void SendSingleCSCRequest(CrifCompanyStructureCheck company, bool testSystem, bool allowMultihit)
		{
			var request = CrifSoapHelpers.CompanyCheckInitAsync(company, testSystem, true, CrifPortClient).Result;
			var response = CrifPortClient.checkCompany(request);
			// With no crifId and no best hit, CRIF has not settled on one company.
			if (!response.companyOrderCheckReply.crifIdSpecified && response.companyOrderCheckReply.bestHit == null)
			{
				if (response.companyOrderCheckReply.hitList != null)
				{
					// With no chosen id yet, SetupMultipleHitError gets the hit list. The resend
					// below reads ChosenId.Value, which throws InvalidOperationException if it is
					// still empty.
					if (!company.ChosenId.HasValue)
					{
						SetupMultipleHitError(company, response.companyOrderCheckReply.hitList);
					}
					CrifSoapHelpers.StoreCrifResponseXML(company, response, "hitlistResponse");
					// The resend turns off the hit list and names the chosen address, so CRIF
					// answers for that one company.
					request.companyOrderCheckRequest.isHitListEnabled = false;
					request.companyOrderCheckRequest.selectedAddressId = company.ChosenId.Value;
					request.companyOrderCheckRequest.selectedAddressIdSpecified = true;
					response = CrifPortClient.checkCompany(request);
					if (response.companyOrderCheckReply.companyDetails == null)
						throw new Exception(ZensatroCrifRes.ErrorWhileFetchingData);
				}
				else
				{
					throw new Exception(ZensatroCrifRes.InsufficientSearchdata);
				}
			}
			var result = response.companyOrderCheckReply;
			company.ArchiveID = result.checkId.ToString();
			company.CRIFID = result.crifId.ToString();
			// The decision is cast straight to CheckResult, so both enums must share their numeric
			// values.
			company.Result = (Garnodex.Excerpts.CRIF.Entities.Crif.CheckResult)result.decision;
			CrifSoapHelpers.StoreCrifResponseXML(company, result, "response");
			CrifSoapHelpers.StoreCrifCompanyData(company, result);
			RetrievePoi(company, testSystem);
			// Hashes "VN <first> NN <last> CRIFAID <archive id>"; e.g. first name A, last name B
			// and archive id 12 hash "VN A NN B CRIFAID 12".
			company.DataFingerprints.Add(new DataFingerprint { Fingerprint = ("VN " + company.FirstName + " NN " + company.LastName + " CRIFAID " + company.ArchiveID).ComputeHash() });
		}

		private void RetrievePoi(CrifCompanyStructureCheck company, bool testSystem)
		{
			var filesList = new List<Tuple<string, string>>();
			var url = CrifSoapHelpers.GetArchiveURI(company.ArchiveID, testSystem);
			var cscPoi = new CSCPersonOfInterest(company.CrifProductCode, 0M, 20);
			cscPoi.GetShareholdersByUri(url, isTestSystem).ForEach(sh => company.Shareholders.Add(sh));
			var client = Web.GetSharedHttpClient();
			// Each retrieved document is fetched as a PDF into its own temp file and paired with
			// its caption.
			foreach (var document in cscPoi.RetrievedDocuments)
			{
				var filepath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "pdf");
				var uri = CrifSoapHelpers.GetPDFReportURL(document.ArchiveId, testSystem);
				// Synchronize blocks until the stream is returned, so the downloads run one after
				// another.
				using (var stream = MultithreadingHelper.Synchronize<Stream>(async () => await client.GetStreamAsync(uri)))
				{
					using (var fs = new FileStream(filepath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
					{
						stream.CopyTo(fs);
						fs.Flush();
					}
				}
				filesList.Add(new Tuple<string, string>(filepath, document.Caption));
			}
			var finalfilepath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "pdf");
			// The merged file is the visible "PDF Report"; the single parts are added hidden
			// below.
			PdfHelper.MergeDocuments(finalfilepath, filesList.Select(t => t.Item1).ToArray());
			LxFileOperator.AddFile(company, "PDF Report", "report.pdf", "application/pdf", null, finalfilepath);
			int i = 1;
			foreach(var doc in cscPoi.RetrievedDocuments)
			{
				using (var stream = new MemoryStream())
				{
					using (var writer = new StreamWriter(stream))
					{
						writer.Write(doc.HtmlText);
						writer.Flush();
						// Rewinds after flushing so AddFile reads the HTML from the start. The
						// call stays inside the writer's using block because disposing the
						// StreamWriter also closes the MemoryStream.
						stream.Position = 0;
						// Files are numbered from 1 in retrieval order; e.g. the second document
						// with archive id 12 becomes html2_12.html.
						LxFileOperator.AddFile(company, "Crif ArchiveId " + doc.ArchiveId, "html" + i + "_" + doc.ArchiveId +".html", "text/html", null, stream).Hidden = true;
						i++;
					}
				}
			}
			i = 1;
			foreach (var file in filesList)
			{
				// Each single PDF is named after its document caption.
				LxFileOperator.AddFile(company, "CSC " + file.Item2, "Company Structure Check " + file.Item2 + ".pdf", "application/pdf", null, file.Item1).Hidden = true;
			}
		}

		#endregion
	}
}
