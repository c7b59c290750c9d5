/*
 * View model for an excerpt folder's edit page. It holds a predicate over the excerpts owned by
 * the current folder, tracks the ids of the selected excerpts, and exposes commands to create,
 * delete and open excerpts and to turn them into cost info. filterChanged sets Expression to the
 * folder predicate from CreateExpression, joined with the last expression received from the grid
 * filter. That happens when the object changes, on DoUpdate, and whenever the filter reports a
 * change. GroupParent links the view model to its surrounding group, so that cost info can be
 * handed to the sibling cost folder page.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.Controls;
using Garnodex.Excerpts.CostInfoFolderExtension;
using Garnodex.Excerpts.Entities;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// View-Model für ExcerptFolderEditPage
    /// </summary>
    public class ExcerptFolderEditPageVm : EditPageViewModelBase, IGroupVmParent
    {

        #region Fields

        /// <summary>
        /// The filter is obtained from the grid manager for the excerpts type group and may be
        /// null.
        /// </summary>
        ILxFilterVm _Filter;
        private Expression _BaseExpression;
        /// <summary>
        /// The value exposed to the view: the folder predicate, with the current filter joined to
        /// it when there is one.
        /// </summary>
        private Expression _Expression;
        /// <summary>
        /// Holds the last expression the filter reported, so CreateExpression can reapply it after
        /// rebuilding the folder predicate.
        /// </summary>
        private Expression _FilterExpression;
        private ObservableCollection<LxId> _SelectedItems;
        private Boolean _ShowFilter;
        #endregion Fields

        #region Constructor

        public ExcerptFolderEditPageVm()
        {
            var costInfoTypeGroupInfo = LxApp.Instance.GetTypeGroupInfo(Constants.ExcerptsTypeGroupId);
            // Resolves the type group first because the grid manager keys filters by the group's
            // id.
            Filter = LxApp.Instance.GridManager.GetFilter(costInfoTypeGroupInfo.Id);
            if (Filter != null)
            {
                // The callback is assigned rather than added, so this view model replaces any
                // earlier handler; doDispose clears it again.
                Filter.FilterExpressionChanged = filterChanged;
                Filter.DataType = typeof(Excerpt);
                Filter.SetNoFilter();
            }
        }
        #endregion

        #region Properties

        public ILxFilterVm Filter
        {
            get
            {
                return _Filter;
            }
            set
            {
                _Filter = value;
                this.OnPropertyChanged("Filter");
            }
        }

        void SetGarnodexDataGrid()
        {
        }

        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);
            CreateExpression();
        }

        /// <summary>
        /// Builds e =&gt; e is Excerpt &amp;&amp; e.Owner == Folder.Id, and for the main folder
        /// also accepts excerpts whose Owner is null. Folder is reached through a constant
        /// reference to this view model, so its Id is read each time the predicate runs, not when
        /// it is built.
        /// </summary>
        void CreateExpression()
        {
            Expression<Func<Excerpt, bool>> predicate;
            if (Folder.Id == GarnodexBaseConsts.MainFolderId)
            {
                // hack to make home folder conditions work (one level)
                var e = Expression.Parameter(typeof(Excerpt), "e");
                predicate = Expression.Lambda<Func<Excerpt, bool>>(
                      Expression.AndAlso(
        Expression.TypeIs(e, typeof(Excerpt)),
                    Expression.OrElse(
            Expression.Equal(
        Expression.Property(e, typeof(LxObject).GetMethod("get_Owner", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[0], null)),
                        Expression.Property(Expression.Property(Expression.Constant(this, typeof(ExcerptFolderEditPageVm)), typeof(ExcerptFolderEditPageVm).GetMethod("get_Folder", new Type[0])), typeof(LxBaseObject).GetMethod("get_Id", new Type[0]))),
                            Expression.Equal(
                      Expression.Property(e, typeof(LxObject).GetMethod("get_Owner", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[0], null)),
                                Expression.Constant(null, typeof(object))))), e);
            }
            else
            {
                var e = Expression.Parameter(typeof(Excerpt), "e");
                predicate = Expression.Lambda<Func<Excerpt, bool>>(
                   Expression.AndAlso(
            Expression.TypeIs(e, typeof(Excerpt)),
                        Expression.Equal(
                Expression.Property(e, typeof(LxObject).GetMethod("get_Owner", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[0], null)),
                            Expression.Property(Expression.Property(Expression.Constant(this, typeof(ExcerptFolderEditPageVm)), typeof(ExcerptFolderEditPageVm).GetMethod("get_Folder", new Type[0])), typeof(LxBaseObject).GetMethod("get_Id", new Type[0])))), e);
            }
            _BaseExpression = predicate;
            // Reapplies the stored filter so that Expression is replaced by the new folder
            // predicate without losing the user's filter.
            filterChanged(_FilterExpression);
        }

        public RightsMode RightsMode
        {
            get
            {
                // Users get every right in the main folder, and admins get every right everywhere;
                // other users get only the cost, supplement and read flags.
                return Folder.Id == GarnodexBaseConsts.MainFolderId || LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin ? RightsMode.AllRights :
                     RightsMode.Cost | RightsMode.Supplement | RightsMode.Read;
            }
        }

        public string CommandCategory
        {
            get { return "ExcerptsFolderCategory"; }
        }

        public Expression Expression
        {
            get { return _Expression; }
            set
            {
                _Expression = value;
                this.OnPropertyChanged("Expression");
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Unhooks the selection handler and clears the filter callback, so the filter no longer
        /// calls into this view model after disposal.
        /// </summary>
        protected override void doDispose()
        {
            base.doDispose();
            if (_SelectedItems != null)
                _SelectedItems.CollectionChanged -= _SelectedItems_CollectionChanged;
            if (_Filter != null)
                _Filter.FilterExpressionChanged = null;
        }

        /// <summary>
        /// Created lazily on first access, with the change handler attached once, and never
        /// replaced, so anything bound to it keeps the same instance.
        /// </summary>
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
        public Boolean ShowFilter
        {
            get
            {
                return _ShowFilter;
            }
            set
            {
                _ShowFilter = value;
                this.OnPropertyChanged("ShowFilter");
            }
        }

        /// <summary>
        /// A null expression means no filter, so Expression falls back to the folder predicate
        /// alone. Otherwise the two are combined with a logical And for the Excerpt type.
        /// </summary>
        private void filterChanged(Expression expression)
        {
            _FilterExpression = expression;
            if (expression != null)
            {
                var expressionToolbox = ExpressionToolbox.Create(typeof(Excerpt));
                Expression = expressionToolbox.JoinExpressions(JoinOperation.And, _BaseExpression, expression);
            }
            else
                Expression = _BaseExpression;
        }

        /// <summary>
        /// Makes the selection-dependent commands re-query CanExecute so their buttons enable or
        /// disable with the selection.
        /// </summary>
        void _SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            DeleteExcerptCommand.RaiseCanExecuteChanged();
            OpenCommand.RaiseCanExecuteChanged();
            CreateCostInfoCommand.RaiseCanExecuteChanged();
        }

        #endregion Methods

        #region Commands

        RelayCommand _NewExcerptCommand = null;

        public RelayCommand NewExcerptCommand
        {
            get
            {
                if (_NewExcerptCommand == null)
                {
                    _NewExcerptCommand = new RelayCommand(() =>
                    {
                        // Nothing happens if the action group is not registered. Otherwise the
                        // command runs only when its CanExecute allows the context.
                        var actionGroup = LxApp.Instance.ActionManager.GetGroup(Constants.ExcerptsActionGroupId);
                        if (actionGroup != null)
                        {
                            var commandContext = new CommandContext(actionGroup);
                            // Both parameters carry the current object's id: the new excerpt goes
                            // into this folder, and navigation returns here afterwards.
                            commandContext.Parameters["Folder"] = LxObject.Id;
                            commandContext.Parameters["LxBackToObject"] = LxObject.Id;
                            if (actionGroup.ExecuteCommand.CanExecute(commandContext))
                                actionGroup.ExecuteCommand.Execute(commandContext);
                        }
                    });
                }
                return _NewExcerptCommand;
            }
        }

        RelayCommand _DeleteExcerptCommand = null;

        public RelayCommand DeleteExcerptCommand
        {
            get
            {
                if (_DeleteExcerptCommand == null)
                {
                    _DeleteExcerptCommand = new RelayCommand(() =>
                     {
                         // A copy of the selection is handed over. After the deletion, DoUpdate
                         // rebuilds Expression so the view re-queries its items.
                         LxApp.Instance.UserInteraction.DeleteObjects(SelectedItems.ToList(), () =>
                         {
                             DoUpdate();
                         });
                     },
                    () =>
                    {
                        return SelectedItems.Count > 0;
                    });
                }
                return _DeleteExcerptCommand;
            }
        }


        RelayCommand _OpenCommand = null;

        public RelayCommand OpenCommand
        {
            get
            {
                if (_OpenCommand == null)
                {
                    _OpenCommand = new RelayCommand(() =>
                    {
                        // Opens a copy of the selection, so later selection changes do not affect
                        // the list being opened.
                        LxApp.Instance.Navigation.OpenObjects(SelectedItems.ToList(), false);
                    },
                    () =>
                        {
                            return SelectedItems != null && SelectedItems.Count > 0;
                        });
                }
                return _OpenCommand;
            }
        }

        RelayCommand<bool> _CreateCostInfoCommand = null;

        public RelayCommand<bool> CreateCostInfoCommand
        {
            get
            {
                if (_CreateCostInfoCommand == null)
                {
                    // The bool parameter is passed on as the rounding choice. Cost info is created
                    // only if a sibling CostInfoFolderViewModel exists whose SubView is a
                    // CostInfoFolderPageView; otherwise the command does nothing.
                    _CreateCostInfoCommand = new RelayCommand<bool>((bool rounded) =>
                    {
                        var objects = SelectedItems.ToList();
                        if (GroupParent != null)
                        {
                            var costFolderVm = GroupParent.Parent.GetChild<CostInfoFolderViewModel>();
                            if (costFolderVm != null)
                            {
                                var v = costFolderVm.SubView as CostInfoFolderPageView;
                                if (v != null)
                                {
                                    (v.DataContext as CostInfoFolderPageViewModel).CostInfoVm.CreateCostInfo(objects, rounded);
                                    // Switches the group to the cost folder after the cost info is
                                    // created, so the user sees the result.
                                    GroupParent.Parent.SetActiveChild(costFolderVm);
                                }
                            }
                        }
                    },
                    (bool type) =>
                    {
                        return SelectedItems.Count > 0;
                    });
                }
                return _CreateCostInfoCommand;
            }
        }

        public Folder Folder
        {
            // Null when the current object is not a Folder.
            get { return LxObject as Folder; }
        }

        RelayCommand<ILxGridCommandParameter> _GetParameterCommand = null;

        public RelayCommand<ILxGridCommandParameter> GetParameterCommand
        {
            get
            {
                if (_GetParameterCommand == null)
                {
                    // The grid asks for a parameter before running a command. Only the
                    // create-cost-info-folder command receives GroupParent; any other command's
                    // parameter is left untouched.
                    _GetParameterCommand = new RelayCommand<ILxGridCommandParameter>((ILxGridCommandParameter parameter) =>
                    {
                        if (parameter.GridCommand.Id == Constants.CreateCostInfoFolderGridCommandId)
                            parameter.Parameter = GroupParent;
                    },
                    (ILxGridCommandParameter parameter) =>
                    {
                        return true;
                    });
                }
                return _GetParameterCommand;
            }
        }

        #endregion Commands

        /// <summary>
        /// Rebuilds the folder predicate and reapplies the filter, which replaces Expression.
        /// </summary>
        protected override void DoUpdate()
        {
            CreateExpression();
        }

        #region IGroupVmParent Members

        /// <summary>
        /// Set from outside. While it is null, cost info creation does nothing and the grid command
        /// receives null.
        /// </summary>
        public IGroupVm GroupParent
        {
            get;
            set;
        }
        #endregion
    }
}
