/*
 * Helpers for a SOAP port client and an HTTP load-data endpoint, used on behalf of excerpts.
 * LoginAction builds a client from settings and calls GetOrRequestUserSysId with forceLogin set.
 * That method sends a "UVST_USERID" request, caches the user id, system id, server choice and user
 * name in static fields, and sets the _Login flag that HasUsedApplication checks before its
 * lookup. The other methods do several jobs: copy cost data into an Excerpt, create or revalidate
 * transaction ids that embed the system id, download documents into temporary files and attach
 * them through LxFileOperator, and bill useware through accountEntgelt. HandleException turns
 * exceptions into messages on an ExcerptRequestResult.
 */
using Garnodex.Base;
using Garnodex.Communication;
using Garnodex.Excerpts;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Helpers.ValueConverters;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.RENROTRO.Resources;
using Garnodex.Services.Debugging;
using Garnodex.Services.External.RENROTRO.V1;
using Garnodex.Services.External.RENROTRO.Responses.uvst.V1;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using static Garnodex.Excerpts.Services.ExcerptServiceLoginParams;

namespace Garnodex.Services.UVSt.RENROTRO.SystemMethods
{
    /// <summary>
    /// Methods for the uvstClient for the RENROTRO
    /// 
    /// This is version 1 of this library
    /// </summary>
    public static class RENROTROSystemMethodsV1
    {
        #region privates
        /// <summary>
        /// Verwendete Applications
        /// </summary>
        static List<Application> _Applications;
        /// <summary>
        /// Lazily created on first read, so callers never see a null list.
        /// </summary>
        static List<Application> Applications
        {
            get
            {
                if ( _Applications == null )
                {
                    _Applications = new List<Application>();
                }
                return _Applications;
            }
        }
        /// <summary>
        /// Gesetzt bei Login
        /// </summary>
        static bool _Login = false;
        /// <summary>
        /// Klasse für verwendete Applications
        /// </summary>
        internal class Application
        {
            /// <summary>
            /// HasUsedApplication compares this with ordinal equality against the upper-invariant
            /// form of the requested name, so only entries stored in upper case can match.
            /// </summary>
            internal string Name { get; set; }
            internal string Version { get; set; }
            internal string OS { get; set; }
            /// <summary>
            /// An entry with a null LastUse never satisfies the time-filtered query in
            /// HasUsedApplication.
            /// </summary>
            internal DateTime? LastUse { get; set; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Application im UVS-Ast schon abgefragt?
        /// </summary>
        /// <param name="name"></param>
        /// <param name="lastUse"></param>
        /// <returns></returns>
        public static bool HasUsedApplication(string name, DateTime? lastUse)
        {
            // The flag is only set by GetOrRequestUserSysId. Until then, LoginAction runs once
            // with a fresh parameter object. Its LoginOk result is not inspected here, so the
            // lookup below runs either way.
            if ( !_Login )
            {
                var r = new ExcerptServiceLoginParams();
                LoginAction(r);
            }
            // A null name throws a NullReferenceException here.
            var upperName = name.ToUpperInvariant();
            if ( lastUse.HasValue )
            {
                // The comparison is strictly later. An entry last used at the same moment as
                // lastUse does not count.
                return Applications.Any(a => a.Name == upperName && a.LastUse != null && a.LastUse.Value > lastUse);
            }
            else
            {
                // Without a time limit, any entry with the matching name counts, whatever its
                // LastUse.
                return Applications.Any(a => a.Name == upperName);
            }
        }
        /// <summary>
        /// Backing field for LoginAction. The delegate is built on first read and the same instance
        /// is returned afterwards.
        /// </summary>
        static Action<ExcerptServiceLoginParams> _LoginAction = null;
        /// <summary>
        /// Login Action als Parameter für LxServices.ExcerptService
        /// </summary>
        public static Action<ExcerptServiceLoginParams> LoginAction
        {
            get
            {
                if ( _LoginAction == null )
                {
                    // The delegate returns nothing. It reports its outcome by writing LoginOk and
                    // Message back onto the parameter object it receives.
                    _LoginAction = r =>
                    {
                        var loginOk = false;
                        string message = null;
                        // The current user is the default, because every settings read below
                        // dereferences r.UserId.Value.
                        if ( !r.UserId.HasValue )
                        {
                            r.UserId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
                        }
                        try
                        {
                            // The test-server flag is read per user and per r.Scope, and it
                            // selects which of two port address settings is used.
                            var testServer = LxApp.Instance.Settings.GetValue<bool>(r.UserId.Value, RENROTROModule.RenrotroTestserverSettingId, r.Scope);
                            var binding = RENROTROBindingFactory.Create(false);
                            string addr;
                            if ( testServer )
                            {
                                addr = LxApp.Instance.Settings.GetValue<string>(r.UserId.Value, RENROTROModule.UVStTestPortAddressId, r.Scope);
                            }
                            else
                            {
                                addr = LxApp.Instance.Settings.GetValue<string>(r.UserId.Value, RENROTROModule.UVStPortAddressId, r.Scope);
                            }
                            // A new client is created on every invocation of the delegate.
                            var client = new External.RENROTRO.V1.uvstPortClient(binding, new EndpointAddress(addr));
                            // The message inspector is attached only while tracing is active.
                            if ( MessageViewerInspector.TraceActive() )
                            {
                                var messageViewerInspector = new MessageViewerInspector();
                                client.Endpoint.Behaviors.Add(messageViewerInspector);
                            }
                            // The server certificate is validated by chain trust, and revocation
                            // is not checked.
                            client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
                            client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;
                            ExcerptRequestResult result = new ExcerptRequestResult();
                            // forceLogin is true, so the cached system id is bypassed and a
                            // request is always sent. Service faults end up as errors in result
                            // instead of being thrown.
                            GetOrRequestUserSysId(client, testServer, result, forceLogin: true, scope: r.Scope, overrideUserId: r.UserId);
                            if ( result.HasErrors )
                            {
                                loginOk = false;
                                // Several error messages are joined with CRLF into one text.
                                message = string.Join("\r\n", result.GetErrors().Select(e => e.Message));
                            }
                            else
                            {
                                loginOk = true;
                            }
                        }
                        catch ( Exception ex )
                        {
                            // Any exception, for example from building the endpoint address or
                            // reading settings, leaves loginOk false and keeps only the exception
                            // message.
                            message = ex.Message;
                        }
                        // Written after the try/catch, so both the success and the failure path
                        // set these fields.
                        r.LoginOk = loginOk;
                        r.Message = message;
                    };
                }
                return _LoginAction;
            }
        }
        /// <summary>
        /// Cache of the last successful system-id lookup. GetOrRequestUserSysId compares against
        /// these to skip the request. They are only updated after a response was parsed.
        /// </summary>
        static Guid _LastUserId = Guid.Empty;
        static string _LastUserName = null;
        static string _LastSystemId = null;
        static bool _LastTestServer = false;
        /// <summary>
        /// Benutzername des letzten Logins
        /// </summary>
        public static string LastUserName { get { return _LastUserName; } }
        /// <summary>
        /// Ermitteln der Teilnehmer-ID (SystemID) des eingeloggten Benutzers für dessen Benutzer-ID
        /// </summary>
        /// <param name="client"></param>
        /// <param name="testServer"></param>
        /// <param name="result">Ergebnis der Anfrage</param>
        /// <param name="forceLogin"><c>true</c>: auch dann Login ausführen, wenn die Request-Daten nicht verändert wurden</param>
        /// <param name="scope"></param>
        /// <returns>Teilnehmer-ID oder <c>null</c> wenn ein Fehler aufgetreten ist. Siehe <see cref="ExcerptRequestResult.GetErrors"/></returns>
        public static string GetOrRequestUserSysId(External.RENROTRO.V1.uvstPortClient client, bool testServer, ExcerptRequestResult result, bool forceLogin, SettingsScopes? scope, Guid? overrideUserId)
        {
            // A null scope defaults to the combined System and User scope.
            if ( scope == null )
            {
                scope = SettingsScopes.System | SettingsScopes.User;
            }
            if ( !overrideUserId.HasValue )
            {
                overrideUserId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
            }
            string rValue = null;
            // The login is built before the cache test because its Username is part of that test.
            var login = LoginFactoryV1.CreateLogin(scope, overrideUserId);
            // A request is sent when login is forced, the user differs, no system id is cached,
            // the server choice changed, or the user name differs ignoring case. Example: same
            // user, same server, cached id "S1", cached name "abc", new name "ABC": no request is
            // sent and "S1" is returned.
            if ( forceLogin || overrideUserId.Value != _LastUserId || string.IsNullOrEmpty(_LastSystemId) || ( _LastTestServer != testServer ) || !string.Equals(login.Username, _LastUserName, StringComparison.InvariantCultureIgnoreCase) )
            {
                try
                {
                    // AbfrageZeitpunkt uses local time. The request method literal selects the
                    // user-id query.
                    var ant = new UvstAnfrageDaten()
                    {
                        Login = login,
                        UvstInfo = new UvstInfo(),
                        AbfrageZeitpunkt = DateTime.Now,
                        AnfrageArt = new AnfrageArt() { Methode = "UVST_USERID" },
                    };
                    SetSoftwareInfo(ant.UvstInfo);
                    // If the result item is not a TeilnehmerInfo, the as-cast yields null and
                    // reading TeilnehmerId throws. The general catch below then records that as an
                    // error.
                    rValue = ( client.getTeilnehmerInfo(ant).ErgebnisArt.Item as TeilnehmerInfo ).TeilnehmerId;
                    // The cache fields are only assigned after a successful response, so a failed
                    // call keeps the previous cached values.
                    _LastUserId = overrideUserId.Value;
                    _LastSystemId = rValue;
                    _LastTestServer = testServer;
                    _LastUserName = login.Username;
                }
                catch ( FaultException<UvstFault> ex )
                {
                    // The service's structured fault is copied into code, message and detail.
                    result.AddError(new DetailedMessage(ex.Detail.faultCode, ex.Detail.faultMessage, ex.Detail.faultDetail));
                }
                catch ( TaskCanceledException )
                {
                    // Cancellation is recorded as information, not as an error.
                    var message = RENROTRORes.CancelledByUser;
                    result.AddInformation(new DetailedMessage(null, message, null));
                }
                catch ( Exception ex )
                {
                    result.AddError(new DetailedMessage(null, ex.Message, ex.ToString()));
                }
            }
            else
            {
                // Cache hit: no request is sent and the stored system id is returned.
                rValue = _LastSystemId;
            }
            // Set even when the request failed, so HasUsedApplication will not invoke LoginAction
            // again after any attempt.
            _Login = true;
            // Null when an exception was caught. The reason is then in result.
            return rValue;
        }
        /// <summary>
        /// Neue oder vorhandene Transaction-ID holen
        /// </summary>
        /// <param name="excerpt">Auszug</param>
        /// <param name="userSysId"></param>
        /// <param name="appToken">Application-Token (7stellige Hex-Zahl)</param>
        /// <param name="recreate"><c>true</c>: Transaction-ID neu erzeugen</param>
        /// <returns>Transaction-ID</returns>
        public static string GetOrCreateTransactionId(Excerpt excerpt, string userSysId, string appToken, bool recreate = false)
        {
            // Returns a transaction id whose third dotted part is userSysId, and stores it on the
            // excerpt if one is given.
            string tid = null;
            // An existing id is only considered when an excerpt is given and recreate is false.
            if ( excerpt != null && !recreate )
            {
                tid = excerpt.TransactionId;
                if ( !string.IsNullOrEmpty(tid) )
                {
                    var m = Regex.Match(tid, "tid://([^.]+)\\.([^.]+)\\.([^.]+)\\.([^@]+)");
                    // A string that does not match leaves group 3 unsuccessful. Such an id is
                    // discarded, and so is one issued for a different system id. Either way a new
                    // id is generated.
                    if ( m.Groups.Count < 3 || !( m.Groups[3].Success ) || m.Groups[3].Value != userSysId )
                    {
                        tid = null;
                    }
                }
            }
            if ( string.IsNullOrEmpty(tid) )
            {
                var n = DateTime.Now; ;
                // The id is built from the local date as yyyyMMdd, a new GUID as 32 hex digits
                // without dashes ("N"), the system id and the application token.
                tid = string.Format("tid://{0:yyyyMMdd}.{1:N}.{2}.{3}@renrotro.at", n, Guid.NewGuid(), userSysId, appToken);
            }
            // The id is written back even when the existing one was kept.
            if ( excerpt is not null)
            {
                // The assignment goes through InvokeOnDispatcher instead of setting the property
                // directly.
                InvokeOnDispatcher.Invoke(() => excerpt.TransactionId = tid);
            }
            return tid;
        }
        /// <summary>
        /// Berechnete Kosten im Auszug setzen
        /// </summary>
        /// <param name="excerpt"></param>
        /// <param name="kosten"></param>
        public static void SetCosts(Excerpt excerpt, External.RENROTRO.V1.Kosten kosten)
        {
            // All cost fields are reset to zero first, so values the response leaves out read as 0
            // instead of keeping old amounts. A null kosten leaves everything at zero.
            excerpt.Charge = 0;
            excerpt.Surcharge = 0;
            excerpt.Fee = 0;
            excerpt.UsewareCosts = 0;
            excerpt.VAT = 0;
            excerpt.TotalCostsExcludingVAT = 0;
            excerpt.TotalCostsIncludingVAT = 0;
            if ( kosten != null )
            {
                // Each amount is copied only when its XmlSerializer "Specified" companion flag
                // says the element was present.
                if ( kosten.GebuehrSpecified )
                {
                    excerpt.Charge = kosten.Gebuehr;
                }
                if ( kosten.AufschlagSpecified )
                {
                    excerpt.Surcharge = kosten.Aufschlag;
                }
                if ( kosten.EntgeltSpecified )
                {
                    excerpt.Fee = kosten.Entgelt;
                }
                if ( kosten.UsewareKostenSpecified )
                {
                    excerpt.UsewareCosts = kosten.UsewareKosten;
                }
                if ( kosten.UstSpecified )
                {
                    excerpt.VAT = kosten.Ust;
                }
                if ( kosten.GesamtKostenExklUstSpecified )
                {
                    excerpt.TotalCostsExcludingVAT = kosten.GesamtKostenExklUst;
                }
                if ( kosten.GesamtKostenInklUstSpecified )
                {
                    excerpt.TotalCostsIncludingVAT = kosten.GesamtKostenInklUst;
                }
            }
        }
        /// <summary>
        /// Berechnete Kosten im Auszug setzen
        /// </summary>
        /// <param name="excerpt"></param>
        /// <param name="taInfo"></param>
        public static void SetCosts(Excerpt excerpt, Garnodex.Services.External.RENROTRO.Responses.uvst.V1.TransactionInformationContainer.TransactionInformationTyp taInfo)
        {
            // Same reset-to-zero as the other overload. A null taInfo leaves all costs at zero.
            excerpt.Charge = 0;
            excerpt.Surcharge = 0;
            excerpt.Fee = 0;
            excerpt.UsewareCosts = 0;
            excerpt.VAT = 0;
            excerpt.TotalCostsExcludingVAT = 0;
            excerpt.TotalCostsIncludingVAT = 0;
            if ( taInfo is not null )
            {
                excerpt.Charge = taInfo.Gebuehr;
                excerpt.Surcharge = taInfo.Aufschlag;
                excerpt.Fee = taInfo.Entgelt;
                excerpt.UsewareCosts = taInfo.Useware;
                excerpt.VAT = taInfo.Ust;
                // Totals are computed here, not read from the response. Useware is left out of
                // both. Example: Gebuehr 10, Entgelt 2, Aufschlag 1 and Ust 2.6 give 13 excluding
                // VAT.
                excerpt.TotalCostsExcludingVAT = taInfo.Gebuehr + taInfo.Entgelt + taInfo.Aufschlag;
                // The same example including VAT gives 13 + 2.6 = 15.6.
                excerpt.TotalCostsIncludingVAT = taInfo.Gebuehr + taInfo.Entgelt + taInfo.Aufschlag + taInfo.Ust;
            }
        }
        /// <summary>
        /// Software-Info setzen
        /// </summary>
        /// <param name="info"></param>
        public static void SetSoftwareInfo(UvstInfo info)
        {
            info.SoftwareName = LxApp.Instance.SoftwareName;
            info.SoftwareVersion = LxApp.Instance.SoftwareVersion;
            // The manufacturer id is read without a user id, unlike the per-user settings in
            // LoginAction.
            info.SoftwareHerstellerId = LxApp.Instance.Settings.GetValue<string>(RENROTROModule.RenrotroSoftwareHerstellerSettingId);
            // The OS bitness comes first and the process bitness goes in parentheses. A 32-bit
            // process on a 64-bit OS gives "<name> x64(x86)".
            info.Betriebssystem = string.Format("{0} {1}({2})", OSHelper.GetOSFriendlyName(), ( Environment.Is64BitOperatingSystem ? "x64" : "x86" ), ( Environment.Is64BitProcess ? "x64" : "x86" ));
            info.GeraeteName = Environment.MachineName;
        }
        /// <summary>
        /// UsewareInfo am UvstInfo setzen
        /// </summary>
        /// <param name="info"></param>
        /// <param name="usewareId"></param>
        /// <param name="userId"></param>
        /// <param name="cost">Useware des Produkts (wenn <c>null</c>, wird die Lizenz abgefragt)</param>
        public static void SetUsewareInfo(UvstInfo info, Guid usewareId, Guid userId, decimal? cost)
        {
            // Nothing is set when usewareId is empty or the product is already licensed for the
            // user. Only unlicensed use carries useware cost.
            if ( usewareId != Guid.Empty && !LxApp.Instance.Licensing.IsLicenseProductLicensed(usewareId, userId) )
            {
                if ( cost is null )
                {
                    // A null cost falls back to the useware amount defined for the product.
                    cost = LxApp.Instance.Licensing.GetUsewareForProduct(usewareId);
                }
                // If no amount can be found, info is left unchanged.
                if ( !( cost is null ) )
                {
                    var prod = LxApp.Instance.Licensing.GetLicenseProductDefinition(usewareId);
                    info.UsewareKosten = ( decimal )cost;
                    // The Specified flag must be set, or the serializer omits UsewareKosten.
                    info.UsewareKostenSpecified = true;
                    info.UsewareProdukt = prod.ServerProduct;
                }
            }
        }
        /// <summary>
        /// Useware von Aktion über Speichertyp abfragen
        /// </summary>
        /// <param name="type"></param>
        /// <param name="cost"></param>
        /// <returns></returns>
        public static bool GetUsewareCostByType(Type type, out decimal cost)
        {
            // The cost comes from the license product definition registered for the type's id.
            var ti = LxApp.Instance.GetTypeInfo(type);
            if ( ti is not null )
            {
                var prod = LxApp.Instance.Licensing.GetLicenseProductDefinition(ti.Id);
                if ( prod is not null )
                {
                    cost = prod.Useware;
                    return true;
                }
            }
            // When either lookup returns null, the method returns false and cost is 0.
            cost = default;
            return false;
        }
        /// <summary>
        /// Prüft ,ob die übergebene Transaktions-ID im System vorhanden ist
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool TransactionIdExists(string id)
        {
            // Excerpts in the Deleted state are ignored, so an id used only by deleted excerpts
            // counts as free.
            if ( LxApp.Instance.ObjectAccess.GetIdList<Excerpt>(null, u => u.TransactionId == id && u.ObjectState != ObjectStates.Deleted).Count() > 0 )
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Dokument zum Auszug hinzufügen
        /// </summary>
        /// <param name="excerpt"></param>
        /// <param name="docname"></param>
        /// <param name="document"></param>
        /// <returns>temporäre Datei, worin der Inhalt aus dem Response geschrieben wurde</returns>
        public static string AddLxFile(Excerpt excerpt, Garnodex.Services.External.RENROTRO.Responses.uvst.V1.TransactionData.UVSTDocumentType document, string docname = null)
        {
            // A blank or null name falls back to "Dokument", which is used both as the display
            // name and as the base of the file name.
            if ( string.IsNullOrWhiteSpace(docname) )
            {
                docname = "Dokument";
            }
            var ext = MimeTypesAndExtensions.GetExtensionFromMimeType(document.MimeType);
            // The temporary file gets the extension derived from the document's MIME type.
            var tempFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ext);
            // FileMode.Create overwrites any existing file at that path.
            using ( var stream = new FileStream(tempFile, FileMode.Create, FileAccess.ReadWrite) )
            {
                document.DocumentData.writeToStream(stream);
                stream.Flush();
            }
            // The file is attached as "<docname>.<ext>", for example "Dokument.pdf".
            LxFileOperator.AddFile(excerpt, docname, $"{docname}.{ext}", document.MimeType, null, tempFile);
            // The temporary file is not deleted here. Its path is returned to the caller.
            return tempFile;
        }
        /// <summary>
        /// Wandelt ein Dictionary in eine NameValueCollection
        /// </summary>
        /// <param name="dict"></param>
        /// <returns></returns>
        public static NameValueCollection DictionaryToNameValueCollection(Dictionary<string, string> dict)
        {
            var rValue = new NameValueCollection();
            // A null dict throws. NameValueCollection compares keys case-insensitively by default,
            // so {"a":"1","A":"2"} becomes one key whose value reads "1,2".
            foreach ( var kvp in dict )
            {
                rValue.Add(kvp.Key, kvp.Value);
            }
            return rValue;
        }
        /// <summary>
        /// Neuen oder bereits vorhandenen Wert für Kostenstelle holen
        /// </summary>
        /// <param name="excerpt">Auszug</param>
        /// <param name="userId">ObjektId des Benutzers</param>
        /// <returns>Vorhandener Wert für Kostenstelle</returns>
        public static string GetKostenstelle(Excerpt excerpt, Guid userId)
            => ExcerptRequester.GetCustomerReference(excerpt, userId);
        /// <summary>
        /// LoadData-Schnittstelle ansteuern.
        /// </summary>
        /// <param name="auszug"></param>
        /// <param name="parameters"></param>
        /// <param name="produkt"></param>
        /// <param name="result"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static bool LoadDataRequest(Excerpt auszug, NameValueCollection parameters, string produkt, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            string url;
            // Server choice and addresses are read from global settings, not per user as in
            // LoginAction. The URL is only used by the non-"GT_DKM" branch.
            url = LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId) ?
                LxApp.Instance.Settings.GetValue<string>(RENROTROModule.UVStTestLoadDataAddressId) :
                LxApp.Instance.Settings.GetValue<string>(RENROTROModule.UVStLoadDataAddressId);
            // A shared HttpClient is used, so it is not disposed here.
            var client = Web.GetSharedHttpClient();
            // For this product literal, the document is fetched from the URL passed in
            // parameters["file"] and is expected to be a zip archive.
            if ( produkt == "GT_DKM" )
            {
                var fileName = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);
                try
                {
                    var paramDataUrl = parameters["file"];
                    // The zip is opened right after this call, so the download must be complete in
                    // the file by then.
                    MultithreadingHelper.Synchronize(async () =>
                    {
                        using ( var s = await client.GetStreamAsync(paramDataUrl) )
                        {
                            using ( var fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite) )
                            {
                                await s.CopyToAsync(fs);
                                await fs.FlushAsync();
                            }
                        }
                    });
                    using ( var zip = System.IO.Compression.ZipFile.Open(fileName, ZipArchiveMode.Read) )
                    {
                        // Each entry in the archive is attached to the excerpt as its own file.
                        foreach ( var entry in zip.Entries )
                        {
                            using ( var stream = entry.OpenMemoryStream() )
                            {
                                var ext = Path.GetExtension(entry.Name);
                                var name = Path.GetFileNameWithoutExtension(entry.Name);
                                // The extension check is case-sensitive. Entries whose name
                                // contains "Blattschnittfrei" are renamed: ".pdf" gives
                                // "Bestelldokumentation" and ".png" gives "DKM_RasterGrafik". All
                                // other names are kept.
                                if ( ext == ".pdf" && name.Contains("Blattschnittfrei") )
                                {
                                    name = "Bestelldokumentation";
                                }
                                else if ( ext == ".png" && name.Contains("Blattschnittfrei") )
                                {
                                    name = "DKM_RasterGrafik";
                                }
                                // The original entry name stays the file name, and the MIME type
                                // is looked up from the extension.
                                LxFileOperator.AddFile(auszug, name, entry.Name, MimeTypesAndExtensions.GetMimeTypeFromExtension(ext, false), null, stream);
                            }
                        }
                    }
                }
                catch ( Exception ex )
                {
                    // Any download, zip or attach failure is recorded through HandleException and
                    // reported as false.
                    HandleException(ex, result);
                    return false;
                }
                // Reached after all entries were attached. Cleanup failures are swallowed by
                // DeleteFile.
                DeleteFile(fileName);
            }
            else
            {
                // Credentials and the product are added to the caller's collection. If a key
                // already exists, NameValueCollection.Add appends, and the value later reads
                // comma-joined.
                LoginFactoryV1.GetCredentials(out string username, out string password);
                parameters.Add("user", username);
                parameters.Add("password", password);
                parameters.Add("typ", produkt);
                try
                {
                    long? contentLength = null;
                    string contentType = null;
                    // CreateGetUrl escapes every key and value into the query string.
                    var paramDataUrl = CreateGetUrl(url, parameters);
                    var fileName = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);
                    MultithreadingHelper.Synchronize(async () =>
                    {
                        var request = new HttpRequestMessage(HttpMethod.Get, paramDataUrl);
                        var response = await client.SendAsync(request);
                        // A non-success status throws an HttpRequestException, which the catch
                        // below records.
                        response.EnsureSuccessStatusCode();
                        // Content type and length are captured so the file can be checked against
                        // them after the download.
                        contentType = response?.Content?.Headers?.ContentType?.MediaType;
                        contentLength = response?.Content?.Headers?.ContentLength;
                        using ( var s = await response.Content?.ReadAsStreamAsync() )
                        {
                            using ( var fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite) )
                            {
                                await s.CopyToAsync(fs);
                                await s.FlushAsync();
                            }
                        }
                    });
                    // The check below accepts a length header of 0, or one equal to the file size.
                    // A missing header gives null, and null fails both comparisons. Example:
                    // header 1000, file 1000, type "application/pdf" is attached. No length header
                    // means false is returned.
                    using ( var dataFile = new FileStream(fileName, FileMode.Open, FileAccess.Read) )
                    {
                        // Plausibilisierung auf PDF-Dokument
                        if ( ( contentLength == 0 || ( contentLength > 0 && dataFile.Length == contentLength ) ) && ( string.IsNullOrEmpty(contentType) || contentType.IndexOf("pdf", StringComparison.InvariantCultureIgnoreCase) >= 0 ) )
                        {
                            // The stream is attached under the fixed name "PDF" with a PDF MIME
                            // type, whatever the server sent.
                            LxFileOperator.AddFile(auszug, "PDF", "PDF.pdf", "application/pdf", null, dataFile);
                        }
                        else
                        {
                            // Rejected data returns false without adding any message to result.
                            return false;
                        }
                    }
                }
                catch ( Exception ex )
                {
                    HandleException(ex, result);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// GET-URL mit Parametern aufbauen
        /// </summary>
        /// <param name="baseUrl"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static string CreateGetUrl(string baseUrl, NameValueCollection parameters)
        {
            // Example: base "B" with a=1 and b empty gives "B?a=1&b". An empty collection returns
            // the base unchanged.
            var result = new StringBuilder(baseUrl);
            if ( parameters.Count > 0 )
            {
                result.Append('?');
                var i = 0;
                foreach ( var keyStr in parameters.AllKeys )
                {
                    if ( i > 0 )
                    {
                        result.Append('&');
                    }
                    // For a key with several values, the indexer returns them comma-joined, so the
                    // comma is escaped as %2C below.
                    var valueStr = parameters[keyStr];
                    // A key with a null or empty value is written without '='.
                    if ( string.IsNullOrEmpty(valueStr) )
                    {
                        result.Append(Uri.EscapeDataString(keyStr));
                    }
                    else
                    {
                        // EscapeDataString percent-encodes reserved characters such as '&', '='
                        // and spaces (%20), so values cannot break the query structure.
                        result.AppendFormat("{0}={1}", Uri.EscapeDataString(keyStr), Uri.EscapeDataString(valueStr));
                    }
                    i++;
                }
            }
            return result.ToString();
        }
        /// <summary>
        /// Behandelt übergebene Exception und fügt die Nachricht zum Result hinzu
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="result"></param>
        public static void HandleException(Exception ex, ExcerptRequestResult result)
        {
            try
            {
                // The order of the tests matters: FaultException<UvstFault> derives from
                // CommunicationException, so the fault branch must come before the general
                // communication branch to keep the structured fault data.
                var taskEx = ex as TaskCanceledException;
                var webEx = ex as System.Net.WebException;
                var faultEx = ex as System.ServiceModel.FaultException<UvstFault>;
                var communicationEx = ex as System.ServiceModel.CommunicationException;
                if ( taskEx != null )
                {
                    var message = RENROTRORes.CancelledByUser;
                    // Cancellation is reported as information, not as an error.
                    result?.AddInformation(new DetailedMessage(null, message, null));
                }
                else if ( webEx != null )
                {
                    // For web errors, the response body is first read as an XML UvstFault.
                    using ( var responseStream = webEx.Response.GetResponseStream() )
                    {
                        UvstFault uvstFault = null;
                        try
                        {
                            var xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(UvstFault));
                            uvstFault = xmlSer.Deserialize(responseStream) as UvstFault;
                        }
                        catch { }
                        if ( uvstFault == null )
                        {
                            // Rewinding needs a seekable response stream. A failure here is caught
                            // by the outer handler.
                            responseStream.Position = 0;
                            var sr = new System.IO.StreamReader(responseStream);
                            var t = sr.ReadToEnd();
                            result.AddError(new DetailedMessage(null, webEx?.Message, webEx.ToString()));
                        }
                        else
                        {
                            result.AddError(new DetailedMessage(uvstFault.faultCode, uvstFault.faultMessage, uvstFault.faultDetail));
                        }
                    }
                }
                else if ( faultEx != null )
                {
                    // Structured SOAP faults keep their code, message and detail.
                    result.AddError(new DetailedMessage(faultEx.Detail.faultCode, faultEx.Detail.faultMessage, faultEx.Detail.faultDetail));
                }
                else if ( communicationEx != null )
                {
                    result.AddError(new DetailedMessage(null, communicationEx.Message, communicationEx.ToString()));
                }
                else
                {
                    result?.AddError(new DetailedMessage(null, ex.Message, ex.ToString()));
                }
            }
            catch ( Exception ex2 )
            {
                // Any exception raised while handling is turned into one generic error entry.
                result.AddError(new DetailedMessage(null, "Error-Handling failed", ex2.ToString()));
            }
        }
        /// <summary>
        /// Datei löschen
        /// </summary>
        /// <param name="fileName">Dateiname</param>
        private static void DeleteFile(string fileName)
        {
            // A missing file is a no-op, and deletion errors are ignored.
            try
            {
                if ( File.Exists(fileName) )
                {
                    File.Delete(fileName);
                }
            }
            catch { }
        }
        /// <summary>
        /// Verwendete Useware verrechnen
        /// </summary>
        /// <param name="client"></param>
        /// <param name="userId"></param>
        /// <param name="usewareList">Useware-Liste mit eid. Diese erhalten außerdem die Info, ob die Verrechnung erfolgreich war</param>
        /// <param name="messages">Detaillierte Fehlermeldungen</param>
        /// <returns><c>true</c>: erfolgreich (Teilweise wird aber kein Fehler zurückgegeben, also Ergebnisliste auswerten)</returns>
        public static bool AccountExtraUseware(External.RENROTRO.V1.uvstPortClient client, Guid userId, List<ExtraUsewareInfo> usewareList, out List<DetailedMessage> messages)
        {
            // Stays true unless an item reports an unbilled fault, the response names an unknown
            // id, or an exception occurs.
            var rValue = true;
            // messages is always non-null on return, even after an exception.
            messages = new();
            try
            {
                var ant = new UvstAnfrageDaten();
                ant.Login = LoginFactoryV1.CreateLogin(null, userId);
                ant.AbfrageZeitpunkt = DateTime.Now;
                ant.UvstInfo = new UvstInfo();
                SetSoftwareInfo(ant.UvstInfo);
                ant.AnfrageArt = new AnfrageArt();
                ant.AnfrageArt.Methode = "UVST_ETG";
                var entgelte = new Entgelte();
                var usewareData = new List<EntgelteEntgelt>();
                foreach ( var usewareElement in usewareList )
                {
                    // Each item gets a new id, "eid:" plus the first 25 of a GUID's 32 hex digits
                    // (29 characters in all), and Billed is reset. The caller's list is therefore
                    // changed even if the request fails.
                    var guid = Guid.NewGuid().ToString("N").Substring(0, 25);
                    usewareElement.Id = $"eid:{guid}";
                    usewareElement.Billed = false;
                    var usewareObject = new EntgelteEntgelt();
                    usewareObject.Betrag = usewareElement.Cost;
                    usewareObject.EntgeltId = usewareElement.Id;
                    // Every item is sent with the same fixed product literal and the USEWARE
                    // charge type.
                    usewareObject.EntgeltProdukt = "MDX";
                    usewareObject.EntgeltAbfrageArt = usewareElement.Application;
                    usewareObject.Parameter = usewareElement.Parameters;
                    usewareObject.EntgeltArt = EntgeltArt.USEWARE;
                    usewareData.Add(usewareObject);
                }
                entgelte.Entgelt = usewareData.ToArray();
                ant.AnfrageArt.Item = entgelte;
                var response = client.accountEntgelt(ant);
                // Results are only evaluated when the item is an EntgelteInfo. Otherwise true is
                // returned and every Billed flag stays false.
                if ( response.ErgebnisArt is not null && response.ErgebnisArt.Item is not null && response.ErgebnisArt.Item is EntgelteInfo e )
                {
                    foreach ( var info in e.EntgeltInfo )
                    {
                        // Response entries are matched back to the request by the generated id.
                        var useware = usewareList.Where(u => u.Id == info.EntgeltId).FirstOrDefault();
                        if ( useware is not null )
                        {
                            useware.Billed = info.Verrechnet;
                            // An unbilled item without a fault adds no message and leaves the
                            // result true. Callers must check each Billed flag.
                            if ( !useware.Billed && info.UvstFault is not null )
                            {
                                messages.Add(new DetailedMessage(info.UvstFault.faultCode, info.UvstFault.faultMessage, info.UvstFault.faultDetail));
                                rValue = false;
                            }
                        }
                        else
                        {
                            // An id the request did not contain is reported through a resource
                            // format string and makes the result false.
                            messages.Add(new DetailedMessage(null, string.Format(RENROTRORes.EntgeltIdNotFound, info.EntgeltId), null));
                            rValue = false;
                        }

                    }
                }
            }
            catch ( Exception ex )
            {
                // Any exception, including service faults, is added as its plain message and text.
                // It is not passed through HandleException.
                messages.Add(new DetailedMessage(null, ex.Message, ex?.ToString()));
                rValue = false;
            }
            return rValue;
        }
        /// <summary>
        /// Verwendete Useware verrechnen
        /// </summary>
        /// <param name="client"></param>
        /// <param name="userId"></param>
        /// <param name="usewareList">Useware-Liste mit eid. Diese erhalten außerdem die Info, ob die Verrechnung erfolgreich war</param>
        /// <param name="result">Ergebnis</param>
        /// <returns><c>true</c>: erfolgreich (Teilweise wird aber kein Fehler zurückgegeben, also Ergebnisliste auswerten)</returns>
        public static bool AccountExtraUseware(External.RENROTRO.V1.uvstPortClient client, Guid userId, List<ExtraUsewareInfo> usewareList, ExcerptRequestResult result)
        {
            // Builds and sends the same request as the overload above, but records problems in
            // result instead of a message list.
            try
            {
                var ant = new UvstAnfrageDaten();
                ant.Login = LoginFactoryV1.CreateLogin(null, userId);
                ant.AbfrageZeitpunkt = DateTime.Now;
                ant.UvstInfo = new UvstInfo();
                SetSoftwareInfo(ant.UvstInfo);
                ant.AnfrageArt = new AnfrageArt();
                ant.AnfrageArt.Methode = "UVST_ETG";
                var entgelte = new Entgelte();
                var usewareData = new List<EntgelteEntgelt>();
                // Each item's Id is overwritten with a new "eid:" id and Billed is reset before
                // sending.
                foreach ( var usewareElement in usewareList )
                {
                    var guid = Guid.NewGuid().ToString("N").Substring(0, 25);
                    usewareElement.Id = $"eid:{guid}";
                    usewareElement.Billed = false;
                    var usewareObject = new EntgelteEntgelt();
                    usewareObject.Betrag = usewareElement.Cost;
                    usewareObject.EntgeltId = usewareElement.Id;
                    usewareObject.EntgeltProdukt = "MDX";
                    usewareObject.EntgeltAbfrageArt = usewareElement.Application;
                    usewareObject.Parameter = usewareElement.Parameters;
                    usewareObject.EntgeltArt = EntgeltArt.USEWARE;
                    usewareData.Add(usewareObject);
                }
                entgelte.Entgelt = usewareData.ToArray();
                ant.AnfrageArt.Item = entgelte;
                var response = client.accountEntgelt(ant);
                // If the response item is not an EntgelteInfo, nothing is added to result and each
                // Billed flag stays false.
                if ( response.ErgebnisArt is not null && response.ErgebnisArt.Item is not null && response.ErgebnisArt.Item is EntgelteInfo e )
                {
                    foreach ( var info in e.EntgeltInfo )
                    {
                        var useware = usewareList.Where(u => u.Id == info.EntgeltId).FirstOrDefault();
                        if ( useware is not null )
                        {
                            useware.Billed = info.Verrechnet;
                            // An unbilled item with no fault attached adds nothing to result.
                            if ( !useware.Billed && info.UvstFault is not null )
                            {
                                result.AddError(new DetailedMessage(info.UvstFault.faultCode, info.UvstFault.faultMessage, info.UvstFault.faultDetail));
                            }
                        }
                        else
                        {
                            // A response id that matches no requested item is added as an error.
                            result.AddError(new DetailedMessage(null, string.Format(RENROTRORes.EntgeltIdNotFound, info.EntgeltId), null));
                        }

                    }
                }
            }
            catch ( Exception ex )
            {
                // Unlike the other overload, exceptions go through HandleException, so SOAP faults
                // keep their code and detail, and cancellation becomes information.
                HandleException(ex, result);
            }
            // The return value is the negation of result.HasErrors as evaluated after the call.
            return !result.HasErrors;
        }
        #endregion
    }
}
