using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using Garnodex.Infrastructure;

using LxPair = System.String;
using Garnodex.Helpers;

namespace Garnodex.Base.GUI.SettingsDialog
{
    /// <summary>
    /// Interaction logic for SettingsPage.xaml
    /// </summary>
    public partial class SettingsPage : UserControl
    {
        /// <summary>
        /// Page that shows the settings groups; the tree in its XAML is named GroupsTree.
        /// </summary>
        public SettingsPage()
        {
            InitializeComponent();
            DataContextChanged += SettingsPage_DataContextChanged;
        }

        /// <summary>
        /// TreeView.SelectedItem cannot be bound, so the selected group is handed to the view model here.
        /// </summary>
        private void GroupsTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (DataContext is SettingsPageVm vm && e.NewValue is GroupTreeItem item)
                vm.CurrentSettingsGroup = item;
        }

        private void SettingsPage_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is SettingsPageVm oldVm)
                oldVm.PropertyChanged -= Vm_PropertyChanged;
            if (e.NewValue is SettingsPageVm newVm)
                newVm.PropertyChanged += Vm_PropertyChanged;
        }

        /// <summary>
        /// Brings the setting that ScrollToItem names into view once its row is built.
        /// </summary>
        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "ScrollToItem" || !(sender is SettingsPageVm vm) || vm.ScrollToItem == null)
                return;
            var item = vm.ScrollToItem;
            Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
                (SettingsList.ItemContainerGenerator.ContainerFromItem(item) as FrameworkElement)?.BringIntoView()));
        }
    }
}
