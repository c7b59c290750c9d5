/*
 * Displays the ids returned by a filter expression as rows of a WPF DataGrid, and fetches each
 * row's object in the background only once the row scrolls into view. Changing Expression,
 * Orderby, MaxRows, RightsMode or IgnoreDeletedState runs Refresh. Refresh adds deleted-state,
 * rights and type-access filters to the caller's expression with AND, gets the matching ids from a
 * GridEngine and rebuilds the item list. It also rebuilds the columns when the data type or column
 * options changed. A 100 ms dispatcher timer and scroll events call GetVisibleRows, which starts a
 * worker to fetch the objects of the visible window. Selection is mirrored both ways between the
 * grid (row selection or a checkbox column) and SelectedItems, with _SeletedItemsBeingSet keeping
 * each side from reacting to the other's echo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Threading;
using Garnodex.Controls.Converter;
using Garnodex.Helpers;
using Garnodex.Helpers.Collections;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Helpers.ValueConverters;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Expression = System.Linq.Expressions.Expression;

namespace Garnodex.Controls
{
    /// <summary>
    /// Interaction logic for GarnodexGridv2.xaml
    /// </summary>
    public partial class GarnodexGridv2 : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Header text of the path column and the name stored for it in _FieldColumnRelation. It is
        /// looked up from BaseLogic.FolderTypeNameInfo on every read.
        /// </summary>
        private string FolderTypeName { get { return BaseLogic.FolderTypeNameInfo["1sg"]; } }
        
        /// <summary>
        /// Defaults to true. Its change reuses CheckBoxSelectionChanged, so toggling it resets the
        /// stored expression and rebuilds all columns.
        /// </summary>
        public static readonly DependencyProperty ShowPathColumnProperty = DependencyProperty.Register("ShowPathColumn", typeof(bool), typeof(GarnodexGridv2), 
                                                                                       new System.Windows.PropertyMetadata(true,CheckBoxSelectionChanged));
        
        public bool ShowPathColumn
        {
            get { return (bool)GetValue(ShowPathColumnProperty); }
            set { SetValue(ShowPathColumnProperty, value); }
        }

        /// <summary>
        /// Read only by the Loaded handler: when true, the grid runs Refresh each time it is loaded
        /// into the visual tree.
        /// </summary>
        public static readonly DependencyProperty AutoRefreshProperty = DependencyProperty.Register("AutoRefresh", typeof(bool), typeof(GarnodexGridv2), 
                                                                                       new System.Windows.PropertyMetadata(true));
        
        public bool AutoRefresh
        {
            get { return (bool)GetValue(AutoRefreshProperty); }
            set { SetValue(AutoRefreshProperty, value); }
        }

        /// <summary>
        /// While Freeze is on, changes of Expression etc. will not reload the items.
        /// </summary>
        public static readonly DependencyProperty FreezeProperty = DependencyProperty.Register("Freeze", typeof(bool), typeof(GarnodexGridv2), 
                                                                                       new System.Windows.PropertyMetadata(false));
        
        /// <summary>
        /// Refresh checks this flag only after it has already stored the new Expression in
        /// _OldExpression. A change made while frozen is therefore not replayed when Freeze is
        /// switched off, unless Expression changes again or ResetExpression is called first.
        /// </summary>
        public bool Freeze
        {
            get { return (bool)GetValue(FreezeProperty); }
            set { SetValue(FreezeProperty, value); }
        }

        /// <summary>
        /// When true, generateByTypeExpression adds no type filter, so objects of types the user
        /// may not change are not excluded.
        /// </summary>
        public static readonly DependencyProperty IgnoreTypeRightsProperty = DependencyProperty.Register("IgnoreTypeRights", typeof(bool), typeof(GarnodexGridv2), 
                                                                                       new System.Windows.PropertyMetadata(false));
        
        public bool IgnoreTypeRights
        {
            get { return (bool)GetValue(IgnoreTypeRightsProperty); }
            set { SetValue(IgnoreTypeRightsProperty, value); }
        }
        
        /// <summary>
        /// Defaults to true. The type column it controls is sortable through the "ObjectType"
        /// field, and the background worker fills each item's Type only while this is set.
        /// </summary>
        public static readonly DependencyProperty ShowTypeColumnProperty = DependencyProperty.Register("ShowTypeColumn", typeof(bool), typeof(GarnodexGridv2), 
                                                                                       new System.Windows.PropertyMetadata(true, CheckBoxSelectionChanged ));
        /// <summary>
        /// When set, Refresh adds the grid commands of this category to the default commands of the
        /// data type.
        /// </summary>
        public static readonly DependencyProperty CommandCategoryProperty = DependencyProperty.Register("CommandCategory", typeof(string), typeof(GarnodexGridv2), 
                                                                                       new System.Windows.PropertyMetadata(null));
        
        public bool ShowTypeColumn
        {
            get { return (bool)GetValue(ShowTypeColumnProperty); }
            set { SetValue(ShowTypeColumnProperty, value); }
        }

        /// <summary>
        /// Switches between ordinary DataGrid row selection and a checkbox column bound to each
        /// item's IsSelected. Its change callback rebuilds the columns so the checkbox column
        /// appears or disappears.
        /// </summary>
        public static readonly DependencyProperty CheckBoxSelectionProperty = DependencyProperty.Register("CheckBoxSelection", typeof(bool), typeof(GarnodexGridv2), 
                                                                                       new System.Windows.PropertyMetadata(false, CheckBoxSelectionChanged ));
        
        public bool CheckBoxSelection
        {
            get { return (bool)GetValue(CheckBoxSelectionProperty); }
            set { SetValue(CheckBoxSelectionProperty, value); }
        }

        public string CommandCategory
        {
            get { return (string)GetValue(CommandCategoryProperty); }
            set { SetValue(CommandCategoryProperty, value); }
        }

        /// <summary>
        /// Optional output collection. When one is supplied, each Refresh clears it and fills it
        /// with every loaded id in load order.
        /// </summary>
        public static readonly DependencyProperty AllItemIdsProperty = DependencyProperty.Register("AllItemIds", typeof(ObservableCollection<LxId>), typeof(GarnodexGridv2), 
                                                                                       new System.Windows.FrameworkPropertyMetadata(null));
        public ObservableCollection<LxId> AllItemIds
        {
            get { return (ObservableCollection<LxId>)GetValue(AllItemIdsProperty); }
            set { SetValue(AllItemIdsProperty, value); }
        }

        /// <summary>
        /// Defaults to true. Only the value is forwarded to the inner grid; the sorting itself is
        /// done by SortGrid through Orderby.
        /// </summary>
        public static readonly DependencyProperty CanUserSortColumnsProperty = DependencyProperty.Register("CanUserSortColumns", typeof(bool), typeof(GarnodexGridv2), 
                                                                                       new System.Windows.UIPropertyMetadata(true, CanUserSortColumnsnChanged));
        
        public bool CanUserSortColumns
        {
            get { return (bool)GetValue(CanUserSortColumnsProperty); }
            set { SetValue(CanUserSortColumnsProperty, value); }
        }
        
        /// <summary>
        /// Binds two-way by default. Changing it collapses or shows the inner grid's context menu,
        /// which Refresh fills with the grid commands.
        /// </summary>
        public static readonly DependencyProperty ContextMenuVisibleProperty = DependencyProperty.Register("ContextMenuVisible", typeof(bool), typeof(GarnodexGridv2), 
                                                                    new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, ContextMenuVisibleChanged));
        
        public bool ContextMenuVisible
        {
            get { return (bool)GetValue(ContextMenuVisibleProperty); }
            set { SetValue(ContextMenuVisibleProperty, value); }
        }

        /// <summary>
        /// PropertyChangedCallback runs only on a change, so the constructor copies the initial
        /// value separately.
        /// </summary>
        private static void CanUserSortColumnsnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tempgrid = d as GarnodexGridv2;
            if (tempgrid != null) tempgrid.mainGrid.CanUserSortColumns = tempgrid.CanUserSortColumns;
        }

        /// <summary>
        /// Binds two-way by default. Refresh sets it from the generic argument of Expression, so a
        /// bound source learns which type the grid shows.
        /// </summary>
        public static readonly DependencyProperty DataTypeProperty = DependencyProperty.Register("DataType", typeof(Type), typeof(GarnodexGridv2), 
                                                                    new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        
        public Type DataType
        {
            get { return (Type)GetValue(DataTypeProperty); }
            set
            {
                // Skips SetValue when the type is unchanged. Refresh assigns through this setter
                // on every run.
                if (DataType != value) SetValue(DataTypeProperty, value);
            }
        }

        /// <summary>
        /// Expected to be an Expression&lt;Func&lt;T, ...&gt;&gt;: GuessType reads T from it, and
        /// any other expression type makes DataType null. Refresh compares it to _OldExpression by
        /// reference, so assigning a new but equivalent expression object still reloads.
        /// </summary>
        public static readonly DependencyProperty ExpressionProperty = DependencyProperty.Register("Expression", typeof(Expression), typeof(GarnodexGridv2),
                                                            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, ExpressionChanged ));
        public Expression Expression
        {
            get { return (Expression)GetValue(ExpressionProperty); }
            set { SetValue(ExpressionProperty, value); }
        }

        /// <summary>
        /// When false, Refresh adds an ObjectState != Deleted condition to the query.
        /// </summary>
        public static readonly DependencyProperty IgnoreDeletedStateProperty = DependencyProperty.Register("IgnoreDeletedState", typeof(bool), typeof(GarnodexGridv2), 
                                                                                       new System.Windows.UIPropertyMetadata(false, ExpressionChanged));
        
        public bool IgnoreDeletedState
        {
            get { return (bool)GetValue(IgnoreDeletedStateProperty); }
            set { SetValue(IgnoreDeletedStateProperty, value); }
        }

        /// <summary>
        /// Defaults to Owner, AllGroups and Other. CreateRightsExpression combines these three
        /// parts with OR.
        /// </summary>
        public static readonly DependencyProperty RightsModeProperty = DependencyProperty.Register("RightsMode", typeof(RightsMode), typeof(GarnodexGridv2), 
                                                                                       new FrameworkPropertyMetadata(RightsMode.Owner | 
                                                                                                                     RightsMode.AllGroups | 
                                                                                                                     RightsMode.Other, ExpressionChanged));
        
        public RightsMode RightsMode
        {
            get { return (RightsMode)GetValue(RightsModeProperty); }
            set { SetValue(RightsModeProperty, value); }
        }

        /// <summary>
        /// Used only when RightsMode contains SpecificGroups and not AllGroups, and only if it
        /// holds at least one id.
        /// </summary>
        public static readonly DependencyProperty GroupsProperty = DependencyProperty.Register("Groups", typeof(IEnumerable<LxId>), typeof(GarnodexGridv2),
                                                                        new FrameworkPropertyMetadata(null, GroupsChanged));
        
        public IEnumerable<LxId> Groups
        {
            get { return (IEnumerable<LxId>)GetValue(GroupsProperty); }
            set { SetValue(GroupsProperty, value); }
        }

        /// <summary>
        /// int.MinValue is the "no limit" value. Any other value is passed to Take, so zero or a
        /// negative number yields no rows.
        /// </summary>
        public static readonly DependencyProperty MaxRowsProperty = DependencyProperty.Register("MaxRows", typeof(int),
                                                                                                typeof(GarnodexGridv2),
                                                                                                new FrameworkPropertyMetadata(int.MinValue, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, ExpressionChanged));
        
        public int MaxRows
        {
            get { return (int)GetValue(MaxRowsProperty); }
            set { SetValue(MaxRowsProperty, value); }
        }

	    /// <summary>
	    /// A field name alone means ascending. A field name followed by ASC is ascending, and
	    /// followed by any other word it is descending; for example "Name DESC". SortGrid writes it
	    /// when a header is clicked, and its change callback reloads through Refresh.
	    /// </summary>
	    public static readonly DependencyProperty OrderbyProperty = DependencyProperty.Register("Orderby", typeof(string), typeof(GarnodexGridv2), 
                                                                                       new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, ExpressionChanged));
        public string Orderby 
        {
            get { return (string)GetValue(OrderbyProperty); }
            set { SetValue(OrderbyProperty, value); }
        }

        /// <summary>
        /// The constructor gives each instance its own empty collection. Replacing the collection
        /// moves the CollectionChanged handler to the new one in UpdateSelectedItem.
        /// </summary>
        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems", typeof(ObservableCollection<LxId>), typeof(GarnodexGridv2), 
                                                                                       new FrameworkPropertyMetadata(null, SelectedItemsChanged));
        public ObservableCollection<LxId> SelectedItems
        {
            get { return (ObservableCollection<LxId>)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        /// <summary>
        /// Defaults to Extended and is forwarded to the inner grid on change.
        /// </summary>
        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register("SelectionMode", typeof(DataGridSelectionMode), typeof(GarnodexGridv2), 
                                                                                       new FrameworkPropertyMetadata(DataGridSelectionMode.Extended,
                                                                                                                     FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, SelectionModeChanged));
        
        public DataGridSelectionMode SelectionMode
        {
            get { return (DataGridSelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }

        /// <summary>
        /// getIds executes this command for every grid command except printing, and passes the
        /// returned Parameter to that command.
        /// </summary>
        public static readonly DependencyProperty GetGridCommandParameterCommandProperty = DependencyProperty.Register("GetGridCommandParameterCommand", typeof(ICommand), typeof(GarnodexGridv2), 
                                                                                       new System.Windows.PropertyMetadata(null));
        public ICommand GetGridCommandParameterCommand
        {
            get { return (ICommand)GetValue(GetGridCommandParameterCommandProperty); }
            set { SetValue(GetGridCommandParameterCommandProperty, value); }
        }

        /// <summary>
        /// Comma-separated field names matched without regard to case; null or empty shows every
        /// field. Changing it rebuilds the columns.
        /// </summary>
        public static readonly DependencyProperty ColumnsToShowProperty = DependencyProperty.Register("ColumnsToShow", typeof(string), typeof(GarnodexGridv2),
                                                                                        new PropertyMetadata(null, CheckBoxSelectionChanged));

        public string ColumnsToShow
        {
            get { return (string)GetValue(ColumnsToShowProperty); }
            set { SetValue(ColumnsToShowProperty, value); }
        }

        public static readonly DependencyProperty SpecialColumnWidthsProperty = DependencyProperty.Register("SpecialColumnWidths", typeof(string), typeof(GarnodexGridv2),
                                                                                        new PropertyMetadata(null));

        /// <summary>
        /// Specify column names and their desired widths as BSV like Name=*,Founded=120,Cash=2.5*.
        /// </summary>
        public string SpecialColumnWidths
        {
            // Each pair is split at its first '=' only. A pair without '=' is skipped, and a later
            // duplicate key overwrites an earlier one.
            get { return (string)GetValue(SpecialColumnWidthsProperty); }
            set { SetValue(SpecialColumnWidthsProperty, value); }
        }

        /// <summary>
        /// Acts only under SpecificGroups, because Groups is not read in any other mode.
        /// ResetExpression is needed because Expression is unchanged, and Refresh would otherwise
        /// return at its change check.
        /// </summary>
        private static void GroupsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tempgrid = d as GarnodexGridv2;
            if (tempgrid != null && tempgrid.RightsMode.HasFlag(RightsMode.SpecificGroups))
            {
                tempgrid.ResetExpression();
                tempgrid.Refresh();
            }
        }

        /// <summary>
        /// Keeps the inner grid's selection mode in step with the property.
        /// </summary>
        private static void SelectionModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tempgrid = d as GarnodexGridv2;
            if (tempgrid != null) tempgrid.mainGrid.SelectionMode = tempgrid.SelectionMode;
        }
        
        /// <summary>
        /// Shared by CheckBoxSelection, ShowTypeColumn, ShowPathColumn and ColumnsToShow. The
        /// stored expression is cleared so Refresh passes its change check, and true is passed so
        /// CreateColumns builds every column afresh.
        /// </summary>
        private static void CheckBoxSelectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tempgrid = d as GarnodexGridv2;
            tempgrid.ResetExpression();
            tempgrid.Refresh(true);
        }

        private static void SelectedItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tempgrid = d as GarnodexGridv2;
            // Rewires the collection's change handler and applies any ids it already holds.
            if (tempgrid != null) tempgrid.UpdateSelectedItem();
        }
        
        /// <summary>
        /// The handler is moved from the previous collection to the new one, so only one collection
        /// drives the grid. A non-empty new collection is applied at once through a synthetic
        /// Reset.
        /// </summary>
        private void UpdateSelectedItem()
        {
            if (_OldSelectedItems != null) _OldSelectedItems.CollectionChanged -= _SelectedItems_CollectionChanged;
            if (SelectedItems != null)
            {
                SelectedItems.CollectionChanged += _SelectedItems_CollectionChanged;
                _OldSelectedItems = SelectedItems;
                if (SelectedItems.Count > 0) _SelectedItems_CollectionChanged(SelectedItems, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        /// <summary>
        /// Mirrors an external change of SelectedItems into the grid. It runs on a task that does
        /// nothing while items are not loaded; the next Refresh then restores the selection from
        /// SelectedItems. The id list is copied first, so later changes do not affect this run.
        /// </summary>
        void _SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The flag is set while the grid itself writes SelectedItems, so those writes do not
            // come back here as external changes.
            if (SelectedItems != null && !_SeletedItemsBeingSet)
            {
                var checkboxselection = CheckBoxSelection;
                // The snapshot and the CheckBoxSelection value are read on the UI thread here,
                // because the task below runs on a pool thread.
                var newSelecteditems = SelectedItems.ToList();
                var t = new Task(()=>
                                 {
                                     // _AllowLoading is false from clearItems until Refresh
                                     // finishes. A change arriving in that window is dropped here,
                                     // and Refresh restores the selection itself.
                                     if (!_AllowLoading)
                                     {
                                         return;
                                     }
                                     // The flag is cleared at the end of the task, after the UI
                                     // work has been queued but possibly before it runs.
                                     _SeletedItemsBeingSet = true;
                                     if (!checkboxselection)
                                     {
                                         var tempItems = new List<GarnodexGridItem>();
                                         InvokeOnDispatcher.Invoke(()=>
                                                                   { 
                                                                       // Send priority with a synchronous Invoke clears the
                                                                       // grid selection before matching starts.
                                                                       mainGrid.SelectedItems.Clear();
                                                                   },System.Windows.Threading.DispatcherPriority.Send);
                                         foreach (var item in newSelecteditems)
                                         {
                                             // Each id is found by a linear scan of _Items. Ids
                                             // with no loaded row are skipped.
                                             var gi = _Items.Where(a => a.Id == item).FirstOrDefault();
                                             if (gi != null) tempItems.Add(gi);
                                         }

                                         if (tempItems.Count > 0)
                                         {
                                             // Rows are added at Background priority. The grid
                                             // then scrolls to the first matched row in snapshot
                                             // order.
                                             InvokeOnDispatcher.BeginInvoke(()=>
                                             {
                                                 foreach (var item in tempItems)
                                                 {
                                                     mainGrid.SelectedItems.Add(item);
                                                 }

                                                 mainGrid.UpdateLayout();
                                                 mainGrid.ScrollIntoView(tempItems.FirstOrDefault());
                                             },System.Windows.Threading.DispatcherPriority.Background);
                                         }
                                     }
                                     else
                                     {
                                         // Checkbox mode compares the current IsSelected states
                                         // with the snapshot and changes only the rows that
                                         // differ.
                                         var IsSelected = _Items.Where(i => i.IsSelected).ToList();
                                         // ToSelect and ToUnselect are lazy queries, evaluated
                                         // when the loops below enumerate them.
                                         var ToSelect = _Items.Where(i => !i.IsSelected).ToList().Where(i => newSelecteditems.Contains(i.Id));
                                         var ToUnselect = IsSelected.Where(i => !newSelecteditems.Contains(i.Id));
                                    
                                         foreach (var item in ToSelect)
                                         {
                                             // When these queued sets run, temp_IsSelectedChanged
                                             // finds the id already in, or already absent from,
                                             // SelectedItems (as long as it has not changed since
                                             // the snapshot), so it adds or removes nothing.
                                             InvokeOnDispatcher.BeginInvoke(()=> item.IsSelected = true,System.Windows.Threading.DispatcherPriority.Background);
                                         }

                                         foreach (var item in ToUnselect)
                                         {
                                             InvokeOnDispatcher.BeginInvoke(()=> item.IsSelected = false,System.Windows.Threading.DispatcherPriority.Background);
                                         }
                                         InvokeOnDispatcher.BeginInvoke(()=>{mainGrid.UpdateLayout();},System.Windows.Threading.DispatcherPriority.Background);
                                     }
                                     // Cleared on the task thread once every UI update has been
                                     // queued.
                                     _SeletedItemsBeingSet = false;
                                 });
                t.Start();
            }
        }
        
        /// <summary>
        /// Runs on every change of ContextMenuVisible, including the default true when it is first
        /// set.
        /// </summary>
        private static void ContextMenuVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tempgrid = d as GarnodexGridv2;
            if (tempgrid != null) tempgrid.mainGrid.ContextMenu.Visibility = tempgrid.ContextMenuVisible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Shared callback of Expression, IgnoreDeletedState, RightsMode, MaxRows and Orderby.
        /// Refresh reloads only if the expression reference, RightsMode or the sort flag differ
        /// from the last load.
        /// </summary>
        private static void ExpressionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tempgrid = d as GarnodexGridv2;
            if (tempgrid != null) tempgrid.Refresh();
        }
        
        /// <summary>
        /// Forces the grid to refresh it's view.
        /// </summary>
        public void ResetExpression()
        {
            // Refresh compares Expression with this field by reference. After clearing it, the
            // next Refresh passes that check even for an unchanged expression. This method does
            // not call Refresh itself.
            _OldExpression = null;
        }

        private static bool IsInDesignMode
        {
            // Reads the default metadata of DesignerProperties.IsInDesignModeProperty, which a WPF
            // designer overrides to true; at run time it stays false.
            get { return (bool)DependencyPropertyDescriptor.FromProperty(DesignerProperties.IsInDesignModeProperty, typeof(DependencyObject)).Metadata.DefaultValue; }
        }

        /// <summary>
        /// True only between the end of a successful Refresh and the next clearItems or Unloaded.
        /// Both GetVisibleRows and the selection task check it before touching rows.
        /// </summary>
        private bool _AllowLoading;
        /// <summary>
        /// First ScrollBar found inside the inner grid. Its Value and Maximum define the window of
        /// rows GetVisibleRows loads.
        /// </summary>
        private System.Windows.Controls.Primitives.ScrollBar _Bar;
        /// <summary>
        /// Created in Loaded and discarded in Unloaded. Refresh does nothing while it is null, and
        /// stops and restarts it around each reload.
        /// </summary>
        private DispatcherTimer _CheckItemsTimer;
        /// <summary>
        /// Recreated by every reloading Refresh for the current data type. It supplies the ids and
        /// later each row's object.
        /// </summary>
        private GridEngine _Engine;
        /// <summary>
        /// Created once and then cleared and refilled, so the same instance stays bound as the
        /// grid's ItemsSource.
        /// </summary>
        private DispatchedObservableCollection<GarnodexGridItem> _Items;
        private ScrollViewer _ScrollViewer;
        /// <summary>
        /// RightsMode as it was at the last reload. Refresh compares against it to notice a rights
        /// change.
        /// </summary>
        private RightsMode _OldRightsMods;
        private ObservableCollection<LxId> _OldSelectedItems;
        /// <summary>
        /// Every access takes a lock on this list, because workers are added on the UI thread and
        /// removed in their completion handler.
        /// </summary>
        private List<NamedBackgroundWorker> workers;
        private CheckBox _HeadCheckBox;
        private Style _RightCellStyle;
        private Style _DefaultTextCellStyle;
        private DataTemplate _TypeTemplate;
        private Style _DataGridColumnHeaderStyle;
        
        /// <summary>
        /// Start and end of the row window, written on the UI thread by GetVisibleRows and read by
        /// the worker thread.
        /// </summary>
        private int firstitem;
        private double lastitem;
        /// <summary>
        /// Copies of ShowTypeColumn and ShowPathColumn for the worker thread, which cannot read
        /// dependency properties.
        /// </summary>
        private bool showTypeColumn;
        private bool showPathColumn;
        /// <summary>
        /// Guard flag: while it is set, selection handlers skip echoes of changes the grid is
        /// making itself.
        /// </summary>
        private bool _SeletedItemsBeingSet;
        /// <summary>
        /// The first non-empty Orderby seen. resetOrderBy falls back to it when the current sort
        /// field has no column.
        /// </summary>
        private string _StartOrderBy;
        /// <summary>
        /// One entry per sortable column, mapping its header text to a query field name and holding
        /// its current sort direction. SortGrid, the column-only refresh and printing all read it.
        /// </summary>
        private List<FieldColumnName> _FieldColumnRelation = new List<FieldColumnName>();
        private Expression _OldExpression;
        /// <summary>
        /// Set by SortGrid so the Refresh triggered by the new Orderby reloads even though
        /// Expression is unchanged.
        /// </summary>
        private bool _OrderByChanged;
        /// <summary>
        /// The commands currently in the context menu, in Position-descending order. Hotkeys and
        /// double-click use them.
        /// </summary>
        private List<ILxGridCommand> _Commands;
        private static Dictionary<Guid, GarnodexGridItem> _CachedItems;

        public GarnodexGridv2()
        {
            InitializeComponent();
            // Property callbacks do not run for default values, so the inner grid is given the
            // initial mode and sort setting here.
            mainGrid.SelectionMode = SelectionMode;
            mainGrid.CanUserSortColumns = CanUserSortColumns;
            // The default of SelectedItems is null. Setting a fresh collection per instance also
            // fires SelectedItemsChanged, which subscribes to it.
            SetValue(SelectedItemsProperty,new ObservableCollection<LxId>());
            // Bindings inside the inner grid resolve against this control's properties.
            mainGrid.DataContext = this;
            _Commands = new List<ILxGridCommand>();
            workers = new List<NamedBackgroundWorker>();
            // A single header checkbox is reused as the header of every checkbox column the grid
            // builds.
            _HeadCheckBox = new CheckBox();
            // Stops loading and cancels workers, disposes of the timer, and detaches the handlers
            // that Loaded attaches, so a control that is reloaded later starts clean.
            Unloaded += delegate
            {
                _AllowLoading = false;
                cancelWorkers();
                if (_CheckItemsTimer != null)
                {
                    _CheckItemsTimer.Stop();
                    _CheckItemsTimer.Tick -= _CheckItemsTimer_Tick;
                    _CheckItemsTimer = null;
                }

                if (_ScrollViewer != null)
                {
                    _ScrollViewer.ScrollChanged -= mainGrid_ScrollChanged;
                }
                mainGrid.NewSorting -= mainGrid_Sorting;
                _HeadCheckBox.Checked -= _HeadCheckBox_Checked;
                _HeadCheckBox.Unchecked -= _HeadCheckBox_Unchecked;
            };
            Loaded += delegate
            {
                if (_Bar == null)
                {
                    // The visual tree search runs only once; the scroll bar and viewer found are
                    // kept across unload and reload.
                    _Bar = mainGrid.FindChild<ScrollBar>();
                }
                if (_ScrollViewer == null)
                {
                    _ScrollViewer = mainGrid.FindChild<ScrollViewer>();
                }
                if (_ScrollViewer != null)
                {
                    _ScrollViewer.ScrollChanged += mainGrid_ScrollChanged;
                }
                // The timer polls every 100 ms so rows that become visible without a scroll event,
                // such as after a reload, still get loaded.
                if (_CheckItemsTimer == null)
                {
                    _CheckItemsTimer = new DispatcherTimer();
                    _CheckItemsTimer.Interval = TimeSpan.FromMilliseconds(100);
                    _CheckItemsTimer.Tick += _CheckItemsTimer_Tick;
                    _CheckItemsTimer.Start();
                }
                // Unsubscribing before subscribing keeps repeated Loaded events from attaching a
                // handler twice.
                mainGrid.NewSorting -= mainGrid_Sorting;
                mainGrid.NewSorting += mainGrid_Sorting;
                _HeadCheckBox.Checked -= _HeadCheckBox_Checked;
                _HeadCheckBox.Checked += _HeadCheckBox_Checked;
                _HeadCheckBox.Unchecked -= _HeadCheckBox_Unchecked;
                _HeadCheckBox.Unchecked += _HeadCheckBox_Unchecked;
                // Because the timer is created just above, Refresh no longer returns early for a
                // missing timer at this point.
                if (AutoRefresh) Refresh();
            };
        }

        /// <summary>
        /// Clearing the header checkbox unselects every row and empties SelectedItems. The guard
        /// flag makes programmatic IsChecked changes from CheckOrUncheckHeaderCheckbox return here,
        /// and keeps the Clear from being mirrored back through the collection handler.
        /// </summary>
        void _HeadCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            if (_SeletedItemsBeingSet) return;
            _SeletedItemsBeingSet = true;
            foreach (var item in _Items)
            {
                item.IsSelected = false;
            }
            SelectedItems.Clear();

            _SeletedItemsBeingSet = false;
        }

        /// <summary>
        /// Only rows that are not yet selected are added, so ids already in SelectedItems are not
        /// duplicated.
        /// </summary>
        void _HeadCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            if (_SeletedItemsBeingSet) return;
            _SeletedItemsBeingSet = true;
            foreach (var item in _Items)
            {
                if (!item.IsSelected)
                {
                    SelectedItems.Add(item.Id);
                    item.IsSelected = true;
                }
            }

            _SeletedItemsBeingSet = false;
        }

        private DataTemplate getTemplateByPropertyInfo(PropertyInfo pi)
        {
            // The resource key is built from the property's type name and name. For example, a
            // property Status of type OrderStatus is looked up as
            // "OrderStatus_Status_GridTemplate"; a miss returns null and the caller falls back to
            // a text column.
            return Application.Current.TryFindResource(string.Format("{0}_{1}_GridTemplate", pi.PropertyType.Name, pi.Name)) as DataTemplate;
        }

        /// <summary>
        /// With replace false, every column is rebuilt from the data type's table fields. With
        /// replace true, only the sort arrows are reapplied to the existing columns from
        /// _FieldColumnRelation, which is how a re-sort or reload of the same type keeps its
        /// columns.
        /// </summary>
        private void CreateColumns(bool replace = false)
        {
            if (IsInDesignMode) return;
            if (!replace)
            {
                // The styles and templates are looked up once per control and cached in fields.
                if (_RightCellStyle == null) _RightCellStyle = FindResource("RightCellStyle") as Style;
                if (_DefaultTextCellStyle == null) _DefaultTextCellStyle = FindResource("DefaultTextCellStyle") as Style;
                if (_TypeTemplate == null) _TypeTemplate = FindResource("typecoltemplate") as DataTemplate;
                if (_DataGridColumnHeaderStyle == null) _DataGridColumnHeaderStyle = FindResource("DataGridColumnHeaderStyle") as Style;
                mainGrid.AutoGenerateColumns = false;
                // Each field is a List<object>: name, type name, user-field flag, declaring Type
                // and caption, read in that order further down.
                var fields = LxApp.Instance.ObjectAccess.GetTableFields(DataType);
                // With no fields, the method returns before clearing anything, so the previous
                // columns stay.
                if (fields == null || fields.Count() == 0)
                {
                    return;
                }
                _FieldColumnRelation.Clear();
                mainGrid.Columns.Clear();
                if (CheckBoxSelection)
                {
                    var checktemp = FindResource("checkcoltemplate") as DataTemplate;
                    // Auto width here sizes the column to its content; the 10 is not the width
                    // used.
                    var ccol = new DataGridTemplateColumn {Header = _HeadCheckBox, Width = new DataGridLength(10, DataGridLengthUnitType.Auto), CellTemplate = checktemp};
                    mainGrid.Columns.Add(ccol);
                }
                // In system mode, a leading read-only column shows each object's Id.
                if (LxApp.Instance.IsSystemMode)
                {
                    var col = new DataGridTextColumn();
                    var b = new Binding(string.Format("LxObject.{0}","Id")) {Mode = BindingMode.OneWay};
                    col.Header = "Id (Debug)";
                    col.Width = new DataGridLength(10, DataGridLengthUnitType.Auto);
                    col.Binding = b;
                    mainGrid.Columns.Add(col);
                }
                if (ShowTypeColumn)
                {
                    var col = new DataGridTemplateColumn();
                    col.Header = "Typ";
                    col.Width = new DataGridLength(10, DataGridLengthUnitType.Auto);
                    col.CellTemplate = _TypeTemplate;
                    col.SortMemberPath = "LxObject";
                    // The type column's header "Typ" maps to the query field "ObjectType", so
                    // clicking it sorts by type on the server side.
                    var temp = new FieldColumnName() {ColumnName = "Typ", FieldName = "ObjectType"};
                    _FieldColumnRelation.Add(temp);
                    // Same Orderby parsing as for the field columns. "ObjectType" or "ObjectType
                    // ASC" marks the column ascending, "ObjectType DESC" descending, and a value
                    // of three or more words marks nothing.
                    if (!string.IsNullOrWhiteSpace(Orderby))
                    {
                        var temparr = Orderby.Split(' ');
                        if (temparr.Length == 1)
                        {
                            if (temparr[0] == "ObjectType")
                            {
                                temp.SortDirection = ListSortDirection.Ascending;
                                col.SortDirection = ListSortDirection.Ascending;
                            }
                        }
                        else if (temparr.Length == 2 && temparr[0] == "ObjectType")
                        {
                            if (temparr[1] == "ASC")
                            {
                                temp.SortDirection = ListSortDirection.Ascending;
                                col.SortDirection = ListSortDirection.Ascending;
                            }
                            else
                            {
                                temp.SortDirection = ListSortDirection.Descending;
                            col.SortDirection = ListSortDirection.Descending;
                            }
                        }
                    }

                    mainGrid.Columns.Add(col);
                }

                List<string> specialColumns = null;
                if (!string.IsNullOrEmpty(ColumnsToShow))
                {
                    specialColumns = ColumnsToShow.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                }

                Dictionary<string, DataGridLength> columnWidths = null;
                if (!string.IsNullOrEmpty(SpecialColumnWidths))
                {
                    // Widths are parsed with DataGridLength's converter in the invariant culture,
                    // so "2.5*" always uses a dot.
                    var converter = TypeDescriptor.GetConverter(typeof(DataGridLength));
                    if (converter != null)
                    {
                        columnWidths = new Dictionary<string, DataGridLength>();
                        foreach (var pair in SpecialColumnWidths.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            var tempPair = pair.Split(new char[] { '=' }, 2);
                            if (tempPair.Length == 2) columnWidths[tempPair[0]] = (DataGridLength)converter.ConvertFromInvariantString(tempPair[1]);
                        }
                    }
                }
                
                foreach (var item in fields)
                {
                    var column = item as List<object>;
                    var fieldName = column[0] as string;
                    var fieldType = column[1].ToString();
                    var fieldUserField = column[2] as bool?;
                    var columnType = column[3] as Type;
                    var colCaption = column[4] as string;

                    var width = default(DataGridLength);
                    // The width is looked up by field name first, then by caption, and falls back
                    // to Auto. For example, "Name=*" gives the Name field a star width even if its
                    // caption differs.
                    if (columnWidths == null || (!columnWidths.TryGetValue(fieldName, out width) && !columnWidths.TryGetValue(colCaption, out width)))
                    {
                        width = new DataGridLength(0, DataGridLengthUnitType.Auto);
                    }

                    // A field becomes a column when no list is given or when the list contains its
                    // name, compared without regard to case.
                    if (specialColumns == null || specialColumns.Count <= 0 || specialColumns.Contains(fieldName, StringComparer.InvariantCultureIgnoreCase))
                    {
                        var temp = new FieldColumnName() {ColumnName = colCaption, FieldName = fieldName};
                        _FieldColumnRelation.Add(temp);
                        DataGridColumn col;
                        // User fields bind to the whole Data object. The converter receives the
                        // field name as its parameter and extracts that value.
                        if (fieldUserField != null && fieldUserField.Value)
                        {
                            col = new DataGridTextColumn
                                {
                                    Binding = new Binding(string.Format("LxObject.{0}","Data"))
                                    {
                                        Converter = new UserFieldConverter {GridEngine = _Engine, GridType = fieldType, UserField = true},
                                        Mode = BindingMode.OneWay,
                                        ConverterParameter = fieldName
                                    },
                                    CellStyle = _DefaultTextCellStyle
                                };
                        }
                        else if (fieldType == "Date" || fieldType == "DateTime")
                        {
                            col = new DataGridTextColumn
                                {
                                    Binding = new Binding(string.Format("LxObject.{0}",fieldName))
                                    {
                                        Converter = new UserFieldConverter {GridEngine = _Engine, GridType = fieldType, UserField = false},
                                        Mode = BindingMode.OneWay,
                                        ConverterParameter = fieldName
                                    },
                                    CellStyle = _DefaultTextCellStyle
                                };
                        }
                        else if (fieldType == "Guid")
                        {
                            col = new DataGridTextColumn
                                {
                                    Binding = new Binding(string.Format("LxObject.{0}",fieldName))
                                    {
                                        Converter = new GuidToObjectNameConverter(),
                                        Mode = BindingMode.OneWay,
                                    },
                                    CellStyle = _DefaultTextCellStyle
                                };
                        }
                        else
                        {
                            // Other fields use an application-level DataTemplate when one exists;
                            // otherwise they get a one-way text binding on the property.
                            var prop = columnType.GetProperty(fieldName);
                            var template = getTemplateByPropertyInfo(prop);
                            if (template == null)
                            {
                                var b = new Binding(string.Format("LxObject.{0}",fieldName)) {Mode = BindingMode.OneWay};
                                col = new DataGridTextColumn { Binding = b };
                            // Enum properties show friendly names through a converter, unless one
                            // was already set.
                            if (b.Converter == null && prop != null && prop.PropertyType.IsEnum) b.Converter = new EnumToFriendlyNameConverter();
                                // Numeric field types get the right-aligned cell style.
                                switch (fieldType)
                                {
                                    case "Int16":
                                    case "Int32":
                                    case "Int64":
                                    case "Float":
                                    case "UInt16":
                                    case "UInt32":
                                    case "UInt64":
                                    case "Double":
                                    case "Decimal":
                                        col.CellStyle = _RightCellStyle;
                                        b.StringFormat = "{0}";
                                        break;
                                    default:
                                        col.CellStyle = _DefaultTextCellStyle;
                                        break;
                                }
                            }
                            else col = new DataGridTemplateColumn
                                {CellTemplate = template, SortMemberPath = "LxObject"};
                        }
                        if (!string.IsNullOrWhiteSpace(Orderby))
                        {
                            var temparr = Orderby.Split(' ');
                            if (temparr.Length == 1)
                            {
                                if (temparr[0] == fieldName)
                                {
                                    temp.SortDirection = ListSortDirection.Ascending;
                                    col.SortDirection = ListSortDirection.Ascending;
                                }
                            }
                            else if (temparr.Length == 2 && temparr[0] == fieldName)
                            {
                                if (temparr[1] == "ASC")
                                {
                                    temp.SortDirection = ListSortDirection.Ascending;
                                    col.SortDirection = ListSortDirection.Ascending;
                                }
                                else
                                {
                                    temp.SortDirection = ListSortDirection.Descending;
                                    col.SortDirection = ListSortDirection.Descending;
                                }
                            }
                        }

                        if (col != null)
                        {
                            col.Header = colCaption;
                            col.Width = width;
                            // Every field column is capped at 450 pixels, whatever width was
                            // requested.
                            col.MaxWidth = 450;
                            col.HeaderStyle = _DataGridColumnHeaderStyle;
                            mainGrid.Columns.Add(col);
                        }
                    }
                }
                // The path column binds to each item's Path, which the worker fills only while
                // showPathColumn is set. It sorts through the "Owner" field.
                if (ShowPathColumn)
                {
                    DataGridTextColumn col;
                    var b = new Binding(string.Format("{0}","Path")) {Mode = BindingMode.OneWay};
                    col = new DataGridTextColumn { Header = FolderTypeName,Width = new DataGridLength(10, DataGridLengthUnitType.Auto),MaxWidth = 300, Binding = b, CellStyle = _DefaultTextCellStyle};
                    var temp = new FieldColumnName() {ColumnName = FolderTypeName, FieldName = "Owner"};
                    _FieldColumnRelation.Add(temp);
                    if (!string.IsNullOrWhiteSpace(Orderby))
                    {
                        var temparr = Orderby.Split(' ');
                        if (temparr.Length == 1)
                        {
                            if (temparr[0] == "Owner")
                            {
                                temp.SortDirection = ListSortDirection.Ascending;
                                col.SortDirection = ListSortDirection.Ascending;
                            }
                        }
                        else if (temparr.Length == 2 && temparr[0] == "Owner")
                        {
                            if (temparr[1] == "ASC")
                            {
                                temp.SortDirection = ListSortDirection.Ascending;
                                col.SortDirection = ListSortDirection.Ascending;
                            }
                            else
                            {
                                temp.SortDirection = ListSortDirection.Descending;
                                    col.SortDirection = ListSortDirection.Descending;
                            }
                        }
                    }
                    mainGrid.Columns.Add(col);
                }
            }
            else
            {
                // Each relation's ColumnName is matched against a column header's string form, as
                // the full build created them in pairs.
                foreach (var item in _FieldColumnRelation)
                {
                    mainGrid.Columns.Where(a => a.Header.ToString() == item.ColumnName).FirstOrDefault().SortDirection = item.SortDirection;
                }
            }
        }

        /// <summary>
        /// Builds up to three read conditions and joins them with OR. The owner part combines User
        /// equals the current user with Rights.HasFlag(UserRead). The group part combines Group In
        /// the user's groups (or Groups) with GroupRead. The other part is OthersRead alone. It
        /// returns true when at least one part was built.
        /// </summary>
        private bool CreateRightsExpression(ExpressionToolbox etb, out Expression expression)
        {
            // Records the mode being applied, so Refresh's change check compares against what the
            // last load used.
            _OldRightsMods = RightsMode;
            expression = null;
            bool createOr = false;
            Expression ownerExpression = null;
            Expression groupExpression = null;
            Expression otherExpression = null;
            if (RightsMode.HasFlag(RightsMode.Owner))
            {
                var tempuser = LxId.GetInstance(LxApp.Instance.UsersAndRights.CurrentUser.Id);
                ownerExpression = etb.AddExpression(etb.MakeFilter("User",ExpressionType.Equal,tempuser),
                                                    etb.MakeMethodFilter("Rights","HasFlag",Rights.UserRead));
            }

            // AllGroups takes precedence: under it, the user's own groups are used and Groups is
            // ignored.
            if (RightsMode.HasFlag(RightsMode.AllGroups))
            {
                var g = new List<LxId>();
                foreach (var tempgroup in LxApp.Instance.UsersAndRights.CurrentUser.Groups)
                {
                    g.Add(LxId.GetInstance(tempgroup.Id));
                }
                var usergroups = g.AsEnumerable();
                groupExpression = etb.AddExpression(etb.MakeMethodFilter("Group","In",usergroups),
                                                    etb.MakeMethodFilter("Rights", "HasFlag", Rights.GroupRead));
            }
            else if (RightsMode.HasFlag(RightsMode.SpecificGroups) && Groups != null && Groups.Count() > 0)
            {
                var usergroups = Groups.AsEnumerable();
                groupExpression = etb.AddExpression(etb.MakeMethodFilter("Group","In",usergroups),
                                                    etb.MakeMethodFilter("Rights", "HasFlag", Rights.GroupRead));
            }
            
            if (RightsMode.HasFlag(RightsMode.Other))
            {
                otherExpression = etb.MakeMethodFilter("Rights","HasFlag",Rights.OthersRead);
            }
            
            if (ownerExpression != null) expression = ownerExpression;
            if (groupExpression != null) expression = expression != null ? 
                                                          etb.JoinExpressions(JoinOperation.Or,new []{expression,groupExpression}) : 
                                                          groupExpression;

            if (otherExpression != null) expression = expression != null ? 
                                                           etb.JoinExpressions(JoinOperation.Or,new []{expression,otherExpression}) : 
                                                           otherExpression;

            // With RightsMode empty, or with only SpecificGroups and no groups, this returns false
            // and Refresh applies its admin-only rule.
            if (expression != null) createOr = true;
            return createOr;
        }
        
        /// <summary>
        /// Lets GetVisibleRows skip a tick while a load is still running, so the timer retries 100
        /// ms later.
        /// </summary>
        private bool HasBusyWorker()
        {
            lock (workers)
            {
                foreach (var item in workers)
                {
                    if (item.IsBusy) return true;
                }
            }
            return false;
        }

        private void GetVisibleRows()
        {
            // Nothing is started while loading is off, a worker is busy, there are no rows, or the
            // scroll bar or viewer has not been found.
            if (!_AllowLoading || HasBusyWorker() || _Items.Count == 0 || _Bar == null || _ScrollViewer == null) return;
            InvokeOnDispatcher.Invoke(() =>
                {
                    // The window starts at the bar's value and spans Count minus Maximum rows plus
                    // 5. For example, with 1000 items, a value of 40 and a maximum of 980, rows 40
                    // to 64 are loaded.
                    firstitem = Convert.ToInt32(_Bar.Value);
                    lastitem = firstitem + _Items.Count - _Bar.Maximum + 5;
                    lock (workers)
                    {
                        cancelWorkers();
                        // The worker name is taken from the current time.
                        var _worker = new NamedBackgroundWorker("GarnodexGrid_BW_" + DateTime.Now.ToLongTimeString() + " " + DateTime.Now.Millisecond.ToString());
                        workers.Add(_worker);
                        _worker.WorkerSupportsCancellation = true;
                        _worker.DoWork += _worker_DoWork;
                        _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;
                        _worker.RunWorkerAsync();
                    }
                    // Copied on the UI thread before the worker reads them.
                    showTypeColumn = ShowTypeColumn;
                    showPathColumn = ShowPathColumn;
                },DispatcherPriority.Loaded);
        }

        /// <summary>
        /// Runs when a worker ends, whether it finished or was cancelled. It removes the worker
        /// under the lock, detaches both handlers and disposes of it.
        /// </summary>
        void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var myBW = (NamedBackgroundWorker)sender;
            lock (workers)
            {
                workers.Remove(myBW);
            }
            myBW.DoWork -= _worker_DoWork;
            myBW.RunWorkerCompleted -= _worker_RunWorkerCompleted;
            myBW.Dispose();
        }

        /// <summary>
        /// Fetches the object of each row in the window that has none yet. Path and Type are
        /// computed on this thread, and LxObject is assigned on the dispatcher so bindings update
        /// on the UI thread.
        /// </summary>
        private void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var myBW = (NamedBackgroundWorker)sender;
            try
            {
                // Shrinks the window end to the item count. For example, 65 with 50 items becomes
                // 50.
                while (lastitem > _Items.Count)
                {
                    lastitem--;
                }
                for (int i = firstitem; i < lastitem; i++)
                {
                    if (myBW == null || _Items == null) return;
                    // A cancelled worker stops at the next row. So does one whose index has run
                    // past a list that was cleared meanwhile.
                    if (!myBW.CancellationPending && _Items.Count > 0 && i < _Items.Count)
                    {
                        LxObject obj;
                        var temp = _Items[i];
                        {
                            // Rows that already have an object are skipped, so scrolling back over
                            // loaded rows costs nothing.
                            if (temp.LxObject == null)
                            {
                                obj = _Engine.GetObject(temp.Id);
                                if (showPathColumn)
                                {
                                    temp.Path = GridObjectHelper.GetPath(obj.Owner, null);
                                }
                                if (showTypeColumn)
                                {
                                    temp.Type = GridObjectHelper.GetType(obj.GetType());
                                }
                                // Send is the highest dispatcher priority, so the row shows its
                                // data before other queued UI work.
                                InvokeOnDispatcher.BeginInvoke(()=>temp.LxObject = obj,System.Windows.Threading.DispatcherPriority.Send);
                            }
                        }
                    }
                    else return;
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// Only requests cancellation; a running DoWork notices it at its next row.
        /// </summary>
        private void cancelWorkers()
        {
            lock (workers)
            {
                foreach (var workerRef in workers)
                {
                    if (workerRef.IsBusy) workerRef.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Rebuilds SelectedItems from the grid's row selection and sets IsSelected to match. Ids
        /// are added in load order (Index), not click order: selecting rows 7 then 2 yields ids of
        /// rows 2 and 7 in that order.
        /// </summary>
        private void RefreshSelectedCells()
        {
            if (SelectedItems == null || _SeletedItemsBeingSet) return;
            
            _SeletedItemsBeingSet = true;

            foreach (var item in _Items)
            {
                item.IsSelected = false;
            }
            SelectedItems.Clear();
            
            var items = new List<GarnodexGridItem>();
            
            foreach (var item in mainGrid.SelectedItems)
            {
                var tempItem = item as GarnodexGridItem;
                if (tempItem != null) 
                {
                    tempItem.IsSelected = true;
                    items.Add(tempItem);
                }
            }

            foreach (var item in items.OrderBy(a => a.Index))
            {
                SelectedItems.Add(item.Id);
            }
            
            _SeletedItemsBeingSet = false;
        }
        
        private void SortGrid(DataGridSortingEventArgs e)
        {
            // Marking the event handled stops the DataGrid's in-memory sort. The sort is done by
            // the query through Orderby instead.
            e.Handled = true;
            string direction = string.Empty;
            // A header with no relation entry, such as the checkbox or debug Id column, is not
            // sortable.
            var temp = _FieldColumnRelation.Where(a => a.ColumnName == e.Column.Header.ToString()).FirstOrDefault();
            if (temp == null) return;
            foreach (var item in _FieldColumnRelation)
            {
                // Only one column keeps a direction; all others are cleared.
                if (item.FieldName != temp.FieldName) item.SortDirection = null;
            }

            // Directions cycle: none to ASC, ASC to DESC, DESC to ASC. Clicking Name twice gives
            // "Name ASC" and then "Name DESC".
            if (temp.SortDirection != null)
            {
                if (temp.SortDirection.Value == ListSortDirection.Ascending)
                {
                    temp.SortDirection = ListSortDirection.Descending;
                    direction = "DESC";
                }
                else
                {
                    temp.SortDirection = ListSortDirection.Ascending;
                    direction = "ASC";
                }
            }
            else
            {
                temp.SortDirection = ListSortDirection.Ascending;
                direction = "ASC";
            }
            // Must be set before Orderby, because Orderby's change callback runs Refresh at once
            // and needs this flag to get past its change check.
            _OrderByChanged = true;
            Orderby = string.Format("{0} {1}", temp.FieldName, direction);
        }

        /// <summary>
        /// Returns T for Expression&lt;Func&lt;T, TResult&gt;&gt;, since only the generic Func
        /// definition is compared. For example, Expression&lt;Func&lt;Invoice, bool&gt;&gt; gives
        /// Invoice; any other type gives null.
        /// </summary>
        public Type GuessType(Type exprtype)
        {
            Type res = null;
            if (exprtype.IsGenericType && exprtype.GetGenericTypeDefinition() == typeof(Expression<>))
            {
                var delegatetype = exprtype.GetGenericArguments()[0];
                if (delegatetype.IsGenericType && delegatetype.GetGenericTypeDefinition() == typeof(Func<LxObject, bool>).GetGenericTypeDefinition())
                {
                    res = delegatetype.GetGenericArguments()[0];
                }
            }
            return res;
        }
        
        private bool generateByTypeExpression(ExpressionToolbox expressionToolBox, out Expression expression)
        {
            expression = null;
            // Applies only to users who are neither admin nor system, and only when
            // IgnoreTypeRights is false.
            if (!IgnoreTypeRights && !LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin && !LxApp.Instance.UsersAndRights.CurrentUser.IsSystem)
            {
                var types = new List<Type>();
                foreach (var item in LxApp.Instance.GetTypeInfos())
                {
                    // Every type the user may not change is collected and excluded with one
                    // NotByType filter.
                    if (!LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Change, item.ObjectType, showMessage: false)) types.Add(item.ObjectType);
                }
                if (types != null && types.Count > 0)
                {
                    expression = expressionToolBox.MakeMethodFilter(null, "NotByType", types);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Remembers the first Orderby it sees. If the current sort field matches no relation from
        /// the previous column build (CreateColumns runs later in Refresh), it falls back to that
        /// first value. For example, start "Name ASC" and current "Price DESC" with no Price column
        /// gives "Name ASC".
        /// </summary>
        private void resetOrderBy()
        {
            if (!string.IsNullOrWhiteSpace(Orderby))
            {
                if (string.IsNullOrWhiteSpace(_StartOrderBy))
                {
                    _StartOrderBy = Orderby;
                }
                var name = Orderby.Replace("ASC", "").Replace("DESC", "").Trim();
                if (_FieldColumnRelation == null || !_FieldColumnRelation.Any(a => a.FieldName == name))
                {
                    // The Refresh triggered by this assignment returns at its change check when
                    // RightsMode is unchanged, because _OldExpression was already updated and the
                    // sort flag already cleared.
                    Orderby = _StartOrderBy;
                }
            }
        }

        /// <summary>
        /// Reloads the rows when Expression, RightsMode or the sort changed. It clears the items,
        /// builds the query, fetches ids, restores the selection, refreshes the columns, rebuilds
        /// the commands, and finally allows row loading again.
        /// </summary>
        internal void Refresh(bool checkboxselectionchanged = false)
        {
            if (IsInDesignMode) return;
            bool newType = false;
            // Before Loaded has created the timer, this returns, so the Loaded handler performs
            // the first load.
            if (Expression == null || _CheckItemsTimer == null) return;

            var typeofDataType = GuessType(Expression.GetType());
            
            // A new data type forces a full column rebuild further down.
            if (DataType != typeofDataType)
            {
                DataType = typeofDataType;
                newType = true;
            }
            
            // Nothing to do when the expression reference, rights mode and sort are all unchanged
            // since the last load.
            if (Expression == _OldExpression && RightsMode == _OldRightsMods && !_OrderByChanged) return;
            _CheckItemsTimer.Stop();
            _OrderByChanged = false;
            _OldExpression = Expression;
            // Freeze keeps the current rows. The stored expression has already been updated at
            // this point.
            if (Freeze) return;
            clearItems();
            if (_Items == null) _Items = new DispatchedObservableCollection<GarnodexGridItem>();
            
            _Engine = GridEngine.Create(typeofDataType);
            int maxRows = MaxRows;

            resetOrderBy();
            
            var resultOrderby = Orderby;
            var expressionToolBox = ExpressionToolbox.Create(typeofDataType);
            List<Expression> andConditions = new List<Expression>();
            andConditions.Add(Expression);
            // The caller's expression is always the first of the AND conditions.
            if (!IgnoreDeletedState)
            {
                andConditions.Add(expressionToolBox.MakeFilter("ObjectState", ExpressionType.NotEqual, LxObjectState.Deleted));
            }

            Expression rightsCondition = null;
            // Without any rights condition, ordinary users get an empty grid here: the items were
            // already cleared above, and loading stays off.
            if (CreateRightsExpression(expressionToolBox, out rightsCondition))
            {
                andConditions.Add(rightsCondition);
            }
            else if (!LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin && !LxApp.Instance.UsersAndRights.CurrentUser.IsSystem) return;

            Expression typeCondition = null;

            if (generateByTypeExpression(expressionToolBox, out typeCondition))
            {
                andConditions.Add(typeCondition);
            }
            var resultExpression = expressionToolBox.JoinExpressions(JoinOperation.And, andConditions);
            
            IEnumerable<LxId> ids;
            // int.MinValue, the default of MaxRows, fetches every matching id.
            if (maxRows == int.MinValue)
            {
                ids = _Engine.GetIds(resultOrderby, resultExpression);
            }
            else
            {
                ids = _Engine.GetIds(resultOrderby, resultExpression).Take(maxRows);
            }

            long index = 0;
            // The count label shows the number of ids after the MaxRows cap.
            PART_CountLabel.Text = ids.Count().ToString();
            var tempList = new List<GarnodexGridItem>();
            if (AllItemIds != null) AllItemIds.Clear();
            foreach (var item in ids)
            {
                if (AllItemIds != null) AllItemIds.Add(item);
                var temp = new GarnodexGridItem(item, index);
                temp.IsSelectedChanged += temp_IsSelectedChanged;
                tempList.Add(temp);
                // Ids already in SelectedItems are reselected. Row mode adds them to the grid
                // selection under the guard flag; checkbox mode sets IsSelected, whose handler
                // finds the id already present.
                if (!CheckBoxSelection && SelectedItems != null && SelectedItems.Count > 0 && SelectedItems.Any(a => a.Equals(temp.Id)))
                {
                    _SeletedItemsBeingSet = true;
                    mainGrid.SelectedItems.Add(temp);
                    _SeletedItemsBeingSet = false;
                }
                else if (CheckBoxSelection && SelectedItems != null && SelectedItems.Count > 0 && SelectedItems.Any(a => a.Equals(temp.Id)))
                {
                    temp.IsSelected = true;
                }
                index++;
            }

            _Items.AddRange(tempList);
            _SeletedItemsBeingSet = true;
            if (SelectedItems != null)
            {
                // Ids no longer loaded are dropped from SelectedItems. The loop runs backwards so
                // each removal leaves unvisited indexes in place, and it runs under the guard flag
                // so the collection handler ignores it.
                for (int i = SelectedItems.Count - 1; i >= 0; i--)
                {
                    var tempId = SelectedItems[i];
                    if (!_Items.Any(item => item.Id.Equals(tempId))) SelectedItems.Remove(tempId);
                }
            }
            mainGrid.ItemsSource = _Items;
            _SeletedItemsBeingSet = false;
            // A new data type or a column option change rebuilds every column; otherwise only the
            // sort arrows are updated.
            if (newType || checkboxselectionchanged)
            {
                CreateColumns(false);
            }
            else
            {
                CreateColumns(true);
            }
            mainGrid.ContextMenu.Items.Clear();
            _Commands.Clear();
            // The default commands of the data type, the print command and any category commands
            // are merged. They are shown in descending Position, and each is given the callbacks
            // it uses to get ids and to report completion.
            var tempcommands = LxApp.Instance.GridManager.GetGridCommands(typeofDataType).Select(c => c).ToList();
            tempcommands.Add(new GridPrintCommand());
            if (!string.IsNullOrWhiteSpace(CommandCategory))
            {
                tempcommands.AddRange(LxApp.Instance.GridManager.GetGridCommands(typeofDataType,CommandCategory).Select(a => a));
            }
            foreach (var item in tempcommands.OrderByDescending(a => a.Position))
            {
                item.CommandExecuted = commandExecuted;
                item.GetIds = getIds;
                mainGrid.ContextMenu.Items.Add(item);
                _Commands.Add(item);
            }
            // Loading of row details is allowed only from here on. The selection task checks
            // this flag before it matches ids to rows.
            _AllowLoading = true;
            _CheckItemsTimer.Start();
        }

        /// <summary>
        /// Only acts in checkbox mode. For an item sender, IsSelected decides: true adds the id if
        /// missing, false removes it if present. For a DataGridRow sender, presence in
        /// SelectedItems decides instead: an absent id is selected and added, and a present one is
        /// unselected and removed, so a row event toggles.
        /// </summary>
        void temp_IsSelectedChanged(object sender, bool isSelected)
        {
            var wasDataGridRow = false;
            if (sender is DataGridRow) {sender = ((DataGridRow)sender).DataContext; wasDataGridRow = true;}
            if (CheckBoxSelection)
            {
                var item = sender as GarnodexGridItem;
                if (item == null) return;
                var added = false;
                if (item.IsSelected || (!item.IsSelected && wasDataGridRow))
                {
                    if (!SelectedItems.Any(a => a.Equals(item.Id)))
                    {
                        if (!item.IsSelected) item.IsSelected = true;
                        SelectedItems.Add(item.Id);
                        added = true;
                    }
                }
                if (!added && (!item.IsSelected || (item.IsSelected && wasDataGridRow)))
                {
                    if (SelectedItems.Any(a => a.Equals(item.Id)))
                    {
                        if (item.IsSelected) item.IsSelected = false;
                        SelectedItems.Remove(item.Id);
                    }
                }
                // Keeps the header checkbox in step after every change.
                CheckOrUncheckHeaderCheckbox();
            }
        }

        private IEnumerable<LxId> getIds(ILxGridCommand command, out object optionalParameter)
        {
            optionalParameter = null;
            // The print command receives every loaded id and the column mapping as its parameter,
            // not only the selection.
            if (command is GridPrintCommand)
            {
                optionalParameter = new PrintParameter{AllItems =_Items.Select(a => a.Id), Columns = _FieldColumnRelation.ToArray()};
            }
            else if (GetGridCommandParameterCommand != null)
            {
                var temp = new GetGridParameter() { GridCommand = command };
                if (GetGridCommandParameterCommand.CanExecute(temp))
                {
                    GetGridCommandParameterCommand.Execute(temp);
                    optionalParameter = temp.Parameter;
                }
            }
            // Returns a snapshot array, so later selection changes do not affect the running
            // command.
            return SelectedItems.ToArray();
        }

        void keyPressed(Key key)
        {
            // The modifiers must match exactly, so Ctrl+S does not trigger a command bound to
            // plain S. Every matching command that can execute runs.
            var tempcommands = _Commands.Where(c => c.HotKey == key && c.Modifier == Keyboard.Modifiers).OrderByDescending(c => c.Modifier).Where(c => c.CanExecute(null));
            foreach (var command in tempcommands)
            {
                command.Execute(null);
            }
        }

        private void commandExecuted(IEnumerable<LxId> lxObject, ILxGridCommand command)
        {
            // The flags are checked in this order so that ResetExpression lets the following
            // Refresh pass its change check.
            if(command.PostExecuteAction.HasFlag(PostExecuteAction.ResetExpression)) ResetExpression();
            if(command.PostExecuteAction.HasFlag(PostExecuteAction.Refresh)) Refresh();
            if(command.PostExecuteAction.HasFlag(PostExecuteAction.Reload)) Reload(lxObject);
        }

        /// <summary>
        /// Reloads the listed rows synchronously on the calling thread. LxObject is set to null
        /// first, so bindings see a change even when the same object comes back. Ids with no loaded
        /// row are ignored.
        /// </summary>
        void Reload(IEnumerable<LxId> items)
        {
            foreach (var item in items)
            {
                var temp = _Items.Where(a => item == a.Id).FirstOrDefault();
                if (temp != null)
                {
                    temp.LxObject = null;
                    var lxobj = _Engine.GetObject(temp.Id);
                    temp.Path = GridObjectHelper.GetPath(lxobj.Owner, null);
                    temp.Type = GridObjectHelper.GetType(lxobj.GetType());
                    temp.LxObject = lxobj;
                }
            }
        }

        public void Clear()
        {
            clearItems();
        }
        
        /// <summary>
        /// Static, so the dictionary is created once and shared by every grid instance.
        /// </summary>
        protected static Dictionary<Guid, GarnodexGridItem> CachedItems
        {
            get
            {
                if (_CachedItems == null)
                {
                    _CachedItems = new Dictionary<Guid, GarnodexGridItem>();
                }
                return _CachedItems;
            }
        }

        /// <summary>
        /// Stops the timer and workers and turns loading off. It detaches each item's selection
        /// handler and empties the list, but keeps the same collection instance so the ItemsSource
        /// binding stays valid.
        /// </summary>
        void clearItems()
        {
            if (_CheckItemsTimer != null) _CheckItemsTimer.Stop();
            cancelWorkers();
            _AllowLoading = false;
            if (_Items != null)
            {
                foreach (var item in _Items)
                {
                    item.IsSelectedChanged -= temp_IsSelectedChanged;
                    item.LxObject = null;
                }
                _Items.Clear();
            }
        }

        void _CheckItemsTimer_Tick(object sender, EventArgs e)
        {
            if (Application.Current != null && Application.Current.Dispatcher != null)
            {
                // Queued at Background priority, so the visible-row check runs after input and
                // rendering work.
                InvokeOnDispatcher.BeginInvoke(()=>
                {
                    GetVisibleRows();
                },DispatcherPriority.Background);
            }
        }

        private void CheckOrUncheckHeaderCheckbox()
        {
            if (_SeletedItemsBeingSet) return;
            var countSelectedItems = SelectedItems != null ? SelectedItems.Count : 0;
            var countitems = _Items != null ? _Items.Count : 0;
            // Counts are compared: the header is checked when the selection count equals the row
            // count, including 0 of 0, and unchecked otherwise. The guard flag makes the header's
            // own Checked and Unchecked handlers return.
            if (countSelectedItems == countitems)
            {
                if (_HeadCheckBox.IsChecked == false)
                {
                    _SeletedItemsBeingSet = true;
                    _HeadCheckBox.IsChecked = true;
        _SeletedItemsBeingSet = false;
                }
            }
            else if (countSelectedItems != countitems)
            {
                if (_HeadCheckBox.IsChecked == true)
                {
                    _SeletedItemsBeingSet = true;
                    _HeadCheckBox.IsChecked = false;
        _SeletedItemsBeingSet = false;
                }
            }
        }

        public void OpenObjectXml()
        {
        }
        
        private void mainGrid_SelectedCellsChanged(object sender, SelectedCellsChangedEventArgs e)
        {
            // In checkbox mode, the grid's row selection is cleared, so selection is shown only by
            // the checkboxes.
            if (!CheckBoxSelection) RefreshSelectedCells();
            else mainGrid.UnselectAll();
        }
        
        private void mainGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (_Commands != null)
            {
                // Double-click runs the command with the highest Position, the same one listed
                // first in the context menu, if it can execute.
                var firstcommand = _Commands.OrderByDescending(c => c.Position).FirstOrDefault();
                if (firstcommand != null && firstcommand.CanExecute(null)) firstcommand.Execute(null);
            }
        }

        void mainGrid_Sorting(object sender,DataGridSortingEventArgs e)
        {
            // NewSorting comes from the inner grid and is turned into a server-side sort by
            // SortGrid.
            SortGrid(e);
        }

        void mainGrid_ScrollChanged(object sender, System.Windows.Controls.ScrollChangedEventArgs e)
        {
            // Scrolling moves the window, so a new load of the visible rows is attempted at once
            // instead of waiting for the timer.
            GetVisibleRows();
        }

        private void mainGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // With Alt held, WPF reports Key.System and puts the real key in SystemKey, so that
            // key is used for hotkey matching.
            if (e.Key == Key.System) keyPressed(e.SystemKey);
            else keyPressed(e.Key);
        }
    }
}
