/*
 * Static helpers for the Selvaria excerpt service. They read and store credentials in the settings
 * store, resolve server addresses for the production or test system, log in through the REST
 * client, and copy cost data onto excerpts and into telemetry. Most lookups go through
 * LxApp.Instance.Settings with a user id and a setting id from SelvariaModule, and the test-server
 * flag chooses between paired ids. TryLogin runs the login action that the provider registry holds
 * for the Selvaria provider id. A set of license hashes is kept as static state that every caller
 * shares.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.Selvaria.Rest;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Garnodex.Base;

namespace Garnodex.Services.UVSt.Selvaria.SystemMethods
{
    /// <summary>
    /// Class with system methods for Selvaria excerpt service
    /// </summary>
    public static class SelvariaSystemMethods
    {
        /// <summary>
        /// Holds keys built by GetSpecialLicenseHash; it is filled only through AddSpecialLicense
        /// and read by IsSpecialLicense.
        /// </summary>
        private static HashSet<string> _SpecialLicenses = new HashSet<string>();
        #region Internal Methoden


        /// <summary>
        /// Calculates the special license hash
        /// </summary>
        /// <param name="username"></param>
        /// <param name="program"></param>
        /// <param name="module"></param>
        /// <returns></returns>
        private static string GetSpecialLicenseHash(string username, int program, int module)
        {
            // username must not be null, because ToUpperInvariant is called on it directly.
            // Upper-casing makes the key case-insensitive, and truncation keeps at most seven
            // characters, so "abcdefghij" becomes "ABCDEFG".
            username = username.ToUpperInvariant();
            if (username.Length > 7)
                username = username.Substring(0, 7);

            // The program and module numbers are appended as eight lowercase hex digits each. For
            // example, "abcdefghij" with program 3 and module 17 yields "ABCDEFG0000000300000011".
            return string.Format("{0:7}{1:x8}{2:x8}", username, program, module);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the selvaria rest port address
        /// </summary>
        /// <param name="testSystem"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static string GetCommonPortUrl(bool testSystem, Guid userId)
        {
            // Reads the value without a scope argument. The test flag only picks which address
            // setting id is used.
            return LxApp.Instance.Settings.GetValue<string>(userId, testSystem ? SelvariaModule.UVStTestPortAddressId : SelvariaModule.UVStPortAddressId);
        }

        /// <summary>
        /// Gets the selvaria rest load data port address
        /// </summary>
        /// <param name="testSystem"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static string GetLoadDataPortUrl(bool testSystem, Guid userId)
        {
            // Same pattern as GetCommonPortUrl, but for the load-data address pair.
            return LxApp.Instance.Settings.GetValue<string>(userId, testSystem ? SelvariaModule.UVStTestLoadDataAddressId : SelvariaModule.UVStLoadDataAddressId);
        }

        /// <summary>
        /// Adds an special license hash
        /// </summary>
        /// <param name="username"></param>
        /// <param name="program"></param>
        /// <param name="module"></param>
        private static void AddSpecialLicense(string username, int program, int module)
        {
            // The set holds each key once, so adding the same user, program and module twice has
            // no further effect.
            string Hash = GetSpecialLicenseHash(username, program, module);
            if (!_SpecialLicenses.Contains(Hash))
                _SpecialLicenses.Add(Hash);
        }

        /// <summary>
        /// Ckecks if a license is a special one
        /// </summary>
        /// <param name="username"></param>
        /// <param name="program"></param>
        /// <param name="module"></param>
        /// <returns></returns>
        private static bool IsSpecialLicense(string username, int program, int module)
        {
            // An entry stored with module 0 acts as a program-wide match. Checking both keys means
            // a license recorded for module 0 of a program also counts as special for every module
            // of that program.
            string SpecialHash = GetSpecialLicenseHash(username, program, module);
            string GeneralHash = GetSpecialLicenseHash(username, program, 0);

            return _SpecialLicenses.Contains(SpecialHash) || _SpecialLicenses.Contains(GeneralHash);
        }

        /// <summary>
        /// Stores the login data for user
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="usedscope"></param>
        public static void SetCredentials(Guid userId, string username, string password, out SettingsScopes usedscope)
        {
            // The scope defaults to User. It becomes Application only when no username is stored
            // at user level but one is stored at application level, so existing credentials are
            // overwritten where they already live.
            usedscope = SettingsScopes.User;
            if (LxApp.Instance.Settings.HasValue(userId, SelvariaModule.SelvariaUserNameSettingId, SettingsScopes.User))
                usedscope = SettingsScopes.User;
            else if (LxApp.Instance.Settings.HasValue(userId, SelvariaModule.SelvariaUserNameSettingId, SettingsScopes.Application))
                usedscope = SettingsScopes.Application;

            // Username and password are always written to the same scope, so a later read with
            // that scope finds both.
            LxApp.Instance.Settings.SetValue(userId, SelvariaModule.SelvariaUserNameSettingId, usedscope, username);
            LxApp.Instance.Settings.SetValue(userId, SelvariaModule.SelvariaPasswordSettingId, usedscope, password);
        }

        /// <summary>
        /// Tries to login to Selvaria with user creditials
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="scope"></param>
        /// <param name="message"></param>
        /// <param name="providerName"></param>
        /// <returns></returns>
        public static bool TryLogin(Guid userId, SettingsScopes scope, out string message, out string providerName)
        {
            // Runs the provider's login action synchronously with the given scope and user, then
            // copies its result into the out parameters.
            var Info = ExcerptServiceRegistry.Instance.GetProviderInfo(SelvariaModule.SelvariaServiceProviderId);
            if (Info?.LoginAction != null)
            {
                ExcerptServiceLoginParams LoginParams = new ExcerptServiceLoginParams();
                LoginParams.Scope = scope;
                LoginParams.UserId = userId;
                Info.LoginAction.Invoke(LoginParams);

                message = LoginParams.Message;
                providerName = Info.Name;
                return LoginParams.LoginOk;
            }
            // Without a provider or login action, the method returns fixed placeholder texts and
            // false.
            message = "No Provider found";
            providerName = "None";
            return false;
        }

        /// <summary>
        /// Gets credentials for Selvaria
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="passWordHash"></param>
        public static void GetCredentials(out string userName, out string passWordHash)
            => GetCredentials(null, null, out userName, out passWordHash);
        /// <summary>
        /// Determines if all needed credentials are  present
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public static bool IsConfigured(Guid? userid)
        {
            // With a null scope, GetCredentials searches both user and application scope. A null
            // userid falls back to the current user.
            GetCredentials(null, userid, out string UserName, out string PasswordHash);
            // Both values must be non-empty; a username alone does not count as configured.
            return !string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(PasswordHash);
        }

        /// <summary>
        /// Gets the login credentials
        /// </summary>
        /// <param name="scope"></param>
        /// <param name="userId"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        public static void GetCredentials(SettingsScopes? scope, Guid? userId, out string userName, out string password)
        {
            password = null;
            // With no scope given, the user and application scope flags are combined, so the
            // lookup can find a value stored in either scope.
            if (scope == null)
                scope = SettingsScopes.User | SettingsScopes.Application;

            // Requires a current user when userId is null, because its Id is read without a null
            // check.
            if (userId == null)
                userId = LxApp.Instance.UsersAndRights.CurrentUser.Id;

            // Stored Credentials
            userName = LxApp.Instance.Settings.GetValue<string>(userId.Value, SelvariaModule.SelvariaUserNameSettingId, scope.Value);
            // The out parameter returns the stored password setting value as read, unchanged.
            password = LxApp.Instance.Settings.GetValue<string>(userId.Value, SelvariaModule.SelvariaPasswordSettingId, scope.Value);
        }


        /// <summary>
        /// Action for calling login from command line
        /// </summary>
        public static Action<ExcerptServiceLoginParams> LoginAction
        {
            get
            {
                // The delegate is built once and cached in _LoginAction, so every caller receives
                // the same instance.
                if (_LoginAction == null)
                {
                    _LoginAction = new Action<ExcerptServiceLoginParams>(r =>
                    {
                        bool WasOk = false;
                        string MessageText = null;
                        // A missing user id is filled in on the passed parameters themselves, so
                        // the caller sees which user was used.
                        if (r.UserId == null)
                            r.UserId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
                        try
                        {
                            // The test-server flag, the credentials and the port address are read
                            // in the requested scope, but the API key lookup below passes no
                            // scope.
                            bool UseTestserver = LxApp.Instance.Settings.GetValue<bool>(r.UserId.Value, SelvariaModule.SelvariaTestserverSettingId, r.Scope);
                            GetCredentials(r.Scope, r.UserId, out string UserName, out string PasswordHash);
                            var Port = LxApp.Instance.Settings.GetValue<string>(r.UserId.Value, UseTestserver ? SelvariaModule.UVStTestPortAddressId : SelvariaModule.UVStPortAddressId, r.Scope);
                            string ApiKey = LxApp.Instance.Settings.GetValue<string>(r.UserId.Value, UseTestserver ? SelvariaModule.SelvariaRestTestApiKeySettingId : SelvariaModule.SelvariaRestApiKeySettingId);


                            // The client is given the shared HttpClient rather than a new one for
                            // each login.
                            var Client = new SelvariaClient(Port, UserName, PasswordHash, ApiKey, Base.Web.GetSharedHttpClient());
                            // Login is asynchronous, but this action must finish before returning.
                            // Running it on the thread pool and blocking on the result keeps the
                            // await from resuming on the caller's synchronization context.
                            Task.Run(async () => await Client.Login().ConfigureAwait(false)).GetAwaiter().GetResult();
                            // Reached only if Login completed without throwing, which is the only
                            // success signal used here.
                            WasOk = true;
                            MessageText = "Login Ok";
                        }
                        catch (Exception Ex)
                        {
                            // Any failure, including a missing setting or a rejected login,
                            // becomes the exception message with LoginOk left false.
                            MessageText = Ex.Message;
                        }

                        // Results are written back into the parameter object, because an Action
                        // has no return value; callers read LoginOk and Message after Invoke.
                        r.LoginOk = WasOk;
                        r.Message = MessageText;
                    });
                }
                return _LoginAction;
            }
        }

        /// <summary>
        /// Sends the exxcerpt costs to azure
        /// </summary>
        /// <param name="requestingUser"></param>
        /// <param name="username"></param>
        /// <param name="produkt"></param>
        /// <param name="ergebnis"></param>
        public static void SendCostToAzure(Guid requestingUser, string username, string produkt, Ergebnis ergebnis)
        {
            // Cost data is sent only when the requesting user is not set to the test server, so
            // test-system excerpts produce no telemetry.
            bool UseTestserver = LxApp.Instance.Settings.GetValue<bool>(requestingUser, SelvariaModule.SelvariaTestserverSettingId);
            // The values are passed in the order Entgelt, Gebuehr, Aufschlag, Ust, UsewareKosten,
            // which matches Fee, Charge, Surcharge, VAT, UsewareCosts in the excerpt overload.
            if (!UseTestserver)
                LxApp.Instance.Telemetry.SendCostInfo(username, ergebnis.TransactionId, produkt, ergebnis.Kosten.Entgelt, ergebnis.Kosten.Gebuehr, ergebnis.Kosten.Aufschlag, ergebnis.Kosten.Ust, ergebnis.Kosten.UsewareKosten);
        }

        /// <summary>
        /// Sends the exxcerpt costs to azure
        /// </summary>
        /// <param name="excerpt"></param>
        /// <param name="username"></param>
        /// <param name="produkt"></param>
        public static void SendCostToAzure(Excerpt excerpt, string username, string produkt)
        {            
            // RequestingUser is cast to Guid, so it must hold a value or the cast throws before
            // anything is sent.
            bool UseTestserver = LxApp.Instance.Settings.GetValue<bool>((Guid)excerpt.RequestingUser, SelvariaModule.SelvariaTestserverSettingId);
            if (!UseTestserver)
                LxApp.Instance.Telemetry.SendCostInfo(username, excerpt.TransactionId, produkt, excerpt.Fee, excerpt.Charge, excerpt.Surcharge, excerpt.VAT, excerpt.UsewareCosts);
        }

        /// <summary>
        /// Returns the kostenstelle
        /// </summary>
        /// <param name="excerpt"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static string GetKostenstelle(Excerpt excerpt, Guid userId)
        {
            // Uses the shared customer reference lookup for the excerpt and user as the
            // cost-centre value.
            return Excerpts.SharedMethods.ExcerptRequester.GetCustomerReference(excerpt, userId);
        }
        /// <summary>
        /// Resets excerpt costs fields
        /// </summary>
        /// <param name="excerpt"></param>
        /// <param name="kosten"></param>
        public static void RestKosten(Excerpt excerpt, Kosten kosten)
        {
            // All seven cost fields are cleared first, so a null kosten leaves the excerpt at zero
            // instead of keeping stale amounts.
            excerpt.Charge = 0;
            excerpt.Surcharge = 0;
            excerpt.Fee = 0;
            excerpt.UsewareCosts = 0;
            excerpt.VAT = 0;
            excerpt.TotalCostsExcludingVAT = 0;
            excerpt.TotalCostsIncludingVAT = 0;
            if (kosten != null)
            {
                // Gebuehr maps to Charge, Aufschlag to Surcharge and Entgelt to Fee. For example,
                // a kosten with Entgelt 12.50 sets Fee to 12.50.
                excerpt.Charge = kosten.Gebuehr;
                excerpt.Surcharge = kosten.Aufschlag;
                excerpt.Fee = kosten.Entgelt;
                excerpt.UsewareCosts = kosten.UsewareKosten;
                excerpt.VAT = kosten.Ust;
                excerpt.TotalCostsExcludingVAT = kosten.GesamtKostenExklUst;
                excerpt.TotalCostsIncludingVAT = kosten.GesamtKostenInklUst;
            }
        }

        /// <summary>
        /// Gets the uvst info
        /// </summary>
        /// <returns></returns>
        public static UvstInfo GetRestUvstInfo()
        {
            UvstInfo Info = new UvstInfo();
            Info.SoftwareName = LxApp.Instance.SoftwareName;
            Info.SoftwareVersion = LxApp.Instance.SoftwareVersion;
            // Combines the OS name, the OS bitness and the process bitness in parentheses. A
            // 32-bit process on a 64-bit system gives a name followed by "x64(x86)".
            Info.Betriebssystem = $"{OSHelper.GetOSFriendlyName()} {(Environment.Is64BitOperatingSystem ? "x64" : "x86")}({(Environment.Is64BitProcess ? "x64" : "x86")})";
            Info.GeraeteName = Environment.MachineName;
            return Info;
        }
        #endregion
        #region Private fields
        /// <summary>
        /// Backing field for LoginAction; it is null until the property is first read.
        /// </summary>
        private static Action<ExcerptServiceLoginParams> _LoginAction;
        #endregion

    }
}
