/*
 * Dialog that lists the stored revisions of one object and lets the user open a revision or delete
 * all of them. DoUpdate clears the list, loads the revisions of Object on a background task, and
 * assigns them back on the dispatcher with a change notification. Opening a revision closes any
 * view already showing it, shows it with a back-to link to the current object, and closes the
 * dialog. Clearing asks for confirmation, deletes the loaded revisions and calls Update.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Dialogs;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Threading.Tasks;

namespace Garnodex.Dialog
{
    /// <summary>
    /// Interaction logic for RevisionManagerDialog.xaml
    /// </summary>
    public partial class RevisionManagerDialog : UserControl
    {

        public RevisionManagerDialog()
        {
            InitializeComponent();

        }
    }

    public class RevisionManagerDialogVm : DialogViewModelBase
    {
        LxObject _Object;
        RelayCommand _ClearRevisionsCommand;
        RelayCommand<IRevision> _OpenRevisionCommand;

        public RevisionManagerDialogVm()
        {
            Title = "Revisionen";
        }
        public override double PreferredWidth { get { return 500; } }
        public override double PreferredHeight { get { return 600; } }

        /// <summary>
        /// Replaced rather than mutated when a load completes; it stays null until the first load
        /// finishes, or when GetRevisions returns null.
        /// </summary>
        public List<IRevision> Revisions { get; private set; }
        protected override bool GetIsCloseOnlyMode()
        {
            return true;
        }

        public LxObject Object
        {
            get { return _Object; }
            set { _Object = value; OnPropertyChanged("Object"); }
        }

        public override Thickness Margin
        {
            get
            {
                return new Thickness(0);
            }
        }

        protected override void DoUpdate()
        {
            base.DoUpdate();

            // List raises no change events, so the view is not told about this clear; the
            // displayed list changes only when a new list is assigned.
            if (Revisions != null)
            {
                Revisions.Clear();
            }

            // Without an object nothing is loaded, and Revisions stays empty or null.
            if (Object == null)
            {
                return;
            }

            // GetRevisions runs off the UI thread; the property and its notification are set back
            // on the dispatcher so bindings see the change on the UI thread.
            Task.Factory.StartNew(delegate
            {
                var revs = LxApp.Instance.ObjectAccess.GetRevisions(Object.Id);

                InvokeOnDispatcher.Invoke(delegate
                {
                    Revisions = revs?.ToList();
                    OnPropertyChanged("Revisions");
                });
            });
        }

        public RelayCommand ClearRevisionsCommand
        {
            get
            {
                if (_ClearRevisionsCommand == null)
                {
                    _ClearRevisionsCommand = new RelayCommand(delegate
                    {
                        // Any answer other than Yes aborts without deleting anything.
                        if (LxApp.Instance.UserInteraction.ShowMessageBox("Alle Revisionen löschen?", "Löschen", MessageBoxButton.YesNo, LxMessageBoxImage.Warning) != MessageBoxResult.Yes)
                        {
                            return;
                        }

                        // Deletes the revisions held in the list from the last completed load,
                        // then calls Update to refresh the list.
                        LxApp.Instance.ObjectAccess.DeleteRevisions(Revisions, null);
                        Update();
                    }, () => true);
                }

                return _ClearRevisionsCommand;
            }
        }

        public RelayCommand<IRevision> OpenRevisionCommand
        {

            get
            {
                if (_OpenRevisionCommand == null)
                {
                    _OpenRevisionCommand = new RelayCommand<IRevision>(rev =>
                    {
                        // A null parameter does nothing, so invoking the command with no revision
                        // has no effect.
                        if (rev == null)
                        {
                            return;
                        }
                        var revobj = LxApp.Instance.ObjectAccess.LoadRevision(rev);

                        // If the loaded revision is already shown in a window or tab, it is closed
                        // first so it can be shown again with the new back-to info.
                        if (LxApp.Instance.Navigation.IsShown(revobj, out ILxWindow win, out ILxTab tab))
                        {
                            LxApp.Instance.Navigation.Close(revobj);
                        }
                        // The back-to info points at the current object's Id and is labelled as
                        // the current version.
                        var rememberedState = new BackToInfo("Aktuelle Version", null, 0, Object.Id);
                        LxApp.Instance.Navigation.Show(revobj, rememberedState);
                        // The dialog closes with a true result only after the revision has been
                        // shown.
                        DialogVm.Close(true);
                    },
                    rev => true);
                }

                return _OpenRevisionCommand;
            }
        }

        public override void Close(ClosingOption closingOption)
        {
        }
    }
}
