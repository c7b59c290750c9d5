/*
 * Base view model for a group whose data is a single object of type T. It holds the object, a
 * lazily built view, its commands and, by default, a print preview child. It follows the object
 * through its PropertyChanged event and, for each object, the AfterCommit notification, and it
 * detaches from the old object when the object is replaced. Commit notifications go to
 * NotifyObjectChanged, which refreshes the text and the caption of the enclosing tab. ShowPage and
 * HidePage notifications act on this view model only when the page's view has it as DataContext.
 */
using System;
using System.Windows.Media;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Interfaces;
using System.Linq;
using Garnodex.ObjectUI.Command;
using System.Windows;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.ObjectUI.PdfViewer;
using Garnodex.ObjectUI.Views;
using Garnodex.ObjectUI.Validation;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Garnodex.Report;

namespace Garnodex.ObjectUI.ViewModels
{
    /// <summary>
    /// Basisklasse für alle GroupVms, die konkret Objekte als Datenobjekte haben.
    /// Implementiert insbesondere die Synchronisation der Änderungen zwischen Vm und Lxo.
    /// </summary>
    public abstract class ObjectViewModel<T> : GroupViewModel, IObjectVm, IGroupVm where T : LxObject
    {
        private LxValidator _Validator = null;
        private FrameworkElement _View = null;
        private ObservableCollection<ExtendedCommand> _CommandList;
        private ExtendedCommand _CloseCommand;

        public ObjectViewModel(T obj) : base(null, 100)
        {
            TypedObject = obj;

            // HasPrintPreview is virtual and is read here in the base constructor, so a derived
            // override runs before the derived constructor body and must not depend on fields set
            // there.
            if(HasPrintPreview)
            {
                PrintPreviewVm = new PrintPreviewViewModel();
                AddChildren("Vorschau", 999, PrintPreviewVm);
            }

            // Notifications registrieren
            NotificationManager.Subscribe(this, "ShowPage", OnShowPage);
            NotificationManager.Subscribe(this, "HidePage", OnHidePage);
        }

        /// <summary>
        /// Nutzt auch die View, um diese Vm zu zeigen.
        /// </summary>
        public void OnShowPage(object sender, NotificationEventArgs e)
        {
            // A page counts only if its initialization object is a BaseView bound to this view
            // model; notifications for any other page are ignored.
            var op = e.AdditionalInfo as IOpenPage;
            var view = (op != null) 
                ? (op.InitializationObject as BaseView) 
                : null;
            if (view != null && view.DataContext == this)
            {
                OnShowObject();
            }
        }

        /// <summary>
        /// Nutzt auch die View, um diese Vm zu zeigen.
        /// </summary>
        public void OnHidePage(object sender, NotificationEventArgs e)
        {
            var op = e.AdditionalInfo as IOpenPage;
            var view = (op != null)
                ? (op.InitializationObject as BaseView)
                : null;
            if (view != null && view.DataContext == this)
            {
                OnHideObject();
            }
        }

        protected override void OnShowObject()
        {
            base.OnShowObject();
        }

        protected override void OnHideObject()
        {
            base.OnHideObject();
        }

        protected override void OnPropertyChanged(string propName)
        {
            base.OnPropertyChanged(propName);
            switch(propName)
            {
                // The caption depends on the edit content, so its bindings are refreshed together
                // with it.
                case "CurrentEditContent":
                    NotifyPropertyChanged(this, "CurrentEditCaption");
                    break;

                case "LxObject":
                    var obj = LxObject;
                    break;

                default:
                    break;
            }
        }

        protected override void objectChanging(LxObject oldObject, LxObject newObject)
        {
            base.objectChanging(oldObject, newObject);
            // Detaching here stops later changes and commits of the old object from reaching this
            // view model.
            if (oldObject != null)
            {
                NotificationManager.Unsubscribe(this, "AfterCommit", null, oldObject);
                oldObject.PropertyChanged -= LxObject_PropertyChanged;
            }
        }

        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);
            if (newObject != null)
            {
                newObject.PropertyChanged += LxObject_PropertyChanged;
                // The subscription is keyed on newObject, matching the unsubscribe in
                // objectChanging; the notification's AdditionalInfo is passed on as the client
                // that caused the change.
                NotificationManager.Subscribe(this, "AfterCommit", newObject, (s, e) => { NotifyObjectChanged(e.AdditionalInfo); });
            }
        }

        private void LxObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var b = sender as LxBaseObject;
            // Forwards the change to the view model responsible for the changed base object, or to
            // this one when none is found.
            var vm = GetViewModelByBaseObject(b) ?? this;
            vm.NotifyPropertyChanged(b, e.PropertyName);
        }

        public PrintPreviewViewModel PrintPreviewVm { get; private set; }

        protected override LxValidator GetValidator()
        {
            // Resolved from the runtime type of Object and then cached; while Object is null this
            // returns null and caches nothing.
            return _Validator ?? (_Validator = Object != null ? LxValidator.Get(Object.GetType()) : null);
        }

        /// <summary>
        /// Dieses Objekt als korrekt getyptes LxObject abrufen bzw. setzen.
        /// </summary>
        public T TypedObject
        {
            get { return LxObject as T; }
            set { LxObject = value; }
        }

        private ILxTab GetTab()
        {
            // Walks up the parents starting at the view until a DataContext implements ILxTab;
            // reading View creates the view if it does not exist yet. The walk stops at the first
            // parent that is not a FrameworkElement.
            for (var dc = View; dc != null; dc = dc.Parent as FrameworkElement)
            {
                if (dc.DataContext is ILxTab)
                    return dc.DataContext as ILxTab;
            }
            return null;
        }

        public void NotifyObjectChanged(object client)
        {
            // A change from any other client also refreshes Text and is reported to
            // OnObjectChanged as external; when the client is this view model it is reported as
            // internal.
            if (client != this)
                NotifyPropertyChanged(this, "Text");
            OnObjectChanged(client != this);
        }

        protected override void OnObjectChanged(bool externally)
        {
            base.OnObjectChanged(externally);
            var tab = GetTab();
            if(tab != null)
            {
                // Keeps the tab caption in step with the object after each change.
                tab.RefreshCaption();
            }
        }

        protected override LxBaseObject GetConnectedBaseObject()
        {
            return LxObject;
        }

        /// <summary>
        /// Ruft die View ab und erzeugt diese beim ersten Aufruf.
        /// </summary>
        public FrameworkElement View
        {
            get 
            {
                // Created once; a null from CreateView is not stored, so creation is tried again
                // on the next access.
                if ( _View == null )
                {
                    _View = CreateView();
                    if (_View != null)
                    {
                        _View.DataContext = this;
                    }
                }
                return _View;
            }
        }

        /// <summary>
        /// Hiermit wird die View erzeugt. Datacontext ist automatisch schon gesetzt.
        /// </summary>
        protected virtual FrameworkElement CreateView()
        {
            return new TabbedEditView();
        }

        protected override LxObject GetObject()
        {
            return TypedObject;
        }

        public ExtendedCommand GetCommand(string name)
        {
            // Returns null when no command has that name; with duplicate names the first one in
            // the list is returned.
            return CommandList.FirstOrDefault(c => c.Name == name);
        }

       
        public ObservableCollection<ExtendedCommand> CommandList
        {
            get
            {
                if (_CommandList == null)
                {
                    _CommandList = new ObservableCollection<ExtendedCommand>();
                }
                return _CommandList;
            }
        }

        /// <summary>
        /// Aktuelles Objekt mit Commit speichern über <see cref="ObjectLogic.Commit(LxObject)"/>.
        /// </summary>
        /// <returns>true: Erfolg, false: Fehler</returns>
        public bool CommitObject()
        {
            // This view model is passed along with the object, and NotifyObjectChanged treats a
            // notification whose client is this view model as internal.
            return ObjectLogic.Commit(Object, this);
        }


        public ExtendedCommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new ExtendedCommand(this, "Close", o =>
                    {
                        // Only a Window passed as the command parameter is closed; any other
                        // parameter does nothing.
                        var window = o as Window;
                        if (window != null)
                        {
                            window.Close();
                        }
                    });
                }
                return _CloseCommand;
            }
        }
        
        /// <summary>
        /// Öffnen der Druckvorschau. Kann überschrieben werden.
        /// </summary>
        protected virtual void OpenPrintPreview()
        {
            DocumentManager.ShowPdfs(Object);
        }

        const string PrintPreviewCommandIconKey = "IconToolbarPrintBright";
        const string PrintPreviewCommandHoverIconKey = "IconToolbarPrintDark";
        private ToolbarCommand _PrintPreviewCommand = null;

        public ToolbarCommand PrintPreviewCommand
        {
            get
            {
                if (_PrintPreviewCommand == null)
                {
                    _PrintPreviewCommand = new ToolbarCommand(this, "Drucken...", o => OpenPrintPreview());
                    _PrintPreviewCommand.Position = 900;

                    // Both resource keys must exist before the icons are used, and then the
                    // caption is hidden; otherwise the command shows its caption text.
                    if (Application.Current.Resources.Contains(PrintPreviewCommandIconKey) && Application.Current.Resources.Contains(PrintPreviewCommandHoverIconKey))
                    {
                        ImageSource normal = Application.Current.Resources[PrintPreviewCommandIconKey] as ImageSource;
                        _PrintPreviewCommand.ImageSource = normal;
                        ImageSource hover = Application.Current.Resources[PrintPreviewCommandHoverIconKey] as ImageSource;
                        _PrintPreviewCommand.HoverImageSource = hover;
                        _PrintPreviewCommand.IsImageVisible = true;
                        _PrintPreviewCommand.IsCaptionVisible = false;
                    }
                }
                return _PrintPreviewCommand;
            }
        }

        protected override string GetDefaultName()
        {
            return Object.ToString();
        }

        protected override string GetText()
        {
            return null;
        }
        
        protected override bool GetIsDeletable()
        {
            return true;
        }

        protected override bool GetIsEditable()
        {
            return true;
        }

        protected override FrameworkElement CreateViewContent()
        {
            return null;
        }

        /// <summary>
        /// Derived classes return false to leave out the preview child. The value is read only
        /// once, in the constructor.
        /// </summary>
        protected virtual bool HasPrintPreview
        {
            get { return true;  }
        }
    }
}
