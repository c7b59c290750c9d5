/*
 * Exported as an IExcerptRequester, this class runs one check request against two SOAP endpoints.
 * The uvst port resolves the user system id and books extra charges, and the check port is used by
 * the chosen requester. Request blocks on RequestTaskAsync, which builds both WCF clients on the
 * calling thread and runs the work on a pool task: license use, user system id, requester choice,
 * locking on the dispatcher, the requester call, an optional extra charge and the final state.
 * Failures inside that work are not rethrown; HandleException turns each one into a coded message
 * on the ExcerptRequestResult.
 */
using Constants = Garnodex.Excerpts.CRIF.Constants;
using System;
using System.ComponentModel.Composition;
using System.Linq;
using Garnodex.Infrastructure;
using Garnodex.Excerpts.Services;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using Garnodex.Services.External.RENROTRO.V2;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.Entities;
using System.Collections.Generic;
using Garnodex.Services.External.CRIF.CRIF36;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.RENROTRO.Resources;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Resources;
using Garnodex.Helpers;
using System.Threading;
using Garnodex.Services.Azure;
using Garnodex.Infrastructure.FieldTypes;
using System.Threading.Tasks;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Helpers;
using Garnodex.Services.UVSt.RENROTRO.SystemMethods;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF;
using Garnodex.Excerpts.CRIF.Interfaces;
using Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters;
using Garnodex.Services.Debugging;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif
{
    [Export(ZensatroCrifModule.CrifServiceRENROTROId, typeof(IExcerptRequester))]
    public class ZensatroCrifService : IExcerptRequester
    {
        #region Public Methods

        /// <summary>
        /// Returns true if the service is configured, false otherwise
        /// </summary>
        public bool IsConfigured()
        {
            return LoginFactoryV2.IsConfigured(null);
        }
        public bool IsConfigured(System.Guid userId)
        {
            return LoginFactoryV2.IsConfigured(userId);
        }
        public int? AutoConfigPriority => 1;

        /// <summary>
        /// Lets the service handle the excerpt
        /// </summary>
        /// <param name="lxObject">The LxObject</param>
        /// <param name="userId">Current User</param>
        /// <param name="process"></param>
        /// <returns></returns>
        public ExcerptRequestResult Request(LxObject lxObject, System.Guid userId, IProcess process)
        {
            // Blocks the calling thread until the task ends. Errors raised inside the task's try
            // block come back as messages on the returned result rather than as an exception from
            // Wait.
            Task<ExcerptRequestResult> task = RequestTaskAsync(lxObject, userId, process);
            task.Wait();
            return task.Result;
        }


        public Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, System.Guid userId, IProcess process)
        {
            // A default CancellationToken can never be cancelled, so this overload always runs the
            // request to completion.
            return RequestTaskAsync(lxObject, userId, process, new CancellationToken());
        }

        /// <summary>
        /// Lets the service handle the excerpt
        /// </summary>
        /// <param name="lxObject"></param>
        /// <param name="userId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, System.Guid userId, IProcess process, CancellationToken cancellationToken)
        {
            // Read once, this flag selects the uvst port URL and the check port address and is
            // also handed to the requester, so every call of one request targets the same system.
            var testSystem = LxApp.Instance.Settings.GetValue<bool>(RENROTROModule.RenrotroTestserverSettingId);

            var uvstBinding = RENROTROBindingFactory.Create(false);
            var uvstClient = new uvstPortClient(uvstBinding, new EndpointAddress(RENROTROSystemMethodsV2.GetCommonPortUrl(testSystem, userId)));
            
            var crifBinding = CrifBindingFactory.Create();            
            // The check port address comes from settings: the test address id when the test flag
            // is set, otherwise the live one.
            var fallbackUriId = testSystem ? ZensatroCrifModule.CrifTestPortAddressId : ZensatroCrifModule.CrifPortAddressId;
            string crifPortUri = LxApp.Instance.Settings.GetValue<string>(fallbackUriId);
            var crifClient = new OrderCheckServicePortClient(crifBinding, new EndpointAddress(crifPortUri));

            // With tracing on, one inspector instance is attached to both clients so their
            // messages show in the same viewer. Certificate revocation checking is also turned off
            // for both clients.
            if (MessageViewerInspector.TraceActive())
            {
                var messageViewer = new MessageViewerInspector();
                uvstClient.Endpoint.Behaviors.Add(messageViewer);
                uvstClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;

                crifClient.Endpoint.Behaviors.Add(messageViewer);
                crifClient.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;
            }

            // Because the token is passed to Task.Run, an already cancelled token stops the
            // delegate from running at all. The task then ends Canceled, and Wait in Request
            // throws.
            return Task.Run(() =>
            {
                var excerpt = lxObject as Excerpt;
                // The requester id and the configured user name are stamped on the excerpt before
                // any remote call is made.
                excerpt.UsedRequesterId = Guid.Parse(ZensatroCrifModule.CrifServiceRENROTROId);
                excerpt.RequestCredentials = LxApp.Instance.Settings.GetValue<string>(RENROTROModule.RenrotroUserNameSettingId);
                var result = new ExcerptRequestResult(lxObject, userId);
                try
                {
                    var typeInfo = LxApp.Instance.GetTypeInfo(excerpt.GetType());
                    // License use is attempted before the system id is known. licenseused later
                    // decides whether an extra charge is made, and the excerpt id is passed in "N"
                    // form, 32 hex digits without hyphens.
                    bool licenseused = LxApp.Instance.Licensing.TryUseLicenseProduct(typeInfo.Id, userId, excerpt.Parameters, excerpt.Id.ToString("N"));
                    var renrotroSysId = RENROTROSystemMethodsV2.GetOrRequestUserSysId(uvstClient, testSystem, result, false, null, userId);
                    // A null system id means no account could be resolved, so the request stops
                    // here with an error and no requester runs.
                    if (renrotroSysId == null)
                    {
                        result.AddError(new DetailedMessage(null, ZensatroCrifRes.MissingRenrotroAccountOrLicense));
                        return result;
                    }
                    // The token is checked only once in this method; after this point it is simply
                    // handed on to the requester.
                    cancellationToken.ThrowIfCancellationRequested();
                    var crifRequester = Requester.Create(lxObject);
                    if (crifRequester == null)
                    {
                        // Thrown rather than returned so that the outer catch records NoRequester
                        // through HandleException like any other failure.
                        throw new Exception(ZensatroCrifRes.NoRequester);
                    }
                    bool invokeException = false;
                    // Name update, lock, transaction id and commit run together on the dispatcher.
                    // An exception there is recorded inside the delegate and signalled through
                    // invokeException, which makes the code below skip the requester.
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        try
                        {
                            excerpt.UpdateObjectName();
                            // A failed lock aborts before any transaction id is created or
                            // committed.
                            if (!LxApp.Instance.ObjectAccess.LockObject(excerpt))
                            {
                                throw new Exception(RENROTRORes.LockingFailed);
                            }
                            RENROTROSystemMethods.GetOrCreateTransactionId(excerpt, renrotroSysId, "CRIF", false);
                            LxApp.Instance.ObjectAccess.Commit(excerpt);
                        }
                        catch (Exception ex)
                        {
                            HandleException(ex, result);
                            invokeException = true;
                        }
                    });
                    if (!invokeException)
                    {
                        // The clients and the test flag are set on the requester before its
                        // Request call, which receives the same flag and the shared result.
                        crifRequester.UVStPortClient = uvstClient;
                        crifRequester.CrifPortClient = crifClient;
                        crifRequester.TestServer = testSystem;
                        crifRequester.Request(lxObject, testSystem, result, cancellationToken);
                        // Charging is only considered when the requester left no errors, no
                        // license was used and UsewareCosts is at most 0.1. For example, with no
                        // license, UsewareCosts 0 goes on to pricing, while 0.5 skips it.
                        if (!result.HasErrors)
                        {
                            //Gebühr nur dann zusätzlich berechnen, wenn keine StandardCredits verwendet werden konnten
                            if (!licenseused && excerpt.UsewareCosts <= 0.1m)
                            {
                                // Company searches of credit and immo checks are priced under
                                // separate business type ids; every other excerpt is priced under
                                // its own type info id.
                                System.Guid extrausewareid = typeInfo.Id;
                                if (excerpt is CrifCreditCheck && (excerpt as CrifCreditCheck).SearchType == CrifType.Company)
                                {
                                    extrausewareid = Constants.CrifCreditCheckBusinessTypeInfoId;
                                }
                                else if (excerpt is CrifImmoCheck && (excerpt as CrifImmoCheck).SearchType == CrifType.Company)
                                {
                                    extrausewareid = Constants.CrifImmoCheckBusinessTypeInfoId;
                                }
                                //hole Kosten über vorhandenen Suchtypen heraus und verrechne extra
                                decimal cost = LxApp.Instance.Licensing.GetUsewareForProduct(extrausewareid);
                                // A price of 0.1 or less is treated as nothing to charge, so no
                                // accounting call is made.
                                if (cost > 0.1m)
                                {
                                    var unitList = new List<ExtraUsewareInfo>
                                        {
                                            new ExtraUsewareInfo(excerpt.RegisterCode, excerpt.ExcerptCode, excerpt.Parameters, cost)
                                        };
                                    // AccountExtraUseware reports failure on the result, and the
                                    // cost fields below are only updated when it left no errors.
                                    RENROTROSystemMethods.AccountExtraUseware(uvstClient, userId, unitList, result);
                                    if (!result.HasErrors)
                                    {
                                        InvokeOnDispatcher.Invoke(() =>
                                        {
                                            excerpt.UsewareCosts = cost;
                                            // The totals are rebuilt with the new cost, and VAT is
                                            // a fixed 20 percent of the net sum. For example,
                                            // Charge 10, Fee 2, Surcharge 0 and cost 5 give 17
                                            // net, 3.4 VAT and 20.4 gross.
                                            excerpt.TotalCostsExcludingVAT = excerpt.Charge + excerpt.Fee + excerpt.Surcharge + cost;
                                            excerpt.VAT = excerpt.TotalCostsExcludingVAT * 0.2m;
                                            excerpt.TotalCostsIncludingVAT = excerpt.TotalCostsExcludingVAT + excerpt.VAT;
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the steps above, including NoRequester and cancellation,
                    // ends up here and becomes a message on result instead of faulting the task.
                    HandleException(ex, result);
                }
                // A CRIF check answers at once: without errors the request (Requesting, set by
                // ExcerptRequester before the requester runs) ends FinishedOK. Because this runs
                // after the catch, a failed request keeps its state.
                if (!result.HasErrors && excerpt.State == StateType.Requesting)
                {
                    InvokeOnDispatcher.Invoke(() => excerpt.State = StateType.FinishedOK);
                }
                return result;
            }, cancellationToken);
        }

        /// <summary>
        /// Maps an exception to one message on result by checking its type in order, and only the
        /// first matching branch applies. An AggregateException is first unwrapped one level to its
        /// InnerException. Exceptions thrown while building the message are caught at the end and
        /// reported with code CRIF_5000.
        /// </summary>
        public static void HandleException(Exception ex, ExcerptRequestResult result)
        {
            try
            {
                if (ex is AggregateException)
                {
                    ex = (ex as AggregateException).InnerException;
                }
                if (ex is MultipleHitException)
                {
                    if(result != null)
                    {
                        result.AddError(new DetailedMessage("LX-5234", ZensatroCrifRes.MultipleHitsMessage, ZensatroCrifRes.MultipleHitsDetails));
                    }
                }
                else if(ex is System.Threading.Tasks.TaskCanceledException)
                {
                    // A TaskCanceledException is recorded as an information entry, not as an
                    // error.
                    string message = RENROTRORes.CancelledByUser;
                    if(result != null)
                    {
                        result.AddInformation(new DetailedMessage(null, message));
                    }
                }
                else if (ex is System.Net.WebException)
                {
                    //im Error ist eine Message mit drin
                    var wept = ex as System.Net.WebException;
                    // With a response body, the code first tries to read it as a UvstFault, but
                    // only when CurrentVersion reports V2. For any other version the serializer
                    // stays null, so Deserialize throws, the empty catch swallows it and
                    // deserializedUvst stays null.
                    if (wept.Response != null)
                    {
                        object deserializedUvst = null;
                        //Stream for reset of it:
                        using (var seekableResponseStream = wept.Response.GetResponseStream())
                        {
                            try
                            {
                                XmlSerializer serializer = null;
                                if (CurrentVersion.Get(DateTime.Now) == RENROTROVersion.V2)
                                {
                                    serializer = new XmlSerializer(typeof(UvstFault));
                                }
                                deserializedUvst = serializer.Deserialize(seekableResponseStream);
                            }
                            catch (Exception)
                            {
                                //do nothing
                            }
                            try
                            {
                                // When nothing was deserialized, the stream is rewound and read,
                                // and the error added carries the web exception's message and
                                // text. If rewinding throws, the catch below adds that same error
                                // unless the result already has one.
                                if (deserializedUvst == null)
                                {
                                    //Reset Position and try to get Content from XML
                                    seekableResponseStream.Position = 0;
                                    using (var sr = new System.IO.StreamReader(seekableResponseStream))
                                    {
                                        var err = sr.ReadToEnd();
                                        if (result != null)
                                        {
                                            result.AddError(new DetailedMessage(null, wept.Message, wept.ToString()));
                                        }
                                    }
                                }
                                else
                                {
                                    if (CurrentVersion.Get(DateTime.Now) == RENROTROVersion.V2)
                                    {
                                        if (result != null)
                                        {
                                            result.AddError(new DetailedMessage((deserializedUvst as UvstFault).faultCode, (deserializedUvst as UvstFault).faultMessage, (deserializedUvst as UvstFault).faultDetail));
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                if (result != null && !result.HasErrors)
                                {
                                    result.AddError(new DetailedMessage(null, wept.Message, wept.ToString()));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without a response body, the error is given the code CRIF_500.
                        result.AddError(new DetailedMessage("CRIF_500", wept.Message, wept.ToString()));
                    }
                }
                else if (ex is System.ServiceModel.FaultException<Garnodex.Services.External.RENROTRO.V2.UvstFault>)
                {
                    var uvstfault = ex as System.ServiceModel.FaultException<Garnodex.Services.External.RENROTRO.V2.UvstFault>;
                    string messagecode;
                    string messagecontent;
                    // UVST-5007 and UVST-5071 are reported as LX-1000 with the fault's message.
                    // UVST-5017 also clears the stored user id of the requesting user and appends
                    // a revalidation hint. Any other code passes through unchanged.
                    switch (uvstfault.Detail.faultCode)
                    {
                        case "UVST-5007":
                        case "UVST-5071":
                            messagecode = "LX-1000";
                            messagecontent = uvstfault.Detail.faultMessage;
                            break;
                        case "UVST-5017":
                            RENROTROSystemMethodsV2.ClearUserId(result.RequestingUser);
                            messagecode = uvstfault.Detail.faultCode;
                            System.Text.StringBuilder sb = new System.Text.StringBuilder();
                            sb.AppendLine(uvstfault.Detail.faultMessage);
                            sb.Append(RENROTRORes.RevalidateUsersysIdMessage);
                            messagecontent = sb.ToString();
                            break;
                        default:
                            messagecode = uvstfault.Detail.faultCode;
                            messagecontent = uvstfault.Detail.faultMessage;
                            break;
                    }
                    if(result != null)
                    {
                        result.AddError(new DetailedMessage(messagecode, messagecontent, uvstfault.Detail.faultDetail));
                    }
                }
                else if (ex is DSGVOException)
                {
                    // DSGVOException and CrifAgbException each get a fixed code, together with
                    // their own message and full exception text.
                    result.AddError(new DetailedMessage("LX_DSGVO_1001", ex.Message, ex.ToString()));
                }
                else if (ex is CrifAgbException)
                {
                    result.AddError(new DetailedMessage("LX_CRIF_1002", ex.Message, ex.ToString()));
                }
                else
                {
                    if(result != null)
                    {
                        result.AddError(new DetailedMessage(null, ex.Message, ex.ToString()));
                    }
                }
            }
            catch(Exception inex)
            {
                // Reached when building a message itself throws; only this CRIF_5000 entry,
                // describing the inner exception, is added.
                result.AddError(new DetailedMessage("CRIF_5000", inex.Message, inex.ToString()));
            }
        }
        #endregion Public Methods

        #region Password and Username handling
        /// <summary>
        /// Sets the credentials of the service
        /// </summary>
        /// <param name="userId">Current User</param>
        /// <param name="username">Username to authenticate with RENROTRO</param>
        /// <param name="password">Password to angenticate with RENROTRO</param>
        /// <param name="usedscope">Settings scope of the user</param>
        public bool SetCredentials(System.Guid userId, string username, string password, out SettingsScopes usedscope)
        {
            // Always returns true; the chosen scope comes back from RENROTROSystemMethods through
            // usedscope.
            RENROTROSystemMethods.SetCredentials(userId, username, password, out usedscope);
            return true;
        }

        /// <summary>
        /// Checks RENROTRO authentication credentials
        /// </summary>
        /// <param name="userId">The ID of the user to test</param>
        /// <param name="scope">The scopes of the credentials</param>
        /// <param name="message">A message to get passed back to the UI</param>
        /// <returns>true if the authentication was a success, false otherwise</returns>
        public bool TryLogin(System.Guid userId, SettingsScopes scope, out string message, out string providerName)
        {
            return RENROTROSystemMethods.TryLogin(userId, scope, out message, out providerName);
        }
        #endregion
    }
}
