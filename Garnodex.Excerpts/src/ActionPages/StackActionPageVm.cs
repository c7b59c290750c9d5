/*
 * Backs a page of excerpt requests with three mutually exclusive tabs: open excerpts, done
 * excerpts and cost info. It keeps a selection list for the open grid and one for the done grid,
 * and re-checks command availability whenever either list changes. A stack query runs through
 * startStackQuery, which keeps the ids in _Ids that can be requested, seeds Requested with them,
 * creates a progress process and starts one request per excerpt; processRequesterResults counts
 * the results down until the process is finished. While the view is loaded, a handler registered
 * in ExcerptRequester.Handles under CallbackId marks each returned excerpt in Requested, and once
 * every entry is true it builds cost info for them. The navigation commands pack the tab flags,
 * the done selection and the filter into a StackActionPageInfo so that SetupByBackToInfo can
 * restore the page on return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure;
using System.ComponentModel.Composition;
using Garnodex.Infrastructure.Interfaces;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight.Command;
using System.Linq.Expressions;
using Garnodex.Base;
using System.Windows;
using Garnodex.Controls;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.Entities;
using System.Windows.Media;
using System.Windows.Controls;
using System.Threading.Tasks;
using System.Collections.Specialized;
using System.IO;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Excerpts.Services;
using Garnodex.DocumentHelper;
using Garnodex.Helpers;
using Garnodex.Excerpts.SubObjects;
using Garnodex.ServiceRecording.Interfaces;
using System.Xml.Linq;
using Garnodex.Helpers.ExpressionToolbox;
using Newtonsoft.Json;
using Garnodex.Services.Azure;
using Garnodex.Excerpts.EditPages;

namespace Garnodex.Excerpts.ActionPages
{
    public partial class StackActionPageVm : ActionGroupViewModelBase
    {
#pragma warning disable 169
        /// <summary>
        /// Result handler built in the constructor; it is registered in ExcerptRequester.Handles
        /// under CallbackId only between ViewLoaded and ViewUnloaded.
        /// </summary>
        private Action<Excerpt> _CallbackAction;
        private RelayCommand _DeleteExcerptCommand;
        private System.Linq.Expressions.Expression _Expression;
        /// <summary>
        /// Ids of the excerpts to request. startStackQuery trims it to the started ones and
        /// processRequesterResults removes each answered id, so an empty list means the query has
        /// finished.
        /// </summary>
        private List<LxId> _Ids;
        /// <summary>
        /// Progress process of the current stack query; when it is null, processRequesterResults
        /// only refreshes.
        /// </summary>
        private IProcess _IProcess;
        private bool _NoExcerpts;
        private RelayCommand _NewExcerptCommand;
        private RelayCommand _OpenCommand;
        private bool _OpenTabSelected;
        private ObservableCollection<LxId> _SelectedItems;
        private RelayCommand _StartStackQueryCommand;
        private RelayCommand _SwitchStateCommand;
        private RelayCommand<ILxGridCommandParameter> _GetGridCommandParameterCommand;
        private bool _IsQueryRunning;
        /// <summary>
        /// Maps each requested excerpt, plus any adoption a result names, to whether its result has
        /// arrived.
        /// </summary>
        private Dictionary<LxId, bool> _Requested;
        private bool _ShowDoneFilter;
        private RelayCommand _DeleteDoneExcerptCommand;
        /// <summary>
        /// Base condition of the done grid, joined with the filter's expression in filterChanged.
        /// </summary>
        private System.Linq.Expressions.Expression _DoneBaseExpression;
        private System.Linq.Expressions.Expression _DoneExpression;
        private ObservableCollection<LxId> _DoneSelectedItems;
        private bool _DoneTabSelected;
        private RelayCommand _OpenDoneCommand;
        private ILxFilterVm _Filter;
        private RelayCommand<OpenObjectCallback> _DoneOpenObjectCallbackCommand;
        private bool _CostInfoTabSelected;
        private RelayCommand<bool> _CreateCostInfoCommand;
        private CostInfoEditPageVm _CostInfoEditPageVm;
        /// <summary>
        /// Filter state carried in StackActionPageInfo.FilterInfo, so it survives a navigation
        /// round trip.
        /// </summary>
        private object _BackToFilter;
        private TypeGroupInfo _TypeInfo;
#pragma warning restore 169

        public StackActionPageVm()
            : base()
        {
            // A fresh id per instance keys this page's handler in ExcerptRequester.Handles, so the
            // handlers of two pages use different keys.
            CallbackId = Guid.NewGuid();
            CostInfoEditPageVm = new CostInfoEditPageVm();
            // The done tab's filter (its view shows while ShowDoneFilter is set), as the folder page
            // gets its own; filterChanged narrows DoneExpression by it.
            Filter = LxApp.Instance.GridManager.GetFilter(Constants.ExcerptsTypeGroupId);
            if (Filter != null)
            {
                Filter.FilterExpressionChanged = filterChanged;
                Filter.DataType = typeof(Excerpt);
                Filter.SetNoFilter();
            }
            // Each result first schedules DoUpdate after 2000 ms under a key separate from
            // DoUpdate's own, so a burst of results is meant to collapse into one call. DoUpdate
            // then adds its own 250 ms delay.
            _CallbackAction = (value) =>
            {
                InvokeOnDispatcher.InvokeAfterDelay("ExcerptsUpdate:" + GetHashCode(), 2000, () =>
                {
                    DoUpdate();
                });

                // Only ids seeded by startStackQuery or added as adoptions are tracked; a result
                // for any other id leaves the marks in Requested unchanged.
                if (Requested.ContainsKey(value.Id))
                {
                    Requested[value.Id] = true;
                    if (value.RequestedAdoptions.Count > 0)
                    {
                        foreach (RequestedAdoption ra in value.RequestedAdoptions)
                        {
                            // Adoptions named by a result join the wait as false, overwriting any
                            // earlier mark. Example: with {A:false, B:false}, a result for A
                            // naming adoption C gives {A:true, B:false, C:false}; only after B and
                            // C arrive are all entries true.
                            Requested[ra.Excerpt] = false;
                        }
                    }
                }

                // Requested is empty until startStackQuery seeds it, so no cost info is built
                // before then.
                if (Requested.Count > 0)
                {
                    if (!Requested.Any(a => !a.Value))
                    {
                        // Any accuracy setting other than Rounded passes false. CreateCostInfo
                        // runs on the dispatcher with every key in Requested, adoptions included.
                        var style = LxApp.Instance.Settings.GetValue<SharedMethods.SaveFilesCostAccuracy>(Constants.ExcerptsDefaultCostsInfoAccuracySid);
                        InvokeOnDispatcher.BeginInvoke(() =>
                        {
                            CostInfoEditPageVm.CreateCostInfo(Requested.Select(a => a.Key).ToList(), style == SharedMethods.SaveFilesCostAccuracy.Rounded);
                        });
                    }
                }
            };
        }

        public Guid CallbackId { get; set; }

        /// <summary>
        /// Accepts only StackActionPageInfo, the type that the navigation commands below create and
        /// that SetupByBackToInfo reads.
        /// </summary>
        public override bool KnownBackToInfo(object info)
        {
            if (info is StackActionPageInfo)
            {
                return true;
            }
            return false;
        }
        protected override void ViewLoaded(object sender, RoutedEventArgs e)
        {
            // Registering here and removing in ViewUnloaded ties result handling to the time the
            // page is shown.
            ExcerptRequester.Handles[CallbackId] = _CallbackAction;
            CostInfoEditPageVm.ViewLoaded();
            base.ViewLoaded(sender, e);
        }

        protected override void ViewUnloaded(object sender, RoutedEventArgs e)
        {
            if (ExcerptRequester.Handles.ContainsKey(CallbackId))
            {
                ExcerptRequester.Handles.Remove(CallbackId);
            }
            CostInfoEditPageVm.ViewUnloaded();
            base.ViewUnloaded(sender, e);
        }

        public bool NoExcerpts
        {
            get { return _NoExcerpts; }
            set
            {
                _NoExcerpts = value;
                OnPropertyChanged("NoExcerpts");
                // NoExcerptOrQueriyng is derived, so each setter that feeds it also announces it.
                OnPropertyChanged("NoExcerptOrQueriyng");
            }
        }

        public bool NoExcerptOrQueriyng
        {
            get
            {
                // True while the list is empty or a query is running.
                return NoExcerpts || IsQueryRunning;
            }
        }

        public bool OpenTabSelected
        {
            get { return _OpenTabSelected; }
            set
            {
                _OpenTabSelected = value;
                // Selecting one tab clears the other two, but clearing a tab leaves the others
                // alone, so all three can be false. The cleared setters receive false and don't
                // cascade further.
                if (value)
                {
                    CostInfoTabSelected = false;
                    DoneTabSelected = false;
                }
                OnPropertyChanged("OpenTabSelected");
            }
        }

        public RelayCommand DeleteExcerptCommand
        {
            get
            {
                if (_DeleteExcerptCommand == null)
                {
                    _DeleteExcerptCommand = new RelayCommand(
                        () =>
                        {
                            // Deletes the open tab's selection; DoUpdate runs from the callback of
                            // DeleteObjects.
                            LxApp.Instance.UserInteraction.DeleteObjects(SelectedItems.ToList(), () =>
                            {
                                DoUpdate();
                            });
                        },
                        () =>
                        {
                            return SelectedItems.Count > 0;
                        }
                    );
                }
                return _DeleteExcerptCommand;
            }
        }

        public System.Linq.Expressions.Expression Expression
        {
            get { return _Expression; }
            set
            {
                _Expression = value;
                OnPropertyChanged("Expression");
            }
        }

        public RelayCommand NewExcerptCommand
        {
            get
            {
                if (_NewExcerptCommand == null)
                {
                    _NewExcerptCommand = new RelayCommand(
                        () =>
                        {
                            // Creating an excerpt is handed to the excerpts action group's execute
                            // command, which runs only if the group exists and its command allows
                            // it.
                            var ag = LxApp.Instance.ActionManager.GetGroup(Constants.ExcerptsActionGroupId);
                            if (ag != null)
                            {
                                var context = new CommandContext(ag);
                                if (ag.ExecuteCommand.CanExecute(context))
                                {
                                    ag.ExecuteCommand.Execute(context);
                                }
                            }
                        }
                    );
                }
                return _NewExcerptCommand;
            }
        }

        public RelayCommand OpenCommand
        {
            get
            {
                if (_OpenCommand == null)
                {
                    _OpenCommand = new RelayCommand(
                        () =>
                        {
                            // The back-to info records all three tab flags, the done tab's
                            // selection and BackToFilter, while the open tab's selection is what
                            // gets opened.
                            var info = new StackActionPageInfo()
                            {
                                CostInfoTabSelected = CostInfoTabSelected,
                                DoneTabSelected = DoneTabSelected,
                                OpenTabSelected = OpenTabSelected,
                                SelectedItems = DoneSelectedItems.ToList(),
                                FilterInfo = BackToFilter,
                                
                            };
                            var imageSource = Application.Current.Resources["IconExcerptStacks"] as ImageSource;
                            var bt = new NavBarBackToInfo(GarnodexBaseConsts.TasksNavBarId, "Offene Abfragen", imageSource, 0, info);
                            LxApp.Instance.Navigation.OpenObjects(SelectedItems.ToList(), false, bt);
                        },
                        () =>
                        {
                            return SelectedItems.Count > 0;
                        }
                    );
                }
                return _OpenCommand;
            }
        }

        public ObservableCollection<LxId> SelectedItems
        {
            get
            {
                if (_SelectedItems == null)
                {
                    _SelectedItems = new ObservableCollection<LxId>();
                    _SelectedItems.CollectionChanged += _SelectedItems_CollectionChanged;
                }
                return _SelectedItems;
            }
        }

        public RelayCommand<ILxGridCommandParameter> GetGridCommandParameterCommand
        {
            get
            {
                if (_GetGridCommandParameterCommand == null)
                {
                    _GetGridCommandParameterCommand = new RelayCommand<ILxGridCommandParameter>(
                        (cb) =>
                        {
                            // Only the open and open-in-tab grid commands get back-to info; for
                            // any other command cb.Parameter is left as it was.
                            var guid = cb.GridCommand.Id;
                            if (guid == GarnodexBaseConsts.OpenGridCommandId || guid == GarnodexBaseConsts.OpenTabGridCommandId)
                            {

                                var info = new StackActionPageInfo()
                                {
                                    CostInfoTabSelected = CostInfoTabSelected,
                                    DoneTabSelected = DoneTabSelected,
                                    OpenTabSelected = OpenTabSelected,
                                    SelectedItems = DoneSelectedItems.ToList(),
                                    FilterInfo = BackToFilter,

                                };

                                var imageSource = Application.Current.Resources["IconExcerptStacks"] as ImageSource;

                                cb.Parameter = new NavBarBackToInfo(GarnodexBaseConsts.TasksNavBarId, ExcerptsRes.OpenExcerpts, imageSource, 0, info);
                            }
                        });
                }
                return _GetGridCommandParameterCommand;
            }
        }

        public RelayCommand StartStackQueryCommand
        {
            get
            {
                if (_StartStackQueryCommand == null)
                {
                    _StartStackQueryCommand = new RelayCommand(
                        () =>
                        {
                            // Enabled only while IsQueryRunning is false.
                            startStackQueryCommand(false);
                        },
                        () =>
                        {
                            return canStartStackQueryCommmand(false);
                        }
                    );
                }
                return _StartStackQueryCommand;
            }
        }

        public RelayCommand SwitchStateCommand
        {
            get
            {
                if (_SwitchStateCommand == null)
                {
                    _SwitchStateCommand = new RelayCommand(
                        () =>
                        {
                            // After a Yes confirmation, the open tab's selection is set to
                            // StateType.NewRequest on a worker task. The progress bar advances by
                            // one per id, whether the id was changed, refused or skipped.
                            if (LxApp.Instance.UserInteraction.ShowMessageBox(ExcerptsRes.StackActionSwitchStateMessage, ExcerptsRes.StackActionSwitchStateCaption, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                            {
                                var pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                                pbar.Max = SelectedItems.Count;
                                pbar.Show();
                                var notallFound = false;

                                Task.Factory.StartNew(() =>
                                {
                                    foreach (var lid in SelectedItems)
                                    {
                                        // Ids whose object type isn't registered are skipped, and
                                        // the missing-module warning is shown once after the loop.
                                        if (LxApp.Instance.ObjectAccess.IsLxObjectTypeRegistered(lid))
                                        {
                                            var excerpt = LxApp.Instance.ObjectAccess.GetObject<Excerpt>(lid);
                                            pbar.Text = string.Format(ExcerptsRes.StackActionSwitchStateProgressMessageP1, excerpt.ObjectName);
                                            // Requires write rights for the current user and
                                            // excludes the main folder id; any other excerpt gets
                                            // a warning that names it.
                                            if (LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(excerpt, false) && excerpt.Id != GarnodexBaseConsts.MainFolderId)
                                            {
                                                // The state change and the commit run on the
                                                // dispatcher, while the loop and the progress
                                                // updates stay on the worker.
                                                InvokeOnDispatcher.Invoke(() =>
                                                {
                                                    excerpt.State = StateType.NewRequest;
                                                    LxApp.Instance.ObjectAccess.Commit(excerpt);
                                                });
                                            }
                                            else
                                            {
                                                LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(ExcerptsRes.StackActionMissingRightMessageP1, excerpt.ObjectName));
                                            }
                                        }
                                        else
                                        {
                                            notallFound = true;
                                        }
                                        pbar.Pos = pbar.Pos + 1;
                                    }
                                    pbar.Close();
                                    // The warning and the refresh run on the dispatcher after the
                                    // loop has ended and the bar has closed.
                                    InvokeOnDispatcher.Invoke(() =>
                                    {
                                        if (notallFound)
                                        {
                                            LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.StackActionMissingModule);
                                        }
                                        DoUpdate();
                                    });
                                });
                            }
                        },
                        () =>
                        {
                            return SelectedItems.Count > 0;
                        }
                    );
                }
                return _SwitchStateCommand;
            }
        }

        /// <summary>
        /// Depends only on whether a query is running, not on the selection.
        /// </summary>
        private bool canStartStackQueryCommmand(bool all)
        {
            if (IsQueryRunning)
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Called once per finished request. Example: three started ids give a process maximum of
        /// 3; the third result empties _Ids, finishes the process and re-enables
        /// StartStackQueryCommand. DoUpdate runs for every result, even when there is no process.
        /// </summary>
        private void processRequesterResults(ExcerptRequesterResult result)
        {
            if (_IProcess != null)
            {
                // Each result removes one id. The process finishes when _Ids is empty, and _Ids
                // holds only the ids whose request was started.
                _Ids.Remove(result.Excerpt.Id);
                _IProcess.Progress = _IProcess.Progress + 1;
                if (_Ids.Count == 0)
                {
                    _IProcess.Finish();
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        IsQueryRunning = false;
                        // Availability is raised here by hand because the IsQueryRunning setter
                        // raises no command update of its own.
                        StartStackQueryCommand.RaiseCanExecuteChanged();
                    });
                }
            }
            DoUpdate();
        }

        public bool IsQueryRunning
        {
            get { return _IsQueryRunning; }
            set
            {
                _IsQueryRunning = value;
                OnPropertyChanged("IsQueryRunning");
                OnPropertyChanged("NoExcerptOrQueriyng");
            }
        }

        /// <summary>
        /// Created lazily on first access.
        /// </summary>
        public Dictionary<LxId, bool> Requested
        {
            get
            {
                if (_Requested == null)
                {
                    _Requested = new Dictionary<LxId, bool>();
                }
                return _Requested;
            }
        }

        /// <summary>
        /// Expects _Ids to be set. The first pass sorts the ids: unregistered ones set noModule,
        /// ones with no configured requester for the current user go through the settings wizard on
        /// the dispatcher, and the rest are collected. The second pass seeds Requested, creates the
        /// process and starts the requests.
        /// </summary>
        private void startStackQuery()
        {
            try
            {
                var list = new List<Excerpt>();
                int i = 0;
                var noModule = false;
                foreach (var lid in _Ids)
                {
                    if (LxApp.Instance.ObjectAccess.IsLxObjectTypeRegistered(lid))
                    {
                        var excerpt = LxApp.Instance.ObjectAccess.GetObject<Excerpt>(lid);

                        bool canStart = true;
                        Guid? sgid = excerpt.ExcerptServiceGroupId;
                        var guid = LxApp.Instance.UsersAndRights.CurrentUser.Id;
                        IExcerptRequester checkrequester = ExcerptRequester.GetRequester(excerpt, guid);

                        // The wizard marks the excerpt's service group, if it has one, as needing
                        // setup. Declining skips the excerpt, and accepting still skips it if
                        // GetRequester returns null afterwards.
                        if ((checkrequester == null) || (!checkrequester.IsConfigured(guid)))
                        {
                            InvokeOnDispatcher.Invoke(() =>
                            {
                                var data = new SettingsPages.ExcerptsWizardInitData();
                                if (sgid != null)
                                {
                                    data.ConfigurationNeededFor.Add(sgid.Value);
                                }
                                canStart = LxApp.Instance.Settings.ShowWizard(Constants.ExcerptsWizardId, data);
                                if ((canStart) && (ExcerptRequester.GetRequester(excerpt, LxApp.Instance.UsersAndRights.CurrentUser.Id) == null))
                                {
                                    canStart = false;
                                    LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.NoRequesterAfterWizard);
                                }
                            });
                        }
                        if (canStart)
                        {
                            list.Add(excerpt);
                        }
                    }
                    else
                    {
                        noModule = true;
                    }
                    i++;
                }
                // With nothing startable, the running flag is cleared and _IProcess becomes null,
                // so later results only refresh.
                if (list.Count > 0)
                {
                    // Clearing drops the marks of an earlier query, so the cost info built by
                    // _CallbackAction covers only this batch and its adoptions.
                    Requested.Clear();
                    foreach (var item in list)
                    {
                        Requested[item.Id] = false;
                    }

                    // Skipped ids are dropped from _Ids, so progress counts only started excerpts
                    // and processRequesterResults can reach the maximum.
                    _Ids.RemoveAll(id => !Requested.ContainsKey(id));
                    // The process maximum equals the trimmed _Ids count, which matches one
                    // progress step per result.
                    _IProcess = LxApp.Instance.ProcessServer.CreateProcess(string.Format(ExcerptsRes.StackRequestProcessNameP1, _Ids.Count), null, 0, _Ids.Count);
                    _IProcess.SetCritical(true);
                    foreach (var excerpt in list)
                    {
                        // The requests start only after Requested and the process exist, so both
                        // are in place for any result that arrives.
                        ExcerptRequester.StartExcerptRequest(excerpt, LxApp.Instance.UsersAndRights.CurrentUser.Id, false, processRequesterResults);
                    }
                }
                else
                {
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        IsQueryRunning = false;
                    });
                    _IProcess = null;
                }

                // The missing-module warning comes after the requests have started and doesn't
                // stop them.
                if (noModule)
                {
                    LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.StackActionMissingModule);
                }

            }
            catch (Exception ex)
            {
                // On failure the error is shown; if _IProcess is set, it is finished and the
                // running flag is reset so the command can be used again. Otherwise IsQueryRunning
                // is left as it was.
                LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                if (_IProcess != null)
                {
                    _IProcess.Finish();
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        IsQueryRunning = false;
                        StartStackQueryCommand.RaiseCanExecuteChanged();
                    });
                }
            }
        }

        public bool ShowDoneFilter
        {
            get { return _ShowDoneFilter; }
            set
            {
                _ShowDoneFilter = value;
                OnPropertyChanged("ShowDoneFilter");
            }
        }
        
        public ILxFilterVm Filter
        {
            get { return _Filter; }
            set
            {
                _Filter = value;
                OnPropertyChanged("Filter");
            }
        }

        /// <summary>
        /// Works like DeleteExcerptCommand, but on the done tab's selection.
        /// </summary>
        public RelayCommand DeleteDoneExcerptCommand
        {
            get
            {
                if (_DeleteDoneExcerptCommand == null)
                {
                    _DeleteDoneExcerptCommand = new RelayCommand(
                        () =>
                        {
                            LxApp.Instance.UserInteraction.DeleteObjects(DoneSelectedItems.ToList(), () =>
                            {
                                DoUpdate();
                            });
                        },
                        () =>
                        {
                            return DoneSelectedItems.Count > 0;
                        }
                    );
                }
                return _DeleteDoneExcerptCommand;
            }
        }

        public System.Linq.Expressions.Expression DoneExpression
        {
            get { return _DoneExpression; }
            set
            {
                _DoneExpression = value;
                OnPropertyChanged("DoneExpression");
            }
        }

        public ObservableCollection<LxId> DoneSelectedItems
        {
            get
            {
                if (_DoneSelectedItems == null)
                {
                    _DoneSelectedItems = new ObservableCollection<LxId>();
                    // Shares its handler with SelectedItems, so a change in either list
                    // re-evaluates every command.
                    _DoneSelectedItems.CollectionChanged += _SelectedItems_CollectionChanged;
                }
                return _DoneSelectedItems;
            }
        }

        /// <summary>
        /// Fills in the back-to info for an object opened from the done grid, captioned as done
        /// excerpts.
        /// </summary>
        public RelayCommand<OpenObjectCallback> DoneOpenObjectCallbackCommand
        {
            get
            {
                if (_DoneOpenObjectCallbackCommand == null)
                {
                    _DoneOpenObjectCallbackCommand = new RelayCommand<OpenObjectCallback>(
                        (cb) =>
                        {
                            var info = new StackActionPageInfo()
                            {
                                CostInfoTabSelected = CostInfoTabSelected,
                                DoneTabSelected = DoneTabSelected,
                                OpenTabSelected = OpenTabSelected,
                                SelectedItems = DoneSelectedItems.ToList(),
                                FilterInfo = BackToFilter,

                            };
                            var imageSource = Application.Current.Resources["IconExcerptStacks"] as ImageSource;
                            cb.BackTo = new NavBarBackToInfo(GarnodexBaseConsts.TasksNavBarId, ExcerptsRes.DoneExcerpts, imageSource, 0, info);
                        });
                }
                return _DoneOpenObjectCallbackCommand;
            }
        }

        public bool DoneTabSelected
        {
            get { return _DoneTabSelected; }
            set
            {
                _DoneTabSelected = value;
                if (value)
                {
                    OpenTabSelected = false;
                    CostInfoTabSelected = false;
                }
                OnPropertyChanged("DoneTabSelected");
            }
        }

        /// <summary>
        /// A null expression leaves DoneExpression unchanged. Otherwise the result is
        /// _DoneBaseExpression AND the filter's expression, rebuilt from the base each time so
        /// successive filters don't stack.
        /// </summary>
        private void filterChanged(System.Linq.Expressions.Expression expression)
        {
            var et = ExpressionToolbox.Create(typeof(Excerpt));
            if (expression != null)
            {
                DoneExpression = et.JoinExpressions(JoinOperation.And, _DoneBaseExpression, expression); 
            }
        }

        public RelayCommand OpenDoneCommand
        {
            get
            {
                if (_OpenDoneCommand == null)
                {
                    _OpenDoneCommand = new RelayCommand(
                        () =>
                        {
                            var info = new StackActionPageInfo()
                            {
                                CostInfoTabSelected = CostInfoTabSelected,
                                DoneTabSelected = DoneTabSelected,
                                OpenTabSelected = OpenTabSelected,
                                SelectedItems = DoneSelectedItems.ToList(),
                                FilterInfo = BackToFilter,

                            };
                            var imageSource = Application.Current.Resources["IconExcerptStacks"] as ImageSource;
                            var bt = new NavBarBackToInfo(GarnodexBaseConsts.TasksNavBarId, ExcerptsRes.DoneExcerpts, imageSource, 0, info);
                            // Opens the done tab's selection, and the back-to info captions the
                            // return as done excerpts.
                            LxApp.Instance.Navigation.OpenObjects(DoneSelectedItems.ToList(), false, bt);
                        },
                        () =>
                        {
                            return DoneSelectedItems.Count > 0;
                        }
                    );
                }
                return _OpenDoneCommand;
            }
        }

        public bool CostInfoTabSelected
        {
            get { return _CostInfoTabSelected; }
            set
            {
                _CostInfoTabSelected = value;
                if (value)
                {
                    OpenTabSelected = false;
                    DoneTabSelected = false;
                }
                OnPropertyChanged("CostInfoTabSelected");
            }
        }

        /// <summary>
        /// Here the rounded flag comes from the command parameter, while _CallbackAction reads it
        /// from the settings.
        /// </summary>
        public RelayCommand<bool> CreateCostInfoCommand
        {
            get
            {
                if (_CreateCostInfoCommand == null)
                {
                    _CreateCostInfoCommand = new RelayCommand<bool>(
                        (rounded) =>
                        {
                            var ids = DoneSelectedItems.ToList();
                            CostInfoEditPageVm.CreateCostInfo(ids, rounded);
                            
                        },
                        (rounded) =>
                        {
                            return canCreateCostInfo();
                        }
                    );
                }
                return _CreateCostInfoCommand;
            }
        }

        private bool canCreateCostInfo()
        {
            return DoneSelectedItems.Count > 0;
        }

        public CostInfoEditPageVm CostInfoEditPageVm
        {
            get { return _CostInfoEditPageVm; }
            set
            {
                _CostInfoEditPageVm = value;
                OnPropertyChanged("CostInfoEditPageVm");
            }
        }

        public object BackToFilter
        {
            get { return _BackToFilter; }
            set
            {
                _BackToFilter = value;
                OnPropertyChanged("BackToFilter");
            }
        }

        protected override void DoUpdate()
        {
            // Refreshes are combined: calls made within 250 ms under this instance's key are meant
            // to result in one refresh run on the dispatcher.
            InvokeOnDispatcher.InvokeAfterDelay("StackActionPageUpdate" + this.GetHashCode(), 250, () => refresh());
        }

        /// <summary>
        /// Restores the state saved by the navigation commands, and keeps the current BackToFilter
        /// when the info has none. Tab flags are applied in the order Open, CostInfo, Done; since
        /// each setter that receives true clears the others, a saved state with one tab true ends
        /// with only that tab selected. The ids are appended to DoneSelectedItems without clearing
        /// it first, and each add runs the selection handler.
        /// </summary>
        public override void SetupByBackToInfo(object info)
        {
            if (info is StackActionPageInfo)
            {
                StackActionPageInfo sinfo = (StackActionPageInfo)info;
                if (sinfo.FilterInfo != null)
                {
                    BackToFilter = sinfo.FilterInfo;
                }
                OpenTabSelected = sinfo.OpenTabSelected;
                CostInfoTabSelected = sinfo.CostInfoTabSelected;
                DoneTabSelected = sinfo.DoneTabSelected;
                foreach (var lid in sinfo.SelectedItems)
                {
                    DoneSelectedItems.Add(lid);
                }
            }
            
        }

        /// <summary>
        /// Raises availability for all seven commands; reading each property creates its command if
        /// it doesn't exist yet.
        /// </summary>
        private void _SelectedItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            StartStackQueryCommand.RaiseCanExecuteChanged();
            DeleteExcerptCommand.RaiseCanExecuteChanged();
            SwitchStateCommand.RaiseCanExecuteChanged();
            CreateCostInfoCommand.RaiseCanExecuteChanged();
            OpenCommand.RaiseCanExecuteChanged();
            OpenDoneCommand.RaiseCanExecuteChanged();
            DeleteDoneExcerptCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Calls startStackQuery directly and adds no state of its own.
        /// </summary>
        private void runStackQuery()
        {
            startStackQuery();
        }
    }
}
