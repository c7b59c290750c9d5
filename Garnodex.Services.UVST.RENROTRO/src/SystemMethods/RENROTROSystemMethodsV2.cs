/*
 * Static helpers for the RENROTRO service's SOAP port client and its HTTP data-download address.
 * They build clients from per-user settings, resolve the user's system id, form transaction ids,
 * copy cost data onto Excerpt objects, bill extra useware and attach downloaded data to excerpts.
 * GetOrCreateTransactionId embeds a system id of the kind GetOrRequestUserSysId returns, and every
 * SOAP request built here is stamped by SetSoftwareInfo. The static _Last* fields cache the last
 * successful id lookup for the whole process: GetOrRequestUserSysId fills them, and ClearUserId
 * empties them, including when HandleException sees certain faults. Most paths record failures as
 * messages on an ExcerptRequestResult through HandleException instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Garnodex.Base;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.Debugging;
using Garnodex.Services.External.RENROTRO.V2;
using Garnodex.Services.External.RENROTRO.Responses.uvst.V2;
using Garnodex.Services.UVSt.RENROTRO.Entities;
using Garnodex.Services.UVSt.RENROTRO.Resources;

namespace Garnodex.Services.UVSt.RENROTRO.SystemMethods
{
    // ############################################################################################
    // ############################################################################################
    // #                                                                                          #
    // #                    ----  RENROTRO.UVSt.ServicePortal Implementation ----                      #
    // #                                                                                          #
    // ############################################################################################
    // ############################################################################################

    public static class RENROTROSystemMethodsV2
    {

        /// <summary>
        /// Picks the SOAP endpoint from the user's settings, using the test address id when
        /// testSystem is true and the production one otherwise. GetPortClient uses the result as
        /// the WCF endpoint address.
        /// </summary>
        public static string GetCommonPortUrl(bool testSystem, Guid userid)
        {
            return LxApp.Instance.Settings.GetValue<string>(userid, (testSystem ? RENROTROModule.UVStTestPortAddressId : RENROTROModule.UVStPortAddressId));
        }

        /// <summary>
        /// Same pattern as GetCommonPortUrl, but for the data-download address. LoadDataRequest
        /// reads the same two setting ids directly instead of calling this.
        /// </summary>
        public static string GetLoadDataPortUrl(bool testSystem, Guid userid)
        {
            return LxApp.Instance.Settings.GetValue<string>(userid, (testSystem ? RENROTROModule.UVStTestLoadDataAddressId : RENROTROModule.UVStLoadDataAddressId));
        }

        /// <summary>
        /// Holds the lazily built login delegate, so the getter returns that same instance on every
        /// later access.
        /// </summary>
        private static Action<ExcerptServiceLoginParams> _LoginAction = null;
        /// <summary>
        /// The delegate checks credentials by running a forced system id lookup and reports the
        /// outcome on the params object. LoginOk is true only when the lookup added no errors;
        /// Message joins the error texts with CRLF or carries an exception's message.
        /// </summary>
        public static Action<ExcerptServiceLoginParams> LoginAction
        {
            get
            {
                if (_LoginAction == null)
                    _LoginAction = r =>
                    {
                        bool loginOk = false;
                        string loginMessage = null;
                        // UserId is written back to the caller's object, so afterwards it holds
                        // the current user's id even when the caller passed none.
                        if (r.UserId == null)
                            r.UserId = LxApp.Instance.UsersAndRights.CurrentUser.Id;

                        try
                        {
                            // The test-server flag is read with r.Scope, so the check targets
                            // whichever server the settings for that scope select.
                            bool testServer = LxApp.Instance.Settings.GetValue<bool>(r.UserId.Value, RENROTROModule.RenrotroTestserverSettingId, r.Scope);
                            var loginClient = GetPortClient(r.UserId.Value, testServer);
                            var loginResult = new ExcerptRequestResult();
                            // forceLogin skips only the in-memory cache check. A system id already
                            // persisted under the same credential hash is still reused without a
                            // server call.
                            GetOrRequestUserSysId(loginClient, testServer, loginResult, true, r.Scope, r.UserId);
                            if (loginResult.HasErrors)
                            {
                                loginOk = false;
                                loginMessage = string.Join("\r\n", loginResult.GetErrors().Select(e => e.Message));
                            }
                            else
                            {
                                loginOk = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception ends here with loginOk still false, including the
                            // NullReferenceException thrown when no login could be built.
                            loginMessage = ex.Message;
                        }

                        r.LoginOk = loginOk;
                        r.Message = loginMessage;
                    };

                return _LoginAction;
            }
        }

        /// <summary>
        /// Creates a new client on every call. A null testSystem falls back to the test-server
        /// setting read without a user id.
        /// </summary>
        public static uvstPortClient GetPortClient(Guid userId, bool? testSystem)
        {
            if (testSystem == null)
                testSystem = LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);
			var binding = RENROTROBindingFactory.Create(false);
			var url = GetCommonPortUrl(testSystem.Value, userId);
			var client = new uvstPortClient(binding,new System.ServiceModel.EndpointAddress(url));
			// The message viewer behavior is attached only while tracing is active, and it is
			// added before the client is returned for use.
			if (MessageViewerInspector.TraceActive())
			{
				var viewer = new MessageViewerInspector ();
				client.Endpoint.Behaviors.Add (viewer);
			}
            return client;
        }

        /// <summary>
        /// Sends an NTXID request built like the other requests here (login for scope and user,
        /// software info, current time). Returns NtxKundenId, or null when the result item is of
        /// any other type.
        /// </summary>
        public static string GetNtxKundennummer(uvstPortClient client, Guid userId, SettingsScopes scope)
        {
            var anfrage = new UvstAnfrageDaten()
            {
                AbfrageZeitpunkt = DateTime.Now,
                Login = LoginFactoryV2.CreateLogin(scope, userId),
                UvstInfo = new UvstInfo(),
                AnfrageArt = new Garnodex.Services.External.RENROTRO.V2.AnfrageArt
                {
                    Methode = "NTXID"
                }
            };

            SetSoftwareInfo(anfrage.UvstInfo);

            var anfrageResult = client.getNtxKundenInfo(anfrage);
            var info = anfrageResult.ErgebnisArt.Item as NtxKundenInfo;
            if (info != null)
                return info.NtxKundenId;
            return null;
        }

        /// <summary>
        /// Cache of the last successful system id lookup, shared by all callers in the process.
        /// GetOrRequestUserSysId sets all five fields together; ClearUserId resets the system id,
        /// user id and user name.
        /// </summary>
        private static Guid _LastUserId = Guid.Empty;
        private static string _LastUserName = null;
        private static string _LastZensatroSystemId = null;
        private static bool _LastTestServer = false;
        /// <summary>
        /// Hex SHA-256 of the last credentials, kept so ClearUserId can address the persisted
        /// setting without needing the password.
        /// </summary>
        private static string _LastUserKey = null;

        public static string LastUserName { get { return _LastUserName; } }

        /// <summary>
        /// Returns the service's participant id for the user by checking three levels in order: the
        /// static cache, then a value persisted in SoftwareMRU settings under a hash of the
        /// credentials, then a UVST_USERID call whose answer is persisted. Errors on the last two
        /// levels go into result and are not thrown.
        /// </summary>
        public static string GetOrRequestUserSysId(uvstPortClient client, bool testServer, ExcerptRequestResult result, bool forceLogin, SettingsScopes? scope, Guid? overrideUserId)
        {
            // A null scope means user and machine settings combined when the login is built.
            if (scope == null)
                scope = SettingsScopes.User | SettingsScopes.Machine;

            if (overrideUserId == null)
                overrideUserId = LxApp.Instance.UsersAndRights.CurrentUser.Id;

            string userSysId = null;

            // The null check sits outside the try, so a missing login throws to the caller instead
            // of being recorded in result.
            var login = LoginFactoryV2.CreateLogin(scope, overrideUserId);
            // Credentials from Plugin was not set!
            if (login == null)
                throw new NullReferenceException("login");

            // The cache is bypassed when forced, when no id is cached, or when the user, the
            // server kind or the username (compared case-insensitively) differ from the cached
            // ones. A password change alone does not bypass it while the username stays the same.
            if (forceLogin || overrideUserId.Value != _LastUserId || string.IsNullOrEmpty(_LastZensatroSystemId) ||
                _LastTestServer != testServer || !string.Equals(login.Username, _LastUserName, StringComparison.InvariantCultureIgnoreCase))
            {
                try
                {
                    // Test and production ids live under different setting ids, so switching
                    // servers never reuses an id from the other system.
                    Guid settingId = RENROTROModule.ZensatroSysUserIDSettingId;
                    if (testServer)
                        settingId = RENROTROModule.TestZensatroSysUserIDSettingId;

                    // Besitzerschaft ist immer der auf die Information zugreifende Benutzer & die Information steht immer im MRU

                    string locstr;
                    // The lookup key is the SHA-256 of "username:password" as upper-case hex with
                    // dashes removed, 64 characters long. New credentials give a new key and so a
                    // fresh server lookup; entries for older credentials stay stored under their
                    // own keys.
                    using (var sha = SHA256.Create())
                        locstr = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(login.Username + ":" + login.Password))).Replace("-", string.Empty);

                    // The value is stored per user id in the SoftwareMRU scope; only an empty or
                    // missing value triggers the request below.
                    userSysId = LxApp.Instance.Settings.GetValue<string>(overrideUserId.Value, settingId, locstr, SettingsScopes.SoftwareMRU);
                    if (string.IsNullOrEmpty(userSysId))
                    {
                        var daten = new UvstAnfrageDaten();
                        daten.Login = login;
                        daten.UvstInfo = new UvstInfo();
                        daten.AbfrageZeitpunkt = DateTime.Now;
                        daten.AnfrageArt = new Garnodex.Services.External.RENROTRO.V2.AnfrageArt {Methode = "UVST_USERID"};
                        // The request item is a TeilnehmerInfoErweitert with GetAnwendungen set;
                        // only TeilnehmerId is read from the answer.
                        daten.AnfrageArt.Item = new TeilnehmerInfoErweitert {GetAnwendungen = true};

                        SetSoftwareInfo(daten.UvstInfo);

                        var ergebnis = client.getTeilnehmerInfo(daten);
                        // A null answer, or an answer item of another type, is turned into an
                        // exception so that HandleException records it in result.
                        if (ergebnis == null)
                            throw new NullReferenceException("ergebnis");
                        var info = ergebnis.ErgebnisArt.Item as TeilnehmerInfo;
                        if (info == null)
                            throw new NullReferenceException("infotyp");

                        userSysId = info.TeilnehmerId;

                        LxApp.Instance.Settings.SetValue<string>(overrideUserId.Value, settingId, locstr, SettingsScopes.SoftwareMRU, userSysId);
                    }

                    // The cache is updated only once the id has been found or fetched and saved.
                    // If any step above throws, the previous cache stays as it was.
                    _LastUserId = overrideUserId.Value;
                    _LastZensatroSystemId = userSysId;
                    _LastTestServer = testServer;
                    _LastUserName = login.Username;
                    _LastUserKey = locstr;
                }
                catch (Exception ex)
                {
                    // After a failure the method returns whatever userSysId held at that point,
                    // which is null when the settings read or the request failed.
                    HandleException(ex, result);
                }
            }
            else
            {
                // Cache hit: no settings read and no server call.
                userSysId = _LastZensatroSystemId;
            }

            return userSysId;
        }

        /// <summary>
        /// Drops the remembered system id both in memory and in the persisted settings, so the next
        /// GetOrRequestUserSysId call contacts the server again. HandleException calls this for
        /// fault code UVST-5017 and for a communication error that names the user id in the
        /// transaction id.
        /// </summary>
        public static void ClearUserId(Guid? overrideUserId)
        {
            if (overrideUserId == null)
                overrideUserId = LxApp.Instance.UsersAndRights.CurrentUser.Id;

            Guid settingId = RENROTROModule.ZensatroSysUserIDSettingId;
            // The server kind of the last lookup decides which setting is cleared, not the current
            // test-server setting.
            if (_LastTestServer) settingId = RENROTROModule.TestZensatroSysUserIDSettingId;

            // The stored id is dropped under the credential hash that GetOrRequestUserSysId stores it under.
            LxApp.Instance.Settings.SetValue<string>(overrideUserId.Value, settingId, _LastUserKey, SettingsScopes.SoftwareMRU, null);
            _LastZensatroSystemId = null;
            _LastUserId = Guid.Empty;
            _LastUserName = null;
        }

        public static string GetOrCreateTransactionId(Excerpt excerpt, string userSysId, string appToken, bool recreate = false)
        {
            string tid = null;
            if (excerpt != null && !recreate)
            {
                tid = excerpt.TransactionId;
                if (!string.IsNullOrEmpty(tid))
                {
                    var regex = System.Text.RegularExpressions.Regex.Match(tid, @"tid://([^.]+)\.([^.]+)\.([^.]+)\.([^@]+)");
                    if (regex.Groups.Count < 3 || !regex.Groups[3].Success || regex.Groups[3].Value != userSysId)
                        tid = null;
                }
            }

            if (string.IsNullOrEmpty(tid))
            {
                // The first part is the local date from DateTime.Now; the fresh guid makes ids
                // created on the same day differ.
                var now = DateTime.Now;
                tid = string.Format("tid://{0:yyyyMMdd}.{1:N}.{2}.{3}@renrotro.at", now, Guid.NewGuid(), userSysId, appToken);
            }
            if (excerpt != null)
                InvokeOnDispatcher.Invoke(() => excerpt.TransactionId = tid);
            return tid;
        }

        /// <summary>
        /// Resets all seven cost fields, then copies each amount whose Specified flag is set, so an
        /// amount missing from the response stays 0 instead of keeping an older value. Example: if
        /// only Gebuehr 4.50 is specified, Charge becomes 4.50 and every other field, both totals
        /// included, is 0.
        /// </summary>
        public static void SetCosts(Excerpt excerpt, Kosten kosten)
        {
            excerpt.Charge = 0;
            excerpt.Surcharge = 0;
            excerpt.Fee = 0;
            excerpt.UsewareCosts = 0;
            excerpt.VAT = 0;
            excerpt.TotalCostsExcludingVAT = 0;
            excerpt.TotalCostsIncludingVAT = 0;

            if (kosten != null)
            {
                if (kosten.GebuehrSpecified)
                    excerpt.Charge = kosten.Gebuehr;
                if (kosten.AufschlagSpecified)
                    excerpt.Surcharge = kosten.Aufschlag;
                if (kosten.EntgeltSpecified)
                    excerpt.Fee = kosten.Entgelt;
                if (kosten.UsewareKostenSpecified)
                    excerpt.UsewareCosts = kosten.UsewareKosten;
                if (kosten.UstSpecified)
                    excerpt.VAT = kosten.Ust;
                if (kosten.GesamtKostenExklUstSpecified)
                    excerpt.TotalCostsExcludingVAT = kosten.GesamtKostenExklUst;
                if (kosten.GesamtKostenInklUstSpecified)
                    excerpt.TotalCostsIncludingVAT = kosten.GesamtKostenInklUst;
            }
        }

        /// <summary>
        /// Copies the five amounts and computes both totals here: excluding VAT is Charge + Fee +
        /// Surcharge + UsewareCosts, and including VAT adds VAT to that. Example: Charge 12.50, Fee
        /// 3.00, Surcharge 0, Useware 1.50 and VAT 3.40 give totals of 17.00 and 20.40.
        /// </summary>
        public static void SetCosts(Excerpt excerpt, Costs kosten)
        {
            excerpt.Charge = 0;
            excerpt.Surcharge = 0;
            excerpt.Fee = 0;
            excerpt.UsewareCosts = 0;
            excerpt.VAT = 0;
            excerpt.TotalCostsExcludingVAT = 0;
            excerpt.TotalCostsIncludingVAT = 0;

            excerpt.Charge = kosten.Charge;
            excerpt.Surcharge = kosten.SurCharge;
            excerpt.Fee = kosten.Fee;
            excerpt.UsewareCosts = kosten.Useware;
            excerpt.VAT = kosten.Vat;
            excerpt.TotalCostsExcludingVAT = excerpt.Charge + excerpt.Fee + excerpt.Surcharge + excerpt.UsewareCosts;
            excerpt.TotalCostsIncludingVAT = excerpt.TotalCostsExcludingVAT + excerpt.VAT;
        }

        /// <summary>
        /// Reports a completed query's costs to telemetry, only when the result carries Kosten and
        /// the requesting user is not set to the test server. The amounts are passed in the order
        /// Entgelt, Gebuehr, Aufschlag, Ust, UsewareKosten.
        /// </summary>
        public static void SendCostToAzure(Guid requestingUser, UvstAbfrageDaten uvstAbfrageDaten, UvstErgebnisDaten uvstErgebnisDaten)
        {
            if (uvstErgebnisDaten?.Kosten != null && !LxApp.Instance.Settings.GetValue<bool>(requestingUser, RENROTROModule.RenrotroTestserverSettingId))
            {
                LxApp.Instance.Telemetry.SendCostInfo(uvstAbfrageDaten.Login.Username, uvstAbfrageDaten.TransactionId,
                    uvstAbfrageDaten.AbfrageArt.Item.Produkt,
                    uvstErgebnisDaten.Kosten.Entgelt, uvstErgebnisDaten.Kosten.Gebuehr, uvstErgebnisDaten.Kosten.Aufschlag, uvstErgebnisDaten.Kosten.Ust, uvstErgebnisDaten.Kosten.UsewareKosten);
            }
        }

        /// <summary>
        /// Same report built from costs already stored on the excerpt. Fee, Charge, Surcharge, VAT
        /// and UsewareCosts fill the positions of Entgelt, Gebuehr, Aufschlag, Ust and
        /// UsewareKosten, matching how SetCosts(Excerpt, Kosten) maps them.
        /// </summary>
        public static void SendCostToAzure(Excerpt excerpt, string username, string produkt)
        {
            if (!LxApp.Instance.Settings.GetValue<bool>(excerpt.RequestingUser, RENROTROModule.RenrotroTestserverSettingId))
            {
                LxApp.Instance.Telemetry.SendCostInfo(username, excerpt.TransactionId, produkt,
                    excerpt.Fee, excerpt.Charge, excerpt.Surcharge, excerpt.VAT, excerpt.UsewareCosts);
            }
        }

        /// <summary>
        /// Maps transaction information in the same reset-then-copy way; a null taInfo leaves every
        /// field at 0.
        /// </summary>
        public static void SetCosts(Excerpt excerpt, Garnodex.Services.External.RENROTRO.Responses.uvst.V2.TransactionInformationContainer.TransactionInformationTyp taInfo)
        {
            excerpt.Charge = 0;
            excerpt.Surcharge = 0;
            excerpt.Fee = 0;
            excerpt.UsewareCosts = 0;
            excerpt.VAT = 0;
            excerpt.TotalCostsExcludingVAT = 0;
            excerpt.TotalCostsIncludingVAT = 0;
            if (taInfo != null)
            {
                excerpt.Charge = taInfo.Gebuehr;
                excerpt.Surcharge = taInfo.Aufschlag;
                excerpt.Fee = taInfo.Entgelt;
                excerpt.UsewareCosts = taInfo.Useware;
                excerpt.VAT = taInfo.Ust;
                // Both totals are summed from Gebuehr, Entgelt and Aufschlag, and the inclusive
                // total adds Ust; the Useware amount is stored on its own. Example: 10 + 2 + 1
                // with Ust 2.60 gives 13 and 15.60.
                excerpt.TotalCostsExcludingVAT = taInfo.Gebuehr + taInfo.Entgelt + taInfo.Aufschlag;
                excerpt.TotalCostsIncludingVAT = taInfo.Gebuehr + taInfo.Entgelt + taInfo.Aufschlag + taInfo.Ust;
            }
        }

        /// <summary>
        /// Fills the client identification that every request built in this class carries: software
        /// name and version, a manufacturer id from settings, an OS description and the machine
        /// name.
        /// </summary>
        public static void SetSoftwareInfo(UvstInfo info)
        {
            Guid settingId = RENROTROModule.RenrotroSoftwareHerstellerSettingId;
            // The plugin run modes PODPlugin and WindowsPlugin read the manufacturer id from a
            // separate setting.
            if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.PODPlugin, AppRunMode.WindowsPlugin))
                settingId = RENROTROModule.RenrotroPluginSoftwareHerstellerSettingId;

            info.SoftwareName = LxApp.Instance.SoftwareName;
            info.SoftwareVersion = LxApp.Instance.SoftwareVersion;
            info.SoftwareHerstellerId = LxApp.Instance.Settings.GetValue<string>(settingId);

            // The format is "<OS name> <OS bitness>(<process bitness>)", so a 32-bit process on a
            // 64-bit OS gives "... x64(x86)".
            info.Betriebssystem = string.Format("{0} {1}({2})", OSHelper.GetOSFriendlyName(), (Environment.Is64BitOperatingSystem ? "x64" : "x86"), (Environment.Is64BitProcess ? "x64" : "x86"));
            info.GeraeteName = System.Environment.MachineName;
        }

        /// <summary>
        /// Adds useware charge data to a request unless a license covers the use. An empty
        /// usewareId does nothing, and a license consumed through TryUseLicenseProduct returns
        /// early with info untouched. Otherwise the given cost is written, or the product's useware
        /// price when cost is null.
        /// </summary>
        public static void SetUsewareInfo(UvstInfo info, Guid usewareId, Guid userId, string licenseParameters, Guid? objectId, decimal? cost)
        {
            // An objectId without licenseParameters is rejected up front, because the license
            // check below runs only when licenseParameters is set.
            if (objectId != null && licenseParameters == null)
                throw new ArgumentNullException("objectId requires licenseParameters to be set");

            if (usewareId != Guid.Empty)
            {
                if (licenseParameters != null)
                {
                    // objectId is passed as 32 hex digits without dashes (format "N"), or as null.
                    if (LxApp.Instance.Licensing.TryUseLicenseProduct(usewareId, userId, licenseParameters, objectId != null ? objectId.GetValueOrDefault().ToString("N") : null))
                        return;
                }

                if (cost == null)
                    cost = LxApp.Instance.Licensing.GetUsewareForProduct(usewareId);

                // The Specified flag marks the amount as present, the same pattern the cost fields
                // read in SetCosts follow. With no price found, info is left unchanged.
                if (cost != null)
                {
                    var typeDef = LxApp.Instance.Licensing.GetLicenseProductDefinition(usewareId);

                    info.UsewareKosten = cost.Value;
                    info.UsewareKostenSpecified = true;
                    info.UsewareProdukt = typeDef.ServerProduct;
                }
            }
        }

        /// <summary>
        /// Resolves the registered TypeInfo for a .NET type; an unknown type gives false and a cost
        /// of 0.
        /// </summary>
        public static bool GetUsewareCostByType(Type type, Guid userId, string licenseParameters, Guid? objectId, out decimal cost)
        {
            var typeInfo = LxApp.Instance.GetTypeInfo(type);
            if (typeInfo != null)
                return GetUsewareCostByTypeInfo(typeInfo, userId, licenseParameters, objectId, out cost);
            cost = default(decimal);
            return false;
        }

        /// <summary>
        /// Returns true with the product's useware price when the use has to be paid. Returns false
        /// with cost 0 when no product definition exists, or when license parameters are given and
        /// a license could be used.
        /// </summary>
        public static bool GetUsewareCostByTypeId(Guid typeId, Guid userId, string licenseParameters, Guid? objectId, out decimal cost)
        {
            var typeInfo = LxApp.Instance.Licensing.GetLicenseProductDefinition(typeId);

            if (typeInfo != null && licenseParameters != null)
            {
                // The license is looked up by the definition's LicenseId, whereas SetUsewareInfo
                // passes the useware id to TryUseLicenseProduct.
                if (LxApp.Instance.Licensing.TryUseLicense(typeInfo.LicenseId, userId, licenseParameters, objectId != null ? objectId.GetValueOrDefault().ToString("N") : null))
                {
                    cost = default(decimal);
                    return false;
                }
            }

            if (typeInfo != null)
            {
                cost = typeInfo.Useware;
                return true;
            }

            cost = default(decimal);
            return false;
        }

        /// <summary>
        /// Validates the arguments, then delegates by info.Id; the objectId rule is the same as in
        /// SetUsewareInfo.
        /// </summary>
        public static bool GetUsewareCostByTypeInfo(Garnodex.Infrastructure.TypeInfo info, Guid userId, string licenseParameters, Guid? objectId, out decimal cost)
        {
            if (objectId != null && licenseParameters == null)
                throw new ArgumentNullException("objectId requires licenseParameters to be set");

            if (info == null)
                throw new ArgumentNullException("info");

            return GetUsewareCostByTypeId(info.Id, userId, licenseParameters, objectId, out cost);
        }

        /// <summary>
        /// True when any excerpt not marked deleted already carries this transaction id, so deleted
        /// excerpts do not block the id.
        /// </summary>
        public static bool TransactionIdExists(string id)
        {
            if (LxApp.Instance.ObjectAccess.GetIdList<Excerpt>(null, p => p.TransactionId == id && p.ObjectState != ObjectState.Deleted).Count() > 0) return true;
			return false;
        }

        /// <summary>
        /// Creates a file from the temp file to an attached file
        /// </summary>
        /// <returns>Temp file path + file name</returns>
        public static string AddLxFile(Excerpt excerpt, Garnodex.Services.External.RENROTRO.Responses.uvst.V2.TransactionData.UVSTDocumentType document, string docname = null)
        {
            // A blank docname becomes "Dokument", which serves both as attachment category and as
            // file name stem; for a MIME type whose extension is pdf the file is "Dokument.pdf".
            if (String.IsNullOrWhiteSpace(docname)) docname = "Dokument";
            var fileExtension = Garnodex.Helpers.MimeTypesAndExtensions.GetExtensionFromMimeType(document.MimeType, null);
            // The temp file is written and flushed before LxFileOperator reads it. It is not
            // deleted here; its path is returned to the caller.
            string tempFile = Garnodex.Helpers.TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, fileExtension);
            using (var fs = new FileStream(tempFile, FileMode.Create, FileAccess.ReadWrite))
            {
                document.DocumentData.writeToStream(fs);
                // flush
                fs.Flush();
            }

            LxFileOperator.AddFile(excerpt, docname, string.Format("{0}.{1}", docname, fileExtension), document.MimeType, null, tempFile);
            return tempFile;
        }

        /// <summary>
        /// Copies the entries into a KeyValue array of exactly dict.Count elements, in the
        /// dictionary's enumeration order; an empty dictionary gives an empty array.
        /// </summary>
        public static Garnodex.Services.External.RENROTRO.V2.KeyValue[] DictionaryToKeyValue(Dictionary<string, string> dict)
        {
            var ret = new Garnodex.Services.External.RENROTRO.V2.KeyValue[dict.Count];
            var i = 0;
            foreach (KeyValuePair<string, string> kvPair in dict)
            {
                ret[i] = new Garnodex.Services.External.RENROTRO.V2.KeyValue
                {
                    key = kvPair.Key,
                    value = kvPair.Value
                };
                i++;
            }
            return ret;
        }

        /// <summary>
        /// NameValueCollection compares keys case-insensitively by default, so dictionary keys that
        /// differ only in case end up as one key with comma-joined values.
        /// </summary>
        public static System.Collections.Specialized.NameValueCollection DictionaryToNameValueCollection(Dictionary<string, string> dict)
        {
            var ret = new System.Collections.Specialized.NameValueCollection();

            foreach (KeyValuePair<string, string> kvPair in dict)
            {
                ret.Add(kvPair.Key, kvPair.Value);
            }
            return ret;
        }

        /// <summary>
        /// Returns the customer reference from ExcerptRequester unchanged.
        /// </summary>
        public static string GetKostenstelle(Excerpt excerpt, Guid userId)
        {
            return ExcerptRequester.GetCustomerReference(excerpt, userId);
        }

        /// <summary>
        /// Downloads an excerpt's data, attaches it and returns true on success. For product GT_DKM
        /// it fetches a zip from the URL in parameters["file"] and attaches every entry. For any
        /// other product it calls the load-data address with credentials and product in the query,
        /// copies cost headers onto the excerpt and attaches the body. Exceptions are recorded in
        /// result and give false.
        /// </summary>
        public static bool LoadDataRequest(Excerpt auszug, NameValueCollection parameters, string produkt, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            // The server choice and address are read for result.RequestingUser, from the same
            // settings GetLoadDataPortUrl reads.
            bool isTestServer = LxApp.Instance.Settings.GetValue<bool>(result.RequestingUser, RENROTROModule.RenrotroTestserverSettingId);

            string baseUrl;
            if (isTestServer)
                baseUrl = LxApp.Instance.Settings.GetValue<string>(result.RequestingUser, RENROTROModule.UVStTestLoadDataAddressId);
            else
                baseUrl = LxApp.Instance.Settings.GetValue<string>(result.RequestingUser, RENROTROModule.UVStLoadDataAddressId);

            // The shared client is used here but not disposed.
            var client = Web.GetSharedHttpClient();

            if (produkt == "GT_DKM")
            {
                string paramDataUrl;
                string fileName = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);
                try
                {
                    // This branch takes its URL from the caller's parameters; it does not use
                    // baseUrl and adds no credentials.
                    paramDataUrl = parameters["file"];

                    // ZipFile.Open below reads the downloaded file, so the code relies on
                    // Synchronize having finished the async download when it returns.
                    MultithreadingHelper.Synchronize(async() =>
                    {
                        using (var stream = await client.GetStreamAsync(paramDataUrl))
                        using (var fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                        {
                            await stream.CopyToAsync(fs);
                            await fs.FlushAsync();
                        }
                    });

                    // Every archive entry becomes its own attachment on the excerpt.
                    using (var archive = ZipFile.Open(fileName, ZipArchiveMode.Read))
                    {
                        foreach (ZipArchiveEntry entry in archive.Entries)
                        {
                            using (var fileData = entry.OpenMemoryStream())
                            {
                                string fileExtension = Path.GetExtension(entry.Name);

                                string categoryName = Path.GetFileNameWithoutExtension(entry.Name);

                                // Entries whose name contains "Blattschnittfrei" get a fixed
                                // category; every other entry is filed under its file name without
                                // extension. The extension comparison is case-sensitive, so
                                // "x.PDF" keeps its name as category.
                                if (fileExtension == ".pdf" && categoryName.Contains("Blattschnittfrei"))
                                {
                                    categoryName = "Bestelldokumentation";
                                }
                                else if (fileExtension == ".png" && categoryName.Contains("Blattschnittfrei"))
                                {
                                    categoryName = "DKM_RasterGrafik";
                                }

                                LxFileOperator.AddFile(auszug, categoryName, entry.Name, MimeTypesAndExtensions.GetMimeTypeFromExtension(fileExtension, false), null, fileData);
                            }
                        }
                    }
                }
                catch (Exception centroidGetSolutionsException)
                {
                    HandleException(centroidGetSolutionsException, result);
                    return false;
                }

                // The temp zip is deleted only after all entries have been attached.
                DeleteFile(fileName);
            }
            else
            {
                // Credentials and product are added to the caller's collection, so they remain
                // there after the call and appear in the query string that CreateGetUrl builds.
                string user, pass;
                LoginFactoryV2.GetCredentials(out user, out pass);

                parameters.Add("user", user);
                parameters.Add("password", pass);
                parameters.Add("typ", produkt);

                try
                {
                    string contentType = null;
                    long? contentLength = null;
                    string paramDataUrl = CreateGetUrl(baseUrl, parameters);
                    // Download File
                    string fileName = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);
                    // These locals are assigned inside the async lambda and read after Synchronize
                    // returns.
                    string xCharge=null, xFee=null, xSurCharge=null, xProduct=null;
                    MultithreadingHelper.Synchronize(async () =>
                    {
                        var httpReqMsg = new HttpRequestMessage(HttpMethod.Get, paramDataUrl);
                        var response = await client.SendAsync(httpReqMsg);
                        // A non-success status throws HttpRequestException, which the catch below
                        // records in result.
                        response.EnsureSuccessStatusCode();
                        contentType = response?.Content?.Headers?.ContentType?.MediaType;
                        contentLength = response?.Content?.Headers?.ContentLength;
                        IEnumerable<string> headerValues;
                        // Only the first value of each header is used; a missing header leaves its
                        // local null.
                        if (response.Headers.TryGetValues("X-Gebuehr", out headerValues))
                            xCharge = headerValues.FirstOrDefault();
                        if (response.Headers.TryGetValues("X-Entgelt", out headerValues))
                            xFee = headerValues.FirstOrDefault();
                        if (response.Headers.TryGetValues("X-Aufschlag", out headerValues))
                            xSurCharge = headerValues.FirstOrDefault();
                        if (response.Headers.TryGetValues("X-Produkt", out headerValues))
                            xProduct = headerValues.FirstOrDefault();

                        using (var stream = await response.Content?.ReadAsStreamAsync())
                        using (var fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                        {
                            await stream.CopyToAsync(fs);
                            await stream.FlushAsync();
                        }
                    });
                    // Costs are set only when X-Entgelt or X-Gebuehr came back; X-Aufschlag on its
                    // own does not trigger this block.
                    if (!string.IsNullOrWhiteSpace(xFee) || !string.IsNullOrWhiteSpace(xCharge))
                    {
                        Costs costs = new Costs();
                        decimal parsedCost;
                        // Header amounts are integers in hundredths: X-Gebuehr 1250 becomes 12.50,
                        // and zero or negative values become 0. Unparsable values leave the Costs
                        // field unset. Parsing uses the current culture.
                        if (!string.IsNullOrWhiteSpace(xCharge) && decimal.TryParse(xCharge, out parsedCost))
                            costs.Charge = parsedCost > 0 ? (parsedCost / 100) : 0;
                        if (!string.IsNullOrWhiteSpace(xFee) && decimal.TryParse(xFee, out parsedCost))
                            costs.Fee = parsedCost > 0 ? (parsedCost / 100) : 0;
                        if (!string.IsNullOrWhiteSpace(xSurCharge) && decimal.TryParse(xSurCharge, out parsedCost))
                            costs.SurCharge = parsedCost > 0 ? (parsedCost / 100) : 0;
                        decimal pCost;
                        // Useware is added only when no license covers the excerpt, checked
                        // through GetUsewareCostByType with the excerpt's own parameters and id.
                        if (GetUsewareCostByType(auszug.GetType(), result.RequestingUser, auszug.Parameters, auszug.Id, out pCost))
                            costs.Useware = pCost;
                        // VAT is 20 percent of the four amounts: 12.50 + 3.00 + 0 + 1.50 = 17.00
                        // gives 3.40.
                        costs.Vat = (costs.Charge + costs.Fee + costs.SurCharge + costs.Useware) * (decimal)0.2;
                        // For that example SetCosts then stores totals of 17.00 and 20.40, running
                        // on the dispatcher.
                        InvokeOnDispatcher.Invoke(() => SetCosts(auszug, costs));
                    }

                    // Check if file is valid
                    using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        // The body is attached only when Content-Length was sent, is positive and
                        // equals the bytes on disk. A missing header makes the nullable comparison
                        // false, and this path returns false without adding an error to result.
                        long localLength = fs.Length;
                        if (contentLength > 0 && localLength == contentLength)
                        {
                            // The attachment is named "Auszug." plus the extension for the
                            // response's content type.
                            LxFileOperator.AddFile(auszug, "Auszug", string.Format("Auszug.{0}", Garnodex.Helpers.MimeTypesAndExtensions.GetExtensionFromMimeType(contentType)), contentType, null, fs, false);
                        }
                        else
                        {
                            return false;
                        }
                    }

                }
                catch (Exception centroidGetSolutionsException)
                {
                    HandleException(centroidGetSolutionsException, result);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds base?k1=v1&amp;k2..., escaping keys and values with Uri.EscapeDataString; a key
        /// with a null or empty value is written alone, without "=". For base X and {user="a b",
        /// flag=""} the result is X?user=a%20b&amp;flag. An empty collection returns the base
        /// unchanged, and a key added several times yields its values comma-joined in one pair.
        /// </summary>
        private static string CreateGetUrl(string baseUrl, System.Collections.Specialized.NameValueCollection parameters)
        {
            StringBuilder str = new StringBuilder(baseUrl);
            if (parameters.Count > 0)
            {
                str.Append("?");
                int i = 0;
                foreach (var key in parameters.AllKeys)
                {
                    if (i > 0) str.Append("&");
                    var value = parameters[key];
                    if (string.IsNullOrEmpty(value))
                    {
                        str.Append(System.Uri.EscapeDataString(key));
                    }
                    else
                    {
                        str.AppendFormat("{0}={1}", System.Uri.EscapeDataString(key), System.Uri.EscapeDataString(value));
                    }
                    i++;
                }
            }
            return str.ToString();
        }

        /// <summary>
        /// Turns an exception from a service call into messages on result, which may be null.
        /// Cancellation becomes an information message and everything else an error. The type
        /// checks go from most to least specific, because FaultException&lt;T&gt; and
        /// ProtocolException both derive from CommunicationException. Any failure during this
        /// handling is reported as "Error-Handling failed".
        /// </summary>
        public static void HandleException(Exception ex, ExcerptRequestResult result)
        {
            try
            {
                if (!(ex is System.Threading.Tasks.TaskCanceledException))
                {
                    var wex = ex as WebException;
                    if (wex != null)
                    {
                        UvstFault fault = null;

                        // The response body is first read as an XML UvstFault. A body that does
                        // not deserialize leaves fault null, and the WebException's own message is
                        // reported instead.
                        if (wex.Response != null)
                        {
                            using (var resStream = wex.Response.GetResponseStream())
                            {
                                try
                                {
                                    fault = new XmlSerializer(typeof(UvstFault)).Deserialize(resStream) as UvstFault;
                                }
                                catch (Exception)
                                {

                                }

                                if (fault == null)
                                {
                                    // The position is reset before the body is read again as text,
                                    // and that text is then discarded.
                                    resStream.Position = 0;
                                    new StreamReader(resStream).ReadToEnd();
                                }
                            }
                        }

                        if (fault != null)
                        {
                            result?.AddError(new DetailedMessage(fault.faultCode, fault.faultMessage, fault.faultDetail));
                        }
                        else
                        {
                            result?.AddError(new DetailedMessage(null, wex.Message, wex.ToString()));
                        }
                    }
                    else
                    {
                        var ffEx = ex as System.ServiceModel.FaultException<Garnodex.Services.External.RENROTRO.V2.UvstFault>;
                        if (ffEx != null)
                        {
                            string code;
                            string message;
                            // Two fault codes are mapped to LX-1000 with the server's message.
                            // UVST-5017 clears the cached user system id and appends a resource
                            // text. Any other code passes through unchanged.
                            switch (ffEx.Detail.faultCode)
                            {
                                case "UVST-5007":
                                case "UVST-5071":
                                    code = "LX-1000";
                                    message = ffEx.Detail.faultMessage;
                                    break;

                                case "UVST-5017":
                                    // result.RequestingUser converts to Guid?, so ClearUserId
                                    // clears that user's persisted id rather than the current
                                    // user's.
                                    ClearUserId(result.RequestingUser); // bypaß: sessiontoken invalid

                                    code = ffEx.Detail.faultCode;
                                    var sb = new StringBuilder();
                                    sb.AppendLine(ffEx.Detail.faultMessage);
                                    sb.Append(RENROTRORes.RevalidateUsersysIdMessage);
                                    message = sb.ToString();
                                    break;

                                default:
                                    code = ffEx.Detail.faultCode;
                                    message = ffEx.Detail.faultMessage;
                                    break;
                            }

                            result?.AddError(new DetailedMessage(code, message, ffEx.Detail.faultDetail));
                        }
                        else
                        {
                            var pex = ex as ProtocolException;
                            if (pex != null)
                            {
                                // Authorization or authentication failures get the same LX-1000
                                // code as the two mapped fault codes; other protocol errors carry
                                // no code.
                                if (pex.Message.Contains("Authorization Failure") || pex.Message.Contains("Authentication Failure"))
                                {
                                    result?.AddError(new DetailedMessage("LX-1000", pex.Message, pex.ToString()));
                                }
                                else
                                {
                                    result?.AddError(new DetailedMessage(null, ex.Message, ex.ToString()));
                                }
                            }
                            else
                            {
                                // Only communication errors of none of the types above reach this
                                // point. When the message names the user id in the transaction id,
                                // the cached id is cleared before the error is added.
                                var cex = ex as System.ServiceModel.CommunicationException;
                                if (cex != null)
                                {
                                    // bypaß: sender unbekannt
                                    if (cex.Message.Contains("Benutzerkennung in der TransactionId"))
                                        ClearUserId(result.RequestingUser);

                                    result?.AddError(new DetailedMessage(null, cex.Message, cex.ToString()));
                                }
                                else
                                {
                                    var aex = ex as AggregateException;
                                    if (aex != null)
                                    {
                                        // Only the first inner exception of an AggregateException
                                        // is reported.
                                        result?.AddError(new DetailedMessage(null, aex.InnerException.Message, aex.InnerException.ToString()));
                                    }
                                    else
                                    {
                                        result?.AddError(new DetailedMessage(null, ex.Message, ex.ToString()));
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Cancellation adds only an information message with the CancelledByUser text,
                    // not an error.
                    result?.AddInformation(new DetailedMessage(null, RENROTRORes.CancelledByUser));
                }
            }
            catch (Exception exr)
            {
                result?.AddError(new DetailedMessage(null, "Error-Handling failed", exr.ToString()));
            }
        }

        /// <summary>
        /// Best-effort delete: a missing file or any error while deleting is ignored.
        /// </summary>
        private static void DeleteFile(string fileName)
        {
            try
            {
                if (File.Exists(fileName)) File.Delete(fileName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps only letters and digits, so "Map-View 2" becomes "MapView2"; char.IsLetter also
        /// keeps non-ASCII letters.
        /// </summary>
        private static string NormalizeUseWareType(string type)
        {
            string sType = string.Empty;

            foreach (char c in type)
            {
                if (char.IsDigit(c) || char.IsLetter(c))
                    sType += c.ToString();
            }

            return sType;
        }

        /// <summary>
        /// Sends one UVST_ETG request with one entry per item in usewareList and records each
        /// outcome on the item's Billed flag. Returns false and fills messages when an entry is
        /// rejected with a fault, when the response names an unknown id, or when the call throws. A
        /// response without EntgelteInfo returns true with no messages.
        /// </summary>
        public static bool AccountExtraUseware(uvstPortClient client, Guid userId, List<ExtraUsewareInfo> usewareList, out List<DetailedMessage> messages, DateTime? requestDate = null)
        {
            bool ok = true;
            messages = new List<DetailedMessage>();
            UvstAnfrageDaten anfrageDaten = null;

            try
            {
                anfrageDaten = new UvstAnfrageDaten
                {
                    Login = LoginFactoryV2.CreateLogin(null, userId),
                    AbfrageZeitpunkt = requestDate ?? DateTime.Now,
                    UvstInfo = new UvstInfo()
                };

                RENROTROSystemMethodsV2.SetSoftwareInfo(anfrageDaten.UvstInfo);

                anfrageDaten.AnfrageArt = new Garnodex.Services.External.RENROTRO.V2.AnfrageArt
                {
                    Methode = "UVST_ETG"
                };

                var entgelte = new List<EntgelteEntgelt>();

                foreach (ExtraUsewareInfo usware in usewareList)
                {
                    // Each item gets a new id before sending, so calling this again on the same
                    // list never reuses old ids. The id is "eid:" plus the normalized application,
                    // padded with random hex digits to 25 characters after "eid:"; for example
                    // "MapView2" (8 characters) gets 17 hex digits. A normalized name longer than
                    // 25 characters makes Substring throw, and the catch below then fails the
                    // whole batch.
                    string uwareTypeNormalized = NormalizeUseWareType(usware.Application);
                    var rand = Guid.NewGuid().ToString("N").Substring(0, 25 - uwareTypeNormalized.Length);
                    usware.Id = string.Format("eid:{0}{1}", uwareTypeNormalized, rand);
                    usware.Billed = false;
                    entgelte.Add(new EntgelteEntgelt
                    {
                        Betrag = usware.Cost,
                        EntgeltId = usware.Id,
                        EntgeltProdukt = "MDX",
                        EntgeltAbfrageArt = usware.Application,
                        Parameter = usware.Parameters,
                        EntgeltArt = EntgeltArt.USEWARE
                    });
                }

                anfrageDaten.AnfrageArt.Item = new Entgelte
                {
                    Entgelt = entgelte.ToArray()
                };

                UvstAntwortDaten ergebnis = client.accountEntgelt(anfrageDaten);
                // The test-server flag for userId decides below whether billed entries are
                // reported as costs.
                bool testserver = LxApp.Instance.Settings.GetValue<bool>(userId, RENROTROModule.RenrotroTestserverSettingId);

                var info = ergebnis?.ErgebnisArt?.Item as EntgelteInfo;

                if (info != null)
                {
                    foreach (var ei in info.EntgeltInfo)
                    {
                        // Response entries are matched to items by the generated id; items missing
                        // from the response keep Billed false and produce no message.
                        var eui = usewareList.FirstOrDefault(a => a.Id == ei.EntgeltId);
                        if (eui != null)
                        {
                            eui.Billed = ei.Verrechnet;
                            // An unbilled entry without a fault adds no message and leaves ok
                            // unchanged.
                            if (!eui.Billed && ei.UvstFault != null)
                            {
                                messages.Add(new DetailedMessage(ei.UvstFault.faultCode, ei.UvstFault.faultMessage, ei.UvstFault.faultDetail));
                                LxApp.Instance.Telemetry.Send("USEWARE", "FAIL", userId, p =>
                                {
                                    p["Eid"] = ei.EntgeltId;
                                    p["Code"] = ei.UvstFault.faultCode;
                                    p["Message"] = ei.UvstFault.faultMessage;
                                    p["Detail"] = ei.UvstFault.faultDetail;
                                });
                                ok = false;
                            }
                            if (!testserver && eui.Billed)
                            {
                                var e = entgelte.FirstOrDefault(a => a.EntgeltId == eui.Id);
                                // A billed entry is reported with its amount as useware cost and
                                // 20 percent of it as VAT, so Betrag 5.00 reports 1.00 VAT; the
                                // product label is Application_Request.
                                LxApp.Instance.Telemetry.SendCostInfo(anfrageDaten.Login.Username, e.EntgeltId, eui.Application + "_" + eui.Request, 0, 0, 0, e.Betrag * (decimal)0.2, e.Betrag);
                            }
                        }
                        else
                        {
                            messages.Add(new DetailedMessage(null, string.Format(RENROTRORes.EntgeltIdNotFound, ei.EntgeltId), null));
                            LxApp.Instance.Telemetry.Send("USEWARE", "FAIL", userId, p =>
                            {
                                p["Eid"] = ei.EntgeltId;
                                p["Message"] = string.Format(RENROTRORes.EntgeltIdNotFound, ei.EntgeltId);
                            });
                            ok = false;
                        }
                    }
                    // The SUCCESS event lists every id in the response and is sent only when no
                    // entry failed.
                    if (ok)
                    {
                        LxApp.Instance.Telemetry.Send("USEWARE", "SUCCESS", userId, p =>
                        {
                            p["Eid"] = info.EntgeltInfo.Select(a => a.EntgeltId).ToArray();
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from building the login or from the service call, fails
                // the batch. The telemetry lists the ids generated so far, or null when the
                // request item was not yet set.
                messages.Add(new DetailedMessage(null, ex.Message, ex.ToString()));
                LxApp.Instance.Telemetry.Send("USEWARE", "FAIL", userId, p =>
                {
                    p["Eid"] = (anfrageDaten?.AnfrageArt?.Item as Entgelte)?.Entgelt?.Select(a => a.EntgeltId).ToArray();
                    p["Message"] = ex.Message;
                    p["Stacktrace"] = ex.StackTrace;
                });
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Saves one backlog entry per item, each committed separately and stamped with the current
        /// time; the generated Id and the Billed flag are not stored in the entry.
        /// </summary>
        public static void QueueUseware(Guid userId, List<ExtraUsewareInfo> usewareList)
        {
            foreach (var eui in usewareList)
            {
                var backlogEntry = new UsewareBacklogEntry
                {
                    Cost = eui.Cost,
                    Date = DateTime.Now,
                    Parameters = eui.Parameters,
                    UserId = userId,
                    Application = eui.Application,
                    Request = eui.Request
                };

                LxApp.Instance.ObjectAccess.CommitBaseObject(backlogEntry, KindOfCommit.Save);
            }
        }

        /// <summary>
        /// Wraps the other overload for callers that use ExcerptRequestResult: every message
        /// becomes an error, and any message makes it return false. Otherwise it returns true,
        /// queuing the list into the backlog first when the inner call reported false.
        /// </summary>
        public static bool AccountExtraUseware(uvstPortClient client, Guid userId, List<ExtraUsewareInfo> usewareList, ExcerptRequestResult result)
        {
            var res = AccountExtraUseware(client, userId, usewareList, out List<DetailedMessage> messages);
            foreach (var message in messages)
            {
                result.AddError(message);
            }


            if (messages.Count > 0)
                return false;

            if (res == false && messages.Count == 0)
                QueueUseware(userId, usewareList);

            return true;
        }

        internal class Application
        {
            internal string Name { get; set; }
            internal string Version { get; set; }
            internal string OS { get; set; }
            internal DateTime? LastUse { get; set; }
        }
    }
}
