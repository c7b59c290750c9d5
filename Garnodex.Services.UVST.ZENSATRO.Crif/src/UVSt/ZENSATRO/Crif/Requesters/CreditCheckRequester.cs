/*
 * Runs a CRIF credit check as a company or person request, chosen by search type. It then attaches
 * the archive HTML and parses the entity.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using System.Threading;
using Garnodex.Helpers;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters
{
	public class CreditCheckRequester : Requester
	{
		#region Requester Overrides

		public override void Request(LxObject lxObject, bool testSystem, ExcerptRequestResult result, CancellationToken cancellationToken)
		{
			CrifCreditCheck entityData = lxObject as CrifCreditCheck;
			// Any search type other than Company is sent as a person request.
			if (entityData.SearchType == CrifType.Company)
			{
				CompanyRequest(entityData, testSystem);
			}
			else
			{
				PersonRequest(entityData, testSystem);
			}
			// Synchronize blocks until the archive HTML is attached, before Parse runs.
			MultithreadingHelper.Synchronize(() => DownloadHtmlAsync(entityData, testSystem, "archive.html", "Archive"));
			entityData.Parse(result);
		}

		#endregion
	}
}
