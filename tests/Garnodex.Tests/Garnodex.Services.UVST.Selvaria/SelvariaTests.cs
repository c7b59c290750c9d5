/*
 * Checks the Selvaria credentials and login. SetCredentials writes the user name and password into
 * the settings scope that already holds a user name, and reports that scope. LoginAction posts the
 * stored user name, with the API key as a header, to a local REST server. A 200 token reply
 * becomes a successful login; a 401 error reply becomes a refusal carrying the server's message.
 */
using System;
using System.Collections.Generic;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.Selvaria;
using Garnodex.Services.UVSt.Selvaria.SystemMethods;
using Garnodex.Tests.ERVBox;
using Garnodex.Tests.Excerpts;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Garnodex.Tests.Selvaria
{
    public class SelvariaTests
    {
        [Fact]
        public void CredentialsGoWhereTheUserNameIsAlreadyKept()
        {
            var user = Guid.NewGuid();
            var host = ExcerptsTestHost.Install(user);
            // A settings stub replaces the host's settings, so only what SetCredentials asks and
            // writes is seen.
            var settings = new ExcerptsTestHost(typeof(ISettings));
            var written = new List<(Guid, SettingsScopes, object)>();
            // HasValue is true only for the Application scope, so only that scope looks as if it
            // already holds the user name.
            settings.Values["HasValue"] = (Func<object[], object>)(a => (SettingsScopes)a[2] == SettingsScopes.Application);
            // Each SetValue call is recorded as setting id, scope and value, in call order.
            settings.Values["SetValue"] = (Func<object[], object>)(a => { written.Add(((Guid)a[1], (SettingsScopes)a[2], a[3])); return null; });
            host.Values["Settings"] = settings.Get<ISettings>();

            SelvariaSystemMethods.SetCredentials(user, "kanzlei", "geheim", out var scope);

            Assert.Equal(SettingsScopes.Application, scope);
            // Exactly two writes, user name first, both in the Application scope.
            Assert.Equal(new[] { (SelvariaModule.SelvariaUserNameSettingId, SettingsScopes.Application, (object)"kanzlei"),
                (SelvariaModule.SelvariaPasswordSettingId, SettingsScopes.Application, (object)"geheim") }, written);
        }

        [Fact]
        public void TheProvidersLoginUsesTheStoredCredentialsAndReportsARefusal()
        {
            var user = Guid.NewGuid();
            ExcerptsTestHost.Install(user);
            // Here the host's own settings are used, and the returned scope is reused for the port
            // address.
            SelvariaSystemMethods.SetCredentials(user, "kanzlei", "geheim", out var scope);
            int status = 200;
            // status decides the answer: 200 gives a token valid for 300 seconds, and anything
            // else gives a 401 with error code and message.
            using (var server = new LocalServer(r => status == 200 ? (200, "application/json", "{\"accessToken\":\"TOK-1\",\"expiresIn\":300}")
                : (401, "application/json", "{\"errorCode\":\"AUTH-1\",\"errorMsg\":\"Anmeldung fehlgeschlagen\"}")))
            {
                // The port address goes under the credentials' scope; the API key is set without a
                // scope.
                LxApp.Instance.Settings.SetValue(user, SelvariaModule.UVStPortAddressId, scope, server.Url);
                LxApp.Instance.Settings.SetValue(user, SelvariaModule.SelvariaRestApiKeySettingId, "KEY-1");
                var ok = new ExcerptServiceLoginParams { UserId = user, Scope = scope };
                var refused = new ExcerptServiceLoginParams { UserId = user, Scope = scope };

                // the login the provider registers (SelvariaFirmenbuchXMLModule); an unset schema version counts as V1
                SelvariaModule.LoginAction(ok);
                // Switched before the second login, so the server answers 401.
                status = 401;
                SelvariaModule.LoginAction(refused);

                Assert.Equal((true, "Login Ok"), (ok.LoginOk, ok.Message));
                Assert.Equal((false, "Anmeldung fehlgeschlagen"), (refused.LoginOk, refused.Message));
                // The first request's JSON body carries the user name, and its X-API-KEY header
                // carries the key.
                Assert.Equal(("kanzlei", "KEY-1"), ((string)JObject.Parse(server.Requests[0].Body)["username"], server.Requests[0].Headers["X-API-KEY"]));
            }
        }
    }
}
