/*
 * Runs one user-started exchange with external message services and records each action in a
 * protocol. StartWithDialog shows a dialog and, if the user confirms, starts a background task
 * with four steps: count or list incoming messages per checked code, fetch and confirm each one,
 * query the status of selected sent documents, then send the selected approved ones. Each change
 * to the shared protocol runs under a lock on that protocol, and the protocol is written to a new
 * numbered XML snapshot file after most changes. When the run ends, the protocol is committed and
 * its snapshot files are deleted. GetMissingProtocols recovers protocols whose run stopped before
 * that commit.
 */
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.ERV.BackgroundTasks;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace Garnodex.ERV.Services
{
    /// <summary>
    /// Holds process-wide static state. IsRunning allows only one transfer at a time, and the
    /// protocol directory and serializer are created once and then reused.
    /// </summary>
    public static class ErvCommunication
    {
        #region properties and members

        /// <summary>
        /// Set to true on the UI thread right after the dialog is confirmed, and back to false only
        /// in the continuation that ends the background run.
        /// </summary>
        static bool _IsRunning;

        /// <summary>
        /// StartWithDialog reads this to refuse a second start while a run is in progress. The
        /// private setter means only this class can change it.
        /// </summary>
        public static bool IsRunning
        {
            get { return _IsRunning; }
            private set { _IsRunning = value; }
        }

        /// <summary>
        /// Cached on first access. An empty value means it has not been computed yet.
        /// </summary>
        static string _ProtocolDir;

        public static string ProtocolDir
        {
            get
            {
                // The directory is created only on the first call. Later calls return the cached
                // path without checking whether the directory still exists.
                if (string.IsNullOrEmpty(_ProtocolDir))
                {
                    _ProtocolDir = Path.Combine(LxApp.Instance.LocalAppDataDir, "protocols");
                    if (!Directory.Exists(_ProtocolDir))
                        Directory.CreateDirectory(_ProtocolDir);
                }

                return _ProtocolDir;
            }
        }

        /// <summary>
        /// One serializer for ErvProtocol, created on first use. It writes the snapshots and also
        /// reads them back during recovery, so both sides use the same contract.
        /// </summary>
        static DataContractSerializer _ProtocolSerializer;

        public static DataContractSerializer ProtocolSerializer
        {
            get
            {
                if (_ProtocolSerializer == null)
                    _ProtocolSerializer = new DataContractSerializer(typeof(ErvProtocol));

                return _ProtocolSerializer;
            }
        }

        #endregion

        /// <summary>
        /// One unit of work for the fetch step. If the service can list ids, there is one step per
        /// id with Count 1 and MessageId set. Otherwise there is one step per code with Count set
        /// to the reported number and MessageId null. Example: ids a and b give two steps of Count
        /// 1, and a reported count of 3 gives one step of Count 3.
        /// </summary>
        private class IncomingMessageStep
        {
            public ErvCodeData Data { get; set; }

            /// <summary>
            /// Summed into the progress maximum. For a null MessageId it is also the number of
            /// times the next message is fetched.
            /// </summary>
            public uint Count { get; set; }

            public string MessageId { get; set; }
        }

        /// <summary>
        /// Chooses which list of a new action gets the DetailedMessage: Informations, Warnings or
        /// Errors. None means ProtocolAddInfo creates no detail and attaches no action.
        /// </summary>
        private enum DetailKind
        {
            None,
            Info,
            Warning,
            Error
        }

        #region protocol methods

        /// <summary>
        /// Builds the snapshot path from the protocol id and a sequence number padded to six
        /// digits. Example: num 7 gives a name ending in _000007.xml. When num is omitted, the
        /// current TempSaveCount is used, which is the number of the newest snapshot.
        /// </summary>
        private static string GetProtocolFileName(ErvProtocol protocol, int? num = null)
        {
            if (num == null)
                num = protocol.TempSaveCount;

            var fileName = string.Format("protocol_{0:N}_{1:000000}.xml", protocol.Id, num.Value);

            return Path.Combine(ProtocolDir, fileName);
        }

        /// <summary>
        /// Writes a full snapshot of the protocol into a new file. The counter is incremented
        /// first, so the first save writes number 1 and no earlier snapshot is overwritten. Any
        /// exception is traced and swallowed, so a failed write never stops the transfer, but the
        /// counter stays incremented. The lock keeps the snapshot from running while other code
        /// that locks the same protocol changes it.
        /// </summary>
        private static void ProtocolSaveTemporarily(ErvProtocol protocol)
        {
            lock (protocol)
            {
                try
                {
                    //protocol in temporäre Datei schreiben
                    ++protocol.TempSaveCount;
                    // FileMode.Create truncates a file that already has this number, for example
                    // after recovery has reset the counter.
                    using (var fs = new FileStream(GetProtocolFileName(protocol), FileMode.Create, FileAccess.Write))
                    {
                        // Indented UTF-8 XML as a complete document, with repeated namespace
                        // declarations left out.
                        var xw = XmlWriter.Create(fs, new XmlWriterSettings
                        {
                            NamespaceHandling = NamespaceHandling.OmitDuplicates,
                            Indent = true,
                            IndentChars = "  ",
                            NewLineChars = "\r\n",
                            Encoding = Encoding.UTF8,
                            ConformanceLevel = ConformanceLevel.Document
                        });
                        // The XmlWriter is flushed before the FileStream so all buffered XML
                        // reaches the stream before it closes. The finally block disposes the
                        // writer even when WriteObject throws, and the using block disposes the
                        // stream.
                        try
                        {
                            ProtocolSerializer.WriteObject(xw, protocol);
                            xw.Flush();
                            fs.Flush();
                            xw.Close();
                            fs.Close();
                        }
                        finally
                        {
                            if (xw != null)
                                ((IDisposable)xw).Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LxApp.TraceException(ex);
                }
            }
        }

        /// <summary>
        /// Ends a protocol's life as files. It sets the IsTemporary flag on AdditionalStates,
        /// refreshes the object name, commits the object and then deletes snapshots 1 through
        /// TempSaveCount. If Commit throws, control jumps to the outer catch, so no snapshot is
        /// deleted and the files stay available for recovery. All exceptions are traced, not
        /// rethrown.
        /// </summary>
        private static void ProtocolSavePermanently(ErvProtocol protocol)
        {
            lock (protocol)
            {
                try
                {
                    protocol.AdditionalStates |= AdditionalState.IsTemporary;
                    protocol.UpdateObjectName();

                    LxApp.Instance.ObjectAccess.Commit(protocol);

                    //temporäre Datei löschen
                    if (protocol.TempSaveCount > 0)
                    {
                        // Numbering starts at 1 because ProtocolSaveTemporarily increments before
                        // writing. Each file is deleted in its own try, so one locked or missing
                        // file does not stop the loop.
                        for (int num = 1; num <= protocol.TempSaveCount; ++num)
                        {
                            var fileName = GetProtocolFileName(protocol, num);
                            try
                            {
                                if (File.Exists(fileName))
                                    File.Delete(fileName);
                            }
                            catch (Exception ex)
                            {
                                LxApp.TraceException(ex);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LxApp.TraceException(ex);
                }
            }
        }

        /// <summary>
        /// Returns the number after the last underscore of the file name without its extension.
        /// Example: protocol_x_000012.xml gives 12. It returns 0 when there is no underscore or the
        /// text does not parse, and callers treat 0 as "not a snapshot file".
        /// </summary>
        private static int GetNumFromProtocolFileName(string fileName)
        {
            int num = 0;
            var name = Path.GetFileNameWithoutExtension(fileName);
            int pos = name.LastIndexOf('_');
            if (pos >= 0)
                int.TryParse(name.Substring(pos + 1), out num);

            return num;
        }

        /// <summary>
        /// Recovers protocols left as snapshot files only, for example after the application
        /// stopped mid-run. It reads top-level XML files newest first and deserializes each file
        /// whose name has a number above zero. It commits each protocol whose id is not yet stored
        /// and returns those protocols. If the id already exists, the file is left as it is and
        /// nothing is added. A protocol is added even when its permanent save fails inside
        /// ProtocolSavePermanently, because that method swallows its own exceptions.
        /// </summary>
        public static List<ErvProtocol> GetMissingProtocols()
        {
            var result = new List<ErvProtocol>();
            var dirInfo = new DirectoryInfo(ErvCommunication.ProtocolDir);
            // Sorting by last write time puts the newest snapshot of a protocol, which has the
            // most entries, ahead of its older ones. ToList fixes the order before any file is
            // deleted.
            var fileInfos = dirInfo.EnumerateFiles("*.xml", SearchOption.TopDirectoryOnly).OrderByDescending(f => f.LastWriteTime);
            if (fileInfos != null)
            {
                var fileInfoList = fileInfos.ToList();
                for (int i = 0; i < fileInfoList.Count; i++)
                {
                    var fileInfo = fileInfoList[i];
                    try
                    {
                        if (fileInfo.Exists)
                        {
                            int num = GetNumFromProtocolFileName(fileInfo.FullName);
                            if (num > 0)
                            {
                                ErvProtocol prot;
                                using (var fs = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read))
                                {
                                    prot = ErvCommunication.ProtocolSerializer.ReadObject(fs) as ErvProtocol;
                                }

                                if (prot != null)
                                {
                                    // The counter is taken from the file name, so the permanent
                                    // save deletes every snapshot up to this one.
                                    prot.TempSaveCount = num;
                                    // A protocol whose run finished normally is already stored, so
                                    // only unfinished ones are recovered.
                                    if (!LxApp.Instance.ObjectAccess.ExistsObject(prot.Id))
                                    {
                                        ErvCommunication.ProtocolSavePermanently(prot);
                                        result.Add(prot);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A file that fails to open, deserialize or commit is traced and then
                        // deleted, so it is not tried again on the next call. A failed delete is
                        // only traced.
                        LxApp.TraceException(ex);
                        if (fileInfo.Exists)
                        {
                            try
                            {
                                fileInfo.Delete();
                            }
                            catch (Exception ex2)
                            {
                                LxApp.TraceException(ex2);
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The action is attached to the entry only when a detail kind is given. The entry is added
        /// to the protocol if it is not already there, and a snapshot is written in both cases.
        /// </summary>
        private static ErvProtocolAction ProtocolAddInfo(ErvProtocol protocol, ErvProtocolEntry entry,
            string actionDescription, DetailKind detailKind = DetailKind.None, string detailCode = null, string detailMessage = null, string detailDetails = null)
        {
            // The action is created before the lock and returned even when it is not attached, so
            // callers always get a non-null object. The locks here are re-entrant, so callers that
            // already hold the protocol lock, such as ProtocolAddSingleInfo, do not deadlock.
            var action = new ErvProtocolAction();
            lock (protocol)
            {
                action.TimeStamp = DateTime.Now;
                action.Description = actionDescription;
                // Example: Warning with a message text puts one DetailedMessage into Warnings and
                // appends the action to the entry's Actions.
                if (detailKind != DetailKind.None)
                {
                    var item = new DetailedMessage(detailCode, detailMessage, detailDetails);
                    switch (detailKind)
                    {
                        case DetailKind.Info:
                            action.Informations.Add(item);
                            break;
                        case DetailKind.Warning:
                            action.Warnings.Add(item);
                            break;
                        case DetailKind.Error:
                            action.Errors.Add(item);
                            break;
                    }
                    entry.Actions.Add(action);
                }
                // Callers often add the entry themselves before calling, so this check keeps the
                // same entry from appearing twice. The snapshot below is written whether or not an
                // action was attached.
                if (!protocol.Entries.Contains(entry))
                    protocol.Entries.Add(entry);
                ProtocolSaveTemporarily(protocol);
            }

            return action;
        }

        /// <summary>
        /// Creates an entry with kind, code and message, adds it and records one action through
        /// ProtocolAddInfo, all under one lock so other threads never see the entry without its
        /// action. It is used for the warning about another pending critical task.
        /// </summary>
        private static ErvProtocolEntry ProtocolAddSingleInfo(ErvProtocol protocol,
            ErvProtocolEntryKind kind, string ervCode, LxId message,
            string actionDescription, DetailKind detailKind = DetailKind.None, string detailCode = null, string detailMessage = null, string detailDetails = null)
        {
            var entry = new ErvProtocolEntry();
            lock (protocol)
            {
                entry.Kind = kind;
                entry.ErvCode = ervCode;
                entry.Message = message;

                protocol.Entries.Add(entry);

                ProtocolAddInfo(protocol, entry, actionDescription, detailKind, detailCode, detailMessage, detailDetails);
            }

            return entry;
        }

        /// <summary>
        /// Records a service result as one action that is always attached to the entry, even when
        /// ervResult is null; then it has only a time stamp and description. Each non-null message
        /// list of the result is copied in with AddRange. The entry is not added to the protocol
        /// here, so the caller must have added it already.
        /// </summary>
        private static ErvProtocolAction ProtocolAddErvResult(ErvProtocol protocol, ErvProtocolEntry entry,
            string actionDescription, ErvResult ervResult)
        {
            var action = new ErvProtocolAction();
            lock (protocol)
            {
                action.TimeStamp = DateTime.Now;
                action.Description = actionDescription;
                if (ervResult != null)
                {
                    if (ervResult.Informations != null) action.Informations.AddRange(ervResult.Informations);
                    if (ervResult.Warnings != null) action.Warnings.AddRange(ervResult.Warnings);
                    if (ervResult.Errors != null) action.Errors.AddRange(ervResult.Errors);
                }
                entry.Actions.Add(action);
                ProtocolSaveTemporarily(protocol);
            }

            return action;
        }

        /// <summary>
        /// Turns an exception into an Error action. If the exception type has a public property
        /// named Code, its value becomes the detail code; for example, Code 42 gives "42". An
        /// exception while reading that property is traced and the code stays null. The detail
        /// message is ex.Message and the details are ex.ToString() with the stack trace. A null
        /// exception gives a resource message with no code or details.
        /// </summary>
        private static ErvProtocolAction ProtocolAddException(ErvProtocol protocol, ErvProtocolEntry entry,
            Exception ex)
        {
            string code = null;
            string message = null;
            string details = null;

            if (ex != null)
            {
                try
                {
                    var codeProp = ex.GetType().GetProperty("Code");
                    if (codeProp != null)
                    {
                        var codeValue = codeProp.GetValue(ex, null);
                        if (codeValue != null)
                            code = codeValue.ToString();
                    }
                }
                catch (Exception exception)
                {
                    LxApp.TraceException(exception);
                }

                message = ex.Message;
                details = ex.ToString();
            }
            else
            {
                message = ErvRes.ErvCommunicationUnknownException;
            }

            return ProtocolAddInfo(protocol, entry, ErvRes.ErvCommunicationActionException, DetailKind.Error, code, message, details);
        }

        /// <summary>
        /// Returns null when a run is already in progress, when the dialog returns null, or when an
        /// exception occurs before ShowDialog returns; otherwise it returns the dialog result. A
        /// true result only means the background run was started: the method returns at once while
        /// the steps continue on another thread. initializeVm runs after the view model is created
        /// and before the dialog opens, so a caller can preselect codes or documents.
        /// </summary>
        public static bool? StartWithDialog(Action<StartTransferDialogVm> initializeVm = null)
        {
            if (IsRunning)
            {
                LxApp.Instance.UserInteraction.ShowWarningBox(ErvRes.ErvCommunicationAlreadyRunning);

                return null;
            }

            bool? result = null;
            // The flag is cleared right after ShowDialog and again after the try block, so it is
            // also reset when an exception is thrown.
            ErvBackgroundTask.IsDialogOpen = true;
            try
            {
                // The popup stays hidden while the dialog is open. It is shown again on cancel or
                // when the run finishes.
                ErvBackgroundTask.HidePopup();

                var dialogPage = new StartTransferDialogPage();
                var dialogVm = new StartTransferDialogVm();
                var dialog = new Base.Dialogs.StandardDialogVm(dialogPage, dialogVm);

                //überschreiben, falls gewünscht
                if (initializeVm != null)
                    initializeVm(dialogVm);

                result = dialog.ShowDialog();
                ErvBackgroundTask.IsDialogOpen = false;

                // A null result is treated the same as cancel.
                if (result.GetValueOrDefault())
                {
                    // ERV Übertragung schon gestartet...
                    IsRunning = true;

                    //neues Protokoll erzeugen
                    var protocol = new ErvProtocol();
                    // Starting at 0 makes the first snapshot number 1. Saving right away leaves a
                    // recoverable file even if the run fails before any step.
                    protocol.TempSaveCount = 0;
                    protocol.StartTimeStamp = DateTime.Now;
                    protocol.ResponsibleUser = LxId.GetInstance(LxApp.Instance.UsersAndRights.CurrentUser.Id);
                    ProtocolSaveTemporarily(protocol);

                    //Process anzeigen
                    var process = LxApp.Instance.ProcessServer.CreateProcess(
                        ErvRes.ErvCommunicationProcessInfo);
                    // The process is marked critical here and finished only in the continuation,
                    // after the permanent save.
                    process.SetCritical(true);     // Prozess als 'critical' markieren

                    //Hintergrund Task für Ausführung des Versands anstoßen
                    Task.Factory.StartNew(() =>
                    {
                        //max. Parallelität ermitteln
                        int maxDegreeOfParallelism = LxApp.Instance.Settings.GetValue<int>(Constants.ErvMaxDegreeOfParallelismSid);
                        // A setting of 0 or less becomes -1, which ParallelOptions treats as no
                        // limit. Example: 4 allows at most four workers in each Parallel.ForEach
                        // below, and 0 allows any number.
                        if (maxDegreeOfParallelism <= 0) maxDegreeOfParallelism = -1; // -1 == unlimited
                        var parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = maxDegreeOfParallelism };

                        // Only checked codes take part. The same list drives both the code summary
                        // and the incoming-message query.
                        var codeList = dialogVm.ErvCodeList.Where(c => c.IsChecked).Select(c => c.ErvCode).ToList();
                        lock (protocol)
                        {
                            //diese Codes wurden verwendet
                            foreach (var code in codeList)
                            {
                                // One record per used code: the sender code, the name of the
                                // linked person (or Unknown when there is no person id or no such
                                // person) and the service name.
                                var protCode = new ErvProtocolCode();
                                protCode.ErvCode = code.SenderCode;

                                Person person = null;
                                if (code.PersonId != Guid.Empty)
                                    person = LxApp.Instance.ObjectAccess.GetObject<Person>((LxId)code.PersonId);

                                if (person != null)
                                    protCode.Name = person.ObjectName;
                                else
                                    protCode.Name = ErvRes.Unknown;

                                protCode.ServiceName = code.ServiceInfo.Name;

                                protocol.ErvCodeList.Add(protCode);
                            }

                            ProtocolSaveTemporarily(protocol);
                        }

                        //max. Prozessschritte berechnen
                        float maxSteps = 0;

                        var incomingMessageSteps = new List<IncomingMessageStep>();
                        // Stays null when incoming messages are not requested or another critical
                        // task is pending. In those cases no task is closed after the fetch step.
                        LxId criticalTask = null;
                        lock (protocol)
                        {
                            protocol.HasActionReceive = dialogVm.IsIncomingMessagesChecked;
                        }
                        // Incoming messages are handled only when no other critical task of
                        // category "ERV" is pending. Otherwise the whole receive part is skipped,
                        // with a warning that names the holder.
                        if (dialogVm.IsIncomingMessagesChecked)
                        {
                            //gibt es eine andere CriticalTask in der ERV-Kategorie?
                            var otherTaskInfo = LxApp.Instance.ObjectAccess.ListPendingCriticalTasks("ERV", true).FirstOrDefault();
                            if (otherTaskInfo != null)
                            {
                                //welchem User gehört die Session an, deren PreconditionId auf CriticalTaskId verweist?
                                var mySession = LxApp.Instance.ObjectAccess.ListActiveSessions(true).
                                    FirstOrDefault(s => s.Id == otherTaskInfo.SessionId);
                                var userName = string.Format("< {0} >", ErvRes.Unknown);
                                var computerName = userName;
                                if (mySession != null)
                                {
                                    if (!string.IsNullOrEmpty(mySession.ComputerName))
                                        computerName = mySession.ComputerName;

                                    if (mySession.UserId != null)
                                    {
                                        var user = LxApp.Instance.UsersAndRights.GetUser(mySession.UserId.Value);
                                        if (user != null)
                                            userName = user.Name;
                                    }
                                }

                                //andere CriticalTask ist aktiv - Warning anzeigen und überspringen
                                ProtocolAddSingleInfo(
                                    protocol, ErvProtocolEntryKind.Incoming, null, null,
                                    ErvRes.ErvCommunicationActionCheckIncomingCriticalTask,
                                    DetailKind.Warning, null,
                                    string.Format(ErvRes.ErvCommunicationActionCheckIncomingCriticalTaskWarningP2,
                                        userName, computerName), null);
                            }
                            else
                            {
                                //CriticalTask für die ERV-Übertragung starten
                                criticalTask = LxApp.Instance.ObjectAccess.StartCriticalTask("ERV", null);

                                //Schritt 1: 'GetIncomingMessageCount' bzw. 'GetIncomingMessageIds'
                                var incomingCodes = new List<string>();
                                // Step 1 runs once per checked code, in parallel. The entry is
                                // added before any service call, so results and exceptions have a
                                // place to go. A code without receive rights gets a warning. A
                                // query with errors records its result but adds no step, so no
                                // fetch is tried for that code.
                                Parallel.ForEach(codeList, parallelOptions, data =>
                                {
                                    var entry = new ErvProtocolEntry();
                                    entry.Kind = ErvProtocolEntryKind.Incoming;
                                    entry.ErvCode = data.SenderCode;
                                    lock (protocol) { protocol.Entries.Add(entry); }

                                    try
                                    {
                                        // The code is recorded as a receiving code as soon as
                                        // rights allow, even if the query fails afterwards. Access
                                        // to the shared list is serialized by its own lock.
                                        if (data.UserMayReceive())
                                        {
                                            lock (incomingCodes)
                                            {
                                                incomingCodes.Add(data.SenderCode);
                                            }

                                            var service = data.ServiceInfo.GetServiceInstance();
                                            service.SetActiveCode(data.Id);

                                            if (service.Info.IsGetIncomingMessageIdsAvailable)
                                            {
                                                // Liste der eingehenden Nachrichten über GetIncomingMessageIds abfragen

                                                IEnumerable<string> ids = null;
                                                var ervResult = service.GetIncomingMessageIds(out ids);
                                                ProtocolAddErvResult(protocol, entry, ErvRes.ErvCommunicationActionGetIncomingMessageIds, ervResult);
                                                // Errors or a null id list add no steps. An empty
                                                // list adds none either.
                                                if (!ervResult.HasErrors && ids != null)
                                                {
                                                    lock (incomingMessageSteps)
                                                    {
                                                        foreach (var id in ids)
                                                        {
                                                            incomingMessageSteps.Add(new IncomingMessageStep { Data = data, Count = 1, MessageId = id });
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Anzahl der eingehenden Nachrichten über GetIncomingMessageCount abfragen

                                                uint count;
                                                var ervResult = service.GetIncomingMessageCount(out count);
                                                ProtocolAddErvResult(protocol, entry, ErvRes.ErvCommunicationActionGetIncomingMessageCount, ervResult);
                                                if (!ervResult.HasErrors)
                                                {
                                                    lock (incomingMessageSteps)
                                                    {
                                                        incomingMessageSteps.Add(new IncomingMessageStep { Data = data, Count = count, MessageId = null });
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            //User hat nicht genügend Rechte, um Nachrichten empfangen zu dürfen
                                            ProtocolAddInfo(protocol, entry, ErvRes.ErvCommunicationActionCheckRights,
                                                DetailKind.Warning, null, ErvRes.ErvCommunicationActionCheckRightsWarning, null);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LxApp.TraceException(ex);
                                        ProtocolAddException(protocol, entry, ex);
                                    }

                                    //aus der Liste entfernen, falls kein Eintrag
                                    if (!entry.HasMessages)
                                    {
                                        lock (protocol)
                                        {
                                            protocol.Entries.Remove(entry);
                                            ProtocolSaveTemporarily(protocol);
                                        }
                                    }
                                });

                                lock (protocol)
                                {
                                    // The order of the joined codes follows the order in which the
                                    // parallel workers added them.
                                    protocol.ActionReceiveCodes = string.Join(", ", incomingCodes);
                                }

                                //alle Steps für die incomingMessageSteps berechnen
                                maxSteps += incomingMessageSteps.Sum(s => (float)s.Count);
                            }
                        }
                        //maxSteps nach 'incomingMessageSteps' + je Schritt für 'Confirmation' und 'Outgoing'
                        maxSteps += dialogVm.SelectedConfirmableMessages.Count + dialogVm.SelectedOutgoingMessages.Count;

                        // The process is updated through the dispatcher because this code runs on
                        // a background thread.
                        InvokeOnDispatcher.BeginInvoke(() =>
                        {
                            process.Max = maxSteps;
                        });

                        //Schritt 2: pro IncomingMessageStep ein Task GetIncomingMessage ausführen und anschließend ConfirmIncomingMessage

                        Parallel.ForEach(incomingMessageSteps, parallelOptions, step =>
                        {
                            //msgId ist gesetzt -> 'GetIncomingMessage(string id...)', ansonsten 'count'-mal
                            try
                            {
                                // Step 2 creates a new service instance for each step and sets the
                                // code on it before fetching. With no id, the next message is
                                // fetched up to Count times. The loop stops at the first fetch or
                                // confirm with errors. Example: with Count 3, if the second read
                                // fails, the third is not tried.
                                var service = step.Data.ServiceInfo.GetServiceInstance();
                                service.SetActiveCode(step.Data.Id);

                                if (string.IsNullOrEmpty(step.MessageId))
                                {
                                    for (int n = 0; n < step.Count; n++)
                                    {
                                        if (!ReadAndProcessMessage(protocol, process, service))
                                            break;
                                    }
                                }
                                else
                                {
                                    ReadAndProcessMessage(protocol, process, service, step.MessageId);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Exceptions that escape the step, such as from creating the
                                // service, go into a new entry. The entry made inside
                                // ReadAndProcessMessage is not reachable here.
                                LxApp.TraceException(ex);

                                var entry = new ErvProtocolEntry();
                                entry.ErvCode = step.Data.SenderCode;
                                entry.Kind = ErvProtocolEntryKind.Incoming;
                                lock (protocol) { protocol.Entries.Add(entry); }

                                ProtocolAddException(protocol, entry, ex);
                            }
                        });

                        // The critical task is closed once all fetches have finished, before
                        // documents are checked or sent, so other sessions can receive again
                        // during those steps.
                        if (criticalTask != null)
                            LxApp.Instance.ObjectAccess.CloseCriticalTask(criticalTask, true, null);

                        //Schritt 3: bestätigbare Schriftsätze abholen

                        lock (protocol)
                        {
                            // Step 3 checks the status of the selected documents. The flag and the
                            // code set describe what was attempted, not what succeeded.
                            protocol.HasActionCheck = dialogVm.SelectedConfirmableMessages.Any();
                        }
                        // The set holds each sender code only once. It is filled under its own
                        // lock and joined into ActionCheckCodes afterwards.
                        var checkCodes = new HashSet<string>();

                        // For each selected id, the document is loaded and locked. Only a document
                        // in state Sent is checked. The status is fetched, and only Validated
                        // leads to ProcessMessageResult and a commit. Any other status records
                        // only the status action and leaves the document unchanged.
                        Parallel.ForEach(dialogVm.SelectedConfirmableMessages, parallelOptions, id =>
                        {
                            var entry = new ErvProtocolEntry();
                            entry.Kind = ErvProtocolEntryKind.Confirmation;
                            entry.Message = id;
                            lock (protocol) { protocol.Entries.Add(entry); }

                            try
                            {
                                var schriftsatz = LxApp.Instance.ObjectAccess.GetObject<Schriftsatz>(id);
                                entry.ErvCode = schriftsatz.SenderCode;

                                lock (checkCodes)
                                {
                                    if (!checkCodes.Contains(entry.ErvCode))
                                        checkCodes.Add(entry.ErvCode);
                                }

                                // If the object lock cannot be obtained, only a lock error is
                                // recorded and the document is not touched. UnlockObject runs
                                // after the inner catch, so the lock is released even when
                                // processing throws.
                                if (LxUiMethods.LockObject(schriftsatz, false))
                                {
                                    try
                                    {
                                        if (schriftsatz.State == State.Sent)
                                        {
                                            var data = ErvCodeData.GetErvCodeDataFromCode(schriftsatz.SenderCode);
                                            // Receive-confirmation rights are checked for the
                                            // concrete document type. Without them, only a rights
                                            // warning is recorded.
                                            if (data.UserMayReceiveConfirmation(schriftsatz.GetType()))
                                            {
                                                var service = data.ServiceInfo.GetServiceInstance();
                                                service.SetActiveCode(data.Id);

                                                ErvOutgoingMessageStatus status;
                                                DateTime? timeStamp;
                                                var ervResult = service.GetMessageStatus(schriftsatz.MessageId, out status, out timeStamp);
                                                ProtocolAddErvResult(protocol, entry, ErvRes.ErvCommunicationActionGetMessageStatus, ervResult);

                                                if (!ervResult.HasErrors && status == ErvOutgoingMessageStatus.Validated)
                                                {
                                                    ervResult = service.ProcessMessageResult(schriftsatz, timeStamp);
                                                    ProtocolAddErvResult(protocol, entry, ErvRes.ErvCommunicationActionProcessMessageResult, ervResult);

                                                    if (!ervResult.HasErrors)
                                                    {
                                                        // Only a successful commit records the new state,
                                                        // writes a snapshot and moves the progress bar. The
                                                        // process lock keeps increments from the parallel
                                                        // workers apart.
                                                        if (LxUiMethods.CommitObject(schriftsatz, false))
                                                        {
                                                            entry.NewState = schriftsatz.State;
                                                            ProtocolSaveTemporarily(protocol);

                                                            InvokeOnDispatcher.BeginInvoke(() =>
                                                            {
                                                                lock (process)
                                                                {
                                                                    process.Progress++;
                                                                }
                                                            });
                                                        }
                                                        else
                                                        {
                                                            ProtocolAddInfo(protocol, entry, ErvRes.ErvCommunicationActionCommit, DetailKind.Error,
                                                                null, ErvRes.ErvCommunicationCommitFailed, null);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // User hat nicht genügend Rechte, um Nachrichten bestätigen zu dürfen
                                                ProtocolAddInfo(protocol, entry, ErvRes.ErvCommunicationActionCheckRights,
                                                    DetailKind.Warning, null, ErvRes.ErvCommunicationActionCheckRightsWarning, null);
                                            }
                                        }
                                        else
                                        {
                                            //Status stimmt nicht...
                                            ProtocolAddInfo(protocol, entry, ErvRes.ErvCommunicationActionCheckStatus,
                                                DetailKind.Warning, null, string.Format(
                                                    ErvRes.ErvCommunicationActionCheckStatusWrongStatusWarningP1,
                                                    schriftsatz.State.FetchEnum()), null);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LxApp.TraceException(ex);
                                        ProtocolAddException(protocol, entry, ex);
                                    }

                                    LxUiMethods.UnlockObject(schriftsatz, false);
                                }
                                else
                                {
                                    // Lock-Problem anzeigen
                                    ProtocolAddInfo(protocol, entry, ErvRes.ErvCommunicationActionLockObject, DetailKind.Error,
                                        null, ErvRes.ErvCommunicationActionLockObjectFailedError, null);
                                }
                            }
                            catch (Exception ex)
                            {
                                LxApp.TraceException(ex);
                                ProtocolAddException(protocol, entry, ex);
                            }
                        });

                        // The codes are written only when at least one document was handled, so an
                        // empty selection leaves ActionCheckCodes unset.
                        if (checkCodes.Count > 0)
                        {
                            lock (protocol)
                            {
                                protocol.ActionCheckCodes = string.Join(", ", checkCodes);
                            }
                        }

                        //Schritt 4: ausgehende Schriftsätze senden

                        lock (protocol)
                        {
                            protocol.HasActionSend = dialogVm.SelectedOutgoingMessages.Any();
                        }
                        var sendCodes = new HashSet<string>();

                        // Step 4 handles each selected id like step 3, but only a document in
                        // state Approved is sent, and only with send rights for its type.
                        // CommitObject runs after the inner try/catch whatever happened before it,
                        // whether the document was sent, refused by state or rights, or hit an
                        // exception. Its success alone sets NewState and moves the progress bar.
                        Parallel.ForEach(dialogVm.SelectedOutgoingMessages, parallelOptions, id =>
                        {
                            var entry = new ErvProtocolEntry();
                            entry.Kind = ErvProtocolEntryKind.Confirmation;
                            entry.Message = id;
                            lock (protocol) { protocol.Entries.Add(entry); }

                            try
                            {
                                var schriftsatz = LxApp.Instance.ObjectAccess.GetObject<Schriftsatz>(id);
                                entry.ErvCode = schriftsatz.SenderCode;

                                lock (sendCodes)
                                {
                                    if (!sendCodes.Contains(entry.ErvCode))
                                        sendCodes.Add(entry.ErvCode);
                                }

                                if (LxUiMethods.LockObject(schriftsatz, false))
                                {
                                    try
                                    {
                                        if (schriftsatz.State == State.Approved)
                                        {
                                            var data = ErvCodeData.GetErvCodeDataFromCode(schriftsatz.SenderCode);
                                            if (data.UserMaySend(schriftsatz.GetType()))
                                            {
                                                var service = data.ServiceInfo.GetServiceInstance();
                                                service.SetActiveCode(data.Id);

                                                //Absender verantwortlich machen
                                                InvokeOnDispatcher.Invoke(() => schriftsatz.ResponsibleUser = LxApp.Instance.UsersAndRights.CurrentUser.Id);

                                                var ervResult = service.SendMessage(schriftsatz);
                                                // Box references are stored before the result is
                                                // recorded, and whether or not the result has
                                                // errors.
                                                SaveERVBoxReferences(ervResult, schriftsatz);
                                                ProtocolAddErvResult(protocol, entry, ErvRes.ErvCommunicationActionSendMessage, ervResult);
                                            }
                                            else
                                            {
                                                // User hat nicht genügend Rechte, um Nachrichten senden zu dürfen
                                                ProtocolAddInfo(protocol, entry, ErvRes.ErvCommunicationActionCheckRights,
                                                    DetailKind.Warning, null, ErvRes.ErvCommunicationActionCheckRightsWarning, null);
                                            }
                                        }
                                        else
                                        {
                                            //Status stimmt nicht...
                                            ProtocolAddInfo(protocol, entry, ErvRes.ErvCommunicationActionCheckStatus,
                                                DetailKind.Warning, null, string.Format(
                                                    ErvRes.ErvCommunicationActionCheckStatusWrongStatusWarningP1,
                                                    schriftsatz.State.FetchEnum()), null);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LxApp.TraceException(ex);
                                        ProtocolAddException(protocol, entry, ex);
                                    }

                                    if (LxUiMethods.CommitObject(schriftsatz, false))
                                    {
                                        entry.NewState = schriftsatz.State;
                                        ProtocolSaveTemporarily(protocol);

                                        InvokeOnDispatcher.BeginInvoke(() =>
                                        {
                                            lock (process)
                                            {
                                                process.Progress++;
                                            }
                                        });
                                    }
                                    else
                                    {
                                        ProtocolAddInfo(protocol, entry, ErvRes.ErvCommunicationActionCommit, DetailKind.Error,
                                            null, ErvRes.ErvCommunicationCommitFailed, null);
                                    }
                                }
                                else
                                {
                                    // Lock-Problem anzeigen
                                    ProtocolAddInfo(protocol, entry, ErvRes.ErvCommunicationActionLockObject, DetailKind.Error,
                                        null, ErvRes.ErvCommunicationActionLockObjectFailedError, null);
                                }
                            }
                            catch (Exception ex)
                            {
                                LxApp.TraceException(ex);
                                ProtocolAddException(protocol, entry, ex);
                            }
                        });

                        if (sendCodes.Count > 0)
                        {
                            lock (protocol)
                            {
                                protocol.ActionSendCodes = string.Join(", ", sendCodes);
                            }
                        }

                    }).ContinueWith(t =>
                    {
                        // Abschluss
                        if (t.IsFaulted)
                        {
                            // The continuation runs whether the task ended normally or faulted.
                            // For a fault, the first inner exception of the AggregateException is
                            // recorded under an entry of kind Unknown and shown in an error box.
                            Exception ex = t.Exception;
                            if (ex != null && ex.InnerException != null)
                                ex = ex.InnerException;

                            LxApp.TraceException(ex);

                            var entry = new ErvProtocolEntry();
                            entry.Kind = ErvProtocolEntryKind.Unknown;
                            lock (protocol) { protocol.Entries.Add(entry); }

                            ProtocolAddException(protocol, entry, ex);

                            LxApp.Instance.UserInteraction.ShowErrorBox(ex, ErvRes.ErvCommunicationErrorMessageCaption);
                        }

                        // The end time goes into a final snapshot, and then the permanent save
                        // commits the protocol and deletes all its snapshot files. If the
                        // application stops before this point, GetMissingProtocols can recover the
                        // protocol from the files.
                        protocol.EndTimeStamp = DateTime.Now;
                        ProtocolSaveTemporarily(protocol);
                        ProtocolSavePermanently(protocol);

                        // IsRunning is cleared only now, after the permanent save, so a new run
                        // cannot start while this protocol is still being finished.
                        process.Finish();
                        ErvCommunication.IsRunning = false;
                        InvokeOnDispatcher.BeginInvoke(() =>
                        {
                            //Info über Protokoll gibt es auch im Infoicon-Tray
                            lock (ErvBackgroundTask.TrayVm)
                            {
                                // The tray entry refers to the protocol by id, and the tray view
                                // model is locked while the entry is added.
                                var infoProtocol = new ReceivedInfosProtocolReady(protocol.Id, InfoLevel.Info,
                                    ErvRes.TrayInfoProtocolReady);
                                ErvBackgroundTask.TrayVm.Infos.Add(infoProtocol);
                            }
                            ErvBackgroundTask.ShowPopup();
                        });
                    });
                }
                else
                {
                    // On cancel, no protocol is created, so only the popup hidden above is
                    // restored.
                    ErvBackgroundTask.ShowPopup();
                }
            }
            catch (Exception ex)
            {
                // Exceptions before the background task starts are only traced. If one is thrown
                // after ShowDialog, the dialog result is still returned.
                LxApp.TraceException(ex);
            }
            ErvBackgroundTask.IsDialogOpen = false;

            return result;
        }

        /// <summary>
        /// For each new container that has a transfer id, it commits one ERVBoxReference without
        /// validation, linked to the document. The name has the form {TransferId}/{day.month.year}:
        /// {ObjectName}. A missing MessageData or attachment list, or no matching container,
        /// commits nothing.
        /// </summary>
        private static void SaveERVBoxReferences(ErvResult result, Schriftsatz schriftsatz)
        {
            var containers = result.MessageData?.Attachments?.OfType<AttachmentContainer>()
                ?.Where(a => a.TransferId != null && a.NewContainer);

            if (containers != null && containers.Any())
            {
                foreach (var container in containers)
                {
                    var boxReference = new ERVBoxReference
                    {
                        ContainerId = container.AssociatedSubObject,
                        AssociatedObject = schriftsatz.Id,
                        TransferId = container.TransferId,
                        Name = $"{container.TransferId}/{DateTime.Now.ToString("dd.MM.yyyy")}: {schriftsatz.ObjectName}",
                        UploadDate = DateTime.Now
                    };

                    LxApp.Instance.ObjectAccess.CommitBaseObject(boxReference, KindOfCommit.CommitWithoutValidation);
                }
            }
        }

        /// <summary>
        /// Fetches one message, either by id or the next one, and confirms it only if the fetch had
        /// no errors. It then runs incoming processing on the message and commits it. The entry is
        /// added before the fetch so every result has a target. It returns true when the fetch and
        /// confirmation both succeed, even if the commit fails. That lets a count loop go on after
        /// a failed commit but stop after a failed fetch or confirmation.
        /// </summary>
        private static bool ReadAndProcessMessage(ErvProtocol protocol, IProcess process, IErvService service,
            string messageId = null)
        {            
            var result = false;
            Schriftsatz newMessage = null;

            var entry = new ErvProtocolEntry();
            entry.Kind = ErvProtocolEntryKind.Incoming;
            lock (protocol) { protocol.Entries.Add(entry); }

            var ervResult = string.IsNullOrEmpty(messageId) ?
                service.GetIncomingMessage(out newMessage) : service.GetIncomingMessage(messageId, out newMessage);
            ProtocolAddErvResult(protocol, entry, ErvRes.ErvCommunicationActionGetIncomingMessage, ervResult);

            if (!ervResult.HasErrors)
            {
                ervResult = service.ConfirmIncomingMessage(newMessage);
                ProtocolAddErvResult(protocol, entry, ErvRes.ErvCommunicationActionConfirmIncomingMessage, ervResult);

                if (!ervResult.HasErrors)
                {
                    //als Temporär markieren, bis der ERV-Hintergrund-Task den Events abgearbeitet hat
                    newMessage.AdditionalStates |= AdditionalState.IsTemporary;

                    // Processing runs on the message before its commit, so its changes are saved
                    // together with the message.
                    SchriftsatzLogic.ProcessIncoming(newMessage);

                    if (LxUiMethods.CommitObject(newMessage, false))
                    {
                        // The message reference and new state are stored only after a successful
                        // commit. An entry whose commit failed has no message id, only the commit
                        // error.
                        entry.Message = newMessage.Id;
                        entry.NewState = newMessage.State;
                        ProtocolSaveTemporarily(protocol);

                        InvokeOnDispatcher.BeginInvoke(() =>
                        {
                            lock (process)
                            {
                                process.Progress++;
                            }
                        });
                    }
                    else
                    {
                        ProtocolAddInfo(protocol, entry, ErvRes.ErvCommunicationActionCommit, DetailKind.Error,
                            null, ErvRes.ErvCommunicationCommitFailed, null);
                    }

                    // A failed commit still returns true, because the service has already
                    // confirmed the message.
                    result = true;
                }
            }

            return result;
        }
        #endregion
    }
}
