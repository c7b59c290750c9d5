/*
 * Lists the objects that reference the current Person and lets the user open each one, or remove
 * the person from one or all of them. On each activation, LoadRefs asks PersonReferenceHandler for
 * the referencing objects on a background task. It then switches to the dispatcher to refill
 * ReferenceIds in place, refresh that list's default collection view and re-query the redact-all
 * command. Both redact commands need the user to confirm with Yes in a message box before they
 * call the handler. All commands are created on first access and reused.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.BaseEntities;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Command;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Persons.Views;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Garnodex.Persons.Resources;

namespace Garnodex.Persons.ViewModels
{
    public class PersonReferenceViewModel : GroupViewModel
    {
        private ToolbarCommand _RedactAllCommand;
        private RelayCommand<LxObjectInfo> _OpenCommand;
        private RelayCommand<LxObjectInfo> _RedactCommand;
        /// <summary>
        /// Created lazily by ReferenceIds and afterwards only cleared and refilled, never replaced,
        /// so views bound to this instance keep seeing the current data.
        /// </summary>
        private List<LxObjectInfo> _ReferenceIds;

        public PersonReferenceViewModel() : 
          base("Referenzen")
        {
            // The group's caption is not shown for this view.
            this.ShowCaption = false;
        }

        public ToolbarCommand RedactAllCommand
        {
            get
            {
                if (this._RedactAllCommand == null)
                {
                    this._RedactAllCommand = new ToolbarCommand(this, PersonsRes.PersonRedactAllCommandLabel, o =>
                    {
                        // Gives up when the object is not a Person or the user answers anything
                        // but Yes; the person's ObjectName is formatted into the question.
                        if (!(this.GetObject() is Person person) || LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(PersonsRes.PersonRedactAllMessageP1, person.ObjectName), PersonsRes.PersonRedactAllCaption, System.Windows.MessageBoxButton.YesNo, Garnodex.Infrastructure.Interfaces.LxMessageBoxImage.Question, new Guid?()) != System.Windows.MessageBoxResult.Yes)
                            return;
                        // Makes one RedactPersonFromObject call per referencing object loaded by
                        // the last LoadRefs, passing that object's id and the person's id.
                        foreach (LxObjectInfo referenceId in this.ReferenceIds)
                            PersonReferenceHandler.Instance.RedactPersonFromObject(referenceId.Id, person.Id);
                    }, o =>
                    {
                        // ReferenceIds never returns null, so the nested condition comes down to
                        // Count > 0: the command is enabled only once at least one reference is
                        // loaded.
                        List<LxObjectInfo> referenceIds = this.ReferenceIds;
                        return (referenceIds != null ? (referenceIds.Count > 0 ? 1 : 0) : 0) != 0;
                    })
                    {
                        Content = PersonsRes.PersonRedactAllCommandLabel,
                        GetIsCollapsed = (() =>
                        {
                            // The exact inverse of the can-execute check, so the toolbar button
                            // stays collapsed while the list is empty, e.g. before loading
                            // finishes.
                            List<LxObjectInfo> referenceIds = this.ReferenceIds;
                            return (referenceIds != null ? (referenceIds.Count > 0 ? 1 : 0) : 0) == 0;
                        })
                    };
                    // Icons are set only when both resource keys exist; otherwise the command
                    // shows no image. A resource of another type becomes a null ImageSource
                    // through 'as'.
                    if (Application.Current.Resources.Contains("IconToolbarRedactBright") && Application.Current.Resources.Contains("IconToolbarRedactDark"))
                    {
                        ImageSource imageSource = Application.Current.Resources["IconToolbarRedactBright"] as ImageSource;
                        this._RedactAllCommand.ImageSource = imageSource;
                        ImageSource resource = Application.Current.Resources["IconToolbarRedactDark"] as ImageSource;
                        this._RedactAllCommand.HoverImageSource = resource;
                        this._RedactAllCommand.IsImageVisible = true;
                    }
                }
                return this._RedactAllCommand;
            }
        }

        protected override bool GetIsDeletable() => false;

        protected override bool GetIsEditable() => false;

        private Task LoadRefs()
        {
            // The handler query runs on a task-pool thread so it does not block the UI; callers do
            // not wait on the returned Task.
            return Task.Factory.StartNew(() =>
            {
                // Without a Person nothing is loaded, and the list keeps whatever it held before.
                if (!(this.GetObject() is Person person))
                    return;
                List<LxObjectInfo> ids = PersonReferenceHandler.Instance.GetReferencingObjectInfos(person.Id);
                // Changes to the bound list and the command must happen on the UI thread. List<T>
                // sends no change notifications, so the default view is refreshed by hand after
                // Clear and AddRange replace its contents.
                InvokeOnDispatcher.Invoke(() =>
                {
                    this.ReferenceIds.Clear();
                    this.ReferenceIds.AddRange(ids);
                    CollectionViewSource.GetDefaultView(this.ReferenceIds)?.Refresh();
                    // Makes the redact-all command evaluate its can-execute check again against
                    // the new count.
                    this.RedactAllCommand.RaiseCanExecuteChanged();
                });
            });
        }

        protected override void OnActivate()
        {
            base.OnActivate();
            // Loading is not awaited, so the view may show the old or empty list until the
            // dispatcher callback runs; each activation reloads.
            this.LoadRefs();
        }

        public RelayCommand<Garnodex.Infrastructure.LxObjectInfo> OpenCommand
        {
            get
            {
                // Always executable; it hands the clicked object info to navigation to open that
                // object.
                return this._OpenCommand ?? (this._OpenCommand = new RelayCommand<Garnodex.Infrastructure.LxObjectInfo>(info => LxApp.Instance.Navigation.Show(info), info => true));
            }
        }

        protected override double RequiredViewWidth => double.NaN;

        public RelayCommand<LxObjectInfo> RedactCommand
        {
            get
            {
                return this._RedactCommand ?? (this._RedactCommand = new RelayCommand<Garnodex.Infrastructure.LxObjectInfo>(info =>
                {
                    // Confirms per item, with both the person's ObjectName and the referencing
                    // object's Name in the question; only a Yes answer redacts that one object.
                    if (!(this.GetObject() is Person person) || LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(PersonsRes.PersonRedactSingleMessageP2, person.ObjectName, info.Name), PersonsRes.PersonRedactSingleCaption, System.Windows.MessageBoxButton.YesNo, Garnodex.Infrastructure.Interfaces.LxMessageBoxImage.Question, new Guid?()) != System.Windows.MessageBoxResult.Yes)
                        return;
                    PersonReferenceHandler.Instance.RedactPersonFromObject(info.Id, person.Id);
                }, info => true));
            }
        }

        public List<Garnodex.Infrastructure.LxObjectInfo> ReferenceIds => this._ReferenceIds ?? (this._ReferenceIds = new List<Garnodex.Infrastructure.LxObjectInfo>());

        /// <summary>
        /// The edit view gets this view model as its DataContext explicitly; CreateViewContent
        /// returns the view without setting one.
        /// </summary>
        protected override FrameworkElement GetEditContent()
        {
            return new PersonReferenceView()
            {
                DataContext = this
            };
        }

        protected override FrameworkElement CreateViewContent()
        {
            return new PersonReferenceView();
        }
    }
}
