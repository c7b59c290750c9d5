/*
 * Runs a Firmenbuch XML excerpt request against the Selvaria service for one user.
 * RequestTaskAsync reads the user's settings, picks a requester for the object, gives it a client
 * built from those settings and runs the request on a worker task. Failures inside that task are
 * written into the returned ExcerptRequestResult, while a missing requester or an already
 * cancelled token throws before the task starts. Configuration, credentials and login are passed
 * on to SelvariaSystemMethods.
 */
using Garnodex.Excerpts.FirmenbuchXml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.Selvaria.Rest;
using System;
using System.ComponentModel.Composition;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Garnodex.Services.UVSt.Selvaria.FirmenbuchXml
{
    [Export(Constants.FirmenbuchXmlServiceSelvariaId, typeof(IExcerptRequester))]
    public class SelvariaFirmenbuchXmlService : IExcerptRequester
    {
        public bool IsConfigured()
        {
            return SystemMethods.SelvariaSystemMethods.IsConfigured(null);
        }

        public bool IsConfigured(Guid userid)
        {
            return SystemMethods.SelvariaSystemMethods.IsConfigured(userid);
        }

        public int? AutoConfigPriority
        {
            get { return null; }
        }


        /// <summary>
        /// Blocks the calling thread until the request ends. Exceptions thrown before the task
        /// exists reach the caller directly, while a cancelled task surfaces from Wait as
        /// AggregateException.
        /// </summary>
        public ExcerptRequestResult Request(LxObject lxObject, Guid userId, IProcess process)
        {
            var task = RequestTaskAsync(lxObject, userId, process);
            task.Wait();
            return task.Result;
        }

        public Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, Guid userId, IProcess process)
        {
            // A default token is passed, and it can never be cancelled.
            return RequestTaskAsync(lxObject, userId, process, new CancellationToken());
        }

        public Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, Guid userId, IProcess process, CancellationToken cancellationToken)
        {
            // The test-server flag selects both the address and the API key below, so live and
            // test values are not mixed.
            var test = LxApp.Instance.Settings.GetValue<bool>(userId, SelvariaModule.SelvariaTestserverSettingId);

            var usr = LxApp.Instance.Settings.GetValue<string>(userId, SelvariaModule.SelvariaUserNameSettingId);
            var pwd = LxApp.Instance.Settings.GetValue<string>(userId, SelvariaModule.SelvariaPasswordSettingId);
            var port = LxApp.Instance.Settings.GetValue<string>(userId, test
                ? Constants.FirmenbuchXTestPortAddressId
                : Constants.FirmenbuchXPortAddressId);
            var apikey = LxApp.Instance.Settings.GetValue<string>(userId, test ? SelvariaModule.SelvariaRestTestApiKeySettingId : SelvariaModule.SelvariaRestApiKeySettingId);

            // Cast with as, so another object type gives null here; the requester receives this
            // value rather than lxObject.
            var auszug = lxObject as Excerpts.FirmenbuchXml.Entities.FirmenbuchXml;
            cancellationToken.ThrowIfCancellationRequested();

            var requester = Requesters.Requester.Create(lxObject);
            if (requester == null)
            {
                throw new Exception(Resources.SelvariaFBXRes.NoRequester);
            }

            // The client is set before the task starts and uses the shared HttpClient rather than
            // a new one per call.
            requester.Client = new SelvariaClient(port, usr, pwd, apikey, Base.Web.GetSharedHttpClient());

            // With the token passed to Task.Run, a token cancelled before the delegate starts
            // makes the task cancelled instead of returning a result.
            return Task.Run(async () =>
            {

                var result = new ExcerptRequestResult(lxObject, userId);

                try
                {
                    await requester.FdbRequestAsync(auszug, result, cancellationToken);
                }
                catch (TaskCanceledException)
                {
                    // Cancellation is recorded as information, not as an error.
                    var msg = Resources.SelvariaFBXRes.CancelledByUser;
                    if (result != null)
                    {
                        result.AddInformation(new DetailedMessage(null, msg, null));
                    }
                }
                catch (SelvariaClientException ex)
                {
                    // The details are the service's detail lines joined with CRLF, or empty when
                    // there are none.
                    string details = string.Empty;
                    if (ex.Details != null && ex.Details.Length > 0)
                    {
                        details = String.Join("\r\n", ex.Details);
                    }
                    result.AddError(new DetailedMessage(ex.Code, ex.Message, details));
                }
                catch (Exception ex)
                {
                    // The details hold the full exception text, stack trace included.
                    result.AddError(new DetailedMessage(null, ex.Message, ex.ToString()));
                }

                return result;

            }, cancellationToken);

        }

        /// <summary>
        /// Always reports success. The scope actually used comes from SelvariaSystemMethods.
        /// </summary>
        public bool SetCredentials(Guid userId, string username, string password, out SettingsScopes usedscope)
        {
            SystemMethods.SelvariaSystemMethods.SetCredentials(userId, username, password, out usedscope);
            return true;
        }

        public bool TryLogin(Guid userId, SettingsScopes scope, out string message, out string providerName)
        {
            return SystemMethods.SelvariaSystemMethods.TryLogin(userId, scope, out message, out providerName);
        }
    }
}
