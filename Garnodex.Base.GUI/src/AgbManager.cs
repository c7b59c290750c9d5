/*
 * Tracks whether a user has accepted an AGB of a given type by asking a web service keyed by the
 * hex SHA-256 of the email. It also remembers accepted type-and-hash pairs in an in-memory set
 * that lives as long as the instance. GetAgbAsync always asks the service and adds the key when
 * the answer carries an Accepted time. AcceptAgbAsync reports an acceptance and adds the key once
 * the call succeeds. AcceptCurrentAgbIfNecessary is the blocking entry point: it checks the cache,
 * fetches, shows the dialog and accepts, running each service call on a pool task and waiting for
 * it through InvokeOnDispatcher.WaitWhile.
 */
using Garnodex.Base.Dialogs;
using Garnodex.Base.GUI.Dialogs;
using Garnodex.Base.GUI.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.Azure;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Net.Http;
using System.Threading.Tasks;

namespace Garnodex.Base.GUI
{
    [Export(typeof(IAgbManager))]
    public class AgbManager : IAgbManager
    {
        /// <summary>
        /// Entries are only ever added, so a key stays cached even if the service later reports the
        /// AGB as not accepted.
        /// </summary>
        private HashSet<string> _AgbCache;
        /// <summary>
        /// Placeholders: {0} is the email hash, {1} the AGB type.
        /// </summary>
        private const string _Get = "https://agb-cloud.example/api/agb/lastaccepted?email={0}&type={1}";
        /// <summary>
        /// Placeholders: {0} is the email hash, {1} the version, {2} the type; it is sent as a GET,
        /// like the lookup.
        /// </summary>
        private const string _Accept = "https://agb-cloud.example/api/agb/accept?email={0}&version={1}&type={2}";

        public AgbManager()
        {
            _AgbCache = new HashSet<string>();
        }

        /// <summary>
        /// Only the type is lowercased, so "Cloud" and "cloud" share one entry; for example, type
        /// "Cloud" with hash "ab12" gives "cloud:ab12".
        /// </summary>
        private string GetCacheKey(string agbType, string emailHash)
        {
            return agbType.ToLowerInvariant() + ":" + emailHash;
        }

        public async Task AcceptAgbAsync(IAgb agb, string email)
        {
            string eMailHash = HashGenerator.HashToHex(HashGenerator.GenerateSHA256(email));

            string key = GetCacheKey(agb.Type, eMailHash);

            if (_AgbCache.Contains(key))
            {
                return;
            }

            var httpClient = Web.GetSharedHttpClient();

            var request = new HttpRequestMessage(HttpMethod.Get, string.Format(_Accept, eMailHash, agb.Version, agb.Type));

            TalravoServiceAuthentication.AttachAuth(request);

         
            var response = await httpClient.SendAsync(request);
            // This throws on a non-success status before the key is added, so a failed acceptance
            // is not remembered.
            response.EnsureSuccessStatusCode();

            _AgbCache.Add(key);
        }

        /// <summary>
        /// Returns true when the AGB is already accepted, or when the user confirms the dialog and
        /// the service records it. Returns false when the dialog is not confirmed or a later step
        /// fails, after showing that error. A failure while fetching is rethrown wrapped and is not
        /// shown.
        /// </summary>
        public bool AcceptCurrentAgbIfNecessary(string type, string email, string agbMessageText = null)
        {
            string eMailHash = HashGenerator.HashToHex(HashGenerator.GenerateSHA256(email));
            string key = GetCacheKey(type, eMailHash);

            if (_AgbCache.Contains(key))
            {
                return true;
            }

            // These locals are shared with both background lambdas; done and exception are reset
            // before the second call reuses them.
            IAgb agb = null;
            bool done = false;
            Exception exception = null;

            Task.Run(async () =>
            {
                try
                {
                    agb = await GetAgbAsync(type, email);
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
                done = true;
            });

            // Blocks this caller until the pool task sets done; the request itself runs off this
            // thread.
            InvokeOnDispatcher.WaitWhile(() => !done, 125);
            if(exception != null)
            {
                throw new Exception("Error while getting AGB", exception);
            }
            done = false;
            exception = null;

            if (agb.Accepted != null)
            {
                return true;
            }

            try
            {
                var vm = StandardDialogVm.CreateDialog<AcceptAgbDialogDialog, AcceptAgbDialogDialogVm>();
                if (string.IsNullOrWhiteSpace(agbMessageText))
                {
                    vm.TypePageVm.AGBMessage = BaseGUIRes.DefaultAcceptAGBText;
                }
                else
                {
                    vm.TypePageVm.AGBMessage = agbMessageText;
                }
                vm.TypePageVm.AGBUrl = agb.Url;

                // ShowDialog returns bool?, and both false and null count as declined.
                if (vm.ShowDialog() != true)
                {
                    return false;
                }

                Task.Run(async () =>
                {
                    try
                    {
                        await AcceptAgbAsync(agb, email);
                    }
                    catch (Exception ex)
                    {
                        exception = ex;
                    }
                    done = true;
                });

                InvokeOnDispatcher.WaitWhile(() => !done, 125);
                if (exception != null)
                {
                    // The catch below takes this error, so it is shown to the user and the method
                    // returns false.
                    throw new Exception("Error while accepting AGB", exception);
                }

                return true;
            }
            catch (Exception exception2)
            {
                LxApp.Instance.UserInteraction.ShowErrorBox(exception2);
                return false;
            }
        }

        public async Task<IAgb> GetAgbAsync(string type, string email)
        {
            // Dieser Hash ist sowohl gespeichert (user.getByEmail(email) muss gehen!), als auch in Konstanten der Azure-Functions
            // Aenderungen muessen auf mehreren Stellen erfolgen
            string eMailHash = HashGenerator.HashToHex(HashGenerator.GenerateSHA256(email));

            string key = GetCacheKey(type, eMailHash);

            // No cache lookup happens here, so every call reaches the service.
            var httpClient = Web.GetSharedHttpClient();

            var request = new HttpRequestMessage(HttpMethod.Get, string.Format(_Get, eMailHash, type));

            TalravoServiceAuthentication.AttachAuth(request);

            var response = await httpClient.SendAsync(request);
            response.EnsureSuccessStatusCode();

            var AcceptedAgbJson = await response.Content.ReadAsStringAsync();

            var result = JsonConvert.DeserializeObject<AcceptedAgb>(AcceptedAgbJson);



            // Only accepted results are cached; an unaccepted one is requested again the next
            // time.
            if (result.Accepted != null && !_AgbCache.Contains(key))
            {
                _AgbCache.Add(key);
            }

            return result;

        }

        /// <summary>
        /// This goes through GetAgbAsync, so it queries the service even for a cached key, and a
        /// non-success status throws.
        /// </summary>
        public async Task<bool> IsCurrentAgbAcceptedAsync(string type, string email)
        {
            var agb = await GetAgbAsync(type, email);

            return agb.Accepted != null;
        }
    }
}
