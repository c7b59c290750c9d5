/*
 * Runs the CRIF Immo check as a company or person request, chosen by search type. It then attaches
 * the archive HTML page and parses the result into the entity.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using System.Threading;
using Garnodex.Helpers;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters
{
	public class ImmoCheckRequester : Requester
	{
		#region Requester Overrides

		public override void Request(LxObject lxObject, bool testSystem, ExcerptRequestResult result, CancellationToken cancellationToken)
		{
			// The cast is to the base Crif type, so any Crif subtype is accepted here.
			Garnodex.Excerpts.CRIF.Entities.Crif entityData = lxObject as Garnodex.Excerpts.CRIF.Entities.Crif;
			if (entityData.SearchType == CrifType.Company)
			{
				CompanyRequest(entityData, testSystem);
			}
			else
			{
				// Any search type other than Company is sent as a person request.
				PersonRequest(entityData, testSystem);
			}
			MultithreadingHelper.Synchronize(() => DownloadHtmlAsync(entityData, testSystem, "archive.html", "Archive"));
			entityData.Parse(result);
		}

		#endregion
	}
}
