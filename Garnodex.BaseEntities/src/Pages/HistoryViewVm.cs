/*
 * View model for a history list of modified objects. It exposes a LINQ Expression that combines
 * four conditions: objects of the registered types, a non-null LastModificationDate, optionally
 * the current user as LastUser, and a lower date bound chosen by the selected time-span text.
 * Loading the bound control fills a flattened, indented list of navigation-tree entries and
 * selects the last used one. Changing SelectedTypeInfo or TimeSpan rebuilds the expression.
 * Unloading saves the time span, the row limit and the selected entry to user settings, then
 * detaches the control. A double click opens the selected objects.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.BaseEntities.Resources;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Expression = System.Linq.Expressions.Expression;

namespace Garnodex.BaseEntities.Pages
{
    public class HistoryViewVm : ViewModelBase
    {
        /// <summary>
        /// Id of the navigation entry selected last time; Guid.Empty means the first entry is
        /// selected.
        /// </summary>
        private Guid _LastUsedLevel;
        private bool _SingleTab;

        public HistoryViewVm()
        {
            TimeSpans.Add(BaseEntitiesRes.HistoryTimeSpanAll);
            TimeSpans.Add(BaseEntitiesRes.HistoryTimeSpanToday);
            TimeSpans.Add(BaseEntitiesRes.HistoryTimeSpanYesterday);
            TimeSpans.Add(BaseEntitiesRes.HistoryTimeSpanLastWeek);
            TimeSpans.Add(BaseEntitiesRes.HistoryTimeSpanLastMonth);
            // The TimeSpan setter calls RefreshExpression, which returns at once here because
            // SelectedTypeInfo is still null.
            TimeSpan = LxApp.Instance.Settings.GetValue<string>(Constants.LastUsedTimeSpanSettingsId, SettingsScopes.User);
            MaxRows = LxApp.Instance.Settings.GetValue<int>(Constants.LastUsedMaxRowsSettingsId, SettingsScopes.User);
            _SingleTab = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.SingleTabbedModeSettingsId);
            _LastUsedLevel = LxApp.Instance.Settings.GetValue<Guid>(Constants.LastUsedLevelSettingsId);
        }

        private UserControl _View;
        public UserControl View
        {
            get
            {
                return _View;
            }
            set
            {
                // Old handlers are removed first, so the view model never reacts to events from
                // two controls.
                if (_View != null)
                {
                    _View.Unloaded -= _View_Unloaded;
                    _View.Loaded -= _View_Loaded;
                }
                _View = value;
                if (_View != null)
                {
                    _View.DataContext = this;
                    _View.Unloaded += _View_Unloaded;
                    _View.Loaded += _View_Loaded;
                }
            }
        }
        
        private void _View_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Filling the list sets SelectedTypeInfo, which already rebuilds the expression; the
            // following call rebuilds it once more.
            updateAvailableTypeInfos();
            RefreshExpression();
        }
        private void _View_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Saved values are read back by the constructor on the next creation.
            LxApp.Instance.Settings.SetValue(Constants.LastUsedMaxRowsSettingsId, MaxRows);
            LxApp.Instance.Settings.SetValue(Constants.LastUsedTimeSpanSettingsId, TimeSpan);
            LxApp.Instance.Settings.SetValue(Constants.LastUsedLevelSettingsId, SelectedTypeInfo.TypeInfo.Id);
            _View.Loaded -= _View_Loaded;
            _View.Unloaded -= _View_Unloaded;
            // The setter's removal of the handlers is a no-op here, since they were already
            // removed on the lines above.
            View = null;
        }


        private Expression _BaseExpression;

        private Expression _Expression;
        public Expression Expression
        {
            get { return _Expression; }
            set
            {
                _Expression = value;
                this.OnPropertyChanged(nameof(Expression));
            }
        }

        private int _MaxRows;
        public int MaxRows
        {
            get { return _MaxRows; }
            set
            {
                _MaxRows = value;
                this.OnPropertyChanged(nameof(MaxRows));
            }
        }

        private ObservableCollection<string> _TimeSpans;
        public ObservableCollection<string> TimeSpans
        {
            get
            {
                if (_TimeSpans == null)
                {
                    _TimeSpans = new ObservableCollection<string>();
                }
                return _TimeSpans;
            }
        }
        private string _TimeSpan;
        public string TimeSpan
        {
            get { return _TimeSpan; }
            set
            {
                _TimeSpan = value;
                this.OnPropertyChanged(nameof(TimeSpan));
                RefreshExpression();
            }
        }

        /// <summary>
        /// Picks the object type of the selected entry, trying a type group first and then a single
        /// type; if neither exists, it leaves Expression unchanged. It then ANDs the type, date and
        /// optional user conditions into _BaseExpression. Finally it appends a lower bound on
        /// LastModificationDate that depends on which resource text TimeSpan equals.
        /// </summary>
        private void RefreshExpression()
        {
            if (SelectedTypeInfo == null)
            {
                return;
            }
            Type type = null;
            var group = LxApp.Instance.GetTypeGroupInfo(SelectedTypeInfo.TypeInfo.Id);
            var single = LxApp.Instance.GetTypeInfo(SelectedTypeInfo.TypeInfo.Id);
            if (group != null)
            {
                type = group.ObjectType;
            }
            else if (single != null)
            {
                type = single.ObjectType;
            }
            else
            {
                return;
            }
            var expToolBox = ExpressionToolbox.Create(type);
            // Every registered object type goes into the "ByType" filter, whichever entry is
            // selected; the selection only decides the root type of the expression.
            var types = LxApp.Instance.GetTypeInfos(true).Select(a => a.ObjectType);
            Expression inputExpr = expToolBox.MakeMethodFilter(null, "ByType", types);
            Expression dateExpr = expToolBox.MakeFilter("LastModificationDate", ExpressionType.NotEqual, null);
            if (LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.HistoryCurrentUserOnlySettingId))
            {
                LxId userId = LxApp.Instance.UsersAndRights.CurrentUser.Id;
                Expression userExpr = expToolBox.MakeFilter("LastUser", ExpressionType.Equal, userId);
                _BaseExpression = expToolBox.JoinExpressions(JoinOperation.And, inputExpr, dateExpr, userExpr);
            }
            else
            {
                _BaseExpression = expToolBox.JoinExpressions(JoinOperation.And, inputExpr, dateExpr);
            }
            // Local midnight of today. At 15:30 on a given day, "Today" means at least that day's
            // 00:00, and "Yesterday" means at least the previous day's 00:00, so it includes today
            // as well.
            DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            if (TimeSpan.Equals(BaseEntitiesRes.HistoryTimeSpanYesterday))
            {
                Expression = expToolBox.JoinExpressions(JoinOperation.And, _BaseExpression, expToolBox.MakeFilter("LastModificationDate", ExpressionType.GreaterThanOrEqual, now - new TimeSpan(24, 0, 0)));
            }
            else if (TimeSpan.Equals(BaseEntitiesRes.HistoryTimeSpanToday))
            {
                Expression = expToolBox.JoinExpressions(JoinOperation.And, _BaseExpression, expToolBox.MakeFilter("LastModificationDate", ExpressionType.GreaterThanOrEqual, now));
            }
            else if (TimeSpan.Equals(BaseEntitiesRes.HistoryTimeSpanLastWeek))
            {
                // Last week reaches back 7 days and last month 31 days, both counted from
                // midnight, not from the current time.
                Expression = expToolBox.JoinExpressions(JoinOperation.And, _BaseExpression, expToolBox.MakeFilter("LastModificationDate", ExpressionType.GreaterThanOrEqual, now - new TimeSpan(7, 0, 0, 0)));
            }
            else if (TimeSpan.Equals(BaseEntitiesRes.HistoryTimeSpanLastMonth))
            {
                Expression = expToolBox.JoinExpressions(JoinOperation.And, _BaseExpression, expToolBox.MakeFilter("LastModificationDate", ExpressionType.GreaterThanOrEqual, now - new TimeSpan(31, 0, 0, 0)));
            }
            else
            {
                // Any text other than the four matched ones, including the "all" entry, applies no
                // date bound.
                Expression = _BaseExpression;
            }
        }

        private TypeInfoView _SelectedTypeInfo;
        public TypeInfoView SelectedTypeInfo
        {
            get { return _SelectedTypeInfo; }
            set
            {
                _SelectedTypeInfo = value;
                this.OnPropertyChanged(nameof(SelectedTypeInfo));
                RefreshExpression();
            }
        }

        private ObservableCollection<TypeInfoView> _AvailableTypeInfos;
        public ObservableCollection<TypeInfoView> AvailableTypeInfos
        {
            get
            {
                if (_AvailableTypeInfos == null)
                {
                    _AvailableTypeInfos = new ObservableCollection<TypeInfoView>();
                }
                return _AvailableTypeInfos;
            }
        }

        /// <summary>
        /// Flattens the navigation tree depth-first, giving top-level entries no indent, and
        /// restores the last used selection or else takes the first entry. With an empty tree the
        /// selection becomes null and RefreshExpression does nothing.
        /// </summary>
        private void updateAvailableTypeInfos()
        {
            AvailableTypeInfos.Clear();
            foreach (var item in new NavTreeData().Items)
            {
                var tiv = new TypeInfoView() { Offset = new Thickness(0, 0, 0, 0), TypeInfo = item.LayoutInfo };
                AvailableTypeInfos.Add(tiv);
                if (item.Items != null && item.Items.Count > 0)
                {
                    addToTypeInfos(item.Items, 1);
                }
            }
            if (_LastUsedLevel == Guid.Empty)
            {
                SelectedTypeInfo = AvailableTypeInfos.FirstOrDefault();
            }
            else
            {
                var vm = AvailableTypeInfos.Where(a => a.TypeInfo.Id == _LastUsedLevel).FirstOrDefault();
                if (vm != null)
                {
                    SelectedTypeInfo = vm;
                }
                else
                {
                    SelectedTypeInfo = AvailableTypeInfos.FirstOrDefault();
                }
            }
        }

        private void addToTypeInfos(List<NavTreeDataItem> items, int level)
        {
            // Indent of 10 per level: level 1 is 10, level 2 is 20, each on the left side only.
            var thick = new Thickness(10 * level, 0, 0, 0);
            foreach (var item in items)
            {
                var tiv = new TypeInfoView() { Offset = thick, TypeInfo = item.LayoutInfo };
                AvailableTypeInfos.Add(tiv);
                if (item.Items != null && item.Items.Count > 0)
                {
                    addToTypeInfos(item.Items, level + 1);
                }
            }
        }

        private ObservableCollection<LxId> _SelectedItems;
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

        private RelayCommand _DoubleClickCommand;
        public RelayCommand DoubleClickCommand
        {
            get
            {
                if (_DoubleClickCommand == null)
                {
                    _DoubleClickCommand = new RelayCommand(doubleClickCommandExecute, doubleClickCommandCanExecute);
                }
                return _DoubleClickCommand;
            }
        }

        private void doubleClickCommandExecute()
        {
            // Also guards direct calls, because a RelayCommand's Execute does not check CanExecute
            // itself.
            if (!doubleClickCommandCanExecute())
            {
                return;
            }
            if (_SingleTab)
            {
                // In single-tab mode only the first selected object is opened.
                LxApp.Instance.Navigation.Show(SelectedItems[0], false, null);
            }
            else
            {
                foreach (var id in SelectedItems)
                {
                    LxApp.Instance.Navigation.Show(id, false, null);
                }
            }
        }

        private bool doubleClickCommandCanExecute()
        {
            return SelectedItems != null && SelectedItems.Count > 0;
        }

        private Type _DataType;
        public Type DataType
        {
            get { return _DataType; }
            set
            {
                _DataType = value;
                this.OnPropertyChanged(nameof(DataType));
            }
        }
    }
}
