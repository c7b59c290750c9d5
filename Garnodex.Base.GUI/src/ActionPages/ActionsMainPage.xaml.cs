/*
 * Pairs the actions page with ActionsMainPageVm, which tracks the selected action group and fills
 * the page. Assigning CurrentGroup records the previous group, starts the fade-out, and schedules
 * DoUpdate after the fade-out duration. DoUpdate rebuilds Items with subgroups and actions for a
 * standard view, or refreshes the group's custom page model. It then fades in, raises the view's
 * property changes, refreshes the owning nav-bar item's back properties and selects it in the
 * tab's window. UserControl, Tab and NavBarItem are set by the nav-bar item before use. The back
 * text and back command both prefer a stored back-to object over stepping up to the parent group.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System.Collections.ObjectModel;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Garnodex.Base.GUI.ActionPages;
using Garnodex.Base.GUI.Resources;

namespace Garnodex.Base.GUI.ActionPages
{
    /// <summary>
    /// Interaction logic for ActionsMainPage.xaml
    /// </summary>
    public partial class ActionsMainPage : UserControl
    {
        #region constructor

        public ActionsMainPage()
        {
            InitializeComponent();
        }

        #endregion

    }

    public class ActionsMainPageVm : ActionGroupViewModelBase, ILxActionPage
    {
        #region Properties

        /// <summary>
        /// The setter copies Caption into the control's Tag and therefore needs a non-null control.
        /// </summary>
        public ActionsMainPage UserControl
        {
            get { return base.UserControl as ActionsMainPage; }
            set
            {
                base.UserControl = value;
                    value.Tag = Caption;
            }
        }

        #region NavBarItem

        private ActionNavBarItem _NavBarItem;

        public ActionNavBarItem NavBarItem
        {
            get => _NavBarItem;

            set
            {
                _NavBarItem = value;
                OnPropertyChanged("NavBarItem");
            }
        }

        #endregion
        #region FadeOut

        /// <summary>
        /// Static, so the lookup is shared by every view model.
        /// </summary>
        private static Storyboard _FadeOutAnimation;

        private static bool fadeOutFetched = false;

        /// <summary>
        /// The flag is set before the lookup, so a missing resource or absent Application is not
        /// retried; the result then stays null and fades are skipped.
        /// </summary>
        public static Storyboard FadeOutAnimation
        {
            get
            {
                if (!fadeOutFetched)
                {
                    { fadeOutFetched = true;
                        if (Application.Current != null)
                        {
                            _FadeOutAnimation = Application.Current.Resources["LxPageFadeOut"] as Storyboard;
                        }
                    }
                }
                return _FadeOutAnimation;
            }
        }

        private static TimeSpan? _FadeOutTimeSpan;

        /// <summary>
        /// Uses the storyboard's duration only when it is a concrete TimeSpan; otherwise, or
        /// without a storyboard, it falls back to 200 ms. The value is cached after the first read.
        /// </summary>
        public static TimeSpan FadeOutTimeSpan
        {
            get
            {
                if (!_FadeOutTimeSpan.HasValue)
                {
                    if (FadeOutAnimation != null)
                    {
                        if (FadeOutAnimation.Duration.HasTimeSpan)
                        {
                            _FadeOutTimeSpan = FadeOutAnimation.Duration.TimeSpan;
                        }
                    }

                    if (!_FadeOutTimeSpan.HasValue)
                    {
                        _FadeOutTimeSpan = new TimeSpan(0, 0, 0, 0, 200);
                    }
                }
                return _FadeOutTimeSpan.Value;
            }
        }

        #endregion

        #region FadeIn
        private static Storyboard _FadeInAnimation;

        private static bool fadeInFetched = false;

        public static Storyboard FadeInAnimation
        {
            get
            {
                if (!fadeInFetched)
                {
                    { fadeInFetched = true;
                        if (Application.Current != null)
                        {
                            _FadeInAnimation = Application.Current.Resources["LxPageFadeIn"] as Storyboard;
                        }
                    }
                }
                return _FadeInAnimation;
            }
        }

        private static TimeSpan? _FadeInTimeSpan;

        /// <summary>
        /// Same rule as FadeOutTimeSpan: the storyboard's concrete duration, else 200 ms, cached
        /// once.
        /// </summary>
        public static TimeSpan FadeInTimeSpan
        {
            get
            {
                if (!_FadeInTimeSpan.HasValue)
                {
                    if (FadeInAnimation != null)
                    {
                        if (FadeInAnimation.Duration.HasTimeSpan)
                        {
                            _FadeInTimeSpan = FadeInAnimation.Duration.TimeSpan;
                        }
                    }

                    if (!_FadeInTimeSpan.HasValue)
                    {
                        _FadeInTimeSpan = new TimeSpan(0, 0, 0, 0, 200);
                    }
                }
                return _FadeInTimeSpan.Value;
            }
        }

        #endregion

        #region CurrentGroup

        /// <summary>
        /// A one-shot flag: it suppresses the fade-out in the CurrentGroup setter and the fade-in
        /// in the next DoUpdate, which then resets it.
        /// </summary>
        private bool _NoAnimation;

        public bool NoAnimation
        {
            get => _NoAnimation;
            set => _NoAnimation = value;
        }

        /// <summary>
        /// The group that was current before the last assignment; DoUpdate compares the default
        /// group against it.
        /// </summary>
        private ILxActionGroup _LastActionGroup;

        private ILxActionGroup _CurrentGroup;

        /// <summary>
        /// Every assignment, even of the same value, schedules a new DoUpdate. The delay equals the
        /// fade-out time, so the content changes after the page has faded out. Animation uses
        /// UserControl.Views, so the control must be set unless NoAnimation is on.
        /// </summary>
        public ILxActionGroup CurrentGroup
        {
            get => _CurrentGroup;
            set
            {
                _LastActionGroup = _CurrentGroup;

                _CurrentGroup = value;

                if (!NoAnimation && FadeOutAnimation != null)
                {
                    UserControl.Views.BeginStoryboard(FadeOutAnimation);
                }

                // The key includes this instance's hash code, so each view model schedules under
                // its own key.
                InvokeOnDispatcher.InvokeAfterDelay($"ActionsMainPageVm{GetHashCode()}", FadeOutTimeSpan.TotalMilliseconds, () =>
                {
                    DoUpdate();
                });
            }
        }
        #endregion

        #region DefaultGroup

        /// <summary>
        /// Overridable; the default of null means the root shows the top-level groups.
        /// </summary>
        protected virtual ILxActionGroup GetDefaultGroup()
        {
            return null;
        }

        #endregion
        #endregion Properties

        #region DoUpdate

        /// <summary>
        /// Runs after the delay scheduled by the CurrentGroup setter.
        /// </summary>
        protected override void DoUpdate()
        {
            base.DoUpdate();

            if (CurrentGroup == null)
            {
                ILxActionGroup defaultGroup = GetDefaultGroup();

                // Assigning the default group goes through the setter and schedules another
                // update. The comparison with the previous group bounds this: with a null default
                // and a previous group G, null is reassigned once, the previous group becomes
                // null, and the next update stops.
                if (defaultGroup != _LastActionGroup) // check if there is a default group assigned
                {
                    CurrentGroup = defaultGroup;
                }
            }

            // The standard view lists subgroups first, then the group's own actions; the root adds
            // no actions.
            if (GetIsStandardView(CurrentGroup))
            {
                Items.Clear();

                foreach (var g in LxApp.Instance.ActionManager.GetGroups(CurrentGroup))
                {
                    Items.Add(g);
                }
                
                if(CurrentGroup != null)
                {
                    foreach (var a in LxApp.Instance.ActionManager.GetActions(CurrentGroup))
                    {
                        Items.Add(a);
                    }
                }
            }
            else
            {
                // A custom view is not built from Items; the group's page model refreshes itself
                // instead.
                if (CurrentGroup is LxActionGroup lxGroup)
                {
                    lxGroup.GetOrCreateCustomPageIfNeeded(Tab, out UserControl viewPage, out object viewModel);

                    if (viewModel is ActionGroupViewModelBase vm)
                    {
                        vm.Update();
                    }
                }
            }

            if (!NoAnimation && FadeInAnimation != null)
            {
                UserControl.Views.BeginStoryboard(FadeInAnimation);
            }

            // Resetting here limits NoAnimation to a single update.
            NoAnimation = false;

            // Property notifications make the view re-read everything that depends on the group.
            // The nav-bar item and window selection are refreshed last, so they see the finished
            // state.
            OnPropertyChanged("CurrentGroup");
            OnPropertyChanged("CurrentView");
            OnPropertyChanged("IsTitleBarVisible");
            OnPropertyChanged("BackText");
            OnPropertyChanged("IsCustomViewVisible");
            OnPropertyChanged("IsStandardViewVisible");
            OnPropertyChanged("IsExplanationVisible");
            NavBarItem?.UpdateBackTo();
            Tab.Window.SelectNavBarItem(this);
        }

        #endregion

        #region Info

        /// <summary>
        /// Virtual so derived pages can give their own caption and explanation; Caption also
        /// becomes the control's Tag.
        /// </summary>
        public virtual string Caption => BaseGUIRes.ActionNavBarItemName;

        public virtual string InfoCaption => BaseGUIRes.ActionNavBarItemInfoCaption;

        public virtual string InfoText => BaseGUIRes.ActionNavBarItemInfoText; 

        #endregion

        #region Commands

        /// <summary>
        /// Returns the current group's custom page only in custom mode and only for an
        /// LxActionGroup; otherwise null.
        /// </summary>
        public UserControl CurrentView
        {
            get
            {
                if (IsCustomViewVisible)
                {
                    if (CurrentGroup is LxActionGroup lxGroup)
                    {
                        lxGroup.GetOrCreateCustomPageIfNeeded(Tab, out UserControl viewPage, out object viewModel);
                        return viewPage;
                    }
                }

                return null;
            }
        }

        public bool IsTitleBarVisible => CurrentGroup != null;

        /// <summary>
        /// When the actions page is not on screen, "back" means returning to the current group, so
        /// that group is named. Otherwise it names the parent group. A LxBackToObject entry in the
        /// tab's action parameters overrides both and names that object. Example: open group B with
        /// parent A on screen and no such entry gives the group-format text with A's name.
        /// </summary>
        public string BackText
        {
            get
            {
                ILxActionGroup parentGroup = null;

                if (!LxApp.Instance.Navigation.ActiveWindow.CurrentTab.CurrentPage.PageContains(UserControl))
                {
                    parentGroup = CurrentGroup;
                }
                else if (CurrentGroup != null)
                {
                    parentGroup = CurrentGroup.Parent;
                }

                var data = LxApp.Instance.ActionManager.GetParameters(LxApp.Instance.Navigation.ActiveWindow.CurrentTab);

                if (data != null && data.ContainsKey("LxBackToObject"))
                {
                    LxId id = data["LxBackToObject"] as LxId;

                    LxObjectInfo objInfo = LxApp.Instance.ObjectAccess.GetObjectInfo(id);

                    return string.Format(BaseGUIRes.ActionsBackToGroupP1, objInfo.Name);
                }
                else if (parentGroup != null)
                {
                    return string.Format(BaseGUIRes.ActionsBackToGroupP1, parentGroup.Name);
                }
                else
                {
                    return BaseGUIRes.ActionsBackToStart;
                }
            }
        }

        private RelayCommand _BackCommand;

        /// <summary>
        /// Created once. Off the actions page it shows the page again. On it, a LxBackToObject
        /// entry clears the tab's parameters and navigates to that object; otherwise it steps up to
        /// the parent group, reaching the root when the parent is null.
        /// </summary>
        public RelayCommand BackCommand
        {
            get
            {
                if (_BackCommand == null)
                {
                    _BackCommand = new RelayCommand(() =>
                    {
                        if (!LxApp.Instance.Navigation.ActiveWindow.CurrentTab.CurrentPage.PageContains(UserControl))
                        {
                            LxApp.Instance.Navigation.Show(UserControl, false, null);
                        }
                        else
                        {
                            var data = LxApp.Instance.ActionManager.GetParameters(LxApp.Instance.Navigation.ActiveWindow.CurrentTab);

                            if (data != null && data.ContainsKey("LxBackToObject"))
                            {
                                LxId id = data["LxBackToObject"] as LxId;

                                LxApp.Instance.ActionManager.ClearParameters(LxApp.Instance.Navigation.ActiveWindow.CurrentTab);

                                LxApp.Instance.Navigation.Show(id, false, null);
                            }
                            else if (CurrentGroup != null)
                            {
                                CurrentGroup = CurrentGroup.Parent;
                            }
                        }
                    });
                }

                return _BackCommand;
            }
        }

        private RelayCommand<ILxActionBase> _TileClickCommand;

        /// <summary>
        /// Execution is delayed by 200 ms on the dispatcher. A null action is the empty tile and
        /// returns to the root. Otherwise the action gets a context with this tab and its
        /// parameters, plus back-to info carrying this nav bar's id and the current group, so
        /// DoSetupByBackToInfo can restore the group later.
        /// </summary>
        public RelayCommand<ILxActionBase> TileClickCommand
        {
            get
            {
                if (_TileClickCommand == null)
                {
                    _TileClickCommand = new RelayCommand<ILxActionBase>(action =>
                        {
                            InvokeOnDispatcher.InvokeAfterDelay($"ActionsMainPage{GetHashCode()}", 200, () =>
                            {
                                if (action == null) // i.e. empty tile which is used to go back
                                {
                                    CurrentGroup = null;
                                }
                                else
                                {
                                    if (action.ExecuteCommand != null)
                                    {
                                        CommandContext context = new CommandContext(action);

                                        context.Tab = Tab;

                                        context.Parameters = LxApp.Instance.ActionManager.GetParameters(Tab);

                                        object image = Application.Current.Resources["IconActions"];

                                        action.BackTo = new NavBarBackToInfo(GarnodexBaseConsts.ActionNavBarId, "Aktionen", image as  ImageSource, 0,  CurrentGroup);

                                        action.ExecuteCommand.Execute(context);
                                    }
                                }
                            });
                        },
                        action =>
                        {
                            // Tiles without an action or command stay enabled; others ask their
                            // command with the same kind of context.
                            if (action != null && action.ExecuteCommand != null)
                            {
                                CommandContext context = new CommandContext(action);

                                context.Tab = Tab;

                                context.Parameters = LxApp.Instance.ActionManager.GetParameters(Tab);

                                return action.ExecuteCommand.CanExecute(context);
                            }

                            return true;
                        }
                    );
                }

                return _TileClickCommand;
            }
        }

        #endregion

        #region shwoing custom or grouping view

        /// <summary>
        /// Standard and custom view are mutually exclusive, and the explanation appears only at the
        /// root.
        /// </summary>
        public bool IsCustomViewVisible => !GetIsStandardView(CurrentGroup);

        public bool IsStandardViewVisible => GetIsStandardView(CurrentGroup);

        public bool IsExplanationVisible => CurrentGroup == null;

        #endregion

        #region Items

        private ObservableCollection<ILxActionBase> _Items;

        /// <summary>
        /// Filled only by DoUpdate in standard mode; the view binds to the same instance
        /// throughout.
        /// </summary>
        public ObservableCollection<ILxActionBase> Items => _Items ?? (_Items = new ObservableCollection<ILxActionBase>());

        #endregion

        #region Overrides
        /// <summary>
        /// Selectable only when FindMatchingGroup maps the requested group to one reachable in this
        /// tab.
        /// </summary>
        protected override bool DoCanSelect(ILxActionGroup group)
        {
            return FindMatchingGroup(Tab, group) != null;
        }

        /// <summary>
        /// The matched group becomes current. In custom mode the originally requested group is also
        /// passed to that page's model, which can select a deeper group itself.
        /// </summary>
        protected override void DoSelect(ILxActionGroup group)
        {
            ILxActionGroup selectGroup = FindMatchingGroup(Tab, group);

            if (selectGroup != null)
            {
                CurrentGroup  = selectGroup;

                selectGroup.GetOrCreateCustomPageIfNeeded(Tab, out UserControl viewPage, out object viewModel);

                if (!GetIsStandardView(selectGroup) && viewModel != null)
                {
                    if (viewModel is ActionGroupViewModelBase vm)
                    {
                        vm.Select(group);
                    }
                }
            }
        }
        #endregion


    }
}
