/*
 * Dialog view model that lists each user-info entry held by the shared UserInfosManager, wrapping
 * each one in a UserInfoFileVm whose read flag is stored in the application settings. Opening an
 * entry marks it read, commits the settings and then starts the file or link. MarkAllReadCommand
 * marks every unread entry in one pass and commits once. HasUnreadMessages and the command's
 * CanExecute read the flags from the settings on each call, so they follow the stored state rather
 * than a cached one.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;

using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;

namespace Garnodex.UserInfos
{
    public class UserInfosPageVm : DialogViewModelBase
    {
        private ICollectionView _MessagesView;
        private ObservableCollection<UserInfoFileVm> _Messages;
        private RelayCommand<UserInfoFileVm> _OpenMessageCommand;
        private RelayCommand _MarkAllReadCommand;

        public UserInfosPageVm()
        {
            this.Title = "Anwenderinformationen";
            // Entries are added in the manager's order; the alphabetical display order comes from
            // MessagesView.
            foreach (UserInfoFile uif in UserInfosManager.Instance.Files)
            {
                this.Messages.Add(new UserInfoFileVm(uif));
            }
        }

        public override void Close(DialogViewModelBase.ClosingOption closingOption)
        {
        }

        /// <summary>
        /// Bevorzugt erwünschte Höhe des Dialogs.
        /// </summary>
        public override Double PreferredHeight { get { return 450d; } }
        /// <summary>
        /// Bevorzugt erwünschte Breite des Dialogs.
        /// </summary>
        public override double PreferredWidth { get { return 500d; } }

        protected ICollectionView MessagesView
        {
            get
            {
                if (this._MessagesView == null)
                {
                    // The default view is the same object for every caller asking about this
                    // collection instance, so the Title sort is added only when no sort exists
                    // yet, which keeps repeated setups from stacking duplicate sort descriptions.
                    this._MessagesView = System.Windows.Data.CollectionViewSource.GetDefaultView(this.Messages);
                    if (this._MessagesView != null && this._MessagesView.SortDescriptions.Count == 0)
                    {
                        this._MessagesView.SortDescriptions.Add(new SortDescription("Title", ListSortDirection.Ascending));
                    }
                }
                return this._MessagesView;
            }
        }
        public ObservableCollection<UserInfoFileVm> Messages
        {
            get { return this._Messages ?? (this._Messages = new ObservableCollection<UserInfoFileVm>()); }
        }

        public RelayCommand<UserInfoFileVm> OpenMessageCommand
        {
            get
            {
                if (this._OpenMessageCommand == null)
                {
                    this._OpenMessageCommand = new RelayCommand<UserInfoFileVm>((uif) => {
                        try
                        {
                            // im Settings-Context die Mitteilung als gelesen markieren
                            if (!uif.IsRead)
                            {
                                // The entry is marked read before the file is started, so it stays
                                // read even if opening fails. RaiseCanExecuteChanged lets a bound
                                // mark-all button disable itself once the last unread entry has
                                // been opened.
                                uif.IsRead = true;
                                LxApp.Instance.Settings.CommitAll();
                                this.MarkAllReadCommand.RaiseCanExecuteChanged();
                            }
                            String filename = String.Empty;
                            // Web links are passed on unchanged. Anything else is taken relative
                            // to the userinfos folder, e.g. "guide.pdf" becomes the program
                            // folder's userinfos\guide.pdf, while a rooted path is kept as it is
                            // by Path.Combine.
                            if (uif.FileName.StartsWith("http://") || uif.FileName.StartsWith("https://"))
                            {
                                filename = uif.FileName;
                            }
                            else
                            {
                                filename = Path.Combine(UserInfosManager.Instance.UserInfosPath, uif.FileName);
                            }
                            // Any exception in this handler, whether from marking read, committing
                            // the settings or starting the file, is shown in an error box instead
                            // of propagating.
                            System.Diagnostics.Process.Start(filename); } catch (Exception ex) {
                            LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                        }
                        return; });
                }
                return this._OpenMessageCommand;
            }
        }

        /// <summary>
        /// Liefert <c>true</c>, falls mindestens eine Mitteilung der Mitteilungsliste als ungelesen gemarkt ist.
        /// </summary>
        public Boolean HasUnreadMessages
        {
            // Reads each entry's flag from the settings and stops at the first unread one; an
            // empty list gives false.
            get { return this.Messages.Any(uif => uif.IsUnread); }
        }


        /// <summary>
        /// True selects the special close mode in which the window cannot be closed while this
        /// blocking dialog is shown.
        /// </summary>
        protected override bool GetIsCloseOnlyMode()
        {
            return true;
        }

        public RelayCommand MarkAllReadCommand
        {
            get
            {
                if (this._MarkAllReadCommand == null)
                {
                    // Each unread entry's setter writes its flag to the settings and raises its
                    // change notifications; already read entries are left untouched.
                    this._MarkAllReadCommand = new RelayCommand(() =>
                        {
                            foreach (UserInfoFileVm uif in this.Messages)
                            {
                                if (!uif.IsRead)
                                    uif.IsRead = true;                            
                            }
                            // The settings are committed once after the loop rather than once per
                            // entry.
                            LxApp.Instance.Settings.CommitAll();
                        },
                        () => this.Messages.Any(m => m.IsUnread));
                }
                return this._MarkAllReadCommand;
            }
        }
    }

}
