/*
 * Provides a WPF view model base for search pages that turns the selected navigation tree node
 * into a query expression and keeps it combined with the user's grid filter. Setting SelectedItem
 * runs treeSelectionChanged, which builds _BaseExpression from the node's object type, moves the
 * grid filter's change callback to filterChanged, restores the filter structure saved for that
 * node and applies any pending InitialFilter. filterChanged ANDs the filter's expression onto
 * _BaseExpression, publishes the result through Expression and saves the filter structure per node
 * id. Subclasses supply the types to exclude and the id used in back-navigation info for open grid
 * commands.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;
using Newtonsoft.Json;
using Expression = System.Linq.Expressions.Expression;

namespace Garnodex.Search
{
	public abstract class BaseSearchPageVm : ViewModelBase
	{
		/// <summary>
		/// The node-derived part of the query; filterChanged joins the user's filter onto it, so it
		/// must be built by treeSelectionChanged before filter changes arrive.
		/// </summary>
		protected Expression _BaseExpression;

		private UserControl _View;
		private ILxFilterVm _Filter;
		private Expression _Expression;
		private ObservableCollection<LxId> _SelectedItems;
		private bool _AddInFilter;
		private string _InitialFilter;
		private Type _DataType;
		private RelayCommand<string> _ResetFilterCommand;
		private object _BackToFilter;
		private NavTreeDataItem _SelectedItem;
		private RelayCommand<ILxGridCommandParameter> _GetGridCommandParameterCommand;

		#region Constructors

		/// <summary>
		/// Making this instance the view's DataContext lets the view's bindings resolve against it.
		/// </summary>
		public BaseSearchPageVm(UserControl view)
		{
			this._View = view;
			view.DataContext = this;

			Name = GarnodexRes.SearchNavBarItemName;
		}

		#endregion Constructors

		#region Abstract Methods

		/// <summary>
		/// Types passed to a NotByType clause; returning null leaves that clause out.
		/// </summary>
		protected abstract IEnumerable<Type> GetNotByTypes();

		#endregion Abstract Methods

		#region Properties

		public ImageSource IconSource { get; private set; }
		public string Name { get; private set; }
		public string CommandCategory => "ChronikCategroy";
		public UserControl View => _View;

		public ILxFilterVm Filter
		{
			get => _Filter;
			set
			{
				_Filter = value;
				OnPropertyChanged("Filter");
			}
		}

		public Expression Expression
		{
			get => _Expression;
			set
			{
				// Comparing by text and Type keeps an equivalent rebuilt expression from raising
				// notifications, while a null on either side counts as a change, so setting null
				// twice still notifies.
				if (_Expression == null || value == null || _Expression.ToString() != value.ToString() || _Expression.Type != value.Type)
				{
					_Expression = value;
					OnPropertyChanged("Expression");
					OnPropertyChanged("IsExpressionValid");
					OnPropertyChanged("NotExpressionValid");
				}
			}
		}

		/// <summary>
		/// Both flags derive from the field, which is why the Expression setter notifies for each
		/// of them.
		/// </summary>
		public bool IsExpressionValid => _Expression != null;
		public bool NotExpressionValid => _Expression == null;

		public ObservableCollection<LxId> SelectedItems
		{
			get
			{
				if (_SelectedItems == null)
				{
					_SelectedItems = new ObservableCollection<LxId>();
				}
				return _SelectedItems;
			}
		}

		/// <summary>
		/// Runs only when the new selection is non-null and a different reference from the old one;
		/// clearing the selection leaves Expression as it was.
		/// </summary>
		private void treeSelectionChanged(NavTreeDataItem oldItem)
		{
			NavTreeDataItem item = SelectedItem;
			if (item != null && oldItem != SelectedItem)
			{
				// Reset on every new selection; only a root type group sets it again.
				_AddInFilter = false;
				Type type = null;

				NavTreeDataType nodeType = item as NavTreeDataType;
				NavTreeDataGroup nodeGroup = item as NavTreeDataGroup;
				if (nodeType != null)
				{
					type = nodeType.ObjectType;
				}
				if (nodeGroup != null)
				{
					type = nodeGroup.ObjectType;
					// is root type group
					if ((item.LayoutInfo as TypeGroupInfo).Id == GarnodexBaseConsts.RootTypeGroupId)
					{
						_AddInFilter = true;
					}
				}

				// A node with no object type clears both expressions, so IsExpressionValid becomes
				// false.
				if (type == null)
				{
					_BaseExpression = null;
					Expression = null;
					return;
				}

				ExpressionToolbox etb = ExpressionToolbox.Create(type);
				// The base clause keeps objects whose ObjectName is not empty; the exclusion and
				// type clauses are ANDed onto it.
				_BaseExpression = etb.MakeFilter("ObjectName", ExpressionType.NotEqual, String.Empty);

				IEnumerable<Type> types = GetNotByTypes();
				if (types != null)
				{
					Expression notByType = etb.MakeMethodFilter(null, "NotByType", types);
					_BaseExpression = etb.JoinExpressions(JoinOperation.And, _BaseExpression, notByType);
				}
				// For the root type group, results are restricted to every type that LxApp reports
				// type infos for.
				if (_AddInFilter)
				{
					var infos = LxApp.Instance.GetTypeInfos().Select(a => a.ObjectType);
					Expression notByType = etb.MakeMethodFilter(null, "ByType", infos);
					_BaseExpression = etb.JoinExpressions(JoinOperation.And, _BaseExpression, notByType);
				}

				ILxFilterVm filter = LxApp.Instance.GridManager.GetFilter(item.Id);
				if (Filter != filter)
				{
					// Detaching the old filter's callback stops it from driving Expression once
					// another node's filter is in use.
					if (Filter != null)
					{
						Filter.FilterExpressionChanged = null;
					}
					if (filter != null)
					{
						filter.FilterExpressionChanged = filterChanged;
						Filter = filter;
					}
				}

				if (Filter != null)
				{
					// The saved structure is restored first, then InitialFilter is applied and
					// cleared so later selections do not apply it again.
					string lastFilter = LxApp.Instance.Settings.GetValue<String>(GarnodexConsts.LastSearchFilterSettingsId, SelectedItem.Id.ToString());
					if (!String.IsNullOrWhiteSpace(lastFilter))
					{
						Filter.SetFilterStructure(JsonConvert.DeserializeObject(lastFilter, Filter.StructureType));
					}
					if (!String.IsNullOrWhiteSpace(InitialFilter))
					{
						Filter.SetFilterByText(InitialFilter);
						InitialFilter = null;
					}
				}
				// Only the node's clauses are set here; the user's filter is joined only when
				// filterChanged runs.
				Expression = _BaseExpression;
			}
		}

		public string InitialFilter
		{
			get => _InitialFilter;
			set
			{
				_InitialFilter = value;
				OnPropertyChanged("InitialFilter");
			}
		}

		public Type DataType
		{
			get => _DataType;
			set
			{
				if (_DataType != value)
				{
					_DataType = value;
					// filterChanged needs DataType to join expressions, so a null DataType is not
					// pushed to the filter.
					if (Filter != null && value != null)
					{
						Filter.DataType = value;
					}
					OnPropertyChanged("DataType");
				}
			}
		}

		public RelayCommand<string> ResetFilterCommand
		{
			get
			{
				if (_ResetFilterCommand == null)
				{
					_ResetFilterCommand = new RelayCommand<string>(
										(value) =>
										{
											// "all" removes the saved filters of every node; any
											// other value removes only the current node's, which
											// needs SelectedItem to be set. Rerunning
											// filterChanged after Reset recomputes Expression and
											// saves the reset structure if one is returned.
											if (value == "all")
											{
												LxApp.Instance.Settings.RemoveValue(GarnodexConsts.LastSearchFilterSettingsId, true);
											}
											else
											{
												LxApp.Instance.Settings.RemoveValue(GarnodexConsts.LastSearchFilterSettingsId, SelectedItem.Id.ToString());
											}
											LxApp.Instance.Settings.CommitAll();
											if (Filter != null)
											{
												Filter.Reset();
												filterChanged(Filter.GetExpression());
											}
										}
										, (value) => { return true; });
				}
				return _ResetFilterCommand;
			}
		}

		public object BackToFilter
		{
			get => _BackToFilter;
			set
			{
				_BackToFilter = value;
				OnPropertyChanged("BackToFilter");
			}
		}

		/// <summary>
		/// Items are added to the existing collection without clearing it first.
		/// </summary>
		public void SetupByBackToInfo(BackToHIstoryInfo info)
		{
			if (info.FilterObject != null)
			{
				BackToFilter = info.FilterObject;
			}
			if (info.SelectedItems != null)
			{
				foreach (LxId item in info.SelectedItems)
				{
					SelectedItems.Add(item);
				}
			}
		}

		public NavTreeDataItem SelectedItem
		{
			get => _SelectedItem;
			set
			{
				// The previous selection is kept so treeSelectionChanged can skip reselecting the
				// same node; the property notification is raised either way.
				NavTreeDataItem oldItem = _SelectedItem;
				_SelectedItem = value;
				OnPropertyChanged("SelectedItem");
				treeSelectionChanged(oldItem);
			}
		}

		/// <summary>
		/// With a null expression or no DataType, Expression falls back to _BaseExpression;
		/// otherwise, with base B and filter F, it becomes B AND F. Saving the structure needs
		/// SelectedItem to be set.
		/// </summary>
		protected void filterChanged(Expression expression)
		{
			if (expression != null && DataType != null)
			{
				ExpressionToolbox etb = ExpressionToolbox.Create(DataType);
				Expression = etb.JoinExpressions(JoinOperation.And, _BaseExpression, expression);
			}
			else
			{
				Expression = _BaseExpression;
			}

			if (Filter != null)
			{
				object structure = Filter.GetFilterStructure();
				if (structure != null)
				{
					LxApp.Instance.Settings.SetValue(GarnodexConsts.LastSearchFilterSettingsId, SelectedItem.Id.ToString(), JsonConvert.SerializeObject(structure));
					LxApp.Instance.Settings.CommitAll();
				}
			}
		}

		public RelayCommand<ILxGridCommandParameter> GetGridCommandParameterCommand
		{
			get
			{
				if (_GetGridCommandParameterCommand == null)
				{
					_GetGridCommandParameterCommand = new RelayCommand<ILxGridCommandParameter>((cb) =>
					{
						Guid commandId = cb.GridCommand.Id;
						// Only the open and open-in-tab commands get a parameter; ToList snapshots
						// the selection so later changes do not alter the saved history info.
						if (commandId == GarnodexBaseConsts.OpenGridCommandId ||
							commandId == GarnodexBaseConsts.OpenTabGridCommandId)
						{
							BackToHIstoryInfo info = new BackToHIstoryInfo()
							{
								SelectedItems = SelectedItems.ToList(),
								FilterObject = BackToFilter,
								SelectedTreeViewItem = SelectedItem
							};
							// The icon is null when the resource is missing or not an ImageSource.
							ImageSource iconSource = Application.Current.Resources["IconChronicle"] as ImageSource;
							cb.Parameter = new NavBarBackToInfo(this.NavBarBackToId, GarnodexRes.Chronik, iconSource, 0, info);
						}
					});
				}
				return _GetGridCommandParameterCommand;
			}
		}
		protected abstract Guid NavBarBackToId { get; }

		#endregion Properties
	}
}
