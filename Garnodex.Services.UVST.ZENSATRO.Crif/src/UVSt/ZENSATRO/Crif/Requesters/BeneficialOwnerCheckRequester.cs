/*
 * Runs the CRIF beneficial owner check as a company request, then attaches the result page as HTML
 * and parses it into the entity.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using System.Threading;
using Garnodex.Helpers;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters
{
	public class BeneficialOwnerCheckRequester : Requester
	{
		#region Requester Overrides

		public override void Request(LxObject lxObject, bool testSystem, ExcerptRequestResult result, CancellationToken cancellationToken)
		{
			CrifBeneficialOwnerCheck entityData = lxObject as CrifBeneficialOwnerCheck;
			CompanyRequest(entityData, testSystem);
			// Wait blocks until the HTML download has finished, before Parse runs.
			DownloadHtmlAsync(entityData, testSystem, "BeneficialOwner", "BeneficialOwner.html").Wait();
			entityData.Parse(result);
		}

		#endregion
	}
}
