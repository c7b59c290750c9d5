/*
 * Runs the RENROTRO module against a local HTTPS server that plays the UVSt CommonPort. Install
 * gives one user a test host whose backlog entries live in a dictionary and whose settings hold
 * the server address, credentials and timeouts. Server records each SOAP envelope and answers with
 * an MTOM message built by a reply function. Reply puts the answer in the request body's
 * namespace. One test queues charges, triggers the after-login action and waits for billed entries
 * to leave the dictionary; the other logs in repeatedly and checks that the service id is fetched
 * once until a session-invalid fault drops it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using Garnodex.Base;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.RENROTRO.V2;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.RENROTRO.Entities;
using Garnodex.Services.UVSt.RENROTRO.SystemMethods;
using Garnodex.Tests.Excerpts;
using Garnodex.Tests.ZensatroFirmenbuchXml;
using Xunit;

namespace Garnodex.Tests.Renrotro
{
    public class RenrotroTests
    {
        /// <summary>
        /// Namespace of the fields inside the request and reply parts, such as Entgelt, EntgeltInfo
        /// and ErgebnisArt.
        /// </summary>
        private static readonly XNamespace Uvst = "http://uvst.at/sws/typen";

        /// <summary>
        /// A logged-in user's host whose object access keeps the backlog entries in the returned dictionary and whose CommonPort
        /// setting points at the local server.
        /// </summary>
        private static Dictionary<LxId, UsewareBacklogEntry> Install(Guid userId, string portUrl)
        {
            // Shared by the three object-access delegates below and by the test thread; each
            // delegate locks it before reading or changing it.
            var stored = new Dictionary<LxId, UsewareBacklogEntry>();
            var host = ExcerptsTestHost.Install(userId);
            host.Values["Telemetry"] = new ExcerptsTestHost(typeof(ITelemetry)).Get<ITelemetry>();
            host.Objects.Values["GetBaseObjectList"] = (Func<object[], object>)(a =>
            {
                // The first argument is the module's query expression over backlog entries;
                // compiled and run over the dictionary, it returns the ids of the matching
                // entries, so the module's own filter decides which entries are picked.
                var criteria = ((Expression<Func<UsewareBacklogEntry, bool>>)a[0]).Compile();
                lock (stored) return stored.Values.Where(criteria).Select(e => e.Id).ToList();
            });
            // A missing id throws KeyNotFoundException from the dictionary.
            host.Objects.Values["GetBaseObject"] = (Func<object[], object>)(a => { lock (stored) return stored[(LxId)a[0]]; });
            // Returns whether the entry was there to remove.
            host.Objects.Values["DeleteSimpleObject"] = (Func<object[], object>)(a => { lock (stored) return stored.Remove((LxId)a[0]); });
            var settings = LxApp.Instance.Settings;
            settings.SetValue(userId, RENROTROModule.UVStPortAddressId, portUrl);
            // User name and password go under both scopes, so the module finds them whichever of
            // the two it reads.
            foreach (var scope in new[] { SettingsScopes.DatabaseAndLocalMachine, SettingsScopes.Database })
            {
                settings.SetValue(userId, RENROTROModule.RenrotroUserNameSettingId, scope, "kanzlei");
                settings.SetValue(userId, RENROTROModule.RenrotroPasswordSettingId, scope, "secret");
            }
            // All four channel timeouts are 20 seconds, shorter than the first test's 30-second
            // wait.
            foreach (var timeout in new[] { GarnodexBaseConsts.SendTimeoutId, GarnodexBaseConsts.ReceiveTimeoutId, GarnodexBaseConsts.OpenTimeoutId, GarnodexBaseConsts.CloseTimeoutId })
                settings.SetValue(userId, timeout, TimeSpan.FromSeconds(20));
            return stored;
        }

        /// <summary>
        /// The UVSt CommonPort on the local HTTPS server: each request's SOAP envelope goes to the list, and the envelope
        /// that reply builds from it comes back as an MTOM message.
        /// </summary>
        private static TlsLocalServer Server(List<XDocument> requests, Func<XDocument, string> reply) => new TlsLocalServer(r =>
        {
            // The body is multipart MTOM text, not XML, so the envelope is cut out first; the
            // optional prefix matches both "s:Envelope" and a bare "Envelope", and the greedy
            // match runs to the last closing tag.
            var request = XDocument.Parse(Regex.Match(r.Body, @"<(\w+:)?Envelope[\s\S]*</(\w+:)?Envelope>").Value);
            lock (requests) requests.Add(request);
            // One root part whose Content-ID <root> matches the start parameter, between
            // boundaries named "part".
            return ("multipart/related; type=\"application/xop+xml\"; boundary=\"part\"; start=\"<root>\"; start-info=\"text/xml\"",
                "--part\r\nContent-ID: <root>\r\nContent-Type: application/xop+xml;charset=utf-8;type=\"text/xml\"\r\n\r\n"
                + "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + reply(request) + "</s:Body></s:Envelope>\r\n--part--\r\n");
        });

        /// <summary>The reply part in the namespace of the request part (Mono's WCF leaves the contract's namespace off it, .NET writes it).</summary>
        private static string Reply(XDocument request, string part, object content) =>
            new XElement(request.Descendants().First(e => e.Name.LocalName == "Body").Elements().First().Name.Namespace + part, new XElement(Uvst + "ErgebnisArt", content)).ToString();

        private static UsewareBacklogEntry Entry(Dictionary<LxId, UsewareBacklogEntry> stored, Guid userId, string application, string parameters)
        {
            // Every entry costs 1.5 and is dated now; only the user, application and parameters
            // differ.
            var entry = new UsewareBacklogEntry { UserId = userId, Application = application, Request = "Auszug", Parameters = parameters, Cost = 1.5m, Date = DateTime.Now };
            // Keyed by the entity's own Id, so the fake object access can find and delete it.
            stored[entry.Id] = entry;
            return entry;
        }

        [Fact]
        public void After_login_the_queued_use_charges_are_sent_again_and_only_the_billed_ones_leave_the_backlog()
        {
            var userId = Guid.NewGuid();
            var requests = new List<XDocument>();
            // the service bills every charge but the one whose parameters say "refused"
            using (var server = Server(requests, request => Reply(request, "AccountEntgeltResponse", new XElement(Uvst + "EntgelteInfo",
                request.Descendants(Uvst + "Entgelt").Select(e => (string)e.Element(Uvst + "Parameter") == "refused"
                    ? new XElement(Uvst + "EntgeltInfo", e.Element(Uvst + "EntgeltId"), new XElement(Uvst + "Verrechnet", false),
                        new XElement(Uvst + "UvstFault", new XElement(Uvst + "faultCode", "E17"), new XElement(Uvst + "faultMessage", "refused")))
                    : new XElement(Uvst + "EntgeltInfo", e.Element(Uvst + "EntgeltId"), new XElement(Uvst + "Verrechnet", true)))))))
            {
                // Four entries: three belong to this user, and one belongs to a different user.
                var stored = Install(userId, server.Url);
                Entry(stored, userId, "FB-Auszug", "FN 1a");
                var refused = Entry(stored, userId, "FB-Auszug", "refused");
                Entry(stored, userId, "GB", "EZ 7");
                var otherUsers = Entry(stored, Guid.NewGuid(), "GB", "EZ 8");

                new RENROTROModule().AfterLoginAction();

                var clock = Stopwatch.StartNew();
                // Polls until two entries remain or 30 seconds pass; the two expected to remain
                // are the refused one and the other user's.
                while (stored.Count > 2 && clock.Elapsed < TimeSpan.FromSeconds(30))
                    Thread.Sleep(50);
                // A further pause, so that a wrongly removed third entry would show in the
                // assertion below.
                Thread.Sleep(300);
                lock (stored)
                    Assert.Equal(new[] { refused.Id, otherUsers.Id }.OrderBy(i => (Guid)i), stored.Keys.OrderBy(i => (Guid)i));

                // one request charged the user's three entries as useware, under the stored password's MD5
                var sent = Assert.Single(requests);
                // The order of the Entgelt elements is not asserted, so both lists are sorted.
                Assert.Equal(new[] { "FN 1a", "refused", "EZ 7" }.OrderBy(p => p), sent.Descendants(Uvst + "Entgelt").Select(e => (string)e.Element(Uvst + "Parameter")).OrderBy(p => p));
                Assert.All(sent.Descendants(Uvst + "EntgeltArt"), a => Assert.Equal("USEWARE", a.Value));
                Assert.Equal("5eb65d433a752f20d1da4eb86c784c8a", (string)sent.Descendants(Uvst + "Password").Single());
            }
        }

        [Fact]
        public void A_login_keeps_the_users_service_id_under_the_credentials_until_the_service_finds_the_session_invalid()
        {
            var userId = Guid.NewGuid();
            var requests = new List<XDocument>();
            // TeilnehmerId is "SYS-" plus the request's Username, so "kanzlei" yields
            // "SYS-kanzlei" and the kept id shows which credentials produced it.
            using (var server = Server(requests, request => Reply(request, "TeilnehmerInfoResponse",
                new XElement(Uvst + "TeilnehmerInfo", new XElement(Uvst + "TeilnehmerId", "SYS-" + request.Descendants(Uvst + "Username").Single().Value)))))
            {
                Install(userId, server.Url);
                // Each call builds fresh parameters in the Database scope and runs the static
                // login.
                Func<ExcerptServiceLoginParams> login = () =>
                {
                    var p = new ExcerptServiceLoginParams { UserId = userId, Scope = SettingsScopes.Database };
                    RENROTROModule.LoginAction(p);
                    return p;
                };

                Assert.True(login().LoginOk);
                Assert.True(login().LoginOk);
                // the id asked for once is kept under the credentials' hash
                Assert.Single(requests);
                // Returns the kept id without a request; a request here would make the count at
                // the end three, not two.
                Assert.Equal("SYS-kanzlei", RENROTROSystemMethodsV2.GetOrRequestUserSysId(null, false, null, false, SettingsScopes.Database, userId));

                // "session invalid" drops the kept id, so the next login asks the service again
                var result = new ExcerptRequestResult { RequestingUser = userId };
                // A fault with code UVST-5017 puts an error with that code on the result and drops
                // the kept id.
                RENROTROSystemMethodsV2.HandleException(new System.ServiceModel.FaultException<UvstFault>(new UvstFault { faultCode = "UVST-5017", faultMessage = "session invalid" }), result);
                Assert.Equal("UVST-5017", Assert.Single(result.GetErrors()).Code);
                Assert.True(login().LoginOk);
                // Two requests: one from the first login and one from the login after the drop.
                Assert.Equal(2, requests.Count);
            }
        }
    }
}
