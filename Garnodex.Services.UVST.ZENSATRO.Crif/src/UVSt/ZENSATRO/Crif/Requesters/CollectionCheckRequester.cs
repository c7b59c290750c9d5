/*
 * Sends a CRIF individual check with a collection case attached, built from the entity's amounts,
 * case id and optional dates. The reply goes through the base class's hit-list handling and is
 * then stored. The PDF report and the archive HTML are attached, a fingerprint is added, and the
 * entity is parsed.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Services.External.CRIF.CRIF36;
using Garnodex.Helpers;
using System;
using System.Threading;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters
{
	public class CollectionCheckRequester : Requester
	{
		#region Auxiliar Functions

		/// <summary>
		/// Turns a date into an int in yyyyMMdd form, so 0 means no date. A null date or one in
		/// year 1 (the year of DateTime.MinValue) gives 0. The largest result, 99991231, fits in an
		/// int.
		/// </summary>
		private int ConvertDate(DateTime? dt)
		{
			if ((dt != null) && (dt?.Year > 1))
				return int.Parse(dt?.ToString("yyyyMMdd"));
			return 0;
		}

		#endregion

		#region Requester Overrides

		public override void Request(LxObject lxObject, bool testSystem, ExcerptRequestResult result, CancellationToken cancellationToken)
		{
			CrifCollectionCheck entityData = lxObject as CrifCollectionCheck;
			checkIndividualRequest request = CrifSoapHelpers.IndividualCheckInitAsync(entityData, testSystem, true, CrifPortClient).Result;
			CollectionCase collectionCase = new CollectionCase() { amount = entityData.Amount, amountOpen = entityData.AmountOpen, identifier = new CollectionCaseIdentifier() { caseId = entityData.CaseID } };
			// Each date is sent only with its Specified flag set, which is how XmlSerializer
			// decides to emit an optional value. Dates that convert to 0 stay unsent.
			if (ConvertDate(entityData.BillDate) != 0)
			{
				collectionCase.billingDate = ConvertDate(entityData.BillDate);
				collectionCase.billingDateSpecified = true;
			}
			if (ConvertDate(entityData.CourtDate) != 0)
			{
				collectionCase.courtDate = ConvertDate(entityData.CourtDate);
				collectionCase.courtDateSpecified = true;
			}
			if (ConvertDate(entityData.LastUpdate) != 0)
			{
				collectionCase.lastUpdateOn = ConvertDate(entityData.LastUpdate);
				collectionCase.lastUpdateOnSpecified = true;
			}
			if (ConvertDate(entityData.ExecDate) != 0)
			{
				collectionCase.executionDate = ConvertDate(entityData.ExecDate);
				collectionCase.executionDateSpecified = true;
			}
			request.individualOrderCheckRequest.caseForCollectionCheck = collectionCase;
			// Sent through the base class's hit-list handling rather than directly on
			// CrifPortClient.
			var response = SendRequestAndHandleHitlist(entityData, request);

			StoreData(entityData, response);
			MultithreadingHelper.Synchronize(() => DownloadPDFAsync(entityData, testSystem, "PDF Report", "report.pdf"));
			MultithreadingHelper.Synchronize(() => DownloadHtmlAsync(entityData, testSystem, "archive.html", "Archive"));
			AddFingerprint(entityData);
			entityData.Parse(result);
		}

		#endregion
	}
}
