/*
 * Runs a Firmenbuch extract request over RENROTRO for one object. On the calling thread it reads
 * the test-server flag, chooses the production or test Fdb port URL and the common port URL, and
 * builds two WCF clients on one binding. A background task then gets the user system id and stamps
 * the excerpt with the requester id and user name. On the dispatcher it locks the excerpt, obtains
 * a transaction id and commits. Only after all that does the type-specific Requester send the
 * request; failures inside the task are recorded on the result by HandleException instead of
 * propagating.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.Debugging;
using Garnodex.Services.External.RENROTRO.V2;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.RENROTRO.SystemMethods;
using Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml.Requesters;
using Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml.Resources;
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using static Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml.Constants;

namespace Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml
{
    /// <summary>
    /// The contract name equals the service id registered by the module, tying the service
    /// description to this requester.
    /// </summary>
    [Export(FirmenbuchXmlServiceRenrotroId, typeof(IExcerptRequester))]
    public class ZENSATROFirmenbuchXmlService: IExcerptRequester
    {
        #region IService Members
        /// <summary>
        /// A null user id is passed through to the RENROTRO login check, while the overload below
        /// checks a specific user.
        /// </summary>
        public bool IsConfigured()
        {
            return LoginFactoryV2.IsConfigured(null);
        }
        public bool IsConfigured(Guid userId)
        {
            return LoginFactoryV2.IsConfigured(userId);
        }
        public int? AutoConfigPriority { get { return null; } }
        #endregion

        #region IExcerptRequester Members
        /// <summary>
        /// Overwritten on every RequestTaskAsync call; both clients built in that call share it.
        /// </summary>
        private Binding binding;

        /// <summary>
        /// Blocks until the task ends; because the task body catches its own exceptions, failures
        /// normally arrive as messages on the returned result.
        /// </summary>
        public ExcerptRequestResult Request(LxObject lxObject, Guid userId, IProcess process)
        {
            var task = RequestTaskAsync(lxObject, userId, process);
            task.Wait();
            return task.Result;
        }

        public Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, Guid userId, IProcess process)
        {
            // A default CancellationToken is never cancelled, so this overload cannot be aborted.
            return RequestTaskAsync(lxObject, userId, process, new CancellationToken());
        }

        public Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, Guid userId, IProcess process, CancellationToken cancellationToken)
        {
            // The test flag decides both which Fdb URL setting is read and which common port URL
            // is returned, so both clients target the same system.
            Boolean testSystem = LxApp.Instance.Settings.GetValue<Boolean>(userId, RENROTROModule.RenrotroTestserverSettingId);
            binding = RENROTROBindingFactory.Create(false);
            String fdbUrl = LxApp.Instance.Settings.GetValue<String>(userId, testSystem ? FirmenbuchXTestPortAddressId : FirmenbuchXPortAddressId);
            String uvstUrl = RENROTROSystemMethodsV2.GetCommonPortUrl(testSystem, userId);
            uvstFdbPortClient client = new uvstFdbPortClient(binding, new EndpointAddress(fdbUrl));
            uvstPortClient portClient = new uvstPortClient(binding, new EndpointAddress(uvstUrl));
            // When tracing is on, one inspector instance is shared by both endpoints so their
            // messages are captured together.
            if (MessageViewerInspector.TraceActive())
            {
                var inspector = new MessageViewerInspector();
                portClient.Endpoint.Behaviors.Add(inspector);
                client.Endpoint.Behaviors.Add(inspector);
            }

            return Task.Factory.StartNew<ExcerptRequestResult>(() =>
            {
                var result = new ExcerptRequestResult(lxObject, userId);
                try
                {
                    // When the returned id is empty, no requester runs and the result is returned
                    // as it stands.
                    var userSysId = RENROTROSystemMethods.GetOrRequestUserSysId(portClient, testSystem, result, false, null, userId);
                    // lxObject must be an Excerpt here; otherwise the dereference below throws and
                    // the outer catch records it as an error.
                    var excerpt = lxObject as Excerpt;
                    excerpt.UsedRequesterId = Guid.Parse(FirmenbuchXmlServiceRenrotroId);
                    excerpt.RequestCredentials = LxApp.Instance.Settings.GetValue<String>(RENROTROModule.RenrotroUserNameSettingId);
                    if (!String.IsNullOrEmpty(userSysId))
                    {
                        // Checked once before any locking; the same token is also handed to the
                        // requester for the send.
                        cancellationToken.ThrowIfCancellationRequested();
                        var requester = Requester.Create(lxObject);
                        if (requester == null)
                        {
                            throw new Exception(ZensatroFBRes.NoRequester);
                        }


                        // Set inside the dispatcher call when locking, transaction-id retrieval or
                        // commit fails; the error is already on the result, and the flag keeps the
                        // requester from running.
                        bool invokeException = false;
                        Helpers.InvokeOnDispatcher.Invoke(() =>
                        {
                            try
                            {
                                excerpt.UpdateObjectName();
                                if (!LxApp.Instance.ObjectAccess.LockObject(excerpt))
                                {
                                    throw new Exception(ZensatroFBRes.LockingFailed);
                                }
                                RENROTROSystemMethods.GetOrCreateTransactionId(excerpt, userSysId, "FB", false);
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
                            // The requester needs both clients and the test flag set before
                            // Request, since it sends through them.
                            requester.UVStPortClient = portClient;
                            requester.UVStFdbPortClient = client;
                            requester.TestServer = testSystem;
                            requester.Request(lxObject, result, cancellationToken);
                        }
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex, result);
                }
                return result;
            }, cancellationToken);
        }

        /// <summary>
        /// Sorts an exception into one of three outcomes: a user cancellation becomes an
        /// information message, a WebException with a response becomes an error built from a
        /// UvstFault or from the exception text, and anything else becomes an error with message
        /// and stack text. Any exception raised while recording is swallowed, so this method never
        /// throws.
        /// </summary>
        private static void HandleException(Exception ex, ExcerptRequestResult result)
        {
            try
            {
                var canceled = ex as TaskCanceledException;
                var webEx = ex as WebException;
                if (canceled != null)
                {
                    String message = ZensatroFBRes.CancelledByUser;
                    if (result != null)
                        result.AddInformation(new Garnodex.Infrastructure.DetailedMessage(null, message, null));
                }
                else if (webEx != null && webEx.Response != null)
                {
                    using (Stream rStream = webEx.Response.GetResponseStream())
                    {

                        UvstFault sFault = null;
                        try
                        {
                            // If the response body is not a UvstFault, deserialization fails
                            // silently and sFault stays null, selecting the plain-text fallback
                            // below.
                            var deserializer = new XmlSerializer(typeof(UvstFault));
                            sFault = deserializer.Deserialize(rStream) as UvstFault;
                        }
                        catch (Exception deServEx)
                        {
                        }

                        try
                        {
                            if (sFault == null)
                            {
                                // Rewinds after the failed deserialize attempt when the stream
                                // is seekable.
                                if (rStream.CanSeek)
                                    rStream.Position = 0;
                                var rReader = new StreamReader(rStream);
                                String r = rReader.ReadToEnd();

                                // Without a fault document the error uses the WebException's own
                                // message and full text.
                                result.AddError(new Infrastructure.DetailedMessage(null, webEx.Message, webEx.ToString()));
                            }
                            else
                            {
                                // A parsed fault supplies code, message and detail directly.
                                result.AddError(new Infrastructure.DetailedMessage(sFault.faultCode, sFault.faultMessage, sFault.faultDetail));
                            }
                        }
                        catch (Exception logEx)
                        {
                        }
                    }
                }
                else
                {
                    if (result != null)
                        result.AddError(new Garnodex.Infrastructure.DetailedMessage(null, ex.Message, ex.ToString()));
                }
            }
            catch (Exception logEx)
            {
            }

        }

        /// <summary>
        /// Always reports success; the scope actually used comes back from the RENROTRO helper.
        /// </summary>
        public bool SetCredentials(Guid userId, string username, string password, out SettingsScopes usedscope)
        {
            RENROTROSystemMethods.SetCredentials(userId, username, password, out usedscope);
            return true;
        }

        /// <summary>
        /// Delegates entirely to the shared RENROTRO login, so this service has no login logic of
        /// its own.
        /// </summary>
        public bool TryLogin(Guid userId, SettingsScopes scope, out string message, out string providerName)
        {
            return RENROTROSystemMethods.TryLogin(userId, scope, out message, out providerName);
        }
        #endregion        
    }
}
