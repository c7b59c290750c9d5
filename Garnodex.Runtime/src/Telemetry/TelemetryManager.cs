/*
 * Sends telemetry and cost records through a TalravoQueryClient as fire-and-forget background
 * tasks, exported through MEF as the ITelemetry implementation. Setup must run first: it creates
 * the per-user permission cache and fills in application name, version and a persisted telemetry
 * database id. Each Send asks CheckTelemetrySetting, which weighs a runtime suppression flag, the
 * run mode, the cache and the user's stored permission, and may ask the user through a tray popup.
 * The client is created on first use on the shared HTTP client and reused; send failures never
 * reach the caller.
 */
using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;
using Garnodex.Services.Azure;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace Garnodex.Telemetry
{
    [Export(typeof(ITelemetry))]
    public class TelemetryManager : ITelemetry
    {
        #region Fields

        public const string SurpressTelemetryRuntimeFlag = "SURPRESSTELEMETRY";

        private string _ApplicationName;
        private string _Version;
        private string _TelemetryDatabaseId;
        /// <summary>
        /// Per-user cache of a decided permission; it is only filled, with true, when the user
        /// allows telemetry through the popup.
        /// </summary>
        private Dictionary<Guid, bool> _Users;
        private TalravoQueryClient _Client;

        #endregion Fields

        public void Send(string module, string request, Guid userId)
        {
            if (!CheckTelemetrySetting(userId))
            {
                return;
            }

            if (_Client == null)
            {
                _Client = new TalravoQueryClient(Web.GetSharedHttpClient());
            }

            // StartNew with an async lambda returns as soon as the first await starts, so the
            // caller never waits and errors stay inside the task, where they are ignored.
            Task.Factory.StartNew(async () =>
            {
                try
                {
                    await _Client.SendTelemetryAsync(_TelemetryDatabaseId, userId.ToString(), module, request, _ApplicationName, _Version, null);
                }
                catch (Exception)
                {
                }
            });
        }

        public void Send(string module, string request, Guid userId, Action<Dictionary<string, object>> parameter)
        {
            if (!CheckTelemetrySetting(userId))
            {
                return;
            }

            if (_Client == null)
            {
                _Client = new TalravoQueryClient(Web.GetSharedHttpClient());
            }

            Task.Factory.StartNew(async () =>
            {
                try
                {
                    JObject param = new JObject();
                    if (parameter != null)
                    {
                        Dictionary<string, object> values = new Dictionary<string, object>();
                        // The callback runs inside the background task, on a thread-pool thread
                        // after Send has returned, so anything it captures is read at that point.
                        parameter(values);
                        foreach (var item in values)
                        {
                            // Null values become JSON nulls; others are converted with
                            // JToken.FromObject, so 3 becomes an integer token and a string a
                            // string token.
                            if (item.Value == null)
                            {
                                param.Add(item.Key, JValue.CreateNull());
                            }
                            else
                            {
                                param.Add(item.Key, JToken.FromObject(item.Value));
                            }
                        }
                    }
                    await _Client.SendTelemetryAsync(_TelemetryDatabaseId, userId.ToString(), module, request, _ApplicationName, _Version, param);
                }
                catch (WebException ex)
                {
                    // Writes the server's response body to standard error when one came back;
                    // without a response the error is dropped.
                    if (ex.Response != null)
                    {
                        using (var stream = ex.Response.GetResponseStream())
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            string text = reader.ReadToEnd();
                            Console.Error.WriteLine(text);
                        }
                    }
                }
                catch (System.Net.Http.HttpRequestException ex)
                {
                    // The telemetry client reports a refused request with the server's message in this exception.
                    Console.Error.WriteLine(ex.Message);
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>
        /// Only the allow path caches; a forbid answer is re-read from settings on later checks.
        /// </summary>
        private void EnableTelemetry(Guid userId)
        {
            _Users[userId] = true;
        }

        /// <summary>
        /// Checks in a fixed order: suppression flag, plugin run modes that always allow, service
        /// and console modes that always deny, then the cached answer, then the user's stored
        /// permission.
        /// </summary>
        public bool CheckTelemetrySetting(Guid userId)
        {
            var flagVal = LxApp.Instance.RuntimeFlags.GetFlag(SurpressTelemetryRuntimeFlag);
            // Any flag value other than false suppresses telemetry, before run mode or user
            // permission is considered.
            if (flagVal != false)
            {
                return false;
            }
            // Plugin modes are checked before service and console modes, so a run mode carrying
            // both kinds of flags counts as allowed.
            if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.VstPluginDesktop, AppRunMode.VstPluginWeb))
            {
                return true;
            }
            if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Service, AppRunMode.Console, AppRunMode.ConsoleWithWindow))
            {
                return false;
            }
            // Requires Setup to have created the cache.
            if (_Users.ContainsKey(userId))
            {
                return _Users[userId];
            }
            TelemetryPermissions telemetryPermission = LxApp.Instance.Settings.GetValue<TelemetryPermissions>(userId, GarnodexConsts.TelemetryDataAllowedSettingsId);
            switch (telemetryPermission)
            {
                case TelemetryPermissions.Forbidden:
                    return false;
                // Nothing is cached for NotSet, so each check until the user answers shows the
                // popup again and returns false.
                case TelemetryPermissions.NotSet:
                    LxApp.Instance.TrayServer.ShowPopup(GarnodexRes.AllowTelemetryPopupMessage,
                        new TrayCommand(GarnodexRes.TelemetryPermissionsAllowed,
                            (tray) =>
                            {
                                // Persisting and committing makes the choice survive restarts;
                                // caching true lets later checks skip the settings lookup.
                                LxApp.Instance.Settings.SetValue(userId, GarnodexConsts.TelemetryDataAllowedSettingsId, TelemetryPermissions.Allowed);
                                LxApp.Instance.Settings.CommitAll();
                                EnableTelemetry(userId);
                                LxApp.Instance.TrayServer.HidePopup(tray);
                            }),
                        new TrayCommand(GarnodexRes.TelemetryPermissionsForbidden,
                        (tray) =>
                        {
                            LxApp.Instance.Settings.SetValue(userId, GarnodexConsts.TelemetryDataAllowedSettingsId, TelemetryPermissions.Forbidden);
                            LxApp.Instance.Settings.CommitAll();
                            LxApp.Instance.TrayServer.HidePopup(tray);
                        }),
                        Garnodex.Resources.GarnodexRes.AllowTelemetryPopupCaption,
                        0);
                    return false;
                case TelemetryPermissions.Allowed:
                    return true;
                // Any other enum value is treated like Allowed.
                default:
                    return true;
            }
        }

        /// <summary>
        /// Null or blank arguments are replaced by defaults; calling Setup again resets the
        /// permission cache.
        /// </summary>
        public void Setup(string applicationName = null, string version = null, string telemetryDatabaseId = null)
        {
            _Users = new Dictionary<Guid, bool>();
            _ApplicationName = applicationName;
            _Version = version;
            _TelemetryDatabaseId = telemetryDatabaseId;

            if (string.IsNullOrWhiteSpace(_ApplicationName))
            {
                _ApplicationName = "talravo5";
                if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.VstPluginDesktop, AppRunMode.VstPluginWeb))
                {
                    _ApplicationName = "talravo5_plugin";
                }
                // The service flag is checked last, so it overrides the plugin name.
                if( LxApp.Instance.RunMode.HasFlag(AppRunMode.Service))
                {
                    _ApplicationName = "talravo5_service";
                }
            }

            if (string.IsNullOrWhiteSpace(_Version))
            {
                _Version = LxApp.Instance.SoftwareVersion;
            }
            if (string.IsNullOrWhiteSpace(_TelemetryDatabaseId))
            {
                _TelemetryDatabaseId = LxApp.Instance.Settings.GetValue<Guid>(GarnodexBaseConsts.DatabaseKeySid, "TelemetryDatabaseId").ToString();
            }
            // An empty id, or one that parses to Guid.Empty, is replaced by a new random Guid that
            // is stored and committed so later runs reuse it.
            if ((string.IsNullOrWhiteSpace(_TelemetryDatabaseId)) || 
                (Guid.TryParse(_TelemetryDatabaseId, out var tempGuid) && tempGuid == Guid.Empty))
            {
                Guid newTelemetryDatabaseId = Guid.NewGuid();
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.DatabaseKeySid, "TelemetryDatabaseId", newTelemetryDatabaseId);
                LxApp.Instance.Settings.CommitAll();
                _TelemetryDatabaseId = newTelemetryDatabaseId.ToString();
            }
        }

        /// <summary>
        /// Unlike Send, no permission check is made before cost info is sent.
        /// </summary>
        public void SendCostInfo(string vstusername, string transactionId, string produkt, decimal fee, decimal charge, decimal surCharge, decimal vat, decimal useware)
        {
            if (_Client == null)
            {
                _Client = new TalravoQueryClient(Web.GetSharedHttpClient());
            }

            Task.Factory.StartNew(async () =>
            {
                try
                {
                    // The user name is sent only as its MD5 hash in lowercase hex, two digits per
                    // byte: 16 bytes give a 32-character string, and byte 10 is written as 0a. A
                    // null name throws here and is swallowed with any other error.
                    byte[] hash;
                    using (MD5 md5 = MD5.Create())
                    {
                        hash = md5.ComputeHash(Encoding.UTF8.GetBytes(vstusername));
                    }
                    StringBuilder sb = new StringBuilder(hash.Length * 2);
                    foreach (byte b in hash)
                    {
                        sb.AppendFormat("{0:x2}", b);
                    }
                    await _Client.SendCostInfoAsync(sb.ToString(), transactionId, _ApplicationName, produkt, fee, charge, surCharge, vat, useware);
                }
                catch (Exception)
                {
                }
            });
        }
    }
}
