/*
 * Holds the shared business logic for Schriftsatz objects: display naming, owner, sender and
 * receiver links, classification of the State values, state transitions with history logging,
 * validation before approval, sending through an ERV service, report XML and cloning rules. Static
 * entry points such as UpdateState, GetAnhaenge or ProcessIncoming look up the logic registered
 * for the object's runtime type and call its virtual Do methods, so subclasses like
 * UnspezifischerRueckverkehrLogic change behaviour by overriding those. Every successful state
 * change goes through DoChangeState and is then recorded as a History entry stamped with the
 * current session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Xml;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.ERV.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.Helpers;
using Garnodex.Base;


namespace Garnodex.ERV.Logic
{
    /// <summary>
    /// Provides business logic for Sfs base class
    /// </summary>
    [Model(typeof(Schriftsatz))]
    public class SchriftsatzLogic : ObjectLogic
    {
        // Semantics: "==": exact match of given string to ERV code 
        public const string ErvCodePattern = "(G|J|K|M|N|P|R|S|T|U|W|Y|Z)[0-9]{6}";
        /// <summary>
        /// Second accepted code form: "JB" followed by five digits, e.g. "JB12345"; IsErvCode tries
        /// it only when ErvCodePattern fails.
        /// </summary>
        public const string ErvJBCodePattern = "JB[0-9]{5}";
        /// <summary>
        /// Optional suffix of one backslash or one exclamation mark, appended to either code
        /// pattern when IsErvCode is called with acceptExtended, so "P123456!" then also matches.
        /// </summary>
        public const string ExtendedErvCodePattern = @"[\\!]?";
        

        /// <summary>
        /// Get the name for the given correspondence (LxBaseObject instance).
        /// </summary>
        /// <param name="baseObject">The object to determine the name for.</param>
        protected sealed override string DoGetName(LxBaseObject baseObject)
        {
            string result = "";

            // Non-Schriftsatz objects get a fixed placeholder name instead of a type-based one.
            if (baseObject is Schriftsatz sfs)
            {
                // A subclass without type name info makes GetSchriftsatzName return null, so the
                // generic word is used.
                result = GetSchriftsatzName(sfs) ?? "Schriftsatz";
                // Appends the state description in brackets, e.g. "Schriftsatz (description)";
                // Unknown adds nothing. UpdateState calls UpdateObjectName after each change so
                // the name follows the state.
                if (sfs.State != State.Unknown)
                    result += string.Format(" ({0})", BaseLogic.GetEnumDescription(sfs.State));
            }
            else
                result = "(Kein Schriftsatz)";

            return result;
        }

        
        /// <summary>
        /// Virtual; obtains  the 'content specific' part of the name.
        /// </summary>
        /// <param name="schriftsatz"></param>
        protected virtual string GetSchriftsatzName(Schriftsatz schriftsatz)
        {
            NameInfo typeNameInfo = GetTypeNameInfo();
            if (typeNameInfo == null)
                return null;
            // Uses the "1sg" entry of the subclass's NameInfo; subclasses supply it by overriding
            // GetTypeNameInfo.
            return typeNameInfo["1sg"];
        }


        #region Forderungssätze

        /// <summary>
        /// Gibt eine Auflistung der im Ordner enthaltenen Schriftsätze zurück.
        /// </summary>
        public static IEnumerable<LxObjectInfo> GetSchriftsaetzeInFolder<T>(Folder folder) where T : Schriftsatz
        {
            return FolderLogic.GetObjectsInFolder<T>(folder);
        }

        #endregion

        #region Owner

        public static Folder GetFolder(Schriftsatz schriftsatz)
        {
            // Owner is a reference; its Object is resolved and returned only if it is a Folder,
            // otherwise null.
            if (schriftsatz == null || schriftsatz.Owner == null)
                return null;

            return schriftsatz.Owner.Object as Folder;
        }

        public static void SetFolder(Schriftsatz schriftsatz, Folder folder)
        {
            // A null Schriftsatz is ignored rather than raising an exception; the same holds for
            // SetSender and SetReceiver.
            if (schriftsatz != null)
                schriftsatz.Owner = folder;
        }

        #endregion

        #region Sender

        public static Person GetSender(Schriftsatz schriftsatz)
        {
            if (schriftsatz == null || schriftsatz.Sender == null)
                return null;

            return schriftsatz.Sender.Object as Person;
        }

        public static void SetSender(Schriftsatz schriftsatz, Person sender)
        {
            if (schriftsatz != null)
                schriftsatz.Sender = sender;
        }

        #endregion

        #region Receiver

        public static bool GetHasReceiver(Schriftsatz schriftsatz)
        {
            // Asks the logic registered for the object's runtime type; without such a logic the
            // answer is false.
            var sfsLogic = GetInstance(schriftsatz) as SchriftsatzLogic;
            return (sfsLogic != null && sfsLogic.GetHasReceiver());
        }

        public static Person GetReceiver(Schriftsatz schriftsatz)
        {
            if (schriftsatz == null || schriftsatz.Receiver == null)
                return null;

            return schriftsatz.Receiver.Object as Person;
        }

        public static void SetReceiver(Schriftsatz schriftsatz, Person receiver)
        {
            if (schriftsatz != null)
                schriftsatz.Receiver = receiver;
        }

        #endregion

        #region Initialization

        protected override void OnInitialize(LxBaseObject baseObj)
        {
            // New objects start in Created through UpdateState, so the creation is logged in
            // History unless the state is already Created.
            UpdateState(baseObj as Schriftsatz, State.Created);
        }

        #endregion

        #region Data interogation / retrieval

        #region Resource retrieval

        /// <summary>
        /// Throws ArgumentNullException for a null string because Regex.IsMatch does. Anchors with
        /// ^ and $ force a whole-string match, so "P1234567" fails.
        /// </summary>
        public static bool IsErvCode(string str, bool acceptExtended = false)
        {
            Regex re = new Regex("^" + (!acceptExtended ? ErvCodePattern : ErvCodePattern + ExtendedErvCodePattern) + "$");
            // Only when the letter-plus-six-digits form fails is the JB form tried.
            if (!re.IsMatch(str))
                re = new Regex("^" + (!acceptExtended ? ErvJBCodePattern : ErvJBCodePattern + ExtendedErvCodePattern) + "$");
            else
                return true;
            return re.IsMatch(str);
        }

        /// <summary>
        /// Outward states belong to documents produced here (drafting through delivery or
        /// rejection); Collected, Printed and Confirmed are the inward ones, and Unknown belongs to
        /// neither.
        /// </summary>
        public static bool IsStateOutward(State state)
        {
            switch (state)
            {
                case State.Created:
                case State.Committed:
                case State.NotValidated:
                case State.Valid:
                case State.Complete:
                case State.Approved:
                case State.Sent:
                case State.Delivered:
                case State.Rejected:
                    return true;
            }
            return false;
        }

        public static bool IsStateInward(State state)
        {
            switch (state)
            {
                case State.Collected:
                case State.Printed:
                case State.Confirmed:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Leaves Created, Committed, NotValidated, Valid, Complete and Rejected as editable; once
        /// approved, sent or delivered the document is fixed.
        /// </summary>
        public static bool IsStateEditable(State state)
        {
            return
                IsStateOutward(state) &&
                state != State.Approved &&
                state != State.Sent &&
                state != State.Delivered;
        }

        /// <summary>
        /// Subclasses return false for document kinds without a receiver.
        /// </summary>
        protected virtual bool GetHasReceiver()
        {
            return true;
        }

        #endregion



        #endregion

        #region Helpers

        protected override void BeforeCommit(LxObject obj, object client)
        {
            base.BeforeCommit(obj, client);

            var sfs = obj as Schriftsatz;

            // Each commit adds a Committed history entry; the report's DateTimeModified reads the
            // last one.
            AddHistoryEntry(sfs, State.Committed, null, null, null);

            // IntSender und SenderCode synchronisieren
            if(sfs.Sender == null && !string.IsNullOrEmpty(sfs.SenderCode))
                sfs.Sender = GetPersonGuidFromErvCode(sfs.SenderCode);
        }



        /// <summary>
        /// Does nothing for a null Schriftsatz. The explicit property notification lets bindings on
        /// History refresh after the in-place Add.
        /// </summary>
        public static void AddHistoryEntry(Schriftsatz schriftsatz, DateTime timeStamp, LxId session, State state, string specificState = null, string additionalInfo = null, LxId objectReference = null)
        {
            if (schriftsatz != null)
           {
                var historyEntry = new History();
                historyEntry.Timestamp = timeStamp;
                historyEntry.Session = session;
               historyEntry.State = state;
               historyEntry.SpecificState = specificState;
               historyEntry.AdditionalInfo = additionalInfo;
               historyEntry.ObjectReference = objectReference;

               schriftsatz.History.Add(historyEntry);
               schriftsatz.NotifyPropertyChanged("History"); 
            }
        }

        /// <summary>
        /// Stamps the entry with the current local time and the current session of the object
        /// access layer.
        /// </summary>
        public static void AddHistoryEntry(Schriftsatz schriftsatz, State state, string specificState = null, string additionalInfo = null, LxId objectReference = null)
        {
            AddHistoryEntry(schriftsatz, DateTime.Now, LxApp.Instance.ObjectAccess.CurrentSession, state, specificState, additionalInfo, objectReference);
        }

        /// <summary>
        /// Returns true when the state already equals the target, without a new history entry, so
        /// repeated calls are harmless and leave the log unchanged.
        /// </summary>
        public static bool UpdateState(Schriftsatz schriftsatz, State state,
            DateTime? timestamp = null, string specificState = null, string additionalInfo = null, LxId objectReference = null)
        {
            if (schriftsatz.State != state)
            {
                // Dispatches to the logic of the runtime type so overrides of DoChangeState take
                // part; with no such logic, or if DoChangeState refuses, the result is false.
                SchriftsatzLogic subLogic = BaseLogic.GetInstance(schriftsatz) as SchriftsatzLogic;
                if (subLogic != null && subLogic.DoChangeState(schriftsatz, state))
                {
                    schriftsatz.UpdateObjectName();
                    // A given timestamp, e.g. one taken from an incoming message, is used instead
                    // of the current time.
                    AddHistoryEntry(schriftsatz, timestamp.HasValue ? timestamp.Value : DateTime.Now, LxApp.Instance.ObjectAccess.CurrentSession, state, specificState, additionalInfo, objectReference);
                    return true;
                }
            }
            else
                return true;
            return false;
        }


        /// <summary>
        /// Change the state of a Schriftsatz.
        /// </summary>
        /// <param name="schriftsatz">The sfs</param>
        /// <param name="newState">The new state.</param>
        /// <returns>True if state was changed, false otherwise.</returns>
        protected virtual bool DoChangeState(Schriftsatz schriftsatz, State newState)
        {
            // oldState is read before any recursive call, so the switch below still sees the state
            // the object had on entry.
            State oldState = schriftsatz.State;

            // Approval always passes through Complete: from Valid, the recursive call sets
            // Complete and clears the message lists, then Approved is set. Only the final Approved
            // state is logged, by UpdateState.
            if (newState == State.Approved && oldState != State.Complete)
                DoChangeState(schriftsatz, State.Complete);

            switch (oldState)
            {
                case State.Collected:
                    // Leaving Collected removes the IsTemporary flag and keeps all other
                    // AdditionalStates bits.
                    schriftsatz.AdditionalStates = schriftsatz.AdditionalStates & ~AdditionalState.IsTemporary;
                    break;

                case State.Created:
                    break;

                case State.Committed:
                    break;

                case State.NotValidated:
                    break;

                case State.Valid:
                    break;

                case State.Complete:
                    break;

                case State.Approved:
                    break;

                case State.Sent:
                    break;

                case State.Delivered:
                    break;

                case State.Rejected:
                    break;

                case State.Printed:
                    break;

                case State.Confirmed:
                    break;
            }

            schriftsatz.State = newState;

            switch (newState)
            {
                case State.Complete:
                    // Completion discards the validation messages; the notifications below let
                    // bound views drop them.
                    schriftsatz.Errors.Clear();
                    schriftsatz.Warnings.Clear();
                    schriftsatz.Informations.Clear();
                    NotifyMessagePropertiesChanged(schriftsatz);
                    break;

                case State.Approved:
                    // Approval resets MessageId.
                    schriftsatz.MessageId = null;
                    break;

                case State.Rejected:
                    // Rejection keeps the message lists but re-raises their change notifications.
                    NotifyMessagePropertiesChanged(schriftsatz);
                    break;

                case State.Created:
                    break;

                case State.Committed:
                    break;

                case State.NotValidated:
                    break;

                case State.Valid:
                    break;

                case State.Collected:
                    break;

                case State.Printed:
                    break;

                case State.Confirmed:
                    break;
            }

            return true;
        }

        static private void NotifyMessagePropertiesChanged(Schriftsatz schriftsatz)
        {
            schriftsatz.NotifyPropertyChanged("Errors");
            schriftsatz.NotifyPropertyChanged("Warnings");
            schriftsatz.NotifyPropertyChanged("Informations");
        }

        #endregion

        #region Services and interfaces

        /// <summary>
        /// Resolves the service for an ERV code and activates that code on it. Returns null
        /// silently for an unknown code, with a warning box when no service can be created, and
        /// after showing the errors when SetActiveCode fails.
        /// </summary>
        static IErvService GetServiceInstance(string ervCode)
        {
            IErvService serviceInstance = null;

            ErvCodeData ervCodeData = ErvCodeData.GetErvCodeDataFromCode(ervCode);

            if (ervCodeData != null)
            {
                serviceInstance = ervCodeData.ServiceInfo.GetServiceInstance();
                if (serviceInstance == null)
                {
                    LxApp.Instance.UserInteraction.ShowWarningBox("IErvService konnte nicht ermittelt werden!");
                    return null;
                }

                var activeCodeResult = serviceInstance.SetActiveCode(ervCodeData.Id);
                if (activeCodeResult.HasErrors)
                {
                    Garnodex.ERV.SettingsPages.CommonMethods.ShowErvErrors(activeCodeResult);
                    return null;
                }
            }

            return serviceInstance;
        }

        public static Person GetPersonFromErvCode(string ervCode)
        {
            Person person = null;
            Guid personId = GetPersonGuidFromErvCode(ervCode);
            if (personId != Guid.Empty)
                person = LxApp.Instance.ObjectAccess.GetObject<Person>(personId);

            return person;
        }

        /// <summary>
        /// Returns Guid.Empty when no ERV code data exists for the code; GetPersonFromErvCode then
        /// returns null without a lookup.
        /// </summary>
        public static Guid GetPersonGuidFromErvCode(string ervCode)
        {
            Guid personId = Guid.Empty;

            ErvCodeData ervCodeData = ErvCodeData.GetErvCodeDataFromCode(ervCode);

            if (ervCodeData != null)
            {
                personId = ervCodeData.PersonId;
            }

            return personId;
        }

        /// <summary>
        /// Sends with the service of the sender's ERV code; this method does not change the
        /// Schriftsatz state.
        /// </summary>
        public static bool Send(Schriftsatz schriftsatz)
        {
            IErvService serviceInstance = GetServiceInstance(schriftsatz.SenderCode);
            if (serviceInstance == null)
                return false;

            ErvResult result = serviceInstance.SendMessage(schriftsatz);

            #region Create outgoing ERVBoxReferences for attachment containers
            // Only new containers that received a TransferId during sending are taken; null
            // MessageData or Attachments give null through the conditional access.
            var attachmentContainers = result.MessageData?
                .Attachments?
                .OfType<AttachmentContainer>()
                .Where(a => a.TransferId != null && a.NewContainer);

            if (attachmentContainers != null && attachmentContainers.Any())
            {
                foreach (var attachmentContainer in attachmentContainers)
                {
                    // One reference per new container is stored; the name is built as transfer id,
                    // slash, day.month.year, colon and object name.
                    ERVBoxReference box = new ERVBoxReference
                    {
                        ContainerId = attachmentContainer.AssociatedSubObject,
                        AssociatedObject = schriftsatz.Id,
                        TransferId = attachmentContainer.TransferId,
                        Name = attachmentContainer.TransferId + "/" + DateTime.Now.ToString("dd.MM.yyyy") + ": " + schriftsatz.ObjectName,
                        UploadDate = DateTime.Now
                    };

                    // Committed without validation. These references are written before the error
                    // check below, so they exist even when the result also carries errors.
                    LxApp.Instance.ObjectAccess.CommitBaseObject(box, KindOfCommit.CommitWithoutValidation);
                }
            }
            #endregion

            if (result.HasErrors)
            {
                Garnodex.ERV.SettingsPages.CommonMethods.ShowErvErrors(result);
                return false;
            }
            else
                LxApp.Instance.UserInteraction.ShowMessageBox("Der Schriftsatz wurde gesendet!");

            return true;
        }

        /// <summary>
        /// Checks in this order: state, ERV code data of the sender, approval right for this
        /// runtime type, validation; each failure returns false and shows a message box only when
        /// interactive.
        /// </summary>
        public static bool SetStatusToValidated(Schriftsatz schriftsatz, bool interactive = false)
        {
            // Relies on the numeric order of State: any value above Complete, such as Approved or
            // Sent, is refused.
            if (schriftsatz.State > State.Complete)
            {
                if (interactive)
                    LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(ErvRes.CorrespondenceHasWrongStateErrorTextP1, DescriptionFetcher.FetchEnum(schriftsatz.State)), ErvRes.CorrespondenceHasWrongStateErrorCaption);
                return false;
            }

            var codeData = ErvCodeData.GetErvCodeDataFromCode(schriftsatz.SenderCode);
            if (codeData == null)
            {
                if (interactive)
                    LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(ErvRes.ErvCodeDataNotFoundErrorMessageTextP1, schriftsatz.SenderCode), ErvRes.ErvCodeDataNotFoundErrorMessageCaption);
                return false;
            }
            if (!codeData.UserMayApprove(schriftsatz.GetType()))
            {
                if (interactive)
                    LxApp.Instance.UserInteraction.ShowMessageBox(ErvRes.UserMayNotSetToValidatedErrorText, ErvRes.UserMayNotSetToValidatedErrorCaption);
                return false;
            }

            var valid = LxValidator.Get(schriftsatz.GetType());
            if (valid != null)
            {
                var vObj = valid.Validate(schriftsatz, null);
                // Validation errors always block; warnings block only when interactive and the
                // user answers No, so non-interactive calls proceed despite warnings.
                if (!vObj.IsOk(ValidationState.Error))
                {
                    if (interactive)
                        LxApp.Instance.UserInteraction.ShowMessageBox(ErvRes.CorrespondenceHasErrorsMessageText, ErvRes.CorrespondenceHasErrorsMessageCaption);
                    return false;
                }
                else if (interactive && !vObj.IsOk(ValidationState.Warning))
                {
                    if (LxApp.Instance.UserInteraction.ShowMessageBox(ErvRes.CorrespondenceHasWarningsMessageText, ErvRes.CorrespondenceHasWarningsMessageCaption, MessageBoxButton.YesNo, LxMessageBoxImage.Warning) == MessageBoxResult.No)
                        return false;
                }
            }

            bool success = false;

            // The object must be locked first; if locking fails, nothing changes and false is
            // returned.
            if (LxUiMethods.LockObject(schriftsatz, interactive))
            {
                // The state change runs on the UI dispatcher, then the commit result decides the
                // return value; the unlock follows whether or not the commit succeeded.
                InvokeOnDispatcher.Invoke(() => UpdateState(schriftsatz, State.Valid));
                success = LxUiMethods.CommitObject(schriftsatz, interactive);
                LxUiMethods.UnlockObject(schriftsatz, interactive);
            }

            return success;
        }
        #endregion

        #region Esacc / Ebas
        #region Attachments
        protected virtual IEnumerable<Anhang> DoGetAnhaenge(Schriftsatz schriftsatz)
        {
            return null;
        }

        /// <summary>
        /// Returns null when no SchriftsatzLogic is registered for the object; the base
        /// DoGetAnhaenge also returns null, so callers must handle null. GetForeignFileNumber works
        /// the same way.
        /// </summary>
        public static IEnumerable<Anhang> GetAnhaenge(Schriftsatz schriftsatz)
        {
            SchriftsatzLogic sfsLogic = BaseLogic.GetInstance(schriftsatz) as SchriftsatzLogic;
            if (sfsLogic == null)
                return null;

            return sfsLogic.DoGetAnhaenge(schriftsatz);
        }
        #endregion
        #region Foreign file number
        protected virtual string DoGetForeignFileNumber(Schriftsatz schriftsatz)
        {
            return null;
        }

        public static string GetForeignFileNumber(Schriftsatz schriftsatz)
        {
            SchriftsatzLogic sfsLogic = BaseLogic.GetInstance(schriftsatz) as SchriftsatzLogic;
            if (sfsLogic == null)
                return null;

            return sfsLogic.DoGetForeignFileNumber(schriftsatz);
        }
        #endregion
        #region ESACC
        /// <summary>
        /// False when no logic is registered; the base DoProcessIncoming accepts every incoming
        /// Schriftsatz with true.
        /// </summary>
        public static bool ProcessIncoming(Schriftsatz schriftsatz)
        {
            var logic = BaseLogic.GetInstance(schriftsatz) as SchriftsatzLogic;
            return logic != null && logic.DoProcessIncoming(schriftsatz);
        }

        protected virtual bool DoProcessIncoming(Schriftsatz schriftsatz)
        {
            return true;
        }

        #endregion
        #region Message comparison helpers

        /// <summary>
        /// Compares after trimming and ignoring case, so " ABC " equals "abc"; a null argument
        /// throws NullReferenceException from Trim.
        /// </summary>
        public static bool AreMessageIdsEqual(string msgid1, string msgid2)
        {
            return String.Equals(msgid1.Trim(), msgid2.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        #endregion
        #endregion

        #region Reporting

        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);
            if (baseObj is Schriftsatz sfs)
            {
                AddElement(parentElement, "Title", "SCHRIFTSATZ", true);
                AddElement(parentElement, "Subtitle", "SCHRIFTSATZ", true);
                // Each timestamp is the last history entry with that state, so re-commits move
                // DateTimeModified forward.
                AddElement(parentElement, "DateTimeCreated", HistoryLogic.GetLastTimestamp(sfs.History, State.Created), true);
                AddElement(parentElement, "DateTimeModified", HistoryLogic.GetLastTimestamp(sfs.History, State.Committed), true);
                AddElement(parentElement, "DateTimeSent", HistoryLogic.GetLastTimestamp(sfs.History, State.Sent), true);
                // With no linked sender person, a three-character code is looked up as a
                // Justizdienststelle and its name printed; longer codes produce no Sender element.
                // Receiver is handled the same way.
                if ((sfs.Sender == null) && (sfs.SenderCode != null) && sfs.SenderCode.Length == 3)
                {
                    Justizdienststelle justizdienststelle = JustizdienststelleLogic.GetByCode(sfs.SenderCode);
                    if (justizdienststelle != null)
                        AddElement(parentElement, "Sender", justizdienststelle.Name, true);
                }
                if ((sfs.Receiver == null) && (sfs.ReceiverCode != null) && sfs.ReceiverCode.Length == 3)
                {
                    Justizdienststelle justizdienststelle = JustizdienststelleLogic.GetByCode(sfs.ReceiverCode);
                    if (justizdienststelle != null)
                        AddElement(parentElement, "Receiver", justizdienststelle.Name, true);
                }
            }
        }

        protected override ReportPropertyHandling GetReportPropertyHandling(PropertyInfo pi)
        {
            return base.GetReportPropertyHandling(pi);
        }

        #endregion

        #region Templates


        /// <summary>
        /// Base templates come first, then this one; subclasses append theirs after it.
        /// </summary>
        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            templateList.Add(@"Template\Garnodex.ERV.Schriftsatz.xaml");
        }

        #endregion     
         
        #region Clone

        protected override void CleanupAfterCloning(LxBaseObject baseObj)
        {
            base.CleanupAfterCloning(baseObj);
            var schriftsatz = baseObj as Schriftsatz;
            if (schriftsatz != null)
            {
                // A clone starts with an empty history.
                schriftsatz.History.Clear();
                // UpdateState would log nothing for an object already in Created, so the entry is
                // added directly; otherwise UpdateState resets the state and logs it.
                if (schriftsatz.State == State.Created)
                    AddHistoryEntry(schriftsatz, State.Created, additionalInfo: "Created by cloning");
                else
                    SchriftsatzLogic.UpdateState(schriftsatz, State.Created, additionalInfo: "Created by cloning");
            }
        }

        protected override bool AllowClone(LxBaseObject baseObj)
        {
            bool flag = base.AllowClone(baseObj);
            if (flag)
            {
                var sbsf = baseObj as Schriftsatz;
                // Foreign documents may never be cloned, whatever the base logic allows.
                if (sbsf != null)
                    flag = !sbsf.Foreign;
            }
            return flag;
        }
        #endregion
    }
}
