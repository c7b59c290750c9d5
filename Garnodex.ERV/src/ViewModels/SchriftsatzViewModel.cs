/*
 * A view model for an electronic legal filing that moves the filing through a state workflow. The
 * workflow covers validation on save, marking complete or approved, sending and polling through
 * the ERV communication dialog, confirming incoming items, printing and PDF export. Every toolbar
 * command reads Schriftsatz.State to decide whether it may run, and re-checks that whenever State
 * changes. Most actions follow the same order: first SchriftsatzLogic.UpdateState moves the state,
 * then ObjectLogic.Commit persists the filing. Each command is built on its first get and then
 * cached, and it takes its icons from the application resources only when both its normal and
 * hover keys are present.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.Resources;
using Garnodex.ERV.Interfaces;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.ERV.Services;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Command;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.PdfViewer;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.PdfTools;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.ERV.ViewModels
{
    /// <summary>
    /// Herausgehende Schriftsätze
    /// </summary>
    public class SchriftsatzViewModel<T> : ObjectViewModel<T>, ISchriftsatzViewModel where T : Schriftsatz
    {
        #region Konstruktor

        public SchriftsatzViewModel(T schriftsatz) : base(schriftsatz)
        {
            // BraleMexCompat filings show only the message details on the "Allgemein" page. Other
            // filings also show the sender/receiver and status panels.
            if (schriftsatz.BraleMexCompat)
            {
                AddChildren("Allgemein", 0, new DetailedMessageViewModel());
            }
            else
            {
                AddChildren("Allgemein", 0, new SchriftsatzSenderReceiverViewModel(), new SchriftsatzStatusViewModel(), new DetailedMessageViewModel());
            }
        }

        /// <summary>
        /// Keeps values derived from the filing's properties in step with them after the base class
        /// has handled the notification.
        /// </summary>
        protected override void OnPropertyChanged(string PropName)
        {
            base.OnPropertyChanged(PropName);

            switch (PropName)
            {
                // IsEditable and IsDeletable are computed from State, so the UI must be told to
                // re-read them whenever State changes.
                case "State":
                    NotifyPropertyChanged(this, "IsEditable");
                    NotifyPropertyChanged(this, "IsDeletable");
                    break;
                // These properties need no follow-up here and are listed only so that they fall
                // through without action.
                case nameof(Schriftsatz.Owner):
                case nameof(Schriftsatz.ObjectName):
                case nameof(History):
                    break;
                // The Sender GUID is always looked up again from the ERV code, so changing the
                // code replaces whatever Sender held before.
                case nameof(Schriftsatz.SenderCode):
                    Schriftsatz.Sender = SchriftsatzLogic.GetPersonGuidFromErvCode(Schriftsatz.SenderCode);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Exposes the wrapped object as the base Schriftsatz type, so the command lambdas and
        /// logic calls need not deal with T.
        /// </summary>
        public Schriftsatz Schriftsatz => TypedObject;

        #region WorkMenu

        /// <summary>
        /// The two maintenance entries appear only in system mode, after a separator. Outside
        /// system mode this method adds nothing to the list.
        /// </summary>
        protected override void DoGetWorkMenuCommands(IList<WorkMenuCommand> items)
        {
            if (IsSystemMode)
            {
                items.Add(new WorkMenuSeparator());
                items.Add(new WorkMenuCommand(Constants.SaveFilesWorkMenuId,
                    "SaveFiles",
                    new RelayCommand(DoAcceptPersFiles)));

                items.Add(new WorkMenuCommand(Constants.ResetStateWorkMenuId,
                    "Reset State",
                    new RelayCommand(DoResetState)));
            }
        }
        #endregion   

        #region Rechteprüfung

        /// <summary>
        /// Editing needs both the base permission and a state that SchriftsatzLogic.IsStateEditable
        /// accepts. For example, once the state leaves the editable range, all edit commands that
        /// test IsEditable are disabled.
        /// </summary>
        protected override bool GetIsEditable()
        {
            return base.GetIsEditable() && SchriftsatzLogic.IsStateEditable(Schriftsatz.State);
        }

        /// <summary>
        /// Deletion is allowed only while the filing is still editable, so any state that locks
        /// editing also locks deletion.
        /// </summary>
        protected override bool GetIsDeletable()
        {
            return base.GetIsDeletable() && IsEditable;
        }
        #endregion

        /// <summary>
        /// Saving re-derives the state from the current validation result, whatever the state was
        /// before. So a save always leaves the filing Valid or NotValidated before the base class
        /// accepts it.
        /// </summary>
        protected override bool Accept(bool commit)
        {
            var schriftsatz = Schriftsatz;

            // A rejected filing loses its MessageId here before its state is reset. The next send
            // therefore does not reuse the message identifier of the rejected attempt.
            if (schriftsatz.State == State.Rejected)
            {
                schriftsatz.MessageId = null;
            }

            // A validation result that passes at the Warning level counts as valid, so warnings
            // alone do not block the Valid state.
            if (ValidationResult.IsOk(ObjectUI.Validation.ValidationState.Warning))
            {
                SchriftsatzLogic.UpdateState(schriftsatz, State.Valid);
            }
            else
            {
                SchriftsatzLogic.UpdateState(schriftsatz, State.NotValidated);
            }

            return base.Accept(commit);
        }

        #region Command "SendCommand"
        private const string SendCommandIconKey = "IconToolbarErvSendBright";
        private const string SendCommandHoverIconKey = "IconToolbarErvSendDark";

        private ToolbarCommand _SendCommand;
        /// <summary>
        /// Opens the ERV communication dialog with this filing preselected for sending, and is
        /// enabled only for Approved filings where AllowSend is true.
        /// </summary>
        public ToolbarCommand SendCommand
        {
            get
            {
                if (_SendCommand == null)
                {
                    _SendCommand = new ToolbarCommand(this,
                        ErvRes.Send,
                        (o) => ErvCommunication.StartWithDialog((vm) =>
                        {
                            // Schriftsatz ablesen
                            var senderCodeData = ErvCodeData.GetErvCodeDataFromCode(Schriftsatz.SenderCode);
                            if (senderCodeData != null)
                            {
                                vm.InitializeSelectionErvCodeIds.Add(senderCodeData.Id);
                            }
                            // Incoming messages are not fetched in this run, so the dialog handles
                            // only the outgoing side for this filing.
                            vm.InitializeReceiveIncomingMessages = false;
                            // The filing is listed both as an outgoing message and as a
                            // confirmable one. This lets the same dialog run both send it and pick
                            // up its confirmation.
                            vm.InitializeSelectionOutgoingMessageIds.Add(Schriftsatz.Id);
                            vm.InitializeSelectionConfirmableMessageIds.Add(Schriftsatz.Id);
                        }),
                        (o) => AllowSend && Schriftsatz != null && Schriftsatz.State == State.Approved);
                    // nameof(State) yields "State", the same name that OnPropertyChanged reacts
                    // to, so the command's availability is re-evaluated on each state change.
                    _SendCommand.DependsOn(nameof(State));
                    // Both keys must exist; otherwise the command keeps its default look and shows
                    // no image.
                    if (Application.Current.Resources.Contains(SendCommandIconKey)
                        && Application.Current.Resources.Contains(SendCommandHoverIconKey))
                    {
                        var icon = Application.Current.Resources[SendCommandIconKey] as ImageSource;
                        _SendCommand.ImageSource = icon;

                        var hoverIcon = Application.Current.Resources[SendCommandHoverIconKey] as ImageSource;
                        _SendCommand.HoverImageSource = hoverIcon;

                        _SendCommand.IsImageVisible = true;
                    }
                    // Unlike the icon setup, highlighting is applied whether or not the icons were
                    // found.
                    _SendCommand.IsHighlighted = true;
                }
                return _SendCommand;
            }
        }

        /// <summary>
        /// Derived view models can override this to block sending even for an Approved filing.
        /// </summary>
        protected virtual bool AllowSend => true;

        #endregion

        #region Command "CheckResponseCommand"
        private const string CheckResponseCommandIconKey = "IconToolbarErvCheckResponseBright";
        private const string CheckResponseCommandHoverIconKey = "IconToolbarErvCheckResponseDark";

        private ToolbarCommand _CheckResponseCommand;
        /// <summary>
        /// Re-opens the ERV dialog to fetch the court's response for a filing that was already
        /// sent.
        /// </summary>
        public ToolbarCommand CheckResponseCommand
        {
            get
            {
                if (_CheckResponseCommand == null)
                {
                    _CheckResponseCommand = new ToolbarCommand(this,
                        ErvRes.RequestResult,
                        (o) => ErvCommunication.StartWithDialog((vm) =>
                        {
                            // Schriftsatz ablesen
                            var senderCodeData = ErvCodeData.GetErvCodeDataFromCode(Schriftsatz.SenderCode);
                            if (senderCodeData != null)
                            {
                                vm.InitializeSelectionErvCodeIds.Add(senderCodeData.Id);
                            }
                            // Only the confirmable selection is filled, not the outgoing one, so
                            // this run polls for results without sending the filing again.
                            vm.InitializeReceiveIncomingMessages = false;
                            vm.InitializeSelectionConfirmableMessageIds.Add(Schriftsatz.Id);
                        }),
                        (o) => Schriftsatz?.State == State.Sent && Schriftsatz?.BraleMexCompat == false);
                    _CheckResponseCommand.DependsOn(nameof(State));
                    if (Application.Current.Resources.Contains(CheckResponseCommandIconKey)
                        && Application.Current.Resources.Contains(CheckResponseCommandHoverIconKey))
                    {
                        var icon = Application.Current.Resources[CheckResponseCommandIconKey] as ImageSource;
                        _CheckResponseCommand.ImageSource = icon;

                        var hoverIcon = Application.Current.Resources[CheckResponseCommandHoverIconKey] as ImageSource;
                        _CheckResponseCommand.HoverImageSource = hoverIcon;

                        _CheckResponseCommand.IsImageVisible = true;
                    }
                    _CheckResponseCommand.IsHighlighted = true;
                }
                return _CheckResponseCommand;
            }
        }
        #endregion

        #region Command "CheckCommand"
        private const string CheckCommandIconKey = "IconToolbarErvCheckBright";
        private const string CheckCommandHoverIconKey = "IconToolbarErvCheckDark";

        private ToolbarCommand _CheckCommand;
        /// <summary>
        /// Validates the filing on demand, adjusts its state and commits it. It is available only
        /// while the filing is editable.
        /// </summary>
        public ToolbarCommand CheckCommand
        {
            get
            {
                if (_CheckCommand == null)
                {
                    _CheckCommand = new ToolbarCommand(this,
                        ErvRes.Check,
                        (o) =>
                        {
                            if (Validate().IsOk(ObjectUI.Validation.ValidationState.Warning))
                            {
                                // A successful check promotes the state only from a value that
                                // orders before Valid in the State enum, or from Rejected. A state
                                // already past Valid keeps its value, though the filing is still
                                // committed.
                                if (Schriftsatz.State < State.Valid || Schriftsatz.State == State.Rejected)
                                {
                                    SchriftsatzLogic.UpdateState(Schriftsatz, State.Valid);
                                }
                            }
                            else
                            {
                                // A failed check always drops the filing to NotValidated, even
                                // from a state ordered after Valid.
                                SchriftsatzLogic.UpdateState(Schriftsatz, State.NotValidated);
                            }
                            ObjectLogic.Commit(Schriftsatz, this);
                        },
                        (o) => IsEditable);
                    _CheckCommand.DependsOn(nameof(State));
                    if (Application.Current.Resources.Contains(CheckCommandIconKey)
                        && Application.Current.Resources.Contains(CheckCommandHoverIconKey))
                    {
                        var icon = Application.Current.Resources[CheckCommandIconKey] as ImageSource;
                        _CheckCommand.ImageSource = icon;

                        var hoverIcon = Application.Current.Resources[CheckCommandHoverIconKey] as ImageSource;
                        _CheckCommand.HoverImageSource = hoverIcon;

                        _CheckCommand.IsImageVisible = true;
                    }
                    _CheckCommand.IsHighlighted = true;
                }
                return _CheckCommand;
            }
        }
        #endregion

        #region Command "CompleteCommand"
        private const string CompleteCommandIconKey = "IconToolbarErvFinishedBright";
        private const string CompleteCommandHoverIconKey = "IconToolbarErvFinishedDark";

        private ToolbarCommand _CompleteCommand;
        /// <summary>
        /// Finishes editing of a Valid filing for a user without the approval right, as decided by
        /// HasRightToApprove.
        /// </summary>
        public ToolbarCommand CompleteCommand
        {
            get
            {
                if (_CompleteCommand == null)
                {
                    _CompleteCommand = new ToolbarCommand(this,
                        ErvRes.SetComplete,
                        (o) =>
                        {
                            // Validation is run again at the moment of completion rather than
                            // trusting the stored Valid state.
                            bool valid = Validate().IsOk(ObjectUI.Validation.ValidationState.Warning);
                            // A filing that still validates goes straight to Approved; one that no
                            // longer validates is only marked Complete.
                            SchriftsatzLogic.UpdateState(Schriftsatz, valid ? State.Approved : State.Complete);
                            ObjectLogic.Commit(Schriftsatz, this);
                        },
                        (o) => Schriftsatz != null && Schriftsatz.State == State.Valid && !HasRightToApprove());
                    _CompleteCommand.DependsOn(nameof(State));
                    if (Application.Current.Resources.Contains(CompleteCommandIconKey)
                        && Application.Current.Resources.Contains(CompleteCommandHoverIconKey))
                    {
                        var icon = Application.Current.Resources[CompleteCommandIconKey] as ImageSource;
                        _CompleteCommand.ImageSource = icon;

                        var hoverIcon = Application.Current.Resources[CompleteCommandHoverIconKey] as ImageSource;
                        _CompleteCommand.HoverImageSource = hoverIcon;

                        _CompleteCommand.IsImageVisible = true;
                    }
                    _CompleteCommand.IsHighlighted = true;
                }
                return _CompleteCommand;
            }
        }
        #endregion

        #region Command "ApproveCommand"
        private const string ApproveCommandIconKey = "IconToolbarErvQueueBright";
        private const string ApproveCommandHoverIconKey = "IconToolbarErvQueueDark";

        private ToolbarCommand _ApproveCommand;
        /// <summary>
        /// Lets a user with the approval right move a Valid or Complete filing to Approved, which
        /// is the state SendCommand requires.
        /// </summary>
        public ToolbarCommand ApproveCommand
        {
            get
            {
                if (_ApproveCommand == null)
                {
                    _ApproveCommand = new ToolbarCommand(this,
                        ErvRes.SetApproved,
                        (o) =>
                        {
                            SchriftsatzLogic.UpdateState(Schriftsatz, State.Approved);
                            ObjectLogic.Commit(Schriftsatz, this);
                        },
                        (o) => Schriftsatz != null &&
                            (Schriftsatz.State == State.Valid || Schriftsatz.State == State.Complete) &&
                            HasRightToApprove());
                    _ApproveCommand.DependsOn(nameof(State));
                    if (Application.Current.Resources.Contains(ApproveCommandIconKey)
                        && Application.Current.Resources.Contains(ApproveCommandHoverIconKey))
                    {
                        var icon = Application.Current.Resources[ApproveCommandIconKey] as ImageSource;
                        _ApproveCommand.ImageSource = icon;

                        var hoverIcon = Application.Current.Resources[ApproveCommandHoverIconKey] as ImageSource;
                        _ApproveCommand.HoverImageSource = hoverIcon;

                        _ApproveCommand.IsImageVisible = true;
                    }
                    _ApproveCommand.IsHighlighted = true;
                }
                return _ApproveCommand;
            }
        }
        #endregion

        #region Command "ForceApproveCommand"

        private ToolbarCommand _ForceApproveCommand;
        /// <summary>
        /// Moves a NotValidated filing straight to Approved, skipping validation. It is enabled
        /// only for the system user.
        /// </summary>
        public ToolbarCommand ForceApproveCommand
        {
            get
            {
                if (_ForceApproveCommand == null)
                {
                    _ForceApproveCommand = new ToolbarCommand(this,
                        ErvRes.ForceApproved,
                        (o) =>
                        {
                            SchriftsatzLogic.UpdateState(Schriftsatz, State.Approved);
                            ObjectLogic.Commit(Schriftsatz, this);
                        },
                        (o) => Schriftsatz != null && Schriftsatz.State == State.NotValidated &&
                               LxApp.Instance.UsersAndRights.CurrentUser.IsSystem);
                    _ForceApproveCommand.DependsOn(nameof(State));

                    // Reuses the approve command's icons, so both approval paths look alike in the
                    // toolbar.
                    if (Application.Current.Resources.Contains(ApproveCommandIconKey)
                        && Application.Current.Resources.Contains(ApproveCommandHoverIconKey))
                    {
                        var icon = Application.Current.Resources[ApproveCommandIconKey] as ImageSource;
                        _ForceApproveCommand.ImageSource = icon;

                        var hoverIcon = Application.Current.Resources[ApproveCommandHoverIconKey] as ImageSource;
                        _ForceApproveCommand.HoverImageSource = hoverIcon;

                        _ForceApproveCommand.IsImageVisible = true;
                    }
                    _ForceApproveCommand.IsHighlighted = true;
                }
                return _ForceApproveCommand;
            }
        }
        #endregion

        #region Command "RevokeApprovalCommand"
        private const string RevokeApprovalCommandIconKey = "IconToolbarErvEditBright";
        private const string RevokeApprovalCommandHoverIconKey = "IconToolbarErvEditDark";

        private ToolbarCommand _RevokeApprovalCommand;
        /// <summary>
        /// Takes an Approved filing back to Complete. The filing leaves the sendable state, and
        /// ApproveCommand can pick it up again.
        /// </summary>
        public ToolbarCommand RevokeApprovalCommand
        {
            get
            {
                if (_RevokeApprovalCommand == null)
                {
                    _RevokeApprovalCommand = new ToolbarCommand(this,
                        ErvRes.RevokeApproval,
                        (o) =>
                        {
                            SchriftsatzLogic.UpdateState(Schriftsatz, State.Complete);
                            ObjectLogic.Commit(Schriftsatz, this);
                        },
                        (o) => Schriftsatz != null && Schriftsatz.State == State.Approved && HasRightToApprove());
                    _RevokeApprovalCommand.DependsOn(nameof(State));
                    if (Application.Current.Resources.Contains(RevokeApprovalCommandIconKey)
                        && Application.Current.Resources.Contains(RevokeApprovalCommandHoverIconKey))
                    {
                        var icon = Application.Current.Resources[RevokeApprovalCommandIconKey] as ImageSource;
                        _RevokeApprovalCommand.ImageSource = icon;

                        var hoverIcon = Application.Current.Resources[RevokeApprovalCommandHoverIconKey] as ImageSource;
                        _RevokeApprovalCommand.HoverImageSource = hoverIcon;

                        _RevokeApprovalCommand.IsImageVisible = true;
                    }
                }
                return _RevokeApprovalCommand;
            }
        }

        /// <summary>
        /// Returns true unconditionally, so every gate that uses it passes the rights test, and any
        /// gate that negates it never does.
        /// </summary>
        private bool HasRightToApprove()
        {
            return true;
        }
        #endregion

        #region Command "ConfirmIncomingCommand"
        private const string ConfirmIncomingCommandIconKey = "IconToolbarErvEditBright";
        private const string ConfirmIncomingCommandHoverIconKey = "IconToolbarErvEditDark";

        private ToolbarCommand _ConfirmIncomingCommand;
        /// <summary>
        /// Marks an incoming item as fully processed after the user enters a note. It is enabled
        /// only in the Collected or Printed state.
        /// </summary>
        public ToolbarCommand ConfirmIncomingCommand
        {
            get
            {
                if (_ConfirmIncomingCommand == null)
                {
                    _ConfirmIncomingCommand = new ToolbarCommand(this,
                        ErvRes.ConfirmIncoming,
                        (o) =>
                        {
                            string note;
                            // The state changes only when the input box returns true. Cancelling
                            // leaves the item untouched and uncommitted.
                            if (LxApp.Instance.UserInteraction.ShowInputBox("",
                                                                            out note,
                                                                            "Bearbeitungsbestätigung",
                                                                            "Vermerk",
                                                                            "Bestätigung, dass dieser Eingang vollständig bearbeitet wurde."))
                            {
                                // The user's note is passed through to UpdateState along with the
                                // new Confirmed state.
                                SchriftsatzLogic.UpdateState(Schriftsatz, State.Confirmed, null, null, note);
                                ObjectLogic.Commit(Schriftsatz, this);
                            }
                        },
                        (o) => Schriftsatz != null
                            && (Schriftsatz.State == State.Collected || Schriftsatz.State == State.Printed)
                            && HasRightToConfirm());
                    _ConfirmIncomingCommand.DependsOn(nameof(State));
                    if (Application.Current.Resources.Contains(ConfirmIncomingCommandIconKey)
                        && Application.Current.Resources.Contains(ConfirmIncomingCommandHoverIconKey))
                    {
                        var icon = Application.Current.Resources[ConfirmIncomingCommandIconKey] as ImageSource;
                        _ConfirmIncomingCommand.ImageSource = icon;

                        var hoverIcon = Application.Current.Resources[ConfirmIncomingCommandHoverIconKey] as ImageSource;
                        _ConfirmIncomingCommand.HoverImageSource = hoverIcon;

                        _ConfirmIncomingCommand.IsImageVisible = true;
                    }
                }
                return _ConfirmIncomingCommand;
            }
        }
        #endregion

        #region Command "RevokeConfirmationCommand"
        private const string RevokeConfirmationCommandIconKey = "IconToolbarErvEditBright";
        private const string RevokeConfirmationCommandHoverIconKey = "IconToolbarErvEditDark";

        private ToolbarCommand _RevokeConfirmationCommand;
        /// <summary>
        /// Undoes a confirmation by going back to Collected, not to Printed, even when the item had
        /// been printed before it was confirmed.
        /// </summary>
        public ToolbarCommand RevokeConfirmationCommand
        {
            get
            {
                if (_RevokeConfirmationCommand == null)
                {
                    _RevokeConfirmationCommand = new ToolbarCommand(this,
                        ErvRes.RevokeConfirmation,
                        (o) =>
                        {
                            SchriftsatzLogic.UpdateState(Schriftsatz, State.Collected);
                            ObjectLogic.Commit(Schriftsatz, this);
                        },
                        (o) => Schriftsatz != null
                            && Schriftsatz.State == State.Confirmed
                            && HasRightToConfirm());
                    _RevokeConfirmationCommand.DependsOn(nameof(State));
                    if (Application.Current.Resources.Contains(RevokeConfirmationCommandIconKey)
                        && Application.Current.Resources.Contains(RevokeConfirmationCommandHoverIconKey))
                    {
                        var icon = Application.Current.Resources[RevokeConfirmationCommandIconKey] as ImageSource;
                        _RevokeConfirmationCommand.ImageSource = icon;

                        var hoverIcon = Application.Current.Resources[RevokeConfirmationCommandHoverIconKey] as ImageSource;
                        _RevokeConfirmationCommand.HoverImageSource = hoverIcon;

                        _RevokeConfirmationCommand.IsImageVisible = true;
                    }
                }
                return _RevokeConfirmationCommand;
            }
        }

        /// <summary>
        /// Returns true unconditionally, so the confirm and revoke-confirmation commands depend
        /// only on the state.
        /// </summary>
        private bool HasRightToConfirm()
        {
            return true;
        }
        #endregion

        #region Command "SaveAsPdfCommand"
        private const string SaveAsPdfCommandIconKey = "IconFileTypePDFBright";
        private const string SaveAsPdfCommandHoverIconKey = "IconFileTypePDFDark";

        private ToolbarCommand _SaveAsPdfCommand;
        /// <summary>
        /// Generates a report for the filing and saves it as a PDF/A at a path the user chooses. It
        /// is available whenever a filing is loaded.
        /// </summary>
        public ToolbarCommand SaveAsPdfCommand
        {
            get
            {
                if (_SaveAsPdfCommand == null)
                {
                    _SaveAsPdfCommand = new ToolbarCommand(this,
                        ErvRes.SaveAsPdf,
                        (o) =>
                        {
                            string reportPath = ReportMethods.GenerateReport(Schriftsatz);
                            // An empty or null report path stops the export before any dialog is
                            // shown.
                            if (!string.IsNullOrEmpty(reportPath))
                            {
                                // The proposed file name comes from the filing's ObjectName, with
                                // characters that are invalid in file names replaced by
                                // underscores.
                                string fileName = TempFileHelper.ReplaceInvalidFileNameChars(Schriftsatz.ObjectName, '_');
                                if (IOHelper.ShowSaveFileDialog(ref fileName, "PDF|*.pdf", defaultExtension: ".pdf") == true)
                                {
                                    // The generated report is converted to PDF/A and written to
                                    // the path returned by the save dialog.
                                    PdfTools.ConvertExternal.ConvertDocument(ConvertMethods.ConvertToPdfA, reportPath, fileName, out string outputFile);
                                }
                            }

                        },
                        (o) => Schriftsatz != null);


                    if (Application.Current.Resources.Contains(SaveAsPdfCommandIconKey)
                        && Application.Current.Resources.Contains(SaveAsPdfCommandHoverIconKey))
                    {
                        var icon = Application.Current.Resources[SaveAsPdfCommandIconKey] as ImageSource;
                        _SaveAsPdfCommand.ImageSource = icon;

                        var hoverIcon = Application.Current.Resources[SaveAsPdfCommandHoverIconKey] as ImageSource;
                        _SaveAsPdfCommand.HoverImageSource = hoverIcon;

                        _SaveAsPdfCommand.IsImageVisible = true;
                        // The caption is hidden only when the icons were found, so the command
                        // never ends up with neither image nor text.
                        _SaveAsPdfCommand.IsCaptionVisible = false;
                    }
                }
                return _SaveAsPdfCommand;
            }
        }
        #endregion

        /// <summary>
        /// Finds the first child collection whose item view model type implements IAnhangViewModel
        /// and returns its children. It yields an empty sequence when no such collection exists.
        /// Children are cast with 'as', so any child of another type appears as a null entry.
        /// </summary>
        public IEnumerable<IAnhangViewModel> AnhangVms => Children.FirstOrDefault(v => v is ICollectionVm && typeof(IAnhangViewModel).IsAssignableFrom(((ICollectionVm)v).ItemVmType)) is ICollectionVm vm
            ? vm.GetChildren().Select(c => c as IAnhangViewModel)
            : Enumerable.Empty<IAnhangViewModel>();

        /// <summary>
        /// For a Collected incoming item, printing goes through the document manager so the result
        /// can change the state. Every other state uses the base preview.
        /// </summary>
        protected override void OpenPrintPreview()
        {
            if (Schriftsatz.State == State.Collected)
            {
                var info = DocumentManager.ShowPdfs(Schriftsatz);
                // If no document was printed, nothing changes and the item stays Collected.
                if (info.Any(i => i.Printed))
                {
                    bool foundAll = info.All(i => i.Printed);
                    // When all documents were printed, the question is skipped. For a partial
                    // print, the user must answer Yes before the state becomes Printed.
                    if (foundAll || LxApp.Instance.UserInteraction.ShowMessageBox("Es wurden einige, aber nicht alle Dokumente gedruckt. Soll der Eingang insgesamt als \"ausgedruckt\" markiert werden?", "Status ändern", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                    {
                        // The note is empty after a full print and records the partial print
                        // otherwise, so the history shows how the Printed state was reached.
                        var warning = foundAll ? "" : "Nicht alle Dokumente gedruckt.";
                        SchriftsatzLogic.UpdateState(Schriftsatz, State.Printed, null, null, warning);
                        ObjectLogic.Commit(Schriftsatz, this);
                    }
                }
            }
            else
            {
                base.OpenPrintPreview();
            }
        }

        /// <summary>
        /// Exports every file attached to the object into one zip archive, suggesting the object's
        /// GUID without hyphens as the archive name.
        /// </summary>
        void DoAcceptPersFiles()
        {
            var fileName = Object.Id.Guid.ToString("N") + ".zip";
            if (IOHelper.ShowSaveFileDialog(ref fileName, BaseRes.DialogFilterZip, defaultExtension: ".zip") == true)
            {
                // ZipArchiveMode.Create makes a new archive at the chosen path; ZipFile.Open
                // throws if the file cannot be created. The user has already confirmed the target
                // in the save dialog, so an existing file there is replaced.
                File.Delete(fileName);
                using (var zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
                {
                    // Each file's stream is disposed right after its entry is written, so only one
                    // source stream is open at a time.
                    foreach (var file in Object.LxFiles)
                    {
                        using (var stream = file.GetAsStream())
                        {
                            string outputName = file.Filename;
                            // Files without a usable file name are named from their caption plus
                            // an extension derived from their MIME type.
                            if (string.IsNullOrWhiteSpace(outputName))
                            {
                                outputName = $"{file.Caption}.{MimeTypesAndExtensions.GetExtensionFromMimeType(file.MimeType)}";
                            }
                            zip.CreateEntryFromStream(stream, outputName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets State directly rather than through SchriftsatzLogic.UpdateState and commits with a
        /// null second argument. It is reachable only from the system-mode work menu.
        /// </summary>
        void DoResetState()
        {
            Schriftsatz.State = State.Created;
            ObjectLogic.Commit(Schriftsatz, null);
        }
    }
}
