using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Updating
{
    public class InfosDialogVm : Garnodex.Base.Dialogs.DialogViewModelBase
    {
        private InfosDialog _Dialog;

        /// <summary>
        /// Dialog mit Informationen über aktuelle Update-Situation.
        /// </summary>
        /// <param name="dialog">Aufrufender Informations-Dialog als DataContext.</param>
        public InfosDialogVm(InfosDialog dialog)
        {
            // The view model makes itself the dialog's DataContext, so callers only construct it.
            this._Dialog = dialog;
            this._Dialog.DataContext = this;
            this.Title = "Updateinformationen";
        }

        public override Boolean CanClose(DialogViewModelBase.ClosingOption closingOption, Boolean interactionPossible)
        {
            // Cancel is refused only when no update is available and the user is neither admin nor
            // system; every other closing option is allowed. For example, Cancel with an update
            // available is allowed.
            return !(closingOption == DialogViewModelBase.ClosingOption.Cancel && !this.IsUpdateAvailable && !this.IsNoUpdateButAdmin);
        }

        public override void Close(DialogViewModelBase.ClosingOption closingOption)
        {
        }

        public InfosDialog Dialog { get { return this._Dialog; } }

        /// <summary>
        /// Bevorzugt erwünschte Höhe des Dialogs.
        /// </summary>
        public override Double PreferredHeight { get { return (this.ShowMessages ? 450 : 200); } }
        /// <summary>
        /// Bevorzugt erwünschte Breite des Dialogs.
        /// </summary>
        public override double PreferredWidth { get { return 500d; } }

        private String _VersionActualityInfo;
        /// <summary>
        /// Information zur Version des Anwenderprogramms GarnodexWin unter Berücksichtigung des übergeordneten Landsystems.
        /// </summary>
        public String VersionActualityInfo
        {
            get { return this._VersionActualityInfo; }
            set { this._VersionActualityInfo = value; this.OnPropertyChanged("VersionActualityInfo"); }
        }

        private Boolean _ShowMessages;
        /// <summary>
        /// Soll der YellowFlash-Bildschirm (Mitteilungsseite) angezeigt werden?
        /// </summary>
        public Boolean ShowMessages
        {
            get { return this._ShowMessages; }
            // PreferredHeight depends on ShowMessages (450 or 200), so it is raised and the window
            // constraints are recomputed.
            set { this._ShowMessages = value; this.OnPropertyChanged("ShowMessages"); this.OnPropertyChanged("PreferredHeight");
                  this.DialogVm.UpdateWindowConstraints(false); }
        }

        private Boolean _IsUpdateAvailable;
        /// <summary>
        /// Sofern die Eigenschaft wahr ist, muss angezeigt werden, wo der Einstellungsdialog aufzurufen ist, um die Update-Einstellungen
        /// vorzunehmen. Anderenfalls jedoch im Falle eines Administrators ist die Anzahl der aktiven Sessions + weitere Messungsmöglichkeiten
        /// anzuzeigen. Im Rahmen von Landes-Versionabweichungen ist dann der Text zu verändern.
        /// </summary>
        public Boolean IsUpdateAvailable
        {
            get { return this._IsUpdateAvailable; }
            // IsNoUpdateButAdmin derives from this value and is raised with it; a change of the
            // current user's rights raises nothing.
            set { this._IsUpdateAvailable = value; this.OnPropertyChanged("IsUpdateAvailable"); this.OnPropertyChanged("IsNoUpdateButAdmin"); }
        }

        /// <summary>
        /// Bestimmt, ob keine Aktualisierung vorliegt, aber der angemeldete Anwender ein Administrator ist.
        /// </summary>
        public Boolean IsNoUpdateButAdmin
        {
            get
            {
                // The system user counts as admin here.
                return !IsUpdateAvailable && (LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin || LxApp.Instance.UsersAndRights.CurrentUser.IsSystem);
            }
        }

        private List<MessageInfo> _Messages;
        /// <summary>
        /// A plain List: items added after binding do not reach the view.
        /// </summary>
        public List<MessageInfo> Messages
        {
            get { return this._Messages ?? (this._Messages = new List<MessageInfo>()); }
        }

        private RelayCommand<MessageInfo> _OpenMessageCommand;
        public RelayCommand<MessageInfo> OpenMessageCommand
        {
            get
            {
                if (this._OpenMessageCommand == null)
                {
                    this._OpenMessageCommand = new RelayCommand<MessageInfo>((mi) =>
                        {
                            // Opening and marking read are separate try blocks, so the message is
                            // marked read even when opening fails. Filename goes to the shell
                            // unchanged.
                            try { Process.Start(mi.Filename); }
                            catch (Exception ex)
                            {
                                LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                            }

                            try
                            {
                                // Without a current user the flag is not stored; see
                                // MessageInfo.IsRead.
                                mi.IsRead = true;
                                LxApp.Instance.Settings.CommitAll();
                            }
                            catch (Exception ex)
                            {
                                LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                            }
                        });
                }
                return this._OpenMessageCommand;
            }
        }

        public Boolean HasUnreadMessages
        {
            get { return this.Messages.Any(uif => uif.IsUnread); }
        }

        private RelayCommand _MarkAllReadCommand;
        public RelayCommand MarkAllReadCommand
        {
            get
            {
                if (this._MarkAllReadCommand == null)
                {
                    // Only unread messages are set, followed by a single commit. The command is
                    // available while HasUnreadMessages holds.
                    this._MarkAllReadCommand = new RelayCommand(() =>
                    {
                        foreach (MessageInfo uif in this.Messages)
                        {
                            if (!uif.IsRead)
                                uif.IsRead = true;
                        }
                        LxApp.Instance.Settings.CommitAll();
                    },
                    () => this.HasUnreadMessages);
                }
                return this._MarkAllReadCommand;
            }
        }


    }
}
