/*
 * Runs a risk check as a company search, then attaches the CRIF HTML archive and finally parses
 * the Crif into the request result.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Interfaces;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System;
using System.Threading;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters
{
    using Crif = Garnodex.Excerpts.CRIF.Entities.Crif;

    public class RiskCheckRequester : Requester
    {
        /// <summary>
        /// CompanyRequest throws when a hit list is still unresolved, so the archive download and
        /// Parse only run after a single company has been stored.
        /// </summary>
        public override void Request(LxObject lxObject, bool testSystem, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            var crif = lxObject as Crif;
            CompanyRequest(crif, testSystem);

            MultithreadingHelper.Synchronize(async () => await DownloadHtmlAsync(crif, testSystem));

            crif.Parse(result);
        }
    }
}
