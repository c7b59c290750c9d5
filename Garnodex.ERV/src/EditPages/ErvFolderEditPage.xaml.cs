/*
 * View model for a folder page that lists Schriftsatz objects owned by the current folder,
 * narrowed further by a user filter, and offers commands to create, delete and open them. When the
 * edited object changes or the page refreshes, CreateExpression builds the folder predicate and
 * hands it to filterChanged. filterChanged ANDs that predicate with the filter's current
 * expression and raises Expression. The filter calls the same filterChanged whenever the user
 * edits it, so both paths meet in one place. Selection changes re-query the delete and open
 * commands, and doDispose unhooks both callbacks.
 */
using System;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using Expression = System.Linq.Expressions.Expression;
using Action = System.Action;
using System.Windows;
using System.Windows.Controls;
using Garnodex.Base;
using Garnodex;
using Garnodex.Helpers;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.BaseEntities;
using Garnodex.ERV.Models;
using GalaSoft.MvvmLight.Ioc;
using Garnodex.Controls;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.ERV.EditPages
{
    /// <summary>
    /// Interaction logic for ErvFolderEditPage.xaml
    /// </summary>
    public partial class ErvFolderEditPage : UserControl
    {
        public ErvFolderEditPage()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// GroupParent satisfies IGroupVmParent and starts null; nothing in this class assigns it.
    /// </summary>
    public class ErvFolderEditPageVm : EditPageViewModelBase ,IGroupVmParent
    {
        /// <summary>
        /// Folder predicate rebuilt by CreateExpression; it stays null until the first object
        /// change.
        /// </summary>
        private Expression _BaseExpression;
        /// <summary>
        /// Last expression the filter reported; it is kept so that a rebuilt base predicate can be
        /// joined with it again.
        /// </summary>
        private Expression _UserFilterExpression;
        public IGroupVm GroupParent { get; set; } = null;
        /// <summary>
        /// Combined predicate; filterChanged writes it directly and raises the change itself
        /// instead of going through the setter.
        /// </summary>
        private Expression _Expression;

        private ObservableCollection<LxId> _SelectedItems;

        /// <summary>
        /// The filter is fetched by the id of the ERV type group; if the grid manager returns none,
        /// no callback is wired and Filter stays null.
        /// </summary>
        public ErvFolderEditPageVm()
        {
            var groupInfo = LxApp.Instance.GetTypeGroupInfo(Constants.ErvTypeGroupId);
            Filter = LxApp.Instance.GridManager.GetFilter(groupInfo.Id);
          
            if (Filter != null)
            {
                // Routes every user filter change through filterChanged, so the user filter is
                // never applied without the folder predicate.
                Filter.FilterExpressionChanged = filterChanged;
                Filter.DataType = typeof(Schriftsatz);
                Filter.SetNoFilter();
            }
        }
        private void SetGarnodexDataGrid()
        {
            
        }
        /// <summary>
        /// Each time the edited object changes, the folder predicate is rebuilt for the new folder.
        /// </summary>
        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);

            CreateExpression();
        }
        /// <summary>
        /// Requires LxObject to be a Folder; otherwise Folder is null and reading its Id fails.
        /// </summary>
        private void CreateExpression()
        {
            if (Folder.Id == GarnodexBaseConsts.MainFolderId)
            {
                // nur im Wurzelverzeichnis werden auch Objekte ohne Owner angezeigt
                _BaseExpression = ((Expression<Func<Schriftsatz, bool>>)(e => e is Schriftsatz
                    && (e.Owner == this.Folder.Id || e.Owner == null)));
            }
            else
            {
                // The lambdas capture this, so this.Folder.Id is read when the expression is
                // evaluated, not when it is built.
                _BaseExpression = ((Expression<Func<Schriftsatz, bool>>)(e =>
                    e is Schriftsatz && e.Owner == this.Folder.Id));
            }
            
            // The current user filter, if any, is joined in again with the new base expression.
            filterChanged(_UserFilterExpression);
            
        }

        /// <summary>
        /// Full rights apply in the main folder or for admins; elsewhere the flag combination
        /// Create, Read and Delete is returned instead.
        /// </summary>
        public RightsMode RightsMode
        {
            get
            {
                if (Folder.Id == GarnodexBaseConsts.MainFolderId || LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin)
                {
                    return RightsMode.AllRights;
                }
                
                return RightsMode.Create | RightsMode.Read | RightsMode.Delete;
            }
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

        /// <summary>
        /// Detaching the filter callback keeps the shared filter from calling into this disposed
        /// model.
        /// </summary>
        protected override void doDispose()
        {
            base.doDispose();

            if (_SelectedItems != null)
            {
                _SelectedItems.CollectionChanged -= _SelectedItems_CollectionChanged;
            }

            if (Filter != null)
            {
                Filter.FilterExpressionChanged = null;
            }
        }

        /// <summary>
        /// The first access creates the collection and subscribes the change handler, so the
        /// commands react to every later add or remove.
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

        private bool _ShowFilter;
        public bool ShowFilter
        {
            get
            {
                return _ShowFilter;
            }
            set
            {
                _ShowFilter = value;
                OnPropertyChanged("ShowFilter");
            }
        }

        #region FilterExpressionChanged

        /// <summary>
        /// Example: in a subfolder with user filter f, Expression becomes (Owner == Folder.Id)
        /// AndAlso f; with a null filter it is just the folder predicate.
        /// </summary>
        private void filterChanged(Expression expression)
        {
            _UserFilterExpression = expression;
            if (expression != null)
            {
                // The toolbox is built for Schriftsatz, matching the parameter type of the base
                // lambda it joins.
                var eb = ExpressionToolbox.Create(typeof(Schriftsatz));
                _Expression = eb.JoinExpressions(JoinOperation.AndAlso,_BaseExpression, expression);
            }
            else
            {
                _Expression = _BaseExpression;
            }

            OnPropertyChanged("Expression");
        }

        private ILxFilterVm _Filter;
        public ILxFilterVm Filter
        {
            get
            {
                return _Filter;
            }
            set
            {
                _Filter = value;
                OnPropertyChanged("Filter");
            }
        }
        /// <summary>
        /// Fixed to Schriftsatz, the same type the constructor assigns to Filter.DataType.
        /// </summary>
        public System.Type FilterType
        {
            get
            {
                return typeof(Schriftsatz);
            }
        }

        #endregion
        /// <summary>
        /// Makes bound buttons re-evaluate whether delete and open are enabled after each selection
        /// change.
        /// </summary>
        private void _SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            DeleteSchriftsatzCommand.RaiseCanExecuteChanged();
            OpenCommand.RaiseCanExecuteChanged();
        }
        private GalaSoft.MvvmLight.Command.RelayCommand _NewSchriftsatzCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand NewSchriftsatzCommand
        {
            get
            {
                if (_NewSchriftsatzCommand == null)
                {
                    // Does nothing if the ERV action group is missing or refuses the context;
                    // otherwise it passes the current object's id as both Folder and
                    // LxBackToObject.
                    _NewSchriftsatzCommand = new GalaSoft.MvvmLight.Command.RelayCommand(new Action(() =>
                    {
                        // Neues Objekt erstellen
                        ILxActionGroup group = LxApp.Instance.ActionManager.GetGroup(Constants.ErvActionGroupId);
                        if (group != null)
                        {
                            CommandContext cc = new CommandContext(group);
                            cc.Parameters["Folder"] = LxObject.Id;
                            cc.Parameters["LxBackToObject"] = LxObject.Id;

                            if (group.ExecuteCommand.CanExecute(cc))
                            {
                                group.ExecuteCommand.Execute(cc);
                            }
                        }
                    }));
                }

                return _NewSchriftsatzCommand;
            }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand _DeleteSchriftsatzCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand DeleteSchriftsatzCommand
        {
            get
            {
                if (_DeleteSchriftsatzCommand == null)
                {
                    _DeleteSchriftsatzCommand = new GalaSoft.MvvmLight.Command.RelayCommand(new Action(() =>
                    {
                        // ToList hands over a snapshot of the selected ids; the completion
                        // callback calls DoUpdate, which rebuilds and re-raises Expression.
                        LxApp.Instance.UserInteraction.DeleteObjects(SelectedItems.ToList(),
                            () =>
                            {
                                DoUpdate();
                            });
                    }), new Func<bool>(() =>
                        {
                            // Enabled only when at least one item is selected.
                            return SelectedItems.Count > 0;
                        }));
                }

                return _DeleteSchriftsatzCommand;
            }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand _OpenCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand OpenCommand
        {
            get
            {
                if (_OpenCommand == null)
                {
                    _OpenCommand = new GalaSoft.MvvmLight.Command.RelayCommand(new Action(() =>
                    {
                        // Opens a snapshot of the currently selected ids.
                        LxApp.Instance.Navigation.OpenObjects(SelectedItems.ToList(), false, null, null);
                    }), new Func<bool>(() =>
                        {
                            return this.SelectedItems != null && this.SelectedItems.Count > 0;
                        }));
                }

                return _OpenCommand;
            }
        }

        /// <summary>
        /// Null when the edited object is not a Folder.
        /// </summary>
        public Folder Folder
        {
            get
            {
                return LxObject as Folder;
            }
        }
        /// <summary>
        /// A refresh only rebuilds the expression; the stored user filter is joined in again, so it
        /// survives the refresh.
        /// </summary>
        protected override void DoUpdate()
        {
            CreateExpression();
        }
    }
}
