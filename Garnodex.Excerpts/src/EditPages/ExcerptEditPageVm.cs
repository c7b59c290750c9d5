/*
 * Drives the edit page of one excerpt. It owns five child pages (input, viewer, alternative
 * result, adoption and cost), builds each one once, and chooses the selected tab from the
 * excerpt's State; setting one tab's selection flag to true clears the other four. When the edited
 * object is replaced, objectChanging moves the PropertyChanged subscription and objectChanged
 * builds the input page and selects a tab through RefreshDockedPage. Later changes to State,
 * RequestedAdoptions, BaseExcerpt and ServiceReference re-evaluate commands, tab visibility and
 * the tab choice. The worksheet and back menus are filled with lazily created RelayCommands. A
 * notification subscription made in the constructor lets state changes of this or related excerpts
 * refresh the adoption tiles and viewer data, and doDispose removes it.
 */
using Garnodex.Base.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.BaseEntities.Resources;
using Garnodex.Embeddable.Shared;
using Garnodex.Excerpts.Commands;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.ServiceRecording;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// View model of the excerpt edit page.
    /// </summary>
    public class ExcerptEditPageVm : EditPageViewModelBase, IKeyUpInput
    {
        #region private fields

        #region private read-only editpages

        /// <summary>
        /// Views of the child pages. Each stays null until its generate method runs, and the
        /// generate methods use either the view or its view model being null as the "not built yet"
        /// test.
        /// </summary>
        private FrameworkElement _ViewerView;
        private FrameworkElement _CostView;
        private FrameworkElement _AlternativeResultView;
        private FrameworkElement _AdoptionView;
        private FrameworkElement _InputView;

        #endregion

        #region private child vm

        /// <summary>
        /// Child view models paired with the views above. _InputPage holds the frame view model
        /// that wraps the registered input page. _AlternativeResultPage is set only when the
        /// registered alternative view model derives from ExcerptDockedEditPageVm.
        /// </summary>
        private ExcerptCostEditPageVm _CostPage;
        private ExcerptInputFramePageVm _InputPage;
        private AdoptionPageVm _AdoptionPage;
        private ViewerBasePageVm _ViewerPage;
        private ExcerptDockedEditPageVm _AlternativeResultPage;

        #endregion

        #region private commands

        /// <summary>
        /// Backing fields for the lazily created commands. Each getter creates its RelayCommand on
        /// first access and returns that same instance afterwards, so RaiseCanExecuteChanged
        /// reaches the instance bound in the menu.
        /// </summary>
        private RelayCommand _BackToCommand;

        #endregion

        #region AlternativeResult

        /// <summary>
        /// Tri-state cache for IsAlternativeResultPageRegistered, where null means not looked up
        /// yet. The two Type fields are filled only when a registration was found, and Activator
        /// uses them in generateAlternativeResultPage.
        /// </summary>
        private bool? _IsAlternativeResultPageRegistered;
        private Type _AlternativeResultPageType;
        private Type _AlternativeResultPageVmType;

        #endregion

        #region Page selection flags

        /// <summary>
        /// Tab selection flags. Any setter that receives true clears the other four, so at most one
        /// flag is true after a setter call. Maximize reads them to forward to the selected child.
        /// </summary>
        private bool _InputPageSelected;
        private bool _ViewerPageSelected;
        private bool _AlternativeResultPageSelected;
        private bool _AdoptionPageSelected;
        private bool _CostPageSelected;

        #endregion

        #region private dev worksheet menu commands

        private RelayCommand _SaveFilesCommand;
        private RelayCommand _ExportObjectCommand;

        #endregion

        #region private work worksheet menu commands

        private RelayCommand _CopyNewItemCommand;
        private RelayCommand _ParseCommand;
        private RelayCommand _ImportCommand;
        private RelayCommand _ResetStateCommand;
        private RelayCommand _AddServiceCommand;
        private RelayCommand _CopyDownloadInfoToClipboardCommand;
        private RelayCommand _LoadFromArchiveCommand;
        private RelayCommand _ModifyServiceCommand;
        private RelayCommand _ShowServiceCommand;
        private RelayCommand _DeleteServiceCommand;

        #endregion

        #region private other menu commands

        private RelayCommand _BackToBaseExcerptCommand;
        private RelayCommand _ExportToJurXpertCommand;

        #endregion

        #endregion

        #region constructor

        /// <summary>
        /// Subscribes to the ExcerptStateChanged notification for the lifetime of the view model.
        /// doDispose removes the subscription under the same key.
        /// </summary>
        public ExcerptEditPageVm()
        {
            NotificationManager.Subscribe(this, "ExcerptStateChanged", excerptStateChanged);
        }

        #endregion

        #region properties

        #region EditPages

        /// <summary>
        /// The view properties raise PropertyChanged on every set without an equality test, so the
        /// bound tab content is replaced whenever a generate method assigns a view.
        /// </summary>
        public FrameworkElement ViewerView
        {
            get { return _ViewerView; }
            set
            {
                _ViewerView = value;
                OnPropertyChanged(nameof(ViewerView));
            }
        }

        public FrameworkElement CostView
        {
            get { return _CostView; }
            set
            {
                _CostView = value;
                OnPropertyChanged(nameof(CostView));
            }
        }

        /// <summary>
        /// Builds the viewer once: the null test on ViewerPage makes later selections reuse it, and
        /// nothing is built while no Excerpt is loaded. LxObject and ParentViewModel are assigned
        /// before the view is bound and before LoadDocuments, so the documents load for the current
        /// object.
        /// </summary>
        private void generateViewerPage()
        {
            if (ViewerPage == null && Excerpt != null)
            {
                ViewerPage = new ViewerBasePageVm();
                ViewerPage.LxObject = LxObject;
                ViewerPage.ParentViewModel = this;
                ViewerBasePage vp = new ViewerBasePage();
                ViewerPage.EditPage = vp;
                // The link runs both ways: the view model reaches its view through EditPage, and
                // the view reaches the view model through DataContext. ViewerView then publishes
                // that same view to the tab.
                ViewerPage.EditPage.DataContext = ViewerPage;
                ViewerView = ViewerPage.EditPage;
                ViewerPage.LoadDocuments();
            }
        }

        public FrameworkElement AlternativeResultView
        {
            get { return _AlternativeResultView; }
            set
            {
                _AlternativeResultView = value;
                OnPropertyChanged(nameof(AlternativeResultView));
            }
        }

        /// <summary>
        /// Creates the registered view and view model through Activator from the Types cached by
        /// IsAlternativeResultPageRegistered, so both types need public parameterless constructors.
        /// The view model is wired up and stored in AlternativeResultPage only when it is an
        /// ExcerptDockedEditPageVm; otherwise it serves only as DataContext. The guard tests the
        /// view, so a view model of another type does not cause a rebuild.
        /// </summary>
        private void generateAlternativeResultPage()
        {
            if (AlternativeResultView == null && Excerpt != null && IsAlternativeResultPageRegistered)
            {
                var vm = Activator.CreateInstance(_AlternativeResultPageVmType);
                FrameworkElement p = (FrameworkElement)Activator.CreateInstance(_AlternativeResultPageType);
                p.DataContext = vm;
                if (vm is ExcerptDockedEditPageVm d)
                {
                    d.LxObject = LxObject;
                    d.ParentViewModel = this;
                    d.EditPage = p as UserControl;
                    // Update runs after LxObject, ParentViewModel and EditPage are set, so it
                    // works with the current excerpt and an attached view.
                    d.Update();
                    AlternativeResultPage = d;
                }
                AlternativeResultView = p;
            }
        }

        public FrameworkElement AdoptionView
        {
            get { return _AdoptionView; }
            set
            {
                _AdoptionView = value;
                OnPropertyChanged(nameof(AdoptionView));
            }
        }

        /// <summary>
        /// Tests the backing field rather than the property, because the AdoptionPage getter calls
        /// this method when the field is null, and testing the property here would re-enter. The
        /// assignment below goes through the setter, so the following reads of AdoptionPage return
        /// the new instance.
        /// </summary>
        private void generateAdoptionPage()
        {
            if (_AdoptionPage == null && Excerpt != null)
            {
                AdoptionPage = new AdoptionPageVm();
                AdoptionPage.LxObject = LxObject;
                AdoptionPage.ParentViewModel = this;
                // Here AdoptionPage names the view type, not the property of the same name,
                // because it stands in a declaration.
                AdoptionPage ap = new AdoptionPage();
                AdoptionPage.EditPage = ap;
                AdoptionPage.EditPage.DataContext = AdoptionPage;
                AdoptionPage.Update();
                AdoptionView = AdoptionPage.EditPage;
            }
        }

        public FrameworkElement InputView
        {
            get { return _InputView; }
            set
            {
                _InputView = value;
                OnPropertyChanged(nameof(InputView));
            }
        }

        /// <summary>
        /// Builds the cost page once, and only while an excerpt is loaded. This view model receives
        /// the Excerpt through its constructor instead of through LxObject. Update runs before the
        /// DataContext is set, so the view binds to an already filled view model.
        /// </summary>
        private void generateCostPage()
        {
            if(_CostPage == null && Excerpt != null)
            {
                CostView = new ExcerptCostEditPage();
                // CostView is assigned before its view model exists, so it has no DataContext
                // until the last step of this block.
                CostPage = new ExcerptCostEditPageVm(Excerpt);
                CostPage.ParentViewModel = this;
                CostPage.Update();
                CostView.DataContext = CostPage;
            }
        }

        /// <summary>
        /// Asks LxApp for the page registered for the excerpt's runtime type under InputPage, and
        /// lets ObjectEditPageFactory create the view and view model. InputPage and InputView are
        /// set only when that view model is an ExcerptInputFramePageVm. With any other type both
        /// stay null, and the next objectChanged tries again.
        /// </summary>
        private void generateInputPage()
        {
            if (InputPage == null && Excerpt != null)
            {
                // FirstOrDefault takes the first registration; when there is none, pageInfo is
                // null and is handed to the factory unchanged.
                var pageInfo = LxApp.Instance.GetObjectEditPages(Excerpt.GetType(), "InputPage").FirstOrDefault();
                ObjectEditPageFactory.CreatePage(Excerpt, pageInfo, out EditPageViewModelBase vm);
                ExcerptDockedEditPageVm pageVm = vm as ExcerptDockedEditPageVm;

                pageVm.ParentViewModel = this;

                if (pageVm is ExcerptInputFramePageVm frameVm)
                {
                    ExcerptInputFramePage frame = new ExcerptInputFramePage();
                    frame.DataContext = frameVm;

                    (pageVm as ExcerptInputFramePageVm).InputPage = pageVm.EditPage;
                    // Order matters: the registered view is stored in the frame's InputPage slot
                    // on the line above before EditPage is overwritten with the frame; otherwise
                    // that view would be lost. The frame then hosts it.
                    pageVm.EditPage = frame;
                    (pageVm as ExcerptInputFramePageVm).IsReadOnly = Excerpt.State != StateType.NewRequest && Excerpt.State != StateType.FinishedError;

                    // IsReadOnly was set just before this. Input is editable only in NewRequest or
                    // FinishedError, so a FinishedOK excerpt opens read-only. RefreshReadOnly then
                    // applies the flag.
                    InputPage = pageVm as ExcerptInputFramePageVm;
                    InputPage.RefreshReadOnly();
                    InputView = InputPage.EditPage;
                }
            }
        }

        /// <summary>
        /// Forwards to the child whose tab is selected, checked in the order input, viewer,
        /// adoption, cost, alternative result. With no selection, or when the selected child is not
        /// built, it reports false.
        /// </summary>
        public override bool Maximize
        {
            get
            {
                if (InputPageSelected && InputPage != null)
                    return InputPage.Maximize;
                else if (ViewerPageSelected && ViewerPage != null)
                    return ViewerPage.Maximize;
                else if (AdoptionPageSelected && AdoptionPage != null)
                    return AdoptionPage.Maximize;
                else if (CostPageSelected && CostPage != null)
                    return CostPage.Maximize;
                else if (AlternativeResultPageSelected && AlternativeResultPage != null)
                    return AlternativeResultPage.Maximize;
                return false;
            }
        }

        #endregion

        #region Childs
        public ExcerptCostEditPageVm CostPage
        {
            get { return _CostPage; }
            set
            {
                _CostPage = value;
                OnPropertyChanged(nameof(CostPage));
            }
        }

        public ExcerptInputFramePageVm InputPage
        {
            get { return _InputPage; }
            set
            {
                _InputPage = value;
                OnPropertyChanged(nameof(InputPage));
            }
        }

        /// <summary>
        /// Unlike the other child properties, this getter builds the adoption page on first read
        /// while an excerpt is loaded, so RefreshDockedPage and excerptStateChanged can use it
        /// without a prior tab selection.
        /// </summary>
        public AdoptionPageVm AdoptionPage
        {
            get
            {
                if (_AdoptionPage == null)
                    generateAdoptionPage();
                return _AdoptionPage;
            }
            set
            {
                _AdoptionPage = value;
                OnPropertyChanged(nameof(AdoptionPage));
            }
        }

        public ViewerBasePageVm ViewerPage
        {
            get { return _ViewerPage; }
            set { _ViewerPage = value; OnPropertyChanged(nameof(ViewerPage)); }
        }

        public ExcerptDockedEditPageVm AlternativeResultPage
        {
            get { return _AlternativeResultPage; }
            set { _AlternativeResultPage = value; OnPropertyChanged(nameof(AlternativeResultPage)); }
        }
        #endregion

        #region Actions for Editpages
        protected override void editPageChanged(UserControl newEditPage)
        {
            base.editPageChanged(newEditPage);
        }
        #endregion

        #region Generic Actions

        /// <summary>
        /// Adds a dependent notification: a change of Documents also raises
        /// DocumentsExceptKosteninfo, so bindings to that derived name refresh. The nested call
        /// does not match "Documents", so it stops there.
        /// </summary>
        protected override void OnPropertyChanged(string PropName)
        {
            base.OnPropertyChanged(PropName);
            if (PropName == "Documents")
                OnPropertyChanged("DocumentsExceptKosteninfo");

        }

        /// <summary>
        /// Disposes the base first, then removes the notification subscription from the constructor
        /// and drops the input page reference. Child view models are disposed from the last index
        /// down, which keeps the indexes of unvisited items valid if a Dispose call removes an
        /// entry; Clear then empties whatever remains.
        /// </summary>
        protected override void doDispose()
        {
            base.doDispose();
            NotificationManager.Unsubscribe(this, "ExcerptStateChanged");

            _InputPage = null;

            for(int i = ChildrenViewModel.Count - 1; i >= 0; i--)
                ChildrenViewModel[i].Dispose();
            ChildrenViewModel.Clear();
        }

        #endregion

        #region Own Properties
        /// <summary>
        /// Typed view of LxObject. It is null when no object is loaded and also when the object is
        /// not an Excerpt, which is why the generate methods test it before building.
        /// </summary>
        public Excerpt Excerpt
        {
            get { return LxObject as Excerpt; }
        }

        /// <summary>
        /// Moves the PropertyChanged handler from the outgoing object to the incoming one, so
        /// objectPropertyChanged reacts to the edited object and not to one that was replaced. The
        /// first load has no old object, hence the null checks.
        /// </summary>
        protected override void objectChanging(LxObject oldObject, LxObject newObject)
        {
            base.objectChanging(oldObject, newObject);
            //We unsubscribe our events from the old object.
            if (oldObject != null)
            {
                oldObject.PropertyChanged -= objectPropertyChanged;
            }

            //We subscribe our events to the new object.
            if (newObject != null)
            {
                newObject.PropertyChanged += objectPropertyChanged;
            }
        }

        /// <summary>
        /// Runs once the new object is in place. It builds the input page first, so its view
        /// already exists when RefreshDockedPage selects the input tab for any state other than
        /// FinishedOK. It then re-evaluates BackToCommand.
        /// </summary>
        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);
            
            generateInputPage();
            RefreshDockedPage();
            raiseCanExecuteChanged();

            //Remove Auxiliary flag
            if (newObject is Excerpt ex && ex.IsStateSet(1) && ex.State != StateType.NewRequest)
            {
                ex.SwitchAdditonalState(1);
                LxApp.Instance.ObjectAccess.Commit(ex);
            }
        }

        /// <summary>
        /// Maps excerpt property changes to UI refreshes. A new BaseExcerpt re-evaluates
        /// BackToCommand. RequestedAdoptions and State re-select the docked tab. State and
        /// ServiceReference re-evaluate the service commands, whose CanExecute conditions read
        /// these properties. Other property names are ignored.
        /// </summary>
        void objectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case nameof(Excerpt.BaseExcerpt):
                    BackToCommand.RaiseCanExecuteChanged();
                    break;
                case nameof(Excerpt.RequestedAdoptions):
                    RefreshDockedPage();
                    raiseCanExecuteChanged();
                    break;
                // State drives tab visibility and command availability, so all of them are
                // notified before RefreshDockedPage selects the tab for the new state.
                case nameof(Excerpt.State):
                    AddServiceCommand.RaiseCanExecuteChanged();
                    ModifyServiceCommand.RaiseCanExecuteChanged();
                    ShowServiceCommand.RaiseCanExecuteChanged();
                    DeleteServiceCommand.RaiseCanExecuteChanged();
                    CopyDownloadInfoToClipboardCommand.RaiseCanExecuteChanged();
                    OnPropertyChanged(nameof(IsNavigationBarVisible));
                    OnPropertyChanged(nameof(IsAdoptionTabVisible));
                    OnPropertyChanged(nameof(IsViewerTabVisible));
                    OnPropertyChanged(nameof(IsCostTabVisible));
                    OnPropertyChanged(nameof(IsAlternativeResultTabVisible));
                    // Once the excerpt leaves NewRequest, IsAdoptedExcerpt is reset on the first
                    // ExcerptInputFramePageVm found among the children by type. No such child is
                    // simply skipped.
                    if (Excerpt.State != StateType.NewRequest)
                    {
                        var p = ChildrenViewModel.Where(a => a is ExcerptInputFramePageVm).FirstOrDefault() as ExcerptInputFramePageVm;
                        if (p != null)
                        {
                            p.IsAdoptedExcerpt = false;
                        }
                    }
                    RefreshDockedPage();
                    raiseCanExecuteChanged();
                    break;
                case nameof(Excerpt.ServiceReference):
                    AddServiceCommand.RaiseCanExecuteChanged();
                    ModifyServiceCommand.RaiseCanExecuteChanged();
                    ShowServiceCommand.RaiseCanExecuteChanged();
                    DeleteServiceCommand.RaiseCanExecuteChanged();
                    break;
            }
        }

        /// <summary>
        /// Refreshes only BackToCommand. The service and download commands are refreshed from
        /// objectPropertyChanged instead.
        /// </summary>
        void raiseCanExecuteChanged()
        {
            BackToCommand.RaiseCanExecuteChanged();
        }

        public override string GetOwnerLabel()
        {
            return String.Format(BaseEntitiesRes.FolderP1, FolderLogic.NameInfo);
        }

        /// <summary>
        /// Offers as possible owners all folders whose ObjectState is not Paper, listed by their
        /// Name field.
        /// </summary>
        public override IEnumerable<LxObjectInfo> ListOwners()
        {
            return LxApp.Instance.ObjectAccess.GetInfoList<Folder>(nameof(Folder.Name), x => x.ObjectState != LxObjectState.Paper);
        }

        /// <summary>
        /// Navigates to the object referenced by BaseExcerpt. It is enabled only when a base
        /// excerpt exists and the state is neither OnStack nor NewRequest; for example, a
        /// FinishedOK copy can jump back, but one in OnStack cannot.
        /// </summary>
        public RelayCommand BackToCommand
        {
            get
            {
                if (_BackToCommand == null)
                {
                    _BackToCommand = new RelayCommand(() =>
                    {
                        LxApp.Instance.Navigation.Show(Excerpt.BaseExcerpt.Object);
                    },
                    
                    () => 
                    {
                        return Excerpt.BaseExcerpt != null && Excerpt.State != StateType.OnStack && Excerpt.State != StateType.NewRequest;
                    });
                }
                return _BackToCommand;
            }
        }

        #region Show and Hide TabControl
        /// <summary>
        /// NavigationBar is only visible on finished Excerpt or error finished excert
        /// </summary>
        public bool IsNavigationBarVisible
        {
            get {
                return Excerpt.State == StateType.FinishedOK || Excerpt.State == StateType.FinishedError;
            }
        }

        /// <summary>
        /// Adoption viewer is only visble in selected excerpts
        /// </summary>
        public bool IsAdoptionTabVisible
        {
            get
            {
                return Excerpt.State == StateType.FinishedOK;
            }
        }

        /// <summary>
        /// Viewer is only visble in selected excerpts
        /// </summary>
        public bool IsViewerTabVisible
        {
            // The viewer and alternative result tabs exclude each other: when the alternative tab
            // is visible, the plain viewer is hidden even for FinishedOK.
            get
            {
                return Excerpt.State == StateType.FinishedOK && !IsAlternativeResultTabVisible;
            }
        }

        /// <summary>
        /// Looks the registration up lazily and caches the answer. While no excerpt is loaded
        /// nothing is cached and false is returned, so a read after loading still performs the
        /// lookup. Only the first registered page counts, and a null result list counts as not
        /// registered.
        /// </summary>
        public bool IsAlternativeResultPageRegistered
        {
            get
            {
                if(!_IsAlternativeResultPageRegistered.HasValue && Excerpt != null)
                {
                    IEnumerable<ObjectEditPage> pageInfos = LxApp.Instance.GetObjectEditPages(Excerpt.GetType(), "ExcerptAlternativeResultPage");
                    ObjectEditPage pageInfo = null;
                    if (pageInfos != null)
                        pageInfo = pageInfos.FirstOrDefault();
                    if (pageInfo != null)
                    {
                        _AlternativeResultPageType = pageInfo.PageType;
                        _AlternativeResultPageVmType = pageInfo.ViewModelType;
                        _IsAlternativeResultPageRegistered = true;
                    }
                    else
                        _IsAlternativeResultPageRegistered = false;                    
                }
                return _IsAlternativeResultPageRegistered.HasValue && _IsAlternativeResultPageRegistered.Value;
            }
        }

        /// <summary>
        /// When the built page implements IAlternativeResultPage, its IsVisible decides, even
        /// outside FinishedOK. Before the page is built, or when it lacks that interface, the tab
        /// follows FinishedOK. Without a registration it stays hidden.
        /// </summary>
        public bool IsAlternativeResultTabVisible
        {
            get
            {
                if(IsAlternativeResultPageRegistered)
                {
                    if (AlternativeResultPage is IAlternativeResultPage arp)
                        return arp.IsVisible;
                    else
                        return Excerpt.State == StateType.FinishedOK;
                }
                return false;
            }
        }

        /// <summary>
        /// Cost tab is only visible in selected excerpts
        /// </summary>
        public bool IsCostTabVisible
        {
            get
            {
                // Shares the FinishedOK-or-FinishedError rule with the navigation bar, so an
                // excerpt that finished with an error still shows its costs.
                return Excerpt.State == StateType.FinishedOK || Excerpt.State == StateType.FinishedError;
            }
        }
        #endregion

        #region Excerpt Status
        /// <summary>
        /// Setting true builds the cost page first, then clears the other flags through their
        /// setters, each of which raises its own change. Setting false clears only this flag and
        /// selects no other tab. The nested calls pass false, so they never enter a true branch
        /// again and cannot recurse.
        /// </summary>
        public bool CostPageSelected
        {
            get
            {
                return _CostPageSelected;
            }
            set
            {
                if (value)
                {           
                    generateCostPage();
                    AdoptionPageSelected = false;
                    ViewerPageSelected = false;
                    InputPageSelected = false;
                    AlternativeResultPageSelected = false;
                }
                _CostPageSelected = value;
                OnPropertyChanged(nameof(CostPageSelected));
            }
        }

        /// <summary>
        /// Unlike the other four, selecting the input tab builds nothing, because objectChanged has
        /// already created the input page.
        /// </summary>
        public bool InputPageSelected
        {
            get
            {
                return _InputPageSelected;
            }
            set
            {
                if (value)
                {
                    AdoptionPageSelected = false;
                    ViewerPageSelected = false;
                    CostPageSelected = false;
                    AlternativeResultPageSelected = false;
                }
                _InputPageSelected = value;
                OnPropertyChanged(nameof(InputPageSelected));
            }
        }

        /// <summary>
        /// The viewer is built on its first selection, so its documents load only once the viewer
        /// tab is actually chosen.
        /// </summary>
        public bool ViewerPageSelected
        {
            get
            {
                return _ViewerPageSelected;
            }
            set
            {
                if (value)
                {
                    generateViewerPage();
                    AdoptionPageSelected = false;
                    InputPageSelected = false;
                    CostPageSelected = false;
                    AlternativeResultPageSelected = false;
                }
                _ViewerPageSelected = value;
                OnPropertyChanged(nameof(ViewerPageSelected));
            }
        }
        /// <summary>
        /// Generation is skipped when nothing is registered, but the flag is still set and the
        /// other tabs are cleared.
        /// </summary>
        public bool AlternativeResultPageSelected
        {
            get
            {
                return _AlternativeResultPageSelected;
            }
            set
            {
                if(value)
                {
                   generateAlternativeResultPage();
                    InputPageSelected = false;
                    ViewerPageSelected = false;
                    CostPageSelected = false;
                    AdoptionPageSelected = false;
                }
                _AlternativeResultPageSelected = value;
                OnPropertyChanged(nameof(AlternativeResultPageSelected));
            }
        }

        /// <summary>
        /// generateAdoptionPage does nothing when an earlier read of AdoptionPage has already built
        /// the page, as RefreshDockedPage does.
        /// </summary>
        public bool AdoptionPageSelected
        {
            get
            {
                return _AdoptionPageSelected;
            }
            set
            {
                if (value)
                {
                    generateAdoptionPage();
                    InputPageSelected = false;
                    ViewerPageSelected = false;
                    CostPageSelected = false;
                    AlternativeResultPageSelected = false;
                }
                _AdoptionPageSelected = value;
                OnPropertyChanged(nameof(AdoptionPageSelected));
            }
        }

        /// <summary>
        /// Updates the adoption page, which reading AdoptionPage builds on first use, then picks
        /// the tab from the state. FinishedOK with Auxiliary set goes to adoption, FinishedOK
        /// without it goes to ShowViewer, and any other state goes to input. Example: after
        /// ImportCommand sets FinishedOK and reparses, a non-auxiliary excerpt lands on the viewer
        /// or the alternative result tab.
        /// </summary>
        public void RefreshDockedPage()
        {
            AdoptionPage.Update();            

            if (Excerpt.State == StateType.FinishedOK)
            {
                if(Excerpt.Auxiliary)
                {
                    AdoptionPageSelected = true;
                }
                else
                {
                    ShowViewer();
                }
            }
            else
            {
                InputPageSelected = true;
            }
        }
        #endregion

        #region ExcerptMenueCommands
        //This flag can be used to display only those commands that cater to the developer.
        public bool IsSystemMode
        {
            get { return LxApp.Instance.IsSystemMode; }
        }

        /// <summary>
        /// Gets the context commands for execution as display in the worksheet menu.
        /// </summary>
        /// <param name="items"></param>
        /// <remarks>Because we cannot change the display properties of the separator control, we use this to plug in a way around this problem.
        /// In the ViewModel we add a separator here, which in the XAML parser we replace with a static separator control (without command)</remarks>
        protected override void DoGetWorkMenuCommands(IList<WorkMenuCommand> items)
        {
            base.DoGetWorkMenuCommands(items);
            if (items.Count > 0)
                items.Add(new WorkMenuSeparator());

            #region Export To JurXpert Plugin
            if(LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.PreviewMode, AppRunMode.FreeMode))
            {
                // TryFindResource yields null for a missing resource, and the as-cast yields null
                // for a resource of another type. The item then carries a null icon, as the other
                // items do.
                ImageSource icon = Application.Current.TryFindResource("IconToolbarJxExportDark") as ImageSource;
                // The third argument is the display text for the Ctrl+Shift+X gesture.
                KeyGesture gest = new KeyGesture(Key.X, ModifierKeys.Control | ModifierKeys.Shift, "Strg + Umsch + X");
                items.Add(new WorkMenuCommand(Constants.ExportToJurXpertWorkMenuId, ExcerptsRes.WorkMenuCommandExportToJurXpert,
                    ExportToJurXpertCommand, icon, gest));
                items.Add(new WorkMenuSeparator());
            }
            #endregion

            items.Add(new WorkMenuCommand(Constants.CopyNewItemWorkMenuId, ExcerptsRes.WorkMenuCommandCopyNewItem,
                CopyNewItemCommand, null));
            items.Add(new WorkMenuCommand(Constants.AddServiceWorkMenuId, ExcerptsRes.WorkMenuCommandAddService,
                AddServiceCommand, null));
            items.Add(new WorkMenuCommand(Constants.ModifyServiceWorkMenuId, ExcerptsRes.WorkMenuCommandModifyService,
                ModifyServiceCommand, null));
            items.Add(new WorkMenuCommand(Constants.ShowServiceWorkMenuId, ExcerptsRes.WorkMenuCommandShowService,
                ShowServiceCommand, null));
            items.Add(new WorkMenuCommand(Constants.DeleteServiceWorkMenuId, ExcerptsRes.WorkMenuCommandDeleteService,
                DeleteServiceCommand, null));
            if(Excerpt != null && !String.IsNullOrWhiteSpace(Excerpt.TransactionId))
                items.Add(new WorkMenuCommand(Constants.LoadFromArchiveWorkMenuId, ExcerptsRes.WorkMenuCommandLoadFromArchive,
                    LoadFromArchiveCommand, null));
            if(LxObject is IExcerptDownloadInformation)
                items.Add(new WorkMenuCommand(Constants.CopyDownloadLinkWorkMenuId, ExcerptsRes.WorkMenuCommandCopyDownloadlink,
                    CopyDownloadInfoToClipboardCommand, null));
            items.Add(new WorkMenuCommand(Constants.ParseWorkMenuId, ExcerptsRes.WorkMenuCommandReparse,
                ParseCommand, null));

            if (IsSystemMode)
            {
                items.Add(new WorkMenuSeparator());
                items.Add(new WorkMenuCommand(Constants.SaveFilesWorkMenuId, "SaveFiles",
                    SaveFilesCommand, null));
                items.Add(new WorkMenuCommand(Constants.ImportWorkMenuId, "Import",
                    ImportCommand, null));
                items.Add(new WorkMenuCommand(Constants.ExportWorkMenuId, "Export",
                    ExportObjectCommand, null));
                items.Add(new WorkMenuCommand(Constants.ResetStateWorkMenuId, "ResetState",
                    ResetStateCommand, null));
            }
            if (InputPage != null)
                InputPage.GetWorkMenuCommands(items);
        }

        /// <summary>
        /// Applies the service commands' state rules, but without the service system check. Add is
        /// visible for FinishedOK without a ServiceReference; Modify, Show and Delete need
        /// FinishedOK and an existing reference. For example, FinishedOK with a reference shows
        /// those three and hides Add. Every other id is left to the base.
        /// </summary>
        protected override bool CheckIsMenuItemVisible(Guid id)
        {
            if(id == Constants.AddServiceWorkMenuId)
            {
                return Excerpt.State == StateType.FinishedOK && Excerpt.ServiceReference == null;
            }else if(id == Constants.ModifyServiceWorkMenuId || id == Constants.ShowServiceWorkMenuId || id == Constants.DeleteServiceWorkMenuId)
            {
                return Excerpt.State == StateType.FinishedOK && Excerpt.ServiceReference != null;
            }
            return base.CheckIsMenuItemVisible(id);
        }

        /// <summary>
        /// Adds a back entry only when a base excerpt is referenced. The referenced object is
        /// loaded here only to supply the entry's icon.
        /// </summary>
        protected override void DoGetBackMenuCommands(IList<WorkMenuCommand> items)
        {
            base.DoGetBackMenuCommands(items);

            if (Excerpt != null && Excerpt.BaseExcerpt != null)
            {
                var obj = LxApp.Instance.ObjectAccess.GetObject(Excerpt.BaseExcerpt);
                items.Add(new WorkMenuCommand(Constants.BackToBaseExcerpt, ExcerptsRes.BackToBaseExcerpt, this.BackToBaseExcerptCommand, obj.GetIcon()));
            }
        }

        #region Developer or System menu commands

        /// <summary>
        /// Command to save the files associated to the case.
        /// </summary>
        public RelayCommand SaveFilesCommand
        {
            get
            {
                if (_SaveFilesCommand == null)
                    _SaveFilesCommand = new RelayCommand(() =>
                    {
                        // Suggests the excerpt id in GUID format N (32 hex digits without dashes)
                        // plus .zip. The ref parameter returns the path the user chose.
                        string fileName = Excerpt.Id.Guid.ToString("N") + ".zip";

                        bool? res = IOHelper.ShowSaveFileDialog(ref fileName, BaseRes.DialogFilterZip, null, null, ".zip");
                        if (res != null && res == true)
                        {
                            // The overwrite was confirmed in the dialog; the zip is created new.
                            File.Delete(fileName);
                            // The save runs through the factory command, which receives the
                            // excerpt, a completion callback and the target path. The callback
                            // reacts only to errors, joining all messages into one warning
                            // separated by CRLF.
                            RelayCommand<CommandExecution> comm = ExcerptsCommandFactory.GetSaveFilesCommand();
                            CommandExecution ex = new CommandExecution(Excerpt, 
                                delegate (CommandExecution comEx)
                                {
                                    if (comEx.Status == CommandStatus.Error)
                                        LxApp.Instance.UserInteraction.ShowWarningBox(String.Join("\r\n", comEx.Messages));
                                }
                            , fileName);
                            comm.Execute(ex);
                        }
                    });
                return _SaveFilesCommand;
            }
        }

        /// <summary>
        /// Command to save the xml of the excerpt.
        /// </summary>
        public RelayCommand ExportObjectCommand
        {
            get
            {
                if (_ExportObjectCommand == null)
                    _ExportObjectCommand = new RelayCommand(() =>
                    {
                        // Same flow as SaveFilesCommand, but it suggests an .xml name, runs the
                        // object XML command and deletes no file first.
                        string fileName = Excerpt.Id.Guid.ToString("N") + ".xml";
                        bool? res = IOHelper.ShowSaveFileDialog(ref fileName, BaseRes.DialogFilterZip, null, null, ".xml");
                        if (res != null && res == true)
                        {
                            RelayCommand<CommandExecution> comm = ExcerptsCommandFactory.GetSaveObjectXML();
                            CommandExecution ex = new CommandExecution(Excerpt, 
                                delegate (CommandExecution comEx)
                                {
                                    if (comEx.Status == CommandStatus.Error)
                                        LxApp.Instance.UserInteraction.ShowWarningBox(String.Join("\r\n", comEx.Messages));
                                }
                            , fileName);
                            comm.Execute(ex);
                        }
                    });
                return _ExportObjectCommand;
            }
        }
        #endregion

        #region work worksheet menu commands
        /// <summary>
        /// Commands the copy a new instance
        /// </summary>
        public RelayCommand CopyNewItemCommand
        {
            get
            {
                if (_CopyNewItemCommand == null)
                    _CopyNewItemCommand = new RelayCommand(() =>
                    { 
                        // Copies the excerpt into a new object and opens it with a back entry to
                        // this excerpt. The entry's level is one above the highest current level,
                        // for example 3 when the highest is 2. If CopyNewObject returns null,
                        // nothing is opened.
                        LxObject obj = this.Excerpt.CopyNewObject();
                        if (obj != null)
                        {
                            var bt = new LxObjectBackToInfo(this.Excerpt.Id, "Original Auszug", Excerpt.GetIcon(), GetHighestBackToLevel() + 1);
                            LxApp.Instance.Navigation.Show(obj, bt);
                        }
                    });
                return _CopyNewItemCommand;
            }
        }

        /// <summary>
        /// Reparse the excerpt.
        /// </summary>
        public RelayCommand ParseCommand
        {
            get
            {
                if (_ParseCommand == null)
                {
                    _ParseCommand = new RelayCommand(() =>
                    {
                        // Each reparse gets a new ExcerptRequestResult for the current object and
                        // the current user's id. RefreshDockedPage then updates the adoption page
                        // and the tab choice from the parsed result.
                        var result = new ExcerptRequestResult(LxObject, LxApp.Instance.UsersAndRights.CurrentUser.Id);

                        Excerpt.Parse(result);

                        RefreshDockedPage();
                    });
                }
                return _ParseCommand;
            }
        }

        /// <summary>
        /// Updating this view model only re-evaluates BackToCommand; the base implementation is not
        /// called.
        /// </summary>
        protected override void DoUpdate()
        {
            raiseCanExecuteChanged();
        }

        /// <summary>
        /// Imports a html source/html file.
        /// </summary>
        public RelayCommand ImportCommand
        {
            get
            {
                if (_ImportCommand == null)
                    _ImportCommand = new RelayCommand(() =>
                    {
                        // Filter order: XML first, then HTML (.htm and .html), then all files. The
                        // dialog returns the chosen path through the ref argument.
                        string xFilter = @"XML-Dateien (*.xml)|*.xml|HTML-Dateien (*.htm;*.html)|*.htm;*.html|Alle Dateien (*.*)|*.*";
                        string filename = null;
                        bool? ret = IOHelper.ShowOpenFileDialog(ref filename, xFilter, null, null, null, true, true);
                        if (ret != null && ret == true)
                        {
                            var ext = Path.GetExtension(filename);
                            // The work runs through InvokeOnDispatcher, so the state change and
                            // the UI updates it triggers run on the dispatcher thread. The file is
                            // attached under its name without extension, with a MIME type derived
                            // from the extension.
                            InvokeOnDispatcher.Invoke(delegate ()
                            {
                                Base.LxFileOperator.AddFile(Excerpt, Path.GetFileNameWithoutExtension(filename), Path.GetFileName(filename),
                                    MimeTypesAndExtensions.GetMimeTypeFromExtension(ext, false), null, filename, true, false);
                                // State is forced to FinishedOK before the reparse. The State
                                // change fires objectPropertyChanged, and the reparse and
                                // RefreshDockedPage then work on a finished excerpt and select a
                                // result tab rather than the input tab.
                                Excerpt.State = StateType.FinishedOK;
                                ParseCommand.Execute(null);
                                RefreshDockedPage();
                            });
                        }
                    });
                return _ImportCommand;
            }
        }

        /// <summary>
        /// Resets the <see cref="StateType"/> to <see cref="StateType.NewRequest"/>
        /// </summary>
        public RelayCommand ResetStateCommand
        {
            // After a Yes answer, returns the excerpt to NewRequest. It clears TransactionId,
            // which also drops the archive item from later menus, renames the object, empties the
            // error, information and warning lists and removes all attached files. It then commits
            // and re-selects the tab, which for NewRequest is the input tab.
            get
            {
                if(_ResetStateCommand == null)
                {
                    _ResetStateCommand = new RelayCommand(() =>
                    {
                        if(LxApp.Instance.UserInteraction.ShowMessageBox("Status auf Neu zurücksetzen?", "Status zurücksetzen?", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            InvokeOnDispatcher.Invoke(delegate ()
                            {
                                Excerpt.State = StateType.NewRequest;
                                Excerpt.TransactionId = null;
                                Excerpt.UpdateObjectName();
                                Excerpt.Errors.Clear();
                                Excerpt.Informations.Clear();
                                Excerpt.Warnings.Clear();

                                // ToList copies the file list first, so the removals cannot
                                // disturb the enumeration of LxFiles.
                                foreach (var file in Excerpt.LxFiles.ToList())
                                    Base.LxFileOperator.RemoveFile(Excerpt, file, true);

                                LxApp.Instance.ObjectAccess.Commit(Excerpt);
                                RefreshDockedPage();
                            });                            
                        }
                    });
                }
                return _ResetStateCommand;
            }
        }



        /// <summary>
        /// Command to add a service to the excerpt.
        /// </summary>
        public RelayCommand AddServiceCommand
        {
            // Enabled only for a FinishedOK excerpt without a ServiceReference while the service
            // recording implementation exists and reports ready. The null test on Instance comes
            // first, so IsSystemReady is never called on null.
            get
            {
                if (_AddServiceCommand == null)
                {
                    _AddServiceCommand = new RelayCommand(addService, ()=>
                    {
                        return Excerpt.State == StateType.FinishedOK && Excerpt.ServiceReference == null && ServiceRecordingImplementation.Instance != null && ServiceRecordingImplementation.Instance.IsSystemReady();
                    });
                }
                return _AddServiceCommand;
            }
        }

        /// <summary>
        /// Method to add an Service information to the <see cref="Excerpt"/>, and load folder name to directly use this information for the accounting statement.
        /// </summary>
        private void addService()
        {
            Folder folder = Excerpt.Folder != null ? Excerpt.Folder.GetObject<Folder>() : null;
            string text = folder != null ? folder.Name : "";
            if (LxApp.Instance.UserInteraction.ShowInputBox(text, out string retVal, "Akt auswählen", "Aktenzeichen", "Welchem Akt soll die Leistung zugeordnet werden?"))
                text = retVal;
            if(Excerpt.AddOrModifyService(false, true, text))
                LxApp.Instance.ObjectAccess.Commit(Excerpt);
        }

        /// <summary>
        /// Copies the download information (from jurion or openpreselect) of the excerpt to the clipboard
        /// </summary>
        public RelayCommand CopyDownloadInfoToClipboardCommand
        {
            get
            {
                if(_CopyDownloadInfoToClipboardCommand == null)
                {
                    _CopyDownloadInfoToClipboardCommand = new RelayCommand(() =>
                    {
                        // Does nothing unless the object provides download information; CanExecute
                        // applies the same test.
                        if(LxObject is IExcerptDownloadInformation provider && provider.HasDownloadInformation)
                        {
                            StringBuilder attributes = new StringBuilder();
                            List<DownloadInformation> pubs = provider.GetDownloadInformation().ToList();
                            // With exactly one entry, each header becomes a "Key: Value" line
                            // followed by the absolute link, with no trailing newline. With
                            // several entries, each gets a [Name] line, its headers, its link and
                            // a blank line. Example: entries A with one header and B without give
                            // "[A]", "H: v", link A, blank, "[B]", link B, blank. An empty list
                            // copies empty text.
                            if(pubs.Count == 1)
                            {
                                var pub = pubs.FirstOrDefault();
                                if(pub.Headers != null && pub.Headers.Count > 0)
                                {
                                    foreach(var header in pub.Headers)
                                    {
                                        attributes.AppendFormat("{0}: {1}{2}", header.Key, header.Value, Environment.NewLine);
                                    }
                                }
                                attributes.Append(pub.DownloadLink.AbsoluteUri);
                            }
                            else
                            {
                                foreach(DownloadInformation pub in pubs)
                                {
                                    attributes.AppendFormat("[{0}]{1}", pub.Name, Environment.NewLine);
                                    if (pub.Headers != null && pub.Headers.Count > 0)
                                    {
                                        foreach (var header in pub.Headers)
                                        {
                                            attributes.AppendFormat("{0}: {1}{2}", header.Key, header.Value, Environment.NewLine);
                                        }
                                    }
                                    attributes.AppendLine(pub.DownloadLink.AbsoluteUri);
                                    attributes.AppendLine();
                                }
                            }
                            ClipboardAccess.CopyToClipboard(attributes.ToString(), TextDataFormat.UnicodeText);
                            // The text is already on the clipboard. With several entries and at
                            // least one header anywhere, a warning listing both notes replaces the
                            // success box. A single entry, even with headers, or several without
                            // headers, gets the plain success message.
                            if (pubs.Count > 1)
                            {
                                if (pubs.Any(a => a.Headers != null && a.Headers.Count > 0))
                                {
                                    attributes = new StringBuilder();
                                    List<string> messages = new List<string>();
                                    if (pubs.Count > 1)
                                        messages.Add(String.Format("• {0}", ExcerptsRes.MultipleDownloadlinksMessage));
                                    if (pubs.Any(a => a.Headers != null && a.Headers.Count > 0))
                                        messages.Add(String.Format("• {0}", ExcerptsRes.HeadersRequiredMessage));
                                    attributes.AppendFormat(ExcerptsRes.DownloadlinkToClipboardWarningP1, string.Join(Environment.NewLine, messages));
                                    LxApp.Instance.UserInteraction.ShowWarningBox(attributes.ToString());
                                    return;
                                }
                            }
                            LxApp.Instance.UserInteraction.ShowMessageBox(ExcerptsRes.DownloadlinkToClipboardOk);

                        }
                    }, 
                    ()=>
                    {
                        return LxObject is IExcerptDownloadInformation && ((IExcerptDownloadInformation)LxObject).HasDownloadInformation;
                    });
                }
                return _CopyDownloadInfoToClipboardCommand;
            }
        }

        /// <summary>
        /// Command to import excerpt from an archive (RENROTRO Archiving DLL with top level interface) on same object.
        /// </summary>
        public RelayCommand LoadFromArchiveCommand
        {
            // Acts only when the excerpt has a TransactionId. It shows an indeterminate progress
            // bar and runs the reload on a worker task, using the first IReloadObject export under
            // the named contract. The bar is closed on every path (success, nothing found, no
            // reloader, exception), before that path's message. CanExecute always returns true.
            get
            {
                if (_LoadFromArchiveCommand == null)
                    _LoadFromArchiveCommand = new RelayCommand(() =>
                    {
                        if(!String.IsNullOrWhiteSpace(Excerpt.TransactionId))
                        {
                            IProgressBar pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                            pbar.IsIndeterminate = true;
                            pbar.Text = "Suche im Archiv";
                            pbar.Show();
                            Task.Factory.StartNew(()=>
                            {
                                try
                                {
                                    IReloadObject worker = LxApp.Instance.Composition.GetExportedValues<IReloadObject>("imdarchive").FirstOrDefault();
                                    if (worker != null)
                                    {
                                        if (worker.Reload(Excerpt))
                                        {
                                            // The reload ran on the worker task, so Update is
                                            // marshalled to the dispatcher before the bar closes.
                                            InvokeOnDispatcher.Invoke(delegate ()
                                            {
                                                Update();
                                            });
                                            pbar.Close();
                                        }
                                        else
                                        {
                                            pbar.Close();
                                            LxApp.Instance.UserInteraction.ShowMessageBox(ExcerptsRes.NothingFoundInArchive);
                                        }
                                    }
                                    else
                                    {
                                        pbar.Close();
                                        LxApp.Instance.UserInteraction.ShowMessageBox(ExcerptsRes.NoReloaderRegistered);
                                    }
                                }
                                catch(Exception ex)
                                {
                                    pbar.Close();
                                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                                }
                                
                            }
                            );
                        }

                    }, ()=>
                    {
                        return true;
                    });
                return _LoadFromArchiveCommand;
            }
        }

        /// <summary>
        /// Command to modify or create new the <see cref="Excerpt.ServiceReference"/>.
        /// </summary>
        public RelayCommand ModifyServiceCommand
        {
            // Calls AddOrModifyService with both flags true, where addService passes false and
            // true plus a text, and commits only on a true result. It is enabled under the same
            // conditions as adding, except that a ServiceReference must already exist.
            get
            {
                if (_ModifyServiceCommand == null)
                    _ModifyServiceCommand = new RelayCommand(() =>
                    {
                        if (Excerpt.AddOrModifyService(true,true))
                            LxApp.Instance.ObjectAccess.Commit(Excerpt);
                    }, () =>
                    {
                        return Excerpt.State == StateType.FinishedOK && Excerpt.ServiceReference != null && ServiceRecordingImplementation.Instance != null && ServiceRecordingImplementation.Instance.IsSystemReady();
                    });
                return _ModifyServiceCommand;
            }
        }

        /// <summary>
        /// Command to show <see cref="Excerpt.ServiceReference"/> service information.
        /// </summary>
        public RelayCommand ShowServiceCommand
        {
            // Commits after ShowService returns true. Unlike Add and Modify, CanExecute does not
            // require FinishedOK, only a reference and a ready service system;
            // CheckIsMenuItemVisible still hides the menu item outside FinishedOK.
            get
            {
                if (_ShowServiceCommand == null)
                    _ShowServiceCommand = new RelayCommand(() =>
                    {
                        if (Excerpt.ShowService())
                            LxApp.Instance.ObjectAccess.Commit(Excerpt);
                    }, () =>
                    {
                        return Excerpt.ServiceReference != null && ServiceRecordingImplementation.Instance != null && ServiceRecordingImplementation.Instance.IsSystemReady();
                    });
                return _ShowServiceCommand;
            }
        }

        /// <summary>
        /// Command to delete the <see cref="Excerpt.ServiceReference"/> service information.
        /// </summary>
        public RelayCommand DeleteServiceCommand
        {
            // Follows the same enabling rule as ShowServiceCommand and commits only when
            // DeleteService(true) returns true.
            get
            {
                if (_DeleteServiceCommand == null)
                    _DeleteServiceCommand = new RelayCommand(() =>
                    {
                        if (Excerpt.DeleteService(true))
                            LxApp.Instance.ObjectAccess.Commit(Excerpt);
                    }, () =>
                    {
                        return Excerpt.ServiceReference != null && ServiceRecordingImplementation.Instance != null && ServiceRecordingImplementation.Instance.IsSystemReady();
                    });
                return _DeleteServiceCommand;
            }
        }
        #endregion
        #endregion

        #region other menu commands
        /// <summary>
        /// Command for jumping bt to base excerpt
        /// </summary>
        public RelayCommand BackToBaseExcerptCommand
        {
            // Unlike BackToCommand, it passes a back list to navigation. The list holds the
            // distinct existing entries plus a new entry for this excerpt one level above the
            // highest, and the base excerpt opens in the active window. It needs only a
            // BaseExcerpt, not any particular state.
            get
            {
                if(_BackToBaseExcerptCommand == null)
                    _BackToBaseExcerptCommand = new RelayCommand(() =>
                    {
                        LxObjectBackToInfo info = new LxObjectBackToInfo(Excerpt.Id, ExcerptsRes.BackToAdoption, Excerpt.GetIcon(), GetHighestBackToLevel() + 1);
                        var backlist = ListBackToDistinc().ToList();
                        backlist.Add(info);
                        LxApp.Instance.Navigation.Show(Excerpt.BaseExcerpt, LxApp.Instance.Navigation.ActiveWindow, backlist);
                    }, ()=>
                    {
                        return Excerpt != null && Excerpt.BaseExcerpt != null;
                    });
                return _BackToBaseExcerptCommand;
            }
        }

        #region JurXpert Plugin
        /// <summary>
        /// Exports the excerpt to JurXpert if the plugin is present. Also shows a question if the user wants to export again, if object is stated as exported.
        /// </summary>
        /// <param name="checkIfAlreadyExported">if true shows the question if the object should be exported, if object is stated as exported. <c>Standard: true</c></param>
        /// <returns>Returns true if all went well</returns>
        public bool ExportToJurXpert(bool checkIfAlreadyExported = true)
        {
            if (checkIfAlreadyExported && LxObject.IsStateSet(2))
            {
                if (LxApp.Instance.UserInteraction.ShowMessageBox(ExcerptsRes.ExcerptAlreadyExportedWarningText,
                    ExcerptsRes.ExcerptAlreadyExportedWarningCaption, MessageBoxButton.YesNo, LxMessageBoxImage.Question)
                    == MessageBoxResult.No)
                {
                    return false;
                }
            }
            IJxPluginController controller = JxPluginController.Instance; //Instance of plugin dll on main computer
            if (controller == null)
            {
                LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.ExcerptExportMethodNotFound);
                return false;
            }
            // The plugin receives only the register code, the excerpt code and the id GUID.
            bool ret = controller.ExportExcerpt(Excerpt.RegisterCode, Excerpt.ExcerptCode, Excerpt.Id.Guid);
            if (ret) //exported successfull 
            {
                LxObject.SetAdditionalStateFlag(2, true, true);
            }
            return ret;
        }
        

        /// <summary>
        /// Exports the case to JurXpert, if the pluign is present. Checks for availability
        /// </summary>
        public RelayCommand ExportToJurXpertCommand
        {
            get
            {
                if(_ExportToJurXpertCommand == null)
                {
                    _ExportToJurXpertCommand = new RelayCommand(ExecuteExportToJurXpertCommand, CanExecuteExportToJurXpertCommand);
                }
                return _ExportToJurXpertCommand;
            }
        }


        /// <summary>
        /// True when the run mode includes FreeMode. The export menu entry and its CanExecute also
        /// accept PreviewMode.
        /// </summary>
        public bool FreePlugin => LxApp.Instance.RunMode.HasFlag(AppRunMode.FreeMode);

        /// <summary>
        /// Export the case to JurXpert if the plugin for JurXpert is present, displays a warning if the <see cref="Excerpt"/> already was exported.
        /// </summary>
        private void ExecuteExportToJurXpertCommand()
        {
            // Always passes true, so re-exporting an already marked excerpt asks first.
            var ret = ExportToJurXpert(true);
        }

        /// <summary>
        /// Determines whether execution of the <see cref="ExportToJurXpertCommand"/> is available.
        /// </summary>
        /// <returns><see langword="true"/> if the plugin run mode is active and the <see cref="Excerpt"/> is finished.</returns>
        private bool CanExecuteExportToJurXpertCommand()
        {
            // For example, in PreviewMode with a FinishedError excerpt the command is disabled,
            // although the menu entry is still listed, because the menu tests only the run mode.
            bool retVal = LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.PreviewMode, AppRunMode.FreeMode);
            return retVal && Excerpt != null && Excerpt.State == StateType.FinishedOK;
        }
        #endregion
        #endregion
        #endregion

        #endregion

        #region methods (public)

        /// <summary>
        /// Handles only Escape, and only on a modal page with an input page: it cancels that page's
        /// query and returns true to mark the key as consumed. Every other case returns false and
        /// leaves the key unhandled.
        /// </summary>
        public bool KeyUp(Key key)
        {
            if (key == Key.Escape)
            {
                if (IsModal && InputPage != null)
                {
                    InputPage.CancelQuery();
                    return true;
                }                    
            }
            return false;
        }

        /// <summary>
        /// Prefers the alternative result tab when it is visible, otherwise the viewer. For
        /// FinishedOK one of the two always applies, because the viewer is visible exactly when the
        /// alternative tab is not. In other states only a page that reports itself visible is
        /// chosen; otherwise the current tab stays.
        /// </summary>
        public void ShowViewer()
        {
			if (IsAlternativeResultTabVisible)
			{
				AlternativeResultPageSelected = true;
			}
			else if(IsViewerTabVisible)
			{
				ViewerPageSelected = true;
			}
        }

        #region notifications
        /// <summary>
        /// Handles state notifications of any excerpt; the first matching branch wins. The page's
        /// own excerpt refreshes the adoption tiles. An excerpt based on this one refreshes the
        /// viewer's target adoptions, but only when the viewer already lists some. An excerpt with
        /// the same BaseExcerpt refreshes the viewer's source adoption. All three branches refresh
        /// the tiles, and reading AdoptionPage builds the adoption page if it does not exist yet.
        /// </summary>
        private void excerptStateChanged(object s, NotificationEventArgs e)
        {
            var excerpt = s as Excerpt;
            if (excerpt != null)
            {
                if(Excerpt == excerpt)
                {
                    AdoptionPage?.UpdateSourceTiles();
                }
                else if (ViewerPage?.TargetAdoptions?.Count > 0 && excerpt.BaseExcerpt == Excerpt.Id)
                {
                    ViewerPage.UpdateTargetAdoptions();
                    AdoptionPage?.UpdateSourceTiles();
                }
                else if(excerpt.BaseExcerpt == Excerpt.BaseExcerpt)
                {
                    ViewerPage?.UpdateSourceAdoption();
                    AdoptionPage?.UpdateSourceTiles();
                }
            }
        }
        #endregion
        #endregion
    }
}
